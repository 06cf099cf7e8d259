// Glue declarations derived from this module's call sites (kernel wrapper glue).
namespace QUALENIX.Step.StepCoreTools {

/// <summary>
/// Holds the native entry points of the OdSwig_StepCoreTools_Mgd library that the wrappers of this
/// module call, and connects native error reporting to managed exceptions before any entry
/// point runs. Each wrapper checks SWIGPendingException right after its native call.
/// </summary>
partial class StepCoreTools_GlobalsPINVOKE {

  /// <summary>
  /// Turns the errors that native code reports into managed exceptions. Native code cannot throw
  /// across the interop boundary, so it calls one of these callbacks, which leaves the exception
  /// pending for the wrapper to throw right after its native call.
  /// </summary>
  public class SWIGExceptionHelper {

    /// <summary>
    /// Native code passes only message text. The same delegate type fills all four application
    /// slots registered in the static constructor, so the wrapper cannot tell those four kinds of
    /// error apart.
    /// </summary>
    public delegate void SWIGDelegate(string message);

    /// <summary>
    /// The exception lands in the thread-static slot of whichever thread runs this callback. The
    /// wrapper sees it only if the callback runs on the same thread that made the native call.
    /// </summary>
    public static void SetPendingApplicationException(string message) {
      // Retrieve clears an exception already pending on this thread, so Set does not hit its
      // "missed" check; the earlier one becomes the inner exception.
      SWIGPendingException.Set(new global::System.ApplicationException(message, SWIGPendingException.Retrieve()));
    }
  }

  /// <summary>
  /// Static field initializers run in textual order before the static constructor body. So this
  /// field and the three delegates below already exist when the constructor passes them to native
  /// code.
  /// </summary>
  public static SWIGExceptionHelper SWIGExceptionHelperInstance = new SWIGExceptionHelper();

  /// <summary>
  /// Static fields keep the delegates reachable for as long as native code holds their function
  /// pointers.
  /// </summary>
  static SWIGExceptionHelper.SWIGDelegate applicationDelegate = new SWIGExceptionHelper.SWIGDelegate(SWIGExceptionHelper.SetPendingApplicationException);
  /// <summary>
  /// This field is initialized before the static constructor runs, so the value handed to native
  /// code there is never null. The static field keeps the delegate reachable for the life of the
  /// process.
  /// </summary>
  static SWIGExceptionArgumentHelper.ExceptionArgumentDelegate argumentNullDelegate = new SWIGExceptionArgumentHelper.ExceptionArgumentDelegate(SWIGExceptionArgumentHelper.SetPendingArgumentNullException);
  /// <summary>
  /// Set up and kept alive in the same way as argumentNullDelegate. It is the second of the two
  /// delegates registered for argument errors.
  /// </summary>
  static SWIGExceptionArgumentHelper.ExceptionArgumentDelegate argumentOutOfRangeDelegate = new SWIGExceptionArgumentHelper.ExceptionArgumentDelegate(SWIGExceptionArgumentHelper.SetPendingArgumentOutOfRangeException);

  /// <summary>
  /// Registers four native error callbacks at once. Each slot takes the same SWIGDelegate
  /// signature, so one managed delegate can fill any of them.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCoreTools_Mgd", EntryPoint="SWIGRegisterExceptionCallbacks_StepCoreTools_Globals")]
  static extern void SWIGRegisterExceptionCallbacks_StepCoreTools_Globals(SWIGExceptionHelper.SWIGDelegate OdErrorDelegate, SWIGExceptionHelper.SWIGDelegate OdEdCancelDelegate, SWIGExceptionHelper.SWIGDelegate OdEdKeyword, SWIGExceptionHelper.SWIGDelegate ExceptionDelegate);
  /// <summary>
  /// Registers the second channel, which carries a parameter name as well as a message so that
  /// argument errors can name the parameter that failed.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCoreTools_Mgd", EntryPoint="SWIGRegisterExceptionCallbacksArgument_StepCoreTools_Globals")]
  static extern void SWIGRegisterExceptionCallbacksArgument_StepCoreTools_Globals(SWIGExceptionArgumentHelper.ExceptionArgumentDelegate ArgumentNullDelegate, SWIGExceptionArgumentHelper.ExceptionArgumentDelegate ArgumentOutOfRangeDelegate);

