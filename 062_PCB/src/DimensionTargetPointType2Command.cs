/*
 * Sets the second target point type for dimension objects being created, taken from one command
 * parameter. Execute converts that parameter to a TargetPointType and passes it to
 * ApplyDimensionTargetPointType2. That method writes the value into the setting for the current
 * command type and into every temporary object, raises a property change and runs Refresh.
 * ExecuteAtUnitConsideration converts the parameter the same way but hands it to the
 * SetCreatingObjectsTargetPointType2 command instead. Any parameter count other than one, or a
 * failed conversion, fails without changing state.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;

sealed class DimensionTargetPointType2Command : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only a count of exactly one reaches conversion; zero or several parameters fall to the
        // default branch.
        switch (anal.Parameters.Count)
        {
            case 1:
                {
                    if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out TargetPointType x))
                    {
                        return OperationResult.Failed;
                    }

                    return this.ApplyDimensionTargetPointType2(window, x, mgr);
                }
            default:
                {
                    return OperationResult.Failed;
                }
        }
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                {
                    if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out TargetPointType x))
                    {
                        return false;
                    }

                    // The value goes to the command manager's registered command rather than being
                    // applied in this method.
                    window.CommandManager.Commands.SetCreatingObjectsTargetPointType2.Exucecute(x);
                    return true;
                }
            default:
                {
                    return false;
                }
        }
    }

    public OperationResult ApplyDimensionTargetPointType2(IPCBDataCore p, TargetPointType x, DetailCommandModeManager y)
    {
        // The for loop runs its body at most once. It enters only when GetModeSetting returns a
        // non-null setting, and the step sets mode to null. A missing setting skips to the Failed
        // return.
        for (var mode = p.Environment.GetModeSetting(p.CommandManager.CurrentType); mode is { }; mode = null)
        {
            mode.SharedDimensionTargetPointType2 = x;
            // Each temporary object is reached through its key, so every object ends up with the
            // same value as the mode setting.
            foreach (var item in p.TempDataManager.Objects.Keys)
            {
                p.TempDataManager.Objects[item].SharedTargetPointType2 = x;
            }

            // Listeners are told about the change under a property name from the string table, and
            // only after that does Refresh run.
            p.Environment.Mode.OnPropertyChanged(StringTable.GetString(64463));
            p.CommandManager.Commands.Refresh.Exucecute();
            return OperationResult.Success;
        }

        return OperationResult.Failed;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;
        // Reports CommandEntryType.None whatever the parameter count.
        return CommandEntryType.None;
    }

    public override string ToString()
    {
        return $"Set Creating Objects Target Point Type2";
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !((mgr.CurrentMode.DetailCmdExecuteType as object).EqualsAny(Array.Empty<object>()));
    }
    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
