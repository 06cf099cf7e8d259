/*
 * Collects free native functions as static members. These are helpers that raise native errors of
 * several kinds, converters from drawing-side color, transparency, lineweight and mapper values to
 * visualize definitions, and constants read from the native library. Every call checks the shared
 * pending-exception slot afterwards and rethrows any error recorded during it, which is how native
 * errors reach managed callers. Converters returning definition objects wrap the native result
 * with ownership, so each returned object deletes its own native copy.
 */
using System;

namespace QUALENIX.Visualize.ExVisualizeDevice {
using QUALENIX.Visualize.TV_Visualize;
using QUALENIX.Kernel.TD_RootIntegrated;
public class ExVisualizeDevice_Globals {
  public static void throw_native_exception_string(string msg) {
    ExVisualizeDevice_GlobalsPINVOKE.throw_native_exception_string(msg);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// C# overload resolution picks by the argument's static type, so each of these three overloads
  /// reaches a distinct native entry point for its error type.
  /// </summary>
  public static void throw_native_OdError(OdEdEmptyInput err) {
    ExVisualizeDevice_GlobalsPINVOKE.throw_native_OdError__SWIG_0(OdEdEmptyInput.getCPtr(err));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void throw_native_OdError(OdEdOtherInput err) {
    ExVisualizeDevice_GlobalsPINVOKE.throw_native_OdError__SWIG_1(OdEdOtherInput.getCPtr(err));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void throw_native_OdError(OdError err) {
    ExVisualizeDevice_GlobalsPINVOKE.throw_native_OdError__SWIG_2(OdError.getCPtr(err));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static OdTvColorDef fromDbColor(OdCmEntityColor dbColor, ExGsVisualizeDevice pDevice) {
    // The color is converted in the context of a device, whose handle is passed alongside the
    // color.
    OdTvColorDef ret = new OdTvColorDef(ExVisualizeDevice_GlobalsPINVOKE.fromDbColor(OdCmEntityColor.getCPtr(dbColor), ExGsVisualizeDevice.getCPtr(pDevice)), true);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdTvTransparencyDef fromCmTransparency(OdCmTransparency transparency) {
    OdTvTransparencyDef ret = new OdTvTransparencyDef(ExVisualizeDevice_GlobalsPINVOKE.fromCmTransparency(OdCmTransparency.getCPtr(transparency)), true);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The view is passed by reference because the native call receives the pointer by reference and
  /// may replace it.
  /// </summary>
  public static OdTvLineWeightDef fromDbLineWeight(LineWeight dbLw, ref OdGsViewImpl view) {
    IntPtr cPtr_view = view != null ? OdGsViewImpl.getCPtr(view).Handle : IntPtr.Zero;
    // The original pointer is kept so the finally block can tell whether the native call changed
    // it.
    IntPtr cPtr_view_org = cPtr_view;
    try {
      OdTvLineWeightDef ret = new OdTvLineWeightDef(ExVisualizeDevice_GlobalsPINVOKE.fromDbLineWeight((int)dbLw, ref cPtr_view), true);
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally { 
      // This runs in finally, so view is updated even when the pending check throws. A zero
      // pointer sets view to null. A changed pointer wraps the new native view, for example a null
      // input returned as a real pointer gives a fresh wrapper. An unchanged pointer leaves the
      // caller's object as it was.
      if (cPtr_view == IntPtr.Zero)
        view = null;
    if (cPtr_view != cPtr_view_org)
      view = Helpers.GetRXObject<OdGsViewImpl>(cPtr_view, true, true);
    }
  }

  public static OdTvMapperDef_Projection fromGiMapperProjection(OdGiMapper_Projection p) {
    // Both mapper conversions pass enums as integers and cast the result back, so the managed and
    // native enum values must match.
    int ret = ExVisualizeDevice_GlobalsPINVOKE.fromGiMapperProjection((int)p);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvMapperDef_Projection)ret;
  }

  public static OdTvMapperDef_AutoTransform fromGiMapperAutoTransform(OdGiMapper_AutoTransform a) {
    int ret = ExVisualizeDevice_GlobalsPINVOKE.fromGiMapperAutoTransform((int)a);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvMapperDef_AutoTransform)ret;
  }

  /// <summary>
  /// Each of these fields is read once from the native library when the class is first initialized,
  /// so the values reflect the native build and later native changes are not seen.
  /// </summary>
  public readonly static uint UINT_MAX = ExVisualizeDevice_GlobalsPINVOKE.UINT_MAX_get();
  public readonly static uint ULONG_MAX = ExVisualizeDevice_GlobalsPINVOKE.ULONG_MAX_get();
  public readonly static int _MSC_VER = ExVisualizeDevice_GlobalsPINVOKE._MSC_VER_get();
  public readonly static int ODCHAR_IS_INT16LE = ExVisualizeDevice_GlobalsPINVOKE.ODCHAR_IS_INT16LE_get();
  public readonly static int OD_SIZEOF_INT = ExVisualizeDevice_GlobalsPINVOKE.OD_SIZEOF_INT_get();
  public readonly static int OD_SIZEOF_LONG = ExVisualizeDevice_GlobalsPINVOKE.OD_SIZEOF_LONG_get();
  /// <summary>
  /// The format strings also come from the native side, so their contents follow its platform and
  /// integer sizes.
  /// </summary>
  public readonly static string PERCENT18LONG = ExVisualizeDevice_GlobalsPINVOKE.PERCENT18LONG_get();
  public readonly static string HANDLEFORMAT = ExVisualizeDevice_GlobalsPINVOKE.HANDLEFORMAT_get();
  public readonly static string PRId64 = ExVisualizeDevice_GlobalsPINVOKE.PRId64_get();
  public readonly static string PRIu64 = ExVisualizeDevice_GlobalsPINVOKE.PRIu64_get();
  public readonly static string PRIx64 = ExVisualizeDevice_GlobalsPINVOKE.PRIx64_get();
  public readonly static string PRIX64 = ExVisualizeDevice_GlobalsPINVOKE.PRIX64_get();
  public readonly static int OD_SIZEOF_PTR = ExVisualizeDevice_GlobalsPINVOKE.OD_SIZEOF_PTR_get();
}

}
