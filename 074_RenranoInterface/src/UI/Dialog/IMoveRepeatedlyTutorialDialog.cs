namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// 連続移動チュートリアルダイアログ
    /// </summary>
    public interface IMoveRepeatedlyTutorialDialog : IDialog, IFactoryProduct
    {
        /// <summary>
        /// このメッセージを二度と表示しない
        /// </summary>
        bool DonotShowThisAgain { get; set; }

        /// <summary>
        /// コンポーネント初期化
        /// </summary>
        void InitializeComponent();
    }
}
