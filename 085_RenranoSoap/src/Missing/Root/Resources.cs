namespace Renrano.Soap
{
    /// <summary>
    /// Fixed names of this library beside Properties.Resources: the path of the CBM service under
    /// its host, the folders of the CPM cache, the piece between the family and the given name of
    /// a member in the lock messages, and the keys of the footprint cache file.
    /// </summary>
    internal static class Resources
    {
        internal const string ViaponT_API = "api/v1/";
        internal const string CpmOfflinePublicUserName = "CPM";
        internal const string CpmCacheRootDir = "Cache";

        internal static class Messages
        {
            internal const string QCError_0016 = " ";
        }

        internal static class Message
        {
            internal const string save_failed_s = "Footprints";
            internal const string read_cache_failed_s = "Footprints";
        }
    }
}
