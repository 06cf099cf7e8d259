/*
 * Declares an integer enum with no named members; its default value is 0.
 */
namespace QUALENIX.Kernel.TD_RootIntegrated {
    public enum OdGe_PointContainment {

    }
}
