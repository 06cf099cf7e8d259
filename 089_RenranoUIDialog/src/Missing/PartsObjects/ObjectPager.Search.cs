using Renrano.Data.Interface;
using Renrano.Data.Web.Tools;
using Renrano.Utility.Extension;

namespace Renrano.UI.Dialog.PartsObjects
{
    /// <summary>
    /// The query step of the pager: DoSearch runs it before reading the first page from the search cache, Exists asks
    /// whether the cache already holds it.
    /// </summary>
    public partial class ObjectPager
    {
        /// <summary>
        /// Runs Search over SubTypes into the search cache (a cached table of the same query is reused), keeps the
        /// cache key and row count the pages read, and starts the pages again from the first.
        /// </summary>
        private void _do_search()
        {
            var res = this.io.Search(new IPartsIO_SearchArgs
            {
                ope = IPartsIO_SearchArgs.operations.use_query_to_cache,
                memory = Data.IO.SQLite.Memory,
                query = QueryParser.Parse(this.Search),
                subtypes = this.SubTypes,
                need_metas = this.need_metas,
            });
            this.CacheKey = res?.cache_key;
            this.TotalCount = this.CacheKey.IsEmpty() ? 0 : Data.IO.SQLite.Memory.SearchCacheCount(this.CacheKey);
            this.Offset = 0;
            this.Page = 0;
            this.search_end = false;
        }

        /// <summary>Whether the search cache already holds the query's results (a dry run: nothing is searched).</summary>
        private bool _exists()
        {
            var res = this.io.Search(new IPartsIO_SearchArgs
            {
                ope = IPartsIO_SearchArgs.operations.use_query_to_cache__dryrun,
                memory = Data.IO.SQLite.Memory,
                query = QueryParser.Parse(this.Search),
                subtypes = this.SubTypes,
            });
            return !(res?.cache_key).IsEmpty();
        }
    }
}
