/*
 * Non-disposable dialog contract with only bool DoOk and InitializeComponent.
 */
using Renrano.Interface.Manager;

namespace Renrano.Interface.UI.Dialog
{
    public interface IPrinterSettingDialog : IDialog, IFactoryProduct
    {
        bool DoOk();

        void InitializeComponent();
    }
}
