/*
 * Shows product details for one mouser id in a WPF window and keeps a static dictionary of open
 * windows keyed by that id, so asking again for a visible id activates its existing window instead
 * of opening another. Show and ShowDialog check the dictionary, build a window, register it and
 * display it. On close, only registered windows dispose themselves, and Dispose detaches the view
 * model and removes the entry.
 */
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace Renrano.UI.Dialog
{
	/// <summary>
	/// ProductDetailMouserDialog.xaml の相互作用ロジック
	/// </summary>
	public partial class ProductDetailMouserDialog : RenranoWindow, IProductDetailMouserDialog
	{
		protected ProductDetailMouserViewModel viewModel;

		#region ヘルパ

		static object _dialog_sync_obj = new object();
		static Dictionary<string, ProductDetailMouserDialog> dialog_dic = new Dictionary<string, ProductDetailMouserDialog>();

		/// <summary>
		/// Returns true only when a registered window for the id is still visible, after bringing
		/// it to the front. A registered but hidden window is dropped from the dictionary, so the
		/// caller builds a new one. An empty id returns false.
		/// </summary>
		static bool _dialog_activate(string mouser_id)
		{
			if (mouser_id.IsEmpty()) return false;
			lock(_dialog_sync_obj) {
				var dialog = dialog_dic.At(mouser_id);
				if (dialog != null) {
					if (dialog.IsVisible) {
						dialog.Activate();
						return true;
					}
					dialog_dic.Remove(mouser_id);
				}
			}
			return false;
		}

		public static void ShowDialog(string mouser_id)
		{
			Show(mouser_id, true);
		}

		public static void Show(string mouser_id, bool modal = false)
		{
			if (mouser_id.IsEmpty()) return;

			if (_dialog_activate(mouser_id)) return;

			// Unlike the public constructor, this path passes null importable attributes and
			// attaches no PropertyChanged handler, so CloseRequest is not observed here.
			var dialog = new ProductDetailMouserDialog() { viewModel = new ProductDetailMouserViewModel(mouser_id, null) };
			dialog.DataContext = dialog.viewModel;
			// This entry lets later Show calls reuse the window and makes OnClosed dispose it.
			dialog_dic.Add(mouser_id, dialog);
			// ShowDialog blocks until the window closes; Show returns at once.
			if (modal) dialog.ShowDialog();
			else dialog.Show();
		}

		#endregion

		#region 公開プロパティ

		internal ProductDetailMouserViewModel ViewModel
		{
			get { return viewModel; }
		}

		bool? IDialog.DialogResult
		{
			get => base.DialogResult;
			set => base.DialogResult = value;
		}


		#endregion


		public ProductDetailMouserDialog(string mouser_id, string[] importable_attributes)
		{
			InitializeComponent();

			viewModel = new ProductDetailMouserViewModel(mouser_id, importable_attributes);
			viewModel.PropertyChanged += _vm_PropertyChanged;

			DataContext = viewModel;
		}

		private ProductDetailMouserDialog()
		{
			InitializeComponent();
		}


		#region IDisposable メンバ

		/// <summary>
		/// The entry is removed under the view model's MouserID, or under an empty key when that is
		/// null, and only if this window is registered.
		/// </summary>
		void IDisposable.Dispose()
		{
			if (viewModel != null) {
				viewModel.PropertyChanged -= _vm_PropertyChanged;
				lock(_dialog_sync_obj) {
					if (dialog_dic.Values.Contains(this)) {
						var key = viewModel.MouserID ?? string.Empty;
						dialog_dic.Remove(key);
					}
				}
			}
			DataContext = null;
			viewModel.SafeDispose();
			viewModel = null;
			this.DeepDispose();
		}

		#endregion

        private void _vm_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // In WPF, setting DialogResult closes a window shown with ShowDialog.
            if (e.PropertyName == "CloseRequest") {
                DialogResult = true;
            }
        }


        protected override void OnClosed(EventArgs e)
        {
			base.OnClosed(e);
			// Windows built with the public constructor are never registered, so they are not
			// disposed here. Dispose takes the same lock again on this thread, which C# lock
			// allows.
			lock (_dialog_sync_obj) {
				if (dialog_dic.Values.Contains(this)) {
					this.SafeDispose();
				}
			}
		}

        private void item_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            Commands.OK.Execute(null, this);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Enter first closes an open price popup and marks the key handled. The base handler
            // still runs afterwards.
            switch (e.Key) {
                case Key.Enter:
                    var vm = this.viewModel;
                    if (vm != null) {
                        if (vm.IsPricePopuped) {
                            vm.IsPricePopuped = false;
                            e.Handled = true;
                        }
                    }
                    break;
            }
			base.OnKeyDown(e);
        }

		public static void TestingMockup()
		{
			Show(Renrano.Type.TestingData.ProductDetail.MouserID, false);
		}

        private void CommandBinding_CanOK(object sender, CanExecuteRoutedEventArgs e)
        {
			var vm = this.viewModel;
			if (vm == null) return;
        }

        private void CommandBinding_DoOK(object sender, ExecutedRoutedEventArgs e)
        {
        }

        private void CommandBinding_CanCancel(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        /// <summary>
        /// Closing leads to OnClosed, which disposes registered windows.
        /// </summary>
        private void CommandBinding_DoCancel(object sender, ExecutedRoutedEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Routes OK through the command bindings with this window as the target and always returns
        /// false.
        /// </summary>
        public override bool DoOk()
        {
            Commands.OK.Execute(null, this);
            return false;
        }

        public override bool DoCancel()
        {
            Commands.Cancel.Execute(null, this);
            return false;
        }
    }
}
