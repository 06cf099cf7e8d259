// Stand-in for the encoded string tables of Renrano.UI.DesignConverter (bn.bef, LogConverter.GetString and
// ClonableClass.bef.get by number); their data is not in the first commit. Decodes nothing: every call answers with
// a fixed mark made of its argument ("#<id>"), so distinct ids stay distinct and the same id always gives the same text.
using System.Globalization;

internal static class bn
{
    internal static string bef(int id)
    {
        return "#" + id.ToString(CultureInfo.InvariantCulture);
    }
}

internal static class LogConverter
{
    internal static string GetString(int id)
    {
        return bn.bef(id);
    }
}

internal static class ClonableClass
{
    internal static class bef
    {
        internal static string get(int id)
        {
            return bn.bef(id);
        }
    }
}
