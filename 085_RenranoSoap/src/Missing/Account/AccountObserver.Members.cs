/*
 * Gives the observer the member names its callers use. Each is a one-line forward to one of the
 * observer's own methods with no added checks, so results and exceptions come straight from the
 * target. The nested thread class adds a check that logs a failed workspace detail reply.
 */
using System.Net;
using Renrano.Soap.CCM;
using Renrano.Utility.Debug;

namespace Renrano.Soap.Account
{
    internal sealed partial class AccountObserver
    {
        // The names API.cs calls the observer's members by.
        public void Stop() => End();
        public void ReadyGetPermission() => RefreshPermission();
        public void CheckWorkspaceAndPermissions() => ConnectionCheck();
        public bool SelectWorkspace(string workspace_id) => ChangeWorkspace(workspace_id);
        /// <summary>
        /// Reads IsCompleteObserve at call time and does not wait for setup to finish.
        /// </summary>
        public bool IsSetupCompelete() => IsCompleteObserve;
        public Ccm2CadPermissions GetPermissions() => GetCcmFilePermission();
        public WorkspaceSimpleInfoCollection GetWorkspaceSimpleInfos() => GetAccessWorkspaceList();
        public (bool, WorkspaceSimpleInfo) GetWorkspaceSimpleInfo() => GetCurrentWorkspaceInfo();
        public WorkspaceDetailInfo GetWorkspaceInfoWithAvatar() => GetCurrentWorkspaceInfo2();
        public WorkspaceDetailInfo GetWorkspaceInfo() => GetCurrentDetailWorkspaceInfo();

        private partial class AccountWorkspaceThread
        {
            /// <summary>
            /// Logs each workspace whose detail could not be read; it is left out of the detail
            /// list.
            /// </summary>
            private void ApplyWorkspaceInfo(WorkspaceInfoResponse info)
            {
                // A reply counts as failed when it is null, when its status is anything other than
                // OK, or when it is OK but carries no Workspace. A good reply passes through with
                // nothing done here.
                if (info == null || info.StatusCode != HttpStatusCode.OK || info.Workspace == null)
                {
                    // When info is null, the null-conditional makes the whole status expression
                    // null, so the log shows none. Otherwise it shows the status name, for example
                    // NotFound, or OK when only the workspace was missing.
                    Logger.Default.Out("Account: no workspace detail (status {0})", info?.StatusCode.ToString() ?? "none");
                }
            }
        }
    }
}
