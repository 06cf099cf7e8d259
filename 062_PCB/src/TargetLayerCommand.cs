/*
 * Handles a one-argument command that sets the shared target layer, given as an int. Execute
 * stores the layer in the mode setting for the current command type through
 * ApplySharedTargetLayer. That method copies the layer onto the temporary pad dimensions only when
 * the current type maps to the TrackAndVia bit type, then raises a change notification and
 * refreshes. ExecuteAtUnitConsideration passes the int to SetCreatingObjectsTargetLayer without
 * conversion.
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

internal sealed class TargetLayerCommand : OperationCommand
{
    public override string ToString() => ":SE:TG-LAY";

    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // A parameter count of exactly one is the only case handled. Other counts return Nothing.
        switch (anal.Parameters.Count)
        {
            case 1:
                // A failed int conversion returns Nothing, and so does a successful apply, so the
                // result does not show which case occurred.
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int layer))
                {
                    return this.ApplySharedTargetLayer(window, layer, mgr);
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
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int layer))
                {
                    // A layer index has no unit, so the parsed int is forwarded exactly as given.
                    window.CommandManager.Commands.SetCreatingObjectsTargetLayer.Exucecute(layer);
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

    public OperationResult ApplySharedTargetLayer(IPCBDataCore core, int layer, DetailCommandModeManager mgr)
    {
        // When no mode setting exists for the current type, the method returns before storing the
        // layer or raising any notification.
        var currentModeSetting = core.Environment.GetModeSetting(core.CommandManager.CurrentType);
        switch (currentModeSetting)
        {
            case null:
                return OperationResult.Nothing;
            default:
                currentModeSetting.SharedTargetLayer = layer;
                // The layer is copied only in TrackAndVia mode, and then only to PadDimensions
                // rather than to Objects.Objects. In any other mode only the mode setting changes.
                if(core.CommandManager.CurrentType.ToBitType() == PCBDetailCmdExecuteType.BitType.TrackAndVia)
                {
                    foreach (var tempData in core.TempDataManager.Objects.PadDimensions)
                    {
                        tempData.SharedTargetLayer = layer;
                    }
                }
                // Unlike the pattern and plane commands, the notification here is raised inside
                // the default branch and before Refresh runs.
                core.Environment.Mode.OnPropertyChanged("SharedTargetLayer");
                core.CommandManager.Commands.Refresh.Exucecute();
                break;
        }
        return OperationResult.Nothing;
    }
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Both branches return CommandEntryType.None, so the result is None whatever the parameter
        // count.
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
