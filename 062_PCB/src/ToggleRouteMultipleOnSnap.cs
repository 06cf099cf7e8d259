/*
 * Flips the route-multiple-on-snap flag that belongs to the active command mode.
 * ApplyRouteMultipleOnSnap looks up the mode setting for CommandManager.CurrentType and reads
 * SharedOnSnapFollowingRoutes. It passes the negated value to the SetRouteMultipleOnSnap command
 * rather than writing the flag itself. ExecuteAtUnitConsideration forwards to
 * SwitchRouteMultipleOnSnap.
 */
using Renrano.Command.PCB.Operation;
using Renrano.Utility.Command;
using Renrano.Command.PCB.CommandMode;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using Renrano.Interface.Manager;
using Renrano.Data.Memento;
using Renrano.Utility.Const;

sealed class ToggleRouteMultipleOnSnap : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return anal.Parameters.Count == 0 ? ApplyRouteMultipleOnSnap(window, mgr) : OperationResult.Failed;
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.SwitchRouteMultipleOnSnap.Exucecute();
                return true;
            default:
                return false;
        }
    }
    public OperationResult ApplyRouteMultipleOnSnap(IPCBDataCore window, DetailCommandModeManager dcmmanager)
    {
        // The setting is keyed by the current command type, so only the active mode's value is
        // toggled.
        var modeSetting = window.Environment.GetModeSetting(window.CommandManager.CurrentType);
        // A mode with no setting object leaves everything unchanged.
        if (modeSetting == null) return OperationResult.Failed;

        // The new value is derived from the stored one: true is sent as false and false as true,
        // so two calls restore the starting value.
        window.CommandManager.Commands.SetRouteMultipleOnSnap.Exucecute(!modeSetting.SharedOnSnapFollowingRoutes);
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
        return "RoutingMultipleOnSnap";
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // The command is enabled only when EqualsAny on the current execute type returns false.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel
    {
        get { return Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit; }
    }
}
