namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// ライセンスダイアログインターフェイス
    /// </summary>
    public interface ILicenceDialog : IDialog, IFactoryProduct
    {
        /// <summary>
        /// OK実行
        /// </summary>
        /// <returns></returns>
        bool DoOk();

        /// <summary>
        /// コンポーネント初期化
        /// </summary>
        void InitializeComponent();
    }
}
