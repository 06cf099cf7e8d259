/*
 * Disposable property dialog contract offering bool DoOk and DoCancel.
 */
using System;
using Renrano.Interface.Manager;

namespace Renrano.Interface.UI.Dialog
{
    public interface ISchPropertyDialog : IDialog, IDisposable, IFactoryProduct
    {
        bool DoCancel();

        bool DoOk();

        void InitializeComponent();
    }
}
