// Stand-in for the encoded string table of Renrano.Command.Schematic (StringTable.gby/Get/GetString/Value); its data
// is not in the first commit. Decodes nothing: every id answers with a fixed mark made of the id ("#<id>"), so
// distinct ids stay distinct and the same id always gives the same text (command names and their registrations
// in CommandFactory still meet).
//
// A command is registered in CommandFactory under one id of the table and looked up by SchematicCommands under another
// (GetCommand(StringTable.Get(13451)) as AddSymbolCommand2, registered as _RegisterCreator(37388, () => new
// AddSymbolCommand2())): in the table both ids hold the same name. SameName joins such ids, lookup id to registration
// id, by the class the lookup casts to and the class the registration creates, so both answer the same mark.
// Where SchematicCommands looks a command up by a name of another table (CommandStrings, ProgramString,
// CommandIdentifier, SchematicCommands' *CommandBase names) or by its plain name, the registration id holds that name: LookedUpAs gives
// it, joined the same way (names that two classes are looked up by are left out). A class looked up by several names
// (GetMode("AddSymbolAssignedFootprint") and "AddSymbolAssignedFootprint2") answers each: LookedUpBy joins each such name
// to the registration id, and the resolver asks the factory for the key that id answers (Key).
// A script SchematicCommands sends (Send(StringTable.Get(9769), …)) holds the name of the command that takes its
// parameters, one of those CommandFactory registers by their own text (DeleteObjects, SELECT_OBJECT, DNH, ct).
using System.Collections.Generic;
using System.Globalization;

