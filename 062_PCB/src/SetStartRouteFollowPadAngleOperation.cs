/*
 * Sets the route setting that makes a new route start along the pad angle. Execute takes one
 * boolean and calls ApplyStartRouteFollowPadAngle. That method writes the flag into the
 * environment's PCBRouteSetting, replays a mouse move at the last stored pointer position, and
 * raises a property change for PCBRouteSetting. ExecuteAtUnitConsideration instead forwards the
 * boolean to the SetStartDrawingRouteAlongPadAngle command.
 */
using System;


using Renrano.Utility;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Data.PCB;
using Renrano.Data.Memento;
using Renrano.Command.PCB.Operation;
using Renrano.Utility.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Command.PCB.CommandMode;
using Renrano.Utility.Const;

internal sealed class SetStartRouteFollowPadAngleOperation : OperationCommand
{
    #region Overrides of DetailCommandOperation² 

    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // One boolean parameter is required, and any other count is rejected before conversion.
        if (anal.Parameters.Count != 1)
            return OperationResult.Error_COMMAND;

        if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out bool flag))
            return OperationResult.Error_COMMAND;

        return ApplyStartRouteFollowPadAngle(window, flag, mgr);
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count != 1)//カレントデータ単位で指定された場合
            return false;

        if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out bool flag))
            return false;

        window.CommandManager.Commands.SetStartDrawingRouteAlongPadAngle.Exucecute(flag);
        return true;
    }

    public OperationResult ApplyStartRouteFollowPadAngle(IPCBDataCore window, bool sv, DetailCommandModeManager mgr)
    {
        bool v = window.Environment.PCBRouteSetting.IsStartRouteFollowToPadAngle;
        // Requesting the value that is already set returns Error_NOOP, and no mouse move or
        // notification is issued. For example, a current value of true with a request of true
        // stops here.
        if (v == sv)
            return OperationResult.Error_NOOP;

        window.Environment.PCBRouteSetting.IsStartRouteFollowToPadAngle = sv;
        // The previous mouse point is re-sent right after the flag changes, so whatever reacts to
        // mouse moves runs again under the new setting without the user moving the pointer.
        window.CommandManager.Commands.MouseMove.Exucecute(window.Environment.OldMousePoint.X,
                                                            window.Environment.OldMousePoint.Y, true);

        // The notification names the whole PCBRouteSetting rather than the single flag, so
        // listeners must watch that property name to see this change.
        window.Environment.Mode.OnPropertyChanged(nameof(window.Environment.PCBRouteSetting));

        return OperationResult.Success;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return CommandEntryType.AllProhibition;
    }

    public override string ToString()
    {
        return "PCBSettingStartDrawingRouteAlongPadAngle";
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;

    #endregion
}
