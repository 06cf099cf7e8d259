/*
 * Keeps, per object type, an in-memory table that maps keys to generated IDs and names, backed by
 * a SQLite side file whose path is the local storage database path plus ".qindex_" and an
 * identifier. Setup rebuilds old-shape tables, makes sure all seven tables exist and loads every
 * row into memory. GetQID and SetName then add or fill records and queue their keys for insert or
 * update. Close writes the queued rows in one transaction, empties the caches and drops the shared
 * instance. Setup must run before any lookup, since the constructor only prepares empty lists and
 * reads the storage path.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Text;
using Renrano.Data.Web;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Utility.IO;

namespace Renrano.Data.IO
{
    public class SQLiteQindex
    {
        /// <summary>
        /// Cached rows per type, filled by LoadSQLiteQIndex_ and grown by GetQID and SetName;
        /// emptied after each write-back.
        /// </summary>
        private Dictionary<ObjectType, List<SQLiteQindex_record>> _sql_records;
        /// <summary>
        /// Keys whose records are inserted on Close; being a set, a key queued twice is still
        /// written once.
        /// </summary>
        private Dictionary<ObjectType, HashSet<string>> _insert_sqls;
        /// <summary>
        /// Keys whose name is rewritten on Close; filled only by SetName when a record for the key
        /// is already cached.
        /// </summary>
        private Dictionary<ObjectType, HashSet<string>> _update_sqls;

        /// <summary> .qindex などのパスを生成するにあたって必要。 </summary>
        private string _qdb_path;

        private static SQLiteQindex _instance;


        /// <summary>
        /// Fixed order of the seven types; the same sequence builds the caches, creates and
        /// migrates the tables and drives loading, and each type's enum name is used directly as
        /// its table name.
        /// </summary>
        public static IEnumerable<ObjectType> GetObjectTypeList()
        {
            yield return SQLiteQindex.ObjectType.frame;
            yield return SQLiteQindex.ObjectType.library;
            yield return SQLiteQindex.ObjectType.symbolGroup;
            yield return SQLiteQindex.ObjectType.gate;
            yield return SQLiteQindex.ObjectType.symbol;
            yield return SQLiteQindex.ObjectType.pin;
            yield return SQLiteQindex.ObjectType.footprint;
        }

        public static SQLiteQindex Instance
        {
            get
            {
                // Created lazily on first access; Close sets the field back to null, so the next
                // access builds a fresh object that rereads the storage path and needs Setup
                // again.
                if (_instance == null)
                    _instance = new SQLiteQindex();
                return _instance;
            }
        }

        /// <summary>
        /// Suffix of the side file name; stays "temp" unless Setup receives a non-null identifier.
        /// </summary>
        private string _identifier = "temp";


        private SQLiteQindex()
        {
            this._sql_records = new Dictionary<ObjectType,List<SQLiteQindex_record>>();
            this._insert_sqls = new Dictionary<ObjectType, HashSet<string>>();
            this._update_sqls = new Dictionary<ObjectType, HashSet<string>>();
            foreach(var type in GetObjectTypeList())
            {
                _sql_records[type] = new List<SQLiteQindex_record>();
                _insert_sqls[type] = new HashSet<string>();
                _update_sqls[type] = new HashSet<string>();
            }

            // Reads the storage path from the settings database; a missing setting leaves an empty
            // string rather than null.
            using(var sys = Parts.SettingIO.CreateSQLite())
                _qdb_path = sys.GetSystemValue("local-storage-path") ?? "";
        }

        /// <summary>
        /// .qindex などのパスを生成するにあたって必要。
        /// </summary>
        public void Setup(string identifier = null)
        {
            // Passing null keeps the current identifier, which is "temp" on a fresh instance.
            if (identifier != null)
                _identifier = identifier;

            LoadSQLiteQIndex_();
        }

        /// <summary>
        /// 記録した内容（追記を含む）を .qindex に記録します。
        /// GCも行われます。
        /// </summary>
        public void Close()
        {
            // .qindex への保存
            UpdateSQLiteQIndex_();

            // Dropping the instance forces a fresh object and a new load next time, since the
            // caches were just emptied by the write-back.
            _instance = null;
            Renrano.Utility.GCs.RunGC();
        }

        public string GetQID(string key, ObjectType type)
        {
            // Linear scan of the type's list, taking the first record with this key.
            var record = _sql_records[type].Find(a => a.Key == key);
            // Only a record with a non-empty ID is returned as is; otherwise a new ID is generated
            // and a new record with an empty name is appended.
            if (record?.ID != null && !record.ID.IsEmpty())
                return record.ID;

            if(!_insert_sqls.ContainsKey(type))
                _insert_sqls[type] = new HashSet<string>();

            // The new ID lives only in memory until Close inserts the row for this key.
            _insert_sqls[type].Add(key);

            var qid = AbstractHeader.GenerateNewId();

            var new_record = new SQLiteQindex_record(key, qid, string.Empty);
            _sql_records[type].Add(new_record);
            return new_record.ID;
        }

        public IEnumerable<string> GetQIDs_FromName(string name, ObjectType type)
        {
            // Yields the IDs of every cached record of this type with exactly this name, skipping
            // empty IDs; with no match the sequence is empty.
            if (_sql_records[type].Any(a => a.Name == name))
                foreach (var record in _sql_records[type].Where(a => a.Name == name))
                {
                    var qid = record?.ID;
                    if (!qid.IsEmpty())
                        yield return qid;
                }

            yield break;
        }

        public void SetName(string key, string name, ObjectType type)
        {
            // An empty name changes nothing and queues nothing.
            if (name.IsEmpty())
                return;

            // Unknown key: a record with a fresh ID and the given name is created and queued for
            // insert, not update.
            if (_sql_records[type].Any(a => a.Key == key) == false)
            {
                if (!_insert_sqls.ContainsKey(type))
                    _insert_sqls[type] = new HashSet<string>();

                _insert_sqls[type].Add(key);
                var qid = AbstractHeader.GenerateNewId();
                var record = new SQLiteQindex_record(key, qid, name);
                _sql_records[type].Add(record);
                return;
            }

            if (!_update_sqls.ContainsKey(type))
                _update_sqls[type] = new HashSet<string>();

            _update_sqls[type].Add(key);
            // Known key: the update is queued even though the record keeps a name it already has,
            // so Close may rewrite the row with its current name.
            _sql_records[type].Find(a => a.Key == key).SetName(name);
        }



        #region Renrano.IO.SQLiteQIndex

        /// <summary>
        /// One cached row holding key, generated ID and name; only the name can change after
        /// construction.
        /// </summary>
        public class SQLiteQindex_record
        {
            public SQLiteQindex_record(string key, string id, string name)
            {
                Key = key;
                ID = id;
                Name = name;
            }

            public string Key { get; private set; }
            public string ID { get; private set; }
            public string Name { get; private set; }

            public void SetName(string name)
            {
                // The first non-empty name wins; later names are ignored once one is set.
                if (Name.IsEmpty())
                    Name = name;
            }


        }

        private void UpdateSQLiteQIndex_()
        {
            var fi = new FileInfo(QIndexFile);

            // The side file must already exist, which Setup ensures; calling Close without Setup
            // ends in this exception.
            if (!fi.Exists)
                throw new Exception("qindex file has been updated. cannot be accessed.");
            
            // Opened writable with full sync; all inserts and updates share one transaction, so
            // nothing is committed unless every statement succeeds.
            using (var db = ExecuteStartTransactionSQLite_(fi.FullName, synchronous: true))
            using (var tr = db.BeginTransaction())
            {
                foreach(var type in _insert_sqls.Keys)
                {
                    string table = type.ToString();

                    foreach(var key in _insert_sqls[type])
                    {
                        // key unique
                        var record = _sql_records[type].Find(a => a.Key == key);
                        // A queued key with no cached record is skipped.
                        if (record == null)
                            continue;

                        // A record without an ID gets one here, so every inserted row carries a
                        // renrano_id.
                        var id = record.ID.IsEmpty() ? AbstractHeader.GenerateNewId() : record.ID;
                        var name = record.Name.IsEmpty() ? string.Empty : record.Name;

                        // The table name comes from the enum; values bind to the placeholders in
                        // the order key, id, name.
                        ExecuteSQLite_(db, "insert into {0} (key, renrano_id, name) values (?, ?, ?)".F(table), key, id, name);
                    }
                }

                foreach(var type in _update_sqls.Keys)
                {
                    var table = type.ToString();

                    foreach(var key in _update_sqls[type])
                    {
                        var record = _sql_records[type].Find(a => a.Key == key);
                        if (record == null)
                            continue;
                        var name = record.Name.IsEmpty() ? "''" : record.Name;

                        // Parameters bind in the order name then key, matching the two
                        // placeholders.
                        ExecuteSQLite_(db, "update {0} set name = ? where key = ?;".F(table), name, key);
                    }
                }

                tr.Commit();
            }

            fi.Refresh();

            // Everything is cleared after the commit, so the object holds no rows until
            // LoadSQLiteQIndex_ runs again.
            foreach(var type in _update_sqls.Keys)
                _update_sqls[type].Clear();

            foreach (var type in _insert_sqls.Keys)
                _insert_sqls[type].Clear();

            foreach (var type in _sql_records.Keys)
                _sql_records[type].Clear();

            return;
        }

        private void LoadSQLiteQIndex_()
        {
            FileInfo finfo = new FileInfo(_qdb_path);
            FileInfo finfo_qindex = new FileInfo(QIndexFile);

            // The main database file must exist; its last write time is later copied onto the side
            // file.
            if (!finfo.Exists)
                throw new Exception("file not found \'" + finfo.FullName + "\'");

            // Migration runs first so that old two-column tables are rebuilt before the create
            // step, whose "if not exists" would otherwise leave them in the old shape.
            if (finfo_qindex.Exists)
                QIndexGarbageCollection_(finfo);

            // Adds any tables still missing.
            CreateSQLiteQIndex_(finfo);
            
            // Read-only connection without sync; disposed in finally once all types are read.
            var db = ExecuteStartTransactionSQLite_(QIndexFile);

            try
            {
                foreach (var type in GetObjectTypeList())
                {
                    if (_sql_records.ContainsKey(type))
                        _sql_records[type].Clear();
                    else
                        _sql_records[type] = new List<SQLiteQindex_record>();

                    // Each type's whole table is loaded; the reader is the same object for every
                    // row, so its values are copied before advancing.
                    foreach (var reader in ExecuteGetSQLite_(db, "select key, renrano_id, name from {0}".F(type)))
                    {
                        var record = new SQLiteQindex_record(reader.GetString(0), reader.GetString(1), reader.GetString(2));
                        _sql_records[type].Add(record);
                    }
                }
            }
            finally
            {
                db?.Dispose();
            }
        }

        private void QIndexGarbageCollection_(FileInfo dbFinfo)
        {
            using (TemporaryFile temp_file = new TemporaryFile(QIndexFile, true))
            {
                // Changes go through the temporary file's path and are copied over the side file
                // only after the transaction commits.
                var sql = temp_file.Path;
                using (SQLiteConnection conn = ExecuteStartTransactionSQLite_(sql, true))
                using (SQLiteTransaction tr = conn.BeginTransaction())
                {
                    var targets = new List<ObjectType>();

                    var columns = new List<string> { "name", "renrano_id" };
                    // Both column lists are sorted and joined, so order does not matter: a table
                    // with renrano_id and name yields "name , renrano_id" and matches, while one
                    // with key, name and renrano_id does not.
                    columns.Sort();
                    var columnString = String.Join(" , ", columns);

                    foreach (var type in GetObjectTypeList())
                    {
                        using(var command = conn.CreateCommand())
                        {
                            var list = new List<string>();
                            foreach (var reader in ExecuteGetSQLite_(conn, "PRAGMA TABLE_INFO({0});".F(type)))
                                list.Add(reader.GetString(1));
                            list.Sort();
                            
                            var current = string.Join(" , ", list);

                            // Only tables whose columns are exactly name and renrano_id are
                            // rebuilt. Tables that already have a key column are left unchanged.
                            if (columnString == current)
                                targets.Add(type);
                        }
                    }

                    foreach (var type in targets)
                    {
                        using (var command = conn.CreateCommand())
                        {
                            // Rows are read completely before the table is dropped on the next
                            // step.
                            var keys = new List<(string, string)>();
                            foreach (var reader in ExecuteGetSQLite_(conn, "select name, renrano_id from {0}".F(type)))
                                keys.Add((reader.GetString(0), reader.GetString(1)));

                            ExecuteSQLite_(conn, "drop table {0};".F(type));
                            ExecuteSQLite_(conn, "create table if not exists {0} ( key text primary key, renrano_id text , name text )".F(type));
                            foreach(var key in keys)
                            {
                                var name = key.Item1;
                                var id = key.Item2;
                                // The old name becomes the new key and the name column starts
                                // empty; only two strings are bound, for key and renrano_id.
                                ExecuteSQLite_(conn, "insert into {0} (key, renrano_id, name) values (?, ?, '')".F(type), name, id);
                            }
                        }
                        
                    }

                    tr.Commit();
                }
                System.IO.File.Copy(temp_file.Path, QIndexFile, true);

                // The side file takes the main database's last write time after each rewrite.
                System.IO.File.SetLastWriteTimeUtc(QIndexFile, dbFinfo.LastWriteTimeUtc);
            }
        }

        private void CreateSQLiteQIndex_(FileInfo dbFinfo)
        {
            using (var temp_file = new TemporaryFile(QIndexFile, true))
            {
                var sql = temp_file.Path;
                using (var conn = ExecuteStartTransactionSQLite_(sql, true))
                using (var tr = conn.BeginTransaction())
                {
                    foreach (var type in GetObjectTypeList())
                    {
                        using (var cmd = conn.CreateCommand())
                        {
                            // Every table has key as its primary key, so inserting an existing key
                            // fails the statement.
                            cmd.CommandText = "create table if not exists {0} ( key text primary key, renrano_id text , name text )".F(type);
                            cmd.ExecuteNonQuery();
                        }
                    }

                    tr.Commit();
                }

                System.IO.File.Copy(temp_file.Path, QIndexFile, true);

                System.IO.File.SetLastWriteTimeUtc(QIndexFile, dbFinfo.LastWriteTimeUtc);
            }
        }

        private SQLiteConnection ExecuteStartTransactionSQLite_(string path, bool synchronous = false)
        {
            var build = new List<string>();
            // Without synchronous the connection is read-only with sync off, as used for loading;
            // writers pass true for full sync and write access. Default Timeout=0 applies to both.
            build.Add("Data Source={0}".F(path));
            build.Add("UTF8Encoding=True");
            build.Add("Version=3");
            build.Add("Default Timeout=0");
            if (synchronous)
                build.Add("Synchronous=FULL");
            else
            {
                build.Add("Synchronous=OFF");
                build.Add("Read Only=True");
            }

            // The caller owns the returned open connection and must dispose it.
            var conn = new SQLiteConnection(string.Join(";", build.ToArray()), true);
            conn.Open();

            var comm = conn.CreateCommand();
            try
            {
                // Makes LIKE comparisons on this connection case-sensitive.
                comm.CommandText = "pragma case_sensitive_like = true";
                comm.ExecuteNonQuery();
            }
            finally
            {
                comm?.Dispose();
            }
            return conn;
        }

        private IEnumerable<SQLiteDataReader> ExecuteGetSQLite_(SQLiteConnection connection, string sql)
        {
            // Lazy: the query runs only when enumeration starts, and command and reader are
            // disposed when it ends, so the connection must stay open until then.
            using (SQLiteCommand command = connection.CreateCommand())
            {
                command.CommandText = sql;
                using(var reader = command.ExecuteReader())
                    while (reader.Read())
                        yield return reader;
            }
        }

        private void ExecuteSQLite_(SQLiteConnection connection, string sql, params object[] param)
        {
            using (SQLiteCommand command = connection.CreateCommand())
            {
                command.CommandText = sql;
                foreach(var p in param)
                {
                    // Only string arguments are bound and any other value is dropped, so each ?
                    // takes the next string argument in order.
                    if (p is string strp)
                        command.Parameters.Add(new SQLiteParameter() { DbType = System.Data.DbType.String, Value = strp });
                }
                command.ExecuteNonQuery();
            }
        }

        #endregion


        private string QIndexFile
        {
            // Example: storage path data.db and identifier temp give data.db.qindex_temp.
            get { return _qdb_path + ".qindex_" + _identifier; }
        }

        /// <summary>
        /// Member names double as table names in the side file, so renaming a member changes the
        /// table it reads and writes.
        /// </summary>
        public enum ObjectType
        {
            frame,
            library,
            symbolGroup,
            gate,
            symbol,
            pin,
            footprint
        }

    }
}
