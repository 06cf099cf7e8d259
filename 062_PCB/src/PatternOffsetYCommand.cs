/*
 * Handles a one-argument command that sets the shared Y offset of the pattern. Execute parses the
 * argument as a long and passes it to ApplySharedPatternOffsetY. That method writes the value into
 * the mode setting for the current command type, copies it onto every temporary object, refreshes,
 * and raises a change notification. ExecuteAtUnitConsideration takes a different route: it parses
 * a double, converts it from the environment's unit, and passes it to the
 * SetCreatingObjectsPatternOffsetY command.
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

internal sealed class PatternOffsetYCommand : OperationCommand
{
    public override string ToString() => ":SE:PAT-OFF-Y";

    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only exactly one parameter is accepted, so a count of zero or two falls to the default
        // branch and does nothing.
        switch (anal.Parameters.Count)
        {
            case 1:
                // A failed conversion returns Nothing, and ApplySharedPatternOffsetY also returns
                // Nothing on every path, so the result is the same whether or not the value was
                // applied.
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out long angle))
                {
                    return this.ApplySharedPatternOffsetY(window, angle, mgr);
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
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out double angle))
                {
                    // The double is read in the environment's current unit and converted by
                    // UnitConverterD.SomeUnit2Du before the creating-objects command receives it.
                    window.CommandManager.Commands.SetCreatingObjectsPatternOffsetY.Exucecute(UnitConverterD.SomeUnit2Du(window.Environment.Unit, angle));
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

    public OperationResult ApplySharedPatternOffsetY(IPCBDataCore core, long offset, DetailCommandModeManager mgr)
    {
        // With no setting for the current command type, the method returns at once, so the
        // temporary objects and the notification are left untouched.
        var currentModeSetting = core.Environment.GetModeSetting(core.CommandManager.CurrentType);
        switch (currentModeSetting)
        {
            case null:
                return OperationResult.Nothing;
            default:
                currentModeSetting.SharedPatternOffsetY = offset;
                // The setting and the objects held by TempDataManager end up with the same offset
                // before Refresh runs, and the notification is raised only after that.
                foreach (var tempData in core.TempDataManager.Objects.Objects)
                {
                    tempData.SharedPatternOffsetY = offset;
                }
                core.CommandManager.Commands.Refresh.Exucecute();
                break;
        }
        core.Environment.Mode.OnPropertyChanged("SharedPatternOffsetY");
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
