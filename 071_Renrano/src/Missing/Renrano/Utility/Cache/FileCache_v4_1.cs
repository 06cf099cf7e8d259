using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Renrano.Utility.Interface;

namespace Renrano.Utility.Cache
{
    /// <summary>
    /// A keyed file store in one folder. Each entry is a body file at the key's stair path
    /// (see <see cref="util.GetStairPath"/>) and, beside it, a header file of "name=value" lines with
    /// the attributes it was stored with. Keys may carry '*' as a wildcard in Clear and HitKeys.
    /// While a transaction is hooked, every entry that is written, cleared or moved is first copied
    /// aside; when the transaction is unhooked without having been committed, those entries are put
    /// back as they were.
    /// </summary>
    public class FileCache_v4_1
    {
        const string HEADER_EXTENSION = ".header";
        const string EXMODEL_FOLDER = ".exmodels";
        const string JOURNAL_FOLDER = ".journal";

        static readonly object _lock = new object();
        static readonly Dictionary<string, List<Journal>> _journals = new Dictionary<string, List<Journal>>(StringComparer.OrdinalIgnoreCase);

        public string RootPath { get; }

        FileCache_v4_1(string root)
        {
            RootPath = root;
        }

        /// <summary>
        /// The store in the folder path (created when missing); null for an empty path or a folder
        /// that can't be made.
        /// </summary>
        public static FileCache_v4_1 Create(string path)
        {
            if (string.IsNullOrEmpty(path))
                return null;
            try
            {
                Directory.CreateDirectory(path);
                return new FileCache_v4_1(Path.GetFullPath(path));
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// The store of this machine's user that outlives a run (sign-in data and the like).
        /// </summary>
        public static FileCache_v4_1 CreateMachine()
            => Create(Const.ApplicationPath.GetApplicationDocumentsPath("filecache"));

        /// <summary>
        /// The user's temporary store shared by every run (clipboard marks, images, library copies).
        /// </summary>
        public static FileCache_v4_1 CreateNestedUserTemporary()
            => Create(Const.ApplicationPath.GetAllProcessTemporaryPath("filecache"));

        #region entries

        /// <summary>
        /// The entry of key; its IsInvalid() is true when nothing is stored there.
        /// </summary>
        public Item Get(string key)
            => new Item(key == null ? null : util.GetStairPath(RootPath, key));

        public void Set(string key, Dictionary<string, object> attributes = null, byte[] hex = null)
        {
            using (var stream = new MemoryStream(hex ?? new byte[0], false))
                Set(key, attributes, stream);
        }

        public void Set(string key, Dictionary<string, object> attributes, Stream reader)
        {
            var path = util.GetStairPath(RootPath, key);
            Touch(path);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            using (var writer = new FileStream(path, FileMode.Create, FileAccess.Write))
                reader?.CopyTo(writer);
            WriteHeader(path, attributes);
        }

        /// <summary>
        /// A stream that writes the body of key (without attributes); the caller disposes it.
        /// </summary>
        public Stream CreateStreamWriter(string key)
        {
            var path = util.GetStairPath(RootPath, key);
            Touch(path);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            WriteHeader(path, null);
            return new FileStream(path, FileMode.Create, FileAccess.Write);
        }

        /// <summary>
        /// Removes key; a key holding '*' removes every entry that it matches.
        /// </summary>
        public void Clear(string key)
        {
            if (key == null)
                return;
            var paths = key.Contains("*")
                ? HitKeys(key).Select(k => util.GetStairPath(RootPath, k))
                : new[] { util.GetStairPath(RootPath, key) };
            foreach (var path in paths.ToArray())
            {
                Touch(path);
                DeleteIfExists(path);
                DeleteIfExists(path + HEADER_EXTENSION);
            }
        }

        public void Move(string from, string to)
        {
            var src = util.GetStairPath(RootPath, from);
            var dst = util.GetStairPath(RootPath, to);
            if (!File.Exists(src) || string.Equals(src, dst, StringComparison.OrdinalIgnoreCase))
                return;
            Touch(src);
            Touch(dst);
            Directory.CreateDirectory(Path.GetDirectoryName(dst));
            DeleteIfExists(dst);
            DeleteIfExists(dst + HEADER_EXTENSION);
            File.Move(src, dst);
            if (File.Exists(src + HEADER_EXTENSION))
                File.Move(src + HEADER_EXTENSION, dst + HEADER_EXTENSION);
        }

        /// <summary>
        /// Every stored key that the pattern matches ('*' stands for any run of characters).
        /// </summary>
        public string[] HitKeys(string pattern)
        {
            var regex = new Regex("^" + Regex.Escape(pattern ?? "").Replace("\\*", ".*") + "$", RegexOptions.IgnoreCase);
            return AllKeys().Where(k => regex.IsMatch(k)).ToArray();
        }

        IEnumerable<string> AllKeys()
        {
            if (!Directory.Exists(RootPath))
                return Enumerable.Empty<string>();
            return Directory.EnumerateDirectories(RootPath)
                .Where(d => !Path.GetFileName(d).StartsWith("."))
                .SelectMany(d => Directory.EnumerateFiles(d, "*", SearchOption.AllDirectories))
                .Where(f => !f.EndsWith(HEADER_EXTENSION, StringComparison.OrdinalIgnoreCase))
                .Select(f => util.UnescapeKey(Path.GetFileName(f)));
        }

        #endregion

        #region extra model files

        /// <summary>
        /// Stores a model file beside the entries under its file name.
        /// </summary>
        public void SetExModel(string file_name, Stream reader)
        {
            var path = Path.Combine(RootPath, EXMODEL_FOLDER, util.EscapeKey(file_name));
            Touch(path);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            using (var writer = new FileStream(path, FileMode.Create, FileAccess.Write))
                reader?.CopyTo(writer);
        }

        /// <summary>
        /// The model files stored for id (names "id_…"), with their full paths: those with the given
        /// extension and those whose body the check accepts.
        /// </summary>
        public IEnumerable<Tuple<Item, string>> GetExModel(string id, Func<byte[], bool> is_model, string extension)
        {
            var dir = Path.Combine(RootPath, EXMODEL_FOLDER);
            if (id == null || !Directory.Exists(dir))
                yield break;
            foreach (var path in Directory.GetFiles(dir, util.EscapeKey(id + "_") + "*"))
            {
                var hit = string.Equals(Path.GetExtension(path), extension, StringComparison.OrdinalIgnoreCase)
                       || (is_model != null && is_model(File.ReadAllBytes(path)));
                if (hit)
                    yield return Tuple.Create(new Item(path), path);
            }
        }

        #endregion

        /// <summary>
        /// A folder of this store for loose files (".attaches" and the like); null when it does not
        /// exist and create is false.
        /// </summary>
        public string GetTemporaryDirectory(string name, bool create)
        {
            var path = Path.Combine(RootPath, name);
            if (Directory.Exists(path))
                return path;
            if (!create)
                return null;
            Directory.CreateDirectory(path);
            return path;
        }

        #region transactions

        sealed class Journal
        {
            public ITransaction Transaction;
            public string Folder;
            public Dictionary<string, string> Saved = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>
        /// From now until UnHook_Transaction, every change to this store is undone again if the
        /// transaction is not committed.
        /// </summary>
        public void Hook_Transaction(ITransaction transaction)
        {
            if (transaction == null)
                return;
            lock (_lock)
            {
                if (!_journals.TryGetValue(RootPath, out var list))
                    _journals[RootPath] = list = new List<Journal>();
                if (list.Any(j => ReferenceEquals(j.Transaction, transaction)))
                    return;
                list.Add(new Journal
                {
                    Transaction = transaction,
                    Folder = Path.Combine(RootPath, JOURNAL_FOLDER, Guid.NewGuid().ToString("N")),
                });
            }
        }

        /// <summary>
        /// Ends the hook. Unless the transaction was committed, the entries it changed get their
        /// former contents back (and entries it made are removed).
        /// </summary>
        public void UnHook_Transaction(ITransaction transaction)
        {
            Journal journal;
            lock (_lock)
            {
                if (!_journals.TryGetValue(RootPath, out var list))
                    return;
                journal = list.FirstOrDefault(j => ReferenceEquals(j.Transaction, transaction));
                if (journal == null)
                    return;
                list.Remove(journal);
            }
            if (!IsCommitted(transaction))
            {
                foreach (var pair in journal.Saved)
                {
                    Restore(pair.Key, pair.Value);
                    Restore(pair.Key + HEADER_EXTENSION, pair.Value == null ? null : pair.Value + HEADER_EXTENSION);
                }
            }
            if (Directory.Exists(journal.Folder))
                Directory.Delete(journal.Folder, true);
        }

        static bool IsCommitted(ITransaction transaction)
            => transaction.GetType().GetProperty("IsCommitted")?.GetValue(transaction) is bool committed && committed;

        static void Restore(string path, string saved)
        {
            DeleteIfExists(path);
            if (saved != null && File.Exists(saved))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                File.Copy(saved, path);
            }
        }

        /// <summary>
        /// Before path changes, keeps its present contents (or that it was absent) in each hooked
        /// journal that has not seen it yet.
        /// </summary>
        void Touch(string path)
        {
            lock (_lock)
            {
                if (!_journals.TryGetValue(RootPath, out var list))
                    return;
                foreach (var journal in list)
                {
                    if (journal.Saved.ContainsKey(path))
                        continue;
                    string saved = null;
                    if (File.Exists(path))
                    {
                        Directory.CreateDirectory(journal.Folder);
                        saved = Path.Combine(journal.Folder, journal.Saved.Count.ToString(CultureInfo.InvariantCulture));
                        File.Copy(path, saved);
                        if (File.Exists(path + HEADER_EXTENSION))
                            File.Copy(path + HEADER_EXTENSION, saved + HEADER_EXTENSION);
                    }
                    journal.Saved[path] = saved;
                }
            }
        }

        #endregion

        static void DeleteIfExists(string path)
        {
            if (File.Exists(path))
                File.Delete(path);
        }

        static void WriteHeader(string path, Dictionary<string, object> attributes)
        {
            var lines = (attributes ?? new Dictionary<string, object>())
                .Select(a => util.EscapeKey(a.Key) + "=" + util.EscapeKey(ToText(a.Value)));
            File.WriteAllLines(path + HEADER_EXTENSION, lines, Encoding.UTF8);
        }

        static string ToText(object value)
        {
            switch (value)
            {
                case null: return "";
                case DateTime date: return date.ToString("o", CultureInfo.InvariantCulture);
                case IFormattable formattable: return formattable.ToString(null, CultureInfo.InvariantCulture);
                default: return value.ToString();
            }
        }

        /// <summary>
        /// One entry of the store, valid while its body file exists.
        /// </summary>
        public class Item
        {
            readonly string _path;

            internal Item(string path)
            {
                _path = path;
            }

            public string FullPath => _path;

            public bool IsInvalid() => _path == null || !File.Exists(_path);

            public Stream CreateBodyStreamReader()
                => new FileStream(_path, FileMode.Open, FileAccess.Read, FileShare.Read);

            public TemporaryMemoryStore CreateTemporaryMemoryStore()
            {
                using (var stream = CreateBodyStreamReader())
                    return TemporaryMemoryStore.Create(stream, stream.Length);
            }

            /// <summary>
            /// The attribute name stored with the entry, as text; null when there is none.
            /// </summary>
            public string Header(string name)
            {
                var header = _path + HEADER_EXTENSION;
                if (_path == null || !File.Exists(header))
                    return null;
                foreach (var line in File.ReadAllLines(header, Encoding.UTF8))
                {
                    var at = line.IndexOf('=');
                    if (at > 0 && util.UnescapeKey(line.Substring(0, at)) == name)
                        return util.UnescapeKey(line.Substring(at + 1));
                }
                return null;
            }
        }

        public static class util
        {
            /// <summary>
            /// Where key is kept under dir: two folder levels named after the first characters of
            /// the key, then the key itself as file name (characters a file name can't hold are
            /// written as %XX), e.g. "ABCD.head" -> dir\AB\CD\ABCD.head.
            /// </summary>
            public static string GetStairPath(string dir, string key)
            {
                var name = EscapeKey(key);
                var stairs = key.PadRight(4, '_');
                return Path.Combine(dir, EscapeKey(stairs.Substring(0, 2)), EscapeKey(stairs.Substring(2, 2)), name);
            }

            internal static string EscapeKey(string key)
            {
                var invalid = Path.GetInvalidFileNameChars().Concat(new[] { '%', '*', '?', '=', '\r', '\n' }).ToArray();
                var builder = new StringBuilder();
                for (var i = 0; i < key.Length; i++)
                {
                    var c = key[i];
                    // A leading '.' is escaped too: folders of the store itself start with one.
                    if (invalid.Contains(c) || (i == 0 && c == '.'))
                        builder.Append('%').Append(((int)c).ToString("X2", CultureInfo.InvariantCulture));
                    else
                        builder.Append(c);
                }
                return builder.ToString();
            }

            internal static string UnescapeKey(string name)
                => Regex.Replace(name, "%([0-9A-F]{2})", m => ((char)Convert.ToInt32(m.Groups[1].Value, 16)).ToString());
        }
    }
}
