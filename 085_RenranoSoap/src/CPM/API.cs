/*
 * Static entry point for the CPM SOAP features: nearly every member forwards to one shared
 * CPMObserver held in Observer, so uploads, downloads, locks, settings and queries all go through
 * the same instance and whatever state it keeps. The workspace and token members instead read
 * Helper.Workspace and RenranoTokenHolder directly, and the cache-folder lookup may run a re-login
 * first. GetCpmURI builds the service address from Helper.API_HOST plus two path parts that the
 * observer reports.
 */
using Renrano.Soap.Force;
using Renrano.Soap.Interface;
using System;
using System.Collections.Generic;
using Renrano.Soap.CPM.CadItems;
using Renrano.Utility;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;

namespace Renrano.Soap.CPM
{
    public static class API
    {
        /// <summary>
        /// Created once, when the class is first used, and shared by every static member below;
        /// ApplicationFinalizer.Touch receives the new instance, and its result is what gets
        /// stored.
        /// </summary>
        internal static readonly CPMObserver Observer = ApplicationFinalizer.Touch(new CPMObserver());

        #region CPM API
        /// <summary>
        /// SOAPアクセスの準備が出来ているかどうか
        /// </summary>
        /// <returns></returns>
        public static bool AccsessOK() => Helper.AccsessOK();

        /// <summary>
        /// Falls back to the bare host unless the observer supplies both path parts; with cad_url
        /// "/a" and machineadm_url "/b" the result is API_HOST + "/CPM/a/MachineAdm/b", because no
        /// separator is inserted after CPM or MachineAdm and any slash must come from the parts
        /// themselves.
        /// </summary>
        public static string GetCpmURI()
        {
            var current_url = Helper.API_HOST;

            var cad_url = Observer.GetCpmUrl();
            // If either part is empty, only the host is returned, and the second part is not
            // requested when the first is empty.
            if (cad_url.IsEmpty())
            {
                return current_url;
            }

            var machineadm_url = Observer.GetMachineAdmUrl();
            if (machineadm_url.IsEmpty())
            {
                return current_url;
            }

            return $"{Helper.API_HOST}/CPM{cad_url}/MachineAdm{machineadm_url}";
        }

        #region Workspace
        /// <summary>
        /// ユーザーディレクトリを含む、アプリケーションのキャッシュ用ディレクトリ。<br/>
        /// </summary>
        /// <returns>
        /// 見つからない場合は? → 空白を返す<br/>
        /// ログインが必要? → ログインメッセージを表示、再度試みる。上手くいけばパスを返す
        /// </returns>
        public static string GetCurrentCacheFolderPathIfNotTryToLogin()
        {
            // The re-login happens before EnableCurrentWorkspace is checked, so any workspace it
            // establishes is already seen by that check; if no workspace is enabled afterwards,
            // the result is the empty string.
            if (Helper.Workspace.IsNeedSelectWorkspace())
            {
                Account.API.ReLogin();
            }

            if (Helper.Workspace.EnableCurrentWorkspace())
            {
                var dir = Helper.GetCacheBaseDir();
                // The path is cache base / workspace ID / CacheID, the same directory that
                // CadItemCache builds, with a bitness folder added below.
                dir = dir.PathCombine(Helper.Workspace.GetCurrentWorkspaceID())
                    .PathCombine(CadItemCache.BinaryKey.CacheID);

                // IntPtr.Size is 8 in a 64-bit process and 4 in a 32-bit one, so each process
                // architecture gets its own subfolder, for example .../x64 versus .../x32.
                var directory_bit =
                    System.IntPtr.Size == 8 ? "x64" : "x32";
                return dir.PathCombine(directory_bit);
            }

            return string.Empty;
        }

        /// <summary>
        /// 現在選択されているワークスペース。<br/>
        /// </summary>
        /// <returns></returns>
        public static IWorkspace GetCurrentWorkspace() => Helper.Workspace;

        /// <summary>
        /// 現在使われているワークスペースのIDを返します。
        /// </summary>
        /// <remarks>
        /// ログイン等を行わないため、ログインしていない場合も、発生している可能性があります。
        /// </remarks>
        /// <returns></returns>
        public static string GetCurrentWorkspaceID() =>
            Helper.Workspace.GetCurrentWorkspaceID();
        #endregion

