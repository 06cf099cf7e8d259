/*
 * Sets a boolean houndstooth check pattern flag from a single command parameter. Execute converts
 * it and calls ApplyHoundstoothCheckPattern. That method writes the flag to the mode setting for
 * the current command type and to each object in the temporary data manager, runs Refresh, then
 * raises a property-changed notification on the environment's mode. ExecuteAtUnitConsideration
 * hands the converted flag to SetCreatingObjectsIsHoundstoothCheckPattern instead, and
 * IsEntryCatetaker reports Hot only for exactly one parameter.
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

internal sealed class SetHoundstoothCheckPatternCommand : Renrano.Command.PCB.Operation.OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int i = anal.Parameters.Count;
        for (;;)
        {
            switch (i)
            {
                case 1:
                    bool IsHoundstoothCheckPattern;
                    // If conversion fails, break exits the switch only, so control reaches the
                    // Cancel return after it.
                    if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out IsHoundstoothCheckPattern)) { break; }
                    return ApplyHoundstoothCheckPattern(window, IsHoundstoothCheckPattern, mgr);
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
                    bool IsHoundstoothCheckPattern;
                    if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out IsHoundstoothCheckPattern)) { break; }
                    window.CommandManager.Commands.SetCreatingObjectsIsHoundstoothCheckPattern.Exucecute(IsHoundstoothCheckPattern);
                    return true;
            }
            return false;
        }
    }

    public Renrano.Utility.Type.OperationResult ApplyHoundstoothCheckPattern(IPCBDataCore window, bool isHoundstoothCheckPattern, DetailCommandModeManager mgr)
    {
        AbstractModeSetting setting = window.Environment.GetModeSetting(window.CommandManager.CurrentType);
        // A missing mode setting stops here before any object is touched, Refresh runs or the
        // notification is raised.
        if (setting == null) { return OperationResult.Cancel; }
        setting.SharedIsHoundstoothCheckPattern = isHoundstoothCheckPattern;
        foreach (AbstractData data in window.TempDataManager.Objects.Objects)
        {
            data.SharedIsHoundstoothCheckPattern = isHoundstoothCheckPattern;
        }
        window.CommandManager.Commands.Refresh.Exucecute();
        // The notification follows Refresh, with the property name looked up in the string table
        // by numeric key.
        window.Environment.Mode.OnPropertyChanged(StringTable.GetString(65034));
        return OperationResult.Cancel;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int i = anal.Parameters.Count;
        for (;;)
        {
            switch (i)
            {
                // The parameter is only counted here, not converted, so a single parameter gives
                // Hot even if it would fail conversion in Execute.
                case 1:
                    return CommandEntryType.Hot;
            }
            return CommandEntryType.Nothing;
        }
    }
    public override string ToString()
    {
        return StringTable.GetString(65120);
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Enabled only when EqualsAny on the current mode's detail execute type returns false.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel { get { return ApplicationRole.LimitStateType.ViewerLimit; } }
}
