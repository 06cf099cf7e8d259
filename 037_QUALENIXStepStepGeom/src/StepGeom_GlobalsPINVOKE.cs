// Glue declarations derived from this module's call sites (kernel wrapper glue).
namespace QUALENIX.Step.StepGeom {

/// <summary>
/// Holds the native entry points of the OdSwig_StepGeom_Mgd library that the wrappers of this
/// module call, and connects native error reporting to managed exceptions before any entry
/// point runs. Each wrapper checks SWIGPendingException right after its native call.
/// </summary>
partial class StepGeom_GlobalsPINVOKE {

  /// <summary>
  /// Turns the errors that native code reports into managed exceptions. Native code cannot throw
  /// across the interop boundary, so it calls one of these callbacks, which leaves the exception
  /// pending for the wrapper to throw right after its native call.
  /// </summary>
  public class SWIGExceptionHelper {

    /// <summary>
    /// Native code reports an error through this signature with only the message text, so no error
    /// code or exception type reaches managed code.
    /// </summary>
    public delegate void SWIGDelegate(string message);

    /// <summary>
    /// Runs on whatever thread native code calls it from; because the pending slot is per thread,
    /// only that thread's wrapper will see and throw the exception.
    /// </summary>
    public static void SetPendingApplicationException(string message) {
      // Retrieve clears an exception already pending on this thread, so Set does not hit its
      // "missed" check; the earlier one becomes the inner exception.
      SWIGPendingException.Set(new global::System.ApplicationException(message, SWIGPendingException.Retrieve()));
    }
  }

  /// <summary>
  /// Static field initializers of this class run in textual order before the static constructor
  /// body, so this field, the three delegates and swigStringHelper all exist before any callback is
  /// registered.
  /// </summary>
  public static SWIGExceptionHelper SWIGExceptionHelperInstance = new SWIGExceptionHelper();

  /// <summary>
  /// Static fields keep the delegates reachable for as long as native code holds their function
  /// pointers.
  /// </summary>
  static SWIGExceptionHelper.SWIGDelegate applicationDelegate = new SWIGExceptionHelper.SWIGDelegate(SWIGExceptionHelper.SetPendingApplicationException);
  /// <summary>
  /// Bound to SetPendingArgumentNullException; it is the first of the two delegates handed to the
  /// argument-callback registration.
  /// </summary>
  static SWIGExceptionArgumentHelper.ExceptionArgumentDelegate argumentNullDelegate = new SWIGExceptionArgumentHelper.ExceptionArgumentDelegate(SWIGExceptionArgumentHelper.SetPendingArgumentNullException);
  /// <summary>
  /// Bound to SetPendingArgumentOutOfRangeException and passed second, so the registration's
  /// parameter order must stay null first, range second.
  /// </summary>
  static SWIGExceptionArgumentHelper.ExceptionArgumentDelegate argumentOutOfRangeDelegate = new SWIGExceptionArgumentHelper.ExceptionArgumentDelegate(SWIGExceptionArgumentHelper.SetPendingArgumentOutOfRangeException);

  /// <summary>
  /// Registers four error slots at once; all four parameters share the one-string SWIGDelegate
  /// type, so any such delegate fits any slot.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="SWIGRegisterExceptionCallbacks_StepGeom_Globals")]
  static extern void SWIGRegisterExceptionCallbacks_StepGeom_Globals(SWIGExceptionHelper.SWIGDelegate OdErrorDelegate, SWIGExceptionHelper.SWIGDelegate OdEdCancelDelegate, SWIGExceptionHelper.SWIGDelegate OdEdKeyword, SWIGExceptionHelper.SWIGDelegate ExceptionDelegate);
  /// <summary>
  /// Argument errors carry a second string, the parameter name, which is why they need a separate
  /// registration using ExceptionArgumentDelegate.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="SWIGRegisterExceptionCallbacksArgument_StepGeom_Globals")]
  static extern void SWIGRegisterExceptionCallbacksArgument_StepGeom_Globals(SWIGExceptionArgumentHelper.ExceptionArgumentDelegate ArgumentNullDelegate, SWIGExceptionArgumentHelper.ExceptionArgumentDelegate ArgumentOutOfRangeDelegate);

  /// <summary>
  /// Runs before the first use of any member, so every native call below can already report
  /// errors through the callbacks.
  /// </summary>
  static StepGeom_GlobalsPINVOKE() {
    // The same delegate fills all four slots, so whatever native code reports through
    // OdErrorDelegate, OdEdCancelDelegate, OdEdKeyword or ExceptionDelegate arrives as
    // ApplicationException, told apart only by its message. If the library cannot be loaded this
    // call throws, which fails the type initializer and makes every later use of this class throw
    // TypeInitializationException.
    SWIGRegisterExceptionCallbacks_StepGeom_Globals(applicationDelegate, applicationDelegate, applicationDelegate, applicationDelegate);
    // Null and out-of-range reports keep their parameter name and become ArgumentNullException and
    // ArgumentOutOfRangeException rather than ApplicationException.
    SWIGRegisterExceptionCallbacksArgument_StepGeom_Globals(argumentNullDelegate, argumentOutOfRangeDelegate);
  }

  /// <summary>
  /// Carries an exception raised by a native callback until the wrapper returns and throws it. The
  /// slot is per thread; the counter is shared by all threads.
  /// </summary>
  public class SWIGPendingException {
    /// <summary>
    /// ThreadStatic initializers run only on the thread that initializes the type; every other
    /// thread starts with the default, which is also null here, so each thread begins with an empty
    /// slot.
    /// </summary>
    [global::System.ThreadStatic]
    private static global::System.Exception pendingException = null;
    /// <summary>
    /// Counts filled slots across all threads; it is read without the lock as a cheap first test
    /// and changed only under exceptionsLock.
    /// </summary>
    private static int numExceptionsPending = 0;
    /// <summary>
    /// Guards only the counter; the per-thread slot needs no lock because no other thread can reach
    /// it.
    /// </summary>
    private static global::System.Object exceptionsLock = new global::System.Object();

    /// <summary>
    /// True only if this thread holds an exception. Example: thread A has one pending, so the count
    /// is 1; thread B sees count 1 but its own slot null and gets false.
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
    /// If this thread already holds an exception, the throw happens before the assignment, so the
    /// old one stays pending, the count is unchanged, and the new one becomes the inner exception
    /// of the fatal one.
    /// </summary>
    public static void Set(global::System.Exception e) {
      if (pendingException != null)
        throw new global::System.ApplicationException("FATAL: An earlier pending exception from unmanaged code was missed and thus not thrown (" + pendingException.ToString() + ")", e);
      // The slot is filled before the count rises; a thread reading the count in between can only
      // look at its own slot, which this does not touch.
      pendingException = e;
      lock (exceptionsLock) {
        numExceptionsPending++;
      }
    }

    /// <summary>
    /// Returns null when this thread has nothing pending even if other threads do; the count drops
    /// only when a slot is actually emptied, so it keeps matching the number of filled slots.
    /// </summary>
    public static global::System.Exception Retrieve() {
      global::System.Exception e = null;
      if (numExceptionsPending > 0) {
        if (pendingException != null) {
          e = pendingException;
          // Emptying the slot lets the next Set on this thread succeed instead of reporting a
          // missed exception.
          pendingException = null;
          lock (exceptionsLock) {
            numExceptionsPending--;
          }
        }
      }
      return e;
    }
  }

  /// <summary>
  /// Protected, so only this class and classes derived from it can reach these helpers; the
  /// delegate fields above are the route by which native code calls them.
  /// </summary>
  protected class SWIGExceptionArgumentHelper {

    /// <summary>
    /// Message comes first and parameter name second here, the reverse of the order the exception
    /// constructors below take.
    /// </summary>
    public delegate void ExceptionArgumentDelegate(string message, string paramName);

    /// <summary>
    /// An exception already pending is not kept as an inner exception; only its Message text
    /// survives. Example: pending "bad size" plus message "x is null" gives "x is null Inner
    /// Exception: bad size".
    /// </summary>
    public static void SetPendingArgumentNullException(string message, string paramName) {
      global::System.Exception e = SWIGPendingException.Retrieve();
      if (e != null) message = message + " Inner Exception: " + e.Message;
      // The arguments are swapped into the order the constructor expects, parameter name then
      // message.
      SWIGPendingException.Set(new global::System.ArgumentNullException(paramName, message));
    }

    /// <summary>
    /// Same merging as the null case: the earlier exception's text is appended and the exception
    /// object itself is dropped.
    /// </summary>
    public static void SetPendingArgumentOutOfRangeException(string message, string paramName) {
      global::System.Exception e = SWIGPendingException.Retrieve();
      if (e != null) message = message + " Inner Exception: " + e.Message;
      // ArgumentOutOfRangeException also takes the parameter name before the message, so the swap
      // repeats here.
      SWIGPendingException.Set(new global::System.ArgumentOutOfRangeException(paramName, message));
    }
  }

  /// <summary>
  /// Lets native code hand strings back as managed strings; registered once with the library.
  /// </summary>
  protected class SWIGStringHelper {

    /// <summary>
    /// Both argument and result are string, so the marshaller converts native text to a managed
    /// string on the way in and back to native text on the way out.
    /// </summary>
    public delegate string SWIGStringDelegate(string message);
    /// <summary>
    /// Held in a static field so the delegate outlives the registration below, which hands its
    /// function pointer to native code.
    /// </summary>
    static SWIGStringDelegate stringDelegate = new SWIGStringDelegate(CreateString);

    [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="SWIGRegisterStringCallback_StepGeom_Globals")]
    public static extern void SWIGRegisterStringCallback_StepGeom_Globals(SWIGStringDelegate stringDelegate);

    /// <summary>
    /// Returns its argument unchanged; all conversion is done by the marshaller on both sides of
    /// the call.
    /// </summary>
    static string CreateString(string cString) {
      return cString;
    }

    /// <summary>
    /// Runs once, the first time this nested class is touched, and only then is the string callback
    /// registered with the library.
    /// </summary>
    static SWIGStringHelper() {
      SWIGRegisterStringCallback_StepGeom_Globals(stringDelegate);
    }
  }

  /// <summary>
  /// Creating this instance forces SWIGStringHelper's static constructor during this class's own
  /// static initialization; since field initializers run before the static constructor body, the
  /// string callback is registered before the exception callbacks.
  /// </summary>
  static protected SWIGStringHelper swigStringHelper = new SWIGStringHelper();

