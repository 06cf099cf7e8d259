/*
 * Opens the project's revision inspector as a modal dialog when called with no parameters, and
 * returns Error for any other parameter count.
 */
using Renrano.Command.Project.Operation;
using Renrano.Data.IO;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Utility.Command;
using Renrano.Utility.Const;

sealed class RevisionInspectorCommand : ProjectCommandBase
{
	private static RevisionInspectorCommand _Instance;

	private RevisionInspectorCommand()
	{
	}

	public static RevisionInspectorCommand GetInstance()
	{
		if (_Instance == null)
		{
			_Instance = new RevisionInspectorCommand();
		}
		return _Instance;
	}

	/// <summary>
	/// Any parameter makes the call fail with Error and no dialog is shown.
	/// </summary>
	public override ProjectOperationResult Execute8(IProjectManager pProject, CommandAnalyzer pArgs)
	{
		if (pArgs.Parameters.Count == 0)
		{
			return ShowRevisionInspector(pProject);
		}
		return ProjectOperationResult.Error;
	}

	public ProjectOperationResult ShowRevisionInspector(IProjectManager pProject)
	{
		// The dialog is disposed once ShowDialog returns, and the command reports OK however the
		// dialog was closed.
		using (IRevisionInspectorDialog iRevisionInspectorDialog = Renrano.Interface.RenranoModule.UIDialog.CreateRevisionInspectorDialog(pProject))
		{
			iRevisionInspectorDialog.ShowDialog();
			return ProjectOperationResult.OK;
		}
	}

	public override string ToString()
	{
		// Its own key: the three commands that named CommandTransrateText_L15 (with SaveAsCommand) made the command
		// manager's registration fail on the repeated key.
		return System.LM.GetResource(nameof(RevisionInspectorCommand));
	}

	public override ApplicationRole.LimitStateType LimitState
	{
		get
		{
			return ApplicationRole.LimitStateType.ViewerLimit;
		}
	}
}
