/*
 * Exports the board's Gerber data either through an options dialog or directly to a named output
 * using the environment's Gerber settings, chosen by whether zero, one or two command parameters
 * are supplied. After export, a callback receives the written paths and the warnings. When the
 * open flag is set, Show asks whether to open a Gerber editor and, on Yes, creates one, loads each
 * exported file into it and fits the view. ExecuteAtUnitConsideration forwards the same converted
 * arguments to the window's ExportGerber command instead of exporting itself. Exceptions are
 * trapped, reported in a dialog and returned as InvalidCommandString.
 */
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Memento;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Type;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using Renrano.Command.PCB.CommandMode;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Utility.Extension;

internal sealed class ExportGerberCommand : OperationCommand
{
    /// <summary>
    /// Called only from the export callbacks below; any answer but Yes returns before anything is
    /// created. Each exported path becomes one AddGerberFile call, in the order the sequence yields
    /// them.
    /// </summary>
    private void Show(IPCBDataCore window, IEnumerable<string> files)
    {
        MessageBoxResult result = RenranoModule.UIDialog.MessageDialog_Show(LanguageMessages.GetResource(LanguageMessages.Message.Output_Gerber_ConfirmOpenGerberEditor),
            MessageDialog_CaptionType.PleaseSee, MessageBoxButton.YesNo, StringTable.GetString(60526));

        if (result != MessageBoxResult.Yes)
        {
            return;
        }

        // The new editor is read back through CurrentGerberDataCore on the next line, so the
        // create command must run first.
        window.ParentWindow.Commands.CreateGerber.Exucecute();

        IGerberDataCore gerber = window.ParentWindow.CurrentGerberDataCore;
        // Files are added and fitted only when a Gerber data core exists.
        if (gerber != null)
        {
            foreach (string file in files)
            {
                gerber.CommandManager.Commands.AddGerberFile.Exucecute(file);
            }
        }

        // The null-conditional calls skip fitting when no Gerber data core was obtained.
        gerber?.CommandManager.Commands.Fit.Exucecute();
        gerber?.ParentWindow.PreviewWindow.Fit();
    }

    /// <summary>
    /// Zero parameters use the dialog with the open flag true, one uses the dialog with a converted
    /// open flag, and two export straight to the converted path. Any other count, or a failed
    /// conversion, returns InvalidCommandString.
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;
        switch (count)
        {
            case 1:
                {
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out bool isOpenExplorer) == false) return OperationResult.InvalidCommandString;

