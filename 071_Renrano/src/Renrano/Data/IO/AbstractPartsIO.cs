/*
 * Implements a parts store that keeps rows in an SQLite database and stores binaries (header, body
 * and per-project-node data) separately. Subclasses supply connections, locking, transaction
 * sections and the binary read/write/move/delete primitives. Callers reach it through the explicit
 * IPartsIO members, and for writing operations those members reject readonly stores, call the
 * parameterless Lock hook, then forward to the protected virtual methods. Most writing methods
 * change rows through a connection from CreateSQLite and then move binaries, inside a transaction
 * section that is committed only at the end of the successful path. Import and Copy first copy
 * rows in the database, then copy the main binary and each project-node binary from every source
 * row to its destination row.
 */
using Renrano;
using Renrano.Data.Extension;
using Renrano.Data.Interface;
using Renrano.Data.Web;
using Renrano.Data.Web.Tools;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.CSharp;
using Renrano.Utility.Cache;
using Renrano.Utility.Const;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using Renrano.Utility.Interface;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;

namespace Renrano.Data.IO
{
    public abstract partial class AbstractPartsIO : IPartsIO, IPartsAuthIO, IDisposable
    {
        /// <summary>
        /// Random identifier created once per instance and exposed as IPartsIO.Shadow, so each
        /// store instance is distinguishable from the others.
        /// </summary>
        protected string _shadow = Guid.NewGuid().ToString();

        /// <summary>
        /// Database file path used by DBInfo both as the origin path and as the base for the
        /// derived readonly path; it stays null until something assigns it.
        /// </summary>
        protected string _sqlite_current_path = null;
        /// <summary>
        /// Active transaction chain. DBInfo searches it for an uncommitted copied-database
        /// transaction, and dispose_to_remove_transaction_chain clears it back to null.
        /// </summary>
        protected TransactionChain _sqlite_transaction = null;

        public virtual void Reset() { }
        public abstract IPartsIO Setup();
        /// <summary>
        /// Decides which of the two private transaction helpers actually creates a section. When
        /// true, Import opens its section before the connections and commits after they close. When
        /// false, Import opens it with the attached database and commits inside that scope.
        /// </summary>
        public abstract bool IsCopiedTransactionPartsIO { get; }
        public abstract TransactionChain CreateSection_Transaction();
        public abstract IPartsIO_IsLockedResult IsLocked(IPartsIO_IsLockedArgs args);
        public abstract IPartsIO_LockResult Lock(IPartsIO_LockArgs args);
        public abstract IPartsIO_UnLockResult UnLock(IPartsIO_UnLockArgs args);
        public abstract IEnumerable<SQLite.ObjectKey> LockedKeys();
        public abstract bool Lockable(IEnumerable<SQLite.ObjectKey> checks, bool silent = false);

        /// <summary>
        /// A null return from CreateReadonlySQLite is treated by Search, At and Delete as "no
        /// database", not as an error.
        /// </summary>
        protected abstract SQLite CreateSQLite();
        protected abstract SQLite CreateReadonlySQLite();

        protected abstract IPartsIO_ReadBinaryResult ReadBinary(IPartsIO_ReadBinaryArgs args);
        protected abstract IPartsIO_WriteBinaryResult WriteBinary(IPartsIO_WriteBinaryArgs args);
        protected abstract IPartsIO_MoveBinaryResult MoveBinary(IPartsIO_MoveBinaryArgs args);
        protected abstract IPartsIO_DeleteBinaryResult DeleteBinary(IPartsIO_DeleteBinaryArgs args);

        // for Abstract
        public virtual bool IsReadonly { get { return false; } }
        /// <summary>
        /// Parameterless hook that every writing interface member calls right before forwarding;
        /// the base version does nothing.
        /// </summary>
        internal virtual void Lock() { }
        internal virtual void UnLock() { }

        /// <summary>
        /// Every value of SubTypes except default(SubTypes). So a subclass that does not override
        /// GetSupportedSubTypes reports support for all the others, and the default value is never
        /// supported.
        /// </summary>
        private static readonly Parts.Header.SubTypes[] _supported_subtype =
            typeof(Parts.Header.SubTypes).GetEnumValues().OfType<Parts.Header.SubTypes>()
            .Where(_ => _ != default(Parts.Header.SubTypes)).ToArray();    // 初期値はすべて

        /// <summary>
        /// Subclasses narrow the supported list by overriding this. IsSupportSubType below does a
        /// linear Contains over whatever array is returned.
        /// </summary>
        internal virtual Parts.Header.SubTypes[] GetSupportedSubTypes() { return _supported_subtype; }
        bool IPartsIO.IsSupportSubType(Parts.Header.SubTypes type) { return GetSupportedSubTypes().Contains(type); }

        Parts.Header.SubTypes[] IPartsIO.GetSupportedSubTypes() { return GetSupportedSubTypes(); }

