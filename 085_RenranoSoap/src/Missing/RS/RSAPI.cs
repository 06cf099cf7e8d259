// Plain stand-in for the RS Components web API client (RSAPI) of Renrano.Soap, which is not in the first commit:
// its service can't be had here and is not rebuilt. Only the members the program calls; they open no site and
// answer no data.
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

        /// <summary>
        /// A keyword search of the supplier's product summaries (089's RS search dialog, up to count records). The
        /// service can't be reached here: no result (the dialog's own no-result path).
        /// </summary>
        public static GetProductSummariesResp GetProductSummary(string keyword, int count, bool use_cache, bool only_cache)
        {
            return null;
        }

        /// <summary>
        /// The product of the given stock number from the local cache only (089's RS detail dialog); locking tells the
        /// caller to ask the service. Nothing is cached here: no product, and locking.
        /// </summary>
        public static ProductResponseChunk At_CacheOnly(string id, out bool locking)
        {
            locking = true;
            return null;
        }

        /// <summary>The product of the given stock number from the service; it can't be reached here: no product.</summary>
        public static ProductResponseChunk GetProductInfo(string id, bool use_cache)
        {
            return null;
        }

        /// <summary>
        /// The product of the given stock number without its attributes (089's online BOM panels, RS and mixed); the
        /// service can't be reached here: a chunk with nothing loaded (IsSuccessfullyLoaded false), which the panels
        /// read as not loaded yet.
        /// </summary>
        public static ProductResponseChunkWithoutAttributes GetProductInfoWithoutAttributes(string id, bool only_cache)
        {
            return new ProductResponseChunkWithoutAttributes(id, null, null, null);
        }
    }
}
