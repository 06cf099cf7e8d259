/*
 * Runs the check through the shared ExecuteDRCMRCCommand instance when invoked with no parameters.
 * The command keeps no state of its own and returns INVALID whatever the check finds.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using PCBDRCSettingDialog_DrcMrcExecType = Renrano.Interface.UI.Dialog.Type.PCBDRCSettingDialog_DrcMrcExecType;
using LimitStateType = Renrano.Utility.Const.ApplicationRole.LimitStateType;

internal sealed class ExecuteDrcMrcCommand : OperationCommand
{
	public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		if (anal.Parameters.Count == 0)
		{
			return RunDrcMrc(window, mgr);
		}
		return OperationResult.INVALID;
	}

	/// <summary>
	/// With zero parameters the window's ExecuteDrcMrc command object runs, and true reports the
	/// entry as handled. Other counts return false.
	/// </summary>
	public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		switch (anal.Parameters.Count)
		{
		case 0:
			window.CommandManager.Commands.ExecuteDrcMrc.Exucecute();
			return true;
		default:
			return false;
		}
	}

	/// <summary>
	/// Only the MRC execution type is passed. The outcome of the check does not change the INVALID
	/// result.
	/// </summary>
	public OperationResult RunDrcMrc(IPCBDataCore iWindow, DetailCommandModeManager iCommandMode)
	{
		ExecuteDRCMRCCommand.Instance.Execute(iWindow, PCBDRCSettingDialog_DrcMrcExecType.MRC);
		return OperationResult.INVALID;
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
		return StringTable.GetString(62945);
	}

	public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
	}

	public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
