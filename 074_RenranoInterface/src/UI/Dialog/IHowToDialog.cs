using System;

namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// ハウツー(howto)ダイアログ
    /// </summary>
    public interface IHowToDialog : IDialog, IDisposable, IFactoryProduct
    {
        /// <summary>
        /// コンポーネント初期化
        /// </summary>
        void InitializeComponent();
    }
}
