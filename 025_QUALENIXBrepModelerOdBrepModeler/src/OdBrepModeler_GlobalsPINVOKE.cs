// Glue declarations derived from this module's call sites (kernel wrapper glue).
namespace QUALENIX.BrepModeler.OdBrepModeler {

/// <summary>
/// Holds the native entry points of the OdSwig_OdBrepModeler_Mgd library that the wrappers of this
/// module call, and connects native error reporting to managed exceptions before any entry
/// point runs. Each wrapper checks SWIGPendingException right after its native call.
/// </summary>
partial class OdBrepModeler_GlobalsPINVOKE {

  /// <summary>
  /// Turns the errors that native code reports into managed exceptions. Native code cannot throw
  /// across the interop boundary, so it calls one of these callbacks, which leaves the exception
  /// pending for the wrapper to throw right after its native call.
  /// </summary>
  public class SWIGExceptionHelper {

    /// <summary>
    /// Shape every message-only native error callback must have: one message string, which interop
    /// marshalling turns from native text into a managed string before the handler runs, and no
    /// return value.
    /// </summary>
    public delegate void SWIGDelegate(string message);

    /// <summary>
    /// Runs on the thread that made the native call, while that call is still in progress. It only
    /// records the exception, so the native function can finish normally, and the wrapper throws
    /// once control is back in managed code.
    /// </summary>
    public static void SetPendingApplicationException(string message) {
      // Retrieve clears an exception already pending on this thread, so Set does not hit its
      // "missed" check; the earlier one becomes the inner exception.
      SWIGPendingException.Set(new global::System.ApplicationException(message, SWIGPendingException.Retrieve()));
    }
  }

  /// <summary>
  /// Static field initializers of this class run before its static constructor body, so this
  /// instance exists before any callback is registered. SWIGExceptionHelper has only static
  /// members, so the instance holds no state of its own.
  /// </summary>
  public static SWIGExceptionHelper SWIGExceptionHelperInstance = new SWIGExceptionHelper();

  /// <summary>
  /// Static fields keep the delegates reachable for as long as native code holds their function
  /// pointers.
  /// </summary>
  static SWIGExceptionHelper.SWIGDelegate applicationDelegate = new SWIGExceptionHelper.SWIGDelegate(SWIGExceptionHelper.SetPendingApplicationException);
  /// <summary>
  /// Native code calls this when a required argument is null; the handler records an
  /// ArgumentNullException for the calling thread, carrying both the message and the parameter
  /// name.
  /// </summary>
  static SWIGExceptionArgumentHelper.ExceptionArgumentDelegate argumentNullDelegate = new SWIGExceptionArgumentHelper.ExceptionArgumentDelegate(SWIGExceptionArgumentHelper.SetPendingArgumentNullException);
  /// <summary>
  /// Counterpart for out-of-range arguments. Both argument delegates use ExceptionArgumentDelegate,
  /// which passes a parameter name as well as the message, unlike the message-only SWIGDelegate.
  /// </summary>
  static SWIGExceptionArgumentHelper.ExceptionArgumentDelegate argumentOutOfRangeDelegate = new SWIGExceptionArgumentHelper.ExceptionArgumentDelegate(SWIGExceptionArgumentHelper.SetPendingArgumentOutOfRangeException);

  /// <summary>
  /// Private and called only from the static constructor below. It takes four separate callbacks,
  /// one per kind of native error the library reports.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="SWIGRegisterExceptionCallbacks_OdBrepModeler_Globals")]
  static extern void SWIGRegisterExceptionCallbacks_OdBrepModeler_Globals(SWIGExceptionHelper.SWIGDelegate OdErrorDelegate, SWIGExceptionHelper.SWIGDelegate OdEdCancelDelegate, SWIGExceptionHelper.SWIGDelegate OdEdKeyword, SWIGExceptionHelper.SWIGDelegate ExceptionDelegate);
  /// <summary>
  /// Registers the two callbacks that carry a parameter name. It is a separate export because their
  /// delegate signature differs from the four message-only callbacks.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="SWIGRegisterExceptionCallbacksArgument_OdBrepModeler_Globals")]
  static extern void SWIGRegisterExceptionCallbacksArgument_OdBrepModeler_Globals(SWIGExceptionArgumentHelper.ExceptionArgumentDelegate ArgumentNullDelegate, SWIGExceptionArgumentHelper.ExceptionArgumentDelegate ArgumentOutOfRangeDelegate);

  /// <summary>
  /// Runs before the first use of any member, so every native call below can already report
  /// errors through the callbacks.
  /// </summary>
  static OdBrepModeler_GlobalsPINVOKE() {
    // The same applicationDelegate fills all four slots, so every one of these native error kinds
    // surfaces as an ApplicationException carrying the native message. A caller cannot tell them
    // apart by exception type. The delegates passed here are already set, because field
    // initializers run before this body.
    SWIGRegisterExceptionCallbacks_OdBrepModeler_Globals(applicationDelegate, applicationDelegate, applicationDelegate, applicationDelegate);
    // After this line both registrations are done, so every entry point below can report managed
    // argument exceptions. If the native library fails to load here, the failure surfaces as a
    // TypeInitializationException on first use of the class, and again on every later use.
    SWIGRegisterExceptionCallbacksArgument_OdBrepModeler_Globals(argumentNullDelegate, argumentOutOfRangeDelegate);
  }

  /// <summary>
  /// Carries an exception raised by a native callback until the wrapper returns and throws it. The
  /// slot is per thread; the counter is shared by all threads.
  /// </summary>
  public class SWIGPendingException {
    /// <summary>
    /// ThreadStatic gives each thread its own slot, so an exception recorded during one thread's
    /// native call is never thrown on another thread. The initializer runs only once, but null is
    /// also the default value every other thread starts with.
    /// </summary>
    [global::System.ThreadStatic]
    private static global::System.Exception pendingException = null;
    /// <summary>
    /// Counts recorded exceptions across all threads. Pending and Retrieve test it first and read
    /// the thread slot only when it is above zero.
    /// </summary>
    private static int numExceptionsPending = 0;
    /// <summary>
    /// Guards only the counter updates. The per-thread slot needs no lock, because no other thread
    /// can reach it.
    /// </summary>
    private static global::System.Object exceptionsLock = new global::System.Object();

