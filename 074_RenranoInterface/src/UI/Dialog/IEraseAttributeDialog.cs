/*
 * Declares a disposable dialog contract with DoCancel and with GetEraseAttributes returning a
 * string array.
 */
using System;
using System.Windows;

namespace Renrano.Interface.UI.Dialog
{
    public interface IEraseAttributeDialog : IDialog, IDisposable,IFactoryProduct
    {
        bool DoCancel();
        string[] GetEraseAttributes();
        void InitializeComponent();
    }
}
