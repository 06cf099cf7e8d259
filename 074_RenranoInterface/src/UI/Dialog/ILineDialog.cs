using System;
using Renrano.Data;

namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// 線ダイアログインターフェイス
    /// </summary>
    public interface ILineDialog : IDialog, IDisposable, IFactoryProduct
    {
        /// <summary>
        /// 現在の単位
        /// </summary>
        string CurrentUnit { get; }

        /// <summary>
        /// プレビューオブジェクト
        /// </summary>
        Line PreviewObject { get; }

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
