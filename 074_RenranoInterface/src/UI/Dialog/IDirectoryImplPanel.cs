/*
 * Declares a disposable panel contract that, unlike the dialogs beside it, is not an IDialog.
 */
using System;
using System.Windows;

namespace Renrano.Interface.UI.Dialog
{
    public interface IDirectoryImplPanel : IDisposable, IFactoryProduct
    {
        void InitializeComponent();
    }
}
