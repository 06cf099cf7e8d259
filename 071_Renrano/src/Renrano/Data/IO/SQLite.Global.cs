/*
 * Database wrapper over SQLite that stores user and object permissions, opens connections, tracks
 * table update times and reads stored header and body blobs. Users' named values live in
 * user_metas. Object permissions live in auth_objects (the everyone setting and owner) and
 * auth_user_objects (one value per user signature). GetObjectAuth merges both into a single
 * signature-to-value map. Opening a connection may swap the requested path for a cached read-only
 * copy, and a read-write open whose state reports another thread is reopened read-only. Static
 * state shared by all instances (the path-to-cache map and the directory helper cache) is read and
 * written under _this_lock.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SQLite;
using Renrano.Utility.Extension;
using Renrano.Utility.Extension.SQLite;
using System.Threading;

namespace Renrano.Data.IO
{
    public partial class SQLite : SQLiteBase
    {
        private const string VERSION_HEAD = "JfuKJQi8.v9.4.0";

        #region Member

        /// <summary>
        /// ThreadStatic gives every thread its own slot, so Memory creates one instance per thread
        /// and MemoryClear touches only the calling thread's instance. The null initializer changes
        /// nothing, because the default on every thread is already null.
        /// </summary>
        [ThreadStatic]
        private static MemLite _memory = null;

        /// <summary>
        /// SQLite strftime expression for the current UTC time as zero-padded text with fractional
        /// seconds. Every value has the same fixed width, so the text comparison in Touch orders
        /// timestamps in time order.
        /// </summary>
        private const string CURRENT_STRTIME = "strftime('%Y/%m/%d %H:%M:%fZ', 'now')";

        /// <summary>
        /// Comma-separated column lists pasted into select and insert statements. The order in each
        /// list fixes the column positions that readers see.
        /// </summary>
        internal const string COLUMNS_SYSTEM = "name, value";
        internal const string COLUMNS_DIRECTORIES = "id, parent, name, modified_at, created_at, auth";
        internal const string COLUMNS_ATTRIBUTES = "name, modified_at, created_at";
        internal const string COLUMNS_OBJECTS = "id, model, directory, type, name, breath, tag, conflict_id, modified_at, modified_sig, modified_id, created_at, owned_sig, owned_id, auth";
        internal const string COLUMNS_METAS = "parent, name, value";
        internal const string COLUMNS_LIBRARY_LINKED_OBJECTS = "parent, object";
        internal const string COLUMNS_SYMBOL_ALTERNATES = "parent, symbol";
        internal const string COLUMNS_PROJECT_NODES = "parent, id, model, name, breath, modified_at, modified_sig, created_at";
        internal const string COLUMNS_BINARIES = "parent, header, body";
        internal const string COLUMNS_BINARIES2KEY = "parent, sub, header, body";
        internal const string COLUMNS_FAVORITES = "parent, created_at";
        internal const string COLUMNS_AUTH_OBJECTS = "parent, everyone, owned_sig, locked_sig, locked_at, updated_at";
        internal const string COLUMNS_AUTH_USER_OBJECTS = "parent, signature, auth";
        internal const string COLUMNS_USERS = "signature, name, admin";
        internal const string COLUMNS_USER_METAS = "signature, name, value";
        /// <summary>
        /// The same objects columns with the o alias, for queries that join the objects table under
        /// that alias.
        /// </summary>
        internal const string COLUMNS_OBJECTS_ex1 = "o.id, o.model, o.directory, o.type, o.name, o.breath, o.tag, o.conflict_id, o.modified_at, o.modified_sig, o.modified_id, o.created_at, o.owned_sig, o.owned_id, o.auth";
        /// <summary>
        /// DISTINCT applies to the whole selected row, dropping duplicate rows that a join over
        /// objects can produce.
        /// </summary>
        internal const string COLUMNS_OBJECTS_ex2 = "distinct(o.id), o.model, o.directory, o.type, o.name, o.breath, o.tag, o.conflict_id, o.modified_at, o.modified_sig, o.modified_id, o.created_at, o.owned_sig, o.owned_id, o.auth";

        #region Auth =Users

        #region SQLite + SQLite.exe
        /// <summary>
        /// 1) auth_everyone: [name]? "true" : "false"
        /// 2) auth_overwrite: [name]?  "true" : "false"
        /// 3) other: 
        /// </summary>
        public bool SetUserAuth(string user_signature, string name, string value)
        {
            // The delete and the insert run in one transaction, so after success the (signature,
            // name) pair has exactly the one inserted row, whatever rows it had before.
            try
            {
                using (var c = this.BeginTransaction())
                {
                    this.ExecuteNonQuery("delete from user_metas where signature=@signature and name=@name",
                        new SQLiteParameter() { ParameterName = "signature", DbType = System.Data.DbType.String, Value = user_signature },
                        new SQLiteParameter() { ParameterName = "name", DbType = System.Data.DbType.String, Value = name });

                    this.ExecuteNonQuery("insert into user_metas (signature, name, value) values(@signature, @name, @value)",
                        new SQLiteParameter() { ParameterName = "signature", DbType = System.Data.DbType.String, Value = user_signature },
                        new SQLiteParameter() { ParameterName = "name", DbType = System.Data.DbType.String, Value = name },
                        new SQLiteParameter() { ParameterName = "value", DbType = System.Data.DbType.String, Value = value });

                    // Commit is reached only when both statements succeed. An exception leaves the
                    // transaction uncommitted and jumps to the empty catch.
                    c.Commit();
                    return true;
                }
            }
            catch { }
            // Any failure, including failure to begin the transaction, is reported as false
            // instead of being thrown.
            return false;
        }

        /// <summary>
        /// Runs without a transaction. True only means no exception occurred, so deleting a pair
        /// that has no row still returns true.
        /// </summary>
        public bool UnsetUserAuth(string user_signature, string name)
        {
            try
            {
                this.ExecuteNonQuery("delete from user_metas where signature=@signature and name=@name",
                    new SQLiteParameter() { DbType = System.Data.DbType.String, ParameterName = "signature", Value = user_signature },
                    new SQLiteParameter() { DbType = System.Data.DbType.String, ParameterName = "name", Value = name });
                return true;
            }
            catch { }

            return false;
        }

        public string GetUserAuth(string user_signature, string name)
        {
            try
            {
                // The catch also yields null, so a null result cannot tell a missing row apart
                // from a failed query.
                return this.ExecuteScalar("select value from user_metas where signature=@signature and name=@name",
                    new SQLiteParameter() { DbType = System.Data.DbType.String, ParameterName = "signature", Value = user_signature },
                    new SQLiteParameter() { DbType = System.Data.DbType.String, ParameterName = "name", Value = name }).ToStringOrNull();
            }
            catch { }

            return null;
        }

        public Dictionary<string, string> GetUserAuth(string user_signature)
        {
            // The dictionary is created outside the try, so a failure part way through the reader
            // returns the entries gathered up to that point.
            var d = new Dictionary<string, string>();
            try
            {
                foreach (var item in this.ExecuteReader("select name, value from user_metas where signature=@signature",
                    new SQLiteParameter() { DbType = System.Data.DbType.String, ParameterName = "signature", Value = user_signature }))
                {
                    var key = item[0].ToStringOrNull();
                    var value = item[1].ToStringOrNull();
                    // Rows whose name IsEmpty are skipped. A name that appears twice keeps the
                    // value of the later row.
                    if (!key.IsEmpty())
                    {
                        d[key] = value;
                    }
                }

            }
            catch
            {
            }
            return d;
        }


        /// <summary>
        /// objectのオーナーはheaderにより決まる．
        /// </summary>
        /// <param name="ioheader"></param>
        public Dictionary<string, int> GetObjectAuth(Parts.Header ioheader)
        {
            // Returns a map from user signature to permission value, with the everyone setting
            // stored under the Everyone user's signature. A null header gives an empty map.
            var d = new Dictionary<string, int>();
            if (ioheader == null)
            {
                return d;
            }

            try
            {
                var ev = Web.User.Everyone;
                foreach (var item in this.ExecuteReader(
                    "select everyone from auth_objects where parent=@id",
                    new SQLiteParameter() { DbType = System.Data.DbType.String, ParameterName = "id", Value = new ObjectKey(ioheader.ID, ioheader.Version) }))
                {
                    // If several auth_objects rows match, the last one read wins.
                    d[ev.Signature] = item.GetInt32(0);
                }

                // Per-user rows are read after the everyone row. A user row whose signature equals
                // Everyone's signature would therefore overwrite that entry.
                foreach (var item in this.ExecuteReader(
                    "select signature, auth from auth_user_objects where parent=@id",
                    new SQLiteParameter() { DbType = System.Data.DbType.String, ParameterName = "id", Value = new ObjectKey(ioheader.ID, ioheader.Version) }))
                {
                    var signature = item.GetString(0);
                    var auth = item.GetInt32(1);
                    d[signature] = auth;
                }
            }
            catch { }
            // An exception in either query returns whatever entries were added before it.
            return d;
        }

        public bool UnsetObjectAuth(Parts.Header ioheader, string signature)
        {
            if (ioheader == null)
            {
                return false;
            }

            try
            {
                // An empty signature means the everyone setting. That row is kept and marked -1
                // rather than deleted, so owned_sig and the other columns survive.
                if (signature.IsEmpty())
                {
                    this.ExecuteOneline("update auth_objects set everyone=-1 where parent=@id",
                        new SQLiteParameter() { DbType = System.Data.DbType.String, ParameterName = "id", Value = new ObjectKey(ioheader.ID, ioheader.Version) });
                }
                else
                {
                    this.ExecuteOneline("delete from auth_user_objects where parent=@id and signature=@signature",
                        new SQLiteParameter() { DbType = System.Data.DbType.String, ParameterName = "id", Value = new ObjectKey(ioheader.ID, ioheader.Version) },
                        new SQLiteParameter() { DbType = System.Data.DbType.String, ParameterName = "signature", Value = signature });
                }
                // True only says no exception was thrown, not that a row was changed.
                return true;
                
            }
            catch { }
            return false;
        }

        public bool SetObjectAuth(Parts.Header ioheader, string signature, int auth)
        {
            if (ioheader == null)
            {
                return false;
            }
            // Both branches replace the old value inside one transaction. As in the user methods,
            // any exception returns false and Commit is skipped.
            try
            {
                //upsert
                using (var c = this.BeginTransaction())
                {
                    if (signature.IsEmpty())
                    {
                        // Check-then-insert upsert: no auth_objects row yet means one must be
                        // created, and its owner is looked up first.
                        if (this.ExecuteScalarInt32(
                            "select count(*) from auth_objects where parent=@id",
                            new SQLiteParameter() { DbType = System.Data.DbType.String, ParameterName = "id", Value = new ObjectKey(ioheader.ID, ioheader.Version) }) == 0)
                        {
                            string owned_sig = null;
                            // The owner signature comes from a second connection through
                            // Parts.DefaultIO. If that connection is null or the lookup does not
                            // give a SearchResult.Object, the row is inserted with a null
                            // owned_sig.
                            using (var sq = Parts.DefaultIO.CreateSQLite())
                            {
                                if (sq != null)
                                {
                                    var obj = sq.At(ioheader) as SearchResult.Object;
                                    if (obj != null)
                                    {
                                        owned_sig = obj.OwnedSig;
                                    }
                                }
                            }
                                // updated_at is stored as a julianday number, unlike the text
                                // timestamps that Touch writes to the system table.
                                this.ExecuteNonQuery("insert into auth_objects (parent, everyone, owned_sig, updated_at) values (@id, @auth, @owned_sig, julianday('now'))",
                                    new SQLiteParameter() { DbType = System.Data.DbType.String, ParameterName = "id", Value = new ObjectKey(ioheader.ID, ioheader.Version) },
                                    new SQLiteParameter() { DbType = System.Data.DbType.Int32, ParameterName = "auth", Value = auth },
                                    new SQLiteParameter() { DbType = System.Data.DbType.String, ParameterName = "owned_sig", Value = owned_sig }
                                    );
                        }
                        else
                        {
                            // An existing row only gets a new everyone value and updated_at.
                            // owned_sig keeps the value stored when the row was first inserted.
                            this.ExecuteNonQuery(
                                "update auth_objects set everyone=@auth, updated_at=julianday('now') where parent=@id",
                                new SQLiteParameter() { DbType = System.Data.DbType.String, ParameterName = "id", Value = new ObjectKey(ioheader.ID, ioheader.Version) },
                                new SQLiteParameter() { DbType = System.Data.DbType.Int32, ParameterName = "auth", Value = auth });
                            
                        }
                    }
                    else
                    {
                        // Per-user permission: delete then insert leaves a single row for the
                        // (object, signature) pair.
                        this.ExecuteNonQuery(
                                "delete from auth_user_objects where parent=@id and signature=@signature",
                                new SQLiteParameter() { DbType = System.Data.DbType.String, ParameterName = "id", Value = new ObjectKey(ioheader.ID, ioheader.Version) },
                                new SQLiteParameter() { DbType = System.Data.DbType.String, ParameterName = "signature", Value = signature });
                        this.ExecuteNonQuery(
                            "insert into auth_user_objects (parent, signature,auth) values (@id, @signature, @auth)",
                                new SQLiteParameter() { DbType = System.Data.DbType.String, ParameterName = "id", Value = new ObjectKey(ioheader.ID, ioheader.Version) },
                                new SQLiteParameter() { DbType = System.Data.DbType.String, ParameterName = "signature", Value = signature },
                                new SQLiteParameter() { DbType = System.Data.DbType.Int32, ParameterName = "auth", Value = auth });
                        
                    }
                    c.Commit();
                    return true;
                }
            }
            catch { }
            return false;
        }

        #endregion

        #endregion

        private static bool _use_origin_mode = false;

        public static bool IsConnecting(string path)
        {
            return SQLiteConnectionState.Opened(path);
        }

        /// <summary>
        /// Reads the shared path-to-cache map under the same lock that CreateReadonlyPath holds
        /// when it adds entries.
        /// </summary>
        public static Utility.CSharp.ObservableFileCache At_ReadonlyCache(string origin_path)
        {
            lock (_this_lock)
            {
                return __readonly_ghost_paths.At(origin_path);
            }
        }

        /// <param name="origin_path">クライアントが開いているDBのパス</param>
        public static string CreateReadonlyPath(string origin_path, bool sync = false)
        {
            // A null path gives null, with no lock taken and no cache made.
            if(origin_path == null)
            {
                return null;
            }
            // This is a case-insensitive prefix test, so any file under the process's temporary
            // folder is returned unchanged and never cached.
            if (origin_path.StartsWith(Utility.Const.ApplicationPath.GetProcessCurrentPath("temporary"), StringComparison.CurrentCultureIgnoreCase))
            {
                System.Console.WriteLine("not observe io '{0}'".F(origin_path));
                return origin_path;
            }

            // The extension is lowercased first. For example, "a.QCOM" gives ".qcom" and is
            // returned as is.
            var ext = System.IO.Path.GetExtension(origin_path).ToLower();
            switch (ext)
            {
                case ".qcom":
                case ".qconfig":
                    return origin_path;
            }
            // The lookup and insert happen under one lock so two callers cannot both create a
            // cache for the same path. CreateReadonlySafeMode already holds this lock when it
            // calls here; C# lock is re-entrant on the same thread, so this does not deadlock.
            lock (_this_lock)
            {
                Utility.CSharp.ObservableFileCache wcache;
                if ((wcache = __readonly_ghost_paths.At(origin_path)) == null)
                {
                    // If no cache can be created, the caller gets the original path back and
                    // nothing is stored, so the next call tries again.
                    wcache = Utility.CSharp.ObservableFileCache.Create(origin_path, Utility.CSharp.ObservableFileCache.ObserveMode.auto_read_path);
                    if (wcache == null)
                    {
                        return origin_path;
                    }

                    __readonly_ghost_paths[origin_path] = wcache;
                }
                else
                {
                    // Touch runs only for an entry that was already cached, and only when sync is
                    // set. DelayedTouch below runs in both cases.
                    if (sync)
                    {
                        wcache.Touch();
                    }
                }
                wcache.DelayedTouch();
                // Callers get the cache's path, not origin_path, so they open the copy.
                return wcache.Path;
            }
        }

        public static SQLite Create()
        {
            // Opens default.db in the caches folder. Unlike the overload below, it does no version
            // check.
            return CreateSafeMode(Utility.Const.ApplicationPath.GetCachesPath("default.db"));
        }

        public static SQLite Create(string path, string displayed_origin_path = null)
        {
            // CreateSafeMode may hand back a read-only connection when the read-write open was not
            // granted to this thread.
            var c = CreateSafeMode(path);

            var version = c.GetSystemValue("version");
            if (!Compatible(version))
            {
                // The connection is disposed before throwing, so a rejected database does not stay
                // open. The exception names the displayed path when one is given.
                c.SafeDispose();
                throw new Utility.InvalidDBVersionException(displayed_origin_path ?? path);
            }

            // displayed_origin_path fills OriginPath only when the connection state has none yet.
            c.CurrentState.OriginPath = c.CurrentState.OriginPath ?? displayed_origin_path;
            return c;
        }

        public static SQLite CreateReadonly(string path, string displayed_origin_path = null)
        {
            var c = CreateReadonlySafeMode(path);

            var version = c.GetSystemValue("version");
            if (!Compatible(version))
            {
                c.SafeDispose();
                // Unlike Create, this exception always reports path, even when
                // displayed_origin_path is given.
                throw new Utility.InvalidDBVersionException(path);
            }

            c.CurrentState.OriginPath = c.CurrentState.OriginPath ?? displayed_origin_path;
            return c;
        }

        public static SQLite CreateReadonlySafeMode(string origin_path)
        {
            lock (_this_lock)
            {
                // path is the cache copy, or the original path for the cases CreateReadonlyPath
                // leaves alone.
                var path = CreateReadonlyPath(origin_path);

                // readonly だとディレクトリを作れないので，create― > overrideに
                var dirname = System.IO.Path.GetDirectoryName(path);
                if (!System.IO.Directory.Exists(dirname))
                {
                    System.IO.Directory.CreateDirectory(dirname);
                }
                var c = new SQLite();
                // Passes true as the read-only flag, where CreateSafeMode passes false.
                c.CurrentState = SQLiteConnectionState.Create(path, true, c);
                return c;
            }
        }

        public static SQLite CreateSafeMode(string path)
        {
            lock (_this_lock)
            {
                var c = new SQLite();
                c.CurrentState = SQLiteConnectionState.Create(path, false, c);

                // The returned state carries the managed thread id; only a match with the calling
                // thread keeps the read-write connection.
                if (c.CurrentState.ManagedThreadId == System.Threading.Thread.CurrentThread.ManagedThreadId)
                {
                    return c;
                }
                else
                {
                    // 排他処理に失敗した場合はreadonlyで開く
                    return CreateReadonlySafeMode(path);
                }
            }
        }


        /// <summary>
        /// Skips the system-table read that CreateDirectoryHelper does. Any cached helper whose
        /// signature starts with this connection's path is reused, even if directories.updated_at
        /// has changed since it was built. Otherwise it falls through to the full check.
        /// </summary>
        public DirectoryHelper CreateDirectoryHelper_useCache()
        {
            var path = this.CurrentState.Path;
            var pair = _cache_DirectoryHelper;
            if (pair != null)
            {
                if (pair.Type1.StartsWith(path))
                {
                    return pair.Type2;
                }
            }
            return this.CreateDirectoryHelper();
        }
        
        public DirectoryHelper CreateDirectoryHelper()
        {
            // Cache key is path plus the stored directories update time. For example, path p.db
            // with stored value v gives "p.db|v". Touch("directories") advances v, so the next
            // call builds a new helper.
            var signature = $"{this.CurrentState.Path}|{this.GetSystemValue("directories.updated_at")}";
            lock (_this_lock)
            {
                if (signature == _cache_DirectoryHelper?.Type1)
                {
                    return _cache_DirectoryHelper.Type2;
                }
            }
            // The helper is built outside the lock, so two threads may each build one. The last to
            // store it wins, and each caller still gets the helper it built.
            var cache = new DirectoryHelper(this);
            lock (_this_lock)
            {
                _cache_DirectoryHelper.Type1 = signature;
                _cache_DirectoryHelper.Type2 = cache;
            }
            return cache;
        }

        public SummaryHelper CreateSummaryHelper()
        {
            return new SummaryHelper(this);
        }

        public SummaryDiffHelper CreateSummaryDiffHelper(SQLite other)
        {
            return new SummaryDiffHelper(this, other);
        }

        public static MemLite Memory
        {
            get
            {
                // Lazily creates the calling thread's instance on first access and returns the
                // same one after that.
                return _memory =
                    _memory ?? new MemLite();
            }
        }

        public static void MemoryClear()
        {
            // Clears only the calling thread's instance. The next Memory access on this thread
            // creates a new one.
            _memory.SafeDispose();
            _memory = null;
        }

        public System.Collections.Generic.IEnumerable<string> Attributes
        {
            get
            {
                // Each access runs the query again and returns a new, fully read list, so the
                // result is a snapshot and not a live view.
                var r = new List<string>();
                var s = $"select name from attributes";

                foreach (var item in this.ExecuteReader(s))
                {
                    r.Add(item["name"].ToStringOrNull());
                }
                return r;
            }
        }

        /// <summary>
        /// 最後の編集日時を記録する．
        /// </summary>
        /// <param name="table_name"></param>
        public void Touch(string table_name, bool initialize = false)
        {
            // The system row name is the table name plus ".updated_at". For example,
            // Touch("directories") writes "directories.updated_at", the value
            // CreateDirectoryHelper reads.
            var param = new System.Data.SQLite.SQLiteParameter()
            {
                DbType = System.Data.DbType.String,
                ParameterName = "name",
                Value = $"{table_name}.updated_at",
            };
            // Initialize inserts the row only if the name is missing, leaving any existing time
            // unchanged.
            if (initialize)
            {
                this.ExecuteNonQuery(
                    $"insert into system (name, value) select @name, {CURRENT_STRTIME} where not exists(select 1 from system where name=@name)",
                    new SQLiteParameter[]
                    {
                        param,
                    });
            }
            else
            {
                // Sets the time only when it is null or older than now, compared as text in the
                // fixed-width format. If the row does not exist, nothing happens, so an initialize
                // call must have created it for the time to be recorded.
                this.ExecuteNonQuery(
                   $"update system set value={CURRENT_STRTIME} where name=@name and (value is null or value < {CURRENT_STRTIME})",
                   new SQLiteParameter[]
                   {
                        param,
                   });
            }
        }
        #endregion

        #region Support

        public Utility.Cache.TemporaryMemoryStore CreateMemoryStore_Head(Parts.Header ioheader)
        {
            // Both wrappers turn the header into an ObjectKey and dispatch by key below.
            return CreateMemoryStore_Head(ObjectKey.Create(ioheader));
        }

        public Utility.Cache.TemporaryMemoryStore CreateMemoryStore_Body(Parts.Header ioheader)
        {
            return CreateMemoryStore_Body(ObjectKey.Create(ioheader));
        }

        public Utility.Cache.TemporaryMemoryStore CreateMemoryStore_Head(SQLite.ObjectKey key)
        {
            // A null key gives null. A key with a SubID is read from binaries2key by (parent,
            // sub); any other key is read from binaries by parent alone.
            if (key == null)
            {
                return null;
            }
            if (key.SubID != null)
            {
                return CreateMemoryStore_Head(key.ID, key.Version, key.SubID);
            }
            else
            {
                return CreateMemoryStore_Head(key.ID, key.Version);
            }
        }

        public Utility.Cache.TemporaryMemoryStore CreateMemoryStore_Body(SQLite.ObjectKey key)
        {
            if (key == null)
            {
                return null;
            }
            if (key.SubID != null)
            {
                return CreateMemoryStore_Body(key.ID, key.Version, key.SubID);
            }
            else
            {
                return CreateMemoryStore_Body(key.ID, key.Version);
            }
        }

        public Utility.Cache.TemporaryMemoryStore CreateMemoryStore_Head(string id, string version)
        {
            // Returns the first matching row's blob, or null when no row matches. The catch
            // rethrows, so database errors reach the caller, unlike the auth methods.
            try
            {
                using (var command = this.Connection.CreateCommand())
                {
                    command.CommandText = "select header from binaries where parent = @id";
                    command.Parameters.Add(new SQLiteParameter() { ParameterName = "id", DbType = System.Data.DbType.String, Value = new ObjectKey(id, version) });
                    using (var exe = command.ExecuteReader())
                    {
                        if (exe.Read())
                        {
                            return exe.At<Utility.Cache.TemporaryMemoryStore>(0);
                        }
                    }
                }
            }
            catch
            {
                throw;
            }
            return null;
        }

        public Utility.Cache.TemporaryMemoryStore CreateMemoryStore_Body(string id, string version)
        {
            try
            {
                using (var command = this.Connection.CreateCommand())
                {
                    command.CommandText = "select body from binaries where parent = @id";
                    command.Parameters.Add(new SQLiteParameter() { ParameterName = "id", DbType = System.Data.DbType.String, Value = new ObjectKey(id, version) });
                    using (var exe = command.ExecuteReader())
                    {
                        if (exe.Read())
                        {
                            return exe.At<Utility.Cache.TemporaryMemoryStore>(0);
                        }
                    }
                }
            }
            catch
            {
                throw;
            }
            return null;
        }

        public Utility.Cache.TemporaryMemoryStore CreateMemoryStore_Head(string id, string version, string sub)
        {
            try
            {
                using (var command = this.Connection.CreateCommand())
                {
                    command.CommandText = "select header from binaries2key where parent=@id and sub=@sub";
                    command.Parameters.Add(new SQLiteParameter() { ParameterName = "id", DbType = System.Data.DbType.String, Value = new ObjectKey(id, version) });
                    command.Parameters.Add(new SQLiteParameter() { ParameterName = "sub", DbType = System.Data.DbType.String, Value = sub });
                    using (var exe = command.ExecuteReader())
                    {
                        if (exe.Read())
                        {
                            // This header is read as a byte array and wrapped by
                            // TemporaryMemoryStore.Create. The other three readers ask At for a
                            // TemporaryMemoryStore directly.
                            return Utility.Cache.TemporaryMemoryStore.Create(exe.At<byte[]>(0));
                        }
                    }
                }
            }
            catch
            {
                throw;
            }
            return null;
        }

        public Utility.Cache.TemporaryMemoryStore CreateMemoryStore_Body(string id, string version, string sub)
        {
            try
            {
                using (var command = this.Connection.CreateCommand())
                {
                    command.CommandText = "select body from binaries2key where parent=@id and sub=@sub";
                    command.Parameters.Add(new SQLiteParameter() { ParameterName = "id", DbType = System.Data.DbType.String, Value = new ObjectKey(id, version) });
                    command.Parameters.Add(new SQLiteParameter() { ParameterName = "sub", DbType = System.Data.DbType.String, Value = sub });
                    using (var exe = command.ExecuteReader())
                    {
                        if (exe.Read())
                        {
                            return exe.At<Utility.Cache.TemporaryMemoryStore>(0);
                        }
                    }
                }
            }
            catch
            {
                throw;
            }
            return null;
        }

        #endregion

        #region this

        public DateTime GetModifiedAt(Parts.Header ioheader)
        {
            // The default DateTime is returned unconverted so callers can test for "no value". Any
            // other value is converted to local time.
            var r = this.ModifiedAtForHeader(ioheader);

            if (r == default(DateTime))
            {
                return r;
            }
            else
            {
                return r.ToLocalTime();
            }
        }

        public DateTime GetCreatedAt(Parts.Header ioheader)
        {
            var r = default(System.DateTime);

            // A projects header with a SubID reads created_at from project_nodes, reusing the
            // project time reader with a different query.
            var header = ioheader as Parts.Header_projects;
            if (header != null && !header.SubID.IsEmpty())
            {
                r = this.ModifiedAtInProject(ioheader.ID, ioheader.Version, header.SubID, "select created_at from project_nodes where parent=@id and id=@sub");
            }
            else if (ioheader != null)
            {
                var type = ioheader.Type;
                // Temporary and Memory headers are not looked up; they report today's date at
                // midnight, local time.
                if (type == Parts.Header.Types.Temporary || type == Parts.Header.Types.Memory)
                {
                    return DateTime.Today;
                }
                r = this.ModifiedAtInObject(ioheader.ID, ioheader.Version, "select created_at from objects where id=@id");
            }

            // A null header skips both branches and returns the default DateTime.
            if (r == default(DateTime))
            {
                return r;
            }
            else
            {
                return r.ToLocalTime();
            }
        }

        public string GetText(string id, string version, string query = "")
        {
            try
            {
                using (var command = this.Connection.CreateCommand())
                {
                    // The default query reads the object's name. A caller's query replaces it and
                    // must take its key from the same @id parameter, since that is the only
                    // parameter added.
                    command.CommandText = "select name from objects where id=@id";
                    if (!query.IsEmpty())
                    {
                        command.CommandText = query;
                    }
                    command.Parameters.Add(new SQLiteParameter() { ParameterName = "id", DbType = System.Data.DbType.String, Value = new ObjectKey(id, version) });
                    var o = command.ExecuteScalar();
                    if (o != null)
                    {
                        return (string)o;
                    }
                }
            }
            catch
            {
                throw;
            }
            // No row gives an empty string rather than null. Database errors are rethrown by the
            // catch above.
            return string.Empty;
        }
        #endregion
    }
}
