/*
 * Dialog contract exposing its unit string and a get-only Polygon preview object.
 */
using Renrano.Data.PCB;
using Renrano.Interface.Manager;

namespace Renrano.Interface.UI.Dialog
{
    public interface IPCBPolygonDialog : IDialog, IFactoryProduct
    {
        string CurrentUnit { get; }

        Polygon PreviewObject { get; }

        void InitializeComponent();
    }
}