  /// <summary>
  /// First of seven delete entries for wrapper-only types; each managed name is its entry point
  /// minus the CSharp_ prefix. A misspelt entry point fails only when first called, with
  /// EntryPointNotFoundException, not when the class loads.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_delete_OdArray_OdGePoint2d_OdObjectsAllocator")]
  public static extern void delete_OdArray_OdGePoint2d_OdObjectsAllocator(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Called from OdArray_OdGePoint3d_OdObjectsAllocator.Dispose only while that wrapper owns its
  /// native object; a borrowed object never reaches this call there.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_delete_OdArray_OdGePoint3d_OdObjectsAllocator")]
  public static extern void delete_OdArray_OdGePoint3d_OdObjectsAllocator(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Called by OdArray_OdSharedPtr_OdGeCircArc3d_OdObjectsAllocator.Dispose; the HandleRef keeps
  /// that wrapper alive until the native delete returns.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_delete_OdArray_OdSharedPtr_OdGeCircArc3d_OdObjectsAllocator")]
  public static extern void delete_OdArray_OdSharedPtr_OdGeCircArc3d_OdObjectsAllocator(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Paired with OdArray_OdSmartPtr_OdStep_OdStepModelerGeometry_OdObjectsAllocator.Dispose, which
  /// zeroes its handle after this call so the object cannot be deleted twice through that wrapper.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_delete_OdArray_OdSmartPtr_OdStep_OdStepModelerGeometry_OdObjectsAllocator")]
  public static extern void delete_OdArray_OdSmartPtr_OdStep_OdStepModelerGeometry_OdObjectsAllocator(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Frees the object behind the handle; after it returns, any wrapper still holding that pointer
  /// must not pass it to native code again.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_delete_OdGeCurve2dPtrArray2d")]
  public static extern void delete_OdGeCurve2dPtrArray2d(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Same contract as the other deletes: one call per owned object, made with a handle whose
  /// pointer is still valid.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_delete_OdStep_ContourArray3d")]
  public static extern void delete_OdStep_ContourArray3d(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Called from OdStep_OdStepSweptDiskSolid.Dispose under that wrapper's lock, so two threads
  /// disposing the same wrapper cannot both reach it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_delete_OdStep_OdStepSweptDiskSolid")]
  public static extern void delete_OdStep_OdStepSweptDiskSolid(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes and returns a bare IntPtr, not a HandleRef, so nothing keeps a wrapper alive during the
  /// call; in SWIG's scheme it turns a derived-class pointer into the base-class pointer that a
  /// base wrapper stores.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepConnectedFaceSet_SWIGUpcast")]
  public static extern global::System.IntPtr OdStep_OdStepConnectedFaceSet_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// Frees a native object of this class; only a wrapper that owns its object should call it, and
  /// only once.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_delete_OdStep_OdStepConnectedFaceSet")]
  public static extern void delete_OdStep_OdStepConnectedFaceSet(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns a raw pointer obtained from the object behind jarg1; the caller must wrap it and
  /// decide whether that wrapper owns it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepConnectedFaceSet_cast")]
  public static extern global::System.IntPtr OdStep_OdStepConnectedFaceSet_cast(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Has no parameters, so it answers for the class as a whole and can be called before any
  /// instance exists.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepConnectedFaceSet_desc")]
  public static extern global::System.IntPtr OdStep_OdStepConnectedFaceSet_desc();

  /// <summary>
  /// Explicit variant of isA: in SWIG's director scheme it runs the native class's own
  /// implementation instead of dispatching back to a managed override, which keeps an override that
  /// calls its base from recursing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepConnectedFaceSet_isASwigExplicitOdStep_OdStepConnectedFaceSet")]
  public static extern global::System.IntPtr OdStep_OdStepConnectedFaceSet_isASwigExplicitOdStep_OdStepConnectedFaceSet(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Plain isA dispatches virtually, so for a director-backed object it may call back into managed
  /// code through the delegates passed to director_connect.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepConnectedFaceSet_isA")]
  public static extern global::System.IntPtr OdStep_OdStepConnectedFaceSet_isA(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Explicit queryX for base calls from managed overrides; jarg2 is a second handle, passed
  /// through as a native pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepConnectedFaceSet_queryXSwigExplicitOdStep_OdStepConnectedFaceSet")]
  public static extern global::System.IntPtr OdStep_OdStepConnectedFaceSet_queryXSwigExplicitOdStep_OdStepConnectedFaceSet(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Virtual queryX; jarg2 becomes a native pointer, or null when the caller passes a zero handle
  /// for it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepConnectedFaceSet_queryX")]
  public static extern global::System.IntPtr OdStep_OdStepConnectedFaceSet_queryX(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Static factory with no arguments; the raw pointer it returns still has to be wrapped, and that
  /// wrapper's ownership flag decides who frees it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepConnectedFaceSet_createObject")]
  public static extern global::System.IntPtr OdStep_OdStepConnectedFaceSet_createObject();

  /// <summary>
  /// Allocates a new native object and returns its address; whoever wraps it with ownership must
  /// eventually pass it to delete_OdStep_OdStepConnectedFaceSet.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_new_OdStep_OdStepConnectedFaceSet")]
  public static extern global::System.IntPtr new_OdStep_OdStepConnectedFaceSet();

  /// <summary>
  /// Returns a raw pointer read from the object behind jarg1; whether the caller owns what it
  /// points at is decided by the wrapper, not by this declaration.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepConnectedFaceSet_getModeler")]
  public static extern global::System.IntPtr OdStep_OdStepConnectedFaceSet_getModeler(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Explicit compose, the non-virtual counterpart of compose below; both take only the object
  /// handle and return nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepConnectedFaceSet_composeSwigExplicitOdStep_OdStepConnectedFaceSet")]
  public static extern void OdStep_OdStepConnectedFaceSet_composeSwigExplicitOdStep_OdStepConnectedFaceSet(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Virtual compose; any effect shows up only in the native object, since nothing is returned.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepConnectedFaceSet_compose")]
  public static extern void OdStep_OdStepConnectedFaceSet_compose(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Explicit draw; with no MarshalAs attribute the bool result is read as a four-byte Win32 BOOL,
  /// so the native side must return that width.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepConnectedFaceSet_drawSwigExplicitOdStep_OdStepConnectedFaceSet")]
  public static extern bool OdStep_OdStepConnectedFaceSet_drawSwigExplicitOdStep_OdStepConnectedFaceSet(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Virtual draw; jarg2 travels as a HandleRef, so its wrapper cannot be finalized while native
  /// code uses it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepConnectedFaceSet_draw")]
  public static extern bool OdStep_OdStepConnectedFaceSet_draw(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Explicit transformBy; the int result comes back to the caller unchanged by marshalling.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepConnectedFaceSet_transformBySwigExplicitOdStep_OdStepConnectedFaceSet")]
  public static extern int OdStep_OdStepConnectedFaceSet_transformBySwigExplicitOdStep_OdStepConnectedFaceSet(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Virtual transformBy; both handles keep their wrappers alive for the whole call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepConnectedFaceSet_transformBy")]
  public static extern int OdStep_OdStepConnectedFaceSet_transformBy(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Takes a bare pointer rather than a HandleRef, so it can be asked about an object no wrapper
  /// holds; the returned native string is converted by the default marshaller, which also frees the
  /// buffer it came in.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepConnectedFaceSet_getRealClassName")]
  public static extern string OdStep_OdStepConnectedFaceSet_getRealClassName(global::System.IntPtr jarg1);

  /// <summary>
  /// Connects the native object to sixteen managed callbacks, delegate0 through delegate15, by
  /// position; native code keeps their function pointers, so the wrapper must keep these same
  /// delegate objects referenced for as long as the native object can call them.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepConnectedFaceSet_director_connect")]
  public static extern void OdStep_OdStepConnectedFaceSet_director_connect(global::System.Runtime.InteropServices.HandleRef objarg, global::QUALENIX.Step.StepGeom.OdStep_OdStepConnectedFaceSet.SwigDelegateOdStep_OdStepConnectedFaceSet_0 delegate0, global::QUALENIX.Step.StepGeom.OdStep_OdStepConnectedFaceSet.SwigDelegateOdStep_OdStepConnectedFaceSet_1 delegate1, global::QUALENIX.Step.StepGeom.OdStep_OdStepConnectedFaceSet.SwigDelegateOdStep_OdStepConnectedFaceSet_2 delegate2, global::QUALENIX.Step.StepGeom.OdStep_OdStepConnectedFaceSet.SwigDelegateOdStep_OdStepConnectedFaceSet_3 delegate3, global::QUALENIX.Step.StepGeom.OdStep_OdStepConnectedFaceSet.SwigDelegateOdStep_OdStepConnectedFaceSet_4 delegate4, global::QUALENIX.Step.StepGeom.OdStep_OdStepConnectedFaceSet.SwigDelegateOdStep_OdStepConnectedFaceSet_5 delegate5, global::QUALENIX.Step.StepGeom.OdStep_OdStepConnectedFaceSet.SwigDelegateOdStep_OdStepConnectedFaceSet_6 delegate6, global::QUALENIX.Step.StepGeom.OdStep_OdStepConnectedFaceSet.SwigDelegateOdStep_OdStepConnectedFaceSet_7 delegate7, global::QUALENIX.Step.StepGeom.OdStep_OdStepConnectedFaceSet.SwigDelegateOdStep_OdStepConnectedFaceSet_8 delegate8, global::QUALENIX.Step.StepGeom.OdStep_OdStepConnectedFaceSet.SwigDelegateOdStep_OdStepConnectedFaceSet_9 delegate9, global::QUALENIX.Step.StepGeom.OdStep_OdStepConnectedFaceSet.SwigDelegateOdStep_OdStepConnectedFaceSet_10 delegate10, global::QUALENIX.Step.StepGeom.OdStep_OdStepConnectedFaceSet.SwigDelegateOdStep_OdStepConnectedFaceSet_11 delegate11, global::QUALENIX.Step.StepGeom.OdStep_OdStepConnectedFaceSet.SwigDelegateOdStep_OdStepConnectedFaceSet_12 delegate12, global::QUALENIX.Step.StepGeom.OdStep_OdStepConnectedFaceSet.SwigDelegateOdStep_OdStepConnectedFaceSet_13 delegate13, global::QUALENIX.Step.StepGeom.OdStep_OdStepConnectedFaceSet.SwigDelegateOdStep_OdStepConnectedFaceSet_14 delegate14, global::QUALENIX.Step.StepGeom.OdStep_OdStepConnectedFaceSet.SwigDelegateOdStep_OdStepConnectedFaceSet_15 delegate15);

  /// <summary>
  /// Upcast for this class; like every SWIGUpcast here it works on bare pointers, so the caller
  /// must keep the source object alive itself.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepConstructiveGeometryRepresentation_SWIGUpcast")]
  public static extern global::System.IntPtr OdStep_OdStepConstructiveGeometryRepresentation_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// Deletes the native object; a wrapper that merely borrows its pointer must not call this.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_delete_OdStep_OdStepConstructiveGeometryRepresentation")]
  public static extern void delete_OdStep_OdStepConstructiveGeometryRepresentation(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// HandleRef in, raw pointer out: the input wrapper is kept alive for the call, but the result is
  /// not wrapped yet.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepConstructiveGeometryRepresentation_cast")]
  public static extern global::System.IntPtr OdStep_OdStepConstructiveGeometryRepresentation_cast(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Description query with no handle, so its result does not depend on any instance.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepConstructiveGeometryRepresentation_desc")]
  public static extern global::System.IntPtr OdStep_OdStepConstructiveGeometryRepresentation_desc();

  /// <summary>
  /// Non-virtual isA, for calls that must not re-enter a managed override.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepConstructiveGeometryRepresentation_isASwigExplicitOdStep_OdStepConstructiveGeometryRepresentation")]
  public static extern global::System.IntPtr OdStep_OdStepConstructiveGeometryRepresentation_isASwigExplicitOdStep_OdStepConstructiveGeometryRepresentation(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Virtual isA; on a director-backed object this can reach a managed override through the
  /// connected delegates.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepConstructiveGeometryRepresentation_isA")]
  public static extern global::System.IntPtr OdStep_OdStepConstructiveGeometryRepresentation_isA(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Non-virtual queryX taking the object in jarg1 and a second handle in jarg2.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepConstructiveGeometryRepresentation_queryXSwigExplicitOdStep_OdStepConstructiveGeometryRepresentation")]
  public static extern global::System.IntPtr OdStep_OdStepConstructiveGeometryRepresentation_queryXSwigExplicitOdStep_OdStepConstructiveGeometryRepresentation(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Virtual queryX with the same two handles as the explicit form above.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepConstructiveGeometryRepresentation_queryX")]
  public static extern global::System.IntPtr OdStep_OdStepConstructiveGeometryRepresentation_queryX(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Non-virtual compose, the call a managed override makes to reach the native base behaviour.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepConstructiveGeometryRepresentation_composeSwigExplicitOdStep_OdStepConstructiveGeometryRepresentation")]
  public static extern void OdStep_OdStepConstructiveGeometryRepresentation_composeSwigExplicitOdStep_OdStepConstructiveGeometryRepresentation(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Virtual compose; it returns nothing, so a failure can come back only through the exception
  /// callbacks registered in the static constructor.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepConstructiveGeometryRepresentation_compose")]
  public static extern void OdStep_OdStepConstructiveGeometryRepresentation_compose(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns a bare pointer; which wrapper class receives it and whether that wrapper owns it are
  /// both decided by the caller.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepConstructiveGeometryRepresentation_associatedDraughtingCallouts")]
  public static extern global::System.IntPtr OdStep_OdStepConstructiveGeometryRepresentation_associatedDraughtingCallouts(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns a bool read as a four-byte BOOL; jarg2 is passed with its wrapper kept alive.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepConstructiveGeometryRepresentation_SubWorldDraw")]
  public static extern bool OdStep_OdStepConstructiveGeometryRepresentation_SubWorldDraw(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// SubSetAttributes entries return uint, a full 32 unsigned bits, unlike the int results of
  /// transformBy.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepConstructiveGeometryRepresentation_SubSetAttributes")]
  public static extern uint OdStep_OdStepConstructiveGeometryRepresentation_SubSetAttributes(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Same bare-pointer, string-returning shape as every getRealClassName in this class.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepConstructiveGeometryRepresentation_getRealClassName")]
  public static extern string OdStep_OdStepConstructiveGeometryRepresentation_getRealClassName(global::System.IntPtr jarg1);

  /// <summary>
  /// Argument-free factory returning an unwrapped pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepConstructiveGeometryRepresentation_createObject")]
  public static extern global::System.IntPtr OdStep_OdStepConstructiveGeometryRepresentation_createObject();

  /// <summary>
  /// Constructor entry; the address it returns must later reach
  /// delete_OdStep_OdStepConstructiveGeometryRepresentation exactly once if it is wrapped with
  /// ownership.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_new_OdStep_OdStepConstructiveGeometryRepresentation")]
  public static extern global::System.IntPtr new_OdStep_OdStepConstructiveGeometryRepresentation();

  /// <summary>
  /// Fourteen delegates, delegate0 to delegate13, whose order must match the native callback slots
  /// exactly; a swapped pair would route one virtual method to another method's handler.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepConstructiveGeometryRepresentation_director_connect")]
  public static extern void OdStep_OdStepConstructiveGeometryRepresentation_director_connect(global::System.Runtime.InteropServices.HandleRef objarg, global::QUALENIX.Step.StepGeom.OdStep_OdStepConstructiveGeometryRepresentation.SwigDelegateOdStep_OdStepConstructiveGeometryRepresentation_0 delegate0, global::QUALENIX.Step.StepGeom.OdStep_OdStepConstructiveGeometryRepresentation.SwigDelegateOdStep_OdStepConstructiveGeometryRepresentation_1 delegate1, global::QUALENIX.Step.StepGeom.OdStep_OdStepConstructiveGeometryRepresentation.SwigDelegateOdStep_OdStepConstructiveGeometryRepresentation_2 delegate2, global::QUALENIX.Step.StepGeom.OdStep_OdStepConstructiveGeometryRepresentation.SwigDelegateOdStep_OdStepConstructiveGeometryRepresentation_3 delegate3, global::QUALENIX.Step.StepGeom.OdStep_OdStepConstructiveGeometryRepresentation.SwigDelegateOdStep_OdStepConstructiveGeometryRepresentation_4 delegate4, global::QUALENIX.Step.StepGeom.OdStep_OdStepConstructiveGeometryRepresentation.SwigDelegateOdStep_OdStepConstructiveGeometryRepresentation_5 delegate5, global::QUALENIX.Step.StepGeom.OdStep_OdStepConstructiveGeometryRepresentation.SwigDelegateOdStep_OdStepConstructiveGeometryRepresentation_6 delegate6, global::QUALENIX.Step.StepGeom.OdStep_OdStepConstructiveGeometryRepresentation.SwigDelegateOdStep_OdStepConstructiveGeometryRepresentation_7 delegate7, global::QUALENIX.Step.StepGeom.OdStep_OdStepConstructiveGeometryRepresentation.SwigDelegateOdStep_OdStepConstructiveGeometryRepresentation_8 delegate8, global::QUALENIX.Step.StepGeom.OdStep_OdStepConstructiveGeometryRepresentation.SwigDelegateOdStep_OdStepConstructiveGeometryRepresentation_9 delegate9, global::QUALENIX.Step.StepGeom.OdStep_OdStepConstructiveGeometryRepresentation.SwigDelegateOdStep_OdStepConstructiveGeometryRepresentation_10 delegate10, global::QUALENIX.Step.StepGeom.OdStep_OdStepConstructiveGeometryRepresentation.SwigDelegateOdStep_OdStepConstructiveGeometryRepresentation_11 delegate11, global::QUALENIX.Step.StepGeom.OdStep_OdStepConstructiveGeometryRepresentation.SwigDelegateOdStep_OdStepConstructiveGeometryRepresentation_12 delegate12, global::QUALENIX.Step.StepGeom.OdStep_OdStepConstructiveGeometryRepresentation.SwigDelegateOdStep_OdStepConstructiveGeometryRepresentation_13 delegate13);

  /// <summary>
  /// Upcast for this class; the result points at the same native object seen as its base class.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepContextDependentOverRidingStyledItem_SWIGUpcast")]
  public static extern global::System.IntPtr OdStep_OdStepContextDependentOverRidingStyledItem_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// Deletes a native object of this class; call it once per owned object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_delete_OdStep_OdStepContextDependentOverRidingStyledItem")]
  public static extern void delete_OdStep_OdStepContextDependentOverRidingStyledItem(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns a raw pointer for the object behind jarg1, to be wrapped by the caller.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepContextDependentOverRidingStyledItem_cast")]
  public static extern global::System.IntPtr OdStep_OdStepContextDependentOverRidingStyledItem_cast(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Class-level query taking no instance argument.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepContextDependentOverRidingStyledItem_desc")]
  public static extern global::System.IntPtr OdStep_OdStepContextDependentOverRidingStyledItem_desc();

  /// <summary>
  /// Explicit isA, bypassing any managed override.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepContextDependentOverRidingStyledItem_isASwigExplicitOdStep_OdStepContextDependentOverRidingStyledItem")]
  public static extern global::System.IntPtr OdStep_OdStepContextDependentOverRidingStyledItem_isASwigExplicitOdStep_OdStepContextDependentOverRidingStyledItem(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Virtual isA, which may call into a connected managed override.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepContextDependentOverRidingStyledItem_isA")]
  public static extern global::System.IntPtr OdStep_OdStepContextDependentOverRidingStyledItem_isA(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Explicit queryX taking the object handle and a second handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepContextDependentOverRidingStyledItem_queryXSwigExplicitOdStep_OdStepContextDependentOverRidingStyledItem")]
  public static extern global::System.IntPtr OdStep_OdStepContextDependentOverRidingStyledItem_queryXSwigExplicitOdStep_OdStepContextDependentOverRidingStyledItem(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Virtual queryX; a zero handle in jarg2 reaches native code as a null pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepContextDependentOverRidingStyledItem_queryX")]
  public static extern global::System.IntPtr OdStep_OdStepContextDependentOverRidingStyledItem_queryX(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Bare pointer in, converted string out; no wrapper is kept alive for the duration.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepContextDependentOverRidingStyledItem_getRealClassName")]
  public static extern string OdStep_OdStepContextDependentOverRidingStyledItem_getRealClassName(global::System.IntPtr jarg1);

  /// <summary>
  /// Factory with no inputs; no compose or draw entries are declared here for this class.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepContextDependentOverRidingStyledItem_createObject")]
  public static extern global::System.IntPtr OdStep_OdStepContextDependentOverRidingStyledItem_createObject();

  /// <summary>
  /// Allocates a fresh native object and hands back its address.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_new_OdStep_OdStepContextDependentOverRidingStyledItem")]
  public static extern global::System.IntPtr new_OdStep_OdStepContextDependentOverRidingStyledItem();

  /// <summary>
  /// Seventeen delegates, delegate0 to delegate16, the same count as
  /// OdStep_OdStepOverRidingStyledItem and OdStep_OdStepStyledItem below; native code holds their
  /// function pointers, so the delegates must outlive the connection.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepContextDependentOverRidingStyledItem_director_connect")]
  public static extern void OdStep_OdStepContextDependentOverRidingStyledItem_director_connect(global::System.Runtime.InteropServices.HandleRef objarg, global::QUALENIX.Step.StepGeom.OdStep_OdStepContextDependentOverRidingStyledItem.SwigDelegateOdStep_OdStepContextDependentOverRidingStyledItem_0 delegate0, global::QUALENIX.Step.StepGeom.OdStep_OdStepContextDependentOverRidingStyledItem.SwigDelegateOdStep_OdStepContextDependentOverRidingStyledItem_1 delegate1, global::QUALENIX.Step.StepGeom.OdStep_OdStepContextDependentOverRidingStyledItem.SwigDelegateOdStep_OdStepContextDependentOverRidingStyledItem_2 delegate2, global::QUALENIX.Step.StepGeom.OdStep_OdStepContextDependentOverRidingStyledItem.SwigDelegateOdStep_OdStepContextDependentOverRidingStyledItem_3 delegate3, global::QUALENIX.Step.StepGeom.OdStep_OdStepContextDependentOverRidingStyledItem.SwigDelegateOdStep_OdStepContextDependentOverRidingStyledItem_4 delegate4, global::QUALENIX.Step.StepGeom.OdStep_OdStepContextDependentOverRidingStyledItem.SwigDelegateOdStep_OdStepContextDependentOverRidingStyledItem_5 delegate5, global::QUALENIX.Step.StepGeom.OdStep_OdStepContextDependentOverRidingStyledItem.SwigDelegateOdStep_OdStepContextDependentOverRidingStyledItem_6 delegate6, global::QUALENIX.Step.StepGeom.OdStep_OdStepContextDependentOverRidingStyledItem.SwigDelegateOdStep_OdStepContextDependentOverRidingStyledItem_7 delegate7, global::QUALENIX.Step.StepGeom.OdStep_OdStepContextDependentOverRidingStyledItem.SwigDelegateOdStep_OdStepContextDependentOverRidingStyledItem_8 delegate8, global::QUALENIX.Step.StepGeom.OdStep_OdStepContextDependentOverRidingStyledItem.SwigDelegateOdStep_OdStepContextDependentOverRidingStyledItem_9 delegate9, global::QUALENIX.Step.StepGeom.OdStep_OdStepContextDependentOverRidingStyledItem.SwigDelegateOdStep_OdStepContextDependentOverRidingStyledItem_10 delegate10, global::QUALENIX.Step.StepGeom.OdStep_OdStepContextDependentOverRidingStyledItem.SwigDelegateOdStep_OdStepContextDependentOverRidingStyledItem_11 delegate11, global::QUALENIX.Step.StepGeom.OdStep_OdStepContextDependentOverRidingStyledItem.SwigDelegateOdStep_OdStepContextDependentOverRidingStyledItem_12 delegate12, global::QUALENIX.Step.StepGeom.OdStep_OdStepContextDependentOverRidingStyledItem.SwigDelegateOdStep_OdStepContextDependentOverRidingStyledItem_13 delegate13, global::QUALENIX.Step.StepGeom.OdStep_OdStepContextDependentOverRidingStyledItem.SwigDelegateOdStep_OdStepContextDependentOverRidingStyledItem_14 delegate14, global::QUALENIX.Step.StepGeom.OdStep_OdStepContextDependentOverRidingStyledItem.SwigDelegateOdStep_OdStepContextDependentOverRidingStyledItem_15 delegate15, global::QUALENIX.Step.StepGeom.OdStep_OdStepContextDependentOverRidingStyledItem.SwigDelegateOdStep_OdStepContextDependentOverRidingStyledItem_16 delegate16);

  /// <summary>
  /// Upcast on bare pointers; the input pointer must still be valid, since no HandleRef keeps its
  /// owner alive.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepContextDependentShapeRepresentation_SWIGUpcast")]
  public static extern global::System.IntPtr OdStep_OdStepContextDependentShapeRepresentation_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// Deletes the native object; the HandleRef keeps its wrapper from being finalized while the
  /// delete runs.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_delete_OdStep_OdStepContextDependentShapeRepresentation")]
  public static extern void delete_OdStep_OdStepContextDependentShapeRepresentation(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns a raw pointer obtained from jarg1's object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepContextDependentShapeRepresentation_cast")]
  public static extern global::System.IntPtr OdStep_OdStepContextDependentShapeRepresentation_cast(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// No-argument query, independent of any instance.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepContextDependentShapeRepresentation_desc")]
  public static extern global::System.IntPtr OdStep_OdStepContextDependentShapeRepresentation_desc();

  /// <summary>
  /// Non-virtual isA for base calls from overrides.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepContextDependentShapeRepresentation_isASwigExplicitOdStep_OdStepContextDependentShapeRepresentation")]
  public static extern global::System.IntPtr OdStep_OdStepContextDependentShapeRepresentation_isASwigExplicitOdStep_OdStepContextDependentShapeRepresentation(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Virtual isA; may reach managed code through the director delegates.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepContextDependentShapeRepresentation_isA")]
  public static extern global::System.IntPtr OdStep_OdStepContextDependentShapeRepresentation_isA(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Non-virtual queryX taking two handles.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepContextDependentShapeRepresentation_queryXSwigExplicitOdStep_OdStepContextDependentShapeRepresentation")]
  public static extern global::System.IntPtr OdStep_OdStepContextDependentShapeRepresentation_queryXSwigExplicitOdStep_OdStepContextDependentShapeRepresentation(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Virtual queryX taking the same two handles.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepContextDependentShapeRepresentation_queryX")]
  public static extern global::System.IntPtr OdStep_OdStepContextDependentShapeRepresentation_queryX(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Non-virtual compose for base calls from overrides.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepContextDependentShapeRepresentation_composeSwigExplicitOdStep_OdStepContextDependentShapeRepresentation")]
  public static extern void OdStep_OdStepContextDependentShapeRepresentation_composeSwigExplicitOdStep_OdStepContextDependentShapeRepresentation(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Virtual compose; with no result, errors surface only through the pending-exception mechanism.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepContextDependentShapeRepresentation_compose")]
  public static extern void OdStep_OdStepContextDependentShapeRepresentation_compose(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Int result; jarg2 is kept alive by its HandleRef for the whole call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepContextDependentShapeRepresentation_getGeomExtents")]
  public static extern int OdStep_OdStepContextDependentShapeRepresentation_getGeomExtents(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Single-handle query returning a raw pointer the caller must wrap.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepContextDependentShapeRepresentation_getTransformation")]
  public static extern global::System.IntPtr OdStep_OdStepContextDependentShapeRepresentation_getTransformation(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns a raw pointer; ownership of whatever it points at is decided by the wrapper built
  /// around it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepContextDependentShapeRepresentation_getStyledItems")]
  public static extern global::System.IntPtr OdStep_OdStepContextDependentShapeRepresentation_getStyledItems(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// uint result, passed through as 32 unsigned bits.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepContextDependentShapeRepresentation_SubSetAttributes")]
  public static extern uint OdStep_OdStepContextDependentShapeRepresentation_SubSetAttributes(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// bool result read as a four-byte BOOL; jarg2 travels as a HandleRef.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepContextDependentShapeRepresentation_SubWorldDraw")]
  public static extern bool OdStep_OdStepContextDependentShapeRepresentation_SubWorldDraw(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Converts the class name native code returns for a bare pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepContextDependentShapeRepresentation_getRealClassName")]
  public static extern string OdStep_OdStepContextDependentShapeRepresentation_getRealClassName(global::System.IntPtr jarg1);

  /// <summary>
  /// No-argument factory returning an unwrapped pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepContextDependentShapeRepresentation_createObject")]
  public static extern global::System.IntPtr OdStep_OdStepContextDependentShapeRepresentation_createObject();

  /// <summary>
  /// Constructor entry returning the new object's address.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_new_OdStep_OdStepContextDependentShapeRepresentation")]
  public static extern global::System.IntPtr new_OdStep_OdStepContextDependentShapeRepresentation();

  /// <summary>
  /// Fourteen delegates by position, delegate0 to delegate13; the same count as
  /// OdStep_OdStepRepresentation and OdStep_OdStepShapeRepresentation.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepContextDependentShapeRepresentation_director_connect")]
  public static extern void OdStep_OdStepContextDependentShapeRepresentation_director_connect(global::System.Runtime.InteropServices.HandleRef objarg, global::QUALENIX.Step.StepGeom.OdStep_OdStepContextDependentShapeRepresentation.SwigDelegateOdStep_OdStepContextDependentShapeRepresentation_0 delegate0, global::QUALENIX.Step.StepGeom.OdStep_OdStepContextDependentShapeRepresentation.SwigDelegateOdStep_OdStepContextDependentShapeRepresentation_1 delegate1, global::QUALENIX.Step.StepGeom.OdStep_OdStepContextDependentShapeRepresentation.SwigDelegateOdStep_OdStepContextDependentShapeRepresentation_2 delegate2, global::QUALENIX.Step.StepGeom.OdStep_OdStepContextDependentShapeRepresentation.SwigDelegateOdStep_OdStepContextDependentShapeRepresentation_3 delegate3, global::QUALENIX.Step.StepGeom.OdStep_OdStepContextDependentShapeRepresentation.SwigDelegateOdStep_OdStepContextDependentShapeRepresentation_4 delegate4, global::QUALENIX.Step.StepGeom.OdStep_OdStepContextDependentShapeRepresentation.SwigDelegateOdStep_OdStepContextDependentShapeRepresentation_5 delegate5, global::QUALENIX.Step.StepGeom.OdStep_OdStepContextDependentShapeRepresentation.SwigDelegateOdStep_OdStepContextDependentShapeRepresentation_6 delegate6, global::QUALENIX.Step.StepGeom.OdStep_OdStepContextDependentShapeRepresentation.SwigDelegateOdStep_OdStepContextDependentShapeRepresentation_7 delegate7, global::QUALENIX.Step.StepGeom.OdStep_OdStepContextDependentShapeRepresentation.SwigDelegateOdStep_OdStepContextDependentShapeRepresentation_8 delegate8, global::QUALENIX.Step.StepGeom.OdStep_OdStepContextDependentShapeRepresentation.SwigDelegateOdStep_OdStepContextDependentShapeRepresentation_9 delegate9, global::QUALENIX.Step.StepGeom.OdStep_OdStepContextDependentShapeRepresentation.SwigDelegateOdStep_OdStepContextDependentShapeRepresentation_10 delegate10, global::QUALENIX.Step.StepGeom.OdStep_OdStepContextDependentShapeRepresentation.SwigDelegateOdStep_OdStepContextDependentShapeRepresentation_11 delegate11, global::QUALENIX.Step.StepGeom.OdStep_OdStepContextDependentShapeRepresentation.SwigDelegateOdStep_OdStepContextDependentShapeRepresentation_12 delegate12, global::QUALENIX.Step.StepGeom.OdStep_OdStepContextDependentShapeRepresentation.SwigDelegateOdStep_OdStepContextDependentShapeRepresentation_13 delegate13);

  /// <summary>
  /// Upcast for this class on bare pointers, with no HandleRef to keep an owner alive.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepCurve_SWIGUpcast")]
  public static extern global::System.IntPtr OdStep_OdStepCurve_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// Deletes the native object; once only, and only by its owning wrapper.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_delete_OdStep_OdStepCurve")]
  public static extern void delete_OdStep_OdStepCurve(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns a raw pointer from jarg1's object for the caller to wrap.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepCurve_cast")]
  public static extern global::System.IntPtr OdStep_OdStepCurve_cast(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Class-level query with no instance argument.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepCurve_desc")]
  public static extern global::System.IntPtr OdStep_OdStepCurve_desc();

  /// <summary>
  /// Explicit isA, running the native implementation without dispatching to a managed override.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepCurve_isASwigExplicitOdStep_OdStepCurve")]
  public static extern global::System.IntPtr OdStep_OdStepCurve_isASwigExplicitOdStep_OdStepCurve(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Virtual isA, which may dispatch to a managed override.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepCurve_isA")]
  public static extern global::System.IntPtr OdStep_OdStepCurve_isA(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Explicit queryX with two handles.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepCurve_queryXSwigExplicitOdStep_OdStepCurve")]
  public static extern global::System.IntPtr OdStep_OdStepCurve_queryXSwigExplicitOdStep_OdStepCurve(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Virtual queryX with two handles.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepCurve_queryX")]
  public static extern global::System.IntPtr OdStep_OdStepCurve_queryX(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Plain int result; unlike getGeCurveCopy and is3d, it has no explicit twin declared here.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepCurve_entityId")]
  public static extern int OdStep_OdStepCurve_entityId(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Explicit getGeCurveCopy; the raw pointer returned is not wrapped here, so freeing it is up to
  /// the wrapper the caller builds.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepCurve_getGeCurveCopySwigExplicitOdStep_OdStepCurve")]
  public static extern global::System.IntPtr OdStep_OdStepCurve_getGeCurveCopySwigExplicitOdStep_OdStepCurve(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Virtual getGeCurveCopy; may call a connected managed override.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepCurve_getGeCurveCopy")]
  public static extern global::System.IntPtr OdStep_OdStepCurve_getGeCurveCopy(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Has no explicit twin; it returns a bare pointer for the caller to wrap.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepCurve_getGeCurve")]
  public static extern global::System.IntPtr OdStep_OdStepCurve_getGeCurve(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Explicit transformBy with an int result.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepCurve_transformBySwigExplicitOdStep_OdStepCurve")]
  public static extern int OdStep_OdStepCurve_transformBySwigExplicitOdStep_OdStepCurve(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Virtual transformBy; jarg2 travels as a HandleRef.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepCurve_transformBy")]
  public static extern int OdStep_OdStepCurve_transformBy(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Explicit is3d; the bool is read as a four-byte BOOL.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepCurve_is3dSwigExplicitOdStep_OdStepCurve")]
  public static extern bool OdStep_OdStepCurve_is3dSwigExplicitOdStep_OdStepCurve(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Virtual is3d, the getter that setIs3d below pairs with.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepCurve_is3d")]
  public static extern bool OdStep_OdStepCurve_is3d(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Passes a managed bool, marshalled as a four-byte BOOL, into the object behind jarg1.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepCurve_setIs3d")]
  public static extern void OdStep_OdStepCurve_setIs3d(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Class name for a bare pointer, converted to a managed string.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepCurve_getRealClassName")]
  public static extern string OdStep_OdStepCurve_getRealClassName(global::System.IntPtr jarg1);

  /// <summary>
  /// Argument-free factory returning a raw pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepCurve_createObject")]
  public static extern global::System.IntPtr OdStep_OdStepCurve_createObject();

  /// <summary>
  /// Constructor entry; the address must eventually reach delete_OdStep_OdStepCurve if it is
  /// wrapped with ownership.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_new_OdStep_OdStepCurve")]
  public static extern global::System.IntPtr new_OdStep_OdStepCurve();

  /// <summary>
  /// Nineteen delegates, delegate0 to delegate18, the most of any class here; each lines up with
  /// one native callback slot by position.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepCurve_director_connect")]
  public static extern void OdStep_OdStepCurve_director_connect(global::System.Runtime.InteropServices.HandleRef objarg, global::QUALENIX.Step.StepGeom.OdStep_OdStepCurve.SwigDelegateOdStep_OdStepCurve_0 delegate0, global::QUALENIX.Step.StepGeom.OdStep_OdStepCurve.SwigDelegateOdStep_OdStepCurve_1 delegate1, global::QUALENIX.Step.StepGeom.OdStep_OdStepCurve.SwigDelegateOdStep_OdStepCurve_2 delegate2, global::QUALENIX.Step.StepGeom.OdStep_OdStepCurve.SwigDelegateOdStep_OdStepCurve_3 delegate3, global::QUALENIX.Step.StepGeom.OdStep_OdStepCurve.SwigDelegateOdStep_OdStepCurve_4 delegate4, global::QUALENIX.Step.StepGeom.OdStep_OdStepCurve.SwigDelegateOdStep_OdStepCurve_5 delegate5, global::QUALENIX.Step.StepGeom.OdStep_OdStepCurve.SwigDelegateOdStep_OdStepCurve_6 delegate6, global::QUALENIX.Step.StepGeom.OdStep_OdStepCurve.SwigDelegateOdStep_OdStepCurve_7 delegate7, global::QUALENIX.Step.StepGeom.OdStep_OdStepCurve.SwigDelegateOdStep_OdStepCurve_8 delegate8, global::QUALENIX.Step.StepGeom.OdStep_OdStepCurve.SwigDelegateOdStep_OdStepCurve_9 delegate9, global::QUALENIX.Step.StepGeom.OdStep_OdStepCurve.SwigDelegateOdStep_OdStepCurve_10 delegate10, global::QUALENIX.Step.StepGeom.OdStep_OdStepCurve.SwigDelegateOdStep_OdStepCurve_11 delegate11, global::QUALENIX.Step.StepGeom.OdStep_OdStepCurve.SwigDelegateOdStep_OdStepCurve_12 delegate12, global::QUALENIX.Step.StepGeom.OdStep_OdStepCurve.SwigDelegateOdStep_OdStepCurve_13 delegate13, global::QUALENIX.Step.StepGeom.OdStep_OdStepCurve.SwigDelegateOdStep_OdStepCurve_14 delegate14, global::QUALENIX.Step.StepGeom.OdStep_OdStepCurve.SwigDelegateOdStep_OdStepCurve_15 delegate15, global::QUALENIX.Step.StepGeom.OdStep_OdStepCurve.SwigDelegateOdStep_OdStepCurve_16 delegate16, global::QUALENIX.Step.StepGeom.OdStep_OdStepCurve.SwigDelegateOdStep_OdStepCurve_17 delegate17, global::QUALENIX.Step.StepGeom.OdStep_OdStepCurve.SwigDelegateOdStep_OdStepCurve_18 delegate18);

  /// <summary>
  /// Upcast for this class on bare pointers.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepGeometricRepresentationItem_SWIGUpcast")]
  public static extern global::System.IntPtr OdStep_OdStepGeometricRepresentationItem_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// Deletes the native object; its HandleRef keeps the wrapper alive until the call returns.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_delete_OdStep_OdStepGeometricRepresentationItem")]
  public static extern void delete_OdStep_OdStepGeometricRepresentationItem(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Raw pointer from jarg1's object, not yet wrapped.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepGeometricRepresentationItem_cast")]
  public static extern global::System.IntPtr OdStep_OdStepGeometricRepresentationItem_cast(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Class-level query; no instance is needed.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepGeometricRepresentationItem_desc")]
  public static extern global::System.IntPtr OdStep_OdStepGeometricRepresentationItem_desc();

  /// <summary>
  /// Explicit isA, skipping managed overrides.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepGeometricRepresentationItem_isASwigExplicitOdStep_OdStepGeometricRepresentationItem")]
  public static extern global::System.IntPtr OdStep_OdStepGeometricRepresentationItem_isASwigExplicitOdStep_OdStepGeometricRepresentationItem(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Virtual isA, which may re-enter managed code.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepGeometricRepresentationItem_isA")]
  public static extern global::System.IntPtr OdStep_OdStepGeometricRepresentationItem_isA(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Explicit queryX with the object and a second handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepGeometricRepresentationItem_queryXSwigExplicitOdStep_OdStepGeometricRepresentationItem")]
  public static extern global::System.IntPtr OdStep_OdStepGeometricRepresentationItem_queryXSwigExplicitOdStep_OdStepGeometricRepresentationItem(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Virtual queryX with the same two handles.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepGeometricRepresentationItem_queryX")]
  public static extern global::System.IntPtr OdStep_OdStepGeometricRepresentationItem_queryX(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Explicit bodyContainer; returns a raw pointer the caller wraps.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepGeometricRepresentationItem_bodyContainerSwigExplicitOdStep_OdStepGeometricRepresentationItem")]
  public static extern global::System.IntPtr OdStep_OdStepGeometricRepresentationItem_bodyContainerSwigExplicitOdStep_OdStepGeometricRepresentationItem(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Virtual bodyContainer; OdStep_OdStepGeometricRepresentationItemMD below declares its own pair
  /// with the same shape.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepGeometricRepresentationItem_bodyContainer")]
  public static extern global::System.IntPtr OdStep_OdStepGeometricRepresentationItem_bodyContainer(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Class name for a bare pointer, converted by the default string marshaller.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepGeometricRepresentationItem_getRealClassName")]
  public static extern string OdStep_OdStepGeometricRepresentationItem_getRealClassName(global::System.IntPtr jarg1);

  /// <summary>
  /// Factory with no arguments.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepGeometricRepresentationItem_createObject")]
  public static extern global::System.IntPtr OdStep_OdStepGeometricRepresentationItem_createObject();

  /// <summary>
  /// Constructor entry returning a new native object's address.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_new_OdStep_OdStepGeometricRepresentationItem")]
  public static extern global::System.IntPtr new_OdStep_OdStepGeometricRepresentationItem();

  /// <summary>
  /// Seventeen delegates, delegate0 to delegate16, matched by position; each must stay referenced
  /// while native code can call it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepGeometricRepresentationItem_director_connect")]
  public static extern void OdStep_OdStepGeometricRepresentationItem_director_connect(global::System.Runtime.InteropServices.HandleRef objarg, global::QUALENIX.Step.StepGeom.OdStep_OdStepGeometricRepresentationItem.SwigDelegateOdStep_OdStepGeometricRepresentationItem_0 delegate0, global::QUALENIX.Step.StepGeom.OdStep_OdStepGeometricRepresentationItem.SwigDelegateOdStep_OdStepGeometricRepresentationItem_1 delegate1, global::QUALENIX.Step.StepGeom.OdStep_OdStepGeometricRepresentationItem.SwigDelegateOdStep_OdStepGeometricRepresentationItem_2 delegate2, global::QUALENIX.Step.StepGeom.OdStep_OdStepGeometricRepresentationItem.SwigDelegateOdStep_OdStepGeometricRepresentationItem_3 delegate3, global::QUALENIX.Step.StepGeom.OdStep_OdStepGeometricRepresentationItem.SwigDelegateOdStep_OdStepGeometricRepresentationItem_4 delegate4, global::QUALENIX.Step.StepGeom.OdStep_OdStepGeometricRepresentationItem.SwigDelegateOdStep_OdStepGeometricRepresentationItem_5 delegate5, global::QUALENIX.Step.StepGeom.OdStep_OdStepGeometricRepresentationItem.SwigDelegateOdStep_OdStepGeometricRepresentationItem_6 delegate6, global::QUALENIX.Step.StepGeom.OdStep_OdStepGeometricRepresentationItem.SwigDelegateOdStep_OdStepGeometricRepresentationItem_7 delegate7, global::QUALENIX.Step.StepGeom.OdStep_OdStepGeometricRepresentationItem.SwigDelegateOdStep_OdStepGeometricRepresentationItem_8 delegate8, global::QUALENIX.Step.StepGeom.OdStep_OdStepGeometricRepresentationItem.SwigDelegateOdStep_OdStepGeometricRepresentationItem_9 delegate9, global::QUALENIX.Step.StepGeom.OdStep_OdStepGeometricRepresentationItem.SwigDelegateOdStep_OdStepGeometricRepresentationItem_10 delegate10, global::QUALENIX.Step.StepGeom.OdStep_OdStepGeometricRepresentationItem.SwigDelegateOdStep_OdStepGeometricRepresentationItem_11 delegate11, global::QUALENIX.Step.StepGeom.OdStep_OdStepGeometricRepresentationItem.SwigDelegateOdStep_OdStepGeometricRepresentationItem_12 delegate12, global::QUALENIX.Step.StepGeom.OdStep_OdStepGeometricRepresentationItem.SwigDelegateOdStep_OdStepGeometricRepresentationItem_13 delegate13, global::QUALENIX.Step.StepGeom.OdStep_OdStepGeometricRepresentationItem.SwigDelegateOdStep_OdStepGeometricRepresentationItem_14 delegate14, global::QUALENIX.Step.StepGeom.OdStep_OdStepGeometricRepresentationItem.SwigDelegateOdStep_OdStepGeometricRepresentationItem_15 delegate15, global::QUALENIX.Step.StepGeom.OdStep_OdStepGeometricRepresentationItem.SwigDelegateOdStep_OdStepGeometricRepresentationItem_16 delegate16);

  /// <summary>
  /// Upcast on bare pointers; no desc, isA or queryX entries are declared here for this class.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepManifoldSolidBrep_SWIGUpcast")]
  public static extern global::System.IntPtr OdStep_OdStepManifoldSolidBrep_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// Deletes the native object, once, from its owning wrapper.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_delete_OdStep_OdStepManifoldSolidBrep")]
  public static extern void delete_OdStep_OdStepManifoldSolidBrep(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Raw pointer from jarg1's object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepManifoldSolidBrep_cast")]
  public static extern global::System.IntPtr OdStep_OdStepManifoldSolidBrep_cast(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Explicit compose for base calls from overrides.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepManifoldSolidBrep_composeSwigExplicitOdStep_OdStepManifoldSolidBrep")]
  public static extern void OdStep_OdStepManifoldSolidBrep_composeSwigExplicitOdStep_OdStepManifoldSolidBrep(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Virtual compose; no result value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepManifoldSolidBrep_compose")]
  public static extern void OdStep_OdStepManifoldSolidBrep_compose(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Explicit draw with a four-byte BOOL result.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepManifoldSolidBrep_drawSwigExplicitOdStep_OdStepManifoldSolidBrep")]
  public static extern bool OdStep_OdStepManifoldSolidBrep_drawSwigExplicitOdStep_OdStepManifoldSolidBrep(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Virtual draw with a second handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepManifoldSolidBrep_draw")]
  public static extern bool OdStep_OdStepManifoldSolidBrep_draw(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Single-handle query returning a raw pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepManifoldSolidBrep_getOuter")]
  public static extern global::System.IntPtr OdStep_OdStepManifoldSolidBrep_getOuter(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns nothing, so any result can only be left in the native objects behind jarg1 or jarg2.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepManifoldSolidBrep_brep")]
  public static extern void OdStep_OdStepManifoldSolidBrep_brep(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Class name for a bare pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepManifoldSolidBrep_getRealClassName")]
  public static extern string OdStep_OdStepManifoldSolidBrep_getRealClassName(global::System.IntPtr jarg1);

  /// <summary>
  /// No-argument factory.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepManifoldSolidBrep_createObject")]
  public static extern global::System.IntPtr OdStep_OdStepManifoldSolidBrep_createObject();

  /// <summary>
  /// Constructor entry returning a fresh address.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_new_OdStep_OdStepManifoldSolidBrep")]
  public static extern global::System.IntPtr new_OdStep_OdStepManifoldSolidBrep();

  /// <summary>
  /// Fifteen delegates, delegate0 to delegate14, matched by position.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepManifoldSolidBrep_director_connect")]
  public static extern void OdStep_OdStepManifoldSolidBrep_director_connect(global::System.Runtime.InteropServices.HandleRef objarg, global::QUALENIX.Step.StepGeom.OdStep_OdStepManifoldSolidBrep.SwigDelegateOdStep_OdStepManifoldSolidBrep_0 delegate0, global::QUALENIX.Step.StepGeom.OdStep_OdStepManifoldSolidBrep.SwigDelegateOdStep_OdStepManifoldSolidBrep_1 delegate1, global::QUALENIX.Step.StepGeom.OdStep_OdStepManifoldSolidBrep.SwigDelegateOdStep_OdStepManifoldSolidBrep_2 delegate2, global::QUALENIX.Step.StepGeom.OdStep_OdStepManifoldSolidBrep.SwigDelegateOdStep_OdStepManifoldSolidBrep_3 delegate3, global::QUALENIX.Step.StepGeom.OdStep_OdStepManifoldSolidBrep.SwigDelegateOdStep_OdStepManifoldSolidBrep_4 delegate4, global::QUALENIX.Step.StepGeom.OdStep_OdStepManifoldSolidBrep.SwigDelegateOdStep_OdStepManifoldSolidBrep_5 delegate5, global::QUALENIX.Step.StepGeom.OdStep_OdStepManifoldSolidBrep.SwigDelegateOdStep_OdStepManifoldSolidBrep_6 delegate6, global::QUALENIX.Step.StepGeom.OdStep_OdStepManifoldSolidBrep.SwigDelegateOdStep_OdStepManifoldSolidBrep_7 delegate7, global::QUALENIX.Step.StepGeom.OdStep_OdStepManifoldSolidBrep.SwigDelegateOdStep_OdStepManifoldSolidBrep_8 delegate8, global::QUALENIX.Step.StepGeom.OdStep_OdStepManifoldSolidBrep.SwigDelegateOdStep_OdStepManifoldSolidBrep_9 delegate9, global::QUALENIX.Step.StepGeom.OdStep_OdStepManifoldSolidBrep.SwigDelegateOdStep_OdStepManifoldSolidBrep_10 delegate10, global::QUALENIX.Step.StepGeom.OdStep_OdStepManifoldSolidBrep.SwigDelegateOdStep_OdStepManifoldSolidBrep_11 delegate11, global::QUALENIX.Step.StepGeom.OdStep_OdStepManifoldSolidBrep.SwigDelegateOdStep_OdStepManifoldSolidBrep_12 delegate12, global::QUALENIX.Step.StepGeom.OdStep_OdStepManifoldSolidBrep.SwigDelegateOdStep_OdStepManifoldSolidBrep_13 delegate13, global::QUALENIX.Step.StepGeom.OdStep_OdStepManifoldSolidBrep.SwigDelegateOdStep_OdStepManifoldSolidBrep_14 delegate14);

  /// <summary>
  /// Upcast for this class on bare pointers.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepMappedItem_SWIGUpcast")]
  public static extern global::System.IntPtr OdStep_OdStepMappedItem_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// Deletes the native object once.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_delete_OdStep_OdStepMappedItem")]
  public static extern void delete_OdStep_OdStepMappedItem(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Raw pointer from jarg1's object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepMappedItem_cast")]
  public static extern global::System.IntPtr OdStep_OdStepMappedItem_cast(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Class-level query.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepMappedItem_desc")]
  public static extern global::System.IntPtr OdStep_OdStepMappedItem_desc();

  /// <summary>
  /// Explicit isA.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepMappedItem_isASwigExplicitOdStep_OdStepMappedItem")]
  public static extern global::System.IntPtr OdStep_OdStepMappedItem_isASwigExplicitOdStep_OdStepMappedItem(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Virtual isA.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepMappedItem_isA")]
  public static extern global::System.IntPtr OdStep_OdStepMappedItem_isA(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Explicit queryX.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepMappedItem_queryXSwigExplicitOdStep_OdStepMappedItem")]
  public static extern global::System.IntPtr OdStep_OdStepMappedItem_queryXSwigExplicitOdStep_OdStepMappedItem(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Virtual queryX.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepMappedItem_queryX")]
  public static extern global::System.IntPtr OdStep_OdStepMappedItem_queryX(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Returns a raw pointer read through jarg1; the caller's wrapper decides whether it owns it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepMappedItem_m_get")]
  public static extern global::System.IntPtr OdStep_OdStepMappedItem_m_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Setter paired with m_get; the value is passed as a HandleRef, so its wrapper stays alive until
  /// the native call finishes.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepMappedItem_m_set")]
  public static extern void OdStep_OdStepMappedItem_m_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Explicit compose.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepMappedItem_composeSwigExplicitOdStep_OdStepMappedItem")]
  public static extern void OdStep_OdStepMappedItem_composeSwigExplicitOdStep_OdStepMappedItem(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Virtual compose.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepMappedItem_compose")]
  public static extern void OdStep_OdStepMappedItem_compose(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Explicit draw.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepMappedItem_drawSwigExplicitOdStep_OdStepMappedItem")]
  public static extern bool OdStep_OdStepMappedItem_drawSwigExplicitOdStep_OdStepMappedItem(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Virtual draw.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepMappedItem_draw")]
  public static extern bool OdStep_OdStepMappedItem_draw(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Explicit transformBy.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepMappedItem_transformBySwigExplicitOdStep_OdStepMappedItem")]
  public static extern int OdStep_OdStepMappedItem_transformBySwigExplicitOdStep_OdStepMappedItem(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Virtual transformBy.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepMappedItem_transformBy")]
  public static extern int OdStep_OdStepMappedItem_transformBy(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Overload with both trailing bools; SWIG_1 drops the last one and SWIG_2 drops both, the way
  /// SWIG splits default arguments, so the native defaults apply to whatever is left out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepMappedItem_getMappedItems__SWIG_0")]
  public static extern int OdStep_OdStepMappedItem_getMappedItems__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, bool jarg3, bool jarg4);

  /// <summary>
  /// One bool given; the second takes its native default.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepMappedItem_getMappedItems__SWIG_1")]
  public static extern int OdStep_OdStepMappedItem_getMappedItems__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, bool jarg3);

  /// <summary>
  /// No bools given; both take their native defaults.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepMappedItem_getMappedItems__SWIG_2")]
  public static extern int OdStep_OdStepMappedItem_getMappedItems__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Class name for a bare pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepMappedItem_getRealClassName")]
  public static extern string OdStep_OdStepMappedItem_getRealClassName(global::System.IntPtr jarg1);

  /// <summary>
  /// No-argument factory.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepMappedItem_createObject")]
  public static extern global::System.IntPtr OdStep_OdStepMappedItem_createObject();

  /// <summary>
  /// Constructor entry.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_new_OdStep_OdStepMappedItem")]
  public static extern global::System.IntPtr new_OdStep_OdStepMappedItem();

  /// <summary>
  /// Sixteen delegates, delegate0 to delegate15, matched by position.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepMappedItem_director_connect")]
  public static extern void OdStep_OdStepMappedItem_director_connect(global::System.Runtime.InteropServices.HandleRef objarg, global::QUALENIX.Step.StepGeom.OdStep_OdStepMappedItem.SwigDelegateOdStep_OdStepMappedItem_0 delegate0, global::QUALENIX.Step.StepGeom.OdStep_OdStepMappedItem.SwigDelegateOdStep_OdStepMappedItem_1 delegate1, global::QUALENIX.Step.StepGeom.OdStep_OdStepMappedItem.SwigDelegateOdStep_OdStepMappedItem_2 delegate2, global::QUALENIX.Step.StepGeom.OdStep_OdStepMappedItem.SwigDelegateOdStep_OdStepMappedItem_3 delegate3, global::QUALENIX.Step.StepGeom.OdStep_OdStepMappedItem.SwigDelegateOdStep_OdStepMappedItem_4 delegate4, global::QUALENIX.Step.StepGeom.OdStep_OdStepMappedItem.SwigDelegateOdStep_OdStepMappedItem_5 delegate5, global::QUALENIX.Step.StepGeom.OdStep_OdStepMappedItem.SwigDelegateOdStep_OdStepMappedItem_6 delegate6, global::QUALENIX.Step.StepGeom.OdStep_OdStepMappedItem.SwigDelegateOdStep_OdStepMappedItem_7 delegate7, global::QUALENIX.Step.StepGeom.OdStep_OdStepMappedItem.SwigDelegateOdStep_OdStepMappedItem_8 delegate8, global::QUALENIX.Step.StepGeom.OdStep_OdStepMappedItem.SwigDelegateOdStep_OdStepMappedItem_9 delegate9, global::QUALENIX.Step.StepGeom.OdStep_OdStepMappedItem.SwigDelegateOdStep_OdStepMappedItem_10 delegate10, global::QUALENIX.Step.StepGeom.OdStep_OdStepMappedItem.SwigDelegateOdStep_OdStepMappedItem_11 delegate11, global::QUALENIX.Step.StepGeom.OdStep_OdStepMappedItem.SwigDelegateOdStep_OdStepMappedItem_12 delegate12, global::QUALENIX.Step.StepGeom.OdStep_OdStepMappedItem.SwigDelegateOdStep_OdStepMappedItem_13 delegate13, global::QUALENIX.Step.StepGeom.OdStep_OdStepMappedItem.SwigDelegateOdStep_OdStepMappedItem_14 delegate14, global::QUALENIX.Step.StepGeom.OdStep_OdStepMappedItem.SwigDelegateOdStep_OdStepMappedItem_15 delegate15);

  /// <summary>
  /// Upcast for this class on bare pointers.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepModelerGeometry_SWIGUpcast")]
  public static extern global::System.IntPtr OdStep_OdStepModelerGeometry_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// Deletes the native object once, from its owning wrapper; this class declares createObject but
  /// no new_ entry here.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_delete_OdStep_OdStepModelerGeometry")]
  public static extern void delete_OdStep_OdStepModelerGeometry(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Raw pointer from jarg1's object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepModelerGeometry_cast")]
  public static extern global::System.IntPtr OdStep_OdStepModelerGeometry_cast(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Class-level query.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepModelerGeometry_desc")]
  public static extern global::System.IntPtr OdStep_OdStepModelerGeometry_desc();

  /// <summary>
  /// Only a virtual isA is declared for this class, with no explicit twin and no director_connect.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepModelerGeometry_isA")]
  public static extern global::System.IntPtr OdStep_OdStepModelerGeometry_isA(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Virtual queryX with two handles.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepModelerGeometry_queryX")]
  public static extern global::System.IntPtr OdStep_OdStepModelerGeometry_queryX(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Factory with no arguments returning an unwrapped pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepModelerGeometry_createObject")]
  public static extern global::System.IntPtr OdStep_OdStepModelerGeometry_createObject();

  /// <summary>
  /// bool result read as a four-byte BOOL; jarg2 is kept alive as a HandleRef.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepModelerGeometry_drawWireframe")]
  public static extern bool OdStep_OdStepModelerGeometry_drawWireframe(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Five boolean overloads follow, told apart only by arity: 2 handles; 2 handles and 2 ints; 2
  /// handles and 1 int; 3 handles and 2 ints; 3 handles and 1 int. Each pair differing by one
  /// trailing int matches SWIG's split of a default argument.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepModelerGeometry_boolean__SWIG_0")]
  public static extern int OdStep_OdStepModelerGeometry_boolean__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Both int arguments are passed by value as 32-bit integers.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepModelerGeometry_boolean__SWIG_1")]
  public static extern int OdStep_OdStepModelerGeometry_boolean__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3, int jarg4);

  /// <summary>
  /// Same as SWIG_1 without the last int, which takes its native default.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepModelerGeometry_boolean__SWIG_2")]
  public static extern int OdStep_OdStepModelerGeometry_boolean__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3);

  /// <summary>
  /// Adds a third handle before the two ints.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepModelerGeometry_boolean__SWIG_3")]
  public static extern int OdStep_OdStepModelerGeometry_boolean__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, int jarg5);

  /// <summary>
  /// Same as SWIG_3 without the last int.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepModelerGeometry_boolean__SWIG_4")]
  public static extern int OdStep_OdStepModelerGeometry_boolean__SWIG_4(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4);

  /// <summary>
  /// Three handles and an int result; every argument is kept alive for the call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepModelerGeometry_extrude")]
  public static extern int OdStep_OdStepModelerGeometry_extrude(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// jarg3 is a bare IntPtr, not a HandleRef, so the caller must keep whatever it points at alive
  /// until this returns. SWIG_0 and SWIG_2 have identical managed signatures; only the entry point
  /// tells them apart.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepModelerGeometry_sweep__SWIG_0")]
  public static extern int OdStep_OdStepModelerGeometry_sweep__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.IntPtr jarg3);

  /// <summary>
  /// Adds one double after the bare pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepModelerGeometry_sweep__SWIG_1")]
  public static extern int OdStep_OdStepModelerGeometry_sweep__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.IntPtr jarg3, double jarg4);

  /// <summary>
  /// Same managed signature as SWIG_0; which native overload runs depends solely on this entry
  /// point.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepModelerGeometry_sweep__SWIG_2")]
  public static extern int OdStep_OdStepModelerGeometry_sweep__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.IntPtr jarg3);

  /// <summary>
  /// Two handles and an int result.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepModelerGeometry_createConnectedFaceSet")]
  public static extern int OdStep_OdStepModelerGeometry_createConnectedFaceSet(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Mixes handles and bare pointers: jarg2 and jarg5 are IntPtr, so nothing in this call keeps
  /// their owners alive.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepModelerGeometry_createTessellation")]
  public static extern int OdStep_OdStepModelerGeometry_createTessellation(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.IntPtr jarg5);

  /// <summary>
  /// Two handles and an int result.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepModelerGeometry_createAdvancedBrep")]
  public static extern int OdStep_OdStepModelerGeometry_createAdvancedBrep(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Three handles in, int result out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepModelerGeometry_box")]
  public static extern int OdStep_OdStepModelerGeometry_box(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// Three doubles after two handles, passed by value in declaration order.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepModelerGeometry_block")]
  public static extern int OdStep_OdStepModelerGeometry_block(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3, double jarg4, double jarg5);

  /// <summary>
  /// Same shape as block: two handles and three doubles.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepModelerGeometry_rectangularPyramid")]
  public static extern int OdStep_OdStepModelerGeometry_rectangularPyramid(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3, double jarg4, double jarg5);

  /// <summary>
  /// Two handles and two doubles.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepModelerGeometry_rightCircularCone")]
  public static extern int OdStep_OdStepModelerGeometry_rightCircularCone(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3, double jarg4);

  /// <summary>
  /// Same shape as rightCircularCone.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepModelerGeometry_rightCircularCylinder")]
  public static extern int OdStep_OdStepModelerGeometry_rightCircularCylinder(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3, double jarg4);

  /// <summary>
  /// Two handles and one double.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepModelerGeometry_sphere")]
  public static extern int OdStep_OdStepModelerGeometry_sphere(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3);

  /// <summary>
  /// Three handles and two doubles.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepModelerGeometry_torus")]
  public static extern int OdStep_OdStepModelerGeometry_torus(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, double jarg4, double jarg5);

  /// <summary>
  /// Two handles only; no numeric arguments.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepModelerGeometry_tetrahedron")]
  public static extern int OdStep_OdStepModelerGeometry_tetrahedron(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Two handles only, like tetrahedron.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepModelerGeometry_convexHexahedron")]
  public static extern int OdStep_OdStepModelerGeometry_convexHexahedron(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Two handles and four doubles.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepModelerGeometry_rightAngularWedge")]
  public static extern int OdStep_OdStepModelerGeometry_rightAngularWedge(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3, double jarg4, double jarg5, double jarg6);

  /// <summary>
  /// Two handles and three doubles, the shape of block.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepModelerGeometry_ellipsoid")]
  public static extern int OdStep_OdStepModelerGeometry_ellipsoid(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3, double jarg4, double jarg5);

  /// <summary>
  /// Two handles and five doubles.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepModelerGeometry_cyclideSegmentSolid")]
  public static extern int OdStep_OdStepModelerGeometry_cyclideSegmentSolid(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3, double jarg4, double jarg5, double jarg6, double jarg7);

  /// <summary>
  /// Two handles and six doubles, the longest numeric list here; their order must match the native
  /// parameters exactly.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepModelerGeometry_eccentricCone")]
  public static extern int OdStep_OdStepModelerGeometry_eccentricCone(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3, double jarg4, double jarg5, double jarg6, double jarg7, double jarg8);

  /// <summary>
  /// Two handles and an int result.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepModelerGeometry_surfaceFromPoints")]
  public static extern int OdStep_OdStepModelerGeometry_surfaceFromPoints(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// SWIG_0 and SWIG_1 share the managed signature of two HandleRefs; only the entry point differs.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepModelerGeometry_curve__SWIG_0")]
  public static extern int OdStep_OdStepModelerGeometry_curve__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Same managed shape as SWIG_0; the native overload is fixed by this entry point.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepModelerGeometry_curve__SWIG_1")]
  public static extern int OdStep_OdStepModelerGeometry_curve__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// The second argument is a bare IntPtr, which this call does not keep alive.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepModelerGeometry_curve__SWIG_2")]
  public static extern int OdStep_OdStepModelerGeometry_curve__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  /// <summary>
  /// jarg2 is a bare IntPtr, so its owner must stay alive until this returns.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepModelerGeometry_faceWithLoops")]
  public static extern int OdStep_OdStepModelerGeometry_faceWithLoops(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  /// <summary>
  /// Four overloads: SWIG_0 and SWIG_2 take a trailing handle while SWIG_1 and SWIG_3 do not;
  /// within each pair the managed signatures match and only the entry point differs.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepModelerGeometry_curveBoundedSurface__SWIG_0")]
  public static extern int OdStep_OdStepModelerGeometry_curveBoundedSurface__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.IntPtr jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  /// <summary>
  /// Three arguments, the third a bare IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepModelerGeometry_curveBoundedSurface__SWIG_1")]
  public static extern int OdStep_OdStepModelerGeometry_curveBoundedSurface__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.IntPtr jarg3);

  /// <summary>
  /// Same managed signature as SWIG_0.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepModelerGeometry_curveBoundedSurface__SWIG_2")]
  public static extern int OdStep_OdStepModelerGeometry_curveBoundedSurface__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.IntPtr jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  /// <summary>
  /// Same managed signature as SWIG_1.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepModelerGeometry_curveBoundedSurface__SWIG_3")]
  public static extern int OdStep_OdStepModelerGeometry_curveBoundedSurface__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.IntPtr jarg3);

  /// <summary>
  /// Two handles and an int result.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepModelerGeometry_surface")]
  public static extern int OdStep_OdStepModelerGeometry_surface(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Two handles and two doubles.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepModelerGeometry_fastenerBolt")]
  public static extern int OdStep_OdStepModelerGeometry_fastenerBolt(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3, double jarg4);

  /// <summary>
  /// Same shape as fastenerBolt.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepModelerGeometry_fastenerWasher")]
  public static extern int OdStep_OdStepModelerGeometry_fastenerWasher(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3, double jarg4);

  /// <summary>
  /// Sets a bool on the object behind jarg1, marshalled as a four-byte BOOL; compare
  /// setDataAsMdBody further down, which takes no object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepModelerGeometry_setSolidAsMdBody")]
  public static extern void OdStep_OdStepModelerGeometry_setSolidAsMdBody(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Class name for a bare pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepModelerGeometry_getRealClassName")]
  public static extern string OdStep_OdStepModelerGeometry_getRealClassName(global::System.IntPtr jarg1);

  /// <summary>
  /// Upcast for this class on bare pointers.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepOverRidingStyledItem_SWIGUpcast")]
  public static extern global::System.IntPtr OdStep_OdStepOverRidingStyledItem_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// Deletes the native object once, from its owning wrapper.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_delete_OdStep_OdStepOverRidingStyledItem")]
  public static extern void delete_OdStep_OdStepOverRidingStyledItem(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Raw pointer from jarg1's object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepOverRidingStyledItem_cast")]
  public static extern global::System.IntPtr OdStep_OdStepOverRidingStyledItem_cast(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Class-level query with no instance.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepOverRidingStyledItem_desc")]
  public static extern global::System.IntPtr OdStep_OdStepOverRidingStyledItem_desc();

  /// <summary>
  /// Explicit isA, bypassing managed overrides.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepOverRidingStyledItem_isASwigExplicitOdStep_OdStepOverRidingStyledItem")]
  public static extern global::System.IntPtr OdStep_OdStepOverRidingStyledItem_isASwigExplicitOdStep_OdStepOverRidingStyledItem(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Virtual isA, which may reach a managed override.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepOverRidingStyledItem_isA")]
  public static extern global::System.IntPtr OdStep_OdStepOverRidingStyledItem_isA(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Explicit queryX with two handles.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepOverRidingStyledItem_queryXSwigExplicitOdStep_OdStepOverRidingStyledItem")]
  public static extern global::System.IntPtr OdStep_OdStepOverRidingStyledItem_queryXSwigExplicitOdStep_OdStepOverRidingStyledItem(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Virtual queryX with two handles.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepOverRidingStyledItem_queryX")]
  public static extern global::System.IntPtr OdStep_OdStepOverRidingStyledItem_queryX(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Class name for a bare pointer, converted to a managed string.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepOverRidingStyledItem_getRealClassName")]
  public static extern string OdStep_OdStepOverRidingStyledItem_getRealClassName(global::System.IntPtr jarg1);

  /// <summary>
  /// No-argument factory.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepOverRidingStyledItem_createObject")]
  public static extern global::System.IntPtr OdStep_OdStepOverRidingStyledItem_createObject();

  /// <summary>
  /// Constructor entry returning a fresh address.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_new_OdStep_OdStepOverRidingStyledItem")]
  public static extern global::System.IntPtr new_OdStep_OdStepOverRidingStyledItem();

  /// <summary>
  /// Seventeen delegates, delegate0 to delegate16, the same count as the context-dependent variant
  /// above.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepOverRidingStyledItem_director_connect")]
  public static extern void OdStep_OdStepOverRidingStyledItem_director_connect(global::System.Runtime.InteropServices.HandleRef objarg, global::QUALENIX.Step.StepGeom.OdStep_OdStepOverRidingStyledItem.SwigDelegateOdStep_OdStepOverRidingStyledItem_0 delegate0, global::QUALENIX.Step.StepGeom.OdStep_OdStepOverRidingStyledItem.SwigDelegateOdStep_OdStepOverRidingStyledItem_1 delegate1, global::QUALENIX.Step.StepGeom.OdStep_OdStepOverRidingStyledItem.SwigDelegateOdStep_OdStepOverRidingStyledItem_2 delegate2, global::QUALENIX.Step.StepGeom.OdStep_OdStepOverRidingStyledItem.SwigDelegateOdStep_OdStepOverRidingStyledItem_3 delegate3, global::QUALENIX.Step.StepGeom.OdStep_OdStepOverRidingStyledItem.SwigDelegateOdStep_OdStepOverRidingStyledItem_4 delegate4, global::QUALENIX.Step.StepGeom.OdStep_OdStepOverRidingStyledItem.SwigDelegateOdStep_OdStepOverRidingStyledItem_5 delegate5, global::QUALENIX.Step.StepGeom.OdStep_OdStepOverRidingStyledItem.SwigDelegateOdStep_OdStepOverRidingStyledItem_6 delegate6, global::QUALENIX.Step.StepGeom.OdStep_OdStepOverRidingStyledItem.SwigDelegateOdStep_OdStepOverRidingStyledItem_7 delegate7, global::QUALENIX.Step.StepGeom.OdStep_OdStepOverRidingStyledItem.SwigDelegateOdStep_OdStepOverRidingStyledItem_8 delegate8, global::QUALENIX.Step.StepGeom.OdStep_OdStepOverRidingStyledItem.SwigDelegateOdStep_OdStepOverRidingStyledItem_9 delegate9, global::QUALENIX.Step.StepGeom.OdStep_OdStepOverRidingStyledItem.SwigDelegateOdStep_OdStepOverRidingStyledItem_10 delegate10, global::QUALENIX.Step.StepGeom.OdStep_OdStepOverRidingStyledItem.SwigDelegateOdStep_OdStepOverRidingStyledItem_11 delegate11, global::QUALENIX.Step.StepGeom.OdStep_OdStepOverRidingStyledItem.SwigDelegateOdStep_OdStepOverRidingStyledItem_12 delegate12, global::QUALENIX.Step.StepGeom.OdStep_OdStepOverRidingStyledItem.SwigDelegateOdStep_OdStepOverRidingStyledItem_13 delegate13, global::QUALENIX.Step.StepGeom.OdStep_OdStepOverRidingStyledItem.SwigDelegateOdStep_OdStepOverRidingStyledItem_14 delegate14, global::QUALENIX.Step.StepGeom.OdStep_OdStepOverRidingStyledItem.SwigDelegateOdStep_OdStepOverRidingStyledItem_15 delegate15, global::QUALENIX.Step.StepGeom.OdStep_OdStepOverRidingStyledItem.SwigDelegateOdStep_OdStepOverRidingStyledItem_16 delegate16);

  /// <summary>
  /// Upcast for this class on bare pointers.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepRepresentation_SWIGUpcast")]
  public static extern global::System.IntPtr OdStep_OdStepRepresentation_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// Deletes the native object once.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_delete_OdStep_OdStepRepresentation")]
  public static extern void delete_OdStep_OdStepRepresentation(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Raw pointer from jarg1's object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepRepresentation_cast")]
  public static extern global::System.IntPtr OdStep_OdStepRepresentation_cast(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Class-level query.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepRepresentation_desc")]
  public static extern global::System.IntPtr OdStep_OdStepRepresentation_desc();

  /// <summary>
  /// Explicit isA.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepRepresentation_isASwigExplicitOdStep_OdStepRepresentation")]
  public static extern global::System.IntPtr OdStep_OdStepRepresentation_isASwigExplicitOdStep_OdStepRepresentation(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Virtual isA.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepRepresentation_isA")]
  public static extern global::System.IntPtr OdStep_OdStepRepresentation_isA(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Explicit queryX.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepRepresentation_queryXSwigExplicitOdStep_OdStepRepresentation")]
  public static extern global::System.IntPtr OdStep_OdStepRepresentation_queryXSwigExplicitOdStep_OdStepRepresentation(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Virtual queryX.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepRepresentation_queryX")]
  public static extern global::System.IntPtr OdStep_OdStepRepresentation_queryX(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Explicit compose.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepRepresentation_composeSwigExplicitOdStep_OdStepRepresentation")]
  public static extern void OdStep_OdStepRepresentation_composeSwigExplicitOdStep_OdStepRepresentation(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Virtual compose.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepRepresentation_compose")]
  public static extern void OdStep_OdStepRepresentation_compose(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Unlike getRealClassName, this takes a HandleRef, so the wrapper stays alive while the name is
  /// read; the result goes through the default string marshaller.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepRepresentation_getName")]
  public static extern string OdStep_OdStepRepresentation_getName(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns a raw pointer the caller must wrap.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepRepresentation_getContextOfItems")]
  public static extern global::System.IntPtr OdStep_OdStepRepresentation_getContextOfItems(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns a raw pointer; ownership is settled by the wrapper the caller builds.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepRepresentation_getItems")]
  public static extern global::System.IntPtr OdStep_OdStepRepresentation_getItems(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// uint result, passed through as 32 unsigned bits.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepRepresentation_SubSetAttributes")]
  public static extern uint OdStep_OdStepRepresentation_SubSetAttributes(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Class name for a bare pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepRepresentation_getRealClassName")]
  public static extern string OdStep_OdStepRepresentation_getRealClassName(global::System.IntPtr jarg1);

  /// <summary>
  /// No-argument factory.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepRepresentation_createObject")]
  public static extern global::System.IntPtr OdStep_OdStepRepresentation_createObject();

  /// <summary>
  /// Constructor entry.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_new_OdStep_OdStepRepresentation")]
  public static extern global::System.IntPtr new_OdStep_OdStepRepresentation();

  /// <summary>
  /// Fourteen delegates, delegate0 to delegate13, matched by position.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepRepresentation_director_connect")]
  public static extern void OdStep_OdStepRepresentation_director_connect(global::System.Runtime.InteropServices.HandleRef objarg, global::QUALENIX.Step.StepGeom.OdStep_OdStepRepresentation.SwigDelegateOdStep_OdStepRepresentation_0 delegate0, global::QUALENIX.Step.StepGeom.OdStep_OdStepRepresentation.SwigDelegateOdStep_OdStepRepresentation_1 delegate1, global::QUALENIX.Step.StepGeom.OdStep_OdStepRepresentation.SwigDelegateOdStep_OdStepRepresentation_2 delegate2, global::QUALENIX.Step.StepGeom.OdStep_OdStepRepresentation.SwigDelegateOdStep_OdStepRepresentation_3 delegate3, global::QUALENIX.Step.StepGeom.OdStep_OdStepRepresentation.SwigDelegateOdStep_OdStepRepresentation_4 delegate4, global::QUALENIX.Step.StepGeom.OdStep_OdStepRepresentation.SwigDelegateOdStep_OdStepRepresentation_5 delegate5, global::QUALENIX.Step.StepGeom.OdStep_OdStepRepresentation.SwigDelegateOdStep_OdStepRepresentation_6 delegate6, global::QUALENIX.Step.StepGeom.OdStep_OdStepRepresentation.SwigDelegateOdStep_OdStepRepresentation_7 delegate7, global::QUALENIX.Step.StepGeom.OdStep_OdStepRepresentation.SwigDelegateOdStep_OdStepRepresentation_8 delegate8, global::QUALENIX.Step.StepGeom.OdStep_OdStepRepresentation.SwigDelegateOdStep_OdStepRepresentation_9 delegate9, global::QUALENIX.Step.StepGeom.OdStep_OdStepRepresentation.SwigDelegateOdStep_OdStepRepresentation_10 delegate10, global::QUALENIX.Step.StepGeom.OdStep_OdStepRepresentation.SwigDelegateOdStep_OdStepRepresentation_11 delegate11, global::QUALENIX.Step.StepGeom.OdStep_OdStepRepresentation.SwigDelegateOdStep_OdStepRepresentation_12 delegate12, global::QUALENIX.Step.StepGeom.OdStep_OdStepRepresentation.SwigDelegateOdStep_OdStepRepresentation_13 delegate13);

  /// <summary>
  /// Upcast for this class on bare pointers.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepRepresentationItem_SWIGUpcast")]
  public static extern global::System.IntPtr OdStep_OdStepRepresentationItem_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// Deletes the native object once.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_delete_OdStep_OdStepRepresentationItem")]
  public static extern void delete_OdStep_OdStepRepresentationItem(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Raw pointer from jarg1's object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepRepresentationItem_cast")]
  public static extern global::System.IntPtr OdStep_OdStepRepresentationItem_cast(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Class-level query.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepRepresentationItem_desc")]
  public static extern global::System.IntPtr OdStep_OdStepRepresentationItem_desc();

  /// <summary>
  /// Explicit isA.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepRepresentationItem_isASwigExplicitOdStep_OdStepRepresentationItem")]
  public static extern global::System.IntPtr OdStep_OdStepRepresentationItem_isASwigExplicitOdStep_OdStepRepresentationItem(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Virtual isA.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepRepresentationItem_isA")]
  public static extern global::System.IntPtr OdStep_OdStepRepresentationItem_isA(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Explicit queryX.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepRepresentationItem_queryXSwigExplicitOdStep_OdStepRepresentationItem")]
  public static extern global::System.IntPtr OdStep_OdStepRepresentationItem_queryXSwigExplicitOdStep_OdStepRepresentationItem(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Virtual queryX.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepRepresentationItem_queryX")]
  public static extern global::System.IntPtr OdStep_OdStepRepresentationItem_queryX(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Constructor entry, declared here ahead of this class's compose entries.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_new_OdStep_OdStepRepresentationItem")]
  public static extern global::System.IntPtr new_OdStep_OdStepRepresentationItem();

  /// <summary>
  /// Explicit compose.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepRepresentationItem_composeSwigExplicitOdStep_OdStepRepresentationItem")]
  public static extern void OdStep_OdStepRepresentationItem_composeSwigExplicitOdStep_OdStepRepresentationItem(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Virtual compose.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepRepresentationItem_compose")]
  public static extern void OdStep_OdStepRepresentationItem_compose(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Explicit draw with a four-byte BOOL result.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepRepresentationItem_drawSwigExplicitOdStep_OdStepRepresentationItem")]
  public static extern bool OdStep_OdStepRepresentationItem_drawSwigExplicitOdStep_OdStepRepresentationItem(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Virtual draw.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepRepresentationItem_draw")]
  public static extern bool OdStep_OdStepRepresentationItem_draw(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Explicit transformBy.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepRepresentationItem_transformBySwigExplicitOdStep_OdStepRepresentationItem")]
  public static extern int OdStep_OdStepRepresentationItem_transformBySwigExplicitOdStep_OdStepRepresentationItem(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Virtual transformBy.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepRepresentationItem_transformBy")]
  public static extern int OdStep_OdStepRepresentationItem_transformBy(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Returns int, while the similarly named SubSetAttributes below returns uint; the two results
  /// must not be mixed up.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepRepresentationItem_setAttributes")]
  public static extern int OdStep_OdStepRepresentationItem_setAttributes(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// uint result, passed through as 32 unsigned bits.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepRepresentationItem_SubSetAttributes")]
  public static extern uint OdStep_OdStepRepresentationItem_SubSetAttributes(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// bool result read as a four-byte BOOL.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepRepresentationItem_SubWorldDraw")]
  public static extern bool OdStep_OdStepRepresentationItem_SubWorldDraw(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Class name for a bare pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepRepresentationItem_getRealClassName")]
  public static extern string OdStep_OdStepRepresentationItem_getRealClassName(global::System.IntPtr jarg1);

  /// <summary>
  /// No-argument factory, declared after new_ for this class.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepRepresentationItem_createObject")]
  public static extern global::System.IntPtr OdStep_OdStepRepresentationItem_createObject();

  /// <summary>
  /// Sixteen delegates, delegate0 to delegate15, matched by position.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepRepresentationItem_director_connect")]
  public static extern void OdStep_OdStepRepresentationItem_director_connect(global::System.Runtime.InteropServices.HandleRef objarg, global::QUALENIX.Step.StepGeom.OdStep_OdStepRepresentationItem.SwigDelegateOdStep_OdStepRepresentationItem_0 delegate0, global::QUALENIX.Step.StepGeom.OdStep_OdStepRepresentationItem.SwigDelegateOdStep_OdStepRepresentationItem_1 delegate1, global::QUALENIX.Step.StepGeom.OdStep_OdStepRepresentationItem.SwigDelegateOdStep_OdStepRepresentationItem_2 delegate2, global::QUALENIX.Step.StepGeom.OdStep_OdStepRepresentationItem.SwigDelegateOdStep_OdStepRepresentationItem_3 delegate3, global::QUALENIX.Step.StepGeom.OdStep_OdStepRepresentationItem.SwigDelegateOdStep_OdStepRepresentationItem_4 delegate4, global::QUALENIX.Step.StepGeom.OdStep_OdStepRepresentationItem.SwigDelegateOdStep_OdStepRepresentationItem_5 delegate5, global::QUALENIX.Step.StepGeom.OdStep_OdStepRepresentationItem.SwigDelegateOdStep_OdStepRepresentationItem_6 delegate6, global::QUALENIX.Step.StepGeom.OdStep_OdStepRepresentationItem.SwigDelegateOdStep_OdStepRepresentationItem_7 delegate7, global::QUALENIX.Step.StepGeom.OdStep_OdStepRepresentationItem.SwigDelegateOdStep_OdStepRepresentationItem_8 delegate8, global::QUALENIX.Step.StepGeom.OdStep_OdStepRepresentationItem.SwigDelegateOdStep_OdStepRepresentationItem_9 delegate9, global::QUALENIX.Step.StepGeom.OdStep_OdStepRepresentationItem.SwigDelegateOdStep_OdStepRepresentationItem_10 delegate10, global::QUALENIX.Step.StepGeom.OdStep_OdStepRepresentationItem.SwigDelegateOdStep_OdStepRepresentationItem_11 delegate11, global::QUALENIX.Step.StepGeom.OdStep_OdStepRepresentationItem.SwigDelegateOdStep_OdStepRepresentationItem_12 delegate12, global::QUALENIX.Step.StepGeom.OdStep_OdStepRepresentationItem.SwigDelegateOdStep_OdStepRepresentationItem_13 delegate13, global::QUALENIX.Step.StepGeom.OdStep_OdStepRepresentationItem.SwigDelegateOdStep_OdStepRepresentationItem_14 delegate14, global::QUALENIX.Step.StepGeom.OdStep_OdStepRepresentationItem.SwigDelegateOdStep_OdStepRepresentationItem_15 delegate15);

  /// <summary>
  /// Upcast for this class on bare pointers.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepShapeRepresentation_SWIGUpcast")]
  public static extern global::System.IntPtr OdStep_OdStepShapeRepresentation_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// Deletes the native object once.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_delete_OdStep_OdStepShapeRepresentation")]
  public static extern void delete_OdStep_OdStepShapeRepresentation(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Raw pointer from jarg1's object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepShapeRepresentation_cast")]
  public static extern global::System.IntPtr OdStep_OdStepShapeRepresentation_cast(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Class-level query.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepShapeRepresentation_desc")]
  public static extern global::System.IntPtr OdStep_OdStepShapeRepresentation_desc();

  /// <summary>
  /// Explicit isA.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepShapeRepresentation_isASwigExplicitOdStep_OdStepShapeRepresentation")]
  public static extern global::System.IntPtr OdStep_OdStepShapeRepresentation_isASwigExplicitOdStep_OdStepShapeRepresentation(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Virtual isA.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepShapeRepresentation_isA")]
  public static extern global::System.IntPtr OdStep_OdStepShapeRepresentation_isA(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Explicit queryX.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepShapeRepresentation_queryXSwigExplicitOdStep_OdStepShapeRepresentation")]
  public static extern global::System.IntPtr OdStep_OdStepShapeRepresentation_queryXSwigExplicitOdStep_OdStepShapeRepresentation(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Virtual queryX.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepShapeRepresentation_queryX")]
  public static extern global::System.IntPtr OdStep_OdStepShapeRepresentation_queryX(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Returns a raw pointer the caller must wrap.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepShapeRepresentation_getRelationshipCollection")]
  public static extern global::System.IntPtr OdStep_OdStepShapeRepresentation_getRelationshipCollection(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Explicit compose.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepShapeRepresentation_composeSwigExplicitOdStep_OdStepShapeRepresentation")]
  public static extern void OdStep_OdStepShapeRepresentation_composeSwigExplicitOdStep_OdStepShapeRepresentation(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Virtual compose.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepShapeRepresentation_compose")]
  public static extern void OdStep_OdStepShapeRepresentation_compose(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Int result with a second handle, the same shape as the context-dependent getGeomExtents.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepShapeRepresentation_getGeomExtents")]
  public static extern int OdStep_OdStepShapeRepresentation_getGeomExtents(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Returns a raw pointer, as the identically named entry for
  /// OdStep_OdStepConstructiveGeometryRepresentation does.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepShapeRepresentation_associatedDraughtingCallouts")]
  public static extern global::System.IntPtr OdStep_OdStepShapeRepresentation_associatedDraughtingCallouts(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// uint result.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepShapeRepresentation_SubSetAttributes")]
  public static extern uint OdStep_OdStepShapeRepresentation_SubSetAttributes(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// bool result read as a four-byte BOOL.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepShapeRepresentation_SubWorldDraw")]
  public static extern bool OdStep_OdStepShapeRepresentation_SubWorldDraw(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Class name for a bare pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepShapeRepresentation_getRealClassName")]
  public static extern string OdStep_OdStepShapeRepresentation_getRealClassName(global::System.IntPtr jarg1);

  /// <summary>
  /// No-argument factory.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepShapeRepresentation_createObject")]
  public static extern global::System.IntPtr OdStep_OdStepShapeRepresentation_createObject();

  /// <summary>
  /// Constructor entry.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_new_OdStep_OdStepShapeRepresentation")]
  public static extern global::System.IntPtr new_OdStep_OdStepShapeRepresentation();

  /// <summary>
  /// Fourteen delegates, delegate0 to delegate13, matched by position.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepShapeRepresentation_director_connect")]
  public static extern void OdStep_OdStepShapeRepresentation_director_connect(global::System.Runtime.InteropServices.HandleRef objarg, global::QUALENIX.Step.StepGeom.OdStep_OdStepShapeRepresentation.SwigDelegateOdStep_OdStepShapeRepresentation_0 delegate0, global::QUALENIX.Step.StepGeom.OdStep_OdStepShapeRepresentation.SwigDelegateOdStep_OdStepShapeRepresentation_1 delegate1, global::QUALENIX.Step.StepGeom.OdStep_OdStepShapeRepresentation.SwigDelegateOdStep_OdStepShapeRepresentation_2 delegate2, global::QUALENIX.Step.StepGeom.OdStep_OdStepShapeRepresentation.SwigDelegateOdStep_OdStepShapeRepresentation_3 delegate3, global::QUALENIX.Step.StepGeom.OdStep_OdStepShapeRepresentation.SwigDelegateOdStep_OdStepShapeRepresentation_4 delegate4, global::QUALENIX.Step.StepGeom.OdStep_OdStepShapeRepresentation.SwigDelegateOdStep_OdStepShapeRepresentation_5 delegate5, global::QUALENIX.Step.StepGeom.OdStep_OdStepShapeRepresentation.SwigDelegateOdStep_OdStepShapeRepresentation_6 delegate6, global::QUALENIX.Step.StepGeom.OdStep_OdStepShapeRepresentation.SwigDelegateOdStep_OdStepShapeRepresentation_7 delegate7, global::QUALENIX.Step.StepGeom.OdStep_OdStepShapeRepresentation.SwigDelegateOdStep_OdStepShapeRepresentation_8 delegate8, global::QUALENIX.Step.StepGeom.OdStep_OdStepShapeRepresentation.SwigDelegateOdStep_OdStepShapeRepresentation_9 delegate9, global::QUALENIX.Step.StepGeom.OdStep_OdStepShapeRepresentation.SwigDelegateOdStep_OdStepShapeRepresentation_10 delegate10, global::QUALENIX.Step.StepGeom.OdStep_OdStepShapeRepresentation.SwigDelegateOdStep_OdStepShapeRepresentation_11 delegate11, global::QUALENIX.Step.StepGeom.OdStep_OdStepShapeRepresentation.SwigDelegateOdStep_OdStepShapeRepresentation_12 delegate12, global::QUALENIX.Step.StepGeom.OdStep_OdStepShapeRepresentation.SwigDelegateOdStep_OdStepShapeRepresentation_13 delegate13);

  /// <summary>
  /// Upcast for this class; only five entries are declared for it, with no new_, isA or
  /// director_connect.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepSolidModel_SWIGUpcast")]
  public static extern global::System.IntPtr OdStep_OdStepSolidModel_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// Deletes the native object once.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_delete_OdStep_OdStepSolidModel")]
  public static extern void delete_OdStep_OdStepSolidModel(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Raw pointer from jarg1's object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepSolidModel_cast")]
  public static extern global::System.IntPtr OdStep_OdStepSolidModel_cast(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// No-argument factory.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepSolidModel_createObject")]
  public static extern global::System.IntPtr OdStep_OdStepSolidModel_createObject();

  /// <summary>
  /// Class name for a bare pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepSolidModel_getRealClassName")]
  public static extern string OdStep_OdStepSolidModel_getRealClassName(global::System.IntPtr jarg1);

  /// <summary>
  /// Upcast for this class on bare pointers.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepStyledItem_SWIGUpcast")]
  public static extern global::System.IntPtr OdStep_OdStepStyledItem_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// Deletes the native object once.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_delete_OdStep_OdStepStyledItem")]
  public static extern void delete_OdStep_OdStepStyledItem(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Raw pointer from jarg1's object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepStyledItem_cast")]
  public static extern global::System.IntPtr OdStep_OdStepStyledItem_cast(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Class-level query.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepStyledItem_desc")]
  public static extern global::System.IntPtr OdStep_OdStepStyledItem_desc();

  /// <summary>
  /// Explicit isA.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepStyledItem_isASwigExplicitOdStep_OdStepStyledItem")]
  public static extern global::System.IntPtr OdStep_OdStepStyledItem_isASwigExplicitOdStep_OdStepStyledItem(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Virtual isA.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepStyledItem_isA")]
  public static extern global::System.IntPtr OdStep_OdStepStyledItem_isA(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Explicit queryX.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepStyledItem_queryXSwigExplicitOdStep_OdStepStyledItem")]
  public static extern global::System.IntPtr OdStep_OdStepStyledItem_queryXSwigExplicitOdStep_OdStepStyledItem(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Virtual queryX.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepStyledItem_queryX")]
  public static extern global::System.IntPtr OdStep_OdStepStyledItem_queryX(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Explicit compose.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepStyledItem_composeSwigExplicitOdStep_OdStepStyledItem")]
  public static extern void OdStep_OdStepStyledItem_composeSwigExplicitOdStep_OdStepStyledItem(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Virtual compose.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepStyledItem_compose")]
  public static extern void OdStep_OdStepStyledItem_compose(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Explicit setStyleSettings; int result, with jarg2 kept alive as a HandleRef.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepStyledItem_setStyleSettingsSwigExplicitOdStep_OdStepStyledItem")]
  public static extern int OdStep_OdStepStyledItem_setStyleSettingsSwigExplicitOdStep_OdStepStyledItem(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Virtual setStyleSettings, which may reach a managed override.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepStyledItem_setStyleSettings")]
  public static extern int OdStep_OdStepStyledItem_setStyleSettings(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Explicit draw.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepStyledItem_drawSwigExplicitOdStep_OdStepStyledItem")]
  public static extern bool OdStep_OdStepStyledItem_drawSwigExplicitOdStep_OdStepStyledItem(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Virtual draw.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepStyledItem_draw")]
  public static extern bool OdStep_OdStepStyledItem_draw(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// uint result.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepStyledItem_SubSetAttributes")]
  public static extern uint OdStep_OdStepStyledItem_SubSetAttributes(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Class name for a bare pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepStyledItem_getRealClassName")]
  public static extern string OdStep_OdStepStyledItem_getRealClassName(global::System.IntPtr jarg1);

  /// <summary>
  /// No-argument factory.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepStyledItem_createObject")]
  public static extern global::System.IntPtr OdStep_OdStepStyledItem_createObject();

  /// <summary>
  /// Constructor entry.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_new_OdStep_OdStepStyledItem")]
  public static extern global::System.IntPtr new_OdStep_OdStepStyledItem();

  /// <summary>
  /// Seventeen delegates, delegate0 to delegate16, matched by position.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepStyledItem_director_connect")]
  public static extern void OdStep_OdStepStyledItem_director_connect(global::System.Runtime.InteropServices.HandleRef objarg, global::QUALENIX.Step.StepGeom.OdStep_OdStepStyledItem.SwigDelegateOdStep_OdStepStyledItem_0 delegate0, global::QUALENIX.Step.StepGeom.OdStep_OdStepStyledItem.SwigDelegateOdStep_OdStepStyledItem_1 delegate1, global::QUALENIX.Step.StepGeom.OdStep_OdStepStyledItem.SwigDelegateOdStep_OdStepStyledItem_2 delegate2, global::QUALENIX.Step.StepGeom.OdStep_OdStepStyledItem.SwigDelegateOdStep_OdStepStyledItem_3 delegate3, global::QUALENIX.Step.StepGeom.OdStep_OdStepStyledItem.SwigDelegateOdStep_OdStepStyledItem_4 delegate4, global::QUALENIX.Step.StepGeom.OdStep_OdStepStyledItem.SwigDelegateOdStep_OdStepStyledItem_5 delegate5, global::QUALENIX.Step.StepGeom.OdStep_OdStepStyledItem.SwigDelegateOdStep_OdStepStyledItem_6 delegate6, global::QUALENIX.Step.StepGeom.OdStep_OdStepStyledItem.SwigDelegateOdStep_OdStepStyledItem_7 delegate7, global::QUALENIX.Step.StepGeom.OdStep_OdStepStyledItem.SwigDelegateOdStep_OdStepStyledItem_8 delegate8, global::QUALENIX.Step.StepGeom.OdStep_OdStepStyledItem.SwigDelegateOdStep_OdStepStyledItem_9 delegate9, global::QUALENIX.Step.StepGeom.OdStep_OdStepStyledItem.SwigDelegateOdStep_OdStepStyledItem_10 delegate10, global::QUALENIX.Step.StepGeom.OdStep_OdStepStyledItem.SwigDelegateOdStep_OdStepStyledItem_11 delegate11, global::QUALENIX.Step.StepGeom.OdStep_OdStepStyledItem.SwigDelegateOdStep_OdStepStyledItem_12 delegate12, global::QUALENIX.Step.StepGeom.OdStep_OdStepStyledItem.SwigDelegateOdStep_OdStepStyledItem_13 delegate13, global::QUALENIX.Step.StepGeom.OdStep_OdStepStyledItem.SwigDelegateOdStep_OdStepStyledItem_14 delegate14, global::QUALENIX.Step.StepGeom.OdStep_OdStepStyledItem.SwigDelegateOdStep_OdStepStyledItem_15 delegate15, global::QUALENIX.Step.StepGeom.OdStep_OdStepStyledItem.SwigDelegateOdStep_OdStepStyledItem_16 delegate16);

  /// <summary>
  /// Upcast for this class on bare pointers.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepSurface_SWIGUpcast")]
  public static extern global::System.IntPtr OdStep_OdStepSurface_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// Deletes the native object once.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_delete_OdStep_OdStepSurface")]
  public static extern void delete_OdStep_OdStepSurface(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Raw pointer from jarg1's object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepSurface_cast")]
  public static extern global::System.IntPtr OdStep_OdStepSurface_cast(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Class-level query.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepSurface_desc")]
  public static extern global::System.IntPtr OdStep_OdStepSurface_desc();

  /// <summary>
  /// Explicit isA.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepSurface_isASwigExplicitOdStep_OdStepSurface")]
  public static extern global::System.IntPtr OdStep_OdStepSurface_isASwigExplicitOdStep_OdStepSurface(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Virtual isA.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepSurface_isA")]
  public static extern global::System.IntPtr OdStep_OdStepSurface_isA(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Explicit queryX.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepSurface_queryXSwigExplicitOdStep_OdStepSurface")]
  public static extern global::System.IntPtr OdStep_OdStepSurface_queryXSwigExplicitOdStep_OdStepSurface(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Virtual queryX.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepSurface_queryX")]
  public static extern global::System.IntPtr OdStep_OdStepSurface_queryX(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Plain int result with no explicit twin, the same shape as the curve entityId.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepSurface_entityId")]
  public static extern int OdStep_OdStepSurface_entityId(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns a raw pointer; unlike getGeCurveCopy, no explicit twin is declared.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepSurface_getGeSurfaceCopy")]
  public static extern global::System.IntPtr OdStep_OdStepSurface_getGeSurfaceCopy(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns a bare pointer for the caller to wrap.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepSurface_getGeSurface")]
  public static extern global::System.IntPtr OdStep_OdStepSurface_getGeSurface(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Explicit draw.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepSurface_drawSwigExplicitOdStep_OdStepSurface")]
  public static extern bool OdStep_OdStepSurface_drawSwigExplicitOdStep_OdStepSurface(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Virtual draw.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepSurface_draw")]
  public static extern bool OdStep_OdStepSurface_draw(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Returns a raw pointer the caller must wrap.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepSurface_getVisualRepresentation")]
  public static extern global::System.IntPtr OdStep_OdStepSurface_getVisualRepresentation(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// bool result read as a four-byte BOOL; jarg2 is a HandleRef, so its wrapper stays alive while
  /// native code uses it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepSurface_getVisualRepresentationAsBrep")]
  public static extern bool OdStep_OdStepSurface_getVisualRepresentationAsBrep(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Explicit createVisualRepresentation; returns nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepSurface_createVisualRepresentationSwigExplicitOdStep_OdStepSurface")]
  public static extern void OdStep_OdStepSurface_createVisualRepresentationSwigExplicitOdStep_OdStepSurface(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Virtual createVisualRepresentation; its effect stays in the native object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepSurface_createVisualRepresentation")]
  public static extern void OdStep_OdStepSurface_createVisualRepresentation(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Class name for a bare pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepSurface_getRealClassName")]
  public static extern string OdStep_OdStepSurface_getRealClassName(global::System.IntPtr jarg1);

  /// <summary>
  /// No-argument factory.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepSurface_createObject")]
  public static extern global::System.IntPtr OdStep_OdStepSurface_createObject();

  /// <summary>
  /// Constructor entry.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_new_OdStep_OdStepSurface")]
  public static extern global::System.IntPtr new_OdStep_OdStepSurface();

  /// <summary>
  /// Eighteen delegates, delegate0 to delegate17, matched by position.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepSurface_director_connect")]
  public static extern void OdStep_OdStepSurface_director_connect(global::System.Runtime.InteropServices.HandleRef objarg, global::QUALENIX.Step.StepGeom.OdStep_OdStepSurface.SwigDelegateOdStep_OdStepSurface_0 delegate0, global::QUALENIX.Step.StepGeom.OdStep_OdStepSurface.SwigDelegateOdStep_OdStepSurface_1 delegate1, global::QUALENIX.Step.StepGeom.OdStep_OdStepSurface.SwigDelegateOdStep_OdStepSurface_2 delegate2, global::QUALENIX.Step.StepGeom.OdStep_OdStepSurface.SwigDelegateOdStep_OdStepSurface_3 delegate3, global::QUALENIX.Step.StepGeom.OdStep_OdStepSurface.SwigDelegateOdStep_OdStepSurface_4 delegate4, global::QUALENIX.Step.StepGeom.OdStep_OdStepSurface.SwigDelegateOdStep_OdStepSurface_5 delegate5, global::QUALENIX.Step.StepGeom.OdStep_OdStepSurface.SwigDelegateOdStep_OdStepSurface_6 delegate6, global::QUALENIX.Step.StepGeom.OdStep_OdStepSurface.SwigDelegateOdStep_OdStepSurface_7 delegate7, global::QUALENIX.Step.StepGeom.OdStep_OdStepSurface.SwigDelegateOdStep_OdStepSurface_8 delegate8, global::QUALENIX.Step.StepGeom.OdStep_OdStepSurface.SwigDelegateOdStep_OdStepSurface_9 delegate9, global::QUALENIX.Step.StepGeom.OdStep_OdStepSurface.SwigDelegateOdStep_OdStepSurface_10 delegate10, global::QUALENIX.Step.StepGeom.OdStep_OdStepSurface.SwigDelegateOdStep_OdStepSurface_11 delegate11, global::QUALENIX.Step.StepGeom.OdStep_OdStepSurface.SwigDelegateOdStep_OdStepSurface_12 delegate12, global::QUALENIX.Step.StepGeom.OdStep_OdStepSurface.SwigDelegateOdStep_OdStepSurface_13 delegate13, global::QUALENIX.Step.StepGeom.OdStep_OdStepSurface.SwigDelegateOdStep_OdStepSurface_14 delegate14, global::QUALENIX.Step.StepGeom.OdStep_OdStepSurface.SwigDelegateOdStep_OdStepSurface_15 delegate15, global::QUALENIX.Step.StepGeom.OdStep_OdStepSurface.SwigDelegateOdStep_OdStepSurface_16 delegate16, global::QUALENIX.Step.StepGeom.OdStep_OdStepSurface.SwigDelegateOdStep_OdStepSurface_17 delegate17);

  /// <summary>
  /// Upcast for this class on bare pointers.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepDraughtingCallout_SWIGUpcast")]
  public static extern global::System.IntPtr OdStep_OdStepDraughtingCallout_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// Deletes the native object once.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_delete_OdStep_OdStepDraughtingCallout")]
  public static extern void delete_OdStep_OdStepDraughtingCallout(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Raw pointer from jarg1's object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepDraughtingCallout_cast")]
  public static extern global::System.IntPtr OdStep_OdStepDraughtingCallout_cast(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Class-level query.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepDraughtingCallout_desc")]
  public static extern global::System.IntPtr OdStep_OdStepDraughtingCallout_desc();

  /// <summary>
  /// Explicit isA.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepDraughtingCallout_isASwigExplicitOdStep_OdStepDraughtingCallout")]
  public static extern global::System.IntPtr OdStep_OdStepDraughtingCallout_isASwigExplicitOdStep_OdStepDraughtingCallout(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Virtual isA.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepDraughtingCallout_isA")]
  public static extern global::System.IntPtr OdStep_OdStepDraughtingCallout_isA(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Explicit queryX.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepDraughtingCallout_queryXSwigExplicitOdStep_OdStepDraughtingCallout")]
  public static extern global::System.IntPtr OdStep_OdStepDraughtingCallout_queryXSwigExplicitOdStep_OdStepDraughtingCallout(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Virtual queryX.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepDraughtingCallout_queryX")]
  public static extern global::System.IntPtr OdStep_OdStepDraughtingCallout_queryX(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Explicit compose.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepDraughtingCallout_composeSwigExplicitOdStep_OdStepDraughtingCallout")]
  public static extern void OdStep_OdStepDraughtingCallout_composeSwigExplicitOdStep_OdStepDraughtingCallout(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Virtual compose.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepDraughtingCallout_compose")]
  public static extern void OdStep_OdStepDraughtingCallout_compose(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns a raw pointer the caller must wrap.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepDraughtingCallout_associatedRepresentations")]
  public static extern global::System.IntPtr OdStep_OdStepDraughtingCallout_associatedRepresentations(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns a raw pointer; ownership is decided by the caller's wrapper.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepDraughtingCallout_associatedGeometry")]
  public static extern global::System.IntPtr OdStep_OdStepDraughtingCallout_associatedGeometry(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// bool result read as a four-byte BOOL.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepDraughtingCallout_SubWorldDraw")]
  public static extern bool OdStep_OdStepDraughtingCallout_SubWorldDraw(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// uint result.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepDraughtingCallout_SubSetAttributes")]
  public static extern uint OdStep_OdStepDraughtingCallout_SubSetAttributes(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Class name for a bare pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepDraughtingCallout_getRealClassName")]
  public static extern string OdStep_OdStepDraughtingCallout_getRealClassName(global::System.IntPtr jarg1);

  /// <summary>
  /// No-argument factory.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepDraughtingCallout_createObject")]
  public static extern global::System.IntPtr OdStep_OdStepDraughtingCallout_createObject();

  /// <summary>
  /// Constructor entry.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_new_OdStep_OdStepDraughtingCallout")]
  public static extern global::System.IntPtr new_OdStep_OdStepDraughtingCallout();

  /// <summary>
  /// Seventeen delegates, delegate0 to delegate16, matched by position.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepDraughtingCallout_director_connect")]
  public static extern void OdStep_OdStepDraughtingCallout_director_connect(global::System.Runtime.InteropServices.HandleRef objarg, global::QUALENIX.Step.StepGeom.OdStep_OdStepDraughtingCallout.SwigDelegateOdStep_OdStepDraughtingCallout_0 delegate0, global::QUALENIX.Step.StepGeom.OdStep_OdStepDraughtingCallout.SwigDelegateOdStep_OdStepDraughtingCallout_1 delegate1, global::QUALENIX.Step.StepGeom.OdStep_OdStepDraughtingCallout.SwigDelegateOdStep_OdStepDraughtingCallout_2 delegate2, global::QUALENIX.Step.StepGeom.OdStep_OdStepDraughtingCallout.SwigDelegateOdStep_OdStepDraughtingCallout_3 delegate3, global::QUALENIX.Step.StepGeom.OdStep_OdStepDraughtingCallout.SwigDelegateOdStep_OdStepDraughtingCallout_4 delegate4, global::QUALENIX.Step.StepGeom.OdStep_OdStepDraughtingCallout.SwigDelegateOdStep_OdStepDraughtingCallout_5 delegate5, global::QUALENIX.Step.StepGeom.OdStep_OdStepDraughtingCallout.SwigDelegateOdStep_OdStepDraughtingCallout_6 delegate6, global::QUALENIX.Step.StepGeom.OdStep_OdStepDraughtingCallout.SwigDelegateOdStep_OdStepDraughtingCallout_7 delegate7, global::QUALENIX.Step.StepGeom.OdStep_OdStepDraughtingCallout.SwigDelegateOdStep_OdStepDraughtingCallout_8 delegate8, global::QUALENIX.Step.StepGeom.OdStep_OdStepDraughtingCallout.SwigDelegateOdStep_OdStepDraughtingCallout_9 delegate9, global::QUALENIX.Step.StepGeom.OdStep_OdStepDraughtingCallout.SwigDelegateOdStep_OdStepDraughtingCallout_10 delegate10, global::QUALENIX.Step.StepGeom.OdStep_OdStepDraughtingCallout.SwigDelegateOdStep_OdStepDraughtingCallout_11 delegate11, global::QUALENIX.Step.StepGeom.OdStep_OdStepDraughtingCallout.SwigDelegateOdStep_OdStepDraughtingCallout_12 delegate12, global::QUALENIX.Step.StepGeom.OdStep_OdStepDraughtingCallout.SwigDelegateOdStep_OdStepDraughtingCallout_13 delegate13, global::QUALENIX.Step.StepGeom.OdStep_OdStepDraughtingCallout.SwigDelegateOdStep_OdStepDraughtingCallout_14 delegate14, global::QUALENIX.Step.StepGeom.OdStep_OdStepDraughtingCallout.SwigDelegateOdStep_OdStepDraughtingCallout_15 delegate15, global::QUALENIX.Step.StepGeom.OdStep_OdStepDraughtingCallout.SwigDelegateOdStep_OdStepDraughtingCallout_16 delegate16);

  /// <summary>
  /// Upcast for this class on bare pointers.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepGeometricRepresentationItemMD_SWIGUpcast")]
  public static extern global::System.IntPtr OdStep_OdStepGeometricRepresentationItemMD_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// Deletes the native object once.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_delete_OdStep_OdStepGeometricRepresentationItemMD")]
  public static extern void delete_OdStep_OdStepGeometricRepresentationItemMD(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Raw pointer from jarg1's object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepGeometricRepresentationItemMD_cast")]
  public static extern global::System.IntPtr OdStep_OdStepGeometricRepresentationItemMD_cast(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Class-level query.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepGeometricRepresentationItemMD_desc")]
  public static extern global::System.IntPtr OdStep_OdStepGeometricRepresentationItemMD_desc();

  /// <summary>
  /// Explicit isA.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepGeometricRepresentationItemMD_isASwigExplicitOdStep_OdStepGeometricRepresentationItemMD")]
  public static extern global::System.IntPtr OdStep_OdStepGeometricRepresentationItemMD_isASwigExplicitOdStep_OdStepGeometricRepresentationItemMD(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Virtual isA.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepGeometricRepresentationItemMD_isA")]
  public static extern global::System.IntPtr OdStep_OdStepGeometricRepresentationItemMD_isA(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Explicit queryX.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepGeometricRepresentationItemMD_queryXSwigExplicitOdStep_OdStepGeometricRepresentationItemMD")]
  public static extern global::System.IntPtr OdStep_OdStepGeometricRepresentationItemMD_queryXSwigExplicitOdStep_OdStepGeometricRepresentationItemMD(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Virtual queryX.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepGeometricRepresentationItemMD_queryX")]
  public static extern global::System.IntPtr OdStep_OdStepGeometricRepresentationItemMD_queryX(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// No-argument factory.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepGeometricRepresentationItemMD_createObject")]
  public static extern global::System.IntPtr OdStep_OdStepGeometricRepresentationItemMD_createObject();

  /// <summary>
  /// Explicit compose.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepGeometricRepresentationItemMD_composeSwigExplicitOdStep_OdStepGeometricRepresentationItemMD")]
  public static extern void OdStep_OdStepGeometricRepresentationItemMD_composeSwigExplicitOdStep_OdStepGeometricRepresentationItemMD(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Virtual compose.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepGeometricRepresentationItemMD_compose")]
  public static extern void OdStep_OdStepGeometricRepresentationItemMD_compose(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Constructor entry.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_new_OdStep_OdStepGeometricRepresentationItemMD")]
  public static extern global::System.IntPtr new_OdStep_OdStepGeometricRepresentationItemMD();

  /// <summary>
  /// Returns a raw pointer the caller must wrap.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepGeometricRepresentationItemMD_getModeler")]
  public static extern global::System.IntPtr OdStep_OdStepGeometricRepresentationItemMD_getModeler(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns a raw pointer; whether the caller's wrapper owns it is set when that wrapper is built.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepGeometricRepresentationItemMD_detachModeler")]
  public static extern global::System.IntPtr OdStep_OdStepGeometricRepresentationItemMD_detachModeler(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Explicit draw.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepGeometricRepresentationItemMD_drawSwigExplicitOdStep_OdStepGeometricRepresentationItemMD")]
  public static extern bool OdStep_OdStepGeometricRepresentationItemMD_drawSwigExplicitOdStep_OdStepGeometricRepresentationItemMD(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Virtual draw.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepGeometricRepresentationItemMD_draw")]
  public static extern bool OdStep_OdStepGeometricRepresentationItemMD_draw(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Explicit transformBy.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepGeometricRepresentationItemMD_transformBySwigExplicitOdStep_OdStepGeometricRepresentationItemMD")]
  public static extern int OdStep_OdStepGeometricRepresentationItemMD_transformBySwigExplicitOdStep_OdStepGeometricRepresentationItemMD(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Virtual transformBy.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepGeometricRepresentationItemMD_transformBy")]
  public static extern int OdStep_OdStepGeometricRepresentationItemMD_transformBy(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Int result with a second handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepGeometricRepresentationItemMD_getGeomExtents")]
  public static extern int OdStep_OdStepGeometricRepresentationItemMD_getGeomExtents(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Explicit bodyContainer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepGeometricRepresentationItemMD_bodyContainerSwigExplicitOdStep_OdStepGeometricRepresentationItemMD")]
  public static extern global::System.IntPtr OdStep_OdStepGeometricRepresentationItemMD_bodyContainerSwigExplicitOdStep_OdStepGeometricRepresentationItemMD(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Virtual bodyContainer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepGeometricRepresentationItemMD_bodyContainer")]
  public static extern global::System.IntPtr OdStep_OdStepGeometricRepresentationItemMD_bodyContainer(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes no object handle, so the bool it passes is not tied to any one instance; dataAsMdBody
  /// below reads it back the same way.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepGeometricRepresentationItemMD_setDataAsMdBody")]
  public static extern void OdStep_OdStepGeometricRepresentationItemMD_setDataAsMdBody(bool jarg1);

  /// <summary>
  /// No arguments at all; the bool comes back as a four-byte BOOL.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepGeometricRepresentationItemMD_dataAsMdBody")]
  public static extern bool OdStep_OdStepGeometricRepresentationItemMD_dataAsMdBody();

  /// <summary>
  /// uint result.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepGeometricRepresentationItemMD_SubSetAttributes")]
  public static extern uint OdStep_OdStepGeometricRepresentationItemMD_SubSetAttributes(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Class name for a bare pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepGeometricRepresentationItemMD_getRealClassName")]
  public static extern string OdStep_OdStepGeometricRepresentationItemMD_getRealClassName(global::System.IntPtr jarg1);

  /// <summary>
  /// Seventeen delegates, delegate0 to delegate16, matched by position.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepGeometricRepresentationItemMD_director_connect")]
  public static extern void OdStep_OdStepGeometricRepresentationItemMD_director_connect(global::System.Runtime.InteropServices.HandleRef objarg, global::QUALENIX.Step.StepGeom.OdStep_OdStepGeometricRepresentationItemMD.SwigDelegateOdStep_OdStepGeometricRepresentationItemMD_0 delegate0, global::QUALENIX.Step.StepGeom.OdStep_OdStepGeometricRepresentationItemMD.SwigDelegateOdStep_OdStepGeometricRepresentationItemMD_1 delegate1, global::QUALENIX.Step.StepGeom.OdStep_OdStepGeometricRepresentationItemMD.SwigDelegateOdStep_OdStepGeometricRepresentationItemMD_2 delegate2, global::QUALENIX.Step.StepGeom.OdStep_OdStepGeometricRepresentationItemMD.SwigDelegateOdStep_OdStepGeometricRepresentationItemMD_3 delegate3, global::QUALENIX.Step.StepGeom.OdStep_OdStepGeometricRepresentationItemMD.SwigDelegateOdStep_OdStepGeometricRepresentationItemMD_4 delegate4, global::QUALENIX.Step.StepGeom.OdStep_OdStepGeometricRepresentationItemMD.SwigDelegateOdStep_OdStepGeometricRepresentationItemMD_5 delegate5, global::QUALENIX.Step.StepGeom.OdStep_OdStepGeometricRepresentationItemMD.SwigDelegateOdStep_OdStepGeometricRepresentationItemMD_6 delegate6, global::QUALENIX.Step.StepGeom.OdStep_OdStepGeometricRepresentationItemMD.SwigDelegateOdStep_OdStepGeometricRepresentationItemMD_7 delegate7, global::QUALENIX.Step.StepGeom.OdStep_OdStepGeometricRepresentationItemMD.SwigDelegateOdStep_OdStepGeometricRepresentationItemMD_8 delegate8, global::QUALENIX.Step.StepGeom.OdStep_OdStepGeometricRepresentationItemMD.SwigDelegateOdStep_OdStepGeometricRepresentationItemMD_9 delegate9, global::QUALENIX.Step.StepGeom.OdStep_OdStepGeometricRepresentationItemMD.SwigDelegateOdStep_OdStepGeometricRepresentationItemMD_10 delegate10, global::QUALENIX.Step.StepGeom.OdStep_OdStepGeometricRepresentationItemMD.SwigDelegateOdStep_OdStepGeometricRepresentationItemMD_11 delegate11, global::QUALENIX.Step.StepGeom.OdStep_OdStepGeometricRepresentationItemMD.SwigDelegateOdStep_OdStepGeometricRepresentationItemMD_12 delegate12, global::QUALENIX.Step.StepGeom.OdStep_OdStepGeometricRepresentationItemMD.SwigDelegateOdStep_OdStepGeometricRepresentationItemMD_13 delegate13, global::QUALENIX.Step.StepGeom.OdStep_OdStepGeometricRepresentationItemMD.SwigDelegateOdStep_OdStepGeometricRepresentationItemMD_14 delegate14, global::QUALENIX.Step.StepGeom.OdStep_OdStepGeometricRepresentationItemMD.SwigDelegateOdStep_OdStepGeometricRepresentationItemMD_15 delegate15, global::QUALENIX.Step.StepGeom.OdStep_OdStepGeometricRepresentationItemMD.SwigDelegateOdStep_OdStepGeometricRepresentationItemMD_16 delegate16);

  /// <summary>
  /// Upcast for this class on bare pointers.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepTopologicalRepresentationItem_SWIGUpcast")]
  public static extern global::System.IntPtr OdStep_OdStepTopologicalRepresentationItem_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// Deletes the native object once.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_delete_OdStep_OdStepTopologicalRepresentationItem")]
  public static extern void delete_OdStep_OdStepTopologicalRepresentationItem(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Raw pointer from jarg1's object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepTopologicalRepresentationItem_cast")]
  public static extern global::System.IntPtr OdStep_OdStepTopologicalRepresentationItem_cast(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Class-level query.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepTopologicalRepresentationItem_desc")]
  public static extern global::System.IntPtr OdStep_OdStepTopologicalRepresentationItem_desc();

  /// <summary>
  /// Explicit isA.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepTopologicalRepresentationItem_isASwigExplicitOdStep_OdStepTopologicalRepresentationItem")]
  public static extern global::System.IntPtr OdStep_OdStepTopologicalRepresentationItem_isASwigExplicitOdStep_OdStepTopologicalRepresentationItem(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Virtual isA.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepTopologicalRepresentationItem_isA")]
  public static extern global::System.IntPtr OdStep_OdStepTopologicalRepresentationItem_isA(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Explicit queryX.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepTopologicalRepresentationItem_queryXSwigExplicitOdStep_OdStepTopologicalRepresentationItem")]
  public static extern global::System.IntPtr OdStep_OdStepTopologicalRepresentationItem_queryXSwigExplicitOdStep_OdStepTopologicalRepresentationItem(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Virtual queryX.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepTopologicalRepresentationItem_queryX")]
  public static extern global::System.IntPtr OdStep_OdStepTopologicalRepresentationItem_queryX(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Class name for a bare pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepTopologicalRepresentationItem_getRealClassName")]
  public static extern string OdStep_OdStepTopologicalRepresentationItem_getRealClassName(global::System.IntPtr jarg1);

  /// <summary>
  /// No-argument factory.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepTopologicalRepresentationItem_createObject")]
  public static extern global::System.IntPtr OdStep_OdStepTopologicalRepresentationItem_createObject();

  /// <summary>
  /// Constructor entry.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_new_OdStep_OdStepTopologicalRepresentationItem")]
  public static extern global::System.IntPtr new_OdStep_OdStepTopologicalRepresentationItem();

  /// <summary>
  /// Sixteen delegates, delegate0 to delegate15, matched by position.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_OdStepTopologicalRepresentationItem_director_connect")]
  public static extern void OdStep_OdStepTopologicalRepresentationItem_director_connect(global::System.Runtime.InteropServices.HandleRef objarg, global::QUALENIX.Step.StepGeom.OdStep_OdStepTopologicalRepresentationItem.SwigDelegateOdStep_OdStepTopologicalRepresentationItem_0 delegate0, global::QUALENIX.Step.StepGeom.OdStep_OdStepTopologicalRepresentationItem.SwigDelegateOdStep_OdStepTopologicalRepresentationItem_1 delegate1, global::QUALENIX.Step.StepGeom.OdStep_OdStepTopologicalRepresentationItem.SwigDelegateOdStep_OdStepTopologicalRepresentationItem_2 delegate2, global::QUALENIX.Step.StepGeom.OdStep_OdStepTopologicalRepresentationItem.SwigDelegateOdStep_OdStepTopologicalRepresentationItem_3 delegate3, global::QUALENIX.Step.StepGeom.OdStep_OdStepTopologicalRepresentationItem.SwigDelegateOdStep_OdStepTopologicalRepresentationItem_4 delegate4, global::QUALENIX.Step.StepGeom.OdStep_OdStepTopologicalRepresentationItem.SwigDelegateOdStep_OdStepTopologicalRepresentationItem_5 delegate5, global::QUALENIX.Step.StepGeom.OdStep_OdStepTopologicalRepresentationItem.SwigDelegateOdStep_OdStepTopologicalRepresentationItem_6 delegate6, global::QUALENIX.Step.StepGeom.OdStep_OdStepTopologicalRepresentationItem.SwigDelegateOdStep_OdStepTopologicalRepresentationItem_7 delegate7, global::QUALENIX.Step.StepGeom.OdStep_OdStepTopologicalRepresentationItem.SwigDelegateOdStep_OdStepTopologicalRepresentationItem_8 delegate8, global::QUALENIX.Step.StepGeom.OdStep_OdStepTopologicalRepresentationItem.SwigDelegateOdStep_OdStepTopologicalRepresentationItem_9 delegate9, global::QUALENIX.Step.StepGeom.OdStep_OdStepTopologicalRepresentationItem.SwigDelegateOdStep_OdStepTopologicalRepresentationItem_10 delegate10, global::QUALENIX.Step.StepGeom.OdStep_OdStepTopologicalRepresentationItem.SwigDelegateOdStep_OdStepTopologicalRepresentationItem_11 delegate11, global::QUALENIX.Step.StepGeom.OdStep_OdStepTopologicalRepresentationItem.SwigDelegateOdStep_OdStepTopologicalRepresentationItem_12 delegate12, global::QUALENIX.Step.StepGeom.OdStep_OdStepTopologicalRepresentationItem.SwigDelegateOdStep_OdStepTopologicalRepresentationItem_13 delegate13, global::QUALENIX.Step.StepGeom.OdStep_OdStepTopologicalRepresentationItem.SwigDelegateOdStep_OdStepTopologicalRepresentationItem_14 delegate14, global::QUALENIX.Step.StepGeom.OdStep_OdStepTopologicalRepresentationItem.SwigDelegateOdStep_OdStepTopologicalRepresentationItem_15 delegate15);

  /// <summary>
  /// The string is passed with the default DllImport string marshalling, since no CharSet is given.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_throw_native_exception_string")]
  public static extern void throw_native_exception_string(string jarg1);

  /// <summary>
  /// The three OdError overloads share one managed signature, a single HandleRef; only the
  /// entry-point suffix picks the native overload.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_throw_native_OdError__SWIG_0")]
  public static extern void throw_native_OdError__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Same managed signature as SWIG_0; only the entry point differs.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_throw_native_OdError__SWIG_1")]
  public static extern void throw_native_OdError__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Same managed signature as SWIG_0 and SWIG_1.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_throw_native_OdError__SWIG_2")]
  public static extern void throw_native_OdError__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Two handles in, bool out as a four-byte BOOL.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_ModelerUtils_stepCartesianPoint")]
  public static extern bool OdStep_ModelerUtils_stepCartesianPoint(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Same shape as stepCartesianPoint.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_ModelerUtils_stepDirection")]
  public static extern bool OdStep_ModelerUtils_stepDirection(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Two handles, bool result.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_ModelerUtils_stepCartesianPoint2d")]
  public static extern bool OdStep_ModelerUtils_stepCartesianPoint2d(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// The second argument is a bare IntPtr, so the call does not keep its owner alive, unlike the
  /// HandleRef form of stepDirection.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_ModelerUtils_stepDirection2d")]
  public static extern bool OdStep_ModelerUtils_stepDirection2d(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  /// <summary>
  /// Two handles, bool result.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_ModelerUtils_stepAxis2Placement2d")]
  public static extern bool OdStep_ModelerUtils_stepAxis2Placement2d(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Two handles, bool result.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_ModelerUtils_stepAxis2Placement3d")]
  public static extern bool OdStep_ModelerUtils_stepAxis2Placement3d(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Native code writes a double into the caller's variable through jarg3; as an out parameter it
  /// needs no initial value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_ModelerUtils_stepCartesianTransformationOperator2d")]
  public static extern bool OdStep_ModelerUtils_stepCartesianTransformationOperator2d(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, out double jarg3);

  /// <summary>
  /// Same shape as the 2d form, with a double written back through jarg3.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_ModelerUtils_stepCartesianTransformationOperator3d")]
  public static extern bool OdStep_ModelerUtils_stepCartesianTransformationOperator3d(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, out double jarg3);

  /// <summary>
  /// Two handles, bool result.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_ModelerUtils_stepVector")]
  public static extern bool OdStep_ModelerUtils_stepVector(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Two handles, bool result.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_ModelerUtils_stepTransformation3d")]
  public static extern bool OdStep_ModelerUtils_stepTransformation3d(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Bare IntPtr second argument, matching stepDirection2d rather than stepVector.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_ModelerUtils_stepVector2d")]
  public static extern bool OdStep_ModelerUtils_stepVector2d(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  /// <summary>
  /// Two handles, bool result.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_ModelerUtils_stepColourRgb")]
  public static extern bool OdStep_ModelerUtils_stepColourRgb(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Two handles, bool result.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_ModelerUtils_stepDraughtingPreDefinedColour")]
  public static extern bool OdStep_ModelerUtils_stepDraughtingPreDefinedColour(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// jarg3 is a ref IntPtr: the caller passes its current pointer in and must read it back, since
  /// native code may replace it; SWIG_1 is the same call without the last handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_ModelerUtils_getSweepData__SWIG_0")]
  public static extern int OdStep_ModelerUtils_getSweepData__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ref global::System.IntPtr jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  /// <summary>
  /// Same as SWIG_0 without the trailing handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_ModelerUtils_getSweepData__SWIG_1")]
  public static extern int OdStep_ModelerUtils_getSweepData__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ref global::System.IntPtr jarg3);

  /// <summary>
  /// Two handles in, raw pointer out; SWIG_1 takes only the first handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_ModelerUtils_tangentVectorAtStart__SWIG_0")]
  public static extern global::System.IntPtr OdStep_ModelerUtils_tangentVectorAtStart__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// One-handle form of tangentVectorAtStart.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_ModelerUtils_tangentVectorAtStart__SWIG_1")]
  public static extern global::System.IntPtr OdStep_ModelerUtils_tangentVectorAtStart__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// One handle in, raw pointer out for the caller to wrap.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_ModelerUtils_matrix2dTo3d")]
  public static extern global::System.IntPtr OdStep_ModelerUtils_matrix2dTo3d(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The string comes first and uses default marshalling; three handles follow.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_ModelerUtils_offsetOrigin")]
  public static extern int OdStep_ModelerUtils_offsetOrigin(string jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  /// <summary>
  /// Takes no handle: jarg1 is a ref IntPtr that native code may replace, followed by a bool and
  /// two doubles by value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_ModelerUtils_trimByParams")]
  public static extern int OdStep_ModelerUtils_trimByParams(ref global::System.IntPtr jarg1, bool jarg2, double jarg3, double jarg4);

  /// <summary>
  /// Two handles, bool result.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_ModelerUtils_stepDrawPoint")]
  public static extern bool OdStep_ModelerUtils_stepDrawPoint(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Trailing bool given explicitly; SWIG_1 leaves it to its native default.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_ModelerUtils_stepDrawAxis2Placement3d__SWIG_0")]
  public static extern bool OdStep_ModelerUtils_stepDrawAxis2Placement3d__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, bool jarg3);

  /// <summary>
  /// Same as SWIG_0 without the bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_ModelerUtils_stepDrawAxis2Placement3d__SWIG_1")]
  public static extern bool OdStep_ModelerUtils_stepDrawAxis2Placement3d__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Three handles in, raw pointer out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_ModelerUtils_setLayer")]
  public static extern global::System.IntPtr OdStep_ModelerUtils_setLayer(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// A string sits between the two handles; the bool result is four bytes wide.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_ModelerUtils_getToleranceValues")]
  public static extern bool OdStep_ModelerUtils_getToleranceValues(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// Two handles in, raw pointer out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdStep_ModelerUtils_calculateTransformation")]
  public static extern global::System.IntPtr OdStep_ModelerUtils_calculateTransformation(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Two handles, bool result.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdCis2_ModelerUtils_getCoordSys")]
  public static extern bool OdCis2_ModelerUtils_getCoordSys(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Two handles, bool result.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdCis2_ModelerUtils_getNodePoint")]
  public static extern bool OdCis2_ModelerUtils_getNodePoint(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// A string and a handle in; the measured value comes back through out double jarg3, next to the
  /// bool result.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OdCis2_ModelerUtils_getMeasureWithUnit")]
  public static extern bool OdCis2_ModelerUtils_getMeasureWithUnit(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, out double jarg3);

  /// <summary>
  /// Reads a native constant at each call; the managed side holds no cached copy.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_UINT_MAX_get")]
  public static extern uint UINT_MAX_get();

  /// <summary>
  /// Marshalled as a 32-bit uint whatever the native width of the value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_ULONG_MAX_get")]
  public static extern uint ULONG_MAX_get();

  /// <summary>
  /// Returns the native compile-time value as an int.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp__MSC_VER_get")]
  public static extern int _MSC_VER_get();

  /// <summary>
  /// Returns a native constant as an int.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_ODCHAR_IS_INT16LE_get")]
  public static extern int ODCHAR_IS_INT16LE_get();

  /// <summary>
  /// Returns a native size constant as an int.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OD_SIZEOF_INT_get")]
  public static extern int OD_SIZEOF_INT_get();

  /// <summary>
  /// Returns a native size constant as an int.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OD_SIZEOF_LONG_get")]
  public static extern int OD_SIZEOF_LONG_get();

  /// <summary>
  /// Returns a native format string, converted by the default string marshaller.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_PERCENT18LONG_get")]
  public static extern string PERCENT18LONG_get();

  /// <summary>
  /// Returns a native format string.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_HANDLEFORMAT_get")]
  public static extern string HANDLEFORMAT_get();

  /// <summary>
  /// Returns the native PRId64 format specifier as a managed string.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_PRId64_get")]
  public static extern string PRId64_get();

  /// <summary>
  /// Returns the native PRIu64 format specifier.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_PRIu64_get")]
  public static extern string PRIu64_get();

  /// <summary>
  /// Returns the native PRIx64 format specifier.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_PRIx64_get")]
  public static extern string PRIx64_get();

  /// <summary>
  /// Returns the native PRIX64 format specifier.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_PRIX64_get")]
  public static extern string PRIX64_get();

  /// <summary>
  /// Returns a native pointer-size constant as an int.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepGeom_Mgd", EntryPoint="CSharp_OD_SIZEOF_PTR_get")]
  public static extern int OD_SIZEOF_PTR_get();

}
}
