/*
 * Moves forward through the window's search results by delegating to the search result window; the
 * command takes no parameters and returns Error if any are given.
 */
using Renrano.Command.MainFrame.Operation;
using Renrano.Interface;
using Renrano.Interface.UI.Window;
using Renrano.Utility.Const;
using Renrano.Utility.Command;

internal sealed class SearchForwardCommand : CommandBase {
	private static SearchForwardCommand instance;
	private SearchForwardCommand() {
	}
	/// <summary>
	/// Creates the shared instance on the first call and returns that same instance afterwards.
	/// </summary>
	public static SearchForwardCommand GetInstance() {
		if (instance == null) {
			instance = new SearchForwardCommand();
		}
		return instance;
	}
	public override MainFrameOprationResult Execute(IRenranoWindow qw, CommandAnalyzer ca) {
		if (ca.Parameters.Count == 0) {
			return this.SearchForward(qw);
		}
		return MainFrameOprationResult.Error;
	}
	public MainFrameOprationResult SearchForward(IRenranoWindow qw) {

		// OK is returned unconditionally once this call comes back.
		qw.SearchResultWindow.SearchForward();

		return MainFrameOprationResult.OK;
	}
	public override string ToString() {
		return "コマンド: Search forward";
	}

	public override ApplicationRole.LimitStateType LimitState {
		get { return ApplicationRole.LimitStateType.ViewerLimit; }
	}
}
