/*
 * Opens the change-scale dialog when the command arrives with no parameters. Execute opens it
 * through OpenChangeScaleDialog, which calls ChangeScaleDialog_DoOpen with the window.
 * ExecuteAtUnitConsideration runs the ChangeLibraryScale command and returns true. With any
 * parameters, both paths report failure.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Data.Memento;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using Renrano.Command.Schematic.Operation;

sealed class ChangeLibraryScaleCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 0)
        {
            return OpenChangeScaleDialog(window, mgr);
        }
        return OperationResult.Failure;
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int c = anal.Parameters.Count;

        if (c == 0)
        {
            window.CommandManager.Commands.ChangeLibraryScale.Exucecute();
            return true;
        }
        return false;
    }

    public OperationResult OpenChangeScaleDialog(IDataCore window, DetailCommandModeManager detailCmd)
    {
        RenranoModule.UIDialog.ChangeScaleDialog_DoOpen(window);
        return OperationResult.Failure;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // NotEntry is returned whatever the parameters are, unlike the thickness and scale
        // commands, which return HistoryEntry for the parameter count they accept.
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
