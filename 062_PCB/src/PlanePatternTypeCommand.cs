/*
 * Handles a one-argument command that chooses the shared plane pattern type. On both paths the
 * argument is converted to a PlanePatternType, which needs no unit conversion. Execute goes
 * through ApplySharedPlanePatternType, which stores the type in the current mode setting and on
 * every temporary object, then refreshes and raises a change notification.
 * ExecuteAtUnitConsideration passes the parsed type to SetCreatingObjectsPlanePatternType.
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

internal sealed class PlanePatternTypeCommand : OperationCommand
{
    public override string ToString() => ":SE:P-PAT-TY";

    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only a single parameter is handled. An empty list or extra parameters return Nothing.
        switch (anal.Parameters.Count)
        {
            case 1:
                // A value that does not convert to PlanePatternType returns Nothing. A value that
                // does convert also ends in Nothing once it is applied.
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out PlanePatternType patTp))
                {
                    return this.ApplySharedPlanePatternType(window, patTp, mgr);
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
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out PlanePatternType patTp))
                {
                    // No unit conversion is needed here, so the same enum value Execute would
                    // apply is forwarded unchanged.
                    window.CommandManager.Commands.SetCreatingObjectsPlanePatternType.Exucecute(patTp);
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

    public OperationResult ApplySharedPlanePatternType(IPCBDataCore core, PlanePatternType type, DetailCommandModeManager mgr)
    {
        // A null setting for the current command type makes the method return immediately, so
        // nothing is stored, refreshed or notified.
        var currentModeSetting = core.Environment.GetModeSetting(core.CommandManager.CurrentType);
        switch (currentModeSetting)
        {
            case null:
                return OperationResult.Nothing;
            default:
                currentModeSetting.SharedPlanePatternType = type;
                // Every object in TempDataManager.Objects.Objects receives the new pattern type
                // before Refresh, so it matches the mode setting.
                foreach (var tempData in core.TempDataManager.Objects.Objects)
                {
                    tempData.SharedPlanePatternType = type;
                }
                core.CommandManager.Commands.Refresh.Exucecute();
                break;
        }
        // This line is reached only when a setting was found, and it runs after Refresh.
        core.Environment.Mode.OnPropertyChanged("SharedPlanePatternType");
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
