/*
 * Gives static helpers that raise native errors and static fields holding constants read from the
 * native library. Each throw_native method passes its argument, or that argument's native pointer,
 * to a native routine. It then rethrows whatever exception the routine left pending, so a managed
 * caller sees the native error as a managed exception. The readonly fields are filled once, from
 * native getters, when the class is first initialised.
 */
namespace QUALENIX.Visualize.Visualize2Xml {
public class Visualize2Xml_Globals {
  /// <summary>
  /// The method returns normally unless the native call records a pending exception.
  /// </summary>
  public static void throw_native_exception_string(string msg) {
    Visualize2Xml_GlobalsPINVOKE.throw_native_exception_string(msg);
    if (Visualize2Xml_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Xml_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The overload is chosen by the static type of err at compile time, and each one maps to its own
  /// native entry. A derived error held in a variable of base type therefore goes to the OdError
  /// overload.
  /// </summary>
  public static void throw_native_OdError(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput err) {
    Visualize2Xml_GlobalsPINVOKE.throw_native_OdError__SWIG_0(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput.getCPtr(err));
    if (Visualize2Xml_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Xml_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void throw_native_OdError(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput err) {
    Visualize2Xml_GlobalsPINVOKE.throw_native_OdError__SWIG_1(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput.getCPtr(err));
    if (Visualize2Xml_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Xml_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void throw_native_OdError(QUALENIX.Kernel.TD_RootIntegrated.OdError err) {
    Visualize2Xml_GlobalsPINVOKE.throw_native_OdError__SWIG_2(QUALENIX.Kernel.TD_RootIntegrated.OdError.getCPtr(err));
    if (Visualize2Xml_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Xml_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Every getter runs in the static initialiser on first use of the class, and an exception from
  /// one of them surfaces as a TypeInitializationException. The string fields hold printf-style
  /// format fragments taken from the native side.
  /// </summary>
  public static readonly uint UINT_MAX = Visualize2Xml_GlobalsPINVOKE.UINT_MAX_get();
  public static readonly uint ULONG_MAX = Visualize2Xml_GlobalsPINVOKE.ULONG_MAX_get();
  public static readonly int _MSC_VER = Visualize2Xml_GlobalsPINVOKE._MSC_VER_get();
  public static readonly int ODCHAR_IS_INT16LE = Visualize2Xml_GlobalsPINVOKE.ODCHAR_IS_INT16LE_get();
  public static readonly int OD_SIZEOF_INT = Visualize2Xml_GlobalsPINVOKE.OD_SIZEOF_INT_get();
  public static readonly int OD_SIZEOF_LONG = Visualize2Xml_GlobalsPINVOKE.OD_SIZEOF_LONG_get();
  public static readonly string PERCENT18LONG = Visualize2Xml_GlobalsPINVOKE.PERCENT18LONG_get();
  public static readonly string HANDLEFORMAT = Visualize2Xml_GlobalsPINVOKE.HANDLEFORMAT_get();
  public static readonly string PRId64 = Visualize2Xml_GlobalsPINVOKE.PRId64_get();
  public static readonly string PRIu64 = Visualize2Xml_GlobalsPINVOKE.PRIu64_get();
  public static readonly string PRIx64 = Visualize2Xml_GlobalsPINVOKE.PRIx64_get();
  public static readonly string PRIX64 = Visualize2Xml_GlobalsPINVOKE.PRIX64_get();
  public static readonly int OD_SIZEOF_PTR = Visualize2Xml_GlobalsPINVOKE.OD_SIZEOF_PTR_get();
}

}
