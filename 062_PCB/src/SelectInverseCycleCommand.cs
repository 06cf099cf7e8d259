/*
 * Cycles the highlight priority through the HighlightCycler singleton. Execute works only with no
 * parameters and passes the window, the mode manager and true to CycleHighlightPriority.
 * ExecuteAtUnitConsideration dispatches the SelectInverseCycle command instead, and any parameter
 * makes both fail.
 */
using System;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using static Renrano.Utility.Const.ApplicationRole;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

// Command class that cycles the highlight priority with [L] key
sealed class SelectInverseCycleCommand : OperationCommand
{

    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {

        if (anal.Parameters.Count == 0) return ExecuteSelectInverseCycle(window, mgr);
        else return OperationResult.Faild;

    }


    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {

            case 0:
                // Goes through the command manager rather than calling ExecuteSelectInverseCycle
                // here.
                window.CommandManager.Commands.SelectInverseCycle.Exucecute();
                break;
            default:
                return false;

        }

        return true;
    }
    public OperationResult ExecuteSelectInverseCycle(IPCBDataCore window, DetailCommandModeManager mgr)
    {

        // This method runs no Refresh of its own, unlike the select-by-number commands.
        HighlightCycler.GetInstance().CycleHighlightPriority(window, mgr, true);
        // Faild is returned whatever the cycler did.
        return OperationResult.Faild;

    }


    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            default:
                return CommandEntryType.Default;
        }
    }

    public override string ToString()
    {
        return "L";
    }
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Enabled only while EqualsAny on the current mode's DetailCmdExecuteType returns false.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }
    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
