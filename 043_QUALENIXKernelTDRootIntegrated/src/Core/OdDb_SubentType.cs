/*
 * Declares an enum without members, so only integer casts yield its values.
 */
namespace QUALENIX.Kernel.TD_RootIntegrated {
    public enum OdDb_SubentType {

    }
}
