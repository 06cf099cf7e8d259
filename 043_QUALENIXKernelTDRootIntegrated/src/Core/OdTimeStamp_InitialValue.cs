/*
 * Single-member enum; kInitLocalTime is 0, the integer OdTimeStamp sends to native code.
 */
namespace QUALENIX.Kernel.TD_RootIntegrated {
    public enum OdTimeStamp_InitialValue {
        kInitLocalTime
    }
}
