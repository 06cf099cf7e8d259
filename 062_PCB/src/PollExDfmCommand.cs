/*
 * Runs the PollEx DFM check on the open board and displays its findings. It follows the same flow
 * as the DFE command but uses a DFM settings-file dialog, RunDFMCommand, a .dfmo output file and
 * the PollExDFMRun entry. With no parameters it checks that the tool is installed, checks the
 * panel and asks for a file. With a path and a flag it runs directly. The run exports a .pdba file
 * into a per-board work folder, converts it to .pdbb, runs the check and shows the results. Any
 * break in that chain, or an exception, ends in an incomplete-processing message and Cancel.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.Windows.Forms;

using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.DetailCommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Interface.UI.Document;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.CSharp;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using static Renrano.Interface.RenranoModule;
using Renrano.Data.PCB;
using static Renrano.Data.IO.Parts;
using Renrano.Interface.Command;
using Renrano.Data;
using Renrano.Data.IO;
using Renrano.Resources;
using System.Text;
using Header = Renrano.Data.IO.Parts.Header;

sealed class PollExDfmCommand : OperationCommand
{
    /// <summary>
    /// No parameters starts the dialog flow. Two parameters must convert to a string and a bool,
    /// and a failed conversion breaks out to Cancel, as does any other count.
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return this.SelectAndRunPollExDfm(window, mgr);
            case 2:
                {
                    if (!ParameterConverter.Instance.ConvertArgs<string, bool>(anal.Parameters, out var path, out var interactive)) break;
                    return this.RunPollExDfm(window, path, interactive, mgr);
                }
        }
        return OperationResult.Cancel;
    }

    public override bool ExecuteAtUnitConsideration(
      IPCBDataCore window,
      CommandAnalyzer anal,
      DetailCommandModeManager mgr)
    {
        // Passes the arguments on to PollExDFMRun on the window's command manager instead of
        // running here. Returns true once they are passed, and false for a bad count or for values
        // that do not convert.
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.PollExDFMRun.Exucecute();
                return true;
            case 2:
                string path;
                bool interactive;
                if (!ParameterConverter.Instance.ConvertArgs<string, bool>((IEnumerable<string>)anal.Parameters, out path, out interactive))
                    return false;
                window.CommandManager.Commands.PollExDFMRun.Exucecute(path, interactive);
                return true;
            default:
                return false;
        }
    }

    /// <summary>
    /// DFMRun 実行
    /// </summary>
    /// <param name="p_DataObjectAssignment">PCB基板データオブジェクト</param>
    /// <param name="p_CommandModeManagerPCB">PCBコマンドモードマネージャ</param>
    public OperationResult SelectAndRunPollExDfm(IPCBDataCore p_DataObjectAssignment, DetailCommandModeManager p_CommandModeManagerPCB)
    {
        // The install check runs before the panel check, so nothing else happens when the tool is
        // absent.
        if (!RunPollExCommand.CheckPollExExe())
        {
            Renrano.Interface.RenranoModule.UIDialog.MessageDialog_Show(LanguageMessages.GetResource(LanguageMessages.Message.POLLEX_NO_INSTALLED), MessageDialog_CaptionType.Information);
            return OperationResult.Cancel;
        }

        if (!p_DataObjectAssignment.CheckUpdateInPanel(true))
            return OperationResult.Cancel;

        using (var cmdDialog = Renrano.Utility.Dialog.FileDialog.CreateOpenPollexDfmiFileDialog())
        {
            if (cmdDialog.ShowDialog() == DialogResult.OK)
            {
                // The run's own result is dropped and interactive is passed as false. The method
                // returns Cancel after the dialog whatever the outcome, and errors are shown by
                // RunPollExDfm itself.
                RunPollExDfm(p_DataObjectAssignment, cmdDialog.FileName, false, p_CommandModeManagerPCB);
            }
        }
        return OperationResult.Cancel;
    }

    /// <summary>
    /// DFMRun 実行
    /// </summary>
    /// <param name="p_DataObjectAssignment">PCB基板データオブジェクト</param>
    /// <param name="p_CommandModeManagerPCB">PCBコマンドモードマネージャ</param>
    public OperationResult RunPollExDfm(IPCBDataCore p_DataObjectAssignment, string path, bool interactive, DetailCommandModeManager p_CommandModeManagerPCB)
    {
        // Success is returned only from the innermost step. Every other outcome reaches the error
        // dialog after the finally block.
        try
        {
            using (var navigation = ProgressNavigator.CreateNavigator(null))
            {
                navigation.Navigate = Renrano_.Message(LanguageMessages.Message.SYSTEM_EXPORTDFM_DATACREATING);
                var systemCurrentPath = ApplicationPath.GetProcessCurrentPath("POLLEX64");
                // Becomes a 14-digit yyyyMMddHHmmss stamp only when the project entry for this
                // PCBID exists and has SharedModifiedAt. Otherwise it stays empty and the work
                // path ends at the PCBID folder.
                var systemWorkPath = "";
                if (p_DataObjectAssignment.ActiveDocument.ParentProject != null)
                {
                    var project = p_DataObjectAssignment.ActiveDocument.ParentProject.GetIdentifier(p_DataObjectAssignment.PCBID);
                    if(project != null)
                    {
                        if (project.Header.SharedModifiedAt.HasValue)
                            systemWorkPath = project.Header.SharedModifiedAt.Value.ToString("yyyyMMddHHmmss");
                    }
                }

                var doc = Header.Path2IOShadow(p_DataObjectAssignment.DocumentPath);
                // With systemCurrentPath C:\P\, doc D, PCBID 5 and stamp S, this gives
                // C:\P\Work\D\5\S. No separator is added before Work.
                var pollexWorkPath = string.Format(@"{0}Work\{1}\{2}\{3}",
                                                    systemCurrentPath,
                                                    doc,
                                                    p_DataObjectAssignment.PCBID,
                                                    systemWorkPath);
                if (!File.Exists(pollexWorkPath))
                {
                    Directory.CreateDirectory(pollexWorkPath);
                }

                // The intermediate and output files all use this folder and the document name, so
                // the steps find one another only by extension.
                var PdbaOutFile = string.Format(@"{0}\{1}.pdba", pollexWorkPath, p_DataObjectAssignment.DoucmentName);
                // Any result other than Cancel from ExportPollEx lets the conversion proceed.
                if (p_DataObjectAssignment.CommandManager.Commands.ExportPollEx.Exucecute(PdbaOutFile, true).Result != OperationResult.Cancel) //誤検知抑止
                {
                    // A single RunPollExCommand instance does the conversion, the check and the
                    // display, and is disposed when the block exits.
                    using (var vib = new RunPollExCommand())
                    {
                        if (vib.RunPDBATOPDBBCommand(PdbaOutFile))
                        {
                            var pdbbFile = string.Format(@"{0}\{1}.pdbb", pollexWorkPath, p_DataObjectAssignment.DoucmentName);
                            // Existence is checked separately from the conversion's return value,
                            // so a missing .pdbb file takes the error path.
                            if (File.Exists(pdbbFile))
                            {
                                var DFMOutFile = string.Format(@"{0}\{1}.dfmo", pollexWorkPath, p_DataObjectAssignment.DoucmentName);
                                // Short-circuit order: the display runs only after the check
                                // succeeds and its .dfmo file is on disk.
                                if (vib.RunDFMCommand(pdbbFile, path, DFMOutFile, "")
                                    && File.Exists(DFMOutFile)
                                    && vib.DisplayDFMResultsCommand(pdbbFile, DFMOutFile))
                                    return OperationResult.Success;
                            }
                        }
                    }
                }
            }
        }
        catch (Exception e)
        {
            // After the message is shown, control leaves the try and still reaches the
            // incomplete-processing dialog.
            ExceptionTool.Trap_ShowMessage(e);
        }
        finally
        {
            // Runs on every exit, including the Success return inside the try.
            GCs.RunGC();
        }

        // Error
        Renrano.Interface.RenranoModule.UIDialog.MessageDialog_Show(LanguageMessages.GetResource(LanguageMessages.Message.ERR_INCOMPLETE_PROCESSING), MessageDialog_CaptionType.Information);
        // Cancel is returned after the error message.
        return OperationResult.Cancel;
    }


    public override CommandEntryType IsEntryCatetaker(
      IPCBDataCore window,
      CommandAnalyzer anal,
      DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
            case 2:
                return CommandEntryType.No;
            default:
                return CommandEntryType.No;
        }
    }

    /// <summary>
    /// Convert
    /// </summary>
    public override string ToString()
    {
        return StringTable.GetString(61659);
    }

    /// <summary>
    /// Acticeかどうか
    /// </summary>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Enabled only while EqualsAny on the current mode's execute type returns false.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