  /// <summary>
  /// Runs before the first use of any member, so every native call below can already report
  /// errors through the callbacks.
  /// </summary>
  static StepCoreTools_GlobalsPINVOKE() {
    // Every slot receives applicationDelegate, so any error reported through this channel reaches
    // the caller as an ApplicationException. Only its message survives, plus any exception already
    // pending as its inner exception.
    SWIGRegisterExceptionCallbacks_StepCoreTools_Globals(applicationDelegate, applicationDelegate, applicationDelegate, applicationDelegate);
    // Registered after the application callbacks. Argument errors get their own delegates, so
    // wrappers throw ArgumentNullException or ArgumentOutOfRangeException carrying the parameter
    // name.
    SWIGRegisterExceptionCallbacksArgument_StepCoreTools_Globals(argumentNullDelegate, argumentOutOfRangeDelegate);
  }

  /// <summary>
  /// Carries an exception raised by a native callback until the wrapper returns and throws it. The
  /// slot is per thread; the counter is shared by all threads.
  /// </summary>
  public class SWIGPendingException {
    /// <summary>
    /// Each thread has its own slot, and the slot starts out null. A thread on which no callback
    /// has fired therefore never reports an exception, even while other threads hold pending ones.
    /// </summary>
    [global::System.ThreadStatic]
    private static global::System.Exception pendingException = null;
    /// <summary>
    /// Counts pending exceptions across all threads. Pending and Retrieve check it first and read
    /// the thread-static slot only when it is above zero. Example: thread A sets one, so the count
    /// is 1. Thread B then asks Pending, sees count 1 but a null slot of its own, and gets false.
    /// </summary>
    private static int numExceptionsPending = 0;
    /// <summary>
    /// Guards the increments and decrements of the shared counter, so that Set and Retrieve running
    /// on different threads do not lose updates.
    /// </summary>
    private static global::System.Object exceptionsLock = new global::System.Object();

    /// <summary>
    /// Pending is true only when the global count is positive and this thread's slot is non-null.
    /// It never clears anything, so a wrapper must still call Retrieve to take the exception.
    /// </summary>
    public static bool Pending {
      get {
        // Starts at false, so either failed check leaves the answer false without a separate
        // branch.
        bool pending = false;
        if (numExceptionsPending > 0)
          if (pendingException != null)
            pending = true;
        return pending;
      }
    }

    /// <summary>
    /// Set refuses to overwrite this thread's slot. If one is already pending, it throws at once,
    /// with the new exception as inner. This is why both helper classes call Retrieve before Set.
    /// </summary>
    public static void Set(global::System.Exception e) {
      if (pendingException != null)
        throw new global::System.ApplicationException("FATAL: An earlier pending exception from unmanaged code was missed and thus not thrown (" + pendingException.ToString() + ")", e);
      // The slot is filled before the counter is raised. For a short moment another thread can see
      // a count that lags behind the slot.
      pendingException = e;
      lock (exceptionsLock) {
        // The increment happens under the shared lock, which matches the decrement in Retrieve, so
        // the count stays consistent across threads.
        numExceptionsPending++;
      }
    }

    /// <summary>
    /// Returns this thread's pending exception and clears it, or returns null when there is none.
    /// Example: after one Set the count is 1. Retrieve returns the exception, nulls the slot and
    /// brings the count to 0. A second Retrieve returns null.
    /// </summary>
    public static global::System.Exception Retrieve() {
      global::System.Exception e = null;
      // When nothing is pending on any thread, this skips the thread-static read and returns null
      // straight away.
      if (numExceptionsPending > 0) {
        // A positive count can belong to other threads. This check makes sure only this thread's
        // own exception is taken and counted down.
        if (pendingException != null) {
          e = pendingException;
          pendingException = null;
          lock (exceptionsLock) {
            // The count drops only when an exception was actually removed, so a Retrieve that
            // finds nothing leaves other threads' totals alone.
            numExceptionsPending--;
          }
        }
      }
      return e;
    }
  }

