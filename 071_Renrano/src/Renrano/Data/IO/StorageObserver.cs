/*
 * Keeps a local and an origin parts database in step by comparing each SQLite file with a snapshot
 * copy taken at the last sync. A callback registered with Observer, or a direct TrySync call,
 * checks file write times. When either side has moved away from its snapshot, Sync builds per-side
 * insert, update and delete tables in a scratch database at the lock path, resolves overlaps
 * between the two sides, then copies rows and binary payloads both ways. The scratch file doubles
 * as a lock and is deleted after each run. A static lock object serialises every sync and untouch
 * section across all instances, and the callback interval grows on failures and shrinks on
 * successes.
 */
using static Renrano.Data.IO.Parts;
using Renrano.Data.Extension;
using Renrano.Data.Interface;
using Renrano.Data.Web;
using Renrano.Utility;
using Renrano.Utility.Cache;
using Renrano.Utility.Collection;
using Renrano.Utility.CSharp;
using Renrano.Utility.Debug;
using Setting = Renrano.Utility.Debug.Setting;
using Renrano.Utility.Extension;
using Renrano.Utility.Interface;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using System.IO;
using System.Security.Cryptography;
using System.Windows;

namespace Renrano.Data.IO
{
    using Header = Renrano.Data.IO.Parts.Header;
    /// <summary>
    /// Holds no database connections between runs: each sync opens the databases it needs and
    /// disposes them before returning.
    /// </summary>
    public class StorageObserver : IDisposable
    {
        /// <summary>
        /// Path of the local database copy as it stood after the last sync; after a successful
        /// merge its write time is kept equal to the live file's.
        /// </summary>
        private string _local_snapshot;
        /// <summary>
        /// Path of the origin database copy as it stood after the last sync, kept in step the same
        /// way as the local snapshot.
        /// </summary>
        private string _origin_snapshot;
        /// <summary>
        /// Path of the scratch database that holds the change tables; while this file exists,
        /// TrySync treats a sync as already running.
        /// </summary>
        private string _proxy;
        /// <summary>
        /// When true, the constructor registers the Observer callback and ApplyChanges copies only
        /// envs binaries from origin to local.
        /// </summary>
        private bool _background_update;
        /// <summary>
        /// Four write times captured right after the last Sync. TrySync syncs again only when at
        /// least one current time differs from these, so a run that left a file and its snapshot
        /// apart is not repeated on every tick.
        /// </summary>
        private DateTime _local_touched_at;
        private DateTime _local_snap_touched_at;
        private DateTime _origin_touched_at;
        private DateTime _origin_snap_touched_at;
        private IPartsIO _local;
        private IPartsIO _origin;

        /// <summary>
        /// Same as the three-argument form, without registering the background callback.
        /// </summary>
        public StorageObserver(IPartsIO local, IPartsIO origin) : this(local, origin, false) { }

        /// <summary>
        /// With a PartsEmptyIO origin it returns before setting any field and without registering a
        /// callback, so nothing is observed.
        /// </summary>
        public StorageObserver(IPartsIO local, IPartsIO origin, bool background_update)
        {
            if (origin is PartsEmptyIO) { return; }
            _local = local;
            _origin = origin;
            // The lock path is the local path with a suffix; for example, a local file data.sqlite
            // gives data.sqlite.lock.
            _proxy = "{0}.lock".F(_local.GetSQLitePath(true));
            _background_update = background_update;
            // Snapshots are made before the callback starts, so the first TrySync always has both
            // files to compare; an existing snapshot is reused as it is.
            _local_snapshot = CreateSnapshot(_local, "{0}.local.snapshot");
            _origin_snapshot = CreateSnapshot(_origin, "{0}.origin.snapshot");
            if (_background_update)
            {
                // The callback starts at the backoff's initial 3000 ms.
                Observer.Current.SetCallback(OnObserve, _interval.CurrentInterval(), E2PriorityQueue.Priorities.High);
            }
        }

