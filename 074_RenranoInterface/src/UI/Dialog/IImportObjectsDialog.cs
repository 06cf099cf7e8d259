using System;
using System.Windows.Controls;
using Renrano.Data.Web;

namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// オブジェクト取込ダイアログインターフェイス
    /// </summary>
    public interface IImportObjectsDialog : IDialog, IDisposable, IFactoryProduct
    {
        /// <summary>
        /// プロジェクトオブジェクト一覧ビュー
        /// </summary>
        ListView QcomSearchObjectsControl { get; }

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
