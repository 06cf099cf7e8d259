// Glue declarations derived from this module's call sites (kernel wrapper glue).
namespace QUALENIX.Components.OdHlrAlgoBrep {

/// <summary>
/// Holds the native entry points of the OdSwig_OdHlrAlgoBrep_Mgd library that the wrappers of this
/// module call, and connects native error reporting to managed exceptions before any entry
/// point runs. Each wrapper checks SWIGPendingException right after its native call.
/// </summary>
partial class OdHlrAlgoBrep_GlobalsPINVOKE {

  /// <summary>
  /// Turns the errors that native code reports into managed exceptions. Native code cannot throw
  /// across the interop boundary, so it calls one of these callbacks, which leaves the exception
  /// pending for the wrapper to throw right after its native call.
  /// </summary>
  public class SWIGExceptionHelper {

    /// <summary>
    /// Shape of the single-message callbacks that native code calls to report an error. The
    /// marshaller converts the native characters into the managed message string before the handler
    /// runs. The registration entry point takes four parameters of this one type, and the static
    /// constructor fills all four with the same delegate, so every native error category ends in
    /// the same handler.
    /// </summary>
    public delegate void SWIGDelegate(string message);

    /// <summary>
    /// Worked trace: exception X is pending on this thread and numExceptionsPending is 1. Retrieve
    /// returns X and lowers the counter to 0, then Set stores ApplicationException(message, X) and
    /// raises it back to 1, so the thread still has exactly one pending exception. With nothing
    /// pending, Retrieve returns null, the counter goes from 0 to 1, and the new exception has no
    /// inner exception.
    /// </summary>
    public static void SetPendingApplicationException(string message) {
      // Retrieve clears an exception already pending on this thread, so Set does not hit its
      // "missed" check; the earlier one becomes the inner exception.
      SWIGPendingException.Set(new global::System.ApplicationException(message, SWIGPendingException.Retrieve()));
    }
  }

  /// <summary>
  /// A public instance of a class whose members are all static. Like every static field initializer
  /// in this class, it runs in textual order before the static constructor body. That is why the
  /// delegate fields below already hold their delegates when the constructor passes them to native
  /// code.
  /// </summary>
  public static SWIGExceptionHelper SWIGExceptionHelperInstance = new SWIGExceptionHelper();

  /// <summary>
  /// Static fields keep the delegates reachable for as long as native code holds their function
  /// pointers.
  /// </summary>
  static SWIGExceptionHelper.SWIGDelegate applicationDelegate = new SWIGExceptionHelper.SWIGDelegate(SWIGExceptionHelper.SetPendingApplicationException);
  /// <summary>
  /// Wraps SetPendingArgumentNullException in the two-string delegate type of
  /// SWIGExceptionArgumentHelper. That helper class is declared further down, which affects only
  /// declaration order, not whether the field can be created. This delegate fills the first slot of
  /// the argument registration, so a native null-argument report becomes ArgumentNullException.
  /// </summary>
  static SWIGExceptionArgumentHelper.ExceptionArgumentDelegate argumentNullDelegate = new SWIGExceptionArgumentHelper.ExceptionArgumentDelegate(SWIGExceptionArgumentHelper.SetPendingArgumentNullException);
  /// <summary>
  /// Fills the second slot of the argument registration. The native side tells the two slots apart
  /// only by position. Swapping the two delegates in that call would turn out-of-range reports into
  /// ArgumentNullException and null-argument reports into ArgumentOutOfRangeException.
  /// </summary>
  static SWIGExceptionArgumentHelper.ExceptionArgumentDelegate argumentOutOfRangeDelegate = new SWIGExceptionArgumentHelper.ExceptionArgumentDelegate(SWIGExceptionArgumentHelper.SetPendingArgumentOutOfRangeException);

  /// <summary>
  /// For each delegate argument, the marshaller hands native code a function pointer that works
  /// only while the delegate object is still reachable. The four parameters are named after native
  /// error categories: OdErrorDelegate, OdEdCancelDelegate, OdEdKeyword and ExceptionDelegate. The
  /// static constructor gives all of them the same managed handler.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="SWIGRegisterExceptionCallbacks_OdHlrAlgoBrep_Globals")]
  static extern void SWIGRegisterExceptionCallbacks_OdHlrAlgoBrep_Globals(SWIGExceptionHelper.SWIGDelegate OdErrorDelegate, SWIGExceptionHelper.SWIGDelegate OdEdCancelDelegate, SWIGExceptionHelper.SWIGDelegate OdEdKeyword, SWIGExceptionHelper.SWIGDelegate ExceptionDelegate);
  /// <summary>
  /// Registers the two-string callbacks, which carry a message and the name of the offending
  /// parameter. Argument errors reported through these reach managed code as ArgumentNullException
  /// or ArgumentOutOfRangeException instead of the ApplicationException that the single-message
  /// slots produce.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="SWIGRegisterExceptionCallbacksArgument_OdHlrAlgoBrep_Globals")]
  static extern void SWIGRegisterExceptionCallbacksArgument_OdHlrAlgoBrep_Globals(SWIGExceptionArgumentHelper.ExceptionArgumentDelegate ArgumentNullDelegate, SWIGExceptionArgumentHelper.ExceptionArgumentDelegate ArgumentOutOfRangeDelegate);

  /// <summary>
  /// Runs before the first use of any member, so every native call below can already report
  /// errors through the callbacks.
  /// </summary>
  static OdHlrAlgoBrep_GlobalsPINVOKE() {
    // One delegate fills all four slots, so once the four native categories reach managed code
    // they can be told apart only by message text. Each becomes an ApplicationException, carrying
    // any exception already pending on the thread as its inner exception.
    SWIGRegisterExceptionCallbacks_OdHlrAlgoBrep_Globals(applicationDelegate, applicationDelegate, applicationDelegate, applicationDelegate);
    // If the native library cannot be found when either registration runs, the exception escapes
    // this static constructor. The runtime then reports TypeInitializationException, and every
    // later use of this class fails the same way without retrying the load.
    SWIGRegisterExceptionCallbacksArgument_OdHlrAlgoBrep_Globals(argumentNullDelegate, argumentOutOfRangeDelegate);
  }

  /// <summary>
  /// Carries an exception raised by a native callback until the wrapper returns and throws it. The
  /// slot is per thread; the counter is shared by all threads.
  /// </summary>
  public class SWIGPendingException {
    /// <summary>
    /// ThreadStatic gives each thread its own slot. The null initializer runs only on the thread
    /// that first initializes the class, but every other thread's slot also starts null, because
    /// that is the default value. A thread therefore never sees an exception set by another thread.
    /// </summary>
    [global::System.ThreadStatic]
    private static global::System.Exception pendingException = null;
    /// <summary>
    /// Counts the threads whose slot holds a pending exception. Pending and Retrieve test it first
    /// and skip the thread-static slot while it is zero. It changes only under exceptionsLock,
    /// while those two readers test it without taking the lock.
    /// </summary>
    private static int numExceptionsPending = 0;
    /// <summary>
    /// Guards only the increments and decrements of numExceptionsPending. The per-thread slot needs
    /// no lock, because no other thread can reach it.
    /// </summary>
    private static global::System.Object exceptionsLock = new global::System.Object();

    /// <summary>
    /// True only when the shared counter is positive and this thread's own slot is filled. Example:
    /// thread A calls Set, so the counter is 1. Thread B then reads Pending, finds the counter
    /// positive but its own slot null, and gets false, while thread A gets true.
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
    /// Stores e as this thread's pending exception. If the slot is already filled, nothing changes:
    /// Set throws at once, with a message naming the earlier exception and with e as inner
    /// exception. The earlier exception stays pending and the counter keeps its value.
    /// </summary>
    public static void Set(global::System.Exception e) {
      if (pendingException != null)
        throw new global::System.ApplicationException("FATAL: An earlier pending exception from unmanaged code was missed and thus not thrown (" + pendingException.ToString() + ")", e);
      pendingException = e;
      lock (exceptionsLock) {
        // Raised once for each stored exception and lowered once in Retrieve for each exception
        // taken. It therefore equals the number of threads whose slot is filled, as long as Set
        // and Retrieve are the only code that writes the slot.
        numExceptionsPending++;
      }
    }

