// Stand-in for this part's encoded string table (v.jm) and its named file-name resources (StringResources.CommandNNN),
// which are not in the first commit. Decodes nothing: every id answers with a fixed mark made of the id ("#<id>"),
// and every named resource answers its own key, so distinct entries stay distinct and the same entry always gives
// the same text.
using System.Globalization;

namespace Renrano.Command
{
    internal static class v
    {
        internal static string jm(int id)
        {
            return "#" + id.ToString(CultureInfo.InvariantCulture);
        }
    }

    /// <summary>
    /// The default file names of the online BOM exports (OnlineBom).
    /// </summary>
    internal static class StringResources
    {
        internal const string Command002 = "Command002";
        internal const string Command004 = "Command004";
        internal const string Command006 = "Command006";
        internal const string Command008 = "Command008";
        internal const string Command011 = "Command011";
    }
}
