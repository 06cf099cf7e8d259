/*
 * Keeps parts data in a SQLite file next to a file-cache directory with the same base name, whose
 * ".locks" subfolder holds one lock file per object key. Setup either copies a migrated skeleton
 * database (built once and shared through a static path) to a missing location, or migrates an
 * existing file in place, and then loads attached archives into _delays. Those archives act as
 * fallback readers when the file cache has no header for a key. Writes run inside a transaction
 * chain with a copied database and cache, and both connection factories point at that copy until
 * it commits. Lock methods store key/value fields in FileLock files and show dialogs unless told
 * to be silent.
 */
using Path = System.IO.Path;
using Directory = System.IO.Directory;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Renrano;
using System.Net;
using System.Threading;
using System.Windows;

using Renrano.Data.Extension;

using Renrano.Utility;
using Renrano.Utility.Cache;
using Renrano.Utility.Const;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using Renrano.Utility.Dialog;
using Renrano.Utility.CSharp;
using Renrano.Utility.IO;

#pragma warning disable

namespace Renrano.Data.IO
{
    public class PartsDefaultIO : AbstractPartsIO
    {
        /// <summary>
        /// Shared by every instance and empty until the first Setup that finds no database;
        /// afterwards it names a temporary, already migrated database that later Setup calls copy
        /// instead of migrating again.
        /// </summary>
        static string __skeleton_path;

        /// <summary>
        /// Database directory plus database name without extension, so "C:\data\parts.db" gives
        /// "C:\data\parts"; binaries, ex models and the attach folders are kept under it.
        /// </summary>
        protected string _filecache_path;
        /// <summary>
        /// Same base as the cache with ".locks" appended, e.g. "C:\data\parts\.locks"; Reset
        /// deletes it along with the cache, which drops every lock.
        /// </summary>
        protected string _filelock_path;

        /// <summary>
        /// Read-only IOs opened from attached archives; ReadBinary asks them in list order when the
        /// cache misses, and this instance disposes them.
        /// </summary>
        List<Interface.IPartsIO> _delays = new List<Interface.IPartsIO>();

        /// <summary>
        /// Leaves the paths unset, so a subclass using it must call __cons_sub before any cache,
        /// lock or database access.
        /// </summary>
        protected PartsDefaultIO() { }
        public PartsDefaultIO(string sqlite_path) { __cons_sub(sqlite_path); }
        /// <summary>
        /// Derives both folder paths from the database path; every other member reads these fields,
        /// so they must be set first.
        /// </summary>
        protected void __cons_sub(string sqlite_path)
        {
            this._sqlite_current_path   = sqlite_path;
            this._filecache_path        = Path.Combine(System.IO.Path.GetDirectoryName(this._sqlite_current_path), System.IO.Path.GetFileNameWithoutExtension(this._sqlite_current_path));
            this._filelock_path         = Path.Combine(System.IO.Path.GetDirectoryName(this._sqlite_current_path), System.IO.Path.GetFileNameWithoutExtension(this._sqlite_current_path), ".locks");
        }

        /// <summary>
        /// Migrates the database at path only when needed; for a path that does not exist yet, the
        /// check is skipped and migration runs directly.
        /// </summary>
        void _setup(string path)
        {
            System.Diagnostics.Stopwatch sw = System.Diagnostics.Stopwatch.StartNew();
                                                // The while is a guarded if: it runs at most once,
                                                // and break leaves the using block so the read-only
                                                // connection is closed before the writable one
                                                // opens.
                                                while (File.Exists(path))
                                                using (var sqlite = SQLite.CreateReadonlySafeMode(path))
                                                {
                                                    // A null connection or a false result both make the
                                                    // nullable comparison true, so no migration happens
                                                    // in either case.
                                                    if(sqlite?.IsNeedMigrate() != true) return;
                                                    break;
                                                }
                                                using (var sqlite = SQLite.CreateSafeMode(path))
                                                    sqlite?.Migrate(this);
            Utility.Debug.Logger.Default.Out("###PartsDefaultIO#_setup - {0}ms", sw.ElapsedMilliseconds);
        }
        /// <summary>
        /// Prepares the database and then the attach readers, and returns this instance so calls
        /// can be chained.
        /// </summary>
        public override Interface.IPartsIO Setup()
        {
            var path = this.GetSQLitePath(false);
            if (!File.Exists(path))
            {
// The skeleton is built only on the first missing database in the process; later new databases
// reuse the same migrated file.
if (__skeleton_path.IsEmpty())
{
    __skeleton_path = ApplicationPath.GetTemporaryFile(".skeleton");
    _setup(__skeleton_path);

}
                // The parent folder must exist before File.Copy, which does not overwrite; the
                // File.Exists check above makes sure the target is absent.
                ApplicationPath.CreateSafeDirectory(Path.GetDirectoryName(path));
                File.Copy(__skeleton_path, path);
                // Every copy of the skeleton starts identical, so a fresh GUID is written under
                // "storage.shadow" to give each new database its own value.
                using (var sqlite = SQLite.CreateSafeMode(path))
                    sqlite.SetSystemValue("storage.shadow", Guid.NewGuid().ToString());
            }
            else           this._setup(path);
            // Order matters: auto-attach moves processed archives into ".attaches", and
            // SetupAttacheFiles then opens everything found in that folder.
            this.SetupAutoAttacheFiles();
            this.SetupAttacheFiles();
            return this;
        }
        protected override void Dispose()
        {
            base.Dispose();
            // The list is snapshotted and cleared first, so the loop disposes each reader once and
            // this instance no longer refers to disposed readers.
            var delays = this._delays.ToList(); this._delays.Clear();
            foreach(var io in delays)
                io.SafeDispose(false);
        }


