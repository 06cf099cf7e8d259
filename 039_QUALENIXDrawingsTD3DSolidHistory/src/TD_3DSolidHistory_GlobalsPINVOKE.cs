// Glue declarations derived from this module's call sites (kernel wrapper glue).
namespace QUALENIX.Drawings.TD_3DSolidHistory {

/// <summary>
/// Holds the native entry points of the OdSwig_TD_3DSolidHistory_Mgd library that the wrappers of this
/// module call, and connects native error reporting to managed exceptions before any entry
/// point runs. Each wrapper checks SWIGPendingException right after its native call.
/// </summary>
partial class TD_3DSolidHistory_GlobalsPINVOKE {

  /// <summary>
  /// Turns the errors that native code reports into managed exceptions. Native code cannot throw
  /// across the interop boundary, so it calls one of these callbacks, which leaves the exception
  /// pending for the wrapper to throw right after its native call.
  /// </summary>
  public class SWIGExceptionHelper {

    /// <summary>
    /// Shape of the one-string callbacks native code calls to report an error; the text arrives
    /// already converted to a managed string, and the callback returns nothing, so its only effect
    /// is to leave an exception in the pending slot.
    /// </summary>
    public delegate void SWIGDelegate(string message);

    /// <summary>
    /// Runs while the native call is still on the stack; the exception it builds is thrown only
    /// when the wrapper checks Pending. Example: native reports "a" while "b" is pending, so the
    /// slot ends up holding ApplicationException("a") with "b" inside it.
    /// </summary>
    public static void SetPendingApplicationException(string message) {
      // Retrieve clears an exception already pending on this thread, so Set does not hit its
      // "missed" check; the earlier one becomes the inner exception.
      SWIGPendingException.Set(new global::System.ApplicationException(message, SWIGPendingException.Retrieve()));
    }
  }

  /// <summary>
  /// SWIGExceptionHelper has only static members, so this instance carries no state; reading this
  /// field, like any static member of the outer class, runs the outer static constructor first.
  /// </summary>
  public static SWIGExceptionHelper SWIGExceptionHelperInstance = new SWIGExceptionHelper();

  /// <summary>
  /// Static fields keep the delegates reachable for as long as native code holds their function
  /// pointers.
  /// </summary>
  static SWIGExceptionHelper.SWIGDelegate applicationDelegate = new SWIGExceptionHelper.SWIGDelegate(SWIGExceptionHelper.SetPendingApplicationException);
  /// <summary>
  /// The argument-error delegates are kept in static fields for the same reason as
  /// applicationDelegate; field initializers run before the static constructor body, so they are
  /// already non-null when registered.
  /// </summary>
  static SWIGExceptionArgumentHelper.ExceptionArgumentDelegate argumentNullDelegate = new SWIGExceptionArgumentHelper.ExceptionArgumentDelegate(SWIGExceptionArgumentHelper.SetPendingArgumentNullException);
  static SWIGExceptionArgumentHelper.ExceptionArgumentDelegate argumentOutOfRangeDelegate = new SWIGExceptionArgumentHelper.ExceptionArgumentDelegate(SWIGExceptionArgumentHelper.SetPendingArgumentOutOfRangeException);

  /// <summary>
  /// Hands four native function pointers to the library; they bind by position, so their order must
  /// follow the native parameter order: OdError, OdEdCancel, OdEdKeyword, then the general
  /// exception slot.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_3DSolidHistory_Mgd", EntryPoint="SWIGRegisterExceptionCallbacks_TD_3DSolidHistory_Globals")]
  static extern void SWIGRegisterExceptionCallbacks_TD_3DSolidHistory_Globals(SWIGExceptionHelper.SWIGDelegate OdErrorDelegate, SWIGExceptionHelper.SWIGDelegate OdEdCancelDelegate, SWIGExceptionHelper.SWIGDelegate OdEdKeyword, SWIGExceptionHelper.SWIGDelegate ExceptionDelegate);
  /// <summary>
  /// Same for the two argument-error kinds: the first slot produces ArgumentNullException, the
  /// second ArgumentOutOfRangeException.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_3DSolidHistory_Mgd", EntryPoint="SWIGRegisterExceptionCallbacksArgument_TD_3DSolidHistory_Globals")]
  static extern void SWIGRegisterExceptionCallbacksArgument_TD_3DSolidHistory_Globals(SWIGExceptionArgumentHelper.ExceptionArgumentDelegate ArgumentNullDelegate, SWIGExceptionArgumentHelper.ExceptionArgumentDelegate ArgumentOutOfRangeDelegate);

  /// <summary>
  /// Runs before the first use of any member, so every native call below can already report
  /// errors through the callbacks.
  /// </summary>
  static TD_3DSolidHistory_GlobalsPINVOKE() {
    // The same delegate fills all four slots, so every one of these native error kinds reaches
    // managed code as an ApplicationException, told apart only by its message. If the library
    // cannot be loaded, this call throws inside the type initializer, and every later use of the
    // class fails with TypeInitializationException.
    SWIGRegisterExceptionCallbacks_TD_3DSolidHistory_Globals(applicationDelegate, applicationDelegate, applicationDelegate, applicationDelegate);
    // Both registrations must be in place before any entry below can report an error; running them
    // in the static constructor guarantees that they happen before the first member access.
    SWIGRegisterExceptionCallbacksArgument_TD_3DSolidHistory_Globals(argumentNullDelegate, argumentOutOfRangeDelegate);
  }

