/*
 * Builds design export options for the PCB. The dialog path checks exportability and asks for a
 * folder only when no save directory is set. It then asks for part attributes. The argument-free
 * GetOption uses the component file name attribute instead.
 */
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.QFileCreator;
using Renrano.Type;
using System;
using System.Windows.Forms;
using static Renrano.Utility.Dialog.FileDialog;

namespace Renrano.Command.PCB.DetailCommand
{
	public class ExportRenranoDesignOptionGetter
	{
        private IPCBDataCore _pcb;
        private string _save_dir;

        public ExportRenranoDesignOptionGetter(IPCBDataCore pcb)
        {
            _pcb = pcb;
            // An empty directory makes GetOptionByDialog ask for a folder.
            _save_dir = String.Empty;
        }
		public ExportRenranoDesignOptionGetter(IPCBDataCore pcb,
			string save_dir)
		{
            _pcb = pcb;
            _save_dir = save_dir;
		}

		public ExportPcbRenranoDesignOption? GetOptionByDialog()
		{
			if(_pcb.IsCanExport() == false) return null;

			if(Utilitiy_.IsEmpty(_save_dir))
			{
				var dialog = CreateFolderBrowserDialog();
				using (dialog)
				{
					if (dialog.ShowDialog() != DialogResult.OK)
					{
						return null;
					}
					// The chosen folder is kept in the field, so later calls on this instance skip
					// the folder dialog.
					_save_dir = dialog.FileName;
				}
			}

			var attr_dialog =
				Interface.RenranoModule.UIDialog.CreateAttributeSimpleSelectDialog(
					AttributeSimpleSelectDialog_AttributesType.PcbParts);

			using(attr_dialog)
			{
				// Cancelling the attribute dialog returns null, but the chosen folder stays
				// stored.
				if(attr_dialog.ShowDialog() == true)
				{
					return new ExportPcbRenranoDesignOption(_save_dir,
						attr_dialog.SelectedPartsAttribute);
				}
			}
			return null;
		}

		public ExportPcbRenranoDesignOption GetOption()
		{
			var def_attr = DefinitionedAttribute.ComponentFileName.ToString();
			// Uses the stored directory as is, which is empty after the one-argument constructor.
			return new ExportPcbRenranoDesignOption(_save_dir, def_attr);
		}

        public ExportPcbRenranoDesignOption GetOption(
			string export_path, IExportSetting setting)
        {
			return new ExportPcbRenranoDesignOption(export_path, setting);
        }
    }
}
