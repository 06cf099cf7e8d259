/*
 * Static helpers that hand an error message or error object to native code through the interop
 * class and then surface any exception the native side recorded, plus read-only copies of native
 * constants. Each throw helper calls native first, then checks the pending-exception slot, so the
 * native failure reaches the caller as a managed exception.
 */
namespace QUALENIX.Exchange.Dwg2Step {
public class Dwg2Step_Globals {
  /// <summary>
  /// The native call stores any exception it raises as pending, and the check right after it
  /// rethrows that exception here, in this call.
  /// </summary>
  public static void throw_native_exception_string(string msg) {
    Dwg2Step_GlobalsPINVOKE.throw_native_exception_string(msg);
    if (Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The compiler picks the overload from the error's managed type, and each one passes getCPtr's
  /// native pointer to its own native entry point.
  /// </summary>
  public static void throw_native_OdError(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput err) {
    Dwg2Step_GlobalsPINVOKE.throw_native_OdError__SWIG_0(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput.getCPtr(err));
    if (Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void throw_native_OdError(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput err) {
    Dwg2Step_GlobalsPINVOKE.throw_native_OdError__SWIG_1(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput.getCPtr(err));
    if (Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void throw_native_OdError(QUALENIX.Kernel.TD_RootIntegrated.OdError err) {
    Dwg2Step_GlobalsPINVOKE.throw_native_OdError__SWIG_2(QUALENIX.Kernel.TD_RootIntegrated.OdError.getCPtr(err));
    if (Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each field is read from a native getter once, when the class is first initialized, so the
  /// values come from the loaded native library.
  /// </summary>
  public static readonly uint UINT_MAX = Dwg2Step_GlobalsPINVOKE.UINT_MAX_get();
  public static readonly uint ULONG_MAX = Dwg2Step_GlobalsPINVOKE.ULONG_MAX_get();
  public static readonly int _MSC_VER = Dwg2Step_GlobalsPINVOKE._MSC_VER_get();
  public static readonly int ODCHAR_IS_INT16LE = Dwg2Step_GlobalsPINVOKE.ODCHAR_IS_INT16LE_get();
  public static readonly int OD_SIZEOF_INT = Dwg2Step_GlobalsPINVOKE.OD_SIZEOF_INT_get();
  public static readonly int OD_SIZEOF_LONG = Dwg2Step_GlobalsPINVOKE.OD_SIZEOF_LONG_get();
  public static readonly string PERCENT18LONG = Dwg2Step_GlobalsPINVOKE.PERCENT18LONG_get();
  public static readonly string HANDLEFORMAT = Dwg2Step_GlobalsPINVOKE.HANDLEFORMAT_get();
  public static readonly string PRId64 = Dwg2Step_GlobalsPINVOKE.PRId64_get();
  public static readonly string PRIu64 = Dwg2Step_GlobalsPINVOKE.PRIu64_get();
  public static readonly string PRIx64 = Dwg2Step_GlobalsPINVOKE.PRIx64_get();
  public static readonly string PRIX64 = Dwg2Step_GlobalsPINVOKE.PRIX64_get();
  public static readonly int OD_SIZEOF_PTR = Dwg2Step_GlobalsPINVOKE.OD_SIZEOF_PTR_get();
}

}