    /// <summary>
    /// Returns this thread's pending exception and empties the slot, or returns null when none is
    /// pending. The counter is lowered only when an exception is actually taken, so calling
    /// Retrieve with nothing pending leaves it unchanged and cannot push it below zero.
    /// </summary>
    public static global::System.Exception Retrieve() {
      global::System.Exception e = null;
      if (numExceptionsPending > 0) {
        if (pendingException != null) {
          e = pendingException;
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
  /// Protected, so only this class and classes derived from it can name these helpers; the delegate
  /// fields near the top of the class reach them from inside. Both callbacks receive a message and
  /// the name of the parameter that native code rejected.
  /// </summary>
  protected class SWIGExceptionArgumentHelper {

    public delegate void ExceptionArgumentDelegate(string message, string paramName);

    /// <summary>
    /// Unlike the application helper, this one does not keep an earlier pending exception as inner
    /// exception; it folds only the earlier message into the text. Example: message 'value is null'
    /// with an earlier pending message 'bad index' becomes 'value is null Inner Exception: bad
    /// index', and the earlier exception object is dropped.
    /// </summary>
    public static void SetPendingArgumentNullException(string message, string paramName) {
      global::System.Exception e = SWIGPendingException.Retrieve();
      if (e != null) message = message + " Inner Exception: " + e.Message;
      // ArgumentNullException takes the parameter name first and the message second, the reverse
      // of the callback's order. Set finds the slot empty because Retrieve has just cleared it, so
      // it does not throw its missed-exception error here.
      SWIGPendingException.Set(new global::System.ArgumentNullException(paramName, message));
    }

    /// <summary>
    /// Follows the same three steps as the null-argument helper and leaves an
    /// ArgumentOutOfRangeException pending. That constructor also takes the parameter name before
    /// the message, and no actual value is attached to the exception.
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
    /// Shape of the callback native code calls to turn a native character pointer into a managed
    /// string. The marshaller converts the argument on the way in and the returned string on the
    /// way out, so the managed side never handles raw characters.
    /// </summary>
    public delegate string SWIGStringDelegate(string message);
    static SWIGStringDelegate stringDelegate = new SWIGStringDelegate(CreateString);

    [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="SWIGRegisterStringCallback_OdHlrAlgoBrep_Globals")]
    public static extern void SWIGRegisterStringCallback_OdHlrAlgoBrep_Globals(SWIGStringDelegate stringDelegate);

    /// <summary>
    /// Returns its argument unchanged. The marshaller has already built the managed string from the
    /// native characters, so all conversion happens at the boundary and this method only hands the
    /// result back.
    /// </summary>
    static string CreateString(string cString) {
      return cString;
    }

    /// <summary>
    /// Registers the string callback the first time SWIGStringHelper is used. The stringDelegate
    /// initializer runs before this body, so the delegate passed in already exists, and it stays
    /// reachable through that static field.
    /// </summary>
    static SWIGStringHelper() {
      SWIGRegisterStringCallback_OdHlrAlgoBrep_Globals(stringDelegate);
    }
  }

  /// <summary>
  /// Creating this instance forces SWIGStringHelper's static constructor to run during this class's
  /// own type initialization. All static field initializers run before the static constructor body,
  /// so the string callback is registered before the exception callbacks.
  /// </summary>
  static protected SWIGStringHelper swigStringHelper = new SWIGStringHelper();

  /// <summary>
  /// Releases the native object behind a wrapper's handle. The container wrappers of this module
  /// call their delete entry points only from Dispose, only when they own the object, and only
  /// after clearing their ownership flag. Each owned container therefore reaches its delete once.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_delete_OdHlrN_HlrBodyN")]
  public static extern void delete_OdHlrN_HlrBodyN(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A bool return without MarshalAs uses the default 4-byte Win32 BOOL form, in which any nonzero
  /// native value becomes true. The same rule covers every bool parameter, bool return and out bool
  /// declared in this class.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrBodyN_isWire")]
  public static extern bool OdHlrN_HlrBodyN_isWire(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Identifiers and indices come back as uint. A caller that uses them as int indices needs a
  /// cast: a value above int.MaxValue, such as 3000000000, turns negative under an unchecked cast
  /// and throws OverflowException under a checked one.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrBodyN_getId")]
  public static extern uint OdHlrN_HlrBodyN_getId(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrBodyN_startIndex")]
  public static extern uint OdHlrN_HlrBodyN_startIndex(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrBodyN_endIndex")]
  public static extern uint OdHlrN_HlrBodyN_endIndex(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes and returns a bare IntPtr, because it only converts an address: given the address of the
  /// derived object, it returns the address of its base part. The two need not be equal, so a
  /// wrapper's base-class handle must be built from the returned value, never from the input.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrProjCrvN_SWIGUpcast")]
  public static extern global::System.IntPtr OdHlrN_HlrProjCrvN_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_delete_OdHlrN_HlrProjCrvN")]
  public static extern void delete_OdHlrN_HlrProjCrvN(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns a raw native address; IntPtr.Zero means native null. The declaration carries no
  /// ownership information. Whether the object may ever be deleted from managed code is decided by
  /// the wrapper that receives the address, through the cMemoryOwn value it is built with.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrProjCrvN_getEdge__SWIG_0")]
  public static extern global::System.IntPtr OdHlrN_HlrProjCrvN_getEdge__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrProjCrvN_getEdgeInterval__SWIG_0")]
  public static extern global::System.IntPtr OdHlrN_HlrProjCrvN_getEdgeInterval__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// OdHlrN_HlrProjCrvN ids arrive as a signed int, unlike the uint ids of OdHlrN_HlrBodyN and
  /// OdHlrN_HlrFaceN. A negative native value therefore comes through unchanged rather than as a
  /// large unsigned number.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrProjCrvN_getId")]
  public static extern int OdHlrN_HlrProjCrvN_getId(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrProjCrvN_getOdGeCurve2d__SWIG_0")]
  public static extern global::System.IntPtr OdHlrN_HlrProjCrvN_getOdGeCurve2d__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrProjCrvN_getOdGeCurve3d__SWIG_0")]
  public static extern global::System.IntPtr OdHlrN_HlrProjCrvN_getOdGeCurve3d__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrProjCrvN_isDegen")]
  public static extern bool OdHlrN_HlrProjCrvN_isDegen(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrProjCrvN_getBox3d__SWIG_0")]
  public static extern global::System.IntPtr OdHlrN_HlrProjCrvN_getBox3d__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns the length as a plain double, so no native memory changes hands. The two calcLength
  /// entry points below take extra arguments and likewise return a double by value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrProjCrvN_getLength")]
  public static extern double OdHlrN_HlrProjCrvN_getLength(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The two out IntPtr arguments receive addresses written by native code and can be read only
  /// after the call returns. They are raw addresses, so nothing keeps the objects behind them
  /// alive. The next overload is the same except that it drops the trailing bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrProjCrvN_alreadyIntersectedWith__SWIG_0")]
  public static extern bool OdHlrN_HlrProjCrvN_alreadyIntersectedWith__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, out global::System.IntPtr jarg3, out global::System.IntPtr jarg4, bool jarg5);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrProjCrvN_alreadyIntersectedWith__SWIG_1")]
  public static extern bool OdHlrN_HlrProjCrvN_alreadyIntersectedWith__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, out global::System.IntPtr jarg3, out global::System.IntPtr jarg4);

  /// <summary>
  /// appendOdGeIntersection has two entry points: this one takes a handle, a double and a bool; the
  /// later one takes two handles, an int and a bool. The suffixes keep the exported names distinct,
  /// and the differing parameter types let a caller pick the right one.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrProjCrvN_appendOdGeIntersection__SWIG_0")]
  public static extern void OdHlrN_HlrProjCrvN_appendOdGeIntersection__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3, bool jarg4);

  /// <summary>
  /// Both calcLength forms end with the same int but differ before it. This one passes a native
  /// object by handle; the next passes two doubles by value. A caller holding only two numbers uses
  /// the second form and needs no native object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrProjCrvN_calcLength__SWIG_0")]
  public static extern double OdHlrN_HlrProjCrvN_calcLength__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrProjCrvN_calcLength__SWIG_1")]
  public static extern double OdHlrN_HlrProjCrvN_calcLength__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2, double jarg3, int jarg4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrProjCrvN_belongsToValidHatch")]
  public static extern bool OdHlrN_HlrProjCrvN_belongsToValidHatch(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// isLinear, isElliptical, isCircular and isNurb each return one bool under the 4-byte BOOL
  /// convention. getType, further down, reports three bools in one call through out parameters.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrProjCrvN_isLinear")]
  public static extern bool OdHlrN_HlrProjCrvN_isLinear(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrProjCrvN_isElliptical")]
  public static extern bool OdHlrN_HlrProjCrvN_isElliptical(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrProjCrvN_isCircular")]
  public static extern bool OdHlrN_HlrProjCrvN_isCircular(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrProjCrvN_isNurb")]
  public static extern bool OdHlrN_HlrProjCrvN_isNurb(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrProjCrvN_isSilhouette")]
  public static extern bool OdHlrN_HlrProjCrvN_isSilhouette(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Maps one double to another by value. Only the curve itself is passed by handle, so no other
  /// native object is involved or needs to stay alive.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrProjCrvN_transformParam")]
  public static extern double OdHlrN_HlrProjCrvN_transformParam(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  /// <summary>
  /// Returns nothing; both results arrive through out parameters, which the marshaller copies back
  /// after the call. The out bool follows the same 4-byte BOOL convention as bool returns, so it is
  /// true for any nonzero native value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrProjCrvN_getParametrizationInfo")]
  public static extern void OdHlrN_HlrProjCrvN_getParametrizationInfo(global::System.Runtime.InteropServices.HandleRef jarg1, out double jarg2, out bool jarg3);

  /// <summary>
  /// Three out bools are copied back after the call. The caller must supply a variable for each
  /// one, even when it needs only one of them.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrProjCrvN_getType")]
  public static extern void OdHlrN_HlrProjCrvN_getType(global::System.Runtime.InteropServices.HandleRef jarg1, out bool jarg2, out bool jarg3, out bool jarg4);

  /// <summary>
  /// Takes an int and a handle. The handle keeps its wrapper reachable only during this call. If
  /// the native side keeps the address afterwards, the caller must itself keep that wrapper, and so
  /// the native object it owns, alive.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrProjCrvN_appendHidFace")]
  public static extern void OdHlrN_HlrProjCrvN_appendHidFace(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrProjCrvN_appendOdGeIntersection__SWIG_1")]
  public static extern void OdHlrN_HlrProjCrvN_appendOdGeIntersection__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, bool jarg5);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrProjCrvN_clearOldInters")]
  public static extern void OdHlrN_HlrProjCrvN_clearOldInters(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes one int and returns a double by value. Like the other length entry points, it passes
  /// back no native object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrProjCrvN_calcCoinIntervalsLength")]
  public static extern double OdHlrN_HlrProjCrvN_calcCoinIntervalsLength(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// The delete entry points for native containers (arrays, lists, maps and sets) start here. Each
  /// takes the container's handle. The list, map, set and vector wrappers of this module call
  /// theirs from Dispose, and only when they own the container.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_delete_OdArray_OdGeCurve3d__p_OdObjectsAllocator")]
  public static extern void delete_OdArray_OdGeCurve3d__p_OdObjectsAllocator(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_delete_OdArray_OdHlrN_HlrBlock__p_OdObjectsAllocator")]
  public static extern void delete_OdArray_OdHlrN_HlrBlock__p_OdObjectsAllocator(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_delete_OdArray_OdHlrN_HlrBodyN__p_OdObjectsAllocator")]
  public static extern void delete_OdArray_OdHlrN_HlrBodyN__p_OdObjectsAllocator(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_delete_OdArray_OdHlrN_HlrEdgeN__p_OdObjectsAllocator")]
  public static extern void delete_OdArray_OdHlrN_HlrEdgeN__p_OdObjectsAllocator(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_delete_OdArray_OdHlrN_HlrTrEdge__p_OdObjectsAllocator")]
  public static extern void delete_OdArray_OdHlrN_HlrTrEdge__p_OdObjectsAllocator(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_delete_OdArray_const_OdGeRegion__p_OdObjectsAllocator")]
  public static extern void delete_OdArray_const_OdGeRegion__p_OdObjectsAllocator(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_delete_OdArray_std_pair_OdGeCurve3d__p_OdGeInterval_OdObjectsAllocator")]
  public static extern void delete_OdArray_std_pair_OdGeCurve3d__p_OdGeInterval_OdObjectsAllocator(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_delete_OdHlrN_HlrVisBaseN")]
  public static extern void delete_OdHlrN_HlrVisBaseN(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_delete_OdIBrEdge")]
  public static extern void delete_OdIBrEdge(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_delete_std_list_OdHlrN_CoinInt")]
  public static extern void delete_std_list_OdHlrN_CoinInt(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_delete_std_list_OdHlrN_HlrBlock__p")]
  public static extern void delete_std_list_OdHlrN_HlrBlock__p(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Called from Dispose of std_list_OdHlrN_HlrEdgeN_UvCurve. The EntryPoint string must match the
  /// native export exactly; if either side is renamed, the first call throws
  /// EntryPointNotFoundException rather than the class failing to load.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_delete_std_list_OdHlrN_HlrEdgeN_UvCurve")]
  public static extern void delete_std_list_OdHlrN_HlrEdgeN_UvCurve(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Called from Dispose of std_list_OdHlrN_HlrProjCrvN__p while that wrapper owns its list. The
  /// HandleRef it passes keeps the wrapper reachable until the delete returns.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_delete_std_list_OdHlrN_HlrProjCrvN__p")]
  public static extern void delete_std_list_OdHlrN_HlrProjCrvN__p(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Called by std_list_OdHlrN_HlrTrBodySet__p. As with every container delete here, the wrapper
  /// has already cleared its ownership flag, so a second Dispose never repeats the call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_delete_std_list_OdHlrN_HlrTrBodySet__p")]
  public static extern void delete_std_list_OdHlrN_HlrTrBodySet__p(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_delete_std_list_const_OdGeCurve3d__p")]
  public static extern void delete_std_list_const_OdGeCurve3d__p(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Called by std_list_const_OdGeRegion__p. Its counterpart, delete_std_list_const_OdGeCurve3d__p,
  /// is used the same way by std_list_const_OdGeCurve3d__p.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_delete_std_list_const_OdGeRegion__p")]
  public static extern void delete_std_list_const_OdGeRegion__p(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_delete_std_list_double")]
  public static extern void delete_std_list_double(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Called by std_list_std_pair_double_bool. Each export is bound when it is first called, while
  /// the library itself is already loaded when the static constructor registers the callbacks.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_delete_std_list_std_pair_double_bool")]
  public static extern void delete_std_list_std_pair_double_bool(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Called by std_list_std_pair_int_OdGeInterval from its owned Dispose path, with the handle it
  /// is about to zero.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_delete_std_list_std_pair_int_OdGeInterval")]
  public static extern void delete_std_list_std_pair_int_OdGeInterval(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Called by the map wrapper of the same name. The map is passed by handle, so that wrapper stays
  /// reachable until the native delete has returned.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_delete_std_map_OdSharedPtr_OdGeCurve3d_std_pair_const_OdGeCurve3d__p_OdGeInterval")]
  public static extern void delete_std_map_OdSharedPtr_OdGeCurve3d_std_pair_const_OdGeCurve3d__p_OdGeInterval(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_delete_std_map_const_OdGeCurve3d__p_OdGeRegion__p")]
  public static extern void delete_std_map_const_OdGeCurve3d__p_OdGeRegion__p(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Used by std_map_const_OdGeCurve3d__p_std_set_const_OdGeRegion__p; the entry point above is
  /// used by std_map_const_OdGeCurve3d__p_OdGeRegion__p. The two map types hold different values,
  /// so each needs its own delete.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_delete_std_map_const_OdGeCurve3d__p_std_set_const_OdGeRegion__p")]
  public static extern void delete_std_map_const_OdGeCurve3d__p_std_set_const_OdGeRegion__p(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Used by std_map_const_OdHlrN_HlrFaceN__p_std_pair_bool_OdInt32 from its owned Dispose path.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_delete_std_map_const_OdHlrN_HlrFaceN__p_std_pair_bool_OdInt32")]
  public static extern void delete_std_map_const_OdHlrN_HlrFaceN__p_std_pair_bool_OdInt32(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Used by std_set_OdHlrN_HlrBodyN__p. A wrapper with a zero handle never reaches this call,
  /// because its Dispose tests the handle first. The same holds for the OdHlrN_HlrTrFace set below.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_delete_std_set_OdHlrN_HlrBodyN__p")]
  public static extern void delete_std_set_OdHlrN_HlrBodyN__p(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_delete_std_set_OdHlrN_HlrTrFace__p")]
  public static extern void delete_std_set_OdHlrN_HlrTrFace__p(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_delete_std_set_double")]
  public static extern void delete_std_set_double(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_delete_std_set_int")]
  public static extern void delete_std_set_int(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Used by std_vector_OdHlrN_HlrTrEdge__p_std_allocator_OdHlrN_HlrTrEdge__p; it is the last of
  /// the container deletes.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_delete_std_vector_OdHlrN_HlrTrEdge__p_std_allocator_OdHlrN_HlrTrEdge__p")]
  public static extern void delete_std_vector_OdHlrN_HlrTrEdge__p_std_allocator_OdHlrN_HlrTrEdge__p(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_delete_OdHlrN_Hlr3dBoundedObject")]
  public static extern void delete_OdHlrN_Hlr3dBoundedObject(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_Hlr3dBoundedObject_getOrigBox3d")]
  public static extern global::System.IntPtr OdHlrN_Hlr3dBoundedObject_getOrigBox3d(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_Hlr3dBoundedObject_getRotBox3d")]
  public static extern global::System.IntPtr OdHlrN_Hlr3dBoundedObject_getRotBox3d(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// getBoxesSz_X and getBoxesSz_Y return uint counts. The two-argument constructor below also
  /// takes two uint values, so sizes read from one object can be passed to that constructor without
  /// casts.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_Hlr3dBoundedObject_getBoxesSz_X")]
  public static extern uint OdHlrN_Hlr3dBoundedObject_getBoxesSz_X(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_Hlr3dBoundedObject_getBoxesSz_Y")]
  public static extern uint OdHlrN_Hlr3dBoundedObject_getBoxesSz_Y(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Compares the object with another passed by handle, using one double argument. Only a bool
  /// comes back, so no native memory changes hands.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_Hlr3dBoundedObject_isDisjoint3d")]
  public static extern bool OdHlrN_Hlr3dBoundedObject_isDisjoint3d(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3);

  /// <summary>
  /// Mixes handles and bare addresses. jarg2 and jarg3 keep their wrappers reachable for the call,
  /// while jarg4 and jarg5 are plain IntPtr values that keep nothing alive. Whoever supplies them
  /// must keep the objects they point to alive until the call returns.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_Hlr3dBoundedObject_isPointInFront")]
  public static extern bool OdHlrN_Hlr3dBoundedObject_isPointInFront(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.IntPtr jarg4, global::System.IntPtr jarg5);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_Hlr3dBoundedObject_contains")]
  public static extern bool OdHlrN_Hlr3dBoundedObject_contains(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  /// <summary>
  /// Constructors return the address of a new native object as a bare IntPtr. The wrapper built on
  /// it decides, through its ownership flag, whether the object will later be deleted.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_new_OdHlrN_Hlr3dBoundedObject__SWIG_0")]
  public static extern global::System.IntPtr new_OdHlrN_Hlr3dBoundedObject__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_new_OdHlrN_Hlr3dBoundedObject__SWIG_1")]
  public static extern global::System.IntPtr new_OdHlrN_Hlr3dBoundedObject__SWIG_1(uint jarg1, uint jarg2);

  /// <summary>
  /// Takes only the object's handle. Unlike the director hook of OdHlrN_HlrAlgoBaseImpl, which also
  /// passes five delegates, it gives native code no managed function pointers.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_Hlr3dBoundedObject_director_connect")]
  public static extern void OdHlrN_Hlr3dBoundedObject_director_connect(global::System.Runtime.InteropServices.HandleRef objarg);

  /// <summary>
  /// The managed string is converted, by default string marshalling, into a temporary native copy
  /// that lasts for the call. Native code does not receive the managed string itself.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_throw_native_exception_string")]
  public static extern void throw_native_exception_string(string jarg1);

  /// <summary>
  /// Three entry points with identical managed signatures, each taking one handle. C# cannot
  /// overload on them, because every native argument type appears here as HandleRef, so the
  /// suffixes in the managed names carry the distinction.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_throw_native_OdError__SWIG_0")]
  public static extern void throw_native_OdError__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_throw_native_OdError__SWIG_1")]
  public static extern void throw_native_OdError__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_throw_native_OdError__SWIG_2")]
  public static extern void throw_native_OdError__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Reads a native constant on every call; nothing in this class caches it. UINT_MAX_get and
  /// ULONG_MAX_get are both declared to return uint, so either value arrives as a 32-bit unsigned
  /// number.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_UINT_MAX_get")]
  public static extern uint UINT_MAX_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_ULONG_MAX_get")]
  public static extern uint ULONG_MAX_get();

  /// <summary>
  /// _MSC_VER_get, ODCHAR_IS_INT16LE_get and the OD_SIZEOF getters return signed ints by value.
  /// Like the other constant getters, each call goes to the native library again.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp__MSC_VER_get")]
  public static extern int _MSC_VER_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_ODCHAR_IS_INT16LE_get")]
  public static extern int ODCHAR_IS_INT16LE_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OD_SIZEOF_INT_get")]
  public static extern int OD_SIZEOF_INT_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OD_SIZEOF_LONG_get")]
  public static extern int OD_SIZEOF_LONG_get();

  /// <summary>
  /// The default marshaller converts the returned native character pointer into a string, using the
  /// default Ansi character set of DllImport. The caller receives an ordinary managed string and
  /// has no native buffer to release. The other format-string getters below work the same way.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_PERCENT18LONG_get")]
  public static extern string PERCENT18LONG_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_HANDLEFORMAT_get")]
  public static extern string HANDLEFORMAT_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_PRId64_get")]
  public static extern string PRId64_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_PRIu64_get")]
  public static extern string PRIu64_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_PRIx64_get")]
  public static extern string PRIx64_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_PRIX64_get")]
  public static extern string PRIX64_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OD_SIZEOF_PTR_get")]
  public static extern int OD_SIZEOF_PTR_get();

  /// <summary>
  /// Two forms of intersectProjCurves differ only in the trailing bool: this one passes it
  /// explicitly, and the next omits it and leaves that argument to the native side. Both take two
  /// handles and a double and return a bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_intersectProjCurves__SWIG_0")]
  public static extern bool OdHlrN_intersectProjCurves__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3, bool jarg4, bool jarg5);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_intersectProjCurves__SWIG_1")]
  public static extern bool OdHlrN_intersectProjCurves__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3, bool jarg4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_removeEmptyBodySetsFromTree")]
  public static extern void OdHlrN_removeEmptyBodySetsFromTree(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Three handles in and a bool out. The handles keep their wrappers reachable only for this call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_isSecondBoxBehindByZ")]
  public static extern bool OdHlrN_isSecondBoxBehindByZ(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// Takes a handle and two doubles and returns a bare address. The declaration does not show who
  /// owns the returned object; the wrapper built on the address settles that.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_curveCopyCut")]
  public static extern global::System.IntPtr OdHlrN_curveCopyCut(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2, double jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_extractBoxesFromFaces")]
  public static extern void OdHlrN_extractBoxesFromFaces(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_transformPt3dToPt2d")]
  public static extern global::System.IntPtr OdHlrN_transformPt3dToPt2d(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_getArcNormalAndCenter")]
  public static extern void OdHlrN_getArcNormalAndCenter(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// Takes three handles and returns only a bool. Any other result can only be written into the
  /// native objects behind those handles.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_calculateBrepBox")]
  public static extern bool OdHlrN_calculateBrepBox(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_delete_OdHlrN_HlrAlgoBaseImpl")]
  public static extern void delete_OdHlrN_HlrAlgoBaseImpl(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes the object and four handles and returns nothing. Each handle keeps its wrapper reachable
  /// only for the duration of the call. OdHlrN_HlrAlgoBrep has its own setViewParams entry point
  /// with the same shape.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrAlgoBaseImpl_setViewParams")]
  public static extern void OdHlrN_HlrAlgoBaseImpl_setViewParams(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  /// <summary>
  /// Returns a bool and takes one handle besides the object. Curves and other output are reached
  /// through separate entry points such as getHlrCurves3d and getHlrCurves2d.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrAlgoBaseImpl_run")]
  public static extern bool OdHlrN_HlrAlgoBaseImpl_run(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// The three result arguments are bare IntPtr values, not HandleRef. The marshaller passes the
  /// addresses unchanged and keeps no wrapper alive, so the caller must keep the native objects
  /// behind them reachable until the call returns.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrAlgoBaseImpl_getHlrCurves3d")]
  public static extern void OdHlrN_HlrAlgoBaseImpl_getHlrCurves3d(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, global::System.IntPtr jarg3, global::System.IntPtr jarg4);

  /// <summary>
  /// clear has two entry points: this SwigExplicit one and the plain one that follows. In SWIG
  /// director wrappers, the explicit form runs the native base implementation directly, while the
  /// plain form dispatches virtually and can reach a managed override.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrAlgoBaseImpl_clearSwigExplicitOdHlrN_HlrAlgoBaseImpl")]
  public static extern void OdHlrN_HlrAlgoBaseImpl_clearSwigExplicitOdHlrN_HlrAlgoBaseImpl(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrAlgoBaseImpl_clear")]
  public static extern void OdHlrN_HlrAlgoBaseImpl_clear(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrAlgoBaseImpl_getProjPlaneOrigin")]
  public static extern global::System.IntPtr OdHlrN_HlrAlgoBaseImpl_getProjPlaneOrigin(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrAlgoBaseImpl_getProjPlaneNrml")]
  public static extern global::System.IntPtr OdHlrN_HlrAlgoBaseImpl_getProjPlaneNrml(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// getTol3d, getRayTol and getRayRadius return plain doubles read from the native object; no
  /// native memory changes hands.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrAlgoBaseImpl_getTol3d")]
  public static extern double OdHlrN_HlrAlgoBaseImpl_getTol3d(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrAlgoBaseImpl_getRayTol")]
  public static extern double OdHlrN_HlrAlgoBaseImpl_getRayTol(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrAlgoBaseImpl_getRayRadius")]
  public static extern double OdHlrN_HlrAlgoBaseImpl_getRayRadius(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Same bare-address rule as getHlrCurves3d, with two result arguments instead of three.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrAlgoBaseImpl_getHlrCurves2d")]
  public static extern void OdHlrN_HlrAlgoBaseImpl_getHlrCurves2d(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, global::System.IntPtr jarg3);

  /// <summary>
  /// Returns the top block's address bare. OdHlrN_HlrAlgoBrep exports its own getTopBlock with the
  /// same shape.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrAlgoBaseImpl_getTopBlock")]
  public static extern global::System.IntPtr OdHlrN_HlrAlgoBaseImpl_getTopBlock(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_new_OdHlrN_HlrAlgoBaseImpl__SWIG_0")]
  public static extern global::System.IntPtr new_OdHlrN_HlrAlgoBaseImpl__SWIG_0();

  /// <summary>
  /// The four handles keep their wrappers reachable only during construction. If the new native
  /// object keeps those addresses, their owners must outlive it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_new_OdHlrN_HlrAlgoBaseImpl__SWIG_1")]
  public static extern global::System.IntPtr new_OdHlrN_HlrAlgoBaseImpl__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  /// <summary>
  /// The two getHlrProjCurves3d forms share two bare-address arguments; this one adds a trailing
  /// handle that the next one omits.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrAlgoBaseImpl_getHlrProjCurves3d__SWIG_0")]
  public static extern void OdHlrN_HlrAlgoBaseImpl_getHlrProjCurves3d__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, global::System.IntPtr jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrAlgoBaseImpl_getHlrProjCurves3d__SWIG_1")]
  public static extern void OdHlrN_HlrAlgoBaseImpl_getHlrProjCurves3d__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, global::System.IntPtr jarg3);

  /// <summary>
  /// Returns nothing, so its output can only land in the native object passed as jarg2, which the
  /// caller creates and passes by handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrAlgoBaseImpl_getSilh2FaceMap")]
  public static extern void OdHlrN_HlrAlgoBaseImpl_getSilh2FaceMap(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// The two getFacesRegions forms have identical managed signatures, so only the suffix in the
  /// name tells them apart. A caller must pick the one that matches the native container it passes
  /// as jarg2.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrAlgoBaseImpl_getFacesRegions__SWIG_0")]
  public static extern void OdHlrN_HlrAlgoBaseImpl_getFacesRegions__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrAlgoBaseImpl_getFacesRegions__SWIG_1")]
  public static extern void OdHlrN_HlrAlgoBaseImpl_getFacesRegions__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrAlgoBaseImpl_hasFaceSilhouette")]
  public static extern bool OdHlrN_HlrAlgoBaseImpl_hasFaceSilhouette(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// Looks up a projected curve by an int id plus a handle and returns a bare address, with
  /// IntPtr.Zero meaning native null.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrAlgoBaseImpl_getProjCrvById")]
  public static extern global::System.IntPtr OdHlrN_HlrAlgoBaseImpl_getProjCrvById(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrAlgoBaseImpl_getRotMatrix")]
  public static extern void OdHlrN_HlrAlgoBaseImpl_getRotMatrix(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrAlgoBaseImpl_getHlrEdgesCurves")]
  public static extern void OdHlrN_HlrAlgoBaseImpl_getHlrEdgesCurves(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrAlgoBaseImpl_getProjectedCurves")]
  public static extern void OdHlrN_HlrAlgoBaseImpl_getProjectedCurves(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// createTrFaces comes as an explicit form and a plain form, and so do resizeOriginArr and
  /// getEntPathsSz below. The explicit form runs the native base implementation, and the plain form
  /// dispatches virtually.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrAlgoBaseImpl_createTrFacesSwigExplicitOdHlrN_HlrAlgoBaseImpl")]
  public static extern void OdHlrN_HlrAlgoBaseImpl_createTrFacesSwigExplicitOdHlrN_HlrAlgoBaseImpl(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrAlgoBaseImpl_createTrFaces")]
  public static extern void OdHlrN_HlrAlgoBaseImpl_createTrFaces(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Takes three handles and returns a bool. HlrAlgoBrepImpl has its own
  /// collectDataFromOriginBodies with the same shape.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrAlgoBaseImpl_collectDataFromOriginBodies")]
  public static extern bool OdHlrN_HlrAlgoBaseImpl_collectDataFromOriginBodies(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  /// <summary>
  /// resizeOriginArr takes a bare IntPtr rather than a handle. The address is passed as is, and
  /// nothing keeps the object behind it alive.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrAlgoBaseImpl_resizeOriginArrSwigExplicitOdHlrN_HlrAlgoBaseImpl")]
  public static extern void OdHlrN_HlrAlgoBaseImpl_resizeOriginArrSwigExplicitOdHlrN_HlrAlgoBaseImpl(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrAlgoBaseImpl_resizeOriginArr")]
  public static extern void OdHlrN_HlrAlgoBaseImpl_resizeOriginArr(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  /// <summary>
  /// getEntPathsSz returns a uint count in both its explicit and plain forms.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrAlgoBaseImpl_getEntPathsSzSwigExplicitOdHlrN_HlrAlgoBaseImpl")]
  public static extern uint OdHlrN_HlrAlgoBaseImpl_getEntPathsSzSwigExplicitOdHlrN_HlrAlgoBaseImpl(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrAlgoBaseImpl_getEntPathsSz")]
  public static extern uint OdHlrN_HlrAlgoBaseImpl_getEntPathsSz(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The fields of OdHlrN_HlrAlgoBaseImpl_TestDebugData come in set/get pairs. Each setter takes
  /// the new value by handle and returns nothing; each getter returns a bare address for the caller
  /// to wrap.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_delete_OdHlrN_HlrAlgoBaseImpl_TestDebugData")]
  public static extern void delete_OdHlrN_HlrAlgoBaseImpl_TestDebugData(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrAlgoBaseImpl_TestDebugData_crv2edge_set")]
  public static extern void OdHlrN_HlrAlgoBaseImpl_TestDebugData_crv2edge_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// crv2edge, crv2id, crv2hidFace, edge2Reg, paramInfoVis and paramInfoHid all follow this one
  /// pattern, so each field needs its own pair of exported names.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrAlgoBaseImpl_TestDebugData_crv2edge_get")]
  public static extern global::System.IntPtr OdHlrN_HlrAlgoBaseImpl_TestDebugData_crv2edge_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrAlgoBaseImpl_TestDebugData_crv2id_set")]
  public static extern void OdHlrN_HlrAlgoBaseImpl_TestDebugData_crv2id_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrAlgoBaseImpl_TestDebugData_crv2id_get")]
  public static extern global::System.IntPtr OdHlrN_HlrAlgoBaseImpl_TestDebugData_crv2id_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrAlgoBaseImpl_TestDebugData_crv2hidFace_set")]
  public static extern void OdHlrN_HlrAlgoBaseImpl_TestDebugData_crv2hidFace_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrAlgoBaseImpl_TestDebugData_crv2hidFace_get")]
  public static extern global::System.IntPtr OdHlrN_HlrAlgoBaseImpl_TestDebugData_crv2hidFace_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrAlgoBaseImpl_TestDebugData_edge2Reg_set")]
  public static extern void OdHlrN_HlrAlgoBaseImpl_TestDebugData_edge2Reg_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrAlgoBaseImpl_TestDebugData_edge2Reg_get")]
  public static extern global::System.IntPtr OdHlrN_HlrAlgoBaseImpl_TestDebugData_edge2Reg_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrAlgoBaseImpl_TestDebugData_paramInfoVis_set")]
  public static extern void OdHlrN_HlrAlgoBaseImpl_TestDebugData_paramInfoVis_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrAlgoBaseImpl_TestDebugData_paramInfoVis_get")]
  public static extern global::System.IntPtr OdHlrN_HlrAlgoBaseImpl_TestDebugData_paramInfoVis_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrAlgoBaseImpl_TestDebugData_paramInfoHid_set")]
  public static extern void OdHlrN_HlrAlgoBaseImpl_TestDebugData_paramInfoHid_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrAlgoBaseImpl_TestDebugData_paramInfoHid_get")]
  public static extern global::System.IntPtr OdHlrN_HlrAlgoBaseImpl_TestDebugData_paramInfoHid_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Parameterless constructor for TestDebugData. It returns the new object's address bare, to be
  /// released by the matching delete.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_new_OdHlrN_HlrAlgoBaseImpl_TestDebugData")]
  public static extern global::System.IntPtr new_OdHlrN_HlrAlgoBaseImpl_TestDebugData();

  /// <summary>
  /// Passes the object's handle together with five delegates, each typed by a nested delegate of
  /// OdHlrN_HlrAlgoBaseImpl. The marshaller turns each delegate into a function pointer that works
  /// only while that delegate is reachable. The caller must keep all five delegate objects alive
  /// for as long as the native object may call them.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrAlgoBaseImpl_director_connect")]
  public static extern void OdHlrN_HlrAlgoBaseImpl_director_connect(global::System.Runtime.InteropServices.HandleRef objarg, global::QUALENIX.Components.OdHlrAlgoBrep.OdHlrN_HlrAlgoBaseImpl.SwigDelegateOdHlrN_HlrAlgoBaseImpl_0 delegate0, global::QUALENIX.Components.OdHlrAlgoBrep.OdHlrN_HlrAlgoBaseImpl.SwigDelegateOdHlrN_HlrAlgoBaseImpl_1 delegate1, global::QUALENIX.Components.OdHlrAlgoBrep.OdHlrN_HlrAlgoBaseImpl.SwigDelegateOdHlrN_HlrAlgoBaseImpl_2 delegate2, global::QUALENIX.Components.OdHlrAlgoBrep.OdHlrN_HlrAlgoBaseImpl.SwigDelegateOdHlrN_HlrAlgoBaseImpl_3 delegate3, global::QUALENIX.Components.OdHlrAlgoBrep.OdHlrN_HlrAlgoBaseImpl.SwigDelegateOdHlrN_HlrAlgoBaseImpl_4 delegate4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_delete_OdHlrN_HlrAlgoBrep")]
  public static extern void delete_OdHlrN_HlrAlgoBrep(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// OdHlrN_HlrAlgoBrep has the same two constructor shapes as OdHlrN_HlrAlgoBaseImpl: no
  /// arguments, or four handles.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_new_OdHlrN_HlrAlgoBrep__SWIG_0")]
  public static extern global::System.IntPtr new_OdHlrN_HlrAlgoBrep__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_new_OdHlrN_HlrAlgoBrep__SWIG_1")]
  public static extern global::System.IntPtr new_OdHlrN_HlrAlgoBrep__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  /// <summary>
  /// The two createBlock forms differ by one handle: this one passes two besides the object, and
  /// the next passes one. Both return the block's address bare.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrAlgoBrep_createBlock__SWIG_0")]
  public static extern global::System.IntPtr OdHlrN_HlrAlgoBrep_createBlock__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrAlgoBrep_createBlock__SWIG_1")]
  public static extern global::System.IntPtr OdHlrN_HlrAlgoBrep_createBlock__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// addBrep also comes in two forms, with two handles or one besides the object. Both return only
  /// a bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrAlgoBrep_addBrep__SWIG_0")]
  public static extern bool OdHlrN_HlrAlgoBrep_addBrep__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrAlgoBrep_addBrep__SWIG_1")]
  public static extern bool OdHlrN_HlrAlgoBrep_addBrep__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrAlgoBrep_getTopBlock")]
  public static extern global::System.IntPtr OdHlrN_HlrAlgoBrep_getTopBlock(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Two handles and no result; any change happens in the native objects behind them.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrAlgoBrep_shareBlockContent")]
  public static extern void OdHlrN_HlrAlgoBrep_shareBlockContent(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrAlgoBrep_setViewParams")]
  public static extern void OdHlrN_HlrAlgoBrep_setViewParams(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrAlgoBrep_run")]
  public static extern bool OdHlrN_HlrAlgoBrep_run(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Same bare-address rule as the base-class getHlrCurves3d: the three result arguments are passed
  /// unchanged and keep nothing alive.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrAlgoBrep_getHlrCurves3d")]
  public static extern void OdHlrN_HlrAlgoBrep_getHlrCurves3d(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, global::System.IntPtr jarg3, global::System.IntPtr jarg4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrAlgoBrep_getProjPlaneOrigin")]
  public static extern global::System.IntPtr OdHlrN_HlrAlgoBrep_getProjPlaneOrigin(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Named getProjPlaneNormal here but getProjPlaneNrml on OdHlrN_HlrAlgoBaseImpl. The EntryPoint
  /// strings follow those exact names, so the two cannot be swapped.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrAlgoBrep_getProjPlaneNormal")]
  public static extern global::System.IntPtr OdHlrN_HlrAlgoBrep_getProjPlaneNormal(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrAlgoBrep_getHlrCurves2d")]
  public static extern void OdHlrN_HlrAlgoBrep_getHlrCurves2d(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, global::System.IntPtr jarg3);

  /// <summary>
  /// Only one getHlrProjCurves3d form exists for OdHlrN_HlrAlgoBrep, with two bare-address
  /// arguments and no trailing handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrAlgoBrep_getHlrProjCurves3d")]
  public static extern void OdHlrN_HlrAlgoBrep_getHlrProjCurves3d(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, global::System.IntPtr jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_delete_OdHlrN_HlrAlgoBrep_Options")]
  public static extern void delete_OdHlrN_HlrAlgoBrep_Options(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Option fields are written and read by value. The bools use the 4-byte BOOL convention and
  /// tgAngle is a plain double, so each set call changes the native field directly and each get
  /// call reads its current value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrAlgoBrep_Options_excludeTangentEdges_set")]
  public static extern void OdHlrN_HlrAlgoBrep_Options_excludeTangentEdges_set(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrAlgoBrep_Options_excludeTangentEdges_get")]
  public static extern bool OdHlrN_HlrAlgoBrep_Options_excludeTangentEdges_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrAlgoBrep_Options_keepSilhTangentEdges_set")]
  public static extern void OdHlrN_HlrAlgoBrep_Options_keepSilhTangentEdges_set(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrAlgoBrep_Options_keepSilhTangentEdges_get")]
  public static extern bool OdHlrN_HlrAlgoBrep_Options_keepSilhTangentEdges_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrAlgoBrep_Options_tgAngle_set")]
  public static extern void OdHlrN_HlrAlgoBrep_Options_tgAngle_set(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrAlgoBrep_Options_tgAngle_get")]
  public static extern double OdHlrN_HlrAlgoBrep_Options_tgAngle_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrAlgoBrep_Options_calcInterference_set")]
  public static extern void OdHlrN_HlrAlgoBrep_Options_calcInterference_set(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrAlgoBrep_Options_calcInterference_get")]
  public static extern bool OdHlrN_HlrAlgoBrep_Options_calcInterference_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Parameterless constructor. The field getters above return whatever values the native
  /// constructor sets.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_new_OdHlrN_HlrAlgoBrep_Options")]
  public static extern global::System.IntPtr new_OdHlrN_HlrAlgoBrep_Options();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_delete_OdHlrN_HlrBlock")]
  public static extern void delete_OdHlrN_HlrBlock(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// hasSameContent compares this block with another passed by handle; ownContent and getId take
  /// only the block itself.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrBlock_hasSameContent")]
  public static extern bool OdHlrN_HlrBlock_hasSameContent(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrBlock_ownContent")]
  public static extern bool OdHlrN_HlrBlock_ownContent(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrBlock_getLocalTransf")]
  public static extern global::System.IntPtr OdHlrN_HlrBlock_getLocalTransf(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrBlock_getId")]
  public static extern uint OdHlrN_HlrBlock_getId(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_delete_OdHlrN_HlrBlockContent")]
  public static extern void delete_OdHlrN_HlrBlockContent(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// HlrBlockContent is built without arguments. Its m_blocks and m_bodies fields are set by handle
  /// and read as bare addresses, and m_visited is a bool passed by value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_new_OdHlrN_HlrBlockContent")]
  public static extern global::System.IntPtr new_OdHlrN_HlrBlockContent();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrBlockContent_m_blocks_set")]
  public static extern void OdHlrN_HlrBlockContent_m_blocks_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrBlockContent_m_blocks_get")]
  public static extern global::System.IntPtr OdHlrN_HlrBlockContent_m_blocks_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrBlockContent_m_bodies_set")]
  public static extern void OdHlrN_HlrBlockContent_m_bodies_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrBlockContent_m_bodies_get")]
  public static extern global::System.IntPtr OdHlrN_HlrBlockContent_m_bodies_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrBlockContent_m_visited_set")]
  public static extern void OdHlrN_HlrBlockContent_m_visited_set(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrBlockContent_m_visited_get")]
  public static extern bool OdHlrN_HlrBlockContent_m_visited_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_delete_OdHlrN_HlrEdgeN")]
  public static extern void delete_OdHlrN_HlrEdgeN(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrEdgeN_getOdGeCurve")]
  public static extern global::System.IntPtr OdHlrN_HlrEdgeN_getOdGeCurve(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrEdgeN_isClosed")]
  public static extern bool OdHlrN_HlrEdgeN_isClosed(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrEdgeN_getEdgeInterval")]
  public static extern global::System.IntPtr OdHlrN_HlrEdgeN_getEdgeInterval(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrEdgeN_isSeam")]
  public static extern bool OdHlrN_HlrEdgeN_isSeam(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrEdgeN_isDegen")]
  public static extern bool OdHlrN_HlrEdgeN_isDegen(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrEdgeN_getFaces")]
  public static extern global::System.IntPtr OdHlrN_HlrEdgeN_getFaces(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// belongsToFace and belongsToDifBodies take one extra handle and return a bool; the handle keeps
  /// its wrapper alive only for the call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrEdgeN_belongsToFace")]
  public static extern bool OdHlrN_HlrEdgeN_belongsToFace(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrEdgeN_belongsToDifBodies")]
  public static extern bool OdHlrN_HlrEdgeN_belongsToDifBodies(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrEdgeN_isSilhouette")]
  public static extern bool OdHlrN_HlrEdgeN_isSilhouette(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrEdgeN_isTangent")]
  public static extern bool OdHlrN_HlrEdgeN_isTangent(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrEdgeN_isOuterBoundary")]
  public static extern bool OdHlrN_HlrEdgeN_isOuterBoundary(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrEdgeN_isTrimming")]
  public static extern bool OdHlrN_HlrEdgeN_isTrimming(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrEdgeN_getEdge")]
  public static extern global::System.IntPtr OdHlrN_HlrEdgeN_getEdge(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrEdgeN_isInterference")]
  public static extern bool OdHlrN_HlrEdgeN_isInterference(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns nothing and writes the bodies into the native container passed as jarg2.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrEdgeN_getBodies")]
  public static extern void OdHlrN_HlrEdgeN_getBodies(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrEdgeN_getEdgeToCurveOrient")]
  public static extern bool OdHlrN_HlrEdgeN_getEdgeToCurveOrient(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns a bool and writes an int and a bool through out parameters. The out values are copied
  /// back after the call whatever the result, and the declaration does not say which of them are
  /// meaningful when the result is false.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrEdgeN_getLoopNmbAndOrient")]
  public static extern bool OdHlrN_HlrEdgeN_getLoopNmbAndOrient(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, out int jarg3, out bool jarg4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrEdgeN_isLinear")]
  public static extern bool OdHlrN_HlrEdgeN_isLinear(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrEdgeN_isElliptical")]
  public static extern bool OdHlrN_HlrEdgeN_isElliptical(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrEdgeN_isCircular")]
  public static extern bool OdHlrN_HlrEdgeN_isCircular(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrEdgeN_isNurb")]
  public static extern bool OdHlrN_HlrEdgeN_isNurb(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrEdgeN_isArtifSeam")]
  public static extern bool OdHlrN_HlrEdgeN_isArtifSeam(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// getUvCurveMidPt and getUvCurve each take two extra handles and return a bool; any further
  /// output goes into the native objects behind those handles.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrEdgeN_getUvCurveMidPt")]
  public static extern bool OdHlrN_HlrEdgeN_getUvCurveMidPt(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrEdgeN_getUvCurve")]
  public static extern bool OdHlrN_HlrEdgeN_getUvCurve(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrEdgeN_belongsToSameFace")]
  public static extern bool OdHlrN_HlrEdgeN_belongsToSameFace(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Takes a handle and a double and returns a bool; HlrTrEdge exports an isOn with the same shape.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrEdgeN_isOn")]
  public static extern bool OdHlrN_HlrEdgeN_isOn(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_delete_OdHlrN_HlrEdgeN_UvCurve")]
  public static extern void delete_OdHlrN_HlrEdgeN_UvCurve(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrEdgeN_UvCurve_m_crv_set")]
  public static extern void OdHlrN_HlrEdgeN_UvCurve_m_crv_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// m_crv and m_range each have a setter that takes a handle and a getter that returns a bare
  /// address.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrEdgeN_UvCurve_m_crv_get")]
  public static extern global::System.IntPtr OdHlrN_HlrEdgeN_UvCurve_m_crv_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrEdgeN_UvCurve_m_range_set")]
  public static extern void OdHlrN_HlrEdgeN_UvCurve_m_range_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrEdgeN_UvCurve_m_range_get")]
  public static extern global::System.IntPtr OdHlrN_HlrEdgeN_UvCurve_m_range_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The only UvCurve constructor takes two handles, which stay reachable only during construction.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_new_OdHlrN_HlrEdgeN_UvCurve")]
  public static extern global::System.IntPtr new_OdHlrN_HlrEdgeN_UvCurve(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_delete_OdHlrN_HlrFaceN")]
  public static extern void delete_OdHlrN_HlrFaceN(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrFaceN_getSeamlessBox")]
  public static extern global::System.IntPtr OdHlrN_HlrFaceN_getSeamlessBox(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Both period values come back through out doubles, copied back after the call; the caller must
  /// supply two variables.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrFaceN_getPeriod")]
  public static extern void OdHlrN_HlrFaceN_getPeriod(global::System.Runtime.InteropServices.HandleRef jarg1, out double jarg2, out double jarg3);

  /// <summary>
  /// getTrimEdges has two forms of different kinds. This one returns a bare address; the other
  /// returns nothing, fills the native container passed as jarg2, and takes a bool as its third
  /// argument.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrFaceN_getTrimEdges__SWIG_0")]
  public static extern global::System.IntPtr OdHlrN_HlrFaceN_getTrimEdges__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrFaceN_getSeamEdges")]
  public static extern global::System.IntPtr OdHlrN_HlrFaceN_getSeamEdges(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrFaceN_getFaceToSurfaceOrient")]
  public static extern bool OdHlrN_HlrFaceN_getFaceToSurfaceOrient(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// getUvBox follows the same split: one form returns a bare address, and the other writes into
  /// the two native objects passed by handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrFaceN_getUvBox__SWIG_0")]
  public static extern global::System.IntPtr OdHlrN_HlrFaceN_getUvBox__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrFaceN_getApexes__SWIG_0")]
  public static extern global::System.IntPtr OdHlrN_HlrFaceN_getApexes__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrFaceN_getBody")]
  public static extern global::System.IntPtr OdHlrN_HlrFaceN_getBody(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrFaceN_getId")]
  public static extern uint OdHlrN_HlrFaceN_getId(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrFaceN_isHatch")]
  public static extern bool OdHlrN_HlrFaceN_isHatch(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrFaceN_isDoubleSided")]
  public static extern bool OdHlrN_HlrFaceN_isDoubleSided(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrFaceN_getOriginBodyId")]
  public static extern uint OdHlrN_HlrFaceN_getOriginBodyId(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrFaceN_getSurface")]
  public static extern global::System.IntPtr OdHlrN_HlrFaceN_getSurface(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrFaceN_getTrimEdges__SWIG_1")]
  public static extern void OdHlrN_HlrFaceN_getTrimEdges__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, bool jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrFaceN_getUvBox__SWIG_1")]
  public static extern void OdHlrN_HlrFaceN_getUvBox__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrFaceN_isPlanar")]
  public static extern bool OdHlrN_HlrFaceN_isPlanar(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// isCylindrical, isConical and isToroidal each come as a form with one extra bool and a form
  /// without it. isPlanar, isSpherical and isNurb have only the plain form.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrFaceN_isCylindrical__SWIG_0")]
  public static extern bool OdHlrN_HlrFaceN_isCylindrical__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrFaceN_isCylindrical__SWIG_1")]
  public static extern bool OdHlrN_HlrFaceN_isCylindrical__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrFaceN_isSpherical")]
  public static extern bool OdHlrN_HlrFaceN_isSpherical(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrFaceN_isConical__SWIG_0")]
  public static extern bool OdHlrN_HlrFaceN_isConical__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrFaceN_isConical__SWIG_1")]
  public static extern bool OdHlrN_HlrFaceN_isConical__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrFaceN_isToroidal__SWIG_0")]
  public static extern bool OdHlrN_HlrFaceN_isToroidal__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrFaceN_isToroidal__SWIG_1")]
  public static extern bool OdHlrN_HlrFaceN_isToroidal__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrFaceN_isNurb")]
  public static extern bool OdHlrN_HlrFaceN_isNurb(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrFaceN_isDegen")]
  public static extern bool OdHlrN_HlrFaceN_isDegen(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrFaceN_isReversedNatural")]
  public static extern bool OdHlrN_HlrFaceN_isReversedNatural(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns the loop count as a uint, so the same int conversion care applies as for the other
  /// unsigned counts.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrFaceN_getLoopNmb")]
  public static extern uint OdHlrN_HlrFaceN_getLoopNmb(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrFaceN_hasSeamTrimmingEdge")]
  public static extern bool OdHlrN_HlrFaceN_hasSeamTrimmingEdge(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_delete_OdHlrN_HlrInterRes")]
  public static extern void delete_OdHlrN_HlrInterRes(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The field is named params_, so its exported names carry a double underscore before set and
  /// get. The EntryPoint strings must keep that exact spelling.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrInterRes_params__set")]
  public static extern void OdHlrN_HlrInterRes_params__set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrInterRes_params__get")]
  public static extern global::System.IntPtr OdHlrN_HlrInterRes_params__get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrInterRes_intervals_set")]
  public static extern void OdHlrN_HlrInterRes_intervals_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrInterRes_intervals_get")]
  public static extern global::System.IntPtr OdHlrN_HlrInterRes_intervals_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_new_OdHlrN_HlrInterRes")]
  public static extern global::System.IntPtr new_OdHlrN_HlrInterRes();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_delete_OdHlrN_HlrInternal")]
  public static extern void delete_OdHlrN_HlrInternal(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The two getImpl forms have identical managed signatures, one handle in and one address out.
  /// Only the suffix distinguishes them.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrInternal_getImpl__SWIG_0")]
  public static extern global::System.IntPtr OdHlrN_HlrInternal_getImpl__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrInternal_getImpl__SWIG_1")]
  public static extern global::System.IntPtr OdHlrN_HlrInternal_getImpl__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_new_OdHlrN_HlrInternal")]
  public static extern global::System.IntPtr new_OdHlrN_HlrInternal();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_delete_OdHlrN_HlrProjector")]
  public static extern void delete_OdHlrN_HlrProjector(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The only constructor of OdHlrN_HlrProjector takes a single int by value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_new_OdHlrN_HlrProjector")]
  public static extern global::System.IntPtr new_OdHlrN_HlrProjector(int jarg1);

  /// <summary>
  /// Takes five handles, then a double, an out int and another double. The out int is copied back
  /// after the call. The marshaller matches arguments to native parameters by position, so the
  /// order here must follow the native signature exactly.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrProjector_projectEdgeOnPlane")]
  public static extern void OdHlrN_HlrProjector_projectEdgeOnPlane(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, double jarg6, out int jarg7, double jarg8);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_delete_OdHlrN_HlrSegN")]
  public static extern void delete_OdHlrN_HlrSegN(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Segment parameters come back as plain doubles by value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrSegN_getStartParameter")]
  public static extern double OdHlrN_HlrSegN_getStartParameter(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrSegN_getEndParameter")]
  public static extern double OdHlrN_HlrSegN_getEndParameter(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// next and prev return bare addresses. Two wrappers built from the same address refer to one
  /// native segment, so identity is a matter of comparing addresses, not wrapper objects.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrSegN_next")]
  public static extern global::System.IntPtr OdHlrN_HlrSegN_next(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrSegN_prev")]
  public static extern global::System.IntPtr OdHlrN_HlrSegN_prev(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Visibility comes back as an int by value; the meaning of its values is defined on the native
  /// side.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrSegN_getVisibility")]
  public static extern int OdHlrN_HlrSegN_getVisibility(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrSegN_getBox")]
  public static extern global::System.IntPtr OdHlrN_HlrSegN_getBox(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// getParameterInterval has a form with a double argument and a form without one; both return a
  /// bare address.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrSegN_getParameterInterval__SWIG_0")]
  public static extern global::System.IntPtr OdHlrN_HlrSegN_getParameterInterval__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrSegN_getParameterInterval__SWIG_1")]
  public static extern global::System.IntPtr OdHlrN_HlrSegN_getParameterInterval__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_delete_OdHlrN_HlrTrBody")]
  public static extern void delete_OdHlrN_HlrTrBody(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// getIdx, startIndex, endIndex and getSz of OdHlrN_HlrTrBody all return uint. An index range
  /// built from startIndex and endIndex needs the same int conversion care as the other unsigned
  /// identifiers.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrTrBody_getIdx")]
  public static extern uint OdHlrN_HlrTrBody_getIdx(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrTrBody_getInnerBody")]
  public static extern global::System.IntPtr OdHlrN_HlrTrBody_getInnerBody(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrTrBody_isMd")]
  public static extern bool OdHlrN_HlrTrBody_isMd(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrTrBody_startIndex")]
  public static extern uint OdHlrN_HlrTrBody_startIndex(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrTrBody_endIndex")]
  public static extern uint OdHlrN_HlrTrBody_endIndex(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrTrBody_getSz")]
  public static extern uint OdHlrN_HlrTrBody_getSz(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrTrBody_isWire")]
  public static extern bool OdHlrN_HlrTrBody_isWire(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// getTransform and getBodySet return bare addresses; neither call transfers ownership through
  /// its declaration.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrTrBody_getTransform")]
  public static extern global::System.IntPtr OdHlrN_HlrTrBody_getTransform(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrTrBody_getBodySet")]
  public static extern global::System.IntPtr OdHlrN_HlrTrBody_getBodySet(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_delete_OdHlrN_HlrTrBodySet")]
  public static extern void delete_OdHlrN_HlrTrBodySet(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// getPath, getParent, getBodies, getChildren and getTransf of OdHlrN_HlrTrBodySet all return
  /// bare addresses, with IntPtr.Zero meaning native null.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrTrBodySet_getPath")]
  public static extern global::System.IntPtr OdHlrN_HlrTrBodySet_getPath(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrTrBodySet_getParent")]
  public static extern global::System.IntPtr OdHlrN_HlrTrBodySet_getParent(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrTrBodySet_getBodies__SWIG_0")]
  public static extern global::System.IntPtr OdHlrN_HlrTrBodySet_getBodies__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrTrBodySet_getChildren__SWIG_0")]
  public static extern global::System.IntPtr OdHlrN_HlrTrBodySet_getChildren__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrTrBodySet_getTransf")]
  public static extern global::System.IntPtr OdHlrN_HlrTrBodySet_getTransf(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes the child set by handle and returns nothing; the change happens entirely in native code.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrTrBodySet_removeChSet")]
  public static extern void OdHlrN_HlrTrBodySet_removeChSet(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Same upcast rule as for OdHlrN_HlrProjCrvN: the base-part address it returns may differ from
  /// the input and must be the one used.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrTrEdge_SWIGUpcast")]
  public static extern global::System.IntPtr OdHlrN_HlrTrEdge_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_delete_OdHlrN_HlrTrEdge")]
  public static extern void delete_OdHlrN_HlrTrEdge(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrTrEdge_isOn")]
  public static extern bool OdHlrN_HlrTrEdge_isOn(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3);

  /// <summary>
  /// OdHlrN_HlrTrEdge ids are signed ints, like the ids of OdHlrN_HlrProjCrvN and OdHlrN_HlrTrFace.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrTrEdge_getId")]
  public static extern int OdHlrN_HlrTrEdge_getId(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrTrEdge_getInternalEdge")]
  public static extern global::System.IntPtr OdHlrN_HlrTrEdge_getInternalEdge(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrTrEdge_getBody")]
  public static extern global::System.IntPtr OdHlrN_HlrTrEdge_getBody(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrTrEdge_getProjCrvs")]
  public static extern global::System.IntPtr OdHlrN_HlrTrEdge_getProjCrvs(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrTrEdge_isSeam")]
  public static extern bool OdHlrN_HlrTrEdge_isSeam(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrTrEdge_isDegen")]
  public static extern bool OdHlrN_HlrTrEdge_isDegen(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrTrEdge_isSilhouette")]
  public static extern bool OdHlrN_HlrTrEdge_isSilhouette(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrTrEdge_getEdgeInterval")]
  public static extern global::System.IntPtr OdHlrN_HlrTrEdge_getEdgeInterval(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrTrEdge_isLinear")]
  public static extern bool OdHlrN_HlrTrEdge_isLinear(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrTrEdge_isNurb")]
  public static extern bool OdHlrN_HlrTrEdge_isNurb(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrTrEdge_isAnalytical")]
  public static extern bool OdHlrN_HlrTrEdge_isAnalytical(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrTrEdge_getEdgeToCurveOrient")]
  public static extern bool OdHlrN_HlrTrEdge_getEdgeToCurveOrient(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrTrEdge_getOdGeCurve")]
  public static extern global::System.IntPtr OdHlrN_HlrTrEdge_getOdGeCurve(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The two alreadyIntersectedWith forms of OdHlrN_HlrTrEdge have identical managed signatures of
  /// two handles each. Only the suffix tells them apart, so the caller must choose the one whose
  /// native argument type matches the object passed as jarg2.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrTrEdge_alreadyIntersectedWith__SWIG_0")]
  public static extern bool OdHlrN_HlrTrEdge_alreadyIntersectedWith__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrTrEdge_alreadyIntersectedWith__SWIG_1")]
  public static extern bool OdHlrN_HlrTrEdge_alreadyIntersectedWith__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// getIntersections and getIntersectionsView both return bare addresses without taking any
  /// argument besides the edge.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrTrEdge_getIntersections")]
  public static extern global::System.IntPtr OdHlrN_HlrTrEdge_getIntersections(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrTrEdge_getIntersectionsView")]
  public static extern global::System.IntPtr OdHlrN_HlrTrEdge_getIntersectionsView(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrTrEdge_isArtifSeam")]
  public static extern bool OdHlrN_HlrTrEdge_isArtifSeam(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrTrEdge_isElliptical")]
  public static extern bool OdHlrN_HlrTrEdge_isElliptical(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrTrEdge_isCircular")]
  public static extern bool OdHlrN_HlrTrEdge_isCircular(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrTrEdge_isTrimming")]
  public static extern bool OdHlrN_HlrTrEdge_isTrimming(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrTrEdge_isClosed")]
  public static extern bool OdHlrN_HlrTrEdge_isClosed(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrTrEdge_isTangent")]
  public static extern bool OdHlrN_HlrTrEdge_isTangent(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrTrEdge_isOuterBoundary")]
  public static extern bool OdHlrN_HlrTrEdge_isOuterBoundary(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrTrEdge_isInterference")]
  public static extern bool OdHlrN_HlrTrEdge_isInterference(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The tag comes back as an int by value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrTrEdge_getTag")]
  public static extern int OdHlrN_HlrTrEdge_getTag(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrTrEdge_getFaces")]
  public static extern global::System.IntPtr OdHlrN_HlrTrEdge_getFaces(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The two hasIntersectionWith forms also have identical managed signatures, three handles each,
  /// and are told apart only by suffix.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrTrEdge_hasIntersectionWith__SWIG_0")]
  public static extern bool OdHlrN_HlrTrEdge_hasIntersectionWith__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrTrEdge_hasIntersectionWith__SWIG_1")]
  public static extern bool OdHlrN_HlrTrEdge_hasIntersectionWith__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrTrEdge_getUvCurveMidPt")]
  public static extern bool OdHlrN_HlrTrEdge_getUvCurveMidPt(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrTrEdge_liesOnSurface")]
  public static extern bool OdHlrN_HlrTrEdge_liesOnSurface(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrTrEdge_belongsToSameFace")]
  public static extern bool OdHlrN_HlrTrEdge_belongsToSameFace(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrTrEdge_belongsToFace")]
  public static extern bool OdHlrN_HlrTrEdge_belongsToFace(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrTrEdge_belongsToValidHatch")]
  public static extern bool OdHlrN_HlrTrEdge_belongsToValidHatch(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrTrEdge_getFirstFace")]
  public static extern global::System.IntPtr OdHlrN_HlrTrEdge_getFirstFace(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// This calcLength takes two doubles and an int by value and returns a double, like the value
  /// form on OdHlrN_HlrProjCrvN.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrTrEdge_calcLength")]
  public static extern double OdHlrN_HlrTrEdge_calcLength(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2, double jarg3, int jarg4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrTrEdge_getLength")]
  public static extern double OdHlrN_HlrTrEdge_getLength(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns nothing. The split parameters go into the native objects passed as jarg2 and jarg3,
  /// while the double and int arguments are passed by value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrTrEdge_getSplitParams")]
  public static extern void OdHlrN_HlrTrEdge_getSplitParams(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, double jarg4, int jarg5);

  /// <summary>
  /// Same shape as the OdHlrN_HlrEdgeN version: a bool result, with an int and a bool copied back
  /// through out parameters.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrTrEdge_getLoopNmbAndOrient")]
  public static extern bool OdHlrN_HlrTrEdge_getLoopNmbAndOrient(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, out int jarg3, out bool jarg4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_delete_OdHlrN_HlrTrEdgeConstIt")]
  public static extern void delete_OdHlrN_HlrTrEdgeConstIt(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Constructors for OdHlrN_HlrTrEdgeConstIt and OdHlrN_HlrTrEdgeIt come in two forms: a handle
  /// with a bool, or a handle alone. The handle keeps its wrapper reachable only during
  /// construction, so if the iterator keeps the address, the container's wrapper must outlive the
  /// iterator.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_new_OdHlrN_HlrTrEdgeConstIt__SWIG_0")]
  public static extern global::System.IntPtr new_OdHlrN_HlrTrEdgeConstIt__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_new_OdHlrN_HlrTrEdgeConstIt__SWIG_1")]
  public static extern global::System.IntPtr new_OdHlrN_HlrTrEdgeConstIt__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_delete_OdHlrN_HlrTrEdgeIt")]
  public static extern void delete_OdHlrN_HlrTrEdgeIt(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_new_OdHlrN_HlrTrEdgeIt__SWIG_0")]
  public static extern global::System.IntPtr new_OdHlrN_HlrTrEdgeIt__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_new_OdHlrN_HlrTrEdgeIt__SWIG_1")]
  public static extern global::System.IntPtr new_OdHlrN_HlrTrEdgeIt__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Upcast for OdHlrN_HlrTrFace; build the base handle from the returned address.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrTrFace_SWIGUpcast")]
  public static extern global::System.IntPtr OdHlrN_HlrTrFace_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_delete_OdHlrN_HlrTrFace")]
  public static extern void delete_OdHlrN_HlrTrFace(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrTrFace_getInternalFace")]
  public static extern global::System.IntPtr OdHlrN_HlrTrFace_getInternalFace(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrTrFace_getBody")]
  public static extern global::System.IntPtr OdHlrN_HlrTrFace_getBody(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrTrFace_getId")]
  public static extern int OdHlrN_HlrTrFace_getId(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrTrFace_getUvBox__SWIG_0")]
  public static extern global::System.IntPtr OdHlrN_HlrTrFace_getUvBox__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// This getUvBox form returns nothing and writes into the two native objects passed by handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrTrFace_getUvBox__SWIG_1")]
  public static extern void OdHlrN_HlrTrFace_getUvBox__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrTrFace_getSurface")]
  public static extern global::System.IntPtr OdHlrN_HlrTrFace_getSurface(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrTrFace_isPlanar")]
  public static extern bool OdHlrN_HlrTrFace_isPlanar(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrTrFace_isCylindrical__SWIG_0")]
  public static extern bool OdHlrN_HlrTrFace_isCylindrical__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrTrFace_isCylindrical__SWIG_1")]
  public static extern bool OdHlrN_HlrTrFace_isCylindrical__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrTrFace_isSpherical")]
  public static extern bool OdHlrN_HlrTrFace_isSpherical(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrTrFace_isConical__SWIG_0")]
  public static extern bool OdHlrN_HlrTrFace_isConical__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrTrFace_isConical__SWIG_1")]
  public static extern bool OdHlrN_HlrTrFace_isConical__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrTrFace_isToroidal__SWIG_0")]
  public static extern bool OdHlrN_HlrTrFace_isToroidal__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrTrFace_isToroidal__SWIG_1")]
  public static extern bool OdHlrN_HlrTrFace_isToroidal__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrTrFace_isNurb")]
  public static extern bool OdHlrN_HlrTrFace_isNurb(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrTrFace_isAnalytical")]
  public static extern bool OdHlrN_HlrTrFace_isAnalytical(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrTrFace_getLoopNmb")]
  public static extern uint OdHlrN_HlrTrFace_getLoopNmb(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrTrFace_hasSeamTrimmingEdge")]
  public static extern bool OdHlrN_HlrTrFace_hasSeamTrimmingEdge(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrTrFace_getFaceToSurfaceOrient")]
  public static extern bool OdHlrN_HlrTrFace_getFaceToSurfaceOrient(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// getTrimEdges, getSeamEdges, getSilhEdges, getAllEdges and getAllProjCrvs all return bare
  /// addresses of native collections.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrTrFace_getTrimEdges")]
  public static extern global::System.IntPtr OdHlrN_HlrTrFace_getTrimEdges(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrTrFace_getSeamEdges")]
  public static extern global::System.IntPtr OdHlrN_HlrTrFace_getSeamEdges(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrTrFace_getSilhEdges")]
  public static extern global::System.IntPtr OdHlrN_HlrTrFace_getSilhEdges(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrTrFace_getAllEdges__SWIG_0")]
  public static extern global::System.IntPtr OdHlrN_HlrTrFace_getAllEdges__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrTrFace_getAllProjCrvs")]
  public static extern global::System.IntPtr OdHlrN_HlrTrFace_getAllProjCrvs(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrTrFace_getApexes__SWIG_0")]
  public static extern global::System.IntPtr OdHlrN_HlrTrFace_getApexes__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrTrFace_isHidden")]
  public static extern bool OdHlrN_HlrTrFace_isHidden(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns nothing and writes into the native objects passed as jarg2 and jarg3.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrTrFace_getEdgeProjCrvs")]
  public static extern void OdHlrN_HlrTrFace_getEdgeProjCrvs(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrTrFace_isHatchCodirToViewDir")]
  public static extern bool OdHlrN_HlrTrFace_isHatchCodirToViewDir(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrTrFace_isHatch")]
  public static extern bool OdHlrN_HlrTrFace_isHatch(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrTrFace_isDoubleSided")]
  public static extern bool OdHlrN_HlrTrFace_isDoubleSided(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrTrFace_isCalcSilhOk")]
  public static extern bool OdHlrN_HlrTrFace_isCalcSilhOk(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrTrFace_isDegen")]
  public static extern bool OdHlrN_HlrTrFace_isDegen(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrTrFace_isReversedNatural")]
  public static extern bool OdHlrN_HlrTrFace_isReversedNatural(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Two out doubles copied back after the call, as in OdHlrN_HlrFaceN_getPeriod.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrTrFace_getPeriod")]
  public static extern void OdHlrN_HlrTrFace_getPeriod(global::System.Runtime.InteropServices.HandleRef jarg1, out double jarg2, out double jarg3);

  /// <summary>
  /// getBodyIndex and getOriginBodyId return uint values; the OdHlrN_HlrTrFace id itself is a
  /// signed int.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrTrFace_getBodyIndex")]
  public static extern uint OdHlrN_HlrTrFace_getBodyIndex(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrTrFace_alreadyIntersectedWith")]
  public static extern bool OdHlrN_HlrTrFace_alreadyIntersectedWith(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// getInterferenceEdges and getInterferenceCrvs both return nothing and write into the two native
  /// objects they are given.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrTrFace_getInterferenceEdges")]
  public static extern void OdHlrN_HlrTrFace_getInterferenceEdges(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrTrFace_getInterferenceCrvs")]
  public static extern void OdHlrN_HlrTrFace_getInterferenceCrvs(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrTrFace_getAllInterferenceEdges")]
  public static extern void OdHlrN_HlrTrFace_getAllInterferenceEdges(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrTrFace_hasSilhouette")]
  public static extern bool OdHlrN_HlrTrFace_hasSilhouette(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrTrFace_hasOnlyOneSilhouette")]
  public static extern bool OdHlrN_HlrTrFace_hasOnlyOneSilhouette(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrTrFace_getOriginBodyId")]
  public static extern uint OdHlrN_HlrTrFace_getOriginBodyId(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Mixes handles with bare addresses: jarg5 and jarg6 are plain IntPtr values that keep nothing
  /// alive. Their objects must stay reachable until the call returns.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrTrFace_isOn")]
  public static extern bool OdHlrN_HlrTrFace_isOn(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, double jarg4, global::System.IntPtr jarg5, global::System.IntPtr jarg6);

  /// <summary>
  /// Takes a handle and a double by value and returns nothing; any result is kept in native
  /// objects.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrTrFace_calcFirstBoxes3d")]
  public static extern void OdHlrN_HlrTrFace_calcFirstBoxes3d(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3);

  /// <summary>
  /// Takes two handles and returns a bare address.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrTrFace_calcOrNormal")]
  public static extern global::System.IntPtr OdHlrN_HlrTrFace_calcOrNormal(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_OdHlrN_HlrTrFace_getTransf")]
  public static extern global::System.IntPtr OdHlrN_HlrTrFace_getTransf(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Upcast for HlrAlgoBrepImpl, with the same rule: use the returned address for the base handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_HlrAlgoBrepImpl_SWIGUpcast")]
  public static extern global::System.IntPtr HlrAlgoBrepImpl_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_HlrAlgoBrepImpl_collectDataFromOriginBodies")]
  public static extern bool HlrAlgoBrepImpl_collectDataFromOriginBodies(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  /// <summary>
  /// getBlocks and getTrBodies of HlrBlockImpl return bare addresses, while getId returns a uint
  /// and ownContent returns a bool by value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_HlrBlockImpl_getBlocks")]
  public static extern global::System.IntPtr HlrBlockImpl_getBlocks(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_HlrBlockImpl_getLocalTransf")]
  public static extern global::System.IntPtr HlrBlockImpl_getLocalTransf(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_HlrBlockImpl_getId")]
  public static extern uint HlrBlockImpl_getId(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_HlrBlockImpl_ownContent")]
  public static extern bool HlrBlockImpl_ownContent(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_HlrBlockImpl_getTrBodies")]
  public static extern global::System.IntPtr HlrBlockImpl_getTrBodies(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// appendBody and shareContent each take one handle besides the block and return nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_HlrBlockImpl_appendBody")]
  public static extern void HlrBlockImpl_appendBody(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_HlrBlockImpl_shareContent")]
  public static extern void HlrBlockImpl_shareContent(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_delete_HlrSplitPoint")]
  public static extern void delete_HlrSplitPoint(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Built from a double and an int by value. The par and type fields are then set and read by
  /// value through their own entry points.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_new_HlrSplitPoint")]
  public static extern global::System.IntPtr new_HlrSplitPoint(double jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_HlrSplitPoint_par_set")]
  public static extern void HlrSplitPoint_par_set(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_HlrSplitPoint_par_get")]
  public static extern double HlrSplitPoint_par_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_HlrSplitPoint_type_set")]
  public static extern void HlrSplitPoint_type_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_HlrSplitPoint_type_get")]
  public static extern int HlrSplitPoint_type_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// This std_map_OdSharedPtr_OdGeCurve3d_int group has two constructors: empty, or copied from
  /// another map passed by handle. The group also has size, empty, Clear, item access, ContainsKey,
  /// Add, Remove and iterator entry points.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_delete_std_map_OdSharedPtr_OdGeCurve3d_int")]
  public static extern void delete_std_map_OdSharedPtr_OdGeCurve3d_int(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_new_std_map_OdSharedPtr_OdGeCurve3d_int__SWIG_0")]
  public static extern global::System.IntPtr new_std_map_OdSharedPtr_OdGeCurve3d_int__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_new_std_map_OdSharedPtr_OdGeCurve3d_int__SWIG_1")]
  public static extern global::System.IntPtr new_std_map_OdSharedPtr_OdGeCurve3d_int__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// size returns a uint and empty a bool. Both read the native map directly on each call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_std_map_OdSharedPtr_OdGeCurve3d_int_size")]
  public static extern uint std_map_OdSharedPtr_OdGeCurve3d_int_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_std_map_OdSharedPtr_OdGeCurve3d_int_empty")]
  public static extern bool std_map_OdSharedPtr_OdGeCurve3d_int_empty(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_std_map_OdSharedPtr_OdGeCurve3d_int_Clear")]
  public static extern void std_map_OdSharedPtr_OdGeCurve3d_int_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The key is passed by handle, and the int value comes back by value. What happens for a missing
  /// key is decided on the native side.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_std_map_OdSharedPtr_OdGeCurve3d_int_getitem")]
  public static extern int std_map_OdSharedPtr_OdGeCurve3d_int_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// setitem and Add take the same arguments, and only the entry point name tells them apart. Any
  /// difference in how they treat an existing key lies on the native side.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_std_map_OdSharedPtr_OdGeCurve3d_int_setitem")]
  public static extern void std_map_OdSharedPtr_OdGeCurve3d_int_setitem(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_std_map_OdSharedPtr_OdGeCurve3d_int_ContainsKey")]
  public static extern bool std_map_OdSharedPtr_OdGeCurve3d_int_ContainsKey(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_std_map_OdSharedPtr_OdGeCurve3d_int_Add")]
  public static extern void std_map_OdSharedPtr_OdGeCurve3d_int_Add(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_std_map_OdSharedPtr_OdGeCurve3d_int_Remove")]
  public static extern bool std_map_OdSharedPtr_OdGeCurve3d_int_Remove(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Iteration uses three calls: create_iterator_begin returns an opaque iterator address, and
  /// get_next_key takes the map's handle and that address and returns a key address.
  /// destroy_iterator releases the iterator. Pair each create call with a destroy call, also when
  /// iteration stops early.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_std_map_OdSharedPtr_OdGeCurve3d_int_create_iterator_begin")]
  public static extern global::System.IntPtr std_map_OdSharedPtr_OdGeCurve3d_int_create_iterator_begin(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_std_map_OdSharedPtr_OdGeCurve3d_int_get_next_key")]
  public static extern global::System.IntPtr std_map_OdSharedPtr_OdGeCurve3d_int_get_next_key(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_std_map_OdSharedPtr_OdGeCurve3d_int_destroy_iterator")]
  public static extern void std_map_OdSharedPtr_OdGeCurve3d_int_destroy_iterator(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_delete_std_map_OdSharedPtr_OdGeCurve3d_std_set_int")]
  public static extern void delete_std_map_OdSharedPtr_OdGeCurve3d_std_set_int(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_new_std_map_OdSharedPtr_OdGeCurve3d_std_set_int__SWIG_0")]
  public static extern global::System.IntPtr new_std_map_OdSharedPtr_OdGeCurve3d_std_set_int__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_new_std_map_OdSharedPtr_OdGeCurve3d_std_set_int__SWIG_1")]
  public static extern global::System.IntPtr new_std_map_OdSharedPtr_OdGeCurve3d_std_set_int__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_std_map_OdSharedPtr_OdGeCurve3d_std_set_int_size")]
  public static extern uint std_map_OdSharedPtr_OdGeCurve3d_std_set_int_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_std_map_OdSharedPtr_OdGeCurve3d_std_set_int_empty")]
  public static extern bool std_map_OdSharedPtr_OdGeCurve3d_std_set_int_empty(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_std_map_OdSharedPtr_OdGeCurve3d_std_set_int_Clear")]
  public static extern void std_map_OdSharedPtr_OdGeCurve3d_std_set_int_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// In the map with std_set_int values, the value comes back as a bare address rather than by
  /// value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_std_map_OdSharedPtr_OdGeCurve3d_std_set_int_getitem")]
  public static extern global::System.IntPtr std_map_OdSharedPtr_OdGeCurve3d_std_set_int_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// The value argument of setitem is a bare IntPtr, so nothing keeps the object behind it alive
  /// during the call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_std_map_OdSharedPtr_OdGeCurve3d_std_set_int_setitem")]
  public static extern void std_map_OdSharedPtr_OdGeCurve3d_std_set_int_setitem(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.IntPtr jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_std_map_OdSharedPtr_OdGeCurve3d_std_set_int_ContainsKey")]
  public static extern bool std_map_OdSharedPtr_OdGeCurve3d_std_set_int_ContainsKey(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Add likewise takes the value as a bare IntPtr. Its key is passed by handle, as in the
  /// int-valued map.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_std_map_OdSharedPtr_OdGeCurve3d_std_set_int_Add")]
  public static extern void std_map_OdSharedPtr_OdGeCurve3d_std_set_int_Add(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.IntPtr jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_std_map_OdSharedPtr_OdGeCurve3d_std_set_int_Remove")]
  public static extern bool std_map_OdSharedPtr_OdGeCurve3d_std_set_int_Remove(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_std_map_OdSharedPtr_OdGeCurve3d_std_set_int_create_iterator_begin")]
  public static extern global::System.IntPtr std_map_OdSharedPtr_OdGeCurve3d_std_set_int_create_iterator_begin(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_std_map_OdSharedPtr_OdGeCurve3d_std_set_int_get_next_key")]
  public static extern global::System.IntPtr std_map_OdSharedPtr_OdGeCurve3d_std_set_int_get_next_key(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_std_map_OdSharedPtr_OdGeCurve3d_std_set_int_destroy_iterator")]
  public static extern void std_map_OdSharedPtr_OdGeCurve3d_std_set_int_destroy_iterator(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_delete_std_pair_bool_OdInt32")]
  public static extern void delete_std_pair_bool_OdInt32(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// std_pair_bool_OdInt32 has three constructors: parameterless, from a bool and an int by value,
  /// or copied from another pair passed by handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_new_std_pair_bool_OdInt32__SWIG_0")]
  public static extern global::System.IntPtr new_std_pair_bool_OdInt32__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_new_std_pair_bool_OdInt32__SWIG_1")]
  public static extern global::System.IntPtr new_std_pair_bool_OdInt32__SWIG_1(bool jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_new_std_pair_bool_OdInt32__SWIG_2")]
  public static extern global::System.IntPtr new_std_pair_bool_OdInt32__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// first and second are written and read by value; the bool uses the 4-byte BOOL convention.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_std_pair_bool_OdInt32_first_set")]
  public static extern void std_pair_bool_OdInt32_first_set(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_std_pair_bool_OdInt32_first_get")]
  public static extern bool std_pair_bool_OdInt32_first_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_std_pair_bool_OdInt32_second_set")]
  public static extern void std_pair_bool_OdInt32_second_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_std_pair_bool_OdInt32_second_get")]
  public static extern int std_pair_bool_OdInt32_second_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_delete_std_pair_const_OdGeCurve3d__p_OdGeInterval")]
  public static extern void delete_std_pair_const_OdGeCurve3d__p_OdGeInterval(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// This pair is built from two handles or copied from one. Its first and second fields are set by
  /// handle and read as bare addresses.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_new_std_pair_const_OdGeCurve3d__p_OdGeInterval__SWIG_0")]
  public static extern global::System.IntPtr new_std_pair_const_OdGeCurve3d__p_OdGeInterval__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_new_std_pair_const_OdGeCurve3d__p_OdGeInterval__SWIG_1")]
  public static extern global::System.IntPtr new_std_pair_const_OdGeCurve3d__p_OdGeInterval__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_std_pair_const_OdGeCurve3d__p_OdGeInterval_first_set")]
  public static extern void std_pair_const_OdGeCurve3d__p_OdGeInterval_first_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_std_pair_const_OdGeCurve3d__p_OdGeInterval_first_get")]
  public static extern global::System.IntPtr std_pair_const_OdGeCurve3d__p_OdGeInterval_first_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_std_pair_const_OdGeCurve3d__p_OdGeInterval_second_set")]
  public static extern void std_pair_const_OdGeCurve3d__p_OdGeInterval_second_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_std_pair_const_OdGeCurve3d__p_OdGeInterval_second_get")]
  public static extern global::System.IntPtr std_pair_const_OdGeCurve3d__p_OdGeInterval_second_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_delete_std_pair_double_bool")]
  public static extern void delete_std_pair_double_bool(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// std_pair_double_bool follows the same three constructor shapes as std_pair_bool_OdInt32, with
  /// a double and a bool by value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_new_std_pair_double_bool__SWIG_0")]
  public static extern global::System.IntPtr new_std_pair_double_bool__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_new_std_pair_double_bool__SWIG_1")]
  public static extern global::System.IntPtr new_std_pair_double_bool__SWIG_1(double jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_new_std_pair_double_bool__SWIG_2")]
  public static extern global::System.IntPtr new_std_pair_double_bool__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_std_pair_double_bool_first_set")]
  public static extern void std_pair_double_bool_first_set(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_std_pair_double_bool_first_get")]
  public static extern double std_pair_double_bool_first_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_std_pair_double_bool_second_set")]
  public static extern void std_pair_double_bool_second_set(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  /// <summary>
  /// The last accessor returns the pair's bool by value, under the same 4-byte BOOL convention as
  /// every other bool here.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OdHlrAlgoBrep_Mgd", EntryPoint="CSharp_std_pair_double_bool_second_get")]
  public static extern bool std_pair_double_bool_second_get(global::System.Runtime.InteropServices.HandleRef jarg1);

}
}
