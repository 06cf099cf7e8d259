/*
 * Hosts a WPF window for editing authority settings that are held in an AuthorityViewModel and
 * chosen through a category list. The window's routed commands drive the edit cycle: Apply saves
 * the displayed content, OK closes the window only after a successful save, and Cancel closes it
 * after confirming that edits will be lost. Switching categories, OK and Cancel all check the
 * displayed content through ISaveable before they act. Undo and Redo swap the whole view model for
 * its Prev or Next instance by reassigning DataContext. The DataContextChanged handler keeps the
 * PropertyChanged subscription on whichever view model is current.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Prism.Ioc;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Window;
using Renrano.Utility.CSharp;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using Renrano.Data;
using Renrano.Interface.UI.Dialog;
using Renrano.Resources;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility;
using Commands = Renrano.UI.Dialog.PartsObjects.Commands;
using Entity = Renrano.UI.Dialog.PartsObjects.Entity;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// AuthorityDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class AuthorityDialog : RenranoWindow, IAuthorityDialog
    {
        private IRenranoWindow _parent;

        /// <summary>
        /// Raised while the selection handler puts back the previous category, so that the
        /// SelectionChanged event raised by that change is skipped.
        /// </summary>
        private StateCondition<bool> _isSelecting = new StateCondition<bool>(false);
        private AuthorityViewModel _vm = null;
        public AuthorityDialog(IRenranoWindow parent)
        {
            _parent = parent;
            InitializeComponent();
            _vm = AuthorityViewModel.LoadView();
            // The handler is attached before DataContext is set, so the first view model also gets
            // its PropertyChanged subscription.
            DataContextChanged += window_DataContextChanged;
            DataContext = _vm;
            ctlOk.Focus();
        }

        #region IDisposable Support

        void IDisposable.Dispose()
        {
            _vm?.SaveUI();
            // Clearing DataContext while the handler is still attached raises DataContextChanged,
            // which unsubscribes from the old view model; removing the handler first would leave
            // that subscription in place.
            DataContext = null;
            DataContextChanged -= window_DataContextChanged;
            this.DeepDispose();
        }


        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
        }

        #endregion
        #region 宣言テスト

        private void _vm_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            switch(e.PropertyName)
            {
                case nameof(_vm.Content):
                    break;
            }
        }

        #endregion 宣言テスト

        #region Command

        private void CommandBinding_CanApply(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        private void CommandBinding_DoApply(object sender, ExecutedRoutedEventArgs e)
        {
            // The result of Save is ignored here, so the dialog stays open whether or not saving
            // worked.
            if (ctlContent.GetVisualContent() is ISaveable saveable)
            {
                saveable.Save();
            }
        }

        private void CommandBinding_CanOK(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        private void CommandBinding_DoOK(object sender, ExecutedRoutedEventArgs e)
        {
            // If the displayed content is not ISaveable, OK does nothing and the window stays
            // open.
            if (ctlContent.GetVisualContent() is ISaveable saveable)
            {
                if (!saveable.Save())
                    return;
                // With _vm cleared, a later Dispose skips SaveUI, and the Undo/Redo CanExecute
                // handlers return early.
                _vm = null;
                DialogResult = true;
            }
        }

        private void CommandBinding_CanCancel(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        private void CommandBinding_DoCancel(object sender, ExecutedRoutedEventArgs e)
        {
            if (ctlContent.GetVisualContent() is ISaveable saveable)
            {
                if (saveable.IsEdited())
                {
                    // Any answer other than Yes keeps the dialog open with the edits intact.
                    if (MessageDialog.Show(Renrano_.Message(LM.Message.DiscardEditingData /* 編集中のデータを破棄しますか？ */)) != MessageBoxResult.Yes)
                    {
                        return;
                    }
                }
            }
            _vm = null;
            DialogResult = false;
        }

        /// <summary>
        /// OKが選択された時の処理
        /// </summary>
        /// <returns>true:OK false:キャンセル</returns>
        public override bool DoOk()
        {
            return false;
        }

        public override bool DoCancel()
        {
            // Routes through the Cancel command so that the same confirmation about unsaved edits
            // applies.
            Commands.Cancel.Execute(null, this);
            return false;
        }

        private void CommandBinding_CanRedo(object sender, CanExecuteRoutedEventArgs e)
        {
            // Returning leaves CanExecute at its default of false, which disables Redo while no
            // view model is set.
            if (_vm == null) return;
            e.CanExecute = _vm.Next != null;
        }

        private void CommandBinding_CanUndo(object sender, CanExecuteRoutedEventArgs e)
        {
            if (_vm == null) return;
            e.CanExecute = _vm.Prev != null;
        }

        private void CommandBinding_DoUndo(object sender, ExecutedRoutedEventArgs e)
        {
            if (_vm.Prev is AuthorityViewModel avm)
            {
                _vm = avm;
                // Reassigning DataContext raises DataContextChanged, which moves the
                // PropertyChanged subscription to the restored view model.
                DataContext = _vm;
            }
        }

        private void CommandBinding_DoRedo(object sender, ExecutedRoutedEventArgs e)
        {
            if (_vm.Next is AuthorityViewModel avm)
            {
                _vm = avm;
                DataContext = _vm;
            }
        }

        #endregion

        #region Event

        private void window_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (e.OldValue is AuthorityViewModel oldVM)
            {
                oldVM.PropertyChanged -= _vm_PropertyChanged;
            }
            if (e.NewValue is AuthorityViewModel newVM)
            {
                // Removing before adding keeps a single subscription even if this view model was
                // already subscribed.
                newVM.PropertyChanged -= _vm_PropertyChanged;
                newVM.PropertyChanged += _vm_PropertyChanged;
            }
            
        }

        private void ctlCategories_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (_vm == null) return;
            if (_isSelecting.State) return;
            if (ctlContent.GetVisualContent() is ISaveable saveable)
            {
                if (saveable.IsEdited())
                {
                    // Yes saves and then switches, No discards the edits and switches, and Cancel
                    // keeps the current category.
                    var result = MessageDialog.Show(Renrano_.Message(LM.Message.DiscardCurrentEdit /* 現在編集されている項目を破棄しますか？ */), default(Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType), MessageBoxButton.YesNoCancel);
                    switch (result)
                    {
                        case MessageBoxResult.Yes:
                            if (!saveable.Save())
                            {                   // 値異常時は移動しない
                                return;
                            }
                            break;
                        case MessageBoxResult.No:
                            break;
                        case MessageBoxResult.Cancel:
                            e.Handled = true;
                            // The previous category is restored only when exactly one item was
                            // deselected. Setting SelectedItem raises this handler again, and the
                            // State check at the top returns early while the section is open.
                            if (e.RemovedItems != null && e.RemovedItems.Count == 1)
                            {
                                object selectedItem = e.RemovedItems[0];
                                if (selectedItem != null)
                                {
                                    using (_isSelecting.CreateSection_Change(true))
                                    {
                                        ctlCategories.SelectedItem = selectedItem;
                                    }
                                }
                            }
                            return;
                    }
                }
            }
            // A selected item that is not an Entity sets Content to null.
            _vm.Content = ctlCategories.SelectedItem as Entity;
        }

        #endregion Event

        /// <summary>
        /// Maps the IDialog property onto the window's own DialogResult, so callers using the
        /// interface open and close the same state.
        /// </summary>
        bool? IDialog.DialogResult { get => DialogResult; set => DialogResult = value; }
    }
}
