/*
 * Runs a background loop that, once a current workspace is available, prepares the workspace
 * caches, makes sure a peek has been done, starts the peek and project-ID worker threads, and
 * downloads the build setting again whenever its update time in the peek cache moves.
 * ExecuteThreadMethod raises the running flag before the loop is launched, and the flag is lowered
 * by OnThreadFinished or when the loop exits, so repeated Start calls never run two loops at once.
 * Dispose sets the disposed flag that the loop polls, then closes the setting cache and disposes
 * both worker threads. SetBuildSetting and GetBuildSetting work on the setting cache manager
 * directly, on the caller's thread.
 */
using Renrano.Utility.Extension;
using System;
using System.IO;
using System.Collections.Generic;
using Renrano.Soap.Utility;
using System.Linq;
using Renrano.Soap.Force;

#nullable enable
namespace Renrano.Soap.CBM;

internal sealed partial class CBMObserver
{
    private class CbmManageThread : ForceManageBaseThread
    {
        /// <summary>
        /// Minimum gap of 60 seconds between two gated checks in IsConnectEnable.
        /// </summary>
        private const double ErrorIntervalMilliseconds = 60000;

        /// <summary>
        /// The loop runs one pass every 28 sleeps, which with the 230 ms sleep is about 6.4
        /// seconds.
        /// </summary>
        private const int ExecuteIntervalCount = 28;

        /// <summary>
        /// Guards only the running flag; the other fields are read and written without it.
        /// </summary>
        private readonly object lockObj = new();

        // スレッド実行中
        private bool running = false;
        // 破棄
        private bool disposed = false;

        /// <summary>
        /// ワークスペース初期化済み
        /// </summary>
        private bool workspaceInitialized = false;

        /// <summary>
        /// スレッド再開要求
        /// </summary>
        private bool restartRequired = false;

        // 自身ロジックの有効化
        private bool peekEnable = false;

        /// <summary>
        /// 条件判定時の時刻　呼出頻度の抑止
        /// </summary>
        private DateTime errorTimeStamp;

        /// <summary>
        /// ProjctIDの確保スレッド
        /// </summary>
        private readonly CbmProjectIdsThread projectIdThread;

        /// <summary>
        /// Peekスレッド
        /// </summary>
        private readonly CbmPeekThread peekThread;
        
        private readonly CbmSettingCacheManager settingCacheManager;

        #region Force FullLoad
        /// <summary>
        /// 更新事象時の注目時刻
        /// </summary>
        private DateTime? authCbmTimeStamp = null;

        #endregion

        internal bool IsRunning()
        {
            lock (this.lockObj)
            {
                return this.running;
            }
        }

        internal void SetRunning(bool value)
        {
            lock (this.lockObj)
            {
                this.running = value;
            }
        }

        internal bool PeekEnable => this.peekEnable;

        internal bool IsPeekEnable()
        {
            return this.PeekEnable;
        }

        internal bool IsRestartRequired()
        {
            return this.restartRequired;
        }

        internal CbmManageThread() : base(Helper.Workspace, CbmConst.DefaultCbmProjectIDPath)
        {
            projectIdThread = new CbmProjectIdsThread();

            peekThread = new CbmPeekThread();

            this.settingCacheManager = new CbmSettingCacheManager();

            return;
        }

        internal void Start()
        {
            this.ExecuteThreadMethod();
        }

        internal string GetWorkspaceID()
        {
            return Helper.Workspace.GetCurrentWorkspaceID();
        }

        /// <summary>
        /// Force新規プロジェクト時のBuildメッセージペイロード如何の判断用として、存在しない場合はProjectIDとして-1を使用する
        /// </summary>
        /// <param name="cadID"></param>
        /// <returns></returns>
        internal int? GetProjectID(string cadID)
        {
            return this.projectIdThread.GetProjectID(cadID);
        }

