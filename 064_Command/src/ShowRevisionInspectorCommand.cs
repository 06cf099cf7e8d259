/*
 * Opens the revision inspector of the project that owns the window. Execute accepts only zero
 * parameters and calls ShowRevisionInspector, which hands off to the parent project's
 * RevisionInspector command. ExecuteAtUnitConsideration instead dispatches through the window's
 * own command manager entry of that name.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class ShowRevisionInspectorCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return ShowRevisionInspector(window, mgr);
            default:
                return OperationResult.Failure;
        }
 
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:

                window.CommandManager.Commands.RevisionInspector.Exucecute();

                return true;
        }

        return false;
    }

    public OperationResult ShowRevisionInspector(IDataCore window,DetailCommandModeManager mgr) {

        var datamanager = window.ParentProject;

        // A window without a parent project returns Failure without dispatching anything.
        if(datamanager == null)
        {
            return OperationResult.Failure;
        }

        // The command runs on the parent project's command set, not the window's, and Nothing is
        // returned once it has been dispatched.
        window.ParentProject.Commands.RevisionInspector.Exucecute();

        return OperationResult.Nothing;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Every parameter count maps to CommandEntryType.None.
        int count = anal.Parameters.Count;

        return CommandEntryType.None;
    }


    public override string ToString()
    {
        return "RevisionInspector";
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
