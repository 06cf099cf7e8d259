/*
 * Combines one main parts IO with further sub IOs, each tagged with a Spatials value and a shadow
 * string, and exposes them together as a single IPartsIO. Find chooses an IO by spatial and
 * shadow, falling back to the first local entry for master, qproj, ucr and ccm. At asks each IO in
 * list order and keeps the first answer, Save routes by the spatial parsed from the header path,
 * and Copy picks the IO whose Shadow matches the source shadow. Most other operations, and Shadow
 * and IsReadonly, go straight to the main IO. The conflict-resolution switches start from the
 * matching Parts settings.
 */
using static Renrano.Data.IO.Parts;
using static Renrano.Data.IO.Parts.Header;
using Renrano.Data.Interface;
using Renrano.Utility.Collection;
using Renrano.Utility.CSharp;
using Renrano.Utility.Debug;
using static Renrano.Data.IO.SQLite;
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Data.Extension;
using Renrano.Utility.Cache;
using Renrano.Utility.Extension;

namespace Renrano.Data.IO
{
    using Header = Renrano.Data.IO.Parts.Header;
    public class PartsDefaultMultiIO : IPartsIO, IDisposable
    {
        IPartsIO _main;
        /// <summary>
        /// Each entry holds the IO, the spatial tag it was attached with, and the shadow taken from
        /// GetSpatialAndIOShadow. The constructor puts the main IO first, and when several entries
        /// match, the earliest one wins in Find and At.
        /// </summary>
        List<Tuple<IPartsIO, Spatials, string>> _ios; 
        StateCondition_withThreadLocal<bool> _useLocalIfConflictFound;
        StateCondition_withThreadLocal<bool> _useMasterIfConflictFound;
        StateCondition_withThreadLocal<bool> _useCcm2IfConflictFound;
        StateCondition_withThreadLocal<bool> _useCurrentProjectIfConflictFound;
        public IPartsIO Main => _main;
        public List<Tuple<IPartsIO, Spatials, string>> IOs => _ios;
        public StateCondition_withThreadLocal<bool> UseLocalIfConflictFound
        {
            get => _useLocalIfConflictFound;
            // Setting a new condition disposes the one it replaces, so the old instance must not
            // be used after the assignment.
            set { _useLocalIfConflictFound.SafeDispose(); _useLocalIfConflictFound = value; }
        }
        public StateCondition_withThreadLocal<bool> UseMasterIfConflictFound
        {
            get => _useMasterIfConflictFound;
            set { _useMasterIfConflictFound.SafeDispose(); _useMasterIfConflictFound = value; }
        }
        public StateCondition_withThreadLocal<bool> UseCcm2IfConflictFound
        {
            get => _useCcm2IfConflictFound;
            set { _useCcm2IfConflictFound.SafeDispose(); _useCcm2IfConflictFound = value; }
        }
        public StateCondition_withThreadLocal<bool> UseHighPriorityIfConflictFound
        {
            get
            {
                // Chooses the master condition when the QDB master IO is in use, otherwise the
                // CCM2 condition when that IO is in use. Failing both, it returns a fresh
                // condition set to false, which is a new object on every call.
                if (Parts.UseQdbMasterIO)
                    return UseMasterIfConflictFound;

                if (Parts.UseCcm2IO)
                    return UseCcm2IfConflictFound;
                
                return new StateCondition_withThreadLocal<bool>(false);
            }
        }
        public StateCondition_withThreadLocal<bool> UseCurrentProjectIfConflictFound
        {
            get => _useCurrentProjectIfConflictFound;
            set { _useCurrentProjectIfConflictFound.SafeDispose(); _useCurrentProjectIfConflictFound = value; }
        }

        public void AttachedSubIO(IPartsIO sub, Spatials spatial = Spatials.unknown)
        {
            // Only the shadow part of GetSpatialAndIOShadow is stored; the spatial tag comes from
            // the caller. An entry left at unknown is never matched by the spatial scans in Find.
            var si = sub.GetSpatialAndIOShadow();
            _ios.Add(Tuple.Create(sub, spatial, si.Item2));
        }

