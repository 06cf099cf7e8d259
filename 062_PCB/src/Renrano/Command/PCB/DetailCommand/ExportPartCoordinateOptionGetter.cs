/*
 * Builds part coordinate export options in three ways: from a folder dialog after panel-update and
 * export checks, from the directory given at construction, or from a caller's directory and
 * setting. File names are the document name plus "_PartCoordinate." and an extension taken from
 * the coordinate setting.
 */
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Interface;
using System;
using System.IO;
using System.Windows.Forms;
using static Renrano.Utility.Dialog.FileDialog;

namespace Renrano.Command.PCB.DetailCommand
{
	public class ExportPartCoordinateOptionGetter : IExportFileFileNameProvider
	{
        private Interface.Manager.IPCBDataCore _pcb;
		/// <summary>
		/// Stays null unless the second constructor is used, which the argument-free GetOption
		/// needs.
		/// </summary>
		private string? _save_dir = null;

		public ExportPartCoordinateOptionGetter(Interface.Manager.IPCBDataCore pcb)
        {
			_pcb = pcb;
		}
		public ExportPartCoordinateOptionGetter(Interface.Manager.IPCBDataCore pcb,
			string? save_dir)
		{
            _pcb = pcb;
            _save_dir = save_dir;
        }

        public ExportPcbPartCoordinateOption? GetOptionByDialog()
		{
			// This check and the next return null before any dialog opens if either fails.
			if (!_pcb.CheckUpdateInPanel(checkOnly: false))
				return null;

			if (!_pcb.IsCanExport())
				return null;

			var dialog = CreateFolderBrowserDialog();
			using(dialog)
			{
				if(dialog.ShowDialog() != DialogResult.OK) 
					return null;

				var export_path = dialog.FileName;
				if(!Utility.IO.Path.IsEnablePath(export_path)) 
					return null;

				// A fresh setting wraps the environment's coordinate setting, so the extension
				// follows the current format.
				var file_name = GetFileName(new PcbDocumentContext(_pcb),
					new ExportPcbPartCoordinateSetting(_pcb.Environment.PartCoordinateSetting));

				return new ExportPcbPartCoordinateOption(Path.Combine(export_path, file_name),
					_pcb.Environment.PartCoordinateSetting);
			}
		}
		
		public ExportPcbPartCoordinateOption? GetOption()
		{
			var setting = new ExportPcbPartCoordinateSetting(_pcb.Environment.PartCoordinateSetting);
			return new ExportPcbPartCoordinateOption(
				Path.Combine(_save_dir!, GetFileName(new PcbDocumentContext(_pcb!), setting)),
				_pcb.Environment.PartCoordinateSetting);
		}

        public ExportPcbPartCoordinateOption? GetOption(string save_dir,
			IExportSetting setting)
        {
			// A setting of another type becomes null here, and GetExt then falls back to "crd".
			var import_setting = setting as ExportPcbPartCoordinateSetting;
			return new ExportPcbPartCoordinateOption(
				Path.Combine(save_dir, GetFileName(new PcbDocumentContext(_pcb!), import_setting)),
				import_setting);
        }

        public string GetFileName(IDocumentContext context,
			IExportSetting? setting)
		{
			return context.GetDocumentName() + "_PartCoordinate." +
				GetExt(setting);
		}

        /// <summary>
        /// For example, a document named "Board" with no coordinate setting gets
        /// "Board_PartCoordinate.crd".
        /// </summary>
        private string GetExt(IExportSetting? p)
        {
            if (p is not ExportPcbPartCoordinateSetting setting)
                return "crd";
            
            return setting.PartCoordinateSetting.GetFileExtension();
        }
	}
}
