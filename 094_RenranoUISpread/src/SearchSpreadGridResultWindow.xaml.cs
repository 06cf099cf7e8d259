/*
 * Search-result window that shows SearchObjectData rows in a seven-column spread grid. The
 * constructor wires the grid and buttons to base-class selection and double-click handling, filter
 * clearing, CSV export and the multi-sort dialog. Each filter rebuilds a snapshot of visible rows,
 * and selected items are passed through that snapshot so rows hidden by a filter drop out. The
 * levels from the last confirmed multi-sort are kept and fed back into the next dialog.
 */
using GrapeCity.Windows.SpreadGrid;
using Renrano.Interface.UI.Window;
using Renrano.UI.Dialog;
using Renrano.UI.Window;
using Renrano.Utility;
using Renrano.Utility.Collection;
using Renrano.Utility.Dialog;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using WK = Renrano.Utility.Extension.Application_;

namespace Renrano.UI.Spread
{

    public partial class SearchSpreadGridResultWindow : AbstractSearchResultWindow, ISearchResultWindow
    {
        /// <summary>
        /// Replaced after every Filtered event, and consulted by _get_selected_items.
        /// </summary>
        SpreadRowVisibleManagement _visible_row_instance_ids = new SpreadRowVisibleManagement();

        public SearchSpreadGridResultWindow(IRenranoWindow parent_window) : base(parent_window)
        {

            InitializeComponent();
            this._initialize_grid();

            this.ctlGcSpread.MouseDoubleClick += _event_doubleclick_by_grid;
            this.ctlGcSpread.SelectionChanged += this._event_selection_changed_by_grid;
            this.ctlGcSpread.Filtered += this._event_grid_filtered;
            this.ctlClearFlter.Click += this._event_click_clear_filter;
            this.ctlExportFile.Click += this._event_click_export_file;
            this.ctlMultiSort.Click += _event_click_multi_sort;

            // These bindings sit on the grid itself, so F3 and Return reach the commands while the
            // grid has keyboard focus.
            this.ctlGcSpread.InputBindings.Add(new InputBinding(NextOrPrevCommand, new KeyGesture(Key.F3)));
            this.ctlGcSpread.InputBindings.Add(new InputBinding(EnterCommand, new KeyGesture(Key.Return)));

            DataContext = _view_model;
        }


        /// <summary>
        /// Null until a multi-sort is confirmed. A cancelled dialog leaves it as it was, so the
        /// next dialog still starts from the last applied levels.
        /// </summary>
        IEnumerable<IMultiSortLevel> _pre_load_sort_level;
        void _event_click_multi_sort(object sender, RoutedEventArgs e)
        {
            // Only visible columns are offered, but each keeps its index in the full Columns
            // collection. For example, with column 0 hidden and column 1 headed "Name", the key is
            // ("Name", 1), and the sort targets column 1.
            var keys = ctlGcSpread.Columns.Select((col, index) => (Column: col, Index: index)).Where(col => col.Column.IsVisible).Select(col => new MultiSortKeyArg(col.Column.Header, col.Index));
            var (on, sort_levels) = new Common.MultiSort(ctlGcSpread, keys, _pre_load_sort_level).Execute();
            if (on)
            {
                _pre_load_sort_level = sort_levels;
                return;
            }
        }

        #region このWindowに関わるメソッド

        public override void Clear()
        {
            base.Clear();
            // Clearing the window also removes every filter and sort through the clear-filter
            // handler. That handler ignores its arguments, so passing null is harmless.
            this._event_click_clear_filter(this, null);
        }

        protected override void _remove_event_listener()
        {
            base._remove_event_listener();

            this.ctlGcSpread.MouseDoubleClick -= base._event_datagrid_mousedoubleclick;
            this.ctlGcSpread.SelectionChanged -= this._event_selection_changed_by_grid;
            this.ctlGcSpread.Filtered -= this._event_grid_filtered;
            this.ctlClearFlter.Click -= this._event_click_clear_filter;
            this.ctlExportFile.Click -= this._event_click_export_file;
        }

        private void _event_selection_changed_by_grid(object sender, System.EventArgs e)
        {
            try
            {
                base._event_datagrid_selectionchanged(this, null);
            }
            catch (System.Exception ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
            }
        }

        private void _event_doubleclick_by_grid(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            try
            {
                // The selection is captured before the base handler runs so it can be selected
                // again afterwards. With nothing selected, the double-click does nothing.
                var select = _get_selected_item();
                if (select == null) return;
                base._event_datagrid_mousedoubleclick(this, null);

                WK.DoEvents(Application.Current);
                // Reselection happens only after WK.DoEvents returns.
                _reselected_item(select);
            }
            catch (System.Exception ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
            }
        }

