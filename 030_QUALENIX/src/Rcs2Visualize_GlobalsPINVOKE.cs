// Glue declarations derived from this module's call sites (kernel wrapper glue).
namespace QUALENIX.Visualize.Rcs2Visualize {

/// <summary>
/// Holds the native entry points of the OdSwig_Rcs2Visualize_Mgd library that the wrappers of this
/// module call, and connects native error reporting to managed exceptions before any entry
/// point runs. Each wrapper checks SWIGPendingException right after its native call.
/// </summary>
partial class Rcs2Visualize_GlobalsPINVOKE {

  /// <summary>
  /// Turns the errors that native code reports into managed exceptions. Native code cannot throw
  /// across the interop boundary, so it calls one of these callbacks, which leaves the exception
  /// pending for the wrapper to throw right after its native call.
  /// </summary>
  public class SWIGExceptionHelper {

    /// <summary>
    /// Native code passes only a message string. All four slots in the application-error
    /// registration share this one delegate type.
    /// </summary>
    public delegate void SWIGDelegate(string message);

    /// <summary>
    /// The static constructor registers this one method for all four native error slots, so every
    /// error reported through them reaches the wrapper as an ApplicationException carrying the
    /// native message.
    /// </summary>
    public static void SetPendingApplicationException(string message) {
      // Retrieve clears an exception already pending on this thread, so Set does not hit its
      // "missed" check; the earlier one becomes the inner exception.
      SWIGPendingException.Set(new global::System.ApplicationException(message, SWIGPendingException.Retrieve()));
    }
  }

  /// <summary>
  /// Static field initializers run in textual order before the static constructor body. So by the
  /// time the constructor registers the callbacks, this field and the delegate fields below have
  /// been created.
  /// </summary>
  public static SWIGExceptionHelper SWIGExceptionHelperInstance = new SWIGExceptionHelper();

  /// <summary>
  /// Static fields keep the delegates reachable for as long as native code holds their function
  /// pointers.
  /// </summary>
  static SWIGExceptionHelper.SWIGDelegate applicationDelegate = new SWIGExceptionHelper.SWIGDelegate(SWIGExceptionHelper.SetPendingApplicationException);
  /// <summary>
  /// The native side passes the message first and the parameter name second. The argument helpers
  /// reorder these for the exception constructors, which take the parameter name first.
  /// </summary>
  static SWIGExceptionArgumentHelper.ExceptionArgumentDelegate argumentNullDelegate = new SWIGExceptionArgumentHelper.ExceptionArgumentDelegate(SWIGExceptionArgumentHelper.SetPendingArgumentNullException);
  /// <summary>
  /// This delegate is used when native code reports an argument outside its allowed range. It
  /// becomes an ArgumentOutOfRangeException on the calling thread.
  /// </summary>
  static SWIGExceptionArgumentHelper.ExceptionArgumentDelegate argumentOutOfRangeDelegate = new SWIGExceptionArgumentHelper.ExceptionArgumentDelegate(SWIGExceptionArgumentHelper.SetPendingArgumentOutOfRangeException);

  /// <summary>
  /// This is called only from the static constructor. Marshaling each delegate hands native code a
  /// function pointer it can call later from inside any entry point of the library.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Rcs2Visualize_Mgd", EntryPoint="SWIGRegisterExceptionCallbacks_Rcs2Visualize_Globals")]
  static extern void SWIGRegisterExceptionCallbacks_Rcs2Visualize_Globals(SWIGExceptionHelper.SWIGDelegate OdErrorDelegate, SWIGExceptionHelper.SWIGDelegate OdEdCancelDelegate, SWIGExceptionHelper.SWIGDelegate OdEdKeyword, SWIGExceptionHelper.SWIGDelegate ExceptionDelegate);
  /// <summary>
  /// The two slots are positional: the null-argument delegate must come first and the out-of-range
  /// delegate second. Swapping them would turn each kind of native report into the other exception
  /// type.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Rcs2Visualize_Mgd", EntryPoint="SWIGRegisterExceptionCallbacksArgument_Rcs2Visualize_Globals")]
  static extern void SWIGRegisterExceptionCallbacksArgument_Rcs2Visualize_Globals(SWIGExceptionArgumentHelper.ExceptionArgumentDelegate ArgumentNullDelegate, SWIGExceptionArgumentHelper.ExceptionArgumentDelegate ArgumentOutOfRangeDelegate);