        /// <summary>
        /// The constructor already derives the same paths; the initializer then copies this
        /// instance's values over them. The clone starts with no _delays readers and no
        /// transaction.
        /// </summary>
        public override Interface.IPartsIO Clone()
        {
            return new PartsDefaultIO(this._sqlite_current_path)
                   {
                      _filecache_path   = this._filecache_path,
                      _filelock_path    = this._filelock_path,
                   };
        }

        public override bool IsCopiedTransactionPartsIO  { get { return true; } }
        /// <summary>
        /// A call made while a transaction is open gets a wrapper around it; otherwise a new chain
        /// is built and stored in _sqlite_transaction, where CreateSQLite and CreateReadonlySQLite
        /// look for it.
        /// </summary>
        public override TransactionChain CreateSection_Transaction()
        {
            // Once the stored transaction has been committed, rolled back or disposed, this method
            // throws instead of starting a new chain.
            if(this._sqlite_transaction != null)
            {
                if(this._sqlite_transaction.IsCommitted
                || this._sqlite_transaction.IsRollbacked
                || this._sqlite_transaction.IsDisposed)
                    throw new Utility.InvalidOperationException("closed transaction.");
                return this._sqlite_transaction.CreateWrapperd();
            }
            // The copied-database member receives both the database path and the file-cache path;
            // its TempPath is what the connection factories below switch to.
            return this._sqlite_transaction = new TransactionChain()
                                             .Add(new dispose_to_remove_transaction_chain(this),
                                                  TransactionChain.Priorities.Aggressive)
                                             .Add(new SQLite.commit_to_update_readonlypath_transaction(this._sqlite_current_path),
                                                  TransactionChain.Priorities.Aggressive)
                                             .Add(new SQLite.CopiedDbAndFileCacheTransaction(this._sqlite_current_path, this._filecache_path, false),
                                                  TransactionChain.Priorities.Normal)
                                             ;
        }
        /// <summary>
        /// While the chain holds an uncommitted copy with a TempPath, connections open on that
        /// copy, with the real path passed as the second argument; otherwise they open the real
        /// database.
        /// </summary>
        protected override SQLite            CreateSQLite()
        {
            var ct = this._sqlite_transaction.Find<SQLite.CopiedDbAndFileCacheTransaction>();
            if(ct != null && ct.TempPath != null && !ct.IsCommitted)
                return SQLite.Create(ct.TempPath, this._sqlite_current_path);
            return SQLite.Create(this._sqlite_current_path);
        }

        /// <summary>
        /// Inside an uncommitted copy this returns the same writable connection as CreateSQLite, so
        /// reads see the transaction's own changes; only otherwise is a read-only connection
        /// opened.
        /// </summary>
        protected override SQLite            CreateReadonlySQLite()
        {
            var ct = this._sqlite_transaction.Find<SQLite.CopiedDbAndFileCacheTransaction>();
            if(ct != null && ct.TempPath != null && !ct.IsCommitted)
                return SQLite.Create(ct.TempPath, this._sqlite_current_path);
            return SQLite.CreateReadonly(this._sqlite_current_path);
        }