  /// <summary>
  /// Protected, so only this class and its subclasses can reach it. The native side gets at its
  /// methods only through the delegates registered in the static constructor.
  /// </summary>
  protected class SWIGExceptionArgumentHelper {

    /// <summary>
    /// Native code supplies the message first and the parameter name second. The two helpers then
    /// pass them to the exception constructors in the reverse order.
    /// </summary>
    public delegate void ExceptionArgumentDelegate(string message, string paramName);

    /// <summary>
    /// ArgumentNullException takes paramName before message here. An earlier pending exception
    /// survives only as text, not as an inner exception.
    /// </summary>
    public static void SetPendingArgumentNullException(string message, string paramName) {
      global::System.Exception e = SWIGPendingException.Retrieve();
      // Example: the message "bad value" with an earlier pending exception whose Message is "x"
      // becomes "bad value Inner Exception: x". The earlier exception has already been cleared by
      // Retrieve, so Set below does not throw.
      if (e != null) message = message + " Inner Exception: " + e.Message;
      // Because the slot was emptied just above, this Set always succeeds and replaces the earlier
      // exception with the argument exception.
      SWIGPendingException.Set(new global::System.ArgumentNullException(paramName, message));
    }

    /// <summary>
    /// This works like the null-argument helper but raises ArgumentOutOfRangeException, again with
    /// paramName as the first constructor argument.
    /// </summary>
    public static void SetPendingArgumentOutOfRangeException(string message, string paramName) {
      global::System.Exception e = SWIGPendingException.Retrieve();
      // The earlier exception is folded into the message text in the same way, for example "out of
      // range Inner Exception: x".
      if (e != null) message = message + " Inner Exception: " + e.Message;
      SWIGPendingException.Set(new global::System.ArgumentOutOfRangeException(paramName, message));
    }
  }

  /// <summary>
  /// Lets native code hand strings back as managed strings; registered once with the library.
  /// </summary>
  protected class SWIGStringHelper {

    /// <summary>
    /// Native code passes a C string and gets a managed string back. Both conversions happen in the
    /// delegate's marshaling, not in managed code.
    /// </summary>
    public delegate string SWIGStringDelegate(string message);
    /// <summary>
    /// The static field keeps the delegate reachable after its function pointer has been handed to
    /// native code, in the same way as the exception delegates.
    /// </summary>
    static SWIGStringDelegate stringDelegate = new SWIGStringDelegate(CreateString);

    /// <summary>
    /// Called once, from the static constructor below. After that, native code can build return
    /// strings through stringDelegate.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCoreTools_Mgd", EntryPoint="SWIGRegisterStringCallback_StepCoreTools_Globals")]
    public static extern void SWIGRegisterStringCallback_StepCoreTools_Globals(SWIGStringDelegate stringDelegate);

    /// <summary>
    /// Returns its argument unchanged. The conversion from native to managed text has already
    /// happened when the argument was marshaled.
    /// </summary>
    static string CreateString(string cString) {
      return cString;
    }

    /// <summary>
    /// Runs once, the first time SWIGStringHelper is used, and registers the callback before any
    /// string can come back from native code.
    /// </summary>
    static SWIGStringHelper() {
      SWIGRegisterStringCallback_StepCoreTools_Globals(stringDelegate);
    }
  }

  /// <summary>
  /// Constructing an instance during this class's static initialization forces SWIGStringHelper's
  /// static constructor to run. That registers the string callback before any entry point below can
  /// be called.
  /// </summary>
  static protected SWIGStringHelper swigStringHelper = new SWIGStringHelper();

