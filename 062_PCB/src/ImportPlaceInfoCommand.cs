/*
 * Reads a text file of part placement data and places or moves parts on the current PCB or panel
 * to match, then reports the outcome in a list dialog. PlaceInfoFactory parses the file and the
 * EditPlaceCommand constructor checks it. Each stage yields errors, and the two lists are merged.
 * The edit is applied only when the merged list is empty. Otherwise the errors are shown instead,
 * as a single message when the file could not be read at all. Execute reaches this only with no
 * parameters, and ExecuteAtUnitConsideration runs the ImportPlaceInfo entry of the command
 * collection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.DetailCommand.PlaceInfo;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Data;
using Renrano.Interface.Manager;
using static Renrano.Interface.RenranoModule;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Interface.UI.Window;
using Renrano.Resources;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Builder;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using static CommandResources;
using Message = System.LM.Message;
using StringResource = System.LM.String;

#pragma warning restore 1591

/// <summary>
/// IMPORTPLACEINFO
/// </summary>
/// <vers>
/// 1.0.0 初版
/// </vers>
internal sealed class ImportPlaceInfoCommand : OperationCommand
{
    /// <inheritdoc />
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Parameters make the command return Cancel without opening any dialog.
        return anal.Parameters.Count == 0 ? ImportPlaceInfoFile(window, mgr) : OperationResult.Cancel;
    }

    /// <inheritdoc />
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // ReSharper disable once ConvertSwitchStatementToSwitchExpression
        switch (anal.Parameters.Count)
        {
            case 0:
                // Runs the collection's ImportPlaceInfo command and returns true to mark the call
                // as handled.
                window.CommandManager.Commands.ImportPlaceInfo.Exucecute();
                return true;

            default:
                return false;
        }
    }

    /// <summary>
    /// 部品情報ファイル入力メニューを開き、ファイルが選択された時点で、入力情報に従い部品の配置/再配置を行います。
    /// </summary>
    /// <param name="window">PCB編集ウィンドウ。</param>
    /// <param name="mgr">コマンドモード管理クラス。</param>
    /// <returns>処理結果。</returns>
    public OperationResult ImportPlaceInfoFile(IPCBDataCore window, DetailCommandModeManager mgr)
    {
        var IsPcb = mgr.DocumentType.Equals(EditType.PCB);
        var IsPanel = mgr.DocumentType.Equals(EditType.Panel);

        // Only PCB and panel documents are accepted. Any other document type cancels before a
        // dialog opens.
        if (!IsPcb && !IsPanel) return OperationResult.Cancel;

        var pp = window.ParentProject;
        // A window without a parent project also cancels. The project is not used beyond this
        // check.
        if (pp is null) return OperationResult.Cancel;

        var fPath = string.Empty;

        using (var dlg = FileDialog.CreateOpenTxtFileDialog())
        {
            // Cancelling the file choice returns Cancel. From here on, every path returns End.
            if (dlg.ShowDialog() != System.Windows.Forms.DialogResult.OK) return OperationResult.Cancel;
            fPath = dlg.FileName;
        }

        var Errors = new List<PlaceInfoError>();

        // CreatePlaceInfo replaces Errors through its out parameter, and the errors from the
        // EditPlaceCommand constructor are then appended, so both stages feed one list.
        var PlaceInfo = PlaceInfoFactory.CreatePlaceInfo(fPath, out Errors);
        var cmd = new EditPlaceCommand(window, PlaceInfo, out var Errors2);
        Errors.AddRange(Errors2);

        // A single error from either stage blocks every placement change.
        if (!Errors.Any())
        {
            // EditPlace applies the changes first, and GetEditPlaceReports then describes each
            // part's result.
            cmd.EditPlace();
            var EditResult = cmd.GetEditPlaceReports();

            using var dlg = new MessageListDialog(MessageListDialog.ButtonType.OK, MessageCaptionType.Information);
            dlg.TopMessage = Renrano_.Message(LanguageMessages.Message.ImportPlaceInfo_EditResult);
            dlg.ResetColumns();
            // Column widths are 70, 50 and 360 for result, target and content. The error dialog
            // below uses the same layout.
            dlg.AddColumn(Str(StringResource.PlaceResult), 70.0);
            dlg.AddColumn(Str(StringResource.Target), 50.0);
            dlg.AddColumn(Str(StringResource.Content), 360.0);
            foreach (var Report in EditResult)
            {
                // Moved and unmoved parts are listed as information and unplaced parts as
                // warnings. A report type outside these three adds no row.
                switch (Report.Type)
                {
                    case EditPlaceReport.ReportType.MovedPart:
                        dlg.AddMessage(MessageCaptionType.Information, Report.Reference, Renrano_.Message(LanguageMessages.String.EditPlace_Reference), Renrano_.Message(LanguageMessages.Message.ImportPlaceInfo_Replaced));
                        break;

                    case EditPlaceReport.ReportType.NonMovingPart:
                        dlg.AddMessage(MessageCaptionType.Information, Report.Reference, Renrano_.Message(LanguageMessages.String.EditPlace_PartName), Renrano_.Message(LanguageMessages.Message.ImportPlaceInfo_SameErrPoint));
                        break;

                    case EditPlaceReport.ReportType.UnplacedPart:
                        dlg.AddMessage(MessageCaptionType.Warning, Report.Reference, Renrano_.Message(LanguageMessages.String.EditPlace_PartName), Renrano_.Message(LanguageMessages.Message.ImportPlaceInfo_NotExistPart));
                        break;
                }
            }

            dlg.ShowDialog();
        }
        else
        {
            // If any error is CannotReadFile, only one message dialog appears, and none of the
            // other collected errors are listed.
            if (Errors.Select(x => x.Type).Contains(PlaceInfoError.ErrorType.CannotReadFile))
            {
                RenranoModule.UIDialog.MessageDialog_Show(LanguageMessages.GetResource(LanguageMessages.Message.ImportPlaceInfo_ReadFileError), MessageDialog_CaptionType.Error);
            }
            else
            {
                using var dlg = new MessageListDialog(MessageListDialog.ButtonType.OK, MessageCaptionType.Error);
                dlg.TopMessage = Renrano_.Message(LanguageMessages.Message.ImportPlaceInfo_ReadFileError);
                dlg.ResetColumns();
                dlg.AddColumn(Str(StringResource.PlaceResult), 70.0);
                dlg.AddColumn(Str(StringResource.Target), 50.0);
                dlg.AddColumn(Str(StringResource.Content), 360.0);

                foreach (var err in Errors)
                {
                    // CannotReedLine gets the line-read message. Every other error type is
                    // reported as a part that does not exist.
                    if (err.Type == PlaceInfoError.ErrorType.CannotReedLine)
                    {
                        dlg.AddMessage(MessageCaptionType.Error, err.Reference, Renrano_.Message(LanguageMessages.String.ImportPlaceInfo_PartName), Renrano_.Message(LanguageMessages.Message.ImportPlaceInfo_ReadLineBackFail));
                    }
                    else
                    {
                        dlg.AddMessage(MessageCaptionType.Error, err.Reference, Renrano_.Message(LanguageMessages.String.ImportPlaceInfo_PartName), Renrano_.Message(LanguageMessages.Message.ImportPlaceInfo_PartNoExist));
                    }
                }

                dlg.ShowDialog();
            }
        }

        // End is returned whether the edit was applied or errors were shown.
        return OperationResult.End;
    }

    /// <inheritdoc />
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return CommandEntryType.None;
    }

    /// <inheritdoc />
    public override string ToString()
    {
        return Mssg(Message.CmdSign_ImportPlaceInfo);
    }

    /// <inheritdoc />
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    /// <inheritdoc />
    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
