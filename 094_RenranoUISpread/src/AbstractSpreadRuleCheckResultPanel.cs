/*
 * Adapts the abstract rule-check result panel to a spread grid, so that selection, CSV export, key
 * bindings, filtering and sorting all go through the grid a subclass supplies. Grid filters come
 * from two sources: a fixed column-0 include-list filter of instance ids from the view model, and
 * user column filters restored from the view model's stored ViewFilter. User filter changes made
 * in the grid are written back there. After filter, sort or data-source changes, the currently
 * shown rows are captured into _visible_row_instance_ids, which then answers AnyFilter, selection
 * and visible-item queries. A state flag stops filter saving while the panel rewrites filters
 * itself.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using GrapeCity.Windows.SpreadGrid;
using GrapeCity.Windows.SpreadGrid.Data.Foundation;
using GrapeCity.Windows.SpreadGrid.Data.OperationModel;
using Renrano.Data.Interface.RuleCheck;
using Renrano.UI.Dialog;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.UI.RuleCheck;
using Renrano.UI.Spread.Common;
using Renrano.Utility;
using Renrano.Utility.CSharp;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using static Renrano.Utility.ExceptionTool;

namespace Renrano.UI.Spread
{
    public abstract class AbstractSpreadRuleCheckResultPanel
        : AbstractRuleCheckResultPanel
    {
        /// <summary>
        /// Snapshot of which error views the grid currently shows; it is replaced wholesale, so it
        /// reflects the grid only as of the last _update_visible_row_instance_ids call.
        /// </summary>
        private SpreadRowVisibleManagement _visible_row_instance_ids = new SpreadRowVisibleManagement();

        /// <summary>
        /// While true, _save_serialize_filter returns without saving; it is set only inside
        /// using-sections around filter work the panel does itself.
        /// </summary>
        private StateCondition<bool> _disable_serialize_change_filterd = new StateCondition<bool>(false);

        /// <summary>
        /// Sort levels kept from the last multi-sort dialog that reported reset, and handed to the
        /// next dialog; null until then.
        /// </summary>
        private IEnumerable<IMultiSortLevel>? _pre_load_sort_level;

        protected AbstractSpreadRuleCheckResultPanel() { }

        protected abstract SpreadGridWrapper Grid { get; }

        protected abstract ButtonBase ClearFilter { get; }

        protected abstract ButtonBase MultiSort { get; }

        /// <summary>
        /// Visibility test exposed to the base class: true only for views present in the latest
        /// visible-row snapshot.
        /// </summary>
        public override Func<AbstractRcErrorDataView, bool> AnyFilter => _any_filter;

        public override void ClearViewFilter() => _clear_filter();

        public override void ListUpdate()
        {
            // Keyboard focus moves to the grid before the refresh; the Delete, Return and F5 input
            // bindings added to the grid fire only while focus is inside it.
            Grid.Focus();
            base.ListUpdate();
        }

        protected override void _clear_slected_list()
        {
            // Both the collection and SelectedItem are cleared, because _select_list_item treats a
            // null SelectedItem as meaning the next view is the first selection.
            Grid.SelectedItems.Clear();
            Grid.SelectedItem = null;
        }

        protected override void _select_list_item(AbstractRcErrorDataView view)
        {
            Grid.SelectedItems.Add(view);

            // The first view selected becomes the active item and is scrolled to the top. Later
            // views are also selected as rows by their visible index, and a view that is not
            // currently visible (index -1) gets no row selection.
            if (Grid.SelectedItem == null)
            {
                Grid.SelectedItem = view;
                Grid.ShowRow(Grid.ActiveRow.Index, VerticalPosition.Top);

            }
            else
            {
                int index = _visible_row_instance_ids.GetIndex(view);
                if (index != -1)
                {
                    Grid.Select(new CellRange(index, -1, 1, 1), SelectionType.Row);
                }
            }
        }


        protected override bool _export_csv_file(string path)
        {
            // Writes what the grid shows: header row included, hidden cells skipped, display text
            // rather than raw values, comma separated, UTF-8. Any exception while saving is
            // reported as false rather than rethrown.
            try
            {
                Grid.SaveCsv(path, new CsvSaveSettings()
                {
                    IncludeColumnHeader = true,
                    ColumnDelimiter = ",",
                    IgnoreHiddenCells = true,
                    CellContent = CsvCellContent.Text,
                    Encoding = Encoding.UTF8,
                });
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }


        protected override AbstractRcErrorDataView? _get_selected_list_item() => Grid.SelectedItem as AbstractRcErrorDataView;

        /// <summary>
        /// The grid's selection may still hold rows that a filter has hidden, so only items in the
        /// visible snapshot are returned.
        /// </summary>
        protected override IEnumerable<AbstractRcErrorDataView>? _get_selected_list_items()
            => Grid.SelectedItems.OfType<AbstractRcErrorDataView>().Where(item => _visible_row_instance_ids.IsVisible(item));

        /// <summary>
        /// Walks the view model's full error list in list order, not grid order, and keeps only
        /// items that are in the visible snapshot.
        /// </summary>
        protected override IEnumerable<AbstractRcErrorDataView>? _get_all_visible_list_items()
            => ViewModel.ErrorDataSource.Value.Where(item => _visible_row_instance_ids.IsVisible(item));

        protected override bool _any_list_items() => Grid.Rows.Any();


        protected override void _add_list_listner()
        {
            Grid.MouseDoubleClick += _event_mouse_double_click;
            Grid.SelectionChanged += _event_selection_changed_by_grid;
            Grid.InputBindings.Add(new InputBinding(DeleteCommand, new KeyGesture(Key.Delete)));
            Grid.InputBindings.Add(new InputBinding(EnterCommand, new KeyGesture(Key.Return)));
            Grid.InputBindings.Add(new InputBinding(ListUpdateCommand, new KeyGesture(Key.F5)));

            Grid.Filtered += _event_grid_filtered;
            Grid.Sorted += _event_grid_sorted;
            ClearFilter.Click += _event_click_clear_filter;
            MultiSort.Click += _event_click_multi_sort;
        }

        protected override void _add_listener_after_create_viewmodel()
        {
            base._add_listener_after_create_viewmodel();
            // A new error list value reloads the panel, alongside the notification names handled
            // in _viewmodel_propertychanged.
            ViewModel.ErrorDataSource.Subscribe(_ => _change_error_data_source());
            ViewModel.PropertyChanged += _viewmodel_propertychanged;
            ViewModel.NotifyUseSpreadWPF();
        }

        protected override void _remove_listener_after_create_viewmodel()
        {
            ViewModel.PropertyChanged -= _viewmodel_propertychanged;
        }

        private void _viewmodel_propertychanged(object? sender, PropertyChangedEventArgs e)
        {
            // Handles three notification names. do_filter rebuilds filters, and update
            // error_data_source reloads the list. update before error_data_source falls through to
            // the editing check below, and any other name is ignored.
            switch (e.PropertyName)
            {
                case "do_filter":
                    _setting_view_filter();
                    return;
                case "update error_data_source":
                    _change_error_data_source();
                    return;
                case "update before error_data_source":
                    break;
                default:
                    return;
            }

            // If a cell is being edited when the data source is about to change, the single
            // selected item is cleared.
            if (Grid?.ActiveCell is not null && Grid.ActiveCell.IsEditing) Grid.SelectedItem = null;
        }

        private void _change_error_data_source()
        {
            // Returns early when the view model or its list is missing. A non-empty list drops the
            // old selection and rebuilds filters; the visible snapshot is refreshed in both cases.
            if (ViewModel?.ErrorDataSource.Value is null) return;

            if (ViewModel.ErrorDataSource.Value.Count > 0)
            {
                _clear_slected_list();

                _setting_view_filter();
            }

            _update_visible_row_instance_ids();

        }

        private void _setting_view_filter()
        {
            // Does nothing while the base class's DisableFilter state is set.
            if (DisableFilter.State) return;

            // Every filter description is rewritten inside the suppress section, so any filter
            // save triggered during the rebuild is skipped and is not stored into ViewFilter.
            using (_disable_serialize_change_filterd.CreateSection_Change(true))
            {
                Grid.FilterDescriptions.Clear();
                // ToArray runs the lazy sequence to the end first. _create_instance_filter
                // enumerates and may remove from Grid.FilterDescriptions, and that must finish
                // before AddRange adds to the same collection.
                Grid.FilterDescriptions.AddRange(_create_view_filters().ToArray());
                Grid.ReapplyFilters();

                _update_visible_row_instance_ids();
            }
        }

        /// <summary>
        /// Lazy sequence: the column-0 instance filter always comes first, followed by the user
        /// filters decoded from ViewFilter.
        /// </summary>
        private IEnumerable<SpreadFilterDescription> _create_view_filters()
        {
            yield return _create_instance_filter();

            foreach (var filter in _create_user_filter())
                yield return filter;
        }

        private SpreadFilterDescription _create_instance_filter()
        {
            // Builds a column-0 include-list filter from the view model's instance ids, so only
            // rows whose first cell holds one of those ids stay visible. Only the first existing
            // column-0 description found is removed.
            var filter_instances_ids = ViewModel.GetFilterInstanceIds().ToArray();

            // 既存のINSTANCEフィルタを削除

            SpreadFilterDescription? remove_target = null;

            foreach (var filter in Grid.FilterDescriptions)
            {
                if (filter.ColumnIndex == 0)
                {
                    remove_target = filter;
                    break;
                }
            }

            if (remove_target != null)
                Grid.FilterDescriptions.Remove(remove_target);

            var desc = new SpreadFilterDescription
            {
                ColumnIndex = 0,
                LogicalOperator = ConditionLogicalOperator.And,
            };
            // Ids are boxed because IncludeListCondition takes an object array; with ids 3 and 7
            // the condition lists exactly those two values.
            desc.Conditions.Add(new IncludeListCondition(filter_instances_ids.Select(a => (object)a).ToArray()));

            return desc;
        }

        private IEnumerable<SpreadFilterDescription> _create_user_filter() => _deserialize_filter();


        protected override void _remove_list_listner()
        {
            Grid.MouseDoubleClick -= _event_mouse_double_click;
            Grid.SelectionChanged -= _event_selection_changed_by_grid;

            Grid.Filtered -= _event_grid_filtered;
            Grid.Sorted -= _event_grid_sorted;
            ClearFilter.Click -= _event_click_clear_filter;
            MultiSort.Click -= _event_click_multi_sort;
        }


        /// <summary>
        /// Reapplies the existing filters and sort without rebuilding them, under the suppress
        /// flag, then refreshes the snapshot.
        /// </summary>
        protected override void _execute_sort_and_filter()
        {
            using (_disable_serialize_change_filterd.CreateSection_Change(true))
            {
                Grid.ReapplyFilters();
                Grid.ReapplySort();
                _update_visible_row_instance_ids();
            }
        }

        private bool _any_filter(AbstractRcErrorDataView view) => _visible_row_instance_ids.IsVisible(view);

        /// <summary>
        /// Rebuilds the visible-row snapshot from the grid's current rows and tints rows for past
        /// errors. Each row is matched through the integer in cell 0. Rows with an empty id, or
        /// with no matching view, are skipped.
        /// </summary>
        private void _update_visible_row_instance_ids()
        {

            // A fresh snapshot replaces the old one, so AnyFilter and the selection checks see the
            // grid as it is now.
            _visible_row_instance_ids = new SpreadRowVisibleManagement(Grid);

            if (ViewModel?.ErrorDataSource.Value is not null)
            {
                var dic = ViewModel.ErrorDataSource.Value
                    .GroupBy(error_data => error_data.InstanceID)
                    .ToDictionary(grp => grp.Key, grp => grp.Last());

                foreach (var row in Grid.Rows)
                {
                    // Cell 0 must hold a boxed int or null for this cast to succeed.
                    var instance_id = (int?)row.Cells[0].Value;
                    if (instance_id == null) continue;
                    var error_data_view = dic.At(instance_id.Value);
                    if (error_data_view is null) continue;

                    if (error_data_view.IsPast)
                    {
                        // ConvertFromString returns an object, and the pattern match applies a
                        // brush only when the result is a Color.
                        if (ColorConverter.ConvertFromString(error_data_view.BackgroundColor) is Color color)
                        {
                            var brush = new SolidColorBrush(color);
                            row.Background = brush;
                        }
                    }
                }
            }
        }

        private void _save_serialize_filter()
        {

            if (_disable_serialize_change_filterd.State) return;

            // Stores the current user filters into ViewFilter; it is skipped while a panel-driven
            // rewrite has the suppress flag set.
            ViewModel.ViewFilter.Value = _serialize_filter();
        }

        private void _clear_filter()
        {
            // Under DisablePan, removes all filters, including the instance filter, and all sorts.
            // It then saves the now-empty user filter set outside the suppress flag and lets the
            // view model reset its own filter state. Finally it reapplies sort and refreshes the
            // snapshot.
            using (DisablePan.CreateSection_Change(true))
            {
                Grid.FilterDescriptions.Clear();
                Grid.SortDescriptions.Clear();

                _save_serialize_filter();
                ViewModel.ClearFilter();

                Grid.ReapplySort();
                _update_visible_row_instance_ids();

            }
        }


        /// <summary>
        /// Only visible columns with non-empty headers are offered, each keeping its original
        /// index: with columns A hidden, B shown and C with an empty header, only B at index 1 is
        /// passed.
        /// </summary>
        private void _multi_sort()
        {
            //hidden,emptyの除外
            var columns = Grid.Columns
                .Select((col, index) => (col, index))
                .Where(col => col.col.IsVisible && !col.col.Header.IsEmpty())
                .Select(col => new MultiSortKeyArg(col.col.Header, col.index));

            //MultiSortを実行
            var result = new Common.MultiSort(Grid, columns, _pre_load_sort_level).Execute();
            var reset = result.Item1;
            var sort_level = result.Item2;

            // The dialog returns a reset flag and the chosen levels, and the levels are kept for
            // the next dialog only when the flag is set.
            if (reset) _pre_load_sort_level = sort_level;
        }

        /// <summary>
        /// Saves only user filters; the column-0 instance filter is left out because
        /// _create_view_filters regenerates it from the view model each time.
        /// </summary>
        private IRuleCheckPanelViewFilter _serialize_filter()
            => new SpreadRuleCheckResultPanelViewFilter(
                Grid.FilterDescriptions
                    .Where(filter => filter.ColumnIndex != 0)
                    .Select(filter => new SpreadGridColomunUserFilter(filter)));

        private IEnumerable<SpreadFilterDescription> _deserialize_filter()
            => new SpreadRuleCheckResultPanelViewFilter(ViewModel.ViewFilter.Value.FilterXmlString).GetFilters();

        /// <summary>
        /// Runs on grid filter events. The snapshot is always refreshed, but only
        /// FilterAction.Filter is saved and reported through _changed_filter. Selection is cleared
        /// afterwards.
        /// </summary>
        private void _update_grid_filterd(bool is_changed)
        {
            _update_visible_row_instance_ids();
            if (is_changed)
            {
                _save_serialize_filter();
                _changed_filter();
            }
            Grid.SelectedItem = null;
        }


        private void _event_grid_sorted(object? sender, EventArgs e)
        {
            try
            {
                // The snapshot refresh is queued on the dispatcher, so it runs after this Sorted
                // handler has returned rather than inside it.
                Dispatcher.BeginInvoke(new Action(() =>
                {
                    _update_visible_row_instance_ids();
                }));
            }
            catch (Exception exception)
            {
                Trap_ShowMessage(exception);
            }
        }

        private void _event_grid_filtered(object sender, FilteredEventArgs e)
        {
            try
            {
                _update_grid_filterd(e.Action == FilterAction.Filter);
            }
            catch (Exception exception)
            {
                Trap_ShowMessage(exception);
            }

        }

        private void _event_click_clear_filter(object sender, RoutedEventArgs e)
        {
            try
            {
                _clear_filter();
            }
            catch (Exception exception)
            {
                Trap_ShowMessage(exception);
            }
        }

        private void _event_click_multi_sort(object sender, RoutedEventArgs e)
        {
            try
            {
                _multi_sort();
            }
            catch (Exception exception)
            {
                Trap_ShowMessage(exception);
            }

        }
    }
}
