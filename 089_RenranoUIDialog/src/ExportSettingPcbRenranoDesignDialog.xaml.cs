/*
 * Runs the design-data export settings window. The constructor builds a
 * PcbRenranoDesignSettingViewModel, picks the starting part name and keeps the caller's setting.
 * The import and export buttons move a single PartName between the view model and a settings file,
 * each ending in an information message or Trap_ShowMessage. OK writes the chosen name back into
 * the kept setting and closes the window.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

using Renrano.Data;
using Renrano.Interface;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Utility;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility.Dialog;

using Renrano.Utility.Extension;

namespace Renrano.UI.Dialog
{
	/// <summary>
	/// ExportSettingDialog. xaml に対するインタラクション ロジック
	/// </summary>
	public partial class ExportSettingPcbRenranoDesignDialog : RenranoWindow, IDisposable, IExportSettingPcbRenranoDesignDialog
	{
		/* ------------------------------ fields ------------------------------*/
		PcbRenranoDesignSettingViewModel _vm;
		/// <summary>
		/// The caller's setting; within this class only the OK handler changes it, so closing any
		/// other way leaves it as it was.
		/// </summary>
		readonly ExportPcbRenranoDesignSetting _setting;
		/* ------------------------------ constructors ------------------------------*/
		public ExportSettingPcbRenranoDesignDialog(Data.ExportPcbRenranoDesignSetting setting, IEnumerable<string> attributes)
		{
			_setting = setting;

			InitializeComponent();
			DataContext = _vm = new PcbRenranoDesignSettingViewModel(attributes);
			// A null saved name falls back to the first filtered candidate, or to null when
			// PartNames is empty; a saved name is used as is, even when it is not among PartNames.
			if (setting.PartName == null)
			{
				_vm.PartName = _vm.PartNames.FirstOrDefault();
			}
			else
			{
				_vm.PartName = setting.PartName;
			}
		}

		/* ------------------------------ public methods ------------------------------*/
		void IDisposable.Dispose()
		{
			// This runs only for calls made through IDisposable, such as the one a using statement
			// makes.
			DataContext = null;

			while (true)
			{
				_vm.SafeDispose();
				_vm = null;
				break;
			}

			this.DeepDispose();
		}

		/// <summary>
		/// A Dispose call through a variable typed as this class binds here and releases nothing;
		/// only a call through IDisposable reaches the explicit implementation above.
		/// </summary>
		public void Dispose()
		{
		}

		public override bool DoOk()
		{
			return false;
		}

		/* ------------------------------ public properties ------------------------------*/
		bool? IDialog.DialogResult
		{
			get { return base.DialogResult; }
			set { base.DialogResult = value; }
		}

		/* ------------------------------ protected properties ------------------------------*/
		protected override bool IsSaveWindowPosition => false;

		/* ------------------------------ private methods ------------------------------*/
		/// <summary>
		/// パーツ設定をインポートする。
		/// </summary>
		void _import_button_click(object sender, RoutedEventArgs e)
		{
			try
			{
				var importer = new ModelImporter<ExportPcbRenranoDesignSetting>(FileDialog.CreateOpenExportSettingPcbRenranoDesignFileDialog);
				var setting_model = importer.Import();
				if (setting_model == null)
				{
					return;
				}

				// Only PartName is taken from the file; the kept setting changes only if OK is
				// pressed afterwards.
				_vm.PartName = setting_model.PartName;

				RenranoModule.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.IDMC_0695), Interface.UI.Dialog.Type.MessageDialog_CaptionType.Information);
			}
			catch (Exception exception)
			{
				exception.Trap_ShowMessage();
			}
		}

		/// <summary>
		/// パーツ設定を書き出しする。
		/// </summary>
		void _export_button_click(object sender, RoutedEventArgs e)
		{
			try
			{
				// The file receives the name currently selected on screen, not the one stored in
				// the kept setting.
				var result = new ExportPcbRenranoDesignSetting(_vm.PartName);
				var exporter = new ModelExporter<ExportPcbRenranoDesignSetting>(FileDialog.CreateSaveExportSettingPcbRenranoDesignFileDialog);
				var success = exporter.Export(result);
				if( success == false)
				{
					return;
				}

				RenranoModule.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.IDMC_0567), Interface.UI.Dialog.Type.MessageDialog_CaptionType.Information);
			}
			catch( Exception exception )
			{
				exception.Trap_ShowMessage();
			}
		}

		/// <summary>
		/// OK ボタン押下。
		/// </summary>
		void _ok_button_click(object sender, RoutedEventArgs e)
		{
			// Update runs before DialogResult closes the window, so the caller reads the new name
			// once the dialog returns.
			_setting.Update(_vm.PartName);
			this.DialogResult = true;
		}
	}
}
