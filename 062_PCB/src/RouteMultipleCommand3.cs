/*
 * Switches the window into the multiple-route creation mode and carries the current selection's
 * handles across the switch. StartRouteMultiple records the handle type of each selected object,
 * sets the CREATE_ROUTEMULTIPLE command mode, re-adds those handles to the temporary data and
 * refreshes. It runs only when no parameters are given, either directly from Execute or through
 * the registered RouteMultiple command.
 */
using Renrano.Command.PCB;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;
using System.Collections.Generic;
using OperationCommand = Renrano.Command.PCB.Operation.OperationCommand;

[OperationInfo(nameof(PCBCommand.RouteMultiple), false)]
sealed class RouteMultipleCommand3 : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 0)
        {
            return StartRouteMultiple(window, mgr);
        }
        return OperationResult.UseGUI;
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.RouteMultiple.Exucecute();
                return true;
        }
        return false;
    }

    public OperationResult StartRouteMultiple(IPCBDataCore window, DetailCommandModeManager mgr)
    {
        // Handle types are captured before the mode changes. The second loop reads only this
        // dictionary, not SelectedIDs, and a repeated ID keeps a single entry.
        Dictionary<int, ItemHandleType> handles = new Dictionary<int, ItemHandleType>();
        foreach (int id in window.TempDataManager.SelectedIDs)
        {
            // Selected IDs that no longer name an object are skipped, so the indexer below is
            // reached only for existing objects.
            if (!window.DataManager.Objects.AllObjectsContainsKey(id))
            {
                continue;
            }
            handles[id] = window.DataManager.Objects[id].HandleType;
        }

        mgr.SetCommandMode(PCBDetailCmdExecuteType.CREATE_ROUTEMULTIPLE);

        foreach (int id in handles.Keys)
        {
            // Existence is checked again because the mode switch runs between the two loops.
            if (!window.DataManager.Objects.AllObjectsContainsKey(id))
            {
                continue;
            }
            window.TempDataManager.AddHandle(window.DataManager.Objects[id], handles[id]);
        }

        // The refresh runs only after all handles have been added.
        window.CommandManager.Commands.Refresh.Exucecute();

        return OperationResult.UseGUI;
    }

    //  |- OperationCommand

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
            default:
                return CommandEntryType.Entry;
        }
    }

    public override string ToString()
    {
        return nameof(PCBCommand.RouteMultiple);
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
