// Glue declarations derived from this module's call sites (kernel wrapper glue).
namespace QUALENIX.Exchange.NwRecapImport {

/// <summary>
/// Holds the native entry points of the OdSwig_NwRecapImport_Mgd library that the wrappers of this
/// module call, and connects native error reporting to managed exceptions before any entry
/// point runs. Each wrapper checks SWIGPendingException right after its native call.
/// </summary>
partial class NwRecapImport_GlobalsPINVOKE {

  /// <summary>
  /// Turns the errors that native code reports into managed exceptions. Native code cannot throw
  /// across the interop boundary, so it calls one of these callbacks, which leaves the exception
  /// pending for the wrapper to throw right after its native call.
  /// </summary>
  public class SWIGExceptionHelper {

    /// <summary>
    /// Signature of the callbacks that native code invokes to report an error. The message arrives
    /// as a managed string already converted by the marshaler, and a null native pointer arrives as
    /// null.
    /// </summary>
    public delegate void SWIGDelegate(string message);

    /// <summary>
    /// The static constructor registers this one method for all four general error kinds. Every
    /// such native error therefore surfaces as an ApplicationException, and only its message text
    /// tells the kinds apart. Any exception it finds pending becomes the new exception's
    /// InnerException, so nothing already stored is lost.
    /// </summary>
    public static void SetPendingApplicationException(string message) {
      // Retrieve clears an exception already pending on this thread, so Set does not hit its
      // "missed" check; the earlier one becomes the inner exception.
      SWIGPendingException.Set(new global::System.ApplicationException(message, SWIGPendingException.Retrieve()));
    }
  }

  /// <summary>
  /// Public static instance of the helper. Every member of SWIGExceptionHelper shown here is
  /// static, so the instance holds no state of its own.
  /// </summary>
  public static SWIGExceptionHelper SWIGExceptionHelperInstance = new SWIGExceptionHelper();

  /// <summary>
  /// Static fields keep the delegates reachable for as long as native code holds their function
  /// pointers.
  /// </summary>
  static SWIGExceptionHelper.SWIGDelegate applicationDelegate = new SWIGExceptionHelper.SWIGDelegate(SWIGExceptionHelper.SetPendingApplicationException);
  /// <summary>
  /// Paired with argumentOutOfRangeDelegate in the second registration call. It is guaranteed
  /// non-null when the static constructor body runs, because C# runs static field initializers
  /// before that body.
  /// </summary>
  static SWIGExceptionArgumentHelper.ExceptionArgumentDelegate argumentNullDelegate = new SWIGExceptionArgumentHelper.ExceptionArgumentDelegate(SWIGExceptionArgumentHelper.SetPendingArgumentNullException);
  /// <summary>
  /// Handed to native code as the out-of-range callback. The two argument callbacks differ only in
  /// the exception type they create.
  /// </summary>
  static SWIGExceptionArgumentHelper.ExceptionArgumentDelegate argumentOutOfRangeDelegate = new SWIGExceptionArgumentHelper.ExceptionArgumentDelegate(SWIGExceptionArgumentHelper.SetPendingArgumentOutOfRangeException);

  /// <summary>
  /// The native side exposes four error-callback slots, one per kind of error it reports. The
  /// parameter names are only labels: position decides which slot each delegate fills. Swapping
  /// arguments here would route errors to the wrong handler once the handlers differ.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="SWIGRegisterExceptionCallbacks_NwRecapImport_Globals")]
  static extern void SWIGRegisterExceptionCallbacks_NwRecapImport_Globals(SWIGExceptionHelper.SWIGDelegate OdErrorDelegate, SWIGExceptionHelper.SWIGDelegate OdEdCancelDelegate, SWIGExceptionHelper.SWIGDelegate OdEdKeyword, SWIGExceptionHelper.SWIGDelegate ExceptionDelegate);
  /// <summary>
  /// Second registration, for errors that name a parameter. Unlike the first set, these callbacks
  /// receive the parameter name as a separate string from the message.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="SWIGRegisterExceptionCallbacksArgument_NwRecapImport_Globals")]
  static extern void SWIGRegisterExceptionCallbacksArgument_NwRecapImport_Globals(SWIGExceptionArgumentHelper.ExceptionArgumentDelegate ArgumentNullDelegate, SWIGExceptionArgumentHelper.ExceptionArgumentDelegate ArgumentOutOfRangeDelegate);

  /// <summary>
  /// Runs before the first use of any member, so every native call below can already report
  /// errors through the callbacks.
  /// </summary>
  static NwRecapImport_GlobalsPINVOKE() {
    // The same delegate is passed four times. An OdError, a cancel, a keyword and a generic
    // exception from native code each become an ApplicationException.
    SWIGRegisterExceptionCallbacks_NwRecapImport_Globals(applicationDelegate, applicationDelegate, applicationDelegate, applicationDelegate);
    // If the library or either entry point cannot be found, the exception thrown inside this
    // static constructor reaches callers as a TypeInitializationException. Every later use of the
    // class then fails the same way for the rest of the application domain.
    SWIGRegisterExceptionCallbacksArgument_NwRecapImport_Globals(argumentNullDelegate, argumentOutOfRangeDelegate);
  }

  /// <summary>
  /// Carries an exception raised by a native callback until the wrapper returns and throws it. The
  /// slot is per thread; the counter is shared by all threads.
  /// </summary>
  public class SWIGPendingException {
    /// <summary>
    /// ThreadStatic gives each thread its own slot. The "= null" initializer runs only on the
    /// thread that initializes the type. Null is also the default every other thread starts with,
    /// so every thread begins with an empty slot.
    /// </summary>
    [global::System.ThreadStatic]
    private static global::System.Exception pendingException = null;
    /// <summary>
    /// Counts the exceptions stored across all threads. Pending and Retrieve use it to skip the
    /// thread-local read when nothing is stored anywhere. Example: thread A calls Set and the count
    /// becomes 1. Thread B still sees its own slot as null, so its Pending stays false.
    /// </summary>
    private static int numExceptionsPending = 0;
    /// <summary>
    /// Guards only the increments and decrements of numExceptionsPending. Reads of the counter in
    /// Pending and Retrieve happen outside it.
    /// </summary>
    private static global::System.Object exceptionsLock = new global::System.Object();

    /// <summary>
    /// Reports whether this thread has an exception waiting and leaves the slot untouched. Calling
    /// it twice gives the same answer, and a later Retrieve still returns the exception.
    /// </summary>
    public static bool Pending {
      get {
        bool pending = false;
        // The shared count is checked first. When it is zero no thread holds anything, so the
        // result is false without touching the thread-local slot.
        if (numExceptionsPending > 0)
          if (pendingException != null)
            pending = true;
        return pending;
      }
    }

    /// <summary>
    /// Stores e as this thread's pending exception. If the slot is already full, it throws instead
    /// of overwriting: the old exception goes into the message text and e becomes the inner
    /// exception. The throw happens before the store, so the old exception stays in the slot and
    /// the count is unchanged.
    /// </summary>
    public static void Set(global::System.Exception e) {
      if (pendingException != null)
        throw new global::System.ApplicationException("FATAL: An earlier pending exception from unmanaged code was missed and thus not thrown (" + pendingException.ToString() + ")", e);
      // The slot is filled before the shared count rises. So whenever the count covers this
      // exception, the slot already holds it.
      pendingException = e;
      lock (exceptionsLock) {
        // There is one increment per stored exception, and Retrieve undoes one only when it
        // actually takes one out. The count therefore equals the number of filled slots across all
        // threads.
        numExceptionsPending++;
      }
    }

