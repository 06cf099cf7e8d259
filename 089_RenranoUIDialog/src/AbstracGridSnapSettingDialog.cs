/*
 * Base dialog for editing a list of snap ranges. The view model holds the ranges and the value in
 * the add box, and the code-behind keeps the list selection and that value in step. Picking a row
 * copies its Value into AddValue. Changing AddValue selects the row with the same value, or clears
 * the selection, so the add command only inserts a value that is not in the list yet. Rows are
 * edited in place through the commit command, which converts the typed number from the configured
 * unit, and can be moved or deleted through the other commands.
 */
using System.Windows;
using System.Windows.Controls;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using System.ComponentModel;
using System.Linq;
using System.Windows.Threading;
using System;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.UserControlLibrary;
using Renrano.Interface.UI;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.UI.Dialog;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// Interaction logic for AbstracGridSnapSettingDialog.xaml
    /// </summary>
    public abstract partial class AbstracGridSnapSettingDialog : RenranoWindow, IAbstracGridSnapSettingDialog
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected GridSnapSettingDialogViewModel _vm;

        /// <summary>
        /// Value of the row to select when the dialog loads; it only takes effect if set before the
        /// Loaded event.
        /// </summary>
        public long DefaultSelectedValue { get; set; } = 0;

        public AbstracGridSnapSettingDialog()
        {
            InitializeComponent();

            // The commands reach the view through DataContext; OK and Delete get enable checks
            // from OnCanOK and OnCanDelete.
            _vm = new GridSnapSettingDialogViewModel()
            {
                AddCommand = new ArgumentDelegateCommand(OnAdd),
                DeleteCommand = new ArgumentDelegateCommand(OnDelete, OnCanDelete),
                CancelCommand = new DelegateCommand<bool>(this.DoCancel),
                OKCommand = new DelegateCommand<bool>(this.DoOk, OnCanOK),
                CommitCommand = new ArgumentDelegateCommand(OnCommit),
                MoveToTopCommand = new ArgumentDelegateCommand(OnMoveToTop),
                MoveToBottomCommand = new ArgumentDelegateCommand(OnMoveToBottom),
                UnitTypeConfig = AbstractConfig.UnitType,
            };

            DataContext = _vm;

            _vm.PropertyChanged += _vm_PropertyChanged;

            ctlRangeList.DragEnter += ctlRangeList_DragEnter;
            ctlRangeList.Drop += ctlRangeList_Drop;
            ctlRangeList.SelectionChanged += ctlRangeList_SelectionChanged;

            Loaded += AbstracGridSnapSettingDialog_Loaded;

        }

        /// <summary>
        /// Selects the row whose Value equals DefaultSelectedValue. The loop does not stop at a
        /// match, so with duplicates the last one wins. With no match the first row is selected,
        /// and an empty list leaves nothing selected.
        /// </summary>
        private void AbstracGridSnapSettingDialog_Loaded(object sender, RoutedEventArgs e)
        {
            var c = ctlRangeList.Items.Count;

            if (0 < c)
            {
                bool selected = false;
                foreach (Range item in ctlRangeList.Items)
                {
                    if (item.Value == DefaultSelectedValue)
                    {
                        ctlRangeList.SelectedItem = item;
                        selected = true;
                    }
                }
                if (selected == false)
                {
                    ctlRangeList.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Copies the picked row's value into AddValue, which fires _vm_PropertyChanged. Delete's
        /// enabled state is refreshed on every change, including when the selection becomes empty.
        /// </summary>
        private void ctlRangeList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (ctlRangeList.SelectedValue as Range != null)
            {
                _vm.AddValue = (ctlRangeList.SelectedValue as Range).Value;
            }
            _vm.DeleteCommand.UpdateCanExecute();
        }

        /// <summary>
        /// Reverse direction of the sync: finds the range equal to the new AddValue, selects it,
        /// and puts focus back in the add box with the caret after its text. With no match the
        /// selection is cleared, which is what lets OnAdd go ahead.
        /// </summary>
        private void _vm_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(_vm.AddValue))
            {
                foreach (var item in _vm.Ranges)
                {
                    if (_vm.AddValue == item.Value)
                    {
                        int idx = ctlRangeList.Items.IndexOf(item);
                        // Guards against a range that is in Ranges but not among the list's items.
                        if (0 <= idx)
                        {
                            ctlRangeList.SelectedIndex = idx;
                            ctlAddValue.Focus();
                            ctlAddValue.Select(ctlAddValue.Text.Length, 0);
                            return;
                        }
                    }
                }
                ctlRangeList.SelectedIndex = -1;
            }
        }

        private void ctlRangeList_Drop(object sender, DragEventArgs e)
        {
        }

        /// <summary>
        /// Shows the move effect while something is dragged over the list.
        /// </summary>
        private void ctlRangeList_DragEnter(object sender, DragEventArgs e)
        {
            e.Effects = DragDropEffects.Move;
        }

        /// <summary>
        /// What the caller reads after closing is the add box value: either the value of the
        /// selected row or what was typed.
        /// </summary>
        public long SelectedValue
        {
            get
            {
                return _vm.AddValue;
            }
        }
        public void OnMoveToTop(object sender)
        {
            if (ctlRangeList.SelectedItem is Range target)
            {
                int idx = _vm.Ranges.IndexOf(target);
                if (idx > 0)
                {
                    // Post-decrement passes the old index first, so the item moves one place up:
                    // idx 3 gives Move(3, 2). The first row is left alone.
                    _vm.Ranges.Move(idx--, idx);
                }
            }
        }
        public void OnMoveToBottom(object sender)
        {
            if (ctlRangeList.SelectedItem is Range target)
            {
                int idx = _vm.Ranges.IndexOf(target);
                if (idx + 1 < _vm.Ranges.Count)
                {
                    // Same pattern downward: idx 1 gives Move(1, 2). The last row is left alone.
                    _vm.Ranges.Move(idx++, idx);
                }
            }
        }

        public void OnAdd(object sender)
        {
            // A selected row means AddValue already matches an existing range (see
            // _vm_PropertyChanged), so nothing is added and no duplicate appears.
            if (0 <= ctlRangeList.SelectedIndex)
            {
                return;
            }
            var added_range = new Range()
            {
                Value = _vm.AddValue
            };
            // New ranges go to the top and are selected, which copies their value back into
            // AddValue.
            _vm.Ranges.Insert(0, added_range);
            ctlRangeList.SelectedIndex = 0;
        }
        public void OnDelete(object sender)
        {
            Delete((Range)sender);
        }
        private void Delete(Range range)
        {
            var idx = _vm.Ranges.IndexOf(range);
            _vm.Ranges.RemoveAt(idx);
            if (_vm.Ranges.Count > 0)
            {
                // Keeps the selection at the same position, or moves it to the new last row when
                // the last row was removed. With three rows, deleting index 2 leaves two rows and
                // selects index 1.
                ctlRangeList.SelectedItem = _vm.Ranges[idx > _vm.Ranges.Count - 1 ? idx - 1 : idx];
            }
        }
        public bool OnCanDelete(object sender)
        {
            // Requires a selected row and at least one range.
            return 0 <= ctlRangeList.SelectedIndex && _vm.Ranges.Where(_ => true).Count() > 0;
        }
        public bool OnCanOK()
        {
            return _vm.Ranges.Where(_ => true).Count() > 0;
        }
        private void OnCommit(object arg)
        {
            var lte = arg as LineTextEditor;
            int idx = ctlRangeList.SelectedIndex;
            // Non-numeric input discards the edit and leaves the range unchanged.
            if (!double.TryParse(lte.Text, out double parsed))
            {
                lte.Cancel();
                lte.IsEditing = false;
                return;
            }
            // The typed number is in the unit chosen in UnitTypeConfig and is converted before it
            // is compared and stored.
            var value = UnitConverterD.SomeUnit2Du(_vm.UnitTypeConfig.SelectedUnitType, parsed);
            if (0 <= idx)
            {
                // A value already held by any range, including the edited row itself, cancels the
                // edit, so values stay unique.
                if (_vm.Ranges.Where(range => range.Value == value).Count() > 0)
                {
                    lte.Cancel();
                }
                else
                {
                    _vm.Ranges[idx].Value = value;
                }
            }
            else
            {
                lte.Cancel();
            }

            // Editing ends on this path and on the parse-failure path above.
            lte.IsEditing = false;
        }

        /// <summary>
        /// Explicit interface implementation that passes through to the Window's own DialogResult.
        /// </summary>
        bool? IDialog.DialogResult
        {
            get
            {
                return base.DialogResult;
            }
            set
            {
                base.DialogResult = value;
            }
        }
    }
}
