/*
 * Declares a dialog for choosing a new print setting. CreateSelectSetting returns the choice as an
 * AbstractPrintSetting instance.
 */
using Renrano.Data;

namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// 出力する新しいレイヤー設定を選択するダイアログのインターフェース
    /// </summary>
    public interface ISelectNewPrintSettingDialog : IDialog, IFactoryProduct
    {
        AbstractPrintSetting CreateSelectSetting();

        bool DoOk();

        void InitializeComponent();
    }
}
