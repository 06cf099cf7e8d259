/*
 * Declares a disposable dialog contract with OK, cancel, and GetUri returning a string.
 */
using System;
using System.Windows;

namespace Renrano.Interface.UI.Dialog
{
    public interface IElefabDialog : IDialog, IDisposable,IFactoryProduct
    {
        bool DoCancel();
        bool DoOk();
        string GetUri();
        void InitializeComponent();
    }
}
