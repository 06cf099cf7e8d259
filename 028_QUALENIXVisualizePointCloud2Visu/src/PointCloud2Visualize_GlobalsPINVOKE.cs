// Glue declarations derived from this module's call sites (kernel wrapper glue).
namespace QUALENIX.Visualize.PointCloud2Visualize {

/// <summary>
/// Holds the native entry points of the OdSwig_PointCloud2Visualize_Mgd library that the wrappers of this
/// module call, and connects native error reporting to managed exceptions before any entry
/// point runs. Each wrapper checks SWIGPendingException right after its native call.
/// </summary>
partial class PointCloud2Visualize_GlobalsPINVOKE {

  /// <summary>
  /// Turns the errors that native code reports into managed exceptions. Native code cannot throw
  /// across the interop boundary, so it calls one of these callbacks, which leaves the exception
  /// pending for the wrapper to throw right after its native call.
  /// </summary>
  public class SWIGExceptionHelper {

    /// <summary>
    /// Native code receives a function pointer built from this delegate and calls it with the error
    /// text. The string argument is marshaled from the native character buffer into a new managed
    /// string before the managed method runs, so the method never touches native memory.
    /// </summary>
    public delegate void SWIGDelegate(string message);

    /// <summary>
    /// Example: with nothing pending on this thread, Retrieve returns null and the new
    /// ApplicationException has no inner exception. If an ArgumentNullException was already
    /// pending, that exception becomes the inner one, and the pending counter drops to zero and
    /// then rises back to one.
    /// </summary>
    public static void SetPendingApplicationException(string message) {
      // Retrieve clears an exception already pending on this thread, so Set does not hit its
      // "missed" check; the earlier one becomes the inner exception.
      SWIGPendingException.Set(new global::System.ApplicationException(message, SWIGPendingException.Retrieve()));
    }
  }

  /// <summary>
  /// Creating this instance is the first use of the nested type. Every member that the registered
  /// callbacks use is static, so the callbacks do not depend on this object.
  /// </summary>
  public static SWIGExceptionHelper SWIGExceptionHelperInstance = new SWIGExceptionHelper();

  /// <summary>
  /// Static fields keep the delegates reachable for as long as native code holds their function
  /// pointers.
  /// </summary>
  static SWIGExceptionHelper.SWIGDelegate applicationDelegate = new SWIGExceptionHelper.SWIGDelegate(SWIGExceptionHelper.SetPendingApplicationException);
  /// <summary>
  /// C# runs static field initializers in textual order before the static constructor body. That
  /// ordering is what guarantees these three delegates exist when the constructor hands them to
  /// native code; moving the registration into a field initializer above them would pass null
  /// delegates.
  /// </summary>
  static SWIGExceptionArgumentHelper.ExceptionArgumentDelegate argumentNullDelegate = new SWIGExceptionArgumentHelper.ExceptionArgumentDelegate(SWIGExceptionArgumentHelper.SetPendingArgumentNullException);
  /// <summary>
  /// Native code receives this delegate when it reports an argument out of range. Like its sibling,
  /// it takes the message first and the parameter name second, which is the reverse of the argument
  /// order of the .NET exception constructors it feeds.
  /// </summary>
  static SWIGExceptionArgumentHelper.ExceptionArgumentDelegate argumentOutOfRangeDelegate = new SWIGExceptionArgumentHelper.ExceptionArgumentDelegate(SWIGExceptionArgumentHelper.SetPendingArgumentOutOfRangeException);

  /// <summary>
  /// Each of the four parameters is a separate native slot for one error category. A delegate
  /// parameter is marshaled as a function pointer that stays valid only while the delegate object
  /// is alive, which the static fields above provide.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="SWIGRegisterExceptionCallbacks_PointCloud2Visualize_Globals")]
  static extern void SWIGRegisterExceptionCallbacks_PointCloud2Visualize_Globals(SWIGExceptionHelper.SWIGDelegate OdErrorDelegate, SWIGExceptionHelper.SWIGDelegate OdEdCancelDelegate, SWIGExceptionHelper.SWIGDelegate OdEdKeyword, SWIGExceptionHelper.SWIGDelegate ExceptionDelegate);
  /// <summary>
  /// Registers the two argument-error callbacks. Unlike the general error callbacks, they carry a
  /// parameter name so that the managed exception can report which argument was rejected.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="SWIGRegisterExceptionCallbacksArgument_PointCloud2Visualize_Globals")]
  static extern void SWIGRegisterExceptionCallbacksArgument_PointCloud2Visualize_Globals(SWIGExceptionArgumentHelper.ExceptionArgumentDelegate ArgumentNullDelegate, SWIGExceptionArgumentHelper.ExceptionArgumentDelegate ArgumentOutOfRangeDelegate);

