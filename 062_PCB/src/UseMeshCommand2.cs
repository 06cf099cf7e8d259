/*
 * Turns mesh use on or off for objects being created, from one boolean parameter. Execute converts
 * the parameter and calls ApplyUseMesh. That method writes the flag to the current command type's
 * mode setting and to each temporary object, runs Refresh, then raises a change for DimensionMode.
 * ExecuteAtUnitConsideration forwards the flag to the SetCreatingObjectsUseMesh command instead.
 * Wrong parameter counts and failed conversions fail with no state change.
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

sealed class UseMeshCommand2 : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Exactly one parameter is required; zero or several fail.
        switch (anal.Parameters.Count)
        {
            case 1:
                {
                    if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out bool x))
                    {
                        return OperationResult.Failed;
                    }

                    return this.ApplyUseMesh(window, x, mgr);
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
                    if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out bool x))
                    {
                        return false;
                    }

                    // Forwards the flag to the registered command instead of calling ApplyUseMesh
                    // directly.
                    window.CommandManager.Commands.SetCreatingObjectsUseMesh.Exucecute(x);
                    return true;
                }
            default:
                {
                    return false;
                }
        }
    }

    public OperationResult ApplyUseMesh(IPCBDataCore p, bool x, DetailCommandModeManager y)
    {
        // Runs at most once: the body executes only when a mode setting exists, since the step
        // resets mode to null.
        for (var mode = p.Environment.GetModeSetting(p.CommandManager.CurrentType); mode is { }; mode = null)
        {
            mode.SharedUseMesh = x;
            // Every temporary object gets the same flag as the mode setting.
            foreach (var item in p.TempDataManager.Objects.Objects)
            {
                item.SharedUseMesh = x;
            }
            p.CommandManager.Commands.Refresh.Exucecute();

            // Here the notification comes after Refresh, the reverse of the target point type
            // commands, and uses the literal name DimensionMode.
            p.Environment.Mode.OnPropertyChanged("DimensionMode");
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
        return $"Set Creating Objects Use Mesh";
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !((mgr.CurrentMode.DetailCmdExecuteType as object).EqualsAny(Array.Empty<object>()));
    }
    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
