/*
 * Writes a log line, shows a notice and then opens the UL dialog for the window when run with no
 * arguments; any argument gives Error. Unlike the other dialog commands here, a failure while
 * opening makes the method return Error.
 */
using System;
using Renrano.Command.MainFrame.Operation;
using Renrano.Interface;
using Renrano.Utility;
using Renrano.Utility.Const;
using Renrano.Interface.UI.Window;
using Renrano.Utility.Command;

/// <summary>
/// ul | Opens the UL converter dialog
/// </summary>
internal sealed class UlDialogCommand : CommandBase
{
	private static UlDialogCommand instance;
	private UlDialogCommand()
	{
	}

	/// <summary>
	/// Returns the one shared instance, creating it on the first call.
	/// </summary>
	public static UlDialogCommand GetInstance()
	{
		if (instance == null)
		{
			instance = new UlDialogCommand();
		}

		return instance;
	}
	public override MainFrameOprationResult Execute(IRenranoWindow window, CommandAnalyzer cmd)
	{
		if (cmd.Parameters.Count == 0)
		{
			return OpenUlDialog(window);
		}

		return MainFrameOprationResult.Error;
	}

	public MainFrameOprationResult OpenUlDialog(IRenranoWindow window)
	{
		// OK is returned only after ULDialog_DoOpen completes. If logging, the notice or the open
		// throws, the exception is shown and control falls through to return Error.
		try
		{
			// The log line and the notice are produced on every run, before the dialog opens.
			Renrano.Utility.Debug.Logger.Default.Out("ULConverter is not supported.");
			RenranoModule.UIDialog.MessageDialog_Show(
				Renrano_.Message(LM.Message.Mes_UltraLibrarian_Notice),
				Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType.Warning);
			RenranoModule.UIDialog.ULDialog_DoOpen(window);
			return MainFrameOprationResult.OK;
		}
		catch (Exception ex)
		{
			ExceptionTool.Trap_ShowMessage(ex);
		}
		return MainFrameOprationResult.Error;
	}


	public override string ToString()
	{
		return "ul";
	}
	public override ApplicationRole.LimitStateType LimitState
	{
		get { return ApplicationRole.LimitStateType.ViewerLimit; }
	}
}
