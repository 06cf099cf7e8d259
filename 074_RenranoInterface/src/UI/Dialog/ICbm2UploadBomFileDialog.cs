/*
 * Disposable dialog contract adding just a bool-returning DoOk and InitializeComponent.
 */
using static Renrano.Data.Project;
using System;

namespace Renrano.Interface.UI.Dialog {
    public interface ICbm2UploadBomFileDialog : IDialog, IDisposable, IFactoryProduct {
        bool DoOk();

        void InitializeComponent();
    }
}
