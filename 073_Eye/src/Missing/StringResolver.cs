// Stand-in for the string table that an obfuscator put into the original build of this part:
// StringResolver.hc(n) gave back hidden text number n. The table is not among the first files, and
// it is not decoded or rebuilt here; each call gives an opaque key made of the number alone, so the
// calls compile and keys of different numbers stay distinct.
internal static class StringResolver
{
    internal static string hc(int id) => "hc" + id.ToString(System.Globalization.CultureInfo.InvariantCulture);
}
