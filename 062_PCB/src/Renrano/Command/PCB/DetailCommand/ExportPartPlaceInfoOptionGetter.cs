/*
 * Builds part placement info export options from a save dialog, the directory given at
 * construction, or a caller's directory and setting. Every name joins project name, document name,
 * a local timestamp and a string-table suffix, so names differ between calls made in different
 * seconds.
 */
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Interface;
using Renrano.Type;
using System;
using System.Windows.Forms;
using static Renrano.Utility.Dialog.FileDialog;

namespace Renrano.Command.PCB.DetailCommand
{
	public class ExportPartPlaceInfoOptionGetter : IExportFileFileNameProvider
	{
        private Interface.Manager.IPCBDataCore? _pcb;
        private string? _save_dir = null;

        public ExportPartPlaceInfoOptionGetter(Interface.Manager.IPCBDataCore pcb)
        {
			_pcb = pcb;
        }
		public ExportPartPlaceInfoOptionGetter(Interface.Manager.IPCBDataCore pcb,
			string? save_dir)
        {
            _pcb = pcb;
            _save_dir = save_dir;
        }

        public ExportPcbPartPlaceInfoOption? GetOptionByDialog()
        {
            // Only PCB and Panel edit types may export; any other returns null.
            if (_pcb!.EditType.Equals(EditType.PCB) == false
				&& _pcb.EditType.Equals(EditType.Panel) == false)
            {
                return null;
            }

			// A document with no parent project cannot export.
			if (_pcb!.ParentProject is null)
			{
				return null;
			}

			var save_dialog = CreateSaveTxtFileDialog();
            using (save_dialog)
            {
                // The dialog is prefilled with a generated name that the user may change.
                save_dialog.FileName = GetFileName();
                
                if (save_dialog.ShowDialog() != DialogResult.OK)
                    return null;

				// This option is created without a setting, unlike the two-argument GetOption.
				return new ExportPcbPartPlaceInfoOption(save_dialog.FileName);
            }
        }
		public ExportPcbPartPlaceInfoOption? GetOption()
        {
			return new ExportPcbPartPlaceInfoOption(
				System.IO.Path.Combine(_save_dir!, GetFileName()));
		}

        public ExportPcbPartPlaceInfoOption GetOption(
			string save_dir, IExportSetting setting)
        {
			return new ExportPcbPartPlaceInfoOption(
				System.IO.Path.Combine(save_dir, GetFileName()), setting);
        }

        public string GetFileName(
			IDocumentContext context, IExportSetting? setting)
        {
            // The setting argument is ignored, and the timestamp uses the "_yyyyMMdd_HHmmss"
            // pattern.
            return context.GetProjectName() + context.GetDocumentName()
				+ DateTime.Now.ToString("_yyyyMMdd_HHmmss")
				+ StringTable.GetString(81611);
        }

        /// <summary>
        /// Passes no setting, which the public overload ignores anyway.
        /// </summary>
        private string GetFileName()
        {
            return GetFileName(new PcbDocumentContext(_pcb!), null);
        }
    }
}