  /// <summary>
  /// Carries an exception raised by a native callback until the wrapper returns and throws it. The
  /// slot is per thread; the counter is shared by all threads.
  /// </summary>
  public class SWIGPendingException {
    /// <summary>
    /// ThreadStatic gives each thread its own slot, so an exception set during one thread's native
    /// call is thrown only by that thread's wrapper. The initializer runs on one thread only, but
    /// null is also the default every other thread sees, so all threads start empty.
    /// </summary>
    [global::System.ThreadStatic]
    private static global::System.Exception pendingException = null;
    /// <summary>
    /// Count of threads whose slot holds an exception, shared by all threads. Pending and Retrieve
    /// read it first, so a thread looks up its thread-static slot only when something is pending
    /// somewhere; a nonzero count alone does not mean this thread has anything.
    /// </summary>
    private static int numExceptionsPending = 0;
    /// <summary>
    /// Guards only the increments and decrements of the counter; the slot needs no lock because
    /// each thread touches only its own.
    /// </summary>
    private static global::System.Object exceptionsLock = new global::System.Object();

    /// <summary>
    /// True only when the counter is positive and this thread's slot is set. Example: thread A sets
    /// an exception, so the count is 1; thread B's wrapper then reads Pending, sees a count of 1
    /// but its own slot null, and gets false.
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
    /// Called from the callbacks while native code is still running; the exception is stored here,
    /// not thrown.
    /// </summary>
    public static void Set(global::System.Exception e) {
      // A filled slot means a wrapper never retrieved the earlier exception; Set then throws at
      // once with e as the inner exception, leaving the old exception in the slot and the counter
      // unchanged. The helpers in this file call Retrieve before Set, so they never take this
      // path.
      if (pendingException != null)
        throw new global::System.ApplicationException("FATAL: An earlier pending exception from unmanaged code was missed and thus not thrown (" + pendingException.ToString() + ")", e);
      // The slot is written before the count rises; the lock makes the increment atomic between
      // threads, since a plain ++ on a shared int can lose updates.
      pendingException = e;
      lock (exceptionsLock) {
        numExceptionsPending++;
      }
    }

