/*
 * Builds STEP export options in three ways: from the STEP export dialog, where the user picks the
 * path; from the save directory given at construction; or from a supplied directory and setting.
 * The non-interactive names are the document name plus .step. The dialog method returns null when
 * the user cancels.
 */
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Serialize.Config;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Utility.Extension;
using System.IO;

namespace Renrano.Command.PCB.DetailCommand
{
    public class ExportSTEPOptionOptionGetter : IExportFileFileNameProvider
    {
        public ExportSTEPOptionOptionGetter(IPCBDataCore pcb) {
            Data = pcb;
        }

        public ExportSTEPOptionOptionGetter(IPCBDataCore pcb, string save_dir) {
            Data = pcb;
            SaveDir = save_dir;
        }

        private IPCBDataCore Data { get; }
        private string SaveDir { get; }

        public ExportPcbStepOption GetOptionByDialog() {
            IExportStepDialog dialog = RenranoModule.UIDialog.CreateExportStepDialog(Data.DoucmentName);
            
            // The export settings come from the shared stored STEP dialog configuration, not from
            // the dialog object; only the path is taken from the dialog.
            if (dialog.ShowDialog().GetValueOrDefault()) return new ExportPcbStepOption(dialog.ExportPath, AbstractConfig.ExportStepDialogConfig);
            return null;
        }

        public ExportPcbStepOption GetOption() {
            // SaveDir is set only by the two-argument constructor.
            return new ExportPcbStepOption(Path.Combine(SaveDir, GetFileName(new PcbDocumentContext(Data), null)), AbstractConfig.ExportStepDialogConfig);
        }

        public ExportPcbStepOption GetOption(string save_dir, IExportSetting setting) {
            // The setting does not affect the name, so null is passed to GetFileName.
            return new ExportPcbStepOption(Path.Combine(save_dir, GetFileName(new PcbDocumentContext(Data), null)), setting);
        }

        public string GetFileName(IDocumentContext context, IExportSetting setting) {
            return context.GetDocumentName() + ".step";
        }
    }
}
