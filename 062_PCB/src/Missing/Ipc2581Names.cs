// The name tables the IPC-2581 export (Ipc2581Exporter) reads; their class is in no file of the first commit.
// Layer kinds point at the board's own layer-type constants where one means the same; the other entries are keys
// that answer their own name (as the language table's keys do), formats keep their arguments apart.
using Renrano.Data.PCB;

internal static class StringMessage
{
    // result list columns (language keys)
    public const string Number = "Number";
    public const string Item = "Item";
    public const string Reason = "Reason";
    public const string Message = "Message";

    // layer kinds of the export layer settings
    public const string Silk = AbstractLayer.LT_SILK;
    public const string CUF = AbstractLayer.LT_ELECTRIC;
    public const string Cream = AbstractLayer.LT_PASTE;
    public const string Solder = AbstractLayer.LT_SOLDER;
    public const string Drill = AbstractLayer.LT_DRILL;
    public const string Assembly = AbstractLayer.AssemblyType;
    public const string Plane = "Plane";
    public const string PowerPlane = "PowerPlane";
    public const string UnPlane = "UnPlane";
    public const string UnPowerPlane = "UnPowerPlane";
    public const string AntiPadLandLayer = "AntiPadLandLayer";
    public const string ThermalLandLayer = "ThermalLandLayer";

    // part and pin kinds of the component list; the loose pad stacks' and vias' entries (one pin each, no body) are the
    // two names that the package and component lists pass over
    public const string Board = Drill_Pattern;
    public const string FiducialMarker = Via_Pattern;
    public const string Drill_Pattern = "Drill_Pattern";
    public const string Via_Pattern = "Via_Pattern";
    public const string SMD = "SMD";
    public const string THMount = "THMount";
    public const string Mount = "Mount";

    public const string Stations_Layer_Serial_Number = "Stations_Layer_Serial_Number{0}";
}

internal static class PartsOrientation
{
    // {0}: panel number, {1}: reference or net name
    public const string PanelAttacheReference = "PanelAttacheReference{0}:{1}";
    public const string PanelAttacheFootPrints = "PanelAttacheFootPrints{0}:{1}";
}

internal static class SilkType
{
    public const string TOP = AbstractLayer.NA_TOP;
    public const string BOTTOM = AbstractLayer.NA_BOTTOM;
}
