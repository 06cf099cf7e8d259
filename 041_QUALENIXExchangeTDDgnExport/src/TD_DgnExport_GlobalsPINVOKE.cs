// Glue declarations derived from this module's call sites (kernel wrapper glue).
namespace QUALENIX.Exchange.TD_DgnExport {

/// <summary>
/// Holds the native entry points of the OdSwig_TD_DgnExport_Mgd library that the wrappers of this
/// module call, and connects native error reporting to managed exceptions before any entry
/// point runs. Each wrapper checks SWIGPendingException right after its native call.
/// </summary>
partial class TD_DgnExport_GlobalsPINVOKE {

  /// <summary>
  /// Turns the errors that native code reports into managed exceptions. Native code cannot throw
  /// across the interop boundary, so it calls one of these callbacks, which leaves the exception
  /// pending for the wrapper to throw right after its native call.
  /// </summary>
  public class SWIGExceptionHelper {

    public delegate void SWIGDelegate(string message);

    public static void SetPendingApplicationException(string message) {
      // Retrieve clears an exception already pending on this thread, so Set does not hit its
      // "missed" check; the earlier one becomes the inner exception.
      SWIGPendingException.Set(new global::System.ApplicationException(message, SWIGPendingException.Retrieve()));
    }
  }

  public static SWIGExceptionHelper SWIGExceptionHelperInstance = new SWIGExceptionHelper();

  /// <summary>
  /// Static fields keep the delegates reachable for as long as native code holds their function
  /// pointers.
  /// </summary>
  static SWIGExceptionHelper.SWIGDelegate applicationDelegate = new SWIGExceptionHelper.SWIGDelegate(SWIGExceptionHelper.SetPendingApplicationException);
  static SWIGExceptionArgumentHelper.ExceptionArgumentDelegate argumentNullDelegate = new SWIGExceptionArgumentHelper.ExceptionArgumentDelegate(SWIGExceptionArgumentHelper.SetPendingArgumentNullException);
  static SWIGExceptionArgumentHelper.ExceptionArgumentDelegate argumentOutOfRangeDelegate = new SWIGExceptionArgumentHelper.ExceptionArgumentDelegate(SWIGExceptionArgumentHelper.SetPendingArgumentOutOfRangeException);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_DgnExport_Mgd", EntryPoint="SWIGRegisterExceptionCallbacks_TD_DgnExport_Globals")]
  static extern void SWIGRegisterExceptionCallbacks_TD_DgnExport_Globals(SWIGExceptionHelper.SWIGDelegate OdErrorDelegate, SWIGExceptionHelper.SWIGDelegate OdEdCancelDelegate, SWIGExceptionHelper.SWIGDelegate OdEdKeyword, SWIGExceptionHelper.SWIGDelegate ExceptionDelegate);
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_DgnExport_Mgd", EntryPoint="SWIGRegisterExceptionCallbacksArgument_TD_DgnExport_Globals")]
  static extern void SWIGRegisterExceptionCallbacksArgument_TD_DgnExport_Globals(SWIGExceptionArgumentHelper.ExceptionArgumentDelegate ArgumentNullDelegate, SWIGExceptionArgumentHelper.ExceptionArgumentDelegate ArgumentOutOfRangeDelegate);

  /// <summary>
  /// Runs before the first use of any member, so every native call below can already report
  /// errors through the callbacks.
  /// </summary>
  static TD_DgnExport_GlobalsPINVOKE() {
    SWIGRegisterExceptionCallbacks_TD_DgnExport_Globals(applicationDelegate, applicationDelegate, applicationDelegate, applicationDelegate);
    SWIGRegisterExceptionCallbacksArgument_TD_DgnExport_Globals(argumentNullDelegate, argumentOutOfRangeDelegate);
  }

