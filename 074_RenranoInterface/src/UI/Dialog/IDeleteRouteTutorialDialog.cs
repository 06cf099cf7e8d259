/*
 * Declares a dialog contract with a settable DonotShowThisAgain flag.
 */
namespace Renrano.Interface.UI.Dialog
{
    public interface IDeleteRouteTutorialDialog : IDialog ,IFactoryProduct
    {
        bool DonotShowThisAgain { get; set; }
        void InitializeComponent();
    }
}
