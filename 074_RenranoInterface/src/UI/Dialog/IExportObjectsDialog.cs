/*
 * Declares a disposable dialog contract that hands out its WPF ListView control directly through a
 * read-only property, beside OK and cancel actions.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// オブジェクト出力ダイアログ
    /// </summary>
    public interface IExportObjectsDialog : IDialog, IDisposable ,IFactoryProduct
    {
        ListView QcomSearchObjectsControl { get; }

        bool DoCancel();
        bool DoOk();
        void InitializeComponent();
    }
}
