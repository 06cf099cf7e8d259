/*
 * Dialog contract exposing its unit string and a get-only Line preview object.
 */
using Renrano.Data.PCB;
using Renrano.Interface.Manager;

namespace Renrano.Interface.UI.Dialog
{
    public interface IPCBLineDialog : IDialog, IFactoryProduct
    {
        string CurrentUnit { get; }

        Line PreviewObject { get; }

        void InitializeComponent();
    }
}
