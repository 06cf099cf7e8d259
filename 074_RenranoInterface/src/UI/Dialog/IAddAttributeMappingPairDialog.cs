/*
 * Disposable dialog contract adding just DoOk and InitializeComponent to its base interfaces.
 */
using System;

namespace Renrano.Interface.UI.Dialog {
    public interface IAddAttributeMappingPairDialog : IDialog, IDisposable, IFactoryProduct {
        bool DoOk();

        void InitializeComponent();
    }
}
