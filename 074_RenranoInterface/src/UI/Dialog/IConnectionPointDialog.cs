/*
 * Dialog contract with a settable NetName, a NetNames array, a ConnectionPoint PreviewObject,
 * CanExecuteOk, and DoOk.
 */
using Renrano.Data;

namespace Renrano.Interface.UI.Dialog {
    public interface IConnectionPointDialog : IDialog, IFactoryProduct {
        bool CanExecuteOk { get; }

        string NetName { get; set; }

        string[] NetNames { get; }

        ConnectionPoint PreviewObject { get; }

        bool DoOk();

        void InitializeComponent();
    }
}
