/*
 * Dialog contract adding just a bool-returning DoOk and InitializeComponent.
 */
using Renrano.Data;

namespace Renrano.Interface.UI.Dialog {
    public interface IBatchTrimmingDialog : IDialog, IFactoryProduct {
        bool DoOk();

        void InitializeComponent();
    }
}
