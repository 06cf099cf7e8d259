/*
 * Dialog contract exposing its unit string, a get-only Image preview object and a bool DoOk.
 */
using Renrano.Data.PCB;
using Renrano.Interface.Manager;

namespace Renrano.Interface.UI.Dialog
{
    public interface IPCBImageDialog : IDialog, IFactoryProduct
    {
        string CurrentUnit { get; }

        Image PreviewObject { get; }

        bool DoOk();

        void InitializeComponent();
    }
}