        /// <summary>
        /// Deletes the database file and the whole cache folder, including locks, attaches and
        /// cached binaries, then builds a new database with the read-only check and migrate
        /// sequence used by _setup.
        /// </summary>
        public override void Reset()
        {
            if(System.IO.File.Exists(this.GetSQLitePath(false)))
                System.IO.File.Delete(this.GetSQLitePath(false));
            if(System.IO.Directory.Exists(this._filecache_path))
                System.IO.Directory.Delete(this._filecache_path, true);
            using(var next = SQLite.CreateReadonlySafeMode(this.GetSQLitePath(false)))
            {
                if(next?.IsNeedMigrate() != true) return;
            }
            using(var next2 = SQLite.CreateSafeMode(this.GetSQLitePath(false)))
                next2?.Migrate(this);
        }

        /// <summary>
        /// Progress runs to 0.50 during the base delete and to 1.00 during cache cleanup. Cache
        /// entries are cleared and the transaction committed only when the base delete returns
        /// completes; otherwise the using block disposes the transaction without a commit.
        /// </summary>
        protected override Interface.IPartsIO_DeleteResult       Delete(Interface.IPartsIO_DeleteArgs args)
        {
            using(var client = ProgressNavigator.CreateNavigator())
            using(var transaction = this.CreateSection_Transaction())
            {
                var fc = FileCache_v4_1.Create(this._filecache_path);
                Interface.IPartsIO_DeleteResult ret = null;
                using(var ppa1 = client.CreateSubNavigator(0.50d, 100))
                    ret = base.Delete(args);
                if(ret != null && ret.completes != null)
                {
                    using(var ppa = client.CreateSubNavigator(1.00d, ret.completes.Count()))
                    {
                        foreach(var row in ret.completes)
                        {
                            ppa.IncStep(1);
                            fc.Clear(row.CacheHeaderKey);
                            fc.Clear(row.CacheBodyKey);
                        }
                        // A project's cached binaries are stored under a key whose SubID is "*",
                        // so a matching key is built from each project's ID and Version before
                        // clearing.
                        foreach(var row in ret.complete_projects.Tap())
                        {
                            var pwd     = new SQLite.ObjectKey(row.ID, row.Version){SubID = "*"};
                            fc.Clear(pwd.CacheHeaderKey);
                            fc.Clear(pwd.CacheBodyKey);
                        }
                    }
                    transaction.Commit();
                }
                return ret;
            }
        }
        /// <summary>
        /// Returns null when neither args.key nor the row yields a key. A hit needs a cached
        /// header; the body and ex models are optional. On a header miss, each _delays reader is
        /// tried in turn.
        /// </summary>
        protected override Interface.IPartsIO_ReadBinaryResult   ReadBinary(Interface.IPartsIO_ReadBinaryArgs args)
        {
            var def = default(string);
            var key = args.key;
            if(key == null) key = args.row.GetObjectKey();
            if(key == null) return null;
                var sharedmodel             = def;
TemporaryMemoryStore temp1                  = null;
TemporaryMemoryStore temp2                  = null;
var ex_models = new List<Interface.IpartsIO_ExModel>();
                var fc  = FileCache_v4_1.Create(this._filecache_path);
                var header_iterator = fc.Get(key.CacheHeaderKey);
                if(!header_iterator.IsInvalid())
                {
                    temp1       = header_iterator.CreateTemporaryMemoryStore();
                    if(args.row != null)
                         sharedmodel = args.row.SharedModel;
                    else sharedmodel = header_iterator.Header("model");
                }
                var body_iterator = fc.Get(key.CacheBodyKey);
                if(!body_iterator.IsInvalid())
                    temp2       = body_iterator.CreateTemporaryMemoryStore();
// Ex models are stored under SubID when it is set and under ID otherwise, the same choice Write2
// makes when naming them.
var id = key.SubID;
if(id.IsEmpty()) id = key.ID;
// These lookups also run on a header miss, but their results are returned only together with a
// header.
var pairs = fc.GetExModel(id, new FileAnalyzer().IsFenvoDexile, ".dat").ToArray();
if(pairs != null)
{
    foreach(var pair in pairs)
    {
        var iterator = pair.Item1;
        var fullpath = pair.Item2;
        ex_models.Add(new Interface.IpartsIO_ExModel()
               {
                   file_name  = Path.GetFileName(fullpath),
                   body       = iterator.CreateTemporaryMemoryStore(),
               });
    }
}
                // NeedModel decides only whether the model name is returned; the body and ex
                // models come back either way.
                if(temp1 != null) return new Interface.IPartsIO_ReadBinaryResult() { head = temp1, body = temp2, model = args.NeedModel ? sharedmodel : null, ex_model_files = ex_models.ToArray() };
            if(this._delays != null)
            foreach(var io in this._delays)
            {
                var ret = io.ReadBinary(args);
                if(ret != null) return ret;
            }
            return null;
        }
        /// <summary>
        /// Gives an empty result on success and null when the row is missing or Write2 reports
        /// failure.
        /// </summary>
        protected override Interface.IPartsIO_WriteBinaryResult  WriteBinary(Interface.IPartsIO_WriteBinaryArgs args)
        {
            var row  = args.row;
            var data = args.head;
            var img  = args.body;
            if(row == null) return null;
            if(this.Write2(row, data, img, args.ex_model_files))
                return new Interface.IPartsIO_WriteBinaryResult();
            return null;
        }
        /// <summary>
        /// Renames every cache key that starts with from.ID. Replace swaps every occurrence, so
        /// with from "A1" and to "B2" the key "A1.h" becomes "B2.h".
        /// </summary>
        protected override Interface.IPartsIO_MoveBinaryResult   MoveBinary(Interface.IPartsIO_MoveBinaryArgs args)
        {
            var from = args.from;
            var to   = args.to;
            if(from == null) return null;
            if(to == null) return null;
            var fc      = FileCache_v4_1.Create(this._filecache_path);
            var array1  = fc.HitKeys(from.ID + "*");
            for(int i = 0; i < array1.Length; i ++)
            {
                var key1 = array1[i];
                var key2 = key1.Replace(from.ID, to.ID);
                fc.Move(key1, key2);
            }
            return new Interface.IPartsIO_MoveBinaryResult();
        }
        /// <summary>
        /// The loop body runs once: a null key breaks out and gives null; otherwise both entries
        /// are cleared and a result is returned.
        /// </summary>
        protected override Interface.IPartsIO_DeleteBinaryResult DeleteBinary(Interface.IPartsIO_DeleteBinaryArgs args)
        {
            for(var key = args.key; true; key = args.key)
            {
                if(key == null) break;
                var fc  = FileCache_v4_1.Create(this._filecache_path);
                fc.Clear(key.CacheHeaderKey);
                fc.Clear(key.CacheBodyKey);
                return new Interface.IPartsIO_DeleteBinaryResult();
            }
            return null;
        }

