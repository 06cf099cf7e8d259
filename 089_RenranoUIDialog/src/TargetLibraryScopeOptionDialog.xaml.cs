/*
 * A dialog that lists target libraries from a view model and returns the ids chosen in it. Both
 * constructors build the same view model and differ only in the kind of pan command passed. Each
 * then hooks events, attaches header sorting and sets the data context. The list's data columns
 * are rebuilt from the view model's Columns collection on load and whenever that collection
 * changes. The OK and Cancel commands close the dialog through DoOk and DoCancel.
 */
using Renrano.Interface.Command;
using Renrano.Interface.UI.Dialog.Type.TargetLibraryScopeOption;
using Renrano.Resources;
using Renrano.UI.Dialog.TargetLibraryScopeOption;
using Renrano.UserControlLibrary;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility;
using Renrano.Utility.Wpf;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;

namespace Renrano.UI.Dialog
{
    public partial class TargetLibraryScopeOptionDialog : RenranoWindow, IDisposable, Interface.UI.Dialog.ITargetLibraryScopeOptionDialog
    {
        /// <summary>
        /// Set in the constructors and cleared by Dispose; _refresh_columns checks it for null.
        /// </summary>
        private TargetLibraryScopeDialogViewModel _target_library_scope_option;


        public bool HasUnSelectedGate
        {
            get { return _target_library_scope_option.HasUnSelectedGate; }
        }
        /// <summary>
        /// Exposes the view model's HasSameComponent flag under this name.
        /// </summary>
        public bool HasSameLibrary
        {
            get { return _target_library_scope_option.HasSameComponent; }
        }

        private GridViewSortHelper _sort_column_header;

        private AttributeValueConverter _attribute_value_converter = new AttributeValueConverter();
        public TargetLibraryScopeOptionDialog(Data.Interface.ITargetLibraryProvider provider, Interface.UI.Dialog.Type.TargetLibraryScopeOption.OperationType type, IPanableToProjectCommand pan_command, Interface.ITargetExclusionEvaluator evaluator)
        {
            InitializeComponent();
            // The view model must exist before _add_event_listener runs, because that method
            // subscribes to its Columns collection and commands.
            _target_library_scope_option = new TargetLibraryScopeDialogViewModel(provider, type, pan_command, evaluator);
            _add_event_listener();

            // ヘッダクリック
            _sort_column_header = new GridViewSortHelper(this.ctlList);
            _sort_column_header.AutoRegistHandler();

            // データバインド
            DataContext = _target_library_scope_option;
        }

        public TargetLibraryScopeOptionDialog(Data.Interface.ITargetLibraryProvider provider, Interface.UI.Dialog.Type.TargetLibraryScopeOption.OperationType type, IPanableCommand pan_command, Interface.ITargetExclusionEvaluator evaluator)
        {
            InitializeComponent();
            _target_library_scope_option = new TargetLibraryScopeDialogViewModel(provider, type, pan_command, evaluator);
            _add_event_listener();

            // ヘッダクリック
            _sort_column_header = new GridViewSortHelper(this.ctlList);
            _sort_column_header.AutoRegistHandler();

            // データバインド
            DataContext = _target_library_scope_option;
        }
        public IEnumerable<int> GetTargetIds()
        {
            return _target_library_scope_option.GetTargetIds();
        }

        /// <summary>
        /// Drops the view model and the data context. After this, a column refresh only refreshes
        /// the list items.
        /// </summary>
        void IDisposable.Dispose()
        {
            _target_library_scope_option = null;
            DataContext = null;
        }

        private void _add_event_listener()
        {
            // Any change to Columns triggers a full rebuild of the data columns.
            _target_library_scope_option.Columns.CollectionChangedAsObservable().Subscribe(_ =>
            {
                _refresh_columns();
            });
            _target_library_scope_option.OKCommand.Subscribe((_) => { DoOk(); });
            _target_library_scope_option.CancelCommand.Subscribe((_) => { DoCancel(); });
            // Columns are also built on Loaded, so entries present at construction are shown even
            // if Columns never changes.
            this.Loaded += _footprint_assign_spread_grid_panel_loaded;
        }

        private void _is_target_column_header_click(object sender, RoutedEventArgs e)
        {
            // Clicking the check column header runs the view model's command covering every row's
            // target check.
            _target_library_scope_option.ChangeAllTargetCheckCommand.Execute();
        }

        /// <summary>
        /// Every target check box gets the same group name. Because it comes from nameof, that name
        /// is the text IsTarget.
        /// </summary>
        private void _checkbox_loaded(object sender, RoutedEventArgs e)
        {
            (sender as MarkCheckBox).GroupName = nameof(TargetLibraryViewItem.IsTarget);
        }

        private void _footprint_assign_spread_grid_panel_loaded(object sender, RoutedEventArgs e)
        {
            _refresh_columns();
        }

        /// <summary>
        /// 動的列追加処理(非表示列は除いて)
        /// </summary>
        private void _refresh_columns()
        {
            // After Dispose there is no view model, so only the items are refreshed.
            if (_target_library_scope_option is null)
            {
                this.ctlList.Items.Refresh();
                return;
            }

            // 状況によってはリスト自体の項目(IsTaregt等)の項目が表示する列数
            int constitution_column_number = 2;

            // The selection is cleared before the columns are rebuilt.
            ctlList.SelectedItem = null;

            try
            {
                // When IsSch is true, four leading columns are kept fixed instead of two.
                bool is_sch = _target_library_scope_option.IsSch;
                if (is_sch)
                {
                    constitution_column_number = 4;
                }

                // 列追加する前に固定列以外を後ろから削除して一度前の表示を削除
                while (gridView.Columns.Count > constitution_column_number)
                {
                    // Trailing columns are removed until only the fixed ones remain. For example,
                    // with two fixed columns and three data columns, three removals leave two, and
                    // the loop then adds one column for each current entry in Columns.
                    gridView.Columns.Remove(gridView.Columns.Last());
                }

                // データ列を動的追加
                for (int i = 0; i < _target_library_scope_option.Columns.Count; i++)
                {
                    var columnInfo = _target_library_scope_option.Columns[i];
                    GridViewColumnHeader columnHeader = new GridViewColumnHeader()
                    {
                        Content = columnInfo.ColumnText
                    };
                    // Each data column is 120 wide and uses the shared converter with the column's
                    // ColumnKey as its parameter, so one converter instance serves every column.
                    GridViewColumn col = new GridViewColumn()
                    {
                        Header = columnHeader,
                        Width = 120,
                        DisplayMemberBinding = new Binding("")
                        {
                            Converter = _attribute_value_converter,
                            ConverterParameter = columnInfo.ColumnKey,
                        },
                    };
                    gridView.Columns.Add(col);
                }

                // A full garbage collection is forced after each rebuild.
                System.GC.Collect();
            }
            catch (Exception ex) { ExceptionTool.Trap_ShowMessage(ex); }
            // This runs even when the rebuild threw, because the exception is caught above and
            // shown as a message.
            this.ctlList.Items.Refresh();
        }

        private void _ctllist_mousedoubleclick(object sender, MouseButtonEventArgs e)
        {
            // Any double-click on the list runs the view model's pan command; the clicked position
            // is not checked here.
            _target_library_scope_option.PanCommand.Execute();
        }
    }
}