                    return ExportGerber(window, isOpenExplorer, mgr);
                }
            case 2:
                {
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string path, out bool isOpenExplorer) == false) return OperationResult.InvalidCommandString;

                    return ExportGerber(window, path, isOpenExplorer, mgr);
                }
            case 0:
                {
                    return ExportGerber(window, mgr);
                }
            default: return OperationResult.InvalidCommandString;
        }
    }

    /// <summary>
    /// Returns true once the arguments are forwarded to the window's ExportGerber command, and
    /// false for unsupported counts or failed conversions. The zero-parameter case needs no
    /// conversion and always returns true.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;
        switch (count)
        {
            case 1:
                {
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out bool isOpenExplorer))
                    {
                        window.CommandManager.Commands.ExportGerber.Exucecute(isOpenExplorer);
                        return true;
                    }

                    break;
                }
            case 2:
                {
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string path, out bool isOpenExplorer))
                    {
                        window.CommandManager.Commands.ExportGerber.Exucecute(path, isOpenExplorer);
                        return true;
                    }

                    break;
                }
            case 0:
                {
                    window.CommandManager.Commands.ExportGerber.Exucecute();
                    return true;
                }
        }

        return false;
    }

    public OperationResult ExportGerber(IPCBDataCore data, bool isOpenExplorer, DetailCommandModeManager mgr)
    {
        try
        {
            // The flag goes to the getter and is also captured by the callback below to decide
            // whether Show runs.
            var getter = new ExportGerberOptionGetter(data, isOpenExplorer);
            var option = getter.GetOptionByDialog();

            // A null option ends the command before any export object is built.
            if (option == null) return OperationResult.InvalidCommandString;

            ExecuteExportGerber export = new ExecuteExportGerber(data, new Renrano.Command.PCB.DetailCommand.ExportGerber(data), option);
            // The callback reports the result first, using the with-warnings message when warns is
            // non-empty, and only then offers the editor. As a result, the message appears before
            // the confirmation dialog.
            export.Execute(true, (paths, warns) =>
            {
                if (warns.IsEmpty())
                {
                    RenranoModule.UIDialog.MessageDialog_Show(Renrano_.Message(LanguageMessages.Message.Output_Gerber_Succeeded), MessageDialog_CaptionType.QCAD);
                }
                else
                {
                    RenranoModule.UIDialog.MessageDialog_Show(Renrano_.Message(LanguageMessages.Message.Output_Gerber_SucceededWithWarnings), MessageDialog_CaptionType.Information);
                }

                if (isOpenExplorer == false)
                {
                    return;
                }

                Show(data, paths);
            });
            // Succeeded follows whenever Execute returns without throwing.
            return OperationResult.Succeeded;
        }
        catch (Exception e)
        {
            // An exception from option gathering or from export is shown, then followed by the
            // generic failure dialog.
            ExceptionTool.Trap_ShowMessage(e);
            RenranoModule.UIDialog.MessageDialog_Show(LanguageMessages.GetResource(LanguageMessages.Message.Output_Gerber_Failed), MessageDialog_CaptionType.Failed);
        }
        finally
        {
            // Garbage collection runs on every exit, including the early null-option return and
            // the success return.
            GCs.RunGC();
        }

        // Reached only after a failed export.
        return OperationResult.InvalidCommandString;
    }

    /// <summary>
    /// Exports to the given name with the environment's Gerber settings and no dialog. Unlike the
    /// dialog path, no success message is shown.
    /// </summary>
    public OperationResult ExportGerber(IPCBDataCore data, string outputName, bool isOpenExplorer, DetailCommandModeManager mgr)
    {
        // The output name, the open flag and the environment's stored GerberSetting take the place
        // of the dialog's choices.
        ExportPcbGerberOption option = new ExportPcbGerberOption(outputName, isOpenExplorer, data.Environment.GerberSetting);
        if(option == null) return OperationResult.InvalidCommandString;

        try
        {
            ExecuteExportGerber export2 = new ExecuteExportGerber(data, new Renrano.Command.PCB.DetailCommand.ExportGerber(data), option);
            // This callback ignores warnings and shows no result message; it only offers the
            // editor when isOpenExplorer is true.
            export2.Execute(true, (paths, warns) =>
            {
                if(isOpenExplorer)
                {
                    Show(data, paths);
                }
            });
        }
        catch (Exception e)
        {
            // Errors are reported the same way as on the dialog path, but no garbage collection
            // follows here.
            ExceptionTool.Trap_ShowMessage(e);
            RenranoModule.UIDialog.MessageDialog_Show(LanguageMessages.GetResource(LanguageMessages.Message.Output_Gerber_Failed), MessageDialog_CaptionType.Failed);
            return OperationResult.InvalidCommandString;
        }

        return OperationResult.Succeeded;
    }

    /// <summary>
    /// Zero-parameter entry takes the dialog path with the open flag true, so a successful export
    /// ends by offering the Gerber editor.
    /// </summary>
    public OperationResult ExportGerber(IPCBDataCore data, DetailCommandModeManager mgr)
    {
        return ExportGerber(data, true, mgr);
    }

    /// <summary>
    /// Every count, including the default branch, returns Enable.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;
        switch (count)
        {
            case 1:
                return CommandEntryType.Enable;
            case 2:
                return CommandEntryType.Enable;
            case 0:
                return CommandEntryType.Enable;
            default:
                return CommandEntryType.Enable;
        }
    }

    public override string ToString()
    {
        return StringTable.GetString(60499);
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Enabled only while EqualsAny on the current mode's DetailCmdExecuteType returns false.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
