using System.Linq;
using System.Windows;
using System.Windows.Media;
using Renrano.Interface.Manager;
using Renrano.UI.Window.Property.Control.SchRow;
using Renrano.UserControlLibrary;

namespace Renrano.UI.Window.Property.Control
{
    /// <summary>
    /// Pieces of the schematic detail panel's checkable-object rows that no file holds (SchDetailProperty.ColorAndGeometryRows colour rows,
    /// SchDetailProperty.ConstructionAndTypeRows style rows), written from their callers and the sibling rows beside them.
    /// </summary>
    public partial class SchDetailProperty
    {
        /// <summary>Set once InitializeComponent (SchDetailProperty.ConstructionAndTypeRows) has built the panel's grid.</summary>
        private bool componentLoaded;

        /// <summary>Ties a colour row to its colour box: the row reads and sets the box's colour; a pick is written.</summary>
        private class OutsideColorContext
        {
            public EditSchematicObjectColorComboBox ComboBox { get; set; }

            public CheckableItemRow<Color> Row { get; set; }

            public Color GetSelectedColor() => ComboBox.SelectedColor;

            public void SetSelectedColor(Color value) => ComboBox.SelectedColor = value;

            public void OnSelectedColorChanged(object sender, RoutedPropertyChangedEventArgs<Color> e) => Row.UpdateObject();
        }

        /// <summary>The same for the inside colour row.</summary>
        private class InsideColorContext : OutsideColorContext
        {
        }

        /// <summary>
        /// Enabled state of a check box style row: a selection holding a child object can't be edited (the rule of the
        /// sibling checkable rows).
        /// </summary>
        private static void InitializeCheckableEnableState(CheckableItemRow<string> row, IDataCore core, Renrano.Data.SelectedObjectDictionary objs)
        {
            row.InputControl.IsEnabled = !objs.Objects.Any(o => o.GetParentObject() != null);
        }

        /// <summary>Enabled state of a radio button style row: as for the check box style row.</summary>
        private static void InitializeRadioEnableState(CheckableItemRow<string> row, IDataCore core, Renrano.Data.SelectedObjectDictionary objs)
        {
            row.InputControl.IsEnabled = !objs.Objects.Any(o => o.GetParentObject() != null);
        }

        /// <summary>A mixed selection shows no check box style.</summary>
        private static void ClearCheckBoxStyle(CheckableItemRow<string> row, IDataCore core, Renrano.Data.SelectedObjectDictionary objs)
        {
            ((EditCheckBoxStyleComboBox)row.InputControl).SelectedIndex = -1;
        }

        /// <summary>A mixed selection shows no radio button style.</summary>
        private static void ClearRadioButtonStyle(CheckableItemRow<string> row, IDataCore core, Renrano.Data.SelectedObjectDictionary objs)
        {
            ((EditRadioButtonStyleComboBox)row.InputControl).SelectedIndex = -1;
        }
    }
}
