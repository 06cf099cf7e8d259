/*
 * Exposes native global functions and constants of the visualize library to managed code as static
 * members that forward to Vsf2Visualize_GlobalsPINVOKE. Each method passes its argument's native
 * pointer across, then checks for an exception recorded during the native call and rethrows it as
 * a managed one. The read-only fields take their values from native getters once, when the class
 * is first initialized.
 */
namespace QUALENIX.Visualize.Vsf2Visualize
{
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Visualize.TV_Visualize;

public class Vsf2Visualize_Globals {
  /// <summary>
  /// A compile-time constant, so it is copied into calling assemblies instead of being read from
  /// native code like the fields below.
  /// </summary>
  public const int MAX_CDATREENAME_GENERATION_ATTEMPTS = 100;
  /// <summary>
  /// Any exception the native call records stays pending; the check right after the call turns it
  /// into a managed throw, so it must follow the call directly.
  /// </summary>
  public static void throw_native_exception_string(string msg) {
    Vsf2Visualize_GlobalsPINVOKE.throw_native_exception_string(msg);
    if (Vsf2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Vsf2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The three overloads reach separate native entry points chosen by the argument's compile-time
  /// type, so a derived error held in a base-typed variable goes to the base-type entry.
  /// </summary>
  public static void throw_native_OdError(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput err) {
    Vsf2Visualize_GlobalsPINVOKE.throw_native_OdError__SWIG_0(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput.getCPtr(err));
    if (Vsf2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Vsf2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void throw_native_OdError(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput err) {
    Vsf2Visualize_GlobalsPINVOKE.throw_native_OdError__SWIG_1(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput.getCPtr(err));
    if (Vsf2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Vsf2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void throw_native_OdError(QUALENIX.Kernel.TD_RootIntegrated.OdError err) {
    Vsf2Visualize_GlobalsPINVOKE.throw_native_OdError__SWIG_2(QUALENIX.Kernel.TD_RootIntegrated.OdError.getCPtr(err));
    if (Vsf2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Vsf2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// If an exception is pending, the native result is discarded and the exception is thrown
  /// instead.
  /// </summary>
  public static bool needTimer(QUALENIX.Visualize.TV_Visualize.OdTvFilerTimeProfiling pProfileRes) {
    bool ret = Vsf2Visualize_GlobalsPINVOKE.needTimer(QUALENIX.Visualize.TV_Visualize.OdTvFilerTimeProfiling.getCPtr(pProfileRes));
    if (Vsf2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Vsf2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// These are static readonly rather than const, so they hold whatever the loaded native library
  /// reports at type initialization.
  /// </summary>
  public static readonly uint UINT_MAX = Vsf2Visualize_GlobalsPINVOKE.UINT_MAX_get();
  public static readonly uint ULONG_MAX = Vsf2Visualize_GlobalsPINVOKE.ULONG_MAX_get();
  public static readonly int _MSC_VER = Vsf2Visualize_GlobalsPINVOKE._MSC_VER_get();
  public static readonly int ODCHAR_IS_INT16LE = Vsf2Visualize_GlobalsPINVOKE.ODCHAR_IS_INT16LE_get();
  public static readonly int OD_SIZEOF_INT = Vsf2Visualize_GlobalsPINVOKE.OD_SIZEOF_INT_get();
  public static readonly int OD_SIZEOF_LONG = Vsf2Visualize_GlobalsPINVOKE.OD_SIZEOF_LONG_get();
  public static readonly string PERCENT18LONG = Vsf2Visualize_GlobalsPINVOKE.PERCENT18LONG_get();
  public static readonly string HANDLEFORMAT = Vsf2Visualize_GlobalsPINVOKE.HANDLEFORMAT_get();
  public static readonly string PRId64 = Vsf2Visualize_GlobalsPINVOKE.PRId64_get();
  public static readonly string PRIu64 = Vsf2Visualize_GlobalsPINVOKE.PRIu64_get();
  public static readonly string PRIx64 = Vsf2Visualize_GlobalsPINVOKE.PRIx64_get();
  public static readonly string PRIX64 = Vsf2Visualize_GlobalsPINVOKE.PRIX64_get();
  public static readonly int OD_SIZEOF_PTR = Vsf2Visualize_GlobalsPINVOKE.OD_SIZEOF_PTR_get();
}

}
