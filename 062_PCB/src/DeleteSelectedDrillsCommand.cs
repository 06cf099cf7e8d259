/*
 * Removes drill data from pad stacks for every currently selected object ID. Each ID goes through
 * the window's DeleteDrillFromPadStack command inside one sheet multi-entry section, and
 * dimensions left without a target are then deleted. One Refresh follows. Only a parameterless
 * call is accepted. ExecuteAtUnitConsideration forwards that call to
 * DeleteSelectedObjectsDrillFromPadStack, and IsEntryCatetaker marks it SELECTED.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using Renrano.Type;
using System;
using System.Linq;
using Renrano.Command.PCB.Operation;
using Renrano.Utility.Const;

/// <summary>
/// Operation DeleteSelectedObjectsDrillFromPadStack
/// </summary>
sealed class DeleteSelectedDrillsCommand : OperationCommand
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
        // Any parameter at all makes the command return ERROR without touching the selection.
        if (anal.Parameters.Count == 0)
        {
            return DeleteSelectedDrills(window, mgr);
        }

        return OperationResult.ERROR;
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
                    // The call goes to the window's DeleteSelectedObjectsDrillFromPadStack
                    // command, which is the name this class's ToString reports.
                    window.CommandManager.Commands.DeleteSelectedObjectsDrillFromPadStack.Exucecute();
                    return true;
                }
        }
        return false;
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
        // Only the parameterless form registers as SELECTED; every other count is IGNORE.
        switch (anal.Parameters.Count)
        {
            case 0:
                {
                    return CommandEntryType.SELECTED;
                }
        }
        return CommandEntryType.IGNORE;
    }

    /// <summary>
    /// 文字列化
    /// </summary>
    /// <returns></returns>
    public override string ToString()
    {
        return "DeleteSelectedObjectsDrillFromPadStack";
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
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    /// <summary>
    /// 利用制限状態の取得（権限システム）
    /// </summary>
    public override ApplicationRole.LimitStateType LimitLevel { get { return ApplicationRole.LimitStateType.ViewerLimit; } }

    #region 個別処理

    /// <summary>
    /// 処理1
    /// 選択肢状態の図面オブジェクトのパッドスタックのドリル座標をすべて除去
    /// </summary>
    /// <param name="p"></param>
    /// <returns></returns>
    public OperationResult DeleteSelectedDrills(IPCBDataCore p, DetailCommandModeManager x)
    {
        //選択状態の図形が存在しない場合、何もしない
        if (p.TempDataManager.SelectedIDs.Count == 0) return OperationResult.ERROR;


        //選択状態の図形を削除
        using (p.CreateSection_SheetMultiEntryCommand())
        {
            // All the per-ID deletions and the dimension cleanup happen inside a single
            // CreateSection_SheetMultiEntryCommand scope, which is disposed before the refresh.
            foreach (int ID in p.TempDataManager.SelectedIDs)
            {
                // Every selected ID is passed whatever its object type; any filtering is left to
                // DeleteDrillFromPadStack.
                p.CommandManager.Commands.DeleteDrillFromPadStack.Exucecute(ID);
            }
            //削除後、属さなくなった寸法に対応する
            FixTempObjectsCommand.DeleteDimensionWithDeletedTarget(p);
        }

        // Refresh runs once after the section closes, not once per ID; with five selected IDs
        // there are five drill deletions and one refresh.
        p.CommandManager.Commands.Refresh.Exucecute();

        // ERROR is returned after a completed deletion too.
        return OperationResult.ERROR;
    }

    #endregion

}
