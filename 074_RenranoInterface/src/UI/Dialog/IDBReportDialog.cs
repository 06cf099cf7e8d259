/*
 * Declares a disposable dialog contract with bool-returning OK and cancel actions.
 */
using System;
using System.Windows;

namespace Renrano.Interface.UI.Dialog
{
    public interface IDBReportDialog : IDialog, IDisposable, IFactoryProduct
    {
        bool DoCancel();
        bool DoOk();
        void InitializeComponent();
    }
}
