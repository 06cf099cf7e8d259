/*
 * Declares a dialog contract whose only member is InitializeComponent.
 */
namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// PCB方向変換対象を選択するダイアログのインターフェース
    /// </summary>
    public interface ITransferPCBDirectionDialog : IDialog, IFactoryProduct
    {
        void InitializeComponent();
    }
}
