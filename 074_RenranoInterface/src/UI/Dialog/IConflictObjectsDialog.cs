/*
 * Disposable dialog contract adding bool-returning DoOk and DoCancel, plus InitializeComponent.
 */
using Renrano.Data.Force;
using System;

namespace Renrano.Interface.UI.Dialog {
    public interface IConflictObjectsDialog : IDialog, IDisposable, IFactoryProduct {
        bool DoCancel();

        bool DoOk();

        void InitializeComponent();
    }
}
