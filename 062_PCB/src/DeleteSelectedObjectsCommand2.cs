/*
 * Deletes the selected objects that are not locked, then recalculates clearance for each island
 * that was the parent of a selected via. A general notify event fires first, and the method stops
 * early if nothing is selected. If every selected object is locked, it raises MSG_0401 instead of
 * deleting. Deletion and recalculation run inside three nested sections (geometry cache, sheet
 * multi-entry, fast analyze). The view is refreshed once at the end.
 */
using Renrano.Data.Memento;
using System.Linq;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data.PCB;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.CSharp;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using Renrano.Type;
using System.Collections.Generic;
using Renrano.Command.PCB.Operation;
using Renrano.Utility.Const;

/// <summary>
/// Operation DeleteSelectedObjects
/// </summary>
sealed class DeleteSelectedObjectsCommand2 : OperationCommand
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
        // Only a parameterless call does any work; any parameter returns ERROR.
        if (anal.Parameters.Count == 0)
        {
            return DeleteSelectedObjectsWithClearance(window, mgr);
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
                    window.CommandManager.Commands.DeleteSelectedObjects.Exucecute();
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
        // Only the parameterless form registers as SELECTED.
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
        return "DeleteSelectedObjects";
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
    /// 選択状態の図面オブジェクトのうちロックされていないものを削除し、ビアを含んでいた島を再計算
    /// </summary>
    /// <param name="p"></param>
    /// <returns></returns>
    public OperationResult DeleteSelectedObjectsWithClearance(IPCBDataCore p, DetailCommandModeManager x)
    {
        IPCBDataCore idc2 = p;
        string NotSelectedLock = string.Empty;
        // This event is raised before any check, so it fires even when nothing is selected.
        idc2.RaiseGeneralNotifyEvent(NotSelectedLock);

        //選択状態の図形が存在しない場合、何もしない
        if (p.TempDataManager.SelectedIDs.Count == 0) return OperationResult.ERROR;

        //選択状態の図形のうちロック状態の図形と、ビアを含む島を特定
        HashSet<int> Locked_IDs = new HashSet<int>();
        // The list holds each island only once, because the Contains check below skips a parent
        // that is already listed.
        List<DynamicCopper> dynamicCoppers = new List<DynamicCopper>();
        foreach (var item in p.TempDataManager.SelectedObjects.Objects)
        {
            // Locked objects are recorded here but still go through the via check below, so a
            // locked via can still cause its island to be recalculated.
            if (item.SharedIsLocked)
            {
                Locked_IDs.Add(item.ID);
            }
            // A via counts only when its parent has the Island type bit; two selected vias in the
            // same island add it once, giving one recalculation.
            if (item.ItemTypeBit == (Renrano.Type.PCBItemType.BitType.Via)
                && item.ParentData != null
                && item.ParentData.ItemTypeBit == Renrano.Type.PCBItemType.BitType.Island
                && !dynamicCoppers.Contains(item.ParentData))
            {
                dynamicCoppers.Add(item.ParentData as DynamicCopper);
                continue;
            }
        }
        // Except gives the set difference and also drops duplicate IDs. For example, selected IDs
        // {5, 7, 9} with 7 locked leave {5, 9}, and if all are locked the sequence is empty, so
        // MSG_0401 is raised and nothing is deleted.
        IEnumerable<int> ActualIDs = p.TempDataManager.SelectedIDs.ToArray().Except(Locked_IDs);
        //選択状態の図面オブジェクトのうち値オブジェクトがない場合、何もしない
        if (!ActualIDs.Any()) { p.RaiseGeneralNotifyEvent(System.Renrano_.Message(LanguageMessages.Message.MSG_0401)); return OperationResult.ERROR; }

        // The geometry cache section is outermost, so it stays open through both the deletion and
        // every clearance recalculation.
        using (Renrano.Data.PCB.AbstractVoid.GeometriesCaches.Instance.CreateSection_Cache())
        {
            using (p.CreateSection_SheetMultiEntryCommand())
            {
                // DeleteObjects is reached by an explicit cast of Commands to
                // IPCBCommandsExpansion, which throws InvalidCastException if the command set does
                // not implement that interface.
                using (Renrano.Utility.Command.CommandAnalyzer.Instance.CreateSection_FastAnalyze())
                {
                    //選択状態の図形を削除
                    ((IPCBCommandsExpansion)p.CommandManager.Commands).DeleteObjects.Exucecute(true, true, true, ActualIDs.ToArray());

                    //再計算
                    foreach (var island in dynamicCoppers)
                    {
                        // Each island's CalcClearance gets its own progress navigator, which is
                        // disposed before the next island starts.
                        using (ProgressNavigator.CreateNavigator())
                        {
                            // Recalculation runs after DeleteObjects inside the same sections, so
                            // each island is recomputed once the selected objects have been
                            // removed.
                            p.CommandManager.Commands.CalcClearance.Exucecute(island.ID);
                        }
                    }
                }
            }
        }

        //更新
        p.CommandManager.Commands.Refresh.Exucecute();

        return OperationResult.ERROR;   //コマンドは連続しない
    }

    #endregion

}
