using Renrano.Data.Manager;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility;
using Renrano.Utility.Extension;
using System;
using System.Windows;
using System.Windows.Input;

namespace Renrano.UI.Dialog
{
	/// <summary>
	/// The compare window (in no file), written plainest over DiffViewModel. The factory's
	/// DiffDialog_ statics take no window or project, so one window serves the application; 061's compare commands
	/// open it in one of the DiffImageMode modes. The view model's window commands are answered here: Close closes,
	/// SaveDiff writes the mark list, PrintPreview prints the overlaid boards, Fit pans the previews to a mark.
	/// </summary>
	public partial class DiffDialog : RenranoWindow, IDiffDialog
	{
		private static DiffDialog _instance;

		public static bool CanOpen()
		{
			return _instance == null;
		}

		public static DiffDialog GetInstance()
		{
			return _instance;
		}

		/// <summary>
		/// A visible window is brought to front; otherwise a new window in the given mode is shown.
		/// </summary>
		public static void DoOpen(DiffImageMode mode)
		{
			if (_instance is { IsVisible: true })
			{
				_instance.Activate();
				return;
			}
			DoClose();
			_instance = new DiffDialog(mode);
			_instance.Show();
		}

		public static void DoClose()
		{
			_instance?.Close();
			_instance = null;
		}

		/// <summary>
		/// Null when no window is open.
		/// </summary>
		public static bool? GetVisibility()
		{
			return _instance?.IsVisible;
		}

		public static void SetVisibility(bool visible)
		{
			if (_instance == null)
				return;
			try
			{
				if (_instance.Hwnd != IntPtr.Zero)
					_instance.Visibility = visible ? Visibility.Visible : Visibility.Collapsed;
				else
					_instance = null;
			}
			catch (Exception)
			{
				_instance = null;
			}
		}

		private DiffViewModel _vm;

		bool? IDialog.DialogResult { get { return DialogResult; } set { DialogResult = value; } }

		public DiffDialog(DiffImageMode mode)
		{
			InitializeComponent();
			DataContext = _vm = new DiffViewModel(mode);
			_vm.CloseCommand.Subscribe(_ => Close());
			_vm.SaveDiffCommand.Subscribe(_ => ctlDiffMarks.SaveCsv(_vm.GetDiffMarkDefaultSaveName()));
			_vm.PrintPreviewCommand.Subscribe(_ => ctlSuperpositionPreview.ShowPrintDialog());
			_vm.FitCommand.Subscribe(_fit);
			ctlAssign.SettingCommandExecuted += (s, e) => _vm.UpdateImportableFileCommand.Value?.Execute(null);
		}

		/// <summary>
		/// Pans every preview to the mark (keeping the scale when IsHoldScale) and highlights it.
		/// </summary>
		private void _fit(IDiffMark mark)
		{
			if (mark == null)
				return;
			var area = mark.GetDrawingArea();
			var hold_scale = _vm.IsHoldScale.Value;
			foreach (var preview in new[] { ctlPreview1, ctlPreview2 })
			{
				preview.ClearHighlights();
				preview.SetHighlightsColor(_vm.DiffMarkHighlightColor.Value);
				if (_vm.DiffMode.Value == DiffImageMode.DiffModeSchToSchAll)
				{
					foreach (var line in mark.GetSchMark())
						preview.AddHighlights(line);
				}
				else
				{
					preview.AddHighlights(mark.GetPcbMark());
				}
				preview.PanArea(area, hold_scale);
			}
			ctlSuperpositionPreview.ClearHighlights();
			ctlSuperpositionPreview.SetHighlightsColor(_vm.DiffMarkHighlightColor.Value);
			ctlSuperpositionPreview.AddHighlights(mark.GetPcbMark());
			ctlSuperpositionPreview.PanAreaWithRefresh(area, hold_scale);
		}

		private void _event_diff_results_double_click(object sender, MouseButtonEventArgs e)
		{
			if (ctlDiffResults.SelectedItem is IDiffResult result)
				_vm.SelectedDiffResultCommand.Value?.Execute(result);
		}

		public void ImportableFile1(IPCBDataCore pcb_data_core)
		{
			ctlImportableFile1.ImportAndSetPcbOrPanelFile(pcb_data_core);
		}

		public void ImportableFile1(IProjectManager project)
		{
			ctlImportableFile1.ImportAndSetSchematicsFile(project);
		}

		public void ImportableFile2(IPCBDataCore pcb_data_core)
		{
			ctlImportableFile2.ImportAndSetPcbOrPanelFile(pcb_data_core);
		}

		public void ImportableFile2(IProjectManager project)
		{
			ctlImportableFile2.ImportAndSetSchematicsFile(project);
		}

		protected override void OnClosed(EventArgs e)
		{
			base.OnClosed(e);
			if (_instance == this)
				_instance = null;
			Dispose();
		}

		public void Dispose()
		{
			if (_vm == null)
				return;
			ctlImportableFile1.SafeDispose();
			ctlImportableFile2.SafeDispose();
			ctlAssign.SafeDispose();
			ctlDiffMarks.SafeDispose();
			ctlPreview1.SafeDispose();
			ctlPreview2.SafeDispose();
			ctlSuperpositionPreview.SafeDispose();
			DataContext = null;
			_vm.Dispose();
			_vm = null;
		}
	}
}
