/*
 * Shows the footprint assignment rows of an AssignFootPrintViewModel in a SpreadGrid and keeps the
 * grid and the view model in step in both directions. When the view model's rows, columns or
 * no-assign-only filter change, the grid rebuilds its combo-box cells and attribute columns. Grid
 * selection, filtering and sorting are written back into the view model's selected items, selected
 * footprint groups and visible rows. Each grid row carries its LibraryItem in Tag, which the row
 * refresh sets, and the selection, selectability and visibility checks read it back from there.
 * The bottom-footprint column is unlocked or locked per row from the library's UseBottomFootprint
 * flag, and the selection handler removes cells that cannot be selected.
 */
namespace Renrano.UI.Spread
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reactive;
    using System.Reactive.Linq;
    using System.Reactive.Disposables;
    using System.Collections;
    using Reactive.Bindings.Extensions;
    using Reactive.Bindings;
    using Renrano.Utility;
    using Renrano.Utility.Collection;
    using Renrano.Utility.Extension;
    using Renrano.UI.Dialog;
    using Renrano.UI.Dialog.PartsObjects;
    using Renrano.UI.Dialog.AssignFootprint;
    using System.Windows;
    using System.Windows.Data;
    using System.Windows.Input;
    using System.Windows.Media;
    using GrapeCity.Windows.SpreadGrid;
    using System.Windows.Controls;
    using Renrano.Utility.CSharp;

    /// <summary>
    /// FootprintAssignSpreadGridPanel.xaml の相互作用ロジック
    /// </summary>
    public partial class FootprintAssignSpreadGridPanel : AbstractFootprintListPanel
    {
        // 見えている行の管理
        private SpreadRowVisibleManagement _visible_row_instance_ids = new SpreadRowVisibleManagement();

        // 選択変更の抑止状態
        private StateCondition<bool> _disable_selection_change = new StateCondition<bool>( false, null );

        // 前回選択されていたセル
        private List<(int, int)> _previous_selected_cell = new List<(int, int)>();

        // 購読管理
        private CompositeDisposable _cd = new CompositeDisposable();

        /// <summary>
        /// Calls neither InitializeComponent nor sets a view model; a working panel is built
        /// through CreateFootprintAssignListPanel, which uses the private constructor below.
        /// </summary>
        public FootprintAssignSpreadGridPanel()
        {
        }

        /// <summary>
        /// Builds a working panel. The subscriptions below rebuild the rows when the row collection
        /// or the no-assign-only filter changes, and rebuild the columns when the column collection
        /// changes.
        /// </summary>
        private FootprintAssignSpreadGridPanel( AssignFootPrintViewModel vm )
        {
            this.InitializeComponent();

            // 初期化
            _vm = vm;
            DataContext = vm;
            ctlList.RowHeader.IsVisible = false;

            // UnAssignのキーバインドを追加する
            ctlList.InputBindings.Add( new InputBinding( _vm.UnAssignCommand, new KeyGesture( Key.Delete ) ) );

            // データソースが変更されたら反映させる
            _vm.Rows.CollectionChangedAsObservable().Subscribe( _ =>
            {
                _refresh_rows();
            } );
            _vm.Columns.CollectionChangedAsObservable().Subscribe( _ =>
            {
                _refresh_columns();
            } );
            _vm.FilterToNoAssignOnly.Subscribe( _ =>
            {
                _refresh_rows();
            } );

            // Rows and columns are also rebuilt once on Loaded, so the grid shows the view model
            // even if no collection change arrives after construction.
            Loaded += _footprint_assign_spread_grid_panel_loaded;

            // イベントリスナ追加
            _add_event_listener();
        }

        private void _footprint_assign_spread_grid_panel_loaded( object sender, RoutedEventArgs e )
        {
            _refresh_columns();
            _refresh_rows();
        }

        // 行更新
        private void _refresh_rows()
        {
            // 現在アサインされているライブラリを取得
            var current_assigned_schematic_symbol_libraries = _vm.Rows.Select( row => row ).GroupBy( id => id.InstanceID ).ToDictionary( 
                grp => grp.Key, grp => grp.Last() );

            // ライブラリで更新していく
            _cd.Clear();
            // The dictionary above maps each InstanceID to a view-model row; if two rows share an
            // ID, Last makes the later one win. Clearing _cd above disposes the UseBottomFootprint
            // subscriptions from the previous pass, so each bound row keeps one subscription.
            foreach( var row in ctlList.Rows )
            {
                // 新しいソースからパーツライブラリを取得
                int? assigned_schematic_symbol_library_id = (int?)row.Cells[0].Value;
                
                // Column 0 holds the row's instance ID. A row without one is skipped and keeps
                // whatever Tag, combo boxes and bottom-cell state it already had.
                if( assigned_schematic_symbol_library_id == null )
                {
                    continue;
                }
                var assigned_schematic_symbol_library = current_assigned_schematic_symbol_libraries.At( assigned_schematic_symbol_library_id.Value );
                // Selection, selectability and the active-cell logic all read this Tag back as a
                // LibraryItem.
                row.Tag = assigned_schematic_symbol_library;

                // 新しいソースで部品ライブラリフットプリント用ComboBoxCellTypeを更新する
                row.Cells[3].CellType = new ComboBoxCellType()
                {
                    ContentPath = "Name",
                    SelectedValuePath = "ID",
                    UpdateSourceTrigger = SpreadUpdateSourceTrigger.LostFocus,
                    ItemsSource = assigned_schematic_symbol_library.TopFootprints.Value.FootprintsForSpreadGrid
                };
                // Column 4 matches column 3 but offers the bottom-side footprint group. Both
                // combos write the selected ID back only when the cell loses focus.
                row.Cells[4].CellType = new ComboBoxCellType()
                {
                    ContentPath = "Name",
                    SelectedValuePath = "ID",
                    UpdateSourceTrigger = SpreadUpdateSourceTrigger.LostFocus,
                    ItemsSource = assigned_schematic_symbol_library.BottomFootprints.Value.FootprintsForSpreadGrid
                };

                // 新しいソースで 片面使用フラグを変更する
                assigned_schematic_symbol_library.UseBottomFootprint.Subscribe( is_enabled =>
                {
                    _update_bottom_cell_state( row, is_enabled );
                } ).AddTo( _cd );

                // Applies the current flag now instead of relying on the subscription to replay
                // it, so the bottom cell's lock and colour are right once the pass ends.
                _update_bottom_cell_state( row, assigned_schematic_symbol_library.UseBottomFootprint.Value );
            }
        }

        /// <summary>
        /// Instance factory, for example on a panel made with the parameterless constructor, that
        /// returns a fully initialised panel bound to the given view model.
        /// </summary>
        public override AbstractFootprintListPanel CreateFootprintAssignListPanel( AssignFootPrintViewModel vm )
        {
            return new FootprintAssignSpreadGridPanel( vm );
        }

        // イベントリスナを追加する
        protected override void _add_event_listener()
        {
            // Besides the grid and button events, routes the view model's select-all and
            // reset-select commands to the grid selection methods at the end of this class.
            base._add_event_listener();
            ctlList.SelectionChanged += _event_selection_changed_by_grid;
            ctlList.Filtered += _event_grid_filtered;
            ctlClearFlter.Click += _event_click_clear_filter;

            // コマンドが発行されたときの処理
            _vm.SelectAllCommand.Subscribe( _select_all );
            _vm.ResetSelectCommand.Subscribe( _reset_select );
        }

        // イベントリスナを削除する
        protected override void _remove_event_listener()
        {
            // Unhooks the same grid and button events and disposes _cd, which holds the per-row
            // UseBottomFootprint subscriptions.
            base._remove_event_listener();
            ctlList.SelectionChanged -= _event_selection_changed_by_grid;
            ctlList.Filtered -= _event_grid_filtered;
            ctlClearFlter.Click -= _event_click_clear_filter;

            // 購読解除
            _cd.SafeDispose();
        }

        // 列を再生成
        private void _refresh_columns()
        {
            // Does nothing while no view model is set, which is the case for a panel made with the
            // parameterless constructor.
            if( _vm != null )
            {
                // 選択を解除する
                ctlList.SelectedItem = null;

                // 一度クリア
                while( ctlList.Columns.Count > 6 )
                {
                    // The first six columns are kept and every column after them is removed at
                    // index 6. For example, a grid with 9 columns loses three columns and is back
                    // to 6 before the attribute columns are added again.
                    ctlList.Columns.Remove( 6, 1 );
                }

                // ViewModelからアトリビュート列作成
                foreach( var column in _vm.Columns )
                {
                    // Add appends the column at the end, so Last returns the column just created
                    // for this view-model column.
                    ctlList.Columns.Add();
                    var new_column = ctlList.Columns.Last();
                    new_column.Header = column.ColumnText;
                    new_column.Tag = column.ColumnKey.Key;
                    new_column.Width = 120.0;
                    new_column.Locked = true;
                    new_column.Focusable = false;
                    // The binding path is empty, so the converter receives the whole row item,
                    // with the ColumnKey as its parameter. Tag keeps only the key's Key value.
                    new_column.DataField = new BindingDataField()
                    {
                        Binding = new Binding( "" )
                        {
                            Converter = new AttributeValueConverter(),
                            ConverterParameter = column.ColumnKey
                        }
                    };

                    // リストフィルタ設定 - 参照等価比較
                    new_column.FilterDropDownList = new FilterDropDownList()
                    {
                        Comparer = ReferenceComparer.Instance
                    };

                    // ソートを設定 - 参照等価比較
                    new_column.DefaultSortDescription = new SpreadSortDescription()
                    {
                        Comparer = ReferenceComparer.Instance
                    };
                }
            }
        }

        /// <summary>
        /// Removes all filters and sorts, then reapplies them and recomputes the visible rows so
        /// that VisibleRows matches the unfiltered grid. Any exception goes to Trap_ShowMessage
        /// instead of propagating.
        /// </summary>
        private void _event_click_clear_filter( object sender, RoutedEventArgs e )
        {
            try
            {
                ctlList.FilterDescriptions.Clear();
                ctlList.SortDescriptions.Clear();

                _execute_sort_and_filter();
            }
            catch( System.Exception ex )
            {
                ex.Trap_ShowMessage();
            }
        }

        // 選択範囲変更されたときのイベント
        private void _event_selection_changed_by_grid( object sender, System.EventArgs e )
        {
            // Rebuilds the selection cell by cell so that only selectable cells remain. For
            // example, a 2x2 block over columns 3 and 4, on rows whose libraries have
            // UseBottomFootprint false, keeps only the two column-3 cells. SelectionChanged events
            // raised during the guarded section return at once.
            try
            {
                // 選択変更中の再入を防ぐ
                if( _disable_selection_change.State )
                {
                    return;
                }

                using( _disable_selection_change.CreateSection_Change( true ) )
                {
                    // 変更前の選択範囲を保持しておく
                    var previous_selected_cells_row_column = ctlList.GetSelectedCellIndexes().ToList();
                    // The snapshot is taken before ResetSelection because resetting empties the
                    // selection that the loop reads from.
                    ctlList.ResetSelection();
                    foreach( var row_column in previous_selected_cells_row_column )
                    {
                        // 選択可能であれば再選択
                        if( _is_selectable( row_column.Item1, row_column.Item2 ) )
                        {
                            ctlList.Select( new CellRange( row_column.Item1, row_column.Item2, 1, 1 ), SelectionType.Normal );
                        }
                    }
                }
                
                _previous_selected_cell.Clear();
                // Runs after the guarded section ends, so the view model receives the pruned
                // selection.
                _selection_changed();
            }
            catch( System.Exception ex )
            {
                ex.Trap_ShowMessage();
            }
        }

        // 選択範囲変更処理
        private void _selection_changed()
        {
            // 選択範囲のセルを取得
            var ranges = ctlList.GetSelectedCellIndexes().ToList();

            // 範囲が存在しない場合終了
            if( ranges.Count == 0 )
            {
                // An empty selection leaves the view model's selected items and groups as they
                // were.
                return;
            }

            // 存在する場合は、各セルを走査して処理する
            // - 表示されている部品ライブラリリストと、行ハンドルが一致している
            var schematic_symbol_library_list = new List<LibraryItem>();
            var footprints = new List<AssignedFootprintGroup>();
            // Each selected cell adds its row's library once, so a row with three selected cells
            // appears three times in SelectedListItems. Only cells in columns 3 and 4 add a
            // footprint group. Rows without a Tag, or rows hidden by the filter, add nothing.
            foreach( (int row_index, int column_index) in ranges )
            {
                // 部品ライブラリを取得する
                var schematic_symbol_library = ctlList.Rows[ row_index ].Tag as LibraryItem;
 
                if( schematic_symbol_library != null && _visible_row_instance_ids.IsVisible( schematic_symbol_library ) )
                {
                    schematic_symbol_library_list.Add( schematic_symbol_library );

                    switch( column_index )
                    {
                        case 3:
                            footprints.Add( schematic_symbol_library.TopFootprints.Value );
                            break;
                        case 4:
                            footprints.Add( schematic_symbol_library.BottomFootprints.Value );
                            break;
                    }
                }
            }

            // アイテム登録
            _vm.SelectedListItems.Value = schematic_symbol_library_list.ToArray();
            _vm.SelectedFootprintGroups.Value = footprints.ToArray();

            // アクティブセルが存在する場合は、その部品ライブラリを選択状態にする
            var active_cell_position = ctlList.ActiveCellPosition;
            // The active cell's library comes from its row Tag without a visibility check. Column
            // 3 picks the top group, column 4 the bottom group, and any other column clears the
            // group. A null Tag leaves both values unchanged.
            var library = ctlList.Rows[ active_cell_position.Row ].Tag as LibraryItem;
            if( library != null )
            {
                _vm.SelectedListItem.Value = library;
                switch( active_cell_position.Column )
                {
                    case 3:
                        _vm.SelectedFootprintGroup.Value = library.TopFootprints.Value;
                        break;
                    case 4:
                        _vm.SelectedFootprintGroup.Value = library.BottomFootprints.Value;
                        break;
                    default:
                        _vm.SelectedFootprintGroup.Value = null;
                        break;
                }
            }
        }

        /// <summary>
        /// Runs after the grid applies a filter, so VisibleRows follows the user's filtering.
        /// </summary>
        private void _event_grid_filtered( object sender, FilteredEventArgs e )
        {
            try
            {
                _update_visible_row_instance_ids();
            }
            catch( System.Exception ex )
            {
                ex.Trap_ShowMessage();
            }
        }

        // フィルタ実行
        protected override void _execute_sort_and_filter()
        {
            // リストコントロール側
            ctlList.ReapplyFilters();
            // Filters are reapplied before the sort, and then the visible-row snapshot is rebuilt
            // from the result.
            ctlList.ReapplySort();

            // 見えている行を更新する
            _update_visible_row_instance_ids();
        }

        // 見えている行のリストを更新
        private void _update_visible_row_instance_ids()
        {
            // 新しく取得
            _visible_row_instance_ids = new SpreadRowVisibleManagement( ctlList );

            // VMに登録
            if( _vm?.Rows != null )
            {
                // A new SpreadRowVisibleManagement is built from the grid each time and replaces
                // the old one. VisibleRows keeps the view model's row order, not the grid's sorted
                // order.
                _vm.VisibleRows.Value = _vm.Rows.Where( item => _visible_row_instance_ids.IsVisible( item ) ).ToArray();
            }
        }

        private bool _is_selectable( int row_index, int column_index )
        {
            // Only the upper bounds are checked, against RowCount and ColumnCount.
            if( row_index >= ctlList.RowCount || column_index >= ctlList.ColumnCount )
            {
                return false;
            }

            switch( column_index )
            {
                case 3:
                    return true;
                case 4:
                    {
                        // Column 4 is selectable only when the row has a LibraryItem whose
                        // UseBottomFootprint is true. For example, a row without a Tag makes (row,
                        // 4) unselectable, while every other in-range column is selectable.
                        var schematic_symbol_library = ctlList.Rows.At( row_index ).Tag as LibraryItem;
                        if( schematic_symbol_library != null && schematic_symbol_library.UseBottomFootprint.Value == true )
                        {
                            return true;
                        }
                        return false;
                    }
                default:
                    return true;
            }
        }
        
        // 裏面セルの状態を更新する
        private void _update_bottom_cell_state( Row row, bool is_enabled )
        {
            // Column 4 is the bottom-footprint cell. When enabled, the background goes back to the
            // default. When disabled, the cell is locked, made unfocusable and painted with the
            // application's DisabledForegroundBrush; FindResource throws if that resource is
            // missing.
            var cell = row.Cells[4];
            if( is_enabled )
            {
                cell.Locked = false;
                cell.Focusable = true;
                cell.Background = null;
            }
            else
            {
                cell.Locked = true;
                cell.Focusable = false;
                cell.Background = Application.Current.FindResource( "DisabledForegroundBrush" ) as Brush;
            }
        }

        // 全選択
        private void _select_all()
        {
            // Selects one range from (0,0) that spans every row and every column, so an empty grid
            // ends with no selection. Locked bottom cells are part of this range; the
            // selection-changed handler is what removes unselectable cells.
            ctlList.ResetSelection();

            int rows_count = ctlList.RowCount;
            int column_count = ctlList.Columns.Count;

            if( rows_count > 0 && column_count > 0 )
            {
                ctlList.Select( new CellRange( 0, 0, rows_count, column_count ), SelectionType.Normal );
            }
        }

        // 選択解除
        private void _reset_select()
        {
            // When the resulting selection is empty, _selection_changed returns early, so the view
            // model's selected items keep their last values.
            ctlList.ResetSelection();
        }
    }
}
