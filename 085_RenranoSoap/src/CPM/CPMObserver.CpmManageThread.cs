/*
 * Prepares upload and export requests for the CPM manage thread and applies upload responses back
 * to files, using the shared cache field. The array overload of CreateUpdateTarget pairs uploaded
 * files with cached copies that have a newer revision. The enumerable overload wraps requested
 * files as upload providers and, when a CCM setting file is present, adds the project items named
 * in its body. UpdateCadIndexFile takes the project id from a successful upload response, and
 * UpdateCache copies cached metadata onto uploaded files by file-name key. ExportCpmFiles
 * downloads the selected file ids through DirectAPI and passes the response to DownloadCpmFile.
 */
using Renrano.Soap.CPM.CadItems;
using Renrano.Soap.Force.CPM;
using Renrano.Soap.Interface;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Soap.CPM
{
    /// <summary>
    /// CPM更新観測用のクラスです。
    /// </summary>
    internal sealed partial class CPMObserver : IDisposable
    {
        /// <summary>
        ///  CPM関連の更新を行うスレッドです。
        /// </summary>
        private partial class CpmManageThread : Force.ForceManageBaseThread
        {
            //Request
            private (bool, IEnumerable<(IForceCpmFile, IForceCpmFile)>) CreateUpdateTarget(IForceCpmFile[] uploadedFiles)
            {
                DateTime latestRequestDate = new DateTime();
                List<(IForceCpmFile, IForceCpmFile)> updateTargets = new List<(IForceCpmFile, IForceCpmFile)>();
                foreach (IForceCpmFile file in uploadedFiles)
                {
                    // Files with no cached entry for their id are skipped.
                    IForceCpmFile exists = cache.GetFiles(file.Info.FileId);
                    IForceCpmFile target = exists;
                    if (target == null)
                        continue;

                    latestRequestDate = target.Info.RevisionUpdatedAt;
                    // A pair is added only when the cached revision time is later than the
                    // uploaded one; equal times add nothing.
                    if (latestRequestDate.CompareTo(file.Info.RevisionUpdatedAt) > 0)
                        updateTargets.Add((file, target));
                }
                // The flag is true when at least one pair was found; empty input gives false and
                // an empty list.
                return (updateTargets.Any(), updateTargets);
            }
            //Request
            private UploadFileInfoProvider[] CreateUpdateTarget(IEnumerable<IForceCpmFile> requestedFiles)
            {
                UploadFileInfoProvider[] local = requestedFiles.Select(x => new UploadFileInfoProvider(x)).ToArray();
                // Only the first CCM setting file is used; without one, the plain wrapped list is
                // returned.
                IForceCpmFile ccmSettings = requestedFiles.Where(x => x.Info.FileType is CpmFileType.CpmCcmSetting).FirstOrDefault();
                if (ccmSettings is null)
                    return local;

                UploadFileInfoProvider ccmSettingProvider = local.Where(x => x.FileType is CpmFileType.CpmCcmSetting).FirstOrDefault();
                if (ccmSettingProvider is null)
                    return local;

                // If the setting body does not deserialize to an item-name provider, the plain
                // list is returned.
                if (!(ForceChacheObjectSerializer.Deserialize<ICpmGetableProjectItemNames>(ccmSettings.Body) is ICpmGetableProjectItemNames names))
                    return local;

                // The related files are the cached entries of the CAD project whose id equals the
                // setting file's id.
                IEnumerable<IForceCpmFile> relationFiles = cache.GetFiles((IForceCpmCadProjectFileId)new ForceCpmCadProjectFileId(ccmSettings.Info.FileId.Id));
                if (relationFiles is null || !relationFiles.Any())
                    return local;

                // Grouping by file name keeps the first entry when names repeat, so ToDictionary
                // cannot fail on duplicates.
                var cachedFiles = local.Where(x => x.IsCached).GroupBy(x => x.FileName).ToDictionary(x => x.Key, x => x.First());
                var notCachedFiles = relationFiles.Where(x => !x.Info.IsCached).Select(x => new UploadFileInfoProvider(x)).GroupBy(x => x.FileName).ToDictionary(x => x.Key, x => x.First());
                // Each item name is matched first against cached local providers, then uncached
                // related files, else a new CpmCadProjectItem provider; the Where then drops any
                // cached match, so only uncached items remain.
                var defocused = names.GetProjectItemNames().Select(x => cachedFiles.At(x) ?? notCachedFiles.At(x) ?? new UploadFileInfoProvider(CpmFileType.CpmCadProjectItem, x)).Where(x => !x.IsCached).ToArray();
                // The setting provider goes first, then the project items, then the other uncached
                // local entries; cached local entries are left out.
                return new UploadFileInfoProvider[] { ccmSettingProvider }
                        .Concat(defocused)
                        .Concat(from x in local where !x.IsCached && x != ccmSettingProvider select x)
                        .ToArray();
            }
            //Response
            private IForceCpmCadProjectFileId UpdateCadIndexFile(IForceCpmCadProjectFileId fileId, UploadResponse response)
            {
                // On any status other than OK, the incoming id is returned unchanged.
                if (response.StatusCode != System.Net.HttpStatusCode.OK)
                    return fileId;

                // Only the first composition is read; a missing project or project id keeps the
                // incoming id.
                Composition composition = response.GetCompositions().FirstOrDefault();
                if (composition is null || composition.project is null)
                    return fileId;

                int? id = composition.project.id;
                if (!id.HasValue)
                    return fileId;

                id = composition.project.id;
                return new ForceCpmCadProjectFileId(id.Value);
            }
            //Response
            private void UpdateCache(IForceCpmCadProjectFileId fileId, IForceCpmFile[] uploadedFiles)
            {
                // An invalid id leaves the uploaded files untouched.
                if (!fileId.IsValid())
                    return;

                IEnumerable<IForceCpmFile> files = cache.GetFiles(fileId);
                Dictionary<ForceCpmFileNameKey, IForceCpmFile> dictionary = files.GroupBy(
                    x => new ForceCpmFileNameKey(x.Info)
                    ).ToDictionary(x => x.Key, x => x.First());
                if (dictionary.IsEmpty())
                    return;

                foreach (IForceCpmFile file in uploadedFiles)
                {
                    // Uploaded files whose name key has no cached match keep their current
                    // metadata.
                    if (dictionary.At(new ForceCpmFileNameKey(file.Info)) is not IForceCpmFile result)
                        continue;

                    // The metadata is written onto the caller's file objects in place, so the
                    // array passed in reflects the cache afterwards.
                    file.Info.FileId = result.Info.FileId;
                    file.Info.RevisionUpdatedAt = result.Info.RevisionUpdatedAt;
                    file.Info.FileName = result.Info.FileName;
                    file.Info.UpdatedAt = result.Info.UpdatedAt;
                    file.Info.CpmProjectName = result.Info.CpmProjectName;
                    file.Info.LockState = result.Info.LockState;
                }
            }
            //Request
            private ExportFileInfoProvider[] CreateExportTarget(IEnumerable<IForceExportFile> files) => files.Select(x => new ExportFileInfoProvider(x)).ToArray();
            //Request
            private void ExportCpmFiles(IForceCpmCadProjectFileId cpmFileId, bool cpmSetting = true)
            {
                // When no file ids are selected, no download request is sent.
                var fileids = GetTargetCpmFileId(cpmFileId, cpmSetting);
                if (fileids.IsEmpty())
                    return;

                var requested = new DownloadRequest(fileids);
                var response = DirectAPI.Download(requested);
                DownloadCpmFile(response);
            }
        }
    }
}
