namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// ロック警告ダイアログインターフェイス
    /// </summary>
    public interface ILockWarningDialog : IDialog, IFactoryProduct
    {
        /// <summary>
        /// ユーザーが進みたいかどうか。 nullとOKのときは進んでいい
        /// </summary>
        bool? UserWantsToProceed { get; }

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
