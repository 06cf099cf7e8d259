/*
 * Handles the DRC_MRC_SETTING command, which accepts only a parameterless call: Execute then goes
 * to RunDrcSetting, and the unit-consideration path invokes the window's DRCSetting command.
 */
using Renrano.Command.PCB.Operation;
using Renrano.Command.PCB.CommandMode;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using Renrano.Data.Memento;

internal sealed class DrcSettingCommand2:OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return RunDrcSetting(window, mgr);

            default:
                return OperationResult.Error;
        }
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.DRCSetting.Exucecute();
                return true;

            default:
                return false;
        }
    }

    /// <summary>
    /// Reports Error and reads neither argument, so only ExecuteAtUnitConsideration reaches the
    /// DRCSetting command.
    /// </summary>
    public OperationResult RunDrcSetting(IPCBDataCore window, DetailCommandModeManager mgr)
    {
        return OperationResult.Error;
    }

    /// <summary>
    /// Every parameter count falls to the default branch, so this always returns
    /// BeforeChangingCommandMode.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            default:
                return CommandEntryType.BeforeChangingCommandMode;
        }
    }

    public override string ToString() => "DRC_MRC_SETTING";

    /// <summary>
    /// Same enable rule as the DRC command: enabled only while EqualsAny() on the current mode's
    /// execute type returns false.
    /// </summary>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

    public override ApplicationRole.LimitStateType LimitLevel
        => ApplicationRole.LimitStateType.ViewerLimit;
}