/// <summary>
/// Turns every int id into a string by a fixed rule that reads no other state, so the same id
/// always yields the same text and all four entry points agree. Three static tables drive it:
/// SameName redirects one id to another, LookedUpAs gives a chosen id a written name, and
/// LookedUpBy lets Key turn a name into the text of an id. All three are filled by collection
/// initializers when the type is first used. A repeated key in any of them makes Add throw, the
/// type initializer then fails, and every member becomes unusable.
/// </summary>
internal static class StringTable
{
    /// <summary>
    /// Maps a lookup id to the id whose text it must share, and many ids may point at one target,
    /// as 3608 and 3754 both do at 39858. gby applies this map once and does not chain: a target
    /// that is itself a key here is not redirected again. A target missing from LookedUpAs answers
    /// with its own number, so 13451 and 37388 both give "#37388". A target that is in LookedUpAs
    /// gives that name, so 4754 goes to 39162 and gives "Replace".
    /// </summary>
    private static readonly Dictionary<int, int> SameName = new Dictionary<int, int>
    {
        { 166, 39740 }, { 187, 39680 }, { 229, 39696 }, { 251, 39782 }, { 3086, 39533 }, { 3146, 39490 }, { 3197, 39544 }, { 3215, 39591 },
        { 3245, 39511 }, { 3277, 39610 }, { 3309, 39605 }, { 3354, 39879 }, { 3380, 39913 }, { 3482, 39429 }, { 3492, 39463 }, { 3608, 39858 },
        { 3754, 39858 }, { 3793, 39834 }, { 3870, 39804 }, { 3881, 39782 }, { 3928, 39804 }, { 4059, 39772 }, { 4069, 39772 }, { 4138, 59217 },
        { 4213, 59309 }, { 4256, 59309 }, { 4309, 59278 }, { 4324, 59312 }, { 4381, 59193 }, { 4423, 59157 }, { 4523, 59232 }, { 4581, 59256 },
        { 4754, 39162 }, { 5533, 39036 }, { 7199, 59008 }, { 7477, 59000 }, { 7541, 59000 }, { 7604, 58969 }, { 7616, 58969 }, { 7700, 58932 },
        { 7719, 59358 }, { 7766, 58932 }, { 7827, 58900 }, { 7952, 59287 }, { 7973, 59287 }, { 8021, 59368 }, { 8061, 59367 }, { 8082, 59339 },
        { 8115, 59386 }, { 8177, 59358 }, { 8254, 38570 }, { 8281, 38538 }, { 8291, 38534 }, { 8326, 38628 }, { 8399, 38652 }, { 8532, 38520 },
        { 8551, 38498 }, { 8599, 38473 }, { 8698, 38564 }, { 8792, 38446 }, { 8807, 38878 }, { 8924, 38418 }, { 8929, 38459 }, { 9177, 38849 },
        { 9474, 38708 }, { 9793, 35054 }, { 9848, 35052 }, { 9860, 35021 }, { 9879, 35018 }, { 9935, 35032 }, { 10249, 38097 }, { 10356, 37664 },
        { 10389, 37636 }, { 10414, 37685 }, { 10440, 37640 }, { 10510, 38021 }, { 10618, 38024 }, { 10659, 38042 }, { 10682, 38127 }, { 10694, 38137 },
        { 13110, 37404 }, { 13352, 37430 }, { 13381, 37430 }, { 13451, 37388 }, { 13525, 37388 }, { 13592, 37886 }, { 13623, 37858 }, { 13723, 37420 },
        { 13730, 37834 }, { 13808, 37420 }, { 13873, 37725 }, { 13947, 37801 }, { 13960, 37763 }, { 14067, 37788 }, { 14099, 37658 }, { 14268, 37658 },
        { 14290, 37710 }, { 14323, 37753 }, { 14851, 40831 }, { 14894, 40811 }, { 14922, 40790 }, { 14959, 40782 }, { 14969, 40782 }, { 15030, 40865 },
        { 15116, 40756 }, { 15165, 40751 }, { 15196, 40764 }, { 15213, 40756 }, { 15262, 40725 }, { 15359, 40731 }, { 15474, 37017 }, { 15497, 37056 },
        { 15565, 40740 }, { 15577, 40751 }, { 15615, 37086 }, { 15736, 36939 }, { 15859, 37046 }, { 16067, 36972 }, { 23870, 61887 }, { 23888, 61839 }, { 24008, 61895 }, { 24044, 61940 }, { 24094, 61760 }, { 24209, 61786 }, { 24236, 61791 }, { 26652, 61263 }, { 26657, 61252 },
        { 26684, 61252 }, { 26711, 61271 }, { 26729, 61263 }, { 26811, 61274 }, { 26822, 61354 }, { 26853, 61356 }, { 29994, 60997 }, { 30067, 61095 },
        { 30230, 60988 }, { 30352, 61037 }, { 30373, 60938 }, { 30481, 61327 }, { 30512, 61369 }, { 30544, 61413 }, { 30614, 61433 }, { 30647, 61416 },
        { 30673, 61406 },
        // CommandFactory.CreateCommand's fallback for a name it does not know reads the cache, where only the "default
        // command" region's NoOpCommand2 (never enabled, so the script is refused) stands under a table id.
        { 61540, 61539 },
        { 16414, 63347 }, { 16534, 63314 }, { 16549, 63314 }, { 16649, 63269 }, { 16724, 63236 }, { 16783, 63257 }, { 16836, 63257 }, { 17065, 59619 },
        { 17120, 59588 }, { 19519, 63155 }, { 19765, 63073 }, { 19788, 63044 }, { 19866, 63071 }, { 20070, 63431 }, { 20133, 63450 }, { 20198, 63034 },
        { 20258, 63402 }, { 20288, 63371 }, { 20368, 63371 }, { 20429, 63459 }, { 25142, 57948 }, { 25374, 57879 }, { 25386, 57871 }, { 25435, 57965 },
        { 25503, 57980 }, { 25553, 57934 }, { 25701, 58309 }, { 25786, 58334 }, { 25849, 57917 }, { 25900, 58285 }, { 25971, 58243 }, { 26024, 58250 },
        { 26072, 58358 }, { 26097, 58351 }, { 26223, 58209 }, { 26259, 58181 }, { 26571, 58125 },
    };

