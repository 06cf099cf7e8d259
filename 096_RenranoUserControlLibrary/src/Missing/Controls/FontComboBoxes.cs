using System;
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

        /// <summary>The picked font name (095 property rows read and set it); null when none is picked.</summary>
        public string SelectedFont
        {
            get => SelectedItem as string;
            set => SelectedItem = value;
        }

        /// <summary>Raised when another font is picked or set (095 property rows write it then).</summary>
        public event EventHandler SelectedFontChanged;

        protected override void OnSelectionChanged(System.Windows.Controls.SelectionChangedEventArgs e)
        {
            base.OnSelectionChanged(e);
            SelectedFontChanged?.Invoke(this, EventArgs.Empty);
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

        /// <summary>
        /// Lists the attribute names of the default library attribute setting, sorted (095 property row: rebuilt
        /// before each read).
        /// </summary>
        public void Initialize()
        {
            var setting = Renrano.Data.LibraryAttributeSetting.GetDefaultSetting();
            ItemsSource = setting.Categories.SelectMany(c => c.Attributes).Select(a => a.Name).Distinct().OrderBy(n => n).ToList();
        }
    }
}
