/*
 * Disposable dialog contract with DoOk, InitializeComponent, and ChangeRequstId, which takes an
 * int request_id.
 */
using System;


namespace Renrano.Interface.UI.Dialog {
    public interface ICcm2ApprovalDetailDialog : IDialog, IDisposable, IFactoryProduct {
        void ChangeRequstId(int request_id);

        bool DoOk();

        void InitializeComponent();
    }
}
