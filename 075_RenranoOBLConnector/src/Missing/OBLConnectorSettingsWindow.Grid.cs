using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Renrano.OBLConnector.UI
{
    public partial class OBLConnectorSettingsWindow
    {
        /// <summary>
        /// The grid of the shown tab; it lives in the tab's content template and is kept when it loads.
        /// </summary>
        private DataGrid GetCurrentDataGrid()
        {
            return _customDataGrid;
        }

        /// <summary>
        /// A double click on an editable cell puts it into edit mode, as F2 does.
        /// </summary>
        private void DataGrid_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (!(sender is DataGrid dataGrid) || dataGrid.IsReadOnly) return;

            var cell = FindVisualParent<DataGridCell>(e.OriginalSource as DependencyObject);
            if (cell == null || cell.IsEditing || cell.IsReadOnly) return;

            dataGrid.CurrentCell = new DataGridCellInfo(cell);
            dataGrid.BeginEdit();
        }
    }
}
