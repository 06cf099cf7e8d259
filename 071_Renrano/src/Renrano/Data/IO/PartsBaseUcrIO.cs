/*
 * Provides a base for parts IOs over a UcrStorage that support none of the write-side operations:
 * copy, delete, import, move, save and the binary writes all throw NotSupportedException.
 * Transactions, SQLite connections and locking are turned into no-ops. Derived classes supply the
 * storage through GetStrage and the export through CreateTemporaryIO. ToImport moves data out by
 * creating a temporary export IO and handing it to another IO's Import. Storage exposes the
 * storage only once _initialized has been set to true.
 */
using static Renrano.Data.IO.Parts;
using static Renrano.Data.IO.Parts.Header;
using Renrano.Data.Extension;
using Renrano.Data.Interface;
using Renrano.Data.IO;
using Renrano.Utility.Cache;
using Renrano.Utility.Collection;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using Renrano.Utility.Interface;
using static Renrano.Data.IO.SQLite;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Header = Renrano.Data.IO.Parts.Header;

namespace Renrano.Data.IO
{
    /// <summary>
    /// Ucr継続のため, パーツIOの基本クラスに新しくUCR用の基本クラスを作成する
    /// </summary>
    public abstract class PartsBaseUcrIO : AbstractPartsIO, ITouchable
    {
        /// <summary>
        /// Stays null until a derived class sets it; null and false both make Storage return null.
        /// </summary>
        protected bool? _initialized = null;
        /// <summary>
        /// The ?? operator binds tighter than ?:, so this reads (_initialized ?? false) ?
        /// GetStrage() : null.
        /// </summary>
        public UcrStorage Storage => _initialized ?? false ? GetStrage() : null;

        public PartsBaseUcrIO() : base()
        {

        }

        protected override IPartsIO_CopyResult Copy(IPartsIO_CopyArgs args)
        {
            throw new NotSupportedException();
        }
        protected override IPartsIO_DeleteResult Delete(IPartsIO_DeleteArgs args)
        {
            throw new NotSupportedException();
        }
        protected override IPartsIO_ImportResult Import(IPartsIO_ImportArgs args)
        {
            throw new NotSupportedException();
        }
        protected override IPartsIO_MoveResult Move(IPartsIO_MoveArgs args)
        {
            throw new NotSupportedException();
        }
        protected override IPartsIO_MoveBinaryResult MoveBinary(IPartsIO_MoveBinaryArgs args)
        {
            throw new NotSupportedException();
        }
        protected override IPartsIO_WriteBinaryResult WriteBinary(IPartsIO_WriteBinaryArgs args)
        {
            throw new NotSupportedException();
        }
        protected override IPartsIO_DeleteBinaryResult DeleteBinary(IPartsIO_DeleteBinaryArgs args)
        {
            throw new NotSupportedException();
        }
        protected override IPartsIO_SaveResult Save(IPartsIO_SaveArgs args)
        {
            throw new NotSupportedException();
        }
        public override IPartsIO Setup()
        {
            return this;
        }

        protected override void Dispose()
        {
            // Disposes whatever GetStrage returns, without checking _initialized, before the base
            // class is disposed.
            GetStrage().SafeDispose();
            base.Dispose();
        }

        public override bool IsCopiedTransactionPartsIO => false;
        public override TransactionChain CreateSection_Transaction()
        {
            return null;
        }
        protected override SQLite CreateSQLite()
        {
            return null;
        }
        protected override SQLite CreateReadonlySQLite()
        {
            return null;
        }

        void ITouchable.Touch(object needle)
        {
            // The result of AccsessOK is discarded, so touching only runs the check; that check
            // returns false unless a derived class overrides it.
            AccsessOK();
        }
        IDisposable ITouchable.CreateSection_Touchs(E5PriorityQueue.Priorities priority)
        {
            return null;
        }

        public bool UnInitilized()
        {
            return false;
        }
        public virtual bool AccsessOK()
        {
            return false;
        }
        public class ToImportArgs
        {
            public IPartsIO Dst;
            public ToImportCreateTemporaryIOArgs CreateTemporarIOArgs;
            public IPartsIO_ImportArgs ImportArgs;
        }
        public class ToImportCreateTemporaryIOArgs
        {
            public IEnumerable<ObjectKey> ImportObjectIDs;
            public bool IncludeLinks;
            public bool DontTouch;
        }
        /// <summary>
        /// Returns null here; derived classes override it to build the export IO that ToImport
        /// passes on to the destination.
        /// </summary>
        public virtual PartsExportIO CreateTemporaryIO(IEnumerable<ObjectKey> ids, bool include_links, bool dont_touch = false)
        {
            return null;
        }

        public IPartsIO_ImportResult ToImport(ToImportArgs args)
        {
            var r = new IPartsIO_ImportResult();
            // Without both the temporary-IO arguments and the import arguments, nothing is created
            // and an empty result is returned; Dst itself is not checked here.
            if (args?.CreateTemporarIOArgs == null || args?.ImportArgs == null)
            {
                return r;
            }
            // The temporary IO is disposed as soon as Dst.Import returns, so the destination must
            // finish reading from it inside that call.
            using (var io = this.CreateTemporaryIO(
                    args.CreateTemporarIOArgs.ImportObjectIDs,
                    args.CreateTemporarIOArgs.IncludeLinks,
                    args.CreateTemporarIOArgs.DontTouch))
            {
                // The caller's ImportArgs object is changed in place to point at the temporary IO.
                args.ImportArgs.io = io;
                r = args.Dst.Import(args.ImportArgs);
            }
            return r;
        }

        #region 唯1full ks実装
        /// <summary>
        /// No locking is done: lock queries and requests return fresh empty results, LockedKeys
        /// yields nothing, and every key set is reported as lockable.
        /// </summary>
        public override IPartsIO_IsLockedResult IsLocked(IPartsIO_IsLockedArgs args) => new IPartsIO_IsLockedResult();
        public override IPartsIO_LockResult Lock(IPartsIO_LockArgs args) => new IPartsIO_LockResult();
        public override IPartsIO_UnLockResult UnLock(IPartsIO_UnLockArgs args) => new IPartsIO_UnLockResult();
        public override IEnumerable<ObjectKey> LockedKeys() { yield break; }
        public override bool Lockable(IEnumerable<ObjectKey> checks, bool silent = false) => true;
        #endregion

        protected virtual UcrStorage GetStrage()
        {
            return null;
        }
    }
}