  /// <summary>
  /// Runs before the first use of any member, so every native call below can already report
  /// errors through the callbacks.
  /// </summary>
  static PointCloud2Visualize_GlobalsPINVOKE() {
    // The same application delegate fills all four slots, so OdErrorDelegate, OdEdCancelDelegate,
    // OdEdKeyword and ExceptionDelegate reports all become a pending ApplicationException. They
    // can then be told apart only by their message text.
    SWIGRegisterExceptionCallbacks_PointCloud2Visualize_Globals(applicationDelegate, applicationDelegate, applicationDelegate, applicationDelegate);
    // After this call, native code can raise the two argument exception types separately. Every
    // other kind of error reaches managed code through the general slots registered just before.
    SWIGRegisterExceptionCallbacksArgument_PointCloud2Visualize_Globals(argumentNullDelegate, argumentOutOfRangeDelegate);
  }

  /// <summary>
  /// Carries an exception raised by a native callback until the wrapper returns and throws it. The
  /// slot is per thread; the counter is shared by all threads.
  /// </summary>
  public class SWIGPendingException {
    /// <summary>
    /// ThreadStatic gives each thread its own slot. An exception that native code set while running
    /// on thread A is therefore invisible to thread B, even while B is checking Pending.
    /// </summary>
    [global::System.ThreadStatic]
    private static global::System.Exception pendingException = null;
    /// <summary>
    /// Counts pending exceptions across all threads. Its only job is a cheap first test: while it
    /// is zero, Pending and Retrieve skip reading the thread-static slot entirely.
    /// </summary>
    private static int numExceptionsPending = 0;
    /// <summary>
    /// Only the counter updates take this lock. The slot needs no lock because each thread reads
    /// and writes only its own copy.
    /// </summary>
    private static global::System.Object exceptionsLock = new global::System.Object();

    /// <summary>
    /// Both conditions must hold. Example: thread A sets an exception, so the counter becomes 1.
    /// Thread B then asks Pending and gets false, because its own slot is null even though the
    /// counter is positive.
    /// </summary>
    public static bool Pending {
      get {
        bool pending = false;
        // The shared counter is read here without taking the lock. A stale read can only make this
        // return false early, or fall through to the per-thread slot check.
        if (numExceptionsPending > 0)
          if (pendingException != null)
            pending = true;
        return pending;
      }
    }

    /// <summary>
    /// Stores a native-reported exception for the current thread. The caller must take it out with
    /// Retrieve before another one is set on the same thread.
    /// </summary>
    public static void Set(global::System.Exception e) {
      // A second Set on a thread whose earlier exception was never retrieved does not overwrite
      // it. It throws at once, naming the earlier exception in the message and attaching the new
      // one as the inner exception. In that case the slot and the counter keep their old values.
      if (pendingException != null)
        throw new global::System.ApplicationException("FATAL: An earlier pending exception from unmanaged code was missed and thus not thrown (" + pendingException.ToString() + ")", e);
      // The slot is written before the counter is incremented. A thread that reads a counter of
      // one therefore already has its own slot written, if the exception belongs to that thread.
      pendingException = e;
      lock (exceptionsLock) {
        // Interlocked is not used, so every increment and decrement must go through exceptionsLock
        // to keep the count exact when several threads report errors at once.
        numExceptionsPending++;
      }
    }

    /// <summary>
    /// Returns and clears this thread's pending exception, or null. The exception helpers call it
    /// first so that a new report folds in the earlier exception instead of tripping Set's check
    /// for a missed exception.
    /// </summary>
    public static global::System.Exception Retrieve() {
      global::System.Exception e = null;
      // Example: threads A and B each have one exception pending, so the counter is 2. When A
      // calls Retrieve, it gets its own exception, its slot is cleared and the counter becomes 1.
      // B's exception stays in place.
      if (numExceptionsPending > 0) {
        if (pendingException != null) {
          e = pendingException;
          // The slot is cleared before the counter drops. A later Set on this thread then starts
          // from an empty slot and is not treated as a missed exception.
          pendingException = null;
          lock (exceptionsLock) {
            numExceptionsPending--;
          }
        }
      }
      // Null means nothing was pending for this thread. Wrappers treat that as success and return
      // the native result.
      return e;
    }
  }

  /// <summary>
  /// Provides the callbacks for argument errors. Unlike the general helper, they keep only the
  /// message of an earlier pending exception and drop its type and stack trace.
  /// </summary>
  protected class SWIGExceptionArgumentHelper {

    /// <summary>
    /// Native code passes the message first and the parameter name second. The helpers below swap
    /// that order when they build the .NET exceptions, whose constructors take the parameter name
    /// first.
    /// </summary>
    public delegate void ExceptionArgumentDelegate(string message, string paramName);

    /// <summary>
    /// Example: the message is "value is null", the parameter is "x", and an earlier exception with
    /// the message "boom" is pending. The pending exception becomes an ArgumentNullException for x
    /// with the message "value is null Inner Exception: boom".
    /// </summary>
    public static void SetPendingArgumentNullException(string message, string paramName) {
      // Retrieving first empties this thread's slot, so the Set below is accepted rather than
      // raising the fatal exception for a missed one.
      global::System.Exception e = SWIGPendingException.Retrieve();
      if (e != null) message = message + " Inner Exception: " + e.Message;
      // ArgumentNullException(string, string) takes the parameter name first. Passing message and
      // paramName in the delegate's order here would swap them in the exception.
      SWIGPendingException.Set(new global::System.ArgumentNullException(paramName, message));
    }

