namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// 入力ダイアログ
    /// </summary>
    public interface IInputDialog : IDialog, IFactoryProduct
    {
        /// <summary>
        /// テキスト
        /// </summary>
        string Text { get; set; }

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
