// Glue declarations derived from this module's call sites (kernel wrapper glue).
namespace QUALENIX.CommonApplications.Step2Visualize {

/// <summary>
/// Holds the native entry points of the OdSwig_Step2Visualize_Mgd library that the wrappers of this
/// module call, and connects native error reporting to managed exceptions before any entry
/// point runs. Each wrapper checks SWIGPendingException right after its native call.
/// </summary>
partial class Step2Visualize_GlobalsPINVOKE {

  /// <summary>
  /// Turns the errors that native code reports into managed exceptions. Native code cannot throw
  /// across the interop boundary, so it calls one of these callbacks, which leaves the exception
  /// pending for the wrapper to throw right after its native call.
  /// </summary>
  public class SWIGExceptionHelper {

    /// <summary>
    /// Shared signature for all four native error callbacks registered in the static constructor.
    /// Native code passes only a message, so the kind of native error is not visible on the managed
    /// side.
    /// </summary>
    public delegate void SWIGDelegate(string message);

    /// <summary>
    /// All four error callbacks point at this one method, so every native error, whatever its kind,
    /// becomes an ApplicationException carrying the native message.
    /// </summary>
    public static void SetPendingApplicationException(string message) {
      // Retrieve clears an exception already pending on this thread, so Set does not hit its
      // "missed" check; the earlier one becomes the inner exception.
      SWIGPendingException.Set(new global::System.ApplicationException(message, SWIGPendingException.Retrieve()));
    }
  }

  /// <summary>
  /// Static field initializers run in textual order before the static constructor body. This
  /// instance and the delegates below therefore already exist when the constructor hands them to
  /// native code.
  /// </summary>
  public static SWIGExceptionHelper SWIGExceptionHelperInstance = new SWIGExceptionHelper();

  /// <summary>
  /// Static fields keep the delegates reachable for as long as native code holds their function
  /// pointers.
  /// </summary>
  static SWIGExceptionHelper.SWIGDelegate applicationDelegate = new SWIGExceptionHelper.SWIGDelegate(SWIGExceptionHelper.SetPendingApplicationException);
  /// <summary>
  /// Created once and held statically for the same reason as applicationDelegate. It becomes the
  /// native null-argument callback and produces an ArgumentNullException.
  /// </summary>
  static SWIGExceptionArgumentHelper.ExceptionArgumentDelegate argumentNullDelegate = new SWIGExceptionArgumentHelper.ExceptionArgumentDelegate(SWIGExceptionArgumentHelper.SetPendingArgumentNullException);
  /// <summary>
  /// Counterpart for out-of-range arguments, producing an ArgumentOutOfRangeException. Both
  /// argument callbacks use the two-string delegate shape, so native code supplies a parameter name
  /// as well as a message.
  /// </summary>
  static SWIGExceptionArgumentHelper.ExceptionArgumentDelegate argumentOutOfRangeDelegate = new SWIGExceptionArgumentHelper.ExceptionArgumentDelegate(SWIGExceptionArgumentHelper.SetPendingArgumentOutOfRangeException);

  /// <summary>
  /// Registration entry point taking four callbacks by position; only the parameter names hint at
  /// which native error each slot serves. The runtime gives native code a function pointer for each
  /// delegate, and that pointer is valid only while the delegate is still reachable.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="SWIGRegisterExceptionCallbacks_Step2Visualize_Globals")]
  static extern void SWIGRegisterExceptionCallbacks_Step2Visualize_Globals(SWIGExceptionHelper.SWIGDelegate OdErrorDelegate, SWIGExceptionHelper.SWIGDelegate OdEdCancelDelegate, SWIGExceptionHelper.SWIGDelegate OdEdKeyword, SWIGExceptionHelper.SWIGDelegate ExceptionDelegate);
  /// <summary>
  /// Separate registration for the two argument callbacks. They need the extra parameter-name
  /// string and therefore a different delegate type.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="SWIGRegisterExceptionCallbacksArgument_Step2Visualize_Globals")]
  static extern void SWIGRegisterExceptionCallbacksArgument_Step2Visualize_Globals(SWIGExceptionArgumentHelper.ExceptionArgumentDelegate ArgumentNullDelegate, SWIGExceptionArgumentHelper.ExceptionArgumentDelegate ArgumentOutOfRangeDelegate);

  /// <summary>
  /// Runs before the first use of any member, so every native call below can already report
  /// errors through the callbacks.
  /// </summary>
  static Step2Visualize_GlobalsPINVOKE() {
    // The same delegate fills all four slots, so OdError, cancel, keyword and generic exceptions
    // from native code can be told apart here only by their messages. Delegates are bound by
    // position, so the argument order must match the native registration function.
    SWIGRegisterExceptionCallbacks_Step2Visualize_Globals(applicationDelegate, applicationDelegate, applicationDelegate, applicationDelegate);
    // Both registrations finish before any other static member becomes usable, because the runtime
    // completes the static constructor first. The string callback was already registered earlier,
    // by the swigStringHelper field initializer.
    SWIGRegisterExceptionCallbacksArgument_Step2Visualize_Globals(argumentNullDelegate, argumentOutOfRangeDelegate);
  }

  /// <summary>
  /// Carries an exception raised by a native callback until the wrapper returns and throws it. The
  /// slot is per thread; the counter is shared by all threads.
  /// </summary>
  public class SWIGPendingException {
    /// <summary>
    /// Each thread has its own slot, so an exception raised by a callback on one thread is seen
    /// only by code running on that same thread. ThreadStatic initializers run only on the thread
    /// that runs the static constructor; other threads start with the default null, which equals
    /// the written value.
    /// </summary>
    [global::System.ThreadStatic]
    private static global::System.Exception pendingException = null;
    /// <summary>
    /// Counts pending exceptions across all threads and changes only under exceptionsLock in Set
    /// and Retrieve. A zero lets Pending and Retrieve skip reading the thread-static slot.
    /// </summary>
    private static int numExceptionsPending = 0;
    /// <summary>
    /// Dedicated lock object guarding the counter's increment and decrement.
    /// </summary>
    private static global::System.Object exceptionsLock = new global::System.Object();

    /// <summary>
    /// True only when this thread has an exception waiting. For example, after thread A calls Set
    /// the counter is 1, yet thread B reading Pending gets false, because B's own slot is still
    /// null.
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
    /// Stores e in this thread's slot and counts it. A full slot means an earlier exception was
    /// never retrieved. In that case the method throws at once, leaves the old exception in the
    /// slot, wraps e as the inner exception and does not change the counter.
    /// </summary>
    public static void Set(global::System.Exception e) {
      if (pendingException != null)
        throw new global::System.ApplicationException("FATAL: An earlier pending exception from unmanaged code was missed and thus not thrown (" + pendingException.ToString() + ")", e);
      // The slot is written before the counter is raised, so on this thread a positive count is
      // never observed with an empty slot.
      pendingException = e;
      // Only the counter needs the lock, because the slot belongs to this thread alone.
      lock (exceptionsLock) {
        numExceptionsPending++;
      }
    }

    /// <summary>
    /// Hands back this thread's pending exception and clears the slot, or returns null when nothing
    /// is pending. Clearing the slot lets a later Set on the same thread pass the missed-exception
    /// check.
    /// </summary>
    public static global::System.Exception Retrieve() {
      global::System.Exception e = null;
      // A zero count means no thread has anything pending, so the thread-static read is skipped
      // entirely.
      if (numExceptionsPending > 0) {
        // A positive count may belong to another thread. This null check keeps one thread from
        // decrementing the counter for another thread's exception.
        if (pendingException != null) {
          e = pendingException;
          pendingException = null;
          // Each successful Retrieve undoes exactly one Set, which keeps the count matched to the
          // number of full slots.
          lock (exceptionsLock) {
            numExceptionsPending--;
          }
        }
      }
      // Null means nothing was pending on this thread. The argument helpers rely on that to decide
      // whether to append an inner message.
      return e;
    }
  }

  /// <summary>
  /// Helpers behind the native argument-error callbacks. The class is protected, so it is reachable
  /// from the outer class and from classes derived from it, and the outer class's static fields
  /// build the registered delegates from it.
  /// </summary>
  protected class SWIGExceptionArgumentHelper {

    /// <summary>
    /// Native callers supply the message first and the parameter name second, bound by position.
    /// </summary>
    public delegate void ExceptionArgumentDelegate(string message, string paramName);

    /// <summary>
    /// Folds any exception already pending on this thread into the new one as text only. The
    /// earlier exception's Message is appended, but its type and stack trace are dropped. For
    /// example, a pending message "read failed" and a new message "value is null" give "value is
    /// null Inner Exception: read failed".
    /// </summary>
    public static void SetPendingArgumentNullException(string message, string paramName) {
      global::System.Exception e = SWIGPendingException.Retrieve();
      if (e != null) message = message + " Inner Exception: " + e.Message;
      // This ArgumentNullException constructor takes the parameter name first and the message
      // second, the reverse of the delegate's order. Swapping the two would put the message into
      // ParamName.
      SWIGPendingException.Set(new global::System.ArgumentNullException(paramName, message));
    }

    /// <summary>
    /// Uses the same folding as the null-argument helper, so a previously pending exception
    /// survives only as appended text.
    /// </summary>
    public static void SetPendingArgumentOutOfRangeException(string message, string paramName) {
      global::System.Exception e = SWIGPendingException.Retrieve();
      if (e != null) message = message + " Inner Exception: " + e.Message;
      // Also uses the paramName-then-message constructor order, so the delegate's two strings are
      // reversed when passed on.
      SWIGPendingException.Set(new global::System.ArgumentOutOfRangeException(paramName, message));
    }
  }

  /// <summary>
  /// Lets native code hand strings back as managed strings; registered once with the library.
  /// </summary>
  protected class SWIGStringHelper {

    /// <summary>
    /// Delegate through which native code hands a string to managed code and receives a string
    /// back. The runtime marshals both the argument and the return value.
    /// </summary>
    public delegate string SWIGStringDelegate(string message);
    /// <summary>
    /// Held in a static field so the function pointer given to native code stays valid. It is
    /// created before the static constructor registers it.
    /// </summary>
    static SWIGStringDelegate stringDelegate = new SWIGStringDelegate(CreateString);

    /// <summary>
    /// Registers the string callback with the library. It is public inside a protected class, so
    /// only code that can see the nested class can call it.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="SWIGRegisterStringCallback_Step2Visualize_Globals")]
    public static extern void SWIGRegisterStringCallback_Step2Visualize_Globals(SWIGStringDelegate stringDelegate);

    /// <summary>
    /// Returning the argument unchanged is enough: the marshaler builds a managed string from the
    /// native characters on entry and marshals the returned string back to native memory on exit.
    /// </summary>
    static string CreateString(string cString) {
      return cString;
    }

    /// <summary>
    /// Runs once, on first use of the nested class. The outer class triggers it through the
    /// swigStringHelper field.
    /// </summary>
    static SWIGStringHelper() {
      SWIGRegisterStringCallback_Step2Visualize_Globals(stringDelegate);
    }
  }

