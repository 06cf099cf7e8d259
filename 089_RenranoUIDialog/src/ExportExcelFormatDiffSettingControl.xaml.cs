/*
 * Rebuilds the revision grid's columns every time the DataContext changes. The grid gets two
 * radio-button columns for choosing the before and after revision, then one text column for each
 * entry in the view model's Columns list. Each radio column uses one group name for all rows, so
 * each column allows one checked row. A separate handler copies the attribute list's current
 * selection into the view model's SelectedAttributes.
 */
using Renrano.UI.Dialog.SystemSetting.SettingPanel.RevisionHistory;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using static Renrano.Utility.ExceptionTool;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// Excelエクスポート設定コントロール
    /// </summary>
    public partial class ExportExcelFormatDiffSettingControl
        : Grid,
            System.IDisposable
    {
        // 変数
        /// <summary>beforeの選択グループ名</summary>
        private const string selected_before_group_name = "SelectedBeforeRevisionCellGroup";
        /// <summary>afterの選択グループ名</summary>
        private const string selected_after_group_name = "SelectedAfterRevisionCellGroup";
        
        /// <summary>コンストラクタ</summary>
        public ExportExcelFormatDiffSettingControl()
        {
            InitializeComponent();
            // The handler runs on every DataContext change, not only at load. That includes the
            // change to null made by Dispose, where _set_columns returns early.
            DataContextChanged += _export_excel_format_diff_setting_control_loaded;
        }

        /// <summary>破棄</summary>
        void System.IDisposable.Dispose()
        {
            DataContext = null;
            Renrano.Utility.Extension.Visual_.DeepDispose(this);
        }

        private void _export_excel_format_diff_setting_control_loaded(
            object sender,
            DependencyPropertyChangedEventArgs e
        )
        {
            _set_columns();
        }

        private void _set_columns()
        {
            var vm = DataContext as ExportExcelFormatDiffSettingControlViewModel;

            // A null DataContext, or one of another type, leaves the existing columns as they are.
            if (vm == null)
            {
                return;
            }

            ctlRivisionRecordList.SelectedItem = null;

            try
            {
                // Clearing first stops repeated DataContext changes from piling up duplicate
                // columns. The rebuilt order is the before column, the after column, then each
                // view-model column.
                columnsGridView.Columns.Clear();

                _set_select_cell();
                _set_revision_info_cell(vm);

                System.GC.Collect();
            }
            catch (Exception exception)
            {
                // Any exception thrown while building the columns goes to Trap_ShowMessage and is
                // not rethrown out of the event handler.
                Trap_ShowMessage(exception);
            }
        }

        private void _set_select_cell()
        {
            // Both selection columns are 45 wide, and their headers are localized messages looked
            // up by key.
            columnsGridView.Columns.Add(
                new GridViewColumn
                {
                    Header = new GridViewColumnHeader()
                    {
                        Content = System.Renrano_.Message(
                            System.LM.String.key_33804
                        ),
                    },
                    CellTemplate = _create_selected_befored_cell(),
                    Width = 45,
                }
            );

            columnsGridView.Columns.Add(
                new GridViewColumn
                {
                    Header = new GridViewColumnHeader()
                    {
                        Content = System.Renrano_.Message(
                            System.LM.String.key_34085
                        ),
                    },
                    CellTemplate = _create_selected_after_cell(),
                    Width = 45,
                }
            );
        }

        private DataTemplate _create_selected_befored_cell()
        {
            var cell_template = new DataTemplate();
            // The cell is a centered RadioButton whose IsChecked binds two-way to the row's
            // IsSelectedAsBefore and pushes each change at once.
            var frame_work_element = new FrameworkElementFactory(typeof(RadioButton));
            frame_work_element.SetBinding(
                RadioButton.IsCheckedProperty,
                new Binding("IsSelectedAsBefore")
                {
                    UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged,
                    Mode = BindingMode.TwoWay,
                }
            );
            // Every row's before button shares this group name, so checking one unchecks the rest
            // and only one row can be the before revision.
            frame_work_element.SetValue(RadioButton.GroupNameProperty, selected_before_group_name);
            frame_work_element.SetValue(
                HorizontalAlignmentProperty,
                HorizontalAlignment.Center
            );
            cell_template.VisualTree = frame_work_element;

            return cell_template;
        }

        private DataTemplate _create_selected_after_cell()
        {
            var cell_template = new DataTemplate();
            var frame_work_element = new FrameworkElementFactory(typeof(RadioButton));
            frame_work_element.SetBinding(
                RadioButton.IsCheckedProperty,
                new Binding("IsSelectedAsAfter")
                {
                    UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged,
                    Mode = BindingMode.TwoWay,
                }
            );
            // The after column uses its own group, so the after choice is independent of the
            // before choice and the same row may be checked in both.
            frame_work_element.SetValue(RadioButton.GroupNameProperty, selected_after_group_name);
            frame_work_element.SetValue(
                HorizontalAlignmentProperty,
                HorizontalAlignment.Center
            );
            cell_template.VisualTree = frame_work_element;

            return cell_template;
        }

        private void _set_revision_info_cell(ExportExcelFormatDiffSettingControlViewModel vm)
        {
            // Adds one 150-wide column per vm.Columns entry, in list order, headed by its
            // ColumnText.
            foreach (var column in vm.Columns)
            {
                columnsGridView.Columns.Add(
                    new GridViewColumn
                    {
                        Header = new GridViewColumnHeader()
                        {
                            Content = column.ColumnText,
                        },
                        CellTemplate = _create_revision_info_cell_template(column.ColumnKey),
                        Width = 150,
                    }
                );
            }
        }

        private DataTemplate _create_revision_info_cell_template(ColumnKey column_key)
        {
            var cell_template = new DataTemplate();
            var frame_work_element = new FrameworkElementFactory(typeof(TextBlock));
            // The path indexes the row's RecordData with the key's string form. For example, a key
            // whose ToString gives Name produces the path "RecordData[Name]".
            frame_work_element.SetBinding(
                TextBlock.TextProperty,
                new Binding($"RecordData[{column_key}]")
                {
                    UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged,
                    Mode = BindingMode.TwoWay,
                }
            );
            cell_template.VisualTree = frame_work_element;

            return cell_template;
        }

        private void _ctl_export_column_list_selection_changed(
            object sender,
            SelectionChangedEventArgs e
        )
        {
            var vm = DataContext as ExportExcelFormatDiffSettingControlViewModel;

            if (vm == null)
            {
                return;
            }

            // The array replaces the previous value instead of adding to it. Selected items that
            // are not DiffAttributeViewItem are dropped by OfType, and an empty selection gives an
            // empty array.
            vm.SelectedAttributes.Value = ctlExportColumnList.SelectedItems.OfType<DiffAttributeViewItem>().ToArray();
        }
    }
}
