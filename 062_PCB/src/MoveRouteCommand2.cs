/*
 * Starts move-route mode for the current selection. Execute accepts only an empty parameter list.
 * ExecuteSelectionMoveRoute copies the selected objects, but only when the command manager is in
 * SELECT, and then switches the mode manager to MOVE_ROUTE. It registers as a handle each copied
 * item whose type CustomMoveRouteNavigater accepts. It applies command settings if at least one
 * handle was added, and always refreshes. ExecuteAtUnitConsideration dispatches the window's
 * MoveRoute command under the same zero-parameter rule.
 */
using System.Collections.Generic;
using System.Linq;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class MoveRouteCommand2 : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 0)
        {
            return ExecuteSelectionMoveRoute(window, mgr);
        }

        return OperationResult.PARAMETER_ERROR;
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.MoveRoute.Exucecute();
                return true;
            default:
                return false;
        }
    }

    public OperationResult ExecuteSelectionMoveRoute(IPCBDataCore wd, DetailCommandModeManager mgr)
    {
        List<AbstractData> targetLayerList = new List<AbstractData>();
        // The selection is read before the mode switch below. Outside SELECT the list stays empty,
        // so the mode still changes but no handles are added.
        if (wd.CommandManager.CurrentType == PCBDetailCmdExecuteType.SELECT)
        {
            targetLayerList = ((IEnumerable<AbstractData>)wd.TempDataManager.SelectedObjects.Objects).ToList();
        }
        mgr.SetCommandMode(PCBDetailCmdExecuteType.MOVE_ROUTE);
        // Deferred query over the copied list. Any and the foreach each evaluate it, so
        // IsTargetItemType can run twice per item.
        IEnumerable<AbstractData> routeTargets = from p in targetLayerList
                                                 where CustomMoveRouteNavigater.Instance().IsTargetItemType(p.ItemType)
                                                 select p;
        if (routeTargets.Any())
        {
            foreach (AbstractData abstractData in routeTargets)
            {
                wd.TempDataManager.AddHandle(abstractData);
            }
            // Runs only when at least one handle was added. The refresh below runs either way.
            CommandSettingsHelper.Instance().Apply(wd, mgr);
        }
        wd.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.PARAMETER_ERROR;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Every parameter count yields NONE.
        int count = anal.Parameters.Count;
        return CommandEntryType.NONE;
    }

    public override string ToString()
    {
        return StringTable.GetString(63227);
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
