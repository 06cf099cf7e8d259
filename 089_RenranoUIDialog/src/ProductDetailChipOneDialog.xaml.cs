/*
 * Keeps at most one registered product detail window per chip-one ID by using a static dictionary
 * guarded by a shared lock. Show first tries to bring an existing visible window for the ID to the
 * front, and otherwise builds a new window, registers it and opens it. Closing or disposing a
 * registered window removes it from the dictionary. The view model is detached and disposed at
 * that point.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using Renrano.Interface.UI.Dialog;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.Utility.Extension;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Win32;

namespace Renrano.UI.Dialog {
    public partial class ProductDetailChipOneDialog : RenranoWindow, IProductDetailChipOneDialog {
		private static object _lock = new object();

		private static Dictionary<string, ProductDetailChipOneDialog> _dialogs = new Dictionary<string, ProductDetailChipOneDialog>();

		protected ProductDetailChipOneViewModel _vm;

		internal ProductDetailChipOneViewModel ViewModel => _vm;

		bool? Renrano.Interface.UI.IDialog.DialogResult {
			get {
				return base.DialogResult;
			}
			set {
				base.DialogResult = value;
			}
		}

		/// <summary>
		/// Returns true only when a window for this ID is still visible and has been activated. An
		/// entry whose window is no longer visible is dropped so that the caller can register a new
		/// one.
		/// </summary>
		private static bool _dialog_activate(string chipone_id) {
			if (chipone_id.IsEmpty())
				return false;
			lock (_lock) {
				ProductDetailChipOneDialog dialog = _dialogs.At(chipone_id);
				if (dialog != null) {
					if (dialog.IsVisible) {
						dialog.Activate();
						return true;
					}
					_dialogs.Remove(chipone_id);
				}
			}
			return false;
		}

		public static void ShowDialog(string chipone_id) {
			Show(chipone_id, modal: true);
		}

		/// <summary>
		/// An empty ID does nothing. Windows made here use the private constructor and are
		/// registered, so OnClosed disposes them. They do not subscribe to the view model's
		/// ClosePanel notification.
		/// </summary>
		public static void Show(string chipone_id, bool modal = false) {
			if (chipone_id.IsEmpty() || _dialog_activate(chipone_id))
				return;
			ProductDetailChipOneDialog productDetailChipOneDialog = new ProductDetailChipOneDialog();
			productDetailChipOneDialog._vm = new ProductDetailChipOneViewModel(chipone_id, null);
			productDetailChipOneDialog.DataContext = productDetailChipOneDialog._vm;
			_dialogs.Add(chipone_id, productDetailChipOneDialog);
			if (modal)
				productDetailChipOneDialog.ShowDialog();
			else
				productDetailChipOneDialog.Show();
		}

		/// <summary>
		/// Windows built through this constructor are not added to the dictionary. A "ClosePanel"
		/// change from the view model sets DialogResult on them.
		/// </summary>
		public ProductDetailChipOneDialog(string chipone_id, string[] importable_attributes) {
			InitializeComponent();
			_vm = new ProductDetailChipOneViewModel(chipone_id, importable_attributes);
			_vm.PropertyChanged += _vm_PropertyChanged;
			base.DataContext = _vm;
		}

		private ProductDetailChipOneDialog() {
			InitializeComponent();
		}

		/// <summary>
		/// Removes the entry under the key read from the view model's ChipOneID, after unhooking
		/// the property handler.
		/// </summary>
		void IDisposable.Dispose() {
			if (_vm != null) {
				_vm.PropertyChanged -= _vm_PropertyChanged;
				lock (_lock) {
					if (_dialogs.Values.Contains(this)) {
						string key = _vm.ChipOneID ?? string.Empty;
						_dialogs.Remove(key);
					}
				}
			}
			base.DataContext = null;
			_vm.SafeDispose();
			_vm = null;
			this.DeepDispose();
		}

		private void _vm_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
			if (e.PropertyName == "ClosePanel")
				base.DialogResult = true;
		}

		/// <summary>
		/// Only registered windows are disposed on close.
		/// </summary>
		protected override void OnClosed(EventArgs e) {
			base.OnClosed(e);
			lock (_lock) {
				if (_dialogs.Values.Contains(this))
					this.SafeDispose();
			}
		}

		private void item_MouseDoubleClick(object sender, MouseButtonEventArgs e) {
			Commands.OK.Execute(null, this);
		}

		protected override void OnKeyDown(KeyEventArgs e) {
			switch (e.Key) {
				case Key.Escape: {
                        // Escape first closes the price popup and marks the key as handled.
                        if(_vm != null && _vm.IsPricePopuped) {
                            _vm.IsPricePopuped = false;
                            e.Handled = true;
                        }
                    }
					break;
			}
			base.OnKeyDown(e);
		}
		#region デバッグ用
		public static void TestingMockup() {
			Show("TLG21M471", modal: false);
		}
		#endregion

		private void CommandBinding_CanOK(object sender, CanExecuteRoutedEventArgs e) {
		}

		private void CommandBinding_DoOK(object sender, ExecutedRoutedEventArgs e) {
		}

		private void CommandBinding_CanCancel(object sender, CanExecuteRoutedEventArgs e) {
			e.CanExecute = true;
		}

		private void CommandBinding_DoCancel(object sender, ExecutedRoutedEventArgs e) {
			Close();
		}

		/// <summary>
		/// Both overrides execute the matching routed command and then return false.
		/// </summary>
		public override bool DoOk() {
			Commands.OK.Execute(null, this);
			return false;
		}

		public override bool DoCancel() {
			Commands.Cancel.Execute(null, this);
			return false;
		}
	}
}