  /// <summary>
  /// Creating this instance forces SWIGStringHelper's static constructor to run, so initializing
  /// the outer class also registers the string callback. As a field initializer, it runs before the
  /// outer static constructor body registers the exception callbacks.
  /// </summary>
  static protected SWIGStringHelper swigStringHelper = new SWIGStringHelper();

  /// <summary>
  /// Destroys the native tm struct behind the wrapper. HandleRef keeps the managed wrapper
  /// reachable until the native call returns, so a finalizer cannot release the same object while
  /// the call is still running. Call it at most once for each address obtained from new_tm.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_delete_tm")]
  public static extern void delete_tm(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Setter and getter pairs for the C standard tm struct. Each takes the struct through its
  /// HandleRef and moves one plain int. tm_sec counts seconds after the minute; the standard allows
  /// 0 to 60, and 60 covers a leap second.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_tm_tm_sec_set")]
  public static extern void tm_tm_sec_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// Returns the seconds field as it is stored. No range check happens on the managed side, in
  /// either direction.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_tm_tm_sec_get")]
  public static extern int tm_tm_sec_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Minutes after the hour, 0 to 59 in the standard.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_tm_tm_min_set")]
  public static extern void tm_tm_min_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reads the minute field back as a plain int.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_tm_tm_min_get")]
  public static extern int tm_tm_min_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Hours since midnight, 0 to 23, so three in the afternoon is stored as 15.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_tm_tm_hour_set")]
  public static extern void tm_tm_hour_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// Returns the hour field on the same 0 to 23 scale.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_tm_tm_hour_get")]
  public static extern int tm_tm_hour_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Day of the month. This is the one tm field here that starts at 1, so its range is 1 to 31.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_tm_tm_mday_set")]
  public static extern void tm_tm_mday_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reads the day of the month, where 1 is the first day.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_tm_tm_mday_get")]
  public static extern int tm_tm_mday_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Months since January, so the range is 0 to 11. March is stored as 2, not 3.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_tm_tm_mon_set")]
  public static extern void tm_tm_mon_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// Add 1 to the returned value to get the usual month number; for example, 11 means December.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_tm_tm_mon_get")]
  public static extern int tm_tm_mon_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Years since 1900. A calendar year is stored as that year minus 1900, so the value is negative
  /// for years before 1900.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_tm_tm_year_set")]
  public static extern void tm_tm_year_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// Add 1900 to the returned value to get the calendar year.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_tm_tm_year_get")]
  public static extern int tm_tm_year_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Days since Sunday, 0 to 6, so Sunday is 0 and Saturday is 6.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_tm_tm_wday_set")]
  public static extern void tm_tm_wday_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// Returns the weekday on the same Sunday-based 0 to 6 scale.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_tm_tm_wday_get")]
  public static extern int tm_tm_wday_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Days since the first of January, 0 to 365. The value 365 occurs only in leap years.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_tm_tm_yday_set")]
  public static extern void tm_tm_yday_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// Returns the day of the year counted from 0, so the first of January reads as 0.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_tm_tm_yday_get")]
  public static extern int tm_tm_yday_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Daylight saving flag. It is positive when daylight saving is in effect, zero when it is not,
  /// and negative when that is unknown.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_tm_tm_isdst_set")]
  public static extern void tm_tm_isdst_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// Test the sign of the result rather than comparing it with 1, because any positive value means
  /// daylight saving is in effect.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_tm_tm_isdst_get")]
  public static extern int tm_tm_isdst_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Allocates a native tm and returns its raw address. The caller wraps that address and later
  /// releases it through delete_tm.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_new_tm")]
  public static extern global::System.IntPtr new_tm();

  /// <summary>
  /// Sends a managed string with the default string marshaling. The native side receives a
  /// temporary narrow copy that is valid only for the duration of the call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_throw_native_exception_string")]
  public static extern void throw_native_exception_string(string jarg1);

  /// <summary>
  /// Three native overloads of one function share this same managed shape. Only the __SWIG_n suffix
  /// in the entry point selects which C++ overload runs, so the caller must pick the suffix that
  /// matches the type of the object behind the handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_throw_native_OdError__SWIG_0")]
  public static extern void throw_native_OdError__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Second overload, with the same HandleRef-only signature. It is told apart from its siblings by
  /// entry point name alone.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_throw_native_OdError__SWIG_1")]
  public static extern void throw_native_OdError__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Third overload, which is likewise selected only by its entry point name.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_throw_native_OdError__SWIG_2")]
  public static extern void throw_native_OdError__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Converts a raw OdTvStepGeomertyNotifier address into the address of its native base. It works
  /// on bare IntPtr values, so no wrapper needs to exist yet. The result can differ from the input
  /// when the base does not sit at offset zero.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvStepGeomertyNotifier_SWIGUpcast")]
  public static extern global::System.IntPtr OdTvStepGeomertyNotifier_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// Destroys the native notifier. The HandleRef holds the owning wrapper reachable until the call
  /// ends.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_delete_OdTvStepGeomertyNotifier")]
  public static extern void delete_OdTvStepGeomertyNotifier(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Unlike the partial-import notifier's constructor, this one needs one argument: a HandleRef to
  /// an existing native object. It returns the new object's raw address.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_new_OdTvStepGeomertyNotifier")]
  public static extern global::System.IntPtr new_OdTvStepGeomertyNotifier(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns the accepted events as a 32-bit unsigned value. A managed caller reading it as int
  /// would see a negative number whenever the top bit is set.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvStepGeomertyNotifier_acceptedEvents")]
  public static extern uint OdTvStepGeomertyNotifier_acceptedEvents(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Same upcast pattern for OdTvStepPartialImportNotifier. It takes and returns bare addresses, so
  /// it can run before any wrapper object exists.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvStepPartialImportNotifier_SWIGUpcast")]
  public static extern global::System.IntPtr OdTvStepPartialImportNotifier_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// Destroys the native partial-import notifier held by the wrapper. Call it once per owned
  /// object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_delete_OdTvStepPartialImportNotifier")]
  public static extern void delete_OdTvStepPartialImportNotifier(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes no arguments and returns the new object's raw address for a wrapper to own.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_new_OdTvStepPartialImportNotifier")]
  public static extern global::System.IntPtr new_OdTvStepPartialImportNotifier();

  /// <summary>
  /// By SWIG's director naming, the SwigExplicit entry runs the C++ class's own implementation
  /// without virtual dispatch. A managed override can therefore call the base behaviour without
  /// being routed back into itself. The plain entry that follows dispatches virtually.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvStepPartialImportNotifier_entityVectorizationDoneSwigExplicitOdTvStepPartialImportNotifier")]
  public static extern void OdTvStepPartialImportNotifier_entityVectorizationDoneSwigExplicitOdTvStepPartialImportNotifier(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Virtual entry. Once a managed subclass has been connected through director_connect, this call
  /// can come back into the managed override.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvStepPartialImportNotifier_entityVectorizationDone")]
  public static extern void OdTvStepPartialImportNotifier_entityVectorizationDone(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Explicit, non-dispatching form of insertVectorizationDone. It takes the notifier and one
  /// further object, both by HandleRef.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvStepPartialImportNotifier_insertVectorizationDoneSwigExplicitOdTvStepPartialImportNotifier")]
  public static extern void OdTvStepPartialImportNotifier_insertVectorizationDoneSwigExplicitOdTvStepPartialImportNotifier(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Virtual form of insertVectorizationDone, with the same two-handle shape.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvStepPartialImportNotifier_insertVectorizationDone")]
  public static extern void OdTvStepPartialImportNotifier_insertVectorizationDone(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Explicit form of lightVectorizationDone. Use it from inside a managed override to reach the
  /// base implementation.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvStepPartialImportNotifier_lightVectorizationDoneSwigExplicitOdTvStepPartialImportNotifier")]
  public static extern void OdTvStepPartialImportNotifier_lightVectorizationDoneSwigExplicitOdTvStepPartialImportNotifier(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Virtual form of lightVectorizationDone.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvStepPartialImportNotifier_lightVectorizationDone")]
  public static extern void OdTvStepPartialImportNotifier_lightVectorizationDone(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Explicit form of entityRemoved. Its second HandleRef keeps that argument's wrapper alive only
  /// until the call returns.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvStepPartialImportNotifier_entityRemovedSwigExplicitOdTvStepPartialImportNotifier")]
  public static extern void OdTvStepPartialImportNotifier_entityRemovedSwigExplicitOdTvStepPartialImportNotifier(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Virtual form of entityRemoved.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvStepPartialImportNotifier_entityRemoved")]
  public static extern void OdTvStepPartialImportNotifier_entityRemoved(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Explicit form of insertRemoved.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvStepPartialImportNotifier_insertRemovedSwigExplicitOdTvStepPartialImportNotifier")]
  public static extern void OdTvStepPartialImportNotifier_insertRemovedSwigExplicitOdTvStepPartialImportNotifier(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Virtual form of insertRemoved. It can reach a managed override when directors are connected.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvStepPartialImportNotifier_insertRemoved")]
  public static extern void OdTvStepPartialImportNotifier_insertRemoved(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Explicit form of lightRemoved.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvStepPartialImportNotifier_lightRemovedSwigExplicitOdTvStepPartialImportNotifier")]
  public static extern void OdTvStepPartialImportNotifier_lightRemovedSwigExplicitOdTvStepPartialImportNotifier(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Virtual form of lightRemoved.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvStepPartialImportNotifier_lightRemoved")]
  public static extern void OdTvStepPartialImportNotifier_lightRemoved(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Explicit form of viewCreated. Like the other events, it passes both objects by HandleRef and
  /// returns nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvStepPartialImportNotifier_viewCreatedSwigExplicitOdTvStepPartialImportNotifier")]
  public static extern void OdTvStepPartialImportNotifier_viewCreatedSwigExplicitOdTvStepPartialImportNotifier(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Virtual form of viewCreated.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvStepPartialImportNotifier_viewCreated")]
  public static extern void OdTvStepPartialImportNotifier_viewCreated(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Explicit form of viewModified.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvStepPartialImportNotifier_viewModifiedSwigExplicitOdTvStepPartialImportNotifier")]
  public static extern void OdTvStepPartialImportNotifier_viewModifiedSwigExplicitOdTvStepPartialImportNotifier(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Virtual form of viewModified.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvStepPartialImportNotifier_viewModified")]
  public static extern void OdTvStepPartialImportNotifier_viewModified(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Explicit form of layerCreated.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvStepPartialImportNotifier_layerCreatedSwigExplicitOdTvStepPartialImportNotifier")]
  public static extern void OdTvStepPartialImportNotifier_layerCreatedSwigExplicitOdTvStepPartialImportNotifier(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Virtual form of layerCreated.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvStepPartialImportNotifier_layerCreated")]
  public static extern void OdTvStepPartialImportNotifier_layerCreated(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Explicit form of layerModified.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvStepPartialImportNotifier_layerModifiedSwigExplicitOdTvStepPartialImportNotifier")]
  public static extern void OdTvStepPartialImportNotifier_layerModifiedSwigExplicitOdTvStepPartialImportNotifier(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Virtual form of layerModified.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvStepPartialImportNotifier_layerModified")]
  public static extern void OdTvStepPartialImportNotifier_layerModified(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Explicit form of materialCreated.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvStepPartialImportNotifier_materialCreatedSwigExplicitOdTvStepPartialImportNotifier")]
  public static extern void OdTvStepPartialImportNotifier_materialCreatedSwigExplicitOdTvStepPartialImportNotifier(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Virtual form of materialCreated.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvStepPartialImportNotifier_materialCreated")]
  public static extern void OdTvStepPartialImportNotifier_materialCreated(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Explicit form of imageCreated.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvStepPartialImportNotifier_imageCreatedSwigExplicitOdTvStepPartialImportNotifier")]
  public static extern void OdTvStepPartialImportNotifier_imageCreatedSwigExplicitOdTvStepPartialImportNotifier(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Virtual form of imageCreated.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvStepPartialImportNotifier_imageCreated")]
  public static extern void OdTvStepPartialImportNotifier_imageCreated(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Explicit form of blockCreated.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvStepPartialImportNotifier_blockCreatedSwigExplicitOdTvStepPartialImportNotifier")]
  public static extern void OdTvStepPartialImportNotifier_blockCreatedSwigExplicitOdTvStepPartialImportNotifier(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Virtual form of blockCreated.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvStepPartialImportNotifier_blockCreated")]
  public static extern void OdTvStepPartialImportNotifier_blockCreated(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Explicit form of blockVectorizationBegin, which has the same two-handle shape as
  /// blockVectorizationDone.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvStepPartialImportNotifier_blockVectorizationBeginSwigExplicitOdTvStepPartialImportNotifier")]
  public static extern void OdTvStepPartialImportNotifier_blockVectorizationBeginSwigExplicitOdTvStepPartialImportNotifier(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Virtual form of blockVectorizationBegin.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvStepPartialImportNotifier_blockVectorizationBegin")]
  public static extern void OdTvStepPartialImportNotifier_blockVectorizationBegin(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Explicit form of blockVectorizationDone.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvStepPartialImportNotifier_blockVectorizationDoneSwigExplicitOdTvStepPartialImportNotifier")]
  public static extern void OdTvStepPartialImportNotifier_blockVectorizationDoneSwigExplicitOdTvStepPartialImportNotifier(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Virtual form of blockVectorizationDone.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvStepPartialImportNotifier_blockVectorizationDone")]
  public static extern void OdTvStepPartialImportNotifier_blockVectorizationDone(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Explicit form of linetypeCreated.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvStepPartialImportNotifier_linetypeCreatedSwigExplicitOdTvStepPartialImportNotifier")]
  public static extern void OdTvStepPartialImportNotifier_linetypeCreatedSwigExplicitOdTvStepPartialImportNotifier(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Virtual form of linetypeCreated.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvStepPartialImportNotifier_linetypeCreated")]
  public static extern void OdTvStepPartialImportNotifier_linetypeCreated(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Explicit form of textStyleCreated.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvStepPartialImportNotifier_textStyleCreatedSwigExplicitOdTvStepPartialImportNotifier")]
  public static extern void OdTvStepPartialImportNotifier_textStyleCreatedSwigExplicitOdTvStepPartialImportNotifier(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Virtual form of textStyleCreated.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvStepPartialImportNotifier_textStyleCreated")]
  public static extern void OdTvStepPartialImportNotifier_textStyleCreated(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Explicit form of modelCreated.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvStepPartialImportNotifier_modelCreatedSwigExplicitOdTvStepPartialImportNotifier")]
  public static extern void OdTvStepPartialImportNotifier_modelCreatedSwigExplicitOdTvStepPartialImportNotifier(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Virtual form of modelCreated.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvStepPartialImportNotifier_modelCreated")]
  public static extern void OdTvStepPartialImportNotifier_modelCreated(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Explicit form of modelActivated.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvStepPartialImportNotifier_modelActivatedSwigExplicitOdTvStepPartialImportNotifier")]
  public static extern void OdTvStepPartialImportNotifier_modelActivatedSwigExplicitOdTvStepPartialImportNotifier(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Virtual form of modelActivated.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvStepPartialImportNotifier_modelActivated")]
  public static extern void OdTvStepPartialImportNotifier_modelActivated(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Unlike the creation and removal events, updateBegins takes only the notifier itself, with no
  /// second object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvStepPartialImportNotifier_updateBeginsSwigExplicitOdTvStepPartialImportNotifier")]
  public static extern void OdTvStepPartialImportNotifier_updateBeginsSwigExplicitOdTvStepPartialImportNotifier(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Virtual form of updateBegins, also taking the notifier alone.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvStepPartialImportNotifier_updateBegins")]
  public static extern void OdTvStepPartialImportNotifier_updateBegins(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Explicit form of updateEnds, taking only the notifier.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvStepPartialImportNotifier_updateEndsSwigExplicitOdTvStepPartialImportNotifier")]
  public static extern void OdTvStepPartialImportNotifier_updateEndsSwigExplicitOdTvStepPartialImportNotifier(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Virtual form of updateEnds.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvStepPartialImportNotifier_updateEnds")]
  public static extern void OdTvStepPartialImportNotifier_updateEnds(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Passes the count as a 32-bit unsigned int, so the range is 0 to 4294967295. A negative managed
  /// int must be converted before it reaches this call. No explicit form is declared for this
  /// method.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvStepPartialImportNotifier_setEntitiesCount")]
  public static extern void OdTvStepPartialImportNotifier_setEntitiesCount(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Hands a progress meter object to the notifier by HandleRef. The HandleRef protects the meter's
  /// wrapper only during this call. If native code keeps the pointer, the caller must keep that
  /// wrapper alive for as long as the pointer is held.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvStepPartialImportNotifier_setProgressMeter")]
  public static extern void OdTvStepPartialImportNotifier_setProgressMeter(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Connects 26 managed delegates to the native object so native virtual calls can reach managed
  /// overrides. The delegates are matched purely by position, so their order must match the native
  /// side. Each delegate must stay reachable for as long as the native object can call through it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvStepPartialImportNotifier_director_connect")]
  public static extern void OdTvStepPartialImportNotifier_director_connect(global::System.Runtime.InteropServices.HandleRef objarg, global::QUALENIX.CommonApplications.Step2Visualize.OdTvStepPartialImportNotifier.SwigDelegateOdTvStepPartialImportNotifier_0 delegate0, global::QUALENIX.CommonApplications.Step2Visualize.OdTvStepPartialImportNotifier.SwigDelegateOdTvStepPartialImportNotifier_1 delegate1, global::QUALENIX.CommonApplications.Step2Visualize.OdTvStepPartialImportNotifier.SwigDelegateOdTvStepPartialImportNotifier_2 delegate2, global::QUALENIX.CommonApplications.Step2Visualize.OdTvStepPartialImportNotifier.SwigDelegateOdTvStepPartialImportNotifier_3 delegate3, global::QUALENIX.CommonApplications.Step2Visualize.OdTvStepPartialImportNotifier.SwigDelegateOdTvStepPartialImportNotifier_4 delegate4, global::QUALENIX.CommonApplications.Step2Visualize.OdTvStepPartialImportNotifier.SwigDelegateOdTvStepPartialImportNotifier_5 delegate5, global::QUALENIX.CommonApplications.Step2Visualize.OdTvStepPartialImportNotifier.SwigDelegateOdTvStepPartialImportNotifier_6 delegate6, global::QUALENIX.CommonApplications.Step2Visualize.OdTvStepPartialImportNotifier.SwigDelegateOdTvStepPartialImportNotifier_7 delegate7, global::QUALENIX.CommonApplications.Step2Visualize.OdTvStepPartialImportNotifier.SwigDelegateOdTvStepPartialImportNotifier_8 delegate8, global::QUALENIX.CommonApplications.Step2Visualize.OdTvStepPartialImportNotifier.SwigDelegateOdTvStepPartialImportNotifier_9 delegate9, global::QUALENIX.CommonApplications.Step2Visualize.OdTvStepPartialImportNotifier.SwigDelegateOdTvStepPartialImportNotifier_10 delegate10, global::QUALENIX.CommonApplications.Step2Visualize.OdTvStepPartialImportNotifier.SwigDelegateOdTvStepPartialImportNotifier_11 delegate11, global::QUALENIX.CommonApplications.Step2Visualize.OdTvStepPartialImportNotifier.SwigDelegateOdTvStepPartialImportNotifier_12 delegate12, global::QUALENIX.CommonApplications.Step2Visualize.OdTvStepPartialImportNotifier.SwigDelegateOdTvStepPartialImportNotifier_13 delegate13, global::QUALENIX.CommonApplications.Step2Visualize.OdTvStepPartialImportNotifier.SwigDelegateOdTvStepPartialImportNotifier_14 delegate14, global::QUALENIX.CommonApplications.Step2Visualize.OdTvStepPartialImportNotifier.SwigDelegateOdTvStepPartialImportNotifier_15 delegate15, global::QUALENIX.CommonApplications.Step2Visualize.OdTvStepPartialImportNotifier.SwigDelegateOdTvStepPartialImportNotifier_16 delegate16, global::QUALENIX.CommonApplications.Step2Visualize.OdTvStepPartialImportNotifier.SwigDelegateOdTvStepPartialImportNotifier_17 delegate17, global::QUALENIX.CommonApplications.Step2Visualize.OdTvStepPartialImportNotifier.SwigDelegateOdTvStepPartialImportNotifier_18 delegate18, global::QUALENIX.CommonApplications.Step2Visualize.OdTvStepPartialImportNotifier.SwigDelegateOdTvStepPartialImportNotifier_19 delegate19, global::QUALENIX.CommonApplications.Step2Visualize.OdTvStepPartialImportNotifier.SwigDelegateOdTvStepPartialImportNotifier_20 delegate20, global::QUALENIX.CommonApplications.Step2Visualize.OdTvStepPartialImportNotifier.SwigDelegateOdTvStepPartialImportNotifier_21 delegate21, global::QUALENIX.CommonApplications.Step2Visualize.OdTvStepPartialImportNotifier.SwigDelegateOdTvStepPartialImportNotifier_22 delegate22, global::QUALENIX.CommonApplications.Step2Visualize.OdTvStepPartialImportNotifier.SwigDelegateOdTvStepPartialImportNotifier_23 delegate23, global::QUALENIX.CommonApplications.Step2Visualize.OdTvStepPartialImportNotifier.SwigDelegateOdTvStepPartialImportNotifier_24 delegate24, global::QUALENIX.CommonApplications.Step2Visualize.OdTvStepPartialImportNotifier.SwigDelegateOdTvStepPartialImportNotifier_25 delegate25);

  /// <summary>
  /// Base-class upcast for OdTvVisualizeStepFiler. It works on bare addresses, like the notifier
  /// upcasts.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizeStepFiler_SWIGUpcast")]
  public static extern global::System.IntPtr OdTvVisualizeStepFiler_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// Destroys the native filer owned by the wrapper. The HandleRef keeps that wrapper alive until
  /// the call returns.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_delete_OdTvVisualizeStepFiler")]
  public static extern void delete_OdTvVisualizeStepFiler(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Creates a native filer with no arguments and returns its raw address.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_new_OdTvVisualizeStepFiler")]
  public static extern global::System.IntPtr new_OdTvVisualizeStepFiler();

  /// <summary>
  /// properties comes in explicit and virtual forms, like the notifier events. Both return the raw
  /// address of a properties object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizeStepFiler_propertiesSwigExplicitOdTvVisualizeStepFiler")]
  public static extern global::System.IntPtr OdTvVisualizeStepFiler_propertiesSwigExplicitOdTvVisualizeStepFiler(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Virtual form of properties. It can be answered by a managed override once the filer's
  /// directors are connected.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizeStepFiler_properties")]
  public static extern global::System.IntPtr OdTvVisualizeStepFiler_properties(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// loadFrom overloads 0 to 2 take a file path string and drop trailing parameters one at a time.
  /// Overload 0 takes the path, a handle and a result slot. The ref result is passed by address, so
  /// native code can write a status into the caller's variable, and that value is copied back when
  /// the call returns.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizeStepFiler_loadFromSwigExplicitOdTvVisualizeStepFiler__SWIG_0")]
  public static extern global::System.IntPtr OdTvVisualizeStepFiler_loadFromSwigExplicitOdTvVisualizeStepFiler__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ref global::QUALENIX.Visualize.TV_Visualize.OdTvResult jarg4);

  /// <summary>
  /// Virtual form of loadFrom overload 0, with the same path, handle and ref result.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizeStepFiler_loadFrom__SWIG_0")]
  public static extern global::System.IntPtr OdTvVisualizeStepFiler_loadFrom__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ref global::QUALENIX.Visualize.TV_Visualize.OdTvResult jarg4);

  /// <summary>
  /// Overload 1 takes the path and a handle but no result slot, so any status is not returned
  /// through a parameter.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizeStepFiler_loadFromSwigExplicitOdTvVisualizeStepFiler__SWIG_1")]
  public static extern global::System.IntPtr OdTvVisualizeStepFiler_loadFromSwigExplicitOdTvVisualizeStepFiler__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// Virtual form of overload 1.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizeStepFiler_loadFrom__SWIG_1")]
  public static extern global::System.IntPtr OdTvVisualizeStepFiler_loadFrom__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// Overload 2 takes the path string alone after the filer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizeStepFiler_loadFromSwigExplicitOdTvVisualizeStepFiler__SWIG_2")]
  public static extern global::System.IntPtr OdTvVisualizeStepFiler_loadFromSwigExplicitOdTvVisualizeStepFiler__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  /// <summary>
  /// Virtual form of overload 2.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizeStepFiler_loadFrom__SWIG_2")]
  public static extern global::System.IntPtr OdTvVisualizeStepFiler_loadFrom__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  /// <summary>
  /// Overloads 3 to 5 and 6 to 8 have identical managed signatures: three handles with a result
  /// slot, then three handles, then two handles. HandleRef hides the native type, so only the entry
  /// point name decides which C++ overload runs. The caller must match the suffix to the type of
  /// the object it passes.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizeStepFiler_loadFromSwigExplicitOdTvVisualizeStepFiler__SWIG_3")]
  public static extern global::System.IntPtr OdTvVisualizeStepFiler_loadFromSwigExplicitOdTvVisualizeStepFiler__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ref global::QUALENIX.Visualize.TV_Visualize.OdTvResult jarg4);

  /// <summary>
  /// Virtual form of overload 3, taking three handles and a ref result.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizeStepFiler_loadFrom__SWIG_3")]
  public static extern global::System.IntPtr OdTvVisualizeStepFiler_loadFrom__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ref global::QUALENIX.Visualize.TV_Visualize.OdTvResult jarg4);

  /// <summary>
  /// Overload 4 is overload 3 without the result slot.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizeStepFiler_loadFromSwigExplicitOdTvVisualizeStepFiler__SWIG_4")]
  public static extern global::System.IntPtr OdTvVisualizeStepFiler_loadFromSwigExplicitOdTvVisualizeStepFiler__SWIG_4(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// Virtual form of overload 4.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizeStepFiler_loadFrom__SWIG_4")]
  public static extern global::System.IntPtr OdTvVisualizeStepFiler_loadFrom__SWIG_4(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// Overload 5 keeps only the filer and the source handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizeStepFiler_loadFromSwigExplicitOdTvVisualizeStepFiler__SWIG_5")]
  public static extern global::System.IntPtr OdTvVisualizeStepFiler_loadFromSwigExplicitOdTvVisualizeStepFiler__SWIG_5(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Virtual form of overload 5.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizeStepFiler_loadFrom__SWIG_5")]
  public static extern global::System.IntPtr OdTvVisualizeStepFiler_loadFrom__SWIG_5(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Overload 6 has exactly overload 3's managed shape. Calling the wrong one of the two would hand
  /// the native side an object of the wrong type.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizeStepFiler_loadFromSwigExplicitOdTvVisualizeStepFiler__SWIG_6")]
  public static extern global::System.IntPtr OdTvVisualizeStepFiler_loadFromSwigExplicitOdTvVisualizeStepFiler__SWIG_6(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ref global::QUALENIX.Visualize.TV_Visualize.OdTvResult jarg4);

  /// <summary>
  /// Virtual form of overload 6.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizeStepFiler_loadFrom__SWIG_6")]
  public static extern global::System.IntPtr OdTvVisualizeStepFiler_loadFrom__SWIG_6(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ref global::QUALENIX.Visualize.TV_Visualize.OdTvResult jarg4);

  /// <summary>
  /// Overload 7 mirrors overload 4: three handles and no result slot.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizeStepFiler_loadFromSwigExplicitOdTvVisualizeStepFiler__SWIG_7")]
  public static extern global::System.IntPtr OdTvVisualizeStepFiler_loadFromSwigExplicitOdTvVisualizeStepFiler__SWIG_7(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// Virtual form of overload 7.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizeStepFiler_loadFrom__SWIG_7")]
  public static extern global::System.IntPtr OdTvVisualizeStepFiler_loadFrom__SWIG_7(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// Overload 8 mirrors overload 5 and is distinguishable only by its entry point.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizeStepFiler_loadFromSwigExplicitOdTvVisualizeStepFiler__SWIG_8")]
  public static extern global::System.IntPtr OdTvVisualizeStepFiler_loadFromSwigExplicitOdTvVisualizeStepFiler__SWIG_8(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Virtual form of overload 8.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizeStepFiler_loadFrom__SWIG_8")]
  public static extern global::System.IntPtr OdTvVisualizeStepFiler_loadFrom__SWIG_8(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// generate overload 0 takes one extra handle after the filer; overload 1 takes only the filer.
  /// Both return a raw address.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizeStepFiler_generateSwigExplicitOdTvVisualizeStepFiler__SWIG_0")]
  public static extern global::System.IntPtr OdTvVisualizeStepFiler_generateSwigExplicitOdTvVisualizeStepFiler__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Virtual form of generate overload 0.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizeStepFiler_generate__SWIG_0")]
  public static extern global::System.IntPtr OdTvVisualizeStepFiler_generate__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Explicit form of generate overload 1, taking the filer alone.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizeStepFiler_generateSwigExplicitOdTvVisualizeStepFiler__SWIG_1")]
  public static extern global::System.IntPtr OdTvVisualizeStepFiler_generateSwigExplicitOdTvVisualizeStepFiler__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Virtual form of generate overload 1.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizeStepFiler_generate__SWIG_1")]
  public static extern global::System.IntPtr OdTvVisualizeStepFiler_generate__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// appendFrom overloads 0 to 2 take the filer, a handle and a path string. Overload 0 adds a
  /// further handle and a ref result slot, and the later overloads drop those two trailing
  /// parameters one at a time.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizeStepFiler_appendFromSwigExplicitOdTvVisualizeStepFiler__SWIG_0")]
  public static extern global::System.IntPtr OdTvVisualizeStepFiler_appendFromSwigExplicitOdTvVisualizeStepFiler__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, string jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, ref global::QUALENIX.Visualize.TV_Visualize.OdTvResult jarg5);

  /// <summary>
  /// Virtual form of appendFrom overload 0.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizeStepFiler_appendFrom__SWIG_0")]
  public static extern global::System.IntPtr OdTvVisualizeStepFiler_appendFrom__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, string jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, ref global::QUALENIX.Visualize.TV_Visualize.OdTvResult jarg5);

  /// <summary>
  /// Overload 1 keeps the trailing handle but drops the result slot.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizeStepFiler_appendFromSwigExplicitOdTvVisualizeStepFiler__SWIG_1")]
  public static extern global::System.IntPtr OdTvVisualizeStepFiler_appendFromSwigExplicitOdTvVisualizeStepFiler__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, string jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  /// <summary>
  /// Virtual form of appendFrom overload 1.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizeStepFiler_appendFrom__SWIG_1")]
  public static extern global::System.IntPtr OdTvVisualizeStepFiler_appendFrom__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, string jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  /// <summary>
  /// Overload 2 stops after the path string.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizeStepFiler_appendFromSwigExplicitOdTvVisualizeStepFiler__SWIG_2")]
  public static extern global::System.IntPtr OdTvVisualizeStepFiler_appendFromSwigExplicitOdTvVisualizeStepFiler__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, string jarg3);

  /// <summary>
  /// Virtual form of appendFrom overload 2.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizeStepFiler_appendFrom__SWIG_2")]
  public static extern global::System.IntPtr OdTvVisualizeStepFiler_appendFrom__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, string jarg3);

  /// <summary>
  /// Overloads 3 to 5 replace the path string with a handle. Overloads 6 to 8 repeat their exact
  /// managed shapes, so once again only the entry point name tells the two groups apart.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizeStepFiler_appendFromSwigExplicitOdTvVisualizeStepFiler__SWIG_3")]
  public static extern global::System.IntPtr OdTvVisualizeStepFiler_appendFromSwigExplicitOdTvVisualizeStepFiler__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, ref global::QUALENIX.Visualize.TV_Visualize.OdTvResult jarg5);

  /// <summary>
  /// Virtual form of appendFrom overload 3, taking four handles and a ref result.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizeStepFiler_appendFrom__SWIG_3")]
  public static extern global::System.IntPtr OdTvVisualizeStepFiler_appendFrom__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, ref global::QUALENIX.Visualize.TV_Visualize.OdTvResult jarg5);

  /// <summary>
  /// Overload 4 is overload 3 without the result slot.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizeStepFiler_appendFromSwigExplicitOdTvVisualizeStepFiler__SWIG_4")]
  public static extern global::System.IntPtr OdTvVisualizeStepFiler_appendFromSwigExplicitOdTvVisualizeStepFiler__SWIG_4(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  /// <summary>
  /// Virtual form of appendFrom overload 4.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizeStepFiler_appendFrom__SWIG_4")]
  public static extern global::System.IntPtr OdTvVisualizeStepFiler_appendFrom__SWIG_4(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  /// <summary>
  /// Overload 5 takes three handles in total.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizeStepFiler_appendFromSwigExplicitOdTvVisualizeStepFiler__SWIG_5")]
  public static extern global::System.IntPtr OdTvVisualizeStepFiler_appendFromSwigExplicitOdTvVisualizeStepFiler__SWIG_5(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// Virtual form of appendFrom overload 5.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizeStepFiler_appendFrom__SWIG_5")]
  public static extern global::System.IntPtr OdTvVisualizeStepFiler_appendFrom__SWIG_5(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// Overload 6 has the same managed signature as overload 3, and only its entry point differs.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizeStepFiler_appendFromSwigExplicitOdTvVisualizeStepFiler__SWIG_6")]
  public static extern global::System.IntPtr OdTvVisualizeStepFiler_appendFromSwigExplicitOdTvVisualizeStepFiler__SWIG_6(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, ref global::QUALENIX.Visualize.TV_Visualize.OdTvResult jarg5);

  /// <summary>
  /// Virtual form of appendFrom overload 6.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizeStepFiler_appendFrom__SWIG_6")]
  public static extern global::System.IntPtr OdTvVisualizeStepFiler_appendFrom__SWIG_6(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, ref global::QUALENIX.Visualize.TV_Visualize.OdTvResult jarg5);

  /// <summary>
  /// Overload 7 mirrors overload 4.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizeStepFiler_appendFromSwigExplicitOdTvVisualizeStepFiler__SWIG_7")]
  public static extern global::System.IntPtr OdTvVisualizeStepFiler_appendFromSwigExplicitOdTvVisualizeStepFiler__SWIG_7(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  /// <summary>
  /// Virtual form of appendFrom overload 7.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizeStepFiler_appendFrom__SWIG_7")]
  public static extern global::System.IntPtr OdTvVisualizeStepFiler_appendFrom__SWIG_7(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  /// <summary>
  /// Overload 8 mirrors overload 5.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizeStepFiler_appendFromSwigExplicitOdTvVisualizeStepFiler__SWIG_8")]
  public static extern global::System.IntPtr OdTvVisualizeStepFiler_appendFromSwigExplicitOdTvVisualizeStepFiler__SWIG_8(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// Virtual form of appendFrom overload 8.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizeStepFiler_appendFrom__SWIG_8")]
  public static extern global::System.IntPtr OdTvVisualizeStepFiler_appendFrom__SWIG_8(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// The bool result uses P/Invoke's default marshaling as a 4-byte BOOL, so the native return
  /// value is read as a 32-bit integer where any nonzero value becomes true.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizeStepFiler_hasNativePropertiesSupportSwigExplicitOdTvVisualizeStepFiler")]
  public static extern bool OdTvVisualizeStepFiler_hasNativePropertiesSupportSwigExplicitOdTvVisualizeStepFiler(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Virtual form of hasNativePropertiesSupport, with the same 4-byte BOOL result.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizeStepFiler_hasNativePropertiesSupport")]
  public static extern bool OdTvVisualizeStepFiler_hasNativePropertiesSupport(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes a string and a bool flag and returns an int status. The bool argument is also sent as a
  /// 4-byte BOOL by default.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizeStepFiler_startActionsWithNativePropertiesSwigExplicitOdTvVisualizeStepFiler")]
  public static extern int OdTvVisualizeStepFiler_startActionsWithNativePropertiesSwigExplicitOdTvVisualizeStepFiler(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, bool jarg3);

  /// <summary>
  /// Virtual form of startActionsWithNativeProperties.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizeStepFiler_startActionsWithNativeProperties")]
  public static extern int OdTvVisualizeStepFiler_startActionsWithNativeProperties(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, bool jarg3);

  /// <summary>
  /// Queries the filer with a string argument, the same kind that startActionsWithNativeProperties
  /// takes, and returns a BOOL-marshaled result.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizeStepFiler_isActionsWithNativePropertiesStartedSwigExplicitOdTvVisualizeStepFiler")]
  public static extern bool OdTvVisualizeStepFiler_isActionsWithNativePropertiesStartedSwigExplicitOdTvVisualizeStepFiler(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  /// <summary>
  /// Virtual form of isActionsWithNativePropertiesStarted.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizeStepFiler_isActionsWithNativePropertiesStarted")]
  public static extern bool OdTvVisualizeStepFiler_isActionsWithNativePropertiesStarted(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  /// <summary>
  /// Takes only the filer and returns an int status. Unlike the start call, it has no string
  /// argument.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizeStepFiler_endActionsWithNativePropertiesSwigExplicitOdTvVisualizeStepFiler")]
  public static extern int OdTvVisualizeStepFiler_endActionsWithNativePropertiesSwigExplicitOdTvVisualizeStepFiler(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Virtual form of endActionsWithNativeProperties.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizeStepFiler_endActionsWithNativeProperties")]
  public static extern int OdTvVisualizeStepFiler_endActionsWithNativeProperties(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Native property lookups take a 64-bit unsigned id. Iterator overloads 0 and 1 differ only in
  /// the trailing ref result slot.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizeStepFiler_getNativePropertiesIteratorSwigExplicitOdTvVisualizeStepFiler__SWIG_0")]
  public static extern global::System.IntPtr OdTvVisualizeStepFiler_getNativePropertiesIteratorSwigExplicitOdTvVisualizeStepFiler__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, ulong jarg2, ref global::QUALENIX.Visualize.TV_Visualize.OdTvResult jarg3);

  /// <summary>
  /// Virtual form of getNativePropertiesIterator overload 0.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizeStepFiler_getNativePropertiesIterator__SWIG_0")]
  public static extern global::System.IntPtr OdTvVisualizeStepFiler_getNativePropertiesIterator__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, ulong jarg2, ref global::QUALENIX.Visualize.TV_Visualize.OdTvResult jarg3);

  /// <summary>
  /// Overload 1 omits the result slot.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizeStepFiler_getNativePropertiesIteratorSwigExplicitOdTvVisualizeStepFiler__SWIG_1")]
  public static extern global::System.IntPtr OdTvVisualizeStepFiler_getNativePropertiesIteratorSwigExplicitOdTvVisualizeStepFiler__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, ulong jarg2);

  /// <summary>
  /// Virtual form of getNativePropertiesIterator overload 1.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizeStepFiler_getNativePropertiesIterator__SWIG_1")]
  public static extern global::System.IntPtr OdTvVisualizeStepFiler_getNativePropertiesIterator__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, ulong jarg2);

  /// <summary>
  /// getNativePropertyValue overload 0 takes the id, a handle, a bool flag and a result slot.
  /// Overload 1 drops the slot, and overload 2 also drops the flag.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizeStepFiler_getNativePropertyValueSwigExplicitOdTvVisualizeStepFiler__SWIG_0")]
  public static extern global::System.IntPtr OdTvVisualizeStepFiler_getNativePropertyValueSwigExplicitOdTvVisualizeStepFiler__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, ulong jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, bool jarg4, ref global::QUALENIX.Visualize.TV_Visualize.OdTvResult jarg5);

  /// <summary>
  /// Virtual form of getNativePropertyValue overload 0.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizeStepFiler_getNativePropertyValue__SWIG_0")]
  public static extern global::System.IntPtr OdTvVisualizeStepFiler_getNativePropertyValue__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, ulong jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, bool jarg4, ref global::QUALENIX.Visualize.TV_Visualize.OdTvResult jarg5);

  /// <summary>
  /// Overload 1 keeps the bool flag but has no ref result.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizeStepFiler_getNativePropertyValueSwigExplicitOdTvVisualizeStepFiler__SWIG_1")]
  public static extern global::System.IntPtr OdTvVisualizeStepFiler_getNativePropertyValueSwigExplicitOdTvVisualizeStepFiler__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, ulong jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, bool jarg4);

  /// <summary>
  /// Virtual form of getNativePropertyValue overload 1.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizeStepFiler_getNativePropertyValue__SWIG_1")]
  public static extern global::System.IntPtr OdTvVisualizeStepFiler_getNativePropertyValue__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, ulong jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, bool jarg4);

  /// <summary>
  /// Overload 2 takes only the id and the handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizeStepFiler_getNativePropertyValueSwigExplicitOdTvVisualizeStepFiler__SWIG_2")]
  public static extern global::System.IntPtr OdTvVisualizeStepFiler_getNativePropertyValueSwigExplicitOdTvVisualizeStepFiler__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, ulong jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// Virtual form of getNativePropertyValue overload 2.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizeStepFiler_getNativePropertyValue__SWIG_2")]
  public static extern global::System.IntPtr OdTvVisualizeStepFiler_getNativePropertyValue__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, ulong jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// The collection iterator follows the same three-step pattern as getNativePropertyValue: with
  /// flag and result slot, then with flag only, then with neither.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizeStepFiler_getNativeCollectionPropertyIteratorSwigExplicitOdTvVisualizeStepFiler__SWIG_0")]
  public static extern global::System.IntPtr OdTvVisualizeStepFiler_getNativeCollectionPropertyIteratorSwigExplicitOdTvVisualizeStepFiler__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, ulong jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, bool jarg4, ref global::QUALENIX.Visualize.TV_Visualize.OdTvResult jarg5);

  /// <summary>
  /// Virtual form of getNativeCollectionPropertyIterator overload 0.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizeStepFiler_getNativeCollectionPropertyIterator__SWIG_0")]
  public static extern global::System.IntPtr OdTvVisualizeStepFiler_getNativeCollectionPropertyIterator__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, ulong jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, bool jarg4, ref global::QUALENIX.Visualize.TV_Visualize.OdTvResult jarg5);

  /// <summary>
  /// Overload 1 drops the result slot.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizeStepFiler_getNativeCollectionPropertyIteratorSwigExplicitOdTvVisualizeStepFiler__SWIG_1")]
  public static extern global::System.IntPtr OdTvVisualizeStepFiler_getNativeCollectionPropertyIteratorSwigExplicitOdTvVisualizeStepFiler__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, ulong jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, bool jarg4);

  /// <summary>
  /// Virtual form of getNativeCollectionPropertyIterator overload 1.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizeStepFiler_getNativeCollectionPropertyIterator__SWIG_1")]
  public static extern global::System.IntPtr OdTvVisualizeStepFiler_getNativeCollectionPropertyIterator__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, ulong jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, bool jarg4);

  /// <summary>
  /// Overload 2 also drops the bool flag.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizeStepFiler_getNativeCollectionPropertyIteratorSwigExplicitOdTvVisualizeStepFiler__SWIG_2")]
  public static extern global::System.IntPtr OdTvVisualizeStepFiler_getNativeCollectionPropertyIteratorSwigExplicitOdTvVisualizeStepFiler__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, ulong jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// Virtual form of getNativeCollectionPropertyIterator overload 2.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizeStepFiler_getNativeCollectionPropertyIterator__SWIG_2")]
  public static extern global::System.IntPtr OdTvVisualizeStepFiler_getNativeCollectionPropertyIterator__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, ulong jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// The IntPtr is passed by reference, so the native side can replace the pointer the caller
  /// holds. Read the variable back after the call instead of reusing the old value. The int return
  /// is a status.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizeStepFiler_setNativePropertyValueSwigExplicitOdTvVisualizeStepFiler")]
  public static extern int OdTvVisualizeStepFiler_setNativePropertyValueSwigExplicitOdTvVisualizeStepFiler(global::System.Runtime.InteropServices.HandleRef jarg1, ulong jarg2, ref global::System.IntPtr jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  /// <summary>
  /// Virtual form of setNativePropertyValue, with the same ref IntPtr behaviour.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizeStepFiler_setNativePropertyValue")]
  public static extern int OdTvVisualizeStepFiler_setNativePropertyValue(global::System.Runtime.InteropServices.HandleRef jarg1, ulong jarg2, ref global::System.IntPtr jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  /// <summary>
  /// getNativeDatabase overload 0 returns a raw address and writes a status through the ref result;
  /// overload 1 has no result slot.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizeStepFiler_getNativeDatabaseSwigExplicitOdTvVisualizeStepFiler__SWIG_0")]
  public static extern global::System.IntPtr OdTvVisualizeStepFiler_getNativeDatabaseSwigExplicitOdTvVisualizeStepFiler__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, ref global::QUALENIX.Visualize.TV_Visualize.OdTvResult jarg2);

  /// <summary>
  /// Virtual form of getNativeDatabase overload 0.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizeStepFiler_getNativeDatabase__SWIG_0")]
  public static extern global::System.IntPtr OdTvVisualizeStepFiler_getNativeDatabase__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, ref global::QUALENIX.Visualize.TV_Visualize.OdTvResult jarg2);

  /// <summary>
  /// Overload 1 takes only the filer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizeStepFiler_getNativeDatabaseSwigExplicitOdTvVisualizeStepFiler__SWIG_1")]
  public static extern global::System.IntPtr OdTvVisualizeStepFiler_getNativeDatabaseSwigExplicitOdTvVisualizeStepFiler__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Virtual form of getNativeDatabase overload 1.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizeStepFiler_getNativeDatabase__SWIG_1")]
  public static extern global::System.IntPtr OdTvVisualizeStepFiler_getNativeDatabase__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns a string built from native memory. The marshaler copies it into a managed string and
  /// then frees the native buffer with CoTaskMemFree, so the native side must allocate it with a
  /// matching allocator. The middle IntPtr is passed by reference and may come back changed.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizeStepFiler_getLog")]
  public static extern string OdTvVisualizeStepFiler_getLog(global::System.Runtime.InteropServices.HandleRef jarg1, ref global::System.IntPtr jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// Connects 39 managed delegates to the native filer by position, so their order must match the
  /// native side exactly. Every delegate has to stay reachable while native code may still call it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizeStepFiler_director_connect")]
  public static extern void OdTvVisualizeStepFiler_director_connect(global::System.Runtime.InteropServices.HandleRef objarg, global::QUALENIX.CommonApplications.Step2Visualize.OdTvVisualizeStepFiler.SwigDelegateOdTvVisualizeStepFiler_0 delegate0, global::QUALENIX.CommonApplications.Step2Visualize.OdTvVisualizeStepFiler.SwigDelegateOdTvVisualizeStepFiler_1 delegate1, global::QUALENIX.CommonApplications.Step2Visualize.OdTvVisualizeStepFiler.SwigDelegateOdTvVisualizeStepFiler_2 delegate2, global::QUALENIX.CommonApplications.Step2Visualize.OdTvVisualizeStepFiler.SwigDelegateOdTvVisualizeStepFiler_3 delegate3, global::QUALENIX.CommonApplications.Step2Visualize.OdTvVisualizeStepFiler.SwigDelegateOdTvVisualizeStepFiler_4 delegate4, global::QUALENIX.CommonApplications.Step2Visualize.OdTvVisualizeStepFiler.SwigDelegateOdTvVisualizeStepFiler_5 delegate5, global::QUALENIX.CommonApplications.Step2Visualize.OdTvVisualizeStepFiler.SwigDelegateOdTvVisualizeStepFiler_6 delegate6, global::QUALENIX.CommonApplications.Step2Visualize.OdTvVisualizeStepFiler.SwigDelegateOdTvVisualizeStepFiler_7 delegate7, global::QUALENIX.CommonApplications.Step2Visualize.OdTvVisualizeStepFiler.SwigDelegateOdTvVisualizeStepFiler_8 delegate8, global::QUALENIX.CommonApplications.Step2Visualize.OdTvVisualizeStepFiler.SwigDelegateOdTvVisualizeStepFiler_9 delegate9, global::QUALENIX.CommonApplications.Step2Visualize.OdTvVisualizeStepFiler.SwigDelegateOdTvVisualizeStepFiler_10 delegate10, global::QUALENIX.CommonApplications.Step2Visualize.OdTvVisualizeStepFiler.SwigDelegateOdTvVisualizeStepFiler_11 delegate11, global::QUALENIX.CommonApplications.Step2Visualize.OdTvVisualizeStepFiler.SwigDelegateOdTvVisualizeStepFiler_12 delegate12, global::QUALENIX.CommonApplications.Step2Visualize.OdTvVisualizeStepFiler.SwigDelegateOdTvVisualizeStepFiler_13 delegate13, global::QUALENIX.CommonApplications.Step2Visualize.OdTvVisualizeStepFiler.SwigDelegateOdTvVisualizeStepFiler_14 delegate14, global::QUALENIX.CommonApplications.Step2Visualize.OdTvVisualizeStepFiler.SwigDelegateOdTvVisualizeStepFiler_15 delegate15, global::QUALENIX.CommonApplications.Step2Visualize.OdTvVisualizeStepFiler.SwigDelegateOdTvVisualizeStepFiler_16 delegate16, global::QUALENIX.CommonApplications.Step2Visualize.OdTvVisualizeStepFiler.SwigDelegateOdTvVisualizeStepFiler_17 delegate17, global::QUALENIX.CommonApplications.Step2Visualize.OdTvVisualizeStepFiler.SwigDelegateOdTvVisualizeStepFiler_18 delegate18, global::QUALENIX.CommonApplications.Step2Visualize.OdTvVisualizeStepFiler.SwigDelegateOdTvVisualizeStepFiler_19 delegate19, global::QUALENIX.CommonApplications.Step2Visualize.OdTvVisualizeStepFiler.SwigDelegateOdTvVisualizeStepFiler_20 delegate20, global::QUALENIX.CommonApplications.Step2Visualize.OdTvVisualizeStepFiler.SwigDelegateOdTvVisualizeStepFiler_21 delegate21, global::QUALENIX.CommonApplications.Step2Visualize.OdTvVisualizeStepFiler.SwigDelegateOdTvVisualizeStepFiler_22 delegate22, global::QUALENIX.CommonApplications.Step2Visualize.OdTvVisualizeStepFiler.SwigDelegateOdTvVisualizeStepFiler_23 delegate23, global::QUALENIX.CommonApplications.Step2Visualize.OdTvVisualizeStepFiler.SwigDelegateOdTvVisualizeStepFiler_24 delegate24, global::QUALENIX.CommonApplications.Step2Visualize.OdTvVisualizeStepFiler.SwigDelegateOdTvVisualizeStepFiler_25 delegate25, global::QUALENIX.CommonApplications.Step2Visualize.OdTvVisualizeStepFiler.SwigDelegateOdTvVisualizeStepFiler_26 delegate26, global::QUALENIX.CommonApplications.Step2Visualize.OdTvVisualizeStepFiler.SwigDelegateOdTvVisualizeStepFiler_27 delegate27, global::QUALENIX.CommonApplications.Step2Visualize.OdTvVisualizeStepFiler.SwigDelegateOdTvVisualizeStepFiler_28 delegate28, global::QUALENIX.CommonApplications.Step2Visualize.OdTvVisualizeStepFiler.SwigDelegateOdTvVisualizeStepFiler_29 delegate29, global::QUALENIX.CommonApplications.Step2Visualize.OdTvVisualizeStepFiler.SwigDelegateOdTvVisualizeStepFiler_30 delegate30, global::QUALENIX.CommonApplications.Step2Visualize.OdTvVisualizeStepFiler.SwigDelegateOdTvVisualizeStepFiler_31 delegate31, global::QUALENIX.CommonApplications.Step2Visualize.OdTvVisualizeStepFiler.SwigDelegateOdTvVisualizeStepFiler_32 delegate32, global::QUALENIX.CommonApplications.Step2Visualize.OdTvVisualizeStepFiler.SwigDelegateOdTvVisualizeStepFiler_33 delegate33, global::QUALENIX.CommonApplications.Step2Visualize.OdTvVisualizeStepFiler.SwigDelegateOdTvVisualizeStepFiler_34 delegate34, global::QUALENIX.CommonApplications.Step2Visualize.OdTvVisualizeStepFiler.SwigDelegateOdTvVisualizeStepFiler_35 delegate35, global::QUALENIX.CommonApplications.Step2Visualize.OdTvVisualizeStepFiler.SwigDelegateOdTvVisualizeStepFiler_36 delegate36, global::QUALENIX.CommonApplications.Step2Visualize.OdTvVisualizeStepFiler.SwigDelegateOdTvVisualizeStepFiler_37 delegate37, global::QUALENIX.CommonApplications.Step2Visualize.OdTvVisualizeStepFiler.SwigDelegateOdTvVisualizeStepFiler_38 delegate38);

  /// <summary>
  /// Destroys the native DbSource held by the wrapper.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_delete_OdTvVisualizeStepFilerDbSource")]
  public static extern void delete_OdTvVisualizeStepFilerDbSource(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes a path string and returns a raw address. No SwigExplicit or director_connect entries are
  /// declared for this class.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_OdTvVisualizeStepFilerDbSource_readFile")]
  public static extern global::System.IntPtr OdTvVisualizeStepFilerDbSource_readFile(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  /// <summary>
  /// Creates a DbSource with no arguments and returns its raw address.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_new_OdTvVisualizeStepFilerDbSource")]
  public static extern global::System.IntPtr new_OdTvVisualizeStepFilerDbSource();

  /// <summary>
  /// Base-class upcast for the properties class. It takes and returns bare addresses.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_Step2Visualize_OdTvVisualizeStepFilerProperties_SWIGUpcast")]
  public static extern global::System.IntPtr Step2Visualize_OdTvVisualizeStepFilerProperties_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// Destroys a native properties object through its wrapper's HandleRef.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_delete_Step2Visualize_OdTvVisualizeStepFilerProperties")]
  public static extern void delete_Step2Visualize_OdTvVisualizeStepFilerProperties(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Factory that needs no object argument and returns the raw address of a new properties object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_Step2Visualize_OdTvVisualizeStepFilerProperties_createObject")]
  public static extern global::System.IntPtr Step2Visualize_OdTvVisualizeStepFilerProperties_createObject();

  /// <summary>
  /// Callback properties cross as raw IntPtr values, not delegates, so nothing on this side keeps a
  /// managed delegate alive. Whatever the pointer refers to must stay valid while the properties
  /// object holds it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_Step2Visualize_OdTvVisualizeStepFilerProperties_setInterruptionCallback")]
  public static extern void Step2Visualize_OdTvVisualizeStepFilerProperties_setInterruptionCallback(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  /// <summary>
  /// Returns the stored callback pointer as a bare address.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_Step2Visualize_OdTvVisualizeStepFilerProperties_getInterruptionCallback")]
  public static extern global::System.IntPtr Step2Visualize_OdTvVisualizeStepFilerProperties_getInterruptionCallback(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Colors and other structured values cross as raw IntPtr addresses of native values, not as
  /// marshaled structs.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_Step2Visualize_OdTvVisualizeStepFilerProperties_setDefaultColor")]
  public static extern void Step2Visualize_OdTvVisualizeStepFilerProperties_setDefaultColor(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  /// <summary>
  /// Returns the default color as a raw address. The caller wraps that address to read the value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_Step2Visualize_OdTvVisualizeStepFilerProperties_getDefaultColor")]
  public static extern global::System.IntPtr Step2Visualize_OdTvVisualizeStepFilerProperties_getDefaultColor(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The background color is passed the same way, as an address.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_Step2Visualize_OdTvVisualizeStepFilerProperties_setBgColor")]
  public static extern void Step2Visualize_OdTvVisualizeStepFilerProperties_setBgColor(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  /// <summary>
  /// Returns the background color as a raw address.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_Step2Visualize_OdTvVisualizeStepFilerProperties_getBgColor")]
  public static extern global::System.IntPtr Step2Visualize_OdTvVisualizeStepFilerProperties_getBgColor(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The palette crosses as a bare address, so the caller must keep the memory it points to valid
  /// for the call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_Step2Visualize_OdTvVisualizeStepFilerProperties_setPalette")]
  public static extern void Step2Visualize_OdTvVisualizeStepFilerProperties_setPalette(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  /// <summary>
  /// Returns the palette as a raw address.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_Step2Visualize_OdTvVisualizeStepFilerProperties_getPalette")]
  public static extern global::System.IntPtr Step2Visualize_OdTvVisualizeStepFilerProperties_getPalette(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The device rectangle is passed as the address of a native value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_Step2Visualize_OdTvVisualizeStepFilerProperties_setDCRect")]
  public static extern void Step2Visualize_OdTvVisualizeStepFilerProperties_setDCRect(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  /// <summary>
  /// Returns the device rectangle as a raw address.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_Step2Visualize_OdTvVisualizeStepFilerProperties_getDCRect")]
  public static extern global::System.IntPtr Step2Visualize_OdTvVisualizeStepFilerProperties_getDCRect(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Boolean settings are sent as 4-byte BOOL values by default. Any nonzero value read back
  /// becomes true.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_Step2Visualize_OdTvVisualizeStepFilerProperties_setObjectNaming")]
  public static extern void Step2Visualize_OdTvVisualizeStepFilerProperties_setObjectNaming(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Reads the object naming flag.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_Step2Visualize_OdTvVisualizeStepFilerProperties_getObjectNaming")]
  public static extern bool Step2Visualize_OdTvVisualizeStepFilerProperties_getObjectNaming(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Sets the flag for storing source objects.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_Step2Visualize_OdTvVisualizeStepFilerProperties_setStoreSourceObjects")]
  public static extern void Step2Visualize_OdTvVisualizeStepFilerProperties_setStoreSourceObjects(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Reads the flag for storing source objects.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_Step2Visualize_OdTvVisualizeStepFilerProperties_getStoreSourceObjects")]
  public static extern bool Step2Visualize_OdTvVisualizeStepFilerProperties_getStoreSourceObjects(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Sets the flag for clearing empty objects.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_Step2Visualize_OdTvVisualizeStepFilerProperties_setClearEmptyObjects")]
  public static extern void Step2Visualize_OdTvVisualizeStepFilerProperties_setClearEmptyObjects(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Reads the flag for clearing empty objects.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_Step2Visualize_OdTvVisualizeStepFilerProperties_getClearEmptyObjects")]
  public static extern bool Step2Visualize_OdTvVisualizeStepFilerProperties_getClearEmptyObjects(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Sets the flag for rearranging objects.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_Step2Visualize_OdTvVisualizeStepFilerProperties_setRearrangeObjects")]
  public static extern void Step2Visualize_OdTvVisualizeStepFilerProperties_setRearrangeObjects(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Reads the flag for rearranging objects.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_Step2Visualize_OdTvVisualizeStepFilerProperties_getRearrangeObjects")]
  public static extern bool Step2Visualize_OdTvVisualizeStepFilerProperties_getRearrangeObjects(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Sets the CDA tree flag.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_Step2Visualize_OdTvVisualizeStepFilerProperties_setNeedCDATree")]
  public static extern void Step2Visualize_OdTvVisualizeStepFilerProperties_setNeedCDATree(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Reads the CDA tree flag.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_Step2Visualize_OdTvVisualizeStepFilerProperties_getNeedCDATree")]
  public static extern bool Step2Visualize_OdTvVisualizeStepFilerProperties_getNeedCDATree(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Sets the flag for collecting properties in the CDA tree.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_Step2Visualize_OdTvVisualizeStepFilerProperties_setNeedCollectPropertiesInCDA")]
  public static extern void Step2Visualize_OdTvVisualizeStepFilerProperties_setNeedCollectPropertiesInCDA(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Reads the flag for collecting properties in the CDA tree.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_Step2Visualize_OdTvVisualizeStepFilerProperties_getNeedCollectPropertiesInCDA")]
  public static extern bool Step2Visualize_OdTvVisualizeStepFilerProperties_getNeedCollectPropertiesInCDA(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Sets the flag for using a custom background color.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_Step2Visualize_OdTvVisualizeStepFilerProperties_setUseCustomBgColor")]
  public static extern void Step2Visualize_OdTvVisualizeStepFilerProperties_setUseCustomBgColor(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Reads the flag for using a custom background color.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_Step2Visualize_OdTvVisualizeStepFilerProperties_getUseCustomBgColor")]
  public static extern bool Step2Visualize_OdTvVisualizeStepFilerProperties_getUseCustomBgColor(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Turns logging on or off for the properties object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_Step2Visualize_OdTvVisualizeStepFilerProperties_setIsLogOn")]
  public static extern void Step2Visualize_OdTvVisualizeStepFilerProperties_setIsLogOn(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Reads the logging flag.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_Step2Visualize_OdTvVisualizeStepFilerProperties_getIsLogOn")]
  public static extern bool Step2Visualize_OdTvVisualizeStepFilerProperties_getIsLogOn(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The append transform is passed as the address of a native value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_Step2Visualize_OdTvVisualizeStepFilerProperties_setAppendTransform")]
  public static extern void Step2Visualize_OdTvVisualizeStepFilerProperties_setAppendTransform(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  /// <summary>
  /// Returns the append transform as a raw address.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_Step2Visualize_OdTvVisualizeStepFilerProperties_getAppendTransform")]
  public static extern global::System.IntPtr Step2Visualize_OdTvVisualizeStepFilerProperties_getAppendTransform(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Stores another raw callback pointer. The same lifetime rule applies as for the interruption
  /// callback.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_Step2Visualize_OdTvVisualizeStepFilerProperties_setFeedbackForChooseCallback")]
  public static extern void Step2Visualize_OdTvVisualizeStepFilerProperties_setFeedbackForChooseCallback(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  /// <summary>
  /// Returns the stored feedback callback pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_Step2Visualize_OdTvVisualizeStepFilerProperties_getFeedbackForChooseCallback")]
  public static extern global::System.IntPtr Step2Visualize_OdTvVisualizeStepFilerProperties_getFeedbackForChooseCallback(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Deviation crosses as a 64-bit double, unchanged by marshaling.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_Step2Visualize_OdTvVisualizeStepFilerProperties_setDeviation")]
  public static extern void Step2Visualize_OdTvVisualizeStepFilerProperties_setDeviation(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  /// <summary>
  /// Returns the deviation as a double.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_Step2Visualize_OdTvVisualizeStepFilerProperties_getDeviation")]
  public static extern double Step2Visualize_OdTvVisualizeStepFilerProperties_getDeviation(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// MinPerCircle is a 16-bit unsigned value, 0 to 65535. A managed int of 70000 would have to be
  /// narrowed before the call and would arrive as 4464.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_Step2Visualize_OdTvVisualizeStepFilerProperties_setMinPerCircle")]
  public static extern void Step2Visualize_OdTvVisualizeStepFilerProperties_setMinPerCircle(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  /// <summary>
  /// Returns MinPerCircle as a ushort.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_Step2Visualize_OdTvVisualizeStepFilerProperties_getMinPerCircle")]
  public static extern ushort Step2Visualize_OdTvVisualizeStepFilerProperties_getMinPerCircle(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// MaxPerCircle uses the same 16-bit unsigned range as MinPerCircle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_Step2Visualize_OdTvVisualizeStepFilerProperties_setMaxPerCircle")]
  public static extern void Step2Visualize_OdTvVisualizeStepFilerProperties_setMaxPerCircle(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  /// <summary>
  /// Returns MaxPerCircle as a ushort.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_Step2Visualize_OdTvVisualizeStepFilerProperties_getMaxPerCircle")]
  public static extern ushort Step2Visualize_OdTvVisualizeStepFilerProperties_getMaxPerCircle(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The modeler type crosses as a single byte, 0 to 255, so any enumeration behind it travels by
  /// its numeric value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_Step2Visualize_OdTvVisualizeStepFilerProperties_setModelerType")]
  public static extern void Step2Visualize_OdTvVisualizeStepFilerProperties_setModelerType(global::System.Runtime.InteropServices.HandleRef jarg1, byte jarg2);

  /// <summary>
  /// Returns the modeler type as a byte.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_Step2Visualize_OdTvVisualizeStepFilerProperties_getModelerType")]
  public static extern byte Step2Visualize_OdTvVisualizeStepFilerProperties_getModelerType(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The tolerance type is also a single byte.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_Step2Visualize_OdTvVisualizeStepFilerProperties_setBrepToleranceType")]
  public static extern void Step2Visualize_OdTvVisualizeStepFilerProperties_setBrepToleranceType(global::System.Runtime.InteropServices.HandleRef jarg1, byte jarg2);

  /// <summary>
  /// Returns the tolerance type as a byte.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_Step2Visualize_OdTvVisualizeStepFilerProperties_getBrepToleranceType")]
  public static extern byte Step2Visualize_OdTvVisualizeStepFilerProperties_getBrepToleranceType(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Sets the dynamic tolerance as a double.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_Step2Visualize_OdTvVisualizeStepFilerProperties_setBrepToleranceDynamic")]
  public static extern void Step2Visualize_OdTvVisualizeStepFilerProperties_setBrepToleranceDynamic(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  /// <summary>
  /// Returns the dynamic tolerance as a double.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_Step2Visualize_OdTvVisualizeStepFilerProperties_getBrepToleranceDynamic")]
  public static extern double Step2Visualize_OdTvVisualizeStepFilerProperties_getBrepToleranceDynamic(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Sets the static tolerance as a double.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_Step2Visualize_OdTvVisualizeStepFilerProperties_setBrepToleranceStatic")]
  public static extern void Step2Visualize_OdTvVisualizeStepFilerProperties_setBrepToleranceStatic(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  /// <summary>
  /// Returns the static tolerance as a double.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_Step2Visualize_OdTvVisualizeStepFilerProperties_getBrepToleranceStatic")]
  public static extern double Step2Visualize_OdTvVisualizeStepFilerProperties_getBrepToleranceStatic(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The host progress meter crosses as a raw address. The caller keeps the object it points to
  /// alive while it is set.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_Step2Visualize_OdTvVisualizeStepFilerProperties_setHostAppProgressMeter")]
  public static extern void Step2Visualize_OdTvVisualizeStepFilerProperties_setHostAppProgressMeter(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  /// <summary>
  /// Returns the host progress meter as a raw address.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_Step2Visualize_OdTvVisualizeStepFilerProperties_getHostAppProgressMeter")]
  public static extern global::System.IntPtr Step2Visualize_OdTvVisualizeStepFilerProperties_getHostAppProgressMeter(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Enables or disables multithreading with a BOOL-marshaled flag.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_Step2Visualize_OdTvVisualizeStepFilerProperties_setMultithreadingEnable")]
  public static extern void Step2Visualize_OdTvVisualizeStepFilerProperties_setMultithreadingEnable(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Reads the multithreading flag.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_Step2Visualize_OdTvVisualizeStepFilerProperties_getMultithreadingEnable")]
  public static extern bool Step2Visualize_OdTvVisualizeStepFilerProperties_getMultithreadingEnable(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The thread count is a signed 16-bit value, -32768 to 32767. Negative values pass through
  /// unchanged.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_Step2Visualize_OdTvVisualizeStepFilerProperties_setThreadsCount")]
  public static extern void Step2Visualize_OdTvVisualizeStepFilerProperties_setThreadsCount(global::System.Runtime.InteropServices.HandleRef jarg1, short jarg2);

  /// <summary>
  /// Returns the thread count as a short.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_Step2Visualize_OdTvVisualizeStepFilerProperties_getThreadsCount")]
  public static extern short Step2Visualize_OdTvVisualizeStepFilerProperties_getThreadsCount(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The custom background type is also a signed 16-bit value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_Step2Visualize_OdTvVisualizeStepFilerProperties_setCustomBgTypeValue")]
  public static extern void Step2Visualize_OdTvVisualizeStepFilerProperties_setCustomBgTypeValue(global::System.Runtime.InteropServices.HandleRef jarg1, short jarg2);

  /// <summary>
  /// Returns the custom background type as a short.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_Step2Visualize_OdTvVisualizeStepFilerProperties_getCustomBgTypeValue")]
  public static extern short Step2Visualize_OdTvVisualizeStepFilerProperties_getCustomBgTypeValue(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The environment background parameter crosses as a raw address.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_Step2Visualize_OdTvVisualizeStepFilerProperties_setEnvBackgroundParam")]
  public static extern void Step2Visualize_OdTvVisualizeStepFilerProperties_setEnvBackgroundParam(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  /// <summary>
  /// Returns the environment background parameter as a raw address.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_Step2Visualize_OdTvVisualizeStepFilerProperties_getEnvBackgroundParam")]
  public static extern global::System.IntPtr Step2Visualize_OdTvVisualizeStepFilerProperties_getEnvBackgroundParam(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The representation type selection is a full 32-bit int.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_Step2Visualize_OdTvVisualizeStepFilerProperties_setRepresentationTypeSelect")]
  public static extern void Step2Visualize_OdTvVisualizeStepFilerProperties_setRepresentationTypeSelect(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// Returns the representation type selection as an int.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_Step2Visualize_OdTvVisualizeStepFilerProperties_getRepresentationTypeSelect")]
  public static extern int Step2Visualize_OdTvVisualizeStepFilerProperties_getRepresentationTypeSelect(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Sets the decompress-in-memory flag as a 4-byte BOOL.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_Step2Visualize_OdTvVisualizeStepFilerProperties_setDecompressInMemory")]
  public static extern void Step2Visualize_OdTvVisualizeStepFilerProperties_setDecompressInMemory(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Reads the decompress-in-memory flag.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_Step2Visualize_OdTvVisualizeStepFilerProperties_getDecompressInMemory")]
  public static extern bool Step2Visualize_OdTvVisualizeStepFilerProperties_getDecompressInMemory(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The maximum size is a 16-bit unsigned value, capped at 65535 in whatever unit the native side
  /// uses.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_Step2Visualize_OdTvVisualizeStepFilerProperties_setMaxFileSizeForDecompressInMemory")]
  public static extern void Step2Visualize_OdTvVisualizeStepFilerProperties_setMaxFileSizeForDecompressInMemory(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  /// <summary>
  /// Returns the maximum size as a ushort.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_Step2Visualize_OdTvVisualizeStepFilerProperties_getMaxFileSizeForDecompressInMemory")]
  public static extern ushort Step2Visualize_OdTvVisualizeStepFilerProperties_getMaxFileSizeForDecompressInMemory(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Sets the dictionary type path flag.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_Step2Visualize_OdTvVisualizeStepFilerProperties_setUseDictionaryTypePath")]
  public static extern void Step2Visualize_OdTvVisualizeStepFilerProperties_setUseDictionaryTypePath(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Reads the dictionary type path flag.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_Step2Visualize_OdTvVisualizeStepFilerProperties_getUseDictionaryTypePath")]
  public static extern bool Step2Visualize_OdTvVisualizeStepFilerProperties_getUseDictionaryTypePath(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Sets the flag for storing inverse attributes. The name is kept exactly as the native entry
  /// spells it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_Step2Visualize_OdTvVisualizeStepFilerProperties_setStoreInveseAttributes")]
  public static extern void Step2Visualize_OdTvVisualizeStepFilerProperties_setStoreInveseAttributes(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Reads the flag for storing inverse attributes.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_Step2Visualize_OdTvVisualizeStepFilerProperties_getStoreInveseAttributes")]
  public static extern bool Step2Visualize_OdTvVisualizeStepFilerProperties_getStoreInveseAttributes(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The deflate level is a 16-bit unsigned value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_Step2Visualize_OdTvVisualizeStepFilerProperties_setDeflateLevel")]
  public static extern void Step2Visualize_OdTvVisualizeStepFilerProperties_setDeflateLevel(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  /// <summary>
  /// Returns the deflate level as a ushort.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_Step2Visualize_OdTvVisualizeStepFilerProperties_getDeflateLevel")]
  public static extern ushort Step2Visualize_OdTvVisualizeStepFilerProperties_getDeflateLevel(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The read chunk size is a 32-bit unsigned value, 0 to 4294967295.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_Step2Visualize_OdTvVisualizeStepFilerProperties_setReadChunkSize")]
  public static extern void Step2Visualize_OdTvVisualizeStepFilerProperties_setReadChunkSize(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Returns the read chunk size as a uint.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_Step2Visualize_OdTvVisualizeStepFilerProperties_getReadChunkSize")]
  public static extern uint Step2Visualize_OdTvVisualizeStepFilerProperties_getReadChunkSize(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The write chunk size uses the same 32-bit unsigned range as the read chunk size.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_Step2Visualize_OdTvVisualizeStepFilerProperties_setWriteChunkSize")]
  public static extern void Step2Visualize_OdTvVisualizeStepFilerProperties_setWriteChunkSize(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Returns the write chunk size as a uint.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_Step2Visualize_OdTvVisualizeStepFilerProperties_getWriteChunkSize")]
  public static extern uint Step2Visualize_OdTvVisualizeStepFilerProperties_getWriteChunkSize(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Here the getter is declared before its setter. Declaration order has no effect on how the
  /// entry points bind.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_Step2Visualize_OdTvVisualizeStepFilerProperties_getForceUseAP242")]
  public static extern bool Step2Visualize_OdTvVisualizeStepFilerProperties_getForceUseAP242(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Sets the ForceUseAP242 flag as a BOOL.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_Step2Visualize_OdTvVisualizeStepFilerProperties_setForceUseAP242")]
  public static extern void Step2Visualize_OdTvVisualizeStepFilerProperties_setForceUseAP242(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Sets the CDA tree font symbol conversion flag.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_Step2Visualize_OdTvVisualizeStepFilerProperties_setNeedCDATreeFontSymbolsConversion")]
  public static extern void Step2Visualize_OdTvVisualizeStepFilerProperties_setNeedCDATreeFontSymbolsConversion(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Reads the CDA tree font symbol conversion flag.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_Step2Visualize_OdTvVisualizeStepFilerProperties_getNeedCDATreeFontSymbolsConversion")]
  public static extern bool Step2Visualize_OdTvVisualizeStepFilerProperties_getNeedCDATreeFontSymbolsConversion(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Sets the placeholder data flag.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_Step2Visualize_OdTvVisualizeStepFilerProperties_setDrawPlaceholderData")]
  public static extern void Step2Visualize_OdTvVisualizeStepFilerProperties_setDrawPlaceholderData(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Reads the placeholder data flag.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_Step2Visualize_OdTvVisualizeStepFilerProperties_getDrawPlaceholderData")]
  public static extern bool Step2Visualize_OdTvVisualizeStepFilerProperties_getDrawPlaceholderData(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Sets the flag for drawing invisible objects.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_Step2Visualize_OdTvVisualizeStepFilerProperties_setDrawInvisibleObjects")]
  public static extern void Step2Visualize_OdTvVisualizeStepFilerProperties_setDrawInvisibleObjects(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Reads the flag for drawing invisible objects.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_Step2Visualize_OdTvVisualizeStepFilerProperties_getDrawInvisibleObjects")]
  public static extern bool Step2Visualize_OdTvVisualizeStepFilerProperties_getDrawInvisibleObjects(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Sets the flag for treating surfaces of revolution as NURBS.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_Step2Visualize_OdTvVisualizeStepFilerProperties_setSurfaceOfRevolutionAsNurbs")]
  public static extern void Step2Visualize_OdTvVisualizeStepFilerProperties_setSurfaceOfRevolutionAsNurbs(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Reads the flag for treating surfaces of revolution as NURBS.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_Step2Visualize_OdTvVisualizeStepFilerProperties_getSurfaceOfRevolutionAsNurbs")]
  public static extern bool Step2Visualize_OdTvVisualizeStepFilerProperties_getSurfaceOfRevolutionAsNurbs(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns nothing, so any output has to come through one of the two objects passed by HandleRef.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_Step2Visualize_OdTvVisualizeStepFilerProperties_GeneratePropMap")]
  public static extern void Step2Visualize_OdTvVisualizeStepFilerProperties_GeneratePropMap(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Returns the properties information as a raw address for the caller to wrap.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_Step2Visualize_OdTvVisualizeStepFilerProperties_PropertiesInfo")]
  public static extern global::System.IntPtr Step2Visualize_OdTvVisualizeStepFilerProperties_PropertiesInfo(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes a bare IntPtr rather than a HandleRef, so nothing keeps a wrapper alive during the call,
  /// and the caller must keep the pointer valid. The string result is copied and its native buffer
  /// freed by the marshaler, as for getLog.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Step2Visualize_Mgd", EntryPoint="CSharp_Step2Visualize_OdTvVisualizeStepFilerProperties_getRealClassName")]
  public static extern string Step2Visualize_OdTvVisualizeStepFilerProperties_getRealClassName(global::System.IntPtr jarg1);

}
}
