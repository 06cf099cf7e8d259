/*
 * Reads project nodes, objects, directories and metas from an SQLite database, keying rows by an
 * ObjectKey built from an id and a version. The static Safe helpers check a file's header bytes,
 * then open a short-lived connection to read system values, and turn every failure into null. The
 * At overloads choose a table from the header type: object-like keys go to FindProjectNode or
 * FindObject, directory types to directories, and setting types to objects. SearchKeys collects
 * object ids, optionally filtered by directory ids from a QueryParser. FindObjects loads objects
 * in chunks and attaches shared project nodes and the metas asked for.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Text;
using Renrano.Data.Extension;
using Renrano.Data.Web.Tools;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Utility.Extension.SQLite;
using String = Renrano.Utility.Extension.String_;
namespace Renrano.Data.IO
{
    using static Renrano.Data.IO.SQLite.SearchResult;
    public partial class SQLite : SQLiteBase
    {
        /// <summary>
        /// Counts project_nodes rows whose id equals the ObjectKey of id and version. Any exception
        /// from the query is swallowed, so an unreadable database reports false, the same as a
        /// missing node.
        /// </summary>
        public bool ExistsProjectNode(string id, string version)
        {
            try
            {
                using (var cmd = Connection.CreateCommand())
                {
                    cmd.CommandText = "select count(id) from project_nodes where id=@id";
                    cmd.Parameters.Add(new SQLiteParameter { ParameterName = "id", DbType = DbType.String, Value = new ObjectKey(id, version) });
                    var ret = cmd.ExecuteScalar();
                    // count(id) comes back boxed as a long; a null scalar or a zero count both
                    // fall through to false.
                    if ((ret != null) && ((long)ret > 0))
                        return true;
                }
            }
            catch
            {
            }
            return false;
        }

        /// <summary>
        /// default(DateTime) is the not-found marker and is returned untouched, so callers can
        /// still compare against default; only real timestamps are converted from UTC to local
        /// time.
        /// </summary>
        public DateTime GetModifiedAtOfProjectNode(string id, string version)
        {
            var ret = ModifiedAtProjectNode(id, version);
            return ret == default(DateTime) ? ret : ret.ToLocalTime();
        }

        public string GetNameAtOfProjectNode(string id, string version)
        {
            var sql = "select name from project_nodes where id=@id";
            // The query binds only @id, so GetText is given the same id and version that make up
            // the ObjectKey.
            return GetText(id, version, sql);
        }

        /// <summary>
        /// Reads only as many leading bytes as the ASCII header text is long. A missing or
        /// unreadable file leaves src zero-filled, so the header check fails and null is returned.
        /// FileShare.ReadWrite lets the read go ahead while another process has the file open for
        /// writing.
        /// </summary>
        public static IEnumerable<Pair<string, string>> SafeGetSystemValues(string sqlite)
        {
            byte[] sqlite_magic = Encoding.ASCII.GetBytes("SQLite format 3");
            byte[] src = new byte[sqlite_magic.Length];
            try
            {
                using (var fs = new FileStream(sqlite, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)) { fs.Read(src, 0, src.Length); }
            }
            catch
            {
            }
            // Only a file whose leading bytes match is opened. Any failure inside CreateSafeMode
            // or GetSystemValues falls through to null.
            if (src.SequenceEqual(sqlite_magic))
                try
                {
                    using (var db = SQLite.CreateSafeMode(sqlite)) { return db.GetSystemValues(); }
                }
                catch
                {
                }
            return null;
        }

        /// <summary>
        /// Looks up to five keys and leaves a slot null when its key is null. Unlike
        /// SafeGetSystemValues, a file that cannot be opened returns null outright. A file with the
        /// wrong header instead returns a Pair of five nulls.
        /// </summary>
        public static Pair<string, string, string, string, string> SafeGetSystemValue(string sqlite, string key1, string key2 = null, string key3 = null, string key4 = null, string key5 = null)
        {
            string v1 = null;
            string v2 = null;
            string v3 = null;
            string v4 = null;
            string v5 = null;
            byte[] sqlite_magic = Encoding.ASCII.GetBytes("SQLite format 3");
            byte[] src = new byte[sqlite_magic.Length];
            try
            {
                using (var fs = new FileStream(sqlite, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)) { fs.Read(src, 0, src.Length); }
            }
            catch
            {
                return null;
            }
            if (src.SequenceEqual(sqlite_magic))
                try
                {
                    using (var db = SQLite.CreateSafeMode(sqlite))
                    {
                        if (key1 != null) v1 = db.GetSystemValue(key1);
                        if (key2 != null) v2 = db.GetSystemValue(key2);
                        if (key3 != null) v3 = db.GetSystemValue(key3);
                        if (key4 != null) v4 = db.GetSystemValue(key4);
                        if (key5 != null) v5 = db.GetSystemValue(key5);
                    }
                }
                catch
                {
                    // If the read-write safe-mode open or any lookup throws, every key is retried
                    // through a read-only safe-mode connection. Values set by the first attempt
                    // stay unless the retry overwrites them, and a failing retry is swallowed.
                    try
                    {
                        using (var db = SQLite.CreateReadonlySafeMode(sqlite))
                        {
                            if (key1 != null) v1 = db.GetSystemValue(key1);
                            if (key2 != null) v2 = db.GetSystemValue(key2);
                            if (key3 != null) v3 = db.GetSystemValue(key3);
                            if (key4 != null) v4 = db.GetSystemValue(key4);
                            if (key5 != null) v5 = db.GetSystemValue(key5);
                        }
                    }
                    catch
                    {
                    }
                }
            return Pair.New(v1, v2, v3, v4, v5);
        }

        /// <summary>
        /// Chooses where a header's modification time comes from. A projects header with a SubID
        /// reads the child row in project_nodes, and a null header yields default. Directory and
        /// project headers report DateTime.Today, so they have no stored time. Every other type
        /// reads objects.modified_at.
        /// </summary>
        DateTime ModifiedAtForHeader(Parts.Header header)
        {
            switch (header)
            {
                case Parts.Header_projects projects when !projects.SubID.IsEmpty():
                    return ModifiedAtInProject(header.ID, header.Version, projects.SubID);
                case null:
                    return default(DateTime);
                default:
                    switch (header.Type)
                    {
                        case Parts.Header.Types.directory:
                        case Parts.Header.Types.project:
                            return DateTime.Today;
                        default:
                            // Passing an empty sql keeps the default objects query inside
                            // ModifiedAtInObject.
                            return ModifiedAtInObject(header.ID, header.Version, "");
                    }
            }
        }

        DateTime ModifiedAtInProject(string id, string version, string sub, string sql = "")
        {
            try
            {
                using (var cmd = Connection.CreateCommand())
                {
                    cmd.CommandText = "select modified_at from project_nodes where parent=@id and id=@sub";
                    if (!sql.IsEmpty()) cmd.CommandText = sql;
                    cmd.Parameters.Add(new SQLiteParameter { ParameterName = "id", DbType = DbType.String, Value = new ObjectKey(id, version) });
                    cmd.Parameters.Add(new SQLiteParameter { ParameterName = "sub", DbType = DbType.String, Value = sub });
                    var ret = cmd.ExecuteScalar();
                    // The scalar is unboxed as a double, so the column must hold a real number; a
                    // value stored in any other form throws at the cast. Exceptions propagate to
                    // the caller, and a missing row returns default(DateTime).
                    if (ret != null) return SQLiteConvert.ToDateTime((double)ret, DateTimeKind.Utc);
                }
            }
            catch
            {
                throw;
            }
            return default(DateTime);
        }

        DateTime ModifiedAtInObject(string id, string version, string sql = "")
        {
            try
            {
                using (var cmd = Connection.CreateCommand())
                {
                    cmd.CommandText = "select modified_at from objects where id=@id";
                    if (!sql.IsEmpty()) cmd.CommandText = sql;
                    cmd.Parameters.Add(new SQLiteParameter { ParameterName = "id", DbType = DbType.String, Value = new ObjectKey(id, version) });
                    var ret = cmd.ExecuteScalar();
                    if (ret != null) return SQLiteConvert.ToDateTime((double)ret, DateTimeKind.Utc);
                }
            }
            catch
            {
                throw;
            }
            return default(DateTime);
        }

        DateTime ModifiedAtProjectNode(string id, string version)
        {
            var sql = "select modified_at from project_nodes where id=@id";
            // Reuses the objects helper with a project_nodes query; this works because that query
            // also binds only @id.
            return ModifiedAtInObject(id, version, sql);
        }


        #region query

        /// <summary>
        /// Loads every meta row, dropping rows for which Meta.CreateFromDb returns null. Query
        /// errors propagate.
        /// </summary>
        public IEnumerable<Meta> LoadMetas()
        {
            var nds = new List<Meta>();
            try
            {
                var sql = @"select parent, name, value from metas";
                foreach (var reader in ExecuteReader(sql))
                {
                    var node = Meta.CreateFromDb(reader);
                    if (node != null) nds.Add(node);
                }
            }
            catch
            {
                throw;
            }
            return nds;
        }

        public IEnumerable<Meta> LoadMetas(IEnumerable<Pair<string, string>> id_and_versions)
        {
            var nds = new List<Meta>();
            try
            {
                var keys = new List<string>();
                var parameters = new List<SQLiteParameter>();
                // Each pair gets a numbered parameter. For two pairs, keys becomes @id_0,@id_1 and
                // the SQL reads parent in(@id_0,@id_1), with each value an ObjectKey of that
                // pair's id and version.
                foreach (var pair in id_and_versions.ToIndexPair())
                {
                    keys.Add(String.F("@id_{0}", pair.Type1));
                    parameters.Add(new SQLiteParameter
                        { DbType = DbType.String, ParameterName = String.F("id_{0}", pair.Type1), Value = new ObjectKey(pair.Type2.Type1, pair.Type2.Type2) });
                }

                var sql = String.F("select parent, name, value from metas where parent in({0})", string.Join(",", keys.ToArray()));

                foreach (var reader in ExecuteReader(sql, parameters.ToArray()))
                {
                    var node = Meta.CreateFromDb(reader);
                    if (node != null) nds.Add(node);
                }
            }
            catch
            {
                throw;
            }
            return nds;
        }

        /// <summary>
        /// The loop body runs at most once and always returns. It tries the obj type, then
        /// directory, then setting, and returns the first non-null result; the setting lookup's
        /// result is returned even when it is null.
        /// </summary>
        public SearchResult At(ObjectKey key)
        {
            for (var k = key; k != null; k = null)
            {
                var ret = At(key, Parts.Header.Types.obj);
                if (ret != null) return ret;
                ret = At(key, Parts.Header.Types.directory);
                if (ret != null) return ret;
                ret = At(key, Parts.Header.Types.setting);
                return ret;
            }
            return null;
        }

        public SearchResult At(Parts.Header ioheader)
        {
            // The table is chosen by the header's own type, and the key is built from the header.
            return At(ObjectKey.Create(ioheader), ioheader.Type);
        }

        /// <summary>
        /// A null or empty key returns null before any query. Object-like types go to project_nodes
        /// when the key carries a SubID and to objects otherwise. Directory types read directories,
        /// and setting or value types read objects without loading shared nodes. Any other type
        /// returns null.
        /// </summary>
        public SearchResult At(ObjectKey key, Parts.Header.Types type)
        {
            SearchResult ret = null;
            if (key == null || key.IsEmpty()) return null;
            switch (type)
            {
                case Parts.Header.Types.obj: // Object
                case Parts.Header.Types.engine_viewer: // Object
                case Parts.Header.Types.projects:
                case Parts.Header.Types.part: // Object
                    if (key.SubID.IsPresent()) return FindProjectNode(key);
                    else return FindObject(key);
                case Parts.Header.Types.directory: // Directory
                case Parts.Header.Types.project:
                    foreach (var reader in ExecuteReader(String.F("select {0} from directories where id = @id", COLUMNS_DIRECTORIES), new SQLiteParameter { ParameterName = "id", DbType = DbType.String, Value = key }))
                    {
                        // If several rows match, each one overwrites ret, so the last row read
                        // wins.
                        ret = Directory.CreateFromDb(reader);
                    }
                    break;
                case Parts.Header.Types.setting:
                case Parts.Header.Types.value:
                    foreach (var reader in ExecuteReader(String.F("select {0} from objects where id = @id", COLUMNS_OBJECTS), new SQLiteParameter { ParameterName = "id", DbType = DbType.String, Value = key }))
                    {
                        ret = SearchResult.Object.CreateFromDb(reader);
                    }
                    break;
                default:
                    break;
            }
            return ret;
        }

        private ProjectNode FindProjectNode(ObjectKey key)
        {
            if (key == null) return null;
            if (key.IsEmpty()) return null;
            ProjectNode ret = null;
            // The key fills the parent placeholder and key.SubID the id placeholder, following the
            // order of the question marks.
            foreach (var reader in Connection.ExecuteReaderHatena(String.F("select {0} from project_nodes where parent = ? and id = ?", COLUMNS_PROJECT_NODES), key, key.SubID))
            {
                ret = ProjectNode.CreateFromDb(reader);
            }
            return ret;
        }

        /// <summary>
        /// Builds the object from its objects row. When the result has a SharedProjectNodes list,
        /// every project node whose parent is this key is appended to it.
        /// </summary>
        private Object FindObject(ObjectKey key)
        {
            if (key == null) return null;
            if (key.IsEmpty()) return null;
            Object ret = null;
            foreach (var reader in Connection.ExecuteReaderHatena(String.F("select {0} from objects where id = ?", COLUMNS_OBJECTS), key))
            {
                ret = Object.CreateFromDb(reader);
                if (ret != null && ret.SharedProjectNodes != null)
                    foreach (var r in Connection.ExecuteReaderHatena(String.F("select {0} from project_nodes where parent = ?", COLUMNS_PROJECT_NODES), key))
                    {
                        // 共有しているプロジェクトも探す
                        var node = ProjectNode.CreateFromDb(r);
                        if (node != null) ret.SharedProjectNodes.Add(node);
                    }
            }

            return ret;
        }

        #endregion

        /// <summary>
        /// Both search options inspect only the first element of args, as either a QueryParser or a
        /// web Parameter. With neither present, Type returns the id of every obj-typed object and
        /// all_objects returns every id. Empty ids are skipped in both cases.
        /// </summary>
        public IList<ObjectKey> SearchKeys(Ops option, params object[] args)
        {
            switch (option)
            {
                case Ops.Type:
                    {
                        var p = args.FirstOrDefault() as QueryParser;
                        var web = args.FirstOrDefault() as Renrano.Data.Web.Parameter;
                        if (web == null && p == null)
                        {
                            var query = String.F("select id from objects where type = {1}", COLUMNS_OBJECTS, (int)Parts.Header.Types.obj);
                            var r = new List<ObjectKey>();
                            foreach (var reader in ExecuteReader(query))
                            {
                                var id = reader.At<string>(0);
                                if (!id.IsEmpty()) r.Add(new ObjectKey(id));
                            }
                            return r;
                        }
                        // At this point either p or web is non-null, so a missing parser is built
                        // from web.Search.
                        p = p ?? QueryParser.Parse(web.Search).TouchDirectoryHelper(CreateDirectoryHelper);

                        // The literal 1 is an always-true condition, so with no directory ids the
                        // query returns every obj-typed object.
                        var where = "1";
                        var param = new List<SQLiteParameter>();

                        p.TouchDirectoryHelper(CreateDirectoryHelper);

                        // ディレクトリIDを取得
                        var idcs = p.GetDirectoryIDs().ToArray();
                        // For three directory ids the clause becomes objects.directory
                        // in(@dir_0,@dir_1,@dir_2), with matching dir_0..dir_2 parameters.
                        if (idcs.Length > 0)
                        {
                            where = String.F("objects.directory in({0})", string.Join(",", idcs.Length.Times().Formats("@dir_{0}").ToArray()));
                            foreach (var pair in idcs.ToIndexPair())
                            {
                                param.Add(new SQLiteParameter { ParameterName = String.F("dir_{0}", pair.Type1), DbType = DbType.String, Value = pair.Type2 });
                            }
                        }

                        // The format references only {1} and {2}, so the type number and the where
                        // clause are what reach the SQL.
                        var query2 = String.F("select id from objects where type = {1} and {2}", COLUMNS_OBJECTS, (int)Parts.Header.Types.obj, where);
                        var ret2 = new List<ObjectKey>();
                        foreach (var reader in ExecuteReader(query2, param.ToArray()))
                        {
                            var id = reader.At<string>(0);
                            if (!id.IsEmpty()) ret2.Add(new ObjectKey(id));
                        }
                        return ret2;
                    }
                case Ops.all_objects:
                    {
                        var p = args.FirstOrDefault() as QueryParser;
                        var web = args.FirstOrDefault() as Renrano.Data.Web.Parameter;
                        if (web == null && p == null)
                        {
                            var query = String.F("select id from objects");
                            var r = new List<ObjectKey>();
                            foreach (var reader in ExecuteReader(query))
                            {
                                var id = reader.At<string>(0);
                                if (!id.IsEmpty()) r.Add(new ObjectKey(id));
                            }
                            return r;
                        }
                        p = p ?? QueryParser.Parse(web.Search).TouchDirectoryHelper(CreateDirectoryHelper);

                        var where = "1";
                        var param = new List<SQLiteParameter>();

                        p.TouchDirectoryHelper(CreateDirectoryHelper);

                        // ディレクトリIDを取得
                        var idcs = p.GetDirectoryIDs().ToArray();
                        if (idcs.Length > 0)
                        {
                            where = String.F("objects.directory in({0})", string.Join(",", idcs.Length.Times().Formats("@dir_{0}").ToArray()));
                            foreach (var pair in idcs.ToIndexPair())
                            {
                                param.Add(new SQLiteParameter { ParameterName = String.F("dir_{0}", pair.Type1), DbType = DbType.String, Value = pair.Type2 });
                            }
                        }

                        var query2 = String.F("select id from objects where {1}", COLUMNS_OBJECTS, where);
                        var ret2 = new List<ObjectKey>();
                        // Unlike the Type branch, the query runs only when directory parameters
                        // exist. A parser that yields no directory ids therefore returns an empty
                        // list, not every object.
                        if (param.Any())
                            foreach (var reader in ExecuteReader(query2, param.ToArray()))
                            {
                                var id = reader.At<string>(0);
                                if (!id.IsEmpty()) ret2.Add(new ObjectKey(id));
                            }
                        return ret2;
                    }
            }
            // Any option other than Type and all_objects returns null.
            return null;
        }

        /// <summary>
        /// Results follow the order of the input keys, and keys with no objects row are left out. A
        /// chunk size of 100 keeps each IN list, plus the meta names, within a bounded number of
        /// placeholders.
        /// </summary>
        public IList<SearchResult> FindObjects(IEnumerable<ObjectKey> keys, IList<string> need_metas = null)
        {
            var list = new List<SearchResult>();
            // idで検索、sqlite制限を超える可能性あり
            foreach (var segment in keys.ChunkBy(100))
            {
                var ids = segment.ToArray();
                // For a chunk of three keys, holders is ?,?,? and the keys are passed as
                // positional arguments in the same order.
                var holders = string.Join(",", ids.Formats("?").ToArray());
                var query1 = String.F("select {0} from objects where id in ({1})", COLUMNS_OBJECTS, holders);
                var dict = new Dictionary<ObjectKey, SearchResult>(ids.Length);

                foreach (var reader in Connection.ExecuteReaderHatena(query1, ids))
                {
                    var ret = SearchResult.Object.CreateFromDb(reader);
                    if (ret != null)
                    {
                        // The dictionary key is rebuilt from the row's ID and Version, so the
                        // lookup below matches the input keys; a second row with an already-added
                        // key makes Add throw.
                        dict.Add(new ObjectKey(ret.ID, ret.Version), ret);
                        if (ret.SharedProjectNodes != null)
                            foreach (var r in Connection.ExecuteReaderHatena(String.F("select {0} from project_nodes where parent = ?", COLUMNS_PROJECT_NODES), new ObjectKey(ret.ID, ret.Version)))
                            {
                                var node = ProjectNode.CreateFromDb(r);
                                if (node != null) ret.SharedProjectNodes.Add(node);
                            }
                    }
                }

                foreach (var id in ids)
                {
                    var ret = dict.At(id);
                    if (ret != null) list.Add(ret);
                }
                // メタ
                if (need_metas != null)
                {
                    // holders is reused for the parents and a new list of placeholders is built
                    // for the names. For keys k1,k2 and need_metas a,b the SQL is parent in (?,?)
                    // and m.name in(?,?), with arguments k1,k2,a,b in that order.
                    var query2 = String.F("select parent, name, value from metas m where m.parent in ({0}) and m.name in({1})", holders, string.Join(",", need_metas.Formats("?").ToArray()));
                    var metab = new List<object>();
                    foreach (var o in ids) metab.Add(o);
                    foreach (var o in need_metas) metab.Add(o);
                    foreach (var reader in Connection.ExecuteReaderHatena(query2, metab.ToArray()))
                    {
                        var id = reader.At<string>(0);
                        var k = reader.At<string>(1);
                        var v = reader.At<string>(2);
                        if (id != null)
                        {
                            // The parent string becomes a key, and the meta is added only when the
                            // dictionary holds a SearchResult.Object for it; other rows are
                            // ignored.
                            var oid = new ObjectKey(id);
                            (dict.At(oid) as SearchResult.Object)?.AddMeta(k, v);
                        }
                    }
                }
            }
            // The list collects every chunk's results, and metas were attached to those same
            // instances.
            return list;
        }
    }
}
