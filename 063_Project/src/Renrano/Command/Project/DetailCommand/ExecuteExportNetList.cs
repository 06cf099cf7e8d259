/*
 * Handles warnings from a net list export by listing them as error messages in an OK-only message
 * dialog, relying on ExecuteExport for the rest of the export.
 */
using System.Collections.Generic;
using System.Linq;
using Renrano.Data.Interface;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Type;

namespace Renrano.Command.Project.DetailCommand {
    public class ExecuteExportNetList : ExecuteExport {
        public ExecuteExportNetList(IProjectManager project, IExportableFile exportable, IExportOption export_setting) : base(project, exportable, export_setting) {}
        protected override bool _action_export_warnings(IEnumerable<IExportFileWarning> warnings) {

            // Only ExportWarning instances are kept, so other warning types are dropped, and the
            // dialog still opens when none remain.
            var export_warnings = warnings.OfType<ExportWarning>().ToArray();
            IMessageListDialog dlg = RenranoModule.UIDialog.CreateMessageListDialog(MessageListDialog_ButtonType.OK);
            dlg.AddRangeMessage(export_warnings.Select(x => x.GetMessage()), MessageCaptionType.Error);
            dlg.ShowDialog();
            return true;
        }
    }
}
