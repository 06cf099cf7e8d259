/*
 * Opens the PCB filter dialog on the window's parent window when run with no arguments.
 * ExecuteAtUnitConsideration forwards the same zero-argument call to the window's Filter command
 * entry.
 */
using Renrano.Command.PCB.Operation;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using static Renrano.Utility.Type.OperationResult;
using Renrano.Command.PCB.CommandMode;

sealed class FilterCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Any argument count other than zero returns Fail without opening the dialog.
        if (anal.Parameters.Count == 0)
        {
            return ShowFilterDialog(window, mgr);
        }
        return Fail;
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.Filter.Exucecute();
                return true;
        }
        return false;
    }

    public OperationResult ShowFilterDialog(IPCBDataCore window, DetailCommandModeManager mgr)
    {
        // The dialog is opened against ParentWindow, not the PCB data core itself.
        RenranoModule.UIDialog.FilterDialog_DoOpen(window.ParentWindow);
        return OperationResult.Fail;
    }
    
    public override Renrano.Data.Memento.CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Every parameter count yields CANT.
        switch (anal.Parameters.Count)
        {
            case 0:
                return Renrano.Data.Memento.CommandEntryType.CANT;
            default:
                return Renrano.Data.Memento.CommandEntryType.CANT;
        }
    }


    public override string ToString()
    {
        return "FilterPCBCommand";
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    /// <summary>
    /// The export commands here use ViewerLimit, while this command sets its limit level to None.
    /// </summary>
    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.None;
}
