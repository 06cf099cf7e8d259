/*
 * Sets the X offset of a pattern from a single command parameter. Execute reads the parameter as a
 * long and calls ApplyPatternOffsetX. ApplyPatternOffsetX writes the value to the mode setting for
 * the current command type and to each object in the temporary data manager, runs Refresh, then
 * raises a property-changed notification on the environment's mode. ExecuteAtUnitConsideration
 * reads a double, converts it with UnitConverterD.SomeUnit2Du and the environment's unit, and
 * passes the result to SetCreatingObjectsPatternOffsetX.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class SetPatternOffsetXCommand2 : Renrano.Command.PCB.Operation.OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int i = anal.Parameters.Count;
        for (;;)
        {
            switch (i)
            {
                case 1:
                    long X;
                    // A failed long conversion breaks out of the switch and falls to the Cancel
                    // return; otherwise the value is stored unconverted.
                    if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out X)) { break; }
                    return ApplyPatternOffsetX(window, X, mgr);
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
                    double X;
                    // The double goes through SomeUnit2Du with window.Environment.Unit, so the
                    // command receives the converted value, not the raw parameter.
                    if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out X)) { break; }
                    window.CommandManager.Commands.SetCreatingObjectsPatternOffsetX.Exucecute(
                        UnitConverterD.SomeUnit2Du(window.Environment.Unit, X));
                    return true;
            }
            return false;
        }
    }

    public Renrano.Utility.Type.OperationResult ApplyPatternOffsetX(IPCBDataCore window, long offsetX, DetailCommandModeManager mgr)
    {
        AbstractModeSetting setting = window.Environment.GetModeSetting(window.CommandManager.CurrentType);
        if (setting == null) { return OperationResult.Cancel; }
        setting.SharedPatternOffsetX = offsetX;
        // Each temporary object gets the same offset as the setting; an empty list leaves only the
        // setting changed.
        foreach (AbstractData data in window.TempDataManager.Objects.Objects)
        {
            data.SharedPatternOffsetX = offsetX;
        }
        window.CommandManager.Commands.Refresh.Exucecute();
        // The notification follows Refresh, with its property name taken from the string table by
        // numeric key.
        window.Environment.Mode.OnPropertyChanged(StringTable.GetString(63773));
        return OperationResult.Cancel;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int i = anal.Parameters.Count;
        for (;;)
        {
            switch (i)
            {
                case 1:
                    return CommandEntryType.Hot;
            }
            return CommandEntryType.Nothing;
        }
    }
    public override string ToString()
    {
        return StringTable.GetString(63758);
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel { get { return ApplicationRole.LimitStateType.ViewerLimit; } }
}
