/*
 * Serialises access to the CPM CAD item cache: every query and every update takes the
 * `_syncLockObj` lock inherited from the base manager, gets a cache through
 * `CreateNewCache(null)`, and forwards the call to it unchanged. The reads look up files, file
 * ids, file infos, export files and the CAD project file id. The four `Update` overloads pass
 * info, upload, delete and lock responses into the cache. `IsNeedUpdate` combines a cache lookup
 * with a check on the row file that `CadItemCache` stores.
 */
using Renrano.Soap.CPM.CadItems;
using Renrano.Soap.Force;
using Renrano.Soap.Force.CPM;
using Renrano.Soap.Interface;
using System.Collections.Generic;

namespace Renrano.Soap.CPM
{
    internal sealed class CpmCadItemsCacheManager:ForceCachManagerV2<ICpmCadItemsCache,InfoResponse,CpmCadItemsCache>
    {
        internal CpmCadItemsCacheManager()
            : base()
        {
        }

        internal IForceCpmFile? GetCpmFile(IForceCpmFileId cpmFileId0)
        {
            // The lock covers both getting the cache and the delegated call, so no `Update` on
            // this manager can run between them.
            lock (_syncLockObj)
                return CreateNewCache(null).GetCpmFile(cpmFileId0);
        }

        internal IForceCpmCadProjectFileId? GetCpmCadProjectFileId(IEnumerable<IForceCpmFileId> cpmFileIds)
        {
            lock (_syncLockObj)
                return CreateNewCache(null).GetCpmCadProjectFileId(cpmFileIds);
        }

        internal IEnumerable<IForceCpmFile>? GetCpmFiles(IForceCpmCadProjectFileId cpmFileId0)
        {
            lock (_syncLockObj)
                return CreateNewCache(null).GetCpmFiles(cpmFileId0);
        }

        internal IEnumerable<IForceCpmFileId>? GetCpmFileIds(IForceCpmCadProjectFileId cpmFileId0)
        {
            lock (_syncLockObj)
                return CreateNewCache(null).GetCpmFileIds(cpmFileId0);
        }

        internal IEnumerable<IForceCpmFileInfo>? GetCpmFileInfoList(IForceCpmCadProjectFileId cpmFileId0)
        {
            lock (_syncLockObj)
                return CreateNewCache(null).GetCpmFileInfoList(cpmFileId0);
        }

        internal IForceCpmFileInfo? GetCpmFileInfo(IForceCpmFileId cpmFileId0)
        {
            lock (_syncLockObj)
                return CreateNewCache(null).GetCpmFileInfo(cpmFileId0);
        }

        internal IForceCpmCadExportFile? GetCpmCadExportFile(IForceCpmFileId cpmFileId0)
        {
            lock (_syncLockObj)
                return CreateNewCache(null).GetCpmCadExportFile(cpmFileId0);
        }

        /// <summary>
        /// Returns true when the stored info for the file is missing or its row file in
        /// `CadItemCache` does not exist; only when both are present does the info's own
        /// `IsNeedUpdate` decide.
        /// </summary>
        internal bool IsNeedUpdate(IForceCpmFileId cpmFileId0)
        {
            lock (_syncLockObj)
            {
                // `GetCpmFileInfo` takes `_syncLockObj` again on the same thread, which a C# lock
                // allows, so this nested call does not deadlock.
                var info = GetCpmFileInfo(cpmFileId0);

                if (info == null)
                    return true;

                // The row file is keyed by the stored info's `FileId.Id`, not by the id object
                // passed in.
                if (!new CadItemCache().RowFile(new CadItemCache.BinaryKey(info.FileId.Id)).Exists)
                    return true;

                return info.IsNeedUpdate();
            }
        }

        internal void Update(InfoResponse infoResponse)
        {
            lock (_syncLockObj)
                CreateNewCache(null).Update(infoResponse);
        }

        internal void Update(UploadResponse uploadResponse)
        {
            lock (_syncLockObj)
                CreateNewCache(null).Update(uploadResponse);
        }

        internal void Update(DeleteResponse deleteResponse)
        {
            lock (_syncLockObj)
                CreateNewCache(null).Update(deleteResponse);
        }

        internal void Update(LockResponse lockResponse)
        {
            lock (_syncLockObj)
                CreateNewCache(null).Update(lockResponse);
        }
    }
}