        /// <summary>
        /// Returns the snapshot path built from format. It copies the live database only when no
        /// snapshot exists yet. When the live file is missing too, it creates an empty migrated
        /// database, so a later diff treats every row in the live file as inserted.
        /// </summary>
        private static string CreateSnapshot(IPartsIO io, string format = "{0}.snapshot")
        {
            string sqlitePath = io.GetSQLitePath(true);
            string snapshotPath = format.F(sqlitePath);
            if (!File.Exists(snapshotPath))
            {
                if (File.Exists(sqlitePath))
                {
                    File.Copy(sqlitePath, snapshotPath, true);
                }
                else 
                {
                    using (SQLite sqlite = SQLite.CreateSafeMode(snapshotPath))
                    {
                        sqlite.Migrate(null);
                    }
                }
            }
            return snapshotPath;
        }
        /// <summary>
        /// Any exception from RemoveCallback is swallowed, so Dispose does not throw; it calls
        /// RemoveCallback even when no callback was registered.
        /// </summary>
        void IDisposable.Dispose() 
        {
            try
            {
                Observer.Current.RemoveCallback(OnObserve);
            }
            catch { }
        }
        /// <summary>
        /// Static, so it serialises TrySync and CreateSection_Untouch across every StorageObserver
        /// instance, not just this one.
        /// </summary>
        static readonly object lockthis = new object();
        /// <summary>
        /// Syncs only while Rest reports an authenticated session. Otherwise it sets the interval
        /// to 10000 ms without clearing the success and failure counts.
        /// </summary>
        private void OnObserve(Observer.Args args) 
        {
            Logger.Default.Out("-------StorageObserver#Observer(interval={0})----------", _interval.CurrentInterval());
            if (Rest.IsAuthenticated) { TrySync(); } else { _interval.ResetInterval(); }
            // TrySync may have moved the backoff, so the new value is handed back through args
            // when it differs.
            if (args.interval != _interval.CurrentInterval())
            {
                args.interval = _interval.CurrentInterval();
            }
        }
        /// <summary>
        /// Adaptive callback interval in milliseconds, passed through ToBetween(3000, 60000) after
        /// each change. Consecutive successes shorten it and consecutive failures lengthen it, and
        /// each outcome clears the other counter.
        /// </summary>
        private class BackoffInterval
        {
            /// <summary>
            /// Starts at the fastest allowed interval.
            /// </summary>
            int _current = 3000;
            ulong _ok = 0;
            ulong _failed = 0;
            public int MaxInterval() { return 60000; }
            public int CurrentInterval() { return _current; }
            /// <summary>
            /// Example from 60000: three successes give 40000, 26666 and 17777 by dividing by 1.5,
            /// and a fourth gives 16160 by dividing by 1.1.
            /// </summary>
            public void RecordSuccess() 
            {
                switch (++_ok)
                {
                    case 1:
                    case 2:
                    case 3:
                        _current = ((int)(_current / 1.5)).ToBetween(3000, 60000);
                        break;
                    default:
                        _current = ((int)(_current / 1.1)).ToBetween(3000, 60000);
                        break;
                }
                _failed = 0;
            }
            /// <summary>
            /// Example from 3000: failures one and two give 3300 and 3630 by multiplying by 1.1.
            /// Failures three to six add 3000 each, reaching 15630, and the seventh jumps straight
            /// to 60000.
            /// </summary>
            public void RecordFailure()
            {
                switch (++_failed)
                {
                    case 1:
                    case 2:
                        _current = ((int)(_current * 1.1)).ToBetween(3000, 60000);
                        break;
                    case 3:                    
                    case 4:
                    case 5:
                    case 6:
                        _current = (_current + 3000).ToBetween(3000, 60000);
                        break;
                    default:
                        _current = 60000;
                        break;
                }
                _ok = 0;
            }
            /// <summary>
            /// It does not clear _ok or _failed, so the next outcome continues the earlier run of
            /// successes or failures.
            /// </summary>
            public void ResetInterval() { _current = 10000; }
        }
        BackoffInterval _interval = new BackoffInterval();
        /// <summary>
        /// Returns a section from _touchable.CreateSection_Change(false), and TrySync exits early
        /// while _touchable.State is false. Because it takes lockthis first, the section cannot
        /// begin while a sync is running; it waits for that sync to end.
        /// </summary>
        public IDisposable CreateSection_Untouch() 
        {
            lock (lockthis)
            {
                return _touchable.CreateSection_Change(false);
            }
        }
        StateCondition<bool> _touchable = new StateCondition<bool>(true);
        /// <summary>
        /// Runs one sync check. An early return inside the lock, from the untouch section, the lock
        /// file or a failed HttpTouch, skips both the notification and RecordSuccess. An exception
        /// records a failure. A check that finishes, whether or not it synced, records a success.
        /// </summary>
        public void TrySync()
        {
            bool unko = false;
            // Checked here too, so callers other than OnObserve are gated the same way.
            if (!Rest.IsAuthenticated) { return; }
            try
            {
                lock (lockthis)
                {
                    if (!_touchable.State) { return; }
                    var lockfile = new FileInfo(_proxy);
                    // A leftover lock file blocks this tick. If it was created more than 5 seconds
                    // ago it is deleted so the next tick can proceed, but this tick still returns.
                    if (lockfile.Exists)
                    {
                        if (lockfile.CreationTimeUtc < DateTime.UtcNow.AddSeconds(-5))
                        {
                            Logger.Default.Out("Warning: exists _lock file -> {0}".F(_proxy));
                            lockfile.Delete();
                        }
                        return;
                    }
                    {
                        // An origin of type AbstractParts4ceptIO must answer HttpTouch before any
                        // file is compared; a false result ends the tick without a sync.
                        var test = _origin as AbstractParts4ceptIO;
                        if (test != null)
                        {
                            if (!test.HttpTouch()) { return; }
                        }
                    }
                    // UTC write times of each live database and its snapshot. Sync aligns each
                    // snapshot's time with its live file after a merge, so equal pairs mean
                    // nothing changed since then.
                    var local = File.GetLastWriteTimeUtc(_local.GetSQLitePath(false));
                    var local_snapshot = File.GetLastWriteTimeUtc(_local_snapshot);
                    var origin = File.GetLastWriteTimeUtc(_origin.GetSQLitePath(false));
                    var origin_snapshot = File.GetLastWriteTimeUtc(_origin_snapshot);
                    // Example: if local was written at time T2 while its snapshot still shows T1,
                    // the pair differs. Even then, Sync runs only when this set of four times
                    // differs from the set stored after the previous Sync.
                    if (local != local_snapshot || origin != origin_snapshot)
                    {
                        if (!(_origin_touched_at == origin &&
                               _origin_snap_touched_at == origin_snapshot &&
                               _local_touched_at == local &&
                               _local_snap_touched_at == local_snapshot) || unko)
                        {
                            
                            Logger.Default.Out("local  (current, snap) = ({0}, {1})".F(local, local_snapshot));
                            Logger.Default.Out("origin (current, snap) = ({0}, {1})".F(origin, origin_snapshot));
                            Logger.Default.Out("sync>>>>>>>>>>>>>>");
                            Sync();
                            // Times are read again after Sync, because it may have rewritten files
                            // and snapshot times. They are stored so that an unchanged state is
                            // not synced again.
                            local = File.GetLastWriteTimeUtc(_local.GetSQLitePath(false));
                            local_snapshot = File.GetLastWriteTimeUtc(_local_snapshot);
                            origin = File.GetLastWriteTimeUtc(_origin.GetSQLitePath(false));
                            origin_snapshot = File.GetLastWriteTimeUtc(_origin_snapshot);
                            _origin_touched_at = origin;
                            _origin_snap_touched_at = origin_snapshot;
                            _local_touched_at = local;
                            _local_snap_touched_at = local_snapshot;
                            Logger.Default.Out("sync<<<<<<<<<<<<<<");
                            Logger.Default.Out("local  (current, snap) = ({0}, {1})".F(local, local_snapshot));
                            Logger.Default.Out("origin (current, snap) = ({0}, {1})".F(origin, origin_snapshot));
                        }
                    }
                    else
                    {
                        // Nothing changed on either side, so the idle tick processes queued touch
                        // requests instead.
                        TouchRequested();
                    }
                }

                (Application.Current as Renrano.Utility.Interface.IRenranoApplication).OnMyAreaNotifyEvent("blue");
                // Reached only when the lock block finished without an early return.
                _interval.RecordSuccess();
            }
            catch (Exception e)
            {
                // A failure lengthens the interval; under tests the assertion surfaces the full
                // exception text.
                _interval.RecordFailure();
                Logger.Default.Out(e.Message);
                if (TestUtil.Testing.State) { TestUtil.Assert(false, e.ToString()); }
            }
        }
        /// <summary>
        /// Does nothing when either side is read-only or when the scratch, local or origin database
        /// reports an open connection. Otherwise it creates the scratch database at the lock path,
        /// fills it with change tables and applies them. It then sets each snapshot's write time to
        /// its live file's, so TrySync sees both pairs as equal.
        /// </summary>
        private void Sync()
        {
            if (_local.IsReadonly || _origin.IsReadonly) { return; }
            try
            {
                if (SQLite.IsConnecting(_proxy)) { return; }
                if (SQLite.IsConnecting(_local.GetSQLitePath(false))) { return; }
                if (SQLite.IsConnecting(_origin.GetSQLitePath(false))) { return; }
                // CreateSafeMode creates the scratch file, which is the lock TrySync checks. The
                // change tables are made with plain create table, so each run needs this fresh
                // file.
                using (var work = SQLite.CreateSafeMode(_proxy))
                {
                    // When there are no net changes, CollectChanges returns false and neither
                    // snapshot's time is adjusted.
                    if (!CollectChanges(work)) { return; }
                    if (!ApplyChanges(work)) { return; }
                }

                // Matching the snapshot time to the live file time is what lets TrySync's
                // comparison see this side as settled.
                var origin = File.GetLastWriteTime(_origin.GetSQLitePath(false));
                var origin_snapshot = File.GetLastWriteTime(_origin_snapshot);
                if (origin != origin_snapshot)
                {
                    File.SetLastWriteTimeUtc(_origin_snapshot, origin);
                }
                var local = File.GetLastWriteTime(_local.GetSQLitePath(false));
                var local_snapshot = File.GetLastWriteTime(_local_snapshot);
                if (local != local_snapshot)
                {
                    File.SetLastWriteTimeUtc(_local_snapshot, local);
                }
            }
            finally
            {
                // Deleting the scratch file in finally releases the lock and discards the change
                // tables, even when a step threw.
                if (File.Exists(_proxy))
                {
                    File.Delete(_proxy);
                }
            }
        }
        /// <summary>
        /// Merges the two databases using the change tables in work. It first resolves objects that
        /// both sides updated, then deletes and upserts rows each way, breaks directory cycles in
        /// the local database, and finally moves binary payloads to match. Row work runs inside
        /// transaction sections on both IOs, committed only at the end with local first. The method
        /// returns true whenever it reaches its end.
        /// </summary>
        private bool ApplyChanges(SQLite work)
        {
            using (var _originTransaction = _origin.CreateSection_Transaction())
            {
                using (var _localTransaction = _local.CreateSection_Transaction())
                {
                    // original is the origin database and additional is the local one. src works
                    // over the local snapshot path and is committed only after the binaries are
                    // handled.
                    using (var original = _origin.CreateSQLite())
                    using (var additional = _local.CreateSQLite())
                    using (var src = new SQLite.CopiedDbAndFileCacheTransaction(_local_snapshot))
                    {
                        using (SQLite.Create(_origin_snapshot, null))
                        using (SQLite.Create(_local_snapshot, null))
                        {
                            using (var ttt = additional.BeginTransaction())
                            {
                                // For each object updated on both sides, the local row gets a
                                // fresh id, conflict_id holds the old id and a suffix is added to
                                // its name. Its project nodes and binary follow it, and origin's
                                // binary for the old id is copied to local, so origin's version
                                // keeps the original id.
                                foreach (SQLiteDataReader i in work.ExecuteReader("select id from {0}_tu_o intersect select id from {1}_tu_o".F("origin", "local")))
                                {
                                    // A null row is skipped after Setting.Break.
                                    if (i == null) { Setting.Break(); continue; }
                                    var conflict_id = i[0].ToStringOrNull();
                                    var new_id = Web.AbstractHeader.GenerateNewId();
                                    additional.ExecuteNonQuery("update objects set id = @id, conflict_id = @conflict_id, name = name || @suffix where id = @conflict_id",
                                        new SQLiteParameter() { DbType = DbType.String, ParameterName = "id", Value = new_id },
                                        new SQLiteParameter() { DbType = DbType.String, ParameterName = "conflict_id", Value = conflict_id },
                                        new SQLiteParameter() { DbType = DbType.String, ParameterName = "suffix", Value = Renrano_.Message(System.LM.String.Str_MyArea_ConflictFilePrefix) }
                                    );
                                    // Children of the renamed object are re-pointed to the new id
                                    // so they stay with the local copy.
                                    additional.ExecuteNonQuery("update project_nodes set parent = @id where parent = @conflict_id",
                                        new SQLiteParameter() { DbType = DbType.String, ParameterName = "id", Value = new_id },
                                        new SQLiteParameter() { DbType = DbType.String, ParameterName = "conflict_id", Value = conflict_id }
                                    );
                                    var loca = new SQLite.ObjectKey(conflict_id);
                                    if (loca != null)
                                    {
                                        // The source key carries the old id and version, while the
                                        // target key has the new id and no version.
                                        var src_obj1 = new Header_objs(Header.Spatials.unknown, Header.SubTypes.none, loca.ID, loca.Version);
                                        var target_obj1 = new Header_objs(Header.Spatials.unknown, Header.SubTypes.none, new_id, null);
                                        _local.MoveBinary(src_obj1, target_obj1);
                                        // original.At looks up origin's header for the old id;
                                        // origin's binary is copied only when both the header and
                                        // its data exist.
                                        var src_result = original.At(src_obj1);
                                        if (src_result != null)
                                        {
                                            using (var ffffffff = _origin.ReadBinary(src_result))
                                            {
                                                if (ffffffff != null)
                                                {
                                                    _local.WriteBinary(src_result, ffffffff);
                                                }
                                            }
                                        }
                                    }
                                }
                                ttt.Commit();
                            }
                            // With origin attached as head, the conflicted ids and their origin
                            // child nodes are queued as origin inserts. This copies origin's rows
                            // back into local, which no longer has those ids after the rename.
                            using (var parent_is_null_current = work.CreateSection_AttachedOtherDb(_origin.GetSQLitePath(false), "head"))
                            {
                                work.ExecuteNonQuery("insert into {0}_ti_pn(parent, id) select parent, id from head.project_nodes where parent in (select id from {0}_tu_o intersect select id from {1}_tu_o)".F("origin", "local"));
                                work.ExecuteNonQuery("insert into {0}_ti_o(id) select id from {0}_tu_o intersect select id from {1}_tu_o".F("origin", "local"));
                            }
                            // The conflicted ids are then dropped from the conflict tables and
                            // from local's update tables, so local's renamed copy is not pushed to
                            // origin under the old id.
                            work.ExecuteNonQuery("delete from tc_pn where parent in (select id from {0}_tu_o intersect select id from {1}_tu_o)".F("local", "origin"));
                            work.ExecuteNonQuery("delete from tc_o where id in (select id from {0}_tu_o intersect select id from {1}_tu_o)".F("local", "origin"));
                            work.ExecuteNonQuery("delete from {0}_tu_pn where parent in (select id from {0}_tu_o intersect select id from {1}_tu_o)".F("local", "origin"));
                            work.ExecuteNonQuery("delete from {0}_tu_o where id in (select id from {0}_tu_o intersect select id from {1}_tu_o)".F("local", "origin"));

                            // Each database attaches the scratch database as proxy and the other
                            // side as theirs, so one SQL statement can read change ids and source
                            // rows together.
                            using (var f = additional.CreateSection_AttachedOtherDb(_proxy, "proxy"))
                            using (var o = original.CreateSection_AttachedOtherDb(_proxy, "proxy"))
                            using (var s = additional.CreateSection_AttachedOtherDb(_origin.GetSQLitePath(false), "theirs"))
                            using (var l = original.CreateSection_AttachedOtherDb(_local.GetSQLitePath(false), "theirs"))
                            {
                                // Deletions come first: rows local deleted are removed from
                                // origin, and rows origin deleted are removed from local. Project
                                // nodes are matched on parent and id joined into one string.
                                original.ExecuteNonQuery("delete from {1} where id in (select id from proxy.{0}_td_o)".F("local", "objects"));
                                original.ExecuteNonQuery("delete from {1} where (parent || id) in (select parent || id from proxy.{0}_td_pn)".F("local", "project_nodes"));
                                original.ExecuteNonQuery("delete from {1} where id in (select id from proxy.{0}_td_d)".F("local", "directories"));
                                additional.ExecuteNonQuery("delete from {1} where id in (select id from proxy.{0}_td_o)".F("origin", "objects"));
                                additional.ExecuteNonQuery("delete from {1} where (parent || id) in (select parent || id from proxy.{0}_td_pn)".F("origin", "project_nodes"));
                                additional.ExecuteNonQuery("delete from {1} where id in (select id from proxy.{0}_td_d)".F("origin", "directories"));

                                // These column lists decide which columns are carried to the other
                                // side; only the listed columns are copied.
                                var _2___field_names = "id, model, directory, type, name, breath, tag, conflict_id, modified_at, modified_sig, created_at, owned_sig";
                                var _2___pn_fnames = "parent, id, model, name, breath, modified_at, modified_sig, created_at";
                                var _2___d_fnames = "id, parent, name, modified_at, created_at, auth";
                                var _2___4_object = "select id from proxy.{0}_ti_o union all select id from proxy.{0}_tu_o";
                                var _2___4_pn = "select parent || id from proxy.{0}_ti_pn union all select parent || id from proxy.{0}_tu_pn";
                                var _2___4_dir = "select id from proxy.{0}_ti_d union all select id from proxy.{0}_tu_d";
                                // Upserts: origin takes local's inserted and updated rows, then
                                // local takes origin's. Insert or replace lets an incoming row
                                // overwrite an id that is already present.
                                original.ExecuteNonQuery(("insert or replace into {1} ({2}) select {2} from theirs.{1} where id in (" + _2___4_object + ")").F("local", "objects", _2___field_names, "local"));
                                original.ExecuteNonQuery(("insert or replace into {1} ({2}) select {2} from theirs.{1} where (parent || id) in (" + _2___4_pn + ")").F("local", "project_nodes", _2___pn_fnames, "local"));
                                original.ExecuteNonQuery(("insert or replace into {1} ({2}) select {2} from theirs.{1} where id in (" + _2___4_dir + ")").F("local", "directories", _2___d_fnames, "local"));
                                
                                additional.ExecuteNonQuery(("insert or replace into {1} ({2}) select {2} from theirs.{1} where id in (" + _2___4_object + ")").F("origin", "objects", _2___field_names, "origin"));
                                additional.ExecuteNonQuery(("insert or replace into {1} ({2}) select {2} from theirs.{1} where (parent || id) in (" + _2___4_pn + ")").F("origin", "project_nodes", _2___pn_fnames, "origin"));
                                additional.ExecuteNonQuery(("insert or replace into {1} ({2}) select {2} from theirs.{1} where id in (" + _2___4_dir + ")").F("origin", "directories", _2___d_fnames, "origin"));

                                // Cycle repair in the local directories after the merge. Each
                                // directory, oldest first, has its parent chain walked one query
                                // per step, with visited ids kept in a tab-delimited string. A
                                // chain that returns to the starting directory clears that
                                // directory's parent. A chain that loops elsewhere clears the
                                // parent of the node where the loop was seen. A null parent or a
                                // missing row ends the walk unchanged.
                                using (additional.CreateSection_AttachedOtherDb(_local.GetSQLitePath(false), "mine"))
                                {
                                    foreach (SQLiteDataReader i in additional.ExecuteReader("SELECT id, parent FROM directories ORDER BY created_at ASC"))
                                    {
                                        var id_reader = (DbDataReader)i;
                                        var id = new SQLite.ObjectKey(id_reader[0].ToStringOrNull());
                                        var parent = new SQLite.ObjectKey(id_reader[1].ToStringOrNull());
                                        bool loop = true;
                                        bool complete = false;
                                        var assumedParent = id;
                                        string escape = "";
                                        // Example: A's parent is B and B's parent is A. Processing
                                        // A, parent starts at B; B's parent is A, which equals the
                                        // id, so A's parent is set to empty and the cycle is
                                        // broken.
                                        if (parent.ID != null) while (loop)
                                        {
                                            // loop stays false when the query returns no row, so a
                                            // parent id that does not exist ends the walk.
                                            loop = false;
                                            foreach (SQLiteDataReader t in additional.ExecuteReader("SELECT parent FROM directories WHERE id=@id",
                                                new SQLiteParameter() { DbType = DbType.String, ParameterName = "id", Value = parent.ToString() }))
                                            {
                                                    var pp = new SQLite.ObjectKey((t as DbDataReader)[0].ToStringOrNull());
                                                    if (pp.ID == null)
                                                    {
                                                        loop = false;
                                                        break;
                                                    }
                                                    else if (escape.IndexOf("\t" + pp.ID + "\t") >= 0)
                                                    {
                                                        complete = true;
                                                        loop = false;
                                                        assumedParent = parent;
                                                        break;
                                                    }
                                                    else if (pp.ID == id.ID)
                                                    {
                                                        complete = true;
                                                        loop = false;
                                                        break;
                                                    }
                                                    else
                                                    {
                                                        parent = pp;
                                                        escape += "\t" + pp + "\t";
                                                        loop = true;
                                                    }
                                            }
                                        }
                                        if (complete)
                                        {
                                            additional.ExecuteNonQuery("UPDATE directories SET parent='' WHERE id=@id",
                                                new SQLiteParameter() { DbType = DbType.String, ParameterName = "id", Value = assumedParent.ToString() });
                                        }
                                    }
                                }
                                additional.Touch("objects");
                                additional.Touch("project_nodes");
                                additional.Touch("directories");
                                original.Touch("objects");
                                original.Touch("project_nodes");
                                original.Touch("directories");
                            }
                        }
                        // The merged local file is copied into src's temp path here, and
                        // src.Commit is called only after every binary step has finished.
                        File.Copy(_local.GetSQLitePath(false), src.TempPath, true);
                        // Binary steps follow the rows. Local deletions are cleared on origin with
                        // null content, then local inserts and updates are read from local and
                        // written to origin.
                        foreach (SQLiteDataReader i in work.ExecuteReader("select id from local_td_o"))
                        {
                            var id = new SQLite.ObjectKey((i as DbDataReader)[0].ToStringOrNull());
                            if (!id.IsEmpty())
                            {
                                var result = original.At(id);
                                _origin.WriteBinary(result, null, null);
                            }
                        }
                        foreach (SQLiteDataReader i in work.ExecuteReader("select parent, id from local_td_pn"))
                        {
                            // Project node keys carry the parent in the ID part and the node id in
                            // SubID, and both must be non-empty.
                            var id = new SQLite.ObjectKey((i as DbDataReader)[0].ToStringOrNull()) { SubID = (i as DbDataReader)[1].ToStringOrNull() };
                            if (!id.IsEmpty() && !id.SubID.IsEmpty())
                            {
                                var result = original.At(id);
                                _origin.WriteBinary(result, null, null);
                            }
                        }
                        foreach (SQLiteDataReader i in work.ExecuteReader("select id from local_ti_o union select id from local_tu_o"))
                        {
                            var id = new SQLite.ObjectKey((i as DbDataReader)[0].ToStringOrNull());
                            if (!id.IsEmpty())
                            {
                                var result = additional.At(id);
                                using (var ffffffff = _local.ReadBinary(result))
                                {
                                    if (ffffffff != null)
                                    {
                                        _origin.WriteBinary(result, ffffffff);
                                        continue;
                                    }
                                    // A missing local binary is skipped after Setting.Break rather
                                    // than stopping the merge.
                                    Setting.Break();
                                }
                            }
                        }
                        foreach (SQLiteDataReader i in work.ExecuteReader("select parent, id from local_ti_pn union select parent, id from local_tu_pn"))
                        {
                            var id = new SQLite.ObjectKey((i as DbDataReader)[0].ToStringOrNull()) { SubID = (i as DbDataReader)[1].ToStringOrNull() };
                            if (!id.IsEmpty() && !id.SubID.IsEmpty())
                            {
                                // The node header is built from parent id, version and node id, so
                                // additional.At resolves the local row.
                                var objkey = new Header_project_nodes(Header.Spatials.unknown, id.ID, id.Version, id.SubID);
                                var result = additional.At(objkey);
                                using (var ffffffff = _local.ReadBinary(result))
                                {
                                    if (ffffffff != null)
                                    {
                                        _origin.WriteBinary(result, ffffffff);
                                        continue;
                                    }
                                    Setting.Break();
                                }
                            }
                        }
                        // Then the reverse direction: origin deletions clear binaries on local,
                        // and origin inserts and updates are copied to local.
                        foreach (SQLiteDataReader i in work.ExecuteReader("select id from {0}_td_o".F("origin")))
                        {
                            var id = new SQLite.ObjectKey((i as DbDataReader)[0].ToStringOrNull());
                            if (!id.IsEmpty())
                            {
                                var result = original.At(id);
                                _local.WriteBinary(result, null, null);
                            }
                        }
                        foreach (SQLiteDataReader i in work.ExecuteReader("select parent, id from {0}_td_pn".F("origin")))
                        {
                            var id = new SQLite.ObjectKey((i as DbDataReader)[0].ToStringOrNull()) { SubID = (i as DbDataReader)[1].ToStringOrNull() };
                            if (!id.IsEmpty() && !id.SubID.IsEmpty())
                            {
                                var result = original.At(id);
                                _local.WriteBinary(result, null, null);
                            }
                        }
                        foreach (SQLiteDataReader i in work.ExecuteReader("select id from {0}_ti_o union select id from {0}_tu_o".F("origin")))
                        {
                            var id = new SQLite.ObjectKey((i as DbDataReader)[0].ToStringOrNull());
                            if (!id.IsEmpty())
                            {
                                var result = original.At(id);
                                // In background mode, only binaries of subtype envs are copied in
                                // this step; other subtypes are not copied here.
                                if (_background_update)
                                {
                                    switch (result.GetSubType())
                                    {
                                        case Header.SubTypes.envs:
                                            using (var ffffffff = _origin.ReadBinary(result))
                                            {
                                                if (ffffffff != null)
                                                {
                                                    _local.WriteBinary(result, ffffffff);
                                                }
                                            }
                                            break;
                                    }
                                }
                                else
                                {
                                    using (var ffffffff = _origin.ReadBinary(result))
                                    {
                                        if (ffffffff != null)
                                        {
                                            _local.WriteBinary(result, ffffffff);
                                        }
                                    }
                                }
                            }
                        }
                        src.Commit();
                    }
                    // Local commits before origin; an exception before this point disposes both
                    // sections without Commit being called.
                    _localTransaction.Commit();
                    _originTransaction.Commit();
                }
            }

            {
                // If the origin file's time still differs from its snapshot, the whole origin file
                // is copied over the snapshot, so the next diff starts from the merged origin.
                var origin = File.GetLastWriteTime(_origin.GetSQLitePath(false));
                var origin_snapshot = File.GetLastWriteTime(_origin_snapshot);
                if (origin != origin_snapshot)
                {
                    File.Copy(_origin.GetSQLitePath(false), _origin_snapshot, true);
                }
            }

            return true;
        }