  /// <summary>
  /// Runs before the first use of any member, so every native call below can already report
  /// errors through the callbacks.
  /// </summary>
  static Rcs2Visualize_GlobalsPINVOKE() {
    // All four slots get the same delegate. Whatever distinct kinds of error the native side
    // separates arrive here undistinguished, as one ApplicationException type whose message is the
    // only difference.
    SWIGRegisterExceptionCallbacks_Rcs2Visualize_Globals(applicationDelegate, applicationDelegate, applicationDelegate, applicationDelegate);
    // After this call, native code can report a bad argument together with its parameter name. The
    // wrapper then throws ArgumentNullException or ArgumentOutOfRangeException instead of a plain
    // ApplicationException.
    SWIGRegisterExceptionCallbacksArgument_Rcs2Visualize_Globals(argumentNullDelegate, argumentOutOfRangeDelegate);
  }

  /// <summary>
  /// Carries an exception raised by a native callback until the wrapper returns and throws it. The
  /// slot is per thread; the counter is shared by all threads.
  /// </summary>
  public class SWIGPendingException {
    /// <summary>
    /// Each thread sees its own copy of this slot. The null initializer runs only on the thread
    /// that performs static initialization, and other threads start from the default, which is also
    /// null. A callback fired during a native call therefore parks its exception on the thread that
    /// made that call.
    /// </summary>
    [global::System.ThreadStatic]
    private static global::System.Exception pendingException = null;
    /// <summary>
    /// The counter is shared across threads and counts pending exceptions on all of them. Pending
    /// and Retrieve check it first and read the per-thread slot only when it is above zero.
    /// Example: thread A sets an exception, so the count is 1. Thread B then retrieves, sees 1 but
    /// an empty slot of its own, and returns null without touching the count.
    /// </summary>
    private static int numExceptionsPending = 0;
    /// <summary>
    /// The lock guards only the increments and decrements of the shared counter. The slot itself
    /// needs no lock because each thread has its own.
    /// </summary>
    private static global::System.Object exceptionsLock = new global::System.Object();

    /// <summary>
    /// This returns true only when some thread has an exception pending and the current thread's
    /// slot holds one. Reading it never clears anything, so a wrapper that checks it must still
    /// call Retrieve to take the exception.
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
    /// This assumes the current thread has nothing pending. The helpers above always Retrieve
    /// first, so any earlier exception is folded into the new one instead of reaching the
    /// missed-exception check.
    /// </summary>
    public static void Set(global::System.Exception e) {
      if (pendingException != null)
        throw new global::System.ApplicationException("FATAL: An earlier pending exception from unmanaged code was missed and thus not thrown (" + pendingException.ToString() + ")", e);
      // The slot is filled before the counter goes up. A Retrieve on this thread needs both a
      // positive count and a non-null slot, so the exception becomes visible only once both are
      // set.
      pendingException = e;
      lock (exceptionsLock) {
        numExceptionsPending++;
      }
    }

    /// <summary>
    /// This hands out each pending exception once. It returns null when the count is zero or this
    /// thread's slot is empty, and leaves the counter unchanged in that case.
    /// </summary>
    public static global::System.Exception Retrieve() {
      global::System.Exception e = null;
      if (numExceptionsPending > 0) {
        if (pendingException != null) {
          e = pendingException;
          // Clearing the slot before returning lets the next native call on this thread Set a new
          // exception without tripping the missed-exception check in Set.
          pendingException = null;
          lock (exceptionsLock) {
            // Each decrement matches exactly one earlier increment in Set, because it happens only
            // when this thread's slot held an exception. This keeps the shared count equal to the
            // number of non-empty slots.
            numExceptionsPending--;
          }
        }
      }
      return e;
    }
  }

