/*
 * Sends file requests (create from exports, lock, unlock, delete, upload) to the CPM server and
 * keeps a local file cache in line with the replies. Each method builds a request, sends it
 * through DirectAPI, passes the reply to OnResponseReceived and checks it with
 * Helper.ResponseValidator. Most methods then update the shared arx cache from the reply. The
 * lock, unlock and single-file upload methods first resolve the id through GetValidFileId and stop
 * with CpmRequestException if it is not valid. The lock methods also read arx before and after the
 * request, so the state they return comes from the cache.
 */
using System;
using System.Linq;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using Renrano.Soap.Interface;
using Renrano.Soap.CPM.CadItems;
using Renrano.Utility;
using Renrano.Utility.Debug;
using Renrano.Soap.Force;

namespace Renrano.Soap.CPM
{
    internal sealed partial class CPMObserver : IDisposable
    {
        /// <summary>
        /// CPMのファイル操作を処理するクラスです。
        /// </summary>
        private partial class CpmManageThread : ForceManageBaseThread
        {
            /// <summary>
            /// 指定プロジェクトにファイルを新規作成します。
            /// </summary>
            /// <param name="parent">親を指定、null=プロジェクトNBDRoot</param>
            /// <param name="fileId">試験中.FileId.IsInvalid==ture・FileId.IsValid==false・FileId.GetCCMFileId.IsInvalid==true|でFolderCreate機能、上記以外なら既存ファイルを上書き</param>
            /// <param name="exportFiles">作成元ファイル</param>
            public IForceCpmFileId CreateFile(IForceCpmProjectId parent, IForceCpmFileId fileId, IEnumerable<IForceExportFile> exportFiles)
            {
                // The export files are enumerated once into an array, and the target is rewrapped
                // from its Id as a CAD project file id before the export request is built.
                var request = new ExportRequest(parent, new ForceCpmCadProjectFileId(fileId.Id), exportFiles.ToArray());

                var response = DirectAPI.Send(request);

                // OnResponseReceived runs before Validate, so the reply is passed on even when
                // validation then throws; the returned id is taken from the reply.
                OnResponseReceived(response);
                Helper.ResponseValidator.Validate(response);

                return response.ToFileId();
            }

            /// <summary>
            /// ロックする
            /// </summary>
            /// <param name="targetCpmFileId">ロックページのFileId</param>
            public IForceCpmFileLockState LockLog(IForceCpmFileId targetCpmFileId)
            {
                (var isFileValid, var ccmRequestFileId, var CpmFileData) = GetValidFileId(targetCpmFileId);
                // The lock, unlock and single-file upload methods share this guard: an invalid id
                // calls the debug break hook and then throws, so no request is sent.
                if (!isFileValid)
                {
                    Renrano.Utility.Debug.Setting.Break();
                    throw new CpmRequestException { ErrorMessage = "有効ではないFILEIDの要求"};
                }

                var CPMData = arx.GetFileInfo(targetCpmFileId); 

                // If the cache already shows a lock held by this side, the cached state is
                // returned with no request. With no cached info, null == true is false, so the
                // lock request is sent.
                if (CPMData?.LockState.IsSelfLock == true)
                {
                    if (CPMData == null) return null;

                    return CPMData.LockState;
                }

                // The flag true asks for a lock; ReturnLog sends the same request with false.
                var request = new LockRequest(new IForceCpmFileId[] { targetCpmFileId }, true);

                var response = DirectAPI.Send(request);

                OnResponseReceived(response);
                Helper.ResponseValidator.Validate(response);

                // The cache is updated from the reply and then read again, so the result is the
                // state the server reported, or null if the cache has no entry for the id.
                arx.UpdateCache(response);

                var afterCPMData = arx.GetFileInfo(targetCpmFileId);

                if (afterCPMData == null) return null;

                return afterCPMData.LockState;
            }
            /// <summary>
            /// ロックを解除する
            /// </summary>
            /// <param name="targetCpmFileId">ロックページのFileId</param>
            public IForceCpmFileLockState ReturnLog(IForceCpmFileId targetCpmFileId)
            {
                (var isFileValid, var ccmRequestFileId, var CpmFileData) = GetValidFileId(targetCpmFileId);
                if (!isFileValid)
                {
                    Renrano.Utility.Debug.Setting.Break();
                    throw new CpmRequestException { ErrorMessage = "有効ではないFILEIDの要求" };
                }

                var CPMData = arx.GetFileInfo(targetCpmFileId);

                // If the cache shows the file is not locked by this side, there is nothing to
                // release and the cached state is returned. With no cached info, null == false is
                // false, so the release request is still sent.
                if (CPMData?.LockState.IsSelfLock == false)
                {
                    if (CPMData == null) return null;

                    return CPMData.LockState;
                }

                var request = new LockRequest(new IForceCpmFileId[] { targetCpmFileId }, false);

                var response = DirectAPI.Send(request);

                OnResponseReceived(response);
                Helper.ResponseValidator.Validate(response);

                arx.UpdateCache(response);

                var afterCPMData = arx.GetFileInfo(targetCpmFileId);

                if (afterCPMData == null) return null;

                return afterCPMData.LockState;
            }

