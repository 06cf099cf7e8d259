/*
 * A WPF dialog that searches for and picks an RS part, backed by an OpenRSViewModel built from the
 * importable attribute names. The constructor wires focus and Enter-key handlers on the search box
 * and its two buttons, subscribes to the view model's property changes, runs setup and then binds
 * the view model; Dispose undoes these hookups. A change of Search refreshes the watermark, a
 * change of SelectedPart removes the columns tracked in _added_columns, and a change of
 * _importing_attributes closes the dialog with a true result. The OK command copies the list
 * selection into SelectedRSPart and SelectedRSID, and cancel closes with false.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility.Extension;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// OpenRSDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class OpenRSDialog : RenranoWindow, IOpenRSDialog, IDisposable
    {
        /// <summary>
        /// Written only by the OK command, and only when the selection is an RSPart; otherwise it
        /// keeps its previous value, null at first.
        /// </summary>
        public string SelectedRSID { get; private set; }

        /// <summary>
        /// Set on OK to the list's selected item cast to RSPart, so it becomes null when the
        /// selection is anything else.
        /// </summary>
        internal RSPart SelectedRSPart { get; private set; } = null;

        /// <summary>
        /// Created in the constructor and nulled in Dispose; the handlers test for null so events
        /// arriving after disposal do nothing.
        /// </summary>
        protected OpenRSViewModel ViewModel = null;

        /// <summary>
        /// Columns listed here are removed from PartsGridView, and the list emptied, each time the
        /// view model's SelectedPart changes.
        /// </summary>
        private List<GridViewColumn> _added_columns = new List<GridViewColumn>();

        public OpenRSDialog(string[] importable_attributes)
        {
            this.InitializeComponent();

            // Focus entering or leaving any of the three search controls re-evaluates whether the
            // watermark shows.
            ctlQuery.IsKeyboardFocusWithinChanged += any_IsKeyboardFocusWithinChanged;
            ctlSerchBtn.IsKeyboardFocusWithinChanged += any_IsKeyboardFocusWithinChanged;
            ctlClearBtn.IsKeyboardFocusWithinChanged += any_IsKeyboardFocusWithinChanged;
            ctlQuery.KeyDown += ctlQuery_KeyDown;
            ViewModel = new OpenRSViewModel(importable_attributes);
            // Subscribed before setup() so changes raised during setup already reach the handler,
            // and DataContext is assigned only after setup so bindings see a prepared view model.
            ViewModel.PropertyChanged += _vm_PropertyChanged;
            ViewModel.setup();
            this.DataContext = ViewModel;
            update_watermark();
        }

        void IDisposable.Dispose()
        {
            // Bindings are detached before the view model is disposed.
            this.DataContext = null;

            ctlQuery.IsKeyboardFocusWithinChanged -= any_IsKeyboardFocusWithinChanged;
            ctlSerchBtn.IsKeyboardFocusWithinChanged -= any_IsKeyboardFocusWithinChanged;
            ctlClearBtn.IsKeyboardFocusWithinChanged -= any_IsKeyboardFocusWithinChanged;
            if (ViewModel is not null)
            {
                ViewModel.PropertyChanged -= _vm_PropertyChanged;
            }
            ViewModel.SafeDispose();
            ViewModel = null;
            this.DeepDispose();
        }
        /// <summary>
        /// After disposal an empty list is returned instead of null.
        /// </summary>
        public IEnumerable<KeyValuePair<string, string>> GetImportingAttributes()
        {
            if (ViewModel is not null)
            {
                return ViewModel._importing_attributes;
            }
            else
            {
                return new List<KeyValuePair<string, string>>();
            }
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
        }

        private void _vm_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(ViewModel.Search):
                    update_watermark();
                    break;
                // Layout is forced first so the grid's columns are current, then each tracked
                // column is removed; any failure is logged and not rethrown.
                case nameof(ViewModel.SelectedPart):
                    if(ViewModel is null) break;
                    try
                    {
                        ctlParts.UpdateLayout();
                        foreach (var col in _added_columns)
                        {
                            PartsGridView.Columns.Remove(col);
                        }
                        _added_columns.Clear();
                    }
                    catch (Exception ex)
                    {
                        Utility.Debug.Logger.Default.Out(ex.ToString());
                    }
                    break;
                
                // The view model announces a finished import by raising this name; setting
                // DialogResult to true closes a dialog shown with ShowDialog.
                case nameof(ViewModel._importing_attributes):
                    this.DialogResult = true;
                    break;
            }
        }
        private void ctlQuery_KeyDown(object sender, KeyEventArgs e)
        {
            if (ViewModel is null) return;

            if (e.Key == Key.Return)
            {
                // Pushes the box's text to its bound source first, so do_search works on the text
                // as typed rather than on the value the binding last committed.
                ctlQuery.GetBindingExpression(TextBox.TextProperty)?.UpdateSource();
                ViewModel.do_search();
            }
        }

        private void item_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (ViewModel is null) return;
            // Does nothing when no part is selected.
            ViewModel.SelectedPart?.OpenProductDetailCommand.Execute(null);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
        }

        private void CommandBinding_CanOK(object sender, CanExecuteRoutedEventArgs e)
        {
            // With no view model, CanExecute keeps its default of false, so OK stays disabled.
            if (ViewModel is null) return;

            e.CanExecute = ctlParts.SelectedItem is RSPart;
        }

        private void CommandBinding_DoOK(object sender, ExecutedRoutedEventArgs e)
        {
            var selected_part = ctlParts.SelectedItem as RSPart;
            this.SelectedRSPart = selected_part;
            if (this.SelectedRSPart is not null)
            {
                this.SelectedRSID = this.SelectedRSPart.RSID;
            }

            // The result is true even if the selection was not an RSPart; in that case
            // SelectedRSID keeps its earlier value.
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

        bool? IDialog.DialogResult { get => DialogResult; set => this.DialogResult = value; }

        #region RenranoWindow

        public override bool DoOk() { return false; }
        public override bool DoCancel()
        {
            // Cancel is routed through the Cancel command with this window as target, so
            // CommandBinding_DoCancel sets the false result.
            PartsObjects.Commands.Cancel.Execute(null, this);
            return false;
        }
        #endregion RenranoWindow
        /// <summary>
        /// Gaining focus updates at once; losing focus defers the check, because while focus moves
        /// between two of the three controls the losing one fires before the other holds focus.
        /// </summary>
        private void any_IsKeyboardFocusWithinChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (ViewModel is null) return;

            if ((bool)e.NewValue)
            {
                update_watermark();
            }
            else
            {
                // Input priority lets the focus move finish before delay_focus_check reads the
                // focus state.
                this.Dispatcher.BeginInvoke(new Action(delay_focus_check), System.Windows.Threading.DispatcherPriority.Input);
            }
        }

        private void delay_focus_check()
        {
            var queryfocus = ctlQuery.IsKeyboardFocusWithin;
            var btnfocus = ctlSerchBtn.IsKeyboardFocusWithin || ctlClearBtn.IsKeyboardFocusWithin;

            if ((queryfocus == false) && (btnfocus == false))
            {
                // Focus has left the whole search area, so the box is reloaded from the view model
                // and text never pushed by Enter is dropped.
                ctlQuery.GetBindingExpression(TextBox.TextProperty)?.UpdateTarget();
                update_watermark();
            }
        }

        /// <summary>
        /// update search hint visible.
        /// </summary>
        private void update_watermark()
        {
            if (ViewModel is null) return;

            var queryfocus = ctlQuery.IsKeyboardFocusWithin;
            var btnfocus = ctlSerchBtn.IsKeyboardFocusWithin || ctlClearBtn.IsKeyboardFocusWithin;

            // Example: an empty query with focus on the clear button keeps the hint hidden; it
            // shows only with an empty Search and no focus in any of the three controls.
            if (queryfocus || btnfocus || ViewModel.Search.IsEmpty() == false)
            {
                ctlWatermark.Visibility = Visibility.Collapsed;
            }
            else
            {
                ctlWatermark.Visibility = Visibility.Visible;
            }
        }
    }
}
