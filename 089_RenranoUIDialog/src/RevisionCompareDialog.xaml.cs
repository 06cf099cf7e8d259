/*
 * Hosts a revision comparison window whose grid columns are built in code from the view model's
 * Columns value. Each Columns change clears and rebuilds the GridView, giving every column a
 * header from ColumnText and a TextBlock cell bound by a path formed from its ColumnKey. List
 * selection is pushed into SelectedRevisionRecords, and the OK and Cancel commands close the
 * window through the base class. Dispose detaches the DataContext before disposing the view model.
 */
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.UI.Dialog.SystemSetting.SettingPanel.RevisionHistory;
using Renrano.UserControlLibrary;
using Renrano.Utility;
using Renrano.Utility.Extension;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace Renrano.UI.Dialog
{
    using RenranoWindow = Renrano.UserControlLibrary.Resources.CustomWindow.RenranoWindow;

    /// <summary>
    /// RevisionCompareDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class RevisionCompareDialog : RenranoWindow, IDisposable, IRevisionCompareDialog
    {
        private RevisionCompareViewModel _viewModel;

        public RevisionCompareDialog(IProjectManager project, RevisionHistorySettingModel revision_history)
        {
            InitializeComponent();

            // The view model must exist before the subscriptions below, which route Columns, OK
            // and Cancel back into this window.
            _viewModel = new RevisionCompareViewModel(project, revision_history);

            _viewModel.Columns.Subscribe(_ => _refresh_columns());

            _viewModel.OKCommand.Subscribe(_ => _do_ok());

            _viewModel.CancelCommand.Subscribe(_ => this.DoCancel());

            base.DataContext = _viewModel;
        }

        /// <summary>
        /// The public override returns false, while the OK command reaches the base DoOk through
        /// _do_ok.
        /// </summary>
        public override bool DoOk()
        {
            return false;
        }


        private void _refresh_columns()
        {
            // Runs only while the view model is alive. After Dispose sets it to null, a late
            // Columns change leaves the grid untouched but still refreshes the items.
            if (_viewModel is not null)
            {
                ctlList.SelectedItem = null;

                try
                {
                    GridViewColumnCollection cc = columnGridView.Columns;

                    while (true)
                    {
                        cc.Clear();

                        // Adds one GridViewColumn per Column, in the order of Columns.Value. Three
                        // entries give three columns, each 150 units wide, replacing whatever
                        // columns were there before.
                        foreach (Column column in _viewModel.Columns.Value)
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
                    // A failure while building columns is shown to the user instead of escaping
                    // the Columns subscription.
                    ExceptionTool.Trap_ShowMessage(ex);
                }
            }

            // Re-evaluates the item bindings against the new columns. This also runs when the view
            // model is null.
            ctlList.Items.Refresh();
        }


        private bool _do_ok()
        {
            return base.DoOk();
        }

        private DataTemplate _create_cell_template(ColumnKey column_key)
        {
            var dt = new DataTemplate();

            var fef = new FrameworkElementFactory(typeof(TextBlock));

            // The two-way binding with PropertyChanged writes cell edits back to the source on
            // every change. The binding path is the StringTable format filled with the column key.
            fef.SetBinding(
                TextBlock.TextProperty,
                new Binding(string.Format(StringTable.GetString(21608), column_key))
                {
                    UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged,
                    Mode = BindingMode.TwoWay
                }
            );

            dt.VisualTree = fef;

            return dt;
        }

        public void Dispose()
        {
            // Clearing DataContext first detaches the bindings before the view model they point at
            // is disposed.
            base.DataContext = null;

            if (_viewModel is not null)
            {
                _viewModel.SafeDispose();
                _viewModel = null;
            }

            this.DeepDispose();
        }

        private void _ctl_list_selection_changed(object sender, SelectionChangedEventArgs e)
        {
            // Only RevisionRecordItem entries are copied, and the new array replaces the previous
            // selection rather than merging with it.
            _viewModel.SelectedRevisionRecords.Value = ctlList.SelectedItems.OfType<RevisionRecordItem>().ToArray();
        }
    }
}
