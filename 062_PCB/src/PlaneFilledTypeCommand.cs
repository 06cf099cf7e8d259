/*
 * Handles a one-argument command that chooses the shared plane fill type. Both entry points
 * convert the argument to a PlaneFilledType, and neither applies any unit conversion. Execute
 * passes it to ApplySharedPlaneFilledType, which stores it in the current mode setting, copies it
 * to every temporary object, refreshes, and raises a change notification.
 * ExecuteAtUnitConsideration passes the same value to SetCreatingObjectsPlaneFilledType.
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

internal sealed class PlaneFilledTypeCommand : OperationCommand
{
    public override string ToString() => ":SE:P-FIL-TY";

    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Exactly one parameter is required. For any other count both Execute and
        // ExecuteAtUnitConsideration do nothing.
        switch (anal.Parameters.Count)
        {
            case 1:
                // Converting to the PlaneFilledType enum can fail. When it does, Execute returns
                // Nothing, which is also what a successful apply returns.
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out PlaneFilledType fillType))
                {
                    return this.ApplySharedPlaneFilledType(window, fillType, mgr);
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
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out PlaneFilledType fillType))
                {
                    // The fill type reaches this command exactly as parsed, because an enum value
                    // carries no unit.
                    window.CommandManager.Commands.SetCreatingObjectsPlaneFilledType.Exucecute(fillType);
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

    public OperationResult ApplySharedPlaneFilledType(IPCBDataCore core, PlaneFilledType type, DetailCommandModeManager mgr)
    {
        // The setting is looked up for core.CommandManager.CurrentType. When that lookup yields
        // null, the method returns without copying, refreshing or notifying.
        var currentModeSetting = core.Environment.GetModeSetting(core.CommandManager.CurrentType);
        switch (currentModeSetting)
        {
            case null:
                return OperationResult.Nothing;
            default:
                currentModeSetting.SharedPlaneFilledType = type;
                // The loop keeps the temporary objects in step with the mode setting, so both hold
                // the same fill type when Refresh runs.
                foreach (var tempData in core.TempDataManager.Objects.Objects)
                {
                    tempData.SharedPlaneFilledType = type;
                }
                core.CommandManager.Commands.Refresh.Exucecute();
                break;
        }
        // This line is reached only through the default branch, because the null case returns
        // before it.
        core.Environment.Mode.OnPropertyChanged("SharedPlaneFilledType");
        return OperationResult.Nothing;
    }
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 1)
        {
            return CommandEntryType.Arg1;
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
