// Stand-in for the encoded string table of Renrano.UI.Document (ap.yc); its data is not in the first commit. Decodes
// nothing: every id answers with a fixed mark made of the id ("#<id>"), so distinct ids stay distinct and the same id
// always gives the same text.
using System.Globalization;

internal static class ap
{
    internal static string yc(int id)
    {
        return "#" + id.ToString(CultureInfo.InvariantCulture);
    }
}
