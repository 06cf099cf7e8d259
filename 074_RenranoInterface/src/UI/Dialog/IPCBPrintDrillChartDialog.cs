/*
 * Same shape as IPCBPrintDialog but without DoCancel: CanExecuteOk, DoOk, OnPrint and both Refresh
 * overloads.
 */
using Renrano.Interface.Manager;

namespace Renrano.Interface.UI.Dialog
{
    public interface IPCBPrintDrillChartDialog : IDialog, IFactoryProduct
    {
        bool CanExecuteOk { get; }

        bool DoOk();

        void InitializeComponent();

        void OnPrint();

        void Refresh();

        void Refresh(long uid_refresh);
    }
}
