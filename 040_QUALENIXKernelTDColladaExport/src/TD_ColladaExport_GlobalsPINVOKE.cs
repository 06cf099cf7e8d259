// Glue declarations derived from this module's call sites (kernel wrapper glue).
namespace QUALENIX.Kernel.TD_ColladaExport {

/// <summary>
/// Holds the native entry points of the OdSwig_TD_ColladaExport_Mgd library that the wrappers of this
/// module call, and connects native error reporting to managed exceptions before any entry
/// point runs. Each wrapper checks SWIGPendingException right after its native call.
/// </summary>
partial class TD_ColladaExport_GlobalsPINVOKE {

  /// <summary>
  /// Turns the errors that native code reports into managed exceptions. Native code cannot throw
  /// across the interop boundary, so it calls one of these callbacks, which leaves the exception
  /// pending for the wrapper to throw right after its native call.
  /// </summary>
  public class SWIGExceptionHelper {

    /// <summary>
    /// The callback shape native code invokes with an error text. It returns nothing, so its only
    /// effect is the exception it leaves in this thread's pending slot.
    /// </summary>
    public delegate void SWIGDelegate(string message);

    /// <summary>
    /// The static constructor registers this one method for all four native error kinds. So an
    /// error, a cancel and a keyword report all surface alike, as ApplicationException carrying
    /// only the native text.
    /// </summary>
    public static void SetPendingApplicationException(string message) {
      // Retrieve clears an exception already pending on this thread, so Set does not hit its
      // "missed" check; the earlier one becomes the inner exception.
      SWIGPendingException.Set(new global::System.ApplicationException(message, SWIGPendingException.Retrieve()));
    }
  }

  /// <summary>
  /// Static field initializers of this class run, in textual order, before the static constructor
  /// body. So this instance and the delegates below exist by the time the callbacks are registered.
  /// </summary>
  public static SWIGExceptionHelper SWIGExceptionHelperInstance = new SWIGExceptionHelper();

  /// <summary>
  /// Static fields keep the delegates reachable for as long as native code holds their function
  /// pointers.
  /// </summary>
  static SWIGExceptionHelper.SWIGDelegate applicationDelegate = new SWIGExceptionHelper.SWIGDelegate(SWIGExceptionHelper.SetPendingApplicationException);
  /// <summary>
  /// Two-argument callback for native null-argument reports. It receives the message and the
  /// parameter name, and is kept in a static field for the same reason as applicationDelegate.
  /// </summary>
  static SWIGExceptionArgumentHelper.ExceptionArgumentDelegate argumentNullDelegate = new SWIGExceptionArgumentHelper.ExceptionArgumentDelegate(SWIGExceptionArgumentHelper.SetPendingArgumentNullException);
  /// <summary>
  /// Counterpart for out-of-range argument reports. It is registered in the second slot of the
  /// argument registration below.
  /// </summary>
  static SWIGExceptionArgumentHelper.ExceptionArgumentDelegate argumentOutOfRangeDelegate = new SWIGExceptionArgumentHelper.ExceptionArgumentDelegate(SWIGExceptionArgumentHelper.SetPendingArgumentOutOfRangeException);

  /// <summary>
  /// Takes four callbacks, one per native error category, in the order OdError, OdEdCancel,
  /// OdEdKeyword and then any other exception. The native side keeps the function pointers after
  /// this call returns, which is why the delegates passed in live in static fields.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_ColladaExport_Mgd", EntryPoint="SWIGRegisterExceptionCallbacks_TD_ColladaExport_Globals")]
  static extern void SWIGRegisterExceptionCallbacks_TD_ColladaExport_Globals(SWIGExceptionHelper.SWIGDelegate OdErrorDelegate, SWIGExceptionHelper.SWIGDelegate OdEdCancelDelegate, SWIGExceptionHelper.SWIGDelegate OdEdKeyword, SWIGExceptionHelper.SWIGDelegate ExceptionDelegate);
  /// <summary>
  /// Takes the argument pair in the order null first, then out-of-range. Swapping them would raise
  /// the wrong exception type for every native argument check.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_ColladaExport_Mgd", EntryPoint="SWIGRegisterExceptionCallbacksArgument_TD_ColladaExport_Globals")]
  static extern void SWIGRegisterExceptionCallbacksArgument_TD_ColladaExport_Globals(SWIGExceptionArgumentHelper.ExceptionArgumentDelegate ArgumentNullDelegate, SWIGExceptionArgumentHelper.ExceptionArgumentDelegate ArgumentOutOfRangeDelegate);

  /// <summary>
  /// Runs before the first use of any member, so every native call below can already report
  /// errors through the callbacks.
  /// </summary>
  static TD_ColladaExport_GlobalsPINVOKE() {
    // The same delegate fills all four slots, so each native category becomes an
    // ApplicationException. Giving one category its own exception type needs a separate delegate
    // kept in its own static field.
    SWIGRegisterExceptionCallbacks_TD_ColladaExport_Globals(applicationDelegate, applicationDelegate, applicationDelegate, applicationDelegate);
    // Both registrations run once per process, on the first use of any member of this class.
    // Because calling a static extern member also triggers the static constructor, registration is
    // complete before the first native entry point below runs.
    SWIGRegisterExceptionCallbacksArgument_TD_ColladaExport_Globals(argumentNullDelegate, argumentOutOfRangeDelegate);
  }

