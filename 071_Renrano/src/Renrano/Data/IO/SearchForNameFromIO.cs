/*
 * Resolves a set of part names, or attribute keywords, to search hits across several part sources
 * and keeps the results per name for later lookup. A constructor fixes the mode and subtype,
 * SetSearchType resets the four per-source caches, DoSearch fills them, and At then reads them
 * back one name at a time, so DoSearch must run before At. In name mode the sources form a
 * cascade: the current project library cache, the CCM2 service, the master SQLite database and the
 * local SQLite database, each searching only the names the earlier stages did not resolve. At
 * checks the caches in that same order and returns the first one with hits.
 */
using System.Collections.Generic;
using System.Linq;
using Renrano.Utility.Extension;

namespace Renrano.Data.IO
{
    public class SearchForNameFromIO
    {
        /// <summary>
        /// Answer for one name from At: the source IO that produced the hits, the hits themselves,
        /// and how many there are.
        /// </summary>
        public class Result
        {
            private Renrano.Data.Interface.IPartsIO _io;
            private int _hitCount;
            private List<SQLite.SearchResult> _results;
            public Renrano.Data.Interface.IPartsIO IO
            {
                get
                {
                    return _io;
                }
                set
                {
                    _io = value;
                }
            }
            /// <summary>
            /// Equals Results.Count for the SQLite sources; for CCM2 it is copied from the find
            /// result's own HitCount instead.
            /// </summary>
            public int HitCount
            {
                get
                {
                    return _hitCount;
                }
                set
                {
                    _hitCount = value;
                }
            }
            public List<SQLite.SearchResult> Results
            {
                get
                {
                    return _results;
                }
                set
                {
                    _results = value;
                }
            }
            public Result() { }
        }
        /// <summary>
        /// Directory ID that limits the master database search to that directory and its children;
        /// a non-empty value also skips the local database stage in SearchNames.
        /// </summary>
        private string _masterDirPath;
        public string MasterDirPath
        {
            get
            {
                return _masterDirPath;
            }
            set
            {
                _masterDirPath = value;
            }
        }
        /// <summary>
        /// Directory ID for the local database search; a non-empty value skips both the CCM2 and
        /// master stages in SearchNames.
        /// </summary>
        private string _localDirPath;
        public string LocalDirPath
        {
            get
            {
                return _localDirPath;
            }
            set
            {
                _localDirPath = value;
            }
        }
        /// <summary>
        /// Enables the library cache stage, which runs only when Parts.UseProjectIO and
        /// Parts.UseCurrentProjectIO are also on.
        /// </summary>
        private bool _isUseLibraryCache;
        public bool IsUseLibraryCache
        {
            get
            {
                return _isUseLibraryCache;
            }
            set
            {
                _isUseLibraryCache = value;
            }
        }
        /// <summary>
        /// Passed into every CCM2 find option; the approved-latest and both-side flags below reach
        /// only parts (libraries) searches.
        /// </summary>
        private bool _isCcm2SearchLatest;
        public bool IsCcm2SearchLatest
        {
            get
            {
                return _isCcm2SearchLatest;
            }
            set
            {
                _isCcm2SearchLatest = value;
            }
        }
        private bool _isCcm2SearchApprovedLatest;
        public bool IsCcm2SearchApprovedLatest
        {
            get
            {
                return _isCcm2SearchApprovedLatest;
            }
            set
            {
                _isCcm2SearchApprovedLatest = value;
            }
        }
        private bool _isCcm2UseLatestWhenBothSide;
        public bool IsCcm2UseLatestWhenBothSide
        {
            get
            {
                return _isCcm2UseLatestWhenBothSide;
            }
            set
            {
                _isCcm2UseLatestWhenBothSide = value;
            }
        }
        /// <summary>
        /// Exactly one of _target_names and _target_keywords is set, by whichever constructor was
        /// used; DoSearch picks name mode when _target_keywords is null.
        /// </summary>
        private string[] _target_names = null;
        private string[] _target_keywords = null;
        private string _search_attribute;
        /// <summary>
        /// The requested subtype chooses the CCM2 find call, while _search_types is the expanded
        /// list sent to the SQLite queries.
        /// </summary>
        private Parts.Header.SubTypes _search_type;
        private Parts.Header.SubTypes[] _search_types = null;
        /// <summary>
        /// Per-source results keyed by shared name, filled by DoSearch and read by At;
        /// SetSearchType starts each one as an empty dictionary, so At can index them even when a
        /// stage never ran.
        /// </summary>
        private Dictionary<string, List<SQLite.SearchResult>> _library_cache_search_cache = null;
        private Dictionary<string, PartsCcm2IO.FindResult> _ccm_search_cache = null;
        private Dictionary<string, List<SQLite.SearchResult>> _local_search_cache = null;
        private Dictionary<string, List<SQLite.SearchResult>> _master_search_cache = null;
        public SearchForNameFromIO(IEnumerable<string> target_names, Parts.Header.SubTypes search_type)
        {
            // The HashSet drops duplicates so each name is searched once; for example, R1, R1, C2
            // becomes two names.
            _target_names = new HashSet<string>(target_names).ToArray();
            IsCcm2SearchApprovedLatest = true;
            IsCcm2SearchLatest = true;
            // The both-side default is the opposite of the CCM2 approved-latest default.
            IsCcm2UseLatestWhenBothSide = !PartsCcm2IO.SelectedApprovedLatestDefaultValue;
            SetSearchType(search_type);
        }
        public SearchForNameFromIO(string search_attribute, IEnumerable<string> target_keywords)
        {
            _search_attribute = search_attribute;
            _target_keywords = new HashSet<string>(target_keywords).ToArray();
            IsCcm2SearchApprovedLatest = true;
            IsCcm2SearchLatest = true;
            IsCcm2UseLatestWhenBothSide = !PartsCcm2IO.SelectedApprovedLatestDefaultValue;
            // Keyword mode always searches the libraries subtype, which is the only subtype
            // FindCcmByKeyword sends to CCM2.
            SetSearchType(Parts.Header.SubTypes.libraries);
        }
        public void DoSearch()
        {
            if (_target_keywords == null)
            {
                SearchNames();
                return;
            }
            SearchKeywords();
        }
        /// <summary>
        /// Each cache is consulted only when its source's Parts flag is on, matching the conditions
        /// under which SearchNames could have filled it. A null return means no source found the
        /// name.
        /// </summary>
        public Result At(string name)
        {
            if (Parts.UseProjectIO && Parts.UseCurrentProjectIO && IsUseLibraryCache)
            {
                var library_results = _library_cache_search_cache.At(name);
                if (library_results != null && library_results.Any())
                    return new Result() { IO = Parts.CurrentProjectIO, Results = library_results, HitCount = library_results.Count };
            }
            if (Parts.UseUcrOrCcmIO)
            {
                var ccm_result = _ccm_search_cache.At(name);
                // A find result with zero hits counts as a miss, so lookup falls through to the
                // master and local results.
                if (ccm_result != null && ccm_result.HitCount > 0)
                    return new Result()
                    {
                        IO = Parts.Ccm2IO,
                        Results = ccm_result.Result.Select<SQLite.SearchResult.Object, SQLite.SearchResult>(k => k).ToList(),
                        HitCount = ccm_result.HitCount
                    };
            }
            if (Parts.UseQdbMasterIO)
            {
                var master_results = _master_search_cache.At(name);
                if (master_results != null && master_results.Any())
                    return new Result() { IO = Parts.QdbMasterIO, Results = master_results, HitCount = master_results.Count };
            }
            // The local cache has no flag check, because SearchNames fills it whenever
            // MasterDirPath is empty.
            var local_results = _local_search_cache.At(name);
            if (local_results != null && local_results.Any())
                return new Result() { IO = Parts.QdbLocalIO, Results = local_results, HitCount = local_results.Count };
            return null;
        }
        private void SetSearchType(Parts.Header.SubTypes search_type)
        {
            _search_type = search_type;
            // Footprint searches also cover IPC footprints; any subtype other than footprints or
            // symbols is treated as libraries.
            if (search_type == Parts.Header.SubTypes.foot_prints)
                _search_types = new[] { Parts.Header.SubTypes.foot_prints, Parts.Header.SubTypes.ipc_foot_prints };
            else if (search_type == Parts.Header.SubTypes.symbols)
                _search_types = new[] { Parts.Header.SubTypes.symbols };
            else
                _search_types = new[] { Parts.Header.SubTypes.libraries };
            // Fresh empty caches discard results from any earlier search.
            _library_cache_search_cache = new Dictionary<string, List<SQLite.SearchResult>>();
            _ccm_search_cache = new Dictionary<string, PartsCcm2IO.FindResult>();
            _local_search_cache = new Dictionary<string, List<SQLite.SearchResult>>();
            _master_search_cache = new Dictionary<string, List<SQLite.SearchResult>>();
        }
        private void SearchNames()
        {
            if (_target_names == null)
                return;
            // Working copy that shrinks as each stage removes the names it resolved; for example,
            // with A, B and C, a library cache hit on A and a CCM2 hit on B leave only C for the
            // master database.
            string[] names = _target_names.ToArray();
            if (!names.Any())
                return;
            if (Parts.UseProjectIO)
            {
                if (Parts.UseCurrentProjectIO && IsUseLibraryCache)
                {
                    using (var read_sqlite = Parts.CurrentProjectIO.CreateReadonlySQLite())
                    {
                        var search_result = SearchInChunks(read_sqlite, names, null);
                        if (search_result?.results != null)
                        {
                            // Grouping by SharedName lets At fetch every hit for a requested name;
                            // a name with several matches keeps them all.
                            _library_cache_search_cache = search_result
                                .results
                                .GroupBy(k => k.SharedName)
                                .ToDictionary(k => k.Key, k => k.ToList());
                            // Only names whose group holds at least one hit are removed from the
                            // pending list.
                            names = names.Except(_library_cache_search_cache.Where(k => k.Value.Any()).Select(k => k.Key)).ToArray();
                        }
                    }
                }
            }
            if (names.Any() && Parts.UseUcrOrCcmIO && LocalDirPath.IsEmpty() && Parts.UseCcm2IO)
            {
                var result = FindCcm(names);
                // A null result leaves the empty cache from SetSearchType in place and every name
                // still pending.
                if (result != null)
                {
                    _ccm_search_cache = result;
                    names = names.Except(_ccm_search_cache
                        .Where(k => k.Value.HitCount > 0)
                        .Select(k => k.Key))
                        .ToArray();
                }
            }
            if (names.Any() && Parts.UseQdbMasterIO && LocalDirPath.IsEmpty())
            {
                using (var read_sqlite = Parts.QdbMasterIO.CreateReadonlySQLite())
                {
                    // When MasterDirPath is set, the master query is limited to that directory and
                    // its child directories.
                    var search_result = SearchInChunks(read_sqlite, names, MasterDirPath);
                    if (search_result?.results != null)
                    {
                        _master_search_cache = search_result
                            .results
                            .GroupBy(k => k.SharedName)
                            .ToDictionary(k => k.Key, k => k.ToList());
                        names = names.Except(_master_search_cache.Where(k => k.Value.Any()).Select(k => k.Key)).ToArray();
                    }
                }
            }
            // The local database is searched under LocalDirPath only when no master directory is
            // set, and no Parts flag gates it.
            if (names.Any() && MasterDirPath.IsEmpty())
            {
                using (var read_sqlite = Parts.QdbLocalIO.CreateReadonlySQLite())
                {
                    var search_result = SearchInChunks(read_sqlite, names, LocalDirPath);
                    if (search_result?.results != null)
                    {
                        _local_search_cache = search_result
                            .results
                            .GroupBy(k => k.SharedName)
                            .ToDictionary(k => k.Key, k => k.ToList());
                    }
                }
            }
            // Collects SharedIDs from local and library cache names that matched exactly one
            // entry, skipping ambiguous names, and passes them to the CCM2 IO's Touches. CCM2 and
            // master hits are not included.
            if (Parts.UseCcm2IO)
            {
                var hited = _local_search_cache
                    .Where(k => k.Value.Count == 1)
                    .SelectMany(k => k.Value)
                    .Select(k => k.SharedID);
                var librariesHited = _library_cache_search_cache
                    .Where(k => k.Value.Count == 1)
                    .SelectMany(k => k.Value)
                    .Select(k => k.SharedID);
                (Parts.Ccm2IO as PartsCcm2IO).Touches(hited.Concat(librariesHited));
            }
        }
        /// <summary>
        /// Keyword mode queries only CCM2, by attribute; when Parts.UseCcm2IO is off, nothing is
        /// searched and every cache stays empty.
        /// </summary>
        private void SearchKeywords()
        {
            if (_target_keywords == null)
                return;
            string[] keywords = _target_keywords.ToArray();
            if (!keywords.Any())
                return;
            if (Parts.UseCcm2IO)
            {
                var result = FindCcmByKeyword(_search_attribute, keywords);
                if (result != null)
                    _ccm_search_cache = result;
                // Same Touches step as at the end of SearchNames, over the local and library cache
                // entries.
                var hited = _local_search_cache
                    .Where(k => k.Value.Count == 1)
                    .SelectMany(k => k.Value)
                    .Select(k => k.SharedID);
                var librariesHited = _library_cache_search_cache
                    .Where(k => k.Value.Count == 1)
                    .SelectMany(k => k.Value)
                    .Select(k => k.SharedID);
                (Parts.Ccm2IO as PartsCcm2IO).Touches(hited.Concat(librariesHited));
            }
        }
        /// <summary>
        /// Builds one query from every subtype in _search_types, the directory and its children
        /// when directory_id is set, and each name as a file-name term.
        /// </summary>
        private Web.Tools.QueryParser CreateQuery(SQLite sqlite, IEnumerable<string> names, string directory_id)
        {
            Web.Tools.QueryParser query = new Web.Tools.QueryParser();
            foreach (var i in _search_types)
                query.AddSubtype(i);
            if (directory_id.IsEmpty() == false)
            {
                SQLite.DirectoryHelper helper = sqlite.CreateDirectoryHelper();
                helper.GetDirectoryPath(directory_id);
                // Child directories are listed from the same database that the query will run
                // against.
                var directoryIDs = helper.Childs(directory_id).ToArray();
                query.AddDirectoryID(directory_id, false);
                foreach(var j in directoryIDs)
                    query.AddDirectoryID(j, false);
            }
            foreach (var j in names)
                query.AddFileName(j, true);
            return query;
        }
        /// <summary>
        /// Splits the names with ChunkBy(500), runs one query per batch and merges the hit lists
        /// into the first result object that has results. Chunks whose search returns null, or null
        /// results, are skipped. The return value is null when no chunk produced results, and
        /// callers then leave that cache unchanged.
        /// </summary>
        private Renrano.Data.Interface.IPartsIO_SearchResult SearchInChunks(SQLite sqlite, IEnumerable<string> names, string directory_id)
        {
            var arraies = names.ChunkBy(500);
            Renrano.Data.Interface.IPartsIO_SearchResult merged = null;
            foreach (var i in arraies)
            {
                Web.Tools.QueryParser query = CreateQuery(sqlite, i, directory_id);
                Renrano.Data.Interface.IPartsIO_SearchArgs args = new Renrano.Data.Interface.IPartsIO_SearchArgs()
                {
                    ope = Renrano.Data.Interface.IPartsIO_SearchArgs.operations.use_query,
                    subtypes = _search_types,
                    query = query
                };
                var search_result = sqlite.Search(args);
                var search_results = search_result?.results;
                if (search_results == null)
                    continue;
                if (merged == null)
                {
                    merged = search_result;
                    continue;
                }
                // Later chunks' hits are appended after the earlier ones, so the merged order
                // follows the chunk order.
                merged.results = new List<SQLite.SearchResult>(merged.results.Concat(search_result.results));
            }
            return merged;
        }
        /// <summary>
        /// Chooses the CCM2 find call by _search_type: footprints and symbols pass only the latest
        /// flag, while every other subtype goes to FindParts with all three flags.
        /// </summary>
        private Dictionary<string, PartsCcm2IO.FindResult> FindCcm(IEnumerable<string> names)
        {
            PartsCcm2IO ope = (Parts.Ccm2IO as PartsCcm2IO);
            Dictionary<string, PartsCcm2IO.FindResult> result = null;
            if (_search_type == Parts.Header.SubTypes.foot_prints)
                result = ope.FindFootprints(names, new PartsCcm2IO.Ccm2FindOption(IsCcm2SearchLatest));
            else if (_search_type == Parts.Header.SubTypes.symbols)
                result = ope.FindSymbols(names, new PartsCcm2IO.Ccm2FindOption(IsCcm2SearchLatest));
            else
                result = ope.FindParts(names, new PartsCcm2IO.Ccm2FindOption(IsCcm2SearchLatest, IsCcm2SearchApprovedLatest, IsCcm2UseLatestWhenBothSide));
            return result;
        }
        /// <summary>
        /// Only libraries searches are sent to CCM2; any other subtype returns null, and
        /// SearchKeywords then keeps its empty cache.
        /// </summary>
        private Dictionary<string, PartsCcm2IO.FindResult> FindCcmByKeyword(string search_attribute, IEnumerable<string> keywords)
        {
            PartsCcm2IO ope = (Parts.Ccm2IO as PartsCcm2IO);
            Dictionary<string, PartsCcm2IO.FindResult> result = null;
            if (_search_type == Parts.Header.SubTypes.libraries)
                result = ope.FindParts(search_attribute, keywords, new PartsCcm2IO.Ccm2FindOption(IsCcm2SearchLatest, IsCcm2SearchApprovedLatest, IsCcm2UseLatestWhenBothSide));
            return result;
        }
    }
}