  /// <summary>
  /// HandleRef pairs the owning wrapper with its native pointer and keeps the wrapper from being
  /// collected during the call. After delete, the pointer must not be passed to any other entry
  /// point.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCoreTools_Mgd", EntryPoint="CSharp_delete_Brep2StepManifoldSolidBrepFiller")]
  public static extern void delete_Brep2StepManifoldSolidBrepFiller(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns a raw pointer that the caller wraps. The _SWIG_0 and _SWIG_1 suffixes mark native
  /// constructor overloads that differ only in parameter count, here three arguments against two.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCoreTools_Mgd", EntryPoint="CSharp_new_Brep2StepManifoldSolidBrepFiller__SWIG_0")]
  public static extern global::System.IntPtr new_Brep2StepManifoldSolidBrepFiller__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// This is the two-argument constructor overload. Like the three-argument one, it returns a raw
  /// pointer that becomes the new wrapper's handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCoreTools_Mgd", EntryPoint="CSharp_new_Brep2StepManifoldSolidBrepFiller__SWIG_1")]
  public static extern global::System.IntPtr new_Brep2StepManifoldSolidBrepFiller__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// This overload takes an extra double after the two handles. The _SWIG_1 form below omits it and
  /// leaves that value to the native side.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCoreTools_Mgd", EntryPoint="CSharp_Brep2StepManifoldSolidBrepFiller_setBrepMaterialAndColor__SWIG_0")]
  public static extern void Brep2StepManifoldSolidBrepFiller_setBrepMaterialAndColor__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, double jarg4);

