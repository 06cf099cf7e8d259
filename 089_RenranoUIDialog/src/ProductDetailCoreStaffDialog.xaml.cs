/*
 * Shows a product detail window for one identifier and keeps at most one registered window per
 * identifier in a static dictionary guarded by a lock. Show first asks _dialog_activate whether a
 * window for that ID is still visible and, if so, only brings it to the front. Otherwise it builds
 * a window, sets a new view model as its data context, registers it and opens it modeless or
 * modal. When a registered window closes, OnClosed disposes it, and Dispose unhooks the view
 * model, drops the registry entry and releases the bindings.
 */
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Input;

namespace Renrano.UI.Dialog
{
    public partial class ProductDetailCoreStaffDialog : UserControlLibrary.Resources.CustomWindow.RenranoWindow,
        IProductDetailCoreStaffDialog
    {
        protected ProductDetailCoreStaffViewModel _vm;
        /// <summary>
        /// ビューモデルを取得する
        /// </summary>
        internal ProductDetailCoreStaffViewModel ViewModel { get { return this._vm; } }

        private static object _lock = new object();
        /// <summary>
        /// Maps each identifier to its window; Show adds entries, while _dialog_activate (for
        /// windows no longer visible) and Dispose remove them.
        /// </summary>
        private static Dictionary<string, ProductDetailCoreStaffDialog> _dialogs = new Dictionary<string, ProductDetailCoreStaffDialog>();

        /// <summary>
        /// 表示されているかチェックし、前面へ
        /// </summary>
        /// <param name="corestaff_id"></param>
        /// <returns></returns>
        private static bool _dialog_activate(string corestaff_id)
        {
            // An ID that IsEmpty reports as empty is never registered by Show, so there is nothing
            // to look up.
            if (corestaff_id.IsEmpty())
                return false;

            lock (_lock)
            {
                var dialog = _dialogs.At(corestaff_id);
                if (dialog != null)
                {
                    if (dialog.IsVisible) // DialogResultがnullなので、this.IsVisibleで判定。
                    {
                        dialog.Activate();
                        return true;
                    }
                    // The entry is stale because the window is no longer visible; removing it lets
                    // Show's Dictionary.Add succeed, since Add throws on a duplicate key.
                    _dialogs.Remove(corestaff_id);
                }
            }
            return false;
        }

        /// <summary>
        /// モーダルで表示
        /// </summary>
        /// <param name="corestaff_id"></param>
        public static void ShowDialog(string corestaff_id)
        {
            Show(corestaff_id, true);
        }

        /// <summary>
        /// 指定IDの製品詳細ダイアログを表示する
        /// </summary>
        /// <param name="corestaff_id"></param>
        /// <param name="modal"></param>
        public static void Show(string corestaff_id, bool modal = false)
        {
            if (corestaff_id.IsEmpty())
                return;

            if (_dialog_activate(corestaff_id))
                return;

            var dialog = new ProductDetailCoreStaffDialog();
            // Windows built here get null attributes and no PropertyChanged handler, so the
            // view-model notice in _vm_PropertyChanged does not reach them.
            dialog._vm = new ProductDetailCoreStaffViewModel(corestaff_id, null);
            dialog.DataContext = dialog._vm;

            // The window is registered before it opens, so a later Show for the same ID while it
            // is modeless finds it and activates it; ShowDialog blocks until the window closes.
            _dialogs.Add(corestaff_id, dialog);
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
        /// Windows from this constructor are not added to _dialogs, so OnClosed does not dispose
        /// them and their owner must.
        /// </summary>
        public ProductDetailCoreStaffDialog(string corestaff_id, string[] importable_attributes) : this()
        {
            this._vm = new ProductDetailCoreStaffViewModel(corestaff_id, importable_attributes);
            _vm.PropertyChanged += _vm_PropertyChanged;
            this.DataContext = this._vm;
        }
        private ProductDetailCoreStaffDialog()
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
                        // The registry key is read back from the view model's CoreStaffID, with
                        // null mapped to an empty string, so the removal only hits the entry if
                        // that ID matches the one Show registered.
                        var key = this._vm.CoreStaffID ?? string.Empty;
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
            if (e.PropertyName == StringTable.GetString(223123))
            {
                DialogResult = true;
            }
        }

        /// <summary>
        /// SafeDispose leads to Dispose, which takes _lock again on the same thread; C# lock is
        /// reentrant, so this nesting does not deadlock.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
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
                    // A local copy is read once, so the null check and the popup flag refer to the
                    // same view model.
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
            // The base handler still runs, but with Handled set when Escape only closed the price
            // popup.
            base.OnKeyDown(e);
        }

        public static void TestingMockup()
        {
            Show("HM9780020", false);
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
            // Runs the OK routed command with this window as the target, so any command binding
            // for OK handles it.
            Commands.OK.Execute(null, this);
            return false;
        }
        public override bool DoCancel()
        {
            Commands.Cancel.Execute(null, this);
            return false;
        }

        /// <summary>
        /// Explicit IDialog implementation that forwards straight to the window's own DialogResult.
        /// </summary>
        bool? IDialog.DialogResult
        {
            get { return base.DialogResult; }
            set { base.DialogResult = value; }
        }
    }
}