        /// <summary>
        /// Transactionチェインを作り直す
        /// </summary>
        /// <remarks>
        /// ファイルアンロード時はコピーしたTransactionPartsIOというこの先毎回ファイルを上書きするタイミングがある前に
        /// ファイルロードのときに自分のTransactionチェインを単離させ切る
        /// その上でUnload時に上書きして終了する仕様
        /// コピーされて明らかに返されるわけではない(Createとして*必ず*==nullを返す処理をしているサブクラスPartsIOがいる)が、
        /// ファイルロードでコピーして使って、なおかつオリジナルを破棄しないと本来新しい自分からオリジナルへの参照が残る
        /// そのアンカーはここ
        /// </remarks>
        private TransactionChain removal_and_create_copy_transaction() { return IsCopiedTransactionPartsIO ? CreateSection_Transaction() : null; }

        /// <summary>
        /// Transactionチェインを再生成する
        /// </summary>
        private TransactionChain create_transaction() { return IsCopiedTransactionPartsIO ? null : CreateSection_Transaction(); }

        /// <summary>
        /// Cloning is not supported by the base class and throws; subclasses that can be cloned
        /// must override it.
        /// </summary>
        public virtual IPartsIO Clone() { throw new QuadceptException("AbstractPartsIO#Clone"); }

        /// <summary>
        /// Cached storage.shadow system value. It is null until read, and a null read value is
        /// stored as is, so the next call reads again.
        /// </summary>
        private string _storage_shadow = null;
        public virtual string GetStorageShadow(bool force = false)
        {
            // Reads the database only when nothing is cached or force is set. Otherwise the cached
            // value is returned without touching the file.
            if (null == _storage_shadow || force)
            {
                try
                {
                    // A missing database file returns null but leaves any earlier cached value in
                    // place for later calls.
                    if (!File.Exists(this.GetSQLitePath())) { return null; }

                    using (var db = SQLite.CreateReadonlySafeMode(this.GetSQLitePath()))
                    {
                        var shadow = db.GetSystemValue("storage.shadow");
                        _storage_shadow = shadow; // < no check
                    }
                }
                catch { /* ignore */ }
            }

            return _storage_shadow;
        }

        protected virtual IPartsIO_SearchResult Search(IPartsIO_SearchArgs args)
        {
            // With no readonly connection the search result is null; the using statement accepts a
            // null resource.
            using (var db = CreateReadonlySQLite()) { if (null != db) { return db.Search(args); } }

            return null;
        }

        protected virtual IPartsIO_AtResult At(IPartsIO_AtArgs args)
        {
            // The result carries the row and, on request, the parsed header and body. A null
            // return means the row, its binary or its header could not be produced.
            var ret = new IPartsIO_AtResult();

            using (var db = CreateReadonlySQLite())
            {
                if (null == db) { return null; }

                // A row supplied by the caller skips the lookup by key, so a caller that already
                // has the row avoids a second query.
                ret.row = args.row ?? db.At(args.key);

                if (null == ret.row) { return null; }

                // Directory rows have no binary. Their header is built directly from the row's ID
                // and name, with the path derived from a directory header, and returned without
                // reading anything else.
                if (ret.row is SQLite.SearchResult.Directory)
                {
                    ret.header = new Web.Directory
                    {
                        ID = ret.row.SharedID,
                        Path = new Parts.Header_directories(Parts.Header.Spatials.unknown, ret.row.SharedID, null).Path,
                        Name = ret.row.SharedName
                    }.Dips("!IsNew").Dips(ret.row).Dips(this) as Web.Directory;

                    return ret;
                }

                // With neither header nor body requested, only the row is returned and no binary
                // is read.
                if (!args.NeedBody && !args.NeedHeader) { return ret; }

                // NeedHead is set whenever the body is wanted, because the body is built from the
                // parsed header.
                var wargs = new IPartsIO_ReadBinaryArgs
                {
                    row = ret.row,
                    NeedHead = args.NeedBody || args.NeedHeader,
                    NeedBody = args.NeedBody,
                };
                using (var wret = ReadBinary(wargs))
                {
                    if (null == wret) { return null; }
                    // The model check runs only after the binary was read, and it throws for
                    // unknown models unless the exception's Off switch is active.
                    if (!PartsBase.IsKnownModel(wargs.row?.SharedModel) && !InvalidUnknownModelException.Off.State) { throw new InvalidUnknownModelException(); }

                    if (wargs.NeedHead) { ret.header = Parts.CreateHeader(wret.head).Dips("!IsNew").Dips(ret.row).Dips(this) as AbstractHeader; }
                    if (wargs.NeedBody)
                    {
                        // A body without a header cannot be built, so a failed header parse yields
                        // null rather than a partial result.
                        if (null == ret.header) { return null; }

                        ret.body = Parts.CreateBody(ret.header, wret.body);

                        (ret.body as Entity).Dips(ret.header).Dips(wret.ex_model_files);
                        (ret.body as PCB.Entity).Dips(ret.header).Dips(wret.ex_model_files);
                    }

                    return ret;
                }
            }
        }

