/*
 * Asks the user whether an NC drill export should go ahead despite warnings. The warnings fill a
 * Yes/No question list dialog under four localized columns, and the user's answer becomes the
 * method's result.
 */
using Renrano.Command.PCB;
using Renrano.Data.Interface;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Type;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace Renrano.Command.PCB.DetailCommand
{
  public class ExecuteExportNcDrill : ExecuteExport
  {
    public ExecuteExportNcDrill(IPCBDataCore pcb, Renrano.Data.Interface.IExportableFile exportable, Renrano.Data.Interface.IExportOption export_setting) : base(pcb, exportable, export_setting)
    {
    }

    protected override bool _action_export_warnings(IEnumerable<IExportFileWarning> warnings)
    {
      // The using block disposes of the dialog on both return paths.
      using (var ds = RenranoModule.UIDialog.CreateMessageListDialog(MessageListDialog_ButtonType.Yes_No, MessageCaptionType.Question))
      {
        ds.TopMessage = LanguageMessages.GetResource(LanguageMessages.GetResource(LanguageMessages.Message.MsgRetryExportNcDrill));
        ds.ResetColumns();
        ds.AddColumn(LanguageMessages.GetResource(StringTable.GetString(79283)), 76.0);
        ds.AddColumn(LanguageMessages.GetResource(StringTable.GetString(79292)), double.NaN);
        ds.AddColumn(LanguageMessages.GetResource(StringTable.GetString(79266)), double.NaN);
        ds.AddColumn(LanguageMessages.GetResource(StringTable.GetString(79275)), double.NaN);
        // Only warnings of type ExportFileWarningArgs become rows. Others are skipped, and if none
        // match, the dialog still opens with an empty list.
        var ps = warnings.OfType<ExportFileWarningArgs>();
        foreach (var p in ps)
        {
          ds.AddMessage(p);
        }
        // Yes yields true, and any other dialog result yields false.
        if (ds.ShowDialog() == MessageBoxResult.Yes)
        {
          return true;
        }
        return false;
      }
    }
  }
}
