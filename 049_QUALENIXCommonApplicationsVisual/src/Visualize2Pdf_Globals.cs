/*
 * Exposes native helpers and constants to C# through the PINVOKE class. Each throw method passes
 * its argument to a native entry point: the string itself, or the native pointer from getCPtr. It
 * then checks the pending-exception slot and rethrows whatever the native side recorded, so native
 * errors surface as managed exceptions. Each static readonly field is read once from a native
 * getter when the class is first initialized.
 */
namespace QUALENIX.CommonApplications.Visualize2Pdf {
public class Visualize2Pdf_Globals {
  public static void throw_native_exception_string(string msg) {
    Visualize2Pdf_GlobalsPINVOKE.throw_native_exception_string(msg);
    // The pending check must come right after the native call, or an exception recorded natively
    // stays unthrown until some later check.
    if (Visualize2Pdf_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Pdf_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The compiler picks among these overloads by the argument's declared type, so each error type
  /// reaches its own native entry point.
  /// </summary>
  public static void throw_native_OdError(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput err) {
    Visualize2Pdf_GlobalsPINVOKE.throw_native_OdError__SWIG_0(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput.getCPtr(err));
    if (Visualize2Pdf_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Pdf_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void throw_native_OdError(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput err) {
    Visualize2Pdf_GlobalsPINVOKE.throw_native_OdError__SWIG_1(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput.getCPtr(err));
    if (Visualize2Pdf_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Pdf_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void throw_native_OdError(QUALENIX.Kernel.TD_RootIntegrated.OdError err) {
    Visualize2Pdf_GlobalsPINVOKE.throw_native_OdError__SWIG_2(QUALENIX.Kernel.TD_RootIntegrated.OdError.getCPtr(err));
    if (Visualize2Pdf_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Pdf_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// These values come from the native build when the type initializes and stay fixed for the rest
  /// of the process.
  /// </summary>
  public static readonly uint UINT_MAX = Visualize2Pdf_GlobalsPINVOKE.UINT_MAX_get();
  public static readonly uint ULONG_MAX = Visualize2Pdf_GlobalsPINVOKE.ULONG_MAX_get();
  public static readonly int _MSC_VER = Visualize2Pdf_GlobalsPINVOKE._MSC_VER_get();
  public static readonly int ODCHAR_IS_INT16LE = Visualize2Pdf_GlobalsPINVOKE.ODCHAR_IS_INT16LE_get();
  public static readonly int OD_SIZEOF_INT = Visualize2Pdf_GlobalsPINVOKE.OD_SIZEOF_INT_get();
  public static readonly int OD_SIZEOF_LONG = Visualize2Pdf_GlobalsPINVOKE.OD_SIZEOF_LONG_get();
  public static readonly string PERCENT18LONG = Visualize2Pdf_GlobalsPINVOKE.PERCENT18LONG_get();
  public static readonly string HANDLEFORMAT = Visualize2Pdf_GlobalsPINVOKE.HANDLEFORMAT_get();
  /// <summary>
  /// These hold the native printf format specifiers for 64-bit integers, in the style of C
  /// inttypes.h.
  /// </summary>
  public static readonly string PRId64 = Visualize2Pdf_GlobalsPINVOKE.PRId64_get();
  public static readonly string PRIu64 = Visualize2Pdf_GlobalsPINVOKE.PRIu64_get();
  public static readonly string PRIx64 = Visualize2Pdf_GlobalsPINVOKE.PRIx64_get();
  public static readonly string PRIX64 = Visualize2Pdf_GlobalsPINVOKE.PRIX64_get();
  public static readonly int OD_SIZEOF_PTR = Visualize2Pdf_GlobalsPINVOKE.OD_SIZEOF_PTR_get();
}
}
