namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// レイヤ設定マトリクスダイアログ
    /// </summary>
    public interface ILayerSettingMatrixDialog : IDialog, IFactoryProduct
    {
        /// <summary>
        /// コンポーネント初期化
        /// </summary>
        void InitializeComponent();
    }
}
