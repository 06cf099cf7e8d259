/*
 * Disposable dialog contract adding a bool-returning DoOk and InitializeComponent.
 */
using System;


namespace Renrano.Interface.UI.Dialog {
    public interface ICbm2UploadBomFileConfirmDialog : IDialog, IDisposable, IFactoryProduct {
        bool DoOk();

        void InitializeComponent();
    }
}
