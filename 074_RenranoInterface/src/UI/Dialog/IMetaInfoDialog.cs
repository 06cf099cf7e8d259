using Renrano.Data.PCB;
using System;

namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// メタ情報ダイアログ
    /// </summary>
    public interface IMetaInfoDialog : IDialog, IDisposable, IFactoryProduct
    {
        /// <summary>
        /// ダーティーフラグ
        /// </summary>
        bool IsDirty { get; }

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
