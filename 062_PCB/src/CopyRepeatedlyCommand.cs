/*
 * Starts repeated copying of objects. A parameterless Execute shows the tutorial dialog, sets the
 * COPY_OBJECT_REPEATEDLY mode, opens the repeated-copy dialog and refreshes the window.
 * ExecuteAtUnitConsideration runs the window's CopyObjectRepeatedly command instead. Calls with
 * parameters fail, and no entry is ever recorded.
 */
using Const = Renrano.Utility.Const;
using Renrano.Utility.Command;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Interface.Manager;
using Renrano.Utility.Converter;
using Renrano.Utility.Type;
using Renrano.Data.PCB;
using Renrano.Data.Memento;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Utility.Extension;
using Renrano.Interface.UI.Dialog;
using Renrano.Type;
using Renrano.Utility;

internal sealed class CopyRepeatedlyCommand : OperationCommand {

    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        if (anal.Parameters.Count == 0) {
            return EnterCopyRepeatedlyMode(window,mgr);
        }
        return OperationResult.FAILED;
    }
    
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        if (anal.Parameters.Count == 0) {
            window.CommandManager.Commands.CopyObjectRepeatedly.Exucecute();

            return true;
        }
        return false;
    }

    public OperationResult EnterCopyRepeatedlyMode(IPCBDataCore window, DetailCommandModeManager mgr) {
        // The tutorial dialog comes before the mode change and the repeated-copy dialog, in that
        // order.
        CopyObjectRepeatedlyCommand.ShowTutorialDialog(window);
        mgr.SetCommandMode(PCBDetailCmdExecuteType.COPY_OBJECT_REPEATEDLY);
        // The repeated-copy dialog opens with the mode, as the batch trimming and offset dialogs do.
        Renrano.Interface.RenranoModule.UIDialog.CopyObjectRepeatedlyDialog_DoOpen(window);
        window.CommandManager.Commands.Refresh.Exucecute();
        // This path reports SUCCESS once the dialog is open, unlike the mode-entering methods in
        // the other commands here, which return FAILED.
        return OperationResult.SUCCESS;
    }
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        _ = anal.Parameters.Count;
        return CommandEntryType.Ignore;
    }
    
    public override string ToString() {
        return "Repeat";
    }
    /// <summary>
    /// Enabled only when EqualsAny on the current mode's execute type returns false. Every command
    /// in this document makes the same check.
    /// </summary>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override Const.ApplicationRole.LimitStateType LimitLevel {
        get { return Const.ApplicationRole.LimitStateType.ViewerLimit; }
    }
}
