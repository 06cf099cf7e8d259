/*
 * Shows a CategoryImpl view model's category tree in ctlCategory and keeps the view model's
 * selection in step with it. DataContextChanged moves a PropertyChanged subscription from the old
 * view model to the new one, and those notifications either refresh the tree's layout after a
 * Categories change or move focus to the tree. Tree selection changes are collected and written
 * back to SelectedCategoryItem on a later dispatcher turn. Key presses are first offered to an
 * enclosing SearchImpl, and the expand and collapse commands are forwarded to the view model.
 */
using System;
using System.Windows;
using System.Windows.Markup;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

using Renrano.Utility.CSharp;
using Renrano.Utility.Extension;
using Renrano.UI.Dialog.PartsObjects;

namespace Renrano.UI.Dialog
{
    public partial class CategoryImplPanel : ContentControl, IDisposable
    {
        public CategoryImplPanel()
        {
            InitializeComponent();

            DataContextChanged += _vm_DataContextChanged;
            ctlCategory.SelectedItemChanged += ctlCategory_SelectedItemChanged;
            ctlCategory.MouseLeftButtonDown += ctlCategory_MouseLeftButtonDown;
        }

        void IDisposable.Dispose()
        {
            // Clearing DataContext first raises DataContextChanged while its handler is still
            // attached, so the old view model's PropertyChanged subscription is removed; doing
            // this after the unsubscriptions below would leave the view model holding this panel.
            DataContext = null;

            DataContextChanged -= _vm_DataContextChanged;
            ctlCategory.SelectedItemChanged -= ctlCategory_SelectedItemChanged;
            ctlCategory.MouseLeftButtonDown -= ctlCategory_MouseLeftButtonDown;
        }

        private void _vm_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (e.OldValue is CategoryImpl oldPaths)
            {
                oldPaths.PropertyChanged -= _vm_PropertyChanged;
            }

            if (e.NewValue is CategoryImpl newPaths)
            {
                // Removing before adding leaves at most one subscription of this handler, even if
                // one was already attached.
                newPaths.PropertyChanged -= _vm_PropertyChanged;
                newPaths.PropertyChanged += _vm_PropertyChanged;
            }
        }

        private void _vm_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (!(sender is CategoryImpl vm)) return;
            switch (e.PropertyName)
            {
                case nameof(vm.Categories):
                    // _delay_selected_changed opens a change section on _selectedChanged while it
                    // assigns the selection; this refresh runs only when State is false.
                    if (!_selectedChanged.State)
                    {
                        // UpdateLayout forces a layout pass so the tree reflects the new
                        // Categories before SelectedCategoryItem is read; the value read is not
                        // used.
                        ctlCategory.UpdateLayout();
                        var dummy = vm.SelectedCategoryItem;
                    }
                    break;

                case "RequestFocus":
                    // Any exception from Focus is swallowed, so a failed focus request never
                    // reaches whoever raised RequestFocus.
                    try
                    {
                        ctlCategory.Focus();
                    }
                    catch
                    {
                    }
                    break;
            }
        }

        private void ctlCategory_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ctlCategory.Focus();
        }

        /// <summary>
        /// _select_item holds the latest tree selection, and _select_changed marks a write-back as
        /// already queued; together they turn several selection changes in one dispatcher turn into
        /// a single assignment.
        /// </summary>
        private CategoryItem _select_item;
        private bool _select_changed = false;

        private void _delay_selected_changed()
        {
            // This is cleared before the assignment, so a selection change raised during it queues
            // a new write-back instead of being dropped.
            _select_changed = false;

            using (_selectedChanged.CreateSection_Change(true))
            {
                if (!(DataContext is CategoryImpl categoryImpl))
                {
                    return;
                }

                try
                {
                    // Only the last stored item is written: if the tree reports A and then B
                    // before this runs, B is assigned once. Exceptions from the setter are
                    // discarded.
                    categoryImpl.SelectedCategoryItem = _select_item;
                }
                catch
                {
                }
            }
        }

        private StateCondition<bool> _selectedChanged = new StateCondition<bool>(false);
        private void ctlCategory_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            if (!(DataContext is CategoryImpl _vm)) return;

            // This is null when the selection is cleared or is not a CategoryItem, and that null
            // is written back as well.
            _select_item = ctlCategory.SelectedItem as CategoryItem;

            if (!_select_changed)
            {
                this._select_changed = true;
                // BeginInvoke defers the write-back until this handler and the current dispatcher
                // work have returned.
                Dispatcher.BeginInvoke(new Action(_delay_selected_changed));
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (this.DataContext is CategoryImpl vm)
            {
                // A parent SearchImpl sees the key first; when HookKeyDown returns true, base
                // processing is skipped.
                var searchImpl = vm.GetParent<SearchImpl>(false);
                if (searchImpl != null)
                {
                    if (searchImpl.HookKeyDown(e))
                    {
                        return;
                    }
                }
            }

            base.OnKeyDown(e);
        }

        #region Category(for Sch)

        private void CommandBinding_CanExpandAll(object sender, CanExecuteRoutedEventArgs e)
        {
            // If the DataContext is not a CategoryImpl, CanExecute stays at its default false,
            // which disables the command.
            if (!(DataContext is CategoryImpl _vm)) return;
            e.CanExecute = true;
        }
        private void CommandBinding_DoExpandAll(object sender, ExecutedRoutedEventArgs e)
        {
            if (!(DataContext is CategoryImpl _vm)) return;

            _vm.ExpandAllDirectry();
        }
        private void CommandBinding_CanCollapseAll(object sender, CanExecuteRoutedEventArgs e)
        {
            if (!(DataContext is CategoryImpl _vm)) return;
            e.CanExecute = true;
        }
        private void CommandBinding_DoCollapseAll(object sender, ExecutedRoutedEventArgs e)
        {
            if (!(DataContext is CategoryImpl _vm)) return;

            _vm.CollapseAllDirectry();
        }

        private void CommandBinding_CanExpand(object sender, CanExecuteRoutedEventArgs e)
        {
            if (!(DataContext is CategoryImpl categoryImpl)) return;

            // Expand and Collapse are enabled only when IsSelectDirectryWithChildren returns true;
            // otherwise CanExecute stays false.
            if (categoryImpl.IsSelectDirectryWithChildren())
            {
                e.CanExecute = true;
            }
        }
        private void CommandBinding_DoExpand(object sender, ExecutedRoutedEventArgs e)
        {
            if (!(DataContext is CategoryImpl _vm)) return;

            _vm.ExpandDirectry();
        }
        private void CommandBinding_CanCollapse(object sender, CanExecuteRoutedEventArgs e)
        {
            if (!(DataContext is CategoryImpl categoryImpl)) return;

            if (categoryImpl.IsSelectDirectryWithChildren())
            {
                e.CanExecute = true;
            }
        }
        private void CommandBinding_DoCollapse(object sender, ExecutedRoutedEventArgs e)
        {
            if (!(DataContext is CategoryImpl _vm)) return;

            _vm.CollapseDirectry();
        }
        #endregion

    }
}