    /// <summary>
    /// True only when the shared count is positive and this thread's slot holds an exception.
    /// Example: thread A records one (count 1); thread B then reads Pending, sees count 1 but an
    /// empty slot, and gets false.
    /// </summary>
    public static bool Pending {
      get {
        // Starts false, so a zero count or an empty slot both yield false with no further checks.
        bool pending = false;
        if (numExceptionsPending > 0)
          if (pendingException != null)
            pending = true;
        return pending;
      }
    }

    /// <summary>
    /// Records e for the current thread and raises the shared count. If this thread still holds an
    /// unretrieved exception, it throws at once instead, with e as the inner exception of the fatal
    /// message, and leaves the earlier one in place.
    /// </summary>
    public static void Set(global::System.Exception e) {
      // A second Set on the same thread, with no Retrieve between, counts as a lost error. The
      // handlers in this class call Retrieve first so they never take this path.
      if (pendingException != null)
        throw new global::System.ApplicationException("FATAL: An earlier pending exception from unmanaged code was missed and thus not thrown (" + pendingException.ToString() + ")", e);
      // Written before the counter rises. If the increment did not follow, Pending and Retrieve on
      // this thread would report nothing even though the slot is filled, because both test the
      // count first.
      pendingException = e;
      lock (exceptionsLock) {
        // Increment under the lock, so Set and Retrieve running at the same time on different
        // threads cannot lose updates to the shared count.
        numExceptionsPending++;
      }
    }

    /// <summary>
    /// Returns and clears this thread's pending exception, or null when there is none. Example:
    /// after Set(x), with count 1, Retrieve returns x, empties the slot and drops the count to 0; a
    /// second Retrieve then returns null.
    /// </summary>
    public static global::System.Exception Retrieve() {
      global::System.Exception e = null;
      // A count above zero may belong only to other threads, so the slot check below still decides
      // whether anything is returned.
      if (numExceptionsPending > 0) {
        // Only this thread's own slot is used. Another thread's pending exception stays where it
        // is and keeps the count above zero.
        if (pendingException != null) {
          e = pendingException;
          // Clearing the slot is what lets the next Set on this thread succeed without the fatal
          // missed-exception error.
          pendingException = null;
          lock (exceptionsLock) {
            // Lowered only when a slot was actually cleared, so the count keeps matching the
            // number of filled slots across all threads.
            numExceptionsPending--;
          }
        }
      }
      // Null means nothing was pending for this thread. The handlers in this class treat null as
      // nothing to chain or append.
      return e;
    }
  }

  /// <summary>
  /// Handlers for native errors that name the parameter at fault. It is protected, so only this
  /// class and types derived from it can name it; the static delegate fields above point at its
  /// handlers.
  /// </summary>
  protected class SWIGExceptionArgumentHelper {

    /// <summary>
    /// Native code passes two strings: the message text and the name of the parameter it concerns.
    /// </summary>
    public delegate void ExceptionArgumentDelegate(string message, string paramName);

    /// <summary>
    /// Follows the same order as the application handler, Retrieve then Set, so an earlier pending
    /// exception on this thread is not reported as missed.
    /// </summary>
    public static void SetPendingArgumentNullException(string message, string paramName) {
      global::System.Exception e = SWIGPendingException.Retrieve();
      // Unlike the application handler, the earlier exception survives only as text appended to
      // the message, not as an inner exception. Example: message "bad" with an earlier exception
      // whose message is "x" becomes "bad Inner Exception: x".
      if (e != null) message = message + " Inner Exception: " + e.Message;
      // ArgumentNullException takes the parameter name first and the message second, which is why
      // paramName comes before message here.
      SWIGPendingException.Set(new global::System.ArgumentNullException(paramName, message));
    }

    /// <summary>
    /// Same steps as the null-argument handler, but it ends by recording an
    /// ArgumentOutOfRangeException.
    /// </summary>
    public static void SetPendingArgumentOutOfRangeException(string message, string paramName) {
      global::System.Exception e = SWIGPendingException.Retrieve();
      // Folds the earlier exception into the text in the same way. Its type and stack trace are
      // not carried over.
      if (e != null) message = message + " Inner Exception: " + e.Message;
      // This constructor overload also takes the parameter name first. The offending value itself
      // is not recorded, because native code passes only text.
      SWIGPendingException.Set(new global::System.ArgumentOutOfRangeException(paramName, message));
    }
  }

  /// <summary>
  /// Lets native code hand strings back as managed strings; registered once with the library.
  /// </summary>
  protected class SWIGStringHelper {

    /// <summary>
    /// Callback shape that native code uses to get managed strings: native text goes in and a
    /// managed string comes back.
    /// </summary>
    public delegate string SWIGStringDelegate(string message);
    /// <summary>
    /// Kept in a static field so the delegate stays reachable while native code holds its function
    /// pointer. It is created before the static constructor below registers it.
    /// </summary>
    static SWIGStringDelegate stringDelegate = new SWIGStringDelegate(CreateString);

    /// <summary>
    /// Public, but reachable only where the protected nested class is. It is called once, from the
    /// static constructor.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="SWIGRegisterStringCallback_OdBrepModeler_Globals")]
    public static extern void SWIGRegisterStringCallback_OdBrepModeler_Globals(SWIGStringDelegate stringDelegate);

    /// <summary>
    /// Interop marshalling has already copied the native text into a managed string by the time
    /// this runs, so returning the argument unchanged is the whole conversion.
    /// </summary>
    static string CreateString(string cString) {
      return cString;
    }

    /// <summary>
    /// Runs on first use of SWIGStringHelper. That first use comes from the outer class when it
    /// creates the instance stored in swigStringHelper.
    /// </summary>
    static SWIGStringHelper() {
      SWIGRegisterStringCallback_OdBrepModeler_Globals(stringDelegate);
    }
  }

