/*
 * Sets the upper tolerance text for objects being created, from one string parameter. Execute
 * converts the parameter and calls ApplyUpperTolerance. That method stores the string on the
 * current command type's mode setting and on each temporary object, then runs Refresh.
 * ExecuteAtUnitConsideration forwards the string to the SetCreatingObjectsUpperTolerance command
 * instead of applying it. Wrong counts and failed conversions fail without changing anything.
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

sealed class UpperToleranceCommand2 : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only a single parameter is accepted; every other count takes the default branch.
        switch (anal.Parameters.Count)
        {
            case 1:
                {
                    if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string x))
                    {
                        return OperationResult.Failed;
                    }

                    return this.ApplyUpperTolerance(window, x, mgr);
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
                    if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string x))
                    {
                        return false;
                    }

                    // Hands the string to the command manager's registered command rather than
                    // applying it here.
                    window.CommandManager.Commands.SetCreatingObjectsUpperTolerance.Exucecute(x);
                    return true;
                }
            default:
                {
                    return false;
                }
        }
    }

    public OperationResult ApplyUpperTolerance(IPCBDataCore p, string x, DetailCommandModeManager y)
    {
        // The loop body runs once at most: only when a mode setting exists, because the step sets
        // mode to null.
        for (var mode = p.Environment.GetModeSetting(p.CommandManager.CurrentType); mode is { }; mode = null)
        {
            // The string is stored exactly as converted, with no parsing or rounding, on the mode
            // and on every temporary object.
            mode.SharedUpperTolerance = x;
            foreach (var item in p.TempDataManager.Objects.Objects)
            {
                item.SharedUpperTolerance = x;
            }
            // Only Refresh follows; no property-change notification is raised.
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
        return $"Set Creating Objects Upper Tolerance";
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !((mgr.CurrentMode.DetailCmdExecuteType as object).EqualsAny(Array.Empty<object>()));
    }
    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
