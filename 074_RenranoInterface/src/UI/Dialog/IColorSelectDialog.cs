/*
 * Dialog contract with a settable isModal flag, DoOk, and GetSelectedColor returning uint.
 */
namespace Renrano.Interface.UI.Dialog {
    public interface IColorSelectDialog : IDialog, IFactoryProduct {
        bool isModal { get; set; }
        bool DoOk();

        uint GetSelectedColor();

        void InitializeComponent();
    }
}
