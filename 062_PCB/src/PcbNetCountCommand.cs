/*
 * Opens the PCB net count dialog. Execute accepts only an empty parameter list. It shows a modal
 * dialog that RenranoModule.UIDialog creates for the given core, and disposes it when ShowDialog
 * returns. ExecuteAtUnitConsideration dispatches the window's NetCountInspector command under the
 * same zero-parameter rule.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class PcbNetCountCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 0)
        {
            return ShowNetCountDialog(window, mgr);
        }
        return OperationResult.PARAMETER_ERROR;
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int count = anal.Parameters.Count;
        // Any parameter returns false without dispatching anything.
        if (count != 0)
        {
            return false;
        }
        window.CommandManager.Commands.NetCountInspector.Exucecute();
        return true;
    }

    public OperationResult ShowNetCountDialog(IPCBDataCore wd, DetailCommandModeManager mgr)
    {
        // The using block disposes the dialog after ShowDialog returns, and also if ShowDialog
        // throws.
        using (IPCBNetCountDialog ipcbnetCountDialog = RenranoModule.UIDialog.CreatePCBNetCountDialog(wd))
        {
            ipcbnetCountDialog.ShowDialog();
        }
        return OperationResult.Success;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Every parameter count yields NONE.
        int count = anal.Parameters.Count;
        return CommandEntryType.NONE;
    }

    public override string ToString()
    {
        return StringTable.GetString(63196);
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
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
