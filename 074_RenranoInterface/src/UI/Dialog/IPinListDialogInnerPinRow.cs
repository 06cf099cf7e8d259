/*
 * One row of the pin list: get-only IDataCore and Pin, with read-write pin name, pin number and
 * PinVisibleType.
 */
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Type;

namespace Renrano.Interface.UI.Dialog
{
    public interface IPinListDialogInnerPinRow : IFactoryProduct
    {
        IDataCore Core { get; }

        Pin Pin { get; }

        string PinName { get; set; }

        string PinNumber { get; set; }

        PinVisibleType PinVisibleType { get; set; }
    }
}