        /// <param name="cadIDs"></param>
        internal void GetProjectID(IEnumerable<string> cadIDs)
        {
            this.projectIdThread.GetProjectID(cadIDs);
        }

        /// <summary>
        /// restartRequired is cleared even when the loop is already running, and the running flag
        /// is set before the loop starts so a second call in between returns early.
        /// </summary>
        internal override void ExecuteThreadMethod()
        {
            this.restartRequired = false;
            if (this.IsRunning()) return;

            this.SetRunning(true);
            this.ApplicationStart(new Action(this.__Execute), Array.Empty<object>());
        }

        /// <summary>
        /// 呼出を許可する？
        /// </summary>
        /// <returns></returns>
        internal bool IsConnectEnable()
        {
            // Any exception in the checks makes the method refuse the call.
            try
            {
                // Passing true stamps the current time, so the inner checks run only when 60
                // seconds have passed since the previous call; calls that come closer together
                // skip them and return true.
                if (this.IsErrorIntervalElapsed(true))
                {
                    if (this.IsRestartRequired())
                    {
                        this.Start();
                        return true;
                    }

                    if (this.IsPeekEnable() && !this.CanConnect()) return false;
                }

                // 戻る値:呼出可能(true)
                return true;
            }
            catch { }
            // 例外なので不許可 false
            return false;
        }

        public override void Dispose()
        {
            // Set first so the loop in __Execute stops at its next check.
            this.disposed = true;

            base.Dispose();

            this.settingCacheManager.Close();

            Object_.SafeDispose(this.projectIdThread, false);

            Object_.SafeDispose(this.peekThread, false);
        }

        /// <summary>
        /// 前回判定時刻からの経過判定
        /// </summary>
        /// <param name="update">判定時刻を更新する</param>
        /// <returns></returns>
        public bool IsErrorIntervalElapsed(bool update = false)
        {
            // The old stamp is read before it may be overwritten, so the result reflects the
            // previous call; the field starts at DateTime.MinValue, so the first call returns
            // true. For example, calls with update at 0 s and 30 s give true and then false, and
            // the next true needs 90 s.
            var last = this.errorTimeStamp;
            if (update) this.errorTimeStamp = DateTime.Now;

            return DateTime.Now >= last.AddMilliseconds(ErrorIntervalMilliseconds);
        }

        /// <summary>
        /// Build成功並びProjectを確定する
        /// </summary>
        public void SetBuildSetting(IEnumerable<CbmSettingBomAttribute> useValues, IEnumerable<CbmSettingElementAttribute> allValues, bool connectProject)
        {
            UploadCadFileResponse res = default!;
            // The using declaration keeps the temporary file until the method returns, and the
            // braces only group the write and the upload; res is declared outside them so the
            // status check can read it.
            using var fi = new TemporaryFile(true);
            {
                this.settingCacheManager.SetFile(useValues, allValues, connectProject, fi.Path);

                res = DirectAPI.UploadCadFile(new UploadCadFileRequest(fi, "cbm.json"));
            }
            // Only an OK response is cached and saved; any other status leaves the cache as it
            // was.
            if (res.StatusCode == System.Net.HttpStatusCode.OK)
            {
                // 成功時
                this.settingCacheManager.SetCache(res);

                // キャッシュ保存
                this.settingCacheManager.Save();
            }
        }

        public CbmSetting GetBuildSetting()
        {
            return this.settingCacheManager.GetSetting();
        }

        protected override void OnThreadFinished()
        {
            this.SetRunning(false);
            base.OnThreadFinished();
        }

        private bool CanConnect()
        {
            return true;
        }

