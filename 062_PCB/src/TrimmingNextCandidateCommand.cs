/*
 * Moves trimming mode on to its next candidate. Execute accepts only an empty parameter list.
 * ExecuteNextCandidate acts only when the mode manager's current mode is a TrimmingMode: it fires
 * that mode's NextCandidate trigger and then refreshes. In any other mode it changes nothing and
 * reports a parameter error. ExecuteAtUnitConsideration dispatches the window's NextCandidate
 * command under the same zero-parameter rule.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class TrimmingNextCandidateCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 0)
        {
            return ExecuteNextCandidate(window, mgr);
        }
        return OperationResult.PARAMETER_ERROR;
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int count = anal.Parameters.Count;
        // Any parameter returns false without dispatching anything.
        if (count != 0)
        {
            return false;
        }
        window.CommandManager.Commands.NextCandidate.Exucecute();
        return true;
    }

    public OperationResult ExecuteNextCandidate(IPCBDataCore wd, DetailCommandModeManager mgr)
    {
        // The as-cast gives null for any mode other than TrimmingMode, which leads to the
        // PARAMETER_ERROR return below.
        TrimmingMode trimmingMode = mgr.CurrentMode as TrimmingMode;
        if (trimmingMode != null)
        {
            trimmingMode.ChangeState(TrimmingMode.ChangeStateTrigger.NextCandidate);
            // The refresh runs only after the state change has been triggered.
            wd.CommandManager.Commands.Refresh.Exucecute();
            return OperationResult.SUCCESS;
        }
        return OperationResult.PARAMETER_ERROR;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Every parameter count yields NONE.
        int count = anal.Parameters.Count;
        return CommandEntryType.NONE;
    }

    public override string ToString()
    {
        return StringTable.GetString(63178);
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel
    {
        get
        {
            return ApplicationRole.LimitStateType.ViewerLimit;
        }
    }
}
