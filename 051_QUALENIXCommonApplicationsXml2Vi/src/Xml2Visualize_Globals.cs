/*
 * Exposes native error helpers and constants to .NET through the Xml2Visualize_GlobalsPINVOKE
 * class. Each throw method passes its argument to native code, then checks SWIGPendingException
 * for an exception recorded during that call and throws it as a managed exception. The static
 * readonly fields are each read from native code once, when the class's static fields are
 * initialized.
 */
namespace QUALENIX.CommonApplications.Xml2Visualize {
public class Xml2Visualize_Globals {
  public static void throw_native_exception_string(string msg) {
    Xml2Visualize_GlobalsPINVOKE.throw_native_exception_string(msg);
    // A native error is not raised across the call boundary directly; it is only recorded as
    // pending, so without this check it would not surface at this call.
    if (Xml2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Xml2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The three throw_native_OdError overloads are picked by the compile-time type of the argument,
  /// and each forwards the wrapper's native pointer from getCPtr to its own native entry point.
  /// </summary>
  public static void throw_native_OdError(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput err) {
    Xml2Visualize_GlobalsPINVOKE.throw_native_OdError__SWIG_0(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput.getCPtr(err));
    if (Xml2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Xml2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void throw_native_OdError(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput err) {
    Xml2Visualize_GlobalsPINVOKE.throw_native_OdError__SWIG_1(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput.getCPtr(err));
    if (Xml2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Xml2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void throw_native_OdError(QUALENIX.Kernel.TD_RootIntegrated.OdError err) {
    Xml2Visualize_GlobalsPINVOKE.throw_native_OdError__SWIG_2(QUALENIX.Kernel.TD_RootIntegrated.OdError.getCPtr(err));
    if (Xml2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Xml2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// These values describe the native build that was loaded, not the .NET runtime, so they can
  /// differ from managed constants with similar names.
  /// </summary>
  public static readonly uint UINT_MAX = Xml2Visualize_GlobalsPINVOKE.UINT_MAX_get();
  public static readonly uint ULONG_MAX = Xml2Visualize_GlobalsPINVOKE.ULONG_MAX_get();
  public static readonly int _MSC_VER = Xml2Visualize_GlobalsPINVOKE._MSC_VER_get();
  public static readonly int ODCHAR_IS_INT16LE = Xml2Visualize_GlobalsPINVOKE.ODCHAR_IS_INT16LE_get();
  public static readonly int OD_SIZEOF_INT = Xml2Visualize_GlobalsPINVOKE.OD_SIZEOF_INT_get();
  public static readonly int OD_SIZEOF_LONG = Xml2Visualize_GlobalsPINVOKE.OD_SIZEOF_LONG_get();
  public static readonly string PERCENT18LONG = Xml2Visualize_GlobalsPINVOKE.PERCENT18LONG_get();
  public static readonly string HANDLEFORMAT = Xml2Visualize_GlobalsPINVOKE.HANDLEFORMAT_get();
  public static readonly string PRId64 = Xml2Visualize_GlobalsPINVOKE.PRId64_get();
  public static readonly string PRIu64 = Xml2Visualize_GlobalsPINVOKE.PRIu64_get();
  public static readonly string PRIx64 = Xml2Visualize_GlobalsPINVOKE.PRIx64_get();
  public static readonly string PRIX64 = Xml2Visualize_GlobalsPINVOKE.PRIX64_get();
  public static readonly int OD_SIZEOF_PTR = Xml2Visualize_GlobalsPINVOKE.OD_SIZEOF_PTR_get();
}

}
