/*
 * Disposable inspector dialog contract with DoOk, DoCancel and a get-only
 * IsBecomeTranslucentWhenLostFocus flag.
 */
using System;
using Renrano.Interface.Manager;

namespace Renrano.Interface.UI.Dialog
{
    public interface IPCBNodeNetInspectorDialog : IDialog, IDisposable, IFactoryProduct
    {
        bool IsBecomeTranslucentWhenLostFocus { get; }

        bool DoCancel();

        bool DoOk();

        void InitializeComponent();
    }
}
