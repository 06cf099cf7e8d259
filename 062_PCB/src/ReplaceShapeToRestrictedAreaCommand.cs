/*
 * Converts the selected shapes into a component restricted area. The work is delegated to
 * BasicReplaceSelectedShapeToAbstractVoidCommand, which is given a fresh ComponentRestrictedArea
 * as the target, and only its boolean result is used here. ExecuteAtUnitConsideration instead
 * routes through the command manager's registered command.
 */
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Type;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Utility.Command;
using Renrano.Utility.Extension;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using static Renrano.Utility.Const.ApplicationRole;

internal sealed class ReplaceShapeToRestrictedAreaCommand : OperationCommand
{
    /// <summary>
    /// 選択図形を部品配置禁止領域に変換
    /// </summary>
    /// <param name="window"></param>
    /// <param name="mgr"></param>
    /// <returns></returns>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Any parameter makes the command a no-op.
        if (anal.Parameters.Count == 0)
        {
            return ReplaceShapeWithRestrictedArea(window, mgr);
        }

        return OperationResult.Nothing;
    }

    /// <summary>
    /// 選択図形を部品配置禁止領域に変換
    /// </summary>
    /// <param name="window"></param>
    /// <param name="mgr"></param>
    /// <returns></returns>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int paramCnt = anal.Parameters.Count;

        if (paramCnt == 0)
        {
            // Goes through the command manager so the conversion runs as that registered command.
            window.CommandManager.Commands.ReplaceSelectedShapeToComponentRestrictedArea.Exucecute();
            return true;
        }

        return false;
    }

    /// <summary>
    /// 選択図形を部品配置禁止領域に変換
    /// </summary>
    /// <param name="window"></param>
    /// <param name="mgr"></param>
    /// <returns></returns>
    public OperationResult ReplaceShapeWithRestrictedArea(IPCBDataCore window, DetailCommandModeManager mgr)
    {            
        // A new helper is built for this window on each call; true maps to Success and false to
        // Nothing, so unlike the jumper and polygon commands this path can report Success.
        if (new BasicReplaceSelectedShapeToAbstractVoidCommand(window).Execute(new ComponentRestrictedArea()))
        {
            return OperationResult.Success;
        }

        return OperationResult.Nothing;
    }

    /// <summary>
    /// 履歴へ登録するかどうか
    /// </summary>
    /// <param name="window"></param>
    /// <param name="anal"></param>
    /// <returns></returns>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int cnt = anal.Parameters.Count;

        // Always Not, whatever the parameters.
        return CommandEntryType.Not;
    }

    /// <summary>
    /// コマンド名
    /// </summary>
    public override string ToString()
    {
        return "Shape -> Component Restricted Area";
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Enabled only while EqualsAny on the current mode's execute type returns false.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    /// <summary>
    /// コマンドで使用するリソースの権利レベル
    /// </summary>
    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
