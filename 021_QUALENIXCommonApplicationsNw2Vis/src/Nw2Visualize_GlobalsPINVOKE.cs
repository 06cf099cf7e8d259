// Glue declarations derived from this module's call sites (kernel wrapper glue).
namespace QUALENIX.CommonApplications.Nw2Visualize {

/// <summary>
/// Holds the native entry points of the OdSwig_Nw2Visualize_Mgd library that the wrappers of this
/// module call, and connects native error reporting to managed exceptions before any entry
/// point runs. Each wrapper checks SWIGPendingException right after its native call.
/// </summary>
partial class Nw2Visualize_GlobalsPINVOKE {

  /// <summary>
  /// Turns the errors that native code reports into managed exceptions. Native code cannot throw
  /// across the interop boundary, so it calls one of these callbacks, which leaves the exception
  /// pending for the wrapper to throw right after its native call.
  /// </summary>
  public class SWIGExceptionHelper {

    /// <summary>
    /// Every native error routed through this delegate carries only text, so the managed side
    /// cannot tell error kinds apart by type.
    /// </summary>
    public delegate void SWIGDelegate(string message);

    /// <summary>
    /// The new exception is stored in the slot of the thread running this callback; a wrapper sees
    /// it only if native code reports the error on the thread that made the call.
    /// </summary>
    public static void SetPendingApplicationException(string message) {
      // Retrieve clears an exception already pending on this thread, so Set does not hit its
      // "missed" check; the earlier one becomes the inner exception.
      SWIGPendingException.Set(new global::System.ApplicationException(message, SWIGPendingException.Retrieve()));
    }
  }

  /// <summary>
  /// Field initializers run in textual order before the static constructor body, so this instance
  /// and the delegates below already exist when registration starts.
  /// </summary>
  public static SWIGExceptionHelper SWIGExceptionHelperInstance = new SWIGExceptionHelper();

  /// <summary>
  /// Static fields keep the delegates reachable for as long as native code holds their function
  /// pointers.
  /// </summary>
  static SWIGExceptionHelper.SWIGDelegate applicationDelegate = new SWIGExceptionHelper.SWIGDelegate(SWIGExceptionHelper.SetPendingApplicationException);
  /// <summary>
  /// These two take a parameter name as well as a message, which is why they are built from
  /// ExceptionArgumentDelegate rather than SWIGDelegate.
  /// </summary>
  static SWIGExceptionArgumentHelper.ExceptionArgumentDelegate argumentNullDelegate = new SWIGExceptionArgumentHelper.ExceptionArgumentDelegate(SWIGExceptionArgumentHelper.SetPendingArgumentNullException);
  static SWIGExceptionArgumentHelper.ExceptionArgumentDelegate argumentOutOfRangeDelegate = new SWIGExceptionArgumentHelper.ExceptionArgumentDelegate(SWIGExceptionArgumentHelper.SetPendingArgumentOutOfRangeException);

