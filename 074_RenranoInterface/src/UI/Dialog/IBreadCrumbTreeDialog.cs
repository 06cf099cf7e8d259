/*
 * Disposable dialog contract adding a bool-returning DoOk and InitializeComponent.
 */
using Renrano.Data;
using System;

namespace Renrano.Interface.UI.Dialog {
    public interface IBreadCrumbTreeDialog : IDialog, IDisposable, IFactoryProduct {
        bool DoOk();

        void InitializeComponent();
    }
}
