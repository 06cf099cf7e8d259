/*
 * Toggles the static flag of selected dynamic copper objects. ToggleDynamicCopperStatic returns
 * early when nothing is selected or when a footprint is being edited. Otherwise, inside one
 * multi-entry sheet section, it issues SetIsStatic with the inverted SharedIsStatic for each
 * selected DynamicCopper whose parent is not a footprint, then runs Refresh.
 * ExecuteAtUnitConsideration delegates to the SwitchSelectedObjectsCopperType command instead.
 */
using System;
using System.Linq;
using Renrano.Command.PCB.Operation;
using Renrano.Utility.Command;
using Renrano.Command.PCB.CommandMode;
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using Renrano.Interface.Manager;
using Renrano.Data.Memento;

sealed class SwitchSelectedObjectsCopperType2 : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return anal.Parameters.Count == 0 ? ToggleDynamicCopperStatic(window, mgr) : OperationResult.Failed;
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.SwitchSelectedObjectsCopperType.Exucecute();
                return true;
            default:
                return false;
        }
    }
    public OperationResult ToggleDynamicCopperStatic(IPCBDataCore window, DetailCommandModeManager dcmmanager)
    {
        var selectedCount = window.TempDataManager.SelectedIDs.Count;
        if (selectedCount == 0)
        {
            return OperationResult.Failed;
        }

        // Footprint editing is excluded as a whole, before any object is looked at.
        if (window.EditType == EditType.FootPrint) return OperationResult.Failed;

        // All SetIsStatic calls are grouped inside the section returned by
        // CreateSection_SheetMultiEntryCommand; the using block disposes it before Refresh runs.
        using (window.CreateSection_SheetMultiEntryCommand())
        {
            // The selection is copied to an array first, so the loop does not enumerate
            // SelectedIDs while the commands run.
            var selectedIds = window.TempDataManager.SelectedIDs.ToArray();
            foreach (int id in selectedIds)
            {
                AbstractData data = window.DataManager.Objects[id];
                // A null lookup or an object of any other item type fails this check and is
                // skipped.
                if (data?.ItemType == PCBItemType.DynamicCopper)
                {
                    // Copper owned by a footprint keeps its flag. Copper with no parent passes,
                    // because a null ItemType is not equal to FootPrint.
                    if (data?.ParentData?.ItemType != PCBItemType.FootPrint)
                    {
                        // Each object is flipped from its own current value, so in a mixed
                        // selection every item swaps its state rather than all being set alike.
                        window.CommandManager.Commands.SetIsStatic.Exucecute(id, !data.SharedIsStatic);
                    }
                }
            }
        }
        window.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.Failed;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            default:
                {
                    return CommandEntryType.None;
                }
        }
    }

    public override string ToString()
    {
        return "SwitchSelectedObjectsCopperType";
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel
    {
        get { return Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit; }
    }
}
