using Renrano.Data;
using System;

namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// ラベルダイアログ
    /// </summary>
    public interface ILabelDialog : IDialog, IDisposable, IFactoryProduct
    {
        /// <summary>
        /// OK実行可能か
        /// </summary>
        bool CanExecuteOk { get; }

        /// <summary>
        /// プレビューオブジェクト
        /// </summary>
        Label PreviewObject { get; }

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
