using System;
using System.IO;
using System.Linq;
using System.Windows;
using Renrano.Command.Helper;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Type;
using Renrano.Utility.Const;

namespace Renrano.Command.PCB.DetailCommand
{
    /// <summary>
    /// Writes the template bill of materials of a board (MenuSplitCommands.ExportBom), in the form of the project's
    /// TemplateBomExporter (063): the footprints of the board are the parts, the board is the one sheet.
    /// </summary>
    public class ExportTemplateBomList : IExportableFile
    {
        private readonly IPCBDataCore _pcb;

        public ExportTemplateBomList(IPCBDataCore pcb)
        {
            _pcb = pcb;
        }

        public IExportResult ExportFile(IExportOption setting)
        {
            var option = setting as ExportPcbTemplateBomListOption;
            var check = option?.ExportSetting as ExportPcbTemplateBomListSetting;
            if (check == null)
            {
                return new InvalidExportFileResult();
            }

            var parts = _pcb.DataManager.Objects.Objects.OfType<FootPrint>().Cast<IBomAttributeReader>().ToList();
            var project = _pcb.ParentProject;
            var sheet = new ReadcfgFileCommand.SheetInfoParameterForEachSheet(new ReadcfgFileCommand.PcbFrameAttributeReader(_pcb, _pcb, project), _pcb, _pcb);
            CSiFormatEntity[] sg = new ReadcfgFileCommand(check.SettingPath, option.ExportPath,
                new ReadcfgFileCommand.PartListParameter(parts, check.IsExportNoMountLibrary, check.IsGroupingSameAttribute, check.IsCountNoMountParts),
                new ReadcfgFileCommand.SheetInfoParameter(new[] { sheet }, project, ApplicationPath.CurrentUserID)).MakeIntermediateData();
            string csi = new MakeFormatCommand().MakeFormat(sg);
            // The schematic exporter names its encoding in the hidden string table; the system code page is used here.
            File.WriteAllText(option.ExportPath, csi, System.Text.Encoding.Default);
            if (File.Exists(option.ExportPath))
            {
                return new ValidExportFileResult(new ValidExportFile(ExportFileType.PcbTemplateBom, setting, new FileInfo(option.ExportPath)));
            }
            return new InvalidExportFileResult();
        }
    }

    /// <summary>
    /// Builds the option of a board's template bill of materials, in the form of the project's TemplateBomOptionProvider
    /// (063): by the BOM dialog of the board's CSiFormatBomSetting, or under a given folder (063 ExportOptionGetter).
    /// </summary>
    public class ExportTemplateBomListOptionGetter
    {
        private readonly IPCBDataCore _pcb;
        private readonly string _save_dir;

        public ExportTemplateBomListOptionGetter(IPCBDataCore pcb)
        {
            _pcb = pcb;
        }

        public ExportTemplateBomListOptionGetter(IPCBDataCore pcb, string save_dir)
        {
            _pcb = pcb;
            _save_dir = save_dir;
        }

        /// <summary>Null on cancel, on a declined overwrite or after an exception, which is shown as a warning.</summary>
        public ExportPcbTemplateBomListOption GetOptionByDialog()
        {
            try
            {
                using (IExportCSiFormatBomDialog dialog = RenranoModule.UIDialog.CreateExportCSiFormatBomDialog(_pcb, _pcb.Environment.CSiFormatBomSetting))
                {
                    // An accepted dialog has edited the board's stored BOM setting.
                    if (dialog.ShowDialog() == true)
                    {
                        _pcb.IsDirty = true;
                    }
                    if (dialog.DialogResult == false)
                    {
                        return null;
                    }
                    if (File.Exists(dialog.ExportPath))
                    {
                        if (RenranoModule.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.Mes_0051), MessageDialog_CaptionType.Question, MessageBoxButton.YesNo) != MessageBoxResult.Yes)
                        {
                            return null;
                        }
                    }
                    return new ExportPcbTemplateBomListOption(dialog.ExportPath, dialog.IsCountNoMountParts, dialog.IsExportNoMountLibrary, dialog.IsGroupingSameAttribute, dialog.SettingPath);
                }
            }
            catch (Exception e)
            {
                RenranoModule.UIDialog.MessageDialog_Show(e.Message, MessageDialog_CaptionType.Warning);
            }
            return null;
        }

        /// <summary>Under the given folder from a given (batch) setting, as the other board option getters; the name is the
        /// project name, an underscore and the board's name.</summary>
        public ExportPcbTemplateBomListOption GetOption(string save_dir, IExportSetting setting)
        {
            var context = new PcbDocumentContext(_pcb);
            return new ExportPcbTemplateBomListOption(Path.Combine(save_dir, context.GetProjectName() + "_" + context.GetDocumentName() + ".csv"), setting);
        }

        /// <summary>The dialog's file name under the given folder; a given setting path overrides the dialog's.</summary>
        public ExportPcbTemplateBomListOption GetOption(string settingpath = null)
        {
            using (IExportCSiFormatBomDialog dialog = RenranoModule.UIDialog.CreateExportCSiFormatBomDialog(_pcb, _pcb.Environment.CSiFormatBomSetting))
            {
                return new ExportPcbTemplateBomListOption(Path.Combine(_save_dir, Path.GetFileName(dialog.ExportPath)), dialog.IsCountNoMountParts, dialog.IsExportNoMountLibrary, dialog.IsGroupingSameAttribute, settingpath ?? dialog.SettingPath);
            }
        }
    }
}
