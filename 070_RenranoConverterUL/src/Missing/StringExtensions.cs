namespace Renrano.Converter.UL
{
    /// <summary>
    /// The reader's name lookups and pin conversion call ULConverter_Utility's string helpers as
    /// extensions of string.
    /// </summary>
    internal static class ULString_
    {
        public static bool StringCompare(this string str1, string str2, bool ignore_case = true) => ULConverter_Utility.StringCompare(str1, str2, ignore_case);

        public static string MakeNegativeLogicFormatString(this string pinname) => ULConverter_Utility.MakeNegativeLogicFormatString(pinname);
    }
}
