/*
 * Exports NC drill data from a PCB view and can then load the produced files into a Gerber view.
 * Execute picks a worker by argument count. Both workers wrap an ExportNcDrill command and its
 * option in ExecuteExportNcDrill. They pass that operation a callback that hands the produced file
 * list and warnings to ShowFilesExggerate. ExecuteAtUnitConsideration takes the same argument
 * shapes but forwards them to the window's ExportNCDrill command entry instead of exporting.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Command.PCB.Operation;
using Renrano.Utility.Command;
using Renrano.Interface.Manager;
using Renrano.Utility.Const;
using Renrano.Command.PCB.CommandMode;
using Renrano.Data.Interface;
using Renrano.Resources;
using Renrano.Utility.Type;
using Renrano.Utility.Converter;
using Renrano.Interface;
using Renrano.Interface.UI.Dialog.Type;
using System.Windows;
using Renrano.Data;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Command.PCB.DetailCommand;

sealed class ExportNcDrillCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Zero arguments run the dialog path with file loading on, one bool runs the dialog path,
        // and a string plus two bools run the direct path; other counts, or arguments that fail
        // conversion, fall through to Fail.
        switch(anal.Parameters.Count)
        {
            case 1:
                // Example: a single argument converted to true makes the callback load the
                // produced files into a Gerber view after the export.
                if(ParameterConverter.Instance.ConvertArgs<bool>(anal.Parameters,out bool createAfterCheck))
                {
                    return ExportNcDrillWithDialog(window, createAfterCheck, mgr);
                }
                break;
            case 3:
                // The three arguments are, in order, the output directory, the zip flag and the
                // show-after-create flag.
                if (ParameterConverter.Instance.ConvertArgs<string, bool, bool>(anal.Parameters, out string p, out bool p1, out bool p2))
                {
                    return ExportNcDrillToFile(window, p, p1, p2, mgr);
                }
                else break;
            case 0:
                return ExportNcDrill(window, mgr);
        }
        return OperationResult.Fail;
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // True means the arguments matched a shape and were passed to the matching Exucecute
        // overload; false means no shape matched.
        switch (anal.Parameters.Count)
        {
            case 1:
                if (ParameterConverter.Instance.ConvertArgs<bool>(anal.Parameters, out bool createAfterCheck))
                {
                    window.CommandManager.Commands.ExportNCDrill.Exucecute(createAfterCheck);
                    return true;
                }
                break;
            case 3:
                if (ParameterConverter.Instance.ConvertArgs<string, bool, bool>(anal.Parameters, out string p, out bool p1, out bool p2))
                {
                    window.CommandManager.Commands.ExportNCDrill.Exucecute(p, p1, p2);
                    return true;
                }
                else break;
            case 0:
                window.CommandManager.Commands.ExportNCDrill.Exucecute();
                return true;
        }
        return false;
    }

    /// <summary>
    /// This returns Success after the export and Fail when the dialog is cancelled or an error
    /// occurs, and ExportNcDrill discards that result.
    /// </summary>
    public OperationResult ExportNcDrillWithDialog(IPCBDataCore window, bool showAfterFileCreate, DetailCommandModeManager mgr)
    {
        try
        {
            // Option retrieval sits inside the try block, so a throw from the dialog is reported
            // the same way as a throw from the export.
            var option = new ExportNcDrillOptionGetter(window).GetOptionByDialog();
            if (option == null) return OperationResult.Fail;

            var command = new ExportNcDrill(window);
            var operation = new ExecuteExportNcDrill(window, command, option);

            // The callback loads the produced files only when showAfterFileCreate is set.
            operation.Execute(true, (p, x) => 
            {
                if(showAfterFileCreate) ShowFilesExggerate(window, p, x); 
            });
            return OperationResult.Success;
        }
        catch(Exception ex)
        {
            // The exception is shown through ExceptionTool first, then the generic export error
            // dialog, and execution falls through to return Fail.
            ExceptionTool.Trap_ShowMessage(ex);
            RenranoModule.UIDialog.MessageDialog_Show(LanguageMessages.GetResource(LanguageMessages.Message.EXPORT_NONE_ERR), MessageDialog_CaptionType.ERROR);

        }
        finally
        {
            // Runs on every exit path, including the early return when no option is obtained.
            GCs.RunGC();
        }
        return OperationResult.Fail;
    }
    public OperationResult ExportNcDrillToFile(IPCBDataCore window, string dirPath, bool withZip, bool showAfterFileCreate, DetailCommandModeManager mgr)
    {
        // The output directory comes from the arguments, and the drill and drill-chart settings
        // come from the window environment, so no settings dialog is shown.
        var option = new ExportPcbNcDrillOption(dirPath,
            window.Environment.NCDrillSetting,window.Environment.NCDrillChartSetting);

        if (option == null) return OperationResult.Fail;

        try
        {
            var command = new ExportNcDrill(window);
            var operation = new ExecuteExportNcDrill(window, command, option);

            operation.Execute(true, (p, x) =>
            {
                if (showAfterFileCreate) ShowFilesExggerate(window, p, x);
            });
        }
        catch (Exception ex)
        {
            ExceptionTool.Trap_ShowMessage(ex);
            RenranoModule.UIDialog.MessageDialog_Show(LanguageMessages.GetResource(LanguageMessages.Message.EXPORT_NONE_ERR), MessageDialog_CaptionType.ERROR);

        }
        return OperationResult.Success;
    }
    public OperationResult ExportNcDrill(IPCBDataCore window, DetailCommandModeManager mgr)
    {
        ExportNcDrillWithDialog(window, true, mgr);
        return OperationResult.Success;
    }

    /// <summary>
    /// With no files it shows an information message and stops. With warnings it asks Yes/No and
    /// stops on any answer but Yes. Otherwise it adds each file to a new Gerber view and fits that
    /// view and its preview.
    /// </summary>
    private void ShowFilesExggerate(IPCBDataCore window, IEnumerable<string> functionsFile,
        IEnumerable<IExportFileWarning> warning)
    {
        bool hasFunctionFile = functionsFile.Any();
        if (!hasFunctionFile)
        {
            RenranoModule.UIDialog.MessageDialog_Show(Renrano_.Message(LanguageMessages.Message.NO_FUNCTION_FILE), MessageDialog_CaptionType.INFORMATION);
            return;
        }

        bool hasWarning = !warning.IsEmpty();
        if (hasWarning)
        {
            var ret = RenranoModule.UIDialog.MessageDialog_Show(LanguageMessages.GetResource(LanguageMessages.Message.MNU_ExecExport), MessageDialog_CaptionType.WARNING, MessageBoxButton.YesNo,
                Message.MsgExOut_Warning + Message.MsgExOut_VisualizationCheck);
            if (ret != MessageBoxResult.Yes)
                return;
        }

        // CreateGerber must run before CurrentGerberDataCore is read, because the files go into
        // whatever Gerber data core is current afterwards; a null one ends the method with nothing
        // added.
        window.ParentWindow.Commands.CreateGerber.Exucecute();
        var gerberWindow = window.ParentWindow.CurrentGerberDataCore;
        if (gerberWindow == null)
            return;

        foreach (var file in functionsFile)
        {
            gerberWindow.CommandManager.Commands.AddGerberFile.Exucecute(file);
        }

        gerberWindow.CommandManager.Commands.Fit.Exucecute();
        gerberWindow.ParentWindow.PreviewWindow.Fit();
    }

    public override Renrano.Data.Memento.CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Every parameter count, listed or not, yields CANT.
        switch (anal.Parameters.Count)
        {
            case 1:
            case 3:
            case 0:
                return Renrano.Data.Memento.CommandEntryType.CANT;
            default:
                return Renrano.Data.Memento.CommandEntryType.CANT;
        }
    }


    public override string ToString()
    {
        return "NcDrillExportPCBCommand";
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Enabled only while EqualsAny on the current mode's DetailCmdExecuteType returns false.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