        protected virtual IPartsIO_DeleteResult Delete(IPartsIO_DeleteArgs args)
        {
            // The lock check runs before anything is deleted. Any unlockable key aborts the whole
            // call with null.
            var ret = new IPartsIO_DeleteResult();

            // Lockの分割処理
            if (null != args.directories)
            {
                // For directory deletion, the lock check covers every object the query finds for
                // the given directory IDs, not just the directories. If no readonly connection is
                // available, this check is skipped.
                using (var db = CreateReadonlySQLite())
                {
                    if (null != db)
                    {
                        var qp = new QueryParser();
                        
                        foreach (var a in args.directories)
                        {
                            qp.AddDirectoryID(a.ID, true);
                        }

                        var r1 = db.SearchKeys(SQLite.Ops.all_objects, qp);
                        if (!Lockable(r1)) { return null; }
                    }
                }
            }
            else if (null != args.objects)
            {
                if (!Lockable(args.objects)) { return null; }
            }
            else { return null; }

            // フォルダ選択の場合
            if (0 < args.directories.CountOrZero() && 0 < args.objects.CountOrZero()) { throw new NotSupportedException("choice of directories and objects"); }

            // Directory branch: each requested directory plus all its children from the directory
            // helper are collected. The projects and objects found for those directories are
            // reported in the result, and the delete loop then runs over the collected directory
            // keys.
            if (0 < args.directories.CountOrZero())
            {
                using (var db = CreateSQLite())
                {
                    var helper = db.CreateDirectoryHelper();
                    var optimizes = new List<SQLite.ObjectKey>();

                    foreach (var dir in args.directories)
                    {
                        optimizes.Add(dir);
                        // Children are returned as IDs and wrapped in keys, so the delete call
                        // below sees them with the key's default version.
                        foreach (var child in helper.Childs(dir.ID)) { optimizes.Add(new SQLite.ObjectKey(child)); }
                    }
                    {
                        var qp = new QueryParser();

                        foreach (var d in optimizes) { qp.AddDirectoryID(d.ID, false); }

                        ret.complete_directories = optimizes;
                        ret.complete_projects = db.SearchKeys(SQLite.Ops.all_projects, qp);
                        ret.completes = db.SearchKeys(SQLite.Ops.all_objects, qp);
                    }

                    using (var trans = db.BeginTransaction())
                    {
                        foreach (var r in optimizes) { db.Delete(r.ID, r.Version); }

                        trans.Commit();
                        // Removing the handler before adding it keeps the close callback
                        // registered exactly once per connection state, even when an earlier write
                        // on the same state already added it.
                        db.CurrentState.ClosedConnection -= CloseConnectionCallback;
                        db.CurrentState.ClosedConnection += CloseConnectionCallback;
                    }
                }
            }
            // オブジェクト選択の場合
            else if (0 < args.objects.CountOrZero())
            {
                using (var db = CreateSQLite())
                {
                    var todelete = new List<SQLite.ObjectKey>();
                    var complete_projects = new List<SQLite.ObjectKey>();

                    // Object branch: the requested keys are resolved against the database first,
                    // so keys with no existing object row are neither deleted nor reported.
                    // Project-type rows are also listed separately.
                    foreach (var obj in db.Search(SQLite.Ops.find_ids, args.objects).OfType<SQLite.SearchResult.Object>())
                    {
                        var key = obj.GetObjectKey();
                        todelete.Add(key);
                        if (Parts.Header.SubTypes.projects == obj.Type) { complete_projects.Add(key); }
                    }

                    ret.completes = todelete;
                    ret.complete_projects = complete_projects;

                    using (var trans = db.BeginTransaction())
                    {
                        foreach (var kvp in todelete) { db.Delete(kvp.ID, kvp.Version); }

                        trans.Commit();
                        db.CurrentState.ClosedConnection -= CloseConnectionCallback;
                        db.CurrentState.ClosedConnection += CloseConnectionCallback;
                    }
                }
            }
            else { return null; }

            return ret;
        }

