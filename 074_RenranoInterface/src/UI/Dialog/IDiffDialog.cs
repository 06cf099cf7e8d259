/*
 * Declares a disposable two-sided dialog contract. ImportableFile1 and ImportableFile2 each accept
 * either an IPCBDataCore or an IProjectManager for one side, and DoOk returns bool.
 */
using Renrano.Interface.Manager;
using System;

namespace Renrano.Interface.UI.Dialog
{
    public interface IDiffDialog : IDialog, IDisposable,IFactoryProduct
    {
        bool DoOk();
        void ImportableFile1(IPCBDataCore pcb_data_core);
        void ImportableFile1(IProjectManager project);
        void ImportableFile2(IPCBDataCore pcb_data_core);
        void ImportableFile2(IProjectManager project);
        void InitializeComponent();
    }
}
