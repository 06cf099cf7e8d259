/*
 * Disposable dialog contract exposing the selected ICpmProjectEntity and a bool-returning DoOk.
 */
using System;

namespace Renrano.Interface.UI.Dialog {
    public interface ICpmSelectProjectDialog : IDialog, IDisposable, IFactoryProduct {
        ICpmProjectEntity SelectedProjectEntity { get; }

        bool DoOk();

        void InitializeComponent();
    }
}
