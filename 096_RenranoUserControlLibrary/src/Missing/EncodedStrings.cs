// Stand-in for the encoded string tables of Renrano.UserControlLibrary (hd.bxh by number, OgW9.Sm by an
// encoded text); their data is not in the first commit. Decodes nothing: every call answers with a fixed mark
// made of its argument ("#<id>"), so distinct arguments stay distinct and the same one always gives the same text.
using System.Globalization;

internal static class hd
{
    internal static string bxh(int id)
    {
        return "#" + id.ToString(CultureInfo.InvariantCulture);
    }
}

internal static class OgW9
{
    internal static string Sm(string encoded)
    {
        return "#" + encoded;
    }
}
