/*
 * Starts placing attribute text in a way that depends on the edit type. In footprint editing a
 * dialog command runs first. Only an OpenDialogOk result sets the CREATE_ATTRIBUTETEXT mode,
 * refreshes, and returns CONTINUE; any other result gives FAILED. In every other edit type the
 * attribute text dialog opens directly and the mode is left alone. ExecuteAtUnitConsideration runs
 * CreateAttributeText instead.
 */
using Const = Renrano.Utility.Const;
using Renrano.Utility.Command;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Interface.Manager;
using Renrano.Utility.Converter;
using Renrano.Utility.Type;
using Renrano.Data.Memento;
using Renrano.Type;
using Renrano.Utility.Extension;
using Renrano.Utility;
using Renrano.Interface;
using Renrano.Command.PCB.DetailCommand;

internal sealed class CreateAttributeTextCommand2 : OperationCommand {

    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        if (anal.Parameters.Count == 0) {
            return EnterCreateAttributeTextMode(window,mgr);
        }
        return OperationResult.FAILED;
    }
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        if (anal.Parameters.Count == 0) {
            window.CommandManager.Commands.CreateAttributeText.Exucecute();

            return true;
        }
        return false;
    }

    public OperationResult EnterCreateAttributeTextMode(IPCBDataCore window, DetailCommandModeManager mgr) {
        if (window.EditType == global::Renrano.Type.EditType.FootPrint) {
            var rs = CreateAttributeTextOpenDialogCommand.Instance().Execute(window);
            // Only this result leads into the placement mode; any other result leaves the current
            // mode as it was.
            if (rs == global::Renrano.Type.Command.CommandResult.OpenDialogOk) {
                DetailCommandModeManager commandModeManager = mgr;
                PCBDetailCmdExecuteType executeType = PCBDetailCmdExecuteType.CREATE_ATTRIBUTETEXT;
                commandModeManager.SetCommandMode(executeType);
                window.CommandManager.Commands.Refresh.Exucecute();
                // CONTINUE is the only result other than FAILED that this class returns.
                return OperationResult.CONTINUE;
            }
            return OperationResult.FAILED;
        }
        // Outside footprint editing no mode is set and no refresh is run. FAILED is returned after
        // the dialog opens.
        global::Renrano.Interface.RenranoModule.UIDialog.CreateAttributeTextDialog_DoOpen(window);
        
        return OperationResult.FAILED;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        _ = anal.Parameters.Count;
        return CommandEntryType.Ignore;
    }
    
    public override string ToString() {
        return "Text";
    }
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override Const.ApplicationRole.LimitStateType LimitLevel {
        get { return Const.ApplicationRole.LimitStateType.ViewerLimit; }
    }
}
