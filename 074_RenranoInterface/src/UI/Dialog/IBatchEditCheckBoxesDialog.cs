/*
 * Disposable dialog contract adding a bool-returning DoOk and an InitializeComponent method.
 */
using Renrano.Data;
using Renrano.Data.Force;
using System;


namespace Renrano.Interface.UI.Dialog {
    public interface IBatchEditCheckBoxesDialog : IDialog, IDisposable, IFactoryProduct {
        bool DoOk();

        void InitializeComponent();
    }
}
