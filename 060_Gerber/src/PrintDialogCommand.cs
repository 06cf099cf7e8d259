/*
 * Opens the print dialog for a Gerber window. Execute accepts only an empty parameter list and
 * calls ShowPrintDialog. ShowPrintDialog gets a print manager from the parent window's
 * ManagerFactory, gives it the window's Environment and passes it to the dialog factory in
 * RenranoModule.UIDialog. ExecuteAtUnitConsideration dispatches to the window's Print command
 * entry instead.
 */
using Renrano.Command.Gerber.CommandMode;
using Renrano.Command.Gerber.Operation;
using Renrano.Data.Memento;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class PrintDialogCommand : OperationCommand
{
	public override OperationResult Execute(IGerberDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		// Any parameter at all makes the command a SyntaxError.
		if (anal.Parameters.Count == 0)
		{
			return this.ShowPrintDialog(window, mgr);
		}
		return OperationResult.SyntaxError;
	}

	public override bool ExecuteAtUnitConsideration(IGerberDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		if (anal.Parameters.Count == 0)
		{
			window.CommandManager.Commands.Print.Exucecute();
			return true;
		}
		return false;
	}

	public OperationResult ShowPrintDialog(IGerberDataCore window, DetailCommandModeManager mgr)
	{
		IGerberPrintManager gerberPrintManger = window.ParentWindow.ManagerFactory.CreateGerberPrintManger();
		// The manager receives the window's Environment before it reaches the dialog factory.
		gerberPrintManger.Environments = window.Environment;
		RenranoModule.UIDialog.CreateGerberPrintDialog(window, gerberPrintManger).ShowDialog();
		// Success is returned once ShowDialog returns, whatever the dialog's result.
		return OperationResult.Success;
	}

	public override CommandEntryType IsEntryCatetaker(IGerberDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		_ = anal.Parameters.Count;
		return CommandEntryType.Mandatory;
	}

	public override string ToString()
	{
		return "PRINT";
	}

	public override bool IsEnable(IGerberDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(new object[0]);
	}

	public override ApplicationRole.LimitStateType LimitLevel
	{
		get
		{
			return ApplicationRole.LimitStateType.ViewerLimit;
		}
	}
}
