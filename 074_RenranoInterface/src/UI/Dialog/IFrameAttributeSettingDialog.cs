namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// 枠のアトリビュートを設定するダイアログ
    /// </summary>
    public interface IFrameAttributeSettingDialog : IDialog, IFactoryProduct
    {
        /// <summary>
        /// コンポーネント初期化
        /// </summary>
        void InitializeComponent();
    }
}
