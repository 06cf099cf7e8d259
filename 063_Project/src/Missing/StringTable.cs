// Stand-in for the encoded string table of Renrano.Command.Project (StringTable.cbx/GetString/LoadString); its data is
// not in the first commit. Decodes nothing: every id answers with a fixed mark made of the id ("#<id>"), so distinct
// ids stay distinct and the same id always gives the same text.
using System.Globalization;

internal static class StringTable
{
    internal static string cbx(int id)
    {
        return "#" + id.ToString(CultureInfo.InvariantCulture);
    }

    internal static string GetString(int id)
    {
        return cbx(id);
    }

    internal static string LoadString(int id)
    {
        return cbx(id);
    }
}
