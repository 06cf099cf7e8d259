/*
 * Dialog contract with a CanExecuteOk flag, a get-only MountPoint preview object and bool DoOk.
 */
using Renrano.Data.PCB;
using Renrano.Interface.Manager;

namespace Renrano.Interface.UI.Dialog
{
    public interface IPCBMountPointDialog : IDialog, IFactoryProduct
    {
        bool CanExecuteOk { get; }

        MountPoint PreviewObject { get; }

        bool DoOk();

        void InitializeComponent();
    }
}
