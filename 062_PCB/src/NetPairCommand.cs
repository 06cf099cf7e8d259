/*
 * Handles SettingNetPair, which takes no arguments and switches the editor into net pair creation
 * instead of opening a dialog. Execute checks that the document is a PCB type, sets the
 * CREATE_NET_PAIR command mode, forces fixed snapping and then refreshes the view.
 * ExecuteAtUnitConsideration re-issues SettingNetPair through the command manager.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

/// <summary>
/// ネットペア作成モードを開始するコマンド
/// SettingNetPair
/// </summary>
internal sealed class NetPairCommand : OperationCommand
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
		return StringTable.GetString(50642);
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
		// Only the bare form starts the mode; any argument is a command error.
		if (anal.Parameters.Count == 0)
		{
			return StartNetPairCreation(window, mgr);
		}
		return OperationResult.COM_ERROR;
	}

	public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		if (anal.Parameters.Count == 0)
		{
			window.CommandManager.Commands.SettingNetPair.Exucecute();
			return true;
		}
		return false;
	}

	public OperationResult StartNetPairCreation(IPCBDataCore window, DetailCommandModeManager mgr)
	{
		// Non-PCB documents are refused before any mode or environment state is changed.
		if (!EditType_.IsPCBType(mgr.DocumentType))
		{
			return OperationResult.COM_ERROR;
		}
		DetailCommandModeManager detailCommandModeManager = mgr;
		PCBDetailCmdExecuteType createNetPair = PCBDetailCmdExecuteType.CREATE_NET_PAIR;
		// The command mode is set first and then the window environment's snap mode. Both changes
		// stay in effect after the command returns.
		detailCommandModeManager.SetCommandMode(createNetPair);
		window.Environment.SnapMode = PCBEnvironment.PCBSnapMode.FIXED;
		// Refresh runs last, so the view is redrawn after both the mode and the snap setting have
		// changed.
		window.CommandManager.Commands.Refresh.Exucecute();
		return OperationResult.Success;
	}
}
