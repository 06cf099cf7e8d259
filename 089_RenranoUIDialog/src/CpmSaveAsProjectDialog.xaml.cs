/*
 * Save-as dialog that reports either a chosen CPM entity or a plain local save. Selecting a CAD
 * project first asks for a name in a nested input dialog prefilled with initial_cad_project_name.
 * Only a confirmed name lets the selection through into SelectedProjectEntity and
 * SaveAsCadProjectName. The local-save and debug commands end the dialog with DialogResult true
 * but leave both properties unset.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using Reactive.Bindings.Extensions;
using Renrano.Interface.UI;
using System.Windows.Controls;
using Renrano.Interface.UI.Dialog;
using Renrano.UI.Dialog.ProjectObjects.CPM;
using Renrano.Utility.Extension;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Interface;

namespace Renrano.UI.Dialog
{
	/// <summary>
	/// CpmSaveAsProjectDialog.xaml の相互作用ロジック
	/// </summary>
	public partial class CpmSaveAsProjectDialog : RenranoWindow, ICpmSaveAsProjectDialog
	{
		private CpmSaveAsProjectDialogViewModel _viewModel = null;

		public ICpmProjectEntity SelectedProjectEntity
		{
			get;
			private set;
		}

		public string SaveAsCadProjectName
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

		public CpmSaveAsProjectDialog(string initial_cad_project_name)
		{
			InitializeComponent();
			_viewModel = new CpmSaveAsProjectDialogViewModel();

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

				if(e.SelectType == CpmEntitySelectType.CAD_PROJECT)
				{
					IInputDialog input_dialog = RenranoModule.UIDialog.CreateInputDialog(System.Renrano_.Message(System.LM.String.dlg_Quadcept_InputDialog_LimitLengthInput), System.Renrano_.Message(System.LM.Menus.NameModify), true);
					input_dialog.Text = initial_cad_project_name;

					// ShowDialog returns bool?, and GetValueOrDefault treats null like false, so
					// any way of closing the prompt other than confirming counts as a cancel.
					var dialogResult = input_dialog.ShowDialog();
					if (!dialogResult.GetValueOrDefault())
					{
						// Resetting to null fires this handler again, where the null check returns
						// at once. It also lets the user pick the same entity again, because
						// ReactiveProperty by default skips a repeated equal value.
						_viewModel.SelectProjectEntity.Value = null;
						return;
					}
					this.SaveAsCadProjectName = input_dialog.Text;
				}

				this.SelectedProjectEntity = e;
				this.DialogResult = true;
			});

			_viewModel.LocalSaveCommand.Subscribe(() =>
			{
				this.DialogResult = true;
			});

			_viewModel.ReloadCommand.Subscribe(() =>
			{
				ctlPanel.Reload();
			});

			_viewModel.DebugCpmSaveCommand.Subscribe(() =>
			{
				this.DialogResult = true;
			});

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