            /// <summary>
            /// 指定のファイルを削除します。
            /// </summary>
            /// <param name="fileId"></param>
            public void DeleteFile(IForceCpmFileId fileId)
            {
                // Delete does no validity check of its own; the reply is validated before the
                // cache is updated.
                var response = DirectAPI.Send(new DeleteRequest(fileId));

                OnResponseReceived(response);
                Helper.ResponseValidator.Validate(response);

                arx.UpdateCache(response);
            }

            /// <summary>
            /// 指定フォルダにアップロードする。
            /// </summary>
            /// <param name="fileId"></param>
            /// <param name="content"></param>
            public void UploadFile(IForceCpmFileId fileId, string content)
            {
                var fileinfo = GetValidFileId(fileId);

                if (fileinfo.Item1 == false)
                {
                    Renrano.Utility.Debug.Setting.Break();
                    throw new CpmRequestException { ErrorMessage = "有効ではないFILEIDの要求" };
                }

                var (isFileValid, ccmRequestFileId, CpmFileData) = fileinfo;

                // The new content is paired with the cached Info of the existing file, and the
                // upload is sent to the resolved request id with no link.
                var newfile = new UploadFileInfoProvider(CpmFileData.Info, content);

                var response = DirectAPI.Send(new UploadRequest(ccmRequestFileId, new[] { newfile }, null));

                // As with the other operations, this response is validated before the cache is
                // updated, so a failed upload raises an exception here.
                OnResponseReceived(response);
                Helper.ResponseValidator.Validate(response);

                arx.UpdateCache(response);
            }

            /// <summary>
            /// 指定したフォルダにファイルをアップロードします。
            /// </summary>
            /// <param name="folder">CpmProject.ToFolder()を使用してください</param>
            /// <param name="files"></param>
            /// <param name="overwrite">上書きするかどうか</param>
            public IForceCpmFile[] UploadFiles(IForceCpmProjectId folder, IForceCpmFile[] files, bool overwrite)
                => UploadFiles(folder, files, overwrite, null);
            /// <summary>
            /// The call runs in this order: an optional conflict check, the upload, cache and file
            /// updates from the reply, then validation; the returned array is the files array
            /// passed in.
            /// </summary>
            public IForceCpmFile[] UploadFiles(IForceCpmProjectId folder, IForceCpmFile[] files, bool overwrite, CcmLink ccmLink)
            {
                var parent_folder = folder.ToCadProjectFileId();

                UploadResponse uploadResponse = null;

                // Conflicts are checked only when overwriting into a valid parent. The folder info
                // is refreshed first so the timestamps compared are current.
                if (overwrite == true && parent_folder.IsValid() == true)
                {
                    RefreshFolderInfo(parent_folder, true);

                    //↓アップロード突き合わせ確認
                    var response_tmp = GetUploadTimestampsConflicts(files);
                    bool isConflict = response_tmp.Item1;
                    IEnumerable<(IForceCpmFile LocalModifiedFile, IForceCpmFile CpmFile)> localModifiedFiles = response_tmp.Item2;
                    if (isConflict == true)
                    {
                        // For each conflicting pair the exception holds the local name and
                        // timestamp and the server name and timestamp, and no upload is sent.
                        throw new CpmUploadConflictException(
                            localModifiedFiles.Select(f =>
                            (
                                f.LocalModifiedFile.Name,
                                f.LocalModifiedFile.Info.Timestamp,
                                f.CpmFile.Name,
                                f.CpmFile.Info.Timestamp)));
                    }
                }

                //↓アップロード開始
                if(folder.CadProjectId > 0)
                {
                    // A positive CadProjectId sends the upload to that CAD project id together
                    // with ccmLink. For example, CadProjectId 12 takes this branch, while 0 or a
                    // negative value uses the folder request, which has no link.
                    uploadResponse = DirectAPI.Send(new UploadRequest(new ForceCpmCadProjectFileId(folder.CadProjectId), GetUploadProviders(files), ccmLink));

                }
                else
                {
                    uploadResponse = DirectAPI.Send(new UploadRequest(folder, GetUploadProviders(files)));
                }

                // The cache and the uploaded file records are updated from the reply before
                // Validate runs.
                OnResponseReceived(uploadResponse);
                
                arx.UpdateCache(uploadResponse);
                // The parent is replaced by the folder resolved from the reply, then
                // UpdateUploadedFiles updates the given file objects against it.
                parent_folder = GetUploadedFolder(parent_folder, uploadResponse);
                UpdateUploadedFiles(parent_folder, files);
                Helper.ResponseValidator.Validate(uploadResponse);

                return (files);
            }


            /// <summary>
            /// 指定したフォルダに複数のファイル群をアップロードします。
            /// </summary>
            /// <param name="files"></param>
            public IForceCpmFile[] UploadFiles(IForceCpmProjectId folder, IEnumerable<IForceCpmFile[]> files, bool overwrite)
                => UploadFiles(folder, files, overwrite, null);

        }
    }
}
