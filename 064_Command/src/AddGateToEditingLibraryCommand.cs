/*
 * Routes the command that adds a gate to the editing library, and accepts it only when no
 * parameters are given. Execute passes the zero-parameter case to BreakNotImplemented and returns
 * its result unchanged. ExecuteAtUnitConsideration calls the AddGateToEditingLibrary command
 * directly and reports true. Any parameters make both paths fail.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using Renrano.Command.Schematic.Operation;

sealed partial class AddGateToEditingLibraryCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 0)
        {
            return BreakNotImplemented(window, mgr);
        }
        return OperationResult.Failure;
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int c = anal.Parameters.Count;

        if (c == 0)
        {
            window.CommandManager.Commands.AddGateToEditingLibrary.Exucecute();
            return true;
        }
        return false;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // NotEntry is returned whatever the parameters are, so this command is never recorded as a
        // history entry.
        return CommandEntryType.NotEntry;
    }
    public override string ToString()
    {
        return this.GetType().Name;
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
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
