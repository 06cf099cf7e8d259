/*
 * Compares a tree of expected test output files against a tree of actual output and sorts every
 * file present in both into ok, warning or error. The constructor runs _setup at once, which lists
 * both trees as relative paths, records the files missing on either side, and sends each shared
 * file through _check. There, byte-identical files are ok, and a differing file of a recognised
 * kind gets a format-specific tolerance test that can turn it into a warning instead of an error.
 * Showings then lazily reports an error.log check, the missing-file lists and one entry per
 * classified file, each with an optional Action that opens a viewer. Errors, Warnings and OKs
 * filter that sequence by DiffType.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Renrano.Data.Serialize.Config;
using Renrano.Utility;
using Renrano.Utility.Collection;
using Renrano.Utility.CSharp;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;

namespace Renrano.UI.Tests.TestScript {
    public class TestScriptDiffer {
        public enum DiffType {
            error,
            warning,
            ok,
        }

        /// <summary>
        /// Root directories; every stored file name is a path relative to one of them.
        /// </summary>
        private string _expected_basedir;
        private string _actual_basedir;

        /// <summary>
        /// Relative paths present in both trees; these are the only files _check compares.
        /// </summary>
        private string[] _exp_file_names;
        /// <summary>
        /// Relative paths found under the expected root but not under the actual one, minus any
        /// ending in error.log.
        /// </summary>
        private string[] _act_not_exist_file_names;
        /// <summary>
        /// Relative paths found only under the actual root.
        /// </summary>
        private string[] _exp_not_exist_file_names;

        /// <summary>
        /// _setup puts each shared file into exactly one of these three sets.
        /// </summary>
        private HashSet<string> _error_files;
        private HashSet<string> _warning_files;
        private HashSet<string> _ok_files;

        /// <summary>
        /// When non-null, maps an expected relative path to a different relative path under the
        /// actual root; both _setup and _diff_showing consult it, and otherwise the same relative
        /// path is used on both sides.
        /// </summary>
        private Dictionary<string, string> _hoot_to_expected_paths;

        /// <summary>
        /// All file reading and comparison happens here, so construction can be slow, and any IO or
        /// CSV import exception from _check escapes the constructor.
        /// </summary>
        public TestScriptDiffer(string expected_basedir, string actual_basedir) {
            this._expected_basedir = expected_basedir;
            this._actual_basedir   = actual_basedir;

            this._setup();
        }

        ///////////////////////////////////////////////////////////////////////

        public IEnumerable<Pair<string, string, Action, DiffType>> Showings() {
            // Enumeration is lazy and restarts on each call, so error.log is read again every time
            // Showings, Errors, Warnings or OKs is enumerated.
            var log_path = Path.Combine(this._actual_basedir, "error.log");
            if (File.Exists(log_path) == false) {
                yield return Pair.New("", "Error log not found.", (Action)null, DiffType.error);

            } else {
                var api_lines = File.ReadAllLines(log_path);
                for (int i = 0; i < api_lines.Length; ++i) {
                    // Only the first line containing API_ERROR produces an entry; the break keeps
                    // it to one however many lines match.
                    if (api_lines[i].Contains("API_ERROR")) {
                        var actual_path = Path.Combine(this._actual_basedir, "error.log");
                        yield return Pair.New("", "API_ERROR (See log.)", new Action(() => Renrano.Utility.IO.Process.Start(actual_path, null)), DiffType.error);
                        break;
                    }
                }
            }

            // These entries carry no Action and put all paths into one string joined by " | ",
            // e.g. "a.txt | sub/b.cad".
            if (this._act_not_exist_file_names.Length > 0) {
                yield return Pair.New(string.Join(" | ", this._act_not_exist_file_names), "Not exist files", (Action)null, DiffType.error);
            }
            if (this._exp_not_exist_file_names.Length > 0) {
                yield return Pair.New(string.Join(" | ", this._exp_not_exist_file_names), "Not match files", (Action)null, DiffType.error);
            }

            // Because each shared file sits in one set, each yields exactly one entry here;
            // foreach gives each lambda its own copy of file.
            foreach (string file in this._exp_file_names) {
                if (this._error_files.Contains(file)) {
                    yield return Pair.New(file, $"FAILED_DIFF: {file}", new Action(() => this._diff_showing(file)), DiffType.error);
                }
                if (this._warning_files.Contains(file)) {
                    yield return Pair.New(file, $"WARNING_DIFF: {file}", new Action(() => this._diff_showing(file)), DiffType.warning);
                }
                if (this._ok_files.Contains(file)) {
                    yield return Pair.New(file, $"SUCCESS_DIFF: {file}", new Action(() => this._diff_showing(file)), DiffType.ok);
                }
            }
        }

        /// <summary>
        /// Keeps the name, message and Action of each error entry and drops the DiffType; Warnings
        /// and OKs do the same for their own type.
        /// </summary>
        public IEnumerable<Pair<string, string, Action>> Errors() {
            foreach (var x in this.Showings()) {
                if (x.Type4 != DiffType.error) {
                    continue;
                }

                yield return Pair.New(x.Type1, x.Type2, x.Type3);
            }
        }

        public IEnumerable<Pair<string, string, Action>> Warnings() {
            foreach (var x in this.Showings()) {
                if (x.Type4 != DiffType.warning) {
                    continue;
                }

                yield return Pair.New(x.Type1, x.Type2, x.Type3);
            }
        }

        public IEnumerable<Pair<string, string, Action>> OKs() {
            foreach (var x in this.Showings()) {
                if (x.Type4 != DiffType.ok) {
                    continue;
                }

                yield return Pair.New(x.Type1, x.Type2, x.Type3);
            }
        }

        #region Private Methods

        private void _setup() {
            var expected_all = _get_file_names_recursive(this._expected_basedir).ToArray();
            var actual_all   = _get_file_names_recursive(this._actual_basedir).ToArray();

            // Intersect keeps the order of actual_all, so per-file reports follow the actual
            // tree's listing order.
            this._exp_file_names = actual_all.Intersect(expected_all).ToArray();

            this._act_not_exist_file_names = expected_all.Except(actual_all).ToArray();
            if (this._act_not_exist_file_names.Length != 0) {
                // error.log is removed only from the missing-from-actual list; an error.log found
                // only under the actual root still shows among the extras, and one present on both
                // sides is compared like any other file.
                var arr = this._act_not_exist_file_names.Where(file => file.EndsWith("error.log") == false);
                this._act_not_exist_file_names = arr.ToArray();
            }

            this._exp_not_exist_file_names = actual_all.Except(expected_all).ToArray();

            this._error_files   = new HashSet<string>();
            this._warning_files = new HashSet<string>();
            this._ok_files      = new HashSet<string>();

            using (var progress = ProgressNavigator.CreateNavigator())
            using (var sub      = progress.CreateSubNavigator(1d , this._exp_file_names.Length)) {

                foreach (var exp_file in this._exp_file_names) {
                    sub.IncStep(1);

                    var act_file = exp_file;
                    if (this._hoot_to_expected_paths != null && this._hoot_to_expected_paths.ContainsKey(exp_file)) {
                        act_file = this._hoot_to_expected_paths[exp_file];
                    }

                    switch (this._check(exp_file, act_file)) {
                    case DiffType.error:
                        this._error_files.Add(exp_file);
                        break;

                    case DiffType.warning:
                        this._warning_files.Add(exp_file);
                        break;

                    case DiffType.ok:
                        this._ok_files.Add(exp_file);
                        break;

                    default:
                        // _check returns only the three declared values, so this branch is reached
                        // only if DiffType gains a member that is not handled here.
                        throw new InvalidProgramException();
                    }
                }
            }

        }

        /// <summary>
        /// Yields paths relative to path; under root a, the files a/x.txt and a/sub/y.cad come back
        /// as "x.txt" and "sub/y.cad" with the platform separator. Files whose name starts with '.'
        /// are skipped, but such directories are still descended. A missing root yields nothing, so
        /// every file of the other tree then counts as missing.
        /// </summary>
        private static IEnumerable<string> _get_file_names_recursive(string path) {
            if (Directory.Exists(path) == false) {
                yield break;
            }
            foreach (string file in Directory.GetFiles(path)) {
                string fileName = Path.GetFileName(file);
                if (fileName.FirstOrDefault() == '.') {
                    continue;
                }
                yield return fileName;
            }
            foreach (string directory in Directory.GetDirectories(path)) {
                foreach (var file in _get_file_names_recursive(directory)) {
                    // Each level prefixes its child directory name, so a file at sub/deep/z
                    // returns as "z", then "deep/z", then "sub/deep/z".
                    yield return Path.Combine(Path.GetFileName(directory), file);
                }
            }
        }

        private DiffType _check(string exp_file_name, string act_file_name) {
            string expected_file_path = Path.Combine(this._expected_basedir, exp_file_name);
            string actual_file_path   = Path.Combine(this._actual_basedir  , act_file_name);

            // Equals File's imformation:
            {
                // A byte-identical pair is ok before its name is looked at, so the tolerance tests
                // below only ever see files that differ.
                byte[] expected_bytes = File.ReadAllBytes(expected_file_path);
                byte[] actual_bytes   = File.ReadAllBytes(actual_file_path);

                if (expected_bytes.SequenceEqual(actual_bytes)) {
                    return DiffType.ok;
                }
            }

            // Equals CAD_DATA's information:
            if (exp_file_name.EndsWith(".cad")) {
                // The rules are tried in this order and the first name match wins, e.g.
                // Misc_rc_results.csv is judged by the Misc rule. .cad and .net match by suffix
                // and the others by substring, so any path containing .xml goes to the IPC-2581
                // rule. Differing files of no listed kind are errors.
                return _is_warning_eda_data(expected_file_path, actual_file_path) ? DiffType.warning : DiffType.error;
            }

            // Equals Misc_Info's information:
            if (exp_file_name.Contains("Misc")) {
                return _is_warning_misc_info(expected_file_path, actual_file_path) ? DiffType.warning : DiffType.error;
            }

            // Equals Analyze_Result's information:
            if (exp_file_name.Contains("rc_results")
                || exp_file_name.Contains("semm_results")
                || exp_file_name.Contains("te_results")) {
                return _is_warning_rc_result(expected_file_path, actual_file_path) ? DiffType.warning : DiffType.error;
            }

            // Equals IPC2581's information:
            if (exp_file_name.Contains(".xml")) {
                return _is_warning_ipc2581(expected_file_path, actual_file_path) ? DiffType.warning : DiffType.error;
            }

            // Equals Ltspice's information:
            if (exp_file_name.EndsWith(".net")) {
                return _is_warning_ltspice(expected_file_path, actual_file_path) ? DiffType.warning : DiffType.error;
            }

            return DiffType.error;
        }

        /// <summary>
        /// Warning when the files differ only in their first line; reading with ReadAllLines also
        /// hides line-ending differences, and an empty file equals any one-line file.
        /// </summary>
        private static bool _is_warning_eda_data(string exp_path, string act_path) {
            string[] expected_lines = File.ReadAllLines(exp_path);
            string[] actual_lines   = File.ReadAllLines(act_path);

            // Header not equals:
            return expected_lines.Skip(1).SequenceEqual(actual_lines.Skip(1));
        }

        private static bool _is_warning_misc_info(string exp_path, string act_path) {
            string[] expected_lines = File.ReadAllLines(exp_path);
            string[] actual_lines   = File.ReadAllLines(act_path);

            if (expected_lines.Length != actual_lines.Length) {
                return false;
            }

            for (int i = 0; i < expected_lines.Length; ++i) {
                string expected = expected_lines[i];
                string actual   = actual_lines[i];

                // CPU_FAN:
                if (expected == actual || expected.Contains("CPU_FAN") && actual.Contains("CPU_FAN")) {
                    continue;
                }
                // USER_ID  : TEST_GROUP/TEST_USER
                if (expected.Contains("USER_ID") && actual.Contains("USER_ID")) {
                    continue;
                }

                return false;
            }
            return true;
        }

        /// <summary>
        /// Both files are imported with the shared CSV configuration and any import failure is
        /// rethrown. The normalised, sorted row strings must then match exactly.
        /// </summary>
        private bool _is_warning_rc_result(string exp_path, string act_path) {
            var expected_builder = AbstractConfig.CSVSettingConfig.CreateCSVBuilder();
            if (expected_builder.ImportCSVFile(exp_path, out Exception error1) == false) {
                throw error1;
            }
            var actual_builder = AbstractConfig.CSVSettingConfig.CreateCSVBuilder();
            if (actual_builder.ImportCSVFile(act_path, out Exception error2) == false) {
                throw error2;
            }

            string[] expected = this._sort_rc_result_file(expected_builder);
            string[] actual   = this._sort_rc_result_file(actual_builder);
            return expected.SequenceEqual(actual);
        }

        /// <summary>
        /// Normalises each imported record in place. LEFT and RIGHT are swapped so the value
        /// ordering first by string.CompareTo sits in LEFT (LEFT=N2, RIGHT=N1 becomes N1, N2).
        /// DB_ID and MIN_TP are blanked, and the rows are comma-joined and sorted, so row order,
        /// pair direction and those two columns never affect the result. A header not found (index
        /// -1) is left alone.
        /// </summary>
        private string[] _sort_rc_result_file(CSVBuilder builder) {
            var headers = builder.GetHeaders();

            int db_id_index   = headers.IndexOf("DB_ID");
            int min_tp_index  = headers.IndexOf("MIN_TP");

            int left_index    = headers.IndexOf("LEFT");
            int right_index   = headers.IndexOf("RIGHT");

            var lines = new List<string>();
            foreach (var record in builder.List) {
                if (left_index > -1 && right_index > -1) {
                    if (record[left_index].CompareTo(record[right_index]) > 0) {
                        string tmp = record[left_index];
                        record[left_index] = record[right_index];
                        record[right_index] = tmp;
                    }
                }
                if (db_id_index > -1) {
                    record[db_id_index] = string.Empty;
                }
                if (min_tp_index > -1) {
                    record[min_tp_index] = string.Empty;
                }

                lines.Add(string.Join(",", record.ToArray()));
            }
            lines.Sort();
            return lines.ToArray();
        }

        /// <summary>
        /// Same line count is required, and each pair must be equal, both mention the same DATE
        /// tag, or both hold the whole APPLICATION element.
        /// </summary>
        private static bool _is_warning_ipc2581(string exp_path, string act_path) {
            string[] expected_lines = File.ReadAllLines(exp_path);
            string[] actual_lines   = File.ReadAllLines(act_path);

            if (expected_lines.Length != actual_lines.Length) {
                return false;
            }

            for (int i = 0; i < expected_lines.Length; ++i) {
                string expected = expected_lines[i];
                string actual   = actual_lines[i];

                // DATA:
                if (expected == actual || _is_date_from_ipc2581(expected, actual)) {
                    continue;
                }
                // Producer
                if (_is_renrano_version_from_ipc2581(expected, actual)) {
                    continue;
                }

                return false;
            }
            return true;
        }

        /// <summary>
        /// True only when both lines contain the same tag; one line with &lt;DATE&gt; and the other
        /// with only &lt;/DATE&gt; does not pass.
        /// </summary>
        private static bool _is_date_from_ipc2581(string a_line, string b_line) {
            string[] patterns = {
                "<DATE>", "</DATE>",
            };

            foreach (string p in patterns) {
                if (a_line.Contains(p) && b_line.Contains(p)) {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Unlike the DATE check, every pattern must be in both lines, so only an
        /// &lt;APPLICATION&gt;...&lt;/APPLICATION&gt; element kept on a single line on each side is
        /// tolerated.
        /// </summary>
        private static bool _is_renrano_version_from_ipc2581(string a_line, string b_line) {
            string[] patterns = {
                "<APPLICATION>", "</APPLICATION>",
            };

            foreach (string p in patterns) {
                if (a_line.Contains(p) == false || b_line.Contains(p) == false) {
                    return false;
                }
            }

            return true;
        }

        private static bool _is_warning_ltspice(string exp_path, string act_path) {
            string[] expected_lines = File.ReadAllLines(exp_path);
            string[] actual_lines   = File.ReadAllLines(act_path);

            if (expected_lines.Length != actual_lines.Length) {
                return false;
            }

            for (int i = 0; i < expected_lines.Length; ++i) {
                if (expected_lines[i] == actual_lines[i]) {
                    continue;
                }

                // The only tolerated difference is a pair of lines that both start with * and both
                // end with ps; any other difference or a different line count gives error.
                if (expected_lines[i].StartsWith("*") && actual_lines[i].StartsWith("*")
                    && expected_lines[i].EndsWith("ps") && actual_lines[i].EndsWith("ps")) {
                    continue;
                }

                return false;
            }
            return true;
        }

        /// <summary>
        /// Opens a viewer for one shared file and resolves the actual path through
        /// _hoot_to_expected_paths the same way _setup does; every viewer gets the actual path
        /// first and the expected path second.
        /// </summary>
        private void _diff_showing(string file_name) {
            string actual_path = null;
            if (this._hoot_to_expected_paths != null) {
                if (this._hoot_to_expected_paths.ContainsKey(file_name)) {
                    actual_path = Path.Combine(this._actual_basedir, this._hoot_to_expected_paths[file_name]);
                }
            }
            if (actual_path == null) {
                actual_path = Path.Combine(this._actual_basedir, file_name);
            }

            string expected_path = Path.Combine(this._expected_basedir, file_name);
            string extension     = Path.GetExtension(file_name);

            switch (extension) {
            case ".cad":
                // Both separator kinds are flattened, so sub/a.cad becomes __temp.sub_a.cad.html.
                // This is a relative path under the current working directory and is rewritten
                // each time the same file is shown.
                string path = $"__temp.{ file_name.Replace(Path.DirectorySeparatorChar, '_').Replace(Path.AltDirectorySeparatorChar, '_') }.html";
                new DebugWindow.GerberDiffer(path).DiffGerber(actual_path, expected_path);
                // Process here is System.Diagnostics.Process, unlike the
                // Renrano.Utility.IO.Process call in Showings.
                Process.Start(path);

                break;

            case ".pdf":
                Diff.Pdf2Pdf_Picture(actual_path, expected_path);
                break;

            default:
                // Extension matching is exact and case-sensitive, so .CAD or .PDF files fall
                // through to the generic file diff.
                Diff.File2File(actual_path, expected_path);
                break;
            }
        }
        #endregion
    }
}
