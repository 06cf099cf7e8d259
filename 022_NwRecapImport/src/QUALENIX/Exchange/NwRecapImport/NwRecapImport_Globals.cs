/*
 * Exposes native helper functions and constants to managed code through the
 * NwRecapImport_GlobalsPINVOKE bindings. Each throw helper hands its argument to a native entry
 * point and then checks SWIGPendingException, rethrowing in managed code any exception the native
 * side recorded during that call. The constant fields are read once from native getters when the
 * class is initialized.
 */
namespace QUALENIX.Exchange.NwRecapImport {

public class NwRecapImport_Globals {
  /// <summary>
  /// The native call records any error instead of unwinding into C#, so the pending check right
  /// after it is the only way that error reaches the caller; keep the two lines together.
  /// </summary>
  public static void throw_native_exception_string(string msg) {
    NwRecapImport_GlobalsPINVOKE.throw_native_exception_string(msg);
    if (NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The three overloads differ only in which native entry point receives the error's pointer from
  /// getCPtr, and C# picks one by the argument's static type.
  /// </summary>
  public static void throw_native_OdError(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput err) {
    NwRecapImport_GlobalsPINVOKE.throw_native_OdError__SWIG_0(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput.getCPtr(err));
    if (NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void throw_native_OdError(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput err) {
    NwRecapImport_GlobalsPINVOKE.throw_native_OdError__SWIG_1(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput.getCPtr(err));
    if (NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void throw_native_OdError(QUALENIX.Kernel.TD_RootIntegrated.OdError err) {
    NwRecapImport_GlobalsPINVOKE.throw_native_OdError__SWIG_2(QUALENIX.Kernel.TD_RootIntegrated.OdError.getCPtr(err));
    if (NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// These readonly fields are filled by native getters during type initialization, so the first
  /// access to this class calls into native code.
  /// </summary>
  public readonly static uint UINT_MAX = NwRecapImport_GlobalsPINVOKE.UINT_MAX_get();
  public readonly static uint ULONG_MAX = NwRecapImport_GlobalsPINVOKE.ULONG_MAX_get();
  public readonly static int _MSC_VER = NwRecapImport_GlobalsPINVOKE._MSC_VER_get();
  public readonly static int ODCHAR_IS_INT16LE = NwRecapImport_GlobalsPINVOKE.ODCHAR_IS_INT16LE_get();
  public readonly static int OD_SIZEOF_INT = NwRecapImport_GlobalsPINVOKE.OD_SIZEOF_INT_get();
  public readonly static int OD_SIZEOF_LONG = NwRecapImport_GlobalsPINVOKE.OD_SIZEOF_LONG_get();
  /// <summary>
  /// The string fields hold format text returned by the native side and are never reassigned after
  /// initialization.
  /// </summary>
  public readonly static string PERCENT18LONG = NwRecapImport_GlobalsPINVOKE.PERCENT18LONG_get();
  public readonly static string HANDLEFORMAT = NwRecapImport_GlobalsPINVOKE.HANDLEFORMAT_get();
  public readonly static string PRId64 = NwRecapImport_GlobalsPINVOKE.PRId64_get();
  public readonly static string PRIu64 = NwRecapImport_GlobalsPINVOKE.PRIu64_get();
  public readonly static string PRIx64 = NwRecapImport_GlobalsPINVOKE.PRIx64_get();
  public readonly static string PRIX64 = NwRecapImport_GlobalsPINVOKE.PRIX64_get();
  public readonly static int OD_SIZEOF_PTR = NwRecapImport_GlobalsPINVOKE.OD_SIZEOF_PTR_get();
}

}
