/*
 * Window for choosing an existing project, built like the create dialog but with an entity
 * selection as its only result. The use_v9 flag is passed straight to the view model, which
 * decides whether the V9 option is shown. A non-null selection is kept in SelectedProjectEntity
 * and sets DialogResult to true.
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
	/// CpmExplorerProjectDialog.xaml の相互作用ロジック
	/// </summary>
	public partial class CpmExplorerProjectDialog : RenranoWindow, ICpmExplorerProjectDialog
	{
		private CpmExplorerProjectDialogViewModel _viewModel = null;

		public IProjectEntity SelectedProjectEntity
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
		
		public CpmExplorerProjectDialog(bool use_v9)
		{
			InitializeComponent();
			_viewModel = new CpmExplorerProjectDialogViewModel(use_v9);
			_viewModel.CancelCommand.Subscribe(() =>
			{
				this.Close();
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

			// Unlike the create dialog, DataContext is assigned only after every subscription is
			// wired.
			this.DataContext = _viewModel;
		}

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