    /// <summary>
    /// Takes this thread's pending exception, empties the slot and returns it, or returns null when
    /// there is none. Example: after a Set on this thread the count is 1. Retrieve returns the
    /// exception and the count drops to 0. A second Retrieve returns null and leaves the count at
    /// 0.
    /// </summary>
    public static global::System.Exception Retrieve() {
      global::System.Exception e = null;
      // A zero count means no thread holds an exception. The result stays null without reading the
      // slot, and the counter is not touched.
      if (numExceptionsPending > 0) {
        if (pendingException != null) {
          e = pendingException;
          // The slot is emptied before the count drops. A Set made afterwards on this thread finds
          // the slot empty and does not trip the missed-exception check.
          pendingException = null;
          lock (exceptionsLock) {
            // Decremented under the same lock as Set's increment, so concurrent Set and Retrieve
            // calls on different threads do not lose updates to the shared count.
            numExceptionsPending--;
          }
        }
      }
      return e;
    }
  }

  /// <summary>
  /// Callbacks for errors that name a parameter. The class is protected, so managed code reaches it
  /// only from this class and types derived from it. Native code reaches its methods only through
  /// the delegates registered in the static constructor.
  /// </summary>
  protected class SWIGExceptionArgumentHelper {

    /// <summary>
    /// Native code supplies the message and the parameter name as two separate strings, in that
    /// order.
    /// </summary>
    public delegate void ExceptionArgumentDelegate(string message, string paramName);

    /// <summary>
    /// Builds an ArgumentNullException, passing paramName first and message second, which is the
    /// order that constructor takes. An exception already pending on this thread is not nested;
    /// only its Message text is appended. Example: the message "value is null" with a pending "read
    /// failed" becomes "value is null Inner Exception: read failed".
    /// </summary>
    public static void SetPendingArgumentNullException(string message, string paramName) {
      // Emptying the slot first keeps Set from throwing its missed-exception error. The earlier
      // exception's type and stack trace are dropped; only its Message survives, inside the new
      // text.
      global::System.Exception e = SWIGPendingException.Retrieve();
      // Only a non-null earlier exception changes the text. Without one, the message from native
      // code is used exactly as received.
      if (e != null) message = message + " Inner Exception: " + e.Message;
      SWIGPendingException.Set(new global::System.ArgumentNullException(paramName, message));
    }

    /// <summary>
    /// Same three steps as SetPendingArgumentNullException, but produces an
    /// ArgumentOutOfRangeException. The offending value is not passed across, so only the message
    /// and the parameter name are recorded.
    /// </summary>
    public static void SetPendingArgumentOutOfRangeException(string message, string paramName) {
      global::System.Exception e = SWIGPendingException.Retrieve();
      if (e != null) message = message + " Inner Exception: " + e.Message;
      // The (paramName, message) constructor is used, so ActualValue on the resulting exception
      // stays unset.
      SWIGPendingException.Set(new global::System.ArgumentOutOfRangeException(paramName, message));
    }
  }

  /// <summary>
  /// Lets native code hand strings back as managed strings; registered once with the library.
  /// </summary>
  protected class SWIGStringHelper {

    /// <summary>
    /// Native code passes a string in through this signature and receives a string back. Both
    /// directions are converted by the marshaler.
    /// </summary>
    public delegate string SWIGStringDelegate(string message);
    /// <summary>
    /// Held in a static field so the delegate lives as long as the class. It stays callable from
    /// native code after registration.
    /// </summary>
    static SWIGStringDelegate stringDelegate = new SWIGStringDelegate(CreateString);

    /// <summary>
    /// Called only from this helper's static constructor, so the string callback is registered once
    /// per application domain.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="SWIGRegisterStringCallback_NwRecapImport_Globals")]
    public static extern void SWIGRegisterStringCallback_NwRecapImport_Globals(SWIGStringDelegate stringDelegate);

    /// <summary>
    /// Returns its argument unchanged. The conversion between native characters and a managed
    /// string happens in the marshaling of the delegate call, so nothing is left to do here.
    /// </summary>
    static string CreateString(string cString) {
      return cString;
    }

    /// <summary>
    /// C# runs this before the first instance is created or a static member is used. Here the
    /// trigger is the construction of swigStringHelper in the enclosing class.
    /// </summary>
    static SWIGStringHelper() {
      SWIGRegisterStringCallback_NwRecapImport_Globals(stringDelegate);
    }
  }

  /// <summary>
  /// Creating this instance during the enclosing class's static initialization forces
  /// SWIGStringHelper's static constructor, which registers the string callback. Static field
  /// initializers run before the static constructor body, so this registration happens before the
  /// two exception-callback registrations.
  /// </summary>
  static protected SWIGStringHelper swigStringHelper = new SWIGStringHelper();

