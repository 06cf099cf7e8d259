/*
 * Declares a disposable dialog contract with a read-only ExportPath and bool OK and cancel
 * actions.
 */
using System;
using System.Windows;

namespace Renrano.Interface.UI.Dialog
{
    public interface IExportStepDialog : IDialog, IDisposable,IFactoryProduct
    {
        string ExportPath { get; }

        bool DoCancel();
        bool DoOk();
        void InitializeComponent();
    }
}
