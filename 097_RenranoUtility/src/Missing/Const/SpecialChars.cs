namespace Renrano.Utility.Const
{
    /// <summary>
    /// Characters with a meaning in the text files this program reads.
    /// </summary>
    public static class SpecialChars
    {
        /// <summary>
        /// The line-break characters.
        /// </summary>
        public const string ALL_NEWLINE = "\r\n";

        /// <summary>
        /// Separates key and value on an INI line.
        /// </summary>
        public const string INI_KEYVALUE_SEPERATOR = "=";
    }
}
