/*
 * Disposable move dialog contract with bool DoOk and a SyncViewmodel call that takes long X and Y
 * origins.
 */
using System;
using Renrano.Interface.Manager;

namespace Renrano.Interface.UI.Dialog
{
    public interface IPCBMoveDialog : IDialog, IDisposable, IFactoryProduct
    {
        bool DoOk();

        void InitializeComponent();

        void SyncViewmodel(long originx, long originy);
    }
}
