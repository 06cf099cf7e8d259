// Glue declarations derived from this module's call sites (kernel wrapper glue).
namespace QUALENIX.Visualize.Obj2Visualize {

/// <summary>
/// Holds the native entry points of the OdSwig_Obj2Visualize_Mgd library that the wrappers of this
/// module call, and connects native error reporting to managed exceptions before any entry
/// point runs. Each wrapper checks SWIGPendingException right after its native call.
/// </summary>
partial class Obj2Visualize_GlobalsPINVOKE {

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

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Obj2Visualize_Mgd", EntryPoint="SWIGRegisterExceptionCallbacks_Obj2Visualize_Globals")]
  static extern void SWIGRegisterExceptionCallbacks_Obj2Visualize_Globals(SWIGExceptionHelper.SWIGDelegate OdErrorDelegate, SWIGExceptionHelper.SWIGDelegate OdEdCancelDelegate, SWIGExceptionHelper.SWIGDelegate OdEdKeyword, SWIGExceptionHelper.SWIGDelegate ExceptionDelegate);
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Obj2Visualize_Mgd", EntryPoint="SWIGRegisterExceptionCallbacksArgument_Obj2Visualize_Globals")]
  static extern void SWIGRegisterExceptionCallbacksArgument_Obj2Visualize_Globals(SWIGExceptionArgumentHelper.ExceptionArgumentDelegate ArgumentNullDelegate, SWIGExceptionArgumentHelper.ExceptionArgumentDelegate ArgumentOutOfRangeDelegate);

  /// <summary>
  /// Runs before the first use of any member, so every native call below can already report
  /// errors through the callbacks.
  /// </summary>
  static Obj2Visualize_GlobalsPINVOKE() {
    SWIGRegisterExceptionCallbacks_Obj2Visualize_Globals(applicationDelegate, applicationDelegate, applicationDelegate, applicationDelegate);
    SWIGRegisterExceptionCallbacksArgument_Obj2Visualize_Globals(argumentNullDelegate, argumentOutOfRangeDelegate);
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

    [global::System.Runtime.InteropServices.DllImport("OdSwig_Obj2Visualize_Mgd", EntryPoint="SWIGRegisterStringCallback_Obj2Visualize_Globals")]
    public static extern void SWIGRegisterStringCallback_Obj2Visualize_Globals(SWIGStringDelegate stringDelegate);

    static string CreateString(string cString) {
      return cString;
    }

    static SWIGStringHelper() {
      SWIGRegisterStringCallback_Obj2Visualize_Globals(stringDelegate);
    }
  }

  static protected SWIGStringHelper swigStringHelper = new SWIGStringHelper();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Obj2Visualize_Mgd", EntryPoint="CSharp_delete_OdTvVisualizeObjFilerGroupInfo")]
  public static extern void delete_OdTvVisualizeObjFilerGroupInfo(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Obj2Visualize_Mgd", EntryPoint="CSharp_new_OdTvVisualizeObjFilerGroupInfo")]
  public static extern global::System.IntPtr new_OdTvVisualizeObjFilerGroupInfo();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Obj2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizeObjFilerGroupInfo_m_nShells_set")]
  public static extern void OdTvVisualizeObjFilerGroupInfo_m_nShells_set(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Each getter reads the value from the native object on every call; nothing is cached on the
  /// managed side, so a change made natively shows up at once.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Obj2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizeObjFilerGroupInfo_m_nShells_get")]
  public static extern uint OdTvVisualizeObjFilerGroupInfo_m_nShells_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The remaining counters follow the same pair shape as m_nShells: the setter takes the object
  /// handle and the new value, and the getter takes only the handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Obj2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizeObjFilerGroupInfo_m_nBReps_set")]
  public static extern void OdTvVisualizeObjFilerGroupInfo_m_nBReps_set(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Obj2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizeObjFilerGroupInfo_m_nBReps_get")]
  public static extern uint OdTvVisualizeObjFilerGroupInfo_m_nBReps_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A uint parameter cannot carry a negative count; a C# int argument needs an explicit cast
  /// before it can be passed here.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Obj2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizeObjFilerGroupInfo_m_nNurbs_set")]
  public static extern void OdTvVisualizeObjFilerGroupInfo_m_nNurbs_set(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Obj2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizeObjFilerGroupInfo_m_nNurbs_get")]
  public static extern uint OdTvVisualizeObjFilerGroupInfo_m_nNurbs_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The HandleRef argument keeps the managed wrapper from being collected while the native setter
  /// runs.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Obj2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizeObjFilerGroupInfo_m_nPolylines_set")]
  public static extern void OdTvVisualizeObjFilerGroupInfo_m_nPolylines_set(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Obj2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizeObjFilerGroupInfo_m_nPolylines_get")]
  public static extern uint OdTvVisualizeObjFilerGroupInfo_m_nPolylines_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The getter and setter are separate entry points, so a read followed by a write is two native
  /// calls, not one atomic update.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Obj2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizeObjFilerGroupInfo_m_nPointObjects_set")]
  public static extern void OdTvVisualizeObjFilerGroupInfo_m_nPointObjects_set(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Obj2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizeObjFilerGroupInfo_m_nPointObjects_get")]
  public static extern uint OdTvVisualizeObjFilerGroupInfo_m_nPointObjects_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// These are plain field accesses; no callback registration is needed for the call to reach the
  /// native object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Obj2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizeObjFilerGroupInfo_m_nFaces_set")]
  public static extern void OdTvVisualizeObjFilerGroupInfo_m_nFaces_set(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Obj2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizeObjFilerGroupInfo_m_nFaces_get")]
  public static extern uint OdTvVisualizeObjFilerGroupInfo_m_nFaces_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A zero handle passes a null pointer to native code. No check on the managed side stops that.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Obj2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizeObjFilerGroupInfo_m_nVertices_set")]
  public static extern void OdTvVisualizeObjFilerGroupInfo_m_nVertices_set(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Obj2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizeObjFilerGroupInfo_m_nVertices_get")]
  public static extern uint OdTvVisualizeObjFilerGroupInfo_m_nVertices_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// This is the last counter pair. Every counter uses the same uint type in both directions, so a
  /// value read back always fits the setter.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Obj2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizeObjFilerGroupInfo_m_nPoints_set")]
  public static extern void OdTvVisualizeObjFilerGroupInfo_m_nPoints_set(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Obj2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizeObjFilerGroupInfo_m_nPoints_get")]
  public static extern uint OdTvVisualizeObjFilerGroupInfo_m_nPoints_get(global::System.Runtime.InteropServices.HandleRef jarg1);

}
}
