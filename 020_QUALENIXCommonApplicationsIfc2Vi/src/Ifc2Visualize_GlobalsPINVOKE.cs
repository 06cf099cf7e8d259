// Glue declarations derived from this module's call sites (kernel wrapper glue).
namespace QUALENIX.CommonApplications.Ifc2Visualize {

/// <summary>
/// Holds the native entry points of the OdSwig_Ifc2Visualize_Mgd library that the wrappers of this
/// module call, and connects native error reporting to managed exceptions before any entry
/// point runs. Each wrapper checks SWIGPendingException right after its native call.
/// </summary>
partial class Ifc2Visualize_GlobalsPINVOKE {

  /// <summary>
  /// Turns the errors that native code reports into managed exceptions. Native code cannot throw
  /// across the interop boundary, so it calls one of these callbacks, which leaves the exception
  /// pending for the wrapper to throw right after its native call.
  /// </summary>
  public class SWIGExceptionHelper {

    /// <summary>
    /// Native code calls through this signature with only a message, so every error routed through
    /// it loses its native type and becomes the one managed exception kind built in
    /// SetPendingApplicationException.
    /// </summary>
    public delegate void SWIGDelegate(string message);

    /// <summary>
    /// Whichever thread runs this callback gets the exception in its own slot, so the error reaches
    /// the right wrapper only when native code calls back on the thread that made the native call.
    /// </summary>
    public static void SetPendingApplicationException(string message) {
      // Retrieve clears an exception already pending on this thread, so Set does not hit its
      // "missed" check; the earlier one becomes the inner exception.
      SWIGPendingException.Set(new global::System.ApplicationException(message, SWIGPendingException.Retrieve()));
    }
  }

  /// <summary>
  /// Static field initializers run in textual order before the static constructor body, so this
  /// instance and the three delegates below all exist before the callbacks are registered.
  /// </summary>
  public static SWIGExceptionHelper SWIGExceptionHelperInstance = new SWIGExceptionHelper();

  /// <summary>
  /// Static fields keep the delegates reachable for as long as native code holds their function
  /// pointers.
  /// </summary>
  static SWIGExceptionHelper.SWIGDelegate applicationDelegate = new SWIGExceptionHelper.SWIGDelegate(SWIGExceptionHelper.SetPendingApplicationException);
  /// <summary>
  /// Native argument errors arrive with a parameter name as well as a message, which is why these
  /// two use the two-string delegate type rather than SWIGDelegate.
  /// </summary>
  static SWIGExceptionArgumentHelper.ExceptionArgumentDelegate argumentNullDelegate = new SWIGExceptionArgumentHelper.ExceptionArgumentDelegate(SWIGExceptionArgumentHelper.SetPendingArgumentNullException);
  static SWIGExceptionArgumentHelper.ExceptionArgumentDelegate argumentOutOfRangeDelegate = new SWIGExceptionArgumentHelper.ExceptionArgumentDelegate(SWIGExceptionArgumentHelper.SetPendingArgumentOutOfRangeException);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Ifc2Visualize_Mgd", EntryPoint="SWIGRegisterExceptionCallbacks_Ifc2Visualize_Globals")]
  static extern void SWIGRegisterExceptionCallbacks_Ifc2Visualize_Globals(SWIGExceptionHelper.SWIGDelegate OdErrorDelegate, SWIGExceptionHelper.SWIGDelegate OdEdCancelDelegate, SWIGExceptionHelper.SWIGDelegate OdEdKeyword, SWIGExceptionHelper.SWIGDelegate ExceptionDelegate);
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Ifc2Visualize_Mgd", EntryPoint="SWIGRegisterExceptionCallbacksArgument_Ifc2Visualize_Globals")]
  static extern void SWIGRegisterExceptionCallbacksArgument_Ifc2Visualize_Globals(SWIGExceptionArgumentHelper.ExceptionArgumentDelegate ArgumentNullDelegate, SWIGExceptionArgumentHelper.ExceptionArgumentDelegate ArgumentOutOfRangeDelegate);

  /// <summary>
  /// Runs before the first use of any member, so every native call below can already report
  /// errors through the callbacks.
  /// </summary>
  static Ifc2Visualize_GlobalsPINVOKE() {
    // The same delegate fills all four native slots, so the OdError, cancel, keyword and general
    // cases all surface as ApplicationException and can be told apart only by their message.
    SWIGRegisterExceptionCallbacks_Ifc2Visualize_Globals(applicationDelegate, applicationDelegate, applicationDelegate, applicationDelegate);
    // Both registrations finish before any other member of the class can run, because the runtime
    // makes other threads wait until a static constructor completes.
    SWIGRegisterExceptionCallbacksArgument_Ifc2Visualize_Globals(argumentNullDelegate, argumentOutOfRangeDelegate);
  }

