/*
 * Disposable dialog contract exposing InputText and an IsEdit flag, with DoOk and DoCancel.
 */
using System;

namespace Renrano.Interface.UI.Dialog {
    public interface ICcm2DuplicateDialog : IDialog, IDisposable, IFactoryProduct {
        string InputText { get; }

        bool IsEdit { get; }

        bool DoCancel();

        bool DoOk();

        void InitializeComponent();
    }
}
