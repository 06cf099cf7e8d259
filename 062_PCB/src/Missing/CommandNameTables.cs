// The command name tables the PCB commands look detail commands up by (GetEditTypeSettings()[type].X(key)) and record
// in the command log: each name is its own text, the key under which CommandFactory registers a command (its ToString()).

/// <summary>The names of the detail command modes the export and setting commands look up.</summary>
internal static class PCBDetailCommandModeType
{
    public const string ExportCoreStaffBom = "ExportCoreStaffBom";
    public const string ExportDigikeyBom = "ExportDigikeyBom";
    public const string ExportDsn = "ExportDsn";
    public const string ExportDxf = "ExportDxf";
    public const string ExportGerber = "ExportGerber";
    public const string ExportIPC2581 = "ExportIPC2581";
    public const string ExportIdfFile = "ExportIdfFile";
    public const string ExportMouserBom = "ExportMouserBom";
    public const string ExportNCDrill = "ExportNCDrill";
    public const string ExportNetList = "ExportNetList";
    public const string ExportOdb = "ExportOdb";
    public const string ExportPartCoordinate = "ExportPartCoordinate";
    public const string ExportPlaceInfo = "ExportPlaceInfo";
    public const string ExportPollEx = "ExportPollEx";
}

/// <summary>The names of the detail commands the PCB command table looks up by id.</summary>
internal static class DPCommandID
{
    public const string CircleHeightLimitArea = "CircleHeightLimitArea";
    public const string CirclePolygon = "CirclePolygon";
    public const string CircleRestrictedArea = "CircleRestrictedArea";
    public const string ClearAllowedNetNames = "ClearAllowedNetNames";
    public const string ClearAssignedFootprint = "ClearAssignedFootprint";
    public const string ClearAttributes = "ClearAttributes";
    public const string ClearCopperConnectSettingOfPadStack = "ClearCopperConnectSettingOfPadStack";
    public const string ClearCreatingObjectsAngle = "ClearCreatingObjectsAngle";
    public const string ClearNetName = "ClearNetName";
    public const string ClearPathVertix = "ClearPathVertix";
    public const string ClearPolygonPoints = "ClearPolygonPoints";
    public const string Compare = "Compare";
    public const string CompareOldAndNew = "CompareOldAndNew";
    public const string ComponentSwap = "ComponentSwap";
    public const string ConnectionPoint = "ConnectionPoint";
    public const string Copper = "Copper";
}

/// <summary>The names of the PCB command table commands, by their names.</summary>
internal static class IPCBCommandNames
{
    public const string SetIsVisibleSilkCommand = "SetIsVisibleSilkCommand";
    public const string SetItalicCommand = "SetItalicCommand";
    public const string SetKeepAliveUnderUnconnectionCommand = "SetKeepAliveUnderUnconnectionCommand";
    public const string SetLayerCommand = "SetLayerCommand";
    public const string SetLayerTypeCommand = "SetLayerTypeCommand";
    public const string SetLengthDimensionTypeCommand = "SetLengthDimensionTypeCommand";
    public const string SetLibraryIDCommand = "SetLibraryIDCommand";
    public const string SetLibraryInstanceIDCommand = "SetLibraryInstanceIDCommand";
    public const string SetLineThicknessCommand = "SetLineThicknessCommand";
    public const string SetLineTypeCommand = "SetLineTypeCommand";
    public const string SetLowerToleranceCommand = "SetLowerToleranceCommand";
    public const string SetMinusTolreranceCommand = "SetMinusTolreranceCommand";
    public const string SetNetColorCommand = "SetNetColorCommand";
    public const string SetNetNameCommand = "SetNetNameCommand";
}

/// <summary>The names of the detail edit commands the area and dimension commands look up.</summary>
internal static class DetailEditMode
{
    public const string AddCutout = "AddCutout";
    public const string AddDesignRule = "AddDesignRule";
    public const string AddDimensionCornerC = "AddDimensionCornerC";
    public const string AddDimensionCornerR = "AddDimensionCornerR";
    public const string AddDimensionDistance = "AddDimensionDistance";
    public const string DrawPlaneFilling = "DrawPlaneFilling";
}

/// <summary>The names of the command keywords the commands answer from ToString and record.</summary>
internal static class CommandString
{
    public const string ANGLE = "ANGLE";
    public const string ExportPartsList = "ExportPartsList";
    public const string RotateCreatingObjectsClockwise = "RotateCreatingObjectsClockwise";
    public const string RotateCreatingObjectsIndividually = "RotateCreatingObjectsIndividually";
    public const string RotateCreatingObjectsInput = "RotateCreatingObjectsInput";
    public const string RotateCreatingObjectsInputIndividually = "RotateCreatingObjectsInputIndividually";
    public const string SetObjectFilter = "SetObjectFilter";
    public const string SetObjectSnapEnable = "SetObjectSnapEnable";
    public const string SetOctagonPadToPadStack = "SetOctagonPadToPadStack";
    public const string SetOrigin = "SetOrigin";
    public const string SetOriginAll = "SetOriginAll";
    public const string SetOriginToCenterOfSelectedObjects = "SetOriginToCenterOfSelectedObjects";
    public const string SetPadName = "SetPadName";
    public const string SetPadSwapID = "SetPadSwapID";
    public const string ShowRats = "ShowRats";
    public const string ShowRatsAll = "ShowRatsAll";
    public const string ShowRatsComponent = "ShowRatsComponent";
    public const string SilkCut = "SilkCut";
    public const string SplitBoard = "SplitBoard";
    public const string SplitCopper = "SplitCopper";
}

/// <summary>The names of the fixed detail commands.</summary>
internal static class DetailFixedCommandName
{
    public const string CREATE_COILPATTERN = "CREATE_COILPATTERN";
    public const string CREATE_FOOTPRINT = "CREATE_FOOTPRINT";
    public const string CREATE_NC_DRILL_CHART = "CREATE_NC_DRILL_CHART";
    public const string CREATE_TEST_LAND = "CREATE_TEST_LAND";
}

/// <summary>The names of the arc commands.</summary>
internal static class CommandName
{
    public const string CMD_ARC_PATH = "CMD_ARC_PATH";
    public const string CMD_ARC_ROUTE = "CMD_ARC_ROUTE";
    public const string CMD_ARC_S = "CMD_ARC_S";
}

/// <summary>The names of the setting commands.</summary>
internal static class CommandStringJP
{
    public const string SetSupplementalClearance = "SetSupplementalClearance";
    public const string SetTargetPointType = "SetTargetPointType";
    public const string SetTargetPointType2 = "SetTargetPointType2";
    public const string SetText = "SetText";
    public const string SetTextHeight = "SetTextHeight";
    public const string SetTextLineThickness = "SetTextLineThickness";
}
/// <summary>The pad direction keywords the object edit command finds in a command text.</summary>
internal static class PDCommand
{
    public const string PR = "PR";
    public const string SHTLR = "SHTLR";
    public const string SR = "SR";
    public const string SRL = "SRL";
    public const string SRTL = "SRTL";
}
