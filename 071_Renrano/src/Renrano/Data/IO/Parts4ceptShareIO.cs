/*
 * Serves parts read-only from a ShareStorage. Every write-style operation throws
 * NotSupportedException, and the lock calls return empty results. Each read path (Search, At,
 * ReadBinary, FindObject(s), CreateTemporaryIO) first calls AccsessOK. The first such call only
 * starts storage setup on a background task, so reads return null until that setup has finished.
 * At builds a row from the storage, then calls ReadBinary to load the head and body XML and turns
 * them into header and body objects. CreateTemporaryIO copies chosen objects, and optionally their
 * links, into a new temporary export file.
 */
using Renrano.Data.Extension;
using Renrano.Data.Interface;
using Renrano.Utility.Cache;
using Renrano.Utility.CSharp;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using Renrano.Utility.IO;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Renrano.Data.IO
{
    public class Parts4ceptShareIO : AbstractPartsIO, Utility.Interface.ITouchable
    {
        /// <summary>
        /// Uses ShareAPI_LocalStab.Create() when it returns non-null, otherwise ShareAPI.Current.
        /// </summary>
        private ShareStorage _storage = new ShareStorage(ShareAPI_LocalStab.Create() ?? ShareAPI.Current, Utility.Const.ApplicationPath.GetApplicationDocumentsPath("Shares(v9.3)"));
        /// <summary>
        /// null means setup has not been started, false means it is running or has thrown, and true
        /// means it finished; once false after an exception it never changes again.
        /// </summary>
        private Nullable<Boolean> _initialized = null;
        /// <summary>
        /// Held true for the whole background _storage.Setup() call, and reads are refused while it
        /// is true.
        /// </summary>
        private StateCondition<Boolean> _stop_access = new StateCondition<bool>(false);

        public Parts4ceptShareIO()
        { }

        /// <summary>
        /// Mutating operations are not offered by this source; each of them throws.
        /// </summary>
        protected override IPartsIO_CopyResult Copy(IPartsIO_CopyArgs args) => throw new NotSupportedException();

        protected override IPartsIO_DeleteResult Delete(IPartsIO_DeleteArgs args) => throw new NotSupportedException();

        protected override IPartsIO_ImportResult Import(IPartsIO_ImportArgs args) => throw new NotSupportedException();

        protected override IPartsIO_MoveResult Move(IPartsIO_MoveArgs args) => throw new NotSupportedException();

        protected override IPartsIO_MoveBinaryResult MoveBinary(IPartsIO_MoveBinaryArgs args) => throw new NotSupportedException();

        protected override IPartsIO_WriteBinaryResult WriteBinary(IPartsIO_WriteBinaryArgs args) => throw new NotSupportedException();

        protected override IPartsIO_DeleteBinaryResult DeleteBinary(IPartsIO_DeleteBinaryArgs args) => throw new NotSupportedException();

        protected override IPartsIO_SaveResult Save(IPartsIO_SaveArgs args) => throw new NotSupportedException();

        public override IPartsIO Setup()
        {
            // Only removes the older "Shares" documents folder, without waiting for it; the
            // storage itself is set up lazily by AccsessOK.
            Task.Run(() => {
                Utility.Const.ApplicationPath.DeleteSafeDirectory(Utility.Const.ApplicationPath.GetApplicationDocumentsPath("Shares"));
            });
            return this;
        }

        protected override void Dispose()
        {
            // The storage is disposed before the base class is torn down.
            _storage.SafeDispose();
            base.Dispose();
        }

        protected override IPartsIO_ReadBinaryResult ReadBinary(IPartsIO_ReadBinaryArgs args)
        {
            if (!AccsessOK()) return null;
            var row = args.row;
            // Here CreateReadonlySQLite returns null, so this lookup yields null and the method
            // returns null; a result needs args.row to be supplied.
            if (row is null) {
                if (args.key == null)
                    return null;
                using (var sqlite = CreateReadonlySQLite())
                    row = sqlite?.At(args.key);
                if (row is null) return null;
            }
            // With no explicit key, the row's own object key is reported.
            var key = args.key ?? row.GetObjectKey();
            try {
                // The using blocks below dispose head and body even when OpenXmlFile reports
                // failure.
                var OK = _storage.OpenXmlFile(row.SharedID, out var meta, out var sub_meta, out var head, out var body);
                using (head)
                using (body) {
                    if (!OK)
                        return null;
                    // If both parts are present, both are returned. If only head exists, body is
                    // null. If neither exists, the method falls through to null. The model prefers
                    // the meta "model" entry over row.SharedModel and is filled only when
                    // NeedModel is set.
                    if (head != null && body != null) {
                        using (var stream1 = head.CreateStreamReader())
                        using (var stream2 = body.CreateStreamReader()) {
                            return new IPartsIO_ReadBinaryResult() {
                                key = key,
                                head = TemporaryMemoryStore.Create(stream1, 8192),
                                body = TemporaryMemoryStore.Create(stream2, 8192),
                                model = args.NeedModel ? (meta.At("model") ?? row.SharedModel) : null
                            };
                        }
                    }
                    if (head != null) {
                        using (var stream1 = head.CreateStreamReader()) {
                            return new IPartsIO_ReadBinaryResult() {
                                key = key,
                                head = TemporaryMemoryStore.Create(stream1, 8192),
                                body = null,
                                model = args.NeedModel ? (meta.At("model") ?? row.SharedModel) : null
                            };
                        }
                    }
                }
            } catch {
            }
            // Reached on a missing head or on any swallowed exception.
            return null;
        }

        protected override IPartsIO_SearchResult Search(IPartsIO_SearchArgs args)
        {
            if (!AccsessOK()) return null;
            return _storage.Search(args);
        }

        protected override IPartsIO_AtResult At(IPartsIO_AtArgs args)
        {
            if (!AccsessOK()) return null;
            try {
                var result = new IPartsIO_AtResult();

                // Without a key the row stays unset and the next switch returns null.
                switch (result.row) {
                    case null when args.key != null:
                        result.row = SQLite.SearchResult.Object.CreateFromShareStorage(_storage.ObjectsAt(args.key.ID, true));
                        break;
                }

                switch (result.row) {
                    case null:
                        return null;
                    // Callers that skip the search result get the bare row with no binary read.
                    case object _ when !args.NeedSearchResult:
                        return result;
                    // Directory rows get a header built in memory; no XML is read for them.
                    case SQLite.SearchResult.Directory _:
                        result.header = new Web.Directory().Dips("!IsNew").Dips(result.row).Dips(this) as Web.AbstractHeader;
                        return result;
                }

                if (!args.NeedBody && !args.NeedHeader)
                    return result;

                // The head is read whenever the body is wanted, because the body is built from the
                // header.
                var rb_args = new IPartsIO_ReadBinaryArgs {
                    row = result.row,
                    NeedHead = args.NeedBody || args.NeedHeader,
                    NeedBody = args.NeedBody,
                    NeedModel = true
                };
                using (var rb = ReadBinary(rb_args)) {
                    if (rb is null) return null;
                    // The unknown-model exception thrown below is caught by the outer catch, so At
                    // returns null in that case.
                    result.row.SharedModel = rb.model;
                    switch (Web.PartsBase.IsKnownModel(rb_args.row?.SharedModel)) {
                        case false when !Utility.InvalidUnknownModelException.Off.State:
                            throw new Utility.InvalidUnknownModelException();
                    }

                    if (rb_args.NeedHead)
                        result.header = Parts.CreateHeader(rb.head).Dips("!IsNew").Dips(result.row).Dips(this) as Web.AbstractHeader;

                    // Without a parsable header no body can be built, so null is returned.
                    if (rb_args.NeedBody) {
                        switch (result.header) {
                            case null:
                                return null;
                        }
                        result.body = Parts.CreateBody(result.header, rb.body);

                        (result.body as Data.Entity)
                            .Dips(result.header)
                            .Dips(rb.ex_model_files);
                        (result.body as Data.PCB.Entity)
                            .Dips(result.header)
                            .Dips(rb.ex_model_files);
                    }
                    return result;
                }
            } catch {
            }
            return null;
        }

        public override bool IsCopiedTransactionPartsIO => false;

        public override TransactionChain CreateSection_Transaction() => null;

        protected override SQLite CreateSQLite() => null;

        protected override SQLite CreateReadonlySQLite() => null;

        /// <summary>
        /// Touching only triggers AccsessOK, which can start the lazy storage setup.
        /// </summary>
        void Utility.Interface.ITouchable.Touch(Object needle) => AccsessOK();

        IDisposable Utility.Interface.ITouchable.CreateSection_Touchs(Utility.Collection.E5PriorityQueue.Priorities priority) => null;

        /// <summary>
        /// True when setup has not completed and is not running: either the background task has not
        /// yet entered its section, or Setup threw.
        /// </summary>
        public Boolean AccsessFailed() { return _initialized is false && !this._stop_access.State; }

        public Boolean AccsessOK()
        {
            // Trace: the first call sets false, starts the task and returns false. Calls made
            // while it runs see false. _initialized becomes true inside the section, so until the
            // section ends the "true when _stop_access" case still returns false. Only after that
            // does the method return true.
            switch (_initialized) {
                case null:
                    _initialized = false;
                    Task.Run(() => { try {
                            using (this._stop_access.CreateSection_Change(true)) {
                                this._storage.Setup();
                                _initialized = true;
                            } } catch (Exception err) { Logger.Default.Out(err.ToString()); }
                    });
                    return false;
                case false:
                    return false;
                case true when _stop_access.State:
                    return false;
            }
            return true;
        }
        public PartsExportIO CreateTemporaryIO(IEnumerable<SQLite.ObjectKey> ids, Boolean inlucde_links)
        {
            if (!AccsessOK()) return null;
            try {
                var result = new PartsExportIO(Utility.Const.ApplicationPath.GetTemporaryFile(".qcom"));
                var dst_partsIO = result.Setup();
                // The storage is told which IDs are being exported before any rows are read.
                _storage.Touches(ids.Select(a => a.ID));
                using (var dst_sqlite = dst_partsIO.CreateSQLite()) {
                    // The HashSet drops duplicate keys and any link key already requested.
                    var keys = new HashSet<SQLite.ObjectKey>(ids);
                    if (inlucde_links) {
                        foreach (var link_key in _storage.LinkIds(ids))
                            keys.Add(link_key);
                    }
                    // Rows are exported first. The binaries of each object and of each of its
                    // SharedProjectNodes are then copied, and the first failed read aborts with
                    // null.
                    if (_storage.Export(dst_sqlite, keys)) {
                        foreach (var key in keys) {
                            var obj = _storage.FindObject(key.ID) as SQLite.SearchResult.Object;
                            using (var readResult = ((IPartsIO)this).ReadBinary(obj)) {
                                if (readResult is null)
                                    return null;
                                dst_partsIO.WriteBinary(obj, readResult);
                            }
                            if (obj.SharedProjectNodes != null) foreach (var node in obj.SharedProjectNodes) {
                                using (var readResult = ((IPartsIO)this).ReadBinary(node)) {
                                    if (readResult is null)
                                        return null;
                                    dst_partsIO.WriteBinary(node, readResult);
                                }
                            }
                        }
                    }
                }
                return result;
            } catch (Exception err) {
                Renrano.Utility.Debug.Logger.Default.Out(err.ToString());
            }
            return null;
        }

        /// <summary>
        /// Locking does nothing here: empty results, no locked keys, and everything reported
        /// lockable.
        /// </summary>
        public override IPartsIO_IsLockedResult IsLocked(IPartsIO_IsLockedArgs args) => new IPartsIO_IsLockedResult();

        public override IPartsIO_LockResult Lock(IPartsIO_LockArgs args) => new IPartsIO_LockResult();

        public override IPartsIO_UnLockResult UnLock(IPartsIO_UnLockArgs args) => new IPartsIO_UnLockResult();

        public override IEnumerable<SQLite.ObjectKey> LockedKeys()
        {
            yield break;
        }

        public override Boolean Lockable(IEnumerable<SQLite.ObjectKey> checks, Boolean silent = false) => true;

        public SQLite.SearchResult.Object FindObject(string key)
        {
            if (!AccsessOK()) return null;
            return _storage.FindObject(key);
        }

        public IList<SQLite.SearchResult.Object> FindObjects(IEnumerable<string> keys, IList<string> need_metas = null)
        {
            if (!AccsessOK()) return null;
            return _storage.FindObjects(keys, need_metas);
        }
    }
}
