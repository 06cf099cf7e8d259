/*
 * Declares a disposable variation setting dialog with bool-returning DoOk and DoCancel and an
 * InitializeComponent step.
 */
namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// バリエーション機能設定ダイアログのインタフェース
    /// </summary>
    public interface IVariationSettingDialog : IDialog, System.IDisposable, IFactoryProduct
    {
        bool DoCancel();

        bool DoOk();

        void InitializeComponent();
    }
}
