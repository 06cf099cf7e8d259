/*
 * Opens the schematic print dialog for a parameterless print command. Execute builds a print
 * manager from the parent window's factory and gives it the window's schematic environment. It
 * then clears the printer cache through PrinterUtility and shows a dialog built by
 * RenranoModule.UIDialog around that manager. ExecuteAtUnitConsideration instead forwards to the
 * window's Print command object. Any exception from these steps is reported through ExceptionTool
 * and turned into Failed.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data.Interface;
using Renrano.Data.Memento;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Extension;
using Renrano.Utility.Print;
using Renrano.Utility.Type;
using System;
using static Renrano.Utility.Const.ApplicationRole;

sealed class PrintCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Any argument count other than zero fails without creating a print manager.
        if (anal.Parameters.Count == 0)
            return ShowPrintDialog(window, mgr);
        else
            return OperationResult.Failed;
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.Print.Exucecute();
                break;
            default:
                return false;
        }
        return true;
    }

    public OperationResult ShowPrintDialog(IDataCore window, DetailCommandModeManager mgr)
    {
        try
        {
            var print = window.ParentWindow.ManagerFactory.CreatePrintManager();
            // The environment is assigned before the dialog is created, so the dialog is handed a
            // manager that is already configured for this window.
            print.Environments = window.SchematicEnvironment;


            // The cache is cleared each time, after the manager is set up and before the dialog is
            // built.
            PrinterUtility.CacheClearKeepAlive();


            IDialog dialog = RenranoModule.UIDialog.CreateSchPrintDialog(window, print);
            dialog.ShowDialog();
        }
        catch (Exception ex)
        {
            // The exception is reported here and not rethrown, so callers only see Failed.
            ExceptionTool.Trap_ShowMessage(ex);

            return OperationResult.Failed;
        }
        return OperationResult.Failed;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // The switch has no effect: every count, including those Execute rejects, reports Enable.
        switch (anal.Parameters.Count)
        {
            case 0:
                break;
            default:
                break;
        }
        return CommandEntryType.Enable;
    }

    public override string ToString()
    {
        return "印刷";
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override LimitStateType LimitLevel
    {
        get
        {
            return LimitStateType.ViewerLimit;
        }
    }
}
