/*
 * Connects an import entry to the 3D view's command set. Execute accepts only an empty parameter
 * list and returns RunImportFile's result. ExecuteAtUnitConsideration forwards the same empty case
 * to the window's CommandManager ImportFile command and returns false for any other count.
 */
using Renrano.Command.Solid.CommandMode;
using Renrano.Command.Solid.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Type;
using LimitStateType = Renrano.Utility.Const.ApplicationRole.LimitStateType;

sealed class ImportFileCommand : OperationCommand
{
    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;

    public override OperationResult Execute(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Any argument gives InvalidArgument without calling RunImportFile.
        if (anal.Parameters.Count == 0)
        {
            return RunImportFile(window, mgr);
        }

        return OperationResult.InvalidArgument;
    }

    public override bool ExecuteAtUnitConsideration(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            // Zero parameters are forwarded, and true reports that the call was handled.
            case (0): window.CommandManager.Commands.ImportFile.Exucecute(); break;
            default: return false;
        }

        return true;
    }

    public OperationResult RunImportFile(ISolidDataCore x, DetailCommandModeManager y)
    {
        return OperationResult.Done;
    }

    public override CommandEntryType IsEntryCatetaker(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            // The only branch is default, so every count yields NotEntry.
            default: return CommandEntryType.NotEntry;
        }
    }
    public override string ToString()
    {
        // The display name is looked up in TextResources by a numeric key, unlike the literal
        // names used by the other commands here.
        return TextResources.Lookup(32054);
    }

    public override bool IsEnable(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return true;
    }
}
