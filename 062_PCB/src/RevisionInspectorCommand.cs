/*
 * Opens the revision inspector dialog for a window when the command is given no parameters.
 * Execute shows the dialog directly, while ExecuteAtUnitConsideration goes through the registered
 * RevisionInspector command. Any parameter makes both decline.
 */
using Renrano.Command.PCB;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using OperationCommand = Renrano.Command.PCB.Operation.OperationCommand;

/// <summary>
/// The command is registered under the RevisionInspector name, which ToString also returns.
/// </summary>
[OperationInfo(nameof(PCBCommand.RevisionInspector), false)]
sealed class RevisionInspectorCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 0)
        {
            return ShowRevisionInspector(window, mgr);
        }
        return OperationResult.UseGUI;
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.RevisionInspector.Exucecute();
                return true;
        }
        return false;
    }

    public OperationResult ShowRevisionInspector(IPCBDataCore window, DetailCommandModeManager mgr)
    {
        // The dialog is modal and its result is ignored; the using block disposes of it once it
        // closes, and the command reports UseGUI in every case.
        using (IRevisionInspectorDialog dialog = RenranoModule.UIDialog.CreateRevisionInspectorDialog(window))
        {
            dialog.ShowDialog();
        }
        return OperationResult.UseGUI;
    }

    //  |- OperationCommand

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Every parameter count yields Entry.
        switch (anal.Parameters.Count)
        {
            case 0:
            default:
                return CommandEntryType.Entry;
        }
    }

    public override string ToString()
    {
        return nameof(PCBCommand.RevisionInspector);
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Enabled only when EqualsAny on the current mode's DetailCmdExecuteType returns false.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
