namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// PCBEnvironmentModeProtel取り込みダイアログインターフェイス
    /// </summary>
    public interface IImportProtelDialog : IDialog, IFactoryProduct
    {
        /// <summary>
        /// 電気記号を使用するか
        /// </summary>
        bool UseElectricSymbol { get; set; }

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
