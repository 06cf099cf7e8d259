using System;

namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// マルチソートを促すディアログインターフェイス
    /// </summary>
    public interface IMultiSortDialog : IDialog, IDisposable, IFactoryProduct
    {
        /// <summary>
        /// コンポーネント初期化
        /// </summary>
        void InitializeComponent();
    }
}
