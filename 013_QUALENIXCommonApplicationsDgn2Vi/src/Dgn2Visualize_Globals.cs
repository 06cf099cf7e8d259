/*
 * Exposes static helpers that hand a message or error object to native code to raise a native
 * exception, plus read-only fields whose values are fetched from native code. Each throw helper
 * calls into native code, then checks the pending-exception slot and rethrows whatever was stored
 * there as a managed exception. Native errors therefore reach C# callers only through that check.
 */
using QUALENIX.Kernel.TD_RootIntegrated;
namespace QUALENIX.CommonApplications.Dgn2Visualize {
public class Dgn2Visualize_Globals {
  public static void throw_native_exception_string(string msg) {
    Dgn2Visualize_GlobalsPINVOKE.throw_native_exception_string(msg);
    // The native call records its exception instead of unwinding across the boundary; without this
    // check the error would not surface to the caller here.
    if (Dgn2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dgn2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The overload is chosen by the argument's static type, and getCPtr passes the wrapped native
  /// pointer.
  /// </summary>
  public static void throw_native_OdError(OdEdEmptyInput err) {
    Dgn2Visualize_GlobalsPINVOKE.throw_native_OdError__SWIG_0(OdEdEmptyInput.getCPtr(err));
    if (Dgn2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dgn2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void throw_native_OdError(OdEdOtherInput err) {
    Dgn2Visualize_GlobalsPINVOKE.throw_native_OdError__SWIG_1(OdEdOtherInput.getCPtr(err));
    if (Dgn2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dgn2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void throw_native_OdError(OdError err) {
    Dgn2Visualize_GlobalsPINVOKE.throw_native_OdError__SWIG_2(OdError.getCPtr(err));
    if (Dgn2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dgn2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each field is set once by a native call when the class is first initialized, so the values
  /// describe the native build rather than .NET types.
  /// </summary>
  public static readonly uint UINT_MAX = Dgn2Visualize_GlobalsPINVOKE.UINT_MAX_get();
  public static readonly uint ULONG_MAX = Dgn2Visualize_GlobalsPINVOKE.ULONG_MAX_get();
  public static readonly int _MSC_VER = Dgn2Visualize_GlobalsPINVOKE._MSC_VER_get();
  public static readonly int ODCHAR_IS_INT16LE = Dgn2Visualize_GlobalsPINVOKE.ODCHAR_IS_INT16LE_get();
  public static readonly int OD_SIZEOF_INT = Dgn2Visualize_GlobalsPINVOKE.OD_SIZEOF_INT_get();
  public static readonly int OD_SIZEOF_LONG = Dgn2Visualize_GlobalsPINVOKE.OD_SIZEOF_LONG_get();
  public static readonly string PERCENT18LONG = Dgn2Visualize_GlobalsPINVOKE.PERCENT18LONG_get();
  public static readonly string HANDLEFORMAT = Dgn2Visualize_GlobalsPINVOKE.HANDLEFORMAT_get();
  public static readonly string PRId64 = Dgn2Visualize_GlobalsPINVOKE.PRId64_get();
  public static readonly string PRIu64 = Dgn2Visualize_GlobalsPINVOKE.PRIu64_get();
  public static readonly string PRIx64 = Dgn2Visualize_GlobalsPINVOKE.PRIx64_get();
  public static readonly string PRIX64 = Dgn2Visualize_GlobalsPINVOKE.PRIX64_get();
  public static readonly int OD_SIZEOF_PTR = Dgn2Visualize_GlobalsPINVOKE.OD_SIZEOF_PTR_get();
}
}
