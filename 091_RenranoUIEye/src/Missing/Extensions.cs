using System.Text.RegularExpressions;

namespace Renrano.Eye.Utility.Extension
{
    /// <summary>
    /// Text helpers the Eye window's rows and settings call through Renrano.Eye.Utility.Extension.
    /// </summary>
    public static class EyeUiText_
    {
        /// <summary>
        /// obj.ToString(), or "" for null.
        /// </summary>
        public static string ToStringOrEmpty(this object obj)
        {
            return obj == null ? string.Empty : obj.ToString();
        }

        /// <summary>
        /// Whitespace-only text counts as empty.
        /// </summary>
        public static bool IsEmpty(this string str)
        {
            return str == null || string.IsNullOrEmpty(str.Trim());
        }

        /// <summary>
        /// Sort key whose string order is the natural order: each run of digits is padded with
        /// leading zeros to 20 places, so "a9" sorts before "a10".
        /// </summary>
        public static string ToCompareString(this string str)
        {
            if (string.IsNullOrEmpty(str)) return str;
            return Regex.Replace(str, "[0-9]+", m => m.Value.PadLeft(20, '0'));
        }
    }
}
