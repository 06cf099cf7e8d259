/*
 * A WPF dialog lets the user search a list of parts through a view model and pick one, exposing
 * the chosen part and its ID after it closes. The constructor wires focus and key handlers on the
 * query box and two buttons, then creates the view model, seeds it with a static stocked-only flag
 * and makes it the DataContext. View model notifications refresh the watermark, strip extra
 * attribute columns when Parts changes, or close the dialog with a true result. OK and Cancel
 * routed commands set DialogResult. Dispose saves the stocked-only flag and clears the view model,
 * after which every handler that checks it returns early.
 */
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// OpenChipOneDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class OpenChipOneDialog : IOpenChipOneDialog
    {
        /// <summary>
        /// Each time the view model reports a Parts change, the columns held here are removed from
        /// partsGridView and the list is cleared.
        /// </summary>
        private List<GridViewColumn> _attr_columns = new List<GridViewColumn>();

        /// <summary>
        /// Set only by the OK command, from the selected part; it stays null when no part is
        /// selected.
        /// </summary>
        public String SelectedChipOneID { get; private set; } = null;

        internal ChipOnePart SelectedChipOnePart { get; private set; } = null;

        protected OpenChipOneViewModel _vm = null;

        /// <param name="importable_attributes"></param>
        public OpenChipOneDialog(string[] importable_attributes) : base()
        {
            InitializeComponent();

            this.ctlQuery.IsKeyboardFocusWithinChanged += any_IsKeyboardFocusWithinChanged;
            this.ctlSerchBtn.IsKeyboardFocusWithinChanged += any_IsKeyboardFocusWithinChanged;
            this.ctlClearBtn.IsKeyboardFocusWithinChanged += any_IsKeyboardFocusWithinChanged;

            this.ctlQuery.KeyDown += ctlQuery_KeyDown;
            // VisibleStockedOnly is set before PropertyChanged is subscribed and before setup
            // runs, so notifications raised inside setup already reach this dialog.
            _vm = new OpenChipOneViewModel(importable_attributes)
            {
                VisibleStockedOnly = _stocked_only
            };
            _vm.PropertyChanged += _vm_PropertyChanged;
            _vm.setup();
            DataContext = _vm;

            update_watermark();
        }

        /// <summary>
        /// Static, so one value is shared by every instance; Dispose writes the view model's
        /// current setting here and the next constructor reads it back.
        /// </summary>
        private static Boolean _stocked_only = false;

        void IDisposable.Dispose()
        {
            DataContext = null;
            this.ctlQuery.IsKeyboardFocusWithinChanged -= any_IsKeyboardFocusWithinChanged;
            this.ctlSerchBtn.IsKeyboardFocusWithinChanged -= any_IsKeyboardFocusWithinChanged;
            this.ctlClearBtn.IsKeyboardFocusWithinChanged -= any_IsKeyboardFocusWithinChanged;
            // The flag must be saved before the view model is disposed and set to null.
            if (_vm != null)
            {
                _stocked_only = _vm.VisibleStockedOnly;
                _vm.PropertyChanged -= _vm_PropertyChanged;
            }
            Object_.SafeDispose(_vm, false);
            _vm = null;
            this.DeepDispose();
        }

        /// <returns></returns>
        public IEnumerable<KeyValuePair<string, string>> GetImportingAttributes()
        {
            // After Dispose this returns an empty list instead of the view model's attributes.
            if (_vm != null)
            {
                return _vm._importing_attributes;
            }
            else
            {
                return new List<KeyValuePair<string, string>>();
            }
        }

        /// <param name="e"></param>
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
        }

        private void _vm_PropertyChanged(Object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(_vm.Search):
                    update_watermark();
                    break;

                case nameof(_vm.Parts):
                    if (_vm == null)
                    {
                        break;
                    }
                    // A failure while removing columns is logged and not rethrown, so the
                    // notification handler never throws.
                    try
                    {
                        this.ctlParts.UpdateLayout();
                        foreach (GridViewColumn g in _attr_columns)
                        {
                            partsGridView.Columns.Remove(g);
                        }
                        _attr_columns.Clear();
                    }
                    catch (Exception ex)
                    {
                        Logger.Default.Out(ex.ToString());
                    }
                    break;

                // A notification under this name makes the dialog close with a true result.
                case "DialogResult":
                    this.DialogResult = true;
                    break;
            }
        }

        private void ctlQuery_KeyDown(Object sender, KeyEventArgs e)
        {
            if (_vm == null)
            {
                return; // disposed
            }
            if (e.Key == Key.Return)
            {
                // Pushes the typed text into the view model first, so the search uses the current
                // text even if the binding has not yet updated its source.
                this.ctlQuery.GetBindingExpression(TextBox.TextProperty)?.UpdateSource();
                _vm.do_search();
            }
        }

        private void item_MouseDoubleClick(Object sender, MouseButtonEventArgs e)
        {
            if (_vm == null)
            {
                return; // disposed
            }
            _vm.SelectedPart?.OpenProductDetailCommand.Execute();
        }

        /// <param name="e"></param>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
        }

        private void CommandBinding_CanOK(Object sender, CanExecuteRoutedEventArgs e)
        {
            if (_vm == null)
            {
                return; // disposed
            }
            // CanExecute keeps its default false unless the selected item is a ChipOnePart, so OK
            // stays disabled for an empty selection.
            if (this.ctlParts.SelectedItem is ChipOnePart)
            {
                e.CanExecute = true;
            }
        }

        private void CommandBinding_DoOK(Object sender, ExecutedRoutedEventArgs e)
        {
            // The as cast gives null for any other item type; DialogResult is still set to true in
            // that case.
            ChipOnePart part = this.ctlParts.SelectedItem as ChipOnePart;
            this.SelectedChipOnePart = part;
            if (this.SelectedChipOnePart != null)
            {
                this.SelectedChipOneID = this.SelectedChipOnePart.ChipOneID;
            }
            this.DialogResult = true;
        }

        private void CommandBinding_CanCancel(Object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        private void CommandBinding_DoCancel(Object sender, ExecutedRoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        public override Boolean DoOk()
        {
            return false;
        }
        public override Boolean DoCancel()
        {
            // Runs the Cancel routed command with this window as target, so
            // CommandBinding_DoCancel sets DialogResult to false.
            Commands.Cancel.Execute(null, this);
            return false;
        }

        private void any_IsKeyboardFocusWithinChanged(Object sender, DependencyPropertyChangedEventArgs e)
        {
            if (_vm == null)
            {
                return; // disposed
            }
            if ((Boolean)e.NewValue == false)
            {
                // The check is queued at Input priority, so it runs after focus has settled on its
                // new element; moving focus between the three watched controls does not count as
                // leaving.
                this.Dispatcher.BeginInvoke(new Action(delay_focus_check), System.Windows.Threading.DispatcherPriority.Input);
            }
            else
            {
                update_watermark();
            }
        }

        private void delay_focus_check()
        {
            if ((ctlQuery.IsKeyboardFocusWithin) || (ctlSerchBtn.IsKeyboardFocusWithin) || (ctlClearBtn.IsKeyboardFocusWithin))
            {
                // nothing to do
            }
            else
            {
                // Reloads the text box from the view model, dropping any text typed but not
                // submitted.
                this.ctlQuery.GetBindingExpression(TextBox.TextProperty)?.UpdateTarget();
                update_watermark();
            }
        }

        private void update_watermark()
        {
        }

        /// <summary>
        /// Explicit interface member that forwards to the window's own DialogResult.
        /// </summary>
        Nullable<Boolean> IDialog.DialogResult
        {
            get { return base.DialogResult; }
            set { base.DialogResult = value; }
        }
    }
}
