/*
 * Builds DXF/DWG export options for a schematic in three ways. The first uses what the user enters
 * in the export dialog. The second uses the dialog's current values with a file name made from the
 * document name in a fixed folder. The third builds the option from a given setting and folder
 * without any dialog. The extension follows the selected save type, .DXF or .DWG in upper case,
 * with .DWG as the fallback. The setting-based overload moves itself onto the WPF dispatcher
 * thread when it is called from another thread.
 */
using Renrano.Interface.UI.Dialog;
using Renrano.Data;
using Renrano.Data.Interface;
using System;
using System.IO;
using System.Windows;
using Renrano.Interface.Manager;
using Renrano.Interface;
using static Renrano.Interface.RenranoModule;
using Renrano.Utility.Extension;

namespace Renrano.Command.Schematic.DetailCommand
{
    public class ExportDxfDwgGetOptionGetter : IExportFileFileNameProvider
    {
        private IDataCore sch;

        /// <summary>
        /// Folder used by the parameterless GetOption; only the two-argument constructor sets it.
        /// </summary>
        private string savedir;

        public ExportDxfDwgGetOptionGetter(IDataCore sch)
        {
            this.sch = sch;
        }

        public ExportDxfDwgGetOptionGetter(IDataCore sch, string save_dir)
        {
            this.sch = sch;
            this.savedir = save_dir;
        }

        /// <summary>
        /// オプションを取得
        /// </summary>
        public ExportSchDxfDwgOption GetOptionByDialog()
        {
            // Any exception while creating or showing the dialog is trapped and followed by a
            // save-error message, and null is returned, as it is for a cancelled dialog.
            try
            {
                using (IExportDXFSchDialog dlg = UIDialog.CreateExportDXFSchDialog(sch))
                {
                    if (dlg.ShowDialog().GetValueOrDefault())
                    {
                        return new ExportSchDxfDwgOption(dlg.BlockMode, dlg.ExportPath, dlg.Objectlist, dlg.RouteCapMode, dlg.SelectedDwgVersion, dlg.SelectedMeasurementValue, dlg.SelectedSaveType);
                    }
                }
                return null;
            }
            catch (Exception e)
            {
                Utility.ExceptionTool.Trap_ShowMessage(e);
                
                UIDialog.MessageDialog_Show(System.LM.GetResource(System.LM.Message.Mes_ErrorSave), Interface.UI.Dialog.Type.MessageDialog_CaptionType.Error);
            }
            return null;

        }
        /// <summary>
        /// オプションを取得
        /// </summary>
        public ExportSchDxfDwgOption GetOption()
        {
            // The dialog is created but not shown, so its current values act as the defaults.
            using (IExportDXFSchDialog dlg = UIDialog.CreateExportDXFSchDialog(sch))
            {
                // A null document name becomes empty. For example, "Main" with the DXF type gives
                // "Main.DXF", and an empty name gives ".DXF".
                string name = this.sch.DocumentName ?? "";
                if (dlg.SelectedSaveType == ExportDXFDialog_SaveType.DXF)
                {
                    name += ".DXF";
                }
                else
                {
                    name += ".DWG";
                }
                // Only the file-name part of the built name is joined to the stored folder.
                string init_file_path = System.IO.Path.Combine(savedir, System.IO.Path.GetFileName(name));
                
                return new ExportSchDxfDwgOption(dlg.BlockMode, init_file_path, dlg.Objectlist, dlg.RouteCapMode, dlg.SelectedDwgVersion, dlg.SelectedMeasurementValue, dlg.SelectedSaveType);
            }
        }

        /// <summary>
        /// オプションを取得
        /// </summary>
        public ExportSchDxfDwgOption GetOption(string save_dir, IExportSetting setting)
        {
            ExportSchDxfDwgOption result = null;
            // On the dispatcher thread, the option is built directly. Otherwise the same method is
            // re-entered through Dispatcher.Invoke, which blocks until the call completes on that
            // thread, where it takes the direct branch.
            if (Application.Current.Dispatcher.CheckAccess())
            {
                string file_name = GetFileName(new SchDocumentContext(sch), setting);
                return new ExportSchDxfDwgOption(System.IO.Path.Combine(save_dir, file_name), setting);
            }
            result = Application.Current.Dispatcher.Invoke<ExportSchDxfDwgOption>(() => result = GetOption(save_dir, setting));
            return result;
        }

        /// <summary>
        /// For a context named "Main", a DXF setting gives "Main.DXF", and any other setting gives
        /// "Main.DWG".
        /// </summary>
        public string GetFileName(IDocumentContext context, IExportSetting setting)
        {
            return context.GetDocumentName() + GetFileExt(setting);
        }

        private string GetFileExt(IExportSetting setting)
        {
            var dwg_setting = setting as ExportSchDxfDwgSetting;
            // A setting that is not a DXF/DWG setting, including null, defaults to the DWG
            // extension.
            if (dwg_setting == null) return ".DWG";

            if (dwg_setting.SelectedSaveType == ExportDXFDialog_SaveType.DXF)
            {
                return ".DXF";
            }

            return ".DWG";
        }

    }
}
