/*
 * Handles a one-argument command that sets the shared target layer type, given as a string.
 * Execute passes the string to ApplySharedTargetLayerType, which stores it in the mode setting for
 * the current command type. When that type maps to the TrackAndVia bit type, it also copies the
 * string onto each temporary pad dimension, then notifies and refreshes.
 * ExecuteAtUnitConsideration forwards the same string to SetCreatingObjectsTargetLayerType.
 */
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using static Renrano.Utility.Const.ApplicationRole;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Type;

internal sealed class TargetLayerTypeCommand : OperationCommand
{
    public override string ToString() => ":SE:TG-LAY-TY";

    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Any parameter count other than one falls through to Nothing.
        switch (anal.Parameters.Count)
        {
            case 1:
                // The string conversion can still fail. Execute then returns Nothing, which is the
                // same result a successful apply gives.
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string type))
                {
                    return this.ApplySharedTargetLayerType(window, type, mgr);
                }
                else
                {
                    return OperationResult.Nothing;
                }
            default:
                return OperationResult.Nothing;
        }
    }
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string type))
                {
                    // The string is forwarded exactly as parsed, with no unit conversion. This
                    // path returns true only when exactly one parameter converted.
                    window.CommandManager.Commands.SetCreatingObjectsTargetLayerType.Exucecute(type);
                    return true;
                }
                else
                {
                    return false;
                }
            default:
                return false;
        }
    }

    public OperationResult ApplySharedTargetLayerType(IPCBDataCore core, string type, DetailCommandModeManager mgr)
    {
        // A null mode setting ends the method early, leaving the pad dimensions unchanged and
        // raising no notification.
        var currentModeSetting = core.Environment.GetModeSetting(core.CommandManager.CurrentType);
        switch (currentModeSetting)
        {
            case null:
                return OperationResult.Nothing;
            default:
                currentModeSetting.SharedTargetLayerType = type;
                // Pad dimensions receive the type only when the current command type reduces to
                // TrackAndVia. In other modes only the mode setting is updated.
                if (core.CommandManager.CurrentType.ToBitType() == PCBDetailCmdExecuteType.BitType.TrackAndVia)
                {
                    foreach (var tempData in core.TempDataManager.Objects.PadDimensions)
                    {
                        tempData.SharedTargetLayerType = type;
                    }
                }
                // The notification comes before Refresh and fires only when a mode setting was
                // found.
                core.Environment.Mode.OnPropertyChanged("SharedTargetLayerType");
                core.CommandManager.Commands.Refresh.Exucecute();
                break;
        }
        return OperationResult.Nothing;
    }
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Both branches return CommandEntryType.None, so the parameter count does not change the
        // result.
        if (anal.Parameters.Count == 1)
        {
            return CommandEntryType.None;
        }
        else
        {
            return CommandEntryType.None;
        }
    }
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny
            (
            );
    }
    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
