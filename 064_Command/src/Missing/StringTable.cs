// Stand-in for the encoded string table of Renrano.Command.Schematic (StringTable.gby/Get/GetString/Value); its data
// is not in the first commit. Decodes nothing: every id answers with a fixed mark made of the id ("#<id>"), so
// distinct ids stay distinct and the same id always gives the same text (command names and their registrations
// in CommandFactory still meet).
using System.Globalization;

internal static class StringTable
{
    internal static string gby(int id)
    {
        return "#" + id.ToString(CultureInfo.InvariantCulture);
    }

    internal static string Get(int id) => gby(id);

    internal static string GetString(int id) => gby(id);

    internal static string Value(int id) => gby(id);
}
