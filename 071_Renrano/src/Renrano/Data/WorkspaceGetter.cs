/*
 * Reads the current workspace ID and label once, at construction, and returns those stored values
 * afterwards, so later workspace changes are not seen.
 */
using Renrano.Data.Interface;
using static Renrano.Soap.CBM.Helper;
namespace Renrano.Data
{
	public class WorkspaceGetter : IGetableWorkspace
	{
		private string _workspace_id;

		private string _workspace_label;

		public WorkspaceGetter()
		{
			_workspace_id = Workspace.GetCurrentWorkspaceID();
			_workspace_label = Workspace.GetCurrentWorkspaceLabel();
		}

		public string GetWorkspaceID()
		{
			return _workspace_id;
		}

		public string GetWorkspaceLabel()
		{
			return _workspace_label;
		}
	}
}
