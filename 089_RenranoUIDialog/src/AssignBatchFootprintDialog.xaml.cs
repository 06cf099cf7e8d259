/*
 * WPF dialog that collects the settings for a batch footprint assignment: a file path, which
 * components to target (all, a local directory or a master directory), the chosen directory paths
 * and IDs, and two option flags. The constructor builds the view model from the given path, wires
 * the OK and Cancel routed commands and the two browse buttons, then sets the view model as
 * DataContext. Each browse button opens a DirectoryDialog and writes the chosen path and directory
 * ID back into the view model. OK is enabled according to the selected target, and Dispose
 * detaches and releases the view model.
 */
using static Renrano.Data.IO.Parts;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility.Command;
using Renrano.Utility.Extension;
using System;
using System.Windows.Input;

namespace Renrano.UI.Dialog;

/// <summary>
/// Interaction logic for AssignBatchFootprintDialog.xaml
/// </summary>
public partial class AssignBatchFootprintDialog : RenranoWindow, IAssignBatchFootprintDialog, IDialog, IDisposable, IFactoryProduct
{
	private AssignBatchFootprintViewModel _viewModel;

	public string FilePath => _viewModel.FilePath.Value;

	public bool IsAllCompTarget => _viewModel.IsAllCompTarget.Value;

	public bool IsLocalDBTarget => _viewModel.IsLocalDBTarget.Value;

	public bool IsMasterDBTarget => _viewModel.IsMasterDBTarget.Value;

	public string CompPathLocal => _viewModel.CompPathLocal.Value;

	public string CompPathLocalID => _viewModel.CompPathLocalID.Value;

	public string CompPathMaster => _viewModel.CompPathMaster.Value;

	public string CompPathMasterID => _viewModel.CompPathMasterID.Value;

	public bool IsUseLibraryCaches => _viewModel.IsUseLibraryCaches.Value;

	public bool IsApprovedLatest => _viewModel.IsApprovedLatest.Value;

	/// <summary>
	/// Explicit interface implementation that forwards to the window's own DialogResult.
	/// </summary>
	bool? IDialog.DialogResult
	{
		get => base.DialogResult;
		set => base.DialogResult = value;
	}

	public AssignBatchFootprintDialog(string path)
	{
		InitializeComponent();
		_viewModel = new AssignBatchFootprintViewModel(path);
		// Commands are assigned before DataContext is set, so bindings evaluated on that
		// assignment find them already in place.
		_add_event_listener();
		base.DataContext = _viewModel;
	}

	private void _add_event_listener()
	{
		_viewModel.OKCommand = new RoutedCommand("DoOk", typeof(AssignBatchFootprintDialog));
		_viewModel.CancelCommand = new RoutedCommand("DoCancel", typeof(AssignBatchFootprintDialog));
		base.CommandBindings.Add(new CommandBinding(_viewModel.OKCommand, delegate
		{
			DoOk();
		}, _on_can_execute_ok));
		base.CommandBindings.Add(new CommandBinding(_viewModel.CancelCommand, delegate
		{
			DoCancel();
		}));
		ctlCompPathLocal.OpenButtonCommand = new ArgumentDelegateCommand(_open_button_command_handler_local);
		ctlCompPathMaster.OpenButtonCommand = new ArgumentDelegateCommand(_open_button_command_handler_master);
	}

	private void _open_button_command_handler_local(object sender)
	{
		using (DirectoryDialog directoryDialog = new DirectoryDialog(true, null))
		{
			bool? flag = directoryDialog.ShowDialog();
			// A cancelled or closed directory dialog leaves the previous path and ID untouched and
			// also skips the Focus call.
			if (flag != true)
			{
				return;
			}
			_viewModel.CompPathLocal.Value = directoryDialog.ViewModel.GetDirectoryPath();
			Directory selectedDirectory = directoryDialog.ViewModel.DirectoryType.SelectedDirectory;
			// The ID is cleared when no directory is selected, so an ID from an earlier pick
			// cannot stay paired with a new path.
			if (selectedDirectory != null)
			{
				_viewModel.CompPathLocalID.Value = selectedDirectory.ID;
			}
			else
			{
				_viewModel.CompPathLocalID.Value = string.Empty;
			}
		}
		// Returns focus to this dialog once the child dialog has closed.
		Focus();
	}

	private void _open_button_command_handler_master(object sender)
	{
		// Differs from the local handler only in the second constructor argument and in which
		// view-model properties receive the result.
		using (DirectoryDialog directoryDialog = new DirectoryDialog(true, QdbMasterIO))
		{
			bool? flag = directoryDialog.ShowDialog();
			if (flag != true)
			{
				return;
			}
			_viewModel.CompPathMaster.Value = directoryDialog.ViewModel.GetDirectoryPath();
			Directory selectedDirectory = directoryDialog.ViewModel.DirectoryType.SelectedDirectory;
			if (selectedDirectory != null)
			{
				_viewModel.CompPathMasterID.Value = selectedDirectory.ID;
			}
			else
			{
				_viewModel.CompPathMasterID.Value = string.Empty;
			}
		}
		Focus();
	}

	public override bool DoOk()
	{
		// UI state is saved before the base class closes the dialog.
		_viewModel.SaveUI();
		return base.DoOk();
	}

	private void _on_can_execute_ok(object sender, CanExecuteRoutedEventArgs args)
	{
		// The file path is checked first, then all, local and master targets in that order; for
		// example, with a path set, IsAllCompTarget false, IsLocalDBTarget true and CompPathLocal
		// empty, OK is disabled. If none of the three flags is set, OK stays enabled.
		args.CanExecute = true;
		if (string.IsNullOrEmpty(_viewModel.FilePath.Value))
		{
			args.CanExecute = false;
		}
		else if (_viewModel.IsAllCompTarget.Value)
		{
			args.CanExecute = true;
		}
		else if (_viewModel.IsLocalDBTarget.Value)
		{
			args.CanExecute = !string.IsNullOrEmpty(_viewModel.CompPathLocal.Value);
		}
		else if (_viewModel.IsMasterDBTarget.Value)
		{
			args.CanExecute = !string.IsNullOrEmpty(_viewModel.CompPathMaster.Value);
		}
	}

	void IDisposable.Dispose()
	{
		// DataContext is cleared before disposing so bindings let go of the view model first;
		// afterwards the public properties throw NullReferenceException.
		base.DataContext = null;
		_viewModel.SafeDispose(false);
		_viewModel = null;
		this.DeepDispose();
	}
}
