/*
 * Works out which CPM files in a CAD project need processing. Observe checks the stored snapshot
 * in arx for expiry, and checks whether any listed file has no cached binary. Only then does it
 * fetch fresh info from DirectAPI, store it, and diff the old snapshot against the new one. The
 * old snapshot is read before the write so the diff has both versions. The other helpers download
 * export content, fetch project info, and hand files to UploadTarget.
 */
using System;
using System.Collections.Generic;
using System.IO.Compression;
using System.Linq;
using Renrano.Resources;
using Renrano.Soap.CCM;
using Renrano.Soap.CPM.CadItems;
using Renrano.Soap.Force;
using Renrano.Soap.Interface;
using Renrano.Utility.Extension;

#nullable enable

namespace Renrano.Soap.CPM
{
    internal sealed partial class CPMObserver : IDisposable
    {
        private partial class CpmManageThread : ForceManageBaseThread
        {
            private IForceCpmFileId[] Observe(IForceCpmCadProjectFileId targetFileId, bool isForceReload)
            {
                var fileId = targetFileId.ToFileId();
                if (!targetFileId.IsValid() || !fileId.IsValid())
                    return new IForceCpmFileId[] { };

                if (IsExcludedProject(targetFileId.Id))
                    return new IForceCpmFileId[] { };

                bool isExpired = arx.IsExpired(fileId);

                var lastInfos = arx.Read(targetFileId);

                // A file counts as uncached when CadItemCache reports no binary for its id; with
                // no earlier snapshot this is false.
                bool hasUncachedBinary = lastInfos?.Where(f => new CadItemCache().GetFileInfo(new CadItemCache.BinaryKey(f.FileId.Id)).Exists is false).Any() ?? false;
                // The refetch is skipped only when it is not forced, not expired and every binary
                // is cached.
                if(isForceReload is false && isExpired is false && hasUncachedBinary is false)
                    return new IForceCpmFileId[] { };

                var currentInfo = GetCadItemsInfoAckModel(targetFileId);

                arx.Write(currentInfo);

                // Reading back after the write means the diff uses the stored form rather than the
                // raw response.
                var currentInfos = arx.Read(targetFileId);

                if (currentInfos is null)
                    return new IForceCpmFileId[] { };

                var diffList = GetDiffFiles(lastInfos, currentInfos);

                return diffList.Select(f => f.FileId).ToArray();
            }

            private string? ReadCadExportFile(IForceCpmFileId fileId)
            {
                var info = DirectAPI.Request(new DownloadCadExportFileRequest(fileId));
                // Validation runs before the null check, so a response with no BinaryDownload is
                // validated and then yields null.
                ValidateResponse(info);
                if (info?.BinaryDownload is null)
                    return null;

                return info!.BinaryDownload.Object;
            }

            private InfoResponse GetCadItemsInfoAckModel(IForceCpmCadProjectFileId targetFileId)
            {
                var info = DirectAPI.Request(new InfoRequest(targetFileId));
                // A Forbidden response is still returned to Observe after the upsert, and Observe
                // stores it.
                if(info.StatusCode == System.Net.HttpStatusCode.Forbidden)
                    UpsertForceCpmFile(info.info!.Id); //プロジェクトファイル削除時

                return info;
            }

            /// <summary>
            /// 差分ファイル
            /// </summary>
            private IEnumerable<IForceCpmFileInfo> GetDiffFiles(IEnumerable<IForceCpmFileInfo>? lastForceCpmFiles, IEnumerable<IForceCpmFileInfo>? currentForceCpmFiles)
            {
                // As an iterator, nothing runs until enumerated: null current yields nothing, and
                // null last yields every current file as new.
                if(currentForceCpmFiles is null)
                    yield break;

                if(lastForceCpmFiles is null)
                {
                    foreach (var forceFile in currentForceCpmFiles)
                    {
                        yield return forceFile;
                    }

                    yield break;
                }

                // When the last snapshot repeats an id, the final entry for it is the one
                // compared.
                var lastFiles = lastForceCpmFiles
                    .GroupBy(f => f.FileId)
                    .ToDictionary(g => g.Key, g => g.LastOrDefault());

                // IDs absent from the last snapshot are reported as new; files already seen last
                // time count as changed only when their update time differs.
                foreach(var currentFile in currentForceCpmFiles)
                {
                    if(lastFiles.TryGetValue(currentFile.FileId, out var lastFile) is false || lastFile is null)
                    {
                        yield return currentFile;
                        continue;
                    }

                    // Both times are converted to UTC first, so the same instant stored with
                    // different kinds is not reported as changed.
                    if (currentFile.UpdatedAt.ToUniversalTime() == lastFile.UpdatedAt.ToUniversalTime())
                        continue;

                    yield return currentFile;
                }
            }

            /// <summary>
            /// This and Fold both delegate unchanged to UploadTarget.
            /// </summary>
            private UploadFileInfoProvider[] FoldExportedFiles(IForceCpmFile[] exportedFiles)
            {
                return UploadTarget(exportedFiles);
            }

            private UploadFileInfoProvider[] Fold(IForceCpmFile[] forceCpmFiles)
            {
                return UploadTarget(forceCpmFiles);
            }

            private IForceCpmFile? FindExportedFile(IForceCpmFileId fileId) //詳細な出力ファイルを取得する
            {
                // Returns whatever arx holds for this id, or null if nothing is stored.
                return arx.Read(fileId);
            }
        }

    }
}
