/*
 * Extends the selection to every object that shares a net with the current selection.
 * SelectSameNetObjects first gathers net names from the selected objects. It then scans all
 * objects and pad stacks for matches inside the redraw, multi-entry, lazy-handle, lazy-selection
 * and layer-cache sections, and selects the matches. After those inner sections close, it adds the
 * selected PolyRoute objects in a second SelectObjects call, and it refreshes once the redraw
 * section ends.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using static Renrano.Utility.Const.ApplicationRole;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// SelectSameNetCommand
/// </summary>
internal sealed class SelectSameNetCommand : OperationCommand
{
    #region 全般
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only the no-parameter form is handled.
        switch (anal.Parameters.Count())
        {
            case 0:
                return
                    SelectSameNetObjects(window, mgr
                    );
        }
        return OperationResult.HANDLER_NONE;
    }
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count())
        {
            case 0:
                window.CommandManager.Commands.SelectAllSameNetObject.Exucecute();
                return true;
        }
        return false;
    }
    #endregion

    #region コマンド処理
    #region Execute
    public OperationResult SelectSameNetObjects(IPCBDataCore win, DetailCommandModeManager detailCmdMode)
    {
        // An empty selection ends the command before any section opens or any refresh runs.
        if (win.TempDataManager.SelectedObjects.Objects.Count <= 0)
            return OperationResult.HANDLER_NONE;

        HashSet<string> netNameList = new HashSet<string>();
        foreach (var data in win.TempDataManager.SelectedObjects.Objects)
        {
            // Footprints contribute the non-empty keys of their inner net objects instead of
            // AllNetNames. Connection points contribute nothing, and every other type adds all of
            // its AllNetNames.
            if (data.ItemType.Equals(PCBItemType.FootPrint))
            {
                foreach (var netName in data.SharedInnerObjects.NetObjects.Keys)
                    if (!string.IsNullOrEmpty(netName))
                        netNameList.Add(netName);
                continue;
            }
            else if (data.ItemType == PCBItemType.ConnectionPoint)
                continue;
            else
                netNameList.AddRange(data.AllNetNames);
        }

        using (win.Environment.CreateSection_DisableRedraw())
        {
            using (win.CreateSection_SheetMultiEntryCommand())
            using (win.TempDataManager.SelectedObjects.CreateSection_LazyReCalcMultiHandles())
            using (win.TempDataManager.SelectedObjects.CreateSection_LazySelectionChanged())
            using (win.Environment.LayerSetting.CreateSection_UseCache())
            {
                List<int> selctIDs = new List<int>();
                // The scan covers the object collection plus the pad stacks looked up by
                // AllPadStackIDs.
                foreach (var data in win.DataManager.Objects.Objects.Concat(win.DataManager.Objects.For(win.DataManager.Objects.AllPadStackIDs)))
                {
                    // Objects that are already selected, and connection points, are skipped. An
                    // object is added once for each matching net name, so an object on two listed
                    // nets appears twice in selctIDs.
                    if (!win.TempDataManager.SelectedObjects.Keys.Contains(data.ID) && data.ItemType != PCBItemType.ConnectionPoint)
                        foreach (var netName in data.AllNetNames)
                            if (netNameList.Contains(netName))
                                selctIDs.Add(data.ID);
                }
                // This SelectObjects call runs while the lazy handle, lazy selection-changed and
                // layer cache sections are still open.
                win.CommandManager.Commands.SelectObjects.Exucecute(selctIDs.ToArray());
            }
            // After the inner sections close, the selection is scanned again. Every selected
            // PolyRoute is passed to a second SelectObjects call, with false and true as its
            // leading arguments.
            List<int> additionals = new List<int>();
            foreach (var selected in win.TempDataManager.SelectedObjects.Keys)
            {
                // The indexer result is checked for null before its item type is read.
                var obj = win.DataManager.Objects[selected];
                if (obj != null && obj.ItemType == PCBItemType.PolyRoute)
                    additionals.Add(obj.ID);
            }
            win.CommandManager.Commands.SelectObjects.Exucecute(false, true, additionals.ToArray());
        }

        // Refresh runs after the redraw section has closed.
        win.CommandManager.Commands.Refresh.Exucecute();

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
        return ApplicationMessage.SelectAllSameNetObject;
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
