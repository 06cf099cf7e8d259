/*
 * Rebuilds every rat across the board, recalculates every teardrop, and then refreshes the
 * display. Execute runs RemakeRatsAndTearDrops only for the parameterless form.
 * ExecuteAtUnitConsideration instead dispatches the Renew command, the name returned by ToString.
 */
using System;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Interface;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Data.IO;
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Utility = Renrano.Utility;
using Data = Renrano.Data;
using Renrano.Command.PCB.DetailCommand;

/// <summary>
/// Ratsを更新するコマンド
/// </summary>
sealed class RemakeRatsAndTearDropsCommand : OperationCommand
{
    /// <summary>
    /// ConsiderUnitでないコマンド実行メソッド
    /// </summary>
    /// <param name="window">呼び出し元ウィンドウ</param>
    /// <param name="anal">コマンドアナライザ</param>
    /// <param name="mgr">命令モードマネージャ</param>
    /// <returns>コマンド実行の成否</returns>
    public override Utility.Type.OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Any parameter makes the command fail.
        if (anal.Parameters.Count == 0) return RemakeRatsAndTearDrops(window, mgr);
        else return Utility.Type.OperationResult.Failure;
    }

    /// <summary>
    /// ConsiderUnitで主なコマンド実行メソッド
    /// </summary>
    /// <param name="window">呼び出し元ウィンドウ</param>
    /// <param name="anal">コマンドアナライザ</param>
    /// <param name="mgr">命令モードマネージャ</param>
    /// <returns>コマンド実行の成否</returns>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int parameterCount = anal.Parameters.Count;
        switch (parameterCount)
        {
            case 0:
                // Goes through the command manager under the name Renew rather than calling
                // RemakeRatsAndTearDrops directly.
                window.CommandManager.Commands.Renew.Exucecute();
                break;
            default:
                return false;
        }
        return true;
    }

    /// <summary>
    /// 全体の描画を更新、再生成を行います
    /// </summary>
    /// <param name="p">リドゥ時に呼び出し元として設定するウィンドウ</param>
    /// <param name="mgr"></param>
    public Utility.Type.OperationResult RemakeRatsAndTearDrops(IPCBDataCore p, DetailCommandModeManager mgr)
    {
        // Rat rebuilding and the full teardrop recalculation share one sheet multi-entry section,
        // and rats are rebuilt before teardrops are recalculated.
        using (p.CreateSection_SheetMultiEntryCommand())
        {
            UpdateRatsCommand.Instance.RemakeAllRats(p);
            TearDropCommand.RecalcAllTearDrop(p);
        }
        
        // Runs after the section has been disposed and handles the teardrops flagged as still
        // needing recalculation.
        TearDropCommand.RecalcAllTeadropsNeedRecalc(p);

        // Refresh is called with true once all data has been regenerated, so the display reflects
        // the rebuilt rats and teardrops.
        p.CommandManager.Commands.Refresh.Exucecute(true);
        return Utility.Type.OperationResult.Succeed;
    }

    /// <summary>
    /// コマンドのエントリ先を設定する
    /// </summary>
    /// <param name="window">現在のウィンドウ</param>
    /// <param name="anal">コマンドアナライザ</param>
    /// <param name="mgr">コマンドモードマネージャ</param>
    /// <returns>コマンドのエントリ先タイプ</returns>
    public override Data.Memento.CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Every parameter count gives NoEntry.
        int count = anal.Parameters.Count;
        switch (count)
        {
            default:
                return Data.Memento.CommandEntryType.NoEntry;
        }
    }

    /// <summary>
    /// コマンド名を返します
    /// </summary>
    /// <returns>コマンド名</returns>
    public override string ToString()
    {
        return "Renew";
    }

    /// <summary>
    /// コマンドが現在の状態で実行可能かを返します
    /// </summary>
    /// <param name="window"></param>
    /// <param name="anal"></param>
    /// <param name="mgr"></param>
    /// <returns></returns>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    /// <summary>
    /// コマンドのライセンスレベルを返します
    /// </summary>
    public override Utility.Const.ApplicationRole.LimitStateType LimitLevel => Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
}
