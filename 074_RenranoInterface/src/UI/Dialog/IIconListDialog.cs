namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// アイコン一覧ダイアログ
    /// </summary>
    public interface IIconListDialog : IDialog, IFactoryProduct
    {
        /// <summary>
        /// コンポーネント初期化
        /// </summary>
        void InitializeComponent();
    }
}
