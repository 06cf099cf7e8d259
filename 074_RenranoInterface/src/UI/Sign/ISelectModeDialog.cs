/*
 * Mode selection dialog made by the Sign IFactory; DoOk returns a bool.
 */
namespace Renrano.Interface.UI.Sign
{
    public interface ISelectModeDialog : IDialog, IFactoryProduct
    {
        bool DoOk();
        void InitializeComponent();
    }
}
