/*
 * Disposable dialog contract adding DoOk, DoCancel and InitializeComponent, each without
 * parameters.
 */
using System;
using Renrano.Utility;
using Renrano.Type;
using Renrano.Resources;

namespace Renrano.Interface.UI.Dialog {
    public interface IAnySelectionDialog : IDialog, IDisposable, IFactoryProduct {
        bool DoCancel();

        bool DoOk();

        void InitializeComponent();
    }
}
