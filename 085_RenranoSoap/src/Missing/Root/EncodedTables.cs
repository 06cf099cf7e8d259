// Stand-in for the encoded constant and string tables of Renrano.Soap (gi, gf, dld, StringTable and
// the string key lookup "...".dub()); their data is not in the first commit. Decodes nothing: every
// id answers with a fixed mark made of the id (the id itself for numbers, "#<id>" for texts), so
// distinct ids stay distinct and the same id always gives the same value.
using System.Globalization;

namespace Renrano.Soap
{
    internal static class gi
    {
        internal static int due(int id)
        {
            return id;
        }

        internal static float enl(int id)
        {
            return id;
        }
    }

    internal static class gf
    {
        internal static string dub(int id)
        {
            return "#" + id.ToString(CultureInfo.InvariantCulture);
        }
    }

    internal static class dld
    {
        internal static string itm(int id)
        {
            return "#" + id.ToString(CultureInfo.InvariantCulture);
        }
    }

    internal static class StringTable
    {
        internal static string Get(int id)
        {
            return "#" + id.ToString(CultureInfo.InvariantCulture);
        }
    }

    internal static class EncodedKey_
    {
        internal static string dub(this string key)
        {
            return key;
        }
    }
}