  /// <summary>
  /// Because the class is protected, only this class and types derived from it can name the
  /// argument helpers. Native code reaches them only through the delegates registered in the static
  /// constructor.
  /// </summary>
  protected class SWIGExceptionArgumentHelper {

    public delegate void ExceptionArgumentDelegate(string message, string paramName);

    /// <summary>
    /// An earlier pending exception is merged into the new one only as text, not chained as an
    /// inner exception. Example: the message "x is null" with an earlier "boom" becomes "x is null
    /// Inner Exception: boom". The exception constructor takes the parameter name first and the
    /// message second.
    /// </summary>
    public static void SetPendingArgumentNullException(string message, string paramName) {
      global::System.Exception e = SWIGPendingException.Retrieve();
      if (e != null) message = message + " Inner Exception: " + e.Message;
      SWIGPendingException.Set(new global::System.ArgumentNullException(paramName, message));
    }

    /// <summary>
    /// This works the same way as the null case, including the text merge of any earlier pending
    /// exception. The exception records the parameter name and message but no actual value.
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
    /// The marshaler converts the native character string into a managed string on the way in.
    /// Returning it hands native code a managed string it can pass back as a wrapper's return
    /// value.
    /// </summary>
    public delegate string SWIGStringDelegate(string message);
    /// <summary>
    /// The static field keeps the delegate reachable for as long as native code holds its function
    /// pointer.
    /// </summary>
    static SWIGStringDelegate stringDelegate = new SWIGStringDelegate(CreateString);

    /// <summary>
    /// This registers the string callback once, from the static constructor, so the library has a
    /// single way to build managed strings.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("OdSwig_Rcs2Visualize_Mgd", EntryPoint="SWIGRegisterStringCallback_Rcs2Visualize_Globals")]
    public static extern void SWIGRegisterStringCallback_Rcs2Visualize_Globals(SWIGStringDelegate stringDelegate);

    /// <summary>
    /// This is an identity function. The conversion has already happened in parameter marshaling,
    /// so returning the argument is all that is needed.
    /// </summary>
    static string CreateString(string cString) {
      return cString;
    }

    /// <summary>
    /// The runtime runs this at most once, on first use of the class. That first use is the field
    /// below being created during the outer class's static initialization.
    /// </summary>
    static SWIGStringHelper() {
      SWIGRegisterStringCallback_Rcs2Visualize_Globals(stringDelegate);
    }
  }

  /// <summary>
  /// Creating this instance during the outer class's static initialization forces
  /// SWIGStringHelper's static constructor to run. The string callback is therefore registered
  /// before any native entry point declared below can be called.
  /// </summary>
  static protected SWIGStringHelper swigStringHelper = new SWIGStringHelper();

