/*
 * Adds only bool DoOk to the shared grid and snap setting contract.
 */
namespace Renrano.Interface.UI.Dialog
{
    public interface IPCBSnapSettingDialog : IAbstracGridSnapSettingDialog, IDialog, IFactoryProduct
    {
        bool DoOk();
    }
}
