/*
 * Sets the line cap type of the current mode from a single command parameter. Execute converts the
 * parameter to a LineCapType and calls ApplyLineCapType. ApplyLineCapType stores the value in the
 * mode setting for the current command type and raises a property-changed notification on the
 * environment's mode. ExecuteAtUnitConsideration instead passes the converted value to
 * SetCreatingObjectsLineCapType.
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

internal sealed class SetLineCapTypeCommand : Renrano.Command.PCB.Operation.OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int i = anal.Parameters.Count;
        for (;;)
        {
            switch (i)
            {
                case 1:
                    // The local shares its type's name; in the out argument below, the name binds
                    // to the local variable.
                    LineCapType LineCapType;
                    // A failed conversion or a count other than one ends at the Cancel return
                    // after the switch.
                    if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out LineCapType)) { break; }
                    return ApplyLineCapType(window, LineCapType, mgr);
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
                    LineCapType LineCapType;
                    if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out LineCapType)) { break; }
                    window.CommandManager.Commands.SetCreatingObjectsLineCapType.Exucecute(LineCapType);
                    return true;
            }
            return false;
        }
    }

    public Renrano.Utility.Type.OperationResult ApplyLineCapType(IPCBDataCore window, LineCapType lineCapType, DetailCommandModeManager mgr)
    {
        AbstractModeSetting setting = window.Environment.GetModeSetting(window.CommandManager.CurrentType);
        if (setting == null) { return OperationResult.Cancel; }
        // Unlike the other setters in this group, only the setting changes: objects in the
        // temporary data manager are not updated and Refresh does not run.
        setting.SharedLineCapType = lineCapType;
        window.Environment.Mode.OnPropertyChanged(StringTable.GetString(63924));
        return OperationResult.Cancel;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int i = anal.Parameters.Count;
        // Nothing is returned for any parameter count.
        return CommandEntryType.Nothing;
    }
    public override string ToString()
    {
        return StringTable.GetString(63928);
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel { get { return ApplicationRole.LimitStateType.ViewerLimit; } }
}
