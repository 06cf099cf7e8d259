// Missing from the first commit: written from its callers in this part, in the wrapper form of the
// part's other classes (each member calls the module's glue class).
namespace QUALENIX.Drawings.TD_3DSolidHistory {

/// <summary>
/// Static entry points that pass their argument to the native library and rethrow whatever the
/// native side reported during the call; nothing is returned on success.
/// </summary>
public class TD_3DSolidHistory_Globals {

  public static void throw_native_exception_string(string arg0) {
    TD_3DSolidHistory_GlobalsPINVOKE.throw_native_exception_string(arg0);
    // The native side only stores its error through a callback, so this check is what turns it
    // into a managed throw; skipping it leaves the exception pending and makes the next Set on
    // this thread throw its missed-exception error.
    if (TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void throw_native_OdError(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput arg0) {
    // getCPtr supplies the HandleRef the entry needs; the overloads differ only in argument type
    // and in the entry they reach.
    TD_3DSolidHistory_GlobalsPINVOKE.throw_native_OdError__SWIG_0(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput.getCPtr(arg0));
    if (TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void throw_native_OdError(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput arg0) {
    TD_3DSolidHistory_GlobalsPINVOKE.throw_native_OdError__SWIG_1(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput.getCPtr(arg0));
    if (TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void throw_native_OdError(global::QUALENIX.Kernel.TD_RootIntegrated.OdError arg0) {
    TD_3DSolidHistory_GlobalsPINVOKE.throw_native_OdError__SWIG_2(global::QUALENIX.Kernel.TD_RootIntegrated.OdError.getCPtr(arg0));
    if (TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
