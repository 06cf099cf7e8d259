namespace Renrano.Eye
{
    /// <summary>
    /// Names the project search reads: the project archives it scans for and the component database
    /// inside each, and the keyword rules of Qprojs.Finds_keywords.
    /// </summary>
    public static class EyeConst
    {
        /// <summary>
        /// Search pattern of the project archives (the .qproj extension that QFile reads).
        /// </summary>
        public const string EYE_FILE_EXTENSION = "*.qproj";

        /// <summary>
        /// Archive entry of the component database, the compress.qdb that QFileBase names.
        /// </summary>
        public const string QPROJ_ENTRY_NAME_COMPRESS_QDB = "compress.qdb";

        /// <summary>
        /// A keyword that is a whole object ID (the 24 hex digits of the IDs the parts database gives
        /// its objects) is looked up by ID; the caller matches it ignoring case.
        /// </summary>
        public const string REGEX_MATCH_KEYWORDS = @"^[0-9a-f]{24}$";

        /// <summary>
        /// Separator of the search terms of any other keyword text.
        /// </summary>
        public const string REGEX_MATCH_SPLIT = " ";
    }
}