  /// <summary>
  /// The same call as the overload above, minus the trailing double.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCoreTools_Mgd", EntryPoint="CSharp_Brep2StepManifoldSolidBrepFiller_setBrepMaterialAndColor__SWIG_1")]
  public static extern void Brep2StepManifoldSolidBrepFiller_setBrepMaterialAndColor__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCoreTools_Mgd", EntryPoint="CSharp_Brep2StepManifoldSolidBrepFiller_setBrepMaterial")]
  public static extern void Brep2StepManifoldSolidBrepFiller_setBrepMaterial(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCoreTools_Mgd", EntryPoint="CSharp_Brep2StepManifoldSolidBrepFiller_setBrepColor")]
  public static extern void Brep2StepManifoldSolidBrepFiller_setBrepColor(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// The double is passed by value. No range is checked on the managed side, so any limits are
  /// enforced natively.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCoreTools_Mgd", EntryPoint="CSharp_Brep2StepManifoldSolidBrepFiller_setBrepTransparency")]
  public static extern void Brep2StepManifoldSolidBrepFiller_setBrepTransparency(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  /// <summary>
  /// No MarshalAs is given, so the bool uses the default four-byte BOOL marshaling. The native
  /// signature must match that width.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCoreTools_Mgd", EntryPoint="CSharp_Brep2StepManifoldSolidBrepFiller_setAsNurbs")]
  public static extern void Brep2StepManifoldSolidBrepFiller_setAsNurbs(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  /// <summary>
  /// This overload passes a double after the transformation handle. The _SWIG_1 form below passes
  /// the handle alone.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCoreTools_Mgd", EntryPoint="CSharp_Brep2StepManifoldSolidBrepFiller_setTransformation__SWIG_0")]
  public static extern void Brep2StepManifoldSolidBrepFiller_setTransformation__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCoreTools_Mgd", EntryPoint="CSharp_Brep2StepManifoldSolidBrepFiller_setTransformation__SWIG_1")]
  public static extern void Brep2StepManifoldSolidBrepFiller_setTransformation__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCoreTools_Mgd", EntryPoint="CSharp_Brep2StepManifoldSolidBrepFiller_setBrBrepTransformation")]
  public static extern void Brep2StepManifoldSolidBrepFiller_setBrBrepTransformation(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  /// <summary>
  /// The container is passed as a HandleRef, so its wrapper stays alive for the duration of this
  /// call only. Whatever the native side does with the container afterwards is not visible here.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCoreTools_Mgd", EntryPoint="CSharp_Brep2StepManifoldSolidBrepFiller_setStyledItemsGlobalContainer")]
  public static extern void Brep2StepManifoldSolidBrepFiller_setStyledItemsGlobalContainer(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// A boolean switch passed with the same default BOOL marshaling as setAsNurbs.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCoreTools_Mgd", EntryPoint="CSharp_Brep2StepManifoldSolidBrepFiller_supportMaterialsConversion")]
  public static extern void Brep2StepManifoldSolidBrepFiller_supportMaterialsConversion(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  /// <summary>
  /// The int result is returned unchanged. The meaning of its values is defined natively, and a
  /// wrapper must also check for a pending exception after the call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCoreTools_Mgd", EntryPoint="CSharp_Brep2StepManifoldSolidBrepFiller_convertBrep2Model")]
  public static extern int Brep2StepManifoldSolidBrepFiller_convertBrep2Model(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Shares the signature and result handling of convertBrep2Model: a filler handle, a target
  /// handle and an int result.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCoreTools_Mgd", EntryPoint="CSharp_Brep2StepManifoldSolidBrepFiller_convertBrep2StepManifoldSolidBrep")]
  public static extern int Brep2StepManifoldSolidBrepFiller_convertBrep2StepManifoldSolidBrep(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Shares the same signature as the other convert entry points.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCoreTools_Mgd", EntryPoint="CSharp_Brep2StepManifoldSolidBrepFiller_convertBrep2ClosedShell")]
  public static extern int Brep2StepManifoldSolidBrepFiller_convertBrep2ClosedShell(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// The last of the four convert entry points, with the same handle-in, int-out shape.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCoreTools_Mgd", EntryPoint="CSharp_Brep2StepManifoldSolidBrepFiller_convertBrep2OpenShell")]
  public static extern int Brep2StepManifoldSolidBrepFiller_convertBrep2OpenShell(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Takes and returns raw pointers rather than HandleRefs. The result is used as the base-class
  /// pointer and is not assumed to equal the input.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCoreTools_Mgd", EntryPoint="CSharp_OdStepCoreToolsModule_SWIGUpcast")]
  public static extern global::System.IntPtr OdStepCoreToolsModule_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCoreTools_Mgd", EntryPoint="CSharp_delete_OdStepCoreToolsModule")]
  public static extern void delete_OdStepCoreToolsModule(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Each of initApp and uninitApp has a SwigExplicit entry point and a plain one with the same
  /// signature. The wrappers choose which one to call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCoreTools_Mgd", EntryPoint="CSharp_OdStepCoreToolsModule_initAppSwigExplicitOdStepCoreToolsModule")]
  public static extern void OdStepCoreToolsModule_initAppSwigExplicitOdStepCoreToolsModule(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The plain counterpart of the SwigExplicit entry point above, taking the same module handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCoreTools_Mgd", EntryPoint="CSharp_OdStepCoreToolsModule_initApp")]
  public static extern void OdStepCoreToolsModule_initApp(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The uninitialization pair follows the same pattern as the initialization pair above.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCoreTools_Mgd", EntryPoint="CSharp_OdStepCoreToolsModule_uninitAppSwigExplicitOdStepCoreToolsModule")]
  public static extern void OdStepCoreToolsModule_uninitAppSwigExplicitOdStepCoreToolsModule(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The plain counterpart of the SwigExplicit uninitApp entry point.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCoreTools_Mgd", EntryPoint="CSharp_OdStepCoreToolsModule_uninitApp")]
  public static extern void OdStepCoreToolsModule_uninitApp(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes no arguments and returns a raw pointer that the caller must wrap, and later release
  /// through delete_OdStepCoreToolsModule.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCoreTools_Mgd", EntryPoint="CSharp_new_OdStepCoreToolsModule")]
  public static extern global::System.IntPtr new_OdStepCoreToolsModule();

  /// <summary>
  /// Hands native code eight delegates that it calls back into managed overrides. Like the
  /// exception delegates, they must stay reachable for as long as the native object can call them.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCoreTools_Mgd", EntryPoint="CSharp_OdStepCoreToolsModule_director_connect")]
  public static extern void OdStepCoreToolsModule_director_connect(global::System.Runtime.InteropServices.HandleRef objarg, global::QUALENIX.Step.StepCoreTools.OdStepCoreToolsModule.SwigDelegateOdStepCoreToolsModule_0 delegate0, global::QUALENIX.Step.StepCoreTools.OdStepCoreToolsModule.SwigDelegateOdStepCoreToolsModule_1 delegate1, global::QUALENIX.Step.StepCoreTools.OdStepCoreToolsModule.SwigDelegateOdStepCoreToolsModule_2 delegate2, global::QUALENIX.Step.StepCoreTools.OdStepCoreToolsModule.SwigDelegateOdStepCoreToolsModule_3 delegate3, global::QUALENIX.Step.StepCoreTools.OdStepCoreToolsModule.SwigDelegateOdStepCoreToolsModule_4 delegate4, global::QUALENIX.Step.StepCoreTools.OdStepCoreToolsModule.SwigDelegateOdStepCoreToolsModule_5 delegate5, global::QUALENIX.Step.StepCoreTools.OdStepCoreToolsModule.SwigDelegateOdStepCoreToolsModule_6 delegate6, global::QUALENIX.Step.StepCoreTools.OdStepCoreToolsModule.SwigDelegateOdStepCoreToolsModule_7 delegate7);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCoreTools_Mgd", EntryPoint="CSharp_delete_OdStpXModelFiller")]
  public static extern void delete_OdStpXModelFiller(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns a raw pointer, not a HandleRef, so ownership of the result is settled by the wrapper
  /// that receives it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCoreTools_Mgd", EntryPoint="CSharp_OdStpXModelFiller_createObject")]
  public static extern global::System.IntPtr OdStpXModelFiller_createObject(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns the filler's model as a raw pointer for the caller to wrap.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCoreTools_Mgd", EntryPoint="CSharp_OdStpXModelFiller_model")]
  public static extern global::System.IntPtr OdStpXModelFiller_model(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// No CharSet is given, so string arguments use the default CharSet.Ansi marshaling for
  /// DllImport.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCoreTools_Mgd", EntryPoint="CSharp_OdStpXModelFiller_createClass")]
  public static extern global::System.IntPtr OdStpXModelFiller_createClass(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  /// <summary>
  /// Mixes strings with a trailing handle. The strings are marshaled by value for this call only.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCoreTools_Mgd", EntryPoint="CSharp_OdStpXModelFiller_createOrganization")]
  public static extern global::System.IntPtr OdStpXModelFiller_createOrganization(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, string jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCoreTools_Mgd", EntryPoint="CSharp_OdStpXModelFiller_createUnit")]
  public static extern global::System.IntPtr OdStpXModelFiller_createUnit(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, string jarg3, string jarg4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCoreTools_Mgd", EntryPoint="CSharp_OdStpXModelFiller_createFormatProperty")]
  public static extern global::System.IntPtr OdStpXModelFiller_createFormatProperty(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, string jarg3);

  /// <summary>
  /// Takes one string and three handles. Each HandleRef keeps its own wrapper alive until the call
  /// returns.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCoreTools_Mgd", EntryPoint="CSharp_OdStpXModelFiller_createExchangeContext")]
  public static extern global::System.IntPtr OdStpXModelFiller_createExchangeContext(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCoreTools_Mgd", EntryPoint="CSharp_OdStpXModelFiller_createViewContext")]
  public static extern global::System.IntPtr OdStpXModelFiller_createViewContext(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, string jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCoreTools_Mgd", EntryPoint="CSharp_OdStpXModelFiller_createIdentifier")]
  public static extern global::System.IntPtr OdStpXModelFiller_createIdentifier(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCoreTools_Mgd", EntryPoint="CSharp_OdStpXModelFiller_createDigitalFile")]
  public static extern global::System.IntPtr OdStpXModelFiller_createDigitalFile(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, string jarg4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCoreTools_Mgd", EntryPoint="CSharp_OdStpXModelFiller_createDocumentAssignment")]
  public static extern global::System.IntPtr OdStpXModelFiller_createDocumentAssignment(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCoreTools_Mgd", EntryPoint="CSharp_OdStpXModelFiller_createAssemblyDefinition")]
  public static extern global::System.IntPtr OdStpXModelFiller_createAssemblyDefinition(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// The last argument is a raw IntPtr rather than a HandleRef, so nothing keeps its owner alive
  /// during the call. The caller must hold that wrapper itself.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCoreTools_Mgd", EntryPoint="CSharp_OdStpXModelFiller_createPart")]
  public static extern global::System.IntPtr OdStpXModelFiller_createPart(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, string jarg3, string jarg4, global::System.IntPtr jarg5);

  /// <summary>
  /// As with createPart, the trailing pointer is raw, and keeping its owner alive is up to the
  /// caller.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCoreTools_Mgd", EntryPoint="CSharp_OdStpXModelFiller_createPartVersion")]
  public static extern global::System.IntPtr OdStpXModelFiller_createPartVersion(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.IntPtr jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCoreTools_Mgd", EntryPoint="CSharp_OdStpXModelFiller_createPartView")]
  public static extern global::System.IntPtr OdStpXModelFiller_createPartView(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCoreTools_Mgd", EntryPoint="CSharp_OdStpXModelFiller_createCartesianTransformation")]
  public static extern global::System.IntPtr OdStpXModelFiller_createCartesianTransformation(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// The second argument is a raw pointer while the others are HandleRefs. The same keep-alive duty
  /// falls on the caller for that one.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCoreTools_Mgd", EntryPoint="CSharp_OdStpXModelFiller_createNextAssemblyOccurrenceUsage")]
  public static extern global::System.IntPtr OdStpXModelFiller_createNextAssemblyOccurrenceUsage(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  /// <summary>
  /// Takes a string between two handles and returns a raw pointer for the caller to wrap.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCoreTools_Mgd", EntryPoint="CSharp_OdStpXModelFiller_createSingleOccurrence")]
  public static extern global::System.IntPtr OdStpXModelFiller_createSingleOccurrence(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// Takes a raw pointer, so it can be called before any wrapper for the object exists. The
  /// returned native string is marshaled into a new managed string.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCoreTools_Mgd", EntryPoint="CSharp_OdStpXModelFiller_getRealClassName")]
  public static extern string OdStpXModelFiller_getRealClassName(global::System.IntPtr jarg1);

  /// <summary>
  /// Passes a message string to native code through the same default string marshaling as the other
  /// entry points.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCoreTools_Mgd", EntryPoint="CSharp_throw_native_exception_string")]
  public static extern void throw_native_exception_string(string jarg1);

  /// <summary>
  /// Three overloads share one signature and differ only in entry point name. The caller picks the
  /// suffix.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCoreTools_Mgd", EntryPoint="CSharp_throw_native_OdError__SWIG_0")]
  public static extern void throw_native_OdError__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCoreTools_Mgd", EntryPoint="CSharp_throw_native_OdError__SWIG_1")]
  public static extern void throw_native_OdError__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCoreTools_Mgd", EntryPoint="CSharp_throw_native_OdError__SWIG_2")]
  public static extern void throw_native_OdError__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Each getter reads a native constant at call time and does not cache it, so repeated calls
  /// repeat the native call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCoreTools_Mgd", EntryPoint="CSharp_UINT_MAX_get")]
  public static extern uint UINT_MAX_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCoreTools_Mgd", EntryPoint="CSharp_ULONG_MAX_get")]
  public static extern uint ULONG_MAX_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCoreTools_Mgd", EntryPoint="CSharp__MSC_VER_get")]
  public static extern int _MSC_VER_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCoreTools_Mgd", EntryPoint="CSharp_ODCHAR_IS_INT16LE_get")]
  public static extern int ODCHAR_IS_INT16LE_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCoreTools_Mgd", EntryPoint="CSharp_OD_SIZEOF_INT_get")]
  public static extern int OD_SIZEOF_INT_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCoreTools_Mgd", EntryPoint="CSharp_OD_SIZEOF_LONG_get")]
  public static extern int OD_SIZEOF_LONG_get();

  /// <summary>
  /// String getters return a newly marshaled managed string on every call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCoreTools_Mgd", EntryPoint="CSharp_PERCENT18LONG_get")]
  public static extern string PERCENT18LONG_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCoreTools_Mgd", EntryPoint="CSharp_HANDLEFORMAT_get")]
  public static extern string HANDLEFORMAT_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCoreTools_Mgd", EntryPoint="CSharp_PRId64_get")]
  public static extern string PRId64_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCoreTools_Mgd", EntryPoint="CSharp_PRIu64_get")]
  public static extern string PRIu64_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCoreTools_Mgd", EntryPoint="CSharp_PRIx64_get")]
  public static extern string PRIx64_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCoreTools_Mgd", EntryPoint="CSharp_PRIX64_get")]
  public static extern string PRIX64_get();

  /// <summary>
  /// Returns the pointer size as an int, read from native code like the other getters.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCoreTools_Mgd", EntryPoint="CSharp_OD_SIZEOF_PTR_get")]
  public static extern int OD_SIZEOF_PTR_get();

}
}
