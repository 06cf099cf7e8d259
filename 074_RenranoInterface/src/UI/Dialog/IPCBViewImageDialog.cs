/*
 * Disposable dialog contract exposing a get-only PCBImage and bool DoOk.
 */
using System;
using Renrano.Data;
using Renrano.Interface.Manager;

namespace Renrano.Interface.UI.Dialog
{
    public interface IPCBViewImageDialog : IDialog, IDisposable, IFactoryProduct
    {
        PCBImage PCBImage { get; }

        bool DoOk();

        void InitializeComponent();
    }
}
