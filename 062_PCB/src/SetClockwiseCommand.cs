/*
 * Sets a boolean clockwise flag from a single command parameter. Execute converts the parameter
 * and hands it to ApplyIsClockwise. ApplyIsClockwise writes the flag to the mode setting for the
 * command manager's current type and to each object in the temporary data manager, then runs
 * Refresh. ExecuteAtUnitConsideration instead passes the converted flag to the
 * SetCreatingObjectsIsClockwise command.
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

internal sealed class SetClockwiseCommand : Renrano.Command.PCB.Operation.OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int i = anal.Parameters.Count;
        for (;;)
        {
            // Only a parameter count of exactly one is handled; any other count skips the switch
            // and reaches the return below.
            switch (i)
            {
                case 1:
                    bool IsClockwise;
                    // A failed conversion breaks out of the switch only, not the for loop, so
                    // control falls to the Cancel return rather than looping.
                    if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out IsClockwise)) { break; }
                    return ApplyIsClockwise(window, IsClockwise, mgr);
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
                    bool IsClockwise;
                    if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out IsClockwise)) { break; }
                    window.CommandManager.Commands.SetCreatingObjectsIsClockwise.Exucecute(IsClockwise);
                    return true;
            }
            return false;
        }
    }

    public Renrano.Utility.Type.OperationResult ApplyIsClockwise(IPCBDataCore window, bool isClockwise, DetailCommandModeManager mgr)
    {
        AbstractModeSetting setting = window.Environment.GetModeSetting(window.CommandManager.CurrentType);
        // Without a mode setting for the current type, nothing is written to the setting or to the
        // temporary objects.
        if (setting == null) { return OperationResult.Cancel; }
        setting.SharedIsClockwise = isClockwise;
        // With no temporary objects the loop does nothing and only the setting changes.
        foreach (AbstractData data in window.TempDataManager.Objects.Objects)
        {
            data.SharedIsClockwise = isClockwise;
        }
        window.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.Cancel;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int i = anal.Parameters.Count;
        // Nothing is returned for every parameter count.
        return CommandEntryType.Nothing;
    }
    public override string ToString()
    {
        return StringTable.GetString(65064);
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel { get { return ApplicationRole.LimitStateType.ViewerLimit; } }
}
