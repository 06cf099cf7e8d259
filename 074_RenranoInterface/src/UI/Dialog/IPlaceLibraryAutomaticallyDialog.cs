/*
 * Disposable contract whose values are all get-only: ComponentPathID and flags such as
 * IsAllComponentTarget, IsLocalDBTarget, IsMasterDBTarget and IsUseLibraryCache. Callers can read
 * them but not set them, and DoOk returns a bool.
 */
using System;
using Renrano.Interface.Manager;

namespace Renrano.Interface.UI.Dialog
{
    public interface IPlaceLibraryAutomaticallyDialog : IDialog, IDisposable, IFactoryProduct
    {
        string ComponentPathID { get; }

        bool IsAllComponentTarget { get; }

        bool IsDeleteUnNecessaryRoute { get; }

        bool IsDeleteUnUseComponent { get; }

        bool IsLocalDBTarget { get; }

        bool IsMasterDBTarget { get; }

        bool IsUseApprovedLatest { get; }

        bool IsUseLibraryCache { get; }

        bool DoOk();

        void InitializeComponent();
    }
}
