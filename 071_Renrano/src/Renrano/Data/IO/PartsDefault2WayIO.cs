/*
 * Wraps a main parts store and a secondary one behind the same interface and sends almost every
 * call to the main store. At asks the secondary store only when the main store returns null. A
 * Copy whose source shadow equals the secondary store's shadow is turned into an import into the
 * main store, and other copies go to the main store. The secondary store has to be attached
 * through AttachedSubIO before At or Copy reads it. Supported subtypes come from a fixed list,
 * whatever either store supports.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Renrano.Data;
using Renrano.Data.Extension;
using Renrano.Data.Interface;
using Renrano.Utility.Extension;
using static Renrano.Data.IO.SQLite;

namespace Renrano.Data.IO
{
    public class PartsDefault2WayIO : IPartsIO, IDisposable
    {
        /// <summary>
        /// Every SubTypes value except invalid_subtype, computed once; IsSupportSubType and
        /// GetSupportedSubTypes return this regardless of what the wrapped stores support.
        /// </summary>
        private readonly static Parts.Header.SubTypes[] _supported_subtype = Enum.GetValues(typeof(Parts.Header.SubTypes)).Cast<Parts.Header.SubTypes>().Where(a => a != Parts.Header.SubTypes.invalid_subtype).ToArray();
        private IPartsIO _main;
        /// <summary>
        /// Set only through AttachedSubIO, and Dispose does not touch it.
        /// </summary>
        private IPartsIO _sub;
        public IPartsIO Main => _main;
        public IPartsIO Sub => _sub;
        /// <summary>
        /// Replaces any secondary store attached earlier, with no null check.
        /// </summary>
        public void AttachedSubIO(IPartsIO sub)
        {
            _sub = sub;
        }

        public PartsDefault2WayIO(IPartsIO main)
        {
            _main = main;
        }

        void IDisposable.Dispose()
        {
            // Only the main store is released here; after _main is nulled, any later forwarded
            // call through this wrapper throws NullReferenceException.
            _main.SafeDispose();
            _main = null;
        }


        IPartsIO IPartsIO.Setup()
        {
            return _main.Setup();
        }
        /// <summary>
        /// Returns the main store's clone rather than a new wrapper, so the clone has no secondary
        /// fallback.
        /// </summary>
        IPartsIO IPartsIO.Clone()
        {
            return _main.Clone();
        }
        IPartsIO_AtResult IPartsIO.At(IPartsIO_AtArgs args)
        {
            // A null result from the main store means not found there, and only then is the same
            // args object passed to the secondary store.
            return _main.At(args) ?? _sub.At(args);
        }
        IPartsIO_SearchResult IPartsIO.Search(IPartsIO_SearchArgs args)
        {
            return _main.Search(args);
        }
        IPartsIO_ImportResult IPartsIO.Import(IPartsIO_ImportArgs args)
        {
            return _main.Import(args);
        }
        IPartsIO_DeleteResult IPartsIO.Delete(IPartsIO_DeleteArgs args)
        {
            return _main.Delete(args);
        }
        IPartsIO_SaveResult IPartsIO.Save(IPartsIO_SaveArgs args)
        {
            return _main.Save(args);
        }
        IPartsIO_CopyResult IPartsIO.Copy(IPartsIO_CopyArgs args)
        {
            // Shadows are compared as strings; a match means the objects live in the secondary
            // store and must be brought into the main store instead of being copied inside it.
            if (_sub.Shadow == args.src_ioshadow)
            {
                //サブIOのオブジェクトをメインに移動
                var am = new List<ObjectKey>();
                // Each header becomes an ObjectKey, and both store-specific branches below use
                // this one list.
                foreach (var h in args.ioheaders.Tap())
                {
                    am.Add(ObjectKey.Create(h));
                };

                if (_sub is Parts4ceptShareIO srcshare)
                {
                    string tmp = null;
                    // The temporary store holds only the listed objects and is disposed when the
                    // using block ends; if it cannot be created, an empty result is returned and
                    // nothing is imported.
                    using (var e = srcshare.CreateTemporaryIO(am, false))
                    {
                        if (e == null) return new IPartsIO_CopyResult();

                        // The path is taken while the temporary store is still open so its file
                        // can be deleted once the using block has closed it.
                        tmp = e.GetSQLitePath(true);

                        // Imports all objects and no directories into the target directory, keyed
                        // by its ID and SharedVersion, renumbering on conflicts.
                        _main.Import(new IPartsIO_ImportArgs()
                        {
                            io = e,
                            ImportPWD = new ObjectKey(args.directory.ID, args.directory.SharedVersion),
                            Ope = IPartsIO_ImportArgs.ImportOpes.copies_and_renumber_with_conflicts,
                            IsAllDirectoryImport = false,
                            IsAllObjectImport = true
                        });
                    }
                    // Deletion runs after the using block, once the temporary store has been
                    // disposed.
                    if (tmp != null)
                    {
                        System.IO.File.Delete(tmp);
                    }
                }
                // The two type checks are independent; if the secondary store matches neither,
                // nothing is imported, but an empty result is still returned.
                if (_sub is PartsCcm2IO ccmio)
                {
                    //ふつうにimportすると変なことになる。
                    ccmio.ToImport(new PartsBaseUcrIO.ToImportArgs()
                    {
                        Dst = _main,
                        CreateTemporarIOArgs = new PartsBaseUcrIO.ToImportCreateTemporaryIOArgs()
                        {
                            ImportObjectIDs = am
                        },
                        ImportArgs = new IPartsIO_ImportArgs()
                        {
                            ImportPWD = new ObjectKey(args.directory.ID, args.directory.SharedVersion),
                            Ope = IPartsIO_ImportArgs.ImportOpes.copies_and_renumber_with_conflicts,
                            IsAllDirectoryImport = false,
                            IsAllObjectImport = true
                        }
                    });
                }
                // The result carries no data, whichever branch ran.
                return new IPartsIO_CopyResult();
            }
            return _main.Copy(args);
        }
        IPartsIO_MoveResult IPartsIO.Move(IPartsIO_MoveArgs args)
        {
            return _main.Move(args);
        }
        IPartsIO_ReadBinaryResult IPartsIO.ReadBinary(IPartsIO_ReadBinaryArgs args)
        {
            return _main.ReadBinary(args);
        }
        IPartsIO_WriteBinaryResult IPartsIO.WriteBinary(IPartsIO_WriteBinaryArgs args)
        {
            return _main.WriteBinary(args);
        }
        IPartsIO_MoveBinaryResult IPartsIO.MoveBinary(IPartsIO_MoveBinaryArgs args)
        {
            return _main.MoveBinary(args);
        }
        IPartsIO_DeleteBinaryResult IPartsIO.DeleteBinary(IPartsIO_DeleteBinaryArgs args)
        {
            return _main.DeleteBinary(args);
        }
        IPartsIO_DBInfoResult IPartsIO.DBInfo(IPartsIO_DBInfoArgs args)
        {
            return _main.DBInfo(args);
        }
        IPartsIO_AuthImportResult IPartsIO.AuthImport(IPartsIO_AuthImportArgs args)
        {
            return _main.AuthImport(args);
        }
        IPartsIO_AuthExportResult IPartsIO.AuthExport(IPartsIO_AuthExportArgs args)
        {
            return _main.AuthExport(args);
        }
        SQLite IPartsIO.CreateSQLite()
        {
            return _main.CreateSQLite();
        }
        SQLite IPartsIO.CreateReadonlySQLite()
        {
            return _main.CreateReadonlySQLite();
        }
        Utility.Cache.TransactionChain IPartsIO.CreateSection_Transaction()
        {
            return _main.CreateSection_Transaction();
        }
        IDisposable IPartsIO.CreateSection_LeaveConnections()
        {
            return _main.CreateSection_LeaveConnections();
        }
        IPartsIO_IsLockedResult IPartsIO.IsLocked(IPartsIO_IsLockedArgs args)
        {
            return _main.IsLocked(args);
        }
        IPartsIO_LockResult IPartsIO.Lock(IPartsIO_LockArgs args)
        {
            return _main.Lock(args);
        }
        IPartsIO_UnLockResult IPartsIO.UnLock(IPartsIO_UnLockArgs args)
        {
            return _main.UnLock(args);
        }
        bool IPartsIO.IsSupportSubType(Parts.Header.SubTypes type)
        {
            // A linear search over the static array, so the answer does not depend on either
            // wrapped store.
            return _supported_subtype.Contains(type);
        }
        Parts.Header.SubTypes[] IPartsIO.GetSupportedSubTypes()
        {
            // Every instance returns the same shared static array, so callers must not change its
            // contents.
            return _supported_subtype;
        }
        string IPartsIO.Shadow
        {
            // Copy compares a source against the secondary store's shadow, but this wrapper
            // reports the main store's shadow as its own.
            get { return _main.Shadow; }
        }
        bool IPartsIO.IsReadonly
        {
            get { return _main.IsReadonly; }
        }
    }
}
