/*
 * Print dialog contract with CanExecuteOk, DoOk, DoCancel, OnPrint, and Refresh, which also has an
 * overload taking a long uid_refresh.
 */
using Renrano.Interface.Manager;

namespace Renrano.Interface.UI.Dialog
{
    public interface IPCBPrintDialog : IDialog, IFactoryProduct
    {
        bool CanExecuteOk { get; }

        bool DoCancel();

        bool DoOk();

        void InitializeComponent();

        void OnPrint();

        void Refresh();

        void Refresh(long uid_refresh);
    }
}
