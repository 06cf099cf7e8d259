/*
 * Disposable dialog contract exposing a FolderPath and the selected ICpmProjectEntity, plus DoOk.
 */
using System;

namespace Renrano.Interface.UI.Dialog {
    public interface ICpmCreateProjectDialog : IDialog, IDisposable, IFactoryProduct {
        string FolderPath { get; }

        ICpmProjectEntity SelectedProjectEntity { get; }

        bool DoOk();

        void InitializeComponent();
    }
}
