/*
 * Disposable dialog contract adding DoOk, DoCancel and InitializeComponent; both actions return
 * bool.
 */
using Renrano.Data;
using Renrano.Data.Force;
using Renrano.Utility;
using System;

namespace Renrano.Interface.UI.Dialog {
    public interface IAssignFootPrintDialog : IDialog, IDisposable, IFactoryProduct {
        bool DoCancel();

        bool DoOk();

        void InitializeComponent();
    }
}
