/*
 * Presents an account's current workspace and its workspace list through IWorkspace, answering
 * every query from values captured at construction. The enable queries report true and the setup
 * and selection queries report false, so callers never see a pending workspace choice.
 */
using System.Linq;
using System.Collections.Generic;

using SoapAccount = Renrano.Soap.Account;

namespace Renrano.Soap.Force
{
    internal sealed class AccountWorkspace : IWorkspace
    {
        private SoapAccount.WorkspaceSimpleInfo _Current_Workspace;
        private SoapAccount.WorkspaceSimpleInfo[] _Workspaces;

        internal AccountWorkspace(SoapAccount.WorkspaceSimpleInfo current_workspace, IEnumerable<SoapAccount.WorkspaceSimpleInfo> workspaces)
        {
            _Current_Workspace = current_workspace;
            // ToArray copies the sequence once, so later changes to the source do not affect
            // results; a null sequence throws here.
            _Workspaces = workspaces.ToArray();
        }

        public bool EnableCurrentWorkspace()
        {
            return true;
        }

        public bool EnableWorkspaces()
        {
            return true;
        }

        public IEnumerable<IWorkspaceData> GetAllWorkspace()
        {
            return _Workspaces;
        }

        public IEnumerable<string> GetAllWorkspaceIDs()
        {
            // Select is lazy, so IDs are read from the stored array each time the result is
            // enumerated.
            return _Workspaces.Select(w => w.WorkspaceID);
        }

        public string GetCurrentWorkspaceID()
        {
            return _Current_Workspace.WorkspaceID;
        }

        public string GetCurrentWorkspaceLabel()
        {
            return _Current_Workspace.WorkspaceLabel;
        }

        public bool IsNeedSelectWorkspace()
        {
            return false;
        }

        public bool IsNeedSetup()
        {
            return false;
        }
    }     
}