    /// <summary>
    /// Names given to ids directly. They are read after the SameName redirect, so an entry answers
    /// both for its own id and for every id redirected to it; adding a name for one id therefore
    /// changes the text of all those ids together. Several ids may share a name, as 9769 and 9791
    /// both give DeleteObjects. Values are returned verbatim, spaces included, so 62292 gives
    /// "Split " with its trailing space. Values that start with "#" continue with letters and dots,
    /// so they never equal the numeric mark made for an unlisted id.
    /// </summary>
    private static readonly Dictionary<int, string> LookedUpAs = new Dictionary<int, string>
    {
        { 36871, "ChangeLibraryScale" }, { 36880, "ChangeParallelPitch" }, { 36897, "Ccm2AlertsList" },
        { 36918, "CCMLinkLibrary" }, { 37206, "Edit3PointArc" }, { 37211, "AssignFootPrint" },
        { 37213, "EditArrow" }, { 37262, "BatchEditCheckBoxes" }, { 37274, "BatchEditRadioButtons" },
        { 37291, "EditAttributeText" }, { 37305, "EditAutoSignalWire" }, { 37313, "EditBus" },
        { 37317, "Bom" }, { 37322, "CancelSelect" }, { 37325, "Cancel" },
        { 37337, "Capture" }, { 37360, "BatchPrint" }, { 37896, "AddNote" },
        { 37904, "AddNoteWithID" }, { 37935, "AddLineToGroupWithID" }, { 37946, "AddLineWithID" },
        { 37959, "AddPinPointToGroup" }, { 37968, "AddPinPointToGroupWithID" }, { 37990, "AddPCBImage" },
        { 37994, "AddPin" }, { 38003, "AddPinPoint" }, { 38059, "AddPinPointWithID" },
        { 38149, "AddJunctionToGroupWithID" }, { 38172, "AddJunctionWithID" }, { 38180, "AddJunctionCommand" },
        { 38184, "AddJunctionToGroup" }, { 38209, "AddLabelToGroupWithID" }, { 38239, "AddLabelWithID" },
        { 38254, "AddLabel" }, { 38257, "AddLabelToGroup" }, { 38277, "AddLibraryHasGate" },
        { 38295, "AddLibraryHasPin" }, { 38316, "AddLibraryHasAttribute" }, { 38358, "AddLine" },
        { 38366, "AddLineToGroup" }, { 38374, "AddLibraryHasPinAssign" }, { 38399, "AddLibraryHasSymbolGroup" },
        { 38604, "AddImage" }, { 38615, "AddImageWithID" }, { 38934, "RemoveLibraryst" },
        { 39022, "InitializeFootPrint" }, { 39069, "RemoveNetName" }, { 39106, "ReplaceCCMAlternativeLibrary" },
        { 39162, "Replace" }, { 39314, "Redo" }, { 39723, "#ProgramString.LinkElefabCommand.0" }, { 39940, "#CommandStrings.FileCompareCommand" },
        { 39944, "#CommandStrings.FilterCommand" }, { 39953, "#CommandStrings.FitCommand" }, { 39965, "#CommandStrings.FitPartsCommand" },
        { 39974, "#CommandStrings.ExtractSelectedLibrarysToFileCommand" }, { 40005, "#ProgramString.FRCCommand.0" }, { 40008, "#ProgramString.HideConnectionLineCommand.0" },
        { 40036, "#CommandStrings.FitPartsAllCommand" }, { 40040, "#CommandStrings.FixCreatingObjectsCommand" }, { 40076, "#ProgramString.JumpPortAddressCommand.0" },
        { 40092, "#ProgramString.JunctionCommand.0" }, { 40099, "#ProgramString.ImportDXFCommand.0" }, { 40129, "#ProgramString.LeftMouseUpCommand.0" },
        { 40157, "#ProgramString.LibInspCommand.0" }, { 40167, "#ProgramString.KeyDownCommand.0" }, { 40175, "#ProgramString.KeyUpCommand.0" },
        { 40179, "#ProgramString.LeftMouseDownCommand.0" }, { 40206, "#CommandStrings.ExportChipOneBomCommand" }, { 40217, "#CommandStrings.ExportCoreStaffBomCommand" },
        { 40248, "#CommandStrings.ExecuteSoldafenDrcCommand" }, { 40252, "#CommandStrings.SOLDAFENCommand" }, { 40261, "#CommandStrings.ExportDXFCommand" },
        { 40271, "#CommandStrings.ExportExcelBomCommand" }, { 40284, "#CommandStrings.ExportFrameCommand" }, { 40298, "#CommandStrings.ExportDigikeyBomCommand" },
        { 40329, "#CommandStrings.ExportReferenceAnotationFileCommand" }, { 40352, "#CommandStrings.ExportMouserBomCommand" }, { 40368, "#CommandStrings.ExportPinAnotationFileCommand" },
        { 40428, "#CommandStrings.ExportRSBomCommand" }, { 40432, "#CommandStrings.ExtractSelectedInstanceObjectsToMasterObjectsCommand" }, { 40460, "ECAD" },
        { 40480, "Cx" }, { 40492, "ECGx" }, { 40509, "ECSx" },
        { 40525, "OD" }, { 40528, "OSD" }, { 40558, "ECGD" },
        { 40590, "DC" }, { 40594, "DRC" }, { 40606, "EB" },
        { 40626, "DCS" }, { 40654, "#CommandStrings.EditSelectedObjectCommand" }, { 40667, "#CommandStrings.EquilateralTrianglePolygonCommand" },
        { 40674, "DvBl" }, { 40690, "#CommandStrings.EditPcbImageSnapPcbCommand" }, { 40840, "CPi" },
        { 40863, "CPia" }, { 40888, "CP" }, { 40900, "ECSc" },
        { 40918, "CrP" }, { 40923, "CB" }, { 40937, "Cp" },
        { 40948, "ECGc" }, { 57426, "BaseEditCommand" }, { 57482, "CreateCommand" },
        { 57564, "ArcEditCommand" }, { 58147, "#CommandIdentifier.SelectSamePin" }, { 58161, "#CommandIdentifier.SelectSpreadObjects" },
        { 58395, "#CommandIdentifier.RotateSelectedObjectsIndividually" }, { 58422, "#CommandIdentifier.RotateSelectedObjectsClockwiseIndividually" }, { 58437, "#CommandIdentifier.RuleCheck" },
        { 58447, "#CommandIdentifier.Save" }, { 58451, "#CommandIdentifier.SaveBMP" }, { 58459, "#CommandIdentifier.Search" },
        { 58513, "#CommandIdentifier.SelectCycle" }, { 58528, "#CommandIdentifier.SelectCommand" }, { 58537, "#CommandIdentifier.SelectAllObjects" },
        { 58552, "#CommandIdentifier.SelectAllSameNetObject" }, { 58565, "#CommandIdentifier.SelectSameAttribute" }, { 58577, "#CommandIdentifier.SelectSameLibrary" },
        { 58597, "#CommandIdentifier.SelectInverseCycle" }, { 58626, "#CommandIdentifier.RotateObject" }, { 58641, "#CommandIdentifier.RotateSelectedObjectsCommand" },
        { 58656, "#CommandIdentifier.RotateCreatingObjectsIndividually" }, { 58703, "#CommandIdentifier.RotateSelectedObjectsAutoFitOffIndividually" }, { 58735, "#CommandIdentifier.RotateSelectedObjectsAutoFitOff" },
        { 58768, "#CommandIdentifier.RotateSelectedObjectsClockwiseAutoFitOff" }, { 58803, "#CommandIdentifier.RotateSelectedObjectsClockwiseCommand" }, { 58875, "#CommandIdentifier.RotateSelectedObjectsClockwiseAutoFitOffIndividually" },
        { 59135, "#CommandIdentifier.RotateCreatingObjectsClockwiseIndividually" }, { 59169, "ReplaceSelectedLibrary" }, { 59923, "SetSelectedObjectEndAngle" },
        { 59960, "SetSelectedObjectEnable" }, { 60188, "SetSelectedObjectAttributeToLibrary" }, { 60192, "SetSelectedObjectAngle" },
        { 60216, "SetSelectedObjectAttribute" }, { 60283, "SetSelectedObjectAttributeVisibleToLibrary" }, { 60292, "SetSelectedObjectBusRuleVisible" },
        { 60335, "SetSelectedObjectBold" }, { 60379, "SetSelectedObjectElectricType" }, { 60391, "SetSelectedObjectCircleType" },
        { 60410, "SetSelectedObjectDrawingOrder" }, { 60554, "SetPortLength" }, { 60568, "SetRadius" },
        { 60589, "SetPortIsAutoFit" }, { 60604, "SetPortIsAutoFitAlign" }, { 60616, "SetSelectedObjectAlign" },
        { 60642, "SetReference" }, { 60657, "SetScale" }, { 60664, "SetScreenOffset" },
        { 61214, "MoveEditCommand" }, { 61216, "ResizeCommand" }, { 61252, "FrameCommand" },
        { 61441, "ProductivityCheck" }, { 61486, "SelectEdit" }, { 61973, "SchematicSwitchCreatingObjectsIsClockwiseCommand" },
        { 61994, "SchematicSwitchCreatingLibrarySymbolGroupCommand" }, { 62028, "SchematicSwitchItalicCommand" }, { 62035, "SchematicSwitchLineBrokenTypeCommand" },
        { 62068, "SchematicSwitchDoBoldDirectedNetCommand" }, { 62126, "SchematicSwitchLineTypeCommand" }, { 62143, "SchematicSwitchObjectFilterEnableCommand" },
        { 62223, "SchematicVisibleSnapCommand" }, { 62236, "SchematicWidthCommand" }, { 62261, "SchematicVisibleCommand" },
        { 62270, "SchematicVisibleGridCommand" }, { 62275, "SchematicSignalWireCommand" }, { 62292, "Split " },
        { 62311, "SchematicShowCcm2CommentListCommand" }, { 62323, "SchematicShowPortAddressCommand" }, { 62364, "SchematicSwapLineBrokenTypeCommand" },
        { 62371, "SchematicSumCreatingObjectsAngleCommand" }, { 62395, "SchematicSumCreatingObjectsTextSizeCommand" }, { 62416, "SchematicSwitchCreatingLibraryGateCommand" },
        { 62441, "SchematicSwitchAlignCommand" }, { 62461, "SchematicSwitchCreatingGroupSnapPointCommand" }, { 62676, "SchematicUseBottomFootprintToLibraryCommand" },
        { 62517, "#SchematicCommands.SetSymbolHasAttributeCommandBase" }, { 62751, "#SchematicCommands.SetSelectedObjectsTitleCommandBase" }, { 62758, "#SchematicCommands.SetSelectedObjectsTextSizeCommandBase" },
        { 62779, "#SchematicCommands.SetSelectedObjectsThicknessCommandBase" }, { 62795, "#SchematicCommands.SetSelectedObjectsUseBottomFootprintCommandBase" }, { 62839, "#SchematicCommands.SetSelectedObjectsUnderlineCommandBase" },
        { 62856, "#SchematicCommands.SetSelectedObjectsWidthCommandBase" }, { 62902, "#SchematicCommands.SetSelectedObjectsVisibleCommandBase" }, { 62924, "#SchematicCommands.SetStrikeoutCommandBase" },
        { 62931, "#SchematicCommands.SetSwapDuplicateReferenceCommandBase" }, { 62944, "#SchematicCommands.SetSnapCommandBase" }, { 62952, "#SchematicCommands.SetStartAngleCommandBase" },
        { 62974, "#SchematicCommands.SetStartPointCommandBase" }, { 63126, "#SchematicCommands.SetSelectedObjectsStartPointCommandBase" }, { 63170, "#SchematicCommands.SetSelectedObjectsTextColorCommandBase" },
        { 63221, "#SchematicCommands.SetSelectedObjectsTextCommandBase" },
        { 9741, "DNH" }, { 9745, "ct" }, { 9769, "DeleteObjects" },
        { 9791, "DeleteObjects" }, { 10203, "SELECT_OBJECT" }, { 37136, "AlignSelectedObjectsY" },
        { 37154, "AlignSelectedObjectsTop" }, { 37178, "AlignSelectedObjectsX" }, { 37194, "Arc" },
        { 37230, "AnnotatePinNumber" }, { 37440, "AddTextWithID" }, { 37462, "AddUnplacedGate" },
        { 37476, "AddTextToGroup" }, { 37493, "AddTextToGroupWithID" }, { 37532, "AlignSelectedObjectsLeft" },
        { 37542, "AlignSelectedObjectsBottom" }, { 37563, "AlignSelectedObjectsCenter" }, { 37576, "AlignSelectedObjectsRight" },
        { 37623, "AlignSelectedObjectsMiddle" }, { 38658, "AddArrowWithId" }, { 38715, "AddArrow" },
        { 38737, "AddSymbolAttributeTextToGroupWithId" }, { 38766, "AddSymbolAttributeText" }, { 38777, "AddSymbolAttributeTextToGroup" },
        { 38796, "AddBus" }, { 38805, "AddBusWithId" }, { 38808, "AddCheckBox" },
        { 38839, "AddSymbolAttributeTextWithId" }, { 38892, "AddCircle" }, { 38902, "AddCircleToGroup" },
        { 39170, "ParallelWire" }, { 39199, "Paste" }, { 39213, "OptimizeWire" },
        { 39226, "PanWide" }, { 39230, "Pan" }, { 39269, "InputPCB" },
        { 39272, "InputPinList" }, { 39276, "IOPin" }, { 39280, "Graphic" },
        { 39334, "PushBack" }, { 39359, "RefreshDeviceOrder" }, { 39561, "Move" },
        { 39570, "GroupMove" }, { 39625, "NetInspector" }, { 39643, "DisplayOnlineBOM" },
        { 39660, "MoveToPCB" }, { 39677, "MoveSelected" }, { 60427, "SetPinNameCommandMode" },
        { 60444, "SetPinNoCommandMode" }, { 60461, "SetPCBImageTypeCommandMode" }, { 60477, "SetPinAttributeFilterCommandMode" },
        { 60481, "SetPointCommandMode" }, { 60488, "SetPortAlignCommandMode" }, { 60511, "SetPortIOTypeCommandMode" },
        { 60519, "SetPinPointConnectedCommandMode" }, { 60530, "SetPinSwapIDCommandMode" }, { 60812, "SetObjectSnapEnableCommandMode" },
        { 60824, "SetOriginCommandMode" }, { 60860, "SetObjectOriginCommandMode" }, { 60867, "SetParentLibraryCommandMode" },
        { 60882, "SetPCBImageScaleCommandMode" }, { 60898, "SetOriginModeCommandMode" }, { 60912, "SetParallelPitchCommandMode" },
        { 62467, "SetSystemColorToAllObjects" }, { 62529, "SetTextSize" }, { 62549, "SetThickness" },
        { 62552, "Setting" }, { 62564, "SetText" }, { 62572, "SetTextColor" },
        { 62579, "SetTextSilent" }, { 62596, "SettingDRC" }, { 62601, "SettingSOLDAFEN" },
        { 62610, "SettingFRC" }, { 62624, "SettingAlternate" }, { 62643, "SettingBOM" },
        { 62668, "SetUnit" }, { 62695, "SettingRuleCheck" }, { 62710, "SetTitle" },
        { 62713, "SetUnderline" },
        { 40622, "DvB" }, { 60684, "SetMirrorAngleTypeCommand" }, { 60697, "SetNCPinCommand" },
        { 60710, "SetLineTypeCommand" }, { 60714, "SetLockSignalWireMoveModeCommand" }, { 60737, "SetNetPriorityCommand" },
        { 60758, "SetObjectFilterCommand" }, { 60768, "SetNetNameCommand" }, { 60789, "SetNetNameWithLabelCommand" },
        { 60838, "SetObjectFilterEnableCommand" }, { 61062, "SetItalicCommand" }, { 61064, "SetLayerCommand" },
        { 61075, "SetLibraryHasAttributeCommand" }, { 61127, "SetLibraryPinFilterCommand" }, { 61139, "SetLineColorCommand" },
        { 61160, "SetLibraryInstanceIDCommand" },
    };

