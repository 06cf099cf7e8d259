/*
 * Builds IDF export options in three ways: from the IDF export dialog after the user confirms it,
 * from a save directory fixed at construction, or from a directory and setting passed in by the
 * caller. Each way creates the IDF export dialog through the UI module. The two non-interactive
 * ways never show the dialog. They use its configuration or the supplied setting instead. The file
 * extension follows the board extension in the setting.
 */
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Utility.Extension;
using System;
using System.IO;
using System.Windows;

namespace Renrano.Command.PCB.DetailCommand
{
    public class ExportIDFOptionOptionGetter : IExportFileFileNameProvider
    {
        public ExportIDFOptionOptionGetter(IPCBDataCore pcb) {
            Data = pcb;
        }

        /// <summary>
        /// Only this constructor sets SaveDir, and GetOption() combines SaveDir into the export
        /// path.
        /// </summary>
        public ExportIDFOptionOptionGetter(IPCBDataCore pcb, string save_dir) {
            Data = pcb;
            SaveDir = save_dir;
        }

        private IPCBDataCore Data { get; }
        private string SaveDir { get; }

        public ExportPcbIDFOption GetOptionByDialog() {
            IExportIdfDialog dialog = RenranoModule.UIDialog.CreateExportIdfDialog(Data);
            
            // A dialog result of false or null counts as a cancel and yields null.
            if (dialog.ShowDialog().GetValueOrDefault()) return new ExportPcbIDFOption(dialog.DialogConfig.IdfExportPath, dialog.DialogConfig);
            return null;
        }

        public ExportPcbIDFOption GetOption() {
            IExportIdfDialog dialog = RenranoModule.UIDialog.CreateExportIdfDialog(Data);
            // The name is the sanitized document name plus .emn, whatever board extension the
            // dialog configuration holds.
            return new ExportPcbIDFOption(Path.Combine(SaveDir, Renrano.Utility.IO.Path.SanitizeFileName(Data.DoucmentName) + ".emn"), dialog.DialogConfig);
        }

        public ExportPcbIDFOption GetOption(string save_dir, IExportSetting setting) {
            ExportPcbIDFOption option = null;
            // Off the UI thread, the same call is run synchronously on the dispatcher, and its
            // result comes back through the captured variable.
            if (Application.Current.Dispatcher.CheckAccess())
            {
                RenranoModule.UIDialog.CreateExportIdfDialog(Data);
                // The cast throws if the setting is a non-null object of another type.
                return new ExportPcbIDFOption(Path.Combine(save_dir, GetFileName(new PcbDocumentContext(Data), setting)), (ExportPcbIDFSetting)setting);
            }
            else
            {
                Application.Current.Dispatcher.Invoke(() => option = GetOption(save_dir, setting));
            }
            return option;
        }

        public string GetFileName(IDocumentContext context, IExportSetting setting) {
            string name = ".emn";
            // If the setting is null or not an IDF setting, the switch gets the enum's zero value,
            // and any unmatched value keeps .emn. For example, a brd extension on document Board1
            // gives Board1.brd.
            switch (((setting as ExportPcbIDFSetting)?.BoardExtension.ToBitType()).GetValueOrDefault())
            {
                case Type.IDFExtensionType.BitType.emn:
                    name = ".emn";
                    break;
                case Type.IDFExtensionType.BitType.emp:
                    name = ".emp";
                    break;
                case Type.IDFExtensionType.BitType.brd:
                    name = ".brd";
                    break;
                case Type.IDFExtensionType.BitType.bdf:
                    name = ".bdf";
                    break;
            }
            return context.GetDocumentName() + name;
        }
    }
}