        #region RenranoToken
        /// <summary>
        /// A missing holder, a null token, or a token that ToNullIfEmpty turns into null all reach
        /// the ?? and yield string.Empty, so callers never receive null.
        /// </summary>
        public static string GetRenranoToken() =>
            RenranoTokenHolder.Current?.ToRenranoToken()?.ToNullIfEmpty() ?? string.Empty;
        #endregion

        /// <summary>
        /// CPM接続を開始します。<br/>
        /// </summary>
        public static void SetUp()
        {
            Observer.SetUp();
        }

        /// <summary>
        /// CPM接続を切断します
        /// </summary>
        public static void Stop()
        {
            Observer.Stop();
        }

        public static IForceSettingFile GetSetting() => Observer.GetSetting();

        public static void UploadSetting(IForceSettingFile setting)
        {
            Observer.SetSetting(setting);
        }

        #region Upload
        public static IForceCpmFileId Export(IForceCpmProjectId project_id, IForceCpmFileId cad_project_id, IEnumerable<IForceExportFile> files)
        {
            return Observer.Export(project_id, cad_project_id, files);
        }

        public static IForceCpmFileLockState Lock(IForceCpmFileId id)
        {
            return Observer.Lock(id);
        }

        public static IForceCpmFileLockState UnLock(IForceCpmFileId id)
        {
            return Observer.UnLock(id);
        }

        public static void Delete(IForceCpmFileId id)
        {
            Observer.Delete(id);
        }

        public static void Rename(IForceCpmFileId id, string new_name)
        {
            Observer.Rename(id, new_name);
        }

        /// <summary>
        /// The four UploadFile overloads differ only in whether one file array or several groups of
        /// files are sent and whether CcmLink data goes with them; each returns whatever the
        /// observer returns.
        /// </summary>
        public static IForceCpmFile[] UploadFile(IForceCpmProjectId project_id
            , IForceCpmFile[] files, bool need_conflict_check)
        {
            return Observer.UploadFile(project_id, files, need_conflict_check);
        }

        public static IForceCpmFile[] UploadFile(IForceCpmProjectId project_id
            , IForceCpmFile[] files, bool need_conflict_check, CcmLink ccm_link)
        {
            return Observer.UploadFile(project_id, files, need_conflict_check, ccm_link);
        }

        public static IForceCpmFile[] UploadFile(IForceCpmProjectId project_id
            , IEnumerable<IForceCpmFile[]> projects, bool need_conflict_check)
        {
            return Observer.UploadFile(project_id, projects, need_conflict_check);
        }

        public static IForceCpmFile[] UploadFile(IForceCpmProjectId project_id
            , IEnumerable<IForceCpmFile[]> projects, bool need_conflict_check, IEnumerable<CcmLink> ccm_links)
        {
            return Observer.UploadFile(project_id, projects, need_conflict_check, ccm_links);
        }
        #endregion

        #region Download
        public static IForceCpmFile[] DownloadFile(IForceCpmProjectId project_id, IForceCpmFileId[] file_ids)
        {
            return Observer.DownloadFile(project_id, file_ids);
        }

        public static IForceCpmFile[] DownloadFile(IForceCpmProjectId project_id)
        {
            return Observer.DownloadFile(project_id);
        }

        public static IForceCpmCadExportFile DownloadCadExportItem(IForceCpmFileId file_id)
        {
            return Observer.DownloadCadExportItem(file_id);
        }

        public static void ClearNotFoundMark(IForceCpmProjectId project_id)
        {
            Observer.ClearNotFoundMark(project_id);
        }
        #endregion

        #region Get Infomration

        /// <summary>
        /// is_force is passed unchanged to the observer for each of these queries, and the two
        /// GetFileInfo overloads accept either a project ID or a file ID.
        /// </summary>
        public static IForceCpmCadItemsQueriesProject GetProjectInfo(IForceCpmProjectId project_id, bool is_force)
        {
            return Observer.GetProjectInfo(project_id, is_force);
        }

        public static IForceCpmCadItemsQueriesCadProject GetCadProjectInfo(IForceCpmProjectId project_id, bool is_force)
        {
            return Observer.GetCadProjectInfo(project_id, is_force);
        }

        public static IForceCpmFileInfo GetFileInfo(IForceCpmProjectId project_id, bool need_update_cache, bool is_force)
        {
            return Observer.GetFileInfo(project_id, need_update_cache, is_force);
        }

        public static IForceCpmFileInfo GetFileInfo(IForceCpmFileId file_id, bool need_update_cache, bool is_force)
        {
            return Observer.GetFileInfo(file_id, need_update_cache, is_force);
        }
        #endregion
        #endregion
    }
}
