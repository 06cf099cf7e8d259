// Stand-in for the property-name table (AJson.*) that PlaceIpcFootPrintDialog compares its view model's change
// names with; the table is not in the first commit. Decodes nothing: each name answers a fixed mark made of the name
// ("#<name>"), as Resource and StringTable do, so no change name of this version matches one.
namespace Renrano.UI.Dialog
{
    internal static class AJson
    {
        internal const string D = "#D";
        internal const string D_SearchMode = "#D_SearchMode";
        internal const string D_SearchCommand = "#D_SearchCommand";
        internal const string D_SearchObjects = "#D_SearchObjects";
        internal const string D_Reference = "#D_Reference";
    }
}