    /// <summary>
    /// Names that Key turns into the text of an id; several names may share one id, as
    /// AddSymbolAssignedFootprint and AddSymbolAssignedFootprint2 both map to 38675. Matching uses
    /// the dictionary's default comparer, which is exact and case-sensitive. A name matches only in
    /// the form written here, so the upper-case keys serve callers that send upper-cased text, and
    /// a signature key must match character for character, spaces and commas included.
    /// Key("RESIZECOMMAND") gives "ResizeCommand" through 61216, while Key("AnnotateReference")
    /// gives "#37240".
    /// </summary>
    private static readonly Dictionary<string, int> LookedUpBy = new Dictionary<string, int>
    {
        { "AddSymbolAssignedFootprint", 38675 }, { "AddSymbolAssignedFootprint2", 38675 }, { "AnnotateReference", 37240 },
        { "AnnotateReference(bool,IDataLibrary,CommandGenerateMode)", 37240 },
        { "AnnotateReference(Boolean,String,Int32,Int32,AnnotateReferenceDirection,String,Int64,Int64,CommandGenerateMode)", 37240 },
        { "RemoveLibraryAttribute", 39036 }, { "RemoveLibraryAttributeAll", 39036 }, { "RemoveLibraryHasAttribute", 39036 },
        { "RemoveLibraryGate", 38998 }, { "RemoveLibraryHasGate", 38998 }, { "RemoveLibraryPin", 39085 },
        { "RemoveLibraryHasPin", 39085 }, { "RemoveLibrarySymbolGroup", 39097 }, { "RemoveLibraryHasSymbolGroup", 39097 },
        { "RemoveSymbolAttribute", 39139 }, { "RemoveSymbolHasAttribute", 39139 }, { "SetSymbolHasAttribute", 62517 },
        // The script SetLibraryHasAttribute.GetCommandString writes (the annotation sends it), as the analyzer upper-cases it.
        { "SETLIBRARYHASATTRIBUTE", 61075 },
        // The scripts AddNetJunctionCommand sends to split a wire it lands on mid-way (the end-point setter, as
        // CommandType.DeleteObject names it, then AddSignalWire.GetCommandString's tail).
        { "RESIZECOMMAND", 61216 }, { "ADDSIGNALWIRE", 37788 },
    };