        /// <summary>
        /// Fills work with per-side change tables and reconciles them. Returns false when either
        /// database is read-only, or when all eighteen tables are empty after reconciliation.
        /// Otherwise it also builds tc_o and tc_pn, the items updated on both sides, and returns
        /// true.
        /// </summary>
        private bool CollectChanges(SQLite work)
        {
            #region table
            try
            {
                using (var original = _origin.CreateSQLite())
                {
                    // A read-only database on either side stops the method before any table is
                    // created.
                    if (original.CurrentState.IsReadonly) { return false; }
                    using (SQLite.Create(_origin_snapshot))
                    {
                        // Origin's tables are built first, then local's; both use the same scratch
                        // database.
                        CreateChangeTables(work, "origin");
                        using (var additional = SQLite.Create(_local.GetSQLitePath(false)))
                        {
                            if (additional.CurrentState.IsReadonly) { return false; }
                            using (SQLite.Create(_local_snapshot))
                            {
                                CreateChangeTables(work, "local");

                                // insert actual_*_[t]_i
                                work.ExecuteNonQuery("insert into {1}_ti_o (id) select id from {0}_td_o intersect select id from {1}_tu_o except select id from {1}_ti_o".F("local", "origin"));
                                // Update against delete, together with the statement above: an
                                // object one side updated and the other deleted moves from the
                                // updater's update table to its insert table. The deletion is
                                // dropped, so the updated row is copied back to the deleting side.
                                work.ExecuteNonQuery("insert into {1}_ti_o (id) select id from {0}_td_o intersect select id from {1}_tu_o except select id from {1}_ti_o".F("origin", "local"));
                                work.ExecuteNonQuery("delete from {0}_tu_o where id in (select id from {0}_ti_o)".F("origin", "local"));
                                work.ExecuteNonQuery("delete from {0}_tu_o where id in (select id from {0}_ti_o)".F("local", "origin"));
                                work.ExecuteNonQuery("delete from {0}_td_o where id in (select id from {1}_ti_o)".F("origin", "local"));
                                work.ExecuteNonQuery("delete from {0}_td_o where id in (select id from {1}_ti_o)".F("local", "origin"));

                                // The same rule for project nodes, except that the match against
                                // the other side's deletions is on node id alone, not on parent.
                                work.ExecuteNonQuery("insert into {1}_ti_pn (parent, id) select parent, id from {1}_tu_pn where id in (select id from {0}_td_pn) and id not in (select id from {1}_ti_pn)".F("local", "origin"));
                                work.ExecuteNonQuery("insert into {1}_ti_pn (parent, id) select parent, id from {1}_tu_pn where id in (select id from {0}_td_pn) and id not in (select id from {1}_ti_pn)".F("origin", "local"));
                                work.ExecuteNonQuery("delete from {0}_tu_pn where id in (select id from {0}_ti_pn)".F("origin", "local"));
                                work.ExecuteNonQuery("delete from {0}_tu_pn where id in (select id from {0}_ti_pn)".F("local", "origin"));
                                work.ExecuteNonQuery("delete from {0}_td_pn where id in (select id from {1}_ti_pn)".F("origin", "local"));
                                work.ExecuteNonQuery("delete from {0}_td_pn where id in (select id from {1}_ti_pn)".F("local", "origin"));

                                // A directory one side deleted goes on the other side's insert
                                // list when it is, or is an ancestor of, a directory that the
                                // other side's changed objects or directories use. Its deletion is
                                // then dropped, and any update entry for it on either side is
                                // removed.
                                work.ExecuteNonQuery("insert into {1}_ti_d (id) select id from {0}_td_d intersect select sub from {1}_dirmap where id in (select id from {1}_ref_d) except select id from {1}_ti_d".F("local", "origin"));
                                work.ExecuteNonQuery("insert into {1}_ti_d (id) select id from {0}_td_d intersect select sub from {1}_dirmap where id in (select id from {1}_ref_d) except select id from {1}_ti_d".F("origin", "local"));
                                work.ExecuteNonQuery("delete from {0}_td_d where id in (select id from {1}_ti_d)".F("local", "origin"));
                                work.ExecuteNonQuery("delete from {0}_td_d where id in (select id from {1}_ti_d)".F("origin", "local"));
                                work.ExecuteNonQuery("delete from {0}_tu_d where id in (select id from {0}_ti_d union all select id from {1}_ti_d)".F("local", "origin"));
                                work.ExecuteNonQuery("delete from {0}_tu_d where id in (select id from {0}_ti_d union all select id from {1}_ti_d)".F("origin", "local"));
                                // A directory both sides updated keeps origin's version, because
                                // only local's update entry is removed.
                                work.ExecuteNonQuery("delete from {0}_tu_d where id in (select id from {1}_tu_d)".F("local", "origin"));

                                #region check update
                                // Sums the row counts of all eighteen tables (two sides, three
                                // kinds, three tables) in one query, for example select (select
                                // count(*) from origin_ti_o) + and so on. A result of zero means
                                // there is nothing to apply.
                                var unions = new List<string>();
                                foreach (var item in new[] { "origin", "local" })
                                {
                                    foreach (var type in new[] { "ti", "tu", "td" })
                                    {
                                        foreach (var table in new[] { "o", "pn", "d" })
                                        {
                                            unions.Add("(select count(*) from {0}_{1}_{2})".F(item, type, table));
                                        }
                                    }
                                }
                                var selects = "select {0}".F(string.Join(" + ", unions.ToArray()));
                                if (work.ExecuteScalarInt32(selects) == 0) { return false; }
                                #endregion

                                // conflict_before
                                work.ExecuteNonQuery("create table tc_o as select id from {0}_tu_o intersect select id from {1}_tu_o".F("local", "origin"));
                                // tc_o and tc_pn hold items updated on both sides, with items
                                // deleted on both sides removed; ApplyChanges clears the
                                // conflicted ids from them later.
                                work.ExecuteNonQuery("create table tc_pn as select parent, id from {0}_tu_pn intersect select parent, id from {1}_tu_pn".F("local", "origin"));
                                work.ExecuteNonQuery("delete from tc_o where id in (select id from {0}_td_o intersect select id from {1}_td_o)".F("local", "origin"));
                                work.ExecuteNonQuery("delete from tc_pn where parent in (select id from {0}_td_o intersect select id from {1}_td_o)".F("local", "origin"));
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
            #endregion
            return true;
        }

        public void debug_showing(string op = null) 
        {
        }
        /// <summary>
        /// Compares one live database (head) with its snapshot (snap) and writes nine tables named
        /// by side: ti for rows only in head, tu for rows in both that changed, and td for rows
        /// only in snap. Each is built for objects (o), project_nodes (pn) and directories (d).
        /// Objects count as changed on modified_at, name or directory, nodes on modified_at, and
        /// directories on parent or name. Objects with a conflict_id are left out of ti and td.
        /// </summary>
        private void CreateChangeTables(SQLite work, string database)
        {
            {
                var file = string.Empty;
                var snap = string.Empty;
                switch (database)
                {
                    case "local":
                        file = _local.GetSQLitePath(false);
                        snap = _local_snapshot;
                        break;
                    case "origin":
                        file = _origin.GetSQLitePath(false);
                        snap = _origin_snapshot;
                        break;
                    // Only local and origin are accepted, because the table prefixes and file
                    // paths are chosen from them.
                    default: throw new NotSupportedException();
                }
                using (work.CreateSection_AttachedOtherDb(snap, "snap"))
                using (work.CreateSection_AttachedOtherDb(file, "head"))
                {
                    work.ExecuteNonQuery("create table {0}_ti_o  as select o.id as id from head.objects      o left join snap.objects      oo on o.id = oo.id        where oo.id is null and o.conflict_id is null".F(database));
                    work.ExecuteNonQuery("create table {0}_ti_pn as select o.parent as parent, o.id as id from head.project_nodes o left join snap.project_nodes oo on o.parent = oo.parent and o.id = oo.id   where oo.id is null".F(database));
                    work.ExecuteNonQuery("create table {0}_ti_d  as select o.id as id from head.directories  o left join snap.directories  oo on o.id = oo.id         where oo.id is null".F(database));
                    work.ExecuteNonQuery("create table {0}_tu_o  as select o.id as id from head.objects      o join snap.objects      oo on o.id = oo.id        where o.modified_at <> oo.modified_at or coalesce(o.name, '') <> coalesce(oo.name, '') or o.directory <> oo.directory".F(database));
                    work.ExecuteNonQuery("create table {0}_tu_pn as select o.parent as parent, o.id as id from head.project_nodes o join snap.project_nodes oo on o.parent = oo.parent and o.id = oo.id   where o.modified_at <> oo.modified_at".F(database));
                    work.ExecuteNonQuery("create table {0}_tu_d  as select o.id as id from head.directories  o join snap.directories  oo on o.id = oo.id         where coalesce(o.parent, '') <> coalesce(oo.parent, '') or coalesce(o.name, '') <> coalesce(oo.name, '')".F(database));
                    work.ExecuteNonQuery("create table {0}_td_o  as select oo.id as id from snap.objects     oo left join head.objects      o on oo.id = o.id         where o.id is null and oo.conflict_id is null".F(database));
                    work.ExecuteNonQuery("create table {0}_td_pn as select oo.parent as parent, oo.id as id from snap.project_nodes oo left join head.project_nodes o on o.parent = oo.parent and oo.id = o.id    where o.id is null".F(database));
                    work.ExecuteNonQuery("create table {0}_td_d  as select oo.id as id from snap.directories  oo left join head.directories  o on oo.id = o.id         where o.id is null".F(database));

                    // ref_d lists the directories that the side's new or changed objects sit in,
                    // plus its new and changed directories; except keeps added ids from repeating
                    // existing ones.
                    work.ExecuteNonQuery("create table {0}_ref_d as select distinct(directory) as id from head.objects where id in (select id from {0}_tu_o union all select id from {0}_ti_o)".F(database));
                    work.ExecuteNonQuery("insert into  {0}_ref_d (id) select id from {0}_tu_d except select id from {0}_ref_d".F(database));
                    work.ExecuteNonQuery("insert into  {0}_ref_d (id) select id from {0}_ti_d except select id from {0}_ref_d".F(database));
                    // dirmap pairs each directory with itself here and with each of its ancestors
                    // below. Example: C under B under A gives (A,A), (B,B), (C,C), (B,A), (C,B)
                    // and (C,A).
                    work.ExecuteNonQuery("create table {0}_dirmap as select id, id as sub from head.directories".F(database));
                    var a_dirs = new List<Pair<string, string>>();
                    foreach (SQLiteDataReader j in work.ExecuteReader("select id, parent, name from head.directories"))
                    {
                        // Pairs hold the parent first and the id second, the shape
                        // EnumerateAncestors reads.
                        a_dirs.Add(Pair.New<string, string>((j as DbDataReader)[1].ToStringOrNull(), (j as DbDataReader)[0].ToStringOrNull()));
                    }
                    foreach (var j in a_dirs)
                    {
                        foreach (var k in EnumerateAncestors(a_dirs, j.Type2))
                        {
                            work.ExecuteNonQuery("insert into {0}_dirmap (id, sub) values(@id, @sub)".F(database), new SQLiteParameter() { ParameterName = "id", DbType = DbType.String, Value = j.Type2 }, new SQLiteParameter() { ParameterName = "sub", DbType = DbType.String, Value = k });
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Yields the ancestors of needle, nearest first, by scanning dirs for the current id's
        /// parent at each step. It stops on an empty parent, a directory that is its own parent, an
        /// id not found (parent then equals current), or a parent already yielded. Example: C under
        /// B under A yields B then A. If A and B are each other's parent, needle A yields B, then
        /// A, then stops.
        /// </summary>
        private static IEnumerable<string> EnumerateAncestors(IList<Pair<string, string>> dirs, string needle)
        {
            var visited = new List<string>();
            var parent = needle;
            var current = needle;
            while (!current.IsEmpty())
            {
                foreach (var i in dirs)
                {
                    if (i.Type2 == current)
                    {
                        parent = i.Type1;
                        break;
                    }
                }
                if (parent.IsEmpty()) { yield break; }
                if (current == parent) { yield break; }
                if (visited.Contains(parent)) { yield break; }
                visited.Add(parent);
                yield return current = parent;
            }
            yield break;
        }
        /// <summary>
        /// Queue of ids whose touch is requested; TouchRequested drains it on idle ticks.
        /// </summary>
        private E2PriorityQueue<string> _downloads = new E2PriorityQueue<string>();
        /// <summary>
        /// Runs on ticks where nothing needed syncing, and only when origin implements ITouchable.
        /// It takes a batch from _downloads with Dequeue(30) and touches each id inside a
        /// Highest-priority touch section. Any exception is swallowed, so the tick is still
        /// recorded as a success.
        /// </summary>
        private void TouchRequested()
        {
            var o = _origin as ITouchable;
            if (o == null) { return; }
            try
            {
                var requested = _downloads.Dequeue(30);
                if (requested.Count == 0) { return; }
                using (o.CreateSection_Touchs(Utility.Collection.E5PriorityQueue.Priorities.Highest))
                {
                    foreach (var i in requested)
                    {
                        o.Touch(i);
                    }
                }
            }
            catch { }
        }
    }
}
