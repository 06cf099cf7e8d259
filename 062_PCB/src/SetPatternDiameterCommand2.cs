/*
 * Sets the pattern diameter from a single command parameter. Execute reads the parameter as a long
 * and calls ApplyPatternDiameter. That method writes the value to the mode setting for the current
 * command type and to each object in the temporary data manager, runs Refresh, then raises a
 * property-changed notification on the environment's mode. ExecuteAtUnitConsideration reads a
 * double, converts it with UnitConverterD.SomeUnit2Du and the environment's unit, and passes the
 * result to SetCreatingObjectsPatternDiameter.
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

internal sealed class SetPatternDiameterCommand2 : Renrano.Command.PCB.Operation.OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int i = anal.Parameters.Count;
        for (;;)
        {
            switch (i)
            {
                case 1:
                    // This path takes the value as a long and stores it with no unit conversion.
                    long Diameter;
                    if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out Diameter)) { break; }
                    return ApplyPatternDiameter(window, Diameter, mgr);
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
                    // The value is read as a double and given to SomeUnit2Du together with
                    // window.Environment.Unit before the command receives it.
                    double Diameter;
                    if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out Diameter)) { break; }
                    window.CommandManager.Commands.SetCreatingObjectsPatternDiameter.Exucecute(
                        UnitConverterD.SomeUnit2Du(window.Environment.Unit, Diameter));
                    return true;
            }
            return false;
        }
    }

    public Renrano.Utility.Type.OperationResult ApplyPatternDiameter(IPCBDataCore window, long diameter, DetailCommandModeManager mgr)
    {
        AbstractModeSetting setting = window.Environment.GetModeSetting(window.CommandManager.CurrentType);
        // A missing setting returns before any object, Refresh or notification is touched.
        if (setting == null) { return OperationResult.Cancel; }
        setting.SharedPatternDiameter = diameter;
        foreach (AbstractData data in window.TempDataManager.Objects.Objects)
        {
            data.SharedPatternDiameter = diameter;
        }
        window.CommandManager.Commands.Refresh.Exucecute();
        window.Environment.Mode.OnPropertyChanged(StringTable.GetString(63951));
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
                    // One parameter gives Hot without converting it; other counts give Nothing.
                    return CommandEntryType.Hot;
            }
            return CommandEntryType.Nothing;
        }
    }
    public override string ToString()
    {
        return StringTable.GetString(63807);
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Enabled only when EqualsAny on the current mode's detail execute type returns false.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel { get { return ApplicationRole.LimitStateType.ViewerLimit; } }
}