  /// <summary>
  /// Carries an exception raised by a native callback until the wrapper returns and throws it. The
  /// slot is per thread; the counter is shared by all threads.
  /// </summary>
  public class SWIGPendingException {
    /// <summary>
    /// Each thread has its own slot, so an error pending on one thread is never thrown by a wrapper
    /// on another. The initializer runs only on the thread that initialises the class; other
    /// threads start with the default null, which here is the same value.
    /// </summary>
    [global::System.ThreadStatic]
    private static global::System.Exception pendingException = null;
    /// <summary>
    /// Shared by all threads and read without the lock in Pending and Retrieve as a quick check: at
    /// zero no thread holds an exception, so the slot is not read. Example: thread A calls Set
    /// (count 1); thread B asks Pending, sees 1, finds its own slot null and gets false.
    /// </summary>
    private static int numExceptionsPending = 0;
    /// <summary>
    /// Guards only the counter updates, so two threads changing it at once do not lose a count; the
    /// slot needs no lock because each thread has its own.
    /// </summary>
    private static global::System.Object exceptionsLock = new global::System.Object();

    /// <summary>
    /// True only when the shared count is positive and this thread's slot holds an exception; the
    /// count alone may have been raised by another thread.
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
    /// If this thread still holds an earlier exception, Set throws at once, before storing, with
    /// the new exception as inner; the slot and count are left unchanged, so the earlier exception
    /// stays pending.
    /// </summary>
    public static void Set(global::System.Exception e) {
      if (pendingException != null)
        throw new global::System.ApplicationException("FATAL: An earlier pending exception from unmanaged code was missed and thus not thrown (" + pendingException.ToString() + ")", e);
      pendingException = e;
      lock (exceptionsLock) {
        numExceptionsPending++;
      }
    }

