// Plain stand-in for the CoreStaff web API client (CoreStaffAPI) of Renrano.Soap, which is not in the first commit:
// its service can't be had here and is not rebuilt. Only the member the program calls; it opens no site and
// answers no data.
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
    }
}
