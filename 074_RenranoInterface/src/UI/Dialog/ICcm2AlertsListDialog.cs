/*
 * Disposable dialog contract adding bool-returning DoOk and DoCancel, plus InitializeComponent.
 */
using System;

namespace Renrano.Interface.UI.Dialog {
    public interface ICcm2AlertsListDialog : IDialog, IDisposable, IFactoryProduct {
        bool DoCancel();

        bool DoOk();

        void InitializeComponent();
    }
}
