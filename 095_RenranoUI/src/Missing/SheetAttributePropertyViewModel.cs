using System.Windows.Input;

namespace Renrano.UI.Window.Property.Control
{
    /// <summary>
    /// View model of the schematic sheet-attribute panel: the panel that owns it, its attribute rows (each row
    /// reports its changes here) and the command of the panel's edit button.
    /// </summary>
    public class SheetAttributePropertyViewModel : AbstractPropertyViewModel
    {
        public SheetAttributePropertyViewModel(SheetAttributeProperty owner)
        {
            Owner = owner;
        }

        public SheetAttributeProperty Owner { get; }

        public SheetAttributeViewModelCollection Attributes { get; } = new SheetAttributeViewModelCollection();

        public ICommand EditAttributeCommand { get; set; }
    }

    /// <summary>
    /// View model of the board sheet-attribute panel; UpdateVisual tells the bindings that the rows are to be read
    /// again after the active document changed.
    /// </summary>
    public class PcbSheetAttributePropertyViewModel : AbstractPropertyViewModel
    {
        public PcbSheetAttributePropertyViewModel(PcbSheetAttributeProperty owner)
        {
            Owner = owner;
        }

        public PcbSheetAttributeProperty Owner { get; }

        public SheetAttributeViewModelCollection Attributes { get; } = new SheetAttributeViewModelCollection();

        public ICommand EditAttributeCommand { get; set; }

        public void UpdateVisual()
        {
            OnPropertyChanged(nameof(Attributes));
        }
    }
}