    /// <summary>
    /// Returns null when nothing is pending for this thread, so callers such as
    /// SetPendingApplicationException can pass its result straight in as an inner exception.
    /// </summary>
    public static global::System.Exception Retrieve() {
      global::System.Exception e = null;
      if (numExceptionsPending > 0) {
        if (pendingException != null) {
          e = pendingException;
          // Clearing the slot is what lets this thread call Set again without the "missed" error;
          // the count falls by one to match the increment made in Set.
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
    /// paramName comes second here, but the ArgumentNullException and ArgumentOutOfRangeException
    /// constructors below take it first, as (paramName, message).
    /// </summary>
    public delegate void ExceptionArgumentDelegate(string message, string paramName);

    /// <summary>
    /// Unlike SetPendingApplicationException, an earlier pending exception is not kept as inner:
    /// only its Message is appended, so its type and stack trace are dropped. Example: message "x
    /// is null" with an earlier "bad" becomes "x is null Inner Exception: bad".
    /// </summary>
    public static void SetPendingArgumentNullException(string message, string paramName) {
      global::System.Exception e = SWIGPendingException.Retrieve();
      if (e != null) message = message + " Inner Exception: " + e.Message;
      SWIGPendingException.Set(new global::System.ArgumentNullException(paramName, message));
    }

    /// <summary>
    /// Same steps as SetPendingArgumentNullException but yields an ArgumentOutOfRangeException; its
    /// ActualValue stays unset because native code sends no value.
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

    public delegate string SWIGStringDelegate(string message);
    /// <summary>
    /// Held in a static field so the function pointer handed to native code stays valid; it is
    /// assigned before the static constructor below runs.
    /// </summary>
    static SWIGStringDelegate stringDelegate = new SWIGStringDelegate(CreateString);

    [global::System.Runtime.InteropServices.DllImport("OdSwig_Ifc2Visualize_Mgd", EntryPoint="SWIGRegisterStringCallback_Ifc2Visualize_Globals")]
    public static extern void SWIGRegisterStringCallback_Ifc2Visualize_Globals(SWIGStringDelegate stringDelegate);

    /// <summary>
    /// Returning the argument unchanged is enough because marshalling does the work: native text
    /// becomes a managed string on entry and is converted back for the native caller on return.
    /// </summary>
    static string CreateString(string cString) {
      return cString;
    }

    static SWIGStringHelper() {
      SWIGRegisterStringCallback_Ifc2Visualize_Globals(stringDelegate);
    }
  }

  /// <summary>
  /// Building this instance during the outer class's field initialisation forces SWIGStringHelper's
  /// static constructor, so the string callback is registered before the exception callbacks in the
  /// outer static constructor body.
  /// </summary>
  static protected SWIGStringHelper swigStringHelper = new SWIGStringHelper();

  /// <summary>
  /// String arguments use DllImport's default ANSI marshalling: native code gets a temporary
  /// converted copy that is released after the call, so it must copy the text if it needs it later.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Ifc2Visualize_Mgd", EntryPoint="CSharp_throw_native_exception_string")]
  public static extern void throw_native_exception_string(string jarg1);

  /// <summary>
  /// The three overloads have the same managed signature and differ only in the native entry they
  /// reach. HandleRef keeps the managed owner of the handle reachable until the call returns, so a
  /// finalizer cannot release the native object mid-call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Ifc2Visualize_Mgd", EntryPoint="CSharp_throw_native_OdError__SWIG_0")]
  public static extern void throw_native_OdError__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Ifc2Visualize_Mgd", EntryPoint="CSharp_throw_native_OdError__SWIG_1")]
  public static extern void throw_native_OdError__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Ifc2Visualize_Mgd", EntryPoint="CSharp_throw_native_OdError__SWIG_2")]
  public static extern void throw_native_OdError__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// uint holds the full unsigned 32-bit range, so a value read here is not reinterpreted as
  /// negative.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Ifc2Visualize_Mgd", EntryPoint="CSharp_UINT_MAX_get")]
  public static extern uint UINT_MAX_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Ifc2Visualize_Mgd", EntryPoint="CSharp_ULONG_MAX_get")]
  public static extern uint ULONG_MAX_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Ifc2Visualize_Mgd", EntryPoint="CSharp__MSC_VER_get")]
  public static extern int _MSC_VER_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Ifc2Visualize_Mgd", EntryPoint="CSharp_ODCHAR_IS_INT16LE_get")]
  public static extern int ODCHAR_IS_INT16LE_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Ifc2Visualize_Mgd", EntryPoint="CSharp_OD_SIZEOF_INT_get")]
  public static extern int OD_SIZEOF_INT_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Ifc2Visualize_Mgd", EntryPoint="CSharp_OD_SIZEOF_LONG_get")]
  public static extern int OD_SIZEOF_LONG_get();

  /// <summary>
  /// For a string return, the marshaller copies the native text into a new managed string and then
  /// releases the native buffer with the task-memory allocator.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Ifc2Visualize_Mgd", EntryPoint="CSharp_PERCENT18LONG_get")]
  public static extern string PERCENT18LONG_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Ifc2Visualize_Mgd", EntryPoint="CSharp_HANDLEFORMAT_get")]
  public static extern string HANDLEFORMAT_get();

  /// <summary>
  /// PRId64, PRIu64, PRIx64 and PRIX64 are the C inttypes.h printf formats for signed, unsigned,
  /// lower-case hex and upper-case hex 64-bit values.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Ifc2Visualize_Mgd", EntryPoint="CSharp_PRId64_get")]
  public static extern string PRId64_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Ifc2Visualize_Mgd", EntryPoint="CSharp_PRIu64_get")]
  public static extern string PRIu64_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Ifc2Visualize_Mgd", EntryPoint="CSharp_PRIx64_get")]
  public static extern string PRIx64_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Ifc2Visualize_Mgd", EntryPoint="CSharp_PRIX64_get")]
  public static extern string PRIX64_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Ifc2Visualize_Mgd", EntryPoint="CSharp_OD_SIZEOF_PTR_get")]
  public static extern int OD_SIZEOF_PTR_get();

  /// <summary>
  /// Takes and returns a bare pointer, giving the same object as seen through its base type; a
  /// derived wrapper must hand the base part this returned value, since the two addresses need not
  /// be equal.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Ifc2Visualize_Mgd", EntryPoint="CSharp_OdTvIfcGeomertyNotifier_SWIGUpcast")]
  public static extern global::System.IntPtr OdTvIfcGeomertyNotifier_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// Releases the native object behind the handle; it must run once per owned pointer, and the
  /// handle must not be used afterwards.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Ifc2Visualize_Mgd", EntryPoint="CSharp_delete_OdTvIfcGeomertyNotifier")]
  public static extern void delete_OdTvIfcGeomertyNotifier(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns a raw pointer that nothing on the managed side tracks; the wrapper that receives it
  /// becomes responsible for passing it to delete_OdTvIfcGeomertyNotifier exactly once.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Ifc2Visualize_Mgd", EntryPoint="CSharp_new_OdTvIfcGeomertyNotifier")]
  public static extern global::System.IntPtr new_OdTvIfcGeomertyNotifier();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Ifc2Visualize_Mgd", EntryPoint="CSharp_OdTvIfcGeomertyNotifier_acceptedEvents")]
  public static extern uint OdTvIfcGeomertyNotifier_acceptedEvents(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Ifc2Visualize_Mgd", EntryPoint="CSharp_delete_OdTvVisualizeIfcFilerDbSource")]
  public static extern void delete_OdTvVisualizeIfcFilerDbSource(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The path goes as a temporary marshalled copy. A native error during the read is reported
  /// through the callbacks and is not thrown here, so the wrapper must check Pending before
  /// trusting the returned pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Ifc2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizeIfcFilerDbSource_readFile")]
  public static extern global::System.IntPtr OdTvVisualizeIfcFilerDbSource_readFile(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Ifc2Visualize_Mgd", EntryPoint="CSharp_new_OdTvVisualizeIfcFilerDbSource")]
  public static extern global::System.IntPtr new_OdTvVisualizeIfcFilerDbSource();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Ifc2Visualize_Mgd", EntryPoint="CSharp_delete_tm")]
  public static extern void delete_tm(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Each tm_*_set and tm_*_get pair writes or reads one int through the handle; nothing is cached
  /// on the managed side, so every get reads native memory.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Ifc2Visualize_Mgd", EntryPoint="CSharp_tm_tm_sec_set")]
  public static extern void tm_tm_sec_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Ifc2Visualize_Mgd", EntryPoint="CSharp_tm_tm_sec_get")]
  public static extern int tm_tm_sec_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Ifc2Visualize_Mgd", EntryPoint="CSharp_tm_tm_min_set")]
  public static extern void tm_tm_min_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Ifc2Visualize_Mgd", EntryPoint="CSharp_tm_tm_min_get")]
  public static extern int tm_tm_min_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Ifc2Visualize_Mgd", EntryPoint="CSharp_tm_tm_hour_set")]
  public static extern void tm_tm_hour_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Ifc2Visualize_Mgd", EntryPoint="CSharp_tm_tm_hour_get")]
  public static extern int tm_tm_hour_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Ifc2Visualize_Mgd", EntryPoint="CSharp_tm_tm_mday_set")]
  public static extern void tm_tm_mday_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Ifc2Visualize_Mgd", EntryPoint="CSharp_tm_tm_mday_get")]
  public static extern int tm_tm_mday_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Ifc2Visualize_Mgd", EntryPoint="CSharp_tm_tm_mon_set")]
  public static extern void tm_tm_mon_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Ifc2Visualize_Mgd", EntryPoint="CSharp_tm_tm_mon_get")]
  public static extern int tm_tm_mon_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Ifc2Visualize_Mgd", EntryPoint="CSharp_tm_tm_year_set")]
  public static extern void tm_tm_year_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Ifc2Visualize_Mgd", EntryPoint="CSharp_tm_tm_year_get")]
  public static extern int tm_tm_year_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Ifc2Visualize_Mgd", EntryPoint="CSharp_tm_tm_wday_set")]
  public static extern void tm_tm_wday_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Ifc2Visualize_Mgd", EntryPoint="CSharp_tm_tm_wday_get")]
  public static extern int tm_tm_wday_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Ifc2Visualize_Mgd", EntryPoint="CSharp_tm_tm_yday_set")]
  public static extern void tm_tm_yday_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Ifc2Visualize_Mgd", EntryPoint="CSharp_tm_tm_yday_get")]
  public static extern int tm_tm_yday_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Ifc2Visualize_Mgd", EntryPoint="CSharp_tm_tm_isdst_set")]
  public static extern void tm_tm_isdst_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Ifc2Visualize_Mgd", EntryPoint="CSharp_tm_tm_isdst_get")]
  public static extern int tm_tm_isdst_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Hands back a raw pointer with no managed lifetime tracking; it must later go to delete_tm
  /// once, and not before the last accessor call that uses it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Ifc2Visualize_Mgd", EntryPoint="CSharp_new_tm")]
  public static extern global::System.IntPtr new_tm();

}
}
