/*
 * Exposes a native signature module's global functions and constants to managed code. Each method
 * forwards its arguments to the matching native entry point in SdaiSignature_GlobalsPINVOKE. It
 * then checks the pending-exception slot that the native side can fill, and rethrows any stored
 * exception before returning. Status codes come back as raw integers cast to OdResult, and the
 * services object comes back as a native pointer wrapped in a managed type. The constants are read
 * from native getters when the type is initialized.
 */
namespace QUALENIX {

namespace Sdai {

namespace SdaiSignature {

public class SdaiSignature_Globals {
  public static void throw_native_exception_string(string msg) {
    // An error recorded by the native call is held as a pending exception and thrown here; without
    // this check the method would simply return.
    SdaiSignature_GlobalsPINVOKE.throw_native_exception_string(msg);
    if (SdaiSignature_GlobalsPINVOKE.SWIGPendingException.Pending) throw SdaiSignature_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void throw_native_OdError(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput err) {
    // Only the underlying native pointer of the error wrapper, taken by getCPtr, is passed on. The
    // argument's static type picks the overload, so an OdEdEmptyInput reaches the __SWIG_0
    // variant.
    SdaiSignature_GlobalsPINVOKE.throw_native_OdError__SWIG_0(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput.getCPtr(err));
    if (SdaiSignature_GlobalsPINVOKE.SWIGPendingException.Pending) throw SdaiSignature_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void throw_native_OdError(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput err) {
    SdaiSignature_GlobalsPINVOKE.throw_native_OdError__SWIG_1(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput.getCPtr(err));
    if (SdaiSignature_GlobalsPINVOKE.SWIGPendingException.Pending) throw SdaiSignature_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void throw_native_OdError(QUALENIX.Kernel.TD_RootIntegrated.OdError err) {
    SdaiSignature_GlobalsPINVOKE.throw_native_OdError__SWIG_2(QUALENIX.Kernel.TD_RootIntegrated.OdError.getCPtr(err));
    if (SdaiSignature_GlobalsPINVOKE.SWIGPendingException.Pending) throw SdaiSignature_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static QUALENIX.Kernel.TD_RootIntegrated.OdResult odSdaiSignatureInitialize() {
    // The pending-exception check runs before the cast, so a call that left an error throws
    // instead of returning a status code.
    int ret = SdaiSignature_GlobalsPINVOKE.odSdaiSignatureInitialize();
    if (SdaiSignature_GlobalsPINVOKE.SWIGPendingException.Pending) throw SdaiSignature_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  public static QUALENIX.Kernel.TD_RootIntegrated.OdResult odSdaiSignatureUninitialize() {
    int ret = SdaiSignature_GlobalsPINVOKE.odSdaiSignatureUninitialize();
    if (SdaiSignature_GlobalsPINVOKE.SWIGPendingException.Pending) throw SdaiSignature_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  public static QUALENIX.Sdai.sdai.OdDAI_SignatureServices odSdaiGetSignatureServices() {
    // GetRXObject turns the returned native pointer into a typed OdDAI_SignatureServices wrapper,
    // with both flags passed as true.
    QUALENIX.Sdai.sdai.OdDAI_SignatureServices ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_SignatureServices>(SdaiSignature_GlobalsPINVOKE.odSdaiGetSignatureServices(), true, true);
    if (SdaiSignature_GlobalsPINVOKE.SWIGPendingException.Pending) throw SdaiSignature_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// These static readonly values are filled once by native getters during type initialization,
  /// before any of them is first read. After that, they never change for the life of the process.
  /// </summary>
  public readonly static uint UINT_MAX = SdaiSignature_GlobalsPINVOKE.UINT_MAX_get();
  public readonly static uint ULONG_MAX = SdaiSignature_GlobalsPINVOKE.ULONG_MAX_get();
  public readonly static int _MSC_VER = SdaiSignature_GlobalsPINVOKE._MSC_VER_get();
  public readonly static int ODCHAR_IS_INT16LE = SdaiSignature_GlobalsPINVOKE.ODCHAR_IS_INT16LE_get();
  public readonly static int OD_SIZEOF_INT = SdaiSignature_GlobalsPINVOKE.OD_SIZEOF_INT_get();
  public readonly static int OD_SIZEOF_LONG = SdaiSignature_GlobalsPINVOKE.OD_SIZEOF_LONG_get();
  /// <summary>
  /// These format strings hold whatever text the native getters return; nothing in this class
  /// checks or alters them.
  /// </summary>
  public readonly static string PERCENT18LONG = SdaiSignature_GlobalsPINVOKE.PERCENT18LONG_get();
  public readonly static string HANDLEFORMAT = SdaiSignature_GlobalsPINVOKE.HANDLEFORMAT_get();
  public readonly static string PRId64 = SdaiSignature_GlobalsPINVOKE.PRId64_get();
  public readonly static string PRIu64 = SdaiSignature_GlobalsPINVOKE.PRIu64_get();
  public readonly static string PRIx64 = SdaiSignature_GlobalsPINVOKE.PRIx64_get();
  public readonly static string PRIX64 = SdaiSignature_GlobalsPINVOKE.PRIX64_get();
  public readonly static int OD_SIZEOF_PTR = SdaiSignature_GlobalsPINVOKE.OD_SIZEOF_PTR_get();
}

}
}
}
