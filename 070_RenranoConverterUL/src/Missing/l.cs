// Stand-in for this part's encoded string table (l.ku), which is not in the first commit.
// Decodes nothing: every id answers with a fixed mark made of the id ("#<id>"), so distinct ids
// stay distinct and the same id always gives the same text.
using System.Globalization;

namespace Prism.Source
{
    internal static class l
    {
        internal static string ku(int id)
        {
            return "#" + id.ToString(CultureInfo.InvariantCulture);
        }
    }
}