  /// <summary>
  /// Maps a native object pointer to the pointer of its base-class part. The two addresses can
  /// differ under multiple inheritance, so the result, not the input, must be used wherever the
  /// base type is expected. It takes a raw IntPtr, so no managed owner is kept alive during the
  /// call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_NwRecapAbstractDBExternalGeometryPE_SWIGUpcast")]
  public static extern global::System.IntPtr NwRecapAbstractDBExternalGeometryPE_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// Destroys the native object behind the handle. HandleRef keeps the wrapping managed object
  /// reachable until the call returns, so it cannot be finalized mid-call. Afterwards the pointer
  /// inside the handle must not be passed to any other entry point here.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_delete_NwRecapAbstractDBExternalGeometryPE")]
  public static extern void delete_NwRecapAbstractDBExternalGeometryPE(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes a handle and returns a raw pointer. The returned IntPtr carries no ownership
  /// information: no managed object owns it until something wraps it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_NwRecapAbstractDBExternalGeometryPE_cast")]
  public static extern global::System.IntPtr NwRecapAbstractDBExternalGeometryPE_cast(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes no object at all, so the pointer it returns cannot depend on any particular instance.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_NwRecapAbstractDBExternalGeometryPE_desc")]
  public static extern global::System.IntPtr NwRecapAbstractDBExternalGeometryPE_desc();

  /// <summary>
  /// The SwigExplicit variant calls the native class's own isA instead of dispatching virtually. A
  /// managed override that defers to its base must use it; the plain entry would call back into the
  /// override and recurse.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_NwRecapAbstractDBExternalGeometryPE_isASwigExplicitNwRecapAbstractDBExternalGeometryPE")]
  public static extern global::System.IntPtr NwRecapAbstractDBExternalGeometryPE_isASwigExplicitNwRecapAbstractDBExternalGeometryPE(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The plain variant dispatches virtually. On an object whose director is connected, it can call
  /// back into managed code before it returns.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_NwRecapAbstractDBExternalGeometryPE_isA")]
  public static extern global::System.IntPtr NwRecapAbstractDBExternalGeometryPE_isA(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Explicit, non-virtual queryX. The second handle is kept alive for the call just like the
  /// first.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_NwRecapAbstractDBExternalGeometryPE_queryXSwigExplicitNwRecapAbstractDBExternalGeometryPE")]
  public static extern global::System.IntPtr NwRecapAbstractDBExternalGeometryPE_queryXSwigExplicitNwRecapAbstractDBExternalGeometryPE(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_NwRecapAbstractDBExternalGeometryPE_queryX")]
  public static extern global::System.IntPtr NwRecapAbstractDBExternalGeometryPE_queryX(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Creates a native object and returns its raw pointer with no managed owner yet. The matching
  /// destructor entry for this class is delete_NwRecapAbstractDBExternalGeometryPE.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_new_NwRecapAbstractDBExternalGeometryPE")]
  public static extern global::System.IntPtr new_NwRecapAbstractDBExternalGeometryPE();

  /// <summary>
  /// Takes two handles and one raw pointer and returns an int result. The raw third argument is not
  /// kept alive by this call, so whatever it points to must outlive it by other means.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_NwRecapAbstractDBExternalGeometryPE_setFindReferenceCallbackSwigExplicitNwRecapAbstractDBExternalGeometryPE")]
  public static extern int NwRecapAbstractDBExternalGeometryPE_setFindReferenceCallbackSwigExplicitNwRecapAbstractDBExternalGeometryPE(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.IntPtr jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_NwRecapAbstractDBExternalGeometryPE_setFindReferenceCallback")]
  public static extern int NwRecapAbstractDBExternalGeometryPE_setFindReferenceCallback(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.IntPtr jarg3);

  /// <summary>
  /// No CharSet is set on the import, so the string argument uses the default ANSI marshaling. The
  /// bool argument is marshaled as a four-byte value by default.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_NwRecapAbstractDBExternalGeometryPE_getEmbeddedStreamBufferSwigExplicitNwRecapAbstractDBExternalGeometryPE")]
  public static extern global::System.IntPtr NwRecapAbstractDBExternalGeometryPE_getEmbeddedStreamBufferSwigExplicitNwRecapAbstractDBExternalGeometryPE(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, string jarg3, global::System.IntPtr jarg4, bool jarg5);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_NwRecapAbstractDBExternalGeometryPE_getEmbeddedStreamBuffer")]
  public static extern global::System.IntPtr NwRecapAbstractDBExternalGeometryPE_getEmbeddedStreamBuffer(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, string jarg3, global::System.IntPtr jarg4, bool jarg5);

  /// <summary>
  /// resetCache comes as an explicit and a virtual entry point like the other overridable members,
  /// and both return nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_NwRecapAbstractDBExternalGeometryPE_resetCacheSwigExplicitNwRecapAbstractDBExternalGeometryPE")]
  public static extern void NwRecapAbstractDBExternalGeometryPE_resetCacheSwigExplicitNwRecapAbstractDBExternalGeometryPE(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_NwRecapAbstractDBExternalGeometryPE_resetCache")]
  public static extern void NwRecapAbstractDBExternalGeometryPE_resetCache(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Takes a raw pointer instead of a handle. It can therefore be applied to a pointer just
  /// returned by another entry point, before any wrapper exists for it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_NwRecapAbstractDBExternalGeometryPE_getRealClassName")]
  public static extern string NwRecapAbstractDBExternalGeometryPE_getRealClassName(global::System.IntPtr jarg1);

  /// <summary>
  /// Creates an object without taking arguments and returns a raw pointer, just as
  /// new_NwRecapAbstractDBExternalGeometryPE does through a separate entry point.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_NwRecapAbstractDBExternalGeometryPE_createObject")]
  public static extern global::System.IntPtr NwRecapAbstractDBExternalGeometryPE_createObject();

  /// <summary>
  /// Hands the native object six managed delegates, one per overridable member, and native code
  /// keeps their function pointers. HandleRef protects only the object wrapper during this call.
  /// The delegates themselves must stay reachable for as long as the native object may call them.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_NwRecapAbstractDBExternalGeometryPE_director_connect")]
  public static extern void NwRecapAbstractDBExternalGeometryPE_director_connect(global::System.Runtime.InteropServices.HandleRef objarg, global::QUALENIX.Exchange.NwRecapImport.NwRecapAbstractDBExternalGeometryPE.SwigDelegateNwRecapAbstractDBExternalGeometryPE_0 delegate0, global::QUALENIX.Exchange.NwRecapImport.NwRecapAbstractDBExternalGeometryPE.SwigDelegateNwRecapAbstractDBExternalGeometryPE_1 delegate1, global::QUALENIX.Exchange.NwRecapImport.NwRecapAbstractDBExternalGeometryPE.SwigDelegateNwRecapAbstractDBExternalGeometryPE_2 delegate2, global::QUALENIX.Exchange.NwRecapImport.NwRecapAbstractDBExternalGeometryPE.SwigDelegateNwRecapAbstractDBExternalGeometryPE_3 delegate3, global::QUALENIX.Exchange.NwRecapImport.NwRecapAbstractDBExternalGeometryPE.SwigDelegateNwRecapAbstractDBExternalGeometryPE_4 delegate4, global::QUALENIX.Exchange.NwRecapImport.NwRecapAbstractDBExternalGeometryPE.SwigDelegateNwRecapAbstractDBExternalGeometryPE_5 delegate5);

  /// <summary>
  /// Base-pointer adjustment for NwRecapAbstractExternalGeometryPE, with the same raw-pointer rule
  /// as the other SWIGUpcast entries.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_NwRecapAbstractExternalGeometryPE_SWIGUpcast")]
  public static extern global::System.IntPtr NwRecapAbstractExternalGeometryPE_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// Destroys the native NwRecapAbstractExternalGeometryPE. The handle must not be used with any
  /// entry point once this returns.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_delete_NwRecapAbstractExternalGeometryPE")]
  public static extern void delete_NwRecapAbstractExternalGeometryPE(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_NwRecapAbstractExternalGeometryPE_cast")]
  public static extern global::System.IntPtr NwRecapAbstractExternalGeometryPE_cast(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_NwRecapAbstractExternalGeometryPE_desc")]
  public static extern global::System.IntPtr NwRecapAbstractExternalGeometryPE_desc();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_NwRecapAbstractExternalGeometryPE_isASwigExplicitNwRecapAbstractExternalGeometryPE")]
  public static extern global::System.IntPtr NwRecapAbstractExternalGeometryPE_isASwigExplicitNwRecapAbstractExternalGeometryPE(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_NwRecapAbstractExternalGeometryPE_isA")]
  public static extern global::System.IntPtr NwRecapAbstractExternalGeometryPE_isA(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_NwRecapAbstractExternalGeometryPE_queryXSwigExplicitNwRecapAbstractExternalGeometryPE")]
  public static extern global::System.IntPtr NwRecapAbstractExternalGeometryPE_queryXSwigExplicitNwRecapAbstractExternalGeometryPE(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_NwRecapAbstractExternalGeometryPE_queryX")]
  public static extern global::System.IntPtr NwRecapAbstractExternalGeometryPE_queryX(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_new_NwRecapAbstractExternalGeometryPE")]
  public static extern global::System.IntPtr new_NwRecapAbstractExternalGeometryPE();

  /// <summary>
  /// setStreamMap on this class returns an int result, while the OdNwRcsIO, OdNwPointCloud and
  /// OdNwPointCloudImpl versions return nothing. Callers of this one have a status to check.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_NwRecapAbstractExternalGeometryPE_setStreamMapSwigExplicitNwRecapAbstractExternalGeometryPE")]
  public static extern int NwRecapAbstractExternalGeometryPE_setStreamMapSwigExplicitNwRecapAbstractExternalGeometryPE(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_NwRecapAbstractExternalGeometryPE_setStreamMap")]
  public static extern int NwRecapAbstractExternalGeometryPE_setStreamMap(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  /// <summary>
  /// C exports cannot share a name, so each native overload of getPointCloud gets its own numbered
  /// entry point. The ulong argument crosses as an unsigned 64-bit value, and the last two
  /// arguments are raw pointers not kept alive by the call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_NwRecapAbstractExternalGeometryPE_getPointCloudSwigExplicitNwRecapAbstractExternalGeometryPE__SWIG_0")]
  public static extern int NwRecapAbstractExternalGeometryPE_getPointCloudSwigExplicitNwRecapAbstractExternalGeometryPE__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ulong jarg4, global::System.IntPtr jarg5, global::System.IntPtr jarg6);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_NwRecapAbstractExternalGeometryPE_getPointCloud__SWIG_0")]
  public static extern int NwRecapAbstractExternalGeometryPE_getPointCloud__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ulong jarg4, global::System.IntPtr jarg5, global::System.IntPtr jarg6);

  /// <summary>
  /// Overload 1 drops the string and the ulong. It takes a second handle plus two raw pointers.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_NwRecapAbstractExternalGeometryPE_getPointCloudSwigExplicitNwRecapAbstractExternalGeometryPE__SWIG_1")]
  public static extern int NwRecapAbstractExternalGeometryPE_getPointCloudSwigExplicitNwRecapAbstractExternalGeometryPE__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.IntPtr jarg3, global::System.IntPtr jarg4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_NwRecapAbstractExternalGeometryPE_getPointCloud__SWIG_1")]
  public static extern int NwRecapAbstractExternalGeometryPE_getPointCloud__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.IntPtr jarg3, global::System.IntPtr jarg4);

  /// <summary>
  /// Overload 2 takes three handles and no raw pointers, so all three managed owners are kept alive
  /// for the call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_NwRecapAbstractExternalGeometryPE_getPointCloudSwigExplicitNwRecapAbstractExternalGeometryPE__SWIG_2")]
  public static extern int NwRecapAbstractExternalGeometryPE_getPointCloudSwigExplicitNwRecapAbstractExternalGeometryPE__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_NwRecapAbstractExternalGeometryPE_getPointCloud__SWIG_2")]
  public static extern int NwRecapAbstractExternalGeometryPE_getPointCloud__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// The only member of this class whose answer arrives through an out parameter: the flag comes
  /// back in jarg2 and the int return is a separate result. The out bool is marshaled as a
  /// four-byte value and carries nothing in from the caller.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_NwRecapAbstractExternalGeometryPE_isStreamMapEmpty")]
  public static extern int NwRecapAbstractExternalGeometryPE_isStreamMapEmpty(global::System.Runtime.InteropServices.HandleRef jarg1, out bool jarg2);

  /// <summary>
  /// Unlike the NwRecapAbstractDBExternalGeometryPE version, this setter takes no second handle,
  /// only the raw pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_NwRecapAbstractExternalGeometryPE_setFindReferenceCallbackSwigExplicitNwRecapAbstractExternalGeometryPE")]
  public static extern int NwRecapAbstractExternalGeometryPE_setFindReferenceCallbackSwigExplicitNwRecapAbstractExternalGeometryPE(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_NwRecapAbstractExternalGeometryPE_setFindReferenceCallback")]
  public static extern int NwRecapAbstractExternalGeometryPE_setFindReferenceCallback(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_NwRecapAbstractExternalGeometryPE_getRealClassName")]
  public static extern string NwRecapAbstractExternalGeometryPE_getRealClassName(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_NwRecapAbstractExternalGeometryPE_createObject")]
  public static extern global::System.IntPtr NwRecapAbstractExternalGeometryPE_createObject();

  /// <summary>
  /// Eight delegates for this class's overridable members. As with the other director connections,
  /// their order must match the native slots and they must outlive any native calls into them.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_NwRecapAbstractExternalGeometryPE_director_connect")]
  public static extern void NwRecapAbstractExternalGeometryPE_director_connect(global::System.Runtime.InteropServices.HandleRef objarg, global::QUALENIX.Exchange.NwRecapImport.NwRecapAbstractExternalGeometryPE.SwigDelegateNwRecapAbstractExternalGeometryPE_0 delegate0, global::QUALENIX.Exchange.NwRecapImport.NwRecapAbstractExternalGeometryPE.SwigDelegateNwRecapAbstractExternalGeometryPE_1 delegate1, global::QUALENIX.Exchange.NwRecapImport.NwRecapAbstractExternalGeometryPE.SwigDelegateNwRecapAbstractExternalGeometryPE_2 delegate2, global::QUALENIX.Exchange.NwRecapImport.NwRecapAbstractExternalGeometryPE.SwigDelegateNwRecapAbstractExternalGeometryPE_3 delegate3, global::QUALENIX.Exchange.NwRecapImport.NwRecapAbstractExternalGeometryPE.SwigDelegateNwRecapAbstractExternalGeometryPE_4 delegate4, global::QUALENIX.Exchange.NwRecapImport.NwRecapAbstractExternalGeometryPE.SwigDelegateNwRecapAbstractExternalGeometryPE_5 delegate5, global::QUALENIX.Exchange.NwRecapImport.NwRecapAbstractExternalGeometryPE.SwigDelegateNwRecapAbstractExternalGeometryPE_6 delegate6, global::QUALENIX.Exchange.NwRecapImport.NwRecapAbstractExternalGeometryPE.SwigDelegateNwRecapAbstractExternalGeometryPE_7 delegate7);

  /// <summary>
  /// OdNwRcsIO has no upcast, cast or director entry points. Its objects are plain native objects
  /// whose calls never route back into managed code.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_delete_OdNwRcsIO")]
  public static extern void delete_OdNwRcsIO(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Creates a native OdNwRcsIO and returns its raw pointer. The matching destructor entry is
  /// delete_OdNwRcsIO.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_new_OdNwRcsIO")]
  public static extern global::System.IntPtr new_OdNwRcsIO();

  /// <summary>
  /// Takes the map as a raw pointer and returns nothing, so no failure status is visible to the
  /// caller.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_OdNwRcsIO_setStreamMap")]
  public static extern void OdNwRcsIO_setStreamMap(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  /// <summary>
  /// Returns the answer directly as a bool, marshaled from a four-byte value by default, unlike the
  /// out-parameter form used by NwRecapAbstractExternalGeometryPE.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_OdNwRcsIO_isStreamMapEmpty")]
  public static extern bool OdNwRcsIO_isStreamMapEmpty(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The service is passed as a handle, so its managed owner stays alive for the call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_OdNwRcsIO_setRcsService")]
  public static extern void OdNwRcsIO_setRcsService(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// The getter hands back a raw pointer with no managed owner attached.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_OdNwRcsIO_getRcsService")]
  public static extern global::System.IntPtr OdNwRcsIO_getRcsService(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The callback is passed as a raw pointer. It can be read back through
  /// OdNwRcsIO_getFindReferenceCallback.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_OdNwRcsIO_setFindReferenceCallback")]
  public static extern void OdNwRcsIO_setFindReferenceCallback(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_OdNwRcsIO_getFindReferenceCallback")]
  public static extern global::System.IntPtr OdNwRcsIO_getFindReferenceCallback(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Both read entries take a second handle and return a raw pointer; the Rcp and Rcs forms are
  /// separate native functions with the same shape.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_OdNwRcsIO_readRcpFile")]
  public static extern global::System.IntPtr OdNwRcsIO_readRcpFile(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_OdNwRcsIO_readRcsFile")]
  public static extern global::System.IntPtr OdNwRcsIO_readRcsFile(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Takes two handles besides the object and returns a raw pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_OdNwRcsIO_getRcsDataManager")]
  public static extern global::System.IntPtr OdNwRcsIO_getRcsDataManager(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// Overload 0 takes only the name string; overload 1 adds a raw pointer argument. The numbered
  /// suffix is what lets both exist as separate exports.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_OdNwRcsIO_getEmbeddedStreamBuffer__SWIG_0")]
  public static extern global::System.IntPtr OdNwRcsIO_getEmbeddedStreamBuffer__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_OdNwRcsIO_getEmbeddedStreamBuffer__SWIG_1")]
  public static extern global::System.IntPtr OdNwRcsIO_getEmbeddedStreamBuffer__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.IntPtr jarg3);

  /// <summary>
  /// Returns nothing, so a caller cannot tell from the signature whether anything was cleared.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_OdNwRcsIO_clear")]
  public static extern void OdNwRcsIO_clear(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Base-pointer adjustment for OdNwRecapModule, applied to a raw pointer before any wrapper holds
  /// it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_OdNwRecapModule_SWIGUpcast")]
  public static extern global::System.IntPtr OdNwRecapModule_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_delete_OdNwRecapModule")]
  public static extern void delete_OdNwRecapModule(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// initApp and uninitApp take only the module handle and return nothing. Any error they raise
  /// arrives through the callbacks registered in the static constructor.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_OdNwRecapModule_initApp")]
  public static extern void OdNwRecapModule_initApp(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_OdNwRecapModule_uninitApp")]
  public static extern void OdNwRecapModule_uninitApp(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns a raw pointer from the module with no managed owner attached.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_OdNwRecapModule_getNwPointCloud")]
  public static extern global::System.IntPtr OdNwRecapModule_getNwPointCloud(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_OdNwRecapModule_getRealClassName")]
  public static extern string OdNwRecapModule_getRealClassName(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_new_OdNwRecapModule")]
  public static extern global::System.IntPtr new_OdNwRecapModule();

  /// <summary>
  /// Nine delegates for the module's overridable members. The module's native object calls back
  /// through them, so they must stay reachable while it can do so.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_OdNwRecapModule_director_connect")]
  public static extern void OdNwRecapModule_director_connect(global::System.Runtime.InteropServices.HandleRef objarg, global::QUALENIX.Exchange.NwRecapImport.OdNwRecapModule.SwigDelegateOdNwRecapModule_0 delegate0, global::QUALENIX.Exchange.NwRecapImport.OdNwRecapModule.SwigDelegateOdNwRecapModule_1 delegate1, global::QUALENIX.Exchange.NwRecapImport.OdNwRecapModule.SwigDelegateOdNwRecapModule_2 delegate2, global::QUALENIX.Exchange.NwRecapImport.OdNwRecapModule.SwigDelegateOdNwRecapModule_3 delegate3, global::QUALENIX.Exchange.NwRecapImport.OdNwRecapModule.SwigDelegateOdNwRecapModule_4 delegate4, global::QUALENIX.Exchange.NwRecapImport.OdNwRecapModule.SwigDelegateOdNwRecapModule_5 delegate5, global::QUALENIX.Exchange.NwRecapImport.OdNwRecapModule.SwigDelegateOdNwRecapModule_6 delegate6, global::QUALENIX.Exchange.NwRecapImport.OdNwRecapModule.SwigDelegateOdNwRecapModule_7 delegate7, global::QUALENIX.Exchange.NwRecapImport.OdNwRecapModule.SwigDelegateOdNwRecapModule_8 delegate8);

  /// <summary>
  /// Takes only a message string. As with every entry point here, a native error comes back as a
  /// pending exception rather than crossing the call boundary as a native throw.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_throw_native_exception_string")]
  public static extern void throw_native_exception_string(string jarg1);

  /// <summary>
  /// The three overloads each take a single handle. A handle carries no type, so the numbered
  /// suffix is the only thing selecting the native overload.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_throw_native_OdError__SWIG_0")]
  public static extern void throw_native_OdError__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_throw_native_OdError__SWIG_1")]
  public static extern void throw_native_OdError__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_throw_native_OdError__SWIG_2")]
  public static extern void throw_native_OdError__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Each of these getters is a native call every time it is read. Nothing in this class caches the
  /// value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_UINT_MAX_get")]
  public static extern uint UINT_MAX_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_ULONG_MAX_get")]
  public static extern uint ULONG_MAX_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp__MSC_VER_get")]
  public static extern int _MSC_VER_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_ODCHAR_IS_INT16LE_get")]
  public static extern int ODCHAR_IS_INT16LE_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_OD_SIZEOF_INT_get")]
  public static extern int OD_SIZEOF_INT_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_OD_SIZEOF_LONG_get")]
  public static extern int OD_SIZEOF_LONG_get();

  /// <summary>
  /// String getters: each call marshals a fresh managed string from the native value, using the
  /// default ANSI conversion.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_PERCENT18LONG_get")]
  public static extern string PERCENT18LONG_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_HANDLEFORMAT_get")]
  public static extern string HANDLEFORMAT_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_PRId64_get")]
  public static extern string PRId64_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_PRIu64_get")]
  public static extern string PRIu64_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_PRIx64_get")]
  public static extern string PRIx64_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_PRIX64_get")]
  public static extern string PRIX64_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_OD_SIZEOF_PTR_get")]
  public static extern int OD_SIZEOF_PTR_get();

  /// <summary>
  /// Base-pointer adjustment for OdNwPointCloud, with the same raw-pointer rule as the other
  /// SWIGUpcast entries.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_OdNwPointCloud_SWIGUpcast")]
  public static extern global::System.IntPtr OdNwPointCloud_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// Destroys the native OdNwPointCloud. The handle must not reach any other entry point
  /// afterwards.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_delete_OdNwPointCloud")]
  public static extern void delete_OdNwPointCloud(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_OdNwPointCloud_cast")]
  public static extern global::System.IntPtr OdNwPointCloud_cast(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_OdNwPointCloud_desc")]
  public static extern global::System.IntPtr OdNwPointCloud_desc();

  /// <summary>
  /// Only isA and queryX of OdNwPointCloud have SwigExplicit variants here. Its other members are
  /// reached through their plain entries only.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_OdNwPointCloud_isASwigExplicitOdNwPointCloud")]
  public static extern global::System.IntPtr OdNwPointCloud_isASwigExplicitOdNwPointCloud(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_OdNwPointCloud_isA")]
  public static extern global::System.IntPtr OdNwPointCloud_isA(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_OdNwPointCloud_queryXSwigExplicitOdNwPointCloud")]
  public static extern global::System.IntPtr OdNwPointCloud_queryXSwigExplicitOdNwPointCloud(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_OdNwPointCloud_queryX")]
  public static extern global::System.IntPtr OdNwPointCloud_queryX(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// createObject returns a new object as a raw pointer with no managed owner, as
  /// new_OdNwPointCloud does through its own entry point.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_OdNwPointCloud_createObject")]
  public static extern global::System.IntPtr OdNwPointCloud_createObject();

  /// <summary>
  /// Takes the stream map as a raw pointer and returns nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_OdNwPointCloud_setStreamMap")]
  public static extern void OdNwPointCloud_setStreamMap(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_OdNwPointCloud_isStreamMapEmpty")]
  public static extern bool OdNwPointCloud_isStreamMapEmpty(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_OdNwPointCloud_setFindReferenceCallback")]
  public static extern void OdNwPointCloud_setFindReferenceCallback(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_OdNwPointCloud_setRcsService")]
  public static extern void OdNwPointCloud_setRcsService(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Overload 0 matches the abstract class's overload 0: a string, a handle, an unsigned 64-bit
  /// value and two raw pointers, returning an int result.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_OdNwPointCloud_getPointCloud__SWIG_0")]
  public static extern int OdNwPointCloud_getPointCloud__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ulong jarg4, global::System.IntPtr jarg5, global::System.IntPtr jarg6);

  /// <summary>
  /// Overload 1 takes a string and two raw pointers and no second handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_OdNwPointCloud_getPointCloud__SWIG_1")]
  public static extern int OdNwPointCloud_getPointCloud__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.IntPtr jarg3, global::System.IntPtr jarg4);

  /// <summary>
  /// In overload 2 the two IntPtr arguments are passed by ref. Native code can read them and
  /// replace them, and the new values are copied back into the caller's variables when the call
  /// returns.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_OdNwPointCloud_getPointCloud__SWIG_2")]
  public static extern int OdNwPointCloud_getPointCloud__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ref global::System.IntPtr jarg4, ref global::System.IntPtr jarg5);

  /// <summary>
  /// Overload 3 takes a string and two handles, so both extra managed owners stay alive for the
  /// call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_OdNwPointCloud_getPointCloud__SWIG_3")]
  public static extern int OdNwPointCloud_getPointCloud__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  /// <summary>
  /// The bool flag is marshaled as a four-byte value by default and the string with the default
  /// ANSI conversion.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_OdNwPointCloud_getEmbeddedStreamBuffer")]
  public static extern global::System.IntPtr OdNwPointCloud_getEmbeddedStreamBuffer(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.IntPtr jarg3, bool jarg4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_OdNwPointCloud_resetCache")]
  public static extern void OdNwPointCloud_resetCache(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns a raw pointer and writes its result code to the out argument. Because it is out,
  /// whatever the caller held in that variable is never passed in.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_OdNwPointCloud_getPointCloudRcsDataManager")]
  public static extern global::System.IntPtr OdNwPointCloud_getPointCloudRcsDataManager(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, out global::QUALENIX.Kernel.TD_RootIntegrated.OdResult jarg4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_OdNwPointCloud_getRealClassName")]
  public static extern string OdNwPointCloud_getRealClassName(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_new_OdNwPointCloud")]
  public static extern global::System.IntPtr new_OdNwPointCloud();

  /// <summary>
  /// Fourteen delegates, one per overridable member of OdNwPointCloud, in a fixed order that must
  /// match the native slots. All fourteen must stay reachable while the native object can call
  /// them.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_OdNwPointCloud_director_connect")]
  public static extern void OdNwPointCloud_director_connect(global::System.Runtime.InteropServices.HandleRef objarg, global::QUALENIX.Exchange.NwRecapImport.OdNwPointCloud.SwigDelegateOdNwPointCloud_0 delegate0, global::QUALENIX.Exchange.NwRecapImport.OdNwPointCloud.SwigDelegateOdNwPointCloud_1 delegate1, global::QUALENIX.Exchange.NwRecapImport.OdNwPointCloud.SwigDelegateOdNwPointCloud_2 delegate2, global::QUALENIX.Exchange.NwRecapImport.OdNwPointCloud.SwigDelegateOdNwPointCloud_3 delegate3, global::QUALENIX.Exchange.NwRecapImport.OdNwPointCloud.SwigDelegateOdNwPointCloud_4 delegate4, global::QUALENIX.Exchange.NwRecapImport.OdNwPointCloud.SwigDelegateOdNwPointCloud_5 delegate5, global::QUALENIX.Exchange.NwRecapImport.OdNwPointCloud.SwigDelegateOdNwPointCloud_6 delegate6, global::QUALENIX.Exchange.NwRecapImport.OdNwPointCloud.SwigDelegateOdNwPointCloud_7 delegate7, global::QUALENIX.Exchange.NwRecapImport.OdNwPointCloud.SwigDelegateOdNwPointCloud_8 delegate8, global::QUALENIX.Exchange.NwRecapImport.OdNwPointCloud.SwigDelegateOdNwPointCloud_9 delegate9, global::QUALENIX.Exchange.NwRecapImport.OdNwPointCloud.SwigDelegateOdNwPointCloud_10 delegate10, global::QUALENIX.Exchange.NwRecapImport.OdNwPointCloud.SwigDelegateOdNwPointCloud_11 delegate11, global::QUALENIX.Exchange.NwRecapImport.OdNwPointCloud.SwigDelegateOdNwPointCloud_12 delegate12, global::QUALENIX.Exchange.NwRecapImport.OdNwPointCloud.SwigDelegateOdNwPointCloud_13 delegate13);

  /// <summary>
  /// Base-pointer adjustment for OdNwPointCloudImpl, with the same raw-pointer rule as the other
  /// SWIGUpcast entries.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_OdNwPointCloudImpl_SWIGUpcast")]
  public static extern global::System.IntPtr OdNwPointCloudImpl_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// Destroys the native OdNwPointCloudImpl behind the handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_delete_OdNwPointCloudImpl")]
  public static extern void delete_OdNwPointCloudImpl(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_OdNwPointCloudImpl_cast")]
  public static extern global::System.IntPtr OdNwPointCloudImpl_cast(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_OdNwPointCloudImpl_desc")]
  public static extern global::System.IntPtr OdNwPointCloudImpl_desc();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_OdNwPointCloudImpl_isASwigExplicitOdNwPointCloudImpl")]
  public static extern global::System.IntPtr OdNwPointCloudImpl_isASwigExplicitOdNwPointCloudImpl(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_OdNwPointCloudImpl_isA")]
  public static extern global::System.IntPtr OdNwPointCloudImpl_isA(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_OdNwPointCloudImpl_queryXSwigExplicitOdNwPointCloudImpl")]
  public static extern global::System.IntPtr OdNwPointCloudImpl_queryXSwigExplicitOdNwPointCloudImpl(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_OdNwPointCloudImpl_queryX")]
  public static extern global::System.IntPtr OdNwPointCloudImpl_queryX(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_new_OdNwPointCloudImpl")]
  public static extern global::System.IntPtr new_OdNwPointCloudImpl();

  /// <summary>
  /// OdNwPointCloudImpl has an explicit, non-virtual entry next to every virtual one. A managed
  /// override calling its base implementation must use the explicit form to avoid re-entering
  /// itself.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_OdNwPointCloudImpl_setFindReferenceCallbackSwigExplicitOdNwPointCloudImpl")]
  public static extern void OdNwPointCloudImpl_setFindReferenceCallbackSwigExplicitOdNwPointCloudImpl(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_OdNwPointCloudImpl_setFindReferenceCallback")]
  public static extern void OdNwPointCloudImpl_setFindReferenceCallback(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_OdNwPointCloudImpl_setStreamMapSwigExplicitOdNwPointCloudImpl")]
  public static extern void OdNwPointCloudImpl_setStreamMapSwigExplicitOdNwPointCloudImpl(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_OdNwPointCloudImpl_setStreamMap")]
  public static extern void OdNwPointCloudImpl_setStreamMap(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  /// <summary>
  /// Both variants return the bool directly, marshaled from a four-byte value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_OdNwPointCloudImpl_isStreamMapEmptySwigExplicitOdNwPointCloudImpl")]
  public static extern bool OdNwPointCloudImpl_isStreamMapEmptySwigExplicitOdNwPointCloudImpl(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_OdNwPointCloudImpl_isStreamMapEmpty")]
  public static extern bool OdNwPointCloudImpl_isStreamMapEmpty(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_OdNwPointCloudImpl_setRcsServiceSwigExplicitOdNwPointCloudImpl")]
  public static extern void OdNwPointCloudImpl_setRcsServiceSwigExplicitOdNwPointCloudImpl(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_OdNwPointCloudImpl_setRcsService")]
  public static extern void OdNwPointCloudImpl_setRcsService(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Overload 0, explicit form. Same argument shape as the virtual entry below it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_OdNwPointCloudImpl_getPointCloudSwigExplicitOdNwPointCloudImpl__SWIG_0")]
  public static extern int OdNwPointCloudImpl_getPointCloudSwigExplicitOdNwPointCloudImpl__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ulong jarg4, global::System.IntPtr jarg5, global::System.IntPtr jarg6);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_OdNwPointCloudImpl_getPointCloud__SWIG_0")]
  public static extern int OdNwPointCloudImpl_getPointCloud__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ulong jarg4, global::System.IntPtr jarg5, global::System.IntPtr jarg6);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_OdNwPointCloudImpl_getPointCloudSwigExplicitOdNwPointCloudImpl__SWIG_1")]
  public static extern int OdNwPointCloudImpl_getPointCloudSwigExplicitOdNwPointCloudImpl__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.IntPtr jarg3, global::System.IntPtr jarg4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_OdNwPointCloudImpl_getPointCloud__SWIG_1")]
  public static extern int OdNwPointCloudImpl_getPointCloud__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.IntPtr jarg3, global::System.IntPtr jarg4);

  /// <summary>
  /// Explicit overload 2. As in OdNwPointCloud, the two ref pointers can be replaced by native code
  /// and copied back to the caller.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_OdNwPointCloudImpl_getPointCloudSwigExplicitOdNwPointCloudImpl__SWIG_2")]
  public static extern int OdNwPointCloudImpl_getPointCloudSwigExplicitOdNwPointCloudImpl__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ref global::System.IntPtr jarg4, ref global::System.IntPtr jarg5);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_OdNwPointCloudImpl_getPointCloud__SWIG_2")]
  public static extern int OdNwPointCloudImpl_getPointCloud__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ref global::System.IntPtr jarg4, ref global::System.IntPtr jarg5);

  /// <summary>
  /// Explicit overload 3 takes two handles after the string, both kept alive for the call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_OdNwPointCloudImpl_getPointCloudSwigExplicitOdNwPointCloudImpl__SWIG_3")]
  public static extern int OdNwPointCloudImpl_getPointCloudSwigExplicitOdNwPointCloudImpl__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_OdNwPointCloudImpl_getPointCloud__SWIG_3")]
  public static extern int OdNwPointCloudImpl_getPointCloud__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  /// <summary>
  /// Explicit form of getEmbeddedStreamBuffer, returning a raw pointer with no managed owner
  /// attached.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_OdNwPointCloudImpl_getEmbeddedStreamBufferSwigExplicitOdNwPointCloudImpl")]
  public static extern global::System.IntPtr OdNwPointCloudImpl_getEmbeddedStreamBufferSwigExplicitOdNwPointCloudImpl(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.IntPtr jarg3, bool jarg4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_OdNwPointCloudImpl_getEmbeddedStreamBuffer")]
  public static extern global::System.IntPtr OdNwPointCloudImpl_getEmbeddedStreamBuffer(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.IntPtr jarg3, bool jarg4);

  /// <summary>
  /// The out result code is written by native code and never read from the caller's variable. The
  /// pointer comes back as the return value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_OdNwPointCloudImpl_getPointCloudRcsDataManagerSwigExplicitOdNwPointCloudImpl")]
  public static extern global::System.IntPtr OdNwPointCloudImpl_getPointCloudRcsDataManagerSwigExplicitOdNwPointCloudImpl(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, out global::QUALENIX.Kernel.TD_RootIntegrated.OdResult jarg4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_OdNwPointCloudImpl_getPointCloudRcsDataManager")]
  public static extern global::System.IntPtr OdNwPointCloudImpl_getPointCloudRcsDataManager(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, out global::QUALENIX.Kernel.TD_RootIntegrated.OdResult jarg4);

  /// <summary>
  /// Explicit and virtual forms of resetCache both take only the object handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_OdNwPointCloudImpl_resetCacheSwigExplicitOdNwPointCloudImpl")]
  public static extern void OdNwPointCloudImpl_resetCacheSwigExplicitOdNwPointCloudImpl(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_OdNwPointCloudImpl_resetCache")]
  public static extern void OdNwPointCloudImpl_resetCache(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_OdNwPointCloudImpl_getRealClassName")]
  public static extern string OdNwPointCloudImpl_getRealClassName(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_OdNwPointCloudImpl_createObject")]
  public static extern global::System.IntPtr OdNwPointCloudImpl_createObject();

  /// <summary>
  /// Fourteen delegates, as for OdNwPointCloud, but bound to OdNwPointCloudImpl's own delegate
  /// types. The two director connections are separate and cannot share delegate instances.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_OdNwPointCloudImpl_director_connect")]
  public static extern void OdNwPointCloudImpl_director_connect(global::System.Runtime.InteropServices.HandleRef objarg, global::QUALENIX.Exchange.NwRecapImport.OdNwPointCloudImpl.SwigDelegateOdNwPointCloudImpl_0 delegate0, global::QUALENIX.Exchange.NwRecapImport.OdNwPointCloudImpl.SwigDelegateOdNwPointCloudImpl_1 delegate1, global::QUALENIX.Exchange.NwRecapImport.OdNwPointCloudImpl.SwigDelegateOdNwPointCloudImpl_2 delegate2, global::QUALENIX.Exchange.NwRecapImport.OdNwPointCloudImpl.SwigDelegateOdNwPointCloudImpl_3 delegate3, global::QUALENIX.Exchange.NwRecapImport.OdNwPointCloudImpl.SwigDelegateOdNwPointCloudImpl_4 delegate4, global::QUALENIX.Exchange.NwRecapImport.OdNwPointCloudImpl.SwigDelegateOdNwPointCloudImpl_5 delegate5, global::QUALENIX.Exchange.NwRecapImport.OdNwPointCloudImpl.SwigDelegateOdNwPointCloudImpl_6 delegate6, global::QUALENIX.Exchange.NwRecapImport.OdNwPointCloudImpl.SwigDelegateOdNwPointCloudImpl_7 delegate7, global::QUALENIX.Exchange.NwRecapImport.OdNwPointCloudImpl.SwigDelegateOdNwPointCloudImpl_8 delegate8, global::QUALENIX.Exchange.NwRecapImport.OdNwPointCloudImpl.SwigDelegateOdNwPointCloudImpl_9 delegate9, global::QUALENIX.Exchange.NwRecapImport.OdNwPointCloudImpl.SwigDelegateOdNwPointCloudImpl_10 delegate10, global::QUALENIX.Exchange.NwRecapImport.OdNwPointCloudImpl.SwigDelegateOdNwPointCloudImpl_11 delegate11, global::QUALENIX.Exchange.NwRecapImport.OdNwPointCloudImpl.SwigDelegateOdNwPointCloudImpl_12 delegate12, global::QUALENIX.Exchange.NwRecapImport.OdNwPointCloudImpl.SwigDelegateOdNwPointCloudImpl_13 delegate13);

  /// <summary>
  /// Base-pointer adjustment for OdNwPointCloudProjectScanStorage.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_OdNwPointCloudProjectScanStorage_SWIGUpcast")]
  public static extern global::System.IntPtr OdNwPointCloudProjectScanStorage_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_delete_OdNwPointCloudProjectScanStorage")]
  public static extern void delete_OdNwPointCloudProjectScanStorage(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The first parameter is declared out. Its value is produced by native code, and anything the
  /// caller held in it is not passed in. The second parameter is a handle kept alive for the call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_new_OdNwPointCloudProjectScanStorage")]
  public static extern global::System.IntPtr new_OdNwPointCloudProjectScanStorage(out global::QUALENIX.Exchange.NwRecapImport.SWIGTYPE_p_tbb__concurrent_hash_mapT_OdString_OdStreamBufPtr_t jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Explicit, non-virtual lookup of a scan stream by path, for use by a managed override that
  /// defers to its base.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_OdNwPointCloudProjectScanStorage_getScanStreamByPathSwigExplicitOdNwPointCloudProjectScanStorage")]
  public static extern global::System.IntPtr OdNwPointCloudProjectScanStorage_getScanStreamByPathSwigExplicitOdNwPointCloudProjectScanStorage(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  /// <summary>
  /// The virtual lookup may call into the managed override when a director is connected.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_OdNwPointCloudProjectScanStorage_getScanStreamByPath")]
  public static extern global::System.IntPtr OdNwPointCloudProjectScanStorage_getScanStreamByPath(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  /// <summary>
  /// A single delegate, because this class has only one overridable member. It must stay reachable
  /// while the native object can call it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_OdNwPointCloudProjectScanStorage_director_connect")]
  public static extern void OdNwPointCloudProjectScanStorage_director_connect(global::System.Runtime.InteropServices.HandleRef objarg, global::QUALENIX.Exchange.NwRecapImport.OdNwPointCloudProjectScanStorage.SwigDelegateOdNwPointCloudProjectScanStorage_0 delegate0);

  /// <summary>
  /// OdNwPointCloudScanDBMap has no upcast or director entries, so none of its calls route back
  /// into managed code.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_delete_OdNwPointCloudScanDBMap")]
  public static extern void delete_OdNwPointCloudScanDBMap(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The constructor takes one handle, kept alive only for the duration of this call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_new_OdNwPointCloudScanDBMap")]
  public static extern global::System.IntPtr new_OdNwPointCloudScanDBMap(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes a second handle to work with while walking the map; that handle's owner is kept alive
  /// only for the duration of the call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_OdNwPointCloudScanDBMap_iterateOverGuidToPointCloudScanDBMap")]
  public static extern void OdNwPointCloudScanDBMap_iterateOverGuidToPointCloudScanDBMap(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Looks up by name. The ref pointer can be replaced by native code, and the out ulong is written
  /// without its old value being passed in. The int return is a separate result.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_OdNwPointCloudScanDBMap_getVoxelItByRefName")]
  public static extern int OdNwPointCloudScanDBMap_getVoxelItByRefName(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ref global::System.IntPtr jarg4, out ulong jarg5);

  /// <summary>
  /// Takes a name string and two handles and returns an int result.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_OdNwPointCloudScanDBMap_getPCDataByRefNameAndScanGuid")]
  public static extern int OdNwPointCloudScanDBMap_getPCDataByRefNameAndScanGuid(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  /// <summary>
  /// Same out-result pattern as getPointCloudRcsDataManager: the pointer is returned and the result
  /// code is written to the out argument.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_OdNwPointCloudScanDBMap_getRcsDataManagerByRefNameAndScanGuid")]
  public static extern global::System.IntPtr OdNwPointCloudScanDBMap_getRcsDataManagerByRefNameAndScanGuid(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, out global::QUALENIX.Kernel.TD_RootIntegrated.OdResult jarg4);

  /// <summary>
  /// Takes a single string and returns an int result, so the caller has a status to check after
  /// filling.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_OdNwPointCloudScanDBMap_fill")]
  public static extern int OdNwPointCloudScanDBMap_fill(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_OdNwPointCloudScanDBMap_clear")]
  public static extern void OdNwPointCloudScanDBMap_clear(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns a raw pointer chosen by the name string, with no managed owner attached.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_OdNwPointCloudScanDBMap_getRefNameMutex")]
  public static extern global::System.IntPtr OdNwPointCloudScanDBMap_getRefNameMutex(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  /// <summary>
  /// Destroys the native map behind the handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_delete_OdNwPointCloudScanDBMap_GuidToPointCloudScanDBMapType")]
  public static extern void delete_OdNwPointCloudScanDBMap_GuidToPointCloudScanDBMapType(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Overload 0 creates an empty map. Overload 1 takes an existing map handle as its argument.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_new_OdNwPointCloudScanDBMap_GuidToPointCloudScanDBMapType__SWIG_0")]
  public static extern global::System.IntPtr new_OdNwPointCloudScanDBMap_GuidToPointCloudScanDBMapType__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_new_OdNwPointCloudScanDBMap_GuidToPointCloudScanDBMapType__SWIG_1")]
  public static extern global::System.IntPtr new_OdNwPointCloudScanDBMap_GuidToPointCloudScanDBMapType__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The size comes back as an unsigned 32-bit value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_OdNwPointCloudScanDBMap_GuidToPointCloudScanDBMapType_size")]
  public static extern uint OdNwPointCloudScanDBMap_GuidToPointCloudScanDBMapType_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_OdNwPointCloudScanDBMap_GuidToPointCloudScanDBMapType_empty")]
  public static extern bool OdNwPointCloudScanDBMap_GuidToPointCloudScanDBMapType_empty(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_OdNwPointCloudScanDBMap_GuidToPointCloudScanDBMapType_Clear")]
  public static extern void OdNwPointCloudScanDBMap_GuidToPointCloudScanDBMapType_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// getitem returns the value for a key handle as a raw pointer. setitem and Add take the key and
  /// the value as handles.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_OdNwPointCloudScanDBMap_GuidToPointCloudScanDBMapType_getitem")]
  public static extern global::System.IntPtr OdNwPointCloudScanDBMap_GuidToPointCloudScanDBMapType_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_OdNwPointCloudScanDBMap_GuidToPointCloudScanDBMapType_setitem")]
  public static extern void OdNwPointCloudScanDBMap_GuidToPointCloudScanDBMapType_setitem(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_OdNwPointCloudScanDBMap_GuidToPointCloudScanDBMapType_ContainsKey")]
  public static extern bool OdNwPointCloudScanDBMap_GuidToPointCloudScanDBMapType_ContainsKey(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_OdNwPointCloudScanDBMap_GuidToPointCloudScanDBMapType_Add")]
  public static extern void OdNwPointCloudScanDBMap_GuidToPointCloudScanDBMapType_Add(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// Remove reports through its bool whether an entry was removed.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_OdNwPointCloudScanDBMap_GuidToPointCloudScanDBMapType_Remove")]
  public static extern bool OdNwPointCloudScanDBMap_GuidToPointCloudScanDBMapType_Remove(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Starts a native iteration and returns the iterator as a raw pointer. Nothing owns it on the
  /// managed side, so it must be released with destroy_iterator once the keys have been read.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_OdNwPointCloudScanDBMap_GuidToPointCloudScanDBMapType_create_iterator_begin")]
  public static extern global::System.IntPtr OdNwPointCloudScanDBMap_GuidToPointCloudScanDBMapType_create_iterator_begin(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns one key per call as a raw pointer and advances the native iterator, so it must be
  /// called with the same iterator pointer that create_iterator_begin returned.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_OdNwPointCloudScanDBMap_GuidToPointCloudScanDBMapType_get_next_key")]
  public static extern global::System.IntPtr OdNwPointCloudScanDBMap_GuidToPointCloudScanDBMapType_get_next_key(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  /// <summary>
  /// Releases an iterator from create_iterator_begin. The pointer must not be passed to
  /// get_next_key after this call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_NwRecapImport_Mgd", EntryPoint="CSharp_OdNwPointCloudScanDBMap_GuidToPointCloudScanDBMapType_destroy_iterator")]
  public static extern void OdNwPointCloudScanDBMap_GuidToPointCloudScanDBMapType_destroy_iterator(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

}
}
