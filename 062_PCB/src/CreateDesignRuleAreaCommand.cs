/*
 * Puts the editor into design-rule-area creation mode when the command has no parameters, and then
 * refreshes. Execute does the mode switch itself. ExecuteAtUnitConsideration instead hands a
 * parameterless call to the window's DesignRuleArea command. Any other parameter count yields
 * ERROR or false. IsEntryCatetaker reports IGNORE for every parameter count, so no form of this
 * command is registered as an entry.
 */
using System;
using System.Linq;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Type;
using Renrano.Utility.Type;
using Renrano.Command.PCB.Operation;
using Renrano.Utility.Extension;
using Renrano.Utility.Const;

/// <summary>
/// Operation DesignRuleArea
/// </summary>
sealed class CreateDesignRuleAreaCommand : OperationCommand
{

    /// <summary>
    /// 実行
    /// </summary>
    /// <param name="window"></param>
    /// <param name="anal"></param>
    /// <param name="mgr"></param>
    /// <returns></returns>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    { 
        // Only an empty parameter list does work; any count from one upward falls to the default
        // branch and returns ERROR without touching the mode.
        switch (anal.Parameters.Count)
        {
            case 0:
                {
                    return EnterDesignRuleAreaMode(window, mgr);
                }
            default:
                {
                    return OperationResult.ERROR;
                }
        }
    }

    /// <summary>
    /// 処理を記述
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                {
                    // This path goes through the window's command set rather than calling
                    // EnterDesignRuleAreaMode directly, and returns true to report that the
                    // parameter count was handled.
                    window.CommandManager.Commands.DesignRuleArea.Exucecute();
                    return true;
                }

             default:
                {
                    return false;
                }
        }
    }

        /// <summary>
        /// 疑似対象コマンドの登録あり
        /// </summary>
        /// <param name="window"></param>
        /// <param name="anal"></param>
        /// <param name="mgr"></param>
        /// <returns></returns>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // The switch has only a default branch, so every parameter count, zero included, gives
        // IGNORE.
        switch (anal.Parameters.Count)
        {
            default:
                {
                    return CommandEntryType.IGNORE;
                }
        }
    }

    /// <summary>
    /// 文字列化
    /// </summary>
    /// <returns></returns>
    public override string ToString()
    {
        return "DesignRuleArea";
    }

    /// <summary>
    /// 実行可能判定
    /// </summary>
    /// <param name="window"></param>
    /// <param name="anal"></param>
    /// <param name="mgr"></param>
    /// <returns></returns>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // The command is disabled whenever EqualsAny on the current mode's detail execute type
        // returns true; it is called here with no candidate values.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    /// <summary>
    /// 利用制限状態の取得（権限システム）
    /// </summary>
    public override ApplicationRole.LimitStateType LimitLevel { get { return ApplicationRole.LimitStateType.ViewerLimit; } }

    #region 個別処理

    /// <summary>
    /// 処理1
    /// 右クリックしてコンテキストメニュー中のDRアリアコマンドをクリックして 始点をクリックして 終点をクリックすると作る
    /// </summary>
    /// <param name="p">編集中の図面データ情報へのインターフェース</param>
    /// <returns></returns>
    public OperationResult EnterDesignRuleAreaMode(IPCBDataCore p, DetailCommandModeManager x)
    {
        DetailCommandModeManager mgr = x;
        PCBDetailCmdExecuteType il = PCBDetailCmdExecuteType.CREATE_DESIGNRULEAREA;

        // The mode is set before Refresh runs, so the refresh happens with CREATE_DESIGNRULEAREA
        // already current.
        mgr.SetCommandMode(il);
        p.CommandManager.Commands.Refresh.Exucecute();
        // ERROR is returned after a successful mode switch too, so callers cannot tell this path
        // from a rejected one by the result.
        return OperationResult.ERROR;
    }

    #endregion


}
