/*
 * Toggles whether route drawing starts along the pad's angle. ToggleRouteFollowPadAngle inverts
 * IsStartRouteFollowToPadAngle on the environment's PCBRouteSetting. It then replays a MouseMove
 * at the last mouse point and raises StartRouteAlongPadAngle. Unlike the mode-setting toggles, it
 * writes the flag directly instead of going through a Set command. ExecuteAtUnitConsideration
 * forwards to SwitchStartDrawingRouteAlongPadAngle.
 */
using Renrano.Command.PCB.Operation;
using Renrano.Data.PCB;
using Renrano.Utility.Command;
using Renrano.Command.PCB.CommandMode;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System.Windows.Forms;
using Renrano.Interface.Manager;
using Renrano.Data.Memento;
using Renrano.Utility.Const;

sealed class ToggleStartDrawingRouteAlongPad : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return anal.Parameters.Count == 0 ? ToggleRouteFollowPadAngle(window, mgr) : OperationResult.Failed;
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.SwitchStartDrawingRouteAlongPadAngle.Exucecute();
                return true;
            default:
                return false;
        }
    }
    public OperationResult ToggleRouteFollowPadAngle(IPCBDataCore window, DetailCommandModeManager dcmmanager)
    {
        PCBRouteSetting routeSetting = window.Environment.PCBRouteSetting;
        // The current value is read from window.Environment.PCBRouteSetting and inverted; the
        // result is written back through routeSetting.
        bool followPadAngle = !window.Environment.PCBRouteSetting.IsStartRouteFollowToPadAngle;

        routeSetting.IsStartRouteFollowToPadAngle = followPadAngle;
        // This must run after the flag is set, so the replayed move at the old mouse point already
        // sees the new value.
        window.CommandManager.Commands.MouseMove.Exucecute(window.Environment.OldMousePoint.X, window.Environment.OldMousePoint.Y, true);
        // The property-changed notice lets anything bound to StartRouteAlongPadAngle pick up the
        // new state.
        window.Environment.Mode.OnPropertyChanged("StartRouteAlongPadAngle");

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
        return "RoutingAngleAlongPad";
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // The command is enabled only when EqualsAny on the current mode's execute type returns
        // false.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel
    {
        get { return Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit; }
    }
}