        /// <summary>
        /// Returns true after the cache writes succeed, and false for a missing row or key or for
        /// any exception, which is swallowed.
        /// </summary>
        bool Write2(SQLite.SearchResult row, TemporaryMemoryStore head, TemporaryMemoryStore body, Interface.IpartsIO_ExModel[] ex_model_files)
        {
            if(row == null) return false;
            var pwd = row.GetObjectKey();
            if(pwd == null) return false;
            var fc  = FileCache_v4_1.Create(this._filecache_path);
            try
            {
                // Header and body entries get the same attributes; the modification time is stored
                // as a UTC value, as UTC ticks and as local time.
                var attributes = new Dictionary<string, object>()
                             {
                                { "cache.file.ver"        ,     "8A9dKhxA"                  },
                                { "id"                    ,     row.SharedID                },
                                { "version"               ,     row.SharedVersion           },
                                { "name"                  ,     row.SharedName              },
                                { "model"                 ,     row.SharedModel             },

                                { "modified_at"           ,     row.SharedModifiedAt.ToUniversalTime()         },
                                { "modified_at_ticks"     ,     row.SharedModifiedAt.ToUniversalTime().Ticks   },
                                { "modified_at(local)"    ,     row.SharedModifiedAt.ToLocalTime()             },
                            };
                var cache_header_key  = pwd.CacheHeaderKey;
                var cache_body_key    = pwd.CacheBodyKey;
                // If head and body are both null, the cached entries are removed. If only one is
                // null, the other key is written and the existing entry for the null one is kept.
                if(head == null
                && body == null)
                {
                    fc.Clear(cache_header_key);
                    fc.Clear(cache_body_key);
                }
                else
                {
                    if(head != null)
                    using(var reader = head.CreateStreamReader())
                        fc.Set(cache_header_key, attributes, reader);
                    if(body != null)
                    using(var reader = body.CreateStreamReader())
                        fc.Set(cache_body_key, attributes, reader);
                }

// Ex model files are named "<id>_<file_name>", e.g. id "X9" with "a.dat" gives "X9_a.dat", which
// matches the id prefix ReadBinary looks up.
if(ex_model_files != null)
{
                var id = pwd.SubID;
                if(id.IsEmpty()) id = pwd.ID;
    foreach(var file in ex_model_files)
    {
        var file_name   = id + "_" + file.file_name;
        using (var reader = file.body. CreateStreamReader())
            fc.SetExModel(file_name, reader);
    }
}

                return true;
            }
            catch
            {
            }
            return false;
        }


