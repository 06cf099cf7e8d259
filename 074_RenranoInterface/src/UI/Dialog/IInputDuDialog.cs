namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// Du値入力ダイアログ
    /// </summary>
    public interface IInputDuDialog : IDialog, IFactoryProduct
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
