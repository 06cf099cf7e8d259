/*
 * Disposable dialog contract exposing a SaveAsCadProjectName and the selected ICpmProjectEntity,
 * plus DoOk.
 */
using System;

namespace Renrano.Interface.UI.Dialog {
    public interface ICpmSaveAsProjectDialog : IDialog, IDisposable, IFactoryProduct {
        string SaveAsCadProjectName { get; }

        ICpmProjectEntity SelectedProjectEntity { get; }

        bool DoOk();

        void InitializeComponent();
    }
}
