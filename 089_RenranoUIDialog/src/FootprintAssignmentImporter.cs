/*
 * Reads and writes a CSV that assigns top-side and bottom-side footprints to component references,
 * and resolves the named footprints against the component libraries. Importing first has
 * FootprintCsv parse and check the file into ComponentRecord rows. A dialog then picks the
 * database targets and the cache and approval options. Next the project's libraries are mapped by
 * reference, every footprint name a record can use is searched for in one batch, and each record
 * becomes a ComponentResult or a list of messages. Name lookups share a cache in
 * _footprint_caches. _setup_reference_to_library must run before _ready_load, and _ready_load
 * before any _record_to_result call. Exporting writes records back with at least four list columns
 * per side.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Renrano.Utility.Extension;
using Renrano.Data.Extension;
using Renrano.Utility.Collection;
using Renrano.Utility.CSharp;
using Renrano.Utility.Dialog;
using Renrano.Utility.IO;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.IO;
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Renrano.UI.Dialog;
using static Renrano.Data.IO.Parts;
using static Renrano.Data.IO.SQLite;
using RenranoModule = Renrano.Interface.RenranoModule;
using Header = Renrano.Data.IO.Parts.Header;
using SearchResult = Renrano.Data.IO.SQLite.SearchResult;

/// <summary>
/// One instance holds the import options chosen in the dialog, the reference map and the footprint
/// cache. The values set by Import stay on the instance after the call returns.
/// </summary>
internal sealed class FootprintAssignmentImporter
{
    /// <summary>
    /// One parsed CSV row. Footprints are held only by file name here. They are resolved into
    /// FootprintEntry objects later, in _record_to_result.
    /// </summary>
    public class ComponentRecord
    {
        /// <summary>部品リファレンス</summary>
        public string Reference { get; set; }

        /// <summary>部品型番</summary>
        public string PartsName { get; set; }

        /// <summary>表面のアクティブフットプリントのファイル名</summary>
        public string TopActiveFootprintName { get; set; }

        /// <summary>表面のフットプリントのリスト</summary>
        public List<string> TopFootprintsName { get; set; }

        /// <summary>裏面のアクティブフットプリントのファイル名</summary>
        public string BottomActiveFootprintName { get; set; }

        /// <summary>裏面のフットプリントのリスト</summary>
        public List<string> BottomFootprintsName { get; set; }

        /// <summary>属性情報</summary>
        public Dictionary<string, string> Attributes { get; set; }
    }

    /// <summary>
    /// The resolved form of a ComponentRecord. The active footprints are null when their CSV cell
    /// was empty. The lists hold only the non-empty names that loaded.
    /// </summary>
    public class ComponentResult
    {
        public string Reference { get; set; }
        public FootprintEntry TopActiveFootprint { get; set; }
        public List<FootprintEntry> TopFootprints { get; set; }
        public FootprintEntry BottomActiveFootprint { get; set; }
        public List<FootprintEntry> BottomFootprints { get; set; }

        public override string ToString()
        {
            // Shows the reference with both active footprints, for example "R1(x, y)". A side with
            // no active footprint prints as nothing between its separators.
            return $@"{Reference}({TopActiveFootprint?.ToString() ?? string.Empty}, {BottomActiveFootprint?.ToString() ?? string.Empty})";
        }
    }

    public class FootprintEntry
    {
        public string ID { get; set; }
        public string Name { get; set; }
        public FootPrint FootPrint { get; set; }

        /// <summary>
        /// The display text comes from a string-table format that takes the ID and then the name.
        /// </summary>
        public override string ToString()
        {
            return StringTable.GetString(114141).F(ID, Name);
        }
    }

    /// <summary>
    /// One line of import feedback. Target holds the component reference, or is empty for CSV parse
    /// errors. ErrorLineNumber is set only for CSV parse errors.
    /// </summary>
    public class ImportMessage
    {
        public ImportMessageKind result { get; set; }
        public string Target { get; set; }
        public string Message { get; set; }
        public int ErrorLineNumber { get; set; }

        public enum ImportMessageKind
        {
            //エラーはないが、警告を通知したいとき
            Warning,
            //エラー
            Error,
            /// <summary>
            /// Import uses this for a record that was rejected as a whole: a reference not found, a
            /// name mismatch, a footprint that did not resolve, or a duplicate. Error is used only
            /// for CSV parse failures.
            /// </summary>
            Failure,
        }
    }

    /// <summary>
    /// Links one project library entry to its component file name. The name is compared with the
    /// ComponentFileName column of the CSV.
    /// </summary>
    public class LibraryComponent
    {
        /// <summary>リファレンスに対応するライブラリ</summary>
        public Library Library { get; set; }

        /// <summary>リファレンスに対応するデータのファイル名</summary>
        public string ComponentFileName { get; set; }
    }

    #region private class
    /// <summary>
    /// The cached outcome of one footprint-name search. HitCount is the number of search hits.
    /// Items holds only the hits that loaded as footprints, so it can be shorter than HitCount.
    /// </summary>
    private class FootprintCacheEntry
    {
        public List<FootprintItem> Items { get; set; }
        public int HitCount { get; set; }
    }

    /// <summary>
    /// One loaded footprint together with where it came from. _get_footprint_fullpath compares IO
    /// against the local and master IO objects to pick the directory helper that can describe
    /// DirectoryID.
    /// </summary>
    private class FootprintItem
    {
        public FootPrint Footprint { get; set; }
        public string DirectoryID { get; set; }
        public IPartsIO IO { get; set; }
    }
    #endregion

    /// <summary>
    /// Parses and writes the assignment CSV through a CSVBuilder made from the CSV settings config.
    /// Import and Export each replace m_builder, so one instance can be used for either.
    /// </summary>
    public class FootprintCsv
    {
        #region public class variable
        /// <summary>
        /// Filled by Import. The line numbers are 0 for file-level problems, 1 for header problems,
        /// and the 1-based file line for row problems.
        /// </summary>
        public ParseErrorList Errors;
        #endregion

        #region private instance variable
        private string m_csvPath;
        private CSVBuilder m_builder;
        #endregion

        #region private class variable
        private const string HEAD_REF = "Reference";
        public const string ComponentFileNameHeader = "ComponentFileName";
        #endregion

        #region private class variable
        /// <summary>
        /// Prefixes of the numbered list columns on import. For example, "FootprintFileName.Top"
        /// followed by 1 names the first top list column. "AssignedFootprintFileName.Top" does not
        /// start with this prefix, so the active column is not counted as a list column.
        /// </summary>
        private const string HEAD_FROOTPRINTNAME = "FootprintFileName.Top";
        private const string HEAD_BFOOTPRINTNAME = "FootprintFileName.Bottom";
        /// <summary>
        /// Headers that start with these two prefixes set how many numbered list columns
        /// _read_records reads.
        /// </summary>
        public const string AssignedTopFootprintCountHeader = "AssignedFootprintFileName.TopN";
        public const string AssignedBottomFootprintCountHeader = "AssignedFootprintFileName.BottomN";
        private const string HEAD_FROOTPRINT = "AssignedFootprintFileName.Top";
        private const string HEAD_BOTPRINT = "AssignedFootprintFileName.Bottom";
        private const string HEAD_FROOTPRINT_FORMAT = "AssignedFootprintFileName.Top{0}";
        private const string HEAD_BOTPRINT_FORMAT = "AssignedFootprintFileName.Bottom{0}";
        #endregion

        #region constructor
        public FootprintCsv(string path)
        {
            m_csvPath = path;
            Errors = new ParseErrorList();
        }
        #endregion

        #region public instance method

        /// <summary>
        /// csvファイルを解析します。
        /// </summary>
        /// <param name="result">パースの結果です</param>
        /// <returns>正常に解析できればtrue</returns>
        public bool Import(out List<ComponentRecord> result)
        {
            // result points at the same list that is filled below, so the caller always gets a
            // non-null list, even when false is returned.
            var records = new List<ComponentRecord>();
            result = records;

            // A fresh builder is made for each import, so headers and rows from an earlier file do
            // not carry over.
            this.m_builder = AbstractConfig.CSVSettingConfig.CreateCSVBuilder();

            if (!_load_csv_into_builder())
            {
                return false;
            }
            if (!_validate_for_import())
            {
                return false;
            }

            // The records are materialized in full before Errors is checked. This is because
            // _read_records adds its row errors while it is being enumerated.
            records.AddRange(_read_records());

            // A single bad row fails the whole import, even though its valid rows were already
            // added to result.
            if (Errors.Any())
            {
                return false;
            }
            if (!records.Any())
            {
                this.Errors.Add(0, Renrano_.Message(LM.Message.CsvFileEmpty));
                return false;
            }

            return true;
        }

        /// <summary>
        /// The fs and encoding values are the separator and encoding the user chose. They are
        /// applied to the builder before the file is written.
        /// </summary>
        public bool Export(string fs, Encoding encoding, IEnumerable<ComponentRecord> param, IEnumerable<string> attribute_columns)
        {
            var records = param.ToArray();

            this.m_builder = AbstractConfig.CSVSettingConfig.CreateCSVBuilder();

            // Each side gets at least four list columns. A side widens to its longest record list.
            // For example, top lists of 2 and 6 names give 6 top columns, and the 2-name row is
            // padded with four empty cells.
            int top_footprint_count = 4;
            int bottom_footprint_count = 4;
            foreach (var rec in records)
            {
                if (rec.TopFootprintsName.Count > top_footprint_count)
                {
                    top_footprint_count = rec.TopFootprintsName.Count;
                }
            }
            foreach (var rec in records)
            {
                if (rec.BottomFootprintsName.Count > bottom_footprint_count)
                {
                    bottom_footprint_count = rec.BottomFootprintsName.Count;
                }
            }
            // The header line is written first. Its numbered columns match the counts above, so
            // every row written later has the same width.
            foreach (var header in _create_header(top_footprint_count, bottom_footprint_count, attribute_columns))
            {
                m_builder.Write(header);
            }
            m_builder.NewLine();

            m_builder.FS = fs;
            m_builder.Encoding = encoding;

            using (var progress = ProgressNavigator.CreateNavigator(null))
            {
                foreach (var rec in records)
                {
                    foreach (var raw in _create_row(rec, top_footprint_count, bottom_footprint_count, attribute_columns))
                    {
                        m_builder.Write(raw);
                    }
                    m_builder.NewLine();
                }

                // All rows are written before the progress is set to complete. The file is written
                // only after that.
                progress.CurrentStep = 1.0;

                m_builder.ExportCSVFile(m_csvPath);

                // The completion message is shown only if the file exists once the export has run.
                // The method returns true either way.
                if (System.IO.File.Exists(m_csvPath) == true)
                {
                    RenranoModule.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.ExportCompleted), Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType.Information);
                }
            }
            return true;
        }

        #endregion

        #region private instance method
        private bool _load_csv_into_builder()
        {
            if (!m_builder.ImportCSVFile(m_csvPath, out var exc))
            {
                this.Errors.Add(0, exc.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Checks the header row for the four fixed columns and the numbered top and bottom list
        /// columns. All missing headers are recorded before false is returned, so the user sees
        /// them all at once.
        /// </summary>
        private bool _validate_for_import()
        {
            bool result = true;

            var header_arr = m_builder.GetHeaders();

            if (!header_arr.Contains(HEAD_REF))
            {
                Errors.Add(1, Renrano_.Message(LM.Message.CsvHeaderMissing).F(HEAD_REF));
                result = false;
            }
            if (!header_arr.Contains(ComponentFileNameHeader))
            {
                Errors.Add(1, Renrano_.Message(LM.Message.CsvHeaderMissing).F(ComponentFileNameHeader));
                result = false;
            }
            if (!header_arr.Contains(HEAD_FROOTPRINT))
            {
                Errors.Add(1, Renrano_.Message(LM.Message.CsvHeaderMissing).F(HEAD_FROOTPRINT));
                result = false;
            }
            if (!header_arr.Contains(HEAD_BOTPRINT))
            {
                Errors.Add(1, Renrano_.Message(LM.Message.CsvHeaderMissing).F(HEAD_BOTPRINT));
                result = false;
            }

            // The number of list columns on each side is the number of headers that begin with the
            // unnumbered list prefix.
            var top_footprint_count = header_arr.Where(header => header.StartsWith(HEAD_FROOTPRINTNAME)).Count();
            var bottom_footprint_count = header_arr.Where(header => header.StartsWith(HEAD_BFOOTPRINTNAME)).Count();

            // The list-count checks run only when all four fixed headers were found. This keeps a
            // missing fixed column from also being reported as a missing list.
            if (result)
            {
                if (top_footprint_count <= 0)
                {
                    Errors.Add(1, Renrano_.Message(LM.Message.CsvHeaderMissing).F(StringTable.GetString(113726).F(StringTable.GetString(113759))));
                    result = false;
                }
                if (bottom_footprint_count <= 0)
                {
                    Errors.Add(1, Renrano_.Message(LM.Message.CsvHeaderMissing).F(StringTable.GetString(113757).F(StringTable.GetString(113759))));
                    result = false;
                }
            }

            if (!result)
            {
                return false;
            }

            // With a count of n, this checks that the numbered headers built for indices 1 through
            // n all exist. A gap in the numbering is reported as a missing header.
            for (int i = 0; i < top_footprint_count; i++)
            {
                if (!header_arr.Contains(StringTable.GetString(113726).F(i + 1)))
                {
                    Errors.Add(1, Renrano_.Message(LM.Message.CsvHeaderMissing).F(StringTable.GetString(113726).F(i + 1)));
                    result = false;
                }
            }
            for (int i = 0; i < bottom_footprint_count; i++)
            {
                if (!header_arr.Contains(StringTable.GetString(113757).F(i + 1)))
                {
                    Errors.Add(1, Renrano_.Message(LM.Message.CsvHeaderMissing).F(StringTable.GetString(113757).F(i + 1)));
                    result = false;
                }
            }

            return result;
        }

        /// <summary>
        /// Yields one record per row that passes its checks. Each failing row adds errors to Errors
        /// and is skipped. The row arrays are read by column, so all of them are indexed by the
        /// same row number.
        /// </summary>
        IEnumerable<ComponentRecord> _read_records()
        {
            // The false argument is passed to every GetRows call. Missing cells are then tested
            // against null below.
            string[] references = m_builder.GetRows(HEAD_REF, false).ToArray();
            string[] parts = m_builder.GetRows(ComponentFileNameHeader, false).ToArray();
            string[] top_active_footprints = m_builder.GetRows(HEAD_FROOTPRINT, false).ToArray();
            string[] bottom_active_footprints = m_builder.GetRows(HEAD_BOTPRINT, false).ToArray();

            // For example, if two headers start with AssignedTopFootprintCountHeader, the columns
            // read are HEAD_FROOTPRINTNAME followed by 1 and then by 2.
            var top_footprint_columns = m_builder.GetHeaders().Where(header => header.StartsWith(AssignedTopFootprintCountHeader)).Count();
            var top_footprints = new List<string[]>(top_footprint_columns);
            for (int i = 0; i < top_footprint_columns; i++)
            {
                top_footprints.Add(m_builder.GetRows($@"{HEAD_FROOTPRINTNAME}{i + 1}", false).ToArray());
            }
            var bottom_footprint_columns = m_builder.GetHeaders().Where(header => header.StartsWith(AssignedBottomFootprintCountHeader)).Count();
            var bottom_footprints = new List<string[]>(bottom_footprint_columns);
            for (int i = 0; i < bottom_footprint_columns; i++)
            {
                bottom_footprints.Add(m_builder.GetRows($@"{HEAD_BFOOTPRINTNAME}{i + 1}", false).ToArray());
            }

            HashSet<string> row_refs = new HashSet<string>();
            for (int row = 0; row < references.Length; row++)
            {
                bool is_raw_has_error = false;
                var error_line_number = row + 2;
                if (references[row] == null)
                {
                    Errors.Add(error_line_number, Renrano_.Message(LM.Message.CsvValueMissing).F(HEAD_REF));
                    is_raw_has_error = true;
                }
                if (parts[row] == null)
                {
                    Errors.Add(error_line_number, Renrano_.Message(LM.Message.CsvValueMissing).F(ComponentFileNameHeader));
                    is_raw_has_error = true;
                }
                if (top_active_footprints[row] == null)
                {
                    Errors.Add(error_line_number, Renrano_.Message(LM.Message.CsvValueMissing).F(HEAD_FROOTPRINT));
                    is_raw_has_error = true;
                }
                for (int i = 0; i < top_footprints.Count; i++)
                {
                    if (top_footprints[i][row] == null)
                    {
                        Errors.Add(error_line_number, Renrano_.Message(LM.Message.CsvValueMissing).F($@"{HEAD_FROOTPRINTNAME}{i + 1}"));
                        is_raw_has_error = true;
                    }
                }
                // The first row with a given reference is kept. Each later row with the same
                // reference is rejected and reported.
                if (!row_refs.Add(references[row]))
                {
                    Errors.Add(error_line_number, Renrano_.Message(LM.Message.ReferenceDuplicated).F(references[row]));
                    is_raw_has_error = true;
                }

                // A row is yielded only if no check failed on it. One row can add several errors
                // before it is skipped.
                if (!is_raw_has_error)
                {
                    var record = new ComponentRecord()
                    {
                        Reference = references[row],
                        PartsName = parts[row],
                        TopActiveFootprintName = top_active_footprints[row],
                        TopFootprintsName = new List<string>(top_footprint_columns),
                        BottomActiveFootprintName = bottom_active_footprints[row],
                        BottomFootprintsName = new List<string>(bottom_footprint_columns),
                        Attributes = new Dictionary<string, string>(),
                    };
                    for (int i = 0; i < top_footprints.Count; i++)
                    {
                        record.TopFootprintsName.Add(top_footprints[i][row]);
                    }
                    for ( int i = 0;i < bottom_footprints.Count; i++)
                    {
                        record.BottomFootprintsName.Add(bottom_footprints[i][row]);
                    }
                    yield return record;
                }
            }
        }
        /// <summary>
        /// Builds the header line. It has the reference and component file name columns, then the
        /// active top column and the numbered top columns, then the same for the bottom, then the
        /// caller's attribute columns in their given order.
        /// </summary>
        IEnumerable<string> _create_header(int top_footprint_count, int bottom_footprint_count, IEnumerable<string> attribute_columns)
        {
            yield return HEAD_REF;
            yield return ComponentFileNameHeader;

            yield return HEAD_FROOTPRINT;
            for (int i = 0; i < top_footprint_count; i++)
            {
                // The numbered export headers come from string-table formats given the 1-based
                // index, not from the HEAD_*_FORMAT constants.
                yield return StringTable.GetString(99113).F(i + 1);
            }
            yield return HEAD_BOTPRINT;
            for (int i = 0; i < bottom_footprint_count; i++)
            {
                yield return StringTable.GetString(99183).F(i + 1);
            }

            foreach (var attr in attribute_columns)
            {
                yield return attr;
            }
        }
        /// <summary>
        /// Builds one data row in the same column order as _create_header. Its top and bottom
        /// counts must equal the ones passed to _create_header, so the cells line up with the
        /// headers.
        /// </summary>
        IEnumerable<string> _create_row(ComponentRecord record, int top_footprint_count, int bottom_footprint_count, IEnumerable<string> attribute_columns)
        {
            yield return record.Reference;
            yield return record.PartsName;

            yield return record.TopActiveFootprintName;
            for (int i = 0; i < top_footprint_count; i++)
            {
                // A list shorter than the column count yields empty cells for the extra columns. A
                // null from At becomes an empty cell.
                yield return record.TopFootprintsName.At(i) ?? string.Empty;
            }
            yield return record.BottomActiveFootprintName;
            for (int i = 0; i < bottom_footprint_count; i++)
            {
                yield return record.BottomFootprintsName.At(i) ?? string.Empty;
            }

            foreach (var attr in attribute_columns)
            {
                // An attribute that the record does not provide is written as an empty cell.
                yield return record.Attributes.At(attr) ?? string.Empty;
            }
        }
        #endregion

        #region public class
        public class ParseError
        {
            public string Message { get; set; }
            public int LineNumber { get; set; }
        }
        /// <summary>
        /// A list of parse errors with an Add overload that takes a line number and a message.
        /// </summary>
        public class ParseErrorList : List<ParseError>
        {
            public void Add(int line_no, string message)
            {
                base.Add(new ParseError()
                {
                    LineNumber = line_no,
                    Message = message,
                });
            }
        }
        #endregion
    }

    #region instance variable

    private IProjectManager m_project;

    private bool m_is_approved_latest;

    /// <summary>
    /// The option values chosen in the dialog during Import. They are read later by _ready_load and
    /// by the footprint loading.
    /// </summary>
    private bool m_is_used_library_cache;
    private string m_local_dir_path_id;
    private string m_master_dir_path_id;

    private DirectoryHelper m_LocalDirectoryHelper;
    private DirectoryHelper m_MasterDirectoryHelper;

    /// <summary>
    /// Maps a component reference to its library entry. _setup_reference_to_library fills it. It
    /// stays null until then, or if there is no project.
    /// </summary>
    Dictionary<string, LibraryComponent> m_components;
    /// <summary>
    /// The per-name search results. _get_footprint adds to it the first time each name is
    /// requested.
    /// </summary>
    private Dictionary<string, FootprintCacheEntry> _footprint_caches;
    #endregion

    #region constructor
    /// <summary>
    /// Both directory helpers are created up front from read-only database connections, which are
    /// disposed straight away. They are used later to describe where a footprint was found.
    /// </summary>
    public FootprintAssignmentImporter(IProjectManager project)
    {
        m_project = project;

        _footprint_caches = new Dictionary<string, FootprintCacheEntry>();

        m_local_dir_path_id = string.Empty;
        m_master_dir_path_id = string.Empty;

        m_is_used_library_cache = false;

        using (var io = QdbLocalIO.CreateReadonlySQLite())
        {
            m_LocalDirectoryHelper = io.CreateDirectoryHelper();
        }

        // The master helper exists only when the master database is in use.
        // _get_footprint_fullpath checks UseQdbMasterIO before it uses the helper.
        if (UseQdbMasterIO)
        {
            using (var io = QdbMasterIO.CreateReadonlySQLite())
            {
                m_MasterDirectoryHelper = io.CreateDirectoryHelper();
            }
        }
    }
    #endregion

    #region public instance method
    /// <summary>
    /// Returns false with both outputs null when either dialog is cancelled. Returns false with CSV
    /// errors when parsing fails. Otherwise it returns true, even if every record failed. In that
    /// case out_result holds the records that resolved and out_error_message holds the warnings and
    /// failures for each record.
    /// </summary>
    public bool Import(out List<ComponentResult> out_result, out List<ImportMessage> out_error_message)
    {
        bool result = false;

        var csv_path = _select_import_path();
        if (csv_path == null)
        {
            out_result = null;
            out_error_message = null;
            return false;
        }

        var csv_manager = new FootprintCsv(csv_path);
        // Parse failures become Error messages with the CSV line number. They are returned before
        // the options dialog is shown.
        if (!csv_manager.Import(out var records))
        {
            out_error_message = new List<ImportMessage>(csv_manager.Errors.Count);
            foreach (var error in csv_manager.Errors)
            {
                out_error_message.Add(new ImportMessage()
                {
                    result = ImportMessage.ImportMessageKind.Error,
                    Target = string.Empty,
                    Message = error.Message,
                    ErrorLineNumber = error.LineNumber,
                });
            }
            out_result = null;
            return false;
        }
        using (AssignBatchFootprintDialog dialog = new AssignBatchFootprintDialog(csv_path))
        {

            if (dialog.ShowDialog() != true)
            {
                out_result = null;
                out_error_message = null;
                return false;
            }
            // The directory IDs are set only for the targets the user picked. Any other ID keeps
            // its current value, which is empty on a fresh instance, and an empty ID is passed to
            // the search.
            if (dialog.IsLocalDBTarget)
            {
                m_local_dir_path_id = dialog.CompPathLocalID;
            }
            if (dialog.IsMasterDBTarget)
            {
                m_master_dir_path_id = dialog.CompPathMasterID;
            }

            m_is_used_library_cache = dialog.IsUseLibraryCaches;
            m_is_approved_latest = dialog.IsApprovedLatest;
        }

        result = true;

        var result_record = new List<ComponentResult>();
        var error_message = new List<ImportMessage>();
        out_result = result_record;
        out_error_message = error_message;

        // The reference map must exist before the search below, because _record_to_names looks
        // records up in it.
        _setup_reference_to_library();

        // Every footprint name that any structurally valid record can use is collected and
        // searched in one pass. Later lookups in _record_to_result are then served from this
        // search.
        _ready_load(
            from record in records
            from name in _record_to_names(record)
            select name,
            m_is_used_library_cache,
            m_local_dir_path_id,
            m_master_dir_path_id
        );

        foreach (var csv_record in records)
        {
            var result_rec = _record_to_result(csv_record, out var messages);

            // When a record fails, each of its messages is reported as a Failure, and the record
            // adds no assignment warnings and no result.
            if (messages != null && messages.Count > 0)
            {
                foreach (var msg in messages)
                {
                    error_message.Add(new ImportMessage()
                    {
                        Target = csv_record.Reference,
                        result = ImportMessage.ImportMessageKind.Failure,
                        Message = msg
                    });
                }
                continue;
            }

            // Each side that resolves gets one Warning saying whether a footprint was assigned. A
            // side counts as assigned only if it has an active footprint and a non-empty list.
            if (result_rec?.TopActiveFootprint != null && result_rec?.TopFootprints?.Any() == true)
            {
                error_message.Add(new ImportMessage()
                {
                    Target = csv_record.Reference,
                    result = ImportMessage.ImportMessageKind.Warning,
                    Message = Renrano_.Message(LM.Message.TopFootprintAssigned)
                });
            }
            else
            {
                error_message.Add(new ImportMessage()
                {
                    Target = csv_record.Reference,
                    result = ImportMessage.ImportMessageKind.Warning,
                    Message = Renrano_.Message(LM.Message.TopFootprintNotAssigned)
                });
            }
            if (result_rec?.BottomActiveFootprint != null && result_rec?.BottomFootprints?.Any() == true)
            {
                error_message.Add(new ImportMessage()
                {
                    Target = csv_record.Reference,
                    result = ImportMessage.ImportMessageKind.Warning,
                    Message = Renrano_.Message(LM.Message.BottomFootprintAssigned)
                });
            }
            else
            {
                error_message.Add(new ImportMessage()
                {
                    Target = csv_record.Reference,
                    result = ImportMessage.ImportMessageKind.Warning,
                    Message = Renrano_.Message(LM.Message.BottomFootprintNotAssigned)
                });
            }

            if (result_rec != null)
            {
                result_record.Add(result_rec);
            }
        }

        // An empty message list is returned as null rather than as an empty list.
        if (!error_message.Any())
        {
            out_error_message = null;
        }

        return result;
    }
    /// <summary>
    /// Returns false if the save dialog is cancelled. Otherwise the records are written with the
    /// separator and encoding from the CSV settings.
    /// </summary>
    public bool Export(IEnumerable<ComponentRecord> records, IEnumerable<string> attribute_columns)
    {
        var path = _select_export_path(out var fs, out var encoding);
        if (path == null)
        {
            return false;
        }

        var csv_manager = new FootprintCsv(path);
        return csv_manager.Export(fs, encoding, records, attribute_columns);
    }

    #endregion

    #region private instance method
    private string _select_import_path()
    {
        using (var dialog = FileDialog.CreateOpenCsvFileDialog())
        {
            if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return null;
            }
            // A chosen file that Path.IsEnablePath rejects is treated the same as a cancel.
            if (!Path.IsEnablePath(dialog.FileName))
            {
                return null;
            }
            return dialog.FileName;
        }
    }
    /// <summary>
    /// fs and encoding are always set from the configured CSV builder, even when the user cancels.
    /// </summary>
    private string _select_export_path(out string fs, out Encoding encoding)
    {
        CSVBuilder param = AbstractConfig.CSVSettingConfig.CreateCSVBuilder();

        using (FileDialog.SaveCsvFileDialog dialog = FileDialog.CreateSaveCsvFileDialog(param.FS, param.Encoding))
        {
            string filename = System.IO.Path.GetFileNameWithoutExtension(m_project.ProjectName);

            // The suggested file name is the project name without its extension, sanitized, plus a
            // fixed suffix. For example, a project named Board.pcb gives
            // Board_footprintToPartsAssign.csv if sanitizing leaves "Board" unchanged.
            dialog.FileName = Path.SanitizeFileName(filename) + "_footprintToPartsAssign.csv";
            var dialog_result = dialog.ShowDialog();

            fs = param.FS;
            encoding = param.Encoding;

            if (dialog_result == System.Windows.Forms.DialogResult.OK)
            {
                return dialog.FileName;
            }
            return null;
        }
    }
    /// <summary>
    /// Rebuilds the reference map from the project's libraries. Each Library's Name is recorded as
    /// its component file name.
    /// </summary>
    private void _setup_reference_to_library()
    {
        if (m_project != null)
        {
            m_components = new Dictionary<string, LibraryComponent>();
            foreach (Library lib in ((IProjectManagerData)m_project).Libraries.Tap())
            {
                var val = new LibraryComponent()
                {
                    Library = lib,
                    ComponentFileName = lib.Name,
                };

                // If two libraries share a reference, the later one replaces the earlier.
                m_components[lib.Reference] = val;
            }
        }
    }

    /// <summary>
    /// Mirrors the checks in _record_to_result without messages. A record that would be rejected
    /// before loading yields no names, so nothing is searched for it. The two methods must stay in
    /// step.
    /// </summary>
    private IEnumerable<string> _record_to_names(ComponentRecord record)
    {
        var model = m_components.At(record.Reference);
        if (model == null)
        {
            yield break;
        }
        if (model.ComponentFileName != record.PartsName)
        {
            yield break;
        }
        // If a top active name is given, it must also appear in the top list. is_raw_has_error is
        // true here when a match is found.
        if (!record.TopActiveFootprintName.IsEmpty())
        {
            bool is_raw_has_error = false;
            foreach (var name in record.TopFootprintsName)
            {
                if (name == record.TopActiveFootprintName)
                {
                    is_raw_has_error = true;
                }
            }
            if (!is_raw_has_error)
            {
                yield break;
            }
        }
        if (!record.BottomActiveFootprintName.IsEmpty())
        {
            bool is_raw_has_error = false;
            foreach (var name in record.BottomFootprintsName)
            {
                if (name == record.BottomActiveFootprintName)
                {
                    is_raw_has_error = true;
                }
            }
            if (!is_raw_has_error)
            {
                yield break;
            }
        }
        // If the top active name is empty, every top list entry must also be empty.
        if (record.TopActiveFootprintName.IsEmpty())
        {
            bool is_raw_has_error = false;
            foreach (var name in record.TopFootprintsName)
            {
                if (!name.IsEmpty())
                {
                    is_raw_has_error = true;
                }
            }
            if (is_raw_has_error)
            {
                yield break;
            }
        }
        if (record.BottomActiveFootprintName.IsEmpty())
        {
            bool is_raw_has_error = false;
            foreach (var name in record.BottomFootprintsName)
            {
                if (!name.IsEmpty())
                {
                    is_raw_has_error = true;
                }
            }
            if (is_raw_has_error)
            {
                yield break;
            }
        }

        // For example, a top active name "A" with the top list ["A", "B", ""] yields "A" and then
        // "B". The repeated "A" is removed by the set in _ready_load.
        if (!record.TopActiveFootprintName.IsEmpty())
        {
            yield return record.TopActiveFootprintName;
        }
        if (!record.BottomActiveFootprintName.IsEmpty())
        {
            yield return record.BottomActiveFootprintName;
        }
        foreach (var name in record.TopFootprintsName)
        {
            if (name.IsEmpty())
            {
                continue;
            }
            yield return name;
        }
        foreach (var name in record.BottomFootprintsName)
        {
            if (name.IsEmpty())
            {
                continue;
            }
            yield return name;
        }
    }
    /// <summary>
    /// Checks the record against the reference map and its own active and list names, and returns
    /// null at the first structural problem with one message. It then loads every named footprint
    /// and gathers all load and duplicate problems. It returns null if any problem was found, and
    /// the resolved result otherwise.
    /// </summary>
    private ComponentResult _record_to_result(ComponentRecord record, out List<string> out_message)
    {
        List<string> messages = new List<string>();
        out_message = messages;

        var model = m_components.At(record.Reference);
        if (model == null)
        {
            messages.Add(Renrano_.Message(LM.Message.ReferenceNotFound).F(record.Reference));
            return null;
        }
        // The CSV's component file name must equal the Name of the library found for this
        // reference.
        if (model.ComponentFileName != record.PartsName)
        {
            messages.Add(Renrano_.Message(LM.Message.ComponentFileNameMismatch).F("コンポーネント", model.ComponentFileName, record.PartsName));
            return null;
        }
        // The checks below match _record_to_names in the same order. A record that passes them
        // here also had its names searched.
        if (!record.TopActiveFootprintName.IsEmpty())
        {
            bool is_raw_has_error = false;
            foreach (var name in record.TopFootprintsName)
            {
                if (name == record.TopActiveFootprintName)
                {
                    is_raw_has_error = true;
                }
            }
            if (!is_raw_has_error)
            {
                messages.Add(Renrano_.Message(LM.Message.ActiveFootprintNotInList).F("表面の使用フットプリント", record.TopActiveFootprintName));
                return null;
            }
        }
        if (!record.BottomActiveFootprintName.IsEmpty())
        {
            bool is_raw_has_error = false;
            foreach (var name in record.BottomFootprintsName)
            {
                if (name == record.BottomActiveFootprintName)
                {
                    is_raw_has_error = true;
                }
            }
            if (!is_raw_has_error)
            {
                messages.Add(Renrano_.Message(LM.Message.ActiveFootprintNotInList).F("裏面の使用フットプリント", record.BottomActiveFootprintName));
                return null;
            }
        }
        // A side may be left empty, but then its list must be empty too. A list with no active
        // footprint is rejected.
        if (record.TopActiveFootprintName.IsEmpty())
        {
            bool is_raw_has_error = false;
            foreach (var name in record.TopFootprintsName)
            {
                if (!name.IsEmpty())
                {
                    is_raw_has_error = true;
                }
            }
            if (is_raw_has_error)
            {
                messages.Add(Renrano_.Message(LM.Message.ActiveFootprintNotSpecified, "表面"));
                return null;
            }
        }
        if (record.BottomActiveFootprintName.IsEmpty())
        {
            bool is_raw_has_error = false;
            foreach (var name in record.BottomFootprintsName)
            {
                if (!name.IsEmpty())
                {
                    is_raw_has_error = true;
                }
            }
            if (is_raw_has_error)
            {
                messages.Add(Renrano_.Message(LM.Message.ActiveFootprintNotSpecified, "裏面"));
                return null;
            }
        }
        // Despite its name, this set collects error messages. It removes repeats, so the same
        // failing name gives one message even when it is both the active name and a list entry.
        var used_names = new HashSet<string>();
        var result = new ComponentResult()
        {
            Reference = record.Reference,
            TopFootprints = new List<FootprintEntry>(),
            TopActiveFootprint = null,
            BottomFootprints = new List<FootprintEntry>(),
            BottomActiveFootprint = null,
        };
        if (record.TopActiveFootprintName.IsEmpty())
        {
            result.TopActiveFootprint = null;
        }
        else
        {
            // The "is var" pattern always matches. The condition is therefore just a null check,
            // and it leaves top_footprint in scope for the else branch.
            if (_load_footprint(record.TopActiveFootprintName, out var message) is var top_footprint && top_footprint is null)
            {
                used_names.Add(message);
            }
            else
            {
                result.TopActiveFootprint = top_footprint;
            }
        }
        if (record.BottomActiveFootprintName.IsEmpty())
        {
            result.BottomActiveFootprint = null;
        }
        else
        {
            if (_load_footprint(record.BottomActiveFootprintName, out var message) is var bottom_footprint && bottom_footprint is null)
            {
                used_names.Add(message);
            }
            else
            {
                result.BottomActiveFootprint = bottom_footprint;
            }
        }
        // Empty list cells are skipped. The active footprint is loaded again here as part of its
        // list, but from the cache, because it is required to be in the list.
        foreach (var name in record.TopFootprintsName)
        {
            if (name.IsEmpty())
            {
                continue;
            }
            if (_load_footprint(name, out var message) is var footprint && footprint is null)
            {
                used_names.Add(message);
            }
            else
            {
                result.TopFootprints.Add(footprint);
            }
        }
        foreach (var name in record.BottomFootprintsName)
        {
            if (name.IsEmpty())
            {
                continue;
            }
            if (_load_footprint(name, out var message) is var footprint && footprint is null)
            {
                used_names.Add(message);
            }
            else
            {
                result.BottomFootprints.Add(footprint);
            }
        }

        {
            // Two names that resolve to the same footprint ID, or a name listed twice on the same
            // side, give a FootprintDuplicated message for that side.
            var hash = new HashSet<string>();
            foreach (var fp in result.TopFootprints)
            {
                if (!hash.Add(fp.ID))
                {
                    used_names.Add(Renrano_.Message(LM.Message.FootprintDuplicated).F("表面の使用フットプリント", fp.Name));
                }
            }
        }
        {
            var hash = new HashSet<string>();
            foreach (var fp in result.BottomFootprints)
            {
                if (!hash.Add(fp.ID))
                {
                    used_names.Add(Renrano_.Message(LM.Message.FootprintDuplicated).F("裏面の使用フットプリント", fp.Name));
                }
            }
        }

        // Any load or duplicate message rejects the whole record, even if other footprints on it
        // loaded.
        messages.AddRange(used_names);
        if (messages.Any())
        {
            return null;
        }

        return result;
    }
    /// <summary>
    /// Turns a name into a FootprintEntry only when the cached search has exactly one hit.
    /// Otherwise it returns null and sets message to a not-found or multiple-found text.
    /// </summary>
    private FootprintEntry _load_footprint(string footprint_name, out string message)
    {
        var searched = _get_footprint(footprint_name);

        // No hits, or hits that all failed to load as footprints, both count as not found.
        if (searched.HitCount == 0 || !searched.Items.Any())
        {
            message = Renrano_.Message(LM.Message.FootprintNotFound).F(footprint_name);
            return null;
        }
        // The multiple-match message lists the location of every footprint that loaded. For
        // example, with a HitCount of 2 but only one item loaded, it is still an error, and one
        // location is listed.
        if (searched.HitCount > 1)
        {
            string paths = "";
            using (var local_io = QdbLocalIO.CreateReadonlySQLite())
            using (var master_io = UseQdbMasterIO ? QdbMasterIO.CreateReadonlySQLite() : null)
            {
                foreach (var item in searched.Items)
                {
                    if (paths.IsEmpty())
                    {
                        paths = StringTable.GetString(114007).F(_get_footprint_fullpath(item));
                    }
                    else
                    {
                        paths = StringTable.GetString(114029).F(paths, _get_footprint_fullpath(item));
                    }
                }
            }
            message = Renrano_.Message(LM.Message.FootprintFoundMultiple).F(paths);
            return null;
        }

        // Exactly one hit. The ID comes from the footprint's path and is the value used for the
        // duplicate checks.
        var p = searched.Items.First();
        message = null;
        return new FootprintEntry()
        {
            ID = Header.Path2ID(p.Footprint.Path),
            Name = p.Footprint.GetFootPrintName(false),
            FootPrint = p.Footprint,
        };
    }
    /// <summary>
    /// The entry is stored in the cache before the lookup. A name with no search result is cached
    /// too, with HitCount 0 and no items, so it is never searched again.
    /// </summary>
    private FootprintCacheEntry _get_footprint(string footprint_name)
    {
        if (_footprint_caches.TryGetValue(footprint_name, out var cache))
        {
            return cache;
        }
        cache = new FootprintCacheEntry()
        {
            Items = new List<FootprintItem>()
        };
        _footprint_caches[footprint_name] = cache;
        var tuple = _at_footprint(footprint_name);
        // There is a result only for names that were part of the batch in _ready_load.
        if (tuple?.results != null)
        {
            cache.HitCount = tuple.Value.hit_count;
            var arr = tuple.Value.results;
            var io = tuple.Value.io;
            // Only object results are loaded. Results that fail to load as a footprint are
            // skipped, but they still count in HitCount.
            foreach (SearchResult.Object result in arr.OfType<SearchResult.Object>())
            {
                var load = _load_footprint(result, io);
                if (load is null)
                {
                    continue;
                }
                cache.Items.Add(new FootprintItem()
                {
                    Footprint = load,
                    DirectoryID = result.DirectoryID,
                    IO = io
                });
            }
        }

        return cache;
    }
    /// <summary>
    /// Loads one search hit as a footprint. It returns null when the loaded body is not a
    /// FootPrint.
    /// </summary>
    private FootPrint _load_footprint(SearchResult.Object search_result, IPartsIO io)
    {
        var header = search_result.GetIOHeader(io);

        IDisposable section = null;
        // For this kind of object, when unapproved objects may be used, a section is opened. The
        // section picks either the latest approved revision or the latest revision, based on the
        // dialog option.
        if (UseCcm2IO && search_result is SearchResult.CcmObject && PartsCcm2IO.AllowUseUnApprovedObject())
        {
            section = m_is_approved_latest
                ? PartsCcm2IO.CreateSectionUseApprovedLatest()
                : PartsCcm2IO.CreateSectionUseLatest();
        }

        // A using on a null section is allowed and disposes nothing, so other objects load without
        // a section.
        using (section)
        {
            return LoadPcbBodyToPreview(header.Path, null, io) as FootPrint;
        }
    }
    private string _get_footprint_fullpath(FootprintItem item)
    {
        // Describes where a footprint was found, for the multiple-match message. The source is
        // picked by comparing the item's IO with the local and master IO objects.
        string dir_path = string.Empty;
        //HD上
        if (item.IO == QdbLocalIO)
        {
            dir_path = StringTable.GetString(114045).F(m_LocalDirectoryHelper.GetDirectoryPath(item.DirectoryID), item.Footprint.GetFootPrintName(false), Header.Path2ID(item.Footprint.Path));
        }
        //マスター
        else if (item.IO == QdbMasterIO && UseQdbMasterIO)
        {
            dir_path = StringTable.GetString(114045).F(m_MasterDirectoryHelper.GetDirectoryPath(item.DirectoryID), item.Footprint.GetFootPrintName(false), Header.Path2ID(item.Footprint.Path));
        }
        //プロジェクト内ライブラリか、起動ライブラリに入っている
        else
        {
            // A footprint from any other IO has no directory to show, so only its name and ID are
            // used.
            dir_path = StringTable.GetString(114062).F(item.Footprint.GetFootPrintName(false), Header.Path2ID(item.Footprint.Path));
        }
        // The location text is wrapped in a final format together with the footprint's
        // SharedSpatial value.
        return StringTable.GetString(114055).F(item.Footprint.SharedSpatial, dir_path);
    }

    /// <summary>
    /// Looks the name up in the batch search. It returns null when there is no entry, or the
    /// results, the hit count and the IO together with the name.
    /// </summary>
    private (List<SearchResult> results, int hit_count, IPartsIO io, string name)? _at_footprint(string name)
    {
        var at = _footprint_search.At(name);
        return at is null ? null : ((List<SearchResult> results, int hit_count, IPartsIO io, string name)?)(at.Results, at.HitCount, at.IO, name);
    }

    /// <summary>
    /// Created by _ready_load. It is null before the first import reaches that step.
    /// </summary>
    private SearchForNameFromIO _footprint_search;

    /// <summary>
    /// Runs one footprint-only search for the whole set of names, using the cache option and the
    /// directory IDs chosen in the dialog.
    /// </summary>
    private void _ready_load(IEnumerable<string> names, bool is_use_projectcache, string local_dir_path_id, string master_dir_path_id)
    {
        // A name used by several records, or on both sides, is searched only once.
        var arr = new HashSet<string>(names);

        //検索器の生成
        _footprint_search
            = new SearchForNameFromIO(arr, Header.SubTypes.foot_prints)
            {
                IsUseLibraryCache = is_use_projectcache,
                LocalDirPath = local_dir_path_id,
                MasterDirPath = master_dir_path_id,
            };

        // The search runs here, before any record is resolved. _at_footprint only reads its
        // results.
        _footprint_search.DoSearch();
    }
    #endregion
}