        protected virtual IPartsIO_SaveResult Save(IPartsIO_SaveArgs args)
        {
            // A null head is filled by serializing the header, and a null body falls back to the
            // entity's saveable body store.
            var header = args.header;
            var input = args.head;
            var input_body = args.body;

            if(null == header) { throw new Renrano.Utility.InvalidOperationException(); }
            // A header without an ID gets a newly generated one before anything is stored, so the
            // same header object carries its ID afterwards.
            if(null == header.ID) { header.ID = AbstractHeader.GenerateNewId(); }

            // thead is the storage key form of the header. It supplies the default path and is
            // used to re-read the saved row.
            var thead = Parts.Header.Create(header);
            header.Path = header.Path ?? thead.Path;

            // Everything below runs inside one transaction section, committed only after the row
            // save and binary write succeeded. An early null return disposes it without Commit.
            using (var trans = CreateSection_Transaction())
            {
                using (var cache = TemporaryMemoryStore.CreateByFeeling(header))
                {
                    using (var db = CreateSQLite())
                    {
                        // Ordinary parts must sit in a directory that exists in this store,
                        // otherwise saving throws. Project nodes and workspace or system
                        // environments are exempt.
                        if (!(header is ProjectNode) && header is PartsBase partsbase)
                        {
                            if (!(partsbase is Web.Environment env && (Web.Environment.ElementsType.Workspace.ToString() == env.Type || Web.Environment.ElementsType.System.ToString() == env.Type)))
                            {
                                if (null == partsbase.Directory || !this.Exists(Parts.Header.Create(partsbase.Directory))) { throw new InvalidWebRequestException(System.Renrano_.Message(System.LM.Message.E_0000_0621)); }
                            }
                        }

                        // Directories are saved as rows only, with no binary write and no breath
                        // update.
                        if (header is Web.Directory) // directory is not cahched (id is a unique constraint)
                        {
                            db.Save(header);
                            db.CurrentState.ClosedConnection -= CloseConnectionCallback;
                            db.CurrentState.ClosedConnection += CloseConnectionCallback;
                        }
                        else
                        {
                            if(null == input)
                            {
                                // The temporary memory store becomes the header stream, and the
                                // header is serialized into it as XML.
                                input = cache;
                                using (var stream = input.CreateStreamWriter()) { header.SerializeXml(stream); }
                            }

                            if(null == input_body)
                            {
                                if (header is EntityPartsBase entityheader) { input_body = entityheader.SaveableBinaryStore_body; }
                            }

                            db.Save(header);
                            db.CurrentState.ClosedConnection -= CloseConnectionCallback;
                            db.CurrentState.ClosedConnection += CloseConnectionCallback;

                            // Re-reading the row after saving yields the stored state, including
                            // its project nodes and breath, which the following steps depend on.
                            var affected_after_save = db.At(thead);

                            if (null != affected_after_save)
                            {
                                var proenv = header as ProjectBone;
                                var aasaso = affected_after_save as SQLite.SearchResult.Object;

                                // Project nodes present in the saved row but absent from the
                                // header lose their binary and their sub-row. For example, header
                                // nodes {A,B} and row nodes {A,B,C} remove only C. Because the
                                // iterator is lazy, each node's binary is deleted just before its
                                // row.
                                foreach (var subid in find_different_projectnode_on_after(proenv, aasaso))
                                {
                                    db.Delete(affected_after_save.SharedID, affected_after_save.SharedVersion, subid);
                                }
                            }

                            // A failed binary write returns null, so the transaction section is
                            // disposed uncommitted.
                            if (!this.WriteBinary(affected_after_save, input, input_body, args.ex_model_files)) { return null; }

                            Web.Entity.SetIsNew(header, false);

                            if(header is IPartsBreathable breath)
                            {
                                // For these header types the breath is taken from the stored row
                                // after the save, while other breathable headers only increment
                                // their own counter.
                                if (
                                        header is Library
                                        ||
                                        header is FootPrint
                                        ||
                                        header is IPCFootPrint
                                        ||
                                        header is Symbol
                                        ||
                                        header is PinBase
                                        ||
                                        header is Frame
                                    )
                                {
                                    breath.Breath = ((SQLite.SearchResult.Object)affected_after_save).Breath; // <- caution! require synchronize update after save call
                                }
                                else
                                {
                                    breath.BreathIncrement();
                                }
                            }
                        }
                    }
                }

                // Yields the IDs found in the saved row's project nodes but not in the header's
                // nodes. It yields nothing when the header is not a ProjectBone or either node
                // list is null.
                IEnumerable<string> find_different_projectnode_on_after(ProjectBone before, SQLite.SearchResult.Object after)
                {
                    if (null != before && null != after)
                    {
                        if (null != before.Nodes && null != after.SharedProjectNodes)
                        {
                            var before_ids = new HashSet<string>(before.Nodes.Select(_ => _.ID));
                            var after_ids = new HashSet<string>(after.SharedProjectNodes.Select(_ => _.ID));
                            foreach (var subid in after_ids.Except(before_ids))
                            {
                                var oky = after.GetObjectKey();
                                oky.SubID = subid;
                                this.DeleteBinary(oky);
                                {
                                    yield return subid;
                                }
                            }
                        }
                    }
                }

                trans.Commit();

                return new IPartsIO_SaveResult();
            }
        }

        protected virtual IPartsIO_ImportResult Import(IPartsIO_ImportArgs args)
        {
            IPartsIO_ImportResult result = default;

            var impio = args.io;
            IPartsIO thisio = null;
            SQLite source = null;
            SQLite dest = null;

            if (null == impio) { return null; }

            thisio = this;

            // The lock check covers every object of the source store for a full import, or only
            // the target IDs otherwise; any failure returns null before a connection is opened.
            if (args.IsAllObjectImport) { using (var cdb = impio.CreateReadonlySQLite()) { if (!Lockable(cdb.SearchKeys(SQLite.Ops.all_objects))) { return null; } } }
            else if (!Lockable(args.TargetObjectIDs.Tap())) { return null; }

            // At most one of this section and dummy below is created, depending on
            // IsCopiedTransactionPartsIO; the other is null, which both using and the null-checked
            // Commit calls tolerate.
            using (var trans = this.removal_and_create_copy_transaction())
            {
                using (source = impio.CreateReadonlySQLite())
                using (dest = thisio.CreateSQLite())
                {
                    if (null == source || null == dest) { return null; }

                    if (null != source && null != dest) { Logger.Default.Out("import {0} to {1}".F(source.CurrentState.Path, dest.CurrentState.Path)); }

                    // The source database is attached to the destination connection as "src", so
                    // dest.Import can copy rows with SQL across both databases.
                    using (var navi = ProgressNavigator.CreateNavigator())
                    using (var attached = dest.CreateSection_AttachedOtherDb(source.CurrentState.Path, "src"))
                    using (var dummy = this.create_transaction())
                    {
                        // A null signature means the attach did not take place, and the import is
                        // abandoned before any row is copied.
                        if (null == attached.signature) { return null; }

                        using (navi.CreateSubNavigator(0.3, 100))
                        {
                            // Row import takes the progress span up to 0.3 and returns pairs of
                            // source and destination keys used by the binary phase.
                            result = dest.Import(args, attached);
                        }

                        using (navi.CreateSubNavigator(0.9, 100))
                        {
                            // Binary copying fills the span up to 0.9 and is skipped entirely when
                            // SkipBinary is set, leaving imported rows without copied binaries.
                            if (!args.SkipBinary) { _import_binary(thisio, impio, dest, source, args, result); }
                        }

                        if (null != dummy) { dummy.Commit(); }
                    }
                }

                {
                    // The outer section is committed only after both connections have been closed.
                    if (null != trans) { trans.Commit(); }
                }

                Logger.Default.Out("import done.");
            }

            return result;
        }

