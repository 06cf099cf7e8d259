namespace Renrano.Soap.CCM
{
    internal sealed partial class Ccm2StdAttributes
    {
        /// <summary>
        /// Addresses of the CCM REST and thumbnail servers, as the standard attribute list read
        /// last gave them; empty until then.
        /// </summary>
        internal static string Url_RestSrv = string.Empty;
        internal static string Url_NewthumbSrv = string.Empty;
        internal static string Url_NewthumbSrv2 = string.Empty;

        /// <summary>
        /// Writes the active group to its cache file when it was changed.
        /// </summary>
        internal void Save()
        {
            mCurCache?.Save();
        }
    }

    internal sealed partial class Ccm2StdAttributesCache
    {
        /// <summary>
        /// Empties the list in memory; the file stays until the next save.
        /// </summary>
        internal void Clear()
        {
            this.attributes = new Ccm2StdAttributeList();
            this.attributes.AdjustForCurrentModel();
        }
    }

    public partial class Ccm2SettingFile
    {
        // Names of the attribute groups of a CCM setting: the board, and the groups of pins,
        // footprint ids, gate ids and value-dependent values that are not part attributes.
        public const string BOARD = "BOARD";
        public const string PIN = "PIN";
        public const string FID = "FID";
        public const string GID = "GID";
        public const string VDV = "VDV";
    }

    /// <summary>
    /// Keys of the version entries of the standard attribute list.
    /// </summary>
    internal static class K
    {
        internal static class Version
        {
            internal const string EXT_VERSION_TYPE_FRONT_END = "ver_us";
            internal const string EXT_VERSION_TYPE_PART = "ver_sys";
            internal const string EXT_VERSION_TYPE_FOOTPRINT = "ver_ss";
        }
    }
}
