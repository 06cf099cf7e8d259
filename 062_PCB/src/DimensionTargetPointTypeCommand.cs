/*
 * Sets the first target point type for dimension objects being created, from a single
 * TargetPointType parameter. Execute converts the parameter and calls
 * ApplyDimensionTargetPointType. That method stores the value on the current command type's mode
 * setting and on every temporary object, raises a property change and refreshes.
 * ExecuteAtUnitConsideration forwards the converted value to the
 * SetCreatingObjectsTargetPointType1 command instead of applying it directly. Wrong parameter
 * counts and failed conversions end in failure with nothing changed.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using System;
using Renrano.Utility.Type;
using Renrano.Interface.Manager;
using Renrano.Data.PCB;

sealed class DimensionTargetPointTypeCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Exactly one parameter is required; any other count fails before conversion is tried.
        switch (anal.Parameters.Count)
        {
            case 1:
                {
                    if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out TargetPointType x))
                    {
                        return OperationResult.Failed;
                    }

                    return this.ApplyDimensionTargetPointType(window, x, mgr);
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

                    // Routes to the Type1 command on the command manager; the Type2 variant of
                    // this class routes to SetCreatingObjectsTargetPointType2 instead.
                    window.CommandManager.Commands.SetCreatingObjectsTargetPointType1.Exucecute(x);
                    return true;
                }
            default:
                {
                    return false;
                }
        }
    }

    public OperationResult ApplyDimensionTargetPointType(IPCBDataCore p, TargetPointType x, DetailCommandModeManager y)
    {
        // The body runs once at most: only when a mode setting exists for the current command
        // type, because the loop step resets mode to null.
        for (var mode = p.Environment.GetModeSetting(p.CommandManager.CurrentType); mode is { }; mode = null)
        {
            mode.SharedDimensionTargetPointType = x;
            // Temporary objects are updated by key lookup so they carry the same shared value as
            // the mode setting.
            foreach (var item in p.TempDataManager.Objects.Keys)
            {
                p.TempDataManager.Objects[item].SharedTargetPointType = x;
            }

            // Raises the change notification before Refresh, using a property name taken from the
            // string table.
            p.Environment.Mode.OnPropertyChanged(StringTable.GetString(64395));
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
        return $"Set Creating Objects Target Point Type1";
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !((mgr.CurrentMode.DetailCmdExecuteType as object).EqualsAny(Array.Empty<object>()));
    }
    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
