/*
 * Print contract with the same members as IPCBPrintDialog: CanExecuteOk, DoOk, DoCancel, OnPrint
 * and both Refresh overloads.
 */
using Renrano.Interface.Manager;

namespace Renrano.Interface.UI.Dialog
{
    public interface ISchPrintDialog : IDialog, IFactoryProduct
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