  /// <summary>
  /// Creating this instance triggers the string helper's static constructor and so registers the
  /// string callback. This happens while the outer class initializes, before its static constructor
  /// body runs.
  /// </summary>
  static protected SWIGStringHelper swigStringHelper = new SWIGStringHelper();

  /// <summary>
  /// Releases a native OdArray of OdMdCoedge pointers. The HandleRef keeps the managed wrapper
  /// reachable until the call returns, so a finalizer cannot run during the call. After this call
  /// the pointer must not be passed to any entry point again, including this one.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_delete_OdArray_OdMdCoedge__p_OdObjectsAllocator")]
  public static extern void delete_OdArray_OdMdCoedge__p_OdObjectsAllocator(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Same release rule, for the OdArray of OdMdComplex pointers.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_delete_OdArray_OdMdComplex__p_OdObjectsAllocator")]
  public static extern void delete_OdArray_OdMdComplex__p_OdObjectsAllocator(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Release entry for the OdArray of OdMdEdge pointers. Body queries such as getEdges and
  /// getFreeEdges below return native pointers of this collection kind.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_delete_OdArray_OdMdEdge__p_OdObjectsAllocator")]
  public static extern void delete_OdArray_OdMdEdge__p_OdObjectsAllocator(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Release entry for the OdArray of OdMdFace pointers.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_delete_OdArray_OdMdFace__p_OdObjectsAllocator")]
  public static extern void delete_OdArray_OdMdFace__p_OdObjectsAllocator(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Release entry for the OdArray of OdMdLoop pointers.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_delete_OdArray_OdMdLoop__p_OdObjectsAllocator")]
  public static extern void delete_OdArray_OdMdLoop__p_OdObjectsAllocator(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Release entry for the OdArray of OdMdShell pointers.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_delete_OdArray_OdMdShell__p_OdObjectsAllocator")]
  public static extern void delete_OdArray_OdMdShell__p_OdObjectsAllocator(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Release entry for the OdArray of OdMdTopologyError. It follows the same one-call-per-pointer
  /// rule.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_delete_OdArray_OdMdTopologyError_OdObjectsAllocator")]
  public static extern void delete_OdArray_OdMdTopologyError_OdObjectsAllocator(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Release entry for the OdArray of OdMdVertexConnection.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_delete_OdArray_OdMdVertexConnection_OdObjectsAllocator")]
  public static extern void delete_OdArray_OdMdVertexConnection_OdObjectsAllocator(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Release entry for the OdArray of OdMdVertex pointers, which pairs with the vertex getters on
  /// the body.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_delete_OdArray_OdMdVertex__p_OdObjectsAllocator")]
  public static extern void delete_OdArray_OdMdVertex__p_OdObjectsAllocator(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Releases a native OdMdBodyGeneratorOptions. This class declares no constructor for it, only
  /// this release entry and getBimMode.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_delete_OdMdBodyGeneratorOptions")]
  public static extern void delete_OdMdBodyGeneratorOptions(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Native bool result. With default interop marshalling, a bool return is read as a four-byte
  /// value, and the native export has to match that width.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdBodyGeneratorOptions_getBimMode")]
  public static extern bool OdMdBodyGeneratorOptions_getBimMode(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Releases a native OdMdComplex. Complex pointers returned by OdMdBody_complex pass through this
  /// entry only if their wrapper owns them.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_delete_OdMdComplex")]
  public static extern void delete_OdMdComplex(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Release entry for a single OdMdEdge, separate from the array release above.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_delete_OdMdEdge")]
  public static extern void delete_OdMdEdge(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Release entry for OdMdInterpolationMethod. The sweep options accept and return such an object
  /// through a handle or pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_delete_OdMdInterpolationMethod")]
  public static extern void delete_OdMdInterpolationMethod(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Release entry for a single OdMdShell.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_delete_OdMdShell")]
  public static extern void delete_OdMdShell(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Releases an OdMdTopology. OdMdBody has its own delete entry below, so each wrapper has to call
  /// the export for its own type.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_delete_OdMdTopology")]
  public static extern void delete_OdMdTopology(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns the topology kind as a plain int. Any mapping to named values happens in the caller.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdTopology_type")]
  public static extern int OdMdTopology_type(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Two overloads share one managed name and differ only in argument count. EntryPoint binds the
  /// two-handle form to the __SWIG_0 export and the one-handle form below to __SWIG_1. The IntPtr
  /// result is a raw native pointer that the caller has to wrap.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdTopology_getGeomExtents__SWIG_0")]
  public static extern global::System.IntPtr OdMdTopology_getGeomExtents(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// One-handle form of getGeomExtents, bound to the __SWIG_1 export.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdTopology_getGeomExtents__SWIG_1")]
  public static extern global::System.IntPtr OdMdTopology_getGeomExtents(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Three handles go in and one native pointer comes out. The handles keep their wrappers alive
  /// only for the length of this call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdTopology_closestPointTo")]
  public static extern global::System.IntPtr OdMdTopology_closestPointTo(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// Returns a native pointer to a body from a topology handle. OdMdBody has a separate export,
  /// OdMdBody_getBody, for the same query.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdTopology_getBody")]
  public static extern global::System.IntPtr OdMdTopology_getBody(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Release entry for OdMdTopologyValidatorOptions, which has no other entry point in this class.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_delete_OdMdTopologyValidatorOptions")]
  public static extern void delete_OdMdTopologyValidatorOptions(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes and returns raw IntPtr values, not HandleRef. It turns a native OdMdBlendOptions pointer
  /// into the pointer its base wrapper must hold. Because no HandleRef is involved, nothing keeps a
  /// managed object alive during the call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdBlendOptions_SWIGUpcast")]
  public static extern global::System.IntPtr OdMdBlendOptions_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// Releases a native OdMdBlendOptions created by new_OdMdBlendOptions.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_delete_OdMdBlendOptions")]
  public static extern void delete_OdMdBlendOptions(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Creates a native OdMdBlendOptions with no arguments and returns its address. Unlike extrusion,
  /// fillet and sweep options, blend options have no copy constructor or Assign export here.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_new_OdMdBlendOptions")]
  public static extern global::System.IntPtr new_OdMdBlendOptions();

  /// <summary>
  /// Tolerance goes in as a handle to a native object, not as a number. The setter returns a native
  /// pointer that the caller has to interpret.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdBlendOptions_setTolerance")]
  public static extern global::System.IntPtr OdMdBlendOptions_setTolerance(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Overload pair: __SWIG_0 passes the flag explicitly, while __SWIG_1 below leaves it out, so the
  /// native setter picks the value. The same pairing repeats for every flag setter of the option
  /// types.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdBlendOptions_setIsSolid__SWIG_0")]
  public static extern global::System.IntPtr OdMdBlendOptions_setIsSolid__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Flag-less form of setIsSolid.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdBlendOptions_setIsSolid__SWIG_1")]
  public static extern global::System.IntPtr OdMdBlendOptions_setIsSolid__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Explicit-flag form of setInverseBody, with the same pairing as setIsSolid.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdBlendOptions_setInverseBody__SWIG_0")]
  public static extern global::System.IntPtr OdMdBlendOptions_setInverseBody__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdBlendOptions_setInverseBody__SWIG_1")]
  public static extern global::System.IntPtr OdMdBlendOptions_setInverseBody__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Explicit-flag form of setUseRevolvedSurface.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdBlendOptions_setUseRevolvedSurface__SWIG_0")]
  public static extern global::System.IntPtr OdMdBlendOptions_setUseRevolvedSurface__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdBlendOptions_setUseRevolvedSurface__SWIG_1")]
  public static extern global::System.IntPtr OdMdBlendOptions_setUseRevolvedSurface__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Explicit-flag form of setUseRuledSurface.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdBlendOptions_setUseRuledSurface__SWIG_0")]
  public static extern global::System.IntPtr OdMdBlendOptions_setUseRuledSurface__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdBlendOptions_setUseRuledSurface__SWIG_1")]
  public static extern global::System.IntPtr OdMdBlendOptions_setUseRuledSurface__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Explicit-flag form of setUseBimConstants.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdBlendOptions_setUseBimConstants__SWIG_0")]
  public static extern global::System.IntPtr OdMdBlendOptions_setUseBimConstants__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdBlendOptions_setUseBimConstants__SWIG_1")]
  public static extern global::System.IntPtr OdMdBlendOptions_setUseBimConstants__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Connections are passed as a handle to a native object. getConnections below returns a native
  /// pointer for them.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdBlendOptions_setConnections")]
  public static extern global::System.IntPtr OdMdBlendOptions_setConnections(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// The path is passed as a handle. getPath returns a native pointer for it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdBlendOptions_setPath")]
  public static extern global::System.IntPtr OdMdBlendOptions_setPath(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Unlike the flag setters, setBimMode here takes only the options handle and no value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdBlendOptions_setBimMode")]
  public static extern global::System.IntPtr OdMdBlendOptions_setBimMode(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// getBimMode has two exports: this explicitly named one and the plain one below. They are
  /// separate native functions, and the caller picks one of them.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdBlendOptions_getBimModeSwigExplicitOdMdBlendOptions")]
  public static extern bool OdMdBlendOptions_getBimModeSwigExplicitOdMdBlendOptions(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Plain getBimMode export. It is the same kind of bool return as the explicit form.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdBlendOptions_getBimMode")]
  public static extern bool OdMdBlendOptions_getBimMode(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns a native pointer to the connections object that the options hold.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdBlendOptions_getConnections")]
  public static extern global::System.IntPtr OdMdBlendOptions_getConnections(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns a native pointer to the path that the options hold.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdBlendOptions_getPath")]
  public static extern global::System.IntPtr OdMdBlendOptions_getPath(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Hands native code a managed delegate for its one callback slot. The delegate type is declared
  /// on the OdMdBlendOptions wrapper. Native code can call it after this returns, so the wrapper
  /// has to keep the delegate reachable.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdBlendOptions_director_connect")]
  public static extern void OdMdBlendOptions_director_connect(global::System.Runtime.InteropServices.HandleRef objarg, global::QUALENIX.BrepModeler.OdBrepModeler.OdMdBlendOptions.SwigDelegateOdMdBlendOptions_0 delegate0);

  /// <summary>
  /// Turns a raw OdMdBody pointer into the pointer its base wrapper holds. Like the other upcasts,
  /// it takes and returns IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdBody_SWIGUpcast")]
  public static extern global::System.IntPtr OdMdBody_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// Releases a native OdMdBody. It is a separate export from delete_OdMdTopology.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_delete_OdMdBody")]
  public static extern void delete_OdMdBody(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Body-level type query. It is a separate export from OdMdTopology_type, and the result is again
  /// a plain int.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdBody_type")]
  public static extern int OdMdBody_type(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Unlike the topology overloads, these body forms keep the __SWIG_0 and __SWIG_1 suffixes in
  /// their managed names, so callers name each variant directly instead of relying on argument
  /// count.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdBody_getGeomExtents__SWIG_0")]
  public static extern global::System.IntPtr OdMdBody_getGeomExtents__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// One-handle form of the body extents query.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdBody_getGeomExtents__SWIG_1")]
  public static extern global::System.IntPtr OdMdBody_getGeomExtents__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Body version of closestPointTo: three handles in, a native pointer out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdBody_closestPointTo")]
  public static extern global::System.IntPtr OdMdBody_closestPointTo(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdBody_getBody")]
  public static extern global::System.IntPtr OdMdBody_getBody(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Count of complexes. It pairs with OdMdBody_complex, which takes an int index.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdBody_numComplexes")]
  public static extern int OdMdBody_numComplexes(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The index goes across as a 32-bit int, and the result is a raw native pointer to one complex.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdBody_complex")]
  public static extern global::System.IntPtr OdMdBody_complex(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// Count of free shells. It pairs with OdMdBody_freeShell and its int index.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdBody_numFreeShells")]
  public static extern int OdMdBody_numFreeShells(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns a native pointer to the free shell at the given index.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdBody_freeShell")]
  public static extern global::System.IntPtr OdMdBody_freeShell(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// The collection getters from here to getLaminaEdges each take only the body handle and return a
  /// raw pointer. The OdArray release entries at the top cover element types such as OdMdComplex,
  /// OdMdShell, OdMdFace and OdMdVertex.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdBody_getComplexes")]
  public static extern global::System.IntPtr OdMdBody_getComplexes(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdBody_getShells")]
  public static extern global::System.IntPtr OdMdBody_getShells(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdBody_getFaces")]
  public static extern global::System.IntPtr OdMdBody_getFaces(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdBody_getLoops")]
  public static extern global::System.IntPtr OdMdBody_getLoops(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdBody_getCoedges")]
  public static extern global::System.IntPtr OdMdBody_getCoedges(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdBody_getEdges")]
  public static extern global::System.IntPtr OdMdBody_getEdges(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdBody_getVertices")]
  public static extern global::System.IntPtr OdMdBody_getVertices(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdBody_getFreeEdges")]
  public static extern global::System.IntPtr OdMdBody_getFreeEdges(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdBody_getFreeVertices")]
  public static extern global::System.IntPtr OdMdBody_getFreeVertices(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdBody_getLaminaEdges")]
  public static extern global::System.IntPtr OdMdBody_getLaminaEdges(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns nothing. Native failures reach managed code only through the registered exception
  /// callbacks.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdBody_transformBy")]
  public static extern void OdMdBody_transformBy(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Mask of body types as an int. The separate bodyType export below returns a single int value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdBody_bodyTypeMask")]
  public static extern int OdMdBody_bodyTypeMask(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdBody_bodyType")]
  public static extern int OdMdBody_bodyType(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Native bool result for the empty check.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdBody_isEmpty")]
  public static extern bool OdMdBody_isEmpty(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The three-handle form of validate. The two-handle form below takes one handle fewer; both
  /// return bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdBody_validate__SWIG_0")]
  public static extern bool OdMdBody_validate__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdBody_validate__SWIG_1")]
  public static extern bool OdMdBody_validate__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Returns a native pointer to a new body, distinct from the body handle passed in. The caller
  /// decides who releases it through delete_OdMdBody.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdBody_clone")]
  public static extern global::System.IntPtr OdMdBody_clone(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Point location as an int. The three-handle and two-handle forms are separate exports.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdBody_checkPointLocation__SWIG_0")]
  public static extern int OdMdBody_checkPointLocation__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdBody_checkPointLocation__SWIG_1")]
  public static extern int OdMdBody_checkPointLocation__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Boundary test with a bool result. It comes as a three-handle and a two-handle export.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdBody_isPointOnBoundary__SWIG_0")]
  public static extern bool OdMdBody_isPointOnBoundary__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdBody_isPointOnBoundary__SWIG_1")]
  public static extern bool OdMdBody_isPointOnBoundary__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Returns nothing. Whatever it produces has to be read from the objects the handles refer to.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdBody_brep")]
  public static extern void OdMdBody_brep(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Returns a native pointer from the body handle. getBrFile below is a separate export with the
  /// same shape.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdBody_getBr__SWIG_0")]
  public static extern global::System.IntPtr OdMdBody_getBr__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdBody_getBrFile__SWIG_0")]
  public static extern global::System.IntPtr OdMdBody_getBrFile__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Raw-pointer upcast for OdMdExtrusionOptions, the same kind as the blend and body upcasts.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdExtrusionOptions_SWIGUpcast")]
  public static extern global::System.IntPtr OdMdExtrusionOptions_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_delete_OdMdExtrusionOptions")]
  public static extern void delete_OdMdExtrusionOptions(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The no-argument constructor. The __SWIG_1 form below builds a new native object from another
  /// one, passed as a handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_new_OdMdExtrusionOptions__SWIG_0")]
  public static extern global::System.IntPtr new_OdMdExtrusionOptions__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_new_OdMdExtrusionOptions__SWIG_1")]
  public static extern global::System.IntPtr new_OdMdExtrusionOptions__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes the target handle first and the source handle second, and returns a native pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdExtrusionOptions_Assign")]
  public static extern global::System.IntPtr OdMdExtrusionOptions_Assign(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdExtrusionOptions_setTolerance")]
  public static extern global::System.IntPtr OdMdExtrusionOptions_setTolerance(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Explicit-flag form of setIsSolid. The flag setters up to setUseBimConstants follow the same
  /// __SWIG_0 and __SWIG_1 pairing as on blend options.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdExtrusionOptions_setIsSolid__SWIG_0")]
  public static extern global::System.IntPtr OdMdExtrusionOptions_setIsSolid__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdExtrusionOptions_setIsSolid__SWIG_1")]
  public static extern global::System.IntPtr OdMdExtrusionOptions_setIsSolid__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdExtrusionOptions_setInverseBody__SWIG_0")]
  public static extern global::System.IntPtr OdMdExtrusionOptions_setInverseBody__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdExtrusionOptions_setInverseBody__SWIG_1")]
  public static extern global::System.IntPtr OdMdExtrusionOptions_setInverseBody__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdExtrusionOptions_setUseRevolvedSurface__SWIG_0")]
  public static extern global::System.IntPtr OdMdExtrusionOptions_setUseRevolvedSurface__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdExtrusionOptions_setUseRevolvedSurface__SWIG_1")]
  public static extern global::System.IntPtr OdMdExtrusionOptions_setUseRevolvedSurface__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdExtrusionOptions_setUseRuledSurface__SWIG_0")]
  public static extern global::System.IntPtr OdMdExtrusionOptions_setUseRuledSurface__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdExtrusionOptions_setUseRuledSurface__SWIG_1")]
  public static extern global::System.IntPtr OdMdExtrusionOptions_setUseRuledSurface__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdExtrusionOptions_setUseBimConstants__SWIG_0")]
  public static extern global::System.IntPtr OdMdExtrusionOptions_setUseBimConstants__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdExtrusionOptions_setUseBimConstants__SWIG_1")]
  public static extern global::System.IntPtr OdMdExtrusionOptions_setUseBimConstants__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Start and end parameters go across as plain doubles. getStartParam and getEndParam below
  /// return them as doubles too.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdExtrusionOptions_setStartParam")]
  public static extern global::System.IntPtr OdMdExtrusionOptions_setStartParam(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdExtrusionOptions_setEndParam")]
  public static extern global::System.IntPtr OdMdExtrusionOptions_setEndParam(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  /// <summary>
  /// The direction is passed as a handle. getDirection returns a native pointer to it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdExtrusionOptions_setDirection")]
  public static extern global::System.IntPtr OdMdExtrusionOptions_setDirection(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// The taper angle is a plain double. Extrusion has a single setTaperAngle export, while sweep
  /// options have an explicit and a value-less form.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdExtrusionOptions_setTaperAngle")]
  public static extern global::System.IntPtr OdMdExtrusionOptions_setTaperAngle(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  /// <summary>
  /// setBimMode for extrusion takes only the options handle, as it does for blend options.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdExtrusionOptions_setBimMode")]
  public static extern global::System.IntPtr OdMdExtrusionOptions_setBimMode(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Explicitly named getBimMode export for extrusion, declared beside the plain one.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdExtrusionOptions_getBimModeSwigExplicitOdMdExtrusionOptions")]
  public static extern bool OdMdExtrusionOptions_getBimModeSwigExplicitOdMdExtrusionOptions(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdExtrusionOptions_getBimMode")]
  public static extern bool OdMdExtrusionOptions_getBimMode(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdExtrusionOptions_getStartParam")]
  public static extern double OdMdExtrusionOptions_getStartParam(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdExtrusionOptions_getEndParam")]
  public static extern double OdMdExtrusionOptions_getEndParam(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns a native pointer to the stored direction, not a copy by value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdExtrusionOptions_getDirection")]
  public static extern global::System.IntPtr OdMdExtrusionOptions_getDirection(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdExtrusionOptions_getTaperAngle")]
  public static extern double OdMdExtrusionOptions_getTaperAngle(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Connects the one managed callback delegate for extrusion options. Native code can call it
  /// after this returns, so it has to stay reachable.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdExtrusionOptions_director_connect")]
  public static extern void OdMdExtrusionOptions_director_connect(global::System.Runtime.InteropServices.HandleRef objarg, global::QUALENIX.BrepModeler.OdBrepModeler.OdMdExtrusionOptions.SwigDelegateOdMdExtrusionOptions_0 delegate0);

  /// <summary>
  /// Releases a native OdMdFillet.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_delete_OdMdFillet")]
  public static extern void delete_OdMdFillet(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The constructor takes one handle, so a fillet cannot be created without an argument.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_new_OdMdFillet")]
  public static extern global::System.IntPtr new_OdMdFillet(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes the fillet handle, an input body handle and a bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdFillet_setInputBody")]
  public static extern void OdMdFillet_setInputBody(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, bool jarg3);

  /// <summary>
  /// Takes an edge handle and three doubles, all passed by value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdFillet_setSelectedEdge")]
  public static extern void OdMdFillet_setSelectedEdge(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3, double jarg4, double jarg5);

  /// <summary>
  /// Returns an int status from the native run.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdFillet_run")]
  public static extern int OdMdFillet_run(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// getResult and releaseResult are separate exports. Both take only the fillet handle and return
  /// a native pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdFillet_getResult")]
  public static extern global::System.IntPtr OdMdFillet_getResult(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdFillet_releaseResult")]
  public static extern global::System.IntPtr OdMdFillet_releaseResult(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Releases a native OdMdFilletOptions. Unlike the other option types, fillet options have no
  /// upcast export here.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_delete_OdMdFilletOptions")]
  public static extern void delete_OdMdFilletOptions(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The default constructor. __SWIG_1 below builds a new native object from another one, passed as
  /// a handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_new_OdMdFilletOptions__SWIG_0")]
  public static extern global::System.IntPtr new_OdMdFilletOptions__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_new_OdMdFilletOptions__SWIG_1")]
  public static extern global::System.IntPtr new_OdMdFilletOptions__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes the target handle first and the source handle second, and returns a native pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdFilletOptions_Assign")]
  public static extern global::System.IntPtr OdMdFilletOptions_Assign(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Tolerance goes in as a handle. getTolerance, below, is the only tolerance getter declared in
  /// this class.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdFilletOptions_setTolerance")]
  public static extern global::System.IntPtr OdMdFilletOptions_setTolerance(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdFilletOptions_getTolerance")]
  public static extern global::System.IntPtr OdMdFilletOptions_getTolerance(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Raw-pointer upcast for OdMdLoftOptions.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdLoftOptions_SWIGUpcast")]
  public static extern global::System.IntPtr OdMdLoftOptions_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_delete_OdMdLoftOptions")]
  public static extern void delete_OdMdLoftOptions(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Loft options have only a no-argument constructor here, with no copy constructor or Assign.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_new_OdMdLoftOptions")]
  public static extern global::System.IntPtr new_OdMdLoftOptions();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdLoftOptions_setTolerance")]
  public static extern global::System.IntPtr OdMdLoftOptions_setTolerance(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Explicit-flag form of setIsSolid for loft, with the same pairing as the other option types.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdLoftOptions_setIsSolid__SWIG_0")]
  public static extern global::System.IntPtr OdMdLoftOptions_setIsSolid__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdLoftOptions_setIsSolid__SWIG_1")]
  public static extern global::System.IntPtr OdMdLoftOptions_setIsSolid__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdLoftOptions_setInverseBody__SWIG_0")]
  public static extern global::System.IntPtr OdMdLoftOptions_setInverseBody__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdLoftOptions_setInverseBody__SWIG_1")]
  public static extern global::System.IntPtr OdMdLoftOptions_setInverseBody__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdLoftOptions_setUseRevolvedSurface__SWIG_0")]
  public static extern global::System.IntPtr OdMdLoftOptions_setUseRevolvedSurface__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdLoftOptions_setUseRevolvedSurface__SWIG_1")]
  public static extern global::System.IntPtr OdMdLoftOptions_setUseRevolvedSurface__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdLoftOptions_setUseRuledSurface__SWIG_0")]
  public static extern global::System.IntPtr OdMdLoftOptions_setUseRuledSurface__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdLoftOptions_setUseRuledSurface__SWIG_1")]
  public static extern global::System.IntPtr OdMdLoftOptions_setUseRuledSurface__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdLoftOptions_setUseBimConstants__SWIG_0")]
  public static extern global::System.IntPtr OdMdLoftOptions_setUseBimConstants__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdLoftOptions_setUseBimConstants__SWIG_1")]
  public static extern global::System.IntPtr OdMdLoftOptions_setUseBimConstants__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Connections go in as a handle, as on blend options.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdLoftOptions_setConnections")]
  public static extern global::System.IntPtr OdMdLoftOptions_setConnections(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Unlike the paired flag setters, setIdentityMapping and setSectionedBody have a single export
  /// that always takes the bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdLoftOptions_setIdentityMapping")]
  public static extern global::System.IntPtr OdMdLoftOptions_setIdentityMapping(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdLoftOptions_setSectionedBody")]
  public static extern global::System.IntPtr OdMdLoftOptions_setSectionedBody(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  /// <summary>
  /// The path goes in as a handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdLoftOptions_setPath")]
  public static extern global::System.IntPtr OdMdLoftOptions_setPath(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Path parameters go in as a raw IntPtr, not a HandleRef, so no managed wrapper is kept alive
  /// during the call. Whoever owns that memory has to keep it valid.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdLoftOptions_setPathParams")]
  public static extern global::System.IntPtr OdMdLoftOptions_setPathParams(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  /// <summary>
  /// setBimMode for loft takes only the options handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdLoftOptions_setBimMode")]
  public static extern global::System.IntPtr OdMdLoftOptions_setBimMode(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Explicitly named getBimMode export for loft, declared beside the plain one.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdLoftOptions_getBimModeSwigExplicitOdMdLoftOptions")]
  public static extern bool OdMdLoftOptions_getBimModeSwigExplicitOdMdLoftOptions(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdLoftOptions_getBimMode")]
  public static extern bool OdMdLoftOptions_getBimMode(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdLoftOptions_getConnections")]
  public static extern global::System.IntPtr OdMdLoftOptions_getConnections(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// bool getters for the identity-mapping and sectioned-body flags set above.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdLoftOptions_getIdentityMapping")]
  public static extern bool OdMdLoftOptions_getIdentityMapping(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdLoftOptions_getSectionedBody")]
  public static extern bool OdMdLoftOptions_getSectionedBody(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdLoftOptions_getPath")]
  public static extern global::System.IntPtr OdMdLoftOptions_getPath(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns the path parameters as a raw native pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdLoftOptions_getPathParams")]
  public static extern global::System.IntPtr OdMdLoftOptions_getPathParams(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Connects the one managed callback delegate for loft options.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdLoftOptions_director_connect")]
  public static extern void OdMdLoftOptions_director_connect(global::System.Runtime.InteropServices.HandleRef objarg, global::QUALENIX.BrepModeler.OdBrepModeler.OdMdLoftOptions.SwigDelegateOdMdLoftOptions_0 delegate0);

  /// <summary>
  /// Raw-pointer upcast for OdMdSweepOptions.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdSweepOptions_SWIGUpcast")]
  public static extern global::System.IntPtr OdMdSweepOptions_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_delete_OdMdSweepOptions")]
  public static extern void delete_OdMdSweepOptions(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The default constructor. The __SWIG_1 form builds a new native object from another options
  /// handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_new_OdMdSweepOptions__SWIG_0")]
  public static extern global::System.IntPtr new_OdMdSweepOptions__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_new_OdMdSweepOptions__SWIG_1")]
  public static extern global::System.IntPtr new_OdMdSweepOptions__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes the target handle first and the source handle second, and returns a native pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdSweepOptions_Assign")]
  public static extern global::System.IntPtr OdMdSweepOptions_Assign(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdSweepOptions_setTolerance")]
  public static extern global::System.IntPtr OdMdSweepOptions_setTolerance(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Explicit-flag form of setIsSolid for sweep. The flag setters that follow use the same pairing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdSweepOptions_setIsSolid__SWIG_0")]
  public static extern global::System.IntPtr OdMdSweepOptions_setIsSolid__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdSweepOptions_setIsSolid__SWIG_1")]
  public static extern global::System.IntPtr OdMdSweepOptions_setIsSolid__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdSweepOptions_setInverseBody__SWIG_0")]
  public static extern global::System.IntPtr OdMdSweepOptions_setInverseBody__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdSweepOptions_setInverseBody__SWIG_1")]
  public static extern global::System.IntPtr OdMdSweepOptions_setInverseBody__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdSweepOptions_setUseRevolvedSurface__SWIG_0")]
  public static extern global::System.IntPtr OdMdSweepOptions_setUseRevolvedSurface__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdSweepOptions_setUseRevolvedSurface__SWIG_1")]
  public static extern global::System.IntPtr OdMdSweepOptions_setUseRevolvedSurface__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdSweepOptions_setUseRuledSurface__SWIG_0")]
  public static extern global::System.IntPtr OdMdSweepOptions_setUseRuledSurface__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdSweepOptions_setUseRuledSurface__SWIG_1")]
  public static extern global::System.IntPtr OdMdSweepOptions_setUseRuledSurface__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdSweepOptions_setUseBimConstants__SWIG_0")]
  public static extern global::System.IntPtr OdMdSweepOptions_setUseBimConstants__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdSweepOptions_setUseBimConstants__SWIG_1")]
  public static extern global::System.IntPtr OdMdSweepOptions_setUseBimConstants__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Path point and contour point each go in as a handle. Their getters below return native
  /// pointers.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdSweepOptions_setPathPoint")]
  public static extern global::System.IntPtr OdMdSweepOptions_setPathPoint(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdSweepOptions_setContourPoint")]
  public static extern global::System.IntPtr OdMdSweepOptions_setContourPoint(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// The interpolation method goes in as a handle to a native OdMdInterpolationMethod.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdSweepOptions_setInterpolationMethod")]
  public static extern global::System.IntPtr OdMdSweepOptions_setInterpolationMethod(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Scale, twist and joint tolerance setters each take one double by value. Their getters below
  /// return doubles.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdSweepOptions_setStartScale")]
  public static extern global::System.IntPtr OdMdSweepOptions_setStartScale(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdSweepOptions_setEndScale")]
  public static extern global::System.IntPtr OdMdSweepOptions_setEndScale(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdSweepOptions_setStartTwist")]
  public static extern global::System.IntPtr OdMdSweepOptions_setStartTwist(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdSweepOptions_setEndTwist")]
  public static extern global::System.IntPtr OdMdSweepOptions_setEndTwist(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdSweepOptions_setMaxJointTolerance")]
  public static extern global::System.IntPtr OdMdSweepOptions_setMaxJointTolerance(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  /// <summary>
  /// Sweep taper angle: this form passes the double, and the __SWIG_1 form below leaves it out, so
  /// the native setter decides.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdSweepOptions_setTaperAngle__SWIG_0")]
  public static extern global::System.IntPtr OdMdSweepOptions_setTaperAngle__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdSweepOptions_setTaperAngle__SWIG_1")]
  public static extern global::System.IntPtr OdMdSweepOptions_setTaperAngle__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Explicit-flag form of setGeneralizedExtrusionMode. The mode setters down to
  /// setFullArcExtendMode all come in such explicit and flag-less pairs.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdSweepOptions_setGeneralizedExtrusionMode__SWIG_0")]
  public static extern global::System.IntPtr OdMdSweepOptions_setGeneralizedExtrusionMode__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdSweepOptions_setGeneralizedExtrusionMode__SWIG_1")]
  public static extern global::System.IntPtr OdMdSweepOptions_setGeneralizedExtrusionMode__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdSweepOptions_setKeepAngleMode__SWIG_0")]
  public static extern global::System.IntPtr OdMdSweepOptions_setKeepAngleMode__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdSweepOptions_setKeepAngleMode__SWIG_1")]
  public static extern global::System.IntPtr OdMdSweepOptions_setKeepAngleMode__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdSweepOptions_setProjectOnPathBreak__SWIG_0")]
  public static extern global::System.IntPtr OdMdSweepOptions_setProjectOnPathBreak__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdSweepOptions_setProjectOnPathBreak__SWIG_1")]
  public static extern global::System.IntPtr OdMdSweepOptions_setProjectOnPathBreak__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdSweepOptions_setFixSelfIntersections__SWIG_0")]
  public static extern global::System.IntPtr OdMdSweepOptions_setFixSelfIntersections__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdSweepOptions_setFixSelfIntersections__SWIG_1")]
  public static extern global::System.IntPtr OdMdSweepOptions_setFixSelfIntersections__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdSweepOptions_setFullArcExtendMode__SWIG_0")]
  public static extern global::System.IntPtr OdMdSweepOptions_setFullArcExtendMode__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdSweepOptions_setFullArcExtendMode__SWIG_1")]
  public static extern global::System.IntPtr OdMdSweepOptions_setFullArcExtendMode__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Unlike blend, extrusion and loft, sweep setBimMode takes two more handles besides the options
  /// handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdSweepOptions_setBimMode")]
  public static extern global::System.IntPtr OdMdSweepOptions_setBimMode(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// Explicitly named getBimMode export for sweep, declared beside the plain one.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdSweepOptions_getBimModeSwigExplicitOdMdSweepOptions")]
  public static extern bool OdMdSweepOptions_getBimModeSwigExplicitOdMdSweepOptions(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdSweepOptions_getBimMode")]
  public static extern bool OdMdSweepOptions_getBimMode(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdSweepOptions_getPathPoint")]
  public static extern global::System.IntPtr OdMdSweepOptions_getPathPoint(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdSweepOptions_getContourPoint")]
  public static extern global::System.IntPtr OdMdSweepOptions_getContourPoint(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns a native pointer to the stored interpolation method.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdSweepOptions_getInterpolationMethod")]
  public static extern global::System.IntPtr OdMdSweepOptions_getInterpolationMethod(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdSweepOptions_getStartScale")]
  public static extern double OdMdSweepOptions_getStartScale(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdSweepOptions_getEndScale")]
  public static extern double OdMdSweepOptions_getEndScale(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdSweepOptions_getStartTwist")]
  public static extern double OdMdSweepOptions_getStartTwist(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdSweepOptions_getEndTwist")]
  public static extern double OdMdSweepOptions_getEndTwist(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdSweepOptions_getMaxJointTolerance")]
  public static extern double OdMdSweepOptions_getMaxJointTolerance(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdSweepOptions_getTaperAngle")]
  public static extern double OdMdSweepOptions_getTaperAngle(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// bool getters for the mode flags set by the paired setters above.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdSweepOptions_getGeneralizedExtrusionMode")]
  public static extern bool OdMdSweepOptions_getGeneralizedExtrusionMode(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdSweepOptions_getKeepAngleMode")]
  public static extern bool OdMdSweepOptions_getKeepAngleMode(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdSweepOptions_getProjectOnPathBreak")]
  public static extern bool OdMdSweepOptions_getProjectOnPathBreak(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdSweepOptions_getFixSelfIntersections")]
  public static extern bool OdMdSweepOptions_getFixSelfIntersections(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdSweepOptions_getFullArcExtendMode")]
  public static extern bool OdMdSweepOptions_getFullArcExtendMode(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Connects the one managed callback delegate for sweep options. The delegate type is declared on
  /// the OdMdSweepOptions wrapper, which has to keep it reachable while native code can call it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdBrepModeler_Mgd", EntryPoint="CSharp_OdMdSweepOptions_director_connect")]
  public static extern void OdMdSweepOptions_director_connect(global::System.Runtime.InteropServices.HandleRef objarg, global::QUALENIX.BrepModeler.OdBrepModeler.OdMdSweepOptions.SwigDelegateOdMdSweepOptions_0 delegate0);

}
}
