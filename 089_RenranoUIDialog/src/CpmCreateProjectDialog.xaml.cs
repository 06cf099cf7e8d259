/*
 * Window for creating a CPM project that wires its view model's reactive streams to the dialog's
 * outcome. A non-null folder path or selected project entity is stored on the window and sets
 * DialogResult to true, which closes a window shown with ShowDialog. Cancel closes without a
 * result, and reload refreshes the panel.
 */
using System;
using System.Windows;
using Reactive.Bindings.Extensions;
using Renrano.Interface.UI;
using System.Windows.Controls;
using Renrano.Interface.UI.Dialog;
using Renrano.UI.Dialog.ProjectObjects.CPM;
using Renrano.Utility.Extension;
using Renrano.UserControlLibrary.Resources.CustomWindow;

namespace Renrano.UI.Dialog
{
	/// <summary>
	/// CpmCreateProjectDialog.xaml の相互作用ロジック
	/// </summary>
	public partial class CpmCreateProjectDialog : RenranoWindow, ICpmCreateProjectDialog
	{
		private CpmCreateProjectDialogViewModel _viewModel = null;

		public ICpmProjectEntity SelectedProjectEntity
		{
			get;
			private set;
		}

		public string FolderPath
		{
			get;
			private set;
		}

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

		public CpmCreateProjectDialog()
		{
			InitializeComponent();
			_viewModel = new CpmCreateProjectDialogViewModel();
			this.DataContext = _viewModel;

			_viewModel.CancelCommand.Subscribe(() =>
			{
				this.Close();
			});

			// ReactiveProperty pushes its current value on subscribe, so the initial null is
			// ignored here; only a real selection ends the dialog.
			_viewModel.FolderPath.Subscribe(e =>
			{
				if (e == null)
				{
					return;
				}

				this.FolderPath = e;
				this.DialogResult = true;
			});

			_viewModel.SelectProjectEntity.Subscribe(e =>
			{
				if (e == null)
				{
					return;
				}

				this.SelectedProjectEntity = e;
				this.DialogResult = true;
			});

			_viewModel.ReloadCommand.Subscribe(() =>
			{
				ctlPanel.Reload();
			});
		}

		/// <summary>
		/// Always returns false; results come only from the subscriptions set up in the
		/// constructor.
		/// </summary>
		public override bool DoOk()
		{
			return false;
		}

		public void Dispose()
		{
			this.DeepDispose();

			_viewModel.SafeDispose();
			_viewModel = null;

			//corrupted_stack_exception回避
			this.DataContext = null;
		}
	}
}
