/*
 * Gives managed code a way to have the native library raise its errors, and read-only copies of
 * native constants. Each throw method passes a message or an error object's native pointer across
 * the boundary. It then checks whether the native call left a pending exception and rethrows it
 * here, so the failure reaches the caller as a .NET exception.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using QUALENIX.Kernel.TD_RootIntegrated;

public class DOMAINMODEL_Globals {
  public static void throw_native_exception_string(string msg) {
    DOMAINMODEL_GlobalsPINVOKE.throw_native_exception_string(msg);
    // This check must come right after the native call; if it were left out, the queued exception
    // would stay pending and the caller would carry on as if nothing failed.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// The compiler picks one of these overloads from the argument's compile-time type, not its
  /// runtime type.
  /// </summary>
  public static void throw_native_OdError(OdEdEmptyInput err) {
    DOMAINMODEL_GlobalsPINVOKE.throw_native_OdError__SWIG_0(OdEdEmptyInput.getCPtr(err));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
  public static void throw_native_OdError(OdEdOtherInput err) {
    DOMAINMODEL_GlobalsPINVOKE.throw_native_OdError__SWIG_1(OdEdOtherInput.getCPtr(err));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
  public static void throw_native_OdError(OdError err) {
    DOMAINMODEL_GlobalsPINVOKE.throw_native_OdError__SWIG_2(OdError.getCPtr(err));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Every one of these fields is read from the native side once, during static initialization,
  /// before the class is first used.
  /// </summary>
  public static readonly uint UINT_MAX = DOMAINMODEL_GlobalsPINVOKE.UINT_MAX_get();
  public static readonly uint ULONG_MAX = DOMAINMODEL_GlobalsPINVOKE.ULONG_MAX_get();
  public static readonly int _MSC_VER = DOMAINMODEL_GlobalsPINVOKE._MSC_VER_get();
  public static readonly int ODCHAR_IS_INT16LE = DOMAINMODEL_GlobalsPINVOKE.ODCHAR_IS_INT16LE_get();
  public static readonly int OD_SIZEOF_INT = DOMAINMODEL_GlobalsPINVOKE.OD_SIZEOF_INT_get();
  public static readonly int OD_SIZEOF_LONG = DOMAINMODEL_GlobalsPINVOKE.OD_SIZEOF_LONG_get();
  public static readonly string PERCENT18LONG = DOMAINMODEL_GlobalsPINVOKE.PERCENT18LONG_get();
  public static readonly string HANDLEFORMAT = DOMAINMODEL_GlobalsPINVOKE.HANDLEFORMAT_get();
  public static readonly string PRId64 = DOMAINMODEL_GlobalsPINVOKE.PRId64_get();
  public static readonly string PRIu64 = DOMAINMODEL_GlobalsPINVOKE.PRIu64_get();
  public static readonly string PRIx64 = DOMAINMODEL_GlobalsPINVOKE.PRIx64_get();
  public static readonly string PRIX64 = DOMAINMODEL_GlobalsPINVOKE.PRIX64_get();
  public static readonly int OD_SIZEOF_PTR = DOMAINMODEL_GlobalsPINVOKE.OD_SIZEOF_PTR_get();
}
}
