/*
 * A modal editor for the netlist option inside an ExportSchematicsNetListSetting: the constructor
 * wraps the setting's NetListOption in a NetListOptionViewModel and binds it as DataContext. OK
 * writes the edited option back into the setting passed in. Import and Export use settings files
 * and exchange only the option values with the view model.
 */
using Renrano.Data;
using Renrano.Interface;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace Renrano.UI.Dialog
{
	public partial class ExportSettingSchNetListDialog : RenranoWindow, IDisposable, IExportSettingSchNetListDialog
	{
		/// <summary>
		/// Only OK writes to this caller-owned setting; cancel, import and export leave it
		/// unchanged.
		/// </summary>
		private ExportSchematicsNetListSetting exportSetting;

		private NetListOptionViewModel viewModel;

		/// <summary>
		/// Maps IDialog's DialogResult onto the window's own property, so callers using the
		/// interface see the same result.
		/// </summary>
		bool? IDialog.DialogResult
		{
			get
			{
				return base.DialogResult;
			}
			set
			{
				base.DialogResult = value;
			}
		}

		protected override bool IsSaveWindowPosition => false;

		public ExportSettingSchNetListDialog(ExportSchematicsNetListSetting setting, IEnumerable<string> attributes)
		{
			InitializeComponent();
			exportSetting = setting;
			viewModel = new NetListOptionViewModel(setting.NetListOption, attributes);
			base.DataContext = viewModel;
		}

		void IDisposable.Dispose()
		{
			// The DataContext is detached before the view model is disposed, so bindings stop
			// reading it while it is torn down.
			base.DataContext = null;
			viewModel.SafeDispose();
			viewModel = null;
			this.DeepDispose();
		}

		public override bool DoOk()
		{
			return false;
		}

		private void _cancel_button_click(object sender, RoutedEventArgs e)
		{
			Close();
		}

		private void _ok_button_click(object sender, RoutedEventArgs e)
		{
			NetListOption netListOption;
			// Replaces the whole NetListOption with a fresh object from ToModel rather than
			// editing the existing one.
			exportSetting.NetListOption = (netListOption = viewModel.ToModel());
			// In WPF, setting DialogResult on a window shown with ShowDialog closes it, so no
			// Close call is needed here.
			base.DialogResult = true;
		}

		private void _import_button_click(object sender, RoutedEventArgs e)
		{
			try
			{
				ExportSchematicsNetListSetting exportSchematicsNetListSetting;
				// A null result skips the update. Only the imported NetListOption is applied, and
				// only to the view model; the caller's setting changes only if OK is pressed
				// later.
				if ((exportSchematicsNetListSetting = new ModelImporter<ExportSchematicsNetListSetting>(Renrano.Utility.Dialog.FileDialog.CreateOpenExportSettingSchNetListFileDialog).Import()) != null)
				{
					viewModel.InitSelected(exportSchematicsNetListSetting.NetListOption);
					RenranoModule.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.apply_command_to_schematic_settings), Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType.Information);
				}
			}
			catch (Exception ex)
			{
				ExceptionTool.Trap_ShowMessage(ex);
			}
		}

		private void _export_button_click(object sender, RoutedEventArgs e)
		{
			try
			{
				// Builds the export from the current view model state, so edits not yet confirmed
				// with OK are included in the file.
				if (new ModelExporter<ExportSchematicsNetListSetting>(Renrano.Utility.Dialog.FileDialog.CreateSaveExportSettingSchNetListFileDialog).Export(new ExportSchematicsNetListSetting(viewModel.ToModel())))
				{
					RenranoModule.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.command_to_schematic_settings_file_exported), Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType.Information);
				}
			}
			catch (Exception ex)
			{
				ExceptionTool.Trap_ShowMessage(ex);
			}
		}
	}
}
