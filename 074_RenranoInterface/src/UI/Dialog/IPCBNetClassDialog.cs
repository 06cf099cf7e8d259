/*
 * Disposable net-class dialog contract with bool DoOk and a separate FixNetClass call.
 */
using System;
using Renrano.Interface.Manager;

namespace Renrano.Interface.UI.Dialog
{
    public interface IPCBNetClassDialog : IDialog, IDisposable, IFactoryProduct
    {
        bool DoOk();

        void FixNetClass();

        void InitializeComponent();
    }
}
