/*
 * Declares a result enum whose only member, eOk, has value zero.
 */
namespace QUALENIX.Kernel.TD_RootIntegrated {
    public enum OdResult {
        eOk = 0
    }
}
