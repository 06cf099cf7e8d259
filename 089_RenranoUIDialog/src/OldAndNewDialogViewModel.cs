/*
 * Supplies the commands of the old-and-new comparison window, which talk back to the window only
 * through the shared Messenger. Cancel sends the cancel target, image comparing sends the OK
 * target, and export is handed to the differences panel view model, which also decides whether
 * export is allowed. Each command is built on its first get and then cached in its field.
 */
using Renrano.Utility.Wpf;
using Renrano.UserControlLibrary.Resources.CustomWindow;

namespace Renrano.UI.Dialog
{
	public class OldAndNewDialogViewModel : ObservableObject
	{
		#region Private Fields

		private RelayCommand _cancel_command;
		private RelayCommand _export_command;
		private RelayCommand _image_comparing_command;

		private Messenger _messenger;
		private DifferencesPanelViewModel _differences_panel_view_model;

		#endregion

		#region Commands

		/// <summary>
		/// Cancel
		/// </summary>
		public RelayCommand CancelCommand
		{
			get
			{
				return _cancel_command ?? (_cancel_command = new RelayCommand(
								() => { _messenger.Send(new MessageBase(this, RenranoWindow.CancelMessageTarget)); },
								() => true
							));
			}
		}

		public RelayCommand ExportCommand
		{
			get
			{
				// Can-execute is asked of the panel each time the command is queried, so export
				// follows the panel's current state.
				return _export_command ?? (_export_command = new RelayCommand(
								() => _do_export(),
								() => _on_can_execute_export()
							));
			}
		}

		public RelayCommand ImageCompareCommand
		{
			get
			{
				// Image comparing is sent on the Ok target; the window answers it by opening the
				// image comparison.
				return _image_comparing_command ?? (_image_comparing_command = new RelayCommand(
								() => { _messenger.Send(new MessageBase(this, RenranoWindow.OkMessageTarget)); }
							));
			}
		}

		#endregion

		public OldAndNewDialogViewModel(DifferencesPanelViewModel panel_vm, Messenger messenger)
		{
			_messenger = messenger;
			_differences_panel_view_model = panel_vm;
		}

		#region Command Handlers

		private void _do_export()
		{
			_differences_panel_view_model.DoExport();
		}

		private bool _on_can_execute_export()
		{
			return _differences_panel_view_model.OnCanExport();
		}

		#endregion

	}
}
