/*
 * Exports the board as a STEP file. With no parameters, Execute gets export options from a dialog
 * and hands them, with a new ExportStep writer, to ExecuteExport; any parameter makes it fail.
 * ExecuteAtUnitConsideration does not export itself: for a parameterless call it runs the
 * ExportStepFile command on the window's command manager.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using static Renrano.Utility.Const.ApplicationRole;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;
using System.Linq;


sealed class ExportStepCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 0) return ExportWithDialog(window, mgr);
        return OperationResult.Execute_Failed;
    }
    public OperationResult ExportWithDialog(IPCBDataCore window, DetailCommandModeManager mgr)
    {
        var option = new ExportSTEPOptionOptionGetter(window).GetOptionByDialog();
        { if (option == null) return OperationResult.Execute_Failed; };
        // ExecuteExport.Execute returns a bool: true becomes Execute_Completed and false becomes
        // Execute_Failed.
        return new ExecuteExport(window, new ExportStep(window), option).Execute(true) ? OperationResult.Execute_Completed : OperationResult.Execute_Failed;
    }
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {


        switch (anal.Parameters.Count)
        {
            case 0:
                // The zero-parameter case is passed to the ExportStepFile command and reported as
                // handled. Any other count returns false without running anything.
                window.CommandManager.Commands.ExportStepFile.Exucecute();
                return true;

            default:
                return false;

        }


    }



    /// <summary>
    /// Every parameter count yields Permission, so the switch does not change the result.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return CommandEntryType.Permission;

            default:
                return CommandEntryType.Permission;
        }
    }
    public override string ToString()
    {
        return "ステップファイル出力、機構CAD連携";
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override LimitStateType LimitLevel { get { return LimitStateType.ViewerLimit; } }
}
