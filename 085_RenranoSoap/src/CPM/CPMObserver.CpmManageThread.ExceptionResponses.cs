/*
 * Converts a failed CPM server response into a typed exception for the manage thread, sometimes
 * fetching files or reading the CAD item cache first to find out who holds a lock or protection.
 * GetCpmResErrorType picks one error category, and the switch handles it. Upload and delete
 * failures caused by another user's lock or protection look up each affected file in
 * _cpmCadItemsCacheManager and call GetCpmFileIfUndowned so that the cache can reflect the server.
 * The method returns normally only when the status code is Found or the category is Success. Every
 * other path ends in a throw, so callers must treat this method as an error raiser.
 */
using Renrano.Soap.Account;
using Renrano.Soap.CPM;
using Renrano.Soap.CPM.CadItems;
using Renrano.Soap.Force;
using Renrano.Soap.Interface;
using Renrano.Utility;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Soap.CPM
{
    #region CPMObserverクラス
    /* ============================================================ */
    /// <summary>
    /// CPMファイルの作成・更新・削除・移動の通知を管理するクラス
    /// </summary>
    /* ============================================================ */
    internal sealed partial class CPMObserver : IDisposable
    {
        #region メンバ

        #region プライベート
        #region マネージスレッドクラス
        /* ============================================================ */
        /// <summary>
        /// マネージスレッド
        /// </summary>
        private partial class CpmManageThread : ForceManageBaseThread
        {
            #region メソッド
            #region プライベート
            /* ============================================================ */
            /// <summary>
            /// エラーレスポンスを設定
            /// </summary>
            /// <param name="p_ErrorResponse">エラーレスポンス</param>
            private void MenageExceptionResponse(CpmResponse p_ErrorResponse)
            {
                // Found is not treated as an error, so the method stops before any classification,
                // cache access or exception.
                if (p_ErrorResponse.StatusCode == SoapStatusCode.Found)
                {
                    return;
                }

                // アップロードリクエストによるアップロードエラー
                UploadResponse l_UploadResponse = null;

                // ロックリクエストのロックエラー
                LockResponse l_LockResponse = null;

                // 削除リクエストの削除エラー
                DeleteResponse l_DeleteResponse = null;

                // 詳細idが0以下(640)の時
                DownloadResponse l_DownloadResponse = null;

                // Cadinfo 
                InfoResponse l_infoResponse = null;

                // CPMエラー種類(数字が小さいほど優先度が大きい)
                CpmResErrorType l_CpmResErrorType = GetCpmResErrorType(p_ErrorResponse);
                // Every case except Success ends in a throw. Some cases first touch the cache or
                // fetch files, which can change shared cache state before the exception leaves.
                switch (l_CpmResErrorType)
                {
                    #region プロジェクト作成時にアップロードエラー
                    // Whatever happens inside this case, it always ends by throwing the
                    // duplicate-name exception with the server's message. The project fetch before
                    // it happens only for an UploadResponse.
                    case CpmResErrorType.CpmUploadErrorOfCreateProject:
                        // The response is cast with as, so any other response type gets null here
                        // and skips the project fetch.
                        l_UploadResponse = p_ErrorResponse as UploadResponse;
                        if (l_UploadResponse != null)
                        {
                            // プロジェクトIDが有効な場合
                            IForceCpmProjectId l_ProjectId = l_UploadResponse.GetProjectId();
                            // A null project id, or one with Id 0 or below, skips the fetch. For
                            // example, Id 0 goes straight to the duplicate-name throw.
                            if (l_ProjectId != null && l_ProjectId.Id > 0)
                            {
                                // The project is fetched with the flag true before the exception
                                // is thrown.
                                GetCpmFileIfUndowned(l_UploadResponse.GetProjectId(), true);
                            }
                        }

                        // 名称重複エラー
                        throw new CpmUploadDuplicateNameErrorException(p_ErrorResponse.ErrorMessage);
                    #endregion
                    #region 無効なファイル名
                    // 無効な名前
                    case CpmResErrorType.CpmUploadInvalidNameError:
                        // No cache work is done here. The server's message is passed on unchanged.
                        throw new CpmUploadInvalidNameErrorException(p_ErrorResponse.ErrorMessage);
                    #endregion
                    #region 他のユーザによるロックでアップロード失敗
                    // 他のユーザによるロックでアップロード失敗(649)
                    case CpmResErrorType.CpmUploadFailedByLocking:
                        // An UploadResponse takes the two-pass cache check below. Any other
                        // response falls to the DeleteResponse branch.
                        l_UploadResponse = p_ErrorResponse as UploadResponse;
                        #region アップロードエラー
                        // The candidate list merges the upload failures, flattened from their
                        // nested groups by SelectMany, with the delete failures. Each one is cast
                        // to IForceCpmFileId, so an entry of another type becomes null in the
                        // list.
                        if (l_UploadResponse != null)
                        {
                            // 削除対象ファイル
                            var l_DeleteFileList = new List<IForceCpmFileId>();

                            // アップロードに失敗した対象ファイルがあるとき
                            if (l_UploadResponse.GetFileUploadFailedArray() != null)
                            {
                                //// アップロード失敗の対象
                                l_DeleteFileList.AddRange(
                                    l_UploadResponse.GetFileUploadFailedArray()
                                        .SelectMany(failData => failData)
                                        .Select(failData => failData as IForceCpmFileId));
                            }

                            // 削除に失敗した対象ファイルがあるとき
                            if (l_UploadResponse.GetFileDeleteFailedArray() != null)
                            {
                                //// 削除失敗の対象
                                l_DeleteFileList.AddRange(
                                    l_UploadResponse.GetFileDeleteFailedArray()
                                        .Select(failData => failData as IForceCpmFileId));
                            }

                            // 1回目は指定された情報で存在チェックを、
                            // 2回目は対象中のAdditional情報を存在チェックを行う
                            for (int i = 0; i < 2; i++)
                            {
                                // 削除に失敗した対象ファイルがあるとき
                                foreach (IForceCpmFileId failData in l_DeleteFileList)
                                {
                                    // 強制キャッシュ
                                    IForceCpmFile file = _cpmCadItemsCacheManager.GetItem(failData);
                                    // A file id with no cached item is skipped. It cannot prove a
                                    // lock, and it may still be found on the second pass.
                                    if (file == null)
                                    {
                                        // This continues with the next id rather than ending the
                                        // pass, so one missing cache entry does not hide a lock on
                                        // a later file.
                                        continue;
                                    }

                                    // The first locked file found stops the whole method. Files
                                    // after it are not checked.
                                    if (file.Info.LockState.IsLocked)
                                    {
                                        // LockedAt is nullable and is passed through as it is, so
                                        // the exception may carry no lock time.
                                        DateTime? l_LockTime = file.Info.LockState.LockedAt;
                                        // The message is LastName, then the separator text from
                                        // resources, then FirstName. With a null LockedUser, both
                                        // ?. parts become null, and string concatenation treats
                                        // them as empty, leaving only the resource text.
                                        throw new CpmUploadFailedByLockingException(file.Info.LockState.LockedUser?.LastName + Resources.Messages.QCError_0016 + file.Info.LockState.LockedUser?.FirstName, l_LockTime);
                                    }
                                }

                                // 1回目だけチェックを行う
                                if (i > 0)
                                {
                                    // The break comes after the check and before the fetch step.
                                    // So the fetch runs once, between the first and second cache
                                    // passes, and the second pass reads the cache after those
                                    // fetches.
                                    break;
                                }

                                //// 削除時のファイルIdの配列に変換
                                ForceCpmCadProjectFileId[] l_CpmChkoutFileArray = l_DeleteFileList
                                    .Where(val => val != null &&
                                        val.IsType(ForceCpmItemsCadProject.AdditionalFileType))
                                    .Select(val => val as ForceCpmCadProjectFileId).ToArray();

                                // 存在チェック対象ファイルがあるとき
                                if (l_CpmChkoutFileArray.Any())
                                {
                                    // 配列で取得
                                    foreach (var chkoutFile in l_CpmChkoutFileArray)
                                    {
                                        // Only ids of the Additional file type are fetched here.
                                        // The flag true is passed, as in the other lock and
                                        // protection paths.
                                        GetCpmFileIfUndowned(chkoutFile, true);
                                    }
                                }
                            }
                        }
                        #endregion
                        #region 削除エラー
                        else
                        {
                            // This path is reached only when the response is not an
                            // UploadResponse. If it is not a DeleteResponse either, nothing is
                            // checked and the generic no-argument lock exception after this block
                            // is thrown.
                            l_DeleteResponse = p_ErrorResponse as DeleteResponse;
                            // The single deleted file id is wrapped in a one-element array to
                            // resolve its CAD project file id through the cache.
                            if (l_DeleteResponse != null)
                            {
                                //// 強制キャッシュ
                                IForceCpmCadProjectFileId l_CpmFileId = _cpmCadItemsCacheManager.GetCadProjectFileId(new IForceCpmFileId[] { l_DeleteResponse.GetDeleteFileId() });
                                // ワークスペースからチェックアウトされている場合
                                if (l_CpmFileId.IsValid())
                                {
                                    // The fetch happens only for a valid id. The cache scan below
                                    // runs either way, with the same id.
                                    GetCpmFileIfUndowned(l_CpmFileId, true);
                                }

                                // チェックアウト中のWS以外は、キャッシュを探す
                                // 強制キャッシュ
                                foreach (IForceCpmFile file in _cpmCadItemsCacheManager.GetItems(l_CpmFileId))
                                {
                                    // ロック済みの時
                                    if (file.Info.LockState.IsLocked)
                                    {
                                        // Every cached item for the id is scanned. The first
                                        // locked one throws with its lock time, and if none is
                                        // locked, control falls through to the lock exception with
                                        // no arguments.
                                        DateTime? l_LockTime = file.Info.LockState.LockedAt;
                                        // The locker name is built the same way as in the upload
                                        // path: LastName, the resource separator, then FirstName.
                                        throw new CpmUploadFailedByLockingException(file.Info.LockState.LockedUser?.LastName + Resources.Messages.QCError_0016 + file.Info.LockState.LockedUser?.FirstName, l_LockTime);
                                    }
                                }
                            }
                        }
                        #endregion

                        // エラーメッセージが渡されない場合の処理
                        throw new CpmUploadFailedByLockingException();
                    #endregion
                    #region 他のユーザによるプロテクトでアップロード失敗
                    // 他のユーザによるプロテクトでアップロード失敗(648)
                    case CpmResErrorType.CpmUpLoadFailedByProtection:
                        // This case has the same structure as the lock case, but it tests
                        // ProtectionState instead of LockState. The exceptions carry only the
                        // protection time, not a user name.
                        l_UploadResponse = p_ErrorResponse as UploadResponse;
                        #region アップロードエラー
                        // The candidate list is built from the upload and delete failure arrays
                        // exactly as in the lock case.
                        if (l_UploadResponse != null)
                        {
                            // 削除対象ファイル
                            var l_DeleteFileList = new List<IForceCpmFileId>();

                            // アップロードに失敗した対象ファイルがあるとき
                            if (l_UploadResponse.GetFileUploadFailedArray() != null)
                            {
                                //// アップロード失敗の対象
                                l_DeleteFileList.AddRange(
                                    l_UploadResponse.GetFileUploadFailedArray()
                                        .SelectMany(failData => failData)
                                        .Select(failData => failData as IForceCpmFileId));
                            }

                            // 削除に失敗した対象ファイルがあるとき
                            if (l_UploadResponse.GetFileDeleteFailedArray() != null)
                            {
                                //// 削除失敗の対象
                                l_DeleteFileList.AddRange(
                                    l_UploadResponse.GetFileDeleteFailedArray()
                                        .Select(failData => failData as IForceCpmFileId));
                            }

                            // 1回目は指定された情報で存在チェックを、
                            // 2回目は対象中のAdditional情報を存在チェックを行う
                            for (int i = 0; i < 2; i++)
                            {
                                // 削除に失敗した対象ファイルがあるとき
                                foreach (IForceCpmFileId failData in l_DeleteFileList)
                                {
                                    // 強制キャッシュ
                                    IForceCpmFile file = _cpmCadItemsCacheManager.GetItem(failData);
                                    // Uncached ids are skipped on both passes.
                                    if (file == null)
                                    {
                                        // Skipping rather than stopping lets later files in the
                                        // list still be tested for protection.
                                        continue;
                                    }

                                    // 保護中かを確認
                                    if (file.Info.ProtectionState.IsProtection)
                                    {
                                        // The first protected file ends the method. ProtectionAt
                                        // is passed as the only detail.
                                        throw new CpmUploadFailedByProtectionException(file.Info.ProtectionState.ProtectionAt);
                                    }
                                }

                                // 1回目だけチェックを行う
                                if (i > 0)
                                {
                                    // The break again lets the Additional-type fetches run once,
                                    // between the two protection passes.
                                    break;
                                }

                                //// 削除時のファイルIdの配列に変換
                                ForceCpmCadProjectFileId[] l_CpmChkoutFileArray = l_DeleteFileList
                                    .Where(val => val != null &&
                                        val.IsType(ForceCpmItemsCadProject.AdditionalFileType))
                                    .Select(val => val as ForceCpmCadProjectFileId).ToArray();

                                // 存在チェック対象ファイルがあるとき
                                if (l_CpmChkoutFileArray.Any())
                                {
                                    // 配列で取得
                                    foreach (var chkoutFile in l_CpmChkoutFileArray)
                                    {
                                        // Each Additional-type id is fetched with the flag true
                                        // before the second pass reads the cache again.
                                        GetCpmFileIfUndowned(chkoutFile, true);
                                    }
                                }
                            }
                        }
                        #endregion
                        #region 削除エラー
                        else
                        {
                            // A response that is neither upload nor delete skips straight to the
                            // no-argument protection exception.
                            l_DeleteResponse = p_ErrorResponse as DeleteResponse;
                            // The deleted file's CAD project id is resolved through the cache, as
                            // in the lock case.
                            if (l_DeleteResponse != null)
                            {
                                //// 強制キャッシュ
                                IForceCpmCadProjectFileId l_CpmFileId = _cpmCadItemsCacheManager.GetCadProjectFileId(new IForceCpmFileId[] { l_DeleteResponse.GetDeleteFileId() });
                                // ワークスペースからチェックアウトされている場合
                                if (l_CpmFileId.IsValid())
                                {
                                    // The fetch is only for a valid id. The protection scan below
                                    // still runs for any id.
                                    GetCpmFileIfUndowned(l_CpmFileId, true);
                                }

                                // チェックアウト中のWS以外は、キャッシュを探す
                                // 強制キャッシュ
                                foreach (IForceCpmFile file in _cpmCadItemsCacheManager.GetItems(l_CpmFileId))
                                {
                                    // 保護中かを確認
                                    if (file.Info.ProtectionState.IsProtection)
                                    {
                                        // If no cached item is protected, the loop ends and the
                                        // no-argument protection exception is thrown.
                                        throw new CpmUploadFailedByProtectionException(file.Info.ProtectionState.ProtectionAt);
                                    }
                                }
                            }
                        }
                        #endregion

                        // エラーメッセージが渡されない場合の処理
                        throw new CpmUploadFailedByProtectionException();
                    #endregion
                    #region ファイルダウンロードエラー
                    // The two casts below are independent. A response matching neither goes
                    // straight to the throw, with no fetch.
                    case CpmResErrorType.CpmDownloadError:
                        // A DownloadResponse leads to a fetch of the file it names, before the
                        // exception.
                        l_DownloadResponse = p_ErrorResponse as DownloadResponse;
                        if (l_DownloadResponse != null)
                        {
                            // Unlike the lock and protection paths, this call passes no second
                            // argument.
                            GetCpmFileIfUndowned(l_DownloadResponse.GetDownloadFileId());
                        }
                        // The cast is tried even after a DownloadResponse match, so a response of
                        // both types would run both steps.
                        l_infoResponse = p_ErrorResponse as InfoResponse;
                        if (l_infoResponse != null)
                        {
                            // The id from the response's CAD info is handed to
                            // CheckGetAdditinalFlow before the throw.
                            CheckGetAdditinalFlow(l_infoResponse.GetCadInfo().Id);
                        }

                        // エラーメッセージが渡されない場合の処理
                        throw new CpmDownloadErrorException(Renrano_.Message(LM.Message.QuadError_0010))
                        {
                            StatusCode = p_ErrorResponse.StatusCode.ToString()
                        };
                    #endregion
                    #region アップロードエラー
                    // The response's ErrorMessage is not used. The exception carries a fixed
                    // localized message plus the response status code as text.
                    case CpmResErrorType.CpmUploadError:
                        // エラーメッセージが渡されない場合の処理
                        throw new CpmUploadErrorException(Renrano_.Message(LM.Message.QuadError_0010))
                        {
                            StatusCode = p_ErrorResponse.StatusCode.ToString()
                        };
                    #endregion
                    #region ロックリクエストのロックエラー
                    // The lock ids in the response are scanned, and only the first cached, locked
                    // file shapes the exception.
                    case CpmResErrorType.CpmLockError:
                        // A non-LockResponse skips the scan and gets the fallback exception below.
                        l_LockResponse = p_ErrorResponse as LockResponse;
                        // ロックリクエストのロックエラー
                        if (l_LockResponse != null)
                        {
                            // The ids are checked in the order the response returns them.
                            foreach (IForceCpmFileId data in l_LockResponse.GetLockFileId())
                            {
                                // Each id is looked up in the cache only. No fetch is made in this
                                // case.
                                IForceCpmFile file = _cpmCadItemsCacheManager.GetItem(data);

                                // An uncached id cannot show a locker, so the scan moves on to the
                                // next id.
                                if (file == null)
                                    continue;

                                // Only a locked file produces the named exception. Unlocked cached
                                // files are passed over.
                                if (file.Info.LockState.IsLocked)
                                {
                                    // LockedAt may be null, and it is forwarded as it is.
                                    DateTime? l_LockTime = file.Info.LockState.LockedAt;

                                    // The name is built with the same LastName, separator,
                                    // FirstName pattern as the upload lock errors.
                                    throw new CpmLockFailByLockingException(file.Info.LockState.LockedUser?.LastName + Resources.Messages.QCError_0016 + file.Info.LockState.LockedUser?.FirstName, l_LockTime);
                                }
                            }
                        }

                        // エラーメッセージが渡されない場合の処理
                        throw new CpmLockFailByLockingException(p_ErrorResponse.ErrorMessage)
                        {
                            StatusCode = p_ErrorResponse.StatusCode.ToString()
                        };
                    #endregion
                    #region ロック対象ファイルがプロテクト中のエラー
                    // ロック対象ファイルがプロテクト中のエラー(641)
                    case CpmResErrorType.CpmLockFaileddByProtection:
                        // エラーメッセージが渡されない場合の処理
                        throw new CpmLockFailByProtectionException();
                    #endregion
                    #region 一重化前の時(CadId&hash&名称に対応していないサーバー)の場合
                    // 一重化前の時(CadId&hash&名称に対応していないサーバー)の場合
                    case CpmResErrorType.Success:
                        // Success returns without throwing, so the caller goes on as if the
                        // request had worked.
                        return;
                    #endregion
                    // Any category without its own case becomes a generic CpmRequestException.
                    default:
                        // The exception is created empty and filled in below, so its code and
                        // message depend on which response fields are set.
                        CpmRequestException l_CpmRequestException = new CpmRequestException();

                        // ExceptionStatusCode is preferred when it is anything other than Success.
                        // For example, when ExceptionStatusCode is Success, the response's
                        // ordinary StatusCode is used instead.
                        if (p_ErrorResponse.ExceptionStatusCode != SoapStatusCode.Success)
                        {
                            // The status code is stored as its enum name through ToString, not as
                            // a number.
                            l_CpmRequestException.StatusCode = p_ErrorResponse.ExceptionStatusCode.ToString();
                        }
                        else
                        {
                            // This fallback applies only when ExceptionStatusCode equals Success.
                            l_CpmRequestException.StatusCode = p_ErrorResponse.StatusCode.ToString();
                        }

                        // ErrorResponseにエラーメッセージがはいっていた時
                        if (!p_ErrorResponse.ErrorMessage.IsEmpty())
                        {
                            // The server message is copied only when it is not empty. Otherwise
                            // the property is left as the constructor set it.
                            l_CpmRequestException.ErrorMessage = p_ErrorResponse.ErrorMessage;
                        }

                        // This throw ends the default path, so no category reaches the end of the
                        // method.
                        throw l_CpmRequestException;
                }
            }

            #endregion //プライベート
            #endregion
        }
        #endregion //マネージスレッドクラス
        #endregion //プライベート
        #endregion //メンバ
    }
    #endregion //CPMObserverクラス
}
