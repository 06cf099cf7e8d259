/*
 * Shows revision records in a DataGrid whose columns are built in code, and rebuilds them every
 * time the view model publishes a new column set. Selection flows both ways: grid selection and
 * keyboard focus feed the view model, and a record selected in the view model is selected,
 * scrolled to and focused in the grid. Plain columns write edits back on every keystroke.
 * Restricted columns write only on lost focus, after a length or regex check that reverts the text
 * on failure. DoOK commits through DoFix.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Resources;
using Renrano.Type;
using Renrano.UI.Dialog.SystemSetting.SettingPanel.RevisionHistory;
using Renrano.UserControlLibrary;
using Renrano.Utility;
using Renrano.Utility.Extension;
using RestrictedRevisionInfo = Renrano.UI.Dialog.SystemSetting.SettingPanel.RevisionHistory.RestrictedRevisionInfo;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel
{
    /// <summary>
    /// SettingPanel の相互作用ロジック
    /// </summary>
    public partial class RevisionHistoryPanel : AbstractSettingPanel, IDisposable
    {
        #region Private Field

        private IProjectManager _project;
        private RevisionHistoryViewModel _presentation;

        #endregion

        #region Constructor

        public RevisionHistoryPanel(IProjectManager project, RevisionHistorySettingModel model)
        {
            InitializeComponent();
            _project = project;
            DataContext = _presentation = new RevisionHistoryViewModel(project, model);

            // Each emission of Columns clears and regenerates every grid column.
            _presentation.Columns
                .Subscribe(_ =>
                {
                    _refresh_columns();
                });

            // Pushes view-model selection into the grid; see _set_selected_revision for the guard
            // that stops feedback loops.
            _presentation.SelectedRevisionRecord.Subscribe(_set_selected_revision);

            _presentation.DeleteRevisionCommand
                .Subscribe(_event_delete_revision);

            // update
            _presentation.NotifyPropertyChangedCommand
                .Subscribe(_ => OnPropertyChanged("FixButtonEnable"));

            // Focus can land on the TextBox inside a cell without changing the grid selection.
            // Walking up the visual tree to the enclosing cell selects that row. Focus outside any
            // cell, such as on a header, ends the walk at null and is ignored.
            ctlDataGrid.PreviewGotKeyboardFocus += (s, e) =>
            {
                var element = e.OriginalSource as FrameworkElement;
                if (element == null)
                {
                    return;
                }

                DependencyObject depObj = element;
                while (depObj != null && !(depObj is DataGridCell))
                {
                    depObj = VisualTreeHelper.GetParent(depObj);
                }

                var cell = depObj as DataGridCell;
                if (cell == null)
                {
                    return;
                }

                var row = cell.DataContext;
                ctlDataGrid.SelectedItem = row;
                // The record is set after SelectedItem, so _set_selected_revision sees them equal
                // and returns without moving focus again. A row that is not a RevisionRecordItem
                // sets null.
                _presentation.SelectedRevisionRecord.Value = row as RevisionRecordItem;
            };
        }

        #endregion

        #region Public Method

        public override bool SaveDefault()
        {
            return true;
        }

        public override bool ReadDefault()
        {
            return true;
        }

        public override bool DoOK()
        {
            _presentation.DoFix();
            return true;
        }

        void IDisposable.Dispose() => _presentation.Dispose();

        #endregion

        #region Private Method - Event

        private void _ctl_export_column_list_selection_changed(object sender, SelectionChangedEventArgs e) =>
            _presentation.SelectedDiffAttributes.Value =
                ((ListBox)ctlExportColumnList).SelectedItems
                .OfType<DiffAttributeViewItem>()
                .ToArray();

        /// <summary>
        /// Several selected cells in one row yield the same item, so ToHashSet removes duplicates.
        /// For example, three cells in row A and two in row B give the two records A and B.
        /// </summary>
        private void _ctl_data_grid_selection_changed(object sender, SelectedCellsChangedEventArgs e) =>
            _presentation.SelectedRevisionRecords.Value =
                ctlDataGrid.SelectedCells
                    .Select(cell => cell.Item)
                    .OfType<RevisionRecordItem>()
                    .ToHashSet()
                    .ToArray();

        #endregion

        #region Private Method

        /// <summary>
        /// 改訂履歴オプションの<see cref="_presentation"/>のプロパティが変更した度に、<see cref="ctlDataGrid"/>の列をクリアし、
        /// 最新<see cref="_presentation"/>のプロパティの<see cref="RevisionHistoryViewModel.Columns"/>より改訂記録用テーブルの列をすべて再生成する
        /// </summary>
        private void _refresh_columns()
        {
            if (_presentation != null)
            {
                // Selection is cleared before the columns it refers to are removed.
                ctlDataGrid.SelectedItem = null;

                try
                {
                    // 全列をクリア
                    ctlDataGrid.Columns.Clear();

                    // The row-number column always comes first, so data columns start at index 1.
                    ctlDataGrid.Columns.Add(new DataGridTemplateColumn()
                    {
                        Header = "",
                        Width = 20,
                        IsReadOnly = true,
                        CellTemplate = _create_row_no_cell_template()
                    });

                    // 列を生成
                    foreach (var column in _presentation.Columns.Value)
                    {
                        TextBlock head_tb = new TextBlock { Text = column.ColumnText };

                        // Restricted columns get the validating template and a TextBlock header;
                        // all other columns get a directly bound template and a text header.
                        if (column is RestrictedValueColumn restriced_value_column)
                        {
                            ctlDataGrid.Columns.Add(new DataGridTemplateColumn
                            {
                                Header = head_tb,
                                CellTemplate = _create_restricted_cell_template(column.ColumnKey, restriced_value_column),
                                Width = 150
                            });
                        }
                        else
                            ctlDataGrid.Columns.Add(new DataGridTemplateColumn
                            {
                                Header = column.ColumnText,
                                CellTemplate = _create_fix_cell_template(column.ColumnKey),
                                Width = 150
                            });
                    }

                    // メモリ開放
                    System.GC.Collect();
                }
                catch (Exception ex)
                {
                    // A failure while building the columns is reported to the user, and the grid
                    // is still refreshed below.
                    ExceptionTool.Trap_ShowMessage(ex);
                }
            }

            ctlDataGrid.Items.Refresh();
        }

        private void _event_delete_revision()
        {
            // Refresh and UpdateLayout make the grid regenerate its rows after a deletion.
            ctlDataGrid.Items.Refresh();
            ctlDataGrid.UpdateLayout();
        }

        private void _set_selected_revision(RevisionRecordItem record)
        {
            // A null record leaves the grid selection as it is. Equality with SelectedItem means
            // the change came from the grid itself, so nothing needs to move.
            if (record == null) return;
            if (_presentation.SelectedRevisionRecord.Value == ctlDataGrid.SelectedItem) return;

            ctlDataGrid.SelectedItem = record;
            // UpdateLayout before ScrollIntoView lets the grid realize its rows. A row whose
            // container still is not generated makes the method return before focusing.
            ctlDataGrid.UpdateLayout();
            ctlDataGrid.ScrollIntoView(record);

            if (ctlDataGrid.ItemContainerGenerator.ContainerFromItem(record) is not DataGridRow row) return;
            if (ctlDataGrid.Columns.Count <= 0) return;

            // Column 0 is the row-number column, and the Parent of its cell content is the
            // DataGridCell that receives focus.
            var cellContent = ctlDataGrid.Columns[0].GetCellContent(row);
            DependencyObject cellParent = cellContent != null ? cellContent.Parent : null;
            if (cellParent is not DataGridCell cell) return;
            cell.Focus();

        }

        /// <summary>
        /// 行番号を表示するセルテンプレートを作成する
        /// </summary>
        private DataTemplate _create_row_no_cell_template()
        {
            var datatemplate = new DataTemplate();
            var textblock = new FrameworkElementFactory(typeof(TextBlock));
            // The row and its grid are both handed to RowIndexConverter, whose result becomes the
            // cell text.
            textblock.SetBinding(TextBlock.TextProperty, new MultiBinding
            {
                Bindings = { new Binding
                {
                    RelativeSource = new RelativeSource(RelativeSourceMode.FindAncestor, typeof(DataGridRow), 1)
                }, new Binding
                {
                    RelativeSource = new RelativeSource(RelativeSourceMode.FindAncestor, typeof(DataGrid), 1)
                }},
                Converter = new RowIndexConverter()
            });
            textblock.SetValue(TextBlock.TextAlignmentProperty, TextAlignment.Center);
            datatemplate.VisualTree = textblock;

            return datatemplate;
        }
        /// <summary>
        /// 改訂記録用テーブルのセルテンプレートを作ります
        /// </summary>
        private DataTemplate _create_fix_cell_template(ColumnKey column_key)
        {
            var data_template = new DataTemplate();
            var textbox_factory = new FrameworkElementFactory(typeof(TextBox));
            // テキストのバインディング
            textbox_factory.SetBinding(TextBox.TextProperty, new Binding(
                $"RevisionInfo.Value[{column_key}].Value")
            {
                UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged,
                Mode = BindingMode.TwoWay
            });
            // FindResource throws when the style key is absent, which would stop the template from
            // being built.
            textbox_factory.SetValue(StyleProperty, Application.Current.FindResource("RevisionTableTextBox"));
            textbox_factory.SetValue(MarginProperty, new Thickness(1, 0, 1, 0));
            data_template.VisualTree = textbox_factory;

            return data_template;
        }
        /// <summary>
        /// 改訂記録用テーブルのセルテンプレートを作ります
        /// </summary>
        private DataTemplate _create_restricted_cell_template(ColumnKey column_key, RestrictedValueColumn restricted = null)
        {
            var data_template = new DataTemplate();
            var textbox_factory = new FrameworkElementFactory(typeof(EditTextBox));

            // テキストのバインディング
            textbox_factory.SetBinding(TextBox.TextProperty, new Binding(
                $"RevisionInfo.Value[{column_key}].Value.Value")
            {
                UpdateSourceTrigger = UpdateSourceTrigger.Explicit,
                Mode = BindingMode.TwoWay
            });

            // セルの値更新時のイベント処理
            textbox_factory.AddHandler(UIElement.LostFocusEvent, new RoutedEventHandler((sender, e) =>
            {
                var loseFocusTextbox = sender as TextBox;

                if (loseFocusTextbox == null) return;
                if (loseFocusTextbox.DataContext == null) return;

                var text = loseFocusTextbox.Text;
                var regex_str = restricted?.RestrictedCharactersRegex;
                // Without a restriction, the length limit becomes int.MaxValue and the type is
                // null, so neither check applies and the text is stored.
                var length = restricted?.MaxTextLength ?? int.MaxValue;
                var message = restricted?.RestrictedErrorMessage;
                var restricted_type = restricted?.RestrictedColumnsType;
                bool isValid = true;

                //Max Length制限
                if (restricted_type == RestrictedColumnsType.RestrictedColumnsMaxTextLengthLimit && text.Length > length)
                {
                    MessageDialog.Show(Renrano_.Message(LM.Message.MsgRevHis004).F(length)
                        , MessageDialog_CaptionType.Error);
                    isValid = false;
                }

                switch (restricted_type)
                {
                    //文字制限（指定文字しか使えない）
                    case RestrictedColumnsType.RestrictedColumnsRegexLimit:
                        try
                        {
                            // An empty pattern skips the check. IsMatch succeeds on a match
                            // anywhere in the text unless the pattern anchors itself, so the
                            // pattern [0-9] accepts a1.
                            if (!string.IsNullOrEmpty(regex_str) && !System.Text.RegularExpressions.Regex.IsMatch(text, regex_str))
                            {
                                // A column-specific message is preferred, with a generic resource
                                // message as the fallback.
                                if (message.IsPresent())
                                {
                                    MessageDialog.Show(message, MessageDialog_CaptionType.Error);
                                }
                                else
                                {
                                    MessageDialog.Show(Renrano_.Message(LM.Message.MsgRevHis005), MessageDialog_CaptionType.Error);
                                }

                                isValid = false;
                            }
                        }
                        catch
                        {
                            // A pattern that Regex cannot parse throws here. isValid is left
                            // unchanged, so the text is still stored below.
                            MessageDialog.Show(Renrano_.Message(LM.Message.MsgRevHis006), MessageDialog_CaptionType.Error);
                        }
                        break;
                }

                if (!isValid)
                {
                    //値を前に戻る
                    if (loseFocusTextbox.DataContext is RevisionRecordItem item && item.RevisionInfo.Value[column_key.ToString()] is RestrictedRevisionInfo restricted_info)
                    {
                        loseFocusTextbox.Text = restricted_info.Value.Value;
                    }

                    return;
                }

                //入力チェック完了
                if (loseFocusTextbox.DataContext is RevisionRecordItem record && record.RevisionInfo.Value[column_key.ToString()] is RestrictedRevisionInfo model)
                {
                    // The accepted text is written straight to the model instead of through the
                    // binding's UpdateSource.
                    model.Value.Value = loseFocusTextbox.Text;
                }
            }));
            textbox_factory.SetValue(StyleProperty, Application.Current.FindResource("RevisionTableTextBox_RestrictedInfo"));
            textbox_factory.SetValue(MarginProperty, new Thickness(1, 0, 1, 0));

            data_template.VisualTree = textbox_factory;

            return data_template;
        }
        #endregion

        public override ExtensionType FileExtension => ExtensionType.config;

        public override List<string> TargetElements => TargetElements_static;

        /// <summary>
        /// Each read builds a new list, so callers cannot change a shared instance.
        /// </summary>
        public static List<string> TargetElements_static => new()
        {
            "RevisionHistory"
        };

        public override string Name => LM.GetResource(LM.String.SettingPanel_RevisionHistory);
    }
}
