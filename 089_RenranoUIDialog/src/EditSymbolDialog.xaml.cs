/*
 * Edits a symbol through an EditSymbolViewModel and implements undo and redo by swapping in whole
 * view models. The constructor deserializes the symbol into a view model, calls LoadUI, stores the
 * symbol, the data core and its command manager on it, then builds the view and sets the view
 * model as DataContext. The window layout overrides save the selected tab, column widths and grid
 * lengths as cache meta values and restore them. Undo and redo replace _vm with its Prev or Next
 * and reassign DataContext, and the DataContextChanged handler moves the PropertyChanged
 * subscription to the new view model. OK and Cancel run through routed command handlers rather
 * than through DoOk and DoCancel.
 */
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Type;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.UserControlLibrary;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility;
using Renrano.Utility.CSharp;
using Renrano.Utility.Extension;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Drawing = System.Drawing;
using Symbol = Renrano.Data.Symbol;
using Commands = Renrano.UI.Dialog.PartsObjects.Commands;
using System.Windows.Media;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// EditSymbolDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class EditSymbolDialog : RenranoWindow, IEditSymbolDialog, IDisposable
    {
        // 変更せずに閉じられているかどうか
        public bool NoChange => _vm.Prev == null;

        private StateCondition<bool> _okbtn_condition = new StateCondition<bool>(false, null);

        private EditSymbolViewModel _vm;
        public EditSymbolDialog(IDataCore core, Symbol symbol)
            : base()
        {
            // VM
            _vm = EditSymbolViewModel.DeserializeSymbol(symbol, core.ParentProject?.ProjectEnvironment.DisplayAttributeSetting);

            // State
            var state = _vm.LoadUI();
            // These arguments are stored on the view model after LoadUI has run.
            _vm.ArgSymbol = symbol;
            _vm.ArgIDataCore = core;
            _vm.ArgICommand = core.CommandManager;

            // View
            this.InitializeComponent();
            // The handler is attached before DataContext is first assigned, so that first
            // assignment already subscribes to the view model.
            this.DataContextChanged += this.window_DataContextChanged;
            this.DataContext = _vm;
        }

        void IDisposable.Dispose()
        {
            // Clearing DataContext first fires window_DataContextChanged, which unsubscribes from
            // the current view model, before the handler itself is detached.
            this.DataContext = null;
            this.DataContextChanged -= this.window_DataContextChanged;

            this.DeepDispose();
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
        }

        protected override void LoadedWindowLayout(Data.Web.Cache state)
        {
            base.LoadedWindowLayout(state);

            // The base layout is still applied when no view model exists, but the view model
            // values are skipped.
            if (_vm == null)
                return;

            // The tab selection falls back through OrDefault to the view model's current value
            // when the saved value is missing.
            _vm.TabPin.IsSelected = state.GetMetaValue("TabPin").OrDefault(_vm.TabPin.IsSelected);

            // The attribute column widths are restored only when the pin tab is not selected; the
            // pin column widths below are restored in both cases.
            if (!_vm.TabPin.IsSelected)
            {
                _vm.TabAttribute.IsSelected = true;
                _vm.AttrName.Width = state.GetMetaValue("AttrName").OrDefault(_vm.AttrName.Width);
                _vm.AttrValue.Width = state.GetMetaValue("AttrValue").OrDefault(_vm.AttrValue.Width);
                _vm.AttrVisible.Width = state.GetMetaValue("AttrVisible").OrDefault(_vm.AttrVisible.Width);
            }
            _vm.PinNumber.Width = state.GetMetaValue("PinNumber").OrDefault(_vm.PinNumber.Width);
            _vm.PinName.Width = state.GetMetaValue("PinName").OrDefault(_vm.PinName.Width);
            _vm.PinVisible.Width = state.GetMetaValue("PinVisible").OrDefault(_vm.PinVisible.Width);
        }

        protected override void SavedWindowLayout(Data.Web.Cache state)
        {
            // Save state
            state.SetMetaValue("TabPin", _vm.TabPin.IsSelected.ToStringOrNull());
            // All six column widths and the tab flag are written on every save, whichever tab is
            // active.
            state.SetMetaValue("AttrName", _vm.AttrName.Width.ToString());
            state.SetMetaValue("AttrValue", _vm.AttrValue.Width.ToString());
            state.SetMetaValue("AttrVisible", _vm.AttrVisible.Width.ToString());
            state.SetMetaValue("PinNumber", _vm.PinNumber.Width.ToString());
            state.SetMetaValue("PinName", _vm.PinName.Width.ToString());
            state.SetMetaValue("PinVisible", _vm.PinVisible.Width.ToString());

            base.SavedWindowLayout(state);
        }

        protected override void LoadedWindowPositionLayout(Data.Web.Cache state)
        {
            base.LoadedWindowPositionLayout(state);

            if (_vm == null)
                return;

            // The two grid lengths are restored with the window position, and each keeps its
            // current value through OrDefault.
            _vm.GridLength_column1 = state.GetMetaValue("GridLength_column1").OrDefault(_vm.GridLength_column1);
            _vm.GridLength_column2 = state.GetMetaValue("GridLength_column2").OrDefault(_vm.GridLength_column2);
        }

        protected override void SavedWindowPositionLayout(Data.Web.Cache state)
        {
            // Save state
            state.SetMetaValue("GridLength_column1", _vm.GridLength_column1);
            // The grid lengths are saved alongside the position layout, not the general layout.
            state.SetMetaValue("GridLength_column2", _vm.GridLength_column2);

            base.SavedWindowPositionLayout(state);
        }

        private void _vm_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
        }

        #region コマンド

        private void CommandBinding_CanOK(object sender, CanExecuteRoutedEventArgs e)
        {
            // OK can always execute; the real checks are made in CommandBinding_DoOK.
            e.CanExecute = true;
        }

        private void CommandBinding_DoOK(object sender, ExecutedRoutedEventArgs e)
        {
            if (_vm == null)
                return;

            // When the inner panel's pre-save confirmation returns false, the dialog stays open
            // and SaveUI is not called.
            if (ctlInnerPanel.Confirm_BeforeSave() == false)
                return;

            // The UI state is saved before DialogResult is set, because setting DialogResult on a
            // modal WPF window closes it.
            _vm?.SaveUI();

            this.DialogResult = true;
        }

        private void CommandBinding_CanCancel(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        private void CommandBinding_DoCancel(object sender, ExecutedRoutedEventArgs e)
        {
            // A non-null Prev is what NoChange treats as a change. The user must answer OK to
            // discard it, and any other answer keeps the dialog open.
            if (_vm.Prev != null)
            {
                if (MessageDialog.Show(
                        LM.GetResource(LM.Message.WARNING__WARNING001),
                        MessageDialog_CaptionType.None,
                        MessageBoxButton.OKCancel
                    ) != MessageBoxResult.OK)
                    return;
            }

            Close();
        }

        public override bool DoOk()
        {
            // This always returns false; saving and closing happen only through the OK command
            // handler.
            return false;
        }

        public override bool DoCancel()
        {
            // Cancel is routed to this window's Cancel command, so the discard confirmation in
            // CommandBinding_DoCancel applies. The method itself returns false.
            Commands.Cancel.Execute(null, this);
            return false;
        }

        private void CommandBinding_CanRedo(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = false;
        }

        private void CommandBinding_CanUndo(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = false;
        }

        #endregion
        /// <summary>
        /// Undo操作のハンドリング
        /// </summary>
        private void CommandBinding_DoUndo(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                // The swap runs inside this section, and the using block disposes it even when an
                // exception is thrown.
                using (AutoFocusTreeViewItem.CreateSection_DisableCustomAction())
                {
                    // Prev 確認
                    var prev = _vm.Prev as Renrano.UI.Dialog.PartsObjects.EditSymbolViewModel;
                    if (prev != null)
                        // Prev 更新
                        if (prev.BeforeDataContextChanged(_vm))
                        {
                            _vm = prev;
                            // Reassigning DataContext triggers window_DataContextChanged, which
                            // moves the PropertyChanged subscription to the restored view model.
                            this.DataContext = _vm;
                        }
                }
            }
            catch (Exception ex)
            {
                // Any exception from the swap is shown through Trap_ShowMessage and is not passed
                // on to the caller.
                ex.Trap_ShowMessage();
            }
        }

        /// <summary>
        /// Redo操作のハンドリング
        /// </summary>
        private void CommandBinding_DoRedo(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                using (AutoFocusTreeViewItem.CreateSection_DisableCustomAction())
                {
                    // Next 確認
                    var next = _vm.Next as Renrano.UI.Dialog.PartsObjects.EditSymbolViewModel;

                    if (next != null)
                        // Next 更新
                        if (next.BeforeDataContextChanged(_vm))
                        {
                            // As with undo, _vm and DataContext are replaced together so that the
                            // field and the bindings point at the same view model.
                            _vm = next;
                            this.DataContext = _vm;
                        }
                }
            }
            catch (Exception ex)
            {
                ex.Trap_ShowMessage();
            }
        }

        private void window_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // The old view model loses the subscription, so a view model that has been swapped out
            // no longer notifies this window.
            if (e.OldValue is Renrano.UI.Dialog.PartsObjects.EditSymbolViewModel f)
            {
                f.PropertyChanged -= _vm_PropertyChanged;
            }
            if (e.NewValue is Renrano.UI.Dialog.PartsObjects.EditSymbolViewModel m)
            {
                // Removing before adding ensures the handler is attached only once, even if the
                // same view model is assigned again.
                m.PropertyChanged -= _vm_PropertyChanged;
                m.PropertyChanged += _vm_PropertyChanged;
            }
        }

        public Symbol GetSymbol()
        {
            // The symbol is read from the inner panel, not from the view model.
            return ctlInnerPanel.GetSymbol();
        }
    }
}
