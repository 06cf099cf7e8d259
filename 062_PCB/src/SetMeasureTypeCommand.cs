/*
 * Sets the measure type from a single command parameter. Execute converts it to a MeasureType and
 * calls ApplyMeasureType. ApplyMeasureType writes the value to the mode setting for the current
 * command type and to each measure in the temporary data manager, raises a property-changed
 * notification on the environment's mode, then runs Refresh. ExecuteAtUnitConsideration passes the
 * converted value to SetCreatingObjectsMeasureType instead.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Type;
using Renrano.Utility.Type;

internal sealed class SetMeasureTypeCommand : Renrano.Command.PCB.Operation.OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int i = anal.Parameters.Count;
        for (;;)
        {
            switch (i)
            {
                case 1:
                    // The local is named Type; in the out argument below, that name binds to this
                    // variable.
                    MeasureType Type;
                    // On a failed conversion, break leaves only the switch, so control reaches the
                    // Cancel return.
                    if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out Type)) { break; }
                    return ApplyMeasureType(window, Type, mgr);
            }
            return OperationResult.Cancel;
        }
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int i = anal.Parameters.Count;
        for (;;)
        {
            switch (i)
            {
                case 1:
                    MeasureType Type;
                    if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out Type)) { break; }
                    window.CommandManager.Commands.SetCreatingObjectsMeasureType.Exucecute(Type);
                    return true;
            }
            return false;
        }
    }

    public Renrano.Utility.Type.OperationResult ApplyMeasureType(IPCBDataCore window, MeasureType measureType, DetailCommandModeManager mgr)
    {
        AbstractModeSetting setting = window.Environment.GetModeSetting(window.CommandManager.CurrentType);
        if (setting == null) { return OperationResult.Cancel; }
        setting.SharedMeasureType = measureType;
        // Only the temporary data manager's measures are updated, not its general object list;
        // each is cast to AbstractData to reach the shared property.
        foreach (Measure measure in window.TempDataManager.Measures)
        {
            ((AbstractData)measure).SharedMeasureType = measureType;
        }
        // Here the notification comes before Refresh, the reverse of the order in the pattern
        // setters.
        window.Environment.Mode.OnPropertyChanged(StringTable.GetString(63993));
        window.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.Cancel;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int i = anal.Parameters.Count;
        return CommandEntryType.Nothing;
    }
    public override string ToString()
    {
        return StringTable.GetString(63981);
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel { get { return ApplicationRole.LimitStateType.ViewerLimit; } }
}
