/*
 * Dialog contract exposing a RouteRestrictedArea preview and its unit string. It also exposes
 * get-only observable collections of allowed and restricted net names, which callers can change
 * but not replace.
 */
using System.Collections.ObjectModel;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;

namespace Renrano.Interface.UI.Dialog
{
    public interface IPCBRouteRestrictedAreaDialog : IDialog, IFactoryProduct
    {
        ObservableCollection<string> AllowedNets { get; }

        string CurrentUnit { get; }

        RouteRestrictedArea PreviewObject { get; }

        ObservableCollection<string> RestrictedNets { get; }

        void InitializeComponent();
    }
}