        /// <summary>
        /// Imports each .qcom archive found in ".auto_attaches" into a new directory object, moves
        /// the archive to ".attaches" and writes a ".log" report next to it. A null folder path or
        /// a missing folder means there is nothing to import.
        /// </summary>
        public void SetupAutoAttacheFiles()
        {
            var fc          = FileCache_v4_1.Create(this._filecache_path);
            var temp        = fc.GetTemporaryDirectory(".auto_attaches", false);
            if(temp == null) return;
            var di          = new DirectoryInfo(temp);
            if(di.Exists)
            {
var root_id = default(string);
                foreach(var file in di.GetFiles("*.qcom"))
                {
var io          = PartsExportCompressIO.CreateAndExtractFast(file.FullName);
// Archives that fail to extract are skipped and left where they are.
if(io == null) continue;
var tagert      = Path.Combine(fc.GetTemporaryDirectory(".attaches", true), Path.GetFileName(file.FullName));
// An archive whose name already exists in ".attaches" is skipped without import and left in
// ".auto_attaches", so every later call skips it again.
if(File.Exists(tagert)) continue;
// The ".auto_attaches" root directory is saved only once per call, just before the first archive
// that will actually be imported; a later call creates another root.
if(root_id.IsEmpty())
{
    root_id = Web.AbstractHeader.GenerateNewId();
    this.Save(new Web.Directory()
              {
                  ID          = root_id,
                  Path        = new Parts.Header_directories(Parts.Header.Spatials.unknown, root_id, default(string)).Path,
                  Name        = ".auto_attaches",
              }, null, null);
}
var dir_id = Web.AbstractHeader.GenerateNewId();
var dir = new Web.Directory()
          {
              ID            = dir_id,
              Path          = new Parts.Header_directories(Parts.Header.Spatials.unknown, dir_id, default(string)).Path,
              ParentID      = root_id,
              Name          = file.Name,
          };
this.Save(dir, null, null);
                    // Objects are copied into the per-archive directory without binaries, and
                    // conflicts are ignored; conflicting IDs are listed in the log.
                    var x       = this.Import(new Interface.IPartsIO_ImportArgs()
                                        {
                                            io                  = io,
                                            SkipBinary          = true,
                                            IsAllObjectImport   = true,
                                            IsAllDirectoryImport= false,
                                            Ope                 = Interface.IPartsIO_ImportArgs.ImportOpes.copies_ignore_conflict,
                                            ImportPWD           = new SQLite.ObjectKey(dir.ID, default(string)),
                                        });
                    // Moving the archive into ".attaches" is what lets SetupAttacheFiles open it
                    // as a fallback reader.
                    file.MoveTo(tagert);
                    using (var writer = new StreamWriter(tagert + ".log", false, Encoding.UTF8))
                    {
                        writer.WriteLine("enc=UTF-8");
                        writer.WriteLine("date={0}", DateTime.Now);
                        writer.WriteLine("");
                        writer.WriteLine("auto attache results.");
                        writer.WriteLine("");
                        writer.WriteLine("---------------------------------------------------");
                        writer.WriteLine("                   completes.");
                        writer.WriteLine("---------------------------------------------------");
                        foreach (var row in x.CompleteObjectIDs)
                            writer.WriteLine("{0}", row.Type1);
                        writer.WriteLine("");
                        writer.WriteLine("---------------------------------------------------");
                        writer.WriteLine("                   conflicts.");
                        writer.WriteLine("---------------------------------------------------");
                        foreach(var row in x.ConflictObjectIDs)
                            writer.WriteLine("{0}", row);
                        writer.WriteLine("");
                    }
                }
            }
        }
        /// <summary>
        /// Disposes and drops the current readers, including any added through NotCopyToAttachIO,
        /// then opens each .qcom in ".attaches" again, so repeated calls do not pile up readers.
        /// </summary>
        public void SetupAttacheFiles()
        {
            foreach (var io in this._delays)
                io.SafeDispose(false);
            this._delays.Clear();
            var cache = FileCache_v4_1.Create(this._filecache_path);
            var path  = cache.GetTemporaryDirectory(".attaches", false);
            if(path == null) return;
            var di    = new DirectoryInfo(path);
            if(di.Exists)
            {
                foreach(var file in di.GetFiles("*.qcom"))
                {
var fullpath    = file.FullName;
var io1         = PartsExportCompressIO.CreateAndExtractFast(fullpath);
// The compressed format is tried first; PartsExportIO is used only when that fails and the file
// passes its Supported check, and files that pass neither are ignored.
if(io1 != null) this._delays.Add(io1); else
{
var io2         = PartsExportIO        .Supported(fullpath) ? new PartsExportIO(fullpath) : null;
if(io2 != null) this._delays.Add(io2);
}
                }
                // Readers are set up only after the whole folder has been scanned.
                foreach(var io in this._delays)
                        io.Setup();
            }
        }
        /// <summary>
        /// The while works as an if: a missing source file does nothing. An existing file with the
        /// same name is overwritten, and the copy is not read until SetupAttacheFiles runs again.
        /// </summary>
        public void CopyToAttachFile(string path)
        {
            while(File.Exists(path))
            {
var file_name   = Path.GetFileName(path);
var tagert      = Path.Combine(FileCache_v4_1.Create(this._filecache_path).GetTemporaryDirectory(".attaches", true), file_name);
try {
File.Copy(path, tagert, true); }
catch(Exception ex){ Utility.Debug.Logger.Default.Out(ex.ToString()); throw; }
                return;
            }
        }
        /// <summary>
        /// Registers a reader for ReadBinary fallback without copying any file; a reader already in
        /// the list is not added twice, and this instance disposes it later.
        /// </summary>
        public void NotCopyToAttachIO(Interface.IPartsIO io)
        {
            if(!this._delays.Contains(io))
                this._delays.Add(io);
        }

