using System;
using System.Windows;

namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// ディレクトリダイアログ
    /// </summary>
    public interface IDirectoryDialog : IDialog, IDisposable,IFactoryProduct
    {
        /// <summary>
        /// キャンセルボタン押下
        /// </summary>
        bool DoCancel();
        /// <summary>
        /// OKボタン押下
        /// </summary>
        bool DoOk();
        /// <summary>
        /// イニシャライズ
        /// </summary>
        void InitializeComponent();
    }
}
