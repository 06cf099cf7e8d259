// Glue declarations derived from this module's call sites (kernel wrapper glue).
namespace QUALENIX.CommonApplications.Dwg2Visualize {

/// <summary>
/// Holds the native entry points of the OdSwig_Dwg2Visualize_Mgd library that the wrappers of this
/// module call, and connects native error reporting to managed exceptions before any entry
/// point runs. Each wrapper checks SWIGPendingException right after its native call.
/// </summary>
partial class Dwg2Visualize_GlobalsPINVOKE {

  /// <summary>
  /// Turns the errors that native code reports into managed exceptions. Native code cannot throw
  /// across the interop boundary, so it calls one of these callbacks, which leaves the exception
  /// pending for the wrapper to throw right after its native call.
  /// </summary>
  public class SWIGExceptionHelper {

    /// <summary>
    /// Native code calls a delegate of this shape through a function pointer and passes only the
    /// message text. The marshaler turns the native characters into a managed string before
    /// SetPendingApplicationException sees them.
    /// </summary>
    public delegate void SWIGDelegate(string message);

    /// <summary>
    /// All four general error slots registered in the static constructor point here. Whatever kind
    /// native code reports, the wrapper ends up throwing an ApplicationException that carries the
    /// native message.
    /// </summary>
    public static void SetPendingApplicationException(string message) {
      // Retrieve clears an exception already pending on this thread, so Set does not hit its
      // "missed" check; the earlier one becomes the inner exception.
      SWIGPendingException.Set(new global::System.ApplicationException(message, SWIGPendingException.Retrieve()));
    }
  }

  /// <summary>
  /// Its initializer runs during this class's static field initialization, which goes in textual
  /// order and finishes before the static constructor body registers any callback.
  /// </summary>
  public static SWIGExceptionHelper SWIGExceptionHelperInstance = new SWIGExceptionHelper();

  /// <summary>
  /// Static fields keep the delegates reachable for as long as native code holds their function
  /// pointers.
  /// </summary>
  static SWIGExceptionHelper.SWIGDelegate applicationDelegate = new SWIGExceptionHelper.SWIGDelegate(SWIGExceptionHelper.SetPendingApplicationException);
  /// <summary>
  /// Argument errors need a second delegate shape because native code supplies a parameter name as
  /// well as a message. This delegate and the next one are handed to the second registration call.
  /// </summary>
  static SWIGExceptionArgumentHelper.ExceptionArgumentDelegate argumentNullDelegate = new SWIGExceptionArgumentHelper.ExceptionArgumentDelegate(SWIGExceptionArgumentHelper.SetPendingArgumentNullException);
  /// <summary>
  /// At registration, argumentNullDelegate fills the first slot of the argument call and this one
  /// fills the second, matching the parameter order of that declaration.
  /// </summary>
  static SWIGExceptionArgumentHelper.ExceptionArgumentDelegate argumentOutOfRangeDelegate = new SWIGExceptionArgumentHelper.ExceptionArgumentDelegate(SWIGExceptionArgumentHelper.SetPendingArgumentOutOfRangeException);

  /// <summary>
  /// The four slots take one callback each for OdError, cancel, keyword and general exceptions.
  /// This is the first extern to run, so if OdSwig_Dwg2Visualize_Mgd cannot be loaded or lacks this
  /// export, the DllNotFoundException or EntryPointNotFoundException comes out wrapped in a
  /// TypeInitializationException.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="SWIGRegisterExceptionCallbacks_Dwg2Visualize_Globals")]
  static extern void SWIGRegisterExceptionCallbacks_Dwg2Visualize_Globals(SWIGExceptionHelper.SWIGDelegate OdErrorDelegate, SWIGExceptionHelper.SWIGDelegate OdEdCancelDelegate, SWIGExceptionHelper.SWIGDelegate OdEdKeyword, SWIGExceptionHelper.SWIGDelegate ExceptionDelegate);
  /// <summary>
  /// Native argument checks report through these two slots together with the parameter name. A null
  /// or out-of-range argument therefore comes back as ArgumentNullException or
  /// ArgumentOutOfRangeException, not ApplicationException.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="SWIGRegisterExceptionCallbacksArgument_Dwg2Visualize_Globals")]
  static extern void SWIGRegisterExceptionCallbacksArgument_Dwg2Visualize_Globals(SWIGExceptionArgumentHelper.ExceptionArgumentDelegate ArgumentNullDelegate, SWIGExceptionArgumentHelper.ExceptionArgumentDelegate ArgumentOutOfRangeDelegate);

  /// <summary>
  /// Runs before the first use of any member, so every native call below can already report
  /// errors through the callbacks.
  /// </summary>
  static Dwg2Visualize_GlobalsPINVOKE() {
    // Every static field initializer has run by now, including swigStringHelper, so the string
    // callback is already registered. The same applicationDelegate fills all four slots, so the
    // four native error kinds become one managed type and differ only in message text.
    SWIGRegisterExceptionCallbacks_Dwg2Visualize_Globals(applicationDelegate, applicationDelegate, applicationDelegate, applicationDelegate);
    // If either registration throws, the type initializer fails, and every later use of this class
    // throws TypeInitializationException with no second attempt.
    SWIGRegisterExceptionCallbacksArgument_Dwg2Visualize_Globals(argumentNullDelegate, argumentOutOfRangeDelegate);
  }

  /// <summary>
  /// Carries an exception raised by a native callback until the wrapper returns and throws it. The
  /// slot is per thread; the counter is shared by all threads.
  /// </summary>
  public class SWIGPendingException {
    /// <summary>
    /// ThreadStatic gives every thread its own slot, so an exception a callback raises during a
    /// native call on one thread is seen only by the wrapper on that thread. The null initializer
    /// runs on one thread only, which matches the default null every other thread starts with.
    /// </summary>
    [global::System.ThreadStatic]
    private static global::System.Exception pendingException = null;
    /// <summary>
    /// Shared by all threads. Pending and Retrieve read it without the lock as a quick test before
    /// they look at the thread slot, and it equals the number of threads whose slot is filled.
    /// </summary>
    private static int numExceptionsPending = 0;
    /// <summary>
    /// Guards only the counter updates. The per-thread slot needs no lock because no other thread
    /// can reach it.
    /// </summary>
    private static global::System.Object exceptionsLock = new global::System.Object();

    public static bool Pending {
      get {
        bool pending = false;
        // Both tests must pass. Example: thread A sets an exception, so the counter is 1; thread B
        // then asks Pending, passes the counter test, finds its own slot null and gets false.
        if (numExceptionsPending > 0)
          if (pendingException != null)
            pending = true;
        return pending;
      }
    }

    public static void Set(global::System.Exception e) {
      // A second Set on the same thread before Retrieve throws at once. The earlier exception
      // stays in the slot and shows up in the message, the new one becomes the inner exception,
      // and the counter does not change.
      if (pendingException != null)
        throw new global::System.ApplicationException("FATAL: An earlier pending exception from unmanaged code was missed and thus not thrown (" + pendingException.ToString() + ")", e);
      // The slot is filled before the counter rises. Both steps run on this thread, and other
      // threads see only the counter.
      pendingException = e;
      lock (exceptionsLock) {
        // ++ on a shared int is a read-modify-write, so without the lock two threads setting at
        // once could lose one increment and leave the counter too low.
        numExceptionsPending++;
      }
    }

    public static global::System.Exception Retrieve() {
      global::System.Exception e = null;
      // Returns null when nothing is pending on this thread, so a caller can pass the result on as
      // an inner exception without a check. Emptying the slot is what lets the next Set on this
      // thread succeed.
      if (numExceptionsPending > 0) {
        if (pendingException != null) {
          e = pendingException;
          pendingException = null;
          // The counter drops only when this thread's slot held an exception, which keeps it equal
          // to the number of filled slots across all threads.
          lock (exceptionsLock) {
            numExceptionsPending--;
          }
        }
      }
      return e;
    }
  }

  /// <summary>
  /// Unlike SWIGExceptionHelper, these callbacks keep only the Message text of an earlier pending
  /// exception, not the exception object. They are also registered through a call of their own.
  /// </summary>
  protected class SWIGExceptionArgumentHelper {

    /// <summary>
    /// Native code passes the message first and the parameter name second, and both arrive as
    /// managed strings.
    /// </summary>
    public delegate void ExceptionArgumentDelegate(string message, string paramName);

