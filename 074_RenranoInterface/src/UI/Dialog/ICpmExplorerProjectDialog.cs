/*
 * Disposable dialog contract exposing the selected IProjectEntity, the base entity type, plus
 * DoOk.
 */
using System;

namespace Renrano.Interface.UI.Dialog {
    public interface ICpmExplorerProjectDialog : IDialog, IDisposable, IFactoryProduct {
        IProjectEntity SelectedProjectEntity { get; }

        bool DoOk();

        void InitializeComponent();
    }
}
