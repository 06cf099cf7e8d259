/*
 * Maps command-name strings to OperationCommand instances. A static constructor fills two tables
 * once. Four commands plus a default entry are built right away and cached, while every other
 * command is only registered as a creator delegate under text fetched from StringTable by numeric
 * id. CreateCommand looks in the cache first, then runs the matching creator once and caches its
 * result, so each key yields one shared instance from then on. A key found in neither table gets a
 * fallback entry read from the cache.
 */
using System;
using System.Collections.Generic;
using System.Text;

using Renrano.Command.Schematic.Operation;
using AddPinPointCommand4 = Renrano.Command.Schematic.CommandType.AddSubCommand.AddPinPointCommand4;
using AddPolygonCommand2 = Renrano.Command.Schematic.CommandType.AddSubCommand.AddPolygonCommand2;
using AddPolygonWithNewIdCommand = Renrano.Command.Schematic.CommandType.AddSubCommand.AddPolygonWithNewIdCommand;
using AddRectangleCommand = Renrano.Command.Schematic.CommandType.AddSubCommand.AddRectangleCommand;
using AddRectangleWithNewIdCommand = Renrano.Command.Schematic.CommandType.AddSubCommand.AddRectangleWithNewIdCommand;
using AddSnapPointWithNewIdCommand = Renrano.Command.Schematic.CommandType.AddSubCommand.AddSnapPointWithNewIdCommand;
using AnnotateReferenceCommand = Renrano.Command.Schematic.Command.Annotate.AnnotateReferenceCommand;
using CreateArcCommand = Renrano.Command.Schematic.Command.CreateArcCommand;
using CreateAttributeTextCommand = Renrano.Command.Schematic.Command.CreateAttributeTextCommand;
using CreateAttributeTextWithIdCommand = Renrano.Command.Schematic.Command.CreateAttributeTextWithIdCommand;
using CreateBusCommand2 = Renrano.Command.Schematic.Command.CreateBusCommand2;
using CreateBusWithIdCommand = Renrano.Command.Schematic.Command.CreateBusWithIdCommand;
using CreateCircleCommand2 = Renrano.Command.Schematic.Command.CreateCircleCommand2;
using MoveObjectCommand3 = Renrano.Command.Schematic.Command.AxisSymbolic.MoveObjectCommand3;
using PowerPinReplaceCommand = Renrano.Command.Schematic.DetailCommand.PowerPinReplaceCommand;
using SearchCommand = Renrano.Command.Schematic.Command.Search.SearchCommand;
using SelectConnectedNetCommand = Renrano.Command.Schematic.DetailCommand.SelectConnectedNetCommand;
using SetActiveSymbolGroupCommand = Renrano.Command.Schematic.DetailCommand.SetActiveSymbolGroupCommand;
using SetAlternateAxisSymbolPathCommand = Renrano.Command.Schematic.DetailCommand.SetAlternateAxisSymbolPathCommand;
using SetBusLipperDirectionCommand = Renrano.Command.Schematic.DetailCommand.SetBusLipperDirectionCommand;
using SetBusLipperStepCommand = Renrano.Command.Schematic.DetailCommand.SetBusLipperStepCommand;
using SymbolReplaceCommand = Renrano.Command.Schematic.DetailCommand.SymbolReplaceCommand;

namespace Renrano.Command.Schematic.DetailCommandMode
{
    /// <summary>
    /// Has only static members, so all callers share the same two tables. Nothing is kept per
    /// instance, and creating a CommandFactory object gives access to nothing extra.
    /// </summary>
    public class CommandFactory
    {
        /// <summary>
        /// Cache of ready instances keyed by command name. It starts with the default entry and the
        /// four eager commands, and gains one entry for each creator key the first time
        /// CreateCommand is asked for it. Entries are never removed, so an instance stored here is
        /// handed back, with whatever state it holds, to every later caller of that key.
        /// </summary>
        private static Dictionary<string, OperationCommand> _commands = new Dictionary<string, OperationCommand>();

        /// <summary>
        /// Creator delegates keyed by the StringTable text of each id. It is filled only in the
        /// static constructor and afterwards only read, by TryGetValue in CreateCommand. A delegate
        /// here runs at most once per key as long as it returns without throwing, because its
        /// result is then found in _commands first.
        /// </summary>
        private static Dictionary<string, Func<OperationCommand>> _creators = new Dictionary<string, Func<OperationCommand>>();

