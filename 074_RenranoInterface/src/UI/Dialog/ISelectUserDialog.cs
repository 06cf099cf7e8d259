namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// 共有ワークスペースユーザー選択ダイアログのインタフェース
    /// </summary>
    public interface ISelectUserDialog : IDialog, System.IDisposable, IFactoryProduct
    {
        /// <summary>
        /// 「キャンセル」ボタンがクリックした時の処理
        /// </summary>
        bool DoCancel();

        /// <summary>
        /// 「OK」ボタンがクリックした時の処理
        /// </summary>
        bool DoOk();

        /// <summary>
        /// No selected user is exposed; DoOk and DoCancel return only a bool.
        /// </summary>
        void InitializeComponent();
    }
}
