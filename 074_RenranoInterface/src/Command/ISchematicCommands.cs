
/*
 * Declares the schematic command set as one get-only property per command, each typed by its own
 * command interface. A caller reads the property it needs and then uses whatever that command type
 * offers; nothing declared here runs logic itself. The interface extends
 * ISchematicCommandsExpansion, so an implementer must supply both sets of members, and a holder of
 * this type reaches both. Members mostly follow case-insensitive alphabetical order, with a few
 * placed beside related names, and declaration order has no effect on how C# binds them.
 */
namespace Renrano.Interface.Command
{
	/// <summary>
	/// Every member is read-only, so the implementer decides how each command object is created and
	/// kept, and a caller cannot replace one through this type. Adding a member here makes every
	/// implementing class fail to compile until it adds a matching property, unless a default
	/// implementation is given.
	/// </summary>
	public interface ISchematicCommands : ISchematicCommandsExpansion
	{
		ISchematicaCommand a { get; }
		/// <summary>
		/// Add members come in up to four forms per element: plain, WithID, ToGroup and
		/// ToGroupWithID, each a separate interface type. Arc, AttributeText, Circle, Junction,
		/// Label, Line, PinPoint, Polygon, Rectangle and Text have all four forms; Arrow, Bus, Note
		/// and others have only plain and WithID.
		/// </summary>
		ISchematicAddAlternateToEditingLibraryCommand AddAlternateToEditingLibrary { get; }
		ISchematicAddArcCommand AddArc { get; }
		ISchematicAddArcToGroupCommand AddArcToGroup { get; }
		ISchematicAddArcToGroupWithIDCommand AddArcToGroupWithID { get; }
		ISchematicAddArcWithIDCommand AddArcWithID { get; }
		ISchematicAddArrowCommand AddArrow { get; }
		ISchematicAddArrowWithIDCommand AddArrowWithID { get; }
		/// <summary>
		/// Member names mix FootPrint and Footprint (compare ClearAssignedFootprint and
		/// SetUseBottomFootprintToLibrary). C# names are case-sensitive, so each one must be
		/// spelled exactly as declared.
		/// </summary>
		ISchematicAddAssignedFootPrintCommand AddAssignedFootPrint { get; }
		ISchematicAddAttributeTextCommand AddAttributeText { get; }
		ISchematicAddAttributeTextToGroupCommand AddAttributeTextToGroup { get; }
		ISchematicAddAttributeTextToGroupWithIDCommand AddAttributeTextToGroupWithID { get; }
		ISchematicAddAttributeTextWithIDCommand AddAttributeTextWithID { get; }
		ISchematicAddBusCommand AddBus { get; }
		ISchematicAddBusWithIDCommand AddBusWithID { get; }
		/// <summary>
		/// AddCheckBox and AddRadioButton exist here only in the plain form. CheckBox, RadioButton,
		/// BatchEditCheckBoxes, BatchEditRadioButtons, SetIsChecked and SetSelectedObjectsIsChecked
		/// are further members with their own types.
		/// </summary>
		ISchematicAddCheckBoxCommand AddCheckBox { get; }
		ISchematicAddCircleCommand AddCircle { get; }
		ISchematicAddCircleToGroupCommand AddCircleToGroup { get; }
		ISchematicAddCircleToGroupWithIDCommand AddCircleToGroupWithID { get; }
		ISchematicAddCircleWithIDCommand AddCircleWithID { get; }
		ISchematicAddConnectionPointCommand AddConnectionPoint { get; }
		ISchematicAddConnectionPointWithIDCommand AddConnectionPointWithID { get; }
		ISchematicAddConnectorPinCommand AddConnectorPin { get; }
		ISchematicAddConnectorPinWithIDCommand AddConnectorPinWithID { get; }
		/// <summary>
		/// DeviceBlock and DevicePort each have a plain and a WithID add. DevicePort is also
		/// reached through UpdateDevicePort, UpdateDevicePortWithID and UpdateSelectedDevicePort,
		/// and DeviceBlock through EditDeviceBlock, ReloadDeviceBlock and
		/// ReloadSelectedDeviceBlock.
		/// </summary>
		ISchematicAddDeviceBlockCommand AddDeviceBlock { get; }
		ISchematicAddDeviceBlockWithIDCommand AddDeviceBlockWithID { get; }
		ISchematicAddDevicePortCommand AddDevicePort { get; }
		ISchematicAddDevicePortWithIDCommand AddDevicePortWithID { get; }
		ISchematicAddFreeLineCommand AddFreeLine { get; }
		ISchematicAddFreeLineWithIDCommand AddFreeLineWithID { get; }
		/// <summary>
		/// AddGateToEditingLibrary and AddAlternateToEditingLibrary each have a
		/// Delete...FromEditingLibrary counterpart further down. All four members have distinct
		/// types.
		/// </summary>
		ISchematicAddGateToEditingLibraryCommand AddGateToEditingLibrary { get; }
		ISchematicAddGroupToGroupCommand AddGroupToGroup { get; }
		ISchematicAddImageCommand AddImage { get; }
		ISchematicAddImageWithIDCommand AddImageWithID { get; }
		ISchematicAddJunctionCommand AddJunction { get; }
		ISchematicAddJunctionToGroupCommand AddJunctionToGroup { get; }
		ISchematicAddJunctionToGroupWithIDCommand AddJunctionToGroupWithID { get; }
		ISchematicAddJunctionWithIDCommand AddJunctionWithID { get; }
		ISchematicAddLabelCommand AddLabel { get; }
		ISchematicAddLabelToGroupCommand AddLabelToGroup { get; }
		ISchematicAddLabelToGroupWithIDCommand AddLabelToGroupWithID { get; }
		ISchematicAddLabelWithIDCommand AddLabelWithID { get; }
		/// <summary>
		/// The AddLibraryHas members, together with SetLibraryHasAttribute and the RemoveLibraryHas
		/// members further down, carry the library-content commands. Each has its own type, so code
		/// written against one of these command types cannot be handed another.
		/// </summary>
		ISchematicAddLibraryHasAttributeCommand AddLibraryHasAttribute { get; }
		ISchematicAddLibraryHasGateCommand AddLibraryHasGate { get; }
		ISchematicAddLibraryHasPinCommand AddLibraryHasPin { get; }
		ISchematicAddLibraryHasPinAssignCommand AddLibraryHasPinAssign { get; }
		ISchematicAddLibraryHasSymbolGroupCommand AddLibraryHasSymbolGroup { get; }
		ISchematicAddLineCommand AddLine { get; }
		ISchematicAddLineToGroupCommand AddLineToGroup { get; }
		ISchematicAddLineToGroupWithIDCommand AddLineToGroupWithID { get; }
		ISchematicAddLineWithIDCommand AddLineWithID { get; }
		ISchematicAddNoteCommand AddNote { get; }
		ISchematicAddNoteWithIDCommand AddNoteWithID { get; }
		/// <summary>
		/// PCB image members use both PCB and Pcb casing: AddPCBImage, PCBImage,
		/// EditPcbImageSnapPcb, RefreshPcbImage, RefreshSelectedPcbImage, SetPCBImageScale,
		/// SetPCBImageType and SetSelectedObjectsPCBImageType.
		/// </summary>
		ISchematicAddPCBImageCommand AddPCBImage { get; }
		ISchematicAddPinCommand AddPin { get; }
		ISchematicAddPinPointCommand AddPinPoint { get; }
		ISchematicAddPinPointToGroupCommand AddPinPointToGroup { get; }
		ISchematicAddPinPointToGroupWithIDCommand AddPinPointToGroupWithID { get; }
		ISchematicAddPinPointWithIDCommand AddPinPointWithID { get; }
		ISchematicAddPinWithIDCommand AddPinWithID { get; }
		/// <summary>
		/// AddPointToPolygon sits apart from the four AddPolygon forms. ClearPoints is another
		/// point-list member. Triangles have their own members (TrianglePolygon,
		/// EquilateralTrianglePolygon, IsoscelesTrianglePolygon) rather than a variant of Polygon.
		/// </summary>
		ISchematicAddPointToPolygonCommand AddPointToPolygon { get; }
		ISchematicAddPolygonCommand AddPolygon { get; }
		ISchematicAddPolygonToGroupCommand AddPolygonToGroup { get; }
		ISchematicAddPolygonToGroupWithIDCommand AddPolygonToGroupWithID { get; }
		ISchematicAddPolygonWithIDCommand AddPolygonWithID { get; }
		ISchematicAddPortPinCommand AddPortPin { get; }
		ISchematicAddPortPinWithIDCommand AddPortPinWithID { get; }
		ISchematicAddPowerPinCommand AddPowerPin { get; }
		ISchematicAddPowerPinWithIDCommand AddPowerPinWithID { get; }
		ISchematicAddProjectHasLibraryWithTempCommand AddProjectHasLibraryWithTemp { get; }
		ISchematicAddRadioButtonCommand AddRadioButton { get; }
		ISchematicAddRectangleCommand AddRectangle { get; }
		ISchematicAddRectangleToGroupCommand AddRectangleToGroup { get; }
		ISchematicAddRectangleToGroupWithIDCommand AddRectangleToGroupWithID { get; }
		ISchematicAddRectangleWithIDCommand AddRectangleWithID { get; }
		ISchematicAddSignalWireCommand AddSignalWire { get; }
		ISchematicAddSignalWireWithIDCommand AddSignalWireWithID { get; }
		/// <summary>
		/// Snap points appear here only in the ToGroup and ToGroupWithID forms.
		/// SwitchCreatingGroupSnapPoint is the only other member named for snap points.
		/// </summary>
		ISchematicAddSnapPointToGroupCommand AddSnapPointToGroup { get; }
		ISchematicAddSnapPointToGroupWithIDCommand AddSnapPointToGroupWithID { get; }
		ISchematicAddSymbolCommand AddSymbol { get; }
		/// <summary>
		/// Symbol attributes have three members, AddSymbolHasAttribute, SetSymbolHasAttribute and
		/// RemoveSymbolHasAttribute. These are kept apart from the LibraryHasAttribute members.
		/// </summary>
		ISchematicAddSymbolHasAttributeCommand AddSymbolHasAttribute { get; }
		ISchematicAddSymbolWithIDCommand AddSymbolWithID { get; }
		ISchematicAddTextCommand AddText { get; }
		ISchematicAddTextToGroupCommand AddTextToGroup { get; }
		ISchematicAddTextToGroupWithIDCommand AddTextToGroupWithID { get; }
		ISchematicAddTextWithIDCommand AddTextWithID { get; }
		ISchematicAddUnplacedGateCommand AddUnplacedGate { get; }
		/// <summary>
		/// Eight align members cover Bottom, Center, Left, Middle, Right, Top, X and Y, all named
		/// for the selection. SetAlign, SetCreatingObjectsAlign, SetSelectedObjectsAlign and
		/// SwitchAlign are separate members with their own types.
		/// </summary>
		ISchematicAlignSelectedObjectsBottomCommand AlignSelectedObjectsBottom { get; }
		ISchematicAlignSelectedObjectsCenterCommand AlignSelectedObjectsCenter { get; }
		ISchematicAlignSelectedObjectsLeftCommand AlignSelectedObjectsLeft { get; }
		ISchematicAlignSelectedObjectsMiddleCommand AlignSelectedObjectsMiddle { get; }
		ISchematicAlignSelectedObjectsRightCommand AlignSelectedObjectsRight { get; }
		ISchematicAlignSelectedObjectsTopCommand AlignSelectedObjectsTop { get; }
		ISchematicAlignSelectedObjectsXCommand AlignSelectedObjectsX { get; }
		ISchematicAlignSelectedObjectsYCommand AlignSelectedObjectsY { get; }
		/// <summary>
		/// The annotate members are spelled Annotate, while the related exports are spelled
		/// Anotation (ExportPinAnotationFile, ExportReferenceAnotationFile). Each name must be used
		/// as declared.
		/// </summary>
		ISchematicAnnotatePinNumberCommand AnnotatePinNumber { get; }
		ISchematicAnnotateReferenceCommand AnnotateReference { get; }
		/// <summary>
		/// Arc and Arc3, like Circle and Circle3, are distinct types, so an implementer has two
		/// separate properties to provide for each shape.
		/// </summary>
		ISchematicArcCommand Arc { get; }
		ISchematicArc3Command Arc3 { get; }
		ISchematicArrowCommand Arrow { get; }
		ISchematicAssignFootPrintCommand AssignFootPrint { get; }
		ISchematicAttributeTextCommand AttributeText { get; }
		/// <summary>
		/// Signal wire members are spread across the list: AutoSignalWire, OptimizeSignalWire,
		/// ParallelSignalWire and SignalWire. They are joined by the move-mode setters
		/// SetFlexibleSignalWireMoveMode and SetLockSignalWireMoveMode.
		/// </summary>
		ISchematicAutoSignalWireCommand AutoSignalWire { get; }
		ISchematicBatchEditCheckBoxesCommand BatchEditCheckBoxes { get; }
		ISchematicBatchEditRadioButtonsCommand BatchEditRadioButtons { get; }
		ISchematicBatchPrintCommand BatchPrint { get; }
		/// <summary>
		/// The BOM members are scattered by the alphabetical order: Bom, CSiBom, EditableBom,
		/// OnlineBom, several Export...Bom members, UploadCbm2Bom and SettingBOM. A
		/// case-insensitive search for "bom" finds them all.
		/// </summary>
		ISchematicBomCommand Bom { get; }
		ISchematicBusCommand Bus { get; }
		/// <summary>
		/// Cancel and CancelSelect are separate command types; the same split of a general command
		/// and a selection-only one recurs elsewhere in the list.
		/// </summary>
		ISchematicCancelCommand Cancel { get; }
		ISchematicCancelSelectCommand CancelSelect { get; }
		ISchematicCaptureCommand Capture { get; }
		ISchematicCcm2AlertsListCommand Ccm2AlertsList { get; }
		ISchematicCCMLinkLibraryCommand CCMLinkLibrary { get; }
		/// <summary>
		/// Scale and thickness changes come as ChangeLibraryScale plus four ChangeSelectedLibrarys
		/// members. There is one for each pairing of Scale or Thickness with AtNumeric or
		/// AtPercent, for example ChangeSelectedLibrarysThicknessAtPercent.
		/// </summary>
		ISchematicChangeLibraryScaleCommand ChangeLibraryScale { get; }
		ISchematicChangeParallelPitchCommand ChangeParallelPitch { get; }
		ISchematicChangeSelectedLibrarysScaleAtNumericCommand ChangeSelectedLibrarysScaleAtNumeric { get; }
		ISchematicChangeSelectedLibrarysScaleAtPercentCommand ChangeSelectedLibrarysScaleAtPercent { get; }
		ISchematicChangeSelectedLibrarysThicknessAtNumericCommand ChangeSelectedLibrarysThicknessAtNumeric { get; }
		ISchematicChangeSelectedLibrarysThicknessAtPercentCommand ChangeSelectedLibrarysThicknessAtPercent { get; }
		ISchematicChangeSymbolToLibraryCommand ChangeSymbolToLibrary { get; }
		/// <summary>
		/// Check is declared as a member of its own, apart from DRC, FRC, RuleCheck, SOLDAFEN and
		/// ExecuteSoldafenDrc.
		/// </summary>
		ISchematicCheckCommand Check { get; }
		ISchematicCheckBoxCommand CheckBox { get; }
		ISchematicCircleCommand Circle { get; }
		ISchematicCircle3Command Circle3 { get; }
		ISchematicClearAssignedFootprintCommand ClearAssignedFootprint { get; }
		/// <summary>
		/// Net names are handled by ClearNetNames, RemoveNetName, ResetNetName,
		/// ResetNetNameWithLabel, SetNetName, SetNetNameWithLabel and SetNetPriority. Each is a
		/// separate type.
		/// </summary>
		ISchematicClearNetNamesCommand ClearNetNames { get; }
		ISchematicClearPlacedMarkCommand ClearPlacedMark { get; }
		ISchematicClearPointsCommand ClearPoints { get; }
		/// <summary>
		/// Port addresses have four members: ClearPortAddress, JumpPortAddress, ShowPortAddress and
		/// UpdatePortAddress.
		/// </summary>
		ISchematicClearPortAddressCommand ClearPortAddress { get; }
		/// <summary>
		/// Compare, CompareOldAndNew and FileCompare are three distinct command types.
		/// </summary>
		ISchematicCompareCommand Compare { get; }
		ISchematicCompareOldAndNewCommand CompareOldAndNew { get; }
		ISchematicConnectionInfoManagementCommand ConnectionInfoManagement { get; }
		ISchematicConnectionPointCommand ConnectionPoint { get; }
		ISchematicConnectorPinCommand ConnectorPin { get; }
		ISchematicConnectorPinArrayCommand ConnectorPinArray { get; }
		/// <summary>
		/// Copy and Cut each have EditingGate and EditingSymbol variants, while Paste has a single
		/// member.
		/// </summary>
		ISchematicCopyCommand Copy { get; }
		ISchematicCopyEditingGateCommand CopyEditingGate { get; }
		ISchematicCopyEditingSymbolCommand CopyEditingSymbol { get; }
		ISchematicCrossProbeCommand CrossProbe { get; }
		ISchematicCSiBomCommand CSiBom { get; }
		ISchematicCutCommand Cut { get; }
		ISchematicCutEditingGateCommand CutEditingGate { get; }
		ISchematicCutEditingSymbolCommand CutEditingSymbol { get; }
		ISchematicDeleteAlternateFromEditingLibraryCommand DeleteAlternateFromEditingLibrary { get; }
		ISchematicDeleteGateFromEditingLibraryCommand DeleteGateFromEditingLibrary { get; }
		/// <summary>
		/// Many operations come as a single-object form and a selection form. Examples are
		/// DeleteObject and DeleteSelectedObjects, MoveObject and MoveSelectedObjects, RotateObject
		/// and RotateSelectedObjects, and MirrorObject and MirrorSelectedObjects.
		/// </summary>
		ISchematicDeleteObjectCommand DeleteObject { get; }
		ISchematicDeleteSelectedObjectsCommand DeleteSelectedObjects { get; }
		ISchematicDeviceBlockCommand DeviceBlock { get; }
		ISchematicDisplayColorSettingCommand DisplayColorSetting { get; }
		/// <summary>
		/// Raw input events have their own command members as well: DoubleClick, KeyDown, KeyUp,
		/// the Left, Middle and Right MouseDown and MouseUp pairs, MouseMove, MouseWheel and Touch.
		/// A holder of this interface therefore reaches input handling and editing operations
		/// through the same type.
		/// </summary>
		ISchematicDoubleClickCommand DoubleClick { get; }
		ISchematicDRCCommand DRC { get; }
		ISchematicEditableBomCommand EditableBom { get; }
		ISchematicEditDeviceBlockCommand EditDeviceBlock { get; }
		ISchematicEditPcbImageSnapPcbCommand EditPcbImageSnapPcb { get; }
		ISchematicEditSelectedObjectCommand EditSelectedObject { get; }
		ISchematicEquilateralTrianglePolygonCommand EquilateralTrianglePolygon { get; }
		/// <summary>
		/// SOLDAFEN is placed beside ExecuteSoldafenDrc rather than in strict alphabetical
		/// position. Declaration order does not affect binding.
		/// </summary>
		ISchematicSOLDAFENCommand SOLDAFEN { get; }
		ISchematicExecuteSoldafenDrcCommand ExecuteSoldafenDrc { get; }
		ISchematicExportChipOneBomCommand ExportChipOneBom { get; }
		ISchematicExportCoreStaffBomCommand ExportCoreStaffBom { get; }
		ISchematicExportDigikeyBomCommand ExportDigikeyBom { get; }
		/// <summary>
		/// ExportDXF has an ImportDXF counterpart. ExportFrame is separate from SetFrame.
		/// </summary>
		ISchematicExportDXFCommand ExportDXF { get; }
		ISchematicExportExcelBomCommand ExportExcelBom { get; }
		ISchematicExportFrameCommand ExportFrame { get; }
		ISchematicExportMouserBomCommand ExportMouserBom { get; }
		ISchematicExportPinAnotationFileCommand ExportPinAnotationFile { get; }
		ISchematicExportReferenceAnotationFileCommand ExportReferenceAnotationFile { get; }
		ISchematicExportRSBomCommand ExportRSBom { get; }
		ISchematicExtractSelectedInstanceObjectsToMasterObjectsCommand ExtractSelectedInstanceObjectsToMasterObjects { get; }
		ISchematicExtractSelectedLibrarysToFileCommand ExtractSelectedLibrarysToFile { get; }
		ISchematicFileCompareCommand FileCompare { get; }
		ISchematicFilterCommand Filter { get; }
		/// <summary>
		/// Fit, FitParts and FitPartsAll are three separate fit commands.
		/// </summary>
		ISchematicFitCommand Fit { get; }
		ISchematicFitPartsCommand FitParts { get; }
		ISchematicFitPartsAllCommand FitPartsAll { get; }
		/// <summary>
		/// Members naming CreatingObjects form their own family: FixCreatingObjects, the
		/// MirrorCreatingObjects and RotateCreatingObjects variants, the SetCreatingObjects setters
		/// and the two Sum members.
		/// </summary>
		ISchematicFixCreatingObjectsCommand FixCreatingObjects { get; }
		ISchematicFRCCommand FRC { get; }
		ISchematicFreeLineCommand FreeLine { get; }
		ISchematicHideConnectionLineCommand HideConnectionLine { get; }
		ISchematicImageCommand Image { get; }
		ISchematicImportDXFCommand ImportDXF { get; }
		ISchematicIsoscelesTrianglePolygonCommand IsoscelesTrianglePolygon { get; }
		ISchematicJumpPortAddressCommand JumpPortAddress { get; }
		ISchematicJunctionCommand Junction { get; }
		ISchematicKeyDownCommand KeyDown { get; }
		ISchematicKeyUpCommand KeyUp { get; }
		ISchematicLabelCommand Label { get; }
		ISchematicLeftMouseDownCommand LeftMouseDown { get; }
		ISchematicLeftMouseUpCommand LeftMouseUp { get; }
		ISchematicLibraryCommand Library { get; }
		ISchematicLibraryInspectorCommand LibraryInspector { get; }
		ISchematicLineCommand Line { get; }
		ISchematicLinkElefabCommand LinkElefab { get; }
		ISchematicLinkDrariZoComCommand LinkDrariZoCom { get; }
		ISchematicMiddleMouseDownCommand MiddleMouseDown { get; }
		ISchematicMiddleMouseUpCommand MiddleMouseUp { get; }
		/// <summary>
		/// Mirror members combine two flags, Vertical and AutoFitOff. That gives four forms each
		/// for CreatingObjects and SelectedObjects, for example
		/// MirrorSelectedObjectsVerticalAutoFitOff with both flags set, plus MirrorObject and
		/// MirrorVerticalObject for a single object, ten in all.
		/// </summary>
		ISchematicMirrorCreatingObjectsCommand MirrorCreatingObjects { get; }
		ISchematicMirrorCreatingObjectsAutoFitOffCommand MirrorCreatingObjectsAutoFitOff { get; }
		ISchematicMirrorCreatingObjectsVerticalCommand MirrorCreatingObjectsVertical { get; }
		ISchematicMirrorCreatingObjectsVerticalAutoFitOffCommand MirrorCreatingObjectsVerticalAutoFitOff { get; }
		ISchematicMirrorObjectCommand MirrorObject { get; }
		ISchematicMirrorSelectedObjectsCommand MirrorSelectedObjects { get; }
		ISchematicMirrorSelectedObjectsAutoFitOffCommand MirrorSelectedObjectsAutoFitOff { get; }
		ISchematicMirrorSelectedObjectsVerticalCommand MirrorSelectedObjectsVertical { get; }
		ISchematicMirrorSelectedObjectsVerticalAutoFitOffCommand MirrorSelectedObjectsVerticalAutoFitOff { get; }
		ISchematicMirrorVerticalObjectCommand MirrorVerticalObject { get; }
		/// <summary>
		/// MouseMove and MouseWheel are input events, unlike the four MoveMouse members below.
		/// </summary>
		ISchematicMouseMoveCommand MouseMove { get; }
		ISchematicMouseWheelCommand MouseWheel { get; }
		/// <summary>
		/// MoveMouseBottom, MoveMouseLeft, MoveMouseRight and MoveMouseTop give one member per
		/// direction.
		/// </summary>
		ISchematicMoveMouseBottomCommand MoveMouseBottom { get; }
		ISchematicMoveMouseLeftCommand MoveMouseLeft { get; }
		ISchematicMoveMouseRightCommand MoveMouseRight { get; }
		ISchematicMoveMouseTopCommand MoveMouseTop { get; }
		/// <summary>
		/// Moving is split over MoveObject, MoveObjectToGroup, MovePCBLibrary, MoveSelectedObjects
		/// and RelativeMove, each with its own type.
		/// </summary>
		ISchematicMoveObjectCommand MoveObject { get; }
		ISchematicMoveObjectToGroupCommand MoveObjectToGroup { get; }
		ISchematicMovePCBLibraryCommand MovePCBLibrary { get; }
		ISchematicMoveSelectedObjectsCommand MoveSelectedObjects { get; }
		/// <summary>
		/// NetInspector, LibraryInspector and RevisionInspector are the three inspector members.
		/// </summary>
		ISchematicNetInspectorCommand NetInspector { get; }
		ISchematicNoteCommand Note { get; }
		ISchematicOnlineBomCommand OnlineBom { get; }
		ISchematicOptimizeSignalWireCommand OptimizeSignalWire { get; }
		/// <summary>
		/// View changes are spread over Pan, PanWide, ZoomIn, ZoomOut, SetScreenOffset and the Fit
		/// members.
		/// </summary>
		ISchematicPanCommand Pan { get; }
		ISchematicPanWideCommand PanWide { get; }
		ISchematicParallelSignalWireCommand ParallelSignalWire { get; }
		ISchematicPasteCommand Paste { get; }
		ISchematicPCBImageCommand PCBImage { get; }
		ISchematicPinCommand Pin { get; }
		ISchematicPinListCommand PinList { get; }
		ISchematicPolygonCommand Polygon { get; }
		ISchematicPortPinCommand PortPin { get; }
		ISchematicPowerPinCommand PowerPin { get; }
		/// <summary>
		/// Output members include Print, BatchPrint and SaveBMP, separate from the Save and SaveAs
		/// members.
		/// </summary>
		ISchematicPrintCommand Print { get; }
		ISchematicProjectSettingCommand ProjectSetting { get; }
		ISchematicPushBackCommand PushBack { get; }
		ISchematicrCommand r { get; }
		ISchematicRadioButtonCommand RadioButton { get; }
		/// <summary>
		/// Drawing order is touched by ReCalcDrawingOrder, SetSelectedObjectsDrawingOrder and
		/// PushBack.
		/// </summary>
		ISchematicReCalcDrawingOrderCommand ReCalcDrawingOrder { get; }
		ISchematicRectangleCommand Rectangle { get; }
		/// <summary>
		/// Redo and Undo are separate types placed far apart by the alphabetical order.
		/// </summary>
		ISchematicRedoCommand Redo { get; }
		ISchematicRefreshCommand Refresh { get; }
		ISchematicRefreshPcbImageCommand RefreshPcbImage { get; }
		ISchematicRefreshSelectedPcbImageCommand RefreshSelectedPcbImage { get; }
		ISchematicRelativeMoveCommand RelativeMove { get; }
		/// <summary>
		/// ReloadDeviceBlock, ReloadLibrary and ReloadSelectedDeviceBlock follow the
		/// general-versus-selected split.
		/// </summary>
		ISchematicReloadDeviceBlockCommand ReloadDeviceBlock { get; }
		ISchematicReloadLibraryCommand ReloadLibrary { get; }
		ISchematicReloadSelectedDeviceBlockCommand ReloadSelectedDeviceBlock { get; }
		ISchematicRemoveAssignedFootPrintCommand RemoveAssignedFootPrint { get; }
		ISchematicRemoveLibraryCommand RemoveLibrary { get; }
		ISchematicRemoveLibraryHasAttributeCommand RemoveLibraryHasAttribute { get; }
		ISchematicRemoveLibraryHasGateCommand RemoveLibraryHasGate { get; }
		ISchematicRemoveLibraryHasPinCommand RemoveLibraryHasPin { get; }
		ISchematicRemoveLibraryHasSymbolGroupCommand RemoveLibraryHasSymbolGroup { get; }
		ISchematicRemoveNetNameCommand RemoveNetName { get; }
		ISchematicRemoveSymbolHasAttributeCommand RemoveSymbolHasAttribute { get; }
		/// <summary>
		/// Replace has eight members. The general Replace is followed by
		/// ReplaceCCMAlternativeLibrary, five ReplaceSelected forms (Librarys, Pins, Ports,
		/// PowerPin, Symbols) and ReplaceSymbolToGate.
		/// </summary>
		ISchematicReplaceCommand Replace { get; }
		ISchematicReplaceCCMAlternativeLibraryCommand ReplaceCCMAlternativeLibrary { get; }
		ISchematicReplaceSelectedLibrarysCommand ReplaceSelectedLibrarys { get; }
		ISchematicReplaceSelectedPinsCommand ReplaceSelectedPins { get; }
		ISchematicReplaceSelectedPortsCommand ReplaceSelectedPorts { get; }
		ISchematicReplaceSelectedPowerPinCommand ReplaceSelectedPowerPin { get; }
		ISchematicReplaceSelectedSymbolsCommand ReplaceSelectedSymbols { get; }
		ISchematicReplaceSymbolToGateCommand ReplaceSymbolToGate { get; }
		ISchematicResetNetNameCommand ResetNetName { get; }
		ISchematicResetNetNameWithLabelCommand ResetNetNameWithLabel { get; }
		/// <summary>
		/// Resize and ResizeSchematic are distinct command types.
		/// </summary>
		ISchematicResizeCommand Resize { get; }
		ISchematicResizeSchematicCommand ResizeSchematic { get; }
		ISchematicRetypeTextCommand RetypeText { get; }
		ISchematicRevisionInspectorCommand RevisionInspector { get; }
		ISchematicRightMouseDownCommand RightMouseDown { get; }
		ISchematicRightMouseUpCommand RightMouseUp { get; }
		/// <summary>
		/// Rotate members combine three flags, Clockwise, AutoFitOff and Individually. All eight
		/// combinations exist for CreatingObjects and again for SelectedObjects, so
		/// RotateSelectedObjectsClockwiseAutoFitOffIndividually has all three set, and a further
		/// flag would double each group to sixteen.
		/// </summary>
		ISchematicRotateCreatingObjectsCommand RotateCreatingObjects { get; }
		ISchematicRotateCreatingObjectsAutoFitOffCommand RotateCreatingObjectsAutoFitOff { get; }
		ISchematicRotateCreatingObjectsAutoFitOffIndividuallyCommand RotateCreatingObjectsAutoFitOffIndividually { get; }
		ISchematicRotateCreatingObjectsClockwiseCommand RotateCreatingObjectsClockwise { get; }
		ISchematicRotateCreatingObjectsClockwiseAutoFitOffCommand RotateCreatingObjectsClockwiseAutoFitOff { get; }
		ISchematicRotateCreatingObjectsClockwiseAutoFitOffIndividuallyCommand RotateCreatingObjectsClockwiseAutoFitOffIndividually { get; }
		ISchematicRotateCreatingObjectsClockwiseIndividuallyCommand RotateCreatingObjectsClockwiseIndividually { get; }
		ISchematicRotateCreatingObjectsIndividuallyCommand RotateCreatingObjectsIndividually { get; }
		/// <summary>
		/// RotateObject is the single-object form, outside the sixteen flag combinations.
		/// </summary>
		ISchematicRotateObjectCommand RotateObject { get; }
		ISchematicRotateSelectedObjectsCommand RotateSelectedObjects { get; }
		ISchematicRotateSelectedObjectsAutoFitOffCommand RotateSelectedObjectsAutoFitOff { get; }
		ISchematicRotateSelectedObjectsAutoFitOffIndividuallyCommand RotateSelectedObjectsAutoFitOffIndividually { get; }
		ISchematicRotateSelectedObjectsClockwiseCommand RotateSelectedObjectsClockwise { get; }
		ISchematicRotateSelectedObjectsClockwiseAutoFitOffCommand RotateSelectedObjectsClockwiseAutoFitOff { get; }
		ISchematicRotateSelectedObjectsClockwiseAutoFitOffIndividuallyCommand RotateSelectedObjectsClockwiseAutoFitOffIndividually { get; }
		ISchematicRotateSelectedObjectsClockwiseIndividuallyCommand RotateSelectedObjectsClockwiseIndividually { get; }
		ISchematicRotateSelectedObjectsIndividuallyCommand RotateSelectedObjectsIndividually { get; }
		ISchematicRuleCheckCommand RuleCheck { get; }
		ISchematicSaveCommand Save { get; }
		ISchematicSaveAsCommand SaveAs { get; }
		ISchematicSaveBMPCommand SaveBMP { get; }
		ISchematicSearchCommand Search { get; }
		/// <summary>
		/// Selection members include Select, SelectAllObjects, SelectAllSameNetObject, SelectCycle,
		/// SelectInverseCycle, SelectObject, the three SelectSame members and SelectSpreadObjects.
		/// </summary>
		ISchematicSelectCommand Select { get; }
		ISchematicSelectAllObjectsCommand SelectAllObjects { get; }
		ISchematicSelectAllSameNetObjectCommand SelectAllSameNetObject { get; }
		ISchematicSelectCycleCommand SelectCycle { get; }
		ISchematicSelectInverseCycleCommand SelectInverseCycle { get; }
		ISchematicSelectObjectCommand SelectObject { get; }
		ISchematicSelectSameAttributeCommand SelectSameAttribute { get; }
		ISchematicSelectSameLibraryCommand SelectSameLibrary { get; }
		ISchematicSelectSamePinCommand SelectSamePin { get; }
		ISchematicSelectSpreadObjectsCommand SelectSpreadObjects { get; }
		/// <summary>
		/// Four SetActive...ToLibrary members cover FootPrint, GateIndex, SymbolGroupInstanceID and
		/// SymbolIndex.
		/// </summary>
		ISchematicSetActiveFootPrintToLibraryCommand SetActiveFootPrintToLibrary { get; }
		ISchematicSetActiveGateIndexToLibraryCommand SetActiveGateIndexToLibrary { get; }
		ISchematicSetActiveSymbolGroupInstanceIDToLibraryCommand SetActiveSymbolGroupInstanceIDToLibrary { get; }
		ISchematicSetActiveSymbolIndexToLibraryCommand SetActiveSymbolIndexToLibrary { get; }
		/// <summary>
		/// Many properties have a plain setter, a SetCreatingObjects setter and a
		/// SetSelectedObjects setter. For example, SetAlign, SetCreatingObjectsAlign and
		/// SetSelectedObjectsAlign are three separate types, as are the matching Bold, Font and
		/// TextSize members.
		/// </summary>
		ISchematicSetAlignCommand SetAlign { get; }
		ISchematicSetAlternateAxisSymbolPathCommand SetAlternateAxisSymbolPath { get; }
		ISchematicSetAngleCommand SetAngle { get; }
		ISchematicSetAttributeCommand SetAttribute { get; }
		ISchematicSetAttributeValueToLibraryCommand SetAttributeValueToLibrary { get; }
		ISchematicSetAttributeVisibleToLibraryCommand SetAttributeVisibleToLibrary { get; }
		ISchematicSetAutoRouterModeCommand SetAutoRouterMode { get; }
		ISchematicSetBoldCommand SetBold { get; }
		ISchematicSetBusLipperDirectionCommand SetBusLipperDirection { get; }
		ISchematicSetBusLipperStepCommand SetBusLipperStep { get; }
		ISchematicSetBusRuleVisibleCommand SetBusRuleVisible { get; }
		ISchematicSetCircleTypeCommand SetCircleType { get; }
		/// <summary>
		/// SetCreatingLibraryGate and SetCreatingSymbolAlternate lie outside the SetCreatingObjects
		/// group. They have Switch counterparts in SwitchCreatingLibraryGate and
		/// SwitchSymbolAlternate.
		/// </summary>
		ISchematicSetCreatingLibraryGateCommand SetCreatingLibraryGate { get; }
		ISchematicSetCreatingObjectsAlignCommand SetCreatingObjectsAlign { get; }
		ISchematicSetCreatingObjectsAngleCommand SetCreatingObjectsAngle { get; }
		ISchematicSetCreatingObjectsBoldCommand SetCreatingObjectsBold { get; }
		ISchematicSetCreatingObjectsCircleTypeCommand SetCreatingObjectsCircleType { get; }
		ISchematicSetCreatingObjectsFilledColorCommand SetCreatingObjectsFilledColor { get; }
		ISchematicSetCreatingObjectsFilledTypeCommand SetCreatingObjectsFilledType { get; }
		ISchematicSetCreatingObjectsFontCommand SetCreatingObjectsFont { get; }
		ISchematicSetCreatingObjectsIsClockwiseCommand SetCreatingObjectsIsClockwise { get; }
		ISchematicSetCreatingObjectsItalicCommand SetCreatingObjectsItalic { get; }
		ISchematicSetCreatingObjectsLayerCommand SetCreatingObjectsLayer { get; }
		/// <summary>
		/// Line broken type is reached through three distinct members:
		/// SetCreatingObjectsLineBrokenType, SwapLineBrokenType and SwitchLineBrokenType.
		/// </summary>
		ISchematicSetCreatingObjectsLineBrokenTypeCommand SetCreatingObjectsLineBrokenType { get; }
		ISchematicSetCreatingObjectsLineColorCommand SetCreatingObjectsLineColor { get; }
		ISchematicSetCreatingObjectsLineThicknessCommand SetCreatingObjectsLineThickness { get; }
		ISchematicSetCreatingObjectsLineTypeCommand SetCreatingObjectsLineType { get; }
		ISchematicSetCreatingObjectsReferenceCommand SetCreatingObjectsReference { get; }
		ISchematicSetCreatingObjectsTextCommand SetCreatingObjectsText { get; }
		ISchematicSetCreatingObjectsTextColorCommand SetCreatingObjectsTextColor { get; }
		ISchematicSetCreatingObjectsTextSizeCommand SetCreatingObjectsTextSize { get; }
		ISchematicSetCreatingObjectsThicknessCommand SetCreatingObjectsThickness { get; }
		ISchematicSetCreatingObjectsUnderlineCommand SetCreatingObjectsUnderline { get; }
		ISchematicSetCreatingSymbolAlternateCommand SetCreatingSymbolAlternate { get; }
		/// <summary>
		/// ID setters are separate members: SetDeviceID, SetID, SetInstanceID, SetLibraryInstanceID
		/// and SetPinSwapID.
		/// </summary>
		ISchematicSetDeviceIDCommand SetDeviceID { get; }
		ISchematicSetDeviceSheetNameCommand SetDeviceSheetName { get; }
		ISchematicSetElectricTypeCommand SetElectricType { get; }
		ISchematicSetEndAngleCommand SetEndAngle { get; }
		ISchematicSetEndPointCommand SetEndPoint { get; }
		ISchematicSetExpansionCommand SetExpansion { get; }
		ISchematicSetFilledColorCommand SetFilledColor { get; }
		ISchematicSetFilledTypeCommand SetFilledType { get; }
		ISchematicSetFlexibleSignalWireMoveModeCommand SetFlexibleSignalWireMoveMode { get; }
		ISchematicSetFontCommand SetFont { get; }
		ISchematicSetFrameCommand SetFrame { get; }
		ISchematicSetGridCommand SetGrid { get; }
		ISchematicSetGroupNameCommand SetGroupName { get; }
		ISchematicSetHeightCommand SetHeight { get; }
		ISchematicSetIDCommand SetID { get; }
		ISchematicSetImagePathCommand SetImagePath { get; }
		ISchematicSetInstanceIDCommand SetInstanceID { get; }
		ISchematicSetIsApplyingNetColorCommand SetIsApplyingNetColor { get; }
		ISchematicSetIsCheckedCommand SetIsChecked { get; }
		ISchematicSetIsClockwiseCommand SetIsClockwise { get; }
		/// <summary>
		/// Six SetIs...ToLibrary flags (HiddenGateNumber, MecanismElement, NoMount, OutputBom,
		/// UnAnnotateReference, VariationComponent) are matched by six
		/// SetSelectedObjectsIs...ToLibrary members. SetIsNoneCheckConnection has no ToLibrary
		/// suffix in either group.
		/// </summary>
		ISchematicSetIsHiddenGateNumberToLibraryCommand SetIsHiddenGateNumberToLibrary { get; }
		ISchematicSetIsMecanismElementToLibraryCommand SetIsMecanismElementToLibrary { get; }
		ISchematicSetIsNoMountToLibraryCommand SetIsNoMountToLibrary { get; }
		ISchematicSetIsNoneCheckConnectionCommand SetIsNoneCheckConnection { get; }
		ISchematicSetIsOutputBomToLibraryCommand SetIsOutputBomToLibrary { get; }
		ISchematicSetIsUnAnnotateReferenceToLibraryCommand SetIsUnAnnotateReferenceToLibrary { get; }
		ISchematicSetIsVariationComponentToLibraryCommand SetIsVariationComponentToLibrary { get; }
		ISchematicSetItalicCommand SetItalic { get; }
		ISchematicSetLayerCommand SetLayer { get; }
		ISchematicSetLibraryHasAttributeCommand SetLibraryHasAttribute { get; }
		ISchematicSetLibraryInstanceIDCommand SetLibraryInstanceID { get; }
		/// <summary>
		/// Filtering is spread over Filter, SetLibraryPinFilter, SetPinAttributeFilter,
		/// SetObjectFilter, SetObjectFilterEnable and SwitchObjectFilterEnable.
		/// </summary>
		ISchematicSetLibraryPinFilterCommand SetLibraryPinFilter { get; }
		ISchematicSetLineColorCommand SetLineColor { get; }
		ISchematicSetLineTypeCommand SetLineType { get; }
		ISchematicSetLockSignalWireMoveModeCommand SetLockSignalWireMoveMode { get; }
		ISchematicSetMirrorAngleTypeCommand SetMirrorAngleType { get; }
		ISchematicSetNCPinCommand SetNCPin { get; }
		ISchematicSetNetNameCommand SetNetName { get; }
		ISchematicSetNetNameWithLabelCommand SetNetNameWithLabel { get; }
		ISchematicSetNetPriorityCommand SetNetPriority { get; }
		ISchematicSetObjectFilterCommand SetObjectFilter { get; }
		ISchematicSetObjectFilterEnableCommand SetObjectFilterEnable { get; }
		ISchematicSetObjectOriginCommand SetObjectOrigin { get; }
		/// <summary>
		/// Object snap has both SetObjectSnapEnable and SwitchObjectSnapEnable, as object filter
		/// has both a Set and a Switch member.
		/// </summary>
		ISchematicSetObjectSnapEnableCommand SetObjectSnapEnable { get; }
		/// <summary>
		/// SetOrigin, SetOriginMode and SetObjectOrigin are three separate origin members.
		/// </summary>
		ISchematicSetOriginCommand SetOrigin { get; }
		ISchematicSetOriginModeCommand SetOriginMode { get; }
		/// <summary>
		/// Parallel pitch has both SetParallelPitch and ChangeParallelPitch as distinct types.
		/// </summary>
		ISchematicSetParallelPitchCommand SetParallelPitch { get; }
		ISchematicSetParentLibraryCommand SetParentLibrary { get; }
		ISchematicSetPCBImageScaleCommand SetPCBImageScale { get; }
		ISchematicSetPCBImageTypeCommand SetPCBImageType { get; }
		ISchematicSetPinAttributeFilterCommand SetPinAttributeFilter { get; }
		ISchematicSetPinNameCommand SetPinName { get; }
		ISchematicSetPinNoCommand SetPinNo { get; }
		ISchematicSetPinPointConnectedCommand SetPinPointConnected { get; }
		ISchematicSetPinSwapIDCommand SetPinSwapID { get; }
		ISchematicSetPointCommand SetPoint { get; }
		/// <summary>
		/// The five port setters (Align, IOType, IsAutoFit, IsAutoFitAlign, Length) are repeated as
		/// SetSelectedObjectsPort members.
		/// </summary>
		ISchematicSetPortAlignCommand SetPortAlign { get; }
		ISchematicSetPortIOTypeCommand SetPortIOType { get; }
		ISchematicSetPortIsAutoFitCommand SetPortIsAutoFit { get; }
		ISchematicSetPortIsAutoFitAlignCommand SetPortIsAutoFitAlign { get; }
		ISchematicSetPortLengthCommand SetPortLength { get; }
		ISchematicSetRadiusCommand SetRadius { get; }
		ISchematicSetReferenceCommand SetReference { get; }
		ISchematicSetScaleCommand SetScale { get; }
		ISchematicSetScreenOffsetCommand SetScreenOffset { get; }
		/// <summary>
		/// The SetSelectedObjects block holds fifty-eight members, most of them mirroring a plain
		/// Set member. Some have no plain counterpart in this interface, such as PinNameVisible and
		/// PCBLibraryName.
		/// </summary>
		ISchematicSetSelectedObjectsAlignCommand SetSelectedObjectsAlign { get; }
		ISchematicSetSelectedObjectsAngleCommand SetSelectedObjectsAngle { get; }
		ISchematicSetSelectedObjectsAttributeCommand SetSelectedObjectsAttribute { get; }
		ISchematicSetSelectedObjectsAttributeToLibraryCommand SetSelectedObjectsAttributeToLibrary { get; }
		ISchematicSetSelectedObjectsAttributeVisibleToLibraryCommand SetSelectedObjectsAttributeVisibleToLibrary { get; }
		ISchematicSetSelectedObjectsBoldCommand SetSelectedObjectsBold { get; }
		ISchematicSetSelectedObjectsBusRuleVisibleCommand SetSelectedObjectsBusRuleVisible { get; }
		ISchematicSetSelectedObjectsCircleTypeCommand SetSelectedObjectsCircleType { get; }
		ISchematicSetSelectedObjectsDrawingOrderCommand SetSelectedObjectsDrawingOrder { get; }
		ISchematicSetSelectedObjectsElectricTypeCommand SetSelectedObjectsElectricType { get; }
		ISchematicSetSelectedObjectsEnableCommand SetSelectedObjectsEnable { get; }
		ISchematicSetSelectedObjectsEndAngleCommand SetSelectedObjectsEndAngle { get; }
		ISchematicSetSelectedObjectsEndPointCommand SetSelectedObjectsEndPoint { get; }
		ISchematicSetSelectedObjectsFilledColorCommand SetSelectedObjectsFilledColor { get; }
		ISchematicSetSelectedObjectsFilledTypeCommand SetSelectedObjectsFilledType { get; }
		ISchematicSetSelectedObjectsFontCommand SetSelectedObjectsFont { get; }
		ISchematicSetSelectedObjectsGroupNameCommand SetSelectedObjectsGroupName { get; }
		ISchematicSetSelectedObjectsHeightCommand SetSelectedObjectsHeight { get; }
		ISchematicSetSelectedObjectsImagePathCommand SetSelectedObjectsImagePath { get; }
		ISchematicSetSelectedObjectsIsCheckedCommand SetSelectedObjectsIsChecked { get; }
		ISchematicSetSelectedObjectsIsClockwiseCommand SetSelectedObjectsIsClockwise { get; }
		ISchematicSetSelectedObjectsIsHiddenGateNumberToLibraryCommand SetSelectedObjectsIsHiddenGateNumberToLibrary { get; }
		ISchematicSetSelectedObjectsIsMecanismElementToLibraryCommand SetSelectedObjectsIsMecanismElementToLibrary { get; }
		ISchematicSetSelectedObjectsIsNoMountToLibraryCommand SetSelectedObjectsIsNoMountToLibrary { get; }
		ISchematicSetSelectedObjectsIsNoneCheckConnectionCommand SetSelectedObjectsIsNoneCheckConnection { get; }
		ISchematicSetSelectedObjectsIsOutputBomToLibraryCommand SetSelectedObjectsIsOutputBomToLibrary { get; }
		ISchematicSetSelectedObjectsIsUnAnnotateReferenceToLibraryCommand SetSelectedObjectsIsUnAnnotateReferenceToLibrary { get; }
		ISchematicSetSelectedObjectsIsVariationComponentToLibraryCommand SetSelectedObjectsIsVariationComponentToLibrary { get; }
		ISchematicSetSelectedObjectsItalicCommand SetSelectedObjectsItalic { get; }
		ISchematicSetSelectedObjectsLayerCommand SetSelectedObjectsLayer { get; }
		ISchematicSetSelectedObjectsLineColorCommand SetSelectedObjectsLineColor { get; }
		ISchematicSetSelectedObjectsLineTypeCommand SetSelectedObjectsLineType { get; }
		ISchematicSetSelectedObjectsPCBImageTypeCommand SetSelectedObjectsPCBImageType { get; }
		ISchematicSetSelectedObjectsPCBLibraryNameCommand SetSelectedObjectsPCBLibraryName { get; }
		ISchematicSetSelectedObjectsPCBScaleCommand SetSelectedObjectsPCBScale { get; }
		ISchematicSetSelectedObjectsPinNameCommand SetSelectedObjectsPinName { get; }
		ISchematicSetSelectedObjectsPinNameVisibleCommand SetSelectedObjectsPinNameVisible { get; }
		ISchematicSetSelectedObjectsPinNoCommand SetSelectedObjectsPinNo { get; }
		ISchematicSetSelectedObjectsPinNoVisibleCommand SetSelectedObjectsPinNoVisible { get; }
		ISchematicSetSelectedObjectsPointCommand SetSelectedObjectsPoint { get; }
		ISchematicSetSelectedObjectsPortAlignCommand SetSelectedObjectsPortAlign { get; }
		ISchematicSetSelectedObjectsPortIOTypeCommand SetSelectedObjectsPortIOType { get; }
		ISchematicSetSelectedObjectsPortIsAutoFitCommand SetSelectedObjectsPortIsAutoFit { get; }
		ISchematicSetSelectedObjectsPortIsAutoFitAlignCommand SetSelectedObjectsPortIsAutoFitAlign { get; }
		ISchematicSetSelectedObjectsPortLengthCommand SetSelectedObjectsPortLength { get; }
		ISchematicSetSelectedObjectsRadiusCommand SetSelectedObjectsRadius { get; }
		ISchematicSetSelectedObjectsReferenceCommand SetSelectedObjectsReference { get; }
		ISchematicSetSelectedObjectsStartAngleCommand SetSelectedObjectsStartAngle { get; }
		ISchematicSetSelectedObjectsStartPointCommand SetSelectedObjectsStartPoint { get; }
		ISchematicSetSelectedObjectsTextCommand SetSelectedObjectsText { get; }
		ISchematicSetSelectedObjectsTextColorCommand SetSelectedObjectsTextColor { get; }
		ISchematicSetSelectedObjectsTextSizeCommand SetSelectedObjectsTextSize { get; }
		ISchematicSetSelectedObjectsThicknessCommand SetSelectedObjectsThickness { get; }
		ISchematicSetSelectedObjectsTitleCommand SetSelectedObjectsTitle { get; }
		ISchematicSetSelectedObjectsUnderlineCommand SetSelectedObjectsUnderline { get; }
		ISchematicSetSelectedObjectsUseBottomFootprintCommand SetSelectedObjectsUseBottomFootprint { get; }
		ISchematicSetSelectedObjectsVisibleCommand SetSelectedObjectsVisible { get; }
		ISchematicSetSelectedObjectsWidthCommand SetSelectedObjectsWidth { get; }
		/// <summary>
		/// Grid and snap are set through SetGrid, SetSnap, SetVisibleGrid and SetVisibleSnap.
		/// </summary>
		ISchematicSetSnapCommand SetSnap { get; }
		ISchematicSetStartAngleCommand SetStartAngle { get; }
		ISchematicSetStartPointCommand SetStartPoint { get; }
		ISchematicSetStrikeoutCommand SetStrikeout { get; }
		ISchematicSetSwapDuplicateReferenceCommand SetSwapDuplicateReference { get; }
		ISchematicSetSymbolHasAttributeCommand SetSymbolHasAttribute { get; }
		ISchematicSetSystemColorToAllObjectsCommand SetSystemColorToAllObjects { get; }
		ISchematicSetTextCommand SetText { get; }
		ISchematicSetTextColorCommand SetTextColor { get; }
		/// <summary>
		/// SetTextSilent is declared beside SetText as a separate type.
		/// </summary>
		ISchematicSetTextSilentCommand SetTextSilent { get; }
		ISchematicSetTextSizeCommand SetTextSize { get; }
		ISchematicSetThicknessCommand SetThickness { get; }
		/// <summary>
		/// Setting, SettingAlternate and the SettingBOM, SettingDRC, SettingSOLDAFEN, SettingFRC and
		/// SettingRuleCheck members are distinct from the check commands DRC, SOLDAFEN, FRC and
		/// RuleCheck. ExecuteSoldafenDrc is a separate type again.
		/// </summary>
		ISchematicSettingCommand Setting { get; }
		ISchematicSettingAlternateCommand SettingAlternate { get; }
		ISchematicSettingBOMCommand SettingBOM { get; }
		ISchematicSettingDRCCommand SettingDRC { get; }
		ISchematicSettingSOLDAFENCommand SettingSOLDAFEN { get; }
		ISchematicSettingFRCCommand SettingFRC { get; }
		ISchematicSettingRuleCheckCommand SettingRuleCheck { get; }
		ISchematicSetTitleCommand SetTitle { get; }
		ISchematicSetUnderlineCommand SetUnderline { get; }
		ISchematicSetUnitCommand SetUnit { get; }
		ISchematicSetUseBottomFootprintToLibraryCommand SetUseBottomFootprintToLibrary { get; }
		ISchematicSetVisibleCommand SetVisible { get; }
		ISchematicSetVisibleGridCommand SetVisibleGrid { get; }
		ISchematicSetVisibleSnapCommand SetVisibleSnap { get; }
		ISchematicSetWidthCommand SetWidth { get; }
		ISchematicShowCcm2CommentListCommand ShowCcm2CommentList { get; }
		ISchematicShowPortAddressCommand ShowPortAddress { get; }
		ISchematicSignalWireCommand SignalWire { get; }
		ISchematicSplitSelectedObjectsCommand SplitSelectedObjects { get; }
		/// <summary>
		/// SumCreatingObjectsAngle and SumCreatingObjectsTextSize are distinct from
		/// SetCreatingObjectsAngle and SetCreatingObjectsTextSize, so both kinds of member exist
		/// for angle and text size.
		/// </summary>
		ISchematicSumCreatingObjectsAngleCommand SumCreatingObjectsAngle { get; }
		ISchematicSumCreatingObjectsTextSizeCommand SumCreatingObjectsTextSize { get; }
		ISchematicSwapLineBrokenTypeCommand SwapLineBrokenType { get; }
		/// <summary>
		/// The Switch block holds seventeen members, each with its own type.
		/// </summary>
		ISchematicSwitchAlignCommand SwitchAlign { get; }
		ISchematicSwitchCreatingGroupSnapPointCommand SwitchCreatingGroupSnapPoint { get; }
		ISchematicSwitchCreatingLibraryGateCommand SwitchCreatingLibraryGate { get; }
		ISchematicSwitchCreatingLibrarySymbolGroupCommand SwitchCreatingLibrarySymbolGroup { get; }
		ISchematicSwitchCreatingObjectsIsClockwiseCommand SwitchCreatingObjectsIsClockwise { get; }
		ISchematicSwitchDoBoldDirectedNetCommand SwitchDoBoldDirectedNet { get; }
		ISchematicSwitchItalicCommand SwitchItalic { get; }
		ISchematicSwitchLineBrokenTypeCommand SwitchLineBrokenType { get; }
		ISchematicSwitchLineTypeCommand SwitchLineType { get; }
		ISchematicSwitchObjectFilterEnableCommand SwitchObjectFilterEnable { get; }
		ISchematicSwitchObjectSnapEnableCommand SwitchObjectSnapEnable { get; }
		ISchematicSwitchSymbolAlternateCommand SwitchSymbolAlternate { get; }
		/// <summary>
		/// Five SwitchVisible members cover BalloonOnDirectedComponent, Label, NoMountMark,
		/// PinPoint and VariationMark.
		/// </summary>
		ISchematicSwitchVisibleBalloonOnDirectedComponentCommand SwitchVisibleBalloonOnDirectedComponent { get; }
		ISchematicSwitchVisibleLabelCommand SwitchVisibleLabel { get; }
		ISchematicSwitchVisibleNoMountMarkCommand SwitchVisibleNoMountMark { get; }
		ISchematicSwitchVisiblePinPointCommand SwitchVisiblePinPoint { get; }
		ISchematicSwitchVisibleVariationMarkCommand SwitchVisibleVariationMark { get; }
		ISchematicSymbolCommand Symbol { get; }
		ISchematicSystemSettingCommand SystemSetting { get; }
		ISchematicTextCommand Text { get; }
		ISchematicTouchCommand Touch { get; }
		/// <summary>
		/// TransfarPCBDirection must be referenced with the spelling used here.
		/// </summary>
		ISchematicTransfarPCBDirectionCommand TransfarPCBDirection { get; }
		ISchematicTrianglePolygonCommand TrianglePolygon { get; }
		ISchematicUndoCommand Undo { get; }
		/// <summary>
		/// The Ccm2 members are Ccm2AlertsList, ShowCcm2CommentList, UpdateCcm2Alerts and
		/// UpdateCcm2Status. CCMLinkLibrary and ReplaceCCMAlternativeLibrary use different casing.
		/// </summary>
		ISchematicUpdateCcm2AlertsCommand UpdateCcm2Alerts { get; }
		ISchematicUpdateCcm2StatusCommand UpdateCcm2Status { get; }
		ISchematicUpdateDevicePortCommand UpdateDevicePort { get; }
		ISchematicUpdateDevicePortWithIDCommand UpdateDevicePortWithID { get; }
		ISchematicUpdatePortAddressCommand UpdatePortAddress { get; }
		ISchematicUpdateSelectedDevicePortCommand UpdateSelectedDevicePort { get; }
		ISchematicUploadCbm2BomCommand UploadCbm2Bom { get; }
		/// <summary>
		/// ZoomIn and ZoomOut close the list. They sit with Pan, PanWide and the Fit members among
		/// the view commands.
		/// </summary>
		ISchematicZoomInCommand ZoomIn { get; }
		ISchematicZoomOutCommand ZoomOut { get; }
	}
}
