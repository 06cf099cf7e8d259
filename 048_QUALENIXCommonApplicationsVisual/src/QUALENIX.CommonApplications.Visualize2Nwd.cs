/*
 * Exposes native helpers and build constants to managed code by forwarding each call to the
 * Visualize2Nwd_GlobalsPINVOKE layer. Every method passes its argument across, then checks the
 * layer's pending-exception slot and rethrows anything the native call recorded. The constants are
 * read once from native getter calls when the class is first initialized.
 */
namespace QUALENIX.CommonApplications.Visualize2Nwd {

public class Visualize2Nwd_Globals {
  public static void throw_native_exception_string(string msg) {
    Visualize2Nwd_GlobalsPINVOKE.throw_native_exception_string(msg);
// The native side cannot throw into managed code, so the exception is parked in
// SWIGPendingException. Without this check a raised error would be silently lost.
if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The overload is chosen by the argument's static type, and each one calls its own native entry
  /// point. getCPtr hands over the wrapped native pointer rather than the managed object.
  /// </summary>
  public static void throw_native_OdError(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput err) {
    Visualize2Nwd_GlobalsPINVOKE.throw_native_OdError__SWIG_0(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput.getCPtr(err));
if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void throw_native_OdError(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput err) {
    Visualize2Nwd_GlobalsPINVOKE.throw_native_OdError__SWIG_1(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput.getCPtr(err));
if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void throw_native_OdError(QUALENIX.Kernel.TD_RootIntegrated.OdError err) {
    Visualize2Nwd_GlobalsPINVOKE.throw_native_OdError__SWIG_2(QUALENIX.Kernel.TD_RootIntegrated.OdError.getCPtr(err));
if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static readonly fields are filled by one native getter call each during type initialization.
  /// They hold whatever the native library reports and cannot change afterwards.
  /// </summary>
  public static readonly uint UINT_MAX = Visualize2Nwd_GlobalsPINVOKE.UINT_MAX_get();
  public static readonly uint ULONG_MAX = Visualize2Nwd_GlobalsPINVOKE.ULONG_MAX_get();
  public static readonly int _MSC_VER = Visualize2Nwd_GlobalsPINVOKE._MSC_VER_get();
  public static readonly int ODCHAR_IS_INT16LE = Visualize2Nwd_GlobalsPINVOKE.ODCHAR_IS_INT16LE_get();
  public static readonly int OD_SIZEOF_INT = Visualize2Nwd_GlobalsPINVOKE.OD_SIZEOF_INT_get();
  public static readonly int OD_SIZEOF_LONG = Visualize2Nwd_GlobalsPINVOKE.OD_SIZEOF_LONG_get();
  public static readonly string PERCENT18LONG = Visualize2Nwd_GlobalsPINVOKE.PERCENT18LONG_get();
  public static readonly string HANDLEFORMAT = Visualize2Nwd_GlobalsPINVOKE.HANDLEFORMAT_get();
  public static readonly string PRId64 = Visualize2Nwd_GlobalsPINVOKE.PRId64_get();
  public static readonly string PRIu64 = Visualize2Nwd_GlobalsPINVOKE.PRIu64_get();
  public static readonly string PRIx64 = Visualize2Nwd_GlobalsPINVOKE.PRIx64_get();
  public static readonly string PRIX64 = Visualize2Nwd_GlobalsPINVOKE.PRIX64_get();
  public static readonly int OD_SIZEOF_PTR = Visualize2Nwd_GlobalsPINVOKE.OD_SIZEOF_PTR_get();
}

}