        public PartsDefaultMultiIO(IPartsIO main, Spatials spatial = Spatials.unknown)
        {
            var si = main.GetSpatialAndIOShadow();
            _main = main;
            // The main IO becomes the first list entry, so At tries it before any attached sub IO.
            _ios = new List<Tuple<IPartsIO, Spatials, string>> { Tuple.Create(main, spatial, si.Item2) };
            // Each switch starts from the current value of the corresponding Parts setting at
            // construction time.
            _useLocalIfConflictFound = new StateCondition_withThreadLocal<bool>(Parts.UseLocalIfConflictFound);
            _useCurrentProjectIfConflictFound = new StateCondition_withThreadLocal<bool>(Parts.UseCurrentProjectIfConflictFound);
            _useMasterIfConflictFound = new StateCondition_withThreadLocal<bool>(Parts.UseMasterIfConflictFound);
            _useCcm2IfConflictFound = new StateCondition_withThreadLocal<bool>(Parts.UseCcm2IfConflictFound);
        }
        void IDisposable.Dispose()
        {
            // Disposes the main IO through SafeDispose(false) and drops the reference; attached
            // sub IOs are not disposed here.
            _main.SafeDispose(false);
            _main = null;
            _useCurrentProjectIfConflictFound.SafeDispose();
            _useMasterIfConflictFound.SafeDispose();
            _useCcm2IfConflictFound.SafeDispose();
        }
        public IPartsIO Find(Header ioheader)
        {
            // A null header is treated like an unknown spatial and resolves to the main IO.
            if (ioheader == null)
                return Find(Spatials.unknown);

            return Find(ioheader.Spatial, ioheader.IOShadow);
        }
        public IPartsIO Find(Spatials spatial, string ioshadow = null)
        {
            // For master with shadow "a", the first entry tagged master with shadow "a" is
            // returned; without a shadow, the first entry with the matching tag is taken. If
            // nothing matches, the call falls through to Find(Spatials.local), which returns the
            // first local entry or null.
            switch (spatial)
            {
                // Unknown returns the main IO directly rather than searching the list.
                case Spatials.unknown:
                    {
                        return _main;
                    }
                case Spatials.master:
                case Spatials.qproj:
                case Spatials.ucr:
                case Spatials.ccm:
                    if (ioshadow == null)
                    {
                        foreach (var io in _ios)
                        {
                            if (io.Item2 == spatial)
                                return io.Item1;
                        }
                    }
                    else
                    {
                        foreach (var io in _ios)
                        {
                            if (io.Item2 == spatial && io.Item3 == ioshadow)
                                return io.Item1;
                        }
                    }
                    return Find(Spatials.local);
                case Spatials.local:
                    foreach (var io in _ios)
                    {
                        if (io.Item2 == Spatials.local)
                            return io.Item1;
                    }
                    break;
                // Share has no fallback: if no share entry is attached, the result is null.
                case Spatials.share:
                    foreach (var io in _ios)
                    {
                        if (io.Item2 == Spatials.share)
                            return io.Item1;
                    }
                    break;
                // Convert is served by the first local entry, with no further fallback.
                case Spatials.convert:
                    foreach (var io in _ios)
                    {
                        if (io.Item2 == Spatials.local)
                            return io.Item1;
                    }
                    break;
            }
            // Spatials values not handled by the cases above also end here with null.
            return null;
        }

        #region IPartsIO
        IPartsIO IPartsIO.Setup() => _main.Setup();
        IPartsIO IPartsIO.Clone() => _main.Clone();
    #region At

        IPartsIO_AtResult IPartsIO.At(IPartsIO_AtArgs args)
        {
            // Each IO is asked in list order, starting with the main IO, and the first non-null
            // result is returned even if its header is null.
            foreach (var io in _ios)
            {
                var tmp = io.Item1.At(args);
                if (tmp != null)
                {
                    if (tmp.header != null)
                    {
                        // The result's path and name are parsed into a header. When that header is
                        // local, the result's path is replaced by the path TouchSpatialAndIOShadow
                        // produces for the IO that answered.
                        Header h = Header.Create(tmp.header.Path, tmp.header.Name);
                        if (h != null && h.Spatial == Spatials.local)
                            tmp.header.Path = h.TouchSpatialAndIOShadow(io.Item1).Path;
                    }
                    return tmp;
                }
            }
            return null;
        }
    #endregion
    #region Search

        IPartsIO_SearchResult IPartsIO.Search(IPartsIO_SearchArgs args) => _main.Search(args);
    #endregion
    #region Import

        IPartsIO_ImportResult IPartsIO.Import(IPartsIO_ImportArgs args) => _main.Import(args);
    #endregion
    #region Delete

        IPartsIO_DeleteResult IPartsIO.Delete(IPartsIO_DeleteArgs args) => _main.Delete(args);
    #endregion
    #region Save

        IPartsIO_SaveResult IPartsIO.Save(IPartsIO_SaveArgs args)
        {
            Header h;
            IPartsIO io;
            // The target comes from the header parsed out of args.header.Path; a null parsed
            // header sends the save to the main IO. If no IO matches, null is returned instead of
            // a result.
            if ((io = Find(h = Header.Create(args.header.Path))) != null)
            {
                return io.Save(args);
            }
            return null;
        }
    #endregion
    #region Copy

