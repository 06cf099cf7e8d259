/*
 * Declares a disposable dialog contract whose only own member is InitializeComponent.
 */
using System;

namespace Renrano.Interface.UI.Dialog
{
    public interface IDemitasnxMsgDialog : IDialog, IDisposable,IFactoryProduct
    {
        void InitializeComponent();
    }
}
