/*
 * Switches the editor into the rats display mode. A parameterless Execute calls SetRatsMode, which
 * sets SHOW_RATS as the command mode on the DetailCommandModeManager it was handed and then runs
 * the registered Refresh command. Calls with parameters are rejected, no undo entry is recorded,
 * and enablement comes only from the current detail command mode.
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
/// ラッツ表示モードにするコマンドクラス
/// </summary>
internal sealed class ShowRatsCommand : OperationCommand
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
        // Parameters are not accepted; only the initial empty-parameter call changes the mode.
        if (anal.Parameters.Count == 0) { return SetRatsMode(window, mgr) ; }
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
        // The parameterless case is forwarded to the ShowRats registry entry and reported as
        // handled; otherwise false is returned and nothing runs.
        if (anal.Parameters.Count == 0) 
        { 
            window.CommandManager.Commands.ShowRats.Exucecute();
            return true; 
        }
        return false;
    }


    /// <summary>
    /// ラッツ表示モードにするコマンド処理
    /// 仕様15.135に対する対応となっています
    /// </summary>
    /// <param name="pcb"></param>
    /// <param name="com"></param>
    /// <returns></returns>
    public OperationResult SetRatsMode(IPCBDataCore pcb, DetailCommandModeManager com)
    {
        var modeType = com;
        // The mode is set before the refresh so that the redraw already runs with SHOW_RATS in
        // place.
        modeType.SetCommandMode(PCBDetailCmdExecuteType.SHOW_RATS);
        pcb.CommandManager.Commands.Refresh.Exucecute();
        // Error is returned after the mode change as well, the same value a call with parameters
        // gets.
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
        // Only the mode manager's current detail execute type decides whether this command is
        // enabled.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }
    /// <summary>
    /// このコマンドを文字列に返す関数
    /// </summary>
    public override string ToString()
    {
        return CommandString.ShowRats;
    }
    /// <summary>
    /// このコマンドを実行するために最低必要となるライセンスグレードを返す関数
    /// </summary>
    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;

}
