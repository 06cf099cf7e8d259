/*
 * Saves the window's workspace through IRenranoWindow.SaveWorkSpace when called without
 * parameters; any parameter makes Execute return Error without saving.
 */
using Renrano.Command.MainFrame.Operation;
using Renrano.Interface.UI.Window;
using Renrano.Utility.Const;
using Renrano.Utility.Command;

internal sealed class SaveWorkspaceCommand : CommandBase {
	private static SaveWorkspaceCommand instance;
	private SaveWorkspaceCommand() {
	}
	/// <summary>
	/// Creates the shared instance on the first call and returns the same one afterwards.
	/// </summary>
	public static SaveWorkspaceCommand GetInstance() {
		if (instance == null) {
			instance = new SaveWorkspaceCommand();
		}
		return instance;
	}
	public override MainFrameOprationResult Execute(IRenranoWindow qw, CommandAnalyzer ca) {
		if (ca.Parameters.Count == 0) {
			return this.SaveWorkspace(qw);
		}
		return MainFrameOprationResult.Error;
	}
	public MainFrameOprationResult SaveWorkspace(IRenranoWindow qw) {

		// The result is OK whatever the save does, unless it throws.
		qw.SaveWorkSpace();
		return MainFrameOprationResult.OK;

	}
	public override string ToString() {
		return "コマンド : ApplyWindowLayout";
	}

	public override ApplicationRole.LimitStateType LimitState {
		get { return ApplicationRole.LimitStateType.ViewerLimit; }
	}
}
