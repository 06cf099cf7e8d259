/*
 * Opens the editable BOM dialog for PCB and panel documents when the command gets no parameters.
 * The dialog is shown inside a project section that stays open while it is displayed, and the view
 * is refreshed afterwards.
 */
using System;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using RenranoModule = Renrano.Interface.RenranoModule;
using LimitStateType = Renrano.Utility.Const.ApplicationRole.LimitStateType;

internal sealed class EditableBomCommand : OperationCommand
{
	public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		if (anal.Parameters.Count == 0)
		{
			return ShowEditableBom(window, mgr);
		}
		return OperationResult.INVALID;
	}

	/// <summary>
	/// Zero parameters go to the window's EditableBOM command object and count as handled.
	/// </summary>
	public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		switch (anal.Parameters.Count)
		{
		case 0:
			window.CommandManager.Commands.EditableBOM.Exucecute();
			return true;
		default:
			return false;
		}
	}

	public OperationResult ShowEditableBom(IPCBDataCore iWindow, DetailCommandModeManager iCommandMode)
	{
		// Other document types are refused with INVALID before any section or dialog is created.
		var cell = iCommandMode.DocumentType;
		if (!cell.Equals(EditType.PCB) && !cell.Equals(EditType.Panel))
		{
			return OperationResult.INVALID;
		}
		// The section is disposed only after the dialog has closed and been disposed, so the whole
		// modal session runs inside it.
		using (IDisposable disposable = iWindow.CreateSection_ProjectMultiEntryCommand())
		{
			using (IEditableBomDialog editableBomDialog = RenranoModule.UIDialog.CreateEditableBomDialog())
			{
				editableBomDialog.ShowDialog();
			}
		}
		// The refresh and the OK result follow whatever the dialog returned.
		iWindow.CommandManager.Commands.Refresh.Exucecute();
		return OperationResult.OK;
	}

	public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		switch (anal.Parameters.Count)
		{
		case 0:
			return CommandEntryType.NOT_INPUT;
		default:
			return CommandEntryType.NOT_INPUT;
		}
	}

	public override string ToString()
	{
		return StringTable.GetString(62973);
	}

	public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
	}

	public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
