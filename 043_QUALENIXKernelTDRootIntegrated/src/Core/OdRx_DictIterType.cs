/*
 * Enum with no named members; every value it takes is an unnamed integer.
 */
namespace QUALENIX.Kernel.TD_RootIntegrated {
    public enum OdRx_DictIterType {

    }
}
