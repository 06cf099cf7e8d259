/*
 * Shows a detail window for one parts-catalogue identifier and keeps at most one registered window
 * per identifier in a static dictionary guarded by a lock. Show first asks _dialog_activate
 * whether a window for that ID is still visible and, if so, only activates it. Otherwise it
 * creates a window, sets a new view model as its data context, registers it and opens it modeless
 * or modal. When a registered window closes, OnClosed disposes it, and Dispose unhooks the view
 * model, removes its registry entry and clears the bindings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Input;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.Utility.Extension;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;

namespace Renrano.UI.Dialog
{
    public partial class ProductDetailDigikeyDialog : UserControlLibrary.Resources.CustomWindow.RenranoWindow
        ,IProductDetailDigikeyDialog
    {
        private ProductDetailDigikeyViewModel _vm;
        /// <summary>
        /// ビューモデルを取得する
        /// </summary>
        internal ProductDetailDigikeyViewModel ViewModel { get { return this._vm; } }

        private static object _lock = new object();
        /// <summary>
        /// Holds one window per identifier; Show adds entries, while _dialog_activate (for hidden
        /// windows) and Dispose remove them.
        /// </summary>
        private static Dictionary<string, ProductDetailDigikeyDialog> _dialogs = new Dictionary<string, ProductDetailDigikeyDialog>();

        /// <summary>
        /// 表示されているかチェックし、前面へ
        /// </summary>
        /// <param name="digikey_id"></param>
        /// <returns></returns>
        private static bool _dialog_activate(string digikey_id)
        {
            // Empty IDs are never registered by Show, so the lookup is skipped.
            if (digikey_id.IsEmpty())
                return false;

            lock (_lock)
            {
                var dialog = _dialogs.At(digikey_id);
                if (dialog != null)
                {
                    if (dialog.IsVisible) // DialogResultがnullなので、this.IsVisibleで判定。
                    {
                        dialog.Activate();
                        return true;
                    }
                    // A registered but invisible window is stale; dropping it lets the following
                    // Dictionary.Add in Show succeed instead of throwing on the duplicate key.
                    _dialogs.Remove(digikey_id);
                }
            }
            return false;
        }

        /// <summary>
        /// モーダルで表示
        /// </summary>
        /// <param name="digikey_id"></param>
        public static void ShowDialog(string digikey_id)
        {
            Show(digikey_id, true);
        }

        /// <summary>
        /// 指定IDのデジキー部品の詳細ダイアログを表示する
        /// </summary>
        /// <param name="digikey_id"></param>
        /// <param name="modal"></param>
        public static void Show(string digikey_id, bool modal = false)
        {
            if (digikey_id.IsEmpty())
                return;

            if (_dialog_activate(digikey_id))
                return;

            var dialog = new ProductDetailDigikeyDialog();
            // Windows created by Show get null attributes and no PropertyChanged subscription, so
            // _vm_PropertyChanged never fires for them.
            dialog._vm = new ProductDetailDigikeyViewModel(digikey_id, null);
            dialog.DataContext = dialog._vm;

            // Registering before opening means a second Show for the same ID during a modeless
            // window just activates it; in the modal branch ShowDialog returns only after the
            // window closes.
            _dialogs.Add(digikey_id, dialog);
            if (modal == false)
            {
                dialog.Show();
            }
            else
            {
                dialog.ShowDialog();
            }
        }

        /// <summary>
        /// This constructor does not register the window in _dialogs, so OnClosed skips disposal
        /// and the creator owns its lifetime.
        /// </summary>
        public ProductDetailDigikeyDialog(string digikey_id, string[] importable_attributes) : this()
        {
            this._vm = new ProductDetailDigikeyViewModel(digikey_id, importable_attributes);
            _vm.PropertyChanged += _vm_PropertyChanged;
            this.DataContext = this._vm;
        }
        private ProductDetailDigikeyDialog()
        {
            this.InitializeComponent();
        }
        void IDisposable.Dispose()
        {
            if (this._vm != null)
            {
                this._vm.PropertyChanged -= _vm_PropertyChanged;
                lock (_lock)
                {
                    if (_dialogs.Values.Contains(this))
                    {
                        // The key comes from the view model's DigikeyID, with null turned into an
                        // empty string, so the entry is removed only if that ID equals the one
                        // Show registered.
                        var key = this._vm.DigikeyID ?? string.Empty;
                        _dialogs.Remove(key);
                    }
                }
            }
            this.DataContext = null;            // コレがないと解放されない
            this._vm.SafeDispose();
            this._vm = null;
            this.DeepDispose();
        }
        private void _vm_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only the view model's Apply notice closes the dialog with OK; opening or closing the
            // price popup leaves the window open.
            if (e.PropertyName == nameof(ProductDetailDigikeyViewModel.ImportToVisibility))
            {
                // Setting DialogResult on a window opened with ShowDialog closes it with that
                // result.
                DialogResult = true;
            }

        }
        protected override void OnClosed(EventArgs e)
        {
            // Disposal leads into Dispose, which locks _lock again on this thread; the lock is
            // reentrant, so this does not deadlock.
            base.OnClosed(e);
            lock (_lock)
            {
                if (_dialogs.Values.Contains(this))
                    this.SafeDispose();
            }
        }
        // アイテム選択で決定するように
        private void item_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            Commands.OK.Execute(null, this);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Escape:
                    // Reading the field once keeps the null check and the popup flag on the same
                    // view model.
                    var vm = this._vm;
                    if (vm != null
                        && vm.IsPricePopuped)
                    {
                        // 価格のポップアップが開いていれば閉じる
                        vm.IsPricePopuped = false;
                        e.Handled = true;
                    }
                    break;
            }
            // The base handler is still called, with Handled already set if Escape was used only
            // to close the popup.
            base.OnKeyDown(e);
        }
        public static void TestingMockup()
        {
            Show("576-000036-1-ND", false);
        }

        private void CommandBinding_CanOK(object sender, CanExecuteRoutedEventArgs e)
        {
            var vm = this._vm;
        }
        private void CommandBinding_DoOK(object sender, ExecutedRoutedEventArgs e)
        {
        }
        private void CommandBinding_CanCancel(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }
        private void CommandBinding_DoCancel(object sender, ExecutedRoutedEventArgs e)
        {
            this.Close();
        }
        public override bool DoOk()
        {
            // Routes through the OK command with this window as the command target, so command
            // bindings for OK handle the request.
            Commands.OK.Execute(null, this);
            return false;
        }
        public override bool DoCancel()
        {
            Commands.Cancel.Execute(null, this);
            return false;
        }

        /// <summary>
        /// Explicit IDialog member that passes the value straight to and from the window's
        /// DialogResult.
        /// </summary>
        bool? IDialog.DialogResult
        {
            get { return base.DialogResult; }
            set { base.DialogResult = value; }
        }
    }
}
