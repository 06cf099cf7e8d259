// Stand-in for the encoded string table of Renrano.Type (its data is not in the first commit).
// Decodes nothing: every id answers with a fixed mark made of the id, so distinct ids stay
// distinct names and keys, and the same id always gives the same text.
using System.Globalization;

namespace Renrano.Type
{
    internal static class EmbeddedStringTable
    {
        internal static string Lookup(int id)
        {
            return "#" + id.ToString(CultureInfo.InvariantCulture);
        }
    }
}
