/*
 * Dialog contract with a settable DonotShowThisAgain flag and InitializeComponent.
 */
namespace Renrano.Interface.UI.Dialog {
    public interface ICopperTutorialDialog : IDialog, IFactoryProduct {
        bool DonotShowThisAgain { get; set; }

        void InitializeComponent();
    }
}
