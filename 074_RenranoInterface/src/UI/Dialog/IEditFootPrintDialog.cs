using Renrano.Data.PCB;
using System;
using System.Windows;
namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// フットプリント簡易編集
    /// </summary>
    public interface IEditFootPrintDialog : IDialog, IDisposable ,IFactoryProduct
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
        /// Returns the footprint as edited in this dialog.
        /// </summary>
        IOFootPrint GetSymbol();
        void InitializeComponent();
        /// <summary>
        /// ビジュアルツリーに添付された後
        /// </summary>
        void OnApplyTemplate();
    }
}
