/*
 * Exposes native functions and constants to managed code through the Step2Dwg_GlobalsPINVOKE
 * bridge. Each method forwards its argument to a native entry point, then checks
 * SWIGPendingException. If the native side recorded an error, it is retrieved and thrown as a
 * managed exception before the method returns. The constants are read from native getters during
 * static initialization.
 */
namespace QUALENIX.Exchange.Step2Dwg {
public class Step2Dwg_Globals {
  /// <summary>
  /// The pending check must run right after the native call so that a recorded native error
  /// surfaces to the caller.
  /// </summary>
  public static void throw_native_exception_string(string msg) {
    Step2Dwg_GlobalsPINVOKE.throw_native_exception_string(msg);
    if (Step2Dwg_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Dwg_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each overload targets its own native entry point, chosen at compile time by the argument's
  /// static type. getCPtr hands over the wrapped native pointer.
  /// </summary>
  public static void throw_native_OdError(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput err) {
    Step2Dwg_GlobalsPINVOKE.throw_native_OdError__SWIG_0(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput.getCPtr(err));
    if (Step2Dwg_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Dwg_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void throw_native_OdError(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput err) {
    Step2Dwg_GlobalsPINVOKE.throw_native_OdError__SWIG_1(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput.getCPtr(err));
    if (Step2Dwg_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Dwg_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void throw_native_OdError(QUALENIX.Kernel.TD_RootIntegrated.OdError err) {
    Step2Dwg_GlobalsPINVOKE.throw_native_OdError__SWIG_2(QUALENIX.Kernel.TD_RootIntegrated.OdError.getCPtr(err));
    if (Step2Dwg_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Dwg_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static TD_STEP_EXPORT_OdStepExport TD_STEP_EXPORT_createStepExporter() {
    // The native result is wrapped into a managed object first. Only then is the pending exception
    // checked, so a failure throws instead of returning ret.
    TD_STEP_EXPORT_OdStepExport ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<TD_STEP_EXPORT_OdStepExport>(Step2Dwg_GlobalsPINVOKE.TD_STEP_EXPORT_createStepExporter(), true, true);
    if (Step2Dwg_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Dwg_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each readonly field is filled once, by a native getter call, when the class is first
  /// initialized. The values therefore come from the native library.
  /// </summary>
  public static readonly uint UINT_MAX = Step2Dwg_GlobalsPINVOKE.UINT_MAX_get();

  public static readonly uint ULONG_MAX = Step2Dwg_GlobalsPINVOKE.ULONG_MAX_get();

  public static readonly int _MSC_VER = Step2Dwg_GlobalsPINVOKE._MSC_VER_get();

  public static readonly int ODCHAR_IS_INT16LE = Step2Dwg_GlobalsPINVOKE.ODCHAR_IS_INT16LE_get();

  public static readonly int OD_SIZEOF_INT = Step2Dwg_GlobalsPINVOKE.OD_SIZEOF_INT_get();

  public static readonly int OD_SIZEOF_LONG = Step2Dwg_GlobalsPINVOKE.OD_SIZEOF_LONG_get();

  public static readonly string PERCENT18LONG = Step2Dwg_GlobalsPINVOKE.PERCENT18LONG_get();

  public static readonly string HANDLEFORMAT = Step2Dwg_GlobalsPINVOKE.HANDLEFORMAT_get();

  public static readonly string PRId64 = Step2Dwg_GlobalsPINVOKE.PRId64_get();

  public static readonly string PRIu64 = Step2Dwg_GlobalsPINVOKE.PRIu64_get();

  public static readonly string PRIx64 = Step2Dwg_GlobalsPINVOKE.PRIx64_get();

  public static readonly string PRIX64 = Step2Dwg_GlobalsPINVOKE.PRIX64_get();

  public static readonly int OD_SIZEOF_PTR = Step2Dwg_GlobalsPINVOKE.OD_SIZEOF_PTR_get();

}

}
