/*
 * Int-backed enum type with no declared members; values arrive only by cast.
 */
namespace QUALENIX.Kernel.TD_RootIntegrated {
    public enum OdGsView_Projection {

    }
}