        /// <summary>
        /// With need_touch, the key counts as locked only when IsLocked and Touch both succeed, and
        /// then the lock fields are returned too; without it, only IsLocked is checked.
        /// </summary>
        public override Interface.IPartsIO_IsLockedResult        IsLocked(Interface.IPartsIO_IsLockedArgs args)
        {
            var path    = Path.Combine(this._filelock_path, args.key.LockKey);
            var ret     = new Interface.IPartsIO_IsLockedResult()
                          {
                              args = args
                          };
    if(args.need_touch)
    {
        var obj = new FileLock(path);
        if(obj.IsLocked() && obj.Touch())
        {
            ret.locked_signature= obj.Fields.At("lock-user_signature");
            ret.locked_sessin   = obj.Fields.At("lock-session");
            ret.locked_footer_message= this._toString(obj);
            ret.locked          = true;
        }
        else
            ret.locked          = false;
    }
    else
    {
        ret.locked                   = new FileLock(path).IsLocked();
    }
            return ret;
        }
        /// <summary>
        /// The do/while(false) lets break skip straight to the failure dialog. Force releases any
        /// existing lock first; a lock held by another user signature makes the call fail; a lock
        /// held by the same signature from any session is taken over.
        /// </summary>
        public override Interface.IPartsIO_LockResult            Lock(Interface.IPartsIO_LockArgs args)
        {
                var key = args.key;
                var force = args.force;
bool silent = args.silent;
                var ret = new Interface.IPartsIO_LockResult();
                ret.completed = false;
                    var path    = Path.Combine(this._filelock_path, key.LockKey);
var file    = new FileLock(path);
do {
    try {
    var now = DateTime.Now;
if(force)
{
    file.UnLock(true, 1, 100);
}
else
if(file.IsLocked())
{
    file.Touch();
    if(file.Fields.At("lock-user_signature") != ApplicationPath.CurrentUserSignature)
        break;
    file.UnLock(true, 1, 100);
}
        file.Lock
            (new Dictionary<string, string>()
             {
                 { "model"                      ,"a2Vf"                                                 },
                 { "created_at"                 , Renrano_.Message((System.LM.String)1135, now)        },
                 { "created_at_ticks"           , now.ToUniversalTime().Ticks.ToString()                },
                 { "lock-session"               , ApplicationPath.CurrentSessionToken                   },
                 { "lock-host_name"             , Dns.GetHostName()                                     },
                 { "lock-user_signature"        , ApplicationPath.CurrentUserSignature                  },
                 { "lock-user_id"               , ApplicationPath.CurrentUserID                         },
             }, 1, 100);
        ret.completed = true;
        return ret; }
    catch {  }
} while(false);
// Outside silent mode the holder's details are shown only if the lock fields are already loaded or
// a Touch can load them.
if(!silent)
if(file.Fields != null || file.Touch())
{
    MessageDialog.Show(this._toString(file, key), MessageDialog.CaptionType.Caution, MessageBoxButton.OK);
}
            return ret;
        }
        /// <summary>
        /// Leaves completed false when the file is not locked or cannot be touched. Every
        /// exception, including the rethrows below, is logged by the outer catch, so callers only
        /// see completed.
        /// </summary>
        public override Interface.IPartsIO_UnLockResult          UnLock(Interface.IPartsIO_UnLockArgs args)
        {
                var key     = args.key;
                var force   = args.force;
bool silent = args.silent;
var ret = new Interface.IPartsIO_UnLockResult(){ completed = false };
                var path    = Path.Combine(this._filelock_path, key.LockKey);
                var file    = new FileLock(path);
var attention_enable = !silent;
            try {
                do {
                    if(!file.IsLocked()) break;
                    if(!file.Touch()) break;
                    var host    = file.Fields.At("lock-host_name");
                    var userid  = file.Fields.At("lock-user_id");
                    var user    = file.Fields.At("lock-user_signature");
                    // A missing ticks field falls back to 0, which shows as the earliest DateTime
                    // converted to local time.
                    var date    = DateTime.FromBinary(file.Fields.At("created_at_ticks").OrDefault(0L)).ToLocalTime();
                    var message = Renrano_.Message((System.LM.Message)692, host, userid, Renrano_.Message((System.LM.String)1135, date));
                    // A forced, non-silent unlock first checks the lock's model field. Only null
                    // and the two listed values may continue, and the user must then confirm with
                    // Yes; the wording changes when the holder has the current signature.
                    if(force && attention_enable)
                    {
                        switch(file.Fields.At("model"))
                        {
                            case null:          break;
                            case "Tpzzw1yN":    break;
                            case "a2Vf":        break;
                            default:            MessageDialog.Show(Renrano_.Message((System.LM.Message)649) + "\r\n\r\n" + message, MessageDialog.CaptionType.Attention, MessageBoxButton.OK);   return ret;
                        }
                        var caption = Renrano_.Message((System.LM.Message)223) + "\r\n\r\n" + message;
                        if(user == ApplicationPath.CurrentUserSignature)
                            caption = Renrano_.Message((System.LM.Message)224) + "\r\n\r\n" + message;
                        if(MessageDialog.Show(caption, MessageDialog.CaptionType.Attention, MessageBoxButton.YesNo) != MessageBoxResult.Yes) return ret;
                    }
var kai1 = file.Fields.At("lock-user_signature") == ApplicationPath.CurrentUserSignature;
var kai2 = (file.Fields.At("lock-session" ) == ApplicationPath.CurrentSessionToken) && kai1;
// Without force, release needs both the same user signature and the same session. This is stricter
// than Lock, which accepts the same signature from another session.
if(force || kai2)
{
    try
    {
        file.UnLock(force, 1, 100);
        ret.completed = true;
        return ret;
    }
    catch(ConflictException ex)
    {
        if(!attention_enable) throw;
        MessageDialog.Show(Renrano_.Message((System.LM.Message)649)
                  + "\r\n\r\n"
                  + message
                  , MessageDialog.CaptionType.Attention, MessageBoxButton.OK);
        throw;
    }
    catch(IOException ex)
    {
        if(!attention_enable) throw;
        MessageDialog.Show(Renrano_.Message((System.LM.Message)648)
                  + "\r\n\r\n"
                  + ex.Message
                  , MessageDialog.CaptionType.Attention, MessageBoxButton.OK);
        throw;
    }
    catch(Exception ex)
    {
        if(!attention_enable) throw;
        MessageDialog.Show(Renrano_.Message((System.LM.Message)863)
                  + "\r\n\r\n"
                  + ex.Message
                  , MessageDialog.CaptionType.Attention, MessageBoxButton.OK);
        throw;
    }
}
                } while(false);
            } catch(Exception ex) { Utility.Debug.Logger.Default.Out(ex.ToString()); }
            return ret;
        }

