/*
 * Declares a disposable dialog contract with OK, cancel, and GetSelectedLicenseId returning a
 * string.
 */
using System;
using System.Windows;

namespace Renrano.Interface.UI.Dialog
{
    public interface IDemitasnxExecuteDialog : IDialog, IDisposable,IFactoryProduct
    {
        bool DoCancel();
        bool DoOk();
        string GetSelectedLicenseId();
        void InitializeComponent();
    }
}
