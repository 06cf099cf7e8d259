/*
 * Declares an enum with no members, so values exist only through integer casts.
 */
namespace QUALENIX.Kernel.TD_RootIntegrated {
    public enum OdGiMapper_Projection {

    }
}
