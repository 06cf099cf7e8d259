/*
 * Disposable dialog contract with DoOk and an IsCanceled method returning bool.
 */
using System;

namespace Renrano.Interface.UI.Dialog {
    public interface ICcm2CanceledApprovalDetailDialog : IDialog, IDisposable, IFactoryProduct {
        bool DoOk();

        void InitializeComponent();

        bool IsCanceled();
    }
}
