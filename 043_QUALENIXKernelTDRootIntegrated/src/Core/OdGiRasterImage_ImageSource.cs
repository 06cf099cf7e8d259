/*
 * Declares an enumeration with no named members; values exist only through casts.
 */
namespace QUALENIX.Kernel.TD_RootIntegrated {
    public enum OdGiRasterImage_ImageSource {

    }
}