        IPartsIO_CopyResult IPartsIO.Copy(IPartsIO_CopyArgs args)
        {
            foreach (var io in _ios)
            {
                // Only the first IO whose Shadow equals the source shadow handles the copy. With
                // no match, an empty result is returned and nothing is copied.
                if (io.Item1.Shadow == args.src_ioshadow)
                {
                    // For a share IO, the selected headers become object keys and are exported
                    // into a temporary IO without links. That IO is then imported into the main IO
                    // under the target directory, with copies renumbered on conflicts.
                    if (io.Item1 is Parts4ceptShareIO a)
                    {
                        var ids = new List<ObjectKey>();
                        foreach (var hd in args.ioheaders.Tap())
                            ids.Add(ObjectKey.Create(hd));

                        string f = null;
                        using (var io_out = a.CreateTemporaryIO(ids, false))
                        {
                            // If no temporary IO could be created, an empty result is returned
                            // before anything is imported.
                            if (io_out == null)
                                return new IPartsIO_CopyResult();

                            // The SQLite path is read while the temporary IO is still open, so the
                            // file can be deleted after the using block has disposed it.
                            f = io_out.GetSQLitePath(true);
                            _main.Import(new IPartsIO_ImportArgs
                            {
                                io = io_out,
                                ImportPWD = new ObjectKey(args.directory.ID, args.directory.SharedVersion),
                                Ope = IPartsIO_ImportArgs.ImportOpes.copies_and_renumber_with_conflicts,
                                IsAllDirectoryImport = false,
                                IsAllObjectImport = true
                            });
                        }
                        if (f != null)
                        {
                            System.IO.File.Delete(f);
                        }
                        // This branch returns an empty result whatever the import reported.
                        return new IPartsIO_CopyResult();
                    }
                    else
                    {
                        // Any other matching IO performs the copy itself with the unchanged
                        // arguments.
                        return io.Item1.Copy(args);
                    }
                }
            }
            return new IPartsIO_CopyResult();
        }
    #endregion
    #region Move

        IPartsIO_MoveResult IPartsIO.Move(IPartsIO_MoveArgs args) => _main.Move(args);
    #endregion
    #region ReadBinary

        IPartsIO_ReadBinaryResult IPartsIO.ReadBinary(IPartsIO_ReadBinaryArgs args) => _main.ReadBinary(args);
    #endregion
    #region WriteBinary

        IPartsIO_WriteBinaryResult IPartsIO.WriteBinary(IPartsIO_WriteBinaryArgs args) => _main.WriteBinary(args);
    #endregion
    #region MoveBinary

        IPartsIO_MoveBinaryResult IPartsIO.MoveBinary(IPartsIO_MoveBinaryArgs args) => _main.MoveBinary(args);
    #endregion
    #region DelteBinary

        IPartsIO_DeleteBinaryResult IPartsIO.DeleteBinary(IPartsIO_DeleteBinaryArgs args) => _main.DeleteBinary(args);
    #endregion
    #region DBInfo

        IPartsIO_DBInfoResult IPartsIO.DBInfo(IPartsIO_DBInfoArgs args) => _main.DBInfo(args);
    #endregion

        IPartsIO_AuthImportResult IPartsIO.AuthImport(IPartsIO_AuthImportArgs args) => _main.AuthImport(args);
        IPartsIO_AuthExportResult IPartsIO.AuthExport(IPartsIO_AuthExportArgs args) => _main.AuthExport(args);

        SQLite IPartsIO.CreateSQLite() => _main.CreateSQLite();
        SQLite IPartsIO.CreateReadonlySQLite() => _main.CreateReadonlySQLite();
        TransactionChain IPartsIO.CreateSection_Transaction() => _main.CreateSection_Transaction();
        IDisposable IPartsIO.CreateSection_LeaveConnections() => _main.CreateSection_LeaveConnections();

        IPartsIO_IsLockedResult IPartsIO.IsLocked(IPartsIO_IsLockedArgs args) => _main.IsLocked(args);
        IPartsIO_LockResult IPartsIO.Lock(IPartsIO_LockArgs args) => _main.Lock(args);
        IPartsIO_UnLockResult IPartsIO.UnLock(IPartsIO_UnLockArgs args) => _main.UnLock(args);

        /// <summary>
        /// Holds every SubTypes value except zero, computed once and shared by all instances, so
        /// support is reported without consulting any of the combined IOs.
        /// </summary>
        private static readonly SubTypes[] _supported_subtype = Enum.GetValues(typeof(SubTypes))
        .Cast<SubTypes>()
        .Where(a => a != 0)
        .ToArray();
        bool IPartsIO.IsSupportSubType(SubTypes type) => _supported_subtype.Contains(type);
        SubTypes[] IPartsIO.GetSupportedSubTypes() => _supported_subtype;

        /// <summary>
        /// Identity and read-only state come from the main IO alone.
        /// </summary>
        string IPartsIO.Shadow => _main.Shadow;
        bool IPartsIO.IsReadonly => _main.IsReadonly;
        #endregion
    }
}
