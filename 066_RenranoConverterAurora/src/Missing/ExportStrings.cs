// Stand-in for the encoded string table of Renrano.Converter.Aurora (ExportStrings.bc); its data is not in the first
// commit. Decodes nothing: every id answers with a fixed mark made of the id ("#<id>"), so distinct ids stay distinct
// and the same id always gives the same text.
using System.Globalization;

namespace Renrano.Converter.Aurora
{
    internal static class ExportStrings
    {
        internal static string bc(int id)
        {
            return "#" + id.ToString(CultureInfo.InvariantCulture);
        }
    }
}
