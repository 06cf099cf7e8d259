/*
 * Dialog contract with a read-write NetName, a CanExecuteOk flag and bool DoOk.
 */
using Renrano.Interface.Manager;

namespace Renrano.Interface.UI.Dialog
{
    public interface IPCBSelectNewNetNameDialog : IDialog, IFactoryProduct
    {
        bool CanExecuteOk { get; }

        string NetName { get; set; }

        bool DoOk();

        void InitializeComponent();
    }
}
