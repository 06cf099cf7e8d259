/*
 * Enum with no named members; any value it holds comes from an integer cast.
 */
namespace QUALENIX.Kernel.TD_RootIntegrated {
    public enum OdGiArcType {

    }
}