        /// <summary>
        /// キャッシュデータをインポートする
        /// </summary>
        protected static void _import_binary(IPartsIO self, IPartsIO source, SQLite selfdb, SQLite sourcedb, IPartsIO_ImportArgs args, IPartsIO_ImportResult ret)
        {
            // Collects source rows for which the main binary or any project-node binary could not
            // be copied; it becomes the result's ErrorRows.
            var errors = new List<SQLite.SearchResult>();

            using (var navigator = ProgressNavigator.CreateNavigator())
            using (var navi = navigator.CreateSubNavigator(0.9, ret.CompleteObjectIDs.Count()))
            {
                foreach (var pair in ret.CompleteObjectIDs)
                {
                    using (navi.IncStepCreateSubNavigator())
                    {
                        SQLite.SearchResult.Object srcrow;
                        SQLite.SearchResult.Object dstrow;

                        // A pair without a destination key means the row exists only in the
                        // destination database, so source and destination rows are the same row
                        // read from selfdb.
                        if (null == pair.Type2) { srcrow = dstrow = selfdb.At(pair.Type1) as SQLite.SearchResult.Object; }
                        else
                        {
                            srcrow = sourcedb.At(pair.Type1) as SQLite.SearchResult.Object;
                            dstrow = selfdb.At(pair.Type2) as SQLite.SearchResult.Object;
                        }

                        // The main binary is read from the source store by row and written to the
                        // matching destination row. A missing binary marks the row as failed and
                        // node binaries are still attempted.
                        using (var mainbin = source.ReadBinary(srcrow))
                        {
                            if (null == mainbin) { errors.Add(srcrow); }
                            else { self.WriteBinary(dstrow, mainbin); }
                        }

                        // Each project-node binary is copied separately. A row already recorded as
                        // failed is not added twice, because all failures for one row are appended
                        // consecutively, so checking the last entry is enough.
                        foreach (var iter in srcrow.SharedProjectNodes.Tap())
                        {
                            using (var sub = source.ReadBinary(iter))
                            {
                                if (null == sub)
                                {
                                    if (errors.LastOrDefault() != srcrow) { errors.Add(srcrow); }
                                    continue;
                                }

                                // When source and destination are the same row, the node binary is
                                // written back under the same node.
                                if (srcrow == dstrow) { self.WriteBinary(iter, sub); continue; }

                                var to = iter;

                                // Otherwise the destination node is found by matching node ID. If
                                // no node matches, to still equals iter and the row is recorded as
                                // failed, e.g. source nodes {n1,n2} with destination nodes {n1}
                                // fails on n2.
                                foreach (var dstiter in dstrow.SharedProjectNodes.Tap()) { if (dstiter.ID == iter.ID) { to = dstiter; } }

                                if (to == iter)
                                {
                                    if (errors.LastOrDefault() != srcrow) { errors.Add(srcrow); }
                                    continue;
                                }

                                self.WriteBinary(to, sub);
                            }
                        }
                    }
                }
            }

            if (null != ret) { ret.ErrorRows = errors; }
        }

