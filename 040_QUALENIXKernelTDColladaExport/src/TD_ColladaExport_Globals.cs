/*
 * Exposes native error-raising helpers and platform constants to managed code. Each throw helper
 * hands its argument to a native entry point, then checks a shared pending-exception slot and
 * rethrows whatever the native side queued there. This lets native errors reach managed callers as
 * ordinary exceptions. The constants are read from the native library once, when the class is
 * first used.
 */
namespace QUALENIX.Kernel.TD_ColladaExport {
public class TD_ColladaExport_Globals {
  /// <summary>
  /// Passes the message to native code, which records an exception instead of unwinding across the
  /// managed boundary.
  /// </summary>
  public static void throw_native_exception_string(string msg) {
    TD_ColladaExport_GlobalsPINVOKE.throw_native_exception_string(msg);
    // Without this check the queued exception would stay pending and the call would appear to
    // succeed.
    if (TD_ColladaExport_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_ColladaExport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The compiler picks the overload by the static type of err, and each overload calls its own
  /// native entry with the pointer from getCPtr.
  /// </summary>
  public static void throw_native_OdError(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput err) {
    TD_ColladaExport_GlobalsPINVOKE.throw_native_OdError__SWIG_0(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput.getCPtr(err));
    if (TD_ColladaExport_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_ColladaExport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void throw_native_OdError(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput err) {
    TD_ColladaExport_GlobalsPINVOKE.throw_native_OdError__SWIG_1(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput.getCPtr(err));
    if (TD_ColladaExport_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_ColladaExport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void throw_native_OdError(QUALENIX.Kernel.TD_RootIntegrated.OdError err) {
    TD_ColladaExport_GlobalsPINVOKE.throw_native_OdError__SWIG_2(QUALENIX.Kernel.TD_RootIntegrated.OdError.getCPtr(err));
    if (TD_ColladaExport_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_ColladaExport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// These initializers run in the type's static constructor. If a native getter fails, the first
  /// access to this class throws TypeInitializationException.
  /// </summary>
  public static readonly uint UINT_MAX = TD_ColladaExport_GlobalsPINVOKE.UINT_MAX_get();
  public static readonly uint ULONG_MAX = TD_ColladaExport_GlobalsPINVOKE.ULONG_MAX_get();
  public static readonly int _MSC_VER = TD_ColladaExport_GlobalsPINVOKE._MSC_VER_get();
  public static readonly int ODCHAR_IS_INT16LE = TD_ColladaExport_GlobalsPINVOKE.ODCHAR_IS_INT16LE_get();
  public static readonly int OD_SIZEOF_INT = TD_ColladaExport_GlobalsPINVOKE.OD_SIZEOF_INT_get();
  public static readonly int OD_SIZEOF_LONG = TD_ColladaExport_GlobalsPINVOKE.OD_SIZEOF_LONG_get();
  /// <summary>
  /// These strings are kept exactly as the native side returns them.
  /// </summary>
  public static readonly string PERCENT18LONG = TD_ColladaExport_GlobalsPINVOKE.PERCENT18LONG_get();
  public static readonly string HANDLEFORMAT = TD_ColladaExport_GlobalsPINVOKE.HANDLEFORMAT_get();
  public static readonly string PRId64 = TD_ColladaExport_GlobalsPINVOKE.PRId64_get();
  public static readonly string PRIu64 = TD_ColladaExport_GlobalsPINVOKE.PRIu64_get();
  public static readonly string PRIx64 = TD_ColladaExport_GlobalsPINVOKE.PRIx64_get();
  public static readonly string PRIX64 = TD_ColladaExport_GlobalsPINVOKE.PRIX64_get();
  public static readonly int OD_SIZEOF_PTR = TD_ColladaExport_GlobalsPINVOKE.OD_SIZEOF_PTR_get();
}

}
