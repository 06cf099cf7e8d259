/*
 * A window that lets the user pick a project, driven by a CpmSelectProjectDialogViewModel set as
 * its DataContext. The view model's cancel command closes the window and its reload command
 * reloads ctlPanel. The first non-null entity pushed into SelectProjectEntity is stored in
 * SelectedProjectEntity, and DialogResult is set to true. Dispose tears down the window, the view
 * model and the binding context.
 */
using System;
using System.Windows;

using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility.Extension;
using Reactive.Bindings.Extensions;
using System.Windows.Controls;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI;

namespace Renrano.UI.Dialog
{
	/// <summary>
	/// CpmSelectProjectDialog.xaml の相互作用ロジック
	/// </summary>
	public partial class CpmSelectProjectDialog : RenranoWindow, IDisposable, Renrano.Interface.UI.Dialog.ICpmSelectProjectDialog
	{
		//////////////////////////////////////////////////////////////////////////////////
		// Property
		//////////////////////////////////////////////////////////////////////////////////
		#region   Property

		CpmSelectProjectDialogViewModel m_ViewModel;

		public Renrano.Interface.UI.Dialog.ICpmProjectEntity SelectedProjectEntity { get; private set; } = null;

		#endregion
		//////////////////////////////////////////////////////////////////////////////////
		// Public Method
		//////////////////////////////////////////////////////////////////////////////////

		#region   Method
		public CpmSelectProjectDialog() :
			base()
		{
			InitializeComponent();

			m_ViewModel = new CpmSelectProjectDialogViewModel();

			//キャンセルボタンのイベント
			m_ViewModel.CancelCommand.Subscribe(() => this.Close());

			//選択プロジェクトが変更された時のイベント
			m_ViewModel.SelectProjectEntity.Subscribe(e =>
			{
				// ReactiveProperty replays its current value to a new subscriber. That value is
				// null at first, so the replay is ignored here.
				if (e == null) return;
				this.SelectedProjectEntity = e;
				// Setting DialogResult to true closes the window and ends ShowDialog with true.
				DialogResult = true;
			});

			//リロードボタンのイベント
			m_ViewModel.ReloadCommand.Subscribe(() =>
			{
				ctlPanel.Reload();
			});
			DataContext = m_ViewModel;
		}
		public override bool DoOk()
		{
			return false;
		}
		public void Dispose()
		{
			this.DeepDispose();

			m_ViewModel.SafeDispose();
			m_ViewModel = null;

			// Clearing DataContext detaches the XAML bindings from the view model that was just
			// disposed.
			DataContext = null;
		}
		#endregion
	}
}
