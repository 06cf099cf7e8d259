/*
 * Runs one export through an IExportableFile and reports the result. A failed export shows the
 * first available kind of error and returns false. A successful export shows a completion message
 * or hands the exported paths and warnings to a caller-supplied action. Two virtual hooks, for
 * errors and for warnings, let subclasses change the reporting; the warnings hook also decides
 * whether the success steps run.
 */
using Renrano.Data.Interface;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Command.PCB.DetailCommand;

/// <summary>
/// 出力実行
/// </summary>
public class ExecuteExport
{
    /// <summary>
    /// Set once in the constructor and used by each Execute call.
    /// </summary>
    private IExportableFile _exportable;
    private IExportOption _export_setting;
    private IPCBDataCore _pcb;

    public ExecuteExport(IPCBDataCore pcb, IExportableFile exportable, IExportOption export_setting)
    {
        this._exportable = exportable;
        this._export_setting = export_setting;
        this._pcb = pcb;
    }

    /// <summary>
    /// 出力実行
    /// </summary>
    public bool Execute(bool is_show_message = true, System.Action<IEnumerable<string>, IEnumerable<IExportFileWarning>> editer_open_action = null)
    {
        var result = this._exportable.ExportFile(this._export_setting);
        // Stays true unless a valid export has warnings; the default warnings hook returns false,
        // so any warning skips both the completion message and the editor action.
        var isOpenEditor = true;

        if (result.IsValid &&
            result.Warnings.Any())
        {
            isOpenEditor = this._action_export_warnings(result.Warnings);
        }

        // Errors are reported in priority order: typed errors, then a message list, then a single
        // message; only the first non-empty source is shown. Nothing is shown when is_show_message
        // is false, and the result is false either way.
        if (!result.IsValid)
        {
            if (is_show_message)
            {
                if (result.ExportFileErrorDispacher.Erros.Any())
                {
                    this._action_export_errors(result.ExportFileErrorDispacher.Erros);
                }
                else if (result.ExportFileErrorDispacher.ErrorMessages.Any())
                {
                    var dialog = Interface.RenranoModule.UIDialog.CreateMessageListDialog(Interface.UI.Dialog.Type.MessageListDialog_ButtonType.OK);
                    dialog.AddRangeMessage(result.ExportFileErrorDispacher.ErrorMessages, Type.MessageCaptionType.Error);
                    dialog.ShowDialog();
                }
                else if(result.ExportFileErrorDispacher.ErrorMessage.IsPresent())
                {
                    Interface.RenranoModule.UIDialog.MessageDialog_Show(result.ExportFileErrorDispacher.ErrorMessage, Interface.UI.Dialog.Type.MessageDialog_CaptionType.Error);
                }
            }

            return false;
        }

        // These two branches exclude each other: without an action the completion dialog appears
        // if messages are on; with an action it receives the export paths and warnings and no
        // dialog appears.
        if (isOpenEditor &&
            editer_open_action is null &&
            is_show_message)
        {
            this._message_no_edit_file();
        }
        if (isOpenEditor &&
           editer_open_action is not null)
        {
            editer_open_action(
                result.ExportFiles.Select(p => p.ExportPath),
                result.Warnings
            );
        }

        return true;
    }

    /// <summary>
    /// 出力時のエラー処理
    /// </summary>
    /// <param name="erros"></param>
    protected virtual void _action_export_errors(IEnumerable<IExportFileError> erros)
    {
        // Only FailedToECOItem errors are shown; if there are none, no dialog opens.
        var fted = erros.OfType<Data.FailedToECOItem>().ToArray();
        if (fted.Any())
        {
            var dialog = Interface.RenranoModule.UIDialog.CreateFailedToECODialog(fted, this._pcb, null);
            dialog.ShowDialog();
        }
    }

    /// <summary>
    /// 出力時の警告処理を行います
    /// </summary>
    /// <param name="warnings"></param>
    /// <returns></returns>
    protected virtual bool _action_export_warnings(IEnumerable<IExportFileWarning> warnings)
    {
        // Returning false prevents the completion message and the editor action after warnings.
        return false;
    }

    /// <summary>
    /// 参照メッセージ
    /// </summary>
    void _message_no_edit_file()
    {
        //「ファイル出力が終了しました。」
        Interface.RenranoModule.UIDialog.MessageDialog_Show
        (
            Renrano_.Message(LanguageMessages.Message.FileOutputCompleted),
            Interface.UI.Dialog.Type.MessageDialog_CaptionType.Information
        );
    }
}
