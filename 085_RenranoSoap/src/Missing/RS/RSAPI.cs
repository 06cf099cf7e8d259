// Plain stand-in for the RS Components web API client (RSAPI) of Renrano.Soap, which is not in the first commit:
// its service can't be had here and is not rebuilt. Only the member the program calls; it opens no site and
// answers no data.
namespace Renrano.Soap.RS
{
    public static class RSAPI
    {
        /// <summary>
        /// The supplier's web site, offered after a BOM export (059 OnlineBom.ExportRSBom). The stand-in knows no
        /// site of its service and opens nothing.
        /// </summary>
        public static void OpenSearchableWebSite()
        {
        }
    }
}
