/*
 * Hosts the net-map settings window as a single shared instance: DoOpen creates or re-activates
 * it, the constructor binds a view model preloaded from the current settings, and closing disposes
 * it. OK only closes the window; settings take effect through the view model's Apply command.
 */
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Window;
using Renrano.UI.Dialog.ViewModels;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using System;
using System.Windows.Input;

namespace Renrano.UI.Dialog._DebugTools
{
	/// <summary>
	/// NetMapSettingsDialog.xaml の相互作用ロジック
	/// </summary>
	public partial class NetMapSettingsDialog : RenranoWindow, INetMapSettingsDialog
	{
		//----------------------------------------------
		#region プロパティ

		public bool IsBecomeTranslucentWhenLostFocus { get { return false; } }


		#endregion
		//----------------------------------------------
		#region シングルトン

		static NetMapSettingsDialog dialog;
		/// <summary>
		/// A dialog that is still visible is only brought to the front; a hidden or closed one is
		/// replaced by a new instance.
		/// </summary>
		public static void DoOpen(IRenranoWindow parent)
		{
			if (dialog != null)
			{
				if (dialog.IsVisible)
				{
					dialog.Activate();
					return;
				}
			}

			dialog = new NetMapSettingsDialog(parent);
			dialog.Show();
		}

		public static void DoClose()
		{
			if (dialog != null)
			{
				// Errors from Close are swallowed so that the shared reference is cleared in every
				// case.
				try { dialog.Close(); }
				catch { }
				dialog = null;
			}
		}

		#endregion
		//----------------------------------------------
		#region コンストラクタ

		NetMapSettingsDialog_ViewModel view;
		IRenranoWindow parentWindow;
		protected NetMapSettingsDialog(IRenranoWindow parent)
		{
			this.parentWindow = parent;
			InitializeComponent();

			// The view model is filled from the current settings, so reopening the dialog shows
			// what was last applied.
			view = NetMapSettingsDialog_ViewModel.LoadView();
			DataContext = view;
		}

		/// <summary>
		/// 破棄
		/// </summary>
		void IDisposable.Dispose()
		{
			DataContext = null;
			view = null;
			this.DeepDispose();
		}

		protected override void OnClosed(EventArgs e)
		{
			base.OnClosed(e);
			this.SafeDispose();
		}
		#endregion
		//----------------------------------------------
		#region OK・Cancel

		private void CommandBinding_CanOK(object sender, CanExecuteRoutedEventArgs e)
		{
			e.CanExecute = true;
		}
		private void CommandBinding_DoOK(object sender, ExecutedRoutedEventArgs e)
		{
			Close();
		}

		public override bool DoOk()
		{
			return false;
		}

		public override bool DoCancel()
		{
			Close();
			return false;
		}

		#endregion

	}
}