  /// <summary>
  /// Callable only inside this class; its four slots are all filled with the same delegate by the
  /// static constructor.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="SWIGRegisterExceptionCallbacks_Nw2Visualize_Globals")]
  static extern void SWIGRegisterExceptionCallbacks_Nw2Visualize_Globals(SWIGExceptionHelper.SWIGDelegate OdErrorDelegate, SWIGExceptionHelper.SWIGDelegate OdEdCancelDelegate, SWIGExceptionHelper.SWIGDelegate OdEdKeyword, SWIGExceptionHelper.SWIGDelegate ExceptionDelegate);
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="SWIGRegisterExceptionCallbacksArgument_Nw2Visualize_Globals")]
  static extern void SWIGRegisterExceptionCallbacksArgument_Nw2Visualize_Globals(SWIGExceptionArgumentHelper.ExceptionArgumentDelegate ArgumentNullDelegate, SWIGExceptionArgumentHelper.ExceptionArgumentDelegate ArgumentOutOfRangeDelegate);

  /// <summary>
  /// Runs before the first use of any member, so every native call below can already report
  /// errors through the callbacks.
  /// </summary>
  static Nw2Visualize_GlobalsPINVOKE() {
    // Passing applicationDelegate four times maps the OdError, cancel, keyword and general cases
    // onto ApplicationException alike; only the message distinguishes them.
    SWIGRegisterExceptionCallbacks_Nw2Visualize_Globals(applicationDelegate, applicationDelegate, applicationDelegate, applicationDelegate);
    // Runs after the four-slot registration. The runtime holds other threads back until the static
    // constructor returns, so no native call in this class can start before both registrations are
    // in place.
    SWIGRegisterExceptionCallbacksArgument_Nw2Visualize_Globals(argumentNullDelegate, argumentOutOfRangeDelegate);
  }

  /// <summary>
  /// Carries an exception raised by a native callback until the wrapper returns and throws it. The
  /// slot is per thread; the counter is shared by all threads.
  /// </summary>
  public class SWIGPendingException {
    /// <summary>
    /// The slot is per thread, and its null initializer runs only on the thread that first
    /// initialises the class; other threads get null by default, which is the same value.
    /// </summary>
    [global::System.ThreadStatic]
    private static global::System.Exception pendingException = null;
    /// <summary>
    /// Read outside the lock as a cheap first check. Example: thread A calls Set (count 1); thread
    /// B calls Retrieve, passes the count check, finds its own slot null and returns null without
    /// changing the count.
    /// </summary>
    private static int numExceptionsPending = 0;
    /// <summary>
    /// Protects only the increment and decrement, so concurrent Set and Retrieve calls on different
    /// threads keep the count exact.
    /// </summary>
    private static global::System.Object exceptionsLock = new global::System.Object();

    /// <summary>
    /// Both conditions are needed: the count is shared and may be positive because of another
    /// thread, while the slot shows whether this thread has an exception.
    /// </summary>
    public static bool Pending {
      get {
        bool pending = false;
        if (numExceptionsPending > 0)
          if (pendingException != null)
            pending = true;
        return pending;
      }
    }

    /// <summary>
    /// Throws immediately if this thread's slot is occupied, wrapping the new exception as inner;
    /// nothing is stored then, so the older exception remains pending and the count does not move.
    /// </summary>
    public static void Set(global::System.Exception e) {
      if (pendingException != null)
        throw new global::System.ApplicationException("FATAL: An earlier pending exception from unmanaged code was missed and thus not thrown (" + pendingException.ToString() + ")", e);
      // Stored before the count rises; on this thread both are in place by the time Set returns.
      pendingException = e;
      lock (exceptionsLock) {
        numExceptionsPending++;
      }
    }

    /// <summary>
    /// Yields null when this thread has nothing pending, which lets the callbacks pass its result
    /// straight on as an inner exception or test it before appending a message.
    /// </summary>
    public static global::System.Exception Retrieve() {
      global::System.Exception e = null;
      if (numExceptionsPending > 0) {
        if (pendingException != null) {
          e = pendingException;
          // Emptying the slot is what allows the next Set on this thread; the count drops by one
          // to balance the increment in Set.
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

    /// <summary>
    /// Native code supplies the message first and the parameter name second, the reverse of the
    /// argument exception constructors used below.
    /// </summary>
    public delegate void ExceptionArgumentDelegate(string message, string paramName);

    /// <summary>
    /// An earlier pending exception survives only as text appended to the message; its type and
    /// stack trace are lost. Example: "p is null" plus an earlier "disk" gives "p is null Inner
    /// Exception: disk".
    /// </summary>
    public static void SetPendingArgumentNullException(string message, string paramName) {
      global::System.Exception e = SWIGPendingException.Retrieve();
      if (e != null) message = message + " Inner Exception: " + e.Message;
      SWIGPendingException.Set(new global::System.ArgumentNullException(paramName, message));
    }

    /// <summary>
    /// Mirrors SetPendingArgumentNullException, producing ArgumentOutOfRangeException instead;
    /// ActualValue is never set because no value arrives from native code.
    /// </summary>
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

    /// <summary>
    /// The returned managed string is what native code receives back, after marshalling converts
    /// it.
    /// </summary>
    public delegate string SWIGStringDelegate(string message);
    /// <summary>
    /// Kept in a static field so the function pointer given to native code stays valid while the
    /// library may call it.
    /// </summary>
    static SWIGStringDelegate stringDelegate = new SWIGStringDelegate(CreateString);

    [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="SWIGRegisterStringCallback_Nw2Visualize_Globals")]
    public static extern void SWIGRegisterStringCallback_Nw2Visualize_Globals(SWIGStringDelegate stringDelegate);

    /// <summary>
    /// The body returns its input because marshalling already converted native text to a managed
    /// string and converts the result back for the caller.
    /// </summary>
    static string CreateString(string cString) {
      return cString;
    }

    /// <summary>
    /// Triggered by the swigStringHelper initializer below, so the callback is registered as part
    /// of the outer class's initialisation.
    /// </summary>
    static SWIGStringHelper() {
      SWIGRegisterStringCallback_Nw2Visualize_Globals(stringDelegate);
    }
  }

  /// <summary>
  /// Creating this instance forces SWIGStringHelper's static constructor, so the string callback is
  /// in place before the exception callbacks registered in the outer static constructor body.
  /// </summary>
  static protected SWIGStringHelper swigStringHelper = new SWIGStringHelper();

  /// <summary>
  /// Converts a bare pointer to the same object as seen through its base type; a derived wrapper
  /// must give its base part this result, not the input, because the two addresses can differ.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_NW2Visualize_OdTvVisualizeNwFilerProperties_SWIGUpcast")]
  public static extern global::System.IntPtr NW2Visualize_OdTvVisualizeNwFilerProperties_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// Releases the native properties object once; the wrapper must not pass the same handle again or
  /// use it after this call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_delete_NW2Visualize_OdTvVisualizeNwFilerProperties")]
  public static extern void delete_NW2Visualize_OdTvVisualizeNwFilerProperties(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes no handle and returns a raw pointer with no managed lifetime tracking; whoever wraps it
  /// must decide from the native API who releases it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_NW2Visualize_OdTvVisualizeNwFilerProperties_createObject")]
  public static extern global::System.IntPtr NW2Visualize_OdTvVisualizeNwFilerProperties_createObject();

  /// <summary>
  /// The value goes as a bare IntPtr, not a HandleRef, so nothing keeps its managed owner reachable
  /// during the call; a caller must hold that owner, for example with GC.KeepAlive after the call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_NW2Visualize_OdTvVisualizeNwFilerProperties_setDCRect")]
  public static extern void NW2Visualize_OdTvVisualizeNwFilerProperties_setDCRect(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  /// <summary>
  /// Getters that return IntPtr hand back a raw address; nothing on the managed side tracks its
  /// lifetime, so a wrapper must follow the native API before releasing it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_NW2Visualize_OdTvVisualizeNwFilerProperties_getDCRect")]
  public static extern global::System.IntPtr NW2Visualize_OdTvVisualizeNwFilerProperties_getDCRect(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Like setDCRect, the colour travels as a bare pointer, so the caller keeps its source object
  /// alive until the call returns.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_NW2Visualize_OdTvVisualizeNwFilerProperties_setBackgroundColor")]
  public static extern void NW2Visualize_OdTvVisualizeNwFilerProperties_setBackgroundColor(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_NW2Visualize_OdTvVisualizeNwFilerProperties_getBackgroundColor")]
  public static extern global::System.IntPtr NW2Visualize_OdTvVisualizeNwFilerProperties_getBackgroundColor(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_NW2Visualize_OdTvVisualizeNwFilerProperties_setDefaultNwColor")]
  public static extern void NW2Visualize_OdTvVisualizeNwFilerProperties_setDefaultNwColor(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_NW2Visualize_OdTvVisualizeNwFilerProperties_getDefaultNwColor")]
  public static extern global::System.IntPtr NW2Visualize_OdTvVisualizeNwFilerProperties_getDefaultNwColor(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// bool crosses with the default four-byte marshalling, so the native side reads a full integer,
  /// and any non-zero value it returns reads as true.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_NW2Visualize_OdTvVisualizeNwFilerProperties_setNeedCDATree")]
  public static extern void NW2Visualize_OdTvVisualizeNwFilerProperties_setNeedCDATree(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_NW2Visualize_OdTvVisualizeNwFilerProperties_getNeedCDATree")]
  public static extern bool NW2Visualize_OdTvVisualizeNwFilerProperties_getNeedCDATree(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_NW2Visualize_OdTvVisualizeNwFilerProperties_setNeedCollectPropertiesInCDA")]
  public static extern void NW2Visualize_OdTvVisualizeNwFilerProperties_setNeedCollectPropertiesInCDA(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_NW2Visualize_OdTvVisualizeNwFilerProperties_getNeedCollectPropertiesInCDA")]
  public static extern bool NW2Visualize_OdTvVisualizeNwFilerProperties_getNeedCollectPropertiesInCDA(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_NW2Visualize_OdTvVisualizeNwFilerProperties_setReplaceByNwc")]
  public static extern void NW2Visualize_OdTvVisualizeNwFilerProperties_setReplaceByNwc(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_NW2Visualize_OdTvVisualizeNwFilerProperties_getReplaceByNwc")]
  public static extern bool NW2Visualize_OdTvVisualizeNwFilerProperties_getReplaceByNwc(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The transform is passed by bare pointer; the caller keeps its owner reachable through the
  /// call, as with the other IntPtr setters.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_NW2Visualize_OdTvVisualizeNwFilerProperties_setAppendTransform")]
  public static extern void NW2Visualize_OdTvVisualizeNwFilerProperties_setAppendTransform(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_NW2Visualize_OdTvVisualizeNwFilerProperties_getAppendTransform")]
  public static extern global::System.IntPtr NW2Visualize_OdTvVisualizeNwFilerProperties_getAppendTransform(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// There is one setter but two getters, getDeviceToAppend and getTvDeviceToAppend; each reaches
  /// its own native entry and returns its own raw pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_NW2Visualize_OdTvVisualizeNwFilerProperties_setDeviceToAppend")]
  public static extern void NW2Visualize_OdTvVisualizeNwFilerProperties_setDeviceToAppend(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_NW2Visualize_OdTvVisualizeNwFilerProperties_getDeviceToAppend")]
  public static extern global::System.IntPtr NW2Visualize_OdTvVisualizeNwFilerProperties_getDeviceToAppend(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_NW2Visualize_OdTvVisualizeNwFilerProperties_getTvDeviceToAppend")]
  public static extern global::System.IntPtr NW2Visualize_OdTvVisualizeNwFilerProperties_getTvDeviceToAppend(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_NW2Visualize_OdTvVisualizeNwFilerProperties_setStoreSourceObjects")]
  public static extern void NW2Visualize_OdTvVisualizeNwFilerProperties_setStoreSourceObjects(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_NW2Visualize_OdTvVisualizeNwFilerProperties_getStoreSourceObjects")]
  public static extern bool NW2Visualize_OdTvVisualizeNwFilerProperties_getStoreSourceObjects(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_NW2Visualize_OdTvVisualizeNwFilerProperties_setImportCuttingPlanes")]
  public static extern void NW2Visualize_OdTvVisualizeNwFilerProperties_setImportCuttingPlanes(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_NW2Visualize_OdTvVisualizeNwFilerProperties_getImportCuttingPlanes")]
  public static extern bool NW2Visualize_OdTvVisualizeNwFilerProperties_getImportCuttingPlanes(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A callback is passed as a raw IntPtr, not a delegate, so the marshaller neither converts it
  /// nor keeps any delegate alive; if it comes from Marshal.GetFunctionPointerForDelegate, that
  /// delegate must stay referenced for as long as native code may call it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_NW2Visualize_OdTvVisualizeNwFilerProperties_setFeedbackForChooseCallback")]
  public static extern void NW2Visualize_OdTvVisualizeNwFilerProperties_setFeedbackForChooseCallback(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_NW2Visualize_OdTvVisualizeNwFilerProperties_getFeedbackForChooseCallback")]
  public static extern global::System.IntPtr NW2Visualize_OdTvVisualizeNwFilerProperties_getFeedbackForChooseCallback(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_NW2Visualize_OdTvVisualizeNwFilerProperties_setFeedbackForChooseFileCallback")]
  public static extern void NW2Visualize_OdTvVisualizeNwFilerProperties_setFeedbackForChooseFileCallback(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_NW2Visualize_OdTvVisualizeNwFilerProperties_getFeedbackForChooseFileCallback")]
  public static extern global::System.IntPtr NW2Visualize_OdTvVisualizeNwFilerProperties_getFeedbackForChooseFileCallback(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_NW2Visualize_OdTvVisualizeNwFilerProperties_setImportGrid")]
  public static extern void NW2Visualize_OdTvVisualizeNwFilerProperties_setImportGrid(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_NW2Visualize_OdTvVisualizeNwFilerProperties_getImportGrid")]
  public static extern bool NW2Visualize_OdTvVisualizeNwFilerProperties_getImportGrid(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_NW2Visualize_OdTvVisualizeNwFilerProperties_setImportAnimation")]
  public static extern void NW2Visualize_OdTvVisualizeNwFilerProperties_setImportAnimation(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_NW2Visualize_OdTvVisualizeNwFilerProperties_getImportAnimation")]
  public static extern bool NW2Visualize_OdTvVisualizeNwFilerProperties_getImportAnimation(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_NW2Visualize_OdTvVisualizeNwFilerProperties_setImportRecap")]
  public static extern void NW2Visualize_OdTvVisualizeNwFilerProperties_setImportRecap(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_NW2Visualize_OdTvVisualizeNwFilerProperties_getImportRecap")]
  public static extern bool NW2Visualize_OdTvVisualizeNwFilerProperties_getImportRecap(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_NW2Visualize_OdTvVisualizeNwFilerProperties_setImportRecapAsRcsPointCloud")]
  public static extern void NW2Visualize_OdTvVisualizeNwFilerProperties_setImportRecapAsRcsPointCloud(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_NW2Visualize_OdTvVisualizeNwFilerProperties_getImportRecapAsRcsPointCloud")]
  public static extern bool NW2Visualize_OdTvVisualizeNwFilerProperties_getImportRecapAsRcsPointCloud(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_NW2Visualize_OdTvVisualizeNwFilerProperties_setImportSavedViewpoints")]
  public static extern void NW2Visualize_OdTvVisualizeNwFilerProperties_setImportSavedViewpoints(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_NW2Visualize_OdTvVisualizeNwFilerProperties_getImportSavedViewpoints")]
  public static extern bool NW2Visualize_OdTvVisualizeNwFilerProperties_getImportSavedViewpoints(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_NW2Visualize_OdTvVisualizeNwFilerProperties_setImportLights")]
  public static extern void NW2Visualize_OdTvVisualizeNwFilerProperties_setImportLights(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_NW2Visualize_OdTvVisualizeNwFilerProperties_getImportLights")]
  public static extern bool NW2Visualize_OdTvVisualizeNwFilerProperties_getImportLights(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_NW2Visualize_OdTvVisualizeNwFilerProperties_setLowMemoryImportToVSF")]
  public static extern void NW2Visualize_OdTvVisualizeNwFilerProperties_setLowMemoryImportToVSF(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_NW2Visualize_OdTvVisualizeNwFilerProperties_getLowMemoryImportToVSF")]
  public static extern bool NW2Visualize_OdTvVisualizeNwFilerProperties_getLowMemoryImportToVSF(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_NW2Visualize_OdTvVisualizeNwFilerProperties_setNeedGroupsUsing")]
  public static extern void NW2Visualize_OdTvVisualizeNwFilerProperties_setNeedGroupsUsing(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_NW2Visualize_OdTvVisualizeNwFilerProperties_getNeedGroupsUsing")]
  public static extern bool NW2Visualize_OdTvVisualizeNwFilerProperties_getNeedGroupsUsing(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_NW2Visualize_OdTvVisualizeNwFilerProperties_setImportRefGeomAsInserts")]
  public static extern void NW2Visualize_OdTvVisualizeNwFilerProperties_setImportRefGeomAsInserts(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_NW2Visualize_OdTvVisualizeNwFilerProperties_getImportRefGeomAsInserts")]
  public static extern bool NW2Visualize_OdTvVisualizeNwFilerProperties_getImportRefGeomAsInserts(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The path reaches native code as a temporary converted copy freed after the call, so the native
  /// side must copy it to keep it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_NW2Visualize_OdTvVisualizeNwFilerProperties_setTempDirectoryPath")]
  public static extern void NW2Visualize_OdTvVisualizeNwFilerProperties_setTempDirectoryPath(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  /// <summary>
  /// The returned native text is copied into a new managed string, and the native buffer is then
  /// released by the marshaller.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_NW2Visualize_OdTvVisualizeNwFilerProperties_getTempDirectoryPath")]
  public static extern string NW2Visualize_OdTvVisualizeNwFilerProperties_getTempDirectoryPath(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_NW2Visualize_OdTvVisualizeNwFilerProperties_setPartialImportDumpFile")]
  public static extern void NW2Visualize_OdTvVisualizeNwFilerProperties_setPartialImportDumpFile(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_NW2Visualize_OdTvVisualizeNwFilerProperties_getPartialImportDumpFile")]
  public static extern string NW2Visualize_OdTvVisualizeNwFilerProperties_getPartialImportDumpFile(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Only non-negative counts can be expressed. A managed int must be converted first: under
  /// unchecked conversion -1 becomes 4294967295.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_NW2Visualize_OdTvVisualizeNwFilerProperties_setMultiThreadsCnt")]
  public static extern void NW2Visualize_OdTvVisualizeNwFilerProperties_setMultiThreadsCnt(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_NW2Visualize_OdTvVisualizeNwFilerProperties_getMultiThreadsCnt")]
  public static extern uint NW2Visualize_OdTvVisualizeNwFilerProperties_getMultiThreadsCnt(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_NW2Visualize_OdTvVisualizeNwFilerProperties_setReflectionEnvFile")]
  public static extern void NW2Visualize_OdTvVisualizeNwFilerProperties_setReflectionEnvFile(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_NW2Visualize_OdTvVisualizeNwFilerProperties_getReflectionEnvFile")]
  public static extern string NW2Visualize_OdTvVisualizeNwFilerProperties_getReflectionEnvFile(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Both arguments are HandleRefs, so both managed owners stay reachable until the native call
  /// finishes.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_NW2Visualize_OdTvVisualizeNwFilerProperties_GeneratePropMap")]
  public static extern void NW2Visualize_OdTvVisualizeNwFilerProperties_GeneratePropMap(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_NW2Visualize_OdTvVisualizeNwFilerProperties_PropertiesInfo")]
  public static extern global::System.IntPtr NW2Visualize_OdTvVisualizeNwFilerProperties_PropertiesInfo(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes a bare IntPtr instead of a HandleRef, so it can be called with a pointer no wrapper owns
  /// yet, but nothing keeps an owning wrapper alive during the call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_NW2Visualize_OdTvVisualizeNwFilerProperties_getRealClassName")]
  public static extern string NW2Visualize_OdTvVisualizeNwFilerProperties_getRealClassName(global::System.IntPtr jarg1);

  /// <summary>
  /// Same entry names as in the Ifc2Visualize module, but bound to this module's library, so a call
  /// here reaches this library's copy.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_throw_native_exception_string")]
  public static extern void throw_native_exception_string(string jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_throw_native_OdError__SWIG_0")]
  public static extern void throw_native_OdError__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_throw_native_OdError__SWIG_1")]
  public static extern void throw_native_OdError__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_throw_native_OdError__SWIG_2")]
  public static extern void throw_native_OdError__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The two materials are compared in native code; the bool result uses the default four-byte
  /// marshalling.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_NwMaterialImport_compareMaterial")]
  public static extern bool NwMaterialImport_compareMaterial(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Arguments match only by position; the bool flags at positions five and seven sit between
  /// handles, so swapping them still compiles and silently changes behaviour.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_setupCurrentView")]
  public static extern global::System.IntPtr setupCurrentView(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, bool jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, bool jarg7);

  /// <summary>
  /// All three handles stay reachable for the length of the call; nothing is returned, so native
  /// errors can only come back through the pending-exception slot.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_setupSavedViews")]
  public static extern void setupSavedViews(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_setupCurrentClipPlane")]
  public static extern void setupCurrentClipPlane(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// The two overloads differ by one handle (six against five); the wrapper picks the entry by
  /// argument count, and the native side tells them apart only by entry name.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_setupLights__SWIG_0")]
  public static extern void setupLights__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_setupLights__SWIG_1")]
  public static extern void setupLights__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  /// <summary>
  /// Same constant getters as in the Ifc2Visualize module, bound to this module's library.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_UINT_MAX_get")]
  public static extern uint UINT_MAX_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_ULONG_MAX_get")]
  public static extern uint ULONG_MAX_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp__MSC_VER_get")]
  public static extern int _MSC_VER_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_ODCHAR_IS_INT16LE_get")]
  public static extern int ODCHAR_IS_INT16LE_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_OD_SIZEOF_INT_get")]
  public static extern int OD_SIZEOF_INT_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_OD_SIZEOF_LONG_get")]
  public static extern int OD_SIZEOF_LONG_get();

  /// <summary>
  /// Each string getter returns a fresh managed copy of native text, so repeated calls allocate
  /// repeated strings.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_PERCENT18LONG_get")]
  public static extern string PERCENT18LONG_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_HANDLEFORMAT_get")]
  public static extern string HANDLEFORMAT_get();

  /// <summary>
  /// PRId64, PRIu64, PRIx64 and PRIX64 are the C inttypes.h printf formats for signed, unsigned,
  /// lower-case hex and upper-case hex 64-bit values.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_PRId64_get")]
  public static extern string PRId64_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_PRIu64_get")]
  public static extern string PRIu64_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_PRIx64_get")]
  public static extern string PRIx64_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_PRIX64_get")]
  public static extern string PRIX64_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_OD_SIZEOF_PTR_get")]
  public static extern int OD_SIZEOF_PTR_get();

  /// <summary>
  /// Releases a native material cache object; it must run once per owned pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_delete_NwMaterialImport_Nw2TvSimpleMatCache")]
  public static extern void delete_NwMaterialImport_Nw2TvSimpleMatCache(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// SWIG_0 and SWIG_1 have the same managed signature, so calling the wrong one compiles; only the
  /// entry name decides which native constructor runs.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_new_NwMaterialImport_Nw2TvSimpleMatCache__SWIG_0")]
  public static extern global::System.IntPtr new_NwMaterialImport_Nw2TvSimpleMatCache__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_new_NwMaterialImport_Nw2TvSimpleMatCache__SWIG_1")]
  public static extern global::System.IntPtr new_NwMaterialImport_Nw2TvSimpleMatCache__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The comparison runs in native code on the two handles; both owners stay reachable until it
  /// returns.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_NwMaterialImport_Nw2TvSimpleMatCache_IsEqual")]
  public static extern bool NwMaterialImport_Nw2TvSimpleMatCache_IsEqual(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Each colour getter returns the native 32-bit value unchanged; any channel layout must be read
  /// from the native definition, not assumed here.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_NwMaterialImport_Nw2TvSimpleMatCache_getAmbient")]
  public static extern uint NwMaterialImport_Nw2TvSimpleMatCache_getAmbient(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_NwMaterialImport_Nw2TvSimpleMatCache_getDiffuse")]
  public static extern uint NwMaterialImport_Nw2TvSimpleMatCache_getDiffuse(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_NwMaterialImport_Nw2TvSimpleMatCache_getEmissive")]
  public static extern uint NwMaterialImport_Nw2TvSimpleMatCache_getEmissive(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_NwMaterialImport_Nw2TvSimpleMatCache_getSpecular")]
  public static extern uint NwMaterialImport_Nw2TvSimpleMatCache_getSpecular(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// float matches a native four-byte float, so the value crosses without conversion.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_NwMaterialImport_Nw2TvSimpleMatCache_getShininess")]
  public static extern float NwMaterialImport_Nw2TvSimpleMatCache_getShininess(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_NwMaterialImport_Nw2TvSimpleMatCache_getTransparency")]
  public static extern float NwMaterialImport_Nw2TvSimpleMatCache_getTransparency(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_delete_NwMaterialImport_OdNw2TvMaterialImport")]
  public static extern void delete_NwMaterialImport_OdNw2TvMaterialImport(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Six arguments in fixed order: an int at position three and a string at position five sit among
  /// handles; the string is a temporary copy freed after the call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_new_NwMaterialImport_OdNw2TvMaterialImport")]
  public static extern global::System.IntPtr new_NwMaterialImport_OdNw2TvMaterialImport(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, string jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_NwMaterialImport_OdNw2TvMaterialImport_getDefaultEntClr")]
  public static extern global::System.IntPtr NwMaterialImport_OdNw2TvMaterialImport_getDefaultEntClr(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns bool with the default four-byte marshalling; the check itself happens in native code.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_NwMaterialImport_OdNw2TvMaterialImport_checkAdvancedMaterialGUID")]
  public static extern bool NwMaterialImport_OdNw2TvMaterialImport_checkAdvancedMaterialGUID(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// SWIG_0 and SWIG_2 share the same three-handle signature and differ only in the native entry
  /// reached, so the compiler cannot catch a call to the wrong one; SWIG_1 takes a fourth handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_NwMaterialImport_OdNw2TvMaterialImport_getMaterial__SWIG_0")]
  public static extern global::System.IntPtr NwMaterialImport_OdNw2TvMaterialImport_getMaterial__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_NwMaterialImport_OdNw2TvMaterialImport_getMaterial__SWIG_1")]
  public static extern global::System.IntPtr NwMaterialImport_OdNw2TvMaterialImport_getMaterial__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_NwMaterialImport_OdNw2TvMaterialImport_getMaterial__SWIG_2")]
  public static extern global::System.IntPtr NwMaterialImport_OdNw2TvMaterialImport_getMaterial__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// Unlike the other two isEqual entries, this one returns int, so its raw integer result is not
  /// narrowed to true or false here.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_NwMaterialImport_OdNw2TvMaterialImport_isEqual__SWIG_0")]
  public static extern int NwMaterialImport_OdNw2TvMaterialImport_isEqual__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_NwMaterialImport_OdNw2TvMaterialImport_isEqual__SWIG_1")]
  public static extern bool NwMaterialImport_OdNw2TvMaterialImport_isEqual__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_NwMaterialImport_OdNw2TvMaterialImport_isEqual__SWIG_2")]
  public static extern bool NwMaterialImport_OdNw2TvMaterialImport_isEqual__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// Releases the native geometry import object; after this the handle must not be passed to
  /// importLH.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_delete_OdNwGeometryImport")]
  public static extern void delete_OdNwGeometryImport(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_delete_OdNwGeometryImport_ImportProperties")]
  public static extern void delete_OdNwGeometryImport_ImportProperties(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Each ImportProperties set or get reads or writes the native field through the handle directly;
  /// the managed wrapper keeps no copy, so a value set here is what later native calls see.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_OdNwGeometryImport_ImportProperties_m_isNeedCDATree_set")]
  public static extern void OdNwGeometryImport_ImportProperties_m_isNeedCDATree_set(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_OdNwGeometryImport_ImportProperties_m_isNeedCDATree_get")]
  public static extern bool OdNwGeometryImport_ImportProperties_m_isNeedCDATree_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_OdNwGeometryImport_ImportProperties_m_isStoreSourceObjects_set")]
  public static extern void OdNwGeometryImport_ImportProperties_m_isStoreSourceObjects_set(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_OdNwGeometryImport_ImportProperties_m_isStoreSourceObjects_get")]
  public static extern bool OdNwGeometryImport_ImportProperties_m_isStoreSourceObjects_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_OdNwGeometryImport_ImportProperties_m_isLowMemoryImportToVSF_set")]
  public static extern void OdNwGeometryImport_ImportProperties_m_isLowMemoryImportToVSF_set(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_OdNwGeometryImport_ImportProperties_m_isLowMemoryImportToVSF_get")]
  public static extern bool OdNwGeometryImport_ImportProperties_m_isLowMemoryImportToVSF_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_OdNwGeometryImport_ImportProperties_m_isNeedGroupsUsing_set")]
  public static extern void OdNwGeometryImport_ImportProperties_m_isNeedGroupsUsing_set(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_OdNwGeometryImport_ImportProperties_m_isNeedGroupsUsing_get")]
  public static extern bool OdNwGeometryImport_ImportProperties_m_isNeedGroupsUsing_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_OdNwGeometryImport_ImportProperties_m_isImportRefGeomAsInserts_set")]
  public static extern void OdNwGeometryImport_ImportProperties_m_isImportRefGeomAsInserts_set(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_OdNwGeometryImport_ImportProperties_m_isImportRefGeomAsInserts_get")]
  public static extern bool OdNwGeometryImport_ImportProperties_m_isImportRefGeomAsInserts_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_OdNwGeometryImport_ImportProperties_m_isImportRecap_set")]
  public static extern void OdNwGeometryImport_ImportProperties_m_isImportRecap_set(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_OdNwGeometryImport_ImportProperties_m_isImportRecap_get")]
  public static extern bool OdNwGeometryImport_ImportProperties_m_isImportRecap_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_OdNwGeometryImport_ImportProperties_m_isImportRecapAsRcsPointCloud_set")]
  public static extern void OdNwGeometryImport_ImportProperties_m_isImportRecapAsRcsPointCloud_set(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_OdNwGeometryImport_ImportProperties_m_isImportRecapAsRcsPointCloud_get")]
  public static extern bool OdNwGeometryImport_ImportProperties_m_isImportRecapAsRcsPointCloud_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The callback field is held as a raw pointer; if it points at managed code, the delegate behind
  /// it must stay referenced while native code may call it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_OdNwGeometryImport_ImportProperties_m_clbkFindReference_set")]
  public static extern void OdNwGeometryImport_ImportProperties_m_clbkFindReference_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_OdNwGeometryImport_ImportProperties_m_clbkFindReference_get")]
  public static extern global::System.IntPtr OdNwGeometryImport_ImportProperties_m_clbkFindReference_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns a raw pointer to a new native ImportProperties; the wrapper owns it and releases it
  /// with delete_OdNwGeometryImport_ImportProperties.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_new_OdNwGeometryImport_ImportProperties")]
  public static extern global::System.IntPtr new_OdNwGeometryImport_ImportProperties();

  /// <summary>
  /// Ten positional arguments. jarg3 is an out double: native code receives the address of the
  /// caller's variable, and whatever it stores there is what the caller sees; C# treats the
  /// variable as assigned even if native code writes nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_new_OdNwGeometryImport")]
  public static extern global::System.IntPtr new_OdNwGeometryImport(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, out double jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, string jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, int jarg8, global::System.Runtime.InteropServices.HandleRef jarg9, global::System.Runtime.InteropServices.HandleRef jarg10);

  /// <summary>
  /// Takes three handles and returns nothing; native errors arrive only through the
  /// pending-exception slot, so the wrapper must check it after this call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_OdNwGeometryImport_importLH")]
  public static extern void OdNwGeometryImport_importLH(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_delete_OdNwMaterial2TvNode")]
  public static extern void delete_OdNwMaterial2TvNode(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// first is set through a HandleRef, but second through ref IntPtr, so the two fields are passed
  /// in different ways.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_OdNwMaterial2TvNode_first_set")]
  public static extern void OdNwMaterial2TvNode_first_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_OdNwMaterial2TvNode_first_get")]
  public static extern global::System.IntPtr OdNwMaterial2TvNode_first_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Passes the address of the caller's IntPtr, so native code reads it and may overwrite it; the
  /// caller's variable can differ after the call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_OdNwMaterial2TvNode_second_set")]
  public static extern void OdNwMaterial2TvNode_second_set(global::System.Runtime.InteropServices.HandleRef jarg1, ref global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_OdNwMaterial2TvNode_second_get")]
  public static extern global::System.IntPtr OdNwMaterial2TvNode_second_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Three constructors by argument count: none, two handles and one handle; each returns a raw
  /// pointer owned by its wrapper.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_new_OdNwMaterial2TvNode__SWIG_0")]
  public static extern global::System.IntPtr new_OdNwMaterial2TvNode__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_new_OdNwMaterial2TvNode__SWIG_1")]
  public static extern global::System.IntPtr new_OdNwMaterial2TvNode__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_new_OdNwMaterial2TvNode__SWIG_2")]
  public static extern global::System.IntPtr new_OdNwMaterial2TvNode__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_delete_OdTvNwSavedAnimationEnumerator")]
  public static extern void delete_OdTvNwSavedAnimationEnumerator(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Four handles are all held reachable for the construction; the returned pointer must later be
  /// released with delete_OdTvNwSavedAnimationEnumerator.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_new_OdTvNwSavedAnimationEnumerator")]
  public static extern global::System.IntPtr new_OdTvNwSavedAnimationEnumerator(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  /// <summary>
  /// Takes only the enumerator handle and returns nothing; errors come back through the
  /// pending-exception slot.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_OdTvNwSavedAnimationEnumerator_feedAnimation")]
  public static extern void OdTvNwSavedAnimationEnumerator_feedAnimation(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_delete_mapNwObjId2TvIdsType")]
  public static extern void delete_mapNwObjId2TvIdsType(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// SWIG_0 takes nothing and SWIG_1 takes another map handle; both return a raw pointer the
  /// wrapper must release with delete_mapNwObjId2TvIdsType.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_new_mapNwObjId2TvIdsType__SWIG_0")]
  public static extern global::System.IntPtr new_mapNwObjId2TvIdsType__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_new_mapNwObjId2TvIdsType__SWIG_1")]
  public static extern global::System.IntPtr new_mapNwObjId2TvIdsType__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// size comes back as uint; converting it to int for a Count overflows above int.MaxValue, for
  /// example 2147483648 becomes -2147483648 under unchecked conversion.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_mapNwObjId2TvIdsType_size")]
  public static extern uint mapNwObjId2TvIdsType_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_mapNwObjId2TvIdsType_empty")]
  public static extern bool mapNwObjId2TvIdsType_empty(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_mapNwObjId2TvIdsType_Clear")]
  public static extern void mapNwObjId2TvIdsType_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The key is passed by HandleRef and the value comes back as a raw pointer, with no managed
  /// lifetime tracking on the result.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_mapNwObjId2TvIdsType_getitem")]
  public static extern global::System.IntPtr mapNwObjId2TvIdsType_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// setitem and Add share the same three-handle signature; only the entry name decides which
  /// native behaviour runs.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_mapNwObjId2TvIdsType_setitem")]
  public static extern void mapNwObjId2TvIdsType_setitem(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_mapNwObjId2TvIdsType_ContainsKey")]
  public static extern bool mapNwObjId2TvIdsType_ContainsKey(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_mapNwObjId2TvIdsType_Add")]
  public static extern void mapNwObjId2TvIdsType_Add(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// Returns bool with the default four-byte marshalling.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_mapNwObjId2TvIdsType_Remove")]
  public static extern bool mapNwObjId2TvIdsType_Remove(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Starts enumeration and returns a raw native iterator; nothing on the managed side tracks it,
  /// so each call here must be paired with destroy_iterator, including when enumeration stops
  /// early.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_mapNwObjId2TvIdsType_create_iterator_begin")]
  public static extern global::System.IntPtr mapNwObjId2TvIdsType_create_iterator_begin(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes the map handle and the iterator from create_iterator_begin and returns a raw pointer to
  /// a key; the same iterator is passed again on each call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_mapNwObjId2TvIdsType_get_next_key")]
  public static extern global::System.IntPtr mapNwObjId2TvIdsType_get_next_key(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  /// <summary>
  /// Releases the iterator from create_iterator_begin; it must run exactly once per iterator, and
  /// the iterator must not be used afterwards.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Nw2Visualize_Mgd", EntryPoint="CSharp_mapNwObjId2TvIdsType_destroy_iterator")]
  public static extern void mapNwObjId2TvIdsType_destroy_iterator(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

}
}
