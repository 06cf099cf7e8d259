/*
 * A WPF dialog for choosing one or more users from a list held by SelectUserViewModel.
 * Construction loads the view model, turns on sorting by column header, and hooks DataContext
 * changes so each current view model's PropertyChanged gets subscribed. OK and Cancel run as
 * routed commands whose handlers set DialogResult, and OK is enabled only while at least one row
 * is selected. Undo and redo move the DataContext one step to the view model's Prev or Next.
 * Dispose unhooks all of this and releases the bindings.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;

namespace Renrano.UI.Dialog {
    /// <summary>
    /// SelectUserDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class SelectUserDialog : RenranoWindow, ISelectUserDialog, IDisposable {
        private SelectUserViewModel _vm = null;
        private GridViewSortHelper _headerSort = null;

        /// <summary>
        /// This reads the current view model, so after undo or redo it returns that model's list.
        /// </summary>
        internal ObservableCollection<UserImpl> Users { get { return _vm.Users; } }

        internal SelectUserDialog() {
            _vm = SelectUserViewModel.LoadView();
            constractor();
        }

        /// <summary>
        /// The handler is attached before DataContext is set so that the first view model is hooked
        /// as well.
        /// </summary>
        private void constractor() {
            this.InitializeComponent();

            this._headerSort = new GridViewSortHelper(this.ctlUsers);
            this._headerSort.AutoRegistHandler();

            this.DataContextChanged += window_DataContextChanged;
            this.DataContext = this._vm;

            this.ctlOk.Focus();

        }

        void IDisposable.Dispose() {
            // The field is cleared before the helper is disposed, so nothing later reaches a
            // disposed sorter.
            var header = this._headerSort;
            this._headerSort = null;
            header.SafeDispose();

            // Clearing DataContext while the handler is still attached lets it unsubscribe from
            // the last view model.
            this.DataContext = null;
            this.DataContextChanged -= window_DataContextChanged;

            this.DeepDispose();//binding解除のために

        }

        protected override void OnClosed(EventArgs e) {
            base.OnClosed(e);
        }

        void _vm_PropertyChanged(object sender, PropertyChangedEventArgs e) {
        }

        private void CommandBinding_CanOK(object sender, CanExecuteRoutedEventArgs e) {
            // Leaving CanExecute false keeps OK disabled when no row is selected.
            if (null == this.ctlUsers.SelectedItems) return;
            if (0 >= this.ctlUsers.SelectedItems.Count) return;

            e.CanExecute = true;
        }

        private void CommandBinding_DoOK(object sender, ExecutedRoutedEventArgs e) {
             // Setting DialogResult closes a window shown with ShowDialog.
             this.DialogResult = true;
        }

        private void CommandBinding_CanCancel(object sender, CanExecuteRoutedEventArgs e) {
            e.CanExecute = true;
        }

        private void CommandBinding_DoCancel(object sender, ExecutedRoutedEventArgs e) {
             this.DialogResult = false;
        }

        public override bool DoOk() {
            // Going through the routed command makes CommandBinding_CanOK gate this call; the
            // method itself always returns false.
            Commands.OK.Execute(null, this);
            return false;
        }

        public override bool DoCancel() {
            Commands.Cancel.Execute(null, this);
            return false;
        }

        private void CommandBinding_CanRedo(object sender, CanExecuteRoutedEventArgs e) {
            if (null == this._vm) return;
            // Redo is enabled only when a Next model exists.
            e.CanExecute = this._vm.Next != null;
        }

        private void CommandBinding_CanUndo(object sender, CanExecuteRoutedEventArgs e) {
            if (null == this._vm) return;
            e.CanExecute = this._vm.Prev != null;
        }

        private void CommandBinding_DoUndo(object sender, ExecutedRoutedEventArgs e) {
            // The loop runs at most once and acts as a guarded if; a Prev that is not a
            // SelectUserViewModel leaves the state unchanged.
            while (null != this._vm.Prev) {
                SelectUserViewModel prev = this._vm.Prev as SelectUserViewModel;
                if (null == prev) break;

                this._vm = prev;
                // Reassigning DataContext makes window_DataContextChanged move the PropertyChanged
                // subscription to this model.
                this.DataContext = this._vm;
                break;
            }
        }

        private void CommandBinding_DoRedo(object sender, ExecutedRoutedEventArgs e) {
            while (null != this._vm.Next) {
                SelectUserViewModel next = this._vm.Next as SelectUserViewModel;
                if (null == next) break;

                this._vm = next;
                this.DataContext = this._vm;
                break;
            }
        }

        private void window_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e) {
            var oldvm = e.OldValue as SelectUserViewModel;
            while (null != oldvm) {
                oldvm.PropertyChanged -= _vm_PropertyChanged;
                break;
            }
            var newvm = e.NewValue as SelectUserViewModel;
            while (null != newvm) {
                // Removing before adding keeps a single subscription even when the same view model
                // is set again.
                newvm.PropertyChanged -= _vm_PropertyChanged;
                newvm.PropertyChanged += _vm_PropertyChanged;
                break;
            }
        }
    }
}
