/*
 * Sends the board that a 3D view belongs to through an export dialog and
 * StepDocumentManager.Export, then shows the result in a message box. Execute accepts only an
 * empty parameter list and runs RunExportStep directly. ExecuteAtUnitConsideration hands the same
 * empty case to the window's CommandManager ExportStepFile command instead, and returns false for
 * any other count. RunExportStep needs ParentPcbDataCore to be set; the path comes from the dialog
 * and the settings from AbstractConfig.ExportStepDialogConfig.
 */
using System;
using Renrano.Command.Solid.CommandMode;
using Renrano.Command.Solid.Operation;
using Renrano.Data.Memento;
using Renrano.Data.Serialize.Config;
using Renrano.Data.Solid;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Type;
using LimitStateType = Renrano.Utility.Const.ApplicationRole.LimitStateType;

sealed class ExportStepCommand : OperationCommand
{
    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;

    public override OperationResult Execute(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Any parameter makes the call invalid, because the target path comes from the dialog and
        // not from arguments.
        if (anal.Parameters.Count == 0)
        {
            return RunExportStep(window, mgr);
        }

        return OperationResult.InvalidArgument;
    }

    public override bool ExecuteAtUnitConsideration(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            // Zero parameters are forwarded to the window's command set rather than run here, and
            // true tells the caller it was handled. Any other count returns false.
            case (0): window.CommandManager.Commands.ExportStepFile.Exucecute(); break;
            default: return false;
        }

        return true;
    }

    public OperationResult RunExportStep(ISolidDataCore x, DetailCommandModeManager y)
    {
        // With no board loaded, no dialog opens and the user sees the failure message instead. The 3D view's board is
        // its core's ParentPcbDataCore (the board's 3D core holds no scene data manager).
        if (x.ParentPcbDataCore != null)
        {
            // The dialog is given the view's DoucmentName.
            var exportDialog = RenranoModule.UIDialog.CreateExportStepDialog(x.DoucmentName);

            // Only an explicit true result goes on. Cancelling or closing the dialog skips both
            // the export and the GCs.RunGC call below.
            if (exportDialog.ShowDialog() == true)//OKボタン
            {
                // What gets exported is the board core, not the 3D view.
                var exported = StepDocumentManager.Export(exportDialog.ExportPath, x.ParentPcbDataCore, AbstractConfig.ExportStepDialogConfig);
                if (exported == true)
                {
                    RenranoModule.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.Mes_Export), MessageDialog_CaptionType.OK);
                }
                else if (exported == false)
                {
                    RenranoModule.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.Mes_ExportError), MessageDialog_CaptionType.Error);
                }

                // This runs after either outcome message, but only when the dialog was accepted.
                GCs.RunGC();
            }
        }
        else
        {
            // This branch reuses the same error text as a failed export.
            RenranoModule.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.Mes_ExportError), MessageDialog_CaptionType.Error);
        }

        return OperationResult.InvalidArgument;
    }

    public override CommandEntryType IsEntryCatetaker(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            // The switch has only a default branch, so every parameter count gives NotEntry.
            default: return CommandEntryType.NotEntry;
        }
    }
    public override string ToString()
    {
        return "ExportStep";
    }

    public override bool IsEnable(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return true;
    }
}
