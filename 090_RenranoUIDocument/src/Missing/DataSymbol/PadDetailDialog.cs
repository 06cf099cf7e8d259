/*
 * Builds a window around a DataGrid of the component's pin rows, with five read-only text columns
 * and a Show check box column. The wizard panel passed in receives both the row selection, for
 * preview highlighting, and each Show click. The dialog itself never writes to a pin.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Renrano.Data.DataSymbol;
using Renrano.UserControlLibrary.Resources.CustomWindow;

namespace Renrano.UI.Document.DataSymbolDocuments.TabPanel
{
    /// <summary>
    /// The wizard's pad detail (WizardTabPanel.DoPadDetail): lists the pad assignment of each pin (PinControlInfo).
    /// Selecting rows highlights their pads in the wizard's preview (DoRedrawPreview); switching a pin's Show, where
    /// IsShowEnable allows it, adds or removes its pad (DoVisiblePad with the pin's index).
    /// </summary>
    public class PadDetailDialog : RenranoWindow
    {
        private readonly AbstractData _data;
        private readonly WizardTabPanel _parent;
        /// <summary>
        /// Rows can't be added or deleted by the user, and the columns are declared by hand instead
        /// of generated.
        /// </summary>
        private readonly DataGrid _grid = new DataGrid { AutoGenerateColumns = false, CanUserAddRows = false, CanUserDeleteRows = false };

        public PadDetailDialog(AbstractData data, WizardTabPanel parent)
        {
            _data = data;
            _parent = parent;
            Width = 480;
            Height = 400;
            _grid.Columns.Add(new DataGridTextColumn { Header = nameof(PinControlInfo.Number), Binding = new Binding(nameof(PinControlInfo.Number)), IsReadOnly = true });
            _grid.Columns.Add(new DataGridTextColumn { Header = nameof(PinControlInfo.Name), Binding = new Binding(nameof(PinControlInfo.Name)), IsReadOnly = true });
            _grid.Columns.Add(new DataGridTextColumn { Header = nameof(PinControlInfo.X), Binding = new Binding(nameof(PinControlInfo.X)), IsReadOnly = true });
            _grid.Columns.Add(new DataGridTextColumn { Header = nameof(PinControlInfo.Y), Binding = new Binding(nameof(PinControlInfo.Y)), IsReadOnly = true });
            _grid.Columns.Add(new DataGridTextColumn { Header = nameof(PinControlInfo.Rot), Binding = new Binding(nameof(PinControlInfo.Rot)), IsReadOnly = true });
            var show = new FrameworkElementFactory(typeof(CheckBox));
            // The binding is OneWay, so a click never writes into the pin; _show_click asks the
            // wizard panel to make the change and then copies pin.Show back.
            show.SetBinding(CheckBox.IsCheckedProperty, new Binding(nameof(PinControlInfo.Show)) { Mode = BindingMode.OneWay });
            show.SetBinding(CheckBox.IsEnabledProperty, new Binding(nameof(PinControlInfo.IsShowEnable)));
            show.AddHandler(CheckBox.ClickEvent, new RoutedEventHandler(_show_click));
            _grid.Columns.Add(new DataGridTemplateColumn { Header = nameof(PinControlInfo.Show), CellTemplate = new DataTemplate { VisualTree = show } });
            // The rows are a list copied at construction, so pins added to the component
            // afterwards don't appear in the grid.
            _grid.ItemsSource = _data.Component.Pins.PinControlInfo.ToList();
            // Every selection change sends the whole current selection, so clearing the selection
            // sends an empty collection.
            _grid.SelectionChanged += (s, e) => _parent.DoRedrawPreview(new Collection<PinControlInfo>(_grid.SelectedItems.OfType<PinControlInfo>().ToList()));
            Content = _grid;
        }

        private void _show_click(object sender, RoutedEventArgs e)
        {
            // Clicks are ignored unless the sender is a check box whose row is a PinControlInfo.
            if (!(sender is CheckBox box) || !(box.DataContext is PinControlInfo pin)) return;
            // The index is the pin's position in the component's live list, not in the grid's
            // copy; IndexOf gives -1 if the pin is no longer in that list.
            _parent.DoVisiblePad(box.IsChecked == true, _data.Component.Pins.PinControlInfo.IndexOf(pin));
            // Resets the box to the pin's Show, so it displays the model state after DoVisiblePad,
            // whether or not that call changed it.
            box.IsChecked = pin.Show;
        }
    }
}
