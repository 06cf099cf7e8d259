/*
 * Wraps an optional AccountWorkspace and forwards each IWorkspace query to it; with no account, or
 * when the account returns null, answers become false, an empty string or an empty array, so
 * callers never receive null.
 */
using System.Collections.Generic;

namespace Renrano.Soap.Force
{
    internal sealed class ForceWorkspae : IWorkspace
    {
        private AccountWorkspace _current;

        internal ForceWorkspae()
        {
            // The parameterless form yields a workspace that reports nothing enabled and no ids.
            this._current = null;
        }
        internal ForceWorkspae(AccountWorkspace current)
        {
            this._current = current;
        }
        public bool EnableCurrentWorkspace()
        {
            return this._current?.EnableCurrentWorkspace() ?? false;
        }

        public bool EnableWorkspaces()
        {
            return this._current?.EnableWorkspaces() ?? false;
        }

        public IEnumerable<string> GetAllWorkspaceIDs()
        {
            return this._current?.GetAllWorkspaceIDs() ?? new string[0];
        }

        public string GetCurrentWorkspaceID()
        {
            return this._current?.GetCurrentWorkspaceID() ?? string.Empty;
        }

        public string GetCurrentWorkspaceLabel()
        {
            return this._current?.GetCurrentWorkspaceLabel() ?? string.Empty;
        }

        public bool IsNeedSelectWorkspace()
        {
            return this._current?.IsNeedSelectWorkspace() ?? false;
        }

        public bool IsNeedSetup()
        {
            return this._current?.IsNeedSetup() ?? false;
        }

        public IEnumerable<IWorkspaceData> GetAllWorkspace()
        {
            return this._current?.GetAllWorkspace() ?? new IWorkspaceData[0];
        }
    }
}
