/*
 * Turns on the display of all rats in one step. A parameterless Execute runs ShowAllRats, which
 * asks the shared ShowHideRatsCommand instance to show every rat and then runs the registered
 * Refresh command so the view is redrawn; calls with parameters do nothing. No undo entry is
 * registered, and enablement comes only from the current detail command mode.
 */
using LimitStateType = Renrano.Utility.Const.ApplicationRole.LimitStateType;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

/// <summary>
/// ラッツ全表示コマンドクラス
/// </summary>
internal sealed class ShowRatsAllCommand : OperationCommand
{
    /// <summary>
    /// 初期状態で操作を実行する場合の処理
    /// </summary>
    /// <param name="window">IPCBDataCore</param>
    /// <param name="anal">CommandAnalyzer</param>
    /// <param name="mgr">DetailCommandModeManager</param>
    /// <returns>OperationResult</returns>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Any parameters mean the rats display is left unchanged and Error is returned.
        if (anal.Parameters.Count == 0) { return ShowAllRats(window, mgr) ; }
        return OperationResult.Error;
    }
    /// <summary>
    /// 操作が単位を考慮するコマンドの場合はこの関数の戻り値をtrueにする
    /// </summary>
    /// <param name="window">IPCBDataCore</param> 
    /// <param name="anal">CommandAnalyzer</param>
    /// <param name="mgr">DetailCommandModeManager</param>
    /// <returns>単位を考慮して操作を実行する場合はtrue</returns>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only the parameterless case is routed to the ShowRatsAll registry entry and reported as
        // handled with true.
        if (anal.Parameters.Count == 0) 
        { 
            window.CommandManager.Commands.ShowRatsAll.Exucecute();
            return true; 
        }
        return false;
    }


    /// <summary>
    /// ラッツを全て表示する
    /// 仕様15.273に対する対応となっています
    /// </summary>
    /// <param name="pcb"></param>
    /// <param name="com"></param>
    /// <returns></returns>
    public OperationResult ShowAllRats(IPCBDataCore pcb, DetailCommandModeManager com)
    {
        // Passing true selects the show direction of the shared show/hide routine; the refresh
        // comes after it so the redraw sees the new visibility.
        ShowHideRatsCommand.Instance.ShowHideRatsAll(pcb, true);
        pcb.CommandManager.Commands.Refresh.Exucecute();
        // Error is returned here too, so the result alone does not tell this path from the
        // rejected-parameter path.
        return OperationResult.Error;
    }

    /// <summary>
    /// 操作の発生がロールバック対象かどうかを判別し返す関数
    /// </summary>
    /// <param name="window">IPCBDataCore</param> 
    /// <param name="anal">CommandAnalyzer</param>
    /// <param name="mgr">DetailCommandModeManager</param>
    /// <returns>逆操作を登録する場合はtrue</returns>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int count = anal.Parameters.Count;
        return CommandEntryType.None;
    }


    /// <summary>
    /// コマンドが実行できるか判定し返す関数
    /// </summary>
    /// <param name="window">IPCBDataCore</param> 
    /// <param name="anal">CommandAnalyzer</param>
    /// <param name="mgr">DetailCommandModeManager</param>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Enablement depends only on the current detail execute type, not on the window or the
        // parameters.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }
    /// <summary>
    /// このコマンドを文字列に返す関数
    /// </summary>
    public override string ToString()
    {
        return CommandString.ShowRatsAll;
    }
    /// <summary>
    /// このコマンドを実行するために最低必要となるライセンスグレードを返す関数
    /// </summary>
    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;

}
