/*
 * Queries whether workspaces are enabled and need setup or selection. Lists workspaces as bare ids
 * or as entries with labels, and gives the current one.
 */
using System.Collections.Generic;

namespace Renrano.Soap.Force
{
    public interface IWorkspace
    {
        bool EnableWorkspaces();
        bool EnableCurrentWorkspace();
        bool IsNeedSetup();
        bool IsNeedSelectWorkspace();
        IEnumerable<string> GetAllWorkspaceIDs();
        string GetCurrentWorkspaceID();
        string GetCurrentWorkspaceLabel();
        IEnumerable<IWorkspaceData> GetAllWorkspace();
    }

    /// <summary>
    /// Pairs a workspace id with its display label.
    /// </summary>
    public interface IWorkspaceData
    {
        string WorkspaceID { get; }
        string WorkspaceLabel { get; }
    }
}