  /// <summary>
  /// Carries an exception raised by a native callback until the wrapper returns and throws it. The
  /// slot is per thread; the counter is shared by all threads.
  /// </summary>
  public class SWIGPendingException {
    /// <summary>
    /// ThreadStatic gives each thread its own slot. An error raised by a native call on one thread
    /// is therefore seen and thrown only by the wrapper on that same thread.
    /// </summary>
    [global::System.ThreadStatic]
    private static global::System.Exception pendingException = null;
    /// <summary>
    /// Shared across all threads. Set refuses to overwrite a filled slot, so each thread holds at
    /// most one exception, and the count equals the number of threads whose slot is filled.
    /// </summary>
    private static int numExceptionsPending = 0;
    /// <summary>
    /// Guards only the increments and decrements of the shared count. The per-thread slot needs no
    /// lock because only its own thread touches it.
    /// </summary>
    private static global::System.Object exceptionsLock = new global::System.Object();

    /// <summary>
    /// Example: thread A sets an exception, so the count becomes 1. On thread B the count is 1 but
    /// its own slot is null, so Pending is false on B and true on A.
    /// </summary>
    public static bool Pending {
      get {
        bool pending = false;
        // The shared count is tested first as a quick check when nothing is pending anywhere. The
        // thread's own slot then decides the answer.
        if (numExceptionsPending > 0)
          if (pendingException != null)
            pending = true;
        return pending;
      }
    }

    /// <summary>
    /// Refuses to replace an exception nobody retrieved: it throws at once, naming the earlier one
    /// in the message and passing the new one as inner exception. Callers that mean to chain
    /// exceptions call Retrieve first, as every helper callback here does.
    /// </summary>
    public static void Set(global::System.Exception e) {
      // Reaching this line means a wrapper skipped its pending check after an earlier native call
      // on this thread.
      if (pendingException != null)
        throw new global::System.ApplicationException("FATAL: An earlier pending exception from unmanaged code was missed and thus not thrown (" + pendingException.ToString() + ")", e);
      // The slot is filled before the count is raised. Each Set that gets this far is matched by
      // exactly one decrement in Retrieve.
      pendingException = e;
      lock (exceptionsLock) {
        numExceptionsPending++;
      }
    }

    /// <summary>
    /// Returns this thread's exception and empties the slot, or returns null when nothing is
    /// pending. A second call in a row returns null, so a wrapper throws each exception at most
    /// once.
    /// </summary>
    public static global::System.Exception Retrieve() {
      global::System.Exception e = null;
      // With a count of zero no thread holds anything, so the slot is not read.
      if (numExceptionsPending > 0) {
        if (pendingException != null) {
          e = pendingException;
          pendingException = null;
          lock (exceptionsLock) {
            // The count is lowered only when an exception was actually taken out, keeping it equal
            // to the number of filled slots.
            numExceptionsPending--;
          }
        }
      }
      return e;
    }
  }

  /// <summary>
  /// Callbacks for the native argument checks. Each first takes out any exception already pending
  /// on this thread, so its own Set cannot fail on a filled slot.
  /// </summary>
  protected class SWIGExceptionArgumentHelper {

    /// <summary>
    /// Same idea as SWIGDelegate, with a second string for the parameter name.
    /// </summary>
    public delegate void ExceptionArgumentDelegate(string message, string paramName);

    /// <summary>
    /// Example: with "bad index" already pending, a native report of ("value missing", "name")
    /// leaves an ArgumentNullException whose ParamName is "name". Its message text becomes "value
    /// missing Inner Exception: bad index".
    /// </summary>
    public static void SetPendingArgumentNullException(string message, string paramName) {
      global::System.Exception e = SWIGPendingException.Retrieve();
      // Unlike SetPendingApplicationException, only the earlier exception's Message text is kept.
      // The earlier exception object itself is not attached as InnerException and is dropped.
      if (e != null) message = message + " Inner Exception: " + e.Message;
      // The ArgumentNullException two-string constructor takes the parameter name first, then the
      // message. That is why paramName comes first here.
      SWIGPendingException.Set(new global::System.ArgumentNullException(paramName, message));
    }

    /// <summary>
    /// The same flow as the null case, producing an out-of-range exception instead.
    /// </summary>
    public static void SetPendingArgumentOutOfRangeException(string message, string paramName) {
      global::System.Exception e = SWIGPendingException.Retrieve();
      if (e != null) message = message + " Inner Exception: " + e.Message;
      // This two-string constructor also takes the parameter name first, matching the order used
      // in the null case.
      SWIGPendingException.Set(new global::System.ArgumentOutOfRangeException(paramName, message));
    }
  }

  /// <summary>
  /// Lets native code hand strings back as managed strings; registered once with the library.
  /// </summary>
  protected class SWIGStringHelper {

    /// <summary>
    /// Native code passes a string in and receives a managed string back, so native code can return
    /// text through this managed callback.
    /// </summary>
    public delegate string SWIGStringDelegate(string message);
    /// <summary>
    /// Keeps the delegate reachable for as long as the native library holds its pointer. A delegate
    /// held only by a local could be collected while native code still calls it.
    /// </summary>
    static SWIGStringDelegate stringDelegate = new SWIGStringDelegate(CreateString);