    /// <summary>
    /// Returns this thread's pending exception and clears the slot, or returns null when there is
    /// none; wrappers throw what it returns, and the helpers use it to fold an earlier exception
    /// into the new one.
    /// </summary>
    public static global::System.Exception Retrieve() {
      global::System.Exception e = null;
      // The counter drops only when this thread actually held an exception, so it stays equal to
      // the number of filled slots. Example: count 2 with threads A and B pending; A retrieves,
      // its slot clears and the count becomes 1; a second Retrieve on A sees count 1 but a null
      // slot and returns null without touching the count.
      if (numExceptionsPending > 0) {
        if (pendingException != null) {
          e = pendingException;
          // The slot clears before the count drops, so Pending on this thread turns false as soon
          // as the exception is handed out.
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
  /// Builds the exceptions for the two argument callbacks; unlike SetPendingApplicationException,
  /// these keep only the text of an earlier pending exception, not the exception object.
  /// </summary>
  protected class SWIGExceptionArgumentHelper {

    /// <summary>
    /// Native code passes the message and the parameter name separately, so the managed exception
    /// can name the argument that was rejected.
    /// </summary>
    public delegate void ExceptionArgumentDelegate(string message, string paramName);

    public static void SetPendingArgumentNullException(string message, string paramName) {
      global::System.Exception e = SWIGPendingException.Retrieve();
      // Retrieve has already emptied the slot, so the Set below cannot hit the missed-exception
      // check. Example: message "bad value" with an earlier pending message "x" becomes "bad value
      // Inner Exception: x"; with nothing pending, the message is used unchanged.
      if (e != null) message = message + " Inner Exception: " + e.Message;
      // ArgumentNullException takes the parameter name first and the message second, which is why
      // the order is reversed from this method's parameters.
      SWIGPendingException.Set(new global::System.ArgumentNullException(paramName, message));
    }

    public static void SetPendingArgumentOutOfRangeException(string message, string paramName) {
      global::System.Exception e = SWIGPendingException.Retrieve();
      if (e != null) message = message + " Inner Exception: " + e.Message;
      // The same order rule holds here, since ArgumentOutOfRangeException also takes paramName
      // first; no actual value is passed, so the exception's ActualValue stays null.
      SWIGPendingException.Set(new global::System.ArgumentOutOfRangeException(paramName, message));
    }
  }

  /// <summary>
  /// Lets native code hand strings back as managed strings; registered once with the library.
  /// </summary>
  protected class SWIGStringHelper {

    /// <summary>
    /// Callback shape for handing a native string to managed code and getting a managed string
    /// back.
    /// </summary>
    public delegate string SWIGStringDelegate(string message);
    /// <summary>
    /// The static field keeps the delegate reachable after registration; a collected delegate would
    /// leave native code calling through a dangling function pointer.
    /// </summary>
    static SWIGStringDelegate stringDelegate = new SWIGStringDelegate(CreateString);

    [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_3DSolidHistory_Mgd", EntryPoint="SWIGRegisterStringCallback_TD_3DSolidHistory_Globals")]
    public static extern void SWIGRegisterStringCallback_TD_3DSolidHistory_Globals(SWIGStringDelegate stringDelegate);

    /// <summary>
    /// The marshaller has already turned the native text into a managed string when this runs, so
    /// returning the parameter is the whole conversion.
    /// </summary>
    static string CreateString(string cString) {
      return cString;
    }

    /// <summary>
    /// Runs once, the first time SWIGStringHelper is touched; here that happens in the
    /// swigStringHelper field initializer of the outer class.
    /// </summary>
    static SWIGStringHelper() {
      SWIGRegisterStringCallback_TD_3DSolidHistory_Globals(stringDelegate);
    }
  }

  /// <summary>
  /// Like the other static field initializers, this one runs before the outer static constructor
  /// body, so the string callback is registered before the exception callbacks. Constructing the
  /// instance is what triggers SWIGStringHelper's static constructor; the instance itself holds no
  /// state.
  /// </summary>
  static protected SWIGStringHelper swigStringHelper = new SWIGStringHelper();

  /// <summary>
  /// The release entries take a HandleRef, which keeps the owning wrapper reachable until the
  /// native call returns, so its finalizer cannot run in the middle of the call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_3DSolidHistory_Mgd", EntryPoint="CSharp_delete_OdDbPersStepIdArray")]
  public static extern void delete_OdDbPersStepIdArray(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_3DSolidHistory_Mgd", EntryPoint="CSharp_delete_OdDbPersSubentIdArray")]
  public static extern void delete_OdDbPersSubentIdArray(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// No CharSet is given, so the string is marshalled as ANSI text by default; the Globals wrapper
  /// checks Pending right after the call, so an error the native side reports here surfaces there.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_3DSolidHistory_Mgd", EntryPoint="CSharp_throw_native_exception_string")]
  public static extern void throw_native_exception_string(string jarg1);

  /// <summary>
  /// The three throw_native_OdError entries share one signature and differ only in entry name; the
  /// managed overloads pick the entry by argument type.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_3DSolidHistory_Mgd", EntryPoint="CSharp_throw_native_OdError__SWIG_0")]
  public static extern void throw_native_OdError__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_3DSolidHistory_Mgd", EntryPoint="CSharp_throw_native_OdError__SWIG_1")]
  public static extern void throw_native_OdError__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_3DSolidHistory_Mgd", EntryPoint="CSharp_throw_native_OdError__SWIG_2")]
  public static extern void throw_native_OdError__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_3DSolidHistory_Mgd", EntryPoint="CSharp_delete_OdDbAssocPersSubentManagerCloner")]
  public static extern void delete_OdDbAssocPersSubentManagerCloner(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns a raw pointer to a new native object; the matching release entry is
  /// delete_OdDbAssocPersSubentManagerCloner above, and nothing here keeps the object alive or
  /// frees it unless the caller wraps the pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_3DSolidHistory_Mgd", EntryPoint="CSharp_new_OdDbAssocPersSubentManagerCloner")]
  public static extern global::System.IntPtr new_OdDbAssocPersSubentManagerCloner();

  /// <summary>
  /// The id crosses as a 32-bit unsigned value both ways; the cloner instance comes first as a
  /// HandleRef. clonePersSubentId below follows the same shape.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_3DSolidHistory_Mgd", EntryPoint="CSharp_OdDbAssocPersSubentManagerCloner_cloneStepId")]
  public static extern uint OdDbAssocPersSubentManagerCloner_cloneStepId(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_3DSolidHistory_Mgd", EntryPoint="CSharp_OdDbAssocPersSubentManagerCloner_clonePersSubentId")]
  public static extern uint OdDbAssocPersSubentManagerCloner_clonePersSubentId(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Passes managed delegates to the native object so that native calls can reach managed code.
  /// Native code keeps only function pointers, so the caller must hold both delegates for as long
  /// as the native object may call them; they bind by position, delegate0 to the first native slot.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_3DSolidHistory_Mgd", EntryPoint="CSharp_OdDbAssocPersSubentManagerCloner_director_connect")]
  public static extern void OdDbAssocPersSubentManagerCloner_director_connect(global::System.Runtime.InteropServices.HandleRef objarg, global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbAssocPersSubentManagerCloner.SwigDelegateOdDbAssocPersSubentManagerCloner_0 delegate0, global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbAssocPersSubentManagerCloner.SwigDelegateOdDbAssocPersSubentManagerCloner_1 delegate1);

  /// <summary>
  /// Takes and returns a raw IntPtr rather than a HandleRef, so nothing is kept alive for the call;
  /// the caller must keep the object reachable itself and use the returned pointer rather than
  /// assume that it equals the input.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_3DSolidHistory_Mgd", EntryPoint="CSharp_OdDbAssocPersSubentManagerPE_SWIGUpcast")]
  public static extern global::System.IntPtr OdDbAssocPersSubentManagerPE_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_3DSolidHistory_Mgd", EntryPoint="CSharp_delete_OdDbAssocPersSubentManagerPE")]
  public static extern void delete_OdDbAssocPersSubentManagerPE(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// These entries return raw pointers; a null native result arrives as IntPtr.Zero, which the
  /// caller has to check before wrapping it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_3DSolidHistory_Mgd", EntryPoint="CSharp_OdDbAssocPersSubentManagerPE_cast")]
  public static extern global::System.IntPtr OdDbAssocPersSubentManagerPE_cast(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes no instance argument, so it can be called before any object of the type exists.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_3DSolidHistory_Mgd", EntryPoint="CSharp_OdDbAssocPersSubentManagerPE_desc")]
  public static extern global::System.IntPtr OdDbAssocPersSubentManagerPE_desc();

  /// <summary>
  /// Each SwigExplicit entry has the same signature as the plain entry after it and differs only in
  /// native entry name. When a native signature changes, both declarations of the pair must change
  /// with it, because DllImport checks no signatures and a mismatch silently corrupts arguments or
  /// return values.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_3DSolidHistory_Mgd", EntryPoint="CSharp_OdDbAssocPersSubentManagerPE_isASwigExplicitOdDbAssocPersSubentManagerPE")]
  public static extern global::System.IntPtr OdDbAssocPersSubentManagerPE_isASwigExplicitOdDbAssocPersSubentManagerPE(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_3DSolidHistory_Mgd", EntryPoint="CSharp_OdDbAssocPersSubentManagerPE_isA")]
  public static extern global::System.IntPtr OdDbAssocPersSubentManagerPE_isA(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_3DSolidHistory_Mgd", EntryPoint="CSharp_OdDbAssocPersSubentManagerPE_queryXSwigExplicitOdDbAssocPersSubentManagerPE")]
  public static extern global::System.IntPtr OdDbAssocPersSubentManagerPE_queryXSwigExplicitOdDbAssocPersSubentManagerPE(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// The object and the second argument both pass as HandleRef, so both wrappers stay alive until
  /// the call returns.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_3DSolidHistory_Mgd", EntryPoint="CSharp_OdDbAssocPersSubentManagerPE_queryX")]
  public static extern global::System.IntPtr OdDbAssocPersSubentManagerPE_queryX(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// A static factory with no instance argument; like new_ below, it returns a raw pointer for the
  /// caller to wrap.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_3DSolidHistory_Mgd", EntryPoint="CSharp_OdDbAssocPersSubentManagerPE_createObject")]
  public static extern global::System.IntPtr OdDbAssocPersSubentManagerPE_createObject();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_3DSolidHistory_Mgd", EntryPoint="CSharp_new_OdDbAssocPersSubentManagerPE")]
  public static extern global::System.IntPtr new_OdDbAssocPersSubentManagerPE();

  /// <summary>
  /// Returns a native int, with three further objects passed by HandleRef so that each stays
  /// reachable for the duration of the call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_3DSolidHistory_Mgd", EntryPoint="CSharp_OdDbAssocPersSubentManagerPE_collectPersSubentNamingData")]
  public static extern int OdDbAssocPersSubentManagerPE_collectPersSubentNamingData(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_3DSolidHistory_Mgd", EntryPoint="CSharp_OdDbAssocPersSubentManagerPE_clonePersSubentNamingData")]
  public static extern int OdDbAssocPersSubentManagerPE_clonePersSubentNamingData(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_3DSolidHistory_Mgd", EntryPoint="CSharp_OdDbAssocPersSubentManagerPE_getManagerInstanceSwigExplicitOdDbAssocPersSubentManagerPE")]
  public static extern global::System.IntPtr OdDbAssocPersSubentManagerPE_getManagerInstanceSwigExplicitOdDbAssocPersSubentManagerPE(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_3DSolidHistory_Mgd", EntryPoint="CSharp_OdDbAssocPersSubentManagerPE_getManagerInstance")]
  public static extern global::System.IntPtr OdDbAssocPersSubentManagerPE_getManagerInstance(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes a raw IntPtr, so no wrapper is kept alive by the call; the returned native text is
  /// converted into a managed string by the marshaller, so no managed code touches the native
  /// buffer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_3DSolidHistory_Mgd", EntryPoint="CSharp_OdDbAssocPersSubentManagerPE_getRealClassName")]
  public static extern string OdDbAssocPersSubentManagerPE_getRealClassName(global::System.IntPtr jarg1);

  /// <summary>
  /// Six delegates for this type; as with the cloner, they bind by position and must stay
  /// referenced by the caller while the native object lives.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_3DSolidHistory_Mgd", EntryPoint="CSharp_OdDbAssocPersSubentManagerPE_director_connect")]
  public static extern void OdDbAssocPersSubentManagerPE_director_connect(global::System.Runtime.InteropServices.HandleRef objarg, global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbAssocPersSubentManagerPE.SwigDelegateOdDbAssocPersSubentManagerPE_0 delegate0, global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbAssocPersSubentManagerPE.SwigDelegateOdDbAssocPersSubentManagerPE_1 delegate1, global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbAssocPersSubentManagerPE.SwigDelegateOdDbAssocPersSubentManagerPE_2 delegate2, global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbAssocPersSubentManagerPE.SwigDelegateOdDbAssocPersSubentManagerPE_3 delegate3, global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbAssocPersSubentManagerPE.SwigDelegateOdDbAssocPersSubentManagerPE_4 delegate4, global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbAssocPersSubentManagerPE.SwigDelegateOdDbAssocPersSubentManagerPE_5 delegate5);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_3DSolidHistory_Mgd", EntryPoint="CSharp_OdDbShHistory_SWIGUpcast")]
  public static extern global::System.IntPtr OdDbShHistory_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_3DSolidHistory_Mgd", EntryPoint="CSharp_delete_OdDbShHistory")]
  public static extern void delete_OdDbShHistory(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_3DSolidHistory_Mgd", EntryPoint="CSharp_OdDbShHistory_cast")]
  public static extern global::System.IntPtr OdDbShHistory_cast(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_3DSolidHistory_Mgd", EntryPoint="CSharp_OdDbShHistory_desc")]
  public static extern global::System.IntPtr OdDbShHistory_desc();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_3DSolidHistory_Mgd", EntryPoint="CSharp_OdDbShHistory_isASwigExplicitOdDbShHistory")]
  public static extern global::System.IntPtr OdDbShHistory_isASwigExplicitOdDbShHistory(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_3DSolidHistory_Mgd", EntryPoint="CSharp_OdDbShHistory_isA")]
  public static extern global::System.IntPtr OdDbShHistory_isA(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_3DSolidHistory_Mgd", EntryPoint="CSharp_OdDbShHistory_queryXSwigExplicitOdDbShHistory")]
  public static extern global::System.IntPtr OdDbShHistory_queryXSwigExplicitOdDbShHistory(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_3DSolidHistory_Mgd", EntryPoint="CSharp_OdDbShHistory_queryX")]
  public static extern global::System.IntPtr OdDbShHistory_queryX(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// The dwgIn and dxfIn entries return an int, while the matching dwgOut and dxfOut entries return
  /// void, so a failure while writing can only reach managed code through the pending-exception
  /// callbacks.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_3DSolidHistory_Mgd", EntryPoint="CSharp_OdDbShHistory_dwgInFieldsSwigExplicitOdDbShHistory")]
  public static extern int OdDbShHistory_dwgInFieldsSwigExplicitOdDbShHistory(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_3DSolidHistory_Mgd", EntryPoint="CSharp_OdDbShHistory_dwgInFields")]
  public static extern int OdDbShHistory_dwgInFields(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_3DSolidHistory_Mgd", EntryPoint="CSharp_OdDbShHistory_dwgOutFieldsSwigExplicitOdDbShHistory")]
  public static extern void OdDbShHistory_dwgOutFieldsSwigExplicitOdDbShHistory(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_3DSolidHistory_Mgd", EntryPoint="CSharp_OdDbShHistory_dwgOutFields")]
  public static extern void OdDbShHistory_dwgOutFields(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_3DSolidHistory_Mgd", EntryPoint="CSharp_OdDbShHistory_dxfInFieldsSwigExplicitOdDbShHistory")]
  public static extern int OdDbShHistory_dxfInFieldsSwigExplicitOdDbShHistory(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_3DSolidHistory_Mgd", EntryPoint="CSharp_OdDbShHistory_dxfInFields")]
  public static extern int OdDbShHistory_dxfInFields(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_3DSolidHistory_Mgd", EntryPoint="CSharp_OdDbShHistory_dxfOutFieldsSwigExplicitOdDbShHistory")]
  public static extern void OdDbShHistory_dxfOutFieldsSwigExplicitOdDbShHistory(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_3DSolidHistory_Mgd", EntryPoint="CSharp_OdDbShHistory_dxfOutFields")]
  public static extern void OdDbShHistory_dxfOutFields(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Bool parameters and returns use the default P/Invoke marshalling, a 4-byte Win32 BOOL in which
  /// any nonzero value is true, so the native side exchanges a 32-bit value here.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_3DSolidHistory_Mgd", EntryPoint="CSharp_OdDbShHistory_setShowHistorySwigExplicitOdDbShHistory")]
  public static extern int OdDbShHistory_setShowHistorySwigExplicitOdDbShHistory(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_3DSolidHistory_Mgd", EntryPoint="CSharp_OdDbShHistory_setShowHistory")]
  public static extern int OdDbShHistory_setShowHistory(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_3DSolidHistory_Mgd", EntryPoint="CSharp_OdDbShHistory_showHistorySwigExplicitOdDbShHistory")]
  public static extern bool OdDbShHistory_showHistorySwigExplicitOdDbShHistory(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_3DSolidHistory_Mgd", EntryPoint="CSharp_OdDbShHistory_showHistory")]
  public static extern bool OdDbShHistory_showHistory(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The node count comes back as a signed 32-bit int.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_3DSolidHistory_Mgd", EntryPoint="CSharp_OdDbShHistory_numNodesSwigExplicitOdDbShHistory")]
  public static extern int OdDbShHistory_numNodesSwigExplicitOdDbShHistory(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_3DSolidHistory_Mgd", EntryPoint="CSharp_OdDbShHistory_numNodes")]
  public static extern int OdDbShHistory_numNodes(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_3DSolidHistory_Mgd", EntryPoint="CSharp_OdDbShHistory_setRecordHistorySwigExplicitOdDbShHistory")]
  public static extern int OdDbShHistory_setRecordHistorySwigExplicitOdDbShHistory(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_3DSolidHistory_Mgd", EntryPoint="CSharp_OdDbShHistory_setRecordHistory")]
  public static extern int OdDbShHistory_setRecordHistory(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_3DSolidHistory_Mgd", EntryPoint="CSharp_OdDbShHistory_recordHistorySwigExplicitOdDbShHistory")]
  public static extern bool OdDbShHistory_recordHistorySwigExplicitOdDbShHistory(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_3DSolidHistory_Mgd", EntryPoint="CSharp_OdDbShHistory_recordHistory")]
  public static extern bool OdDbShHistory_recordHistory(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_3DSolidHistory_Mgd", EntryPoint="CSharp_OdDbShHistory_clearHistorySwigExplicitOdDbShHistory")]
  public static extern void OdDbShHistory_clearHistorySwigExplicitOdDbShHistory(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_3DSolidHistory_Mgd", EntryPoint="CSharp_OdDbShHistory_clearHistory")]
  public static extern void OdDbShHistory_clearHistory(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_3DSolidHistory_Mgd", EntryPoint="CSharp_OdDbShHistory_purgeGraphSwigExplicitOdDbShHistory")]
  public static extern int OdDbShHistory_purgeGraphSwigExplicitOdDbShHistory(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_3DSolidHistory_Mgd", EntryPoint="CSharp_OdDbShHistory_purgeGraph")]
  public static extern int OdDbShHistory_purgeGraph(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_3DSolidHistory_Mgd", EntryPoint="CSharp_OdDbShHistory_getGraphSwigExplicitOdDbShHistory")]
  public static extern int OdDbShHistory_getGraphSwigExplicitOdDbShHistory(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_3DSolidHistory_Mgd", EntryPoint="CSharp_OdDbShHistory_getGraph")]
  public static extern int OdDbShHistory_getGraph(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// The shape entries pass their dimensions as doubles that the native side reads by position:
  /// three for the box, four for the frustum, one for the sphere, two for the torus and three for
  /// the wedge. The wrapper must keep that order.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_3DSolidHistory_Mgd", EntryPoint="CSharp_OdDbShHistory_createBoxSwigExplicitOdDbShHistory")]
  public static extern int OdDbShHistory_createBoxSwigExplicitOdDbShHistory(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2, double jarg3, double jarg4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_3DSolidHistory_Mgd", EntryPoint="CSharp_OdDbShHistory_createBox")]
  public static extern int OdDbShHistory_createBox(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2, double jarg3, double jarg4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_3DSolidHistory_Mgd", EntryPoint="CSharp_OdDbShHistory_createFrustumSwigExplicitOdDbShHistory")]
  public static extern int OdDbShHistory_createFrustumSwigExplicitOdDbShHistory(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2, double jarg3, double jarg4, double jarg5);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_3DSolidHistory_Mgd", EntryPoint="CSharp_OdDbShHistory_createFrustum")]
  public static extern int OdDbShHistory_createFrustum(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2, double jarg3, double jarg4, double jarg5);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_3DSolidHistory_Mgd", EntryPoint="CSharp_OdDbShHistory_createSphereSwigExplicitOdDbShHistory")]
  public static extern int OdDbShHistory_createSphereSwigExplicitOdDbShHistory(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_3DSolidHistory_Mgd", EntryPoint="CSharp_OdDbShHistory_createSphere")]
  public static extern int OdDbShHistory_createSphere(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_3DSolidHistory_Mgd", EntryPoint="CSharp_OdDbShHistory_createTorusSwigExplicitOdDbShHistory")]
  public static extern int OdDbShHistory_createTorusSwigExplicitOdDbShHistory(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2, double jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_3DSolidHistory_Mgd", EntryPoint="CSharp_OdDbShHistory_createTorus")]
  public static extern int OdDbShHistory_createTorus(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2, double jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_3DSolidHistory_Mgd", EntryPoint="CSharp_OdDbShHistory_createWedgeSwigExplicitOdDbShHistory")]
  public static extern int OdDbShHistory_createWedgeSwigExplicitOdDbShHistory(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2, double jarg3, double jarg4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_3DSolidHistory_Mgd", EntryPoint="CSharp_OdDbShHistory_createWedge")]
  public static extern int OdDbShHistory_createWedge(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2, double jarg3, double jarg4);

  /// <summary>
  /// The pyramid mixes types: a double, then an int, then two doubles. Because the doubles look
  /// alike, only their position tells the native side which value is which.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_3DSolidHistory_Mgd", EntryPoint="CSharp_OdDbShHistory_createPyramidSwigExplicitOdDbShHistory")]
  public static extern int OdDbShHistory_createPyramidSwigExplicitOdDbShHistory(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2, int jarg3, double jarg4, double jarg5);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_3DSolidHistory_Mgd", EntryPoint="CSharp_OdDbShHistory_createPyramid")]
  public static extern int OdDbShHistory_createPyramid(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2, int jarg3, double jarg4, double jarg5);

  /// <summary>
  /// The subentity and the color or material object both pass as HandleRef, so both wrappers stay
  /// reachable for the duration of the call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_3DSolidHistory_Mgd", EntryPoint="CSharp_OdDbShHistory_setSubentColorSwigExplicitOdDbShHistory")]
  public static extern int OdDbShHistory_setSubentColorSwigExplicitOdDbShHistory(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_3DSolidHistory_Mgd", EntryPoint="CSharp_OdDbShHistory_setSubentColor")]
  public static extern int OdDbShHistory_setSubentColor(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_3DSolidHistory_Mgd", EntryPoint="CSharp_OdDbShHistory_setSubentMaterialSwigExplicitOdDbShHistory")]
  public static extern int OdDbShHistory_setSubentMaterialSwigExplicitOdDbShHistory(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_3DSolidHistory_Mgd", EntryPoint="CSharp_OdDbShHistory_setSubentMaterial")]
  public static extern int OdDbShHistory_setSubentMaterial(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// Here jarg2 and jarg3 are raw IntPtr rather than HandleRef, so nothing keeps their owners alive
  /// during the call; the caller must hold those objects until the entry returns.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_3DSolidHistory_Mgd", EntryPoint="CSharp_OdDbShHistory_createLoftedSolidSwigExplicitOdDbShHistory")]
  public static extern int OdDbShHistory_createLoftedSolidSwigExplicitOdDbShHistory(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, global::System.IntPtr jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_3DSolidHistory_Mgd", EntryPoint="CSharp_OdDbShHistory_createLoftedSolid")]
  public static extern int OdDbShHistory_createLoftedSolid(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, global::System.IntPtr jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  /// <summary>
  /// Three handles, two doubles and a final handle are read by position; because the doubles sit
  /// between the handles, the order is part of the contract with the native entry.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_3DSolidHistory_Mgd", EntryPoint="CSharp_OdDbShHistory_createRevolvedSolidSwigExplicitOdDbShHistory")]
  public static extern int OdDbShHistory_createRevolvedSolidSwigExplicitOdDbShHistory(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, double jarg5, double jarg6, global::System.Runtime.InteropServices.HandleRef jarg7);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_3DSolidHistory_Mgd", EntryPoint="CSharp_OdDbShHistory_createRevolvedSolid")]
  public static extern int OdDbShHistory_createRevolvedSolid(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, double jarg5, double jarg6, global::System.Runtime.InteropServices.HandleRef jarg7);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_3DSolidHistory_Mgd", EntryPoint="CSharp_OdDbShHistory_createSweptSolidSwigExplicitOdDbShHistory")]
  public static extern int OdDbShHistory_createSweptSolidSwigExplicitOdDbShHistory(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_3DSolidHistory_Mgd", EntryPoint="CSharp_OdDbShHistory_createSweptSolid")]
  public static extern int OdDbShHistory_createSweptSolid(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  /// <summary>
  /// The operation kind crosses as a plain int, so a managed enum is converted to its numeric
  /// value, and the native side must read the same numbering.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_3DSolidHistory_Mgd", EntryPoint="CSharp_OdDbShHistory_booleanOperSwigExplicitOdDbShHistory")]
  public static extern int OdDbShHistory_booleanOperSwigExplicitOdDbShHistory(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_3DSolidHistory_Mgd", EntryPoint="CSharp_OdDbShHistory_booleanOper")]
  public static extern int OdDbShHistory_booleanOper(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_3DSolidHistory_Mgd", EntryPoint="CSharp_OdDbShHistory_postInDatabaseSwigExplicitOdDbShHistory")]
  public static extern int OdDbShHistory_postInDatabaseSwigExplicitOdDbShHistory(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_3DSolidHistory_Mgd", EntryPoint="CSharp_OdDbShHistory_postInDatabase")]
  public static extern int OdDbShHistory_postInDatabase(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_3DSolidHistory_Mgd", EntryPoint="CSharp_OdDbShHistory_subTransformBySwigExplicitOdDbShHistory")]
  public static extern int OdDbShHistory_subTransformBySwigExplicitOdDbShHistory(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_3DSolidHistory_Mgd", EntryPoint="CSharp_OdDbShHistory_subTransformBy")]
  public static extern int OdDbShHistory_subTransformBy(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// All four arguments after the instance are raw IntPtr, so the call keeps none of their owners
  /// alive; each one must stay reachable until the entry returns.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_3DSolidHistory_Mgd", EntryPoint="CSharp_OdDbShHistory_filletEdgesSwigExplicitOdDbShHistory")]
  public static extern int OdDbShHistory_filletEdgesSwigExplicitOdDbShHistory(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, global::System.IntPtr jarg3, global::System.IntPtr jarg4, global::System.IntPtr jarg5);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_3DSolidHistory_Mgd", EntryPoint="CSharp_OdDbShHistory_filletEdges")]
  public static extern int OdDbShHistory_filletEdges(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, global::System.IntPtr jarg3, global::System.IntPtr jarg4, global::System.IntPtr jarg5);

  /// <summary>
  /// Mixes a raw pointer, a HandleRef and two doubles; of these, only the object behind the
  /// HandleRef is kept alive by the marshaller.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_3DSolidHistory_Mgd", EntryPoint="CSharp_OdDbShHistory_chamferEdgesSwigExplicitOdDbShHistory")]
  public static extern int OdDbShHistory_chamferEdgesSwigExplicitOdDbShHistory(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, double jarg4, double jarg5);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_3DSolidHistory_Mgd", EntryPoint="CSharp_OdDbShHistory_chamferEdges")]
  public static extern int OdDbShHistory_chamferEdges(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, double jarg4, double jarg5);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_3DSolidHistory_Mgd", EntryPoint="CSharp_OdDbShHistory_determineGeomTypeSwigExplicitOdDbShHistory")]
  public static extern int OdDbShHistory_determineGeomTypeSwigExplicitOdDbShHistory(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_3DSolidHistory_Mgd", EntryPoint="CSharp_OdDbShHistory_determineGeomType")]
  public static extern int OdDbShHistory_determineGeomType(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_3DSolidHistory_Mgd", EntryPoint="CSharp_OdDbShHistory_getRealClassName")]
  public static extern string OdDbShHistory_getRealClassName(global::System.IntPtr jarg1);

  /// <summary>
  /// Unlike most entries here, SubWorldDraw has no SwigExplicit twin; its bool result is read as a
  /// 4-byte BOOL.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_3DSolidHistory_Mgd", EntryPoint="CSharp_OdDbShHistory_SubWorldDraw")]
  public static extern bool OdDbShHistory_SubWorldDraw(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// A static factory with no instance argument; it returns a raw pointer for the caller to wrap.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_3DSolidHistory_Mgd", EntryPoint="CSharp_OdDbShHistory_createObject")]
  public static extern global::System.IntPtr OdDbShHistory_createObject();

  /// <summary>
  /// Connects 86 delegates, delegate0 to delegate85, each of its own delegate type, to the native
  /// object. Binding is positional, so adding or removing a slot means changing this declaration,
  /// the native entry and the wrapper's call together. All 86 must stay referenced by the caller
  /// while the native object can still call them.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_3DSolidHistory_Mgd", EntryPoint="CSharp_OdDbShHistory_director_connect")]
  public static extern void OdDbShHistory_director_connect(global::System.Runtime.InteropServices.HandleRef objarg, global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbShHistory.SwigDelegateOdDbShHistory_0 delegate0, global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbShHistory.SwigDelegateOdDbShHistory_1 delegate1, global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbShHistory.SwigDelegateOdDbShHistory_2 delegate2, global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbShHistory.SwigDelegateOdDbShHistory_3 delegate3, global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbShHistory.SwigDelegateOdDbShHistory_4 delegate4, global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbShHistory.SwigDelegateOdDbShHistory_5 delegate5, global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbShHistory.SwigDelegateOdDbShHistory_6 delegate6, global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbShHistory.SwigDelegateOdDbShHistory_7 delegate7, global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbShHistory.SwigDelegateOdDbShHistory_8 delegate8, global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbShHistory.SwigDelegateOdDbShHistory_9 delegate9, global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbShHistory.SwigDelegateOdDbShHistory_10 delegate10, global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbShHistory.SwigDelegateOdDbShHistory_11 delegate11, global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbShHistory.SwigDelegateOdDbShHistory_12 delegate12, global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbShHistory.SwigDelegateOdDbShHistory_13 delegate13, global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbShHistory.SwigDelegateOdDbShHistory_14 delegate14, global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbShHistory.SwigDelegateOdDbShHistory_15 delegate15, global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbShHistory.SwigDelegateOdDbShHistory_16 delegate16, global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbShHistory.SwigDelegateOdDbShHistory_17 delegate17, global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbShHistory.SwigDelegateOdDbShHistory_18 delegate18, global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbShHistory.SwigDelegateOdDbShHistory_19 delegate19, global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbShHistory.SwigDelegateOdDbShHistory_20 delegate20, global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbShHistory.SwigDelegateOdDbShHistory_21 delegate21, global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbShHistory.SwigDelegateOdDbShHistory_22 delegate22, global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbShHistory.SwigDelegateOdDbShHistory_23 delegate23, global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbShHistory.SwigDelegateOdDbShHistory_24 delegate24, global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbShHistory.SwigDelegateOdDbShHistory_25 delegate25, global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbShHistory.SwigDelegateOdDbShHistory_26 delegate26, global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbShHistory.SwigDelegateOdDbShHistory_27 delegate27, global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbShHistory.SwigDelegateOdDbShHistory_28 delegate28, global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbShHistory.SwigDelegateOdDbShHistory_29 delegate29, global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbShHistory.SwigDelegateOdDbShHistory_30 delegate30, global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbShHistory.SwigDelegateOdDbShHistory_31 delegate31, global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbShHistory.SwigDelegateOdDbShHistory_32 delegate32, global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbShHistory.SwigDelegateOdDbShHistory_33 delegate33, global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbShHistory.SwigDelegateOdDbShHistory_34 delegate34, global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbShHistory.SwigDelegateOdDbShHistory_35 delegate35, global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbShHistory.SwigDelegateOdDbShHistory_36 delegate36, global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbShHistory.SwigDelegateOdDbShHistory_37 delegate37, global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbShHistory.SwigDelegateOdDbShHistory_38 delegate38, global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbShHistory.SwigDelegateOdDbShHistory_39 delegate39, global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbShHistory.SwigDelegateOdDbShHistory_40 delegate40, global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbShHistory.SwigDelegateOdDbShHistory_41 delegate41, global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbShHistory.SwigDelegateOdDbShHistory_42 delegate42, global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbShHistory.SwigDelegateOdDbShHistory_43 delegate43, global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbShHistory.SwigDelegateOdDbShHistory_44 delegate44, global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbShHistory.SwigDelegateOdDbShHistory_45 delegate45, global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbShHistory.SwigDelegateOdDbShHistory_46 delegate46, global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbShHistory.SwigDelegateOdDbShHistory_47 delegate47, global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbShHistory.SwigDelegateOdDbShHistory_48 delegate48, global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbShHistory.SwigDelegateOdDbShHistory_49 delegate49, global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbShHistory.SwigDelegateOdDbShHistory_50 delegate50, global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbShHistory.SwigDelegateOdDbShHistory_51 delegate51, global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbShHistory.SwigDelegateOdDbShHistory_52 delegate52, global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbShHistory.SwigDelegateOdDbShHistory_53 delegate53, global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbShHistory.SwigDelegateOdDbShHistory_54 delegate54, global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbShHistory.SwigDelegateOdDbShHistory_55 delegate55, global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbShHistory.SwigDelegateOdDbShHistory_56 delegate56, global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbShHistory.SwigDelegateOdDbShHistory_57 delegate57, global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbShHistory.SwigDelegateOdDbShHistory_58 delegate58, global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbShHistory.SwigDelegateOdDbShHistory_59 delegate59, global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbShHistory.SwigDelegateOdDbShHistory_60 delegate60, global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbShHistory.SwigDelegateOdDbShHistory_61 delegate61, global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbShHistory.SwigDelegateOdDbShHistory_62 delegate62, global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbShHistory.SwigDelegateOdDbShHistory_63 delegate63, global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbShHistory.SwigDelegateOdDbShHistory_64 delegate64, global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbShHistory.SwigDelegateOdDbShHistory_65 delegate65, global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbShHistory.SwigDelegateOdDbShHistory_66 delegate66, global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbShHistory.SwigDelegateOdDbShHistory_67 delegate67, global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbShHistory.SwigDelegateOdDbShHistory_68 delegate68, global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbShHistory.SwigDelegateOdDbShHistory_69 delegate69, global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbShHistory.SwigDelegateOdDbShHistory_70 delegate70, global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbShHistory.SwigDelegateOdDbShHistory_71 delegate71, global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbShHistory.SwigDelegateOdDbShHistory_72 delegate72, global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbShHistory.SwigDelegateOdDbShHistory_73 delegate73, global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbShHistory.SwigDelegateOdDbShHistory_74 delegate74, global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbShHistory.SwigDelegateOdDbShHistory_75 delegate75, global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbShHistory.SwigDelegateOdDbShHistory_76 delegate76, global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbShHistory.SwigDelegateOdDbShHistory_77 delegate77, global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbShHistory.SwigDelegateOdDbShHistory_78 delegate78, global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbShHistory.SwigDelegateOdDbShHistory_79 delegate79, global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbShHistory.SwigDelegateOdDbShHistory_80 delegate80, global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbShHistory.SwigDelegateOdDbShHistory_81 delegate81, global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbShHistory.SwigDelegateOdDbShHistory_82 delegate82, global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbShHistory.SwigDelegateOdDbShHistory_83 delegate83, global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbShHistory.SwigDelegateOdDbShHistory_84 delegate84, global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbShHistory.SwigDelegateOdDbShHistory_85 delegate85);

}
}
