/*
 * Keeps account and workspace state for a Force connection up to date in the background.
 * AccountObserver is a thin front: Start creates an AccountManageThread, and most of its other
 * members forward to that thread. AccountManageThread runs a polling loop about every 230 ms. Each
 * pass asks its child AccountWorkspaceThread to log in and refresh, picks the detail entry for the
 * chosen workspace once the lists are ready, and raises the permissions-read event through
 * CCM.StaticResource. AccountWorkspaceThread waits for a health check, fetches the workspace id
 * list, then privileges and per-workspace details, and exposes each list only after its flag is
 * set. A workspace must be chosen with ChangeWorkspace before detail, user and permission data can
 * appear.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows;

using Renrano.Utility.Debug;
using Renrano.Utility.Extension;

using Renrano.Soap.CCM;
using Renrano.Soap.Force;

namespace Renrano.Soap.Account
{
    /// <summary>
    /// アカウント情報の管理を行うクラスです。
    /// </summary>
    internal sealed partial class AccountObserver : IDisposable
    {
        /// <summary>
        /// アカウント情報監視スレッド
        /// </summary>
        AccountManageThread mAccountManageThread;

        /// <summary>
        /// アカウント情報の監視が完了しているかどうか
        /// </summary>
        public bool IsCompleteObserve
        {
            get
            {
                // Before Start, or after End clears the field, there is no manager thread, so
                // observation counts as not complete.
                if (mAccountManageThread is null) return false;
                // Becomes true once ChangeWorkspace has found the id and set it on the helpers; it
                // does not wait for detail info or permissions.
                return mAccountManageThread.IsCompleteObserve;
            }
        }

        /// <summary>
        /// <inheritdoc cref="AccountObserver"/>
        /// </summary>
        public AccountObserver() { }

        /// <summary>
        /// 監視を開始します。
        /// </summary>
        public void Start()
        {
            var backupThread = mAccountManageThread;
            // A second Start on a live thread reuses it: AccountManageThread.Start clears its
            // completion flag and requests a pass, which is ignored while the earlier observation
            // loop is still flagged as processing.
            if (backupThread != null)
            {
                mAccountManageThread.Start();
                return;
            }
            // On the first call, or after End, a new manager is built, which also creates its own
            // AccountWorkspaceThread.
            mAccountManageThread = new AccountManageThread();
            mAccountManageThread.Start();
        }

        /// <summary>
        /// 監視を終了します。
        /// </summary>
        public void End()
        {
            // Disposing stops the observation loop and the child thread; clearing the field lets a
            // later Start build a fresh pair.
            mAccountManageThread.SafeDispose();
            mAccountManageThread = null;
        }

        /// <summary>
        /// Forceの接続をオンライン状態に設定します
        /// </summary>
        public void ConnectionCheck()
        {
            // Only raises the flag returned as the bool of GetCurrentWorkspaceInfo; it opens no
            // connection. Like the other forwarding members, it expects Start to have run and End
            // not since, because the field is used without a null check.
            mAccountManageThread.OnLine();
        }

        /// <summary>
        /// 指定したワークスペース名への接続を切り替えます
        /// </summary>
        /// <param name="workspaceId"></param>
        /// <returns></returns>
        public bool ChangeWorkspace(string workspaceId)
        {
            // Returns false while the workspace list has not been fetched yet or when the id is
            // not in it, so a caller may need to try again after a refresh.
            return mAccountManageThread.ChangeWorkspace(workspaceId);
        }

        /// <summary>
        /// 権限情報を再取得します
        /// </summary>
        public void RefreshPermission()
        {
            // Clearing the flag makes the next polling pass raise the permissions-read event again
            // with the current detail info.
            mAccountManageThread.ResetReadPermissions();
        }

        /// <summary>
        /// ログインを行います
        /// </summary>
        public void Login()
        {
            // Runs on the calling thread and waits while the token is fetched on the application
            // dispatcher.
            mAccountManageThread.Login();
        }

        /// <summary>
        /// CCM上のファイル操作権限情報を取得します
        /// </summary>
        /// <returns></returns>
        public Ccm2CadPermissions GetCcmFilePermission()
        {
            // Null until a workspace has been chosen and its detail entry, including permission
            // data, has been found.
            return mAccountManageThread.GetCcmFilePermission();
        }

        /// <summary>
        /// ログインユーザ情報を取得します
        /// </summary>
        /// <returns></returns>
        public WorkspaceUser GetMe()
        {
            return mAccountManageThread.GetMe();
        }

        /// <summary>
        /// IDを指定してユーザ情報を取得します
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public WorkspaceUser GetUser(int id)
        {
            // Null while no detail info exists; otherwise the lookup is delegated to the detail
            // info object.
            return mAccountManageThread.GetUser(id);
        }

        /// <summary>
        /// 現在のワークスペース情報を取得します。
        /// </summary>
        /// <returns></returns>
        public (bool result, WorkspaceSimpleInfo workspace) GetCurrentWorkspaceInfo()
        {
            // The bool is the online flag set by ConnectionCheck, not a success result; the
            // workspace part stays null until ChangeWorkspace succeeds.
            return mAccountManageThread.WorkspaceInfo;
        }

        /// <summary>
        /// 現在のワークスペース詳細情報を取得します。
        /// </summary>
        /// <returns></returns>
        public WorkspaceDetailInfo GetCurrentWorkspaceInfo2()
        {
            // Returns the same field as GetCurrentDetailWorkspaceInfo.
            return mAccountManageThread.GetCurrentWorkspaceInfo2();
        }

        /// <summary>
        /// アクセス権限のあるワークスペース一覧を取得します。
        /// </summary>
        /// <returns></returns>
        public WorkspaceSimpleInfoCollection GetAccessWorkspaceList()
        {
            // Null until the child thread has fetched the workspace id list.
            return mAccountManageThread.GetAccessWorkspaceList();
        }

        /// <summary>
        /// 現在のワークスペース情報を取得します。
        /// </summary>
        /// <returns></returns>
        public WorkspaceDetailInfo GetCurrentDetailWorkspaceInfo()
        {
            return mAccountManageThread.GetCurrentWorkspaceInfo();
        }

        /// <summary>
        /// <inheritdoc cref="IDisposable.Dispose"/>
        /// </summary>
        public void Dispose()
        {
            // Disposes the manager, which ends its loop and disposes the child thread.
            mAccountManageThread.SafeDispose();
        }

        /// <summary>
        /// アカウント情報取得スレッド
        /// </summary>
        private partial class AccountWorkspaceThread : ForceManageBaseThread
        {
            /// <summary>
            /// アクセス可能なワークスペース一覧
            /// </summary>
            WorkspaceSimpleInfoCollection mAccessWorkspaceList = null;

            /// <summary>
            /// アクセス可能なワークスペース一覧
            /// </summary>
            WorkspaceInfoWithAvatarCollection mAccessWorkspaceList2 = null;

            /// <summary>
            /// 権限情報一覧
            /// </summary>
            PrivilegeInfoCllection mPrivilegeInfoCollection = null;

            /// <summary>
            /// 排他制御用オブジェクト
            /// </summary>
            readonly object mSyncObject = new object();

            /// <summary>
            /// 破棄済みかを保存する変数
            /// </summary>
            bool mIsDisposed = false;

            /// <summary>
            /// 前回の接続が失敗したかを保存する変数
            /// </summary>
            bool mIsLastConnectionAbend = false;

            /// <summary>
            /// 前回の接続が失敗したかを保存する変数を設定・取得します。
            /// </summary>
            internal bool IsLastConnectionAbend
            {
                get
                {
                    // Each of the four flags is read and written under mSyncObject, because
                    // refresh work queued with BeginInvoke writes them while the manager's polling
                    // loop reads them.
                    lock(mSyncObject)
                    {
                        return mIsLastConnectionAbend;
                    }
                }
                set
                {
                    lock(mSyncObject)
                    {
                        // Set after ten failed list fetches. While it is true, the manager starts
                        // no login or refresh. RefreshCore clears it when a new refresh begins.
                        mIsLastConnectionAbend = value;
                    }
                }
            }

            /// <summary>
            /// アカウント情報のリフレッシュ中かを保存する変数
            /// </summary>
            bool mIsRefreshAccount = false;

            /// <summary>
            /// アカウント情報のリフレッシュ中かを保存する変数を設定・取得する。
            /// </summary>
            internal bool IsRefreshAccount
            {
                get
                {
                    lock (mSyncObject)
                    {
                        return mIsRefreshAccount;
                    }
                }
                set
                {
                    lock (mSyncObject)
                    {
                        // Marks a refresh as in flight. RefreshCore sets it, and the end of
                        // RefreshAccountCore and RefreshCacheCoreCore clear it.
                        mIsRefreshAccount = value;
                    }
                }
            }

            /// <summary>
            /// ワークスペースリストのリフレッシュを行ったかを保存する変数
            /// </summary>
            bool mIsRefreshWorkspace = false;

            /// <summary>
            /// ワークスペースリストのリフレッシュを行ったかを保存する変数を設定・取得する。
            /// </summary>
            internal bool IsRefreshWorkspace
            {
                get
                {
                    lock (mSyncObject)
                    {
                        return mIsRefreshWorkspace;
                    }
                }
                set
                {
                    lock (mSyncObject)
                    {
                        // Gates GetAccessWorkspaceList: that method returns null until a fetch has
                        // returned ids, even if a list object exists.
                        mIsRefreshWorkspace = value;
                    }
                }
            }

            /// <summary>
            /// ワークスペース詳細リストのリフレッシュを行ったかを保存する変数
            /// </summary>
            bool mIsRefreshAccessWorkspaceList = false;
            /// <summary>
            /// ワークスペース詳細リストのリフレッシュを行ったかを保存する変数を設定・取得する。
            /// </summary>
            internal bool IsRefreshAccessWorkspaceList
            {
                get
                {
                    lock (mSyncObject)
                    {
                        return mIsRefreshAccessWorkspaceList;
                    }
                }
                set
                {
                    lock (mSyncObject)
                    {
                        // Gates GetAccessWorkspaceList2 and the manager's ReadWorkspaceDetail; it
                        // is set after privileges and all workspace details were fetched without
                        // an exception.
                        mIsRefreshAccessWorkspaceList = value;
                    }
                }
            }

            /// <summary>
            /// <inheritdoc cref="AccountWorkspaceThread"/>
            /// </summary>
            internal AccountWorkspaceThread() : base("AccountObserver.AccountWorkspaceThread")
            {
                // Both list flags start false, so the list getters return null until the first
                // successful refresh.
                mIsRefreshWorkspace = false;
                mIsRefreshAccessWorkspaceList = false;
            }

            /// <summary>
            /// ワークスペース情報のリフレッシュ
            /// </summary>
            internal void RefreshAccount()
            {
                // Cheap pre-check; RefreshCore repeats it because it can also be reached directly
                // as an override.
                if(!IsRefreshAccount) RefreshCore();
            }

            /// <summary>
            /// リフレッシュ処理を開始します。
            /// </summary>
            internal override void RefreshCore()
            {
                if (IsRefreshAccount) return;

                // Raising the flag before queuing blocks further refresh requests until
                // RefreshAccountCore finishes; clearing the failure mark starts this attempt
                // fresh.
                IsRefreshAccount = true;
                IsLastConnectionAbend = false;

                // The work is queued through the base thread's BeginInvoke, so RefreshCore returns
                // without waiting for it.
                BeginInvoke(new Action(RefreshAccountCore), Array.Empty<object>());
            }

            /// <summary>
            /// ワークスペースリストを取得する。
            /// </summary>
            /// <returns></returns>
            internal WorkspaceSimpleInfoCollection GetAccessWorkspaceList()
            {
                // ChangeWorkspace and DeleteOldCacheDirecotires depend on this null return to
                // detect that no list exists yet.
                if (!IsRefreshWorkspace) return null;

                return mAccessWorkspaceList;
            }

            /// <summary>
            /// ワークスペースリストを取得する。
            /// </summary>
            /// <returns></returns>
            internal WorkspaceInfoWithAvatarCollection GetAccessWorkspaceList2()
            {
                // Null until privileges and all workspace details have been fetched.
                if (!IsRefreshAccessWorkspaceList) return null;

                return mAccessWorkspaceList2;
            }

            /// <summary>
            /// ログインする。
            /// </summary>
            internal void Login()
            {
                var application = Application.Current;
                // Without a current WPF Application there is no dispatcher to use, so the login is
                // skipped without notice.
                if (application is null) return;

                string token = string.Empty;
                // Dispatcher.Invoke is synchronous, so token holds the fetched value by the time
                // the next line runs.
                application.Dispatcher.Invoke(new Action(() => token = Force.StaticResource.GetRenranoToken(true)));
                // The token is stored before the session login that follows uses it.
                RenranoTokenHolder.SetToken(token);

                new RenranoSession().ProtectedLogin();
            }

            /// <summary>
            /// <inheritdoc cref="IDisposable.Dispose"/>
            /// </summary>
            public override void Dispose()
            {
                // Set before base disposal so a running OnlineCheckCore loop sees it on its next
                // pass and returns false.
                mIsDisposed = true;
                base.Dispose();
            }

            /// <summary>
            /// リフレッシュ完了時の処理
            /// </summary>
            protected override void RefreshCacheCoreCore()
            {
                // Clears the refresh flag so the manager can request another refresh.
                IsRefreshAccount = false;

                base.RefreshCacheCoreCore();
            }

            /// <summary>
            /// スレッド処理
            /// </summary>
            private void RefreshAccountCore()
            {
                try
                {
                    // The list is fetched only after the health check passes, and details only
                    // after a list was returned.
                    if (OnlineCheckCore())
                    {
                        var workspaces = RefreshWorkspaceCore();
                        if (workspaces != null) RefreshDetailCore(workspaces);
                    }
                }
                catch
                { }

                // Reached even when a step throws, because the catch above is empty; the manager's
                // next pass then sees no refresh in flight and decides again from the flags.
                IsRefreshAccount = false;
            }

            /// <summary>
            /// OnlineCheck
            /// </summary>
            /// <returns></returns>
            private bool OnlineCheckCore()
            {
                int waitCount = 0;
                int connectCount = 0;

                // When every check fails, pass 0 checks and sets waitCount to 4, passes 1 to 4
                // sleep, pass 5 checks, passes 6 to 9 sleep, and pass 10 checks. connectCount then
                // reaches 11. That makes three health checks and eight 230 ms sleeps, about 1.84
                // s, before false is returned.
                while (connectCount < 11)
                {
                    // Checked on every pass, so disposal cuts the wait short within one sleep.
                    if (mIsDisposed) return false;

                    if (waitCount > 0)
                    {
                        waitCount -= 1;

                        Thread.Sleep(230);
                    }
                    else
                    {
                        if (Helper.Helthcheck()) return true;

                        // After a failed check, the next four passes only sleep.
                        waitCount = 4;
                    }

                    connectCount += 1;
                }

                return false;
            }

            /// <summary>
            /// ログインしているアカウントのワークスペース情報を返却する。
            /// </summary>
            /// <returns></returns>
            private WorkspacesResponse RefreshWorkspaceCore()
            {
                WorkspacesResponse returnValue = null;

                try
                {
                    int count = 0;

                    // Up to ten attempts: count reaches 10 after the tenth miss and the loop ends
                    // with the failure mark set. Nine 405 ms sleeps, about 3.6 s, fall between the
                    // attempts, plus the time the calls themselves take.
                    while (true)
                    {
                        var token = RenranoTokenHolder.Current;

                        // A fetch is tried only when the held token is authorized or the static
                        // resource can supply a non-empty token; otherwise the pass counts as a
                        // miss.
                        if ((token != null && token.IsAuthorized()) || !Force.StaticResource.GetRenranoToken(false).IsEmpty())
                        {
                            returnValue = WorkspacesResponse();
                            // A non-null response marks the list as fetched, which ends this loop
                            // and opens GetAccessWorkspaceList.
                            if (returnValue != null) mIsRefreshWorkspace = true;
                        }

                        // The flag is tested, not returnValue. If the flag is still true from an
                        // earlier refresh, the loop ends after this pass even when this pass
                        // returned null.
                        if (mIsRefreshWorkspace) break;

                        count += 1;

                        if (count > 9)
                        {
                            IsLastConnectionAbend = true;
                            break;
                        }

                        Setting.Break();

                        Thread.Sleep(405);
                    }
                }
                catch
                { }

                // Null when no attempt produced ids or an exception ended the loop;
                // RefreshAccountCore then skips the detail step.
                return returnValue;
            }

            /// <summary>
            /// 権限情報とワークスペース詳細情報のリフレッシュを行います。
            /// </summary>
            /// <param name="workspaces"></param>
            private void RefreshDetailCore(WorkspacesResponse workspaces)
            {
                try
                {
                    // Privileges are fetched before workspace details. If either throws, the flag
                    // below stays false and the manager's next pass requests the whole refresh
                    // again.
                    RefreshPrivilegesCore();

                    RefreshWorkspaceCore(workspaces);

                    mIsRefreshAccessWorkspaceList = true;
                }
                catch
                { }
            }

            /// <summary>
            /// ワークスペースのリフレッシュ成功時の処理
            /// </summary>
            /// <param name="workspaces"></param>
            private void RefreshWorkspaceCore(WorkspacesResponse workspaces)
            {
                // One detail request is made per workspace id, one after another; an empty id
                // gives a null entry instead of a request.
                var infos = workspaces.WorkspaceIds.Select(GetWorkspaceInfo).ToArray();

                new WorkspaceInfoWithAvatarCollection(infos);

                for (var i = 0; i < infos.Length; i++)
                {
                    // Each response is passed to ApplyWorkspaceInfo in id order before the
                    // collection is published.
                    ApplyWorkspaceInfo(infos[i]);
                }

                // Published last, so a reader that waits for the flag set after this method gets
                // the complete list.
                mAccessWorkspaceList2 = new WorkspaceInfoWithAvatarCollection(infos);
            }

            /// <summary>
            /// 権限情報のリフレッシュを行います。
            /// </summary>
            private void RefreshPrivilegesCore()
            {
                // Replaces the stored privileges on every refresh.
                mPrivilegeInfoCollection = new PrivilegeInfoCllection(DirectAPI.GetPrivileges(new PrivilegesRequest()));
            }

            /// <summary>
            /// ワークスペース情報を返却する。
            /// </summary>
            /// <returns></returns>
            private WorkspaceInfoResponse GetWorkspaceInfo(string workspaceId)
            {
                // Empty ids are not sent to the API.
                if(workspaceId.IsEmpty()) return null;

                return DirectAPI.GetWorkspaceInfo(new WorkspaceInfoRequest(workspaceId));
            }

            /// <summary>
            /// ワークスペース情報を返却する。
            /// </summary>
            /// <returns></returns>
            private WorkspaceInfoResponse GetWorkspaceInfo(WorkspaceID workspaceID)
            {
                // Unwraps to the string id and reuses the empty-id check.
                return GetWorkspaceInfo(workspaceID.Workspace);
            }

            /// <summary>
            /// ログインしているアカウントのワークスペース情報を返却する。
            /// </summary>
            /// <returns></returns>
            private WorkspacesResponse WorkspacesResponse()
            {
                var returnValue = DirectAPI.GetWorkspaces(new WorkspacesRequest());
                // A response without an id list counts as a miss: null is returned and the fetched
                // flag is not set.
                if (returnValue.WorkspaceIds is null) return null;

                // The simple list is kept in memory and also stored through AccountWorkspacesCache
                // before the response is returned.
                mAccessWorkspaceList = new WorkspaceSimpleInfoCollection(returnValue);

                AccountWorkspacesCache cache = new AccountWorkspacesCache();
                cache.Set(mAccessWorkspaceList);
                cache.Cache();

                return returnValue;
            }
        }

        /// <summary>
        /// 管理を行うクラスです。
        /// </summary>
        private class AccountManageThread : ForceManageBaseThread
        {
            /// <summary>
            /// 排他制御用オブジェクト
            /// </summary>
            readonly object mSyncObject = new object();

            /// <summary>
            /// 監視処理の実行中かを判定する変数
            /// </summary>
            bool mIsProcessing = false;

            /// <summary>
            /// 情報の取得が完了しているかを判定する変数
            /// </summary>
            bool mIsCompleteObserve = false;

            /// <summary>
            /// 監視が終了されているかを判定する変数
            /// </summary>
            bool mEndObserve = false;

            /// <summary>
            /// 最終更新時間を保存する変数
            /// </summary>
            DateTime mPortal;

            /// <summary>
            /// アカウント情報取得スレッド
            /// </summary>
            AccountWorkspaceThread mAccountWorkspaceObserverThread;

            /// <summary>
            /// ワークスペースの切り替えが完了しているかを判定する変数
            /// </summary>
            bool mAuthentication = false;

            /// <summary>
            /// 権限情報の通知が完了しているかを判定する変数
            /// </summary>
            bool mIsReadPermissions = false;

            /// <summary>
            /// ログインしているユーザ情報
            /// </summary>
            WorkspaceUser mMe;

            /// <summary>
            /// アクセス可能なワークスペース情報
            /// </summary>
            WorkspaceSimpleInfo mWorkspaceInfo = null;

            /// <summary>
            /// アクセス可能なワークスペース詳細情報
            /// </summary>
            WorkspaceDetailInfo mDetailWorkspaceInfo = null;

            /// <summary>
            /// オンライン状態かを判定する変数
            /// </summary>
            bool mIsOnline = false;

            /// <summary>
            /// 監視処理の実行中かを設定・取得する。
            /// </summary>
            internal bool IsProcessing
            {
                get
                {
                    lock (mSyncObject)
                    {
                        return mIsProcessing;
                    }
                }
                set
                {
                    lock (mSyncObject)
                    {
                        // Guards RefreshCore so that only one ObserveCore loop is queued;
                        // RefreshCacheCoreCore clears it.
                        mIsProcessing = value;
                    }
                }
            }

            /// <summary>
            /// ワークスペースの切り替えが完了済みか
            /// </summary>
            internal bool IsCompleteObserve => mAuthentication;

            /// <summary>
            /// 情報の取得が完了済みか
            /// </summary>
            internal bool IsRemoteObserve => mIsCompleteObserve;

            /// <summary>
            /// <inheritdoc cref="AccountManageThread"/>
            /// </summary>
            internal AccountManageThread() : base("AccountObserver.AccountManageThread")
            {
                // Each manager owns one child thread and disposes it in Dispose.
                mAccountWorkspaceObserverThread = new AccountWorkspaceThread();
            }

            /// <summary>
            /// 新規で情報の取得を開始する。
            /// </summary>
            internal void Start()
            {
                // Resets the flag read by IsRemoteObserve before a new pass is requested.
                mIsCompleteObserve = false;

                RefreshCore();
            }

            /// <summary>
            /// 監視処理を開始します。
            /// </summary>
            internal override void RefreshCore()
            {
                // Ignored while a loop is queued or running; ObserveCore leaves its loop only once
                // mEndObserve is set.
                if (IsProcessing) return;

                IsProcessing = true;

                BeginInvoke(new Action(ObserveCore), Array.Empty<object>());
            }

            /// <summary>
            /// <inheritdoc cref="IDisposable.Dispose"/>
            /// </summary>
            public override void Dispose()
            {
                // Set first so ObserveCore leaves its loop at the next check, before the child
                // thread it polls is disposed.
                mEndObserve = true;

                mAccountWorkspaceObserverThread.SafeDispose();

                base.Dispose();
            }


            /// <summary>
            /// 前回処理から指定された時間が経過しているかを判定する。
            /// </summary>
            /// <param name="isSetPortalTime"></param>
            /// <returns></returns>
            internal bool IsElapsed(bool isSetPortalTime = false)
            {
                // The stored time is captured before the optional update, so the result compares
                // the current time with the previous stored time.
                var portal = mPortal;

                if (isSetPortalTime) mPortal = DateTime.Now;

                // If the stored time is t, a call at t+50 ms returns false and one at t+80 ms
                // returns true; the default DateTime makes the first call return true.
                if (DateTime.Now < portal.AddMilliseconds(75)) return false;

                return true;
            }

            /// <summary>
            /// オンライン状態に設定します
            /// </summary>
            internal void OnLine()
            {
                mIsOnline = true;
            }

            /// <summary>
            /// 指定したワークスペース情報を設定する
            /// </summary>
            /// <param name="workspaceId"></param>
            /// <returns></returns>
            internal bool ChangeWorkspace(string workspaceId)
            {
                var collection = mAccountWorkspaceObserverThread.GetAccessWorkspaceList();
                if (collection is null) return false;
                // The first entry whose id equals the argument wins.
                var workspace = collection.Where(item => item.WorkspaceID == workspaceId).FirstOrDefault();
                if (workspace is null) return false;

                mWorkspaceInfo = workspace;

                // Each of the three helpers gets its own wrapper instance, built from the same
                // workspace and the full list.
                CCM.Helper.Workspace = new ForceWorkspae(new AccountWorkspace(workspace, collection));
                CPM.Helper.Workspace = new ForceWorkspae(new AccountWorkspace(workspace, collection));
                CBM.Helper.Workspace = new ForceWorkspae(new AccountWorkspace(workspace, collection));

                // From here on IsCompleteObserve reports true, even if the detail info is not
                // ready yet.
                mAuthentication = true;

                var x = mAccountWorkspaceObserverThread.GetAccessWorkspaceList2();
                // The detail list may still be loading. In that case true is returned, and
                // ReadWorkspaceDetail fills mMe and the detail later, but only if
                // mDetailWorkspaceInfo is still null.
                var wo = x is null ? null : x.Where(item => item.WorkspaceID == workspaceId).FirstOrDefault();
                if (wo is null)
                    return true;
                mMe = wo.Me;
                mDetailWorkspaceInfo = wo;
                // Once the detail is found, cache directories of workspaces that are no longer in
                // the list are removed.
                DeleteOldCacheDirecotires();
                return true;
            }

            /// <summary>
            /// 権限情報の通知済みフラグをリセットします
            /// </summary>
            internal void ResetReadPermissions() { mIsReadPermissions = false; }

            /// <summary>
            /// ログインを行います
            /// </summary>
            internal void Login()
            {
                mAccountWorkspaceObserverThread.Login();
            }

            /// <summary>
            /// ファイル操作権限を取得します。
            /// </summary>
            internal Ccm2CadPermissions GetCcmFilePermission()
            {
                return GetCcmFilePermissionCore();
            }

            /// <summary>
            /// ファイル操作権限を取得します。
            /// </summary>
            private Ccm2CadPermissions GetCcmFilePermissionCore()
            {
                // Null whenever there is no detail info or no permission block; ReadPermisions
                // relies on this to wait for later passes.
                if(mDetailWorkspaceInfo?.Permission is null) return null;

                return new Ccm2CadPermissions()
                {
                    EnableLocal = mDetailWorkspaceInfo.Permission.EnableCcmLocal,
                    Delete = mDetailWorkspaceInfo.Permission.EnableCcmDelete,
                    Edit = mDetailWorkspaceInfo.Permission.EnableCcmEdit,
                    EnableLMF = mDetailWorkspaceInfo.Permission.EnableCcmLmf,
                    VisibleSecretAttribute = mDetailWorkspaceInfo.Permission.VisibleCcmSecretAttribute,
                };
            }

            /// <summary>
            /// ログインしているユーザの情報を取得する。
            /// </summary>
            /// <returns></returns>
            internal WorkspaceUser GetMe()
            {
                return mMe;
            }

            /// <summary>
            /// 指定したユーザの情報を取得する。
            /// </summary>
            /// <returns></returns>
            internal WorkspaceUser GetUser(int id)
            {
                if (mDetailWorkspaceInfo is null) return null;
                return mDetailWorkspaceInfo.GetUser(id);
            }

            /// <summary>
            /// ログインしているワークスペース情報を返却する。
            /// </summary>
            /// <returns></returns>
            internal (bool result, WorkspaceSimpleInfo workspace) WorkspaceInfo
            {
                get
                {
                    // The bool is the online flag, not a lookup result.
                    return (mIsOnline, mWorkspaceInfo);
                }
            }

            /// <summary>
            /// ログインしているワークスペース情報を返却する。
            /// </summary>
            /// <returns></returns>
            internal WorkspaceDetailInfo GetCurrentWorkspaceInfo2()
            {
                return mDetailWorkspaceInfo;
            }

            /// <summary>
            /// アクセス可能なワークスペース一覧を返却する。
            /// </summary>
            internal WorkspaceSimpleInfoCollection GetAccessWorkspaceList()
            {
                return mAccountWorkspaceObserverThread.GetAccessWorkspaceList();
            }

            /// <summary>
            /// ログインしているワークスペース詳細情報を返却する。
            /// </summary>
            internal WorkspaceDetailInfo GetCurrentWorkspaceInfo()
            {
                return mDetailWorkspaceInfo;
            }

            /// <summary>
            /// 監視処理完了時の処理
            /// </summary>
            protected override void RefreshCacheCoreCore()
            {
                // Clearing the flag lets RefreshCore queue a new loop.
                IsProcessing = false;

                base.RefreshCacheCoreCore();
            }

            /// <summary>
            /// スレッド処理
            /// </summary>
            private void ObserveCore()
            {
                // The loop ends only through mEndObserve. An exception in one step is swallowed,
                // and the rest of that pass, including the sleep, is skipped.
                while (true)
                {
                    try
                    {
                        if (mEndObserve) break;

                        // The order matters: the account refresh fills the lists, the detail step
                        // needs those lists and a chosen workspace, and the permissions step needs
                        // the detail.
                        ObserveAccount();

                        ReadWorkspaceDetail();

                        ReadPermisions();

                        Thread.Sleep(230);
                    }
                    catch
                    { }
                }
            }

            /// <summary>
            /// アカウント情報の取得状況を確認し、必要に応じて取得を行う
            /// </summary>
            private void ObserveAccount()
            {
                var accountWorkspaceObserver = mAccountWorkspaceObserverThread;

                // Nothing to do while a refresh is in flight.
                if (accountWorkspaceObserver.IsRefreshAccount) return;

                if (accountWorkspaceObserver.IsRefreshWorkspace)
                {
                    // When the list is fetched but the details are not, the refresh is retried; it
                    // fetches the list again before the details.
                    if (!accountWorkspaceObserver.IsRefreshAccessWorkspaceList) accountWorkspaceObserver.RefreshAccount();
                    return;
                }

                // After ten failed list fetches, the manager stops starting logins and refreshes;
                // only a new RefreshCore run clears the mark.
                if (accountWorkspaceObserver.IsLastConnectionAbend) return;

                // Helper.Login runs before each attempt to fetch the list.
                Helper.Login();

                accountWorkspaceObserver.RefreshAccount();
            }

            /// <summary>
            /// ワークスペース詳細情報の取得を行う
            /// </summary>
            private void ReadWorkspaceDetail()
            {
                // Once a detail is set, it is not looked up here again.
                if (mDetailWorkspaceInfo != null) return;

                // Needs a workspace chosen by ChangeWorkspace.
                if (mWorkspaceInfo is null) return;

                if (!mAccountWorkspaceObserverThread.IsRefreshAccessWorkspaceList) return;

                // The flag check above means the list has been published, so no null check is made
                // here.
                var detailInfo = mAccountWorkspaceObserverThread.GetAccessWorkspaceList2()
                    .Where(new Func<WorkspaceDetailInfo, bool>(this.WorkspaceCheck)).FirstOrDefault();
                if (detailInfo is null) return;

                mDetailWorkspaceInfo = detailInfo;

                // The signed-in user comes from the chosen workspace's detail entry.
                mMe = detailInfo.Me;

                DeleteOldCacheDirecotires();
            }

            /// <summary>
            /// 権限の取得を行い、取得完了を通知する
            /// </summary>
            private void ReadPermisions()
            {
                // Notified once; RefreshPermission clears the flag so the event is raised again.
                if (mIsReadPermissions) return;

                var permissions = GetCcmFilePermissionCore();
                if (permissions is null) return;

                // The flag is set only when the event call returns true; on false the next 230 ms
                // pass tries again.
                if (CCM.StaticResource.InvokeCompletedReadPermissionsEvent(this, new CompletedReadPermissionsEventArgs(permissions)))
                {
                    mIsReadPermissions = true;
                }
            }

            private void DeleteOldCacheDirecotires()
            {
                try
                {
                    // Each immediate subdirectory of the cache base directory is taken as one
                    // workspace's cache, named by its workspace id.
                    var directories = Directory.GetDirectories(Helper.GetCacheBaseDir()).ToList();
                    // If the workspace list has not been fetched, Select on null throws, and the
                    // outer catch ends the method with nothing deleted.
                    var list = mAccountWorkspaceObserverThread.GetAccessWorkspaceList().Select(x => x.WorkspaceID).ToHashSet();
                    foreach (var directory in directories)
                    {
                        try
                        {
                            var name = Path.GetFileName(directory);
                            // Exact, case-sensitive match of the folder name against the
                            // accessible workspace ids.
                            if (list.Contains(name)) continue;

                            // Deletes recursively; a failure on one directory is swallowed so the
                            // others are still processed.
                            Directory.Delete(directory, true);
                        }
                        catch { }
                    }

                }
                catch { }

            }

            private bool WorkspaceCheck(WorkspaceDetailInfo info)
            {
                // Uses the workspace chosen by ChangeWorkspace; ReadWorkspaceDetail checks that it
                // is non-null before applying this predicate.
                WorkspaceSimpleInfo detailInfo = mWorkspaceInfo;

                if(info.WorkspaceID != detailInfo.WorkspaceID)
                {
                    return false;
                }

                return true;
            }
        }
    }
}