    public static void SetPendingArgumentNullException(string message, string paramName) {
      global::System.Exception e = SWIGPendingException.Retrieve();
      // Retrieve empties the slot first, so the Set below does not hit its missed-exception check.
      // Example: message "bad size" with a pending exception whose Message is "boom" becomes "bad
      // size Inner Exception: boom".
      if (e != null) message = message + " Inner Exception: " + e.Message;
      // ArgumentNullException takes the parameter name first and the message second, the reverse
      // of the delegate's order, so the two change places here.
      SWIGPendingException.Set(new global::System.ArgumentNullException(paramName, message));
    }

    public static void SetPendingArgumentOutOfRangeException(string message, string paramName) {
      global::System.Exception e = SWIGPendingException.Retrieve();
      if (e != null) message = message + " Inner Exception: " + e.Message;
      // Same folding of an earlier message and same swap of arguments as the null case.
      // ActualValue stays unset because native code passes no value.
      SWIGPendingException.Set(new global::System.ArgumentOutOfRangeException(paramName, message));
    }
  }

  /// <summary>
  /// Lets native code hand strings back as managed strings; registered once with the library.
  /// </summary>
  protected class SWIGStringHelper {

    /// <summary>
    /// Registered with the library so that native code can call it with a string and get a string
    /// back.
    /// </summary>
    public delegate string SWIGStringDelegate(string message);
    /// <summary>
    /// Static, so the delegate outlives the registration call. The marshaler does not keep a
    /// delegate alive once the call that passed it returns.
    /// </summary>
    static SWIGStringDelegate stringDelegate = new SWIGStringDelegate(CreateString);

    [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="SWIGRegisterStringCallback_Dwg2Visualize_Globals")]
    public static extern void SWIGRegisterStringCallback_Dwg2Visualize_Globals(SWIGStringDelegate stringDelegate);

    static string CreateString(string cString) {
      // By the time the body runs, the marshaler has already turned the native characters into a
      // managed string, so returning the argument is all the conversion needs.
      return cString;
    }

    static SWIGStringHelper() {
      // Runs once, before the first instance is created. That first instance is the
      // swigStringHelper initializer below, during the outer class's static initialization.
      SWIGRegisterStringCallback_Dwg2Visualize_Globals(stringDelegate);
    }
  }

  /// <summary>
  /// Creating this instance triggers SWIGStringHelper's static constructor, which registers the
  /// string callback before the outer static constructor body runs.
  /// </summary>
  static protected SWIGStringHelper swigStringHelper = new SWIGStringHelper();

