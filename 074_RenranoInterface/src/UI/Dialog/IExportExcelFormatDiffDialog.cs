/*
 * Declares a disposable dialog contract whose own members are a bool DoOk and InitializeComponent.
 */
using System;
using System.Windows;

namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// 図面差分照合レポート出力ダイアログ
    /// </summary>
    public interface IExportExcelFormatDiffDialog : IDialog, IDisposable,IFactoryProduct
    {
        bool DoOk();
        void InitializeComponent();
    }
}