        protected virtual IPartsIO_CopyResult Copy(IPartsIO_CopyArgs args)
        {
            var arg_dir = args.directory;
            if (null == arg_dir) { return null; }

            var self_io = this;
            if (null == self_io) { return null; }

            // The result echoes the arguments, and CompleteObjectIDs is filled from the import
            // pairs.
            var ret = new IPartsIO_CopyResult() { arg = args };

            using (var navi = ProgressNavigator.CreateNavigator())
            using (var trans = self_io.CreateSection_Transaction())
            {
                using (var realdb = self_io.CreateSQLite())
                {
                    var objectids = new List<SQLite.ObjectKey>();
                    var errors = new List<SQLite.SearchResult>();

                    IPartsIO_ImportResult import_result = null;
                    using (navi.CreateSubNavigator(0.3, 100))
                    {
                        // Each header is turned into an object key; these are the only objects
                        // copied.
                        foreach (var ioh in args.ioheaders) { objectids.Add(SQLite.ObjectKey.Create(ioh)); }

                        // Copy imports this store into itself. The rows are duplicated into the
                        // target directory with renumbering on conflicts, using the main database
                        // instead of an attached one.
                        var impargs = new IPartsIO_ImportArgs
                        {
                            io = this,
                            ImportPWD = new SQLite.ObjectKey(args.directory.ID),
                            IsAllDirectoryImport = false,
                            IsAllObjectImport = false,
                            Ope = IPartsIO_ImportArgs.ImportOpes.copies_and_renumber_with_conflicts,
                            TargetObjectIDs = objectids,
                        };

                        import_result = realdb.Import(impargs, SQLiteConnectionState.AttachedState.Main);
                    }

                    if (null == import_result) { return null; }

                    ret.CompleteObjectIDs = new List<Pair<SQLite.ObjectKey, SQLite.ObjectKey>>(import_result.CompleteObjectIDs);

                    using (var subnavi = navi.CreateSubNavigator(0.9, import_result.CompleteObjectIDs.Count()))
                    {
                        // For each source and renumbered copy pair, the binaries are copied within
                        // the same store, with the same node-matching and error rules as the
                        // binary import helper.
                        foreach (var iter in import_result.CompleteObjectIDs)
                        {
                            using (subnavi.IncStepCreateSubNavigator())
                            {
                                var src = realdb.At(iter.Type1) as SQLite.SearchResult.Object;
                                var dst = realdb.At(iter.Type2) as SQLite.SearchResult.Object;

                                using (var mainbin = self_io.ReadBinary(src))
                                {
                                    if(src.ID == dst.ID) { Renrano.Utility.Debug.Setting.Break(); }

                                    if (mainbin is null) { errors.Add(src); }
                                    else { self_io.WriteBinary(dst, mainbin); }
                                }
                                foreach (var iter2 in src.SharedProjectNodes.Tap())
                                {
                                    using (var sub = self_io.ReadBinary(iter2))
                                    {
                                        if (null == sub)
                                        {
                                            if (errors.LastOrDefault() != src) { errors.Add(src); }
                                            continue;
                                        }

                                        if (src == dst) { self_io.WriteBinary(iter2, sub); continue; }

                                        var to = iter2;

                                        foreach (var dstiter in dst.SharedProjectNodes.Tap()) { if (dstiter.ID == iter2.ID) { to = dstiter; } }

                                        if (to == iter2 )
                                        {
                                            if (errors.LastOrDefault() != src) { errors.Add(src); }
                                            continue;
                                        }

                                        self_io.WriteBinary(to, sub);
                                    }
                                }
                            }
                        }
                    }
                }

                {
                    // The section is committed only if the loop finishes. The earlier null return
                    // for a failed import disposes it uncommitted.
                    trans.Commit();
                }

                return ret;
            }
        }

        protected virtual IPartsIO_MoveResult Move(IPartsIO_MoveArgs args)
        {
            var to = args.directory;

            var self_io = this;

            // All headers must be lockable before anything moves; otherwise null is returned.
            if (!self_io.Lockable(args.ioheaders.Select(_ => SQLite.ObjectKey.Create(_)))) { return null; }

            using (var navi = ProgressNavigator.CreateNavigator())
            using (var trans = self_io.CreateSection_Transaction())
            {
                using (var realdb = self_io.CreateSQLite())
                {
                    if (null == realdb) { return null; }

                    var first = args.ioheaders.FirstOrDefault();
                    // When the first header is a directory, only that directory is moved, by
                    // rewriting its ParentID and saving it, and the remaining headers are ignored.
                    if (first != null && Parts.Header.Types.directory == first.Type)
                    {
                        var dir = self_io.At(first) as Web.Directory;
                        if (null == dir) { throw new InvalidUnknownDirectoryException(); }

                        if (null != to)
                        {
                            // Moving into the current parent, or to the root when already at the
                            // root, returns null without saving.
                            if(dir.ParentID == to.ID) { return null; }
                            dir.ParentID = to.ID;
                            self_io.Save(dir, null, null);
                        }
                        else
                        {
                            if(dir.ParentID.IsEmpty()) { return null; }
                            dir.ParentID = null;
                            self_io.Save(dir, null, null);
                        }
                    }
                    else
                    {
                        // Objects require a target directory; the database move updates the rows
                        // in one call.
                        if (null == to) { return null; }
                        realdb.Move(args.ioheaders, to.ID);
                    }
                }

                // Progress is set to half once the rows are moved and to full after the commit.
                navi.CurrentStep = 0.5;

                trans.Commit();

                navi.CurrentStep = 1;

                // Reports every requested header as completed, including in the directory branch
                // where only the first one was moved.
                return new IPartsIO_MoveResult() { completes = args.ioheaders };
            }
        }

