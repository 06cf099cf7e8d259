/*
 * Shows a grid with one row per physical layer and one checkbox column per layer type. The columns
 * are rebuilt from the view model's LayerTypes when the window loads and again on any change to
 * that collection. Each checkbox binds to the row's LayerSettings entry for its column's layer
 * name. Double-clicking a row or column header runs the matching rename command. On closing, the
 * view model's result, if it has one, becomes the window's DialogResult.
 */
using System.CodeDom.Compiler;
using System.Collections.Specialized;
using System.ComponentModel;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Markup;
using System.Xml;
using Renrano.Interface.UI.Dialog;
using Renrano.UI.Dialog.LayerSettingMatrix;

namespace Renrano.UI.Dialog
{
    public partial class LayerSettingMatrixDialog : Renrano.UserControlLibrary.Resources.CustomWindow.RenranoWindow, ILayerSettingMatrixDialog
    {
        LayerSettingMatrixDialogViewModel _viewModel;

        public LayerSettingMatrixDialog(LayerSettingMatrixDialogViewModel vm)
        {
            InitializeComponent();
            _viewModel = vm;
            DataContext = _viewModel;

            _viewModel.LayerTypes.CollectionChanged += LayerTypes_CollectionChanged;
            Loaded += LayerSettingMatrixDialog_Loaded;
        }

        private void LayerSettingMatrixDialog_Loaded(object sender, RoutedEventArgs e)
        {
            RebuildColumns();
        }

        private void LayerTypes_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            RebuildColumns();
        }

        private void RebuildColumns()
        {
            // Every rebuild discards all columns and builds them again from the full LayerTypes
            // list.
            MatrixDataGrid.Columns.Clear();
            foreach(var layer_type in _viewModel.LayerTypes)
            {
                // The header holds the LayerTypeViewModel itself; OnColumnHeaderDoubleClick reads
                // it back from there.
                var column = new DataGridTemplateColumn()
                {
                    Header = layer_type,
                    HeaderTemplate = (DataTemplate)FindResource("LayerTypeHeader"),
                    Width = DataGridLength.Auto,
                    IsReadOnly = false,
                    CellTemplate = CreateCheckBoxTemplate(layer_type.LayerName),
                };
                MatrixDataGrid.Columns.Add(column);
            }
        }

        /// <summary>
        /// The layer name goes into the binding path as it is. For a name Top, the cell binds to
        /// LayerSettings[Top].IsVisible, and UpdateSourceTrigger=PropertyChanged writes each click
        /// straight to the cell's IsVisible.
        /// </summary>
        private DataTemplate CreateCheckBoxTemplate(string layerTypeName)
        {
            // 改行・タブを排除したXAML
            string xaml =
                $"<DataTemplate xmlns=\"http://schemas.microsoft.com/winfx/2006/xaml/presentation\">" +
                $"<CheckBox Width=\"20\" IsChecked=\"{{Binding LayerSettings[{layerTypeName}].IsVisible, UpdateSourceTrigger=PropertyChanged}}\"/>" +
                $"</DataTemplate>";
            using(var stringReader = new StringReader(xaml))
            using(var xmlReader = XmlReader.Create(stringReader))
            {
                // The template is parsed at runtime because each column needs its own binding
                // path.
                return (DataTemplate)XamlReader.Load(xmlReader);
            }
        }

        private void OnRowHeaderDoubleClick(object sender, MouseButtonEventArgs e)
        {
            var rowHeader = sender as DataGridRowHeader;
            // Returns early when the sender is not a row header or its row is not a
            // PhysicalLayerViewModel.
            var layerRow = rowHeader?.DataContext as PhysicalLayerViewModel;
            if (layerRow == null)
            {
                return;
            }

            // CanExecute takes no argument here, so the row is not part of that check.
            if (_viewModel.RenameRowCommand.CanExecute())
            {
                _viewModel.RenameRowCommand.Execute(layerRow);
            }
        }

        private void OnColumnHeaderDoubleClick(object sender, MouseButtonEventArgs e)
        {
            var columnHeader = sender as DataGridColumnHeader;
            var column = columnHeader?.Column as DataGridTemplateColumn;
            // Reads the LayerTypeViewModel that RebuildColumns stored as the column header.
            var layerType = column?.Header as LayerTypeViewModel;
            if (layerType == null)
            {
                return;
            }

            if (_viewModel.RenameColumnCommand.CanExecute())
            {
                _viewModel.RenameColumnCommand.Execute(layerType);
            }
        }
        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);
            // When the view model has no result, the window's DialogResult is left unchanged.
            if (_viewModel.DialogResult.HasValue)
            {
                DialogResult = _viewModel.DialogResult.Value;
            }
        }
    }
}
