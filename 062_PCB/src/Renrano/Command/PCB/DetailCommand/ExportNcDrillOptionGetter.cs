/*
 * Builds NC drill export options either interactively or from a given directory. The dialog path
 * runs several checks in order, and each can stop with null. First, pending panel updates must
 * pass CheckUpdateInPanel. Next, the document must be exportable. Then the user must accept a
 * caution when alternate drills exist. Finally, the user picks a folder, and the file name is
 * composed from the drill prefix, the document name and an extension chosen by Gerber type, with a
 * prompt before an existing file is overwritten. The non-interactive methods name the file after
 * the document with a .nc extension.
 */
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Utility;
using Renrano.Utility.Extension;
using System;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Forms;
using FileDialog = Renrano.Utility.Dialog.FileDialog;

namespace Renrano.Command.PCB.DetailCommand
{
    public class ExportNcDrillOptionGetter : IExportFileFileNameProvider
    {
        public ExportNcDrillOptionGetter(IPCBDataCore pcb) {
            Data = pcb;
        }

        public ExportNcDrillOptionGetter(IPCBDataCore pcb, string save_dir) {
            Data = pcb;
            SaveDir = save_dir;
        }

        private IPCBDataCore Data { get; }
        private string SaveDir { get; }

        public ExportPcbNcDrillOption GetOptionByDialog() {
            // Passing true and getting false back stops the export before any dialog appears.
            bool can_continue = Data.CheckUpdateInPanel(true);
            if (!can_continue) return null;
            if (!Data.IsCanExport()) return null;
            try
            {
                // With alternate drills present, the export continues only when the user answers
                // OK to the caution.
                if (Data.IsContainsAlternateDrill())
                {
                    if (RenranoModule.UIDialog.MessageDialog_Show(System.LanguageMessages.Message.MessageTypeProcess41.Message(), MessageDialog_CaptionType.Caution, MessageBoxButton.OKCancel) !=
                        MessageBoxResult.OK) return null;
                }
                using (FileDialog.OperationFileDialog dialog = FileDialog.CreateFolderBrowserDialog())
                {
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        Renrano.Data.PCB.NCDrillSetting drill = Data.Environment.NCDrillSetting;
                        // The prefix is sanitized before use. An empty sanitized prefix adds
                        // nothing, and a sanitized prefix P on document Main gives P_Main followed
                        // by the extension.
                        SanitizedNameHolder prefix_info = new SanitizedNameHolder(drill.Prefix);

                        string directory_name = prefix_info.GetName().IsEmpty() ? string.Empty : prefix_info.GetName() + "_";

                        string file_name = string.Empty;
                        // Excellon output gets .drl, and every other Gerber type gets .gtd.
                        if (drill.GerberType.ToGerberType() == Type.GerberType.Excellon)
                        {
                            file_name = dialog.FileName + "\\" + directory_name + Data.DoucmentName + ".drl";
                        }
                        else
                        {
                            file_name = dialog.FileName + "\\" + directory_name + Data.DoucmentName + ".gtd";
                        }

                        // An invalid composed path ends the export with null and no message.
                        if (!Renrano.Utility.IO.Path.IsEnablePath(file_name)) return null;

                        // GetFiles returns full paths, and file_name starts with the same folder
                        // string, so an existing file is found by exact string match.
                        if (Directory.GetFiles(dialog.FileName).Contains(file_name))
                        {
                            if (RenranoModule.UIDialog.MessageDialog_Show(System.LanguageMessages.Message.MessageTypeOverwrite.Message(), MessageDialog_CaptionType.Question, MessageBoxButton.YesNo) !=
                                MessageBoxResult.Yes)
                            {
                                return null;
                            }
                        }
                        // The drill and chart settings are read from the document environment when
                        // the option is built.
                        return new ExportPcbNcDrillOption(file_name, Data.Environment.NCDrillSetting, Data.Environment.NCDrillChartSetting);
                    }       
                }
            }
            catch (Exception e)
            {
                // The exception goes to the trap tool first, and then a generic failure message is
                // shown. The method then returns null.
                ExceptionTool.Trap_ShowMessage(e);
                RenranoModule.UIDialog.MessageDialog_Show(System.LanguageMessages.GetResource(System.LanguageMessages.Message.MessageTypeProcess12), MessageDialog_CaptionType.Error);
            }
            // Reached when the folder dialog is not confirmed or after an exception.
            return null;
        }

        public ExportPcbNcDrillOption GetOption() {
            // SaveDir comes from the two-argument constructor. No setting is passed, so the
            // environment's drill settings are used and the name ends in .nc.
            return new ExportPcbNcDrillOption(Path.Combine(SaveDir, GetFileName(new PcbDocumentContext(Data), null)), Data.Environment.NCDrillSetting, Data.Environment.NCDrillChartSetting);
        }

        public ExportPcbNcDrillOption GetOption(string save_dir, IExportSetting setting) {
            // The supplied setting is passed through unchanged in place of the environment
            // settings.
            return new ExportPcbNcDrillOption(Path.Combine(save_dir, GetFileName(new PcbDocumentContext(Data), setting)),setting);
        }

        public string GetFileName(IDocumentContext context, IExportSetting setting) {
            return context.GetDocumentName() + ".nc";
        }
    }
}