        /// <summary>
        /// Lazily yields one key per file in the lock folder, using the file name without
        /// extension, and nothing when the folder does not exist.
        /// </summary>
        public override IEnumerable<SQLite.ObjectKey>            LockedKeys()
        {
            var path    = this._filelock_path;
            if(!Directory.Exists(path)) yield break;
            foreach(var locked in Directory.GetFiles(path))
            {
                var name    =                                 Path.GetFileNameWithoutExtension(locked);
                var ret     = new SQLite.ObjectKey(name);
                yield return  ret;
            }
        }
        /// <summary>
        /// Checks only keys that also have a lock file. In silent mode the first such key returns
        /// false without touching it. Otherwise a key passes if it is not really locked or is held
        /// by the same signature in another session; any other lock shows a dialog and returns
        /// false.
        /// </summary>
        public override bool Lockable(IEnumerable<SQLite.ObjectKey> checks, bool silent = false)
        {
            var ls = new HashSet<SQLite.ObjectKey>(LockedKeys());
            var cs = new HashSet<SQLite.ObjectKey>(checks);
            cs.IntersectWith(ls);
            foreach(var key in cs)
            {
                if(silent) return false;
                var ret      = this.IsLocked(new Interface.IPartsIO_IsLockedArgs() { key = key, need_touch = true });
                if(!ret.locked)                                      continue;
                if(!ret.IsLockedWithCurrentSession()
                && ret.IsLockedWithCurrentSignature())               continue;
                MessageDialog.Show(this._toString(ret.locked_footer_message, key), MessageDialog.CaptionType.Caution, MessageBoxButton.OK);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Formats the holder's host, user id and creation time; an empty string stands for no
        /// lock.
        /// </summary>
        string  _toString(FileLock l)
        {
            if(l == null) return string.Empty;
            var host    = l.Fields.At("lock-host_name");
            var userid  = l.Fields.At("lock-user_id");
            var date    = DateTime.FromBinary(l.Fields.At("created_at_ticks").OrDefault(0L)).ToLocalTime();
            return Renrano_.Message((System.LM.Message)692, host, userid, Renrano_.Message((System.LM.String)1135, date));
        }
        string  _toString(FileLock l, SQLite.ObjectKey key)
        {
            var msg1    = this._toString(l);
            return this._toString(msg1, key);
        }
        /// <summary>
        /// Type and name stay blank when the cached lookup does not find the object, so the message
        /// still shows the lock details.
        /// </summary>
        string  _toString(string msg1, SQLite.ObjectKey key)
        {
            var type    = "";
            var name    = "";
            var r2      = this.At_Cached<SQLite.SearchResult.Object>(key.ToIOHeader(Parts.Header.SubTypes.none));
            if(r2 != null)
            {
                type    = r2.Type.ToDescriptionString();
                name    = r2.Name;
            }
            return Renrano_.Message((System.LM.Message)615, type, name) + "\r\n\r\n" + msg1;
        }
        public static bool Supported(string path)
        {
            return Supported(path, out var _);
        }
        /// <summary>
        /// version is set as soon as the system value is read, even if the database is later
        /// rejected. An incompatible version throws InvalidDBVersionException, which is rethrown,
        /// while any other error returns false. Only the three listed IO types are accepted as the
        /// recorded writer.
        /// </summary>
        public static bool Supported(string path, out string version)
        {
            version =null;
            try {
                if(!File.Exists(path))                                       return false;
                var pair    = SQLite.SafeGetSystemValue(path, "version", typeof(Interface.IPartsIO).FullName, null, null, null);
                if(pair == null || pair.Type1 == null)                       return false;
                version     = pair.Type1;
                if(!SQLite.Compatible(pair.Type1))          throw new Utility.InvalidDBVersionException(path);
                if(pair.Type2 == typeof(PartsDefaultIO    ).FullName)        return true;
                if(pair.Type2 == typeof(PartsExportCompressIO).FullName)     return true;
                if(pair.Type2 == typeof(Parts4ceptStorageIO).FullName)       return true;
            }
            catch(Utility.InvalidDBVersionException){ throw; } catch { }
            return false;
        }
    }
}
