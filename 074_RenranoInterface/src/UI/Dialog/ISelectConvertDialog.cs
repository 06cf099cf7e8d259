/*
 * Declares a disposable dialog contract whose answer is read through two flags, IsDatabase and
 * IsNew. DoCancel handles the cancel path.
 */
namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// 選択した回路図をコンバートするかどうか決定するダイアログのインタフェース
    /// </summary>
    public interface ISelectConvertDialog : IDialog, System.IDisposable, IFactoryProduct
    {
        bool IsDatabase { get; }

        bool IsNew { get; }

        /// <summary>
        /// キャンセルボタンが押され時の処理
        /// </summary>
        bool DoCancel();

        void InitializeComponent();
    }
}
