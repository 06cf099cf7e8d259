/*
 * Declares a dialog contract shaped like the pin editor but previewing a PowerPin, with a settable
 * PreviewName, a CanExecuteOk flag and DoOk.
 */
using Renrano.Data;

namespace Renrano.Interface.UI.Dialog
{
    public interface IEditPowerPinDialog : IDialog ,IFactoryProduct
    {
        //ピンタイプ(電源)のOkボタン押下時の表示制御。
        bool CanExecuteOk { get; }
        //作図属性
        string PreviewName { get; set; }
        // プレビューオブジェクト
        PowerPin PreviewObject { get; }
        bool DoOk();
        void InitializeComponent();
    }
}