        protected void _reselected_item(SearchObjectData item)
        {
            var ctl = ctlGcSpread;
            ctl.SelectedItems.Clear();
            ctl.SelectedItem = item;
            // The active row is selected with SelectionType.Row, so the selection is a whole-row
            // selection rather than a cell selection.
            ctl.Select(new CellRange(ctl.ActiveRow.Index, -1, 1, 1), SelectionType.Row);
        }


        private void _event_grid_filtered(object sender, FilteredEventArgs e)
        {
            try
            {
                this._update_visible_row_instance_ids();
            }
            catch (System.Exception ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
            }
        }

        private void _event_click_clear_filter(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                // Both filters and sorts are dropped. ReapplyFilters then makes the emptied filter
                // list take effect on the displayed rows. _pre_load_sort_level is not reset here.
                ctlGcSpread.FilterDescriptions.Clear();
                ctlGcSpread.SortDescriptions.Clear();
                ctlGcSpread.ReapplyFilters();
            }
            catch (System.Exception ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
            }
        }

        private void _event_click_export_file(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                this._export_file();
            }
            catch (System.Exception ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
            }
        }

        private void _export_file()
        {
            // The builder carries the configured CSV encoding and separator, which seed the save
            // dialog. An empty path means the user cancelled.
            var builder = Renrano.Data.Serialize.Config.AbstractConfig.CSVSettingConfig.CreateCSVBuilder();
            var path = this._select_export_file_path(builder, "SearchResult");
            if (string.IsNullOrEmpty(path)) return;

            var ret = this._export_csv_file(path);
            // The file is opened only when the save reported success.
            if (ret)
            {
                Renrano.Utility.IO.Process.Start(path, null);
            }
        }

        protected override bool _export_csv_file(string path)
        {
            try
            {
                // Writes header text plus displayed (formatted) cell text, comma-separated,
                // skipping hidden cells. Any exception from saving turns into false instead of
                // propagating.
                this.ctlGcSpread.SaveCsv(path,
                    new CsvSaveSettings()
                    {
                        IncludeColumnHeader = true,
                        ColumnDelimiter = ",",
                        IgnoreHiddenCells = true,
                        CellContent = CsvCellContent.DisplayValue,
                    });
            }
            catch (System.Exception)
            {
                return false;
            }
            return true;
        }

        private string _select_export_file_path(CSVBuilder builder, string default_file_name)
        {
            using (var save_dialog = FileDialog.CreateSaveCsvFileDialog(builder.FS, builder.Encoding))
            {
                save_dialog.FileName = default_file_name;
                if (save_dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // The user's encoding and separator choices are written back into the builder.
                    // Only the returned file name is used by _export_file.
                    builder.Encoding = save_dialog.Encoding;
                    builder.FS = save_dialog.FS;
                    return save_dialog.FileName;
                }
            }
            // Returned for any dialog result other than OK, which _export_file treats as a cancel.
            return string.Empty;
        }

        #endregion

        protected override int _get_selected_index()
        {
            return this.ctlGcSpread.ActiveRowIndex;
        }

        // return IEnumerable<SearchObjectData>
        protected override IEnumerable<SearchObjectData> _get_selected_items()
        {
            // Only items that the current visible-row snapshot reports as visible are returned,
            // and non-SearchObjectData items are skipped.
            return this.ctlGcSpread.SelectedItems.OfType<SearchObjectData>().Where((item) => this._visible_row_instance_ids.IsVisible(item));
        }
        protected override SearchObjectData _get_selected_item()
        {
            return this.ctlGcSpread.SelectedItem as SearchObjectData;
        }

        protected override void _set_scroll_info_view(Renrano.UI.Window.SearchObjectData search)
        {
            // Scrolls so the active row sits in the vertical middle of the grid.
            this.ctlGcSpread.ShowRow(this.ctlGcSpread.ActiveRowIndex, VerticalPosition.Middle);
        }

        protected override void _set_selected_index(int index)
        {
            // Column 0 of each row is expected to hold the instance id as a boxed int. The id is
            // resolved through the view model so SelectedItem is set to the bound data object.
            var instance_id = (int)this.ctlGcSpread.Rows[index].Cells[0].Value;
            var data = this._view_model.GetItemByInstanceID(instance_id);
            this.ctlGcSpread.SelectedItem = data;
        }



        #region 非表示処理
        private void _update_visible_row_instance_ids()
        {
            // A fresh snapshot is built from the grid's current state instead of updating the old
            // one.
            this._visible_row_instance_ids = new SpreadRowVisibleManagement(this.ctlGcSpread);
        }


        #endregion


        private void _initialize_grid()
        {
            this.ctlGcSpread.RowHeader.IsVisible = false;

            this.ctlGcSpread.ColumnHeader.RowCount = 1;
            // Fixes the layout at one header row and seven columns, with no row header.
            // _set_selected_index reads column 0 of this layout.
            this.ctlGcSpread.ColumnCount = 7;
        }

    }
}
