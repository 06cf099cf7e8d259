/*
 * Cycles the selection through candidates by handing all the work to the CandidateCycleCommand
 * singleton. Execute accepts only a call with no arguments and passes the document, the mode
 * manager and false to CycleCandidateSelection. ExecuteAtUnitConsideration has no coordinates to
 * convert, so it sends a call with no arguments to the SelectCycle entry of the window's command
 * table. The command reports NONE as its entry type for every argument count.
 */
using Renrano;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;
using System.Linq;
using System.Windows;

internal sealed class SelectCycleCommand : OperationCommand
{
    #region 実行メソッド
    /// <summary>
    /// コマンドを実行します
    /// </summary>
    /// <param name="window"></param>
    /// <param name="anal"></param>
    /// <param name="mgr"></param>
    /// <returns></returns>
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only the form with no arguments is accepted; any argument fails the command before the
        // candidate helper is reached.
        if (anal.Parameters.Count == 0) return SelectCycle(window, mgr);

        return OperationResult.FAILED;
    }

    /// <summary>
    /// コマンドを実行します(単位考慮)
    /// </summary>
    /// <param name="window"></param>
    /// <param name="anal"></param>
    /// <param name="mgr"></param>
    /// <returns></returns>
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                // The call goes to the command table entry, and true tells the caller the input
                // was handled.
                window.CommandManager.Commands.SelectCycle.Exucecute();
                return true;
        }

        // Any argument count other than zero is reported as not handled.
        return false;
    }

    public OperationResult SelectCycle(IDataCore doc, DetailCommandModeManager mgr)
    {
        // All candidate handling lives in the CandidateCycleCommand singleton; this class keeps no
        // state between calls.
        CandidateCycleCommand.GetInstance().CycleCandidateSelection(doc, mgr, false);
        return OperationResult.FAILED;
    }

    /// <summary>
    /// エントリ方法
    /// </summary>
    /// <param name="window"></param>
    /// <param name="anal"></param>
    /// <param name="mgr"></param>
    /// <returns></returns>
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            // Both the zero-argument case and the default report NONE.
            case 0: return CommandEntryType.NONE;
        }

        return CommandEntryType.NONE;
    }
    #endregion

    #region 概要
    /// <summary>
    /// コマンドの概要を取得します
    /// </summary>
    /// <returns></returns>
    public override string ToString()
    {
        // The summary text is a translated language table entry.
        return LanguageUtility.Translation(Languages.LC046031);
    }

    /// <summary>
    /// コマンドが現在実行可能な状態であるか確認します
    /// </summary>
    /// <param name="window"></param>
    /// <param name="anal"></param>
    /// <param name="mgr"></param>
    /// <returns></returns>
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // EqualsAny is called with no mode arguments here, unlike the mirror and selection
        // rotation commands, which pass MOVE_OBJECT.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel
    {
        get
        {
            return ApplicationRole.LimitStateType.ViewerLimit;
        }
    }
    #endregion
}
