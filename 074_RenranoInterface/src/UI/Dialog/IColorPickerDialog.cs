/*
 * Dialog contract with settable byte Red, Green and Blue values, a settable uint SelectedColor,
 * DoFixColor, and DoOk.
 */
namespace Renrano.Interface.UI.Dialog {
    public interface IColorPickerDialog : IDialog, IFactoryProduct {
        byte Blue { set; get; }

        byte Green { set; get; }

        byte Red { set; get; }

        uint SelectedColor { set; get; }

        bool DoFixColor();

        bool DoOk();

        void InitializeComponent();
    }
}
