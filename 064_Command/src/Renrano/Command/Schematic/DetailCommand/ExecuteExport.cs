/*
 * Runs one export for a document and reports the result to the user. The exportable file exports
 * with the stored option. On failure, at most one error dialog appears, chosen by what the error
 * dispatcher holds: a failed-item dialog when it has item errors, else a message list for its
 * error messages, else one message dialog when a single message is present. On success, the
 * optional editor action runs in place of the saved message. Passing false for is_show_message
 * suppresses every dialog, and the return value says whether the export was valid.
 */
using Renrano.Utility.Extension;
using Renrano.Data.Interface;
using System;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using static Renrano.Interface.RenranoModule;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Type;
using System.Linq;
using Renrano.Data;

namespace Renrano.Command.Schematic.DetailCommand
{
    public class ExecuteExport
    {
        private IExportableFile exportable_file;
        private IExportOption export_setting;
        private IDataCore sch;

        public ExecuteExport(IDataCore sch, IExportableFile exportable, IExportOption export_setting)
        {
            this.exportable_file = exportable;
            this.export_setting = export_setting;
            this.sch = sch;
        }

        public bool Execute(bool is_show_message = true, Action editer_open_action = null)
        {
            var export_result = exportable_file.ExportFile(export_setting);
            if (!export_result.IsValid)
            {
                if (is_show_message)
                {
                    if (export_result.ExportFileErrorDispacher.Erros.Any())
                    {
                        // Each error is cast with as, so an error that is not a FailedToECOItem
                        // reaches the dialog as a null entry.
                        IDialog result_dialog = UIDialog.CreateFailedToECODialog(export_result.ExportFileErrorDispacher.Erros.Select(error => error as FailedToECOItem), sch.ParentProject, (IPanableCommand)null);

                        result_dialog.ShowDialog();
                    }
                    else if (export_result.ExportFileErrorDispacher.ErrorMessages.Any())
                    {
                        var dialog = UIDialog.CreateMessageListDialog(MessageListDialog_ButtonType.OK);
                        dialog.AddRangeMessage(export_result.ExportFileErrorDispacher.ErrorMessages, MessageCaptionType.Error);
                        dialog.ShowDialog();
                    }
                    else if (export_result.ExportFileErrorDispacher.ErrorMessage.IsPresent())
                    {
                        UIDialog.MessageDialog_Show(export_result.ExportFileErrorDispacher.ErrorMessage, MessageDialog_CaptionType.Error);
                    }


                }
                return false;
            }

            // A supplied action replaces the success message even when is_show_message is true.
            if (editer_open_action != null)
            {
                editer_open_action();
            }
            else
            {
                if (is_show_message)
                {
                    ShowMessage();
                }
            }
            return true;
        }
        private void ShowMessage()
        {
            #region ファイル出力完了
            UIDialog.MessageDialog_Show(Renrano_.Message(LM.Message.Mes_SuccessSave), MessageDialog_CaptionType.Information);
            #endregion
        }
    }
}
