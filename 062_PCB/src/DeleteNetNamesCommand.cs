/*
 * Asks for confirmation and then deletes every net name in the document. The parameterless Execute
 * shows an OK/Cancel information dialog. On OK, it passes all keys of
 * DataManager.Objects.NetObjects to the DeleteNetNames command, which it reaches by casting the
 * command collection to IPCBCommandsExpansion. ExecuteAtUnitConsideration instead runs the command
 * manager's DeleteAllNetName command.
 */
using System;
using System.Linq;
using System.Text;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using Renrano.Interface.UI.Dialog;
using Document = Renrano.Interface.UI.Document;

using Type = Renrano.Type;
using Const = Renrano.Utility.Const;
using Data = Renrano.Data.PCB;
using System.Windows;
using Renrano.Utility.Converter;

internal sealed class DeleteNetNamesCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, Renrano.Utility.Command.CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Any argument cancels. Only the parameterless form opens the dialog.
        switch (anal.Parameters.Count)
        {
            case 0:
                return ConfirmAndDeleteNetNames(window,mgr);
            default:
                return OperationResult.Failure_InputCanseled;
        }
    }
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                // Forwards to DeleteAllNetName through the command manager rather than calling
                // ConfirmAndDeleteNetNames directly.
                window.CommandManager.Commands.DeleteAllNetName.Exucecute();
                return true;
            default:
                return false;
        }
    }
    public OperationResult ConfirmAndDeleteNetNames(IPCBDataCore core, DetailCommandModeManager mgr)
    {
        // Only an OK result runs the deletion, and any other result leaves the nets as they are.
        // The keys are copied with ToArray, so the command receives an array of the net IDs as
        // they stood at that moment.
        if (Renrano.Interface.RenranoModule.UIDialog.MessageDialog_Show(System.Renrano_.Message(LanguageMessages.Message.XP0049), Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType.Information, System.Windows.MessageBoxButton.OKCancel) == System.Windows.MessageBoxResult.OK)
        {
            ((IPCBCommandsExpansion)core.CommandManager.Commands).DeleteNetNames.Exucecute(core.DataManager.Objects.NetObjects.Keys.ToArray());
        }
        return OperationResult.Failure_InputCanseled;
    }
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Every parameter count reports OnlyEntry.
        switch (anal.Parameters.Count)
        {
            default:
                return CommandEntryType.OnlyEntry;
        }
    }
    public override string ToString()
    {
        return StringTable.GetString(60918);
    }
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {

        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }
    public override Const.ApplicationRole.LimitStateType LimitLevel { get { return Const.ApplicationRole.LimitStateType.ViewerLimit; } }
}
