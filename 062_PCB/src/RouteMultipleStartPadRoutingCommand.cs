/*
 * Toggles whether routing starts from a pad street in the current command mode, rather than
 * changing selected objects. Execute accepts one parameter that converts to a bool and calls
 * ApplyStartWithStreetRouting. That method writes the flag on the mode setting for the current
 * command type. It then replays a mouse move at the last recorded pointer position and raises a
 * change notification for RouteMultipleStartPadRouting. ExecuteAtUnitConsideration forwards the
 * flag through the SetRouteMultipleStartPadRouting entry.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using PCBArg = Renrano.Command.PCB.DetailCommand;
using Type = Renrano.Utility.Type;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using Renrano.Command.PCB.Operation;

[CommandIdentifier("SetSelectedObjectsRoutingWiringThroughPad")]
/// <summary>
/// パッドストリートで開始する配線を区別する / 全体共通（パッドストリートで配線する）
/// </summary>
internal sealed class RouteMultipleStartPadRoutingCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only a single parameter is accepted; other counts return ERROR_INVALID.
        switch (anal.Parameters.Count)
        {
            case 1:
                // A value that does not convert to a bool fails the command before any setting
                // changes.
                if (!ParameterConverter.Instance.ConvertArgs<bool>(anal.Parameters, out var p0)) return OperationResult.ERROR_INVALID;
                return ApplyStartWithStreetRouting(window, p0, mgr);

            default:
                return OperationResult.ERROR_INVALID;
        }


    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                if (!ParameterConverter.Instance.ConvertArgs<bool>(anal.Parameters, out var p0)) return false;

                // The entry used here is SetRouteMultipleStartPadRouting, not the identifier on
                // the class attribute.
                window.CommandManager.Commands.SetRouteMultipleStartPadRouting.Exucecute(p0);

                return true;

            default:
                return false;
        }
    }

    public OperationResult ApplyStartWithStreetRouting(IPCBDataCore core, bool enable, DetailCommandModeManager mgr)
    {
        // If the setting for the current command type is not an AbstractModeSetting, nothing is
        // changed and ERROR_INVALID is returned.
        if (!(core.Environment.GetModeSetting(core.CommandManager.CurrentType) is AbstractModeSetting ms)) return OperationResult.ERROR_INVALID;

        ms.SharedStartWithStreetRoutingFromPadStack = enable;
        // Re-sends a mouse move at the last recorded pointer position, so the handlers driven by
        // pointer movement run again under the new flag.
        core.CommandManager.Commands.MouseMove.Exucecute(core.Environment.OldMousePoint.X, core.Environment.OldMousePoint.Y, true);
        // Listeners match this notification by the literal property name, so the string must
        // change together with any rename.
        core.Environment.Mode.OnPropertyChanged("RouteMultipleStartPadRouting");
        return OperationResult.ERROR_INVALID;

    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var length = anal.Parameters.Count;
        return CommandEntryType.QUICK;
    }

    public override string ToString()
    {
        return "パッドストリートで開始する配線を区別する / 全体共通（パッドストリートで配線する）";
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(new object[] { });
    }

    public override ApplicationRole.LimitStateType LimitLevel
    {
        get { return ApplicationRole.LimitStateType.ViewerLimit; }
    }
}
