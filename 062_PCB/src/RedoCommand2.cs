/*
 * Handles the REDO command, which takes no parameters. Execute sends a parameterless call to
 * TryRefreshView. That method refreshes net history through UndoCommand2.RefreshNetHistory only
 * when three things hold: the detail command mode maps to a bit type other than None, the
 * environment is in Edit creating mode, and the history can redo. ExecuteAtUnitConsideration
 * instead forwards the call to the window's Redo command object.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class RedoCommand2 : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only the zero-parameter form is accepted; any argument makes the call fail without
        // touching the view.
        return anal.Parameters.Count switch
        {
            0 => TryRefreshView(window, mgr),
            _ => OperationResult.Failure
        };
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                // The parameterless request goes to the command manager's Redo entry instead of
                // running here, and true reports that it was taken.
                window.CommandManager.Commands.Redo.Exucecute();
                return true;
        }
        return false;
    }

    public OperationResult TryRefreshView(IPCBDataCore window, DetailCommandModeManager mgr)
    {
        var type = mgr.CurrentType.ToBitType();
        // A current mode that maps to None skips the rest of the method.
        if (type != PCBDetailCmdExecuteType.BitType.None)
        {
            var creatingMode = window.Environment.CreatingMode;

            switch (creatingMode)
            {
                // Only Edit creating mode refreshes history; any other mode falls through the
                // switch unchanged.
                case PCBEnvironment.PCBCreatingMode.Edit:
                    if (window.History.CanRedo)
                    {
                        // The flags false and true are passed positionally to the refresh helper
                        // that UndoCommand2 also uses.
                        UndoCommand2.RefreshNetHistory(window, false, true);
                    }
                    break;
            }
        }
        return OperationResult.Failure;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                // The parameterless form is reported as NoRecord, and any other count as Normal.
                return CommandEntryType.NoRecord;
        }
        return CommandEntryType.Normal;
    }

    public override string ToString()
    {
        return "REDO";
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if(mgr.CurrentMode.DetailCmdExecuteType.EqualsAny
            (
            ))
        {
            return false;
        }
        return true;
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
