/*
 * Disposable dialog contract whose only own member is InitializeComponent.
 */
using System;

namespace Renrano.Interface.UI.Dialog {
    public interface ICpmSelectExportFileDialog : IDialog, IDisposable, IFactoryProduct {
        void InitializeComponent();
    }
}
