/*
 * Declares a dialog contract with a settable PreviewName, a read-only Pin for preview, a
 * CanExecuteOk flag and DoOk.
 */
using Renrano.Data;

namespace Renrano.Interface.UI.Dialog
{
    public interface IEditPinDialog : IDialog ,IFactoryProduct
    {

        // JUNCTIONPINのOkボタン押下時の表示制御。
        bool CanExecuteOk { get; }
        //作図属性
        string PreviewName { get; set; }
        // プレビューオブジェクト
        Pin PreviewObject { get; }
        bool DoOk();
        void InitializeComponent();
    }
}
