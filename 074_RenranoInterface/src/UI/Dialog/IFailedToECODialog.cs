using Renrano.Data;
using System.Collections.ObjectModel;

namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// イフェイルエコーダイアログインターフェイス
    /// </summary>
    public interface IFailedToECODialog : IDialog, IFactoryProduct
    {
        /// <summary>
        /// エラー情報
        /// </summary>
        ObservableCollection<FailedToECOItem> Errors { get; }

        /// <summary>
        /// キャンセル実行
        /// </summary>
        /// <returns></returns>
        bool DoCancel();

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
