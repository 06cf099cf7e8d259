using System;

namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// オンラインBOMダイアログ
    /// </summary>
    public interface IOnlineBomDialog : IDialog, IDisposable, IFactoryProduct
    {
        /// <summary>
        /// コンポーネント初期化
        /// </summary>
        void InitializeComponent();
    }
}
