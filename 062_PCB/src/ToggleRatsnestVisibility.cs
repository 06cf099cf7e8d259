/*
 * Command entry for rat visibility. With no parameters, its unit-consideration path triggers the
 * registered SwitchRatVisible command; with any other count it returns false. Execute accepts only
 * zero parameters and forwards them to ApplyRatVisibility. IsEntryCatetaker gives
 * CommandEntryType.None for every input.
 */
using Renrano.Command.PCB.Operation;
using Renrano.Utility.Command;
using Renrano.Command.PCB.CommandMode;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using Renrano.Interface.Manager;
using Renrano.Data.Memento;
using Renrano.Utility.Const;

sealed class ToggleRatsnestVisibility : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return anal.Parameters.Count == 0 ? ApplyRatVisibility(window, mgr) : OperationResult.Failed;
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                // The switching itself lives in the SwitchRatVisible command; this class only
                // forwards to it.
                window.CommandManager.Commands.SwitchRatVisible.Exucecute();
                return true;
            default:
                return false;
        }
    }
    public OperationResult ApplyRatVisibility(IPCBDataCore window, DetailCommandModeManager dcmmanager)
    {
        return OperationResult.Failed;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            // The switch has only a default arm, so every parameter count yields None.
            default:
                {
                    return CommandEntryType.None;
                }
        }
    }

    public override string ToString()
    {
        return "RoutingMultipleOnRatToggleBtn";
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // The command is enabled only when EqualsAny on the current mode's DetailCmdExecuteType
        // returns false.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel
    {
        get { return Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit; }
    }
}