    /// <summary>
    /// Holds the single rule behind Get, GetString, Value and Key: redirect through SameName, then
    /// use the written name from LookedUpAs, or else "#" followed by the decimal id. Every int is
    /// accepted, zero and negatives included, and the result is never null, because each table is
    /// read only through TryGetValue. Nothing in the class writes to the tables after
    /// initialization, so calls from several threads only read them.
    /// </summary>
    internal static string gby(int id)
    {
        // TryGetValue is used rather than the indexer, so a miss falls back instead of throwing
        // KeyNotFoundException, and an unlisted id stays its own key. Trace: gby(61540) finds
        // 61539 here, 61539 is not in LookedUpAs, and the answer is "#61539", the same text that
        // gby(61539) gives.
        var key = SameName.TryGetValue(id, out var same) ? same : id;
        // The number in the fallback is the redirected key, not the id passed in, and that is what
        // makes two ids meet. InvariantCulture keeps the digits and the minus sign independent of
        // the thread's current culture, so a registration and a lookup produce matching text on
        // any machine. Example: gby(9769) is not redirected and finds DeleteObjects, while
        // gby(14067) redirects to 37788, which has no name, and gives "#37788".
        return LookedUpAs.TryGetValue(key, out var name) ? name : "#" + key.ToString(CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// A name found in LookedUpBy becomes the text of its id; any other name comes back unchanged,
    /// so Key("Paste") stays "Paste". A mapped id goes through gby, so Key("ADDSIGNALWIRE") gives
    /// "#37788", the same text as gby(14067). Likewise Key("SETLIBRARYHASATTRIBUTE") gives
    /// "SetLibraryHasAttributeCommand", and Key("SetSymbolHasAttribute") gives the
    /// "#SchematicCommands" name stored for 62517. A null name makes TryGetValue throw
    /// ArgumentNullException.
    /// </summary>
    internal static string Key(string name) => LookedUpBy.TryGetValue(name, out var id) ? gby(id) : name;

    /// <summary>
    /// Gives the same result as gby for every id. Callers of Get, GetString and Value all see
    /// identical text for one id, which lets a lookup made through one entry point meet a
    /// registration made through another.
    /// </summary>
    internal static string Get(int id) => gby(id);

    /// <summary>
    /// Another alias of gby, with no formatting, caching or fallback of its own, so any change to
    /// gby changes its result too.
    /// </summary>
    internal static string GetString(int id) => gby(id);

    /// <summary>
    /// Also a plain alias of gby. Keeping every entry point on the one method means their results
    /// cannot drift apart.
    /// </summary>
    internal static string Value(int id) => gby(id);
}
