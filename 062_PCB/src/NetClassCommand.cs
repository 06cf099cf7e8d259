/*
 * Handles SettingNetClass, which takes no arguments and opens the net class dialog for the window.
 * Execute checks the document type before opening the dialog, while ExecuteAtUnitConsideration
 * instead re-issues SettingNetClass through the command manager. Any argument is rejected on both
 * paths.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

/// <summary>
/// ネットクラス設定ダイアログを表示するコマンド
/// SettingNetClass
/// </summary>
internal sealed class NetClassCommand : OperationCommand
{
	public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;

	public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		if (anal.Parameters.Count == 0)
		{
			return CommandEntryType.NON;
		}
		return CommandEntryType.NON;
	}

	public override string ToString()
	{
		return StringTable.GetString(50658);
	}

	/// <summary>
	///  コマンドが使用可能な状況下かの判定結果を返す
	/// </summary>
	public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
	}

	public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		// Arguments are not allowed; a count other than zero returns COM_ERROR without any dialog.
		if (anal.Parameters.Count == 0)
		{
			return ShowNetClassDialog(window, mgr);
		}
		return OperationResult.COM_ERROR;
	}

	public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		if (anal.Parameters.Count == 0)
		{
			window.CommandManager.Commands.SettingNetClass.Exucecute();
			return true;
		}
		return false;
	}

	public OperationResult ShowNetClassDialog(IPCBDataCore window, DetailCommandModeManager mgr)
	{
		// The dialog opens only when the manager's document type counts as a PCB type. For any
		// other document type the method returns COM_ERROR before anything is shown.
		if (!EditType_.IsPCBType(mgr.DocumentType))
		{
			return OperationResult.COM_ERROR;
		}
		// Receives the window itself, not its parent project.
		RenranoModule.UIDialog.PCBNetClassDialog_DoOpen(window);
		return OperationResult.COM_ERROR;
	}
}
