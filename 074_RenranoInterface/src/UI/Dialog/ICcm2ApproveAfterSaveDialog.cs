/*
 * Disposable dialog contract with DoOk, DoCancel, and GetApproveOption, which returns a
 * Ccm2ApproveOption.
 */
using static Renrano.Data.IO.PartsCcm2IO;
using System;

namespace Renrano.Interface.UI.Dialog {
    public interface ICcm2ApproveAfterSaveDialog : IDialog, IDisposable, IFactoryProduct {
        bool DoCancel();

        bool DoOk();

        Ccm2ApproveOption GetApproveOption();

        void InitializeComponent();
    }
}
