namespace Renrano.Utility.Extension
{
    /// <summary>
    /// Text templates of the extension helpers.
    /// </summary>
    internal static class Dictionary
    {
        /// <summary>
        /// One "key: value" line; {0} is the key and {1} the value.
        /// </summary>
        public const string TemplateKeyAndValue = "{0}: {1}";
    }
}
