/*
 * Dialog contract exposing its unit string and a get-only HeightLimitArea preview object.
 */
using Renrano.Data.PCB;
using Renrano.Interface.Manager;

namespace Renrano.Interface.UI.Dialog
{
    public interface IPCBHeightLimitAreaDialog : IDialog, IFactoryProduct
    {
        string CurrentUnit { get; }

        HeightLimitArea PreviewObject { get; }

        void InitializeComponent();
    }
}