        private void __Execute()
        {
            // count starts at 0 and rises by one per 230 ms sleep, so the first pass comes after
            // 28 sleeps; while no current workspace is enabled, count keeps growing and the pass
            // runs on the first tick after one becomes enabled.
            var count = 0;
            while (!this.disposed)
            {
                try
                {
                    if (Helper.Workspace.EnableCurrentWorkspace() && count >= ExecuteIntervalCount)
                    {
                        // Reset before the work, so a continue or an exception below still waits
                        // another 28 sleeps before the next attempt.
                        count = 0;

                        this.InitializeWorkspace();
                        this.peekEnable = true;

                        // A missing BOM update time, or a missing peek cache, means no peek result
                        // is cached yet, so one direct health check and peek must succeed before
                        // the worker threads are started.
                        var timeStamp = Helper.peekCache?.GetBomUpdatedAt(null);
                        if (!timeStamp.HasValue)
                        {
                            if (!Helper.Helthcheck()) continue;
                            if (!Helper.Peek(null)) continue;
                        }

                        // Restarts each worker only when its loop has ended.
                        if (!this.peekThread.IsRunning()) this.peekThread.ExecuteThreadMethod();

                        // ProjectIDの確定
                        if (!this.projectIdThread.IsRunning()) this.projectIdThread.ExecuteThreadMethod();

                        this.UpdateBuildSetting();
                    }

                    count++;
                    System.Threading.Thread.Sleep(ThreadSleepMilliseconds);
                }
                catch { }
            }

            this.SetRunning(false);
        }

        /// <summary>
        /// ワークスペース依存キャッシュの初期化
        /// </summary>
        private void InitializeWorkspace()
        {
            // The setup runs once for the object's lifetime; the flag is set before the directory
            // cleanup and the cache loads, so those later steps are not repeated on later passes
            // even if they throw.
            if (this.workspaceInitialized) return;

            Helper.SelectWorkspaceForPeek();

            // Drops cached settings for workspaces that are no longer listed, before the current
            // workspace is loaded.
            this.settingCacheManager.RemoveWorkspacesExcept(Helper.Workspace.GetAllWorkspaceIDs());

            this.workspaceInitialized = true;

            this.DeleteUnusedCacheDirectories();

            this.settingCacheManager.LoadWorkspace(Helper.Workspace.GetCurrentWorkspaceID());

            this.projectIdThread.LoadWorkspaces();
        }

        /// <summary>
        /// 存在しないワークスペースのキャッシュフォルダ削除
        /// </summary>
        private void DeleteUnusedCacheDirectories()
        {
            try
            {
                // Subfolder names are compared case-sensitively with the workspace IDs; for
                // example, folders A and B with IDs {A} delete B with all its contents.
                var directories = Directory.GetDirectories(Helper.GetCacheBaseDir()).ToList();
                var workspaceIds = new HashSet<string>(Helper.Workspace.GetAllWorkspaceIDs());
                foreach (var directory in directories)
                {
                    // The inner catch stops one failing folder from halting the rest, and the
                    // outer catch covers a missing or unreadable base directory.
                    try
                    {
                        var name = Path.GetFileName(directory);
                        if (!workspaceIds.Contains(name))
                        {
                            Directory.Delete(directory, true);
                        }
                    }
                    catch { }
                }
            }
            catch { }
        }

        /// <summary>
        /// BuildSettingの更新
        /// </summary>
        private void UpdateBuildSetting()
        {
            // Nullable comparison: when the stored time and the current time are both null,
            // nothing is downloaded, and the first non-null time triggers a download.
            if (!this.IsSettingTimeStampChanged()) return;

            var response = DirectAPI.DownloadCadFile(new DownloadCadFileRequest(CbmConst.DefaultCbmSettingFileName));
            using var file = response.File;

            this.settingCacheManager.SetCache(response);

            // The time is stored only after SetCache returns, so a throw before this point keeps
            // the old value and the next pass tries again.
            this.authCbmTimeStamp = Helper.peekCache.GetCadFileUpdatedAt(null);

            this.settingCacheManager.Save();
        }

        private bool IsSettingTimeStampChanged()
        {
            return this.authCbmTimeStamp != Helper.peekCache.GetCadFileUpdatedAt(null);
        }
    }
}
