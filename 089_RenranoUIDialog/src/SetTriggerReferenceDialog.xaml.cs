/*
 * Lists revision records in a GridView whose columns are built at runtime from the view model's
 * Columns value, and lets the user pick trigger references. The window creates
 * SetTriggerReferenceViewModel from the given records and columns, rebuilds the grid whenever
 * Columns changes, and copies the reference list selection into SelectedTriggerReferences. The OK
 * and Cancel commands close the window through the base class, while the public DoOk override
 * returns false. Dispose clears the DataContext, disposes the view model and then calls
 * DeepDispose.
 */
using Renrano.Interface.UI.Dialog;
using Renrano.UI.Dialog.SystemSetting.SettingPanel.RevisionHistory;
using Renrano.UserControlLibrary;
using Renrano.Utility;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace Renrano.UI.Dialog
{
    using RenranoWindow = Renrano.UserControlLibrary.Resources.CustomWindow.RenranoWindow;

    /// <summary>
    /// SetTriggerReferenceDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class SetTriggerReferenceDialog : RenranoWindow, IDisposable, ISetTriggerReferenceDialog
    {
        private SetTriggerReferenceViewModel _view_model;

        public SetTriggerReferenceDialog(IEnumerable<RevisionRecordItem> revision_records, IEnumerable<Column> columns)
        {
            InitializeComponent();

            // Subscriptions must follow creation of the view model. Columns feeds
            // _refresh_columns, and OK and Cancel feed the base close methods.
            _view_model = new SetTriggerReferenceViewModel(revision_records, columns);

            _view_model.Columns.Subscribe(_ => _refresh_columns());

            _view_model.OKCommand.Subscribe(_ => base.DoOk());

            _view_model.CancelCommand.Subscribe(_ => base.DoCancel());

            base.DataContext = _view_model;
        }


        void IDisposable.Dispose()
        {
            base.DataContext = null;

            if (_view_model is not null)
            {
                _view_model.SafeDispose();
                _view_model = null;
            }

            this.DeepDispose();
        }

        public override bool DoOk()
        {
            return false;
        }


        private void _refresh_columns()
        {
            // Skipped after Dispose has set the view model to null.
            if (_view_model is not null)
            {
                ctlRivisionRecordList.SelectedItem = null;

                try
                {
                    GridViewColumnCollection cc = columnGridView.Columns;

                    while (true)
                    {
                        cc.Clear();

                        // Each Column gives one fixed 150-wide column with ColumnText as its
                        // header. Two entries produce two columns once the old ones are cleared.
                        foreach (Column column in _view_model.Columns.Value)
                        {
                            var header = new GridViewColumnHeader()
                            {
                                Content = column.ColumnText
                            };

                            columnGridView.Columns.Add(new GridViewColumn
                            {
                                Header = header,
                                CellTemplate = _create_cell_template(column.ColumnKey),
                                Width = 150.0d
                            });
                        }

                        break;
                    }

                    global::System.GC.Collect();
                }
                catch (Exception ex)
                {
                    // Errors while rebuilding are shown to the user rather than thrown out of the
                    // Columns subscription.
                    ExceptionTool.Trap_ShowMessage(ex);
                }
            }
        }

        private DataTemplate _create_cell_template(ColumnKey column_key)
        {
            var dt = new DataTemplate();

            var fef = new FrameworkElementFactory(typeof(TextBlock));

            // Cell text binds two-way to a path made by filling the StringTable format with the
            // column key, and it updates the source on every change.
            fef.SetBinding(
                TextBlock.TextProperty,
                new Binding(string.Format(StringTable.GetString(21935), column_key))
                {
                    UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged,
                    Mode = BindingMode.TwoWay
                }
            );

            dt.VisualTree = fef;

            return dt;
        }

        private void ctlreferences_selection_changed(object sender, SelectionChangedEventArgs e)
        {
            // Only TriggerReference items are kept, and the new array replaces the previous
            // selection.
            _view_model.SelectedTriggerReferences.Value = ctlReferences.SelectedItems.OfType<TriggerReference>().ToArray();
        }
    }
}
