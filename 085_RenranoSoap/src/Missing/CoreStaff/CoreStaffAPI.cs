// Plain stand-in for the CoreStaff web API client (CoreStaffAPI) of Renrano.Soap, which is not in the first commit:
// its service can't be had here and is not rebuilt. Only the members the program calls; they open no site and
// answer no data.
namespace Renrano.Soap.CoreStaff
{
    public static class CoreStaffAPI
    {
        /// <summary>
        /// The supplier's web site, offered after a BOM export (059 OnlineBom.ExportCoreStaffBom). The stand-in knows
        /// no site of its service and opens nothing.
        /// </summary>
        public static void OpenSearchableWebSite()
        {
        }

        /// <summary>
        /// A keyword search of the supplier's parts (089's CoreStaff search dialog, one page of page_size records).
        /// The service can't be reached here: no result (the dialog's own no-result path).
        /// </summary>
        public static SearchAPI.ResultParts Search(string keyword, int page, int page_size)
        {
            return null;
        }

        /// <summary>
        /// The part of the given supplier id from the local cache only (089's CoreStaff detail dialog); is_outdated
        /// tells the caller to ask the service. Nothing is cached here: no part, and outdated.
        /// </summary>
        public static SearchAPI.CoreStaffPart At_CacheOnly(string id, out bool is_outdated)
        {
            is_outdated = true;
            return null;
        }

        /// <summary>The part of the given supplier id from the service; it can't be reached here: no part.</summary>
        public static SearchAPI.CoreStaffPart At(string id)
        {
            return null;
        }
    }
}
