/*
 * An enum with no named members, so its default value is zero.
 */
namespace QUALENIX.Kernel.TD_RootIntegrated {
    public enum OdDbBaseHostAppServices_FindFileHint {

    }
}
