/*
 * Adds only DoOk to the IAbstracGridSnapSettingDialog contract it extends.
 */
namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// GridSettingDialogのインタフェース
    /// </summary>
    public interface ISnapSettingDialog : IAbstracGridSnapSettingDialog, IDialog, IFactoryProduct
    {
        bool DoOk();
    }
}