  /// <summary>
  /// This takes a raw pointer to the filer-properties object and returns a pointer to its
  /// base-class part. Under C++ multiple inheritance that pointer may be a different address from
  /// the input.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Rcs2Visualize_Mgd", EntryPoint="CSharp_RCS2Visualize_OdTvVisualizeRcsFilerProperties_SWIGUpcast")]
  public static extern global::System.IntPtr RCS2Visualize_OdTvVisualizeRcsFilerProperties_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// The HandleRef keeps the managed wrapper reachable until the native call returns, so it cannot
  /// be finalized while its own native object is being deleted.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Rcs2Visualize_Mgd", EntryPoint="CSharp_delete_RCS2Visualize_OdTvVisualizeRcsFilerProperties")]
  public static extern void delete_RCS2Visualize_OdTvVisualizeRcsFilerProperties(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// This returns a raw pointer to a new native object with no managed owner yet. The caller must
  /// wrap it so that the delete entry point above is eventually called.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Rcs2Visualize_Mgd", EntryPoint="CSharp_RCS2Visualize_OdTvVisualizeRcsFilerProperties_createObject")]
  public static extern global::System.IntPtr RCS2Visualize_OdTvVisualizeRcsFilerProperties_createObject();

  /// <summary>
  /// The color arrives as a raw pointer to a native value, not as managed data. The caller stays
  /// responsible for whatever that pointer refers to.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Rcs2Visualize_Mgd", EntryPoint="CSharp_RCS2Visualize_OdTvVisualizeRcsFilerProperties_setDefaultColor")]
  public static extern void RCS2Visualize_OdTvVisualizeRcsFilerProperties_setDefaultColor(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Rcs2Visualize_Mgd", EntryPoint="CSharp_RCS2Visualize_OdTvVisualizeRcsFilerProperties_getDefaultColor")]
  public static extern global::System.IntPtr RCS2Visualize_OdTvVisualizeRcsFilerProperties_getDefaultColor(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The setter takes a 32-bit unsigned value, while the getter below returns one byte, so any
  /// value read back lies between 0 and 255.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Rcs2Visualize_Mgd", EntryPoint="CSharp_RCS2Visualize_OdTvVisualizeRcsFilerProperties_setPointSize")]
  public static extern void RCS2Visualize_OdTvVisualizeRcsFilerProperties_setPointSize(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Rcs2Visualize_Mgd", EntryPoint="CSharp_RCS2Visualize_OdTvVisualizeRcsFilerProperties_getPointSize")]
  public static extern byte RCS2Visualize_OdTvVisualizeRcsFilerProperties_getPointSize(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The transform is exchanged as a raw pointer in both directions. What the getter returns refers
  /// to native memory rather than a managed copy.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Rcs2Visualize_Mgd", EntryPoint="CSharp_RCS2Visualize_OdTvVisualizeRcsFilerProperties_setAppendTransform")]
  public static extern void RCS2Visualize_OdTvVisualizeRcsFilerProperties_setAppendTransform(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Rcs2Visualize_Mgd", EntryPoint="CSharp_RCS2Visualize_OdTvVisualizeRcsFilerProperties_getAppendTransform")]
  public static extern global::System.IntPtr RCS2Visualize_OdTvVisualizeRcsFilerProperties_getAppendTransform(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A bool parameter or return value in these declarations uses the default platform-invoke
  /// marshaling, a 4-byte Win32 BOOL. Every flag setter and getter that follows relies on the
  /// native side using that same size.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Rcs2Visualize_Mgd", EntryPoint="CSharp_RCS2Visualize_OdTvVisualizeRcsFilerProperties_setImportAsRcsPointCloud")]
  public static extern void RCS2Visualize_OdTvVisualizeRcsFilerProperties_setImportAsRcsPointCloud(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Rcs2Visualize_Mgd", EntryPoint="CSharp_RCS2Visualize_OdTvVisualizeRcsFilerProperties_getImportAsRcsPointCloud")]
  public static extern bool RCS2Visualize_OdTvVisualizeRcsFilerProperties_getImportAsRcsPointCloud(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// This flag and the two CDA flags below each have a setter and getter pair, with the same
  /// handle-first signature and the same bool marshaling.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Rcs2Visualize_Mgd", EntryPoint="CSharp_RCS2Visualize_OdTvVisualizeRcsFilerProperties_setUseSpatialTreeForSelection")]
  public static extern void RCS2Visualize_OdTvVisualizeRcsFilerProperties_setUseSpatialTreeForSelection(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Rcs2Visualize_Mgd", EntryPoint="CSharp_RCS2Visualize_OdTvVisualizeRcsFilerProperties_getUseSpatialTreeForSelection")]
  public static extern bool RCS2Visualize_OdTvVisualizeRcsFilerProperties_getUseSpatialTreeForSelection(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Rcs2Visualize_Mgd", EntryPoint="CSharp_RCS2Visualize_OdTvVisualizeRcsFilerProperties_setNeedCDATree")]
  public static extern void RCS2Visualize_OdTvVisualizeRcsFilerProperties_setNeedCDATree(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Rcs2Visualize_Mgd", EntryPoint="CSharp_RCS2Visualize_OdTvVisualizeRcsFilerProperties_getNeedCDATree")]
  public static extern bool RCS2Visualize_OdTvVisualizeRcsFilerProperties_getNeedCDATree(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Rcs2Visualize_Mgd", EntryPoint="CSharp_RCS2Visualize_OdTvVisualizeRcsFilerProperties_setNeedCollectPropertiesInCDA")]
  public static extern void RCS2Visualize_OdTvVisualizeRcsFilerProperties_setNeedCollectPropertiesInCDA(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Rcs2Visualize_Mgd", EntryPoint="CSharp_RCS2Visualize_OdTvVisualizeRcsFilerProperties_getNeedCollectPropertiesInCDA")]
  public static extern bool RCS2Visualize_OdTvVisualizeRcsFilerProperties_getNeedCollectPropertiesInCDA(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Both arguments are handles to existing native objects. The HandleRefs keep both wrappers
  /// reachable for the duration of the call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Rcs2Visualize_Mgd", EntryPoint="CSharp_RCS2Visualize_OdTvVisualizeRcsFilerProperties_GeneratePropMap")]
  public static extern void RCS2Visualize_OdTvVisualizeRcsFilerProperties_GeneratePropMap(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// This returns a raw pointer for the caller to wrap. It takes no arguments beyond the properties
  /// handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Rcs2Visualize_Mgd", EntryPoint="CSharp_RCS2Visualize_OdTvVisualizeRcsFilerProperties_PropertiesInfo")]
  public static extern global::System.IntPtr RCS2Visualize_OdTvVisualizeRcsFilerProperties_PropertiesInfo(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Unlike the other members, this takes a bare IntPtr rather than a HandleRef, so nothing here
  /// keeps a managed wrapper alive during the call. The returned native string is copied into a
  /// managed string by the marshaler.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Rcs2Visualize_Mgd", EntryPoint="CSharp_RCS2Visualize_OdTvVisualizeRcsFilerProperties_getRealClassName")]
  public static extern string RCS2Visualize_OdTvVisualizeRcsFilerProperties_getRealClassName(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Rcs2Visualize_Mgd", EntryPoint="CSharp_delete_OdTvDatabaseUtils")]
  public static extern void delete_OdTvDatabaseUtils(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The pointer is passed by reference, so native code may replace it. The caller sees the updated
  /// pointer when the call returns, alongside the returned name.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Rcs2Visualize_Mgd", EntryPoint="CSharp_OdTvDatabaseUtils_fixNameForTvObject")]
  public static extern string OdTvDatabaseUtils_fixNameForTvObject(ref global::System.IntPtr jarg1, uint jarg2);

  /// <summary>
  /// Strings in these declarations have no CharSet set. They use the default platform-invoke string
  /// marshaling in both directions.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Rcs2Visualize_Mgd", EntryPoint="CSharp_OdTvDatabaseUtils_getFileNameFromPath")]
  public static extern string OdTvDatabaseUtils_getFileNameFromPath(string jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Rcs2Visualize_Mgd", EntryPoint="CSharp_OdTvDatabaseUtils_writeFileNameToTvDatabase")]
  public static extern void OdTvDatabaseUtils_writeFileNameToTvDatabase(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  /// <summary>
  /// The five createDeviceAndView variants differ only in arity. This one takes all seven
  /// arguments, and each later variant drops one from the end, down to three in the last.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Rcs2Visualize_Mgd", EntryPoint="CSharp_OdTvDatabaseUtils_createDeviceAndView__SWIG_0")]
  public static extern void OdTvDatabaseUtils_createDeviceAndView__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3, bool jarg4, bool jarg5, double jarg6, global::System.Runtime.InteropServices.HandleRef jarg7);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Rcs2Visualize_Mgd", EntryPoint="CSharp_OdTvDatabaseUtils_createDeviceAndView__SWIG_1")]
  public static extern void OdTvDatabaseUtils_createDeviceAndView__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3, bool jarg4, bool jarg5, double jarg6);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Rcs2Visualize_Mgd", EntryPoint="CSharp_OdTvDatabaseUtils_createDeviceAndView__SWIG_2")]
  public static extern void OdTvDatabaseUtils_createDeviceAndView__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3, bool jarg4, bool jarg5);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Rcs2Visualize_Mgd", EntryPoint="CSharp_OdTvDatabaseUtils_createDeviceAndView__SWIG_3")]
  public static extern void OdTvDatabaseUtils_createDeviceAndView__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3, bool jarg4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Rcs2Visualize_Mgd", EntryPoint="CSharp_OdTvDatabaseUtils_createDeviceAndView__SWIG_4")]
  public static extern void OdTvDatabaseUtils_createDeviceAndView__SWIG_4(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3);

  /// <summary>
  /// This passes a handle and a string, and the resulting name comes back as a managed string
  /// copied by the marshaler.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Rcs2Visualize_Mgd", EntryPoint="CSharp_OdTvDatabaseUtils_generateModelName")]
  public static extern string OdTvDatabaseUtils_generateModelName(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  /// <summary>
  /// The bool result is marshaled as a 4-byte BOOL like the other flags. Callers get only success
  /// or failure, with any detail arriving through the pending-exception mechanism.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Rcs2Visualize_Mgd", EntryPoint="CSharp_OdTvDatabaseUtils_applyTransformToTheModel")]
  public static extern bool OdTvDatabaseUtils_applyTransformToTheModel(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// Three handles and one raw pointer are passed. The raw pointer gets no lifetime protection from
  /// a HandleRef, so its owner must keep it valid until the call returns.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Rcs2Visualize_Mgd", EntryPoint="CSharp_OdTvDatabaseUtils_collectViewsModelsAndBlocks")]
  public static extern void OdTvDatabaseUtils_collectViewsModelsAndBlocks(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.IntPtr jarg4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Rcs2Visualize_Mgd", EntryPoint="CSharp_OdTvDatabaseUtils_markCDANode")]
  public static extern void OdTvDatabaseUtils_markCDANode(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Rcs2Visualize_Mgd", EntryPoint="CSharp_OdTvDatabaseUtils_resizeImportDevice")]
  public static extern void OdTvDatabaseUtils_resizeImportDevice(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// A uint array is blittable, so the marshaler pins it and passes a pointer, and native writes
  /// land directly in the managed array. Native code receives no length, so the array's size must
  /// match what the native side expects.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Rcs2Visualize_Mgd", EntryPoint="CSharp_OdTvDatabaseUtils_getPaletteForImportDevice")]
  public static extern void OdTvDatabaseUtils_getPaletteForImportDevice(uint[] jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// The two flags are passed straight through as 4-byte BOOL values. The handle identifies the
  /// object the native side works on.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Rcs2Visualize_Mgd", EntryPoint="CSharp_OdTvDatabaseUtils_createAndApplyPreferableVS")]
  public static extern void OdTvDatabaseUtils_createAndApplyPreferableVS(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2, bool jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Rcs2Visualize_Mgd", EntryPoint="CSharp_OdTvDatabaseUtils_checkAndApplyCustomPreferableVS")]
  public static extern void OdTvDatabaseUtils_checkAndApplyCustomPreferableVS(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Rcs2Visualize_Mgd", EntryPoint="CSharp_OdTvDatabaseUtils_setShellsNotDisplayEdgesAsIsolines")]
  public static extern void OdTvDatabaseUtils_setShellsNotDisplayEdgesAsIsolines(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// This returns a raw pointer that only its wrapper owns. Releasing it goes through
  /// delete_OdTvDatabaseUtils declared above.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Rcs2Visualize_Mgd", EntryPoint="CSharp_new_OdTvDatabaseUtils")]
  public static extern global::System.IntPtr new_OdTvDatabaseUtils();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Rcs2Visualize_Mgd", EntryPoint="CSharp_delete_OdTvFilerTimer")]
  public static extern void delete_OdTvFilerTimer(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The single flag is fixed when the timer is created, and the declarations below offer no way to
  /// change it afterwards.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Rcs2Visualize_Mgd", EntryPoint="CSharp_new_OdTvFilerTimer")]
  public static extern global::System.IntPtr new_OdTvFilerTimer(bool jarg1);

  /// <summary>
  /// The timer tracks three intervals: total, vectorizing and misc. Each has a start and an end
  /// call, and each has a getter returning a double.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Rcs2Visualize_Mgd", EntryPoint="CSharp_OdTvFilerTimer_startTotal")]
  public static extern void OdTvFilerTimer_startTotal(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Rcs2Visualize_Mgd", EntryPoint="CSharp_OdTvFilerTimer_startVectorizing")]
  public static extern void OdTvFilerTimer_startVectorizing(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Rcs2Visualize_Mgd", EntryPoint="CSharp_OdTvFilerTimer_startMisc")]
  public static extern void OdTvFilerTimer_startMisc(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Rcs2Visualize_Mgd", EntryPoint="CSharp_OdTvFilerTimer_endVectorizing")]
  public static extern void OdTvFilerTimer_endVectorizing(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Rcs2Visualize_Mgd", EntryPoint="CSharp_OdTvFilerTimer_endTotal")]
  public static extern void OdTvFilerTimer_endTotal(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Rcs2Visualize_Mgd", EntryPoint="CSharp_OdTvFilerTimer_endMisc")]
  public static extern void OdTvFilerTimer_endMisc(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// This reads back the total interval as a double, with the native side deciding how the value is
  /// measured.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Rcs2Visualize_Mgd", EntryPoint="CSharp_OdTvFilerTimer_getTotalTime")]
  public static extern double OdTvFilerTimer_getTotalTime(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Rcs2Visualize_Mgd", EntryPoint="CSharp_OdTvFilerTimer_getVectorizingTime")]
  public static extern double OdTvFilerTimer_getVectorizingTime(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Rcs2Visualize_Mgd", EntryPoint="CSharp_OdTvFilerTimer_getMiscTime")]
  public static extern double OdTvFilerTimer_getMiscTime(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// This frees the native set. The HandleRef keeps the managed wrapper alive until the deletion
  /// call has finished.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Rcs2Visualize_Mgd", EntryPoint="CSharp_delete_std_set_OdTvModelId")]
  public static extern void delete_std_set_OdTvModelId(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// SWIG_0 creates an empty set. SWIG_1 below takes a handle to an existing set.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Rcs2Visualize_Mgd", EntryPoint="CSharp_new_std_set_OdTvModelId__SWIG_0")]
  public static extern global::System.IntPtr new_std_set_OdTvModelId__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Rcs2Visualize_Mgd", EntryPoint="CSharp_new_std_set_OdTvModelId__SWIG_1")]
  public static extern global::System.IntPtr new_std_set_OdTvModelId__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The size is returned as a 32-bit unsigned value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Rcs2Visualize_Mgd", EntryPoint="CSharp_std_set_OdTvModelId_size")]
  public static extern uint std_set_OdTvModelId_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Rcs2Visualize_Mgd", EntryPoint="CSharp_std_set_OdTvModelId_empty")]
  public static extern bool std_set_OdTvModelId_empty(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Rcs2Visualize_Mgd", EntryPoint="CSharp_std_set_OdTvModelId_Clear")]
  public static extern void std_set_OdTvModelId_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Add, Contains and Remove each take the set handle and an element handle, and return a bool
  /// marshaled as a 4-byte BOOL.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Rcs2Visualize_Mgd", EntryPoint="CSharp_std_set_OdTvModelId_Add")]
  public static extern bool std_set_OdTvModelId_Add(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Rcs2Visualize_Mgd", EntryPoint="CSharp_std_set_OdTvModelId_Contains")]
  public static extern bool std_set_OdTvModelId_Contains(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Rcs2Visualize_Mgd", EntryPoint="CSharp_std_set_OdTvModelId_Remove")]
  public static extern bool std_set_OdTvModelId_Remove(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// This returns a raw pointer to a native element. The caller must wrap it before use.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Rcs2Visualize_Mgd", EntryPoint="CSharp_std_set_OdTvModelId_getitem")]
  public static extern global::System.IntPtr std_set_OdTvModelId_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Iteration follows a fixed order: create an iterator from the start, call get_next repeatedly
  /// with that raw iterator pointer, then pass the same pointer to destroy_iterator. The iterator
  /// is native memory that nothing else frees.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Rcs2Visualize_Mgd", EntryPoint="CSharp_std_set_OdTvModelId_create_iterator_begin")]
  public static extern global::System.IntPtr std_set_OdTvModelId_create_iterator_begin(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The iterator travels as a bare IntPtr. Only the set itself is guarded by a HandleRef during
  /// the call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Rcs2Visualize_Mgd", EntryPoint="CSharp_std_set_OdTvModelId_get_next")]
  public static extern global::System.IntPtr std_set_OdTvModelId_get_next(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  /// <summary>
  /// This must receive the pointer returned by create_iterator_begin for the same set. It ends that
  /// iterator's lifetime, so it should be called once per iterator.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Rcs2Visualize_Mgd", EntryPoint="CSharp_std_set_OdTvModelId_destroy_iterator")]
  public static extern void std_set_OdTvModelId_destroy_iterator(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  /// <summary>
  /// These view-id set entry points mirror the model-id set above one for one: delete, two
  /// constructors, size, empty, Clear, Add, Contains, Remove, getitem and the three-step iterator
  /// protocol.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Rcs2Visualize_Mgd", EntryPoint="CSharp_delete_std_set_OdTvGsViewId")]
  public static extern void delete_std_set_OdTvGsViewId(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// SWIG_0 creates an empty set, and SWIG_1 below takes a handle to an existing set.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Rcs2Visualize_Mgd", EntryPoint="CSharp_new_std_set_OdTvGsViewId__SWIG_0")]
  public static extern global::System.IntPtr new_std_set_OdTvGsViewId__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Rcs2Visualize_Mgd", EntryPoint="CSharp_new_std_set_OdTvGsViewId__SWIG_1")]
  public static extern global::System.IntPtr new_std_set_OdTvGsViewId__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Rcs2Visualize_Mgd", EntryPoint="CSharp_std_set_OdTvGsViewId_size")]
  public static extern uint std_set_OdTvGsViewId_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Rcs2Visualize_Mgd", EntryPoint="CSharp_std_set_OdTvGsViewId_empty")]
  public static extern bool std_set_OdTvGsViewId_empty(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Rcs2Visualize_Mgd", EntryPoint="CSharp_std_set_OdTvGsViewId_Clear")]
  public static extern void std_set_OdTvGsViewId_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The element is passed as a handle and the outcome comes back as a 4-byte BOOL, as for the
  /// model-id set.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Rcs2Visualize_Mgd", EntryPoint="CSharp_std_set_OdTvGsViewId_Add")]
  public static extern bool std_set_OdTvGsViewId_Add(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Rcs2Visualize_Mgd", EntryPoint="CSharp_std_set_OdTvGsViewId_Contains")]
  public static extern bool std_set_OdTvGsViewId_Contains(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Rcs2Visualize_Mgd", EntryPoint="CSharp_std_set_OdTvGsViewId_Remove")]
  public static extern bool std_set_OdTvGsViewId_Remove(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Rcs2Visualize_Mgd", EntryPoint="CSharp_std_set_OdTvGsViewId_getitem")]
  public static extern global::System.IntPtr std_set_OdTvGsViewId_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// The iterator protocol is the same as for the model-id set: begin, then get_next repeatedly,
  /// then destroy_iterator with the same raw pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Rcs2Visualize_Mgd", EntryPoint="CSharp_std_set_OdTvGsViewId_create_iterator_begin")]
  public static extern global::System.IntPtr std_set_OdTvGsViewId_create_iterator_begin(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Rcs2Visualize_Mgd", EntryPoint="CSharp_std_set_OdTvGsViewId_get_next")]
  public static extern global::System.IntPtr std_set_OdTvGsViewId_get_next(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  /// <summary>
  /// Each iterator obtained from create_iterator_begin for this set must be passed back here to
  /// release its native memory.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Rcs2Visualize_Mgd", EntryPoint="CSharp_std_set_OdTvGsViewId_destroy_iterator")]
  public static extern void std_set_OdTvGsViewId_destroy_iterator(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

}
}
