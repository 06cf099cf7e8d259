/*
 * Shows the prohibited warnings from a netlist export in an OK-only message list, then lets the
 * export continue.
 */
using Renrano.Data.Interface;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Type;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Command.PCB.DetailCommand
{
  public class ExecuteExportNetList : ExecuteExport
  {
    public ExecuteExportNetList(IPCBDataCore pcb, Renrano.Data.Interface.IExportableFile exportable, Renrano.Data.Interface.IExportOption export_setting) : base(pcb, exportable, export_setting)
    {
    }

    protected override bool _action_export_warnings(IEnumerable<IExportFileWarning> warnings)
    {
      // Only ProhibitedWarning items are kept, and each is added as its GetMessage text under the
      // Error caption.
      var Ss = warnings.OfType<ProhibitedWarning>().ToArray();
      var L = RenranoModule.UIDialog.CreateMessageListDialog(MessageListDialog_ButtonType.OK);
      L.AddRangeMessage(Ss.Select((p) => p.GetMessage()), MessageCaptionType.Error);
      L.ShowDialog();
      // The result is true in every case, so the dialog only informs the user.
      return true;
    }
  }
}
