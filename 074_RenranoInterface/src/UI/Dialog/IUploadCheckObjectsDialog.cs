/*
 * Declares a disposable upload check dialog with DoOk and DoCancel. The objects to register come
 * back as a QID array from GetRegistQids.
 */
namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// アップロードするパーツを選択するダイアログのインターフェース
    /// </summary>
    public interface IUploadCheckObjectsDialog : IDialog, System.IDisposable, IFactoryProduct
    {
        bool DoCancel();

        bool DoOk();

        /// <summary>
        /// 登録用QIDの配列を取得する
        /// </summary>
        /// <returns>登録用QIDの配列</returns>
        Renrano.Data.QID.QID[] GetRegistQids();

        void InitializeComponent();
    }
}
