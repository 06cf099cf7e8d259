/*
 * Command that performs no work: with no parameters it returns OK, and with any parameter it
 * returns Error.
 */
using Renrano.Command.MainFrame.Operation;
using Renrano.Interface;
using Renrano.Interface.UI.Window;
using Renrano.Utility.Command;
using Renrano.Utility.Const;

internal sealed class NoOpCommand2 : CommandBase {
	private static NoOpCommand2 instance;
	private NoOpCommand2() {
	}
	/// <summary>
	/// Creates the shared instance on the first call and returns that same instance on every later
	/// call.
	/// </summary>
	public static NoOpCommand2 GetInstance() {
		if (instance == null) {
			instance = new NoOpCommand2();
		}
		return instance;
	}
	public override  MainFrameOprationResult Execute(IRenranoWindow qw, CommandAnalyzer ca) {
		if (ca.Parameters.Count == 0) {
			return this.DoNothing(qw);
		}
		return MainFrameOprationResult.Error;
	}
	/// <summary>
	/// Ignores the window and always returns OK.
	/// </summary>
	public  MainFrameOprationResult DoNothing(IRenranoWindow qw) {

		return MainFrameOprationResult.OK;
	}
	public override string ToString() {
		return "コマンド: Name";
	}


	/// <summary>
	/// It is refused over the limit and under review (ViewerLimit).
	/// </summary>
	public override ApplicationRole.LimitStateType LimitState {
		get { return ApplicationRole.LimitStateType.ViewerLimit; }
	}

}