    /// <summary>
    /// Works the same way as the null case: any earlier pending exception contributes only its
    /// message text, and the combined exception is stored for the wrapper to throw.
    /// </summary>
    public static void SetPendingArgumentOutOfRangeException(string message, string paramName) {
      global::System.Exception e = SWIGPendingException.Retrieve();
      if (e != null) message = message + " Inner Exception: " + e.Message;
      // The actual value is not passed, so the exception reports only the parameter name and the
      // message text. That is the ArgumentOutOfRangeException(string, string) constructor.
      SWIGPendingException.Set(new global::System.ArgumentOutOfRangeException(paramName, message));
    }
  }

  /// <summary>
  /// Lets native code hand strings back as managed strings; registered once with the library.
  /// </summary>
  protected class SWIGStringHelper {

    /// <summary>
    /// Native code calls this delegate with native text and gets back a managed string. Its return
    /// value is what the string-returning entry points hand to the managed side.
    /// </summary>
    public delegate string SWIGStringDelegate(string message);
    /// <summary>
    /// Keeps the delegate reachable for the life of the process. Native code holds only the
    /// function pointer, which becomes invalid if the delegate is collected.
    /// </summary>
    static SWIGStringDelegate stringDelegate = new SWIGStringDelegate(CreateString);

    /// <summary>
    /// Registration takes the delegate as a function pointer. It runs only from this class's static
    /// constructor, so it happens once per application domain.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="SWIGRegisterStringCallback_PointCloud2Visualize_Globals")]
    public static extern void SWIGRegisterStringCallback_PointCloud2Visualize_Globals(SWIGStringDelegate stringDelegate);

    /// <summary>
    /// An identity function is enough, because the marshaler has already copied the native
    /// characters into a new managed string before this body runs.
    /// </summary>
    static string CreateString(string cString) {
      return cString;
    }

    /// <summary>
    /// Runs when SWIGStringHelper is first touched, which is when the outer static field below
    /// creates an instance. Registration therefore finishes during the outer type's initialization,
    /// before any entry point returns a string.
    /// </summary>
    static SWIGStringHelper() {
      SWIGRegisterStringCallback_PointCloud2Visualize_Globals(stringDelegate);
    }
  }

  /// <summary>
  /// This field exists for its side effect. Building the instance forces the nested static
  /// constructor, and so the string callback registration, to run when this class is first
  /// initialized.
  /// </summary>
  static protected SWIGStringHelper swigStringHelper = new SWIGStringHelper();

