/*
 * Exposes native-library helpers to .NET: static methods that raise a native error from a message
 * or an error object, and read-only fields holding values read from native code. Each method
 * passes its argument to the matching ExternalTableData_GlobalsPINVOKE entry point. It then checks
 * SWIGPendingException and rethrows any exception the native call queued, so native failures reach
 * the caller as managed exceptions.
 */
namespace QUALENIX.Step.ExternalTableData {
public class ExternalTableData_Globals {

  public static void throw_native_exception_string(string msg) {
    ExternalTableData_GlobalsPINVOKE.throw_native_exception_string(msg);
    if (ExternalTableData_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExternalTableData_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the native pointer from getCPtr crosses the boundary. C# picks the overload from the
  /// argument's static type, so an OdEdEmptyInput held in an OdError variable goes to the OdError
  /// overload.
  /// </summary>
  public static void throw_native_OdError(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput err) {
    ExternalTableData_GlobalsPINVOKE.throw_native_OdError__SWIG_0(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput.getCPtr(err));
    if (ExternalTableData_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExternalTableData_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void throw_native_OdError(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput err) {
    ExternalTableData_GlobalsPINVOKE.throw_native_OdError__SWIG_1(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput.getCPtr(err));
    if (ExternalTableData_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExternalTableData_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void throw_native_OdError(QUALENIX.Kernel.TD_RootIntegrated.OdError err) {
    ExternalTableData_GlobalsPINVOKE.throw_native_OdError__SWIG_2(QUALENIX.Kernel.TD_RootIntegrated.OdError.getCPtr(err));
    if (ExternalTableData_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExternalTableData_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each field is filled once by its native getter during type initialization, before first use,
  /// so it holds the loaded native library's value rather than a managed constant.
  /// </summary>
  public static readonly uint UINT_MAX = ExternalTableData_GlobalsPINVOKE.UINT_MAX_get();
  public static readonly uint ULONG_MAX = ExternalTableData_GlobalsPINVOKE.ULONG_MAX_get();
  public static readonly int _MSC_VER = ExternalTableData_GlobalsPINVOKE._MSC_VER_get();
  public static readonly int ODCHAR_IS_INT16LE = ExternalTableData_GlobalsPINVOKE.ODCHAR_IS_INT16LE_get();
  public static readonly int OD_SIZEOF_INT = ExternalTableData_GlobalsPINVOKE.OD_SIZEOF_INT_get();
  public static readonly int OD_SIZEOF_LONG = ExternalTableData_GlobalsPINVOKE.OD_SIZEOF_LONG_get();
  /// <summary>
  /// These strings hold whatever text the native getters return and cannot be reassigned
  /// afterwards.
  /// </summary>
  public static readonly string PERCENT18LONG = ExternalTableData_GlobalsPINVOKE.PERCENT18LONG_get();
  public static readonly string HANDLEFORMAT = ExternalTableData_GlobalsPINVOKE.HANDLEFORMAT_get();
  public static readonly string PRId64 = ExternalTableData_GlobalsPINVOKE.PRId64_get();
  public static readonly string PRIu64 = ExternalTableData_GlobalsPINVOKE.PRIu64_get();
  public static readonly string PRIx64 = ExternalTableData_GlobalsPINVOKE.PRIx64_get();
  public static readonly string PRIX64 = ExternalTableData_GlobalsPINVOKE.PRIX64_get();
  public static readonly int OD_SIZEOF_PTR = ExternalTableData_GlobalsPINVOKE.OD_SIZEOF_PTR_get();
}

}
