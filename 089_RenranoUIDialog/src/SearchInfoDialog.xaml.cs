/*
 * Runs a search dialog whose state lives in a SearchInfoViewModel, built from a header, search
 * text, storage style and parts IO. The constructor sizes and styles the window by whether the
 * view model shows attributes, then binds the view model as DataContext. Command handlers add and
 * delete searched-attribute rows, pick a directory through DirectoryDialog, and close the window
 * with OK or Cancel. Undo and redo replace the whole view model with its Prev or Next instance, so
 * _viewModel and DataContext are always changed together. DataContextChanged moves the
 * PropertyChanged subscription to each new view model, and Dispose unbinds and then releases it.
 */
using Renrano.Data.Interface;
using static Renrano.Data.IO.Parts;
using Renrano.Interface.UI.Dialog;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// SearchInfoDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class SearchInfoDialog : UserControlLibrary.Resources.CustomWindow.RenranoWindow, ISearchInfoDialog
    {
        /// <summary>
        /// The view model now bound. Undo and redo replace it, and Dispose sets it to null, which
        /// is why most handlers return early on null.
        /// </summary>
        SearchInfoViewModel _viewModel;
        internal SearchInfoViewModel ViewModel => this._viewModel;

        /// <summary>
        /// The constructor sets a fixed size for each mode every time, and these overrides return
        /// false so size and position are not saved.
        /// </summary>
        protected override bool IsSaveWindowSize => false;

        protected override bool IsSaveWindowPosition => false;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SearchInfoDialog(Header header, string search, string storageStyle, IPartsIO io)
        {
            // DataContext is assigned only at the end of the constructor, after the
            // DataContextChanged handler is attached.
            this._viewModel = SearchInfoViewModel.LoadView(header, search, storageStyle, io);

            this.InitializeComponent();

            // Each radio button found here gets a fresh Guid as its group name, so no two of them
            // share a group and WPF will not make them exclude each other.
            foreach (var item in WpfUtility.GetDescendantsByType<RadioButton>(this))
            {
                var gr = Guid.NewGuid();
                item.GroupName = gr.ToString();
            }

            // With attributes shown the window is a resizable 388x406 tool window; otherwise it is
            // a fixed 388x198 modal message dialog. The minimum size equals the starting size, so
            // the window cannot shrink below it.
            if (this._viewModel.AttributeVisibility == Visibility.Visible)
            {
                this.Width = this.MinWidth = 388;
                this.Height = this.MinHeight = 406;
                this.RenranoWindowStyle = UserControlLibrary.Resources.CustomWindow.RenranoWindowStyle.ToolWindow;
                this.ResizeMode = ResizeMode.CanResize;
            }
            else
            {
                this.Width = this.MinWidth = 388;
                this.Height = this.MinHeight = 198;
                this.RenranoWindowStyle = UserControlLibrary.Resources.CustomWindow.RenranoWindowStyle.MessageDialog_Modal;
                this.ResizeMode = ResizeMode.NoResize;
            }

            // The handler is subscribed before the assignment so that it also runs for the first
            // view model and hooks its PropertyChanged.
            this.DataContextChanged += window_DataContextChanged;
            this.DataContext = this._viewModel;
        }

        void IDisposable.Dispose()
        {
            // Clearing DataContext first lets the handler detach from the view model before the
            // handler itself is removed and the view model is disposed.
            this.DataContext = null;
            this.DataContextChanged -= window_DataContextChanged;

            this._viewModel.SafeDispose();
            this._viewModel = null;
        }

        protected override void OnClosed(EventArgs e)
        {
            // Saves through whichever view model is current, which after undo or redo is the
            // swapped-in instance.
            this._viewModel.SaveUI();
            base.OnClosed(e);
        }

        private void _vm_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
        }
    }

    //----------

    public partial class SearchInfoDialog
    {
        #region Command

        private void Any_GotFocus(object sender, RoutedEventArgs e)
        {
            if (this._viewModel == null) { return; }

            // Breath runs only when the search text changed. If Prev is a SearchInfoViewModel with
            // Search "abc", then "abc" returns here and "abcd" reaches Breath. With no such Prev,
            // an empty search returns.
            var texts = this._viewModel.Prev as SearchInfoViewModel;
            if (texts != null)
            {
                if (this._viewModel.Search == texts.Search) { return; }
            }
            else if (this._viewModel.Search.IsEmpty()) { return; }

            this._viewModel.Breath();
        }

        //--------------------

        private void CommandBinding_CanAdd(object sender, CanExecuteRoutedEventArgs e)
        {
            if (this._viewModel == null) { return; }

            e.CanExecute = true;
        }

        private void CommandBinding_DoAdd(object sender, ExecutedRoutedEventArgs e)
        {
            if (this._viewModel == null) { return; }

            // An existing row with an empty name is selected instead of adding another, so
            // repeated Add does not stack blank rows.
            foreach (SearchInfoViewModelSearchedAttributes item in this._viewModel.SearchedAttributes)
            {
                if (item.Name.IsEmpty())
                {
                    this._viewModel.SelectedSearchedAttribute = item;
                    return;
                }
            }

            using (this._viewModel.CreateSection_Breathes())
            {
                var one = new SearchInfoViewModelSearchedAttributes();
                this._viewModel.SearchedAttributes.Add(one);
                this._viewModel.SelectedSearchedAttribute = one;
            }
        }


        private void CommandBinding_CanDel(object sender, CanExecuteRoutedEventArgs e)
        {
            if (this._viewModel == null) { return; }

            e.CanExecute = true;
        }

        private void CommandBinding_DoDel(object sender, ExecutedRoutedEventArgs e)
        {
            if (this._viewModel == null) { return; }

            // The old index is read before removal, and the selection is copied to an array
            // because removing items changes SelectedItems while it is being enumerated.
            var selecteds = this.ctlAttributes.SelectedItems;
            if (selecteds != null)
            {
                var oldIndex = this.ctlAttributes.SelectedIndex;
                var items = this.ctlAttributes.SelectedItems.OfType<SearchInfoViewModelSearchedAttributes>().ToArray();
                foreach (var item in items)
                {
                    this._viewModel.SearchedAttributes.Remove(item);
                }

                // Keeps the same index if it is still in range; otherwise selects the last row.
                // With 5 rows and index 4 deleted, the count becomes 4, so index 3 is selected. If
                // no rows remain, the index becomes -1.
                if (oldIndex < this.ctlAttributes.Items.Count)
                {
                    this.ctlAttributes.SelectedIndex = oldIndex;
                    return;
                }
                this.ctlAttributes.SelectedIndex = this.ctlAttributes.Items.Count - 1;
            }

        }


        private void CommandBinding_CanEditDirectory(object sender, CanExecuteRoutedEventArgs e)
        {
            if (this._viewModel == null) { return; }

            e.CanExecute = true;
        }

        private void CommandBinding_DoEditDirectory(object sender, ExecutedRoutedEventArgs e)
        {
            if (this._viewModel == null) { return; }

            var dialog = new DirectoryDialog(false);
            var header = Header.Create(this._viewModel.Directory.DirectoryPath);
            // Any result other than true leaves Directory unchanged.
            if (dialog.ShowDialog() != true) { return; }
            using (this._viewModel.CreateSection_Breathes())
            {
                this._viewModel.Directory = DirectoryType.LoadView(header, this._viewModel, null);
            }
        }


        private void CommandBinding_CanOK(object sender, CanExecuteRoutedEventArgs e)
        {
            if (this._viewModel == null) { return; }

            // Both null and empty search text disable OK.
            if (string.IsNullOrEmpty(this._viewModel.Search))
            {
                e.CanExecute = false;
                return;
            }
            e.CanExecute = true;
        }

        private void CommandBinding_DoOK(object sender, ExecutedRoutedEventArgs e)
        {
            // Setting DialogResult closes a window that was opened with ShowDialog.
            this.DialogResult = true;
        }


        private void CommandBinding_CanCancel(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        private void CommandBinding_DoCancel(object sender, ExecutedRoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        public override bool DoOk()
        {
            return false;
        }

        public override bool DoCancel()
        {
            // Routes the cancel through the Cancel routed command on this window instead of
            // setting DialogResult here.
            Commands.Cancel.Execute(null, this);
            return false;
        }

        //--------------------

        private void CommandBinding_CanRedo(object sender, CanExecuteRoutedEventArgs e)
        {
            if (this._viewModel == null) { return; }

            // Redo is enabled only when a Next view model exists. Undo below uses Prev the same
            // way.
            e.CanExecute = this._viewModel.Next == null ? false : true;
        }

        private void CommandBinding_CanUndo(object sender, CanExecuteRoutedEventArgs e)
        {
            if (this._viewModel == null) { return; }

            e.CanExecute = this._viewModel.Prev == null ? false : true;
        }

        private void CommandBinding_DoUndo(object sender, ExecutedRoutedEventArgs e)
        {
            if (this._viewModel == null) { return; }

            var vm = this._viewModel.Prev as SearchInfoViewModel;
            if (vm != null)
            {
                // Change sections are open on both the outgoing and the incoming view model for
                // the whole swap. The incoming Directory is ReSetting before it becomes
                // DataContext, and that assignment raises DataContextChanged.
                using (this._viewModel.Changing.CreateSection_Change(true))
                using (vm.Changing.CreateSection_Change(true))
                {
                    vm.Directory.ReSetting();

                    this._viewModel = vm;
                    this.DataContext = this._viewModel;
                }
            }
        }

        private void CommandBinding_DoRedo(object sender, ExecutedRoutedEventArgs e)
        {
            if (this._viewModel == null) { return; }

            var vm = this._viewModel.Next as SearchInfoViewModel;
            if (vm != null)
            {
                // Mirrors undo, using Next instead of Prev.
                using (this._viewModel.Changing.CreateSection_Change(true))
                using (vm.Changing.CreateSection_Change(true))
                {
                    vm.Directory.ReSetting();

                    this._viewModel = vm;
                    this.DataContext = this._viewModel;
                }
            }
        }

        #endregion

        //----------

        private void window_DataContextChanged(object sender, System.Windows.DependencyPropertyChangedEventArgs e)
        {
            var oldValue = e.OldValue as SearchInfoViewModel;
            if (oldValue != null)
            {
                oldValue.PropertyChanged -= _vm_PropertyChanged;
            }

            var newValue = e.NewValue as SearchInfoViewModel;
            if (newValue != null)
            {
                // Removing before adding keeps at most one subscription, even if the same view
                // model is assigned again.
                newValue.PropertyChanged -= _vm_PropertyChanged;
                newValue.PropertyChanged += _vm_PropertyChanged;
            }
        }

        #region イベント

        private void Directories_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            var vals = sender as TreeView;
            if (vals == null) { return; }
            // A selected item that is not a Directory is passed on as null, clearing
            // SelectedDirectory.
            var item = vals.SelectedItem as Directory;
            _viewModel.Directory.SelectedDirectory = item;
        }


        private void Search_KeyDown(object sender, KeyEventArgs e)
        {

        }

        #endregion
    }
}
