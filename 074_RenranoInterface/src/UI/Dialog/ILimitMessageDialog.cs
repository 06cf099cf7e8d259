using System;

namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// 制限メッセージダイアログインターフェイス
    /// </summary>
    public interface ILimitMessageDialog : IDialog, IDisposable, IFactoryProduct
    {
        /// <summary>
        /// コンポーネント初期化
        /// </summary>
        void InitializeComponent();
    }
}
