// Missing from the first commit: written from its callers in this part, in the wrapper form of the
// part's other classes (each member calls the module's glue class).
namespace QUALENIX.CommonApplications.Step2Visualize {

/// <summary>
/// Passes a message string or an error object to native code, which raises the matching error, and
/// turns whatever exception the native side leaves pending into a thrown .NET exception. Each
/// overload sends its argument as a native pointer from getCPtr to its own entry point.
/// </summary>
public class Step2Visualize_Globals {

  public static void throw_native_exception_string(string arg0) {
    Step2Visualize_GlobalsPINVOKE.throw_native_exception_string(arg0);
    // Checking Pending right after the native call is what rethrows the error here; without it the
    // exception would stay queued and the method would return normally.
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// C# picks among these overloads by the argument's static type, and each one reaches its own
  /// separately numbered native function.
  /// </summary>
  public static void throw_native_OdError(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput arg0) {
    Step2Visualize_GlobalsPINVOKE.throw_native_OdError__SWIG_0(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput.getCPtr(arg0));
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void throw_native_OdError(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput arg0) {
    Step2Visualize_GlobalsPINVOKE.throw_native_OdError__SWIG_1(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput.getCPtr(arg0));
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void throw_native_OdError(global::QUALENIX.Kernel.TD_RootIntegrated.OdError arg0) {
    Step2Visualize_GlobalsPINVOKE.throw_native_OdError__SWIG_2(global::QUALENIX.Kernel.TD_RootIntegrated.OdError.getCPtr(arg0));
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
