/*
 * Resolves a batch of named requests for libraries, symbols or footprints against the parts
 * databases and pairs each match with the request's reference. The constructor copies the requests
 * and builds directory helpers for the local and, if enabled, master databases. Import asks the
 * user for target directories and cache use through a dialog, runs one name search over all
 * request names, then resolves each request through a per-type cache. The cache is filled lazily
 * from that search. A name resolves only when the search reports exactly one hit; zero or several
 * hits produce a failure message, and several hits are listed by their full paths.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Data;
using Renrano.Data.Extension;
using Renrano.Data.IO;
using static Renrano.Data.IO.Parts;
using static Renrano.Data.IO.SQLite;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.UI.Dialog;
using Renrano.Utility.Extension;

namespace Renrano.UI.Dialog
{
    using Header = Renrano.Data.IO.Parts.Header;
    using SearchResult = Renrano.Data.IO.SQLite.SearchResult;
    internal sealed partial class BatchPartsImporter
    {
        /// <summary>
        /// Snapshot of the constructor argument, so the caller's sequence is enumerated only once.
        /// </summary>
        private PartsRequest[] _items;
        /// <summary>
        /// Set from the dialog in Import and passed to the search as its library-cache switch.
        /// </summary>
        private bool _is_use_projectcache;
        /// <summary>
        /// Stays empty unless the dialog selects the local database; an empty value is passed to
        /// the search as is.
        /// </summary>
        private string _local_directory_path_id;
        private string _master_directory_path_id;
        /// <summary>
        /// Used only to turn a DirectoryID into a display path when several hits are reported;
        /// _masterhelper is assigned only when UseQdbMasterIO was true at construction.
        /// </summary>
        private Renrano.Data.IO.SQLite.DirectoryHelper _localhelper;
        private Renrano.Data.IO.SQLite.DirectoryHelper _masterhelper;

        /// <summary>
        /// Per-name lookup caches for each request type, keyed by the request name. They are
        /// created once and never cleared here, so entries persist across every Import call on this
        /// instance.
        /// </summary>
        private Dictionary<string, PartsCacheEntry> _library_names;
        private Dictionary<string, SymbolsCacheEntry> _symbol_names;
        private Dictionary<string, FootprintCacheEntry> _footprint_names;

        private static readonly Header.SubTypes[] _linq_symbol_types = new Header.SubTypes[] { Header.SubTypes.libraries };
        private static readonly Header.SubTypes[] _linq_library_types = new Header.SubTypes[] { Header.SubTypes.symbols };
        private static readonly Header.SubTypes[] _linq_fp_types = new Header.SubTypes[] { Header.SubTypes.foot_prints, Header.SubTypes.FootPrintForCam350 };

        /// <summary>
        /// Assigned in _ready_load during Import; every _get_* lookup goes through it, so none may
        /// run before Import has reached that point.
        /// </summary>
        private SearchForNameFromIO _search;

        /// <summary>
        /// One input row: the name to search for, the reference it is assigned to, and which kind
        /// of object the name denotes.
        /// </summary>
        public class PartsRequest
        {
            public string Name { get; set; }
            public string Reference { get; set; }
            public Header.SubTypes Type { get; set; }
        }

        /// <summary>
        /// One output row linking a request's Reference to the object resolved for it.
        /// </summary>
        public class PartAssignment
        {
            public string Reference { get; set; }
            public ResolvedPart AssignParts { get; set; }
            public override string ToString()
            {
                return "Ref='" + Reference + "'";
            }
        }

        /// <summary>
        /// Only the member matching the request type is set (Library, Symbol or FootPrint); the
        /// other two stay null.
        /// </summary>
        public class ResolvedPart
        {
            public string Path { get; set; }
            public string Name { get; set; }
            public Symbol Symbol { get; set; }
            public Library Library { get; set; }
            public FootPrint FootPrint { get; set; }
            public override string ToString()
            {
                return "Path='" + Path + "' Name='" + Name + "'";
            }
        }

        /// <summary>
        /// Import adds exactly one message per handled request, with Target holding the request's
        /// Reference.
        /// </summary>
        public class ImportMessage
        {
            public enum ImportStatus
            {
                Success,
                Warning,
                Failure
            }
            public ImportStatus result { get; set; }

            public string Target { get; set; }

            public string Message { get; set; }

        }

        /// <summary>
        /// A loaded library together with the directory and IO it was found through; the IO is
        /// later compared by reference to pick the path format.
        /// </summary>
        class PartsItem
        {
            public Library Part { get; set; }//ライブラリ
            public string DirectoryID { get; set; }
            public Renrano.Data.Interface.IPartsIO IO { get; set; }
            public PartsItem()
            {

            }
        }
        /// <summary>
        /// HitCount comes from the search and can exceed Items.Count, because items whose body
        /// fails to load are dropped. The resolve methods test HitCount for ambiguity, not the list
        /// size.
        /// </summary>
        class PartsCacheEntry
        {
            public List<PartsItem> Items { get; set; }
            public int HitCount { get; set; }
            public PartsCacheEntry()
            {

            }
        }
        class SymbolItem2
        {
            public Symbol Symbol { get; set; }
            public string DirectoryID { get; set; }
            public Renrano.Data.Interface.IPartsIO IO { get; set; }
            public SymbolItem2()
            {

            }
        }
        class SymbolsCacheEntry
        {
            public List<SymbolItem2> Items { get; set; }
            public int HitCount { get; set; }
            public SymbolsCacheEntry()
            {

            }
        }
        class FootprintItem
        {
            public FootPrint Footprint { get; set; }
            public string DirectoryID { get; set; }
            public Renrano.Data.Interface.IPartsIO IO { get; set; }
            public FootprintItem()
            {

            }
        }
        class FootprintCacheEntry
        {
            public List<FootprintItem> Items { get; set; }
            public int HitCount { get; set; }
            public FootprintCacheEntry()
            {

            }
        }

        /// <summary>
        /// The database handles are disposed right after creating the helpers, so the helpers must
        /// not depend on the handle staying open.
        /// </summary>
        public BatchPartsImporter(IEnumerable<PartsRequest> argument)
        {
            _items = argument.ToArray();
            _library_names = new Dictionary<string, PartsCacheEntry>();
            _symbol_names = new Dictionary<string, SymbolsCacheEntry>();
            _footprint_names = new Dictionary<string, FootprintCacheEntry>();
            _local_directory_path_id = string.Empty;
            _master_directory_path_id = string.Empty;
            _is_use_projectcache = false;

            using (var qdb_io = QdbLocalIO.CreateReadonlySQLite())
            {
                _localhelper = qdb_io.CreateDirectoryHelper();
            }
            // When the master database is disabled here, _masterhelper stays null; the full-path
            // builders check UseQdbMasterIO again before touching it.
            if (UseQdbMasterIO)
            {
                using (var qdb_io = QdbMasterIO.CreateReadonlySQLite())
                {
                    _masterhelper = qdb_io.CreateDirectoryHelper();
                }
            }
        }

        /// <summary>
        /// Returns false with both outputs null only when the dialog is cancelled. Otherwise it
        /// returns true, even if every request failed; per-request failures appear only in
        /// out_error_message.
        /// </summary>
        public bool Import(out List<PartAssignment> out_result, out List<ImportMessage> out_error_message)
        {
            bool result = true;
            using (var dialog = new AssignBatchPartsDialog())
            {
                if (dialog.ShowDialog() == true)
                {
                    // Each directory ID is overwritten only when its database is selected, so an
                    // unselected one keeps its earlier value (empty on the first call).
                    if (dialog.IsLocalDBTarget)
                    {
                        _local_directory_path_id = dialog.CompPathLocalID;
                    }
                    if (dialog.IsMasterDBTarget)
                    {
                        _master_directory_path_id = dialog.CompPathMasterID;
                    }
                    _is_use_projectcache = dialog.IsUseLibraryCaches;
                }
                else
                {
                    out_result = null;
                    out_error_message = null;
                    return false;
                }
            }

            List<PartAssignment> local_result = new List<PartAssignment>();
            List<ImportMessage> local_message = new List<ImportMessage>();

            // The outputs are the same list objects filled below, so the early return for no
            // requests yields two empty lists rather than null.
            out_result = local_result;
            out_error_message = local_message;

            if (!_items.Any())
            {
                return result;
            }

            // The whole batch is searched with the first request's type. For example, with a
            // symbols request first, the footprint requests behind it are still looked up by a
            // search built for symbols.
            Renrano.Data.IO.Parts.Header.SubTypes type = _items.FirstOrDefault().Type;
            _ready_load(_items.Select((arg) => { return arg.Name; }), _is_use_projectcache, _local_directory_path_id, _master_directory_path_id, type);
            // Requests sharing a name hit the cache after the first lookup, so each one gets the
            // same resolved object or the same kind of failure.
            foreach (var item in _items)
            {
                string msg = string.Empty;
                switch (item.Type)
                {
                    case Header.SubTypes.libraries:
                        var assign = this._load_parts(item.Name, out msg);
                        if (assign != null)
                        {
                            local_result.Add(new PartAssignment() { AssignParts = assign, Reference = item.Reference });
                            local_message.Add(new ImportMessage() { result = ImportMessage.ImportStatus.Success, Target = item.Reference, Message =  Message.INFO_IMPORT_OK});
                        }
                        else
                        {
                            local_message.Add(new ImportMessage() { result = ImportMessage.ImportStatus.Failure, Target = item.Reference, Message = msg });
                        }
                        break;
                    case Header.SubTypes.symbols:
                        var assign_symbol = this._load_symbols(item.Name, out msg);
                        if (assign_symbol != null)
                        {
                            local_result.Add(new PartAssignment() { AssignParts = assign_symbol, Reference = item.Reference });
                            local_message.Add(new ImportMessage() { result = ImportMessage.ImportStatus.Success, Target = item.Reference, Message = Message.INFO_IMPORT_OK });
                        }
                        else
                        {
                            local_message.Add(new ImportMessage() { result = ImportMessage.ImportStatus.Failure, Target = item.Reference, Message = msg });
                        }
                        break;
                    case Header.SubTypes.foot_prints:
                        var assign_fp = this._load_footprints(item.Name, out msg);
                        if (assign_fp != null)
                        {
                            local_result.Add(new PartAssignment() { AssignParts = assign_fp, Reference = item.Reference });
                            local_message.Add(new ImportMessage() { result = ImportMessage.ImportStatus.Success, Target = item.Reference, Message = Message.INFO_IMPORT_OK });
                        }
                        else
                        {
                            local_message.Add(new ImportMessage() { result = ImportMessage.ImportStatus.Failure, Target = item.Reference, Message = msg });
                        }
                        break;
                    // Any other type, including FootPrintForCam350, is skipped without an
                    // assignment or a message.
                    default:
                        continue;
                }
            }

            return result;
        }

        #region privete method

        /// <summary>
        /// Resolves one library name. It returns null with a not-found message on zero hits, or a
        /// multiple-hits message on more than one, and Import records both as Failure.
        /// </summary>
        private ResolvedPart _load_parts(string parts_name, out string message)
        {
            message = null;
            var result = _get_parts(parts_name);
            // An entry with HitCount 1 but no loaded items is treated as not found, since no
            // library body is available to return.
            if (result.HitCount == 0 || !result.Items.Any())
            {
                message = Message.ERROR_IMPORT_PARTS_NOT_FOUND.F(parts_name);
                return null;
            }
            // HitCount 3 with only 2 loaded items still counts as ambiguous, and the message lists
            // just the 2 loaded ones.
            if (result.HitCount > 1)
            {
                string res_text = "";
                using (var local_io = QdbLocalIO.CreateReadonlySQLite())
                using (var master_io = UseQdbMasterIO ? QdbMasterIO.CreateReadonlySQLite() : null)
                {
                    foreach (var x in result.Items)
                    {
                        if (res_text.IsEmpty())
                        {
                            // The first path gets no leading comma; later ones append, e.g. "[ a
                            // ],[ b ]".
                            res_text = "[ {0} ]".F(_get_parts_fullpath(x));
                        }
                        else
                        {
                            res_text = "{0},[ {1} ]".F(res_text, _get_parts_fullpath(x));
                        }
                    }
                }
                message = Message.WARN_IMPORT_MULTIPLE_PARTS.F(res_text);
                return null;
            }
            // Reached only when HitCount is exactly 1 and at least one item loaded.
            var item = result.Items.First();
            return new ResolvedPart() { Path = item.Part.Path, Name = item.Part.Name, Library = item.Part };
        }

        /// <summary>
        /// Same flow as _load_parts, applied to symbol names and the symbol cache.
        /// </summary>
        private ResolvedPart _load_symbols(string parts_name, out string message)
        {
            message = null;
            var result = _get_symbols(parts_name);
            if (result.HitCount == 0 || !result.Items.Any())
            {
                message = Message.ERROR_IMPORT_SYMBOL_NOT_FOUND.F(parts_name);
                return null;
            }
            if (result.HitCount > 1)
            {
                string res_text = "";
                using (var local_io = QdbLocalIO.CreateReadonlySQLite())
                using (var master_io = UseQdbMasterIO ? QdbMasterIO.CreateReadonlySQLite() : null)
                {
                    foreach (var x in result.Items)
                    {
                        if (res_text.IsEmpty())
                        {
                            res_text = "[ {0} ]".F(_get_symbol_fullpath(x));
                        }
                        else
                        {
                            res_text = "{0},[ {1} ]".F(res_text, _get_symbol_fullpath(x));
                        }
                    }
                }
                message = Message.WARN_IMPORT_MULTIPLE_SYMBOL.F(res_text);
                return null;
            }
            var item = result.Items.First();
            return new ResolvedPart() { Path = item.Symbol.Path, Name = item.Symbol.Name, Symbol = item.Symbol };
        }

        /// <summary>
        /// Same flow as _load_parts for footprints; the ambiguity text uses an ERROR_ message key
        /// rather than a WARN_ one.
        /// </summary>
        private ResolvedPart _load_footprints(string parts_name, out string message)
        {
            message = null;
            var result = _get_footprints(parts_name);
            if (result.HitCount == 0 || !result.Items.Any())
            {
                message = Message.ERROR_IMPORT_FP_NOT_FOUND.F(parts_name);
                return null;
            }
            if (result.HitCount > 1)
            {
                string res_text = "";
                using (var local_io = QdbLocalIO.CreateReadonlySQLite())
                using (var master_io = UseQdbMasterIO ? QdbMasterIO.CreateReadonlySQLite() : null)
                {
                    foreach (var x in result.Items)
                    {
                        if (res_text.IsEmpty())
                        {
                            res_text = "[ {0} ]".F(_get_footprint_fullpath(x));
                        }
                        else
                        {
                            res_text = "{0},[ {1} ]".F(res_text, _get_footprint_fullpath(x));
                        }
                    }
                }
                message = Message.ERROR_IMPORT_FP_MULTIPLE.F(res_text);
                return null;
            }
            var item = result.Items.First();
            return new ResolvedPart() { Path = item.Footprint.Path, Name = item.Footprint.Name, FootPrint = item.Footprint };
        }


        /// <summary>
        /// Returns the cached entry for the name, or creates it from the search result on first
        /// use, so each name is searched and loaded at most once per instance.
        /// </summary>
        private PartsCacheEntry _get_parts(string parts_name)
        {
            var result = _library_names.At(parts_name);
            if (result == null)
            {
                // The empty entry is stored before searching, so a name with no hits is cached
                // too; later requests for it return HitCount 0 without searching again.
                _library_names[parts_name] = result = new PartsCacheEntry() { Items = new List<PartsItem>() };
                var search_result = _at_by_name(parts_name);
                // A missing search result leaves HitCount at its default 0, which the caller
                // reports as not found.
                if (search_result?.Item1 != null)
                {
                    result.HitCount = search_result.Value.Item2;
                    var ret = search_result.Value.Item1;
                    var search_io = search_result.Value.Item3;
                    // Only SearchResult.Object entries carry a loadable header; any other result
                    // kind is ignored.
                    foreach (var o_item in ret.OfType<SearchResult.Object>())
                    {
                        var lib = _load_body<Library>(o_item, search_io);
                        // Objects whose body fails to load are left out of Items but still counted
                        // in HitCount.
                        if (lib != null)
                        {
                            result.Items.Add(new PartsItem() { Part = lib, DirectoryID = o_item.DirectoryID, IO = search_io });
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Symbol counterpart of _get_parts, with the same caching and skipping rules.
        /// </summary>
        private SymbolsCacheEntry _get_symbols(string symbols_name)
        {
            var result = _symbol_names.At(symbols_name);
            if (result == null)
            {
                _symbol_names[symbols_name] = result = new SymbolsCacheEntry() { Items = new List<SymbolItem2>() };
                var search_result = _at_by_name(symbols_name);

                if (search_result?.Item1 != null)
                {
                    result.HitCount = search_result.Value.Item2;
                    var ret = search_result.Value.Item1;
                    var search_io = search_result.Value.Item3;
                    foreach (var o_item in ret.OfType<SearchResult.Object>())
                    {
                        var lib = _load_body<Renrano.Data.Symbol>(o_item, search_io);
                        if (lib != null)
                        {
                            result.Items.Add(new SymbolItem2() { Symbol = lib, DirectoryID = o_item.DirectoryID, IO = search_io });
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Footprint counterpart of _get_parts; bodies are loaded through _load_pcb_body instead of
        /// the generic loader.
        /// </summary>
        private FootprintCacheEntry _get_footprints(string footprint_name)
        {
            var result = _footprint_names.At(footprint_name);
            if (result == null)
            {
                _footprint_names[footprint_name] = result = new FootprintCacheEntry() { Items = new List<FootprintItem>() };
                var search_result = _at_by_name(footprint_name);
                if (search_result?.Item1 != null)
                {
                    result.HitCount = search_result.Value.Item2;
                    var ret = search_result.Value.Item1;
                    var search_io = search_result.Value.Item3;
                    foreach (var o_item in ret.OfType<SearchResult.Object>())
                    {
                        var lib = _load_pcb_body(o_item, search_io);
                        if (lib != null)
                        {
                            result.Items.Add(new FootprintItem() { Footprint = lib, DirectoryID = o_item.DirectoryID, IO = search_io});
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Loads the object addressed by a search hit. When UseCcm2IO is on, a section is opened
        /// around the load: CcmObject hits use the latest revision, all others the approved latest.
        /// </summary>
        private static T _load_body<T>(SearchResult.Object search_result, IPartsIO io) where T : class, IForceObject
        {
            var io_header = search_result.GetIOHeader(io);
            IDisposable section = null;
            if (UseCcm2IO)
            {
                section = search_result is SearchResult.CcmObject ? PartsCcm2IO.CreateSectionUseLatest() : PartsCcm2IO.CreateSectionUseApprovedLatest();
            }
            // A using on a null section is allowed and disposes nothing, so the load runs
            // unwrapped when UseCcm2IO is off.
            using (section)
            {
                return LoadObjectIncludingForce<T>(io_header.Path, io);
            }
        }

        /// <summary>
        /// Like _load_body, but it goes through the PCB loader and casts with as, so a result that
        /// is not a FootPrint becomes null and is dropped by the caller.
        /// </summary>
        private static FootPrint _load_pcb_body(SearchResult.Object search_result, IPartsIO io)
        {
            var io_header = search_result.GetIOHeader(io);
            IDisposable section = null;
            if (UseCcm2IO)
            {
                section = search_result is SearchResult.CcmObject ? PartsCcm2IO.CreateSectionUseLatest() : PartsCcm2IO.CreateSectionUseApprovedLatest();
            }
            using (section)
            {
                return LoadPcbBodyToPlace(io_header.Path, null, io, false, true, false) as FootPrint;
            }
        }


        /// <summary>
        /// Builds the label used in multiple-hit messages: "SharedSpatial:" followed by directory
        /// path, name and path ID. The directory path is present only when the item's IO is the
        /// local database, or the master one with master enabled.
        /// </summary>
        private string _get_parts_fullpath(PartsItem item)
        {
            string result = string.Empty;
            // A reference comparison against the shared IO instances decides which directory
            // helper owns the item's DirectoryID.
            if(item.IO == QdbLocalIO)
            {
                result = "{0}{1}{2}".F(_localhelper.GetDirectoryPath(item.DirectoryID), item.Part.Name, Header.Path2ID(item.Part.Path));
            }
            else if (item.IO == QdbMasterIO)
            {
                // Guards _masterhelper, which is null unless master use was on at construction;
                // without it the label drops the directory part.
                if (UseQdbMasterIO)
                {
                    result = "{0}{1}{2}".F(_masterhelper.GetDirectoryPath(item.DirectoryID), item.Part.Name, Header.Path2ID(item.Part.Path));
                }
                else
                {
                    result = "{0}{1}".F(item.Part.Name, Header.Path2ID(item.Part.Path));
                }
            }
            else
            {
                result = "{0}{1}".F(item.Part.Name, Header.Path2ID(item.Part.Path));
            }

            // For example, SharedSpatial "S", directory "lib/", name "R1" and path ID "9" give
            // "S:lib/R1<9 as formatted>", with no separators added between the parts.
            return "{0}:{1}".F(item.Part.SharedSpatial, result);
        }
        /// <summary>
        /// Symbol version of _get_parts_fullpath, with the same branch order and label layout.
        /// </summary>
        private string _get_symbol_fullpath(SymbolItem2 item)
        {
            string result = string.Empty;
            if (item.IO == QdbLocalIO)
            {
                result = "{0}{1}{2}".F(_localhelper.GetDirectoryPath(item.DirectoryID), item.Symbol.Name, Header.Path2ID(item.Symbol.Path));
            }
            else if (item.IO == QdbMasterIO)
            {
                if (UseQdbMasterIO)
                {
                    result = "{0}{1}{2}".F(_masterhelper.GetDirectoryPath(item.DirectoryID), item.Symbol.Name, Header.Path2ID(item.Symbol.Path));
                }
                else
                {
                    result = "{0}{1}".F(item.Symbol.Name, Header.Path2ID(item.Symbol.Path));
                }
            }
            else
            {
                result = "{0}{1}".F(item.Symbol.Name, Header.Path2ID(item.Symbol.Path));
            }

            return "{0}:{1}".F(item.Symbol.SharedSpatial, result);
        }
        /// <summary>
        /// Footprint version of _get_parts_fullpath; the name part comes from
        /// GetFootPrintName(false) instead of Name.
        /// </summary>
        private string _get_footprint_fullpath(FootprintItem item)
        {
            string result = string.Empty;
            if (item.IO == QdbLocalIO)
            {
                result = "{0}{1}{2}".F(_localhelper.GetDirectoryPath(item.DirectoryID), item.Footprint.GetFootPrintName(false), Header.Path2ID(item.Footprint.Path));
            }
            else if (item.IO == QdbMasterIO)
            {
                if (UseQdbMasterIO)
                {
                    result = "{0}{1}{2}".F(_masterhelper.GetDirectoryPath(item.DirectoryID), item.Footprint.GetFootPrintName(false), Header.Path2ID(item.Footprint.Path));
                }
                else
                {
                    result = "{0}{1}".F(item.Footprint.GetFootPrintName(false), Header.Path2ID(item.Footprint.Path));
                }
            }
            else
            {
                result = "{0}{1}".F(item.Footprint.GetFootPrintName(false), Header.Path2ID(item.Footprint.Path));
            }

            return "{0}:{1}".F(item.Footprint.SharedSpatial, result);
        }

        /// <summary>
        /// Wraps the search's per-name result as a tuple of results, hit count, the IO that found
        /// them and the name. It returns null when the search holds nothing for the name.
        /// </summary>
        private (List<SearchResult>, int, Renrano.Data.Interface.IPartsIO, string)?  _at_by_name(string name) {
            var ret = _search.At(name);
            if (ret == null)
            {
                return null;
            }
            return (ret.Results, ret.HitCount, ret.IO, name);
        }
  

        private void _ready_load(IEnumerable<string> names, bool is_use_projectcache, string local_dir_path_id, string master_dir_path_id, Renrano.Data.IO.Parts.Header.SubTypes search_type)
        {
            // The set collapses duplicate names, so each distinct name is searched once even when
            // several requests share it.
            var names_hash = new System.Collections.Generic.HashSet<string>(names);
            _search = new SearchForNameFromIO(names_hash, search_type)
            {
                IsUseLibraryCache = is_use_projectcache,
                LocalDirPath = local_dir_path_id,
                MasterDirPath = master_dir_path_id
            };
            // The search runs eagerly here, before the per-request loop, so the _get_* methods
            // only read its stored results.
            _search.DoSearch();
        }
        #endregion
    }
}
