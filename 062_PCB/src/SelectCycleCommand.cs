/*
 * Moves the highlight priority on to its next step by handing the work to the HighlightCycler
 * instance. Execute handles only the no-parameter form through ExecuteSelectCycle, and
 * ExecuteAtUnitConsideration re-issues the request through the command manager's SelectCycle
 * entry.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using static Renrano.Utility.Const.ApplicationRole;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;
using System.Linq;

/// <summary>
/// SelectCycleCommand
/// </summary>
internal sealed class SelectCycleCommand : OperationCommand
{
    #region 全般
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Any parameter count other than zero returns HANDLER_NONE without cycling.
        switch (anal.Parameters.Count())
        {
            case 0:
                return
                    ExecuteSelectCycle(window, mgr
                    );
        }
        return OperationResult.HANDLER_NONE;
    }
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count())
        {
            case 0:
                window.CommandManager.Commands.SelectCycle.Exucecute();
                return true;
        }
        return false;
    }
    #endregion

    #region コマンド処理
    #region Execute
    public OperationResult ExecuteSelectCycle(IPCBDataCore win, DetailCommandModeManager detailCmdMode)
    {
        // Both the window and the detail command mode manager go to CycleHighlightPriority with
        // false as the third argument. Nothing here reads a result or refreshes afterwards.
        HighlightCycler.GetInstance().CycleHighlightPriority(win, detailCmdMode, false);

        return OperationResult.HANDLER_NONE;
    }
    #endregion
    #endregion

    #region 対象コマンド判定
    /// <summary>
    /// 対象コマンド判定
    /// </summary>
    /// <param name="window"></param>
    /// <param name="anal"></param>
    /// <param name="mgr"></param>
    /// <returns></returns>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Every parameter count returns NONE.
        switch (anal.Parameters.Count())
        {
            default:
                return CommandEntryType.NONE;
        }
    }
    #endregion

    public override string ToString()
    {
        return ApplicationMessage.SelectCycle;
    }

    /// <summary>
    /// 実行可能か
    /// </summary>
    /// <returns></returns>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Enabled only when EqualsAny with no values returns false for the current mode.
        return mgr.CurrentMode.DetailCmdExecuteType.EqualsAny() == false;
    }

    public override LimitStateType LimitLevel
    {
        get
        {
            return LimitStateType.ViewerLimit;
        }
    }
}