        /// <summary>
        /// The runtime runs this once, before CreateCommand is first used, so every registration is
        /// in place before any lookup. If anything here throws, such as a duplicate Add in
        /// _RegisterCommand or an exception from one of the eager constructors, the type fails to
        /// initialise and each later use of CommandFactory throws TypeInitializationException.
        /// </summary>
        static CommandFactory()
        {
            #region 디폴트 커맨드
            // Stored through the indexer, under StringTable text that is not upper-cased, and
            // before the eager Add calls below. Because this entry is already present, a later Add
            // whose upper-cased key equals this text would throw rather than replace it.
            _commands[StringTable.GetString(61539)] = new NoOpCommand2();

            // These commands are built now, not on demand. Each is keyed by its own ToString()
            // result, upper-cased as the script that sends it is read, so that text must equal the
            // key callers pass or the instance can never be found. Two of them returning the same
            // text would throw inside the static constructor.
            _RegisterCommand(new SelectObjectsCommand());
            _RegisterCommand(new DeleteObjectsCommand());
            _RegisterCommand(new AddConnectionPointNetNamesCommand());
            // These four instances exist from static initialisation onwards, whether or not any
            // caller ever asks for them. Among the entries added during initialisation, they are
            // the only ones whose keys come from ToString() rather than from StringTable.
            _RegisterCommand(new LibrarySpiceCommand());
            #endregion

            // From here on only delegates are stored, so no command object is constructed and no
            // command constructor runs during static initialisation. Each lambda runs on the first
            // CreateCommand call for its key, so a type's construction cost or failure shows up
            // only then. The id is turned into its key string right away, inside _RegisterCreator.
            _RegisterCreator(35052, () => new CenterViewCommand());
            _RegisterCreator(35054, () => new AddAlternateCommand());
            _RegisterCreator(35021, () => new AddArcCommand());
            _RegisterCreator(35018, () => new ArcGroupCommand());
            _RegisterCreator(35032, () => new ArcCommand());
            // CreateArcCommand and the other aliased types in the using block come from namespaces
            // that are not imported as a whole. Each alias binds just that one name, so other
            // types in those namespaces cannot make a name resolved from
            // Renrano.Command.Schematic.Operation ambiguous.
            _RegisterCreator(38708, () => new CreateArcCommand());
            _RegisterCreator(38715, () => new AddArrowCommand());
            _RegisterCreator(38658, () => new AddArrowWithIdCommand());
            _RegisterCreator(38675, () => new AddAssignedFootPrintCommand());
            _RegisterCreator(38766, () => new CreateAttributeTextCommand());
            _RegisterCreator(38777, () => new AttributeTextGroupCommand());
            _RegisterCreator(38737, () => new AttributeTextCommand2());
            _RegisterCreator(38839, () => new CreateAttributeTextWithIdCommand());
            _RegisterCreator(38796, () => new CreateBusCommand2());
            _RegisterCreator(38805, () => new CreateBusWithIdCommand());
            _RegisterCreator(38808, () => new AddCheckBoxCommand());
            _RegisterCreator(38892, () => new CreateCircleCommand2());
            _RegisterCreator(38902, () => new AddCircleCommand2());
            _RegisterCreator(38849, () => new AddCircleWithIdCommand());
            _RegisterCreator(38878, () => new AddCircleCommand());
            _RegisterCreator(38446, () => new AddConnectionPointCommand());
            _RegisterCreator(38459, () => new AddConnectionPointWithIdCommand());
            _RegisterCreator(38418, () => new AddConnectorPinCommand());
            _RegisterCreator(38498, () => new AddConnectorPinCommand2());
            _RegisterCreator(38520, () => new AddDeviceBlockCommand());
            _RegisterCreator(38473, () => new AddDeviceBlockWithIdCommand());
            _RegisterCreator(38564, () => new AddDevicePortCommand());
            _RegisterCreator(38570, () => new AddDevicePortWithIdCommand());
            _RegisterCreator(38534, () => new AddAutoIdFreeLineCommand());
            _RegisterCreator(38538, () => new AddFreeLineCommand());
            _RegisterCreator(38628, () => new AddGateToEditingLibraryCommand());
            _RegisterCreator(38652, () => new GroupToGroupCommand());
            _RegisterCreator(38604, () => new AddImageCommand());
            _RegisterCreator(38615, () => new AddImageDataCommand());
            // Each registration stands alone. If two keys named the same class, each key would get
            // its own lazily built instance, and those instances would not share state through
            // this factory.
            _RegisterCreator(38180, () => new AddJunctionCommand2());
            _RegisterCreator(38184, () => new AddJunctionToGroupCommand());
            _RegisterCreator(38149, () => new AddJunctionCommand());
            _RegisterCreator(38172, () => new AddNetJunctionCommand());
            _RegisterCreator(38254, () => new AddLabelCommand());
            _RegisterCreator(38257, () => new AddLabelToGroupCommand());
            _RegisterCreator(38209, () => new AddLabelToGroupWithIdCommand());
            _RegisterCreator(38239, () => new AddLabelCommand2());
            _RegisterCreator(38316, () => new AddLibraryAttributeCommand());
            _RegisterCreator(38277, () => new AddLibraryGateCommand());
            _RegisterCreator(38295, () => new AddLibraryPinCommand());
            _RegisterCreator(38374, () => new AddLibraryPinAssignCommand());
            _RegisterCreator(38399, () => new AddLibrarySymbolGroupCommand());
            _RegisterCreator(38358, () => new AddLineCommand());
            _RegisterCreator(38366, () => new AddLineCommand2());
            _RegisterCreator(37935, () => new AddLineWithIdCommand2());
            _RegisterCreator(37946, () => new AddLineWithIdCommand());
            _RegisterCreator(37896, () => new AddAutoIdNoteCommand());
            _RegisterCreator(37904, () => new AddNoteCommand());
            _RegisterCreator(37990, () => new AddPcbImageCommand());
            _RegisterCreator(37994, () => new AddAutoIdPinCommand());
            _RegisterCreator(38003, () => new AddPinPointCommand2());
            _RegisterCreator(37959, () => new AddPinPointCommand3());
            // AddPinPointCommand4 resolves through an alias to the CommandType.AddSubCommand
            // namespace, not to a type in the imported Operation namespace. The same holds for
            // AddPolygonWithNewIdCommand, AddPolygonCommand2, AddRectangleWithNewIdCommand,
            // AddRectangleCommand and AddSnapPointWithNewIdCommand.
            _RegisterCreator(37968, () => new AddPinPointCommand4());
            _RegisterCreator(38059, () => new AddPinPointCommand());
            _RegisterCreator(38021, () => new AddPinCommand());
            _RegisterCreator(38024, () => new AddPolygonPointCommand());
            _RegisterCreator(38042, () => new AddPolygonCommand());
            _RegisterCreator(38127, () => new AddPolygonWithNewIdCommand());
            _RegisterCreator(38137, () => new AddPolygonCommand2());
            _RegisterCreator(38097, () => new PolygonCommand2());
            _RegisterCreator(37664, () => new AddPortPinCommand());
            _RegisterCreator(37685, () => new AddPortPinWithIdCommand());
            _RegisterCreator(37636, () => new AddPowerPinCommand());
            _RegisterCreator(37640, () => new AddPowerPinWithIdCommand());
            _RegisterCreator(37658, () => new AddProjectLibraryCommand());
            _RegisterCreator(37753, () => new AddRadioButtonCommand());
            _RegisterCreator(37710, () => new RectangleCommand2());
            _RegisterCreator(37725, () => new AddRectangleWithNewIdCommand());
            _RegisterCreator(37801, () => new AddRectangleCommand());
            _RegisterCreator(37763, () => new RectangleWithIdCommand());
            _RegisterCreator(37788, () => new SignalWireCommand2());
            _RegisterCreator(37858, () => new SignalWireWithIdCommand());
            _RegisterCreator(37886, () => new AddSnapPointWithNewIdCommand());
            _RegisterCreator(37834, () => new AddSnapPointCommand());
            _RegisterCreator(37420, () => new AddSymbolCommand());
            _RegisterCreator(37430, () => new AddSymbolAttributeCommand());
            _RegisterCreator(37388, () => new AddSymbolCommand2());
            _RegisterCreator(37404, () => new TextCommand2());
            _RegisterCreator(37476, () => new AddTextToGroupCommand());
            _RegisterCreator(37493, () => new AddTextCommand());
            _RegisterCreator(37440, () => new TextCommand3());
            _RegisterCreator(37462, () => new AddUnplacedGateCommand());
            _RegisterCreator(37542, () => new AlignSelectedObjectsBottomCommand());
            _RegisterCreator(37563, () => new AlignSelectedObjectsCenterCommand());
            _RegisterCreator(37532, () => new AlignLeftCommand());
            _RegisterCreator(37623, () => new AlignMiddleCommand());
            _RegisterCreator(37576, () => new AlignRightCommand());
            _RegisterCreator(37154, () => new AlignBottomCommand());
            _RegisterCreator(37178, () => new DistributeHorizontallyCommand());
            _RegisterCreator(37136, () => new DistributeVerticallyCommand());
            _RegisterCreator(37230, () => new AnnotatePinNumbersCommand());
            // AnnotateReferenceCommand resolves through its alias to the Command.Annotate
            // namespace. The neighbouring AnnotatePinNumbersCommand has no alias and is found
            // through the using directives and the enclosing namespaces like the other unaliased
            // types.
            _RegisterCreator(37240, () => new AnnotateReferenceCommand());
            _RegisterCreator(37194, () => new ArcCommand2());
            _RegisterCreator(37206, () => new CreateArc3Command());
            _RegisterCreator(37213, () => new ArrowCommand());
            _RegisterCreator(37211, () => new AssignFootPrintCommand());
            _RegisterCreator(37291, () => new AttributeTextCommand3());
            _RegisterCreator(37305, () => new AutoSignalWireCommand2());
            _RegisterCreator(37262, () => new BatchEditCheckBoxesCommand());
            _RegisterCreator(37274, () => new BatchEditRadioButtonsCommand());
            _RegisterCreator(37360, () => new BatchPrintCommand());
            _RegisterCreator(37317, () => new BomExportCommand());
            _RegisterCreator(37313, () => new BusCommand());
            _RegisterCreator(37325, () => new ExitCreatingModeCommand());
            _RegisterCreator(37322, () => new CancelSelectCommand());
            _RegisterCreator(37337, () => new CaptureCommand3());
            _RegisterCreator(36897, () => new Ccm2AlertsListCommand());
            _RegisterCreator(36918, () => new LinkLibraryCommand());
            _RegisterCreator(36871, () => new ChangeLibraryScaleCommand());
            _RegisterCreator(36880, () => new SetParallelPitchCommand());
            _RegisterCreator(36972, () => new ScaleSelectedObjectsByStepCommand());
            _RegisterCreator(36939, () => new ScaleSelectedObjectsByFactorCommand());
            _RegisterCreator(37046, () => new ChangeLibraryThicknessNumericCommand());
            _RegisterCreator(37017, () => new ChangeLibraryThicknessPercentCommand());
            _RegisterCreator(37056, () => new ChangeSymbolToPartCommand());
            _RegisterCreator(37086, () => new InconsistentNetCheckCommand());
            _RegisterCreator(40740, () => new CreateCheckBoxCommand2());
            _RegisterCreator(40751, () => new CircleCommand());
            _RegisterCreator(40756, () => new Circle3Command());
            _RegisterCreator(40764, () => new ClearAssignedFootprintCommand());
            _RegisterCreator(40725, () => new ClearConnectionPointNetNameCommand());
            _RegisterCreator(40731, () => new ClearPlacedComponentsCommand());
            _RegisterCreator(40811, () => new ClearSharedPointsCommand());
            _RegisterCreator(40831, () => new ClearPortAddressCommand());
            _RegisterCreator(40782, () => new CompareCommand());
            _RegisterCreator(40790, () => new CompareOldAndNewCommand());
            _RegisterCreator(40865, () => new ConnectionInfoCommand());
            _RegisterCreator(40888, () => new ConnectionPointCommand2());
            _RegisterCreator(40840, () => new ConnectorPinCommand());
            _RegisterCreator(40863, () => new ConnectorPinArrayCommand());
            _RegisterCreator(40937, () => new CopyCommand2());
            _RegisterCreator(40948, () => new CopyEditingGateCommand());
            _RegisterCreator(40900, () => new CopyEditingSymbolCommand());
            _RegisterCreator(40918, () => new CrossProbeCommand());
            _RegisterCreator(40923, () => new CsiBomCommand());
            _RegisterCreator(40480, () => new CutCommand());
            _RegisterCreator(40492, () => new CopyEditingGateCommand2());
            _RegisterCreator(40509, () => new CopyEditingSymbolCommand2());
            _RegisterCreator(40460, () => new DeleteAlternateFromLibraryCommand());
            _RegisterCreator(40558, () => new DeleteGateFromLibraryCommand());
            _RegisterCreator(40525, () => new DeleteObjectCommand());
            _RegisterCreator(40528, () => new DeleteSelectedObjectsCommand());
            _RegisterCreator(40622, () => new PlaceDeviceBlockCommand());
            _RegisterCreator(40626, () => new DisplayColorSettingCommand());
            _RegisterCreator(40590, () => new DetailDispatchCommand());
            _RegisterCreator(40594, () => new DrcCommand());
            _RegisterCreator(40606, () => new EditableBomCommand());
            _RegisterCreator(40674, () => new EditDeviceBlockCommand());
            _RegisterCreator(40690, () => new PlacePcbImageCommand());
            _RegisterCreator(40654, () => new EditSchematicObjectCommand());
            _RegisterCreator(40667, () => new EquilateralTrianglePolygonCommand2());
            _RegisterCreator(40252, () => new SoldafenCommand());
            _RegisterCreator(40248, () => new SoldafenDrcCommand());
            _RegisterCreator(40206, () => new ExportChipOneBomCommand());
            _RegisterCreator(40217, () => new ExportCoreStaffBomCommand());
            _RegisterCreator(40298, () => new ExportDigikeyBomCommand());
            _RegisterCreator(40261, () => new ExportDxfCommand());
            _RegisterCreator(40271, () => new ExportExcelBomCommand());
            _RegisterCreator(40284, () => new SaveFrameCommand());
            _RegisterCreator(40352, () => new ExportMouserBomCommand());
            _RegisterCreator(40368, () => new ExportPinAnotationFileCommand());
            _RegisterCreator(40329, () => new ExportReferenceAnotationFileCommand());
            _RegisterCreator(40428, () => new ExportRsBomCommand());
            _RegisterCreator(40432, () => new ExtractObjectsToMasterCommand());
            _RegisterCreator(39974, () => new ExtractLibraryCommand());
            _RegisterCreator(39940, () => new FileCompareCommand());
            _RegisterCreator(39944, () => new FilterCommand());
            _RegisterCreator(39953, () => new FitViewCommand2());
            _RegisterCreator(39965, () => new FitPartsCommand());
            _RegisterCreator(40036, () => new FitPartsAllCommand());
            _RegisterCreator(40040, () => new FixCreatingObjectsCommand());
            _RegisterCreator(40005, () => new RefreshProjectCommand());
            _RegisterCreator(40001, () => new FreeLineCommand2());
            _RegisterCreator(40008, () => new HideConnectionLineCommand());
            _RegisterCreator(40101, () => new PlaceImageCommand());
            _RegisterCreator(40099, () => new ImportDxfCommand());
            _RegisterCreator(40117, () => new IsoscelesTrianglePolygonCommand2());
            _RegisterCreator(40076, () => new JumpPortAddressCommand());
            _RegisterCreator(40092, () => new PlaceJunctionCommand());
            _RegisterCreator(40167, () => new ShortcutKeyDownCommand());
            _RegisterCreator(40175, () => new KeyUpCommand());
            _RegisterCreator(40181, () => new PlaceLabelCommand());
            _RegisterCreator(40179, () => new RightMouseDownCommand());
            _RegisterCreator(40129, () => new LeftMouseUpCommand());
            _RegisterCreator(40149, () => new PlaceLibraryCommand());
            _RegisterCreator(40157, () => new LibraryInspectorCommand());
            _RegisterCreator(39724, () => new PlaceLineCommand());
            _RegisterCreator(39723, () => new LinkElefabCommand());
            _RegisterCreator(39740, () => new LinkDrariZoComCommand());
            _RegisterCreator(39680, () => new ShowPopupMenuCommand());
            _RegisterCreator(39696, () => new HidePopupMenuCommand());
            _RegisterCreator(39782, () => new MirrorObjectsCommand());
            _RegisterCreator(39804, () => new MirrorCreatingObjectsAutoFitOffCommand());
            _RegisterCreator(39772, () => new MirrorCreatingObjectsVerticalCommand2());
            _RegisterCreator(39858, () => new MirrorCreatingObjectsVerticalCommand());
            _RegisterCreator(39834, () => new MirrorObjectCommand());
            _RegisterCreator(39913, () => new MirrorSelectedObjectsCommand2());
            _RegisterCreator(39879, () => new MirrorSelectedObjectsCommand());
            _RegisterCreator(39463, () => new MirrorSelectedObjectsVerticalCommand2());
            _RegisterCreator(39429, () => new MirrorSelectedObjectsVerticalCommand());
            _RegisterCreator(39533, () => new MirrorVerticalObjectCommand());
            _RegisterCreator(39544, () => new DispatchCommand());
            _RegisterCreator(39490, () => new ZoomCommand());
            _RegisterCreator(39511, () => new MoveBottomCommand());
            _RegisterCreator(39591, () => new MoveLeftCommand());
            _RegisterCreator(39605, () => new MoveRightCommand());
            _RegisterCreator(39610, () => new MoveTopCommand());
            // MoveObjectCommand3 is taken from the Command.AxisSymbolic namespace by alias.
            // MoveObjectCommand4 further down has no alias and is resolved like the unaliased
            // types.
            _RegisterCreator(39561, () => new MoveObjectCommand3());
            _RegisterCreator(39570, () => new MoveObjectToGroupCommand());
            _RegisterCreator(39660, () => new MovePcbLibraryCommand3());
            _RegisterCreator(39677, () => new MoveObjectsCommand());
            _RegisterCreator(39625, () => new NetInspectorCommand());
            _RegisterCreator(39644, () => new NoteCommand2());
            _RegisterCreator(39643, () => new OnlineBomCommand());
            _RegisterCreator(39213, () => new OptimizeSignalWireCommand());
            _RegisterCreator(39230, () => new SelectAndPanCommand());
            _RegisterCreator(39226, () => new FitToObjectCommand());
            _RegisterCreator(39170, () => new ParallelSignalWireCommand2());
            _RegisterCreator(39199, () => new PasteCommand3());
            _RegisterCreator(39269, () => new CreatePcbImageCommand2());
            _RegisterCreator(39276, () => new PlacePinCommand());
            _RegisterCreator(39272, () => new PinListCommand());
            _RegisterCreator(39280, () => new PolygonCommand3());
            _RegisterCreator(39288, () => new PlacePortCommand());
            _RegisterCreator(39232, () => new PlacePowerPinCommand());
            _RegisterCreator(39243, () => new PrintCommand());
            _RegisterCreator(39249, () => new ProjectSettingCommand2());
            _RegisterCreator(39334, () => new PushBackCommand());
            _RegisterCreator(39337, () => new MoveByOldPointCommand());
            _RegisterCreator(39339, () => new CreateRadioButtonCommand2());
            _RegisterCreator(39359, () => new SortObjectsCommand());
            _RegisterCreator(39304, () => new RectangleCommand3());
            _RegisterCreator(39314, () => new SelectionOperationCommand());
            _RegisterCreator(39321, () => new RefreshCommand2());
            _RegisterCreator(39393, () => new UpdatePcbImagesCommand());
            _RegisterCreator(39409, () => new UpdateSelectedPcbImagesCommand());
            _RegisterCreator(39369, () => new RelativeMoveCommand());
            _RegisterCreator(39388, () => new ClearDeviceBlocksCommand());
            _RegisterCreator(38958, () => new ReloadLibraryCommand2());
            _RegisterCreator(38972, () => new ReloadDeviceBlocksCommand());
            _RegisterCreator(38934, () => new RemoveAssignedFootprintCommand());
            _RegisterCreator(39022, () => new RemoveLibraryCommand());
            _RegisterCreator(39036, () => new LibraryAttributeCommand());
            _RegisterCreator(38998, () => new RemoveLibraryGateCommand());
            _RegisterCreator(39085, () => new RemoveLibraryPinCommand());
            _RegisterCreator(39097, () => new RemoveLibrarySymbolGroupCommand());
            _RegisterCreator(39069, () => new RemoveNetNameCommand());
            _RegisterCreator(39139, () => new RemoveSymbolAttributeCommand());
            _RegisterCreator(39162, () => new SearchAndReplaceCommand());
            _RegisterCreator(39106, () => new ReplaceAlternativeLibraryCommand());
            _RegisterCreator(59169, () => new ReplaceLibraryCommand2());
            _RegisterCreator(59193, () => new ReplacePinsCommand());
            _RegisterCreator(59157, () => new ReplacePortsCommand());
            // PowerPinReplaceCommand and SymbolReplaceCommand on the next line come by alias from
            // the DetailCommand namespace. So do SelectConnectedNetCommand,
            // SetActiveSymbolGroupCommand, SetAlternateAxisSymbolPathCommand and the two
            // SetBusLipper commands registered later.
            _RegisterCreator(59232, () => new PowerPinReplaceCommand());
            _RegisterCreator(59256, () => new SymbolReplaceCommand());
            _RegisterCreator(59217, () => new ReplaceSymbolGateCommand());
            _RegisterCreator(59309, () => new ResetNetNameCommand2());
            _RegisterCreator(59312, () => new RenameNetNameCommand());
            _RegisterCreator(59278, () => new ResizeCommand());
            _RegisterCreator(59287, () => new ScaleSchematicCommand());
            _RegisterCreator(59367, () => new DispatchDetailCommand());
            _RegisterCreator(59368, () => new ShowRevisionInspectorCommand());
            _RegisterCreator(59386, () => new RightMouseDownCommand2());
            _RegisterCreator(59339, () => new RightMouseUpCommand());
            _RegisterCreator(59358, () => new RotateCreatingCommand());
            _RegisterCreator(58932, () => new MoveCreatingObjectsCommand());
            _RegisterCreator(58900, () => new RotateTempObjectsCommand());
            _RegisterCreator(59000, () => new RotateCreatingObjectsCommand());
            _RegisterCreator(58969, () => new RotateCreatingClockwiseAutoFitOffCommand());
            _RegisterCreator(59008, () => new RotateCreatingClockwiseAutoFitOffIndividuallyCommand());
            _RegisterCreator(59135, () => new RotateCreatingClockwiseIndividuallyCommand());
            _RegisterCreator(58656, () => new RotateCreatingIndividuallyCommand());
            _RegisterCreator(58626, () => new RotateObjectCommand());
            _RegisterCreator(58641, () => new RotateSelectedObjectsCommand());
            _RegisterCreator(58735, () => new RotateSelectedAutoFitOffCommand());
            _RegisterCreator(58703, () => new RotateSelectedAutoFitOffIndividuallyCommand());
            _RegisterCreator(58803, () => new RotateSelectedObjectsClockwiseCommand());
            _RegisterCreator(58768, () => new RotateSelectedClockwiseAutoFitOffCommand());
            _RegisterCreator(58875, () => new RotateSelectedClockwiseAutoFitOffIndividuallyCommand());
            _RegisterCreator(58422, () => new RotateSelectedClockwiseIndividuallyCommand());
            _RegisterCreator(58395, () => new RotateCommand());
            _RegisterCreator(58437, () => new RuleCheckCommand());
            _RegisterCreator(58447, () => new SaveDocumentCommand());
            _RegisterCreator(58442, () => new SaveSymbolCommand());
            _RegisterCreator(58451, () => new SavePngCommand());
            // SearchCommand is aliased to the Command.Search namespace. Its key behaves like every
            // other creator key and gets one cached instance after the first request.
            _RegisterCreator(58459, () => new SearchCommand());
            _RegisterCreator(58528, () => new SelectCommand2());
            _RegisterCreator(58537, () => new SelectAllObjectsCommand());
            _RegisterCreator(58552, () => new SelectAllSameNetObjectsCommand());
            _RegisterCreator(58513, () => new SelectCycleCommand());
            _RegisterCreator(58597, () => new SelectInverseCommand());
            _RegisterCreator(58614, () => new SelectObjectCommand2());
            _RegisterCreator(58565, () => new SelectSameAttributeCommand());
            _RegisterCreator(58577, () => new SelectSameLibraryCommand());
            _RegisterCreator(58147, () => new SelectSamePinCommand());
            _RegisterCreator(58161, () => new SelectConnectedNetCommand());
            _RegisterCreator(58125, () => new SetActiveFootprintCommand());
            _RegisterCreator(58209, () => new SetActiveGateIndexCommand());
            _RegisterCreator(58181, () => new SetActiveSymbolGroupCommand());
            _RegisterCreator(58285, () => new ReplaceSymbolFromLibraryCommand());
            _RegisterCreator(58243, () => new SetAlignCommand());
            _RegisterCreator(58250, () => new SetAlternateAxisSymbolPathCommand());
            _RegisterCreator(58351, () => new SetAngleCommand());
            _RegisterCreator(58358, () => new SetAttributeCommand());
            _RegisterCreator(58309, () => new SetSymbolAttributeValueCommand());
            _RegisterCreator(58334, () => new SetAttributeVisibilityCommand2());
            _RegisterCreator(57917, () => new ToggleAutoRouteModeCommand());
            _RegisterCreator(57871, () => new SetBoldCommand());
            _RegisterCreator(57879, () => new SetBusLipperDirectionCommand());
            _RegisterCreator(57965, () => new SetBusLipperStepCommand());
            _RegisterCreator(57980, () => new SetBusRuleVisibleCommand());
            _RegisterCreator(57934, () => new SetCircleTypeCommand());
            _RegisterCreator(57948, () => new SetCreatingLibraryGateCommand());
            _RegisterCreator(58037, () => new SetAlignCommand2());
            _RegisterCreator(57997, () => new SetAngleCommand2());
            _RegisterCreator(58085, () => new SetCreatingObjectsBoldCommand());
            _RegisterCreator(58098, () => new SetCreatingObjectsCircleTypeCommand());
            _RegisterCreator(58065, () => new SetCreatingObjectsFilledColorCommand());
            _RegisterCreator(57655, () => new SetCreatingObjectsFilledTypeCommand());
            _RegisterCreator(57610, () => new SetCreatingObjectsFontCommand());
            _RegisterCreator(57699, () => new SetCreatingObjectsIsClockwiseCommand());
            _RegisterCreator(57665, () => new SetCreatingObjectsItalicCommand());
            _RegisterCreator(57688, () => new SetCreatingLayerCommand());
            _RegisterCreator(57776, () => new SetCreatingLineBrokenTypeCommand());
            _RegisterCreator(57747, () => new SetCreatingObjectsLineColorCommand());
            _RegisterCreator(57847, () => new SetCreatingObjectsLineThicknessCommand());
            _RegisterCreator(57815, () => new SetCreatingObjectsLineTypeCommand());
            _RegisterCreator(57384, () => new SetCreatingObjectsReferenceCommand());
            _RegisterCreator(57356, () => new SetTextCommand3());
            _RegisterCreator(57445, () => new SetCreatingObjectsTextColorCommand());
            _RegisterCreator(57465, () => new SetFontSizeCommand());
            _RegisterCreator(57426, () => new SetThicknessCommand2());
            _RegisterCreator(57526, () => new SetUnderlineCommand2());
            _RegisterCreator(57482, () => new ReplaceAlternateSymbolCommand());
            _RegisterCreator(57583, () => new SetDeviceIdCommand());
            _RegisterCreator(57587, () => new SetDeviceSheetNameCommand());
            _RegisterCreator(57548, () => new SetElectricTypeCommand());
            _RegisterCreator(57564, () => new SetEndAngleCommand());
            _RegisterCreator(61216, () => new SetEndPointCommand());
            _RegisterCreator(61236, () => new SetExpansionCommand());
            _RegisterCreator(61243, () => new SetFilledColorCommand());
            _RegisterCreator(61192, () => new SetFilledTypeCommand());
            _RegisterCreator(61214, () => new SetFlexibleSignalWireMoveModeCommand());
            _RegisterCreator(61308, () => new SetFontCommand());
            _RegisterCreator(61252, () => new SetFrameCommand());
            _RegisterCreator(61263, () => new SetGridStepCommand());
            _RegisterCreator(61271, () => new SetRadioButtonGroupCommand());
            _RegisterCreator(61274, () => new SetHeightCommand());
            _RegisterCreator(61356, () => new ChangeObjectIdCommand());
            _RegisterCreator(61354, () => new SetImagePathCommand());
            _RegisterCreator(61369, () => new SetInstanceIdCommand());
            _RegisterCreator(61327, () => new SetNetColorVisibilityCommand());
            _RegisterCreator(61413, () => new RadioButtonCheckCommand());
            _RegisterCreator(61416, () => new ClockwiseCommand());
            _RegisterCreator(61433, () => new HiddenGateNumberCommand());
            _RegisterCreator(61406, () => new MecanismElementCommand());
            _RegisterCreator(60988, () => new NoMountCommand());
            _RegisterCreator(60938, () => new SetIsNoneCheckConnectionCommand());
            _RegisterCreator(61037, () => new OutputBomCommand());
            _RegisterCreator(60997, () => new SetLibUnAnnotateReferenceCommand());
            _RegisterCreator(61095, () => new SetVariationComponentCommand());
            _RegisterCreator(61062, () => new SetItalicCommand());
            _RegisterCreator(61064, () => new SetLayerCommand());
            _RegisterCreator(61075, () => new SetLibraryHasAttributeCommand());
            _RegisterCreator(61160, () => new SetLibraryInstanceIdCommand());
            _RegisterCreator(61127, () => new SetLibraryPinFilterCommand());
            _RegisterCreator(61139, () => new SetLineColorCommand());
            _RegisterCreator(60710, () => new SetLineTypeCommand());
            _RegisterCreator(60714, () => new SetLockSignalWireMoveModeCommand());
            _RegisterCreator(60684, () => new SetMirrorAngleTypeCommand());
            _RegisterCreator(60697, () => new SetNcPinCommand());
            _RegisterCreator(60768, () => new SetNetNameCommand());
            _RegisterCreator(60789, () => new SetNetNameWithLabelCommand());
            _RegisterCreator(60737, () => new SetNetPriorityCommand());
            _RegisterCreator(60758, () => new ObjectFilterCommand());
            _RegisterCreator(60838, () => new ObjectFilterEnableCommand());
            _RegisterCreator(60860, () => new SetObjectOriginCommand());
            _RegisterCreator(60812, () => new SnapToObjectCommand());
            _RegisterCreator(60824, () => new SetOriginCommand2());
            _RegisterCreator(60898, () => new SetOriginModeCommand());
            _RegisterCreator(60912, () => new SetParallelPitchCommand2());
            _RegisterCreator(60867, () => new SetParentLibraryCommand());
            _RegisterCreator(60882, () => new SetPcbImageScaleCommand());
            _RegisterCreator(60461, () => new SetPcbImageViewDirectionCommand());
            _RegisterCreator(60477, () => new SetPinAttributeFilterCommand());
            _RegisterCreator(60427, () => new SetPinNameCommand());
            _RegisterCreator(60444, () => new SetPinNoCommand());
            _RegisterCreator(60519, () => new SetPinPointConnectedCommand());
            _RegisterCreator(60530, () => new SetPinSwapIdCommand());
            _RegisterCreator(60481, () => new MoveObjectCommand4());
            _RegisterCreator(60488, () => new SetPortAlignCommand());
            _RegisterCreator(60511, () => new SetPortIOTypeCommand());
            _RegisterCreator(60589, () => new SetPortPinAutoFitCommand());
            _RegisterCreator(60604, () => new SetPortPinAutoFitAlignCommand());
            _RegisterCreator(60554, () => new ResizePortPinCommand());
            _RegisterCreator(60568, () => new SetObjectRadiusCommand());
            _RegisterCreator(60642, () => new SetSymbolReferenceCommand());
            _RegisterCreator(60657, () => new SetDocumentScaleCommand());
            _RegisterCreator(60664, () => new SetViewTransformCommand());
            _RegisterCreator(60616, () => new AlignObjectsCommand());
            _RegisterCreator(60192, () => new SetObjectAngleCommand());
            _RegisterCreator(60216, () => new SetObjectAttributeCommand());
            _RegisterCreator(60188, () => new SetLibraryAttributeValueCommand());
            _RegisterCreator(60283, () => new SetAttributeVisibilityCommand());
            _RegisterCreator(60335, () => new BoldCommand());
            _RegisterCreator(60292, () => new BusRuleVisibleCommand());
            _RegisterCreator(60391, () => new CircleTypeCommand());
            _RegisterCreator(60410, () => new SetDrawingOrderCommand());
            _RegisterCreator(60379, () => new SetElectricTypeCommand2());
            _RegisterCreator(59960, () => new ExportBomSelectionCommand());
            _RegisterCreator(59923, () => new EndAngleCommand());
            _RegisterCreator(60020, () => new EndPointCommand());
            _RegisterCreator(59977, () => new FilledColorCommand());
            _RegisterCreator(60079, () => new FilledTypeCommand());
            _RegisterCreator(60034, () => new FontCommand());
            _RegisterCreator(60059, () => new SetGroupNameCommand());
            _RegisterCreator(60159, () => new HeightCommand());
            _RegisterCreator(60118, () => new ImagePathCommand());
            _RegisterCreator(59690, () => new SetIsCheckedCommand());
            _RegisterCreator(59662, () => new SetIsClockwiseCommand());
            _RegisterCreator(59756, () => new SetHiddenGateNumberToLibraryCommand());
            _RegisterCreator(59730, () => new SetMecanismElementToLibraryCommand());
            _RegisterCreator(59777, () => new SetNoMountToLibraryCommand());
            _RegisterCreator(59884, () => new SetNoneCheckConnectionCommand());
            _RegisterCreator(59860, () => new OutputBomToLibraryCommand());
            _RegisterCreator(59453, () => new SetUnAnnotateReferenceCommand());
            _RegisterCreator(59500, () => new VariationComponentToLibraryCommand());
            _RegisterCreator(59484, () => new ItalicCommand());
            _RegisterCreator(59575, () => new SetSelectedObjectsLayerCommand());
            _RegisterCreator(59535, () => new LineColorCommand());
            _RegisterCreator(59619, () => new LineTypeCommand());
            _RegisterCreator(59588, () => new PcbImageTypeCommand());
            _RegisterCreator(63269, () => new SetPcbLibraryNameCommand());
            _RegisterCreator(63236, () => new PcbImageScaleCommand());
            _RegisterCreator(63257, () => new SetPinNameCommand2());
            _RegisterCreator(63347, () => new SetPinNameVisibleCommand());
            _RegisterCreator(63314, () => new SetPinNumberCommand());
            _RegisterCreator(63402, () => new PinNumberVisibilityCommand());
            _RegisterCreator(63371, () => new SetObjectPointCommand());
            _RegisterCreator(63459, () => new PortAlignCommand());
            _RegisterCreator(63431, () => new PortIoTypeCommand());
            _RegisterCreator(63450, () => new PortAutoFitCommand());
            _RegisterCreator(63034, () => new PortAutoFitAlignCommand());
            _RegisterCreator(63073, () => new PortLengthCommand());
            _RegisterCreator(63044, () => new SetRadiusCommand());
            _RegisterCreator(63071, () => new ReferenceCommand());
            _RegisterCreator(63155, () => new SetStartAngleCommand());
            _RegisterCreator(63126, () => new SetStartPointCommand());
            _RegisterCreator(63221, () => new ISelectedObjectsTextOperation());
            _RegisterCreator(63170, () => new SetTextColorCommand());
            _RegisterCreator(62758, () => new ISelectedObjectsTextSizeOperation());
            _RegisterCreator(62779, () => new ISelectedObjectsThicknessOperation());
            _RegisterCreator(62751, () => new SetTitleCommand2());
            _RegisterCreator(62839, () => new ISelectedObjectsUnderlineOperation());
            _RegisterCreator(62795, () => new UseBottomFootprintCommand());
            _RegisterCreator(62902, () => new ISelectedObjectsVisibleOperation());
            _RegisterCreator(62856, () => new ISelectedObjectsWidthOperation());
            _RegisterCreator(62944, () => new SnapCommand());
            _RegisterCreator(62952, () => new SetStartAngleCommand2());
            _RegisterCreator(62974, () => new SetStartPointCommand2());
            _RegisterCreator(62924, () => new SetStrikeoutCommand());
            _RegisterCreator(62931, () => new SwapDuplicateReferenceCommand());
            _RegisterCreator(62517, () => new SymbolAttributeCommand());
            _RegisterCreator(62467, () => new RefreshCommand());
            _RegisterCreator(62564, () => new SetTextCommand2());
            _RegisterCreator(62572, () => new SetTextColorCommand2());
            _RegisterCreator(62579, () => new SetTextCommand());
            _RegisterCreator(62529, () => new SetTextSizeCommand());
            _RegisterCreator(62549, () => new SetThicknessCommand());
            _RegisterCreator(62552, () => new OpenSettingCommand());
            _RegisterCreator(62624, () => new SymbolAlternateCommand());
            _RegisterCreator(62643, () => new SettingDialogCommand());
            _RegisterCreator(62596, () => new DrcSettingCommand());
            _RegisterCreator(62601, () => new SoldafenSettingCommand());
            _RegisterCreator(62610, () => new ProjectSettingCommand());
            _RegisterCreator(62695, () => new RuleCheckCommand2());
            _RegisterCreator(62710, () => new SetTitleCommand());
            _RegisterCreator(62713, () => new SetUnderlineCommand());
            _RegisterCreator(62668, () => new SetUnitCommand());
            _RegisterCreator(62676, () => new SetUseBottomFootprintToLibraryCommand());
            _RegisterCreator(62261, () => new SetVisibleCommand());
            _RegisterCreator(62270, () => new SetVisibleGridCommand());
            _RegisterCreator(62223, () => new SetSnapEnabledCommand());
            _RegisterCreator(62236, () => new SetWidthCommand());
            _RegisterCreator(62311, () => new ShowCcm2CommentListCommand());
            _RegisterCreator(62323, () => new ShowPortAddressCommand());
            _RegisterCreator(62275, () => new SignalWireCommand3());
            _RegisterCreator(62292, () => new SplitAtIntersectionsCommand());
            _RegisterCreator(62371, () => new AdjustObjectAngleCommand());
            _RegisterCreator(62395, () => new AdjustTextSizeCommand());
            _RegisterCreator(62364, () => new SwapLineBrokenTypeCommand());
            _RegisterCreator(62441, () => new CycleAlignCommand());
            _RegisterCreator(62461, () => new SwitchGroupSnapPointCommand());
            _RegisterCreator(62416, () => new NextGateCommand());
            _RegisterCreator(61994, () => new SwitchLibrarySymbolGroupCommand());
            _RegisterCreator(61973, () => new SwitchClockwiseCommand());
            _RegisterCreator(62068, () => new ToggleDirectionNetBoldCommand());
            _RegisterCreator(62028, () => new ToggleItalicCommand());
            _RegisterCreator(62035, () => new CycleLineBrokenTypeCommand());
            _RegisterCreator(62126, () => new CycleLineTypeCommand());
            // This NoOpCommand is reached only through its own key and gets its own cached
            // instance, separate from the NoOpCommand2 stored directly in _commands. The fallback
            // in CreateCommand reads _commands and never goes through _creators.
            _RegisterCreator(62143, () => new NoOpCommand());
            _RegisterCreator(62102, () => new ToggleObjectSnapCommand());
            _RegisterCreator(62191, () => new SwitchSymbolAlternateCommand());
            _RegisterCreator(62149, () => new SwitchVisibleBalloonCommand());
            _RegisterCreator(61741, () => new SwitchVisibleLabelCommand());
            _RegisterCreator(61758, () => new SwitchVisibleNoMountMarkCommand());
            _RegisterCreator(61713, () => new SwitchVisiblePinPointCommand());
            _RegisterCreator(61807, () => new SwitchVisibleVariationMarkCommand());
            _RegisterCreator(61760, () => new SymbolCommand());
            _RegisterCreator(61769, () => new SystemSettingCommand());
            _RegisterCreator(61791, () => new TextCommand4());
            _RegisterCreator(61786, () => new TouchCommand());
            _RegisterCreator(61856, () => new PcbDirectionTransferCommand());
            _RegisterCreator(61887, () => new CreateTrianglePolygonCommand());
            _RegisterCreator(61839, () => new UndoRedoCommand());
            _RegisterCreator(61834, () => new SyncLibraryAttributesCommand());
            _RegisterCreator(61925, () => new UpdateCcm2StatusCommand());
            _RegisterCreator(61940, () => new UpdateDevicePortCommand());
            _RegisterCreator(61895, () => new DevicePortLayoutCommand());
            _RegisterCreator(61916, () => new UpdatePortAddressCommand());
            _RegisterCreator(61486, () => new UpdateDeviceBlocksCommand());
            _RegisterCreator(61441, () => new UploadBomCommand());
            _RegisterCreator(61463, () => new ZoomInCommand());
            // This is the last registration. Once the constructor returns, _creators is complete
            // and _commands holds only the entries stored eagerly above; every further entry in
            // _commands comes from CreateCommand.
            _RegisterCreator(61468, () => new ZoomOutCommand());
        }

