/*
 * Sets the tolerance text scale for objects being created, from one numeric parameter. Execute
 * converts the parameter to a double and calls ApplyToleranceTextScale. That method stores the
 * value, passed through Floor(2d), on the current command type's mode setting and on each
 * temporary object, then runs Refresh. ExecuteAtUnitConsideration hands the converted value to the
 * SetCreatingObjectsToleranceTextScale command instead. No property change is raised here, unlike
 * the target point type commands.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;

sealed class ToleranceTextScaleCommand2 : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Any parameter count other than one returns Failed without conversion.
        switch (anal.Parameters.Count)
        {
            case 1:
                {
                    if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out double x))
                    {
                        return OperationResult.Failed;
                    }

                    return this.ApplyToleranceTextScale(window, x, mgr);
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
                    // A parameter that cannot be converted to a double makes this return false,
                    // with nothing forwarded.
                    if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out double x))
                    {
                        return false;
                    }

                    window.CommandManager.Commands.SetCreatingObjectsToleranceTextScale.Exucecute(x);
                    return true;
                }
            default:
                {
                    return false;
                }
        }
    }

    public OperationResult ApplyToleranceTextScale(IPCBDataCore p, double x, DetailCommandModeManager y)
    {
        // Runs at most once: the body executes only if a mode setting exists, and the step sets
        // mode to null so the loop ends.
        for (var mode = p.Environment.GetModeSetting(p.CommandManager.CurrentType); mode is { }; mode = null)
        {
            // The mode setting and every temporary object get the same Floor(2d) result, so they
            // stay equal.
            mode.SharedToleranceTextScale = x.Floor(2d);
            // Iterates the Objects sequence directly instead of looking each item up by key.
            foreach (var item in p.TempDataManager.Objects.Objects)
            {
                item.SharedToleranceTextScale = x.Floor(2d);
            }
            // Refresh is the only follow-up; no property-change notification is sent.
            p.CommandManager.Commands.Refresh.Exucecute();
        }

        return OperationResult.Failed;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;
        return CommandEntryType.None;
    }

    public override string ToString()
    {
        return $"Set Creating Objects Tolerance Text Scale";
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !((mgr.CurrentMode.DetailCmdExecuteType as object).EqualsAny(Array.Empty<object>()));
    }
    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