    [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_ColladaExport_Mgd", EntryPoint="SWIGRegisterStringCallback_TD_ColladaExport_Globals")]
    public static extern void SWIGRegisterStringCallback_TD_ColladaExport_Globals(SWIGStringDelegate stringDelegate);

    /// <summary>
    /// Returns its argument unchanged: the interop layer already converted the native text into a
    /// managed string when the callback was invoked.
    /// </summary>
    static string CreateString(string cString) {
      return cString;
    }

    /// <summary>
    /// Runs once, when SWIGStringHelper is first used, and hands the native library the callback
    /// above.
    /// </summary>
    static SWIGStringHelper() {
      SWIGRegisterStringCallback_TD_ColladaExport_Globals(stringDelegate);
    }
  }

  /// <summary>
  /// Creating this instance runs SWIGStringHelper's static constructor. As an outer static field
  /// initializer, it runs before the outer static constructor body, so the string callback is
  /// registered before the exception callbacks.
  /// </summary>
  static protected SWIGStringHelper swigStringHelper = new SWIGStringHelper();

  /// <summary>
  /// std_map_OdDbStub__p_double.Dispose calls this when its wrapper owns the map, and replaces its
  /// handle with a zero handle right after. A second call with the same pointer would delete the
  /// map twice.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_ColladaExport_Mgd", EntryPoint="CSharp_delete_std_map_OdDbStub__p_double")]
  public static extern void delete_std_map_OdDbStub__p_double(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes and returns a plain IntPtr, not a HandleRef. The caller must keep the owning wrapper
  /// alive during the call itself, and the result is a distinct pointer for a base-class wrapper to
  /// hold.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_ColladaExport_Mgd", EntryPoint="CSharp_TD_COLLADA_EXPORT_ColladaModule_SWIGUpcast")]
  public static extern global::System.IntPtr TD_COLLADA_EXPORT_ColladaModule_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// Deletes the native module object behind the handle. The HandleRef keeps the wrapper reachable
  /// until the call returns.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_ColladaExport_Mgd", EntryPoint="CSharp_delete_TD_COLLADA_EXPORT_ColladaModule")]
  public static extern void delete_TD_COLLADA_EXPORT_ColladaModule(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Overload indices 0 to 17 each have two entry points with identical parameters: this
  /// SwigExplicit form and the plain form below it. They differ only in the native function
  /// reached. Index 0 carries the full first list of twelve arguments, and each higher index up to
  /// 8 drops the last argument.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_ColladaExport_Mgd", EntryPoint="CSharp_TD_COLLADA_EXPORT_ColladaModule_exportColladaSwigExplicitTD_COLLADA_EXPORT_ColladaModule__SWIG_0")]
  public static extern int TD_COLLADA_EXPORT_ColladaModule_exportColladaSwigExplicitTD_COLLADA_EXPORT_ColladaModule__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, string jarg3, uint[] jarg4, int jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, bool jarg8, bool jarg9, global::System.Runtime.InteropServices.HandleRef jarg10, bool jarg11, bool jarg12);

  /// <summary>
  /// Plain form of index 0, with the same twelve arguments in the same order as the SwigExplicit
  /// pair above.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_ColladaExport_Mgd", EntryPoint="CSharp_TD_COLLADA_EXPORT_ColladaModule_exportCollada__SWIG_0")]
  public static extern int TD_COLLADA_EXPORT_ColladaModule_exportCollada__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, string jarg3, uint[] jarg4, int jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, bool jarg8, bool jarg9, global::System.Runtime.InteropServices.HandleRef jarg10, bool jarg11, bool jarg12);

  /// <summary>
  /// Index 1 leaves out index 0's final bool, giving eleven arguments that end with the bool after
  /// the third HandleRef.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_ColladaExport_Mgd", EntryPoint="CSharp_TD_COLLADA_EXPORT_ColladaModule_exportColladaSwigExplicitTD_COLLADA_EXPORT_ColladaModule__SWIG_1")]
  public static extern int TD_COLLADA_EXPORT_ColladaModule_exportColladaSwigExplicitTD_COLLADA_EXPORT_ColladaModule__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, string jarg3, uint[] jarg4, int jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, bool jarg8, bool jarg9, global::System.Runtime.InteropServices.HandleRef jarg10, bool jarg11);

  /// <summary>
  /// Plain form of index 1, with the same eleven arguments.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_ColladaExport_Mgd", EntryPoint="CSharp_TD_COLLADA_EXPORT_ColladaModule_exportCollada__SWIG_1")]
  public static extern int TD_COLLADA_EXPORT_ColladaModule_exportCollada__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, string jarg3, uint[] jarg4, int jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, bool jarg8, bool jarg9, global::System.Runtime.InteropServices.HandleRef jarg10, bool jarg11);

