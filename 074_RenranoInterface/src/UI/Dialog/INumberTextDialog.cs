namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// 数値テキストダイアログ
    /// </summary>
    public interface INumberTextDialog : IDialog, IFactoryProduct
    {
        /// <summary>
        /// 数値
        /// </summary>
        long Value { get; set; }

        /// <summary>
        /// コンポーネント初期化
        /// </summary>
        void InitializeComponent();
    }
}
