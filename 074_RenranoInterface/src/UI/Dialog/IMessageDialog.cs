namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// メッセージダイアログインターフェイス
    /// </summary>
    public interface IMessageDialog : IDialog, IFactoryProduct
    {
        /// <summary>
        /// キャンセル実行
        /// </summary>
        /// <returns></returns>
        bool DoCancel();

        /// <summary>
        /// コンポーネント初期化
        /// </summary>
        void InitializeComponent();
    }
}
