/*
 * Runs the PollEx DFE check on the open board and shows the results. Execute accepts no
 * parameters, which checks that the tool is installed, checks the panel and asks for a settings
 * file, or a path and a flag that go straight to RunPollExDfe. ExecuteAtUnitConsideration instead
 * passes the call on to the command manager's PollExDFERun entry. RunPollExDfe exports the board
 * into a work folder as .pdba, converts it to .pdbb, runs the check into a .dfeo file and displays
 * it, starting each step only when the previous one succeeded. A failed step or an exception ends
 * with an incomplete-processing message and Cancel.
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
using Renrano.Data.PCB;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Interface.UI.Document;
using Renrano.Resources;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.CSharp;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

sealed class PollExDfeCommand : OperationCommand
{
    /// <summary>
    /// Dispatches on the parameter count. No parameters opens the dialog flow, and exactly two are
    /// read as a path string and a bool. Any other count, or two values that fail to convert,
    /// returns Cancel.
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return this.SelectAndRunPollExDfe(window, mgr);
            case 2:
                {
                    if (!ParameterConverter.Instance.ConvertArgs<string, bool>(anal.Parameters, out var path, out var interactive)) break;
                    return this.RunPollExDfe(window, path, interactive, mgr);
                }
        }
        return OperationResult.Cancel;
    }

    /// <summary>
    /// Does not run the check itself. It passes the same arguments on to PollExDFERun and returns
    /// true once they are passed. It returns false for a count other than 0 or 2, or for values
    /// that do not convert.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(
      IPCBDataCore window,
      CommandAnalyzer anal,
      DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.PollExDFERun.Exucecute();
                return true;
            case 2:
                string path;
                bool interactive;
                if (!ParameterConverter.Instance.ConvertArgs<string, bool>((IEnumerable<string>)anal.Parameters, out path, out interactive))
                    return false;
                window.CommandManager.Commands.PollExDFERun.Exucecute(path, interactive);
                return true;
            default:
                return false;
        }
    }

    /// <summary>
    /// DFERun 実行
    /// </summary>
    /// <param name="p_DataObjectAssignment">PCB基板データオブジェクト</param>
    /// <param name="p_CommandModeManagerPCB">PCBコマンドモードマネージャ</param>
    public OperationResult SelectAndRunPollExDfe(IPCBDataCore p_DataObjectAssignment, DetailCommandModeManager p_CommandModeManagerPCB)
    {
        if (!RunPollExCommand.CheckPollExExe())
        {
            Renrano.Interface.RenranoModule.UIDialog.MessageDialog_Show(LanguageMessages.GetResource(LanguageMessages.Message.POLLEX_NO_INSTALLED), MessageDialog_CaptionType.Information);
            return OperationResult.Cancel;
        }

        // A false result from CheckUpdateInPanel(true) ends the command before the file dialog
        // opens.
        if (!p_DataObjectAssignment.CheckUpdateInPanel(true))
            return OperationResult.Cancel;

        using (var cmdDialog = Renrano.Utility.Dialog.FileDialog.CreateOpenPollexDfesiFileDialog())
        {
            if (cmdDialog.ShowDialog() == DialogResult.OK)
            {
                // The chosen file is passed with interactive set to false, and the result is not
                // used. This method returns Cancel whether the run succeeded, failed or the dialog
                // was dismissed. Failures are reported inside RunPollExDfe.
                RunPollExDfe(p_DataObjectAssignment, cmdDialog.FileName, false, p_CommandModeManagerPCB);
            }
        }
        return OperationResult.Cancel;
    }

    /// <summary>
    /// DFERun 実行
    /// </summary>
    /// <param name="p_DataObjectAssignment">PCB基板データオブジェクト</param>
    /// <param name="p_CommandModeManagerPCB">PCBコマンドモードマネージャ</param>
    public OperationResult RunPollExDfe(IPCBDataCore p_DataObjectAssignment, string path, bool interactive, DetailCommandModeManager p_CommandModeManagerPCB)
    {
        // The steps below are nested, so Success is returned only when export, conversion, the
        // check and the display all succeed. Every other path falls through to the error message
        // after finally.
        try
        {
            using (var navigation = ProgressNavigator.CreateNavigator(null))
            {
                navigation.Navigate = Renrano_.Message(LanguageMessages.Message.SYSTEM_EXPORTDFE_DATACREATING);
                var systemCurrentPath = ApplicationPath.GetProcessCurrentPath("POLLEX64");
                // Stays empty unless the document's project has an entry for this PCBID with a
                // SharedModifiedAt value. That value is then written as 14 digits in
                // yyyyMMddHHmmss order.
                var systemWorkPath = "";
                if (p_DataObjectAssignment.ActiveDocument.ParentProject != null)
                {
                    var project = p_DataObjectAssignment.ActiveDocument.ParentProject.GetIdentifier(p_DataObjectAssignment.PCBID);
                    if (project != null && project.Header.SharedModifiedAt.HasValue)
                        systemWorkPath = project.Header.SharedModifiedAt.Value.ToString("yyyyMMddHHmmss");
                }
                var doc = Renrano.Data.IO.Parts.Header.Path2IOShadow(p_DataObjectAssignment.DocumentPath);
                // The format puts no separator before Work, so the result depends on how
                // systemCurrentPath ends. For example, C:\P\ with doc D, PCBID 5 and an empty
                // timestamp gives C:\P\Work\D\5\, ending in a separator.
                var pollexWorkPath = string.Format(@"{0}Work\{1}\{2}\{3}",
                                                    systemCurrentPath,
                                                    doc,
                                                    p_DataObjectAssignment.PCBID,
                                                    systemWorkPath);
                if (!File.Exists(pollexWorkPath))
                {
                    Directory.CreateDirectory(pollexWorkPath);
                }

                // The .pdba, .pdbb and .dfeo files share this folder and the document name and
                // differ only by extension. That is how each later step finds the output of the
                // step before it.
                var PdbaOutFile = string.Format(@"{0}\{1}.pdba", pollexWorkPath, p_DataObjectAssignment.DoucmentName);
                // Only a Cancel result from ExportPollEx stops the run here. Any other result goes
                // on to conversion.
                if (p_DataObjectAssignment.CommandManager.Commands.ExportPollEx.Exucecute(PdbaOutFile, true).Result != OperationResult.Cancel) //誤検知抑止
                {
                    using (var vib = new RunPollExCommand())
                    {
                        if (vib.RunPDBATOPDBBCommand(PdbaOutFile))
                        {
                            var pdbbFile = string.Format(@"{0}\{1}.pdbb", pollexWorkPath, p_DataObjectAssignment.DoucmentName);
                            // The .pdbb file is looked up by name. A conversion that reports
                            // success without writing it still ends on the error path.
                            if (File.Exists(pdbbFile))
                            {
                                var DFEOutFile = string.Format(@"{0}\{1}.dfeo", pollexWorkPath, p_DataObjectAssignment.DoucmentName);
                                // The chain short-circuits: results are displayed only when the
                                // check reports success and its .dfeo file exists.
                                if (vib.RunDFECommand(pdbbFile, path, DFEOutFile, "")
                                    && File.Exists(DFEOutFile)
                                    && vib.DisplayDFEResultsCommand(pdbbFile, DFEOutFile))
                                    return OperationResult.Success;
                            }
                        }
                    }
                }
            }
        }
        catch (Exception e)
        {
            // After the exception is shown, execution continues past finally, so the
            // incomplete-processing message follows it.
            ExceptionTool.Trap_ShowMessage(e);
        }
        finally
        {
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
        return StringTable.GetString(61624);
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
