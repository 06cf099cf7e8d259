/*
 * Declares a memberless enum; its values are unnamed integers.
 */
namespace QUALENIX.Kernel.TD_RootIntegrated {
    public enum Qualenix_UserNameFormat {

    }
}