        protected virtual IPartsIO_DBInfoResult DBInfo(IPartsIO_DBInfoArgs args)
        {
            var ret = new IPartsIO_DBInfoResult();

            // Touching asks for the readonly path with its second flag set and discards the
            // returned path.
            if (args.TouchReadonlyPath) { var _ = SQLite.CreateReadonlyPath(_sqlite_current_path, true); }

            if (args.NeedSQLiteFilePath)
            {
                // The origin and readonly paths are mutually exclusive. Asking for both throws,
                // and asking for neither falls through to the fallbacks below.
                if (args.NeedOriginPath && args.NeedReadonlyPath) { throw new ArgumentException("choose the origin or readonly"); }
                if (args.NeedOriginPath) { ret.SQLiteFilePath = _sqlite_current_path; }
                if (args.NeedReadonlyPath) { ret.SQLiteFilePath = SQLite.CreateReadonlyPath(_sqlite_current_path, false); }

                if (ret.SQLiteFilePath.IsEmpty())
                {
                    // With no path chosen yet, an uncommitted copied-database transaction in the
                    // active chain provides its temporary path. A committed one is ignored.
                    var copied_trans = _sqlite_transaction.Find<SQLite.CopiedDbAndFileCacheTransaction>();
                    if (null != copied_trans && null != copied_trans.TempPath)
                    {
                        if (!copied_trans.IsCommitted)
                        {
                            ret.SQLiteFilePath = copied_trans.TempPath;
                        }
                    }
                }

                // Last fallback is the origin path, so a requested path is empty only when that is
                // empty too.
                if (ret.SQLiteFilePath.IsEmpty()) { ret.SQLiteFilePath = _sqlite_current_path; }
            }

            // Only the requested system keys are copied; keys missing from the database simply do
            // not appear in the dictionary.
            if (!args.NeedSQLiteSystemKeys.IsEmpty<string>())
            {
                ret.SQLiteSystemValues = new Dictionary<string, string>();
                foreach(var kvp in SQLite.SafeGetSystemValues(this.GetSQLitePath()))
                {
                    if (args.NeedSQLiteSystemKeys.Contains(kvp.Type1))
                    {
                        ret.SQLiteSystemValues[kvp.Type1] = kvp.Type2;
                    }
                }
            }

            return ret;
        }

        protected virtual IPartsIO_AuthImportResult AuthImport(IPartsIO_AuthImportArgs args)
        {
            var auth = args.io;
            var self = this;

            // An empty store yields no result instead of attaching an authorization database.
            if (auth is PartsEmptyIO) { return null; }

            IPartsIO ioauth = (IPartsIO)auth;

            try
            {
                DateTime original_timestamp;

                using (var db = self.CreateSQLite())
                using (db.CreateSection_AttachedOtherDb(ioauth.GetSQLitePath(), "auth"))
                {
                    // A readonly connection cannot take the updates, so null is returned with the
                    // auth database still attached and then detached by using.
                    if (db.CurrentState.IsReadonly) { return null; }

                    // The file's write time is recorded so it can be restored after the update;
                    // the authorization refresh should not look like a content change.
                    original_timestamp = File.GetLastWriteTimeUtc(self.GetSQLitePath());
                    using (var db_trans = db.BeginTransaction())
                    {
                        // Administrators get auth -1 on every object; other users get values from
                        // the attached auth tables.
                        if (ApplicationPath.CurrentUserAdmin)
                        {
                            // 管理者
                            db.ExecuteNonQuery("update objects set auth = -1");
                        }
                        else
                        {
                            // The object's auth becomes the everyone value when one exists. It is
                            // then ANDed with the user's own value, keeping the current value when
                            // the user has none. For example, everyone 6 and user 3 gives 6 & 3 =
                            // 2.
                            db.ExecuteNonQuery("update objects set auth = coalesce((select ao.everyone from auth.auth_objects ao where ao.parent=id), auth)");
                            db.ExecuteNonQuery("update objects set auth = coalesce((select au.auth     from auth.auth_user_objects au where au.parent=id and au.signature=@signature), auth) & auth", new SQLiteParameter { ParameterName = "signature", DbType = DbType.String, Value = ApplicationPath.CurrentUserSignature });
                        }

                        db.Touch("objects", false);
                        db_trans.Commit();
                    }
                }

                if (default(DateTime) != original_timestamp) { File.SetLastWriteTimeUtc(self.GetSQLitePath(), original_timestamp); }

                return new IPartsIO_AuthImportResult();
            }
            catch { /* not import */ }

            return null;
        }

        /// <summary>
        /// These authorization queries return null by default, meaning no answer; subclasses
        /// override them to grant or deny.
        /// </summary>
        protected virtual bool? IsUserAuth(AuthKindAtUserType kind) { return null; }
        bool? IPartsAuthIO.IsUserAuth(AuthKindAtUserType kind) { return IsUserAuth(kind); }

        protected virtual bool? IsReadableObject(string id) { return null; }
        bool? IPartsAuthIO.IsReadableObject(string id) { return IsReadableObject(id); }

        protected virtual bool? IsWritableObject(string id) { return null; }
        bool? IPartsAuthIO.IsWritableObject(string id) { return IsWritableObject(id); }

        /// <summary>
        /// A no-op ITransaction member of the transaction chain that, on dispose, clears the owning
        /// store's _sqlite_transaction field.
        /// </summary>
        protected class dispose_to_remove_transaction_chain : ITransaction, IDisposable
        {
            AbstractPartsIO _io;

            public dispose_to_remove_transaction_chain(AbstractPartsIO io)
            {
                _io = io;
            }

            void ITransaction.Rollback()
            {
            }

            bool ITransaction.PreCommitCheck()
            {
                return true;
            }

            void ITransaction.Commit()
            {
            }