  /// <summary>
  /// Index 2: ten arguments, now ending with the HandleRef that follows the two bools.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_ColladaExport_Mgd", EntryPoint="CSharp_TD_COLLADA_EXPORT_ColladaModule_exportColladaSwigExplicitTD_COLLADA_EXPORT_ColladaModule__SWIG_2")]
  public static extern int TD_COLLADA_EXPORT_ColladaModule_exportColladaSwigExplicitTD_COLLADA_EXPORT_ColladaModule__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, string jarg3, uint[] jarg4, int jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, bool jarg8, bool jarg9, global::System.Runtime.InteropServices.HandleRef jarg10);

  /// <summary>
  /// Plain form of index 2, with the same ten arguments.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_ColladaExport_Mgd", EntryPoint="CSharp_TD_COLLADA_EXPORT_ColladaModule_exportCollada__SWIG_2")]
  public static extern int TD_COLLADA_EXPORT_ColladaModule_exportCollada__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, string jarg3, uint[] jarg4, int jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, bool jarg8, bool jarg9, global::System.Runtime.InteropServices.HandleRef jarg10);

  /// <summary>
  /// Index 3: nine arguments, ending with the two bools that follow the HandleRef pair.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_ColladaExport_Mgd", EntryPoint="CSharp_TD_COLLADA_EXPORT_ColladaModule_exportColladaSwigExplicitTD_COLLADA_EXPORT_ColladaModule__SWIG_3")]
  public static extern int TD_COLLADA_EXPORT_ColladaModule_exportColladaSwigExplicitTD_COLLADA_EXPORT_ColladaModule__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, string jarg3, uint[] jarg4, int jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, bool jarg8, bool jarg9);

  /// <summary>
  /// Plain form of index 3, with the same nine arguments.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_ColladaExport_Mgd", EntryPoint="CSharp_TD_COLLADA_EXPORT_ColladaModule_exportCollada__SWIG_3")]
  public static extern int TD_COLLADA_EXPORT_ColladaModule_exportCollada__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, string jarg3, uint[] jarg4, int jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, bool jarg8, bool jarg9);

  /// <summary>
  /// Index 4: eight arguments, keeping only the first of those two bools.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_ColladaExport_Mgd", EntryPoint="CSharp_TD_COLLADA_EXPORT_ColladaModule_exportColladaSwigExplicitTD_COLLADA_EXPORT_ColladaModule__SWIG_4")]
  public static extern int TD_COLLADA_EXPORT_ColladaModule_exportColladaSwigExplicitTD_COLLADA_EXPORT_ColladaModule__SWIG_4(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, string jarg3, uint[] jarg4, int jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, bool jarg8);

  /// <summary>
  /// Plain form of index 4, with the same eight arguments.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_ColladaExport_Mgd", EntryPoint="CSharp_TD_COLLADA_EXPORT_ColladaModule_exportCollada__SWIG_4")]
  public static extern int TD_COLLADA_EXPORT_ColladaModule_exportCollada__SWIG_4(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, string jarg3, uint[] jarg4, int jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, bool jarg8);

  /// <summary>
  /// Index 5: seven arguments, ending with the HandleRef pair that follows the int.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_ColladaExport_Mgd", EntryPoint="CSharp_TD_COLLADA_EXPORT_ColladaModule_exportColladaSwigExplicitTD_COLLADA_EXPORT_ColladaModule__SWIG_5")]
  public static extern int TD_COLLADA_EXPORT_ColladaModule_exportColladaSwigExplicitTD_COLLADA_EXPORT_ColladaModule__SWIG_5(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, string jarg3, uint[] jarg4, int jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7);

  /// <summary>
  /// Plain form of index 5, with the same seven arguments.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_ColladaExport_Mgd", EntryPoint="CSharp_TD_COLLADA_EXPORT_ColladaModule_exportCollada__SWIG_5")]
  public static extern int TD_COLLADA_EXPORT_ColladaModule_exportCollada__SWIG_5(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, string jarg3, uint[] jarg4, int jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7);

  /// <summary>
  /// Index 6: six arguments, keeping only the first of that HandleRef pair.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_ColladaExport_Mgd", EntryPoint="CSharp_TD_COLLADA_EXPORT_ColladaModule_exportColladaSwigExplicitTD_COLLADA_EXPORT_ColladaModule__SWIG_6")]
  public static extern int TD_COLLADA_EXPORT_ColladaModule_exportColladaSwigExplicitTD_COLLADA_EXPORT_ColladaModule__SWIG_6(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, string jarg3, uint[] jarg4, int jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  /// <summary>
  /// Plain form of index 6, with the same six arguments.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_ColladaExport_Mgd", EntryPoint="CSharp_TD_COLLADA_EXPORT_ColladaModule_exportCollada__SWIG_6")]
  public static extern int TD_COLLADA_EXPORT_ColladaModule_exportCollada__SWIG_6(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, string jarg3, uint[] jarg4, int jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  /// <summary>
  /// Index 7: five arguments, ending with the int that follows the uint array.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_ColladaExport_Mgd", EntryPoint="CSharp_TD_COLLADA_EXPORT_ColladaModule_exportColladaSwigExplicitTD_COLLADA_EXPORT_ColladaModule__SWIG_7")]
  public static extern int TD_COLLADA_EXPORT_ColladaModule_exportColladaSwigExplicitTD_COLLADA_EXPORT_ColladaModule__SWIG_7(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, string jarg3, uint[] jarg4, int jarg5);

  /// <summary>
  /// Plain form of index 7, with the same five arguments.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_ColladaExport_Mgd", EntryPoint="CSharp_TD_COLLADA_EXPORT_ColladaModule_exportCollada__SWIG_7")]
  public static extern int TD_COLLADA_EXPORT_ColladaModule_exportCollada__SWIG_7(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, string jarg3, uint[] jarg4, int jarg5);

  /// <summary>
  /// Index 8 is the shortest of the first series: two handles, the string and the uint array.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_ColladaExport_Mgd", EntryPoint="CSharp_TD_COLLADA_EXPORT_ColladaModule_exportColladaSwigExplicitTD_COLLADA_EXPORT_ColladaModule__SWIG_8")]
  public static extern int TD_COLLADA_EXPORT_ColladaModule_exportColladaSwigExplicitTD_COLLADA_EXPORT_ColladaModule__SWIG_8(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, string jarg3, uint[] jarg4);

  /// <summary>
  /// Plain form of index 8, with the same four arguments.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_ColladaExport_Mgd", EntryPoint="CSharp_TD_COLLADA_EXPORT_ColladaModule_exportCollada__SWIG_8")]
  public static extern int TD_COLLADA_EXPORT_ColladaModule_exportCollada__SWIG_8(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, string jarg3, uint[] jarg4);

  /// <summary>
  /// Index 9 restarts the series with one more HandleRef in third place, before the string, giving
  /// thirteen arguments. Indices 10 to 17 again each drop the last argument, ending at five.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_ColladaExport_Mgd", EntryPoint="CSharp_TD_COLLADA_EXPORT_ColladaModule_exportColladaSwigExplicitTD_COLLADA_EXPORT_ColladaModule__SWIG_9")]
  public static extern int TD_COLLADA_EXPORT_ColladaModule_exportColladaSwigExplicitTD_COLLADA_EXPORT_ColladaModule__SWIG_9(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, string jarg4, uint[] jarg5, int jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.Runtime.InteropServices.HandleRef jarg8, bool jarg9, bool jarg10, global::System.Runtime.InteropServices.HandleRef jarg11, bool jarg12, bool jarg13);

  /// <summary>
  /// Plain form of index 9, with the same thirteen arguments.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_ColladaExport_Mgd", EntryPoint="CSharp_TD_COLLADA_EXPORT_ColladaModule_exportCollada__SWIG_9")]
  public static extern int TD_COLLADA_EXPORT_ColladaModule_exportCollada__SWIG_9(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, string jarg4, uint[] jarg5, int jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.Runtime.InteropServices.HandleRef jarg8, bool jarg9, bool jarg10, global::System.Runtime.InteropServices.HandleRef jarg11, bool jarg12, bool jarg13);

  /// <summary>
  /// Index 10: twelve arguments, dropping index 9's final bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_ColladaExport_Mgd", EntryPoint="CSharp_TD_COLLADA_EXPORT_ColladaModule_exportColladaSwigExplicitTD_COLLADA_EXPORT_ColladaModule__SWIG_10")]
  public static extern int TD_COLLADA_EXPORT_ColladaModule_exportColladaSwigExplicitTD_COLLADA_EXPORT_ColladaModule__SWIG_10(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, string jarg4, uint[] jarg5, int jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.Runtime.InteropServices.HandleRef jarg8, bool jarg9, bool jarg10, global::System.Runtime.InteropServices.HandleRef jarg11, bool jarg12);

  /// <summary>
  /// Plain form of index 10, with the same twelve arguments.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_ColladaExport_Mgd", EntryPoint="CSharp_TD_COLLADA_EXPORT_ColladaModule_exportCollada__SWIG_10")]
  public static extern int TD_COLLADA_EXPORT_ColladaModule_exportCollada__SWIG_10(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, string jarg4, uint[] jarg5, int jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.Runtime.InteropServices.HandleRef jarg8, bool jarg9, bool jarg10, global::System.Runtime.InteropServices.HandleRef jarg11, bool jarg12);

  /// <summary>
  /// Index 11: eleven arguments, ending with the HandleRef after the two bools.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_ColladaExport_Mgd", EntryPoint="CSharp_TD_COLLADA_EXPORT_ColladaModule_exportColladaSwigExplicitTD_COLLADA_EXPORT_ColladaModule__SWIG_11")]
  public static extern int TD_COLLADA_EXPORT_ColladaModule_exportColladaSwigExplicitTD_COLLADA_EXPORT_ColladaModule__SWIG_11(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, string jarg4, uint[] jarg5, int jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.Runtime.InteropServices.HandleRef jarg8, bool jarg9, bool jarg10, global::System.Runtime.InteropServices.HandleRef jarg11);

  /// <summary>
  /// Plain form of index 11, with the same eleven arguments.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_ColladaExport_Mgd", EntryPoint="CSharp_TD_COLLADA_EXPORT_ColladaModule_exportCollada__SWIG_11")]
  public static extern int TD_COLLADA_EXPORT_ColladaModule_exportCollada__SWIG_11(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, string jarg4, uint[] jarg5, int jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.Runtime.InteropServices.HandleRef jarg8, bool jarg9, bool jarg10, global::System.Runtime.InteropServices.HandleRef jarg11);

  /// <summary>
  /// Index 12: ten arguments, ending with the two bools.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_ColladaExport_Mgd", EntryPoint="CSharp_TD_COLLADA_EXPORT_ColladaModule_exportColladaSwigExplicitTD_COLLADA_EXPORT_ColladaModule__SWIG_12")]
  public static extern int TD_COLLADA_EXPORT_ColladaModule_exportColladaSwigExplicitTD_COLLADA_EXPORT_ColladaModule__SWIG_12(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, string jarg4, uint[] jarg5, int jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.Runtime.InteropServices.HandleRef jarg8, bool jarg9, bool jarg10);

  /// <summary>
  /// Plain form of index 12, with the same ten arguments.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_ColladaExport_Mgd", EntryPoint="CSharp_TD_COLLADA_EXPORT_ColladaModule_exportCollada__SWIG_12")]
  public static extern int TD_COLLADA_EXPORT_ColladaModule_exportCollada__SWIG_12(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, string jarg4, uint[] jarg5, int jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.Runtime.InteropServices.HandleRef jarg8, bool jarg9, bool jarg10);

  /// <summary>
  /// Index 13: nine arguments, keeping one of those bools.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_ColladaExport_Mgd", EntryPoint="CSharp_TD_COLLADA_EXPORT_ColladaModule_exportColladaSwigExplicitTD_COLLADA_EXPORT_ColladaModule__SWIG_13")]
  public static extern int TD_COLLADA_EXPORT_ColladaModule_exportColladaSwigExplicitTD_COLLADA_EXPORT_ColladaModule__SWIG_13(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, string jarg4, uint[] jarg5, int jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.Runtime.InteropServices.HandleRef jarg8, bool jarg9);

  /// <summary>
  /// Plain form of index 13, with the same nine arguments.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_ColladaExport_Mgd", EntryPoint="CSharp_TD_COLLADA_EXPORT_ColladaModule_exportCollada__SWIG_13")]
  public static extern int TD_COLLADA_EXPORT_ColladaModule_exportCollada__SWIG_13(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, string jarg4, uint[] jarg5, int jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.Runtime.InteropServices.HandleRef jarg8, bool jarg9);

  /// <summary>
  /// Index 14: eight arguments, ending with the HandleRef pair after the int.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_ColladaExport_Mgd", EntryPoint="CSharp_TD_COLLADA_EXPORT_ColladaModule_exportColladaSwigExplicitTD_COLLADA_EXPORT_ColladaModule__SWIG_14")]
  public static extern int TD_COLLADA_EXPORT_ColladaModule_exportColladaSwigExplicitTD_COLLADA_EXPORT_ColladaModule__SWIG_14(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, string jarg4, uint[] jarg5, int jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.Runtime.InteropServices.HandleRef jarg8);

  /// <summary>
  /// Plain form of index 14, with the same eight arguments.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_ColladaExport_Mgd", EntryPoint="CSharp_TD_COLLADA_EXPORT_ColladaModule_exportCollada__SWIG_14")]
  public static extern int TD_COLLADA_EXPORT_ColladaModule_exportCollada__SWIG_14(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, string jarg4, uint[] jarg5, int jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.Runtime.InteropServices.HandleRef jarg8);

  /// <summary>
  /// Index 15: seven arguments, keeping the first of that pair.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_ColladaExport_Mgd", EntryPoint="CSharp_TD_COLLADA_EXPORT_ColladaModule_exportColladaSwigExplicitTD_COLLADA_EXPORT_ColladaModule__SWIG_15")]
  public static extern int TD_COLLADA_EXPORT_ColladaModule_exportColladaSwigExplicitTD_COLLADA_EXPORT_ColladaModule__SWIG_15(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, string jarg4, uint[] jarg5, int jarg6, global::System.Runtime.InteropServices.HandleRef jarg7);

  /// <summary>
  /// Plain form of index 15, with the same seven arguments.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_ColladaExport_Mgd", EntryPoint="CSharp_TD_COLLADA_EXPORT_ColladaModule_exportCollada__SWIG_15")]
  public static extern int TD_COLLADA_EXPORT_ColladaModule_exportCollada__SWIG_15(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, string jarg4, uint[] jarg5, int jarg6, global::System.Runtime.InteropServices.HandleRef jarg7);

  /// <summary>
  /// Index 16: six arguments, ending with the int.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_ColladaExport_Mgd", EntryPoint="CSharp_TD_COLLADA_EXPORT_ColladaModule_exportColladaSwigExplicitTD_COLLADA_EXPORT_ColladaModule__SWIG_16")]
  public static extern int TD_COLLADA_EXPORT_ColladaModule_exportColladaSwigExplicitTD_COLLADA_EXPORT_ColladaModule__SWIG_16(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, string jarg4, uint[] jarg5, int jarg6);

  /// <summary>
  /// Plain form of index 16, with the same six arguments.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_ColladaExport_Mgd", EntryPoint="CSharp_TD_COLLADA_EXPORT_ColladaModule_exportCollada__SWIG_16")]
  public static extern int TD_COLLADA_EXPORT_ColladaModule_exportCollada__SWIG_16(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, string jarg4, uint[] jarg5, int jarg6);

  /// <summary>
  /// Index 17 is the shortest of the second series: three handles, the string and the uint array.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_ColladaExport_Mgd", EntryPoint="CSharp_TD_COLLADA_EXPORT_ColladaModule_exportColladaSwigExplicitTD_COLLADA_EXPORT_ColladaModule__SWIG_17")]
  public static extern int TD_COLLADA_EXPORT_ColladaModule_exportColladaSwigExplicitTD_COLLADA_EXPORT_ColladaModule__SWIG_17(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, string jarg4, uint[] jarg5);

  /// <summary>
  /// Plain form of index 17, with the same five arguments.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_ColladaExport_Mgd", EntryPoint="CSharp_TD_COLLADA_EXPORT_ColladaModule_exportCollada__SWIG_17")]
  public static extern int TD_COLLADA_EXPORT_ColladaModule_exportCollada__SWIG_17(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, string jarg4, uint[] jarg5);

  /// <summary>
  /// Takes a plain IntPtr, so the caller keeps the native object alive itself. The result is
  /// converted to a managed string by the default marshaller.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_ColladaExport_Mgd", EntryPoint="CSharp_TD_COLLADA_EXPORT_ColladaModule_getRealClassName")]
  public static extern string TD_COLLADA_EXPORT_ColladaModule_getRealClassName(global::System.IntPtr jarg1);

  /// <summary>
  /// Returns a pointer to a newly created native module. Nothing in this class frees it; the
  /// wrapper that takes the pointer decides whether it owns it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_ColladaExport_Mgd", EntryPoint="CSharp_new_TD_COLLADA_EXPORT_ColladaModule")]
  public static extern global::System.IntPtr new_TD_COLLADA_EXPORT_ColladaModule();

  /// <summary>
  /// Passes twenty-four delegates in the fixed order delegate0 to delegate23. Native code may call
  /// them after this returns, so the caller must keep every one reachable for as long as the native
  /// object exists.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_ColladaExport_Mgd", EntryPoint="CSharp_TD_COLLADA_EXPORT_ColladaModule_director_connect")]
  public static extern void TD_COLLADA_EXPORT_ColladaModule_director_connect(global::System.Runtime.InteropServices.HandleRef objarg, global::QUALENIX.Kernel.TD_ColladaExport.TD_COLLADA_EXPORT_ColladaModule.SwigDelegateTD_COLLADA_EXPORT_ColladaModule_0 delegate0, global::QUALENIX.Kernel.TD_ColladaExport.TD_COLLADA_EXPORT_ColladaModule.SwigDelegateTD_COLLADA_EXPORT_ColladaModule_1 delegate1, global::QUALENIX.Kernel.TD_ColladaExport.TD_COLLADA_EXPORT_ColladaModule.SwigDelegateTD_COLLADA_EXPORT_ColladaModule_2 delegate2, global::QUALENIX.Kernel.TD_ColladaExport.TD_COLLADA_EXPORT_ColladaModule.SwigDelegateTD_COLLADA_EXPORT_ColladaModule_3 delegate3, global::QUALENIX.Kernel.TD_ColladaExport.TD_COLLADA_EXPORT_ColladaModule.SwigDelegateTD_COLLADA_EXPORT_ColladaModule_4 delegate4, global::QUALENIX.Kernel.TD_ColladaExport.TD_COLLADA_EXPORT_ColladaModule.SwigDelegateTD_COLLADA_EXPORT_ColladaModule_5 delegate5, global::QUALENIX.Kernel.TD_ColladaExport.TD_COLLADA_EXPORT_ColladaModule.SwigDelegateTD_COLLADA_EXPORT_ColladaModule_6 delegate6, global::QUALENIX.Kernel.TD_ColladaExport.TD_COLLADA_EXPORT_ColladaModule.SwigDelegateTD_COLLADA_EXPORT_ColladaModule_7 delegate7, global::QUALENIX.Kernel.TD_ColladaExport.TD_COLLADA_EXPORT_ColladaModule.SwigDelegateTD_COLLADA_EXPORT_ColladaModule_8 delegate8, global::QUALENIX.Kernel.TD_ColladaExport.TD_COLLADA_EXPORT_ColladaModule.SwigDelegateTD_COLLADA_EXPORT_ColladaModule_9 delegate9, global::QUALENIX.Kernel.TD_ColladaExport.TD_COLLADA_EXPORT_ColladaModule.SwigDelegateTD_COLLADA_EXPORT_ColladaModule_10 delegate10, global::QUALENIX.Kernel.TD_ColladaExport.TD_COLLADA_EXPORT_ColladaModule.SwigDelegateTD_COLLADA_EXPORT_ColladaModule_11 delegate11, global::QUALENIX.Kernel.TD_ColladaExport.TD_COLLADA_EXPORT_ColladaModule.SwigDelegateTD_COLLADA_EXPORT_ColladaModule_12 delegate12, global::QUALENIX.Kernel.TD_ColladaExport.TD_COLLADA_EXPORT_ColladaModule.SwigDelegateTD_COLLADA_EXPORT_ColladaModule_13 delegate13, global::QUALENIX.Kernel.TD_ColladaExport.TD_COLLADA_EXPORT_ColladaModule.SwigDelegateTD_COLLADA_EXPORT_ColladaModule_14 delegate14, global::QUALENIX.Kernel.TD_ColladaExport.TD_COLLADA_EXPORT_ColladaModule.SwigDelegateTD_COLLADA_EXPORT_ColladaModule_15 delegate15, global::QUALENIX.Kernel.TD_ColladaExport.TD_COLLADA_EXPORT_ColladaModule.SwigDelegateTD_COLLADA_EXPORT_ColladaModule_16 delegate16, global::QUALENIX.Kernel.TD_ColladaExport.TD_COLLADA_EXPORT_ColladaModule.SwigDelegateTD_COLLADA_EXPORT_ColladaModule_17 delegate17, global::QUALENIX.Kernel.TD_ColladaExport.TD_COLLADA_EXPORT_ColladaModule.SwigDelegateTD_COLLADA_EXPORT_ColladaModule_18 delegate18, global::QUALENIX.Kernel.TD_ColladaExport.TD_COLLADA_EXPORT_ColladaModule.SwigDelegateTD_COLLADA_EXPORT_ColladaModule_19 delegate19, global::QUALENIX.Kernel.TD_ColladaExport.TD_COLLADA_EXPORT_ColladaModule.SwigDelegateTD_COLLADA_EXPORT_ColladaModule_20 delegate20, global::QUALENIX.Kernel.TD_ColladaExport.TD_COLLADA_EXPORT_ColladaModule.SwigDelegateTD_COLLADA_EXPORT_ColladaModule_21 delegate21, global::QUALENIX.Kernel.TD_ColladaExport.TD_COLLADA_EXPORT_ColladaModule.SwigDelegateTD_COLLADA_EXPORT_ColladaModule_22 delegate22, global::QUALENIX.Kernel.TD_ColladaExport.TD_COLLADA_EXPORT_ColladaModule.SwigDelegateTD_COLLADA_EXPORT_ColladaModule_23 delegate23);

  /// <summary>
  /// Takes a message string. Like every entry point here, it can report an error only through the
  /// callbacks registered in the static constructor.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_ColladaExport_Mgd", EntryPoint="CSharp_throw_native_exception_string")]
  public static extern void throw_native_exception_string(string jarg1);

  /// <summary>
  /// Overloads 0, 1 and 2 each take one handle and differ only in the native entry point they
  /// reach.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_ColladaExport_Mgd", EntryPoint="CSharp_throw_native_OdError__SWIG_0")]
  public static extern void throw_native_OdError__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_ColladaExport_Mgd", EntryPoint="CSharp_throw_native_OdError__SWIG_1")]
  public static extern void throw_native_OdError__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_ColladaExport_Mgd", EntryPoint="CSharp_throw_native_OdError__SWIG_2")]
  public static extern void throw_native_OdError__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Reads a native constant on every call; nothing here caches the value. UINT_MAX_get's result
  /// fits exactly in uint.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_ColladaExport_Mgd", EntryPoint="CSharp_UINT_MAX_get")]
  public static extern uint UINT_MAX_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_ColladaExport_Mgd", EntryPoint="CSharp_ULONG_MAX_get")]
  public static extern uint ULONG_MAX_get();

  /// <summary>
  /// The int getters return the native value as is. The library's build settings decide the value,
  /// not the managed side.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_ColladaExport_Mgd", EntryPoint="CSharp__MSC_VER_get")]
  public static extern int _MSC_VER_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_ColladaExport_Mgd", EntryPoint="CSharp_ODCHAR_IS_INT16LE_get")]
  public static extern int ODCHAR_IS_INT16LE_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_ColladaExport_Mgd", EntryPoint="CSharp_OD_SIZEOF_INT_get")]
  public static extern int OD_SIZEOF_INT_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_ColladaExport_Mgd", EntryPoint="CSharp_OD_SIZEOF_LONG_get")]
  public static extern int OD_SIZEOF_LONG_get();

  /// <summary>
  /// The string getters from here to PRIX64_get return native format texts, each converted by the
  /// default string marshaller on every call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_ColladaExport_Mgd", EntryPoint="CSharp_PERCENT18LONG_get")]
  public static extern string PERCENT18LONG_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_ColladaExport_Mgd", EntryPoint="CSharp_HANDLEFORMAT_get")]
  public static extern string HANDLEFORMAT_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_ColladaExport_Mgd", EntryPoint="CSharp_PRId64_get")]
  public static extern string PRId64_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_ColladaExport_Mgd", EntryPoint="CSharp_PRIu64_get")]
  public static extern string PRIu64_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_ColladaExport_Mgd", EntryPoint="CSharp_PRIx64_get")]
  public static extern string PRIx64_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_ColladaExport_Mgd", EntryPoint="CSharp_PRIX64_get")]
  public static extern string PRIX64_get();

  /// <summary>
  /// Like the other getters, this reads a plain int from the native library on each call, with no
  /// managed caching.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_ColladaExport_Mgd", EntryPoint="CSharp_OD_SIZEOF_PTR_get")]
  public static extern int OD_SIZEOF_PTR_get();

}
}
