/*
 * Exposes static wrappers that pass a message or an error object's native pointer to native
 * throwing routines, along with constants read from the native side. Each wrapper calls its native
 * entry point and then checks the pending-exception flag. If that call left an exception pending,
 * the wrapper retrieves it and throws it in managed code, so native failures reach the caller. The
 * constants are static readonly fields, each filled once from its own native getter.
 */
namespace QUALENIX.CommonApplications.Ifc2Visualize {

public class Ifc2Visualize_Globals {
  public static void throw_native_exception_string(string msg) {
    Ifc2Visualize_GlobalsPINVOKE.throw_native_exception_string(msg);
    // This check must come right after the native call, because that call is what sets the pending
    // state.
    if (Ifc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Ifc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overloads are chosen at compile time by the argument's declared type, so each error class
  /// reaches its own native entry point.
  /// </summary>
  public static void throw_native_OdError(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput err) {
    Ifc2Visualize_GlobalsPINVOKE.throw_native_OdError__SWIG_0(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput.getCPtr(err));
    if (Ifc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Ifc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void throw_native_OdError(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput err) {
    Ifc2Visualize_GlobalsPINVOKE.throw_native_OdError__SWIG_1(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput.getCPtr(err));
    if (Ifc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Ifc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void throw_native_OdError(QUALENIX.Kernel.TD_RootIntegrated.OdError err) {
    Ifc2Visualize_GlobalsPINVOKE.throw_native_OdError__SWIG_2(QUALENIX.Kernel.TD_RootIntegrated.OdError.getCPtr(err));
    if (Ifc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Ifc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Values are fetched from native code during type initialization, before any of these fields is
  /// first read.
  /// </summary>
  public static readonly uint UINT_MAX = Ifc2Visualize_GlobalsPINVOKE.UINT_MAX_get();
  public static readonly uint ULONG_MAX = Ifc2Visualize_GlobalsPINVOKE.ULONG_MAX_get();
  public static readonly int _MSC_VER = Ifc2Visualize_GlobalsPINVOKE._MSC_VER_get();
  public static readonly int ODCHAR_IS_INT16LE = Ifc2Visualize_GlobalsPINVOKE.ODCHAR_IS_INT16LE_get();
  public static readonly int OD_SIZEOF_INT = Ifc2Visualize_GlobalsPINVOKE.OD_SIZEOF_INT_get();
  public static readonly int OD_SIZEOF_LONG = Ifc2Visualize_GlobalsPINVOKE.OD_SIZEOF_LONG_get();
  public static readonly string PERCENT18LONG = Ifc2Visualize_GlobalsPINVOKE.PERCENT18LONG_get();
  public static readonly string HANDLEFORMAT = Ifc2Visualize_GlobalsPINVOKE.HANDLEFORMAT_get();
  /// <summary>
  /// These strings follow the C printf format macros for 64-bit integers, matching the native
  /// build.
  /// </summary>
  public static readonly string PRId64 = Ifc2Visualize_GlobalsPINVOKE.PRId64_get();
  public static readonly string PRIu64 = Ifc2Visualize_GlobalsPINVOKE.PRIu64_get();
  public static readonly string PRIx64 = Ifc2Visualize_GlobalsPINVOKE.PRIx64_get();
  public static readonly string PRIX64 = Ifc2Visualize_GlobalsPINVOKE.PRIX64_get();
  public static readonly int OD_SIZEOF_PTR = Ifc2Visualize_GlobalsPINVOKE.OD_SIZEOF_PTR_get();
}

}
