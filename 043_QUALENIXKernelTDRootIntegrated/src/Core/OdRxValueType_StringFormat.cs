/*
 * Declares an enum with no named constants; code using it handles raw integer values.
 */
namespace QUALENIX.Kernel.TD_RootIntegrated {
    public enum OdRxValueType_StringFormat {

    }
}
