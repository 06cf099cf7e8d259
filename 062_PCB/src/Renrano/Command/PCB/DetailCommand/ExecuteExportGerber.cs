/*
 * Gives Gerber export its own reporting of problems by overriding the two hooks declared by
 * ExecuteExport: one lists export errors in an error dialog with an OK button, the other lists
 * warnings in an information dialog. Both build a four-column message list, with the first column
 * 76 wide and the rest given double.NaN, fill it with the matching items and show it.
 */
using System.Collections.Generic;
using Renrano.Data.Interface;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using System.Linq;
using Renrano.Type;
using Renrano.Utility.Dialog;

namespace Renrano.Command.PCB.DetailCommand
{
    public class ExecuteExportGerber : ExecuteExport
    {
        #region ctor

        /// <summary>
        /// Passes all three arguments unchanged to ExecuteExport and adds no state of its own.
        /// </summary>
        public ExecuteExportGerber(IPCBDataCore pcb, IExportableFile exportable, IExportOption export_setting) 
            : base(pcb, exportable, export_setting)
        {
        }
        #endregion
        #region implement

        protected override void _action_export_errors(IEnumerable<IExportFileError> erros)
        {
            // The using block disposes the dialog after ShowDialog returns, and also if building
            // it throws.
            using (IMessageListDialog message_list = RenranoModule.UIDialog.CreateMessageListDialog(MessageListDialog_ButtonType.OK, MessageCaptionType.Error))
            {
                message_list.TopMessage = LanguageMessages.GetResource(LanguageMessages.Message.m686);
                // Clears any existing columns so that only the four added below appear.
                message_list.ResetColumns();
                message_list.AddColumn(LanguageMessages.GetResource(StringTable.GetString(51813)), 76);
                message_list.AddColumn(LanguageMessages.GetResource(StringTable.GetString(51822)), double.NaN);
                message_list.AddColumn(LanguageMessages.GetResource(StringTable.GetString(51818)), double.NaN);
                message_list.AddColumn(LanguageMessages.GetResource(StringTable.GetString(51795)), double.NaN);
                // OfType drops every error that is not an
                // ExportGerberDetailCommand.ExportGerberError, so other kinds are not listed; if
                // none match, the dialog still opens showing only its top message.
                foreach (var warning in erros.OfType<ExportGerberDetailCommand.ExportGerberError>())
                {
                    message_list.AddMessage(warning);
                }   
                message_list.ShowDialog();
            }
        }

        protected override bool _action_export_warnings(IEnumerable<IExportFileWarning> warnings)
        {
            using (IMessageListDialog message_list = RenranoModule.UIDialog.CreateMessageListDialog(MessageListDialog_ButtonType.OK, MessageCaptionType.Information))
            {
                message_list.TopMessage = LanguageMessages.GetResource(LanguageMessages.Message.m780);
                message_list.ResetColumns();
                message_list.AddColumn(LanguageMessages.GetResource(StringTable.GetString(51804)), 76);
                message_list.AddColumn(LanguageMessages.GetResource(StringTable.GetString(51781)), double.NaN);
                message_list.AddColumn(LanguageMessages.GetResource(StringTable.GetString(51777)), double.NaN);
                message_list.AddColumn(LanguageMessages.GetResource(StringTable.GetString(51786)), double.NaN);
                // As with errors, only ExportGerberDetailCommand.ExportGerberWarning items are
                // listed.
                foreach (var warning in warnings.OfType<ExportGerberDetailCommand.ExportGerberWarning>())
                {
                    message_list.AddMessage(warning);
                }
                message_list.ShowDialog();
            }

            // Returns true on every call, whatever the warnings were or how the dialog closed.
            return true;
        }

        #endregion
    }
}