  /// <summary>
  /// Each entry point binds by its exact EntryPoint string; one the library does not export fails
  /// with EntryPointNotFoundException only when that member is first called. Upcast takes a bare
  /// IntPtr and returns the pointer to the base-class part of the same native object, which need
  /// not equal the input.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_DWG2Visualize_OdTvVisualizeDwgFilerProperties_SWIGUpcast")]
  public static extern global::System.IntPtr DWG2Visualize_OdTvVisualizeDwgFilerProperties_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// Frees the native properties object. The HandleRef keeps the managed wrapper reachable until
  /// the call returns, so its finalizer cannot delete the object while this call is still using it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_delete_DWG2Visualize_OdTvVisualizeDwgFilerProperties")]
  public static extern void delete_DWG2Visualize_OdTvVisualizeDwgFilerProperties(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A static factory: no handle goes in because no object exists yet, and the IntPtr that comes
  /// back is the new native object for a wrapper to take.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_DWG2Visualize_OdTvVisualizeDwgFilerProperties_createObject")]
  public static extern global::System.IntPtr DWG2Visualize_OdTvVisualizeDwgFilerProperties_createObject();

  /// <summary>
  /// The colour goes in as a bare IntPtr to native data, not a HandleRef, so nothing here keeps a
  /// managed owner of that data reachable during the call; the caller has to.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_DWG2Visualize_OdTvVisualizeDwgFilerProperties_setBackgroundColor")]
  public static extern void DWG2Visualize_OdTvVisualizeDwgFilerProperties_setBackgroundColor(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  /// <summary>
  /// Comes back as a bare IntPtr. Whether the caller owns what it points to is settled by the
  /// wrapper that wraps it, not by this declaration.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_DWG2Visualize_OdTvVisualizeDwgFilerProperties_getBackgroundColor")]
  public static extern global::System.IntPtr DWG2Visualize_OdTvVisualizeDwgFilerProperties_getBackgroundColor(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The palette goes in by address, in the same bare-pointer form as the background colour.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_DWG2Visualize_OdTvVisualizeDwgFilerProperties_setPalette")]
  public static extern void DWG2Visualize_OdTvVisualizeDwgFilerProperties_setPalette(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_DWG2Visualize_OdTvVisualizeDwgFilerProperties_getPalette")]
  public static extern global::System.IntPtr DWG2Visualize_OdTvVisualizeDwgFilerProperties_getPalette(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The rectangle crosses as a pointer to native data in the same way, and getDCRect below returns
  /// the matching pointer form.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_DWG2Visualize_OdTvVisualizeDwgFilerProperties_setDCRect")]
  public static extern void DWG2Visualize_OdTvVisualizeDwgFilerProperties_setDCRect(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_DWG2Visualize_OdTvVisualizeDwgFilerProperties_getDCRect")]
  public static extern global::System.IntPtr DWG2Visualize_OdTvVisualizeDwgFilerProperties_getDCRect(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// With no MarshalAs attribute, a bool crosses as a 4-byte Win32 BOOL, so native code receives 1
  /// for true and 0 for false. Every bool setter below works the same way.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_DWG2Visualize_OdTvVisualizeDwgFilerProperties_setObjectNaming")]
  public static extern void DWG2Visualize_OdTvVisualizeDwgFilerProperties_setObjectNaming(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  /// <summary>
  /// A returned bool uses the same 4-byte form, so any nonzero native value reads as true.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_DWG2Visualize_OdTvVisualizeDwgFilerProperties_getObjectNaming")]
  public static extern bool DWG2Visualize_OdTvVisualizeDwgFilerProperties_getObjectNaming(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Each setting has a setter that takes the handle and a value and a getter that takes only the
  /// handle. Both reach the one native object behind the handle, so a value set through one wrapper
  /// reads back through any other wrapper of the same pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_DWG2Visualize_OdTvVisualizeDwgFilerProperties_setStoreSourceObjects")]
  public static extern void DWG2Visualize_OdTvVisualizeDwgFilerProperties_setStoreSourceObjects(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_DWG2Visualize_OdTvVisualizeDwgFilerProperties_getStoreSourceObjects")]
  public static extern bool DWG2Visualize_OdTvVisualizeDwgFilerProperties_getStoreSourceObjects(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_DWG2Visualize_OdTvVisualizeDwgFilerProperties_setClearEmptyObjects")]
  public static extern void DWG2Visualize_OdTvVisualizeDwgFilerProperties_setClearEmptyObjects(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_DWG2Visualize_OdTvVisualizeDwgFilerProperties_getClearEmptyObjects")]
  public static extern bool DWG2Visualize_OdTvVisualizeDwgFilerProperties_getClearEmptyObjects(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_DWG2Visualize_OdTvVisualizeDwgFilerProperties_setMultithreading")]
  public static extern void DWG2Visualize_OdTvVisualizeDwgFilerProperties_setMultithreading(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_DWG2Visualize_OdTvVisualizeDwgFilerProperties_getMultithreading")]
  public static extern bool DWG2Visualize_OdTvVisualizeDwgFilerProperties_getMultithreading(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// ushort matches a 16-bit unsigned native parameter, so counts from 0 to 65535 fit. A larger int
  /// needs an explicit cast that wraps: (ushort)70000 is 4464 in an unchecked context.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_DWG2Visualize_OdTvVisualizeDwgFilerProperties_setCountOfThreads")]
  public static extern void DWG2Visualize_OdTvVisualizeDwgFilerProperties_setCountOfThreads(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  /// <summary>
  /// Comes back at the same 16-bit width, so a value read here never exceeds 65535.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_DWG2Visualize_OdTvVisualizeDwgFilerProperties_getCountOfThreads")]
  public static extern ushort DWG2Visualize_OdTvVisualizeDwgFilerProperties_getCountOfThreads(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The callback is passed as a bare pointer to a native object, not as a managed delegate, so the
  /// delegate lifetime rules of the director_connect calls do not apply to it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_DWG2Visualize_OdTvVisualizeDwgFilerProperties_setFeedbackForChooseCallback")]
  public static extern void DWG2Visualize_OdTvVisualizeDwgFilerProperties_setFeedbackForChooseCallback(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  /// <summary>
  /// Returns the stored pointer in the same bare form.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_DWG2Visualize_OdTvVisualizeDwgFilerProperties_getFeedbackForChooseCallback")]
  public static extern global::System.IntPtr DWG2Visualize_OdTvVisualizeDwgFilerProperties_getFeedbackForChooseCallback(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_DWG2Visualize_OdTvVisualizeDwgFilerProperties_setUseAdvancedTess")]
  public static extern void DWG2Visualize_OdTvVisualizeDwgFilerProperties_setUseAdvancedTess(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_DWG2Visualize_OdTvVisualizeDwgFilerProperties_getUseAdvancedTess")]
  public static extern bool DWG2Visualize_OdTvVisualizeDwgFilerProperties_getUseAdvancedTess(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The double crosses by value with no conversion, so native code gets the exact value the caller
  /// held.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_DWG2Visualize_OdTvVisualizeDwgFilerProperties_setFacetRes")]
  public static extern void DWG2Visualize_OdTvVisualizeDwgFilerProperties_setFacetRes(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_DWG2Visualize_OdTvVisualizeDwgFilerProperties_getFacetRes")]
  public static extern double DWG2Visualize_OdTvVisualizeDwgFilerProperties_getFacetRes(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The transform crosses by address as a bare pointer, like the colour and the rectangle above.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_DWG2Visualize_OdTvVisualizeDwgFilerProperties_setAppendTransform")]
  public static extern void DWG2Visualize_OdTvVisualizeDwgFilerProperties_setAppendTransform(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_DWG2Visualize_OdTvVisualizeDwgFilerProperties_getAppendTransform")]
  public static extern global::System.IntPtr DWG2Visualize_OdTvVisualizeDwgFilerProperties_getAppendTransform(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_DWG2Visualize_OdTvVisualizeDwgFilerProperties_setPartialOpen")]
  public static extern void DWG2Visualize_OdTvVisualizeDwgFilerProperties_setPartialOpen(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_DWG2Visualize_OdTvVisualizeDwgFilerProperties_getPartialOpen")]
  public static extern bool DWG2Visualize_OdTvVisualizeDwgFilerProperties_getPartialOpen(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The low-memory import flag has companion settings further down, the abort object and the VSF
  /// compression setting, each with its own pointer-taking entry.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_DWG2Visualize_OdTvVisualizeDwgFilerProperties_setLowMemoryImportToVSF")]
  public static extern void DWG2Visualize_OdTvVisualizeDwgFilerProperties_setLowMemoryImportToVSF(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_DWG2Visualize_OdTvVisualizeDwgFilerProperties_getLowMemoryImportToVSF")]
  public static extern bool DWG2Visualize_OdTvVisualizeDwgFilerProperties_getLowMemoryImportToVSF(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// No CharSet is given, so DllImport marshals the path with its default ANSI setting, as a
  /// narrow-character copy that lasts for the call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_DWG2Visualize_OdTvVisualizeDwgFilerProperties_setPartialImportDumpFile")]
  public static extern void DWG2Visualize_OdTvVisualizeDwgFilerProperties_setPartialImportDumpFile(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  /// <summary>
  /// A returned string arrives as a new managed string that the marshaler builds from the native
  /// characters.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_DWG2Visualize_OdTvVisualizeDwgFilerProperties_getPartialImportDumpFile")]
  public static extern string DWG2Visualize_OdTvVisualizeDwgFilerProperties_getPartialImportDumpFile(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_DWG2Visualize_OdTvVisualizeDwgFilerProperties_setImportBrepAsBrep")]
  public static extern void DWG2Visualize_OdTvVisualizeDwgFilerProperties_setImportBrepAsBrep(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_DWG2Visualize_OdTvVisualizeDwgFilerProperties_getImportBrepAsBrep")]
  public static extern bool DWG2Visualize_OdTvVisualizeDwgFilerProperties_getImportBrepAsBrep(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_DWG2Visualize_OdTvVisualizeDwgFilerProperties_setConvertIndexedToRGB")]
  public static extern void DWG2Visualize_OdTvVisualizeDwgFilerProperties_setConvertIndexedToRGB(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_DWG2Visualize_OdTvVisualizeDwgFilerProperties_getConvertIndexedToRGB")]
  public static extern bool DWG2Visualize_OdTvVisualizeDwgFilerProperties_getConvertIndexedToRGB(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_DWG2Visualize_OdTvVisualizeDwgFilerProperties_setNeedCDATree")]
  public static extern void DWG2Visualize_OdTvVisualizeDwgFilerProperties_setNeedCDATree(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_DWG2Visualize_OdTvVisualizeDwgFilerProperties_getNeedCDATree")]
  public static extern bool DWG2Visualize_OdTvVisualizeDwgFilerProperties_getNeedCDATree(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_DWG2Visualize_OdTvVisualizeDwgFilerProperties_setNeedCollectPropertiesInCDA")]
  public static extern void DWG2Visualize_OdTvVisualizeDwgFilerProperties_setNeedCollectPropertiesInCDA(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_DWG2Visualize_OdTvVisualizeDwgFilerProperties_getNeedCollectPropertiesInCDA")]
  public static extern bool DWG2Visualize_OdTvVisualizeDwgFilerProperties_getNeedCollectPropertiesInCDA(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The progress meter goes in as a bare native pointer.
  /// OdTvPartialImportNotifier_setProgressMeter below takes its meter as a HandleRef instead.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_DWG2Visualize_OdTvVisualizeDwgFilerProperties_setHostAppProgressMeter")]
  public static extern void DWG2Visualize_OdTvVisualizeDwgFilerProperties_setHostAppProgressMeter(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_DWG2Visualize_OdTvVisualizeDwgFilerProperties_getHostAppProgressMeter")]
  public static extern global::System.IntPtr DWG2Visualize_OdTvVisualizeDwgFilerProperties_getHostAppProgressMeter(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The abort object crosses as a bare pointer, the same form as the progress meter.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_DWG2Visualize_OdTvVisualizeDwgFilerProperties_setLowMemoryImportAbort")]
  public static extern void DWG2Visualize_OdTvVisualizeDwgFilerProperties_setLowMemoryImportAbort(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_DWG2Visualize_OdTvVisualizeDwgFilerProperties_getLowMemoryImportAbort")]
  public static extern global::System.IntPtr DWG2Visualize_OdTvVisualizeDwgFilerProperties_getLowMemoryImportAbort(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The compression setting also crosses as a pointer to native data and not by value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_DWG2Visualize_OdTvVisualizeDwgFilerProperties_setLowMemoryImportVSFCompression")]
  public static extern void DWG2Visualize_OdTvVisualizeDwgFilerProperties_setLowMemoryImportVSFCompression(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_DWG2Visualize_OdTvVisualizeDwgFilerProperties_getLowMemoryImportVSFCompression")]
  public static extern global::System.IntPtr DWG2Visualize_OdTvVisualizeDwgFilerProperties_getLowMemoryImportVSFCompression(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_DWG2Visualize_OdTvVisualizeDwgFilerProperties_setDisableFontSubstitution")]
  public static extern void DWG2Visualize_OdTvVisualizeDwgFilerProperties_setDisableFontSubstitution(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_DWG2Visualize_OdTvVisualizeDwgFilerProperties_getDisableFontSubstitution")]
  public static extern bool DWG2Visualize_OdTvVisualizeDwgFilerProperties_getDisableFontSubstitution(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_DWG2Visualize_OdTvVisualizeDwgFilerProperties_setImportFrozenLayers")]
  public static extern void DWG2Visualize_OdTvVisualizeDwgFilerProperties_setImportFrozenLayers(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_DWG2Visualize_OdTvVisualizeDwgFilerProperties_getImportFrozenLayers")]
  public static extern bool DWG2Visualize_OdTvVisualizeDwgFilerProperties_getImportFrozenLayers(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// short is a signed 16-bit value, so codes from -32768 to 32767 fit. This declaration gives the
  /// codes no meaning.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_DWG2Visualize_OdTvVisualizeDwgFilerProperties_setDefaultUnits")]
  public static extern void DWG2Visualize_OdTvVisualizeDwgFilerProperties_setDefaultUnits(global::System.Runtime.InteropServices.HandleRef jarg1, short jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_DWG2Visualize_OdTvVisualizeDwgFilerProperties_getDefaultUnits")]
  public static extern short DWG2Visualize_OdTvVisualizeDwgFilerProperties_getDefaultUnits(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_DWG2Visualize_OdTvVisualizeDwgFilerProperties_setOverrideDevicePalette")]
  public static extern void DWG2Visualize_OdTvVisualizeDwgFilerProperties_setOverrideDevicePalette(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_DWG2Visualize_OdTvVisualizeDwgFilerProperties_getOverrideDevicePalette")]
  public static extern bool DWG2Visualize_OdTvVisualizeDwgFilerProperties_getOverrideDevicePalette(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_DWG2Visualize_OdTvVisualizeDwgFilerProperties_setIgnoreEdgesVisibilities")]
  public static extern void DWG2Visualize_OdTvVisualizeDwgFilerProperties_setIgnoreEdgesVisibilities(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_DWG2Visualize_OdTvVisualizeDwgFilerProperties_getIgnoreEdgesVisibilities")]
  public static extern bool DWG2Visualize_OdTvVisualizeDwgFilerProperties_getIgnoreEdgesVisibilities(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// uint is unsigned 32-bit, so a negative int cast to it wraps: (uint)-1 becomes 4294967295.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_DWG2Visualize_OdTvVisualizeDwgFilerProperties_setUnloadQueueSize")]
  public static extern void DWG2Visualize_OdTvVisualizeDwgFilerProperties_setUnloadQueueSize(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_DWG2Visualize_OdTvVisualizeDwgFilerProperties_getUnloadQueueSize")]
  public static extern uint DWG2Visualize_OdTvVisualizeDwgFilerProperties_getUnloadQueueSize(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_DWG2Visualize_OdTvVisualizeDwgFilerProperties_setImportDbPoints")]
  public static extern void DWG2Visualize_OdTvVisualizeDwgFilerProperties_setImportDbPoints(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_DWG2Visualize_OdTvVisualizeDwgFilerProperties_getImportDbPoints")]
  public static extern bool DWG2Visualize_OdTvVisualizeDwgFilerProperties_getImportDbPoints(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_DWG2Visualize_OdTvVisualizeDwgFilerProperties_setUseNewPDMODE")]
  public static extern void DWG2Visualize_OdTvVisualizeDwgFilerProperties_setUseNewPDMODE(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_DWG2Visualize_OdTvVisualizeDwgFilerProperties_getUseNewPDMODE")]
  public static extern bool DWG2Visualize_OdTvVisualizeDwgFilerProperties_getUseNewPDMODE(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The limit crosses as a double, and nothing on this side checks it against a percent range.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_DWG2Visualize_OdTvVisualizeDwgFilerProperties_setUnloadQueueSizePercentLimit")]
  public static extern void DWG2Visualize_OdTvVisualizeDwgFilerProperties_setUnloadQueueSizePercentLimit(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_DWG2Visualize_OdTvVisualizeDwgFilerProperties_getUnloadQueueSizePercentLimit")]
  public static extern double DWG2Visualize_OdTvVisualizeDwgFilerProperties_getUnloadQueueSizePercentLimit(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_DWG2Visualize_OdTvVisualizeDwgFilerProperties_setUseCustomDeviationForCurves")]
  public static extern void DWG2Visualize_OdTvVisualizeDwgFilerProperties_setUseCustomDeviationForCurves(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_DWG2Visualize_OdTvVisualizeDwgFilerProperties_getUseCustomDeviationForCurves")]
  public static extern bool DWG2Visualize_OdTvVisualizeDwgFilerProperties_getUseCustomDeviationForCurves(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The deviation crosses by value as a double, like FacetRes. Its on/off flag is a separate pair
  /// of calls just above.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_DWG2Visualize_OdTvVisualizeDwgFilerProperties_setCustomDeviationForCurves")]
  public static extern void DWG2Visualize_OdTvVisualizeDwgFilerProperties_setCustomDeviationForCurves(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_DWG2Visualize_OdTvVisualizeDwgFilerProperties_getCustomDeviationForCurves")]
  public static extern double DWG2Visualize_OdTvVisualizeDwgFilerProperties_getCustomDeviationForCurves(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_DWG2Visualize_OdTvVisualizeDwgFilerProperties_setDxfTextAdjustAlignment")]
  public static extern void DWG2Visualize_OdTvVisualizeDwgFilerProperties_setDxfTextAdjustAlignment(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_DWG2Visualize_OdTvVisualizeDwgFilerProperties_getDxfTextAdjustAlignment")]
  public static extern bool DWG2Visualize_OdTvVisualizeDwgFilerProperties_getDxfTextAdjustAlignment(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_DWG2Visualize_OdTvVisualizeDwgFilerProperties_setIgnorePaperBackground")]
  public static extern void DWG2Visualize_OdTvVisualizeDwgFilerProperties_setIgnorePaperBackground(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_DWG2Visualize_OdTvVisualizeDwgFilerProperties_getIgnorePaperBackground")]
  public static extern bool DWG2Visualize_OdTvVisualizeDwgFilerProperties_getIgnorePaperBackground(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_DWG2Visualize_OdTvVisualizeDwgFilerProperties_setIgnorePaperPrintableArea")]
  public static extern void DWG2Visualize_OdTvVisualizeDwgFilerProperties_setIgnorePaperPrintableArea(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_DWG2Visualize_OdTvVisualizeDwgFilerProperties_getIgnorePaperPrintableArea")]
  public static extern bool DWG2Visualize_OdTvVisualizeDwgFilerProperties_getIgnorePaperPrintableArea(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The folder path uses the same default ANSI conversion as PartialImportDumpFile, and it comes
  /// back as a new managed string.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_DWG2Visualize_OdTvVisualizeDwgFilerProperties_setCustomFontFolder")]
  public static extern void DWG2Visualize_OdTvVisualizeDwgFilerProperties_setCustomFontFolder(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_DWG2Visualize_OdTvVisualizeDwgFilerProperties_getCustomFontFolder")]
  public static extern string DWG2Visualize_OdTvVisualizeDwgFilerProperties_getCustomFontFolder(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The recover callback crosses as a bare pointer to a native object, like the feedback callback.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_DWG2Visualize_OdTvVisualizeDwgFilerProperties_setRecoverFileCallback")]
  public static extern void DWG2Visualize_OdTvVisualizeDwgFilerProperties_setRecoverFileCallback(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_DWG2Visualize_OdTvVisualizeDwgFilerProperties_getRecoverFileCallback")]
  public static extern global::System.IntPtr DWG2Visualize_OdTvVisualizeDwgFilerProperties_getRecoverFileCallback(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A separate entry from getRecoverFileCallback: both take the same handle and return a bare
  /// pointer, and nothing on this side tells how the two results differ.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_DWG2Visualize_OdTvVisualizeDwgFilerProperties_getRecoverFileCallbackVal")]
  public static extern global::System.IntPtr DWG2Visualize_OdTvVisualizeDwgFilerProperties_getRecoverFileCallbackVal(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_DWG2Visualize_OdTvVisualizeDwgFilerProperties_setRecoverFileAuditInfoCallback")]
  public static extern void DWG2Visualize_OdTvVisualizeDwgFilerProperties_setRecoverFileAuditInfoCallback(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_DWG2Visualize_OdTvVisualizeDwgFilerProperties_getRecoverFileAuditInfoCallback")]
  public static extern global::System.IntPtr DWG2Visualize_OdTvVisualizeDwgFilerProperties_getRecoverFileAuditInfoCallback(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_DWG2Visualize_OdTvVisualizeDwgFilerProperties_getRecoverFileAuditInfoCallbackVal")]
  public static extern global::System.IntPtr DWG2Visualize_OdTvVisualizeDwgFilerProperties_getRecoverFileAuditInfoCallbackVal(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// byte is unsigned 8-bit, so only 0 to 255 fit: (byte)300 in an unchecked context gives 44.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_DWG2Visualize_OdTvVisualizeDwgFilerProperties_setPlineSimplification")]
  public static extern void DWG2Visualize_OdTvVisualizeDwgFilerProperties_setPlineSimplification(global::System.Runtime.InteropServices.HandleRef jarg1, byte jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_DWG2Visualize_OdTvVisualizeDwgFilerProperties_getPlineSimplification")]
  public static extern byte DWG2Visualize_OdTvVisualizeDwgFilerProperties_getPlineSimplification(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The two override flags and the two override values below are four separate calls. As far as
  /// these declarations show, setting a value does not change its flag.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_DWG2Visualize_OdTvVisualizeDwgFilerProperties_setNeedOverrideDbPointsMode")]
  public static extern void DWG2Visualize_OdTvVisualizeDwgFilerProperties_setNeedOverrideDbPointsMode(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_DWG2Visualize_OdTvVisualizeDwgFilerProperties_getNeedOverrideDbPointsMode")]
  public static extern bool DWG2Visualize_OdTvVisualizeDwgFilerProperties_getNeedOverrideDbPointsMode(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_DWG2Visualize_OdTvVisualizeDwgFilerProperties_setNeedOverrideDbPointsSize")]
  public static extern void DWG2Visualize_OdTvVisualizeDwgFilerProperties_setNeedOverrideDbPointsSize(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_DWG2Visualize_OdTvVisualizeDwgFilerProperties_getNeedOverrideDbPointsSize")]
  public static extern bool DWG2Visualize_OdTvVisualizeDwgFilerProperties_getNeedOverrideDbPointsSize(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The override mode uses the same signed 16-bit range as DefaultUnits.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_DWG2Visualize_OdTvVisualizeDwgFilerProperties_setOverridePDMODE")]
  public static extern void DWG2Visualize_OdTvVisualizeDwgFilerProperties_setOverridePDMODE(global::System.Runtime.InteropServices.HandleRef jarg1, short jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_DWG2Visualize_OdTvVisualizeDwgFilerProperties_getOverridePDMODE")]
  public static extern short DWG2Visualize_OdTvVisualizeDwgFilerProperties_getOverridePDMODE(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_DWG2Visualize_OdTvVisualizeDwgFilerProperties_setOverridePDSIZE")]
  public static extern void DWG2Visualize_OdTvVisualizeDwgFilerProperties_setOverridePDSIZE(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_DWG2Visualize_OdTvVisualizeDwgFilerProperties_getOverridePDSIZE")]
  public static extern double DWG2Visualize_OdTvVisualizeDwgFilerProperties_getOverridePDSIZE(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_DWG2Visualize_OdTvVisualizeDwgFilerProperties_setNeedImportBlockAttributeDefinition")]
  public static extern void DWG2Visualize_OdTvVisualizeDwgFilerProperties_setNeedImportBlockAttributeDefinition(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_DWG2Visualize_OdTvVisualizeDwgFilerProperties_getNeedImportBlockAttributeDefinition")]
  public static extern bool DWG2Visualize_OdTvVisualizeDwgFilerProperties_getNeedImportBlockAttributeDefinition(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Both arguments are HandleRefs, so the properties object and the second native object both stay
  /// reachable for the call. The void return means any result stays in native objects.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_DWG2Visualize_OdTvVisualizeDwgFilerProperties_GeneratePropMap")]
  public static extern void DWG2Visualize_OdTvVisualizeDwgFilerProperties_GeneratePropMap(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Returns a bare pointer for the calling wrapper to wrap.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_DWG2Visualize_OdTvVisualizeDwgFilerProperties_PropertiesInfo")]
  public static extern global::System.IntPtr DWG2Visualize_OdTvVisualizeDwgFilerProperties_PropertiesInfo(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Like the upcast, it takes a bare IntPtr rather than a HandleRef. The class name comes back as
  /// a managed string.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_DWG2Visualize_OdTvVisualizeDwgFilerProperties_getRealClassName")]
  public static extern string DWG2Visualize_OdTvVisualizeDwgFilerProperties_getRealClassName(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_delete_OdTvVisualizeDwgFilerCustomFontFolderSaver")]
  public static extern void delete_OdTvVisualizeDwgFilerCustomFontFolderSaver(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The folder text is the only argument and uses the default ANSI conversion. The pointer
  /// returned is the new native object, which the delete entry above frees.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_new_OdTvVisualizeDwgFilerCustomFontFolderSaver")]
  public static extern global::System.IntPtr new_OdTvVisualizeDwgFilerCustomFontFolderSaver(string jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_delete_OdTvVisualizeDwgFilerDbSource")]
  public static extern void delete_OdTvVisualizeDwgFilerDbSource(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns the database as a bare IntPtr for a wrapper to wrap. The source object is addressed
  /// through the HandleRef.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizeDwgFilerDbSource_getDb")]
  public static extern global::System.IntPtr OdTvVisualizeDwgFilerDbSource_getDb(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizeDwgFilerDbSource_getFilename")]
  public static extern string OdTvVisualizeDwgFilerDbSource_getFilename(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The time comes back as a double, and this side attaches no unit to it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizeDwgFilerDbSource_getInitTime")]
  public static extern double OdTvVisualizeDwgFilerDbSource_getInitTime(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Both status queries return the 4-byte BOOL form, read as true for any nonzero value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizeDwgFilerDbSource_odWasInitialized")]
  public static extern bool OdTvVisualizeDwgFilerDbSource_odWasInitialized(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizeDwgFilerDbSource_isPartialOpen")]
  public static extern bool OdTvVisualizeDwgFilerDbSource_isPartialOpen(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns the source's progress meter as a bare pointer, unlike the properties object, which
  /// takes its meter through a setter.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizeDwgFilerDbSource_progressMeter")]
  public static extern global::System.IntPtr OdTvVisualizeDwgFilerDbSource_progressMeter(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Frees a native tm that the calling wrapper owns, such as one made by new_tm.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_delete_tm")]
  public static extern void delete_tm(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Each tm field has a set entry that takes the handle and an int and a get entry that returns
  /// the int. The value passes through unchanged, and nothing on this side checks its range.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_tm_tm_sec_set")]
  public static extern void tm_tm_sec_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_tm_tm_sec_get")]
  public static extern int tm_tm_sec_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_tm_tm_min_set")]
  public static extern void tm_tm_min_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_tm_tm_min_get")]
  public static extern int tm_tm_min_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_tm_tm_hour_set")]
  public static extern void tm_tm_hour_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_tm_tm_hour_get")]
  public static extern int tm_tm_hour_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_tm_tm_mday_set")]
  public static extern void tm_tm_mday_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_tm_tm_mday_get")]
  public static extern int tm_tm_mday_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_tm_tm_mon_set")]
  public static extern void tm_tm_mon_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_tm_tm_mon_get")]
  public static extern int tm_tm_mon_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_tm_tm_year_set")]
  public static extern void tm_tm_year_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_tm_tm_year_get")]
  public static extern int tm_tm_year_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_tm_tm_wday_set")]
  public static extern void tm_tm_wday_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_tm_tm_wday_get")]
  public static extern int tm_tm_wday_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_tm_tm_yday_set")]
  public static extern void tm_tm_yday_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_tm_tm_yday_get")]
  public static extern int tm_tm_yday_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_tm_tm_isdst_set")]
  public static extern void tm_tm_isdst_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_tm_tm_isdst_get")]
  public static extern int tm_tm_isdst_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes no arguments and returns a new native tm. The wrapper that takes it owns it and frees it
  /// with delete_tm.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_new_tm")]
  public static extern global::System.IntPtr new_tm();

  /// <summary>
  /// UINT_MAX comes back as a managed uint, which holds the full 32-bit unsigned range.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_UINT_MAX_get")]
  public static extern uint UINT_MAX_get();

  /// <summary>
  /// Also returned as a 32-bit uint, so the value is limited to that width whatever native size
  /// OD_SIZEOF_LONG_get reports for long.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_ULONG_MAX_get")]
  public static extern uint ULONG_MAX_get();

  /// <summary>
  /// Reads a constant fixed when the native library was built. The managed side only receives it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp__MSC_VER_get")]
  public static extern int _MSC_VER_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_ODCHAR_IS_INT16LE_get")]
  public static extern int ODCHAR_IS_INT16LE_get();

  /// <summary>
  /// Byte sizes of the native int and long in the library's build. A caller can compare them with
  /// C# int at 4 bytes and long at 8.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_OD_SIZEOF_INT_get")]
  public static extern int OD_SIZEOF_INT_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_OD_SIZEOF_LONG_get")]
  public static extern int OD_SIZEOF_LONG_get();

  /// <summary>
  /// Format text held by the native library, returned as a new managed string.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_PERCENT18LONG_get")]
  public static extern string PERCENT18LONG_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_HANDLEFORMAT_get")]
  public static extern string HANDLEFORMAT_get();

  /// <summary>
  /// These four return printf format text for 64-bit integers, after the C inttypes macros they are
  /// named for: signed decimal, unsigned decimal, lowercase hex and uppercase hex.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_PRId64_get")]
  public static extern string PRId64_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_PRIu64_get")]
  public static extern string PRIu64_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_PRIx64_get")]
  public static extern string PRIx64_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_PRIX64_get")]
  public static extern string PRIX64_get();

  /// <summary>
  /// Byte size of a native pointer in the library's build. It can be compared with IntPtr.Size,
  /// which is 4 in a 32-bit process and 8 in a 64-bit one.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_OD_SIZEOF_PTR_get")]
  public static extern int OD_SIZEOF_PTR_get();

  /// <summary>
  /// Named for raising a native error from managed text. Any error native code reports during the
  /// call arrives through the callbacks registered in the static constructor.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_throw_native_exception_string")]
  public static extern void throw_native_exception_string(string jarg1);

  /// <summary>
  /// The three overloads each take one HandleRef, so C# cannot tell them apart by signature. The
  /// suffix carries which native overload the calling wrapper picked.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_throw_native_OdError__SWIG_0")]
  public static extern void throw_native_OdError__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_throw_native_OdError__SWIG_1")]
  public static extern void throw_native_OdError__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_throw_native_OdError__SWIG_2")]
  public static extern void throw_native_OdError__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The bool goes in and comes back in the 4-byte BOOL form.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_addTvPaperDrawingCustomization")]
  public static extern bool addTvPaperDrawingCustomization(bool jarg1);

  /// <summary>
  /// Takes no arguments, so it acts on state held inside the native library and not on an object
  /// passed in.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_removeTvPaperDrawingCustomization")]
  public static extern void removeTvPaperDrawingCustomization();

  /// <summary>
  /// The _SWIG_0 form takes a fourth bool. _SWIG_1 below has the same three handles without it, for
  /// callers that leave the last argument out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_writeNativeDbDataAsUserData__SWIG_0")]
  public static extern void writeNativeDbDataAsUserData__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, bool jarg4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_writeNativeDbDataAsUserData__SWIG_1")]
  public static extern void writeNativeDbDataAsUserData__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// Two handles and no return value, so whatever it produces stays in the native objects passed.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_updateNativeDbDataAsUserData")]
  public static extern void updateNativeDbDataAsUserData(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// _SWIG_0 takes a string as its third argument, converted with the default ANSI setting. _SWIG_1
  /// drops that argument and keeps the two handles.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_setupTextStyleHandles__SWIG_0")]
  public static extern void setupTextStyleHandles__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, string jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_setupTextStyleHandles__SWIG_1")]
  public static extern void setupTextStyleHandles__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Frees a native EntitySet, the type nested in OdTvDwgGeomertyNotifier.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_delete_OdTvDwgGeomertyNotifier_EntitySet")]
  public static extern void delete_OdTvDwgGeomertyNotifier_EntitySet(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Upcast for the notifier, with the same bare IntPtr in and out as the other upcasts.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_OdTvDwgGeomertyNotifier_SWIGUpcast")]
  public static extern global::System.IntPtr OdTvDwgGeomertyNotifier_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_delete_OdTvDwgGeomertyNotifier")]
  public static extern void delete_OdTvDwgGeomertyNotifier(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Creates a native notifier with no arguments. director_connect below links it to managed
  /// delegates.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_new_OdTvDwgGeomertyNotifier")]
  public static extern global::System.IntPtr new_OdTvDwgGeomertyNotifier();

  /// <summary>
  /// The SwigExplicit form follows the director convention these names come from: it reaches the
  /// native implementation without virtual dispatch, so a managed override that calls its base does
  /// not loop back into itself. The plain onEvent dispatches virtually.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_OdTvDwgGeomertyNotifier_onEventSwigExplicitOdTvDwgGeomertyNotifier")]
  public static extern void OdTvDwgGeomertyNotifier_onEventSwigExplicitOdTvDwgGeomertyNotifier(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  /// <summary>
  /// The int is an event code and the two handles are the objects it concerns. This declaration
  /// gives the code no meaning.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_OdTvDwgGeomertyNotifier_onEvent")]
  public static extern void OdTvDwgGeomertyNotifier_onEvent(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  /// <summary>
  /// Same explicit-versus-virtual split as onEvent, returning a 32-bit unsigned value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_OdTvDwgGeomertyNotifier_acceptedEventsSwigExplicitOdTvDwgGeomertyNotifier")]
  public static extern uint OdTvDwgGeomertyNotifier_acceptedEventsSwigExplicitOdTvDwgGeomertyNotifier(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_OdTvDwgGeomertyNotifier_acceptedEvents")]
  public static extern uint OdTvDwgGeomertyNotifier_acceptedEvents(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns the ids the notifier holds as a bare pointer for a wrapper to wrap. clearIds below
  /// takes only the handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_OdTvDwgGeomertyNotifier_getIds")]
  public static extern global::System.IntPtr OdTvDwgGeomertyNotifier_getIds(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_OdTvDwgGeomertyNotifier_clearIds")]
  public static extern void OdTvDwgGeomertyNotifier_clearIds(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Hands native code three delegates of distinct types, so the compiler keeps them in slot order.
  /// The marshaler does not keep them alive after this call returns, so the wrapper must hold
  /// references for as long as the native object may call them.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_OdTvDwgGeomertyNotifier_director_connect")]
  public static extern void OdTvDwgGeomertyNotifier_director_connect(global::System.Runtime.InteropServices.HandleRef objarg, global::QUALENIX.CommonApplications.Dwg2Visualize.OdTvDwgGeomertyNotifier.SwigDelegateOdTvDwgGeomertyNotifier_0 delegate0, global::QUALENIX.CommonApplications.Dwg2Visualize.OdTvDwgGeomertyNotifier.SwigDelegateOdTvDwgGeomertyNotifier_1 delegate1, global::QUALENIX.CommonApplications.Dwg2Visualize.OdTvDwgGeomertyNotifier.SwigDelegateOdTvDwgGeomertyNotifier_2 delegate2);

  /// <summary>
  /// The _partial notifier has its own upcast, constructor, onEvent, acceptedEvents and
  /// director_connect entries with the same shapes as the plain notifier, but no getIds or
  /// clearIds.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_OdTvDwgGeomertyNotifier_partial_SWIGUpcast")]
  public static extern global::System.IntPtr OdTvDwgGeomertyNotifier_partial_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_delete_OdTvDwgGeomertyNotifier_partial")]
  public static extern void delete_OdTvDwgGeomertyNotifier_partial(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_new_OdTvDwgGeomertyNotifier_partial")]
  public static extern global::System.IntPtr new_OdTvDwgGeomertyNotifier_partial();

  /// <summary>
  /// Same explicit and virtual forms as the plain notifier's onEvent.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_OdTvDwgGeomertyNotifier_partial_onEventSwigExplicitOdTvDwgGeomertyNotifier_partial")]
  public static extern void OdTvDwgGeomertyNotifier_partial_onEventSwigExplicitOdTvDwgGeomertyNotifier_partial(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_OdTvDwgGeomertyNotifier_partial_onEvent")]
  public static extern void OdTvDwgGeomertyNotifier_partial_onEvent(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_OdTvDwgGeomertyNotifier_partial_acceptedEventsSwigExplicitOdTvDwgGeomertyNotifier_partial")]
  public static extern uint OdTvDwgGeomertyNotifier_partial_acceptedEventsSwigExplicitOdTvDwgGeomertyNotifier_partial(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_OdTvDwgGeomertyNotifier_partial_acceptedEvents")]
  public static extern uint OdTvDwgGeomertyNotifier_partial_acceptedEvents(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Three delegates again, under the same lifetime rule as the plain notifier's director_connect.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_OdTvDwgGeomertyNotifier_partial_director_connect")]
  public static extern void OdTvDwgGeomertyNotifier_partial_director_connect(global::System.Runtime.InteropServices.HandleRef objarg, global::QUALENIX.CommonApplications.Dwg2Visualize.OdTvDwgGeomertyNotifier_partial.SwigDelegateOdTvDwgGeomertyNotifier_partial_0 delegate0, global::QUALENIX.CommonApplications.Dwg2Visualize.OdTvDwgGeomertyNotifier_partial.SwigDelegateOdTvDwgGeomertyNotifier_partial_1 delegate1, global::QUALENIX.CommonApplications.Dwg2Visualize.OdTvDwgGeomertyNotifier_partial.SwigDelegateOdTvDwgGeomertyNotifier_partial_2 delegate2);

  /// <summary>
  /// Upcast for the import notifier, bare IntPtr in and out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_OdTvDwgImportNotifier_SWIGUpcast")]
  public static extern global::System.IntPtr OdTvDwgImportNotifier_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_delete_OdTvDwgImportNotifier")]
  public static extern void delete_OdTvDwgImportNotifier(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes the notifier and two further handles, and all three stay reachable until the call
  /// returns.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_OdTvDwgImportNotifier_viewportEntityCreated")]
  public static extern void OdTvDwgImportNotifier_viewportEntityCreated(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_OdTvDwgImportNotifier_entityVectorizationDoneEx")]
  public static extern void OdTvDwgImportNotifier_entityVectorizationDoneEx(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// The second handle is held reachable only for the duration of the call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_OdTvDwgImportNotifier_setRegAppForDbPoint")]
  public static extern void OdTvDwgImportNotifier_setRegAppForDbPoint(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// No-argument constructor. The pointer returned is the new native object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_new_OdTvDwgImportNotifier")]
  public static extern global::System.IntPtr new_OdTvDwgImportNotifier();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_delete_OdTvDwgUpdateModifier")]
  public static extern void delete_OdTvDwgUpdateModifier(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_new_OdTvDwgUpdateModifier")]
  public static extern global::System.IntPtr new_OdTvDwgUpdateModifier();

  /// <summary>
  /// preUpdateView comes in explicit and virtual forms, as the notifier methods do.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_OdTvDwgUpdateModifier_preUpdateViewSwigExplicitOdTvDwgUpdateModifier")]
  public static extern void OdTvDwgUpdateModifier_preUpdateViewSwigExplicitOdTvDwgUpdateModifier(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_OdTvDwgUpdateModifier_preUpdateView")]
  public static extern void OdTvDwgUpdateModifier_preUpdateView(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Unlike preUpdateView, initialize has no SwigExplicit form, which matches director_connect
  /// below taking a single delegate.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_OdTvDwgUpdateModifier_initialize")]
  public static extern void OdTvDwgUpdateModifier_initialize(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_OdTvDwgUpdateModifier_SWIGUpcast")]
  public static extern global::System.IntPtr OdTvDwgUpdateModifier_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// One delegate, for the one method here that has an explicit form.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_OdTvDwgUpdateModifier_director_connect")]
  public static extern void OdTvDwgUpdateModifier_director_connect(global::System.Runtime.InteropServices.HandleRef objarg, global::QUALENIX.CommonApplications.Dwg2Visualize.OdTvDwgUpdateModifier.SwigDelegateOdTvDwgUpdateModifier_0 delegate0);

  /// <summary>
  /// Upcast for the empty notifier.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_OdTvEmptyNotifier_SWIGUpcast")]
  public static extern global::System.IntPtr OdTvEmptyNotifier_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_delete_OdTvEmptyNotifier")]
  public static extern void delete_OdTvEmptyNotifier(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Each notification below takes the notifier and the one object concerned as handles. None has a
  /// SwigExplicit form and this class has no director_connect, so managed code can call them but
  /// cannot override them.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_OdTvEmptyNotifier_entityVectorizationDone")]
  public static extern void OdTvEmptyNotifier_entityVectorizationDone(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_OdTvEmptyNotifier_insertVectorizationDone")]
  public static extern void OdTvEmptyNotifier_insertVectorizationDone(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_OdTvEmptyNotifier_lightVectorizationDone")]
  public static extern void OdTvEmptyNotifier_lightVectorizationDone(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_OdTvEmptyNotifier_entityRemoved")]
  public static extern void OdTvEmptyNotifier_entityRemoved(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_OdTvEmptyNotifier_insertRemoved")]
  public static extern void OdTvEmptyNotifier_insertRemoved(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_OdTvEmptyNotifier_lightRemoved")]
  public static extern void OdTvEmptyNotifier_lightRemoved(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_OdTvEmptyNotifier_viewCreated")]
  public static extern void OdTvEmptyNotifier_viewCreated(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_OdTvEmptyNotifier_viewModified")]
  public static extern void OdTvEmptyNotifier_viewModified(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_OdTvEmptyNotifier_layerCreated")]
  public static extern void OdTvEmptyNotifier_layerCreated(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_OdTvEmptyNotifier_layerModified")]
  public static extern void OdTvEmptyNotifier_layerModified(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_OdTvEmptyNotifier_materialCreated")]
  public static extern void OdTvEmptyNotifier_materialCreated(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_OdTvEmptyNotifier_imageCreated")]
  public static extern void OdTvEmptyNotifier_imageCreated(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_OdTvEmptyNotifier_blockCreated")]
  public static extern void OdTvEmptyNotifier_blockCreated(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_OdTvEmptyNotifier_blockVectorizationBegin")]
  public static extern void OdTvEmptyNotifier_blockVectorizationBegin(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_OdTvEmptyNotifier_blockVectorizationDone")]
  public static extern void OdTvEmptyNotifier_blockVectorizationDone(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_OdTvEmptyNotifier_linetypeCreated")]
  public static extern void OdTvEmptyNotifier_linetypeCreated(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_OdTvEmptyNotifier_textStyleCreated")]
  public static extern void OdTvEmptyNotifier_textStyleCreated(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_OdTvEmptyNotifier_modelCreated")]
  public static extern void OdTvEmptyNotifier_modelCreated(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_OdTvEmptyNotifier_modelActivated")]
  public static extern void OdTvEmptyNotifier_modelActivated(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// updateBegins and updateEnds take only the notifier's handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_OdTvEmptyNotifier_updateBegins")]
  public static extern void OdTvEmptyNotifier_updateBegins(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_OdTvEmptyNotifier_updateEnds")]
  public static extern void OdTvEmptyNotifier_updateEnds(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes two object handles besides the notifier, like the import notifier's
  /// viewportEntityCreated.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_OdTvEmptyNotifier_viewportEntityCreated")]
  public static extern void OdTvEmptyNotifier_viewportEntityCreated(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// No-argument constructor for the empty notifier.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_new_OdTvEmptyNotifier")]
  public static extern global::System.IntPtr new_OdTvEmptyNotifier();

  /// <summary>
  /// Upcast for the partial import notifier.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_OdTvPartialImportNotifier_SWIGUpcast")]
  public static extern global::System.IntPtr OdTvPartialImportNotifier_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_delete_OdTvPartialImportNotifier")]
  public static extern void delete_OdTvPartialImportNotifier(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Each notification of this class comes as a SwigExplicit and a plain form. The explicit one is
  /// what a managed override calls to reach the native base behaviour without dispatching back to
  /// itself.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_OdTvPartialImportNotifier_entityVectorizationDoneSwigExplicitOdTvPartialImportNotifier")]
  public static extern void OdTvPartialImportNotifier_entityVectorizationDoneSwigExplicitOdTvPartialImportNotifier(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_OdTvPartialImportNotifier_entityVectorizationDone")]
  public static extern void OdTvPartialImportNotifier_entityVectorizationDone(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Takes two object handles besides the notifier, one more than entityVectorizationDone.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_OdTvPartialImportNotifier_entityVectorizationDoneExSwigExplicitOdTvPartialImportNotifier")]
  public static extern void OdTvPartialImportNotifier_entityVectorizationDoneExSwigExplicitOdTvPartialImportNotifier(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_OdTvPartialImportNotifier_entityVectorizationDoneEx")]
  public static extern void OdTvPartialImportNotifier_entityVectorizationDoneEx(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_OdTvPartialImportNotifier_insertVectorizationDoneSwigExplicitOdTvPartialImportNotifier")]
  public static extern void OdTvPartialImportNotifier_insertVectorizationDoneSwigExplicitOdTvPartialImportNotifier(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_OdTvPartialImportNotifier_insertVectorizationDone")]
  public static extern void OdTvPartialImportNotifier_insertVectorizationDone(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_OdTvPartialImportNotifier_blockCreatedSwigExplicitOdTvPartialImportNotifier")]
  public static extern void OdTvPartialImportNotifier_blockCreatedSwigExplicitOdTvPartialImportNotifier(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_OdTvPartialImportNotifier_blockCreated")]
  public static extern void OdTvPartialImportNotifier_blockCreated(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_OdTvPartialImportNotifier_blockVectorizationBeginSwigExplicitOdTvPartialImportNotifier")]
  public static extern void OdTvPartialImportNotifier_blockVectorizationBeginSwigExplicitOdTvPartialImportNotifier(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_OdTvPartialImportNotifier_blockVectorizationBegin")]
  public static extern void OdTvPartialImportNotifier_blockVectorizationBegin(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_OdTvPartialImportNotifier_blockVectorizationDoneSwigExplicitOdTvPartialImportNotifier")]
  public static extern void OdTvPartialImportNotifier_blockVectorizationDoneSwigExplicitOdTvPartialImportNotifier(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_OdTvPartialImportNotifier_blockVectorizationDone")]
  public static extern void OdTvPartialImportNotifier_blockVectorizationDone(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_OdTvPartialImportNotifier_modelCreatedSwigExplicitOdTvPartialImportNotifier")]
  public static extern void OdTvPartialImportNotifier_modelCreatedSwigExplicitOdTvPartialImportNotifier(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_OdTvPartialImportNotifier_modelCreated")]
  public static extern void OdTvPartialImportNotifier_modelCreated(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_OdTvPartialImportNotifier_modelActivatedSwigExplicitOdTvPartialImportNotifier")]
  public static extern void OdTvPartialImportNotifier_modelActivatedSwigExplicitOdTvPartialImportNotifier(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_OdTvPartialImportNotifier_modelActivated")]
  public static extern void OdTvPartialImportNotifier_modelActivated(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_OdTvPartialImportNotifier_updateBeginsSwigExplicitOdTvPartialImportNotifier")]
  public static extern void OdTvPartialImportNotifier_updateBeginsSwigExplicitOdTvPartialImportNotifier(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_OdTvPartialImportNotifier_updateBegins")]
  public static extern void OdTvPartialImportNotifier_updateBegins(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_OdTvPartialImportNotifier_updateEndsSwigExplicitOdTvPartialImportNotifier")]
  public static extern void OdTvPartialImportNotifier_updateEndsSwigExplicitOdTvPartialImportNotifier(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_OdTvPartialImportNotifier_updateEnds")]
  public static extern void OdTvPartialImportNotifier_updateEnds(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The count crosses as a 32-bit unsigned value, together with a handle to the object it is
  /// counted for.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_OdTvPartialImportNotifier_setBlockTableEntitiesCount")]
  public static extern void OdTvPartialImportNotifier_setBlockTableEntitiesCount(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, uint jarg3);

  /// <summary>
  /// Here the progress meter is a HandleRef, so its wrapper stays reachable for the call; the
  /// properties object takes its meter as a bare pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_OdTvPartialImportNotifier_setProgressMeter")]
  public static extern void OdTvPartialImportNotifier_setProgressMeter(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// No explicit form, so this query is not overridable. The result comes back in the 4-byte BOOL
  /// form.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_OdTvPartialImportNotifier_abortImport")]
  public static extern bool OdTvPartialImportNotifier_abortImport(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The abort object goes in as a HandleRef, unlike the bare pointer the properties object takes
  /// for its abort setting.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_OdTvPartialImportNotifier_setImportAbort")]
  public static extern void OdTvPartialImportNotifier_setImportAbort(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_OdTvPartialImportNotifier_textStyleCreatedSwigExplicitOdTvPartialImportNotifier")]
  public static extern void OdTvPartialImportNotifier_textStyleCreatedSwigExplicitOdTvPartialImportNotifier(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_OdTvPartialImportNotifier_textStyleCreated")]
  public static extern void OdTvPartialImportNotifier_textStyleCreated(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// There are four constructor overloads. _SWIG_0 takes a handle, two bools and a handle, and each
  /// later overload drops the last argument, down to _SWIG_3 with the first handle only; the
  /// wrapper picks one by how many arguments its caller gave.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_new_OdTvPartialImportNotifier__SWIG_0")]
  public static extern global::System.IntPtr new_OdTvPartialImportNotifier__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2, bool jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_new_OdTvPartialImportNotifier__SWIG_1")]
  public static extern global::System.IntPtr new_OdTvPartialImportNotifier__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2, bool jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_new_OdTvPartialImportNotifier__SWIG_2")]
  public static extern global::System.IntPtr new_OdTvPartialImportNotifier__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_new_OdTvPartialImportNotifier__SWIG_3")]
  public static extern global::System.IntPtr new_OdTvPartialImportNotifier__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The limit manager goes in as a HandleRef on a plain entry with no explicit form.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_OdTvPartialImportNotifier_setLimitManager")]
  public static extern void OdTvPartialImportNotifier_setLimitManager(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// unloadCachedEntities and clearProcessedMaps take only the notifier's handle and return
  /// nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_OdTvPartialImportNotifier_unloadCachedEntities")]
  public static extern void OdTvPartialImportNotifier_unloadCachedEntities(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_OdTvPartialImportNotifier_clearProcessedMaps")]
  public static extern void OdTvPartialImportNotifier_clearProcessedMaps(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_OdTvPartialImportNotifier_setRegAppForDbPoint")]
  public static extern void OdTvPartialImportNotifier_setRegAppForDbPoint(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Twenty-six delegates, numbered 0 to 25 and each of a distinct type, so the compiler keeps them
  /// in slot order. As with the other director_connect calls, the wrapper must hold them for as
  /// long as native code may call back.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Dwg2Visualize_Mgd", EntryPoint="CSharp_OdTvPartialImportNotifier_director_connect")]
  public static extern void OdTvPartialImportNotifier_director_connect(global::System.Runtime.InteropServices.HandleRef objarg, global::QUALENIX.CommonApplications.Dwg2Visualize.OdTvPartialImportNotifier.SwigDelegateOdTvPartialImportNotifier_0 delegate0, global::QUALENIX.CommonApplications.Dwg2Visualize.OdTvPartialImportNotifier.SwigDelegateOdTvPartialImportNotifier_1 delegate1, global::QUALENIX.CommonApplications.Dwg2Visualize.OdTvPartialImportNotifier.SwigDelegateOdTvPartialImportNotifier_2 delegate2, global::QUALENIX.CommonApplications.Dwg2Visualize.OdTvPartialImportNotifier.SwigDelegateOdTvPartialImportNotifier_3 delegate3, global::QUALENIX.CommonApplications.Dwg2Visualize.OdTvPartialImportNotifier.SwigDelegateOdTvPartialImportNotifier_4 delegate4, global::QUALENIX.CommonApplications.Dwg2Visualize.OdTvPartialImportNotifier.SwigDelegateOdTvPartialImportNotifier_5 delegate5, global::QUALENIX.CommonApplications.Dwg2Visualize.OdTvPartialImportNotifier.SwigDelegateOdTvPartialImportNotifier_6 delegate6, global::QUALENIX.CommonApplications.Dwg2Visualize.OdTvPartialImportNotifier.SwigDelegateOdTvPartialImportNotifier_7 delegate7, global::QUALENIX.CommonApplications.Dwg2Visualize.OdTvPartialImportNotifier.SwigDelegateOdTvPartialImportNotifier_8 delegate8, global::QUALENIX.CommonApplications.Dwg2Visualize.OdTvPartialImportNotifier.SwigDelegateOdTvPartialImportNotifier_9 delegate9, global::QUALENIX.CommonApplications.Dwg2Visualize.OdTvPartialImportNotifier.SwigDelegateOdTvPartialImportNotifier_10 delegate10, global::QUALENIX.CommonApplications.Dwg2Visualize.OdTvPartialImportNotifier.SwigDelegateOdTvPartialImportNotifier_11 delegate11, global::QUALENIX.CommonApplications.Dwg2Visualize.OdTvPartialImportNotifier.SwigDelegateOdTvPartialImportNotifier_12 delegate12, global::QUALENIX.CommonApplications.Dwg2Visualize.OdTvPartialImportNotifier.SwigDelegateOdTvPartialImportNotifier_13 delegate13, global::QUALENIX.CommonApplications.Dwg2Visualize.OdTvPartialImportNotifier.SwigDelegateOdTvPartialImportNotifier_14 delegate14, global::QUALENIX.CommonApplications.Dwg2Visualize.OdTvPartialImportNotifier.SwigDelegateOdTvPartialImportNotifier_15 delegate15, global::QUALENIX.CommonApplications.Dwg2Visualize.OdTvPartialImportNotifier.SwigDelegateOdTvPartialImportNotifier_16 delegate16, global::QUALENIX.CommonApplications.Dwg2Visualize.OdTvPartialImportNotifier.SwigDelegateOdTvPartialImportNotifier_17 delegate17, global::QUALENIX.CommonApplications.Dwg2Visualize.OdTvPartialImportNotifier.SwigDelegateOdTvPartialImportNotifier_18 delegate18, global::QUALENIX.CommonApplications.Dwg2Visualize.OdTvPartialImportNotifier.SwigDelegateOdTvPartialImportNotifier_19 delegate19, global::QUALENIX.CommonApplications.Dwg2Visualize.OdTvPartialImportNotifier.SwigDelegateOdTvPartialImportNotifier_20 delegate20, global::QUALENIX.CommonApplications.Dwg2Visualize.OdTvPartialImportNotifier.SwigDelegateOdTvPartialImportNotifier_21 delegate21, global::QUALENIX.CommonApplications.Dwg2Visualize.OdTvPartialImportNotifier.SwigDelegateOdTvPartialImportNotifier_22 delegate22, global::QUALENIX.CommonApplications.Dwg2Visualize.OdTvPartialImportNotifier.SwigDelegateOdTvPartialImportNotifier_23 delegate23, global::QUALENIX.CommonApplications.Dwg2Visualize.OdTvPartialImportNotifier.SwigDelegateOdTvPartialImportNotifier_24 delegate24, global::QUALENIX.CommonApplications.Dwg2Visualize.OdTvPartialImportNotifier.SwigDelegateOdTvPartialImportNotifier_25 delegate25);

}
}
