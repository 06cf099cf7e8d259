/*
 * Asks for confirmation in a Yes/No warning dialog and, on Yes, clears the window layout through
 * Parts and then shows an information message. The command is reached through one shared instance
 * and accepts no parameters.
 */
using Renrano.Command.MainFrame.Operation;
using Renrano.Data.IO;
using Renrano.Interface;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Interface.UI.Window;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using static System.LM;

internal sealed class ClearWindowLayoutCommand : CommandBase {
	private static ClearWindowLayoutCommand instance;
	private ClearWindowLayoutCommand() {
	}
	/// <summary>
	/// Creates the shared instance on the first call and returns that same instance on every later
	/// call.
	/// </summary>
	public static ClearWindowLayoutCommand GetInstance() {
		if (instance == null) {
			instance = new ClearWindowLayoutCommand();
		}
		return instance;
	}
	public override MainFrameOprationResult Execute(IRenranoWindow qw, CommandAnalyzer ca) {
		if (ca.Parameters.Count == 0) {
			return this.ClearWindowLayout(qw);
		}
		return MainFrameOprationResult.Error;
	}
	public MainFrameOprationResult ClearWindowLayout(IRenranoWindow qw) {
		var result = RenranoModule.UIDialog.MessageDialog_Show(System.Renrano_.Message(Message._198),
			MessageDialog_CaptionType.Warning, System.Windows.MessageBoxButton.YesNo);

		// Any answer other than Yes leaves the layout untouched, yet the method still reports OK,
		// so declining is not treated as an error.
		if (result == System.Windows.MessageBoxResult.Yes) {
			Parts.ClearWindowLayout(false);
			RenranoModule.UIDialog.MessageDialog_Show(System.Renrano_.Message(Message._861), MessageDialog_CaptionType.Information);
			
		}
		return MainFrameOprationResult.OK;
	}
	public override string ToString() {
		return "コマンド: CloseWindowLayout";
	}
	public override ApplicationRole.LimitStateType LimitState {
		get { return ApplicationRole.LimitStateType.ViewerLimit; }
	}

}