            void IDisposable.Dispose()
            {
                // Disposal requires the chain to still exist and to contain this object; otherwise
                // it throws instead of clearing a chain it does not belong to.
                if (null == _io._sqlite_transaction) { throw new Renrano.Utility.InvalidOperationException("dangling closed transaction."); }
                if (false == _io._sqlite_transaction.Contains(this)) { throw new Renrano.Utility.InvalidOperationException("dangling transaction."); }

                _io._sqlite_transaction = null;
            }
        }

        #region IPartsIO implementation

        /// <summary>
        /// Registered on a connection's close event after row writes; the base version does
        /// nothing.
        /// </summary>
        protected virtual void CloseConnectionCallback() { }
        /// <summary>
        /// Cleanup hook reached through IDisposable.Dispose; the base version holds nothing to
        /// release.
        /// </summary>
        protected virtual void Dispose() { }

        /// <summary>
        /// テンプレートパターンなベースクラス継承用
        /// </summary>
        IPartsIO IPartsIO.Setup() { return Setup(); }

        IPartsIO IPartsIO.Clone() { return Clone(); }

        IPartsIO_AtResult IPartsIO.At(IPartsIO_AtArgs args) { return this.At(args); }
        IPartsIO_SearchResult IPartsIO.Search(IPartsIO_SearchArgs args) { return this.Search(args); }
        /// <summary>
        /// Writing members share the same gate: readonly stores throw, then the Lock hook runs
        /// before forwarding to the protected implementation.
        /// </summary>
        IPartsIO_ImportResult IPartsIO.Import(IPartsIO_ImportArgs args) { if (this.IsReadonly) { throw new WebReadonlyException(); } this.Lock(); return this.Import(args); }
        IPartsIO_DeleteResult IPartsIO.Delete(IPartsIO_DeleteArgs args) { if (this.IsReadonly) { throw new WebReadonlyException(); } this.Lock(); return this.Delete(args); }
        IPartsIO_SaveResult IPartsIO.Save(IPartsIO_SaveArgs args) { if (this.IsReadonly) { throw new WebReadonlyException(); } this.Lock(); return this.Save(args); }
        IPartsIO_CopyResult IPartsIO.Copy(IPartsIO_CopyArgs args) { if (this.IsReadonly) { throw new WebReadonlyException(); } this.Lock(); return this.Copy(args); }
        IPartsIO_MoveResult IPartsIO.Move(IPartsIO_MoveArgs args) { if (this.IsReadonly) { throw new WebReadonlyException(); } this.Lock(); return this.Move(args); }

        /// <summary>
        /// Reads and queries are forwarded without the readonly check or the Lock hook.
        /// </summary>
        IPartsIO_ReadBinaryResult IPartsIO.ReadBinary(IPartsIO_ReadBinaryArgs args) { return this.ReadBinary(args); }
        IPartsIO_WriteBinaryResult IPartsIO.WriteBinary(IPartsIO_WriteBinaryArgs args) { if (this.IsReadonly) { throw new WebReadonlyException(); } this.Lock(); return this.WriteBinary(args); }
        IPartsIO_MoveBinaryResult IPartsIO.MoveBinary(IPartsIO_MoveBinaryArgs args) { if (this.IsReadonly) { throw new WebReadonlyException(); } this.Lock(); return this.MoveBinary(args); }
        IPartsIO_DeleteBinaryResult IPartsIO.DeleteBinary(IPartsIO_DeleteBinaryArgs args) { if (this.IsReadonly) { throw new WebReadonlyException(); } this.Lock(); return this.DeleteBinary(args); }

        IPartsIO_DBInfoResult IPartsIO.DBInfo(IPartsIO_DBInfoArgs args) { return this.DBInfo(args); }

        IPartsIO_AuthImportResult IPartsIO.AuthImport(IPartsIO_AuthImportArgs args) { if (this.IsReadonly) { throw new WebReadonlyException(); } this.Lock(); return this.AuthImport(args); }
        IPartsIO_AuthExportResult IPartsIO.AuthExport(IPartsIO_AuthExportArgs args) { return this.AuthExport(args); }

        SQLite IPartsIO.CreateSQLite() { return CreateSQLite(); }
        SQLite IPartsIO.CreateReadonlySQLite() { return CreateReadonlySQLite(); }

        TransactionChain IPartsIO.CreateSection_Transaction() { return this.CreateSection_Transaction(); }

        IDisposable IPartsIO.CreateSection_LeaveConnections() { return this.CreateSection_LeaveConnections(); }

        IPartsIO_IsLockedResult IPartsIO.IsLocked(IPartsIO_IsLockedArgs args) { return this.IsLocked(args); }
        IPartsIO_LockResult IPartsIO.Lock(IPartsIO_LockArgs args) { return this.Lock(args); }
        IPartsIO_UnLockResult IPartsIO.UnLock(IPartsIO_UnLockArgs args) { return this.UnLock(args); }

        string IPartsIO.Shadow { get { return _shadow; } }
        bool IPartsIO.IsReadonly { get { return this.IsReadonly; } }
        #endregion

        #region IDisposable implementation
        void IDisposable.Dispose() { this.Dispose(); }
        #endregion
    }
}