  /// <summary>
  /// Passing a HandleRef keeps its wrapper object from being collected until the native call
  /// returns. A finalizer therefore cannot release the same object while this call is still
  /// running.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_delete__Mbstatet")]
  public static extern void delete__Mbstatet(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes and returns a raw IntPtr rather than a HandleRef, because no wrapper exists yet when it
  /// is called. The returned pointer may differ from the input and is the one to store for the base
  /// part.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizePointCloudFilerModule_SWIGUpcast")]
  public static extern global::System.IntPtr OdTvVisualizePointCloudFilerModule_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// The destroy entry points take the wrapper's handle. After the call, the pointer inside the
  /// handle no longer refers to a live object and must not be passed to any other entry point.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_delete_OdTvVisualizePointCloudFilerModule")]
  public static extern void delete_OdTvVisualizePointCloudFilerModule(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns a bare pointer with no ownership information. Whether the caller must release it is
  /// decided by the managed wrapper, which is not part of this class.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizePointCloudFilerModule_getVisualizeFiler")]
  public static extern global::System.IntPtr OdTvVisualizePointCloudFilerModule_getVisualizeFiler(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// initApp and uninitApp are a pair on the same module handle. The managed side does not track
  /// whether initApp has already run.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizePointCloudFilerModule_initApp")]
  public static extern void OdTvVisualizePointCloudFilerModule_initApp(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Runs the module's uninitApp on the native object behind the handle. Errors reported during it
  /// arrive as a pending exception like any other call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizePointCloudFilerModule_uninitApp")]
  public static extern void OdTvVisualizePointCloudFilerModule_uninitApp(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The string argument is marshaled with the default DllImport character set, which is ANSI on
  /// Windows. Any error raised on the native side comes back through the registered callbacks as a
  /// pending exception.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_throw_native_exception_string")]
  public static extern void throw_native_exception_string(string jarg1);

  /// <summary>
  /// The three OdError overloads differ only by their numeric suffix, which selects a different
  /// native entry point. Each takes a handle to an existing native object rather than building one
  /// from managed data.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_throw_native_OdError__SWIG_0")]
  public static extern void throw_native_OdError__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_throw_native_OdError__SWIG_1")]
  public static extern void throw_native_OdError__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_throw_native_OdError__SWIG_2")]
  public static extern void throw_native_OdError__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The four stream getters take no arguments and return raw pointers. No managed object takes
  /// part in the call, so no HandleRef is needed to keep anything alive.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_cin_get")]
  public static extern global::System.IntPtr cin_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_cout_get")]
  public static extern global::System.IntPtr cout_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_cerr_get")]
  public static extern global::System.IntPtr cerr_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_clog_get")]
  public static extern global::System.IntPtr clog_get();

  /// <summary>
  /// The manipulator entry points take a stream handle and return a pointer. A chained call can
  /// wrap that returned pointer instead of reusing the original handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_endl")]
  public static extern global::System.IntPtr endl(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_ends")]
  public static extern global::System.IntPtr ends(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_flush")]
  public static extern global::System.IntPtr flush(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returned as a 32-bit uint, so the managed range is 0 to 4294967295.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_UINT_MAX_get")]
  public static extern uint UINT_MAX_get();

  /// <summary>
  /// Marshaled as a 32-bit uint like the previous getter, so the managed value always fits that
  /// range whatever the native type's width.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_ULONG_MAX_get")]
  public static extern uint ULONG_MAX_get();

  /// <summary>
  /// The int getters are read by calling into native code each time. No managed constant caches the
  /// value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp__MSC_VER_get")]
  public static extern int _MSC_VER_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_ODCHAR_IS_INT16LE_get")]
  public static extern int ODCHAR_IS_INT16LE_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_OD_SIZEOF_INT_get")]
  public static extern int OD_SIZEOF_INT_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_OD_SIZEOF_LONG_get")]
  public static extern int OD_SIZEOF_LONG_get();

  /// <summary>
  /// For a string return value, the marshaler copies the native characters into a managed string
  /// and then frees the returned pointer with CoTaskMemFree. The native side must therefore
  /// allocate the string that way.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_PERCENT18LONG_get")]
  public static extern string PERCENT18LONG_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_HANDLEFORMAT_get")]
  public static extern string HANDLEFORMAT_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_PRId64_get")]
  public static extern string PRId64_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_PRIu64_get")]
  public static extern string PRIu64_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_PRIx64_get")]
  public static extern string PRIx64_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_PRIX64_get")]
  public static extern string PRIX64_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_OD_SIZEOF_PTR_get")]
  public static extern int OD_SIZEOF_PTR_get();

  /// <summary>
  /// Takes a raw pointer, as the other upcast entry points do, because it runs while the wrapper is
  /// still being built and no HandleRef exists yet.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties_SWIGUpcast")]
  public static extern global::System.IntPtr PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_delete_PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties")]
  public static extern void delete_PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes no arguments and returns the new object's pointer. A zero IntPtr means no object came
  /// back, and wrapping it produces a wrapper with a null handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties_createObject")]
  public static extern global::System.IntPtr PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties_createObject();

  /// <summary>
  /// The color crosses the boundary as a 32-bit uint. The native side alone defines how its bits
  /// are read; the managed side passes them through unchanged.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties_setDefaultColor")]
  public static extern void PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties_setDefaultColor(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties_getDefaultColor")]
  public static extern uint PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties_getDefaultColor(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The size is a byte, so the managed range is 0 to 255. A value such as 300 has to be narrowed
  /// by the caller, for example with a cast that keeps 300 mod 256 = 44.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties_setPointSize")]
  public static extern void PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties_setPointSize(global::System.Runtime.InteropServices.HandleRef jarg1, byte jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties_getPointSize")]
  public static extern byte PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties_getPointSize(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Both arguments are HandleRefs, which keep both the properties wrapper and the transform
  /// wrapper from being collected until the call returns.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties_setAppendTransform")]
  public static extern void PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties_setAppendTransform(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Returns a pointer to the transform held by the native properties object. The call does not say
  /// whether that pointer is a fresh copy or a view into the properties object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties_getAppendTransform")]
  public static extern global::System.IntPtr PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties_getAppendTransform(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// For bool parameters and results without MarshalAs, the marshaler uses a 4-byte Win32 BOOL. It
  /// converts nonzero to true and writes 1 for true.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties_setImportAsRcsPointCloud")]
  public static extern void PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties_setImportAsRcsPointCloud(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties_getImportAsRcsPointCloud")]
  public static extern bool PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties_getImportAsRcsPointCloud(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties_setUseSpatialTreeForSelection")]
  public static extern void PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties_setUseSpatialTreeForSelection(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties_getUseSpatialTreeForSelection")]
  public static extern bool PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties_getUseSpatialTreeForSelection(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The separator string is marshaled as ANSI by default. Characters outside the active code page
  /// may not reach native code unchanged.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties_setSeparator")]
  public static extern void PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties_setSeparator(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  /// <summary>
  /// The returned separator is copied into a managed string. Changing it on the managed side does
  /// not affect the native properties object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties_getSeparator")]
  public static extern string PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties_getSeparator(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The index argument is a raw IntPtr with no HandleRef. Whatever memory or object it points to
  /// must stay valid for the whole call, with no help from the marshaler.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties_setXYZIndexes")]
  public static extern void PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties_setXYZIndexes(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  /// <summary>
  /// Returns a bare pointer to the index data. Reading it requires knowing the native layout, which
  /// this declaration does not describe.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties_getXYZIndexes")]
  public static extern global::System.IntPtr PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties_getXYZIndexes(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties_setRGBIndexes")]
  public static extern void PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties_setRGBIndexes(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties_getRGBIndexes")]
  public static extern global::System.IntPtr PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties_getRGBIndexes(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Has the same parameter shape as setRGBIndexes but a separate native entry point, so the two
  /// are not interchangeable even though both pass an IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties_setRGBIndexesAsIntPtr")]
  public static extern void PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties_setRGBIndexesAsIntPtr(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties_getRGBIndexesAsIntPtr")]
  public static extern global::System.IntPtr PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties_getRGBIndexesAsIntPtr(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The index is unsigned, so the managed range is 0 to 4294967295. A negative int would first
  /// have to be converted by the caller.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties_setIntensityIndex")]
  public static extern void PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties_setIntensityIndex(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties_getIntensityIndex")]
  public static extern uint PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties_getIntensityIndex(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Example: a value of 2 passes as uint 2. The range, 0 to 4294967295, comes from the marshaled
  /// type alone.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties_setSkipLinesCount")]
  public static extern void PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties_setSkipLinesCount(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties_getSkipLinesCount")]
  public static extern uint PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties_getSkipLinesCount(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Units pass as a plain int. An enum on the managed side must be cast to int before the call and
  /// cast back from the getter's result.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties_setDefaultUnits")]
  public static extern void PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties_setDefaultUnits(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties_getDefaultUnits")]
  public static extern int PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties_getDefaultUnits(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The color range is also passed as an int, so any enum wrapping it uses its underlying numeric
  /// value, unchecked on the managed side.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties_setColorRange")]
  public static extern void PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties_setColorRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties_getColorRange")]
  public static extern int PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties_getColorRange(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The need-tree flag uses the 4-byte BOOL marshaling described above, on both the set and the
  /// get entry points.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties_setNeedCDATree")]
  public static extern void PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties_setNeedCDATree(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties_getNeedCDATree")]
  public static extern bool PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties_getNeedCDATree(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties_setNeedCollectPropertiesInCDA")]
  public static extern void PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties_setNeedCollectPropertiesInCDA(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties_getNeedCollectPropertiesInCDA")]
  public static extern bool PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties_getNeedCollectPropertiesInCDA(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes two handles, the properties object and a second native object that receives the
  /// generated entries. Both stay alive for the duration through HandleRef.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties_GeneratePropMap")]
  public static extern void PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties_GeneratePropMap(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Returns a bare pointer to information owned on the native side. The declaration carries no
  /// length or lifetime.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties_PropertiesInfo")]
  public static extern global::System.IntPtr PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties_PropertiesInfo(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes a raw pointer instead of a HandleRef, so it can be called before any wrapper exists. The
  /// returned class name is copied into a managed string and the native buffer is freed by the
  /// marshaler.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties_getRealClassName")]
  public static extern string PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties_getRealClassName(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_ios_SWIGUpcast")]
  public static extern global::System.IntPtr ios_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_delete_ios")]
  public static extern void delete_ios(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns the stream state as an int bitmask. Test it against the badbit, eofbit and failbit
  /// getters below rather than fixed numbers, because those values come from native code.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_ios_rdstate")]
  public static extern int ios_rdstate(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The suffix picks the overload. This one takes an explicit state value; the _1 form has no
  /// second argument and uses the native default instead.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_ios_clear__SWIG_0")]
  public static extern void ios_clear__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_ios_clear__SWIG_1")]
  public static extern void ios_clear__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Adds the given bits to the current state rather than replacing it. Example: when eofbit is
  /// already set, passing failbit leaves both bits set.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_ios_setstate")]
  public static extern void ios_setstate(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// The four state queries each return a 4-byte BOOL converted to bool, so a single rdstate call
  /// is cheaper when several bits are needed at once.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_ios_good")]
  public static extern bool ios_good(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_ios_eof")]
  public static extern bool ios_eof(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_ios_fail")]
  public static extern bool ios_fail(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_ios_bad")]
  public static extern bool ios_bad(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The getter and setter share a name and differ only by suffix. The setter takes the mask as an
  /// int built from the state-bit getters.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_ios_exceptions__SWIG_0")]
  public static extern int ios_exceptions__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_ios_exceptions__SWIG_1")]
  public static extern void ios_exceptions__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// Builds a native stream around the object passed in the handle. The new object's pointer comes
  /// back raw for a wrapper to take over.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_new_ios")]
  public static extern global::System.IntPtr new_ios(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_ios_tie__SWIG_0")]
  public static extern global::System.IntPtr ios_tie__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Both handles stay alive for the call. The returned pointer is the previously tied stream, or
  /// zero if there was none.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_ios_tie__SWIG_1")]
  public static extern global::System.IntPtr ios_tie__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_ios_rdbuf__SWIG_0")]
  public static extern global::System.IntPtr ios_rdbuf__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Swaps in a new buffer from the second handle and returns a pointer to the one that was there
  /// before.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_ios_rdbuf__SWIG_1")]
  public static extern global::System.IntPtr ios_rdbuf__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_ios_copyfmt")]
  public static extern global::System.IntPtr ios_copyfmt(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// With no CharSet given, char is marshaled as a single ANSI byte, so only characters of the
  /// active code page make the round trip intact.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_ios_fill__SWIG_0")]
  public static extern char ios_fill__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_ios_fill__SWIG_1")]
  public static extern char ios_fill__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, char jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_ios_imbue")]
  public static extern global::System.IntPtr ios_imbue(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// The three char arguments are each marshaled as one ANSI byte. Per the C++ standard, narrow
  /// returns the third argument, the default, for a character that has no narrow form.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_ios_narrow")]
  public static extern char ios_narrow(global::System.Runtime.InteropServices.HandleRef jarg1, char jarg2, char jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_ios_widen")]
  public static extern char ios_widen(global::System.Runtime.InteropServices.HandleRef jarg1, char jarg2);

  /// <summary>
  /// Destroys a base-class object through its own handle. A wrapper of a derived stream must use
  /// only one destroy entry point for the same pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_delete_ios_base")]
  public static extern void delete_ios_base(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Every flag getter reads its value from native code. Combine the results with bitwise OR.
  /// Example: left_get() | showpos_get() passed to the one-argument flags call replaces all flags
  /// with those two.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_ios_base_boolalpha_get")]
  public static extern int ios_base_boolalpha_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_ios_base_dec_get")]
  public static extern int ios_base_dec_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_ios_base_fixed__get")]
  public static extern int ios_base_fixed__get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_ios_base_hex_get")]
  public static extern int ios_base_hex_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_ios_base_internal__get")]
  public static extern int ios_base_internal__get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_ios_base_left_get")]
  public static extern int ios_base_left_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_ios_base_oct_get")]
  public static extern int ios_base_oct_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_ios_base_right_get")]
  public static extern int ios_base_right_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_ios_base_scientific_get")]
  public static extern int ios_base_scientific_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_ios_base_showbase_get")]
  public static extern int ios_base_showbase_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_ios_base_showpoint_get")]
  public static extern int ios_base_showpoint_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_ios_base_showpos_get")]
  public static extern int ios_base_showpos_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_ios_base_skipws_get")]
  public static extern int ios_base_skipws_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_ios_base_unitbuf_get")]
  public static extern int ios_base_unitbuf_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_ios_base_uppercase_get")]
  public static extern int ios_base_uppercase_get();

  /// <summary>
  /// The three field getters return masks for the two-argument setf. Example: setf(hex_get(),
  /// basefield_get()) clears dec and oct inside the basefield and sets hex, leaving every other
  /// flag alone.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_ios_base_adjustfield_get")]
  public static extern int ios_base_adjustfield_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_ios_base_basefield_get")]
  public static extern int ios_base_basefield_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_ios_base_floatfield_get")]
  public static extern int ios_base_floatfield_get();

  /// <summary>
  /// The state-bit getters give the values to test the rdstate mask against. Example: the mask has
  /// failbit set when (rdstate &amp; failbit_get()) != 0.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_ios_base_badbit_get")]
  public static extern int ios_base_badbit_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_ios_base_eofbit_get")]
  public static extern int ios_base_eofbit_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_ios_base_failbit_get")]
  public static extern int ios_base_failbit_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_ios_base_goodbit_get")]
  public static extern int ios_base_goodbit_get();

  /// <summary>
  /// The open-mode getters are combined for the int mode of the ofstream open call. Example:
  /// out__get() | trunc_get() opens for writing and truncates the file.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_ios_base_app_get")]
  public static extern int ios_base_app_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_ios_base_ate_get")]
  public static extern int ios_base_ate_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_ios_base_binary_get")]
  public static extern int ios_base_binary_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_ios_base_in__get")]
  public static extern int ios_base_in__get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_ios_base_out__get")]
  public static extern int ios_base_out__get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_ios_base_trunc_get")]
  public static extern int ios_base_trunc_get();

  /// <summary>
  /// The three seek-direction getters supply the int direction argument of the seekg and seekp
  /// overloads that take an offset.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_ios_base_beg_get")]
  public static extern int ios_base_beg_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_ios_base_cur_get")]
  public static extern int ios_base_cur_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_ios_base_end_get")]
  public static extern int ios_base_end_get();

  /// <summary>
  /// Without an argument this returns the current flags. The _1 overload sets new flags and returns
  /// the previous ones, which the caller can later pass back to restore them.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_ios_base_flags__SWIG_0")]
  public static extern int ios_base_flags__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_ios_base_flags__SWIG_1")]
  public static extern int ios_base_flags__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// The one-argument setf ORs bits into the flags. The two-argument form computes (flags &amp;
  /// ~mask) | (value &amp; mask). Both return the previous flags.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_ios_base_setf__SWIG_0")]
  public static extern int ios_base_setf__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_ios_base_setf__SWIG_1")]
  public static extern int ios_base_setf__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_ios_base_unsetf")]
  public static extern void ios_base_unsetf(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// Precision and width cross as 32-bit uints. The setter overloads return the previous value so
  /// that the caller can restore it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_ios_base_precision__SWIG_0")]
  public static extern uint ios_base_precision__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_ios_base_precision__SWIG_1")]
  public static extern uint ios_base_precision__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_ios_base_width__SWIG_0")]
  public static extern uint ios_base_width__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_ios_base_width__SWIG_1")]
  public static extern uint ios_base_width__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  /// <summary>
  /// This is a static native call with no stream handle. The _1 overload passes no argument and
  /// leaves the choice of default to native code.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_ios_base_sync_with_stdio__SWIG_0")]
  public static extern bool ios_base_sync_with_stdio__SWIG_0(bool jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_ios_base_sync_with_stdio__SWIG_1")]
  public static extern bool ios_base_sync_with_stdio__SWIG_1();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_ios_base_imbue")]
  public static extern global::System.IntPtr ios_base_imbue(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Returns a pointer to a native locale object; the raw pointer carries no ownership information.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_ios_base_getloc")]
  public static extern global::System.IntPtr ios_base_getloc(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns a new index for use with pword on any stream. Each call yields a different index, so
  /// call it once and keep the result.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_ios_base_xalloc")]
  public static extern int ios_base_xalloc();

  /// <summary>
  /// Returns a pointer to the storage slot at the given index for this stream. The index must come
  /// from xalloc.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_ios_base_pword")]
  public static extern global::System.IntPtr ios_base_pword(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_iostream_SWIGUpcast")]
  public static extern global::System.IntPtr iostream_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_delete_iostream")]
  public static extern void delete_iostream(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Like the other stream constructors, it takes a handle to an existing buffer object. That
  /// object has to outlive the new stream.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_new_iostream")]
  public static extern global::System.IntPtr new_iostream(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_istream_SWIGUpcast")]
  public static extern global::System.IntPtr istream_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_delete_istream")]
  public static extern void delete_istream(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_new_istream")]
  public static extern global::System.IntPtr new_istream(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Counts the characters taken by the last unformatted input call on this stream. The result is a
  /// 32-bit uint.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_istream_gcount")]
  public static extern uint istream_gcount(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns the next character as an int, so the end-of-file value can be told apart from any
  /// character value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_istream_get__SWIG_0")]
  public static extern int istream_get__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_istream_get__SWIG_1")]
  public static extern global::System.IntPtr istream_get__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// The buffer is passed as a managed string with a count and a delimiter. The uint count sets the
  /// maximum, and the char delimiter is marshaled as one ANSI byte.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_istream_get__SWIG_2")]
  public static extern global::System.IntPtr istream_get__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, uint jarg3, char jarg4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_istream_get__SWIG_3")]
  public static extern global::System.IntPtr istream_get__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, uint jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_istream_get__SWIG_4")]
  public static extern global::System.IntPtr istream_get__SWIG_4(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, char jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_istream_get__SWIG_5")]
  public static extern global::System.IntPtr istream_get__SWIG_5(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_istream_getline__SWIG_0")]
  public static extern global::System.IntPtr istream_getline__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, uint jarg3, char jarg4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_istream_getline__SWIG_1")]
  public static extern global::System.IntPtr istream_getline__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, uint jarg3);

  /// <summary>
  /// The three ignore overloads drop arguments from the right: _0 takes a count and a delimiter, _1
  /// only a count and _2 neither, leaving the omitted values to native defaults.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_istream_ignore__SWIG_0")]
  public static extern global::System.IntPtr istream_ignore__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_istream_ignore__SWIG_1")]
  public static extern global::System.IntPtr istream_ignore__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_istream_ignore__SWIG_2")]
  public static extern global::System.IntPtr istream_ignore__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Like get, it returns an int, so the end-of-file value can be told apart from a real character.
  /// The character is not consumed.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_istream_peek")]
  public static extern int istream_peek(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_istream_read")]
  public static extern global::System.IntPtr istream_read(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, uint jarg3);

  /// <summary>
  /// Unlike read, it returns a count, the number of characters actually taken, instead of the
  /// stream pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_istream_readsome")]
  public static extern uint istream_readsome(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, uint jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_istream_putback")]
  public static extern global::System.IntPtr istream_putback(global::System.Runtime.InteropServices.HandleRef jarg1, char jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_istream_unget")]
  public static extern global::System.IntPtr istream_unget(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_istream_sync")]
  public static extern int istream_sync(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns a pointer to a native streampos object rather than a number. Use the streampos entry
  /// points at the end of this class to compare or offset it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_istream_tellg")]
  public static extern global::System.IntPtr istream_tellg(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_istream_seekg__SWIG_0")]
  public static extern global::System.IntPtr istream_seekg__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// The offset is a 64-bit long and the direction an int taken from the beg, cur or end getters.
  /// The _0 overload takes an absolute streampos handle instead.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_istream_seekg__SWIG_1")]
  public static extern global::System.IntPtr istream_seekg__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, long jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_ofstream_SWIGUpcast")]
  public static extern global::System.IntPtr ofstream_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_delete_ofstream")]
  public static extern void delete_ofstream(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The two constructors are overloads: _0 builds an unopened stream, and _1 builds one from the
  /// object behind the handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_new_ofstream__SWIG_0")]
  public static extern global::System.IntPtr new_ofstream__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_new_ofstream__SWIG_1")]
  public static extern global::System.IntPtr new_ofstream__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Assigns the second stream to the first and returns a pointer to the first. No new object is
  /// created.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_ofstream_Assign")]
  public static extern global::System.IntPtr ofstream_Assign(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_ofstream_swap")]
  public static extern void ofstream_swap(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_ofstream_is_open")]
  public static extern bool ofstream_is_open(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The mode int is a bitwise OR of the open-mode getters. The _1 overload leaves the mode to its
  /// native default.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_ofstream_open__SWIG_0")]
  public static extern void ofstream_open__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_ofstream_open__SWIG_1")]
  public static extern void ofstream_open__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_ofstream_close")]
  public static extern void ofstream_close(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_ostream_SWIGUpcast")]
  public static extern global::System.IntPtr ostream_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_delete_ostream")]
  public static extern void delete_ostream(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_new_ostream")]
  public static extern global::System.IntPtr new_ostream(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The character is marshaled as one ANSI byte. The returned pointer refers to the same stream,
  /// so calls can be chained.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_ostream_put")]
  public static extern global::System.IntPtr ostream_put(global::System.Runtime.InteropServices.HandleRef jarg1, char jarg2);

  /// <summary>
  /// Writes the given count of characters from the marshaled string. The count is a uint and is not
  /// checked against the string's length on the managed side.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_ostream_write")]
  public static extern global::System.IntPtr ostream_write(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, uint jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_ostream_flush")]
  public static extern global::System.IntPtr ostream_flush(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_ostream_tellp")]
  public static extern global::System.IntPtr ostream_tellp(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_ostream_seekp__SWIG_0")]
  public static extern global::System.IntPtr ostream_seekp__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Offset-and-direction form, with a 64-bit offset and a direction from the seek getters. The _0
  /// overload takes a streampos handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_ostream_seekp__SWIG_1")]
  public static extern global::System.IntPtr ostream_seekp__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, long jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_std_fstream_SWIGUpcast")]
  public static extern global::System.IntPtr std_fstream_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_delete_std_fstream")]
  public static extern void delete_std_fstream(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Builds an unopened stream. std_fstream_open below opens it with only a path, with no mode
  /// argument.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_new_std_fstream")]
  public static extern global::System.IntPtr new_std_fstream();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_std_fstream_is_open")]
  public static extern bool std_fstream_is_open(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_std_fstream_open")]
  public static extern void std_fstream_open(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_std_fstream_close")]
  public static extern void std_fstream_close(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_delete_streampos")]
  public static extern void delete_streampos(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The _0 constructor takes a 64-bit offset and the _1 constructor none, leaving the starting
  /// value to the native default.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_new_streampos__SWIG_0")]
  public static extern global::System.IntPtr new_streampos__SWIG_0(long jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_new_streampos__SWIG_1")]
  public static extern global::System.IntPtr new_streampos__SWIG_1();

  /// <summary>
  /// The getter returns a pointer to the native state object. The setter copies state from the
  /// object behind the second handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_streampos_state__SWIG_0")]
  public static extern global::System.IntPtr streampos_state__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_streampos_state__SWIG_1")]
  public static extern void streampos_state__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Subtracts two positions and returns the difference as a plain long. Example: positions 120 and
  /// 100 give 20.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_streampos_Sub__SWIG_0")]
  public static extern long streampos_Sub__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Returns a new native position object rather than changing the first one. Example: position 100
  /// plus 5 gives a separate object at 105, which needs its own wrapper and its own destroy call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_streampos_Add__SWIG_0")]
  public static extern global::System.IntPtr streampos_Add__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, long jarg2);

  /// <summary>
  /// The Sub overloads differ by their second argument: _0 takes another position and returns a
  /// long, while this one takes a long offset and returns a new position object. Example: 100 minus
  /// 5 gives a new object at 95.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_PointCloud2Visualize_Mgd", EntryPoint="CSharp_streampos_Sub__SWIG_1")]
  public static extern global::System.IntPtr streampos_Sub__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, long jarg2);

}
}
