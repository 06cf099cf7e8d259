/*
 * Declares a dialog contract with an editable InputText and a CanExecuteOk flag.
 */
namespace Renrano.Interface.UI.Dialog
{
    public interface ICreateTabDialog : IDialog, IFactoryProduct
    {
        bool CanExecuteOk { get; }
        string InputText { get; set; }
        void InitializeComponent();
    }
}
