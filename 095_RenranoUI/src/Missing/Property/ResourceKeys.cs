// Stand-in for the resource table and its two key tables that PCBModeProperty.RouteAndTextRows names (Renrano.Utility.ResourceManager,
// STR_CHAIN_NAMES, STR_RPN); their texts are not in the first commit. Decodes nothing and holds no text: each key
// answers a fixed mark made of its name ("#<table>.<key>"), so distinct keys stay distinct.
namespace Renrano.Utility
{
    internal static class ResourceManager
    {
        internal static string GetResource(string key)
        {
            return "#" + key;
        }
    }

    internal static class STR_CHAIN_NAMES
    {
        internal const string FILL_HATCH_PATTERN = "STR_CHAIN_NAMES." + nameof(FILL_HATCH_PATTERN);
        internal const string FOOTER = "STR_CHAIN_NAMES." + nameof(FOOTER);
        internal const string HEADER = "STR_CHAIN_NAMES." + nameof(HEADER);
        internal const string INNER_THICKNESS = "STR_CHAIN_NAMES." + nameof(INNER_THICKNESS);
        internal const string LINE_THICKNESS = "STR_CHAIN_NAMES." + nameof(LINE_THICKNESS);
        internal const string LOWER_TOLERANCE = "STR_CHAIN_NAMES." + nameof(LOWER_TOLERANCE);
        internal const string OUTER_THICKNESS = "STR_CHAIN_NAMES." + nameof(OUTER_THICKNESS);
        internal const string REFERENCE = "STR_CHAIN_NAMES." + nameof(REFERENCE);
        internal const string ROUTE_MULTIPLE_ON_SNAP = "STR_CHAIN_NAMES." + nameof(ROUTE_MULTIPLE_ON_SNAP);
        internal const string START_ROUTE_MULTIPLE_AT_PAD = "STR_CHAIN_NAMES." + nameof(START_ROUTE_MULTIPLE_AT_PAD);
        internal const string UPPER_TOLERANCE = "STR_CHAIN_NAMES." + nameof(UPPER_TOLERANCE);
    }

    internal static class STR_RPN
    {
        internal const string ALIGNMENT_TEXT_ANGLE = "STR_RPN." + nameof(ALIGNMENT_TEXT_ANGLE);
        internal const string DEFAULT = "STR_RPN." + nameof(DEFAULT);
        internal const string TOP = "STR_RPN." + nameof(TOP);
    }
}
