/*
 * Describes one pin with a settable number, name, swap ID, visibility type and electrical type.
 */
using Renrano.Type;

namespace Renrano.Data.Interface
{
    public interface IUnLinkedPin
    {
        string PinNo { get; set; }
        string PinName { get; set; }
        string PinSwapID { get; set; }
        PinVisibleType PinVisibleType { get; set; }
        ElectricType ElectricType { get; set; }
    }
}
