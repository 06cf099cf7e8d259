/*
 * Exposes native helpers and constants to managed code. Each static method forwards its argument
 * to a matching entry on Acis2Visualize_GlobalsPINVOKE, passing wrapped objects as raw handles
 * from getCPtr. It then checks SWIGPendingException and rethrows any exception recorded during the
 * native call. The readonly fields are filled by native getters when the type is initialized.
 */
namespace QUALENIX.Visualize.Acis2Visualize {

public class Acis2Visualize_Globals {
  public static void throw_native_exception_string(string msg) {
    Acis2Visualize_GlobalsPINVOKE.throw_native_exception_string(msg);
    // Checking Pending right after the native call turns an error recorded during it into a
    // managed exception here, before control returns to the caller.
    if (Acis2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Acis2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The compile-time type of err picks the overload, and with it the native entry: OdEdEmptyInput
  /// goes to __SWIG_0, OdEdOtherInput to __SWIG_1, OdError to __SWIG_2.
  /// </summary>
  public static void throw_native_OdError(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput err) {
    Acis2Visualize_GlobalsPINVOKE.throw_native_OdError__SWIG_0(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput.getCPtr(err));
    if (Acis2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Acis2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void throw_native_OdError(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput err) {
    Acis2Visualize_GlobalsPINVOKE.throw_native_OdError__SWIG_1(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput.getCPtr(err));
    if (Acis2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Acis2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void throw_native_OdError(QUALENIX.Kernel.TD_RootIntegrated.OdError err) {
    Acis2Visualize_GlobalsPINVOKE.throw_native_OdError__SWIG_2(QUALENIX.Kernel.TD_RootIntegrated.OdError.getCPtr(err));
    if (Acis2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Acis2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static bool needTimer(QUALENIX.Visualize.TV_Visualize.OdTvFilerTimeProfiling pProfileRes) {
    bool ret = Acis2Visualize_GlobalsPINVOKE.needTimer(QUALENIX.Visualize.TV_Visualize.OdTvFilerTimeProfiling.getCPtr(pProfileRes));
    // The native result is held in ret until the pending check passes, so a failed call throws
    // instead of returning a value.
    if (Acis2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Acis2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A plain compile-time constant, unlike the fields below, whose values come from native code.
  /// </summary>
  public const int MAX_CDATREENAME_GENERATION_ATTEMPTS = 100;
  /// <summary>
  /// Each getter runs once, during type initialization; if one throws, first use of the class
  /// raises a TypeInitializationException.
  /// </summary>
  public static readonly uint UINT_MAX = Acis2Visualize_GlobalsPINVOKE.UINT_MAX_get();
  public static readonly uint ULONG_MAX = Acis2Visualize_GlobalsPINVOKE.ULONG_MAX_get();
  public static readonly int _MSC_VER = Acis2Visualize_GlobalsPINVOKE._MSC_VER_get();
  public static readonly int ODCHAR_IS_INT16LE = Acis2Visualize_GlobalsPINVOKE.ODCHAR_IS_INT16LE_get();
  public static readonly int OD_SIZEOF_INT = Acis2Visualize_GlobalsPINVOKE.OD_SIZEOF_INT_get();
  public static readonly int OD_SIZEOF_LONG = Acis2Visualize_GlobalsPINVOKE.OD_SIZEOF_LONG_get();
  public static readonly string PERCENT18LONG = Acis2Visualize_GlobalsPINVOKE.PERCENT18LONG_get();
  public static readonly string HANDLEFORMAT = Acis2Visualize_GlobalsPINVOKE.HANDLEFORMAT_get();
  public static readonly string PRId64 = Acis2Visualize_GlobalsPINVOKE.PRId64_get();
  public static readonly string PRIu64 = Acis2Visualize_GlobalsPINVOKE.PRIu64_get();
  public static readonly string PRIx64 = Acis2Visualize_GlobalsPINVOKE.PRIx64_get();
  public static readonly string PRIX64 = Acis2Visualize_GlobalsPINVOKE.PRIX64_get();
  public static readonly int OD_SIZEOF_PTR = Acis2Visualize_GlobalsPINVOKE.OD_SIZEOF_PTR_get();
}

}
