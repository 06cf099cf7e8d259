namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// 座標入力ダイアログ
    /// </summary>
    public interface IInputPointDialog : IDialog, IFactoryProduct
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
