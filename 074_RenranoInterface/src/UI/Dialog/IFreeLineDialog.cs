using System;
using Renrano.Data;

namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// 自由線ダイアログインターフェイス
    /// </summary>
    public interface IFreeLineDialog : IDialog, IDisposable, IFactoryProduct
    {
        /// <summary>
        /// 現在の単位
        /// </summary>
        string CurrentUnit { get; }

        /// <summary>
        /// プレビューオブジェクト
        /// </summary>
        FreeLine PreviewObject { get; }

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
