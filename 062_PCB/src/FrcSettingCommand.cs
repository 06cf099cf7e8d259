/*
 * Handles SettingFRC, which takes no arguments and opens the project setting dialog for the
 * window's parent project. Execute opens the dialog directly, while ExecuteAtUnitConsideration
 * re-issues SettingFRC through the command manager. Any argument makes Execute return COM_ERROR
 * and makes the unit-aware path return false.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

/// <summary>
/// プロジェクト設定ダイアログを表示するコマンド
/// SettingFRC
/// </summary>
internal sealed class FrcSettingCommand : OperationCommand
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
		return StringTable.GetString(50685);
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
		// Only the bare command form is accepted; any argument falls through to COM_ERROR.
		if (anal.Parameters.Count == 0)
		{
			return ShowProjectSettingDialog(window, mgr);
		}
		return OperationResult.COM_ERROR;
	}

	public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		if (anal.Parameters.Count == 0)
		{
			// Re-dispatches through the command manager instead of opening the dialog here.
			window.CommandManager.Commands.SettingFRC.Exucecute();
			return true;
		}
		return false;
	}

	/// <summary>
	/// プロジェクト設定ダイアログを表示する
	/// </summary>
	public OperationResult ShowProjectSettingDialog(IPCBDataCore window, DetailCommandModeManager mgr)
	{
		// The dialog is scoped to the parent project rather than to this window. It starts in
		// USUAL mode on the SETTING type, is shown modally, and is disposed when the using block
		// exits.
		using (IProjectSettingDialog 意図に沿ったダイアログ設定_DESIGN1And設定 = RenranoModule.UIDialog.CreateProjectSettingDialog(window.ParentProject, AbstractSettingDialog_StartupType.USUAL, AbstractSettingDialog_SettingType.SETTING))
		{
			意図に沿ったダイアログ設定_DESIGN1And設定.ShowDialog();
		}
		return OperationResult.NON;
	}
}
