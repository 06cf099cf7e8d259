/*
 * Handles a one-argument command that chooses the shared plane grid type. The argument is
 * converted to a PlaneGridType on both paths, with no unit conversion. Execute goes through
 * ApplySharedPlaneGridType, which writes the type into the current mode setting and onto each
 * temporary object, then refreshes and notifies. ExecuteAtUnitConsideration sends the parsed type
 * directly to SetCreatingObjectsPlaneGridType.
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

internal sealed class PlaneGridTypeCommand : OperationCommand
{
    public override string ToString() => ":SE:GRID-TY";

    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Parameter counts other than one go to the default branch and return Nothing.
        switch (anal.Parameters.Count)
        {
            case 1:
                // Both a failed conversion and a completed apply return OperationResult.Nothing.
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out PlaneGridType gridType))
                {
                    return this.ApplySharedPlaneGridType(window, gridType, mgr);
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
                // Returns true after forwarding a successfully parsed grid type. It returns false
                // on a bad value or a wrong parameter count.
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out PlaneGridType gridType))
                {
                    window.CommandManager.Commands.SetCreatingObjectsPlaneGridType.Exucecute(gridType);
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

    public OperationResult ApplySharedPlaneGridType(IPCBDataCore core, PlaneGridType type, DetailCommandModeManager mgr)
    {
        // Without a mode setting for the current command type, the grid type is not stored and the
        // early return skips the notification.
        var currentModeSetting = core.Environment.GetModeSetting(core.CommandManager.CurrentType);
        switch (currentModeSetting)
        {
            case null:
                return OperationResult.Nothing;
            default:
                currentModeSetting.SharedPlaneGridType = type;
                // The mode setting is written first, then each temporary object, and Refresh runs
                // only once after all of them hold the new type.
                foreach (var tempData in core.TempDataManager.Objects.Objects)
                {
                    tempData.SharedPlaneGridType = type;
                }
                core.CommandManager.Commands.Refresh.Exucecute();
                break;
        }
        // The notification is raised after Refresh and only when a mode setting was found.
        core.Environment.Mode.OnPropertyChanged("SharedPlaneGridType");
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
