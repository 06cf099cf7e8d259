/*
 * Runs a single export and reports its outcome to the user. Execute asks the exportable object to
 * write its files with the stored option. If the result is invalid, it shows error dialogs; if
 * there are warnings, it lets the warning hook decide whether to continue. It then either hands
 * the written paths to a caller-supplied action or shows a completion message. The two protected
 * hooks can be overridden to change how errors and warnings are handled.
 */
using Renrano;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Interface;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Type;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Linq;

#nullable enable

namespace Renrano.Command.Project.DetailCommand
{
    public class ExecuteExport
    {
        private IExportableFile exportable;

        private IExportOption exportOption;

        private IProjectManager projectManager;

        public ExecuteExport(IProjectManager project, IExportableFile exportable, IExportOption export_setting)
        {
            this.exportable = exportable;
            this.exportOption = export_setting;
            this.projectManager = project;
        }

        /// <summary>
        /// 出力を実行します。
        /// </summary>
        /// <returns>エラー以上の問題がなければtrue</returns>
        public bool Execute(bool is_show_message = true, Action<IEnumerable<string>, IEnumerable<IExportFileWarning>>? editer_open_action = null)
        {
            // The export runs first, and the following steps only inspect the returned context.
            var exportFileContext = this.exportable.ExportFile(this.exportOption);
            var isContinue = true;
            if (!exportFileContext.IsValid)
            {
                if (is_show_message)
                {
                    // Only one kind of error display is used, in priority order: structured
                    // errors, then a list of messages, then a single message.
                    if (exportFileContext.ExportFileErrorDispacher.Erros.Any())
                    {
                        this._action_export_errors(exportFileContext.ExportFileErrorDispacher.Erros);
                    }
                    else if (exportFileContext.ExportFileErrorDispacher.ErrorMessages.Any())
                    {
                        var messageListDialog = RenranoModule.UIDialog.CreateMessageListDialog(MessageListDialog_ButtonType.OK);
                        messageListDialog.AddRangeMessage(exportFileContext.ExportFileErrorDispacher.ErrorMessages, MessageCaptionType.Error);
                        messageListDialog.ShowDialog();
                    }
                    else if (exportFileContext.ExportFileErrorDispacher.ErrorMessage.IsPresent())
                    {
                        RenranoModule.UIDialog.MessageDialog_Show(exportFileContext.ExportFileErrorDispacher.ErrorMessage, MessageDialog_CaptionType.Error);
                    }
                }

                // An invalid result returns false even when is_show_message is false and nothing
                // is shown.
                return false;
            }

            // Without warnings the export continues. With warnings the hook decides, and the base
            // hook returns false.
            if (exportFileContext.Warnings.Any())
            {
                isContinue = this._action_export_warnings(exportFileContext.Warnings);
            }

            if (isContinue)
            {
                // A supplied action takes precedence over the completion message and runs even
                // when is_show_message is false.
                if (editer_open_action != null)
                {
                    editer_open_action(exportFileContext.ExportFiles.Select(x => x.ExportPath), exportFileContext.Warnings);
                }
                else if (is_show_message)
                {
                    this.ShowOutputCompleteMessage();
                }
            }

            // True is returned even when the warning hook stopped the follow-up step, since the
            // export itself was valid.
            return true;
        }

        protected virtual void _action_export_errors(IEnumerable<IExportFileError> erros)
        {
            var array = erros.OfType<FailedToECOItem>().ToArray();
            // The ECO failure dialog opens only when at least one error is a FailedToECOItem;
            // other error types show nothing here.
            if (array.Any())
            {
                var iDialog = RenranoModule.UIDialog.CreateFailedToECODialog(erros.Select((IExportFileError x) => x as FailedToECOItem), (IPanableToProjectCommand)this.projectManager, (IPanableCommand)null);
                iDialog.ShowDialog();
            }
        }

        protected virtual bool _action_export_warnings(IEnumerable<IExportFileWarning> warnings)
        {
            // Returning false stops Execute from calling the editor action or showing the
            // completion message whenever warnings exist.
            return false;
        }

        private void ShowOutputCompleteMessage()
        {
            RenranoModule.UIDialog.MessageDialog_Show(System.Renrano_.Message(System.LM.Message.Mes_Export), MessageDialog_CaptionType.Info);
        }
    }
}