  /// <summary>
  /// Carries an exception raised by a native callback until the wrapper returns and throws it. The
  /// slot is per thread; the counter is shared by all threads.
  /// </summary>
  public class SWIGPendingException {
    [global::System.ThreadStatic]
    private static global::System.Exception pendingException = null;
    private static int numExceptionsPending = 0;
    private static global::System.Object exceptionsLock = new global::System.Object();

    public static bool Pending {
      get {
        bool pending = false;
        if (numExceptionsPending > 0)
          if (pendingException != null)
            pending = true;
        return pending;
      }
    }

    public static void Set(global::System.Exception e) {
      if (pendingException != null)
        throw new global::System.ApplicationException("FATAL: An earlier pending exception from unmanaged code was missed and thus not thrown (" + pendingException.ToString() + ")", e);
      pendingException = e;
      lock (exceptionsLock) {
        numExceptionsPending++;
      }
    }

    public static global::System.Exception Retrieve() {
      global::System.Exception e = null;
      if (numExceptionsPending > 0) {
        if (pendingException != null) {
          e = pendingException;
          pendingException = null;
          lock (exceptionsLock) {
            numExceptionsPending--;
          }
        }
      }
      return e;
    }
  }

  protected class SWIGExceptionArgumentHelper {

    public delegate void ExceptionArgumentDelegate(string message, string paramName);

    public static void SetPendingArgumentNullException(string message, string paramName) {
      global::System.Exception e = SWIGPendingException.Retrieve();
      if (e != null) message = message + " Inner Exception: " + e.Message;
      SWIGPendingException.Set(new global::System.ArgumentNullException(paramName, message));
    }

    public static void SetPendingArgumentOutOfRangeException(string message, string paramName) {
      global::System.Exception e = SWIGPendingException.Retrieve();
      if (e != null) message = message + " Inner Exception: " + e.Message;
      SWIGPendingException.Set(new global::System.ArgumentOutOfRangeException(paramName, message));
    }
  }

  /// <summary>
  /// Lets native code hand strings back as managed strings; registered once with the library.
  /// </summary>
  protected class SWIGStringHelper {

    public delegate string SWIGStringDelegate(string message);
    static SWIGStringDelegate stringDelegate = new SWIGStringDelegate(CreateString);

    [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_DgnExport_Mgd", EntryPoint="SWIGRegisterStringCallback_TD_DgnExport_Globals")]
    public static extern void SWIGRegisterStringCallback_TD_DgnExport_Globals(SWIGStringDelegate stringDelegate);

    static string CreateString(string cString) {
      return cString;
    }

    static SWIGStringHelper() {
      SWIGRegisterStringCallback_TD_DgnExport_Globals(stringDelegate);
    }
  }

  static protected SWIGStringHelper swigStringHelper = new SWIGStringHelper();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_DgnExport_Mgd", EntryPoint="CSharp_delete_TD_DGN_EXPORT_OdDgnExportPE")]
  public static extern void delete_TD_DGN_EXPORT_OdDgnExportPE(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_DgnExport_Mgd", EntryPoint="CSharp_TD_DGN_EXPORT_OdDgnExportPE_subExportElement")]
  public static extern void TD_DGN_EXPORT_OdDgnExportPE_subExportElement(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_DgnExport_Mgd", EntryPoint="CSharp_TD_DGN_EXPORT_OdDbAlignedDimensionExportPE_SWIGUpcast")]
  public static extern global::System.IntPtr TD_DGN_EXPORT_OdDbAlignedDimensionExportPE_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_DgnExport_Mgd", EntryPoint="CSharp_delete_TD_DGN_EXPORT_OdDbAlignedDimensionExportPE")]
  public static extern void delete_TD_DGN_EXPORT_OdDbAlignedDimensionExportPE(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_DgnExport_Mgd", EntryPoint="CSharp_TD_DGN_EXPORT_OdDbAlignedDimensionExportPE_subExportElement")]
  public static extern void TD_DGN_EXPORT_OdDbAlignedDimensionExportPE_subExportElement(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

}
}
