using System.Linq;
using System.Windows.Media;

namespace Renrano.UserControlLibrary
{
    /// <summary>Font name drop-down of the schematic text dialogs (089: attribute text dialog): the fonts installed.</summary>
    public class EditSchFontComboBox : ComboBoxBase
    {
        public EditSchFontComboBox()
        {
            ItemsSource = Fonts.SystemFontFamilies.Select(f => f.Source).OrderBy(n => n).ToList();
        }
    }

    /// <summary>Font name drop-down of the PCB text dialogs (089: PCB attribute text dialog): the fonts installed.</summary>
    public class EditPcbFontComboBox : EditSchFontComboBox
    {
    }

    /// <summary>Font size box of the schematic text dialogs (089: attribute text dialog): a number typed or picked.</summary>
    public class EditFontSizeComboBox : NumberUpDownComboBox
    {
        public EditFontSizeComboBox()
        {
            IsEditable = true;
        }
    }

    /// <summary>
    /// Grid drop-down of the PCB grid settings (089: grid setting panel; 087: design-rule bar, which binds its
    /// ItemsSource and SelectedItem to the grid names).
    /// </summary>
    public class EditPCBGridComboBox : ComboBoxBase
    {
    }

    /// <summary>
    /// Visible-layer setting drop-down of the PCB design-rule bar (087: binds its ItemsSource and SelectedItem to the
    /// visible-layer setting names).
    /// </summary>
    public class EditVisibleLayerComboBox : ComboBoxBase
    {
    }

    /// <summary>Attribute name drop-down of the attribute text dialogs (089): a name may be picked or typed.</summary>
    public class EditAttributeComboBox : ComboBoxBase
    {
        public EditAttributeComboBox()
        {
            IsEditable = true;
        }
    }
}
