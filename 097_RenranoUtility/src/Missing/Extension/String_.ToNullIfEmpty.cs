namespace Renrano.Utility.Extension
{
    public static partial class String_
    {
        /// <summary>
        /// Null for a null or empty string, else the string itself.
        /// </summary>
        public static string ToNullIfEmpty(this string str) => string.IsNullOrEmpty(str) ? null : str;
    }
}
