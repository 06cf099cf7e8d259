/*
 * Sets the lower tolerance text from a single command parameter. Execute converts the parameter to
 * a string and calls ApplyLowerTolerance. ApplyLowerTolerance writes the text to the mode setting
 * for the current command type and to each object in the temporary data manager, then runs
 * Refresh. ExecuteAtUnitConsideration passes the converted text to
 * SetCreatingObjectsLowerTolerance instead.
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

internal sealed class SetLowerToleranceCommand : Renrano.Command.PCB.Operation.OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int i = anal.Parameters.Count;
        for (;;)
        {
            // Any count other than one, or a failed conversion, leaves the switch and returns
            // Cancel.
            switch (i)
            {
                case 1:
                    string Str;
                    // The tolerance is kept as text and stored as given by this class.
                    if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out Str)) { break; }
                    return ApplyLowerTolerance(window, Str, mgr);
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
                    string Str;
                    if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out Str)) { break; }
                    window.CommandManager.Commands.SetCreatingObjectsLowerTolerance.Exucecute(Str);
                    return true;
            }
            return false;
        }
    }

    public Renrano.Utility.Type.OperationResult ApplyLowerTolerance(IPCBDataCore window, string tolerance, DetailCommandModeManager mgr)
    {
        AbstractModeSetting setting = window.Environment.GetModeSetting(window.CommandManager.CurrentType);
        // Without a setting for the current type, the method returns before writing anything.
        if (setting == null) { return OperationResult.Cancel; }
        setting.SharedLowerTolerance = tolerance;
        // Every temporary object receives the same string as the setting, so after the loop they
        // all hold one value.
        foreach (AbstractData data in window.TempDataManager.Objects.Objects)
        {
            data.SharedLowerTolerance = tolerance;
        }
        // Refresh runs only after both the setting and all temporary objects hold the new
        // tolerance.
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
        return StringTable.GetString(63898);
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel { get { return ApplicationRole.LimitStateType.ViewerLimit; } }
}
