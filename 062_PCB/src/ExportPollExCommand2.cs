/*
 * Handles the ExportPollEx command, writing the window's data to a file through
 * ExportPollExCommand. With no parameters it checks the panel for updates, asks for a file name in
 * a save dialog and then exports to that name. With two parameters it converts them to a path and
 * a quiet flag and exports directly. ExportPollExToFile does the work for both forms: it shows any
 * collected messages, reports completion or cancellation unless quiet, and runs GCs.RunGC
 * afterwards. ExecuteAtUnitConsideration forwards the parsed arguments to the ExportPollEx entry
 * of the window's command manager instead.
 */
using System;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.IO;
using Renrano.Utility.Type;

/// <summary>
/// <see cref="ExportPollExCommand2"/> Command 機能の提供を行うクラスです。
/// </summary>
internal sealed class ExportPollExCommand2 : OperationCommand
{
    /// <inheritdoc/>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return this.ExportPollExWithDialog(window, mgr);
            case 2:
                // Both parameters must convert to a string path and a bool quiet flag; a failed
                // conversion cancels before any file work.
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string path, out bool quiet))
                {
                    return OperationResult.Cancel;
                }

                return this.ExportPollExToFile(window, path, quiet, mgr);

            default:
                return OperationResult.Cancel;
        }
    }

    /// <inheritdoc/>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.ExportPollEx.Exucecute();
                return true;
            case 2:
                // Parsing mirrors Execute, so invalid arguments return false without dispatching
                // anything.
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string path, out bool quiet))
                {
                    return false;
                }

                window.CommandManager.Commands.ExportPollEx.Exucecute(path, quiet);
                return true;
            default:
                return false;
        }
    }

    /// <summary>
    /// 実行する
    /// </summary>
    /// <param name="window">エレメントウィンドウ</param>
    /// <param name="mgr">明示モード</param>
    /// <returns>処理結果</returns>
    public OperationResult ExportPollExWithDialog(IPCBDataCore window, DetailCommandModeManager mgr)
    {
        // CheckUpdateInPanel must succeed before the save dialog opens; a false result cancels the
        // command without showing the dialog.
        var success = window.CheckUpdateInPanel(true);
        if (!success)
        {
            return OperationResult.Cancel;
        }

        using (var dlg = Renrano.Utility.Dialog.FileDialog.CreateSavePollexAsciiFileDialog())
        {
            // The document name is offered as the default file name.
            dlg.FileName = window.DoucmentName;

            if (dlg.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return OperationResult.Cancel;
            }

            // If IsEnablePath rejects the chosen name, the command cancels without calling the
            // export or showing a message.
            if (!Renrano.Utility.IO.Path.IsEnablePath(dlg.FileName))
            {
                return OperationResult.Cancel;
            }

            // The export runs with quiet false, so its completion or cancel notice is shown. Its
            // return value is not used, and this method reports Cancel in every case.
            this.ExportPollExToFile(window, dlg.FileName, false, mgr);
        }

        return OperationResult.Cancel;
    }

    /// <summary>
    /// 実行する
    /// </summary>
    /// <param name="window">エレメントウィンドウ</param>
    /// <param name="path">保存先ファイルパス</param>
    /// <param name="quiet">メッセージ表示停止</param>
    /// <param name="mgr">明示モード</param>
    /// <returns>処理結果</returns>
    public OperationResult ExportPollExToFile(IPCBDataCore window, string path, bool quiet, DetailCommandModeManager mgr)
    {
        try
        {
            // The using declaration disposes the command at the end of the try block, before the
            // catch or finally block runs.
            using var command = new ExportPollExCommand();
            // The unit comes from the window's environment, and the last argument is passed as
            // false.
            var success = command.Export(window, path, window.Environment.Unit, false);
            if (success)
            {
                // The message dialog appears only when it holds valid list messages, and it
                // appears before the completion notice.
                if (command.MsDialog.IsValidListMessages)
                {
                    command.MsDialog.ShowDialog();
                }

                if (!quiet)
                {
                    Renrano.Interface.RenranoModule.UIDialog.MessageDialog_Show(LanguageMessages.GetResource(LanguageMessages.Message.ExportFile_Complete), Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType.FinishExecute);
                }

                // Continue is returned from inside the try block, but the finally block still runs
                // the garbage collection first.
                return OperationResult.Continue;
            }
        }
        catch (Exception e)
        {
            // After ExceptionTool handles the exception, control falls through to the cancel path
            // below, so a run that is not quiet also shows the cancel notice.
            ExceptionTool.Trap_ShowMessage(e);
        }
        finally
        {
            GCs.RunGC();
        }

        // Reached when Export returns false or an exception was caught; quiet suppresses the
        // cancel notice but not the Cancel result.
        if (!quiet)
        {
            Renrano.Interface.RenranoModule.UIDialog.MessageDialog_Show(LanguageMessages.GetResource(LanguageMessages.Message.ExportFile_Cancel), Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType.AbortExecute);
        }

        return OperationResult.Cancel;
    }

    /// <summary>
    ///     コマンドのエントリータイプを示します。
    /// </summary>
    /// <param name="window">エレメントウィンドウ</param>
    /// <param name="anal">コマンド文字列</param>
    /// <param name="mgr">コマンドマネージャ</param>
    /// <returns>エントリータイプ</returns>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return CommandEntryType.Normal;
            case 2:
                return CommandEntryType.Normal;
            default:
                return CommandEntryType.Normal;
        }
    }

    /// <inheritdoc/>
    public override string ToString()
    {
        return "ExportPollEx";
    }

    /// <inheritdoc/>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    /// <inheritdoc/>
    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
