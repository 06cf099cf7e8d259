/*
 * Handles a one-argument command that sets the shared pattern pitch. Execute converts the argument
 * to a long and passes it to ApplySharedPatternPitch, which needs a mode setting for the current
 * command type. When one exists, the pitch is stored there and on every temporary object, then a
 * refresh runs and a change notification is raised. ExecuteAtUnitConsideration takes the value as
 * a double in the environment's unit, converts it, and passes it to SetCreatingObjectsPatternPitch
 * instead.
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

internal sealed class PatternPitchCommand : OperationCommand
{
    public override string ToString() => ":SE:PAT-PITCH";

    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Any count other than one, including an empty parameter list, falls to the default branch
        // and returns Nothing.
        switch (anal.Parameters.Count)
        {
            case 1:
                // Success and failed conversion both end in OperationResult.Nothing, because
                // ApplySharedPatternPitch returns Nothing on all its paths.
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out long angle))
                {
                    return this.ApplySharedPatternPitch(window, angle, mgr);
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
                // Returns true only when exactly one parameter converts to a double. In every
                // other case it returns false without calling the creating-objects command.
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out double angle))
                {
                    window.CommandManager.Commands.SetCreatingObjectsPatternPitch.Exucecute(UnitConverterD.SomeUnit2Du(window.Environment.Unit, angle));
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

    public OperationResult ApplySharedPatternPitch(IPCBDataCore core, long Pitch, DetailCommandModeManager mgr)
    {
        // A null setting ends the method before the pitch is stored anywhere and before the
        // notification is raised.
        var currentModeSetting = core.Environment.GetModeSetting(core.CommandManager.CurrentType);
        switch (currentModeSetting)
        {
            case null:
                return OperationResult.Nothing;
            default:
                currentModeSetting.SharedPatternPitch = Pitch;
                // Each object in TempDataManager.Objects.Objects receives the same pitch as the
                // setting, and Refresh runs after the whole loop.
                foreach (var tempData in core.TempDataManager.Objects.Objects)
                {
                    tempData.SharedPatternPitch = Pitch;
                }
                core.CommandManager.Commands.Refresh.Exucecute();
                break;
        }
        core.Environment.Mode.OnPropertyChanged("SharedPatternPitch");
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
