/*
 * Dialog contract exposing its unit string and a get-only Rectangle preview object.
 */
using Renrano.Data.PCB;
using Renrano.Interface.Manager;

namespace Renrano.Interface.UI.Dialog
{
    public interface IPCBRectangleDialog : IDialog, IFactoryProduct
    {
        string CurrentUnit { get; }

        Rectangle PreviewObject { get; }

        void InitializeComponent();
    }
}
