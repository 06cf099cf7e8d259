/*
 * Spread grid subclass that adds selection and filter housekeeping. Event handlers are attached
 * once the control has loaded. It clears the selection after sorting and focuses the grid when its
 * context menu loads. It cancels pastes whose single selected range does not start on the active
 * row. It resets the selection when no rows remain, and after a row reset it removes filter
 * descriptions that have no conditions. GetSelectedCellIndexes flattens the selected ranges into
 * row and column pairs.
 */
using GrapeCity.Windows.SpreadGrid;
using GrapeCity.Windows.SpreadGrid.Data.Foundation;
using Renrano.Utility;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.UI.Spread
{
    public class SpreadGridWrapper : GcSpreadGrid
    {

        public SpreadGridWrapper()
        {
            // Handlers are attached on Loaded rather than in the constructor, because _add_listner
            // dereferences ContextMenu.
            this.Loaded += _spreadgridwrapper_loaded;
        }

        private void _add_listner()
        {
            this.RowCollectionChanged += _spreadgridwrapper_rowcollectionchanged;
            this.ClipboardPasting += _spreadgridwrapper_clipboardpasting;
            this.ContextMenu.Loaded += _contextmenu_loaded;
            this.Sorted += _spreadgridwrapper_sorted;
        }

        private void _spreadgridwrapper_sorted(object sender, EventArgs e)
        {
            try
            {
                // After a sort, any previous selection is cleared.
                SelectedItem = null;
            }
            catch (Exception ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
            }
        }

        private void _contextmenu_loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                this.Focus();
            }
            catch (Exception ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
            }
        }

        private void _spreadgridwrapper_clipboardpasting(object sender, ClipboardPastingEventArgs e)
        {
            try
            {
                var active_row = ActiveRowIndex;
                var ranges = SelectedRanges;
                // A paste is cancelled only when exactly one range is selected and its first row
                // differs from the active row. For example, a range starting at row 3 with active
                // row 5 is blocked, while two ranges or a matching row proceed.
                if (ranges.Count == 1 && ranges.First().Row != active_row)
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
            }
        }



        private void _spreadgridwrapper_rowcollectionchanged(object sender, SpreadCollectionChangedEventArgs e)
        {
            try
            {
                if (Rows.Count == 0)
                {
                    this.ResetSelection();
                }

                if (e.Action == CollectionChangedAction.Reset)
                {
                    // The cleanup is queued on the dispatcher, so FilterDescriptions is changed
                    // after this change notification has been handled rather than inside it.
                    Action action = () => { _cleaning_spread_grid_filter(); };
                    this.Dispatcher.BeginInvoke(action);
                }
            }
            catch (Exception ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
            }
        }
        private void _spreadgridwrapper_loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                this._add_listner();
            }
            catch (Exception ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
            }
        }

        /// <summary>
        /// 条件の無いフィルタを削除する
        /// </summary>
        private void _cleaning_spread_grid_filter()
        {
            // ToArray takes a snapshot first, because removing from FilterDescriptions while
            // enumerating it directly would fail.
            foreach (var des in this.FilterDescriptions
                .Where(des => des.Conditions.Count == 0).ToArray())
            {
                this.FilterDescriptions.Remove(des);
            }
        }


        /// <summary>
        /// 選択しているセルのインデックスを返す
        /// 横方向優先
        /// </summary>
        /// <returns>行インデックスと列インデックスのペア</returns>
        public IEnumerable<(int, int)> GetSelectedCellIndexes()
        {
            // Ranges are walked in SelectedRanges order, each row by row and then across columns.
            // A range at row 2, column 1 spanning 2×2 yields (2,1), (2,2), (3,1), (3,2).
            // Overlapping ranges yield repeated pairs, and the iteration is lazy.
            foreach (var range in SelectedRanges)
            {
                for (int r = range.Row; r < (range.Row + range.RowCount); r++)
                {
                    for (int c = range.Column; c < (range.Column + range.ColumnCount);  c++)
                    {
                        yield return (r, c);
                    }
                }
            }
        }
    }
}