        /// <summary>
        /// Eagerly caches one shared instance under cmd.ToString(), upper-cased: these commands are
        /// reached by a sent script, whose command name the analyzer upper-cases. Dictionary.Add
        /// throws ArgumentException on a duplicate key, and because this is only called from the
        /// static constructor, that surfaces as TypeInitializationException.
        /// </summary>
        private static void _RegisterCommand(OperationCommand cmd)
        {
            // ToUpper() with no arguments applies the current culture's casing rules, so the
            // stored key depends on the culture in force when the static constructor runs.
            // CreateCommand compares keys with the default case-sensitive comparer, so a caller
            // must pass exactly this upper-cased text to reach the instance.
            _commands.Add(cmd.ToString().ToUpper(), cmd);
        }

        /// <summary>
        /// Stores a delegate under the StringTable text for keyId. Unlike _RegisterCommand, it uses
        /// the indexer, so if two ids produced the same text, the later registration would replace
        /// the earlier creator without throwing. The string is looked up once here, so the key does
        /// not change afterwards.
        /// </summary>
        private static void _RegisterCreator(int keyId, Func<OperationCommand> creator)
        {
            _creators[StringTable.GetString(keyId)] = creator;
        }

        /// <summary>
        /// Returns a cached instance if one exists; otherwise it builds one from the matching
        /// creator and caches it first; otherwise it returns the fallback. For a creator key K, the
        /// first call misses _commands, runs the creator, stores instance A under K and returns A.
        /// A second call finds K and returns that same A. A key that is both an eager key and a
        /// creator key always gets the eager instance.
        /// </summary>
        public static OperationCommand CreateCommand(string key)
        {
            // Key matching is exact and case-sensitive, since both dictionaries use the default
            // string comparer. A null key makes ContainsKey throw ArgumentNullException before the
            // fallback is reached.
            if (_commands.ContainsKey(key))
                return _commands[key];

            Func<OperationCommand> creator;
            // An unknown key does not raise an error; it gets the entry already cached under the
            // StringTable text for 61540. That entry is read with the indexer, so it must be in
            // _commands when this runs, or KeyNotFoundException is thrown. Nothing is stored under
            // the unknown key, so each repeat request runs both lookups again.
            if (!_creators.TryGetValue(key, out creator))
                return _commands[StringTable.GetString(61540)];

            // If the creator throws, nothing is stored, and the next request for the key runs it
            // again. If it returned null, null would be cached and returned from then on, because
            // ContainsKey is then true for that key.
            _commands[key] = creator();
            return _commands[key];
        }
    }
}
