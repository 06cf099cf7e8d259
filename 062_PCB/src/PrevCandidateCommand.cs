/*
 * Steps the trimming mode back to its previous candidate. This only works with no parameters and
 * while the current detail mode is a TrimmingMode. Then the mode gets the PrevCandidate trigger
 * and the view is refreshed. In any other mode nothing changes and Cancel is returned.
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

sealed class PrevCandidateCommand : OperationCommand
{
    public override OperationResult Execute(
      IPCBDataCore window,
      CommandAnalyzer anal,
      DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return this.MoveToPrevCandidate(window, mgr);
        }
        return OperationResult.Cancel;
    }

    public override bool ExecuteAtUnitConsideration(
      IPCBDataCore window,
      CommandAnalyzer anal,
      DetailCommandModeManager mgr)
    {
        // Passes the call on to PrevCandidate on the command manager. Returns false for any
        // parameter count other than zero.
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.PrevCandidate.Exucecute();
                return true;
            default:
                return false;
        }
    }

    /// <summary>
    /// PrevCandidate 実行
    /// </summary>
    /// <param name="p_DataObjectAssignment">PCB基板データオブジェクト</param>
    /// <param name="p_CommandModeManagerPCB">PCBコマンドモードマネージャ</param>
    public OperationResult MoveToPrevCandidate(IPCBDataCore p_DataObjectAssignment, DetailCommandModeManager p_CommandModeManagerPCB)
    {
        // The type test also gives access to the mode, so ChangeState is called only on an active
        // TrimmingMode.
        if (p_CommandModeManagerPCB.CurrentMode is TrimmingMode trimmingMode)
        {
            trimmingMode.ChangeState(TrimmingMode.ChangeStateTrigger.PrevCandidate);
            // The refresh runs after the state change so the screen shows the newly chosen
            // candidate.
            p_DataObjectAssignment.CommandManager.Commands.Refresh.Exucecute();
            return OperationResult.Success;
        }
        return OperationResult.Cancel;
    }

    public override CommandEntryType IsEntryCatetaker(
      IPCBDataCore window,
      CommandAnalyzer anal,
      DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return CommandEntryType.No;
            default:
                return CommandEntryType.No;
        }
    }

    /// <summary>
    /// Convert
    /// </summary>
    public override string ToString()
    {
        return StringTable.GetString(61492);
    }

    /// <summary>
    /// Acticeかどうか
    /// </summary>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Enabled only while EqualsAny on the current mode's execute type returns false.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
