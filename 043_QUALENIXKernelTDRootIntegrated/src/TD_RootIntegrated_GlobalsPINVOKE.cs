// Glue declarations derived from this module's call sites (kernel wrapper glue).
namespace QUALENIX.Kernel.TD_RootIntegrated {

/// <summary>
/// Holds the native entry points of the OdSwig_TD_RootIntegrated_Mgd library that the wrappers of this
/// module call, and connects native error reporting to managed exceptions before any entry
/// point runs. Each wrapper checks SWIGPendingException right after its native call.
/// </summary>
partial class TD_RootIntegrated_GlobalsPINVOKE {

  /// <summary>
  /// Turns the errors that native code reports into managed exceptions. Native code cannot throw
  /// across the interop boundary, so it calls one of these callbacks, which leaves the exception
  /// pending for the wrapper to throw right after its native call.
  /// </summary>
  public class SWIGExceptionHelper {

    /// <summary>
    /// Every native error callback has this shape: one message string in, nothing back. All four
    /// slots of the first registration below take it, so native code can report an error only as
    /// text.
    /// </summary>
    public delegate void SWIGDelegate(string message);

    /// <summary>
    /// Wraps the message in an ApplicationException and parks it on the calling thread for the
    /// wrapper's pending check. Example: native code reports 'x' while 'y' is still pending on this
    /// thread; Retrieve takes 'y' (count 1 to 0), Set stores ApplicationException('x') with 'y' as
    /// InnerException (count back to 1), and the wrapper then throws that single exception.
    /// </summary>
    public static void SetPendingApplicationException(string message) {
      // Retrieve clears an exception already pending on this thread, so Set does not hit its
      // "missed" check; the earlier one becomes the inner exception.
      SWIGPendingException.Set(new global::System.ApplicationException(message, SWIGPendingException.Retrieve()));
    }
  }

  /// <summary>
  /// SWIGExceptionHelper has only static members, so this instance holds no state; the callbacks
  /// run through the static method bound into applicationDelegate.
  /// </summary>
  public static SWIGExceptionHelper SWIGExceptionHelperInstance = new SWIGExceptionHelper();

  /// <summary>
  /// Static fields keep the delegates reachable for as long as native code holds their function
  /// pointers.
  /// </summary>
  static SWIGExceptionHelper.SWIGDelegate applicationDelegate = new SWIGExceptionHelper.SWIGDelegate(SWIGExceptionHelper.SetPendingApplicationException);
  /// <summary>
  /// Bound in the static constructor to the two argument slots: this one receives native
  /// null-argument reports and the next one out-of-range reports, each carrying a message and a
  /// parameter name.
  /// </summary>
  static SWIGExceptionArgumentHelper.ExceptionArgumentDelegate argumentNullDelegate = new SWIGExceptionArgumentHelper.ExceptionArgumentDelegate(SWIGExceptionArgumentHelper.SetPendingArgumentNullException);
  static SWIGExceptionArgumentHelper.ExceptionArgumentDelegate argumentOutOfRangeDelegate = new SWIGExceptionArgumentHelper.ExceptionArgumentDelegate(SWIGExceptionArgumentHelper.SetPendingArgumentOutOfRangeException);

  /// <summary>
  /// Receives four callbacks by position, named OdError, OdEdCancel, OdEdKeyword and a general
  /// exception; the marshaler turns each delegate into a function pointer that native code uses
  /// after this call returns.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="SWIGRegisterExceptionCallbacks_TD_RootIntegrated_Globals")]
  static extern void SWIGRegisterExceptionCallbacks_TD_RootIntegrated_Globals(SWIGExceptionHelper.SWIGDelegate OdErrorDelegate, SWIGExceptionHelper.SWIGDelegate OdEdCancelDelegate, SWIGExceptionHelper.SWIGDelegate OdEdKeyword, SWIGExceptionHelper.SWIGDelegate ExceptionDelegate);
  /// <summary>
  /// Second registration, for argument errors; its callbacks take a message and a parameter name,
  /// in that order, matching ExceptionArgumentDelegate.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="SWIGRegisterExceptionCallbacksArgument_TD_RootIntegrated_Globals")]
  static extern void SWIGRegisterExceptionCallbacksArgument_TD_RootIntegrated_Globals(SWIGExceptionArgumentHelper.ExceptionArgumentDelegate ArgumentNullDelegate, SWIGExceptionArgumentHelper.ExceptionArgumentDelegate ArgumentOutOfRangeDelegate);

  /// <summary>
  /// Runs before the first use of any member, so every native call below can already report
  /// errors through the callbacks.
  /// </summary>
  static TD_RootIntegrated_GlobalsPINVOKE() {
    // Field initializers, including those of the three delegate fields and of swigStringHelper,
    // complete before this body runs, so every delegate passed here is already assigned. The same
    // delegate fills all four slots, so an OdError, a cancel, a keyword report and a general
    // exception all surface identically, as an ApplicationException with the native message; the
    // kind can be told apart only by that text.
    SWIGRegisterExceptionCallbacks_TD_RootIntegrated_Globals(applicationDelegate, applicationDelegate, applicationDelegate, applicationDelegate);
    // A separate registration, since these callbacks take two strings rather than one.
    SWIGRegisterExceptionCallbacksArgument_TD_RootIntegrated_Globals(argumentNullDelegate, argumentOutOfRangeDelegate);
  }

  /// <summary>
  /// Carries an exception raised by a native callback until the wrapper returns and throws it. The
  /// slot is per thread; the counter is shared by all threads.
  /// </summary>
  public class SWIGPendingException {
    /// <summary>
    /// ThreadStatic gives each thread its own slot, so an exception parked by a callback on one
    /// thread is seen only by wrapper code running on that thread. The = null initializer runs only
    /// on the thread that initializes the class; every other thread's slot starts null by default
    /// anyway.
    /// </summary>
    [global::System.ThreadStatic]
    private static global::System.Exception pendingException = null;
    /// <summary>
    /// A process-wide count of parked exceptions across all threads. Pending and Retrieve test it
    /// first as a cheap zero check, so while nothing is pending anywhere they never read the
    /// thread-static slot.
    /// </summary>
    private static int numExceptionsPending = 0;
    /// <summary>
    /// Protects only the counter's increments and decrements; the per-thread slot needs no lock
    /// because only its own thread reads or writes it.
    /// </summary>
    private static global::System.Object exceptionsLock = new global::System.Object();

    /// <summary>
    /// True only when this thread's slot holds an exception. The counter is read without the lock,
    /// but a thread always observes its own earlier increment, so a stale view of other threads'
    /// updates cannot hide this thread's own pending exception. Example: thread A parks an
    /// exception (count 1); on thread B the count test passes but B's slot is null, so B sees
    /// false.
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
    /// Parks e on this thread and counts it. If this thread already holds one, nothing is stored:
    /// Set throws an ApplicationException marked FATAL that names the earlier exception and carries
    /// e as inner, and the earlier one stays pending with the count unchanged. The callbacks in
    /// this class call Retrieve before Set, so they never take that branch.
    /// </summary>
    public static void Set(global::System.Exception e) {
      if (pendingException != null)
        throw new global::System.ApplicationException("FATAL: An earlier pending exception from unmanaged code was missed and thus not thrown (" + pendingException.ToString() + ")", e);
      pendingException = e;
      // Locking the increment means two threads setting at the same moment still raise the count
      // by exactly two.
      lock (exceptionsLock) {
        numExceptionsPending++;
      }
    }

    /// <summary>
    /// Takes this thread's parked exception, if any. With nothing pending it returns null and
    /// leaves the count alone; otherwise it empties the slot and decrements, so a second call
    /// returns null. Example: Set(e) on a thread makes the count 1; Retrieve returns e and the
    /// count becomes 0; calling Retrieve again returns null.
    /// </summary>
    public static global::System.Exception Retrieve() {
      global::System.Exception e = null;
      // When the count is zero no thread has anything parked, so the thread-static read is
      // skipped.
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
  /// Builds the managed argument exceptions for the two argument callbacks; both methods first
  /// remove anything already parked on the thread, so their Set cannot hit the FATAL branch.
  /// </summary>
  protected class SWIGExceptionArgumentHelper {

    /// <summary>
    /// Native code supplies the message first and the parameter name second.
    /// </summary>
    public delegate void ExceptionArgumentDelegate(string message, string paramName);

    /// <summary>
    /// Unlike the application helper, which keeps an earlier exception as InnerException, this one
    /// flattens it into the message text. Example: with 'bad' already pending and a report of
    /// message 'x is null' for parameter 'p', the result is an ArgumentNullException for 'p' whose
    /// message begins 'x is null Inner Exception: bad'.
    /// </summary>
    public static void SetPendingArgumentNullException(string message, string paramName) {
      global::System.Exception e = SWIGPendingException.Retrieve();
      if (e != null) message = message + " Inner Exception: " + e.Message;
      // ArgumentNullException's two-string constructor takes the parameter name first and the
      // message second, the reverse of the callback's order, hence the swapped arguments.
      SWIGPendingException.Set(new global::System.ArgumentNullException(paramName, message));
    }

    /// <summary>
    /// Same merge as the null case. ArgumentOutOfRangeException(paramName, message) also takes the
    /// name first; the offending value itself is not carried, since the callback does not supply
    /// it.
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
    /// The native library calls this with text it wants as a managed string; the marshaler converts
    /// the text on the way in and converts the returned string back for native code.
    /// </summary>
    public delegate string SWIGStringDelegate(string message);
    /// <summary>
    /// Kept in a static field for the same keep-alive reason as the exception delegates, since
    /// native code stores the function pointer made from it.
    /// </summary>
    static SWIGStringDelegate stringDelegate = new SWIGStringDelegate(CreateString);

    /// <summary>
    /// Takes the delegate as its only argument and hands native code the function pointer made from
    /// it.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="SWIGRegisterStringCallback_TD_RootIntegrated_Globals")]
    public static extern void SWIGRegisterStringCallback_TD_RootIntegrated_Globals(SWIGStringDelegate stringDelegate);

    /// <summary>
    /// Returning the argument unchanged is all that is needed: both conversions happen in the
    /// marshaling at the delegate boundary, not in this body.
    /// </summary>
    static string CreateString(string cString) {
      return cString;
    }

    /// <summary>
    /// Runs once, the first time SWIGStringHelper is touched. The swigStringHelper field below
    /// creates an instance during TD_RootIntegrated_GlobalsPINVOKE's static field initialization,
    /// so the string callback is registered before that class's static constructor body registers
    /// the exception callbacks.
    /// </summary>
    static SWIGStringHelper() {
      SWIGRegisterStringCallback_TD_RootIntegrated_Globals(stringDelegate);
    }
  }

  /// <summary>
  /// Creating this instance is what triggers SWIGStringHelper's static constructor; without the
  /// initializer the string callback would stay unregistered until something else touched
  /// SWIGStringHelper.
  /// </summary>
  static protected SWIGStringHelper swigStringHelper = new SWIGStringHelper();

  /// <summary>
  /// delete_ entries such as delete_OdShortArray are called from wrapper Dispose methods, which
  /// clear their ownership flag first and zero their handle after, so one wrapper sends a given
  /// native object to its delete at most once. The HandleRef keeps the disposing wrapper reachable
  /// until the delete returns.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_EdgeData")]
  public static extern void delete_EdgeData(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes a raw IntPtr, not a HandleRef, so it can be asked about a native object before any
  /// managed wrapper for it exists; in exchange nothing keeps a wrapper alive during the call, so
  /// the caller must keep the object valid itself. The name comes back as a managed string.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdRxObject_getRealClassName")]
  public static extern string OdRxObject_getRealClassName(global::System.IntPtr jarg1);

  /// <summary>
  /// Takes no arguments, so it acts on no object handed over from managed code. Like every entry
  /// here it reports errors only through the registered callbacks, so a failure becomes visible
  /// only to a caller that checks SWIGPendingException after it returns.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_odUninit")]
  public static extern void odUninit();

  /// <summary>
  /// OdRxValueType.enumeration() builds IOdRxEnumeration wrappers with true as their ownership
  /// argument; this is the native delete for that type.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_IOdRxEnumeration")]
  public static extern void delete_IOdRxEnumeration(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// count returns an int and getAt takes an int position. Any check of that position is native; a
  /// rejection reported through the out-of-range callback turns into ArgumentOutOfRangeException at
  /// the caller's pending check.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_IOdRxEnumeration_count")]
  public static extern int IOdRxEnumeration_count(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns a raw pointer with no ownership attached. As enumeration() does for its own result,
  /// the caller decides whether zero becomes null and whether the new wrapper owns the object,
  /// which in turn decides whether that wrapper's Dispose calls a native delete.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_IOdRxEnumeration_getAt")]
  public static extern global::System.IntPtr IOdRxEnumeration_getAt(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_MeshData")]
  public static extern void delete_MeshData(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdAnsiStringArray")]
  public static extern void delete_OdAnsiStringArray(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The two constructor entries differ by the leading int that __SWIG_1 adds before the same
  /// trailing bool; the suffix in the entry point, not the managed argument types, decides which
  /// native overload runs.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_new_OdAnsiStringArray__SWIG_0")]
  public static extern global::System.IntPtr new_OdAnsiStringArray__SWIG_0(bool jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_new_OdAnsiStringArray__SWIG_1")]
  public static extern global::System.IntPtr new_OdAnsiStringArray__SWIG_1(int jarg1, bool jarg2);

  /// <summary>
  /// No CharSet is set on the attribute, so the string uses the default ANSI marshaling: the
  /// marshaler builds a temporary native copy that is valid only for the duration of this call, and
  /// native code has to copy it to keep it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdAnsiStringArray_Add")]
  public static extern void OdAnsiStringArray_Add(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdArrayInt")]
  public static extern void delete_OdArrayInt(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdArrayInt2d")]
  public static extern void delete_OdArrayInt2d(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Template instances get one entry each, with the element type and allocator spelled into the
  /// name, so a wrapper has to call the delete that matches exactly the type it wraps; the
  /// HandleRef carries no type information to catch a mismatch.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdArray_OdUInt8_OdObjectsAllocator")]
  public static extern void delete_OdArray_OdUInt8_OdObjectsAllocator(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdArray_char_OdObjectsAllocator")]
  public static extern void delete_OdArray_char_OdObjectsAllocator(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdArray_const_OdGeCurve3d__p_OdObjectsAllocator")]
  public static extern void delete_OdArray_const_OdGeCurve3d__p_OdObjectsAllocator(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdAuditInfo")]
  public static extern void delete_OdAuditInfo(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdBinaryData")]
  public static extern void delete_OdBinaryData(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdBoolArray")]
  public static extern void delete_OdBoolArray(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdBrBrep")]
  public static extern void delete_OdBrBrep(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdBrepBuilder")]
  public static extern void delete_OdBrepBuilder(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdCertificateObject")]
  public static extern void delete_OdCertificateObject(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdCmEntityColor")]
  public static extern void delete_OdCmEntityColor(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdCmEntityColorArray")]
  public static extern void delete_OdCmEntityColorArray(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdCmTransparency")]
  public static extern void delete_OdCmTransparency(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// SWIGUpcast entries take and return raw pointers since wrapper constructors call them with cPtr
  /// before swigCPtr is assigned, as OdRxValueIterator's constructor shows. The result goes to the
  /// base wrapper while the derived wrapper keeps the input, so each level passes native calls the
  /// pointer for its own type; under multiple inheritance the two values can differ.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdColorConverterCallback_SWIGUpcast")]
  public static extern global::System.IntPtr OdColorConverterCallback_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdColorConverterCallback")]
  public static extern void delete_OdColorConverterCallback(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdCryptoServices_SWIGUpcast")]
  public static extern global::System.IntPtr OdCryptoServices_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdCryptoServices")]
  public static extern void delete_OdCryptoServices(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdDbBaseHostAppServices_SWIGUpcast")]
  public static extern global::System.IntPtr OdDbBaseHostAppServices_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdDbBaseHostAppServices")]
  public static extern void delete_OdDbBaseHostAppServices(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns an int from native code; that int and the pending-exception check are separate
  /// channels, and an error reported through a callback is seen only by the check that follows the
  /// call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdDbBaseHostAppServices_BrepBuilder")]
  public static extern int OdDbBaseHostAppServices_BrepBuilder(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdDbBaseHostAppServices_auditPrintReport")]
  public static extern void OdDbBaseHostAppServices_auditPrintReport(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, string jarg3, int jarg4);

  /// <summary>
  /// __SWIG_1 takes one more trailing string than __SWIG_0. Both return void, so anything they
  /// produce comes back through the object passed as the second HandleRef or through native state,
  /// not through a return value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdDbBaseHostAppServices_collectFilePathsInDirectory__SWIG_0")]
  public static extern void OdDbBaseHostAppServices_collectFilePathsInDirectory__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, string jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdDbBaseHostAppServices_collectFilePathsInDirectory__SWIG_1")]
  public static extern void OdDbBaseHostAppServices_collectFilePathsInDirectory__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, string jarg3, string jarg4);

  /// <summary>
  /// For a string return the marshaler copies the native text into a managed string and then frees
  /// the native buffer with CoTaskMemFree, so native code has to return memory allocated for that
  /// release. The same holds for every extern below that returns string, such as product, program
  /// and versionString.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdDbBaseHostAppServices_companyName")]
  public static extern string OdDbBaseHostAppServices_companyName(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The five fileDialog overloads form a ladder: __SWIG_0 takes only the int, and each higher
  /// suffix adds one trailing string, so __SWIG_4 carries the int plus four strings, six arguments
  /// counting the services object. The suffix alone selects the native overload.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdDbBaseHostAppServices_fileDialog__SWIG_0")]
  public static extern string OdDbBaseHostAppServices_fileDialog__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdDbBaseHostAppServices_fileDialog__SWIG_1")]
  public static extern string OdDbBaseHostAppServices_fileDialog__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, string jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdDbBaseHostAppServices_fileDialog__SWIG_2")]
  public static extern string OdDbBaseHostAppServices_fileDialog__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, string jarg3, string jarg4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdDbBaseHostAppServices_fileDialog__SWIG_3")]
  public static extern string OdDbBaseHostAppServices_fileDialog__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, string jarg3, string jarg4, string jarg5);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdDbBaseHostAppServices_fileDialog__SWIG_4")]
  public static extern string OdDbBaseHostAppServices_fileDialog__SWIG_4(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, string jarg3, string jarg4, string jarg5, string jarg6);

  /// <summary>
  /// Another ladder: __SWIG_0 takes the file name, __SWIG_1 adds an object by HandleRef and
  /// __SWIG_2 adds an int after that. A zero HandleRef for the object reaches native code as a null
  /// pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdDbBaseHostAppServices_findFile__SWIG_0")]
  public static extern string OdDbBaseHostAppServices_findFile__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdDbBaseHostAppServices_findFile__SWIG_1")]
  public static extern string OdDbBaseHostAppServices_findFile__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdDbBaseHostAppServices_findFile__SWIG_2")]
  public static extern string OdDbBaseHostAppServices_findFile__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdDbBaseHostAppServices_getAlternateFontName")]
  public static extern string OdDbBaseHostAppServices_getAlternateFontName(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// __SWIG_1 adds one int argument to __SWIG_0; both hand the name back as a returned string under
  /// the rule given at companyName.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdDbBaseHostAppServices_getAppUserName__SWIG_0")]
  public static extern string OdDbBaseHostAppServices_getAppUserName__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdDbBaseHostAppServices_getAppUserName__SWIG_1")]
  public static extern string OdDbBaseHostAppServices_getAppUserName__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// The value comes back through the ref string and a status through the int. A ref string is
  /// marshaled both ways: the caller's current text goes in, and after the call the variable holds
  /// a new managed string built from whatever native code left there.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdDbBaseHostAppServices_getEnv")]
  public static extern int OdDbBaseHostAppServices_getEnv(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, ref string jarg3);

  /// <summary>
  /// The code is typed uint on the managed side, so one with the high bit set reads as a large
  /// positive number: 0x80000000 is 2147483648 here, where an int would show -2147483648.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdDbBaseHostAppServices_getErrorDescription")]
  public static extern string OdDbBaseHostAppServices_getErrorDescription(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdDbBaseHostAppServices_getFontMapFileName")]
  public static extern string OdDbBaseHostAppServices_getFontMapFileName(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdDbBaseHostAppServices_getMtMode")]
  public static extern short OdDbBaseHostAppServices_getMtMode(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// getPreferableFont and getSubstituteFont share one shape, a name string followed by an int, and
  /// both return a string under the rule given at companyName.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdDbBaseHostAppServices_getPreferableFont")]
  public static extern string OdDbBaseHostAppServices_getPreferableFont(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdDbBaseHostAppServices_getSubstituteFont")]
  public static extern string OdDbBaseHostAppServices_getSubstituteFont(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, int jarg3);

  /// <summary>
  /// No CharSet is given, so the char argument uses the default ANSI marshaling and travels as a
  /// single byte, not as a 16-bit UTF-16 unit; the two HandleRefs around it are object arguments.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdDbBaseHostAppServices_getSubstituteFontByChar")]
  public static extern string OdDbBaseHostAppServices_getSubstituteFontByChar(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, char jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  /// <summary>
  /// Returns bool with no MarshalAs, so the default marshaling applies: native code returns a
  /// 4-byte value, zero reads as false and any other value as true. The same applies to every bool
  /// return and bool parameter in this class.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdDbBaseHostAppServices_getSystemFontFolders")]
  public static extern bool OdDbBaseHostAppServices_getSystemFontFolders(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdDbBaseHostAppServices_getTempPath")]
  public static extern string OdDbBaseHostAppServices_getTempPath(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// __SWIG_0 takes only the services object; __SWIG_1 and __SWIG_2 each add a HandleRef and
  /// __SWIG_3 adds a trailing uint, so the uint can be sent only together with both object
  /// arguments.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdDbBaseHostAppServices_gsBitmapDevice__SWIG_0")]
  public static extern global::System.IntPtr OdDbBaseHostAppServices_gsBitmapDevice__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdDbBaseHostAppServices_gsBitmapDevice__SWIG_1")]
  public static extern global::System.IntPtr OdDbBaseHostAppServices_gsBitmapDevice__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdDbBaseHostAppServices_gsBitmapDevice__SWIG_2")]
  public static extern global::System.IntPtr OdDbBaseHostAppServices_gsBitmapDevice__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdDbBaseHostAppServices_gsBitmapDevice__SWIG_3")]
  public static extern global::System.IntPtr OdDbBaseHostAppServices_gsBitmapDevice__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, uint jarg4);

  /// <summary>
  /// newProgressMeter, newUndoController and newUndoStream each return a raw pointer; the managed
  /// side settles wrapping and ownership, and the meter pairs by name with releaseProgressMeter
  /// below.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdDbBaseHostAppServices_newProgressMeter")]
  public static extern global::System.IntPtr OdDbBaseHostAppServices_newProgressMeter(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdDbBaseHostAppServices_newUndoController")]
  public static extern global::System.IntPtr OdDbBaseHostAppServices_newUndoController(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdDbBaseHostAppServices_newUndoStream")]
  public static extern global::System.IntPtr OdDbBaseHostAppServices_newUndoStream(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes an int and returns an int; neither is checked on this side, so any range rule for them
  /// is enforced natively.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdDbBaseHostAppServices_numThreads")]
  public static extern int OdDbBaseHostAppServices_numThreads(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdDbBaseHostAppServices_prodcode")]
  public static extern int OdDbBaseHostAppServices_prodcode(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdDbBaseHostAppServices_product")]
  public static extern string OdDbBaseHostAppServices_product(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdDbBaseHostAppServices_program")]
  public static extern string OdDbBaseHostAppServices_program(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdDbBaseHostAppServices_releaseMajorMinorString")]
  public static extern string OdDbBaseHostAppServices_releaseMajorMinorString(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdDbBaseHostAppServices_releaseMajorVersion")]
  public static extern int OdDbBaseHostAppServices_releaseMajorVersion(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdDbBaseHostAppServices_releaseMinorVersion")]
  public static extern int OdDbBaseHostAppServices_releaseMinorVersion(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes the meter as a HandleRef, so its wrapper stays reachable until the native call returns;
  /// the wrapper's own handle is not changed by this call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdDbBaseHostAppServices_releaseProgressMeter")]
  public static extern void OdDbBaseHostAppServices_releaseProgressMeter(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Both strings go in only, as temporary copies valid for the call; the int is the only result.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdDbBaseHostAppServices_setEnv")]
  public static extern int OdDbBaseHostAppServices_setEnv(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, string jarg3);

  /// <summary>
  /// Returns bool and hands text back through the ref string, which is marshaled in both directions
  /// like getEnv's.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdDbBaseHostAppServices_ttfFileNameByDescriptor")]
  public static extern bool OdDbBaseHostAppServices_ttfFileNameByDescriptor(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ref string jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdDbBaseHostAppServices_versionString")]
  public static extern string OdDbBaseHostAppServices_versionString(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The four warning overloads: an int alone, a string alone, a string then an int, and two
  /// strings. Since __SWIG_1 to __SWIG_3 all start with a string, only the suffix tells them apart
  /// at the native boundary.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdDbBaseHostAppServices_warning__SWIG_0")]
  public static extern void OdDbBaseHostAppServices_warning__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdDbBaseHostAppServices_warning__SWIG_1")]
  public static extern void OdDbBaseHostAppServices_warning__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdDbBaseHostAppServices_warning__SWIG_2")]
  public static extern void OdDbBaseHostAppServices_warning__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdDbBaseHostAppServices_warning__SWIG_3")]
  public static extern void OdDbBaseHostAppServices_warning__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, string jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdDbGripDataPtrArray")]
  public static extern void delete_OdDbGripDataPtrArray(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdDbHandle")]
  public static extern void delete_OdDbHandle(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns the handle as a full 64-bit unsigned value; converting it to long would make anything
  /// above long.MaxValue negative, e.g. 0xFFFFFFFFFFFFFFFF would become -1.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdDbHandle_ToUInt64")]
  public static extern ulong OdDbHandle_ToUInt64(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdDbHostAppProgressMeter")]
  public static extern void delete_OdDbHostAppProgressMeter(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdDbHostAppProgressMeter_start")]
  public static extern void OdDbHostAppProgressMeter_start(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdDbStub")]
  public static extern void delete_OdDbStub(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdDbSubentId")]
  public static extern void delete_OdDbSubentId(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdDbUndoController")]
  public static extern void delete_OdDbUndoController(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdDbVoidPtrArray")]
  public static extern void delete_OdDbVoidPtrArray(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdDoubleArray")]
  public static extern void delete_OdDoubleArray(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Creates a native array and returns a raw pointer for a wrapper to take; the bool argument is
  /// passed straight through.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_new_OdDoubleArray")]
  public static extern global::System.IntPtr new_OdDoubleArray(bool jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdDoubleArray_Add")]
  public static extern void OdDoubleArray_Add(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  /// <summary>
  /// Count_get, getitem and setitem give indexed access: Count_get reports the size as an int, and
  /// getitem and setitem take an int position. Nothing on this side checks the position; a native
  /// rejection sent through the out-of-range callback becomes ArgumentOutOfRangeException at the
  /// caller's pending check, while getitem still returns some double that the caller must not use.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdDoubleArray_Count_get")]
  public static extern int OdDoubleArray_Count_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdDoubleArray_getitem")]
  public static extern double OdDoubleArray_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// Passes the double by value and returns nothing, so the only managed-visible sign of a failed
  /// write is a pending exception.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdDoubleArray_setitem")]
  public static extern void OdDoubleArray_setitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, double jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdDoubleValuesArray")]
  public static extern void delete_OdDoubleValuesArray(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdDoubleValuesArray2d")]
  public static extern void delete_OdDoubleValuesArray2d(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdEdCommand_SWIGUpcast")]
  public static extern global::System.IntPtr OdEdCommand_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdEdCommand")]
  public static extern void delete_OdEdCommand(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdEdCommandContext_SWIGUpcast")]
  public static extern global::System.IntPtr OdEdCommandContext_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdEdCommandContext")]
  public static extern void delete_OdEdCommandContext(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdEdCommandStackReactor_SWIGUpcast")]
  public static extern global::System.IntPtr OdEdCommandStackReactor_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdEdCommandStackReactor")]
  public static extern void delete_OdEdCommandStackReactor(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The reactor entries pass the reactor first and then the command, some with a context after it,
  /// all as HandleRefs; each keeps its wrapper reachable only for the duration of the call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdEdCommandStackReactor_commandAdded")]
  public static extern void OdEdCommandStackReactor_commandAdded(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdEdCommandStackReactor_commandCancelled")]
  public static extern void OdEdCommandStackReactor_commandCancelled(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdEdCommandStackReactor_commandEnded")]
  public static extern void OdEdCommandStackReactor_commandEnded(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdEdCommandStackReactor_commandFailed")]
  public static extern void OdEdCommandStackReactor_commandFailed(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdEdCommandStackReactor_commandWillBeRemoved")]
  public static extern void OdEdCommandStackReactor_commandWillBeRemoved(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdEdCommandStackReactor_commandWillStart")]
  public static extern void OdEdCommandStackReactor_commandWillStart(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// Unlike the other reactor entries it returns a raw pointer and takes the command name as a
  /// string; the string is a temporary copy valid only for the call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdEdCommandStackReactor_unknownCommand")]
  public static extern global::System.IntPtr OdEdCommandStackReactor_unknownCommand(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdEdEmptyInput_SWIGUpcast")]
  public static extern global::System.IntPtr OdEdEmptyInput_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdEdEmptyInput")]
  public static extern void delete_OdEdEmptyInput(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdEdOtherInput_SWIGUpcast")]
  public static extern global::System.IntPtr OdEdOtherInput_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdEdOtherInput")]
  public static extern void delete_OdEdOtherInput(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// throw_native_OdError hands OdError objects over by native pointer through getCPtr; this is the
  /// native delete for that type.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdError")]
  public static extern void delete_OdError(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdFont_SWIGUpcast")]
  public static extern global::System.IntPtr OdFont_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdFont")]
  public static extern void delete_OdFont(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdGUID")]
  public static extern void delete_OdGUID(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdGeBoundBlock3d")]
  public static extern void delete_OdGeBoundBlock3d(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGeCircArc2d_SWIGUpcast")]
  public static extern global::System.IntPtr OdGeCircArc2d_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdGeCircArc2d")]
  public static extern void delete_OdGeCircArc2d(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Parameterless constructor entry; center and radius can then be set through setCenter and
  /// setRadius below.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_new_OdGeCircArc2d")]
  public static extern global::System.IntPtr new_OdGeCircArc2d();

  /// <summary>
  /// center, endPoint and startPoint return raw pointers rather than point values; whether each
  /// addresses data inside the arc or a fresh copy is settled natively, and the ownership flag
  /// given to the wrapper has to match, or its Dispose deletes something it does not own or never
  /// deletes a copy.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGeCircArc2d_center")]
  public static extern global::System.IntPtr OdGeCircArc2d_center(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGeCircArc2d_endPoint")]
  public static extern global::System.IntPtr OdGeCircArc2d_endPoint(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGeCircArc2d_isClockWise")]
  public static extern bool OdGeCircArc2d_isClockWise(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGeCircArc2d_radius")]
  public static extern double OdGeCircArc2d_radius(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The center goes by HandleRef; a zero handle reaches native code as a null pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGeCircArc2d_setCenter")]
  public static extern void OdGeCircArc2d_setCenter(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGeCircArc2d_setRadius")]
  public static extern void OdGeCircArc2d_setRadius(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGeCircArc2d_startPoint")]
  public static extern global::System.IntPtr OdGeCircArc2d_startPoint(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGeCircArc3d_SWIGUpcast")]
  public static extern global::System.IntPtr OdGeCircArc3d_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdGeCircArc3d")]
  public static extern void delete_OdGeCircArc3d(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdGeCurve2d")]
  public static extern void delete_OdGeCurve2d(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGeCurve2d_scaleBy")]
  public static extern void OdGeCurve2d_scaleBy(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdGeCurve2dArray")]
  public static extern void delete_OdGeCurve2dArray(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdGeCurve2dPtrArray")]
  public static extern void delete_OdGeCurve2dPtrArray(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGeCurve3d_SWIGUpcast")]
  public static extern global::System.IntPtr OdGeCurve3d_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdGeCurve3d")]
  public static extern void delete_OdGeCurve3d(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdGeCurve3dPtrArray")]
  public static extern void delete_OdGeCurve3dPtrArray(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGeEllipArc3d_SWIGUpcast")]
  public static extern global::System.IntPtr OdGeEllipArc3d_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdGeEllipArc3d")]
  public static extern void delete_OdGeEllipArc3d(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdGeExtents2d")]
  public static extern void delete_OdGeExtents2d(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdGeExtents3d")]
  public static extern void delete_OdGeExtents3d(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdGeInterval")]
  public static extern void delete_OdGeInterval(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_new_OdGeInterval")]
  public static extern global::System.IntPtr new_OdGeInterval();

  /// <summary>
  /// Both bounds are out parameters, so the caller passes no starting values and reads them after
  /// the call returns.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGeInterval_getBounds")]
  public static extern void OdGeInterval_getBounds(global::System.Runtime.InteropServices.HandleRef jarg1, out double jarg2, out double jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGeLineSeg2d_SWIGUpcast")]
  public static extern global::System.IntPtr OdGeLineSeg2d_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdGeLineSeg2d")]
  public static extern void delete_OdGeLineSeg2d(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_new_OdGeLineSeg2d")]
  public static extern global::System.IntPtr new_OdGeLineSeg2d();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGeLineSeg2d_endPoint")]
  public static extern global::System.IntPtr OdGeLineSeg2d_endPoint(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGeLineSeg2d_startPoint")]
  public static extern global::System.IntPtr OdGeLineSeg2d_startPoint(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGeLineSeg3d_SWIGUpcast")]
  public static extern global::System.IntPtr OdGeLineSeg3d_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdGeLineSeg3d")]
  public static extern void delete_OdGeLineSeg3d(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdGeMatrix2d")]
  public static extern void delete_OdGeMatrix2d(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdGeMatrix3d")]
  public static extern void delete_OdGeMatrix3d(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdGeMatrix3dArray")]
  public static extern void delete_OdGeMatrix3dArray(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGeNurbCurve3d_SWIGUpcast")]
  public static extern global::System.IntPtr OdGeNurbCurve3d_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdGeNurbCurve3d")]
  public static extern void delete_OdGeNurbCurve3d(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGePlanarEnt_SWIGUpcast")]
  public static extern global::System.IntPtr OdGePlanarEnt_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdGePlanarEnt")]
  public static extern void delete_OdGePlanarEnt(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGePlanarEnt_normal")]
  public static extern global::System.IntPtr OdGePlanarEnt_normal(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGePlane_SWIGUpcast")]
  public static extern global::System.IntPtr OdGePlane_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdGePlane")]
  public static extern void delete_OdGePlane(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A constructor entry with three object arguments and no object of its own; it returns a raw
  /// pointer for the new wrapper.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_new_OdGePlane")]
  public static extern global::System.IntPtr new_OdGePlane(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdGePoint2d")]
  public static extern void delete_OdGePoint2d(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdGePoint2dArray")]
  public static extern void delete_OdGePoint2dArray(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_new_OdGePoint2dArray")]
  public static extern global::System.IntPtr new_OdGePoint2dArray(bool jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGePoint2dArray_Count_get")]
  public static extern int OdGePoint2dArray_Count_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Unlike OdDoubleArray_getitem, which returns a double by value, this returns a raw pointer to a
  /// point, so the ownership flag chosen for the wrapper built on it decides whether that wrapper
  /// deletes anything.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGePoint2dArray_getitem")]
  public static extern global::System.IntPtr OdGePoint2dArray_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// Takes the point by HandleRef, keeping its wrapper reachable through the call; whether the
  /// array copies the point or refers to it is native behavior.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGePoint2dArray_setitem")]
  public static extern void OdGePoint2dArray_setitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdGePoint3d")]
  public static extern void delete_OdGePoint3d(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdGePoint3dArray")]
  public static extern void delete_OdGePoint3dArray(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdGePoint3dVector")]
  public static extern void delete_OdGePoint3dVector(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Parameterless, unlike the array constructors above that take a bool; Add then takes each point
  /// by HandleRef and Count_get reports the size as an int.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_new_OdGePoint3dVector")]
  public static extern global::System.IntPtr new_OdGePoint3dVector();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGePoint3dVector_Add")]
  public static extern void OdGePoint3dVector_Add(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGePoint3dVector_Count_get")]
  public static extern int OdGePoint3dVector_Count_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdGeQuaternion")]
  public static extern void delete_OdGeQuaternion(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdGeScale3d")]
  public static extern void delete_OdGeScale3d(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGeSurface_SWIGUpcast")]
  public static extern global::System.IntPtr OdGeSurface_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdGeSurface")]
  public static extern void delete_OdGeSurface(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdGeTol")]
  public static extern void delete_OdGeTol(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdGeUvBox")]
  public static extern void delete_OdGeUvBox(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdGeVector2d")]
  public static extern void delete_OdGeVector2d(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdGeVector3d")]
  public static extern void delete_OdGeVector3d(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdGeVector3dArray")]
  public static extern void delete_OdGeVector3dArray(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdGeVector3dVector")]
  public static extern void delete_OdGeVector3dVector(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdGiBrep")]
  public static extern void delete_OdGiBrep(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdGiClipBoundary")]
  public static extern void delete_OdGiClipBoundary(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdGiClipBoundaryGeometryOutputs")]
  public static extern void delete_OdGiClipBoundaryGeometryOutputs(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiContext_SWIGUpcast")]
  public static extern global::System.IntPtr OdGiContext_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdGiContext")]
  public static extern void delete_OdGiContext(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdGiConveyorGeometry_Internal")]
  public static extern void delete_OdGiConveyorGeometry_Internal(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdGiConveyorOutput_Internal")]
  public static extern void delete_OdGiConveyorOutput_Internal(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdGiConveyorNode")]
  public static extern void delete_OdGiConveyorNode(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiCuttedGeometryOutput_SWIGUpcast")]
  public static extern global::System.IntPtr OdGiCuttedGeometryOutput_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdGiCuttedGeometryOutput")]
  public static extern void delete_OdGiCuttedGeometryOutput(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiDrawable_SWIGUpcast")]
  public static extern global::System.IntPtr OdGiDrawable_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdGiDrawable")]
  public static extern void delete_OdGiDrawable(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiDrawable_comparedTo")]
  public static extern int OdGiDrawable_comparedTo(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiDrawable_drawableType")]
  public static extern int OdGiDrawable_drawableType(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiDrawable_gsNode")]
  public static extern global::System.IntPtr OdGiDrawable_gsNode(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiDrawable_id")]
  public static extern global::System.IntPtr OdGiDrawable_id(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiDrawable_isPersistent")]
  public static extern bool OdGiDrawable_isPersistent(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiDrawable_setGsNode")]
  public static extern void OdGiDrawable_setGsNode(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Flag sets come back as uint, as do subSetAttributes and subViewportDrawLogicalFlags below, so
  /// bit tests need no sign handling: the top bit reads as 0x80000000 rather than a negative int.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiDrawable_subRegenSupportFlags")]
  public static extern uint OdGiDrawable_subRegenSupportFlags(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiDrawable_subSetAttributes")]
  public static extern uint OdGiDrawable_subSetAttributes(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiDrawable_subViewportDraw")]
  public static extern void OdGiDrawable_subViewportDraw(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiDrawable_subViewportDrawLogicalFlags")]
  public static extern uint OdGiDrawable_subViewportDrawLogicalFlags(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiDrawable_subWorldDraw")]
  public static extern bool OdGiDrawable_subWorldDraw(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiDrawableTraits_SWIGUpcast")]
  public static extern global::System.IntPtr OdGiDrawableTraits_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdGiDrawableTraits")]
  public static extern void delete_OdGiDrawableTraits(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdGiFaceData")]
  public static extern void delete_OdGiFaceData(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdGiGeometrySimplifier")]
  public static extern void delete_OdGiGeometrySimplifier(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiGeometrySimplifier_circleProc")]
  public static extern void OdGiGeometrySimplifier_circleProc(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  /// <summary>
  /// The two circleProc2 overloads share an object, a double and two more objects; __SWIG_1 adds
  /// one trailing HandleRef.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiGeometrySimplifier_circleProc2__SWIG_0")]
  public static extern void OdGiGeometrySimplifier_circleProc2__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiGeometrySimplifier_circleProc2__SWIG_1")]
  public static extern void OdGiGeometrySimplifier_circleProc2__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  /// <summary>
  /// These two do not form a one-argument ladder: __SWIG_0 takes three objects, an int and an
  /// object, while __SWIG_1 interleaves two doubles with the objects before its int, eight
  /// arguments in all.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiGeometrySimplifier_circularArcProc__SWIG_0")]
  public static extern void OdGiGeometrySimplifier_circularArcProc__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, int jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiGeometrySimplifier_circularArcProc__SWIG_1")]
  public static extern void OdGiGeometrySimplifier_circularArcProc__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, double jarg6, int jarg7, global::System.Runtime.InteropServices.HandleRef jarg8);

  /// <summary>
  /// The uint goes by ref: native code reads the caller's value and may replace it, and the
  /// caller's variable holds the result afterwards.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiGeometrySimplifier_conveyorBoundaryInfoProc")]
  public static extern void OdGiGeometrySimplifier_conveyorBoundaryInfoProc(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ref uint jarg3);

  /// <summary>
  /// The first edgeProc entry has no suffix and __SWIG_1 adds a second object argument; only the
  /// entry point string links each to its native function.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiGeometrySimplifier_edgeProc")]
  public static extern void OdGiGeometrySimplifier_edgeProc(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiGeometrySimplifier_edgeProc__SWIG_1")]
  public static extern void OdGiGeometrySimplifier_edgeProc__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// The two ellipArcProc overloads differ in shape and result: __SWIG_0 returns bool and takes a
  /// double, __SWIG_1 returns void and takes a point array, an int and another object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiGeometrySimplifier_ellipArcProc__SWIG_0")]
  public static extern bool OdGiGeometrySimplifier_ellipArcProc__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3);

  /// <summary>
  /// With no MarshalAs the point array reaches native code as a pointer to its first element and
  /// carries no length of its own.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiGeometrySimplifier_ellipArcProc__SWIG_1")]
  public static extern void OdGiGeometrySimplifier_ellipArcProc__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] jarg3, int jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  /// <summary>
  /// int is blittable, so the marshaler pins the int[] and passes a pointer to its first element
  /// without copying; native writes show in the managed array, which needs to stay valid only for
  /// the call. Each higher suffix adds one trailing HandleRef.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiGeometrySimplifier_filledShellProc__SWIG_0")]
  public static extern void OdGiGeometrySimplifier_filledShellProc__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int[] jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiGeometrySimplifier_filledShellProc__SWIG_1")]
  public static extern void OdGiGeometrySimplifier_filledShellProc__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int[] jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiGeometrySimplifier_filledShellProc__SWIG_2")]
  public static extern void OdGiGeometrySimplifier_filledShellProc__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int[] jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  /// <summary>
  /// Two ints precede the final object argument; both are signed and pass through with no check on
  /// this side.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiGeometrySimplifier_generateMeshFaces")]
  public static extern void OdGiGeometrySimplifier_generateMeshFaces(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiGeometrySimplifier_generateMeshWires")]
  public static extern void OdGiGeometrySimplifier_generateMeshWires(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// The double is an out parameter filled natively alongside the bool result; each higher suffix
  /// adds one trailing HandleRef after the int[].
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiGeometrySimplifier_generateShellFill__SWIG_0")]
  public static extern bool OdGiGeometrySimplifier_generateShellFill__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, out double jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, int[] jarg5);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiGeometrySimplifier_generateShellFill__SWIG_1")]
  public static extern bool OdGiGeometrySimplifier_generateShellFill__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, out double jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, int[] jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiGeometrySimplifier_generateShellFill__SWIG_2")]
  public static extern bool OdGiGeometrySimplifier_generateShellFill__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, out double jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, int[] jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7);

  /// <summary>
  /// Array parameters here carry no In or Out attribute, so the default in-only marshaling applies;
  /// if OdGePoint3d is not blittable, native code works on a copy and its changes do not reach the
  /// managed array.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiGeometrySimplifier_gradientPolylineOut")]
  public static extern void OdGiGeometrySimplifier_gradientPolylineOut(global::System.Runtime.InteropServices.HandleRef jarg1, global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// __SWIG_0 takes the points and one object; __SWIG_1 and __SWIG_2 each add a HandleRef, and
  /// __SWIG_3 adds a raw IntPtr, which unlike a HandleRef keeps nothing reachable during the call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiGeometrySimplifier_gradientPolylineProc__SWIG_0")]
  public static extern void OdGiGeometrySimplifier_gradientPolylineProc__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiGeometrySimplifier_gradientPolylineProc__SWIG_1")]
  public static extern void OdGiGeometrySimplifier_gradientPolylineProc__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiGeometrySimplifier_gradientPolylineProc__SWIG_2")]
  public static extern void OdGiGeometrySimplifier_gradientPolylineProc__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiGeometrySimplifier_gradientPolylineProc__SWIG_3")]
  public static extern void OdGiGeometrySimplifier_gradientPolylineProc__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1, global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.IntPtr jarg6);

  /// <summary>
  /// Four object arguments, then a bool and three doubles, all by value and in fixed positions;
  /// nothing in the entry names them, so the calling wrapper's argument order is the only guard
  /// against swapping the doubles.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiGeometrySimplifier_initTexture")]
  public static extern void OdGiGeometrySimplifier_initTexture(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, bool jarg6, double jarg7, double jarg8, double jarg9);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiGeometrySimplifier_meshProc")]
  public static extern void OdGiGeometrySimplifier_meshProc(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Each higher suffix adds one trailing bool: __SWIG_0 has none, __SWIG_1 one, __SWIG_2 two.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiGeometrySimplifier_metafileProc__SWIG_0")]
  public static extern void OdGiGeometrySimplifier_metafileProc__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiGeometrySimplifier_metafileProc__SWIG_1")]
  public static extern void OdGiGeometrySimplifier_metafileProc__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, bool jarg6);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiGeometrySimplifier_metafileProc__SWIG_2")]
  public static extern void OdGiGeometrySimplifier_metafileProc__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, bool jarg6, bool jarg7);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiGeometrySimplifier_nurbsProc")]
  public static extern void OdGiGeometrySimplifier_nurbsProc(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiGeometrySimplifier_plineArcSegmentsAsArcProc")]
  public static extern bool OdGiGeometrySimplifier_plineArcSegmentsAsArcProc(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  /// <summary>
  /// The two trailing uints follow three object arguments; being unsigned, they cannot carry a
  /// negative value from the managed side.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiGeometrySimplifier_plineProc")]
  public static extern void OdGiGeometrySimplifier_plineProc(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, uint jarg4, uint jarg5);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiGeometrySimplifier_pointCloudProc__SWIG_0")]
  public static extern void OdGiGeometrySimplifier_pointCloudProc__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiGeometrySimplifier_pointCloudProc__SWIG_1")]
  public static extern void OdGiGeometrySimplifier_pointCloudProc__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiGeometrySimplifier_polygonOut")]
  public static extern void OdGiGeometrySimplifier_polygonOut(global::System.Runtime.InteropServices.HandleRef jarg1, global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiGeometrySimplifier_polylineOut")]
  public static extern void OdGiGeometrySimplifier_polylineOut(global::System.Runtime.InteropServices.HandleRef jarg1, global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] jarg2);

  /// <summary>
  /// The six polypointProc overloads grow by one trailing argument each: __SWIG_1 to __SWIG_3 add a
  /// HandleRef apiece, __SWIG_4 adds an IntPtr[] and __SWIG_5 an int. A call through __SWIG_5
  /// therefore passes eight arguments, counting the simplifier.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiGeometrySimplifier_polypointProc__SWIG_0")]
  public static extern void OdGiGeometrySimplifier_polypointProc__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiGeometrySimplifier_polypointProc__SWIG_1")]
  public static extern void OdGiGeometrySimplifier_polypointProc__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiGeometrySimplifier_polypointProc__SWIG_2")]
  public static extern void OdGiGeometrySimplifier_polypointProc__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiGeometrySimplifier_polypointProc__SWIG_3")]
  public static extern void OdGiGeometrySimplifier_polypointProc__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1, global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  /// <summary>
  /// IntPtr is blittable, so this pointer array is pinned and passed in place; the pointers inside
  /// it keep none of their targets alive.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiGeometrySimplifier_polypointProc__SWIG_4")]
  public static extern void OdGiGeometrySimplifier_polypointProc__SWIG_4(global::System.Runtime.InteropServices.HandleRef jarg1, global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.IntPtr[] jarg7);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiGeometrySimplifier_polypointProc__SWIG_5")]
  public static extern void OdGiGeometrySimplifier_polypointProc__SWIG_5(global::System.Runtime.InteropServices.HandleRef jarg1, global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.IntPtr[] jarg7, int jarg8);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiGeometrySimplifier_rasterImageProc")]
  public static extern void OdGiGeometrySimplifier_rasterImageProc(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d[] jarg6, bool jarg7, double jarg8, double jarg9, double jarg10);

  /// <summary>
  /// rayProc and rayProc2 share one argument list but are separate native functions chosen only by
  /// entry point name; xlineProc and xlineProc2 below follow the same pattern.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiGeometrySimplifier_rayProc")]
  public static extern void OdGiGeometrySimplifier_rayProc(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiGeometrySimplifier_rayProc2")]
  public static extern void OdGiGeometrySimplifier_rayProc2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// The int comes before the two object arguments here, where most entries put numbers last.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiGeometrySimplifier_rowOfDotsProc")]
  public static extern void OdGiGeometrySimplifier_rowOfDotsProc(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiGeometrySimplifier_setExtentsProc__SWIG_0")]
  public static extern void OdGiGeometrySimplifier_setExtentsProc__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiGeometrySimplifier_setExtentsProc__SWIG_1")]
  public static extern void OdGiGeometrySimplifier_setExtentsProc__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, bool jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiGeometrySimplifier_shapeProc")]
  public static extern void OdGiGeometrySimplifier_shapeProc(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, int jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiGeometrySimplifier_shapeProc__SWIG_1")]
  public static extern void OdGiGeometrySimplifier_shapeProc__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, int jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7);

  /// <summary>
  /// As with filledShellProc, the int[] is pinned rather than copied, and the same holds for
  /// triangleOut below.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiGeometrySimplifier_shellFaceOut")]
  public static extern void OdGiGeometrySimplifier_shellFaceOut(global::System.Runtime.InteropServices.HandleRef jarg1, int[] jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiGeometrySimplifier_shellProc")]
  public static extern void OdGiGeometrySimplifier_shellProc(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// textProc2 takes every argument of textProc plus a ninth HandleRef at the end; the string and
  /// the bool sit at the same positions in both.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiGeometrySimplifier_textProc")]
  public static extern void OdGiGeometrySimplifier_textProc(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, string jarg5, bool jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.Runtime.InteropServices.HandleRef jarg8);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiGeometrySimplifier_textProc2")]
  public static extern void OdGiGeometrySimplifier_textProc2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, string jarg5, bool jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.Runtime.InteropServices.HandleRef jarg8, global::System.Runtime.InteropServices.HandleRef jarg9);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiGeometrySimplifier_triangleOut")]
  public static extern void OdGiGeometrySimplifier_triangleOut(global::System.Runtime.InteropServices.HandleRef jarg1, int[] jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// The char follows the same default ANSI marshaling as in getSubstituteFontByChar, and the bool
  /// result the default 4-byte form.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiGeometrySimplifier_ttfCharProc")]
  public static extern bool OdGiGeometrySimplifier_ttfCharProc(global::System.Runtime.InteropServices.HandleRef jarg1, char jarg2, bool jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiGeometrySimplifier_ttfCharProcFlags")]
  public static extern int OdGiGeometrySimplifier_ttfCharProcFlags(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiGeometrySimplifier_uninitTexture")]
  public static extern void OdGiGeometrySimplifier_uninitTexture(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiGeometrySimplifier_xlineProc")]
  public static extern void OdGiGeometrySimplifier_xlineProc(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiGeometrySimplifier_xlineProc2")]
  public static extern void OdGiGeometrySimplifier_xlineProc2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// Takes and returns raw pointers, like the SWIGUpcast entries, so it works on a pointer before
  /// any wrapper exists; the result is the pointer for the conveyor-geometry interface, which may
  /// differ from the input.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiGeometrySimplifier_OdGiConveyorGeometry_GetInterfaceCPtr")]
  public static extern global::System.IntPtr OdGiGeometrySimplifier_OdGiConveyorGeometry_GetInterfaceCPtr(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiHatchPattern_SWIGUpcast")]
  public static extern global::System.IntPtr OdGiHatchPattern_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdGiHatchPattern")]
  public static extern void delete_OdGiHatchPattern(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiLinetypeTraits_SWIGUpcast")]
  public static extern global::System.IntPtr OdGiLinetypeTraits_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdGiLinetypeTraits")]
  public static extern void delete_OdGiLinetypeTraits(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdGiLinetyper")]
  public static extern void delete_OdGiLinetyper(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdGiLinetyper_GeometryCheckerInterface")]
  public static extern void delete_OdGiLinetyper_GeometryCheckerInterface(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiMapperItemEntry_SWIGUpcast")]
  public static extern global::System.IntPtr OdGiMapperItemEntry_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdGiMapperItemEntry")]
  public static extern void delete_OdGiMapperItemEntry(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiMetafile_SWIGUpcast")]
  public static extern global::System.IntPtr OdGiMetafile_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdGiMetafile")]
  public static extern void delete_OdGiMetafile(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdGiMultiClipBoundary_AbstractClipBoundaryArray")]
  public static extern void delete_OdGiMultiClipBoundary_AbstractClipBoundaryArray(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiOrthoClipperEx_SWIGUpcast")]
  public static extern global::System.IntPtr OdGiOrthoClipperEx_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdGiOrthoClipperEx")]
  public static extern void delete_OdGiOrthoClipperEx(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdGiPlanarClipBoundary")]
  public static extern void delete_OdGiPlanarClipBoundary(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiPointCloud_SWIGUpcast")]
  public static extern global::System.IntPtr OdGiPointCloud_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdGiPointCloud")]
  public static extern void delete_OdGiPointCloud(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiPointCloudFilter_SWIGUpcast")]
  public static extern global::System.IntPtr OdGiPointCloudFilter_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdGiPointCloudFilter")]
  public static extern void delete_OdGiPointCloudFilter(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiPolyline_SWIGUpcast")]
  public static extern global::System.IntPtr OdGiPolyline_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdGiPolyline")]
  public static extern void delete_OdGiPolyline(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiRasterImage_SWIGUpcast")]
  public static extern global::System.IntPtr OdGiRasterImage_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdGiRasterImage")]
  public static extern void delete_OdGiRasterImage(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdGiRasterImage_PixelFormatInfo")]
  public static extern void delete_OdGiRasterImage_PixelFormatInfo(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiSectionGeometryOutput_SWIGUpcast")]
  public static extern global::System.IntPtr OdGiSectionGeometryOutput_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdGiSectionGeometryOutput")]
  public static extern void delete_OdGiSectionGeometryOutput(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdGiSelfGdiDrawable")]
  public static extern void delete_OdGiSelfGdiDrawable(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiSubEntityTraits_SWIGUpcast")]
  public static extern global::System.IntPtr OdGiSubEntityTraits_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdGiSubEntityTraits")]
  public static extern void delete_OdGiSubEntityTraits(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdGiSubEntityTraitsData")]
  public static extern void delete_OdGiSubEntityTraitsData(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdGiTextStyle")]
  public static extern void delete_OdGiTextStyle(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdGiVertexData")]
  public static extern void delete_OdGiVertexData(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiViewportDraw_SWIGUpcast")]
  public static extern global::System.IntPtr OdGiViewportDraw_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdGiViewportDraw")]
  public static extern void delete_OdGiViewportDraw(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiWorldDraw_SWIGUpcast")]
  public static extern global::System.IntPtr OdGiWorldDraw_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdGiWorldDraw")]
  public static extern void delete_OdGiWorldDraw(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiWorldDraw_Dummy_SWIGUpcast")]
  public static extern global::System.IntPtr OdGiWorldDraw_Dummy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdGiWorldDraw_Dummy")]
  public static extern void delete_OdGiWorldDraw_Dummy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGsBaseMaterialVectorizer_SWIGUpcast")]
  public static extern global::System.IntPtr OdGsBaseMaterialVectorizer_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdGsBaseMaterialVectorizer")]
  public static extern void delete_OdGsBaseMaterialVectorizer(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGsBaseMaterialVectorizer_beginMetafile")]
  public static extern void OdGsBaseMaterialVectorizer_beginMetafile(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGsBaseMaterialVectorizer_doDraw")]
  public static extern bool OdGsBaseMaterialVectorizer_doDraw(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGsBaseMaterialVectorizer_endMetafile")]
  public static extern void OdGsBaseMaterialVectorizer_endMetafile(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGsBaseMaterialVectorizer_newGsMetafile")]
  public static extern global::System.IntPtr OdGsBaseMaterialVectorizer_newGsMetafile(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The second argument is a ref IntPtr: native code receives the caller's pointer and can replace
  /// it, so afterwards the variable may address a different object, and no HandleRef keeps either
  /// object alive.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGsBaseMaterialVectorizer_setUp")]
  public static extern void OdGsBaseMaterialVectorizer_setUp(global::System.Runtime.InteropServices.HandleRef jarg1, ref global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGsBaseMaterialVectorizer_updateViewport")]
  public static extern void OdGsBaseMaterialVectorizer_updateViewport(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdGsBaseModel")]
  public static extern void delete_OdGsBaseModel(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGsBaseVectorizeDevice_SWIGUpcast")]
  public static extern global::System.IntPtr OdGsBaseVectorizeDevice_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdGsBaseVectorizeDevice")]
  public static extern void delete_OdGsBaseVectorizeDevice(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// createModel and createView return raw pointers; createView also takes an object and a bool.
  /// Wrapping and ownership are settled by the calling wrapper.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGsBaseVectorizeDevice_createModel")]
  public static extern global::System.IntPtr OdGsBaseVectorizeDevice_createModel(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGsBaseVectorizeDevice_createView")]
  public static extern global::System.IntPtr OdGsBaseVectorizeDevice_createView(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, bool jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGsBaseVectorizeDevice_onSize")]
  public static extern void OdGsBaseVectorizeDevice_onSize(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGsBaseVectorizeDevice_properties")]
  public static extern global::System.IntPtr OdGsBaseVectorizeDevice_properties(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A zero HandleRef for the second argument reaches native code as a null pointer; the device
  /// wrapper stays reachable until update returns.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGsBaseVectorizeDevice_update")]
  public static extern void OdGsBaseVectorizeDevice_update(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGsBaseVectorizeView_SWIGUpcast")]
  public static extern global::System.IntPtr OdGsBaseVectorizeView_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdGsBaseVectorizeView")]
  public static extern void delete_OdGsBaseVectorizeView(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGsBaseVectorizeView_clearLinetypeCache")]
  public static extern void OdGsBaseVectorizeView_clearLinetypeCache(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// __SWIG_1 adds an int after the bool; __SWIG_0 passes the bool alone.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGsBaseVectorizeView_enableDefaultLighting__SWIG_0")]
  public static extern void OdGsBaseVectorizeView_enableDefaultLighting__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGsBaseVectorizeView_enableDefaultLighting__SWIG_1")]
  public static extern void OdGsBaseVectorizeView_enableDefaultLighting__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGsBaseVectorizeView_setViewport3dClipping")]
  public static extern void OdGsBaseVectorizeView_setViewport3dClipping(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGsBaseVectorizeView_update")]
  public static extern void OdGsBaseVectorizeView_update(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGsBaseVectorizeView_viewExtents")]
  public static extern bool OdGsBaseVectorizeView_viewExtents(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, uint jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGsBaseVectorizeViewDef_SWIGUpcast")]
  public static extern global::System.IntPtr OdGsBaseVectorizeViewDef_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdGsBaseVectorizeViewDef")]
  public static extern void delete_OdGsBaseVectorizeViewDef(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGsBaseVectorizer_SWIGUpcast")]
  public static extern global::System.IntPtr OdGsBaseVectorizer_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdGsBaseVectorizer")]
  public static extern void delete_OdGsBaseVectorizer(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGsCache_SWIGUpcast")]
  public static extern global::System.IntPtr OdGsCache_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdGsCache")]
  public static extern void delete_OdGsCache(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdGsClientViewInfo")]
  public static extern void delete_OdGsClientViewInfo(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdGsDCRect")]
  public static extern void delete_OdGsDCRect(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdGsDCRectArray")]
  public static extern void delete_OdGsDCRectArray(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGsDevice_SWIGUpcast")]
  public static extern global::System.IntPtr OdGsDevice_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdGsDevice")]
  public static extern void delete_OdGsDevice(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGsModel_SWIGUpcast")]
  public static extern global::System.IntPtr OdGsModel_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdGsModel")]
  public static extern void delete_OdGsModel(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGsView_SWIGUpcast")]
  public static extern global::System.IntPtr OdGsView_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdGsView")]
  public static extern void delete_OdGsView(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGsViewImpl_SWIGUpcast")]
  public static extern global::System.IntPtr OdGsViewImpl_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdGsViewImpl")]
  public static extern void delete_OdGsViewImpl(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdIBrBrep")]
  public static extern void delete_OdIBrBrep(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdIBrFile")]
  public static extern void delete_OdIBrFile(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdInt32Array")]
  public static extern void delete_OdInt32Array(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_new_OdInt32Array")]
  public static extern global::System.IntPtr new_OdInt32Array(bool jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdInt32Array_Add")]
  public static extern void OdInt32Array_Add(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdInt32Array_Count_get")]
  public static extern int OdInt32Array_Count_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdIntArray")]
  public static extern void delete_OdIntArray(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Turns a native string object, given by raw pointer, into a managed string; the result is an
  /// independent copy, so later changes to the native object do not show in it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdString2StringConvHelper_OdStringToString")]
  public static extern string OdString2StringConvHelper_OdStringToString(global::System.IntPtr jarg1);

  /// <summary>
  /// Returns a raw pointer built from the managed text; no HandleRef or wrapper tracks it, so
  /// whoever calls this has to keep track of it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdString2StringConvHelper_StringToOdString")]
  public static extern global::System.IntPtr OdString2StringConvHelper_StringToOdString(string jarg1);

  /// <summary>
  /// Writes managed text into an existing native string object through a raw pointer; since no
  /// HandleRef guards it, that object has to stay alive for the call by other means.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdString2StringConvHelper_AssignStringToOdString")]
  public static extern void OdString2StringConvHelper_AssignStringToOdString(global::System.IntPtr jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdMemoryStream_SWIGUpcast")]
  public static extern global::System.IntPtr OdMemoryStream_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdMemoryStream")]
  public static extern void delete_OdMemoryStream(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdMutex")]
  public static extern void delete_OdMutex(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdPerfTimerBase")]
  public static extern void delete_OdPerfTimerBase(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdRxAttribute_SWIGUpcast")]
  public static extern global::System.IntPtr OdRxAttribute_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdRxAttribute")]
  public static extern void delete_OdRxAttribute(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdRxClass_SWIGUpcast")]
  public static extern global::System.IntPtr OdRxClass_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdRxClass")]
  public static extern void delete_OdRxClass(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdRxClass_name")]
  public static extern string OdRxClass_name(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdRxCollectionProperty_SWIGUpcast")]
  public static extern global::System.IntPtr OdRxCollectionProperty_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdRxCollectionProperty")]
  public static extern void delete_OdRxCollectionProperty(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdRxDictionary_SWIGUpcast")]
  public static extern global::System.IntPtr OdRxDictionary_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdRxDictionary")]
  public static extern void delete_OdRxDictionary(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// getAt, has and remove come as pairs, __SWIG_0 keyed by string and __SWIG_1 by a uint id; idAt
  /// and keyAt convert between the two key forms.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdRxDictionary_getAt__SWIG_0")]
  public static extern global::System.IntPtr OdRxDictionary_getAt__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdRxDictionary_getAt__SWIG_1")]
  public static extern global::System.IntPtr OdRxDictionary_getAt__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdRxDictionary_has__SWIG_0")]
  public static extern bool OdRxDictionary_has__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdRxDictionary_has__SWIG_1")]
  public static extern bool OdRxDictionary_has__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Ids are uint on the managed side, so one above int.MaxValue, e.g. 3000000000, stays positive.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdRxDictionary_idAt")]
  public static extern uint OdRxDictionary_idAt(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdRxDictionary_isCaseSensitive")]
  public static extern bool OdRxDictionary_isCaseSensitive(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdRxDictionary_keyAt")]
  public static extern string OdRxDictionary_keyAt(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  /// <summary>
  /// __SWIG_1 adds one int to __SWIG_0; both return a raw pointer for an iterator wrapper.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdRxDictionary_newIterator__SWIG_0")]
  public static extern global::System.IntPtr OdRxDictionary_newIterator__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdRxDictionary_newIterator__SWIG_1")]
  public static extern global::System.IntPtr OdRxDictionary_newIterator__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// Returns the count as uint; converting it to int for managed indexing keeps values up to
  /// int.MaxValue but turns larger counts negative, e.g. 3000000000 becomes -1294967296.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdRxDictionary_numEntries")]
  public static extern uint OdRxDictionary_numEntries(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdRxDictionary_remove__SWIG_0")]
  public static extern global::System.IntPtr OdRxDictionary_remove__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdRxDictionary_remove__SWIG_1")]
  public static extern global::System.IntPtr OdRxDictionary_remove__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdRxDictionary_reserve")]
  public static extern void OdRxDictionary_reserve(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Takes an id and a new key string together and returns bool; the string is a temporary copy
  /// valid only for the call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdRxDictionary_resetKey")]
  public static extern bool OdRxDictionary_resetKey(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2, string jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdRxDictionaryIterator")]
  public static extern void delete_OdRxDictionaryIterator(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdRxDictionaryProperty_SWIGUpcast")]
  public static extern global::System.IntPtr OdRxDictionaryProperty_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdRxDictionaryProperty")]
  public static extern void delete_OdRxDictionaryProperty(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdRxDispatchImpl_SWIGUpcast")]
  public static extern global::System.IntPtr OdRxDispatchImpl_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdRxDispatchImpl")]
  public static extern void delete_OdRxDispatchImpl(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdRxDisplayAsAttribute_SWIGUpcast")]
  public static extern global::System.IntPtr OdRxDisplayAsAttribute_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdRxDisplayAsAttribute")]
  public static extern void delete_OdRxDisplayAsAttribute(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The trailing bool is passed by value after the two objects, and the displayed text returns
  /// under the rule given at companyName.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdRxDisplayAsAttribute_getDisplayValue")]
  public static extern string OdRxDisplayAsAttribute_getDisplayValue(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, bool jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdRxEnumTag_SWIGUpcast")]
  public static extern global::System.IntPtr OdRxEnumTag_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdRxEnumTag")]
  public static extern void delete_OdRxEnumTag(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdRxHierarchyLevelAttribute_SWIGUpcast")]
  public static extern global::System.IntPtr OdRxHierarchyLevelAttribute_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdRxHierarchyLevelAttribute")]
  public static extern void delete_OdRxHierarchyLevelAttribute(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdRxHierarchyLevelAttribute_Value")]
  public static extern string OdRxHierarchyLevelAttribute_Value(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdRxMemberCollectionBuilder")]
  public static extern void delete_OdRxMemberCollectionBuilder(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdRxMemberIterator_SWIGUpcast")]
  public static extern global::System.IntPtr OdRxMemberIterator_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdRxMemberIterator")]
  public static extern void delete_OdRxMemberIterator(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdRxModule_SWIGUpcast")]
  public static extern global::System.IntPtr OdRxModule_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdRxModule")]
  public static extern void delete_OdRxModule(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdRxModule_deleteModule")]
  public static extern void OdRxModule_deleteModule(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdRxModule_initApp")]
  public static extern void OdRxModule_initApp(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdRxModule_moduleName")]
  public static extern string OdRxModule_moduleName(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdRxModule_sysData")]
  public static extern global::System.IntPtr OdRxModule_sysData(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdRxModule_uninitApp")]
  public static extern void OdRxModule_uninitApp(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdRxObject")]
  public static extern void delete_OdRxObject(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Both objects travel as HandleRefs, so neither wrapper can be finalized while native code works
  /// on them.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdRxObject_copyFrom")]
  public static extern void OdRxObject_copyFrom(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdRxObject_isA")]
  public static extern global::System.IntPtr OdRxObject_isA(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdRxObject_queryX")]
  public static extern global::System.IntPtr OdRxObject_queryX(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdRxObjectPtrArray")]
  public static extern void delete_OdRxObjectPtrArray(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdRxOverrule_SWIGUpcast")]
  public static extern global::System.IntPtr OdRxOverrule_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdRxOverrule")]
  public static extern void delete_OdRxOverrule(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdRxOverrule_addOverrule__SWIG_0")]
  public static extern int OdRxOverrule_addOverrule__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Takes a bool and no object, so whatever it sets is not tied to any wrapper passed in.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdRxOverrule_setIsOverruling")]
  public static extern void OdRxOverrule_setIsOverruling(bool jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdRxProperty_SWIGUpcast")]
  public static extern global::System.IntPtr OdRxProperty_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdRxProperty")]
  public static extern void delete_OdRxProperty(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdRxValue")]
  public static extern void delete_OdRxValue(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes nothing and returns a raw pointer; isEmpty below then queries a value through its
  /// wrapper's HandleRef.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdRxValue_create")]
  public static extern global::System.IntPtr OdRxValue_create();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdRxValue_isEmpty")]
  public static extern bool OdRxValue_isEmpty(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The rxvalue_create_* entries build a native value from one managed input and return its raw
  /// pointer; create_empty takes nothing, and create_object takes a string before the object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdRxValueHelper_rxvalue_create_empty")]
  public static extern global::System.IntPtr OdRxValueHelper_rxvalue_create_empty();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdRxValueHelper_rxvalue_create_bool")]
  public static extern global::System.IntPtr OdRxValueHelper_rxvalue_create_bool(bool jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdRxValueHelper_rxvalue_create_int")]
  public static extern global::System.IntPtr OdRxValueHelper_rxvalue_create_int(int jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdRxValueHelper_rxvalue_create_double")]
  public static extern global::System.IntPtr OdRxValueHelper_rxvalue_create_double(double jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdRxValueHelper_rxvalue_create_string")]
  public static extern global::System.IntPtr OdRxValueHelper_rxvalue_create_string(string jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdRxValueHelper_rxvalue_create_object")]
  public static extern global::System.IntPtr OdRxValueHelper_rxvalue_create_object(string jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// AsOdAnsiString and AsOdString take the same managed string; only the entry point decides which
  /// native string kind the new value holds.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdRxValueHelper_rxvalue_create_AsOdAnsiString")]
  public static extern global::System.IntPtr OdRxValueHelper_rxvalue_create_AsOdAnsiString(string jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdRxValueHelper_rxvalue_create_AsOdString")]
  public static extern global::System.IntPtr OdRxValueHelper_rxvalue_create_AsOdString(string jarg1);

  /// <summary>
  /// Returns the stored value's type name; the cast_* entries below return bare values with no
  /// success flag, so reading the type name first is how a caller can tell which cast fits before
  /// calling it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdRxValueHelper_rxvalue_typeName")]
  public static extern string OdRxValueHelper_rxvalue_typeName(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// cast_bool, cast_int and cast_double return by value; with no flag in the signature, the only
  /// other failure signal is a pending exception raised through the callbacks.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdRxValueHelper_rxvalue_cast_bool")]
  public static extern bool OdRxValueHelper_rxvalue_cast_bool(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdRxValueHelper_rxvalue_cast_int")]
  public static extern int OdRxValueHelper_rxvalue_cast_int(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdRxValueHelper_rxvalue_cast_double")]
  public static extern double OdRxValueHelper_rxvalue_cast_double(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdRxValueHelper_rxvalue_cast_string")]
  public static extern string OdRxValueHelper_rxvalue_cast_string(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdRxValueHelper_rxvalue_cast_object")]
  public static extern global::System.IntPtr OdRxValueHelper_rxvalue_cast_object(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Used by OdRxValueIterator's constructor before swigCPtr exists; the returned pointer is what
  /// the base wrapper stores.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdRxValueIterator_SWIGUpcast")]
  public static extern global::System.IntPtr OdRxValueIterator_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// Called from OdRxValueIterator.Dispose only while swigCMemOwn is set and before base.Dispose
  /// runs, so the native delete at this level comes first.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdRxValueIterator")]
  public static extern void delete_OdRxValueIterator(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdRxValueType_SWIGUpcast")]
  public static extern global::System.IntPtr OdRxValueType_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdRxValueType")]
  public static extern void delete_OdRxValueType(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The caller shown, OdRxValueType.enumeration(), checks SWIGPendingException after wrapping the
  /// result, so a native error here surfaces as a thrown exception even when a non-zero pointer
  /// came back.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdRxValueType_enumeration")]
  public static extern global::System.IntPtr OdRxValueType_enumeration(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Reached from OdShortArray.Dispose and its finalizer, at most once per wrapper because the flag
  /// is cleared before the call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdShortArray")]
  public static extern void delete_OdShortArray(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdStreamBuf_SWIGUpcast")]
  public static extern global::System.IntPtr OdStreamBuf_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// Reached from OdStreamBuf.Dispose, which calls base.Dispose after this delete as well.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdStreamBuf")]
  public static extern void delete_OdStreamBuf(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdStringArray")]
  public static extern void delete_OdStringArray(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes a raw pointer in and hands two raw pointers back through out parameters; all three are
  /// IntPtr, so nothing here keeps any wrapper alive.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdSwigDirectorHelper_director_UnpackData")]
  public static extern void OdSwigDirectorHelper_director_UnpackData(global::System.IntPtr jarg1, out global::System.IntPtr jarg2, out global::System.IntPtr jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdSwigDirectorHelper_director_callUpdateFunction")]
  public static extern void OdSwigDirectorHelper_director_callUpdateFunction(global::System.IntPtr jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdSwigDirectorHelper_director_freeData")]
  public static extern void OdSwigDirectorHelper_director_freeData(global::System.IntPtr jarg1);

  /// <summary>
  /// Deletes timestamps created by either OdTimeStamp constructor, since both pass true for
  /// ownership.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdTimeStamp")]
  public static extern void delete_OdTimeStamp(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The double and int constructors are separate entry points; OdTimeStamp sends kInitLocalTime to
  /// the int form as 0.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_new_OdTimeStamp")]
  public static extern global::System.IntPtr new_OdTimeStamp(double jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_new_OdTimeStamp__SWIG_1")]
  public static extern global::System.IntPtr new_OdTimeStamp__SWIG_1(int jarg1);

  /// <summary>
  /// The format string goes in only; the result comes back in the ref string, which
  /// OdTimeStamp.strftime passes straight through from its own caller's variable.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdTimeStamp_strftime")]
  public static extern void OdTimeStamp_strftime(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, ref string jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdTrVisArray")]
  public static extern void delete_OdTrVisArray(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdTtfDescriptor")]
  public static extern void delete_OdTtfDescriptor(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdUInt32Array")]
  public static extern void delete_OdUInt32Array(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdUInt64ValuesArray")]
  public static extern void delete_OdUInt64ValuesArray(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdUInt8Array")]
  public static extern void delete_OdUInt8Array(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Used by OdUnitsFormatter's constructor; the derived wrapper keeps cPtr unchanged while its
  /// base gets this result.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdUnitsFormatter_SWIGUpcast")]
  public static extern global::System.IntPtr OdUnitsFormatter_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdUnitsFormatter")]
  public static extern void delete_OdUnitsFormatter(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_ShellData")]
  public static extern void delete_ShellData(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_StdVectorOdUInt64")]
  public static extern void delete_StdVectorOdUInt64(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Called by std_map_OdString_OdString.Dispose; under its lock the flag is cleared first, so a
  /// second Dispose call finds a zero handle and does nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_std_map_OdString_OdString")]
  public static extern void delete_std_map_OdString_OdString(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_std_set_OdUInt32")]
  public static extern void delete_std_set_OdUInt32(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdGiAbstractClipBoundary")]
  public static extern void delete_OdGiAbstractClipBoundary(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Each overridable member comes as a pair: the plain entry dispatches virtually, and the
  /// SwigExplicit entry calls this class's own implementation, which is what a managed override's
  /// call to its base uses so it does not loop back into itself.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiAbstractClipBoundary_copyDataSwigExplicitOdGiAbstractClipBoundary")]
  public static extern global::System.IntPtr OdGiAbstractClipBoundary_copyDataSwigExplicitOdGiAbstractClipBoundary(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiAbstractClipBoundary_copyData")]
  public static extern global::System.IntPtr OdGiAbstractClipBoundary_copyData(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Parameterless constructor entry for an object whose overridable members are wired to managed
  /// delegates by director_connect below.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_new_OdGiAbstractClipBoundary")]
  public static extern global::System.IntPtr new_OdGiAbstractClipBoundary();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiAbstractClipBoundary_typeSwigExplicitOdGiAbstractClipBoundary")]
  public static extern int OdGiAbstractClipBoundary_typeSwigExplicitOdGiAbstractClipBoundary(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiAbstractClipBoundary_type")]
  public static extern int OdGiAbstractClipBoundary_type(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiAbstractClipBoundary_hasGeometryOutputsSwigExplicitOdGiAbstractClipBoundary")]
  public static extern bool OdGiAbstractClipBoundary_hasGeometryOutputsSwigExplicitOdGiAbstractClipBoundary(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiAbstractClipBoundary_hasGeometryOutputs")]
  public static extern bool OdGiAbstractClipBoundary_hasGeometryOutputs(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiAbstractClipBoundary_geometryOutputsSwigExplicitOdGiAbstractClipBoundary")]
  public static extern global::System.IntPtr OdGiAbstractClipBoundary_geometryOutputsSwigExplicitOdGiAbstractClipBoundary(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiAbstractClipBoundary_geometryOutputs")]
  public static extern global::System.IntPtr OdGiAbstractClipBoundary_geometryOutputs(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiAbstractClipBoundary_cloneSwigExplicitOdGiAbstractClipBoundary")]
  public static extern global::System.IntPtr OdGiAbstractClipBoundary_cloneSwigExplicitOdGiAbstractClipBoundary(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiAbstractClipBoundary_clone")]
  public static extern global::System.IntPtr OdGiAbstractClipBoundary_clone(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Five delegates, one per overridable member, matching the five SwigExplicit pairs above:
  /// copyData, type, hasGeometryOutputs, geometryOutputs and clone. Native code keeps function
  /// pointers made from these delegates, so the delegates have to stay reachable as long as the
  /// native object can call them.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiAbstractClipBoundary_director_connect")]
  public static extern void OdGiAbstractClipBoundary_director_connect(global::System.Runtime.InteropServices.HandleRef objarg, global::QUALENIX.Kernel.TD_RootIntegrated.OdGiAbstractClipBoundary.SwigDelegateOdGiAbstractClipBoundary_0 delegate0, global::QUALENIX.Kernel.TD_RootIntegrated.OdGiAbstractClipBoundary.SwigDelegateOdGiAbstractClipBoundary_1 delegate1, global::QUALENIX.Kernel.TD_RootIntegrated.OdGiAbstractClipBoundary.SwigDelegateOdGiAbstractClipBoundary_2 delegate2, global::QUALENIX.Kernel.TD_RootIntegrated.OdGiAbstractClipBoundary.SwigDelegateOdGiAbstractClipBoundary_3 delegate3, global::QUALENIX.Kernel.TD_RootIntegrated.OdGiAbstractClipBoundary.SwigDelegateOdGiAbstractClipBoundary_4 delegate4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiExtendedClipBoundary_SWIGUpcast")]
  public static extern global::System.IntPtr OdGiExtendedClipBoundary_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdGiExtendedClipBoundary")]
  public static extern void delete_OdGiExtendedClipBoundary(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiExtendedClipBoundary_copyDataSwigExplicitOdGiExtendedClipBoundary")]
  public static extern global::System.IntPtr OdGiExtendedClipBoundary_copyDataSwigExplicitOdGiExtendedClipBoundary(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiExtendedClipBoundary_copyData")]
  public static extern global::System.IntPtr OdGiExtendedClipBoundary_copyData(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_new_OdGiExtendedClipBoundary")]
  public static extern global::System.IntPtr new_OdGiExtendedClipBoundary();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiExtendedClipBoundary_typeSwigExplicitOdGiExtendedClipBoundary")]
  public static extern int OdGiExtendedClipBoundary_typeSwigExplicitOdGiExtendedClipBoundary(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiExtendedClipBoundary_type")]
  public static extern int OdGiExtendedClipBoundary_type(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiExtendedClipBoundary_clipBoundaryCounts")]
  public static extern global::System.IntPtr OdGiExtendedClipBoundary_clipBoundaryCounts(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The counts go in as a raw IntPtr, not a HandleRef, so nothing keeps the object behind it alive
  /// during the call; OdGiMultiClipBoundary_setClipBoundaries, by contrast, takes a HandleRef.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiExtendedClipBoundary_setClipBoundaryCounts")]
  public static extern void OdGiExtendedClipBoundary_setClipBoundaryCounts(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiExtendedClipBoundary_clipBoundaryPoints")]
  public static extern global::System.IntPtr OdGiExtendedClipBoundary_clipBoundaryPoints(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Same raw-pointer argument as setClipBoundaryCounts, with the same need for the caller to keep
  /// the target alive.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiExtendedClipBoundary_setClipBoundaryPoints")]
  public static extern void OdGiExtendedClipBoundary_setClipBoundaryPoints(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiExtendedClipBoundary_cloneSwigExplicitOdGiExtendedClipBoundary")]
  public static extern global::System.IntPtr OdGiExtendedClipBoundary_cloneSwigExplicitOdGiExtendedClipBoundary(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiExtendedClipBoundary_clone")]
  public static extern global::System.IntPtr OdGiExtendedClipBoundary_clone(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Five delegates here as well, although only copyData, type and clone have SwigExplicit pairs in
  /// this group, so the delegate count is not the count of pairs listed for this class.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiExtendedClipBoundary_director_connect")]
  public static extern void OdGiExtendedClipBoundary_director_connect(global::System.Runtime.InteropServices.HandleRef objarg, global::QUALENIX.Kernel.TD_RootIntegrated.OdGiExtendedClipBoundary.SwigDelegateOdGiExtendedClipBoundary_0 delegate0, global::QUALENIX.Kernel.TD_RootIntegrated.OdGiExtendedClipBoundary.SwigDelegateOdGiExtendedClipBoundary_1 delegate1, global::QUALENIX.Kernel.TD_RootIntegrated.OdGiExtendedClipBoundary.SwigDelegateOdGiExtendedClipBoundary_2 delegate2, global::QUALENIX.Kernel.TD_RootIntegrated.OdGiExtendedClipBoundary.SwigDelegateOdGiExtendedClipBoundary_3 delegate3, global::QUALENIX.Kernel.TD_RootIntegrated.OdGiExtendedClipBoundary.SwigDelegateOdGiExtendedClipBoundary_4 delegate4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiInvertedClipBoundary_SWIGUpcast")]
  public static extern global::System.IntPtr OdGiInvertedClipBoundary_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdGiInvertedClipBoundary")]
  public static extern void delete_OdGiInvertedClipBoundary(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiInvertedClipBoundary_copyDataSwigExplicitOdGiInvertedClipBoundary")]
  public static extern global::System.IntPtr OdGiInvertedClipBoundary_copyDataSwigExplicitOdGiInvertedClipBoundary(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiInvertedClipBoundary_copyData")]
  public static extern global::System.IntPtr OdGiInvertedClipBoundary_copyData(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_new_OdGiInvertedClipBoundary")]
  public static extern global::System.IntPtr new_OdGiInvertedClipBoundary();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiInvertedClipBoundary_typeSwigExplicitOdGiInvertedClipBoundary")]
  public static extern int OdGiInvertedClipBoundary_typeSwigExplicitOdGiInvertedClipBoundary(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiInvertedClipBoundary_type")]
  public static extern int OdGiInvertedClipBoundary_type(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiInvertedClipBoundary_invertedClipBoundary")]
  public static extern global::System.IntPtr OdGiInvertedClipBoundary_invertedClipBoundary(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Raw IntPtr again: the boundary it addresses gets no keep-alive from this call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiInvertedClipBoundary_setInvertedClipBoundary")]
  public static extern void OdGiInvertedClipBoundary_setInvertedClipBoundary(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiInvertedClipBoundary_cloneSwigExplicitOdGiInvertedClipBoundary")]
  public static extern global::System.IntPtr OdGiInvertedClipBoundary_cloneSwigExplicitOdGiInvertedClipBoundary(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiInvertedClipBoundary_clone")]
  public static extern global::System.IntPtr OdGiInvertedClipBoundary_clone(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiInvertedClipBoundary_director_connect")]
  public static extern void OdGiInvertedClipBoundary_director_connect(global::System.Runtime.InteropServices.HandleRef objarg, global::QUALENIX.Kernel.TD_RootIntegrated.OdGiInvertedClipBoundary.SwigDelegateOdGiInvertedClipBoundary_0 delegate0, global::QUALENIX.Kernel.TD_RootIntegrated.OdGiInvertedClipBoundary.SwigDelegateOdGiInvertedClipBoundary_1 delegate1, global::QUALENIX.Kernel.TD_RootIntegrated.OdGiInvertedClipBoundary.SwigDelegateOdGiInvertedClipBoundary_2 delegate2, global::QUALENIX.Kernel.TD_RootIntegrated.OdGiInvertedClipBoundary.SwigDelegateOdGiInvertedClipBoundary_3 delegate3, global::QUALENIX.Kernel.TD_RootIntegrated.OdGiInvertedClipBoundary.SwigDelegateOdGiInvertedClipBoundary_4 delegate4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiLayerOverrides_SWIGUpcast")]
  public static extern global::System.IntPtr OdGiLayerOverrides_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdGiLayerOverrides")]
  public static extern void delete_OdGiLayerOverrides(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiLayerOverrides_cast")]
  public static extern global::System.IntPtr OdGiLayerOverrides_cast(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// desc and createObject take no arguments at all, so they act on the class, not on an instance.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiLayerOverrides_desc")]
  public static extern global::System.IntPtr OdGiLayerOverrides_desc();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiLayerOverrides_isASwigExplicitOdGiLayerOverrides")]
  public static extern global::System.IntPtr OdGiLayerOverrides_isASwigExplicitOdGiLayerOverrides(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiLayerOverrides_isA")]
  public static extern global::System.IntPtr OdGiLayerOverrides_isA(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiLayerOverrides_queryXSwigExplicitOdGiLayerOverrides")]
  public static extern global::System.IntPtr OdGiLayerOverrides_queryXSwigExplicitOdGiLayerOverrides(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiLayerOverrides_queryX")]
  public static extern global::System.IntPtr OdGiLayerOverrides_queryX(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiLayerOverrides_createObject")]
  public static extern global::System.IntPtr OdGiLayerOverrides_createObject();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiLayerOverrides_getLayerOverride")]
  public static extern global::System.IntPtr OdGiLayerOverrides_getLayerOverride(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Raw pointer in, like OdRxObject_getRealClassName, so it can be used before a wrapper for the
  /// object exists.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiLayerOverrides_getRealClassName")]
  public static extern string OdGiLayerOverrides_getRealClassName(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_new_OdGiLayerOverrides")]
  public static extern global::System.IntPtr new_OdGiLayerOverrides();

  /// <summary>
  /// Four delegates, while this class lists two SwigExplicit pairs, isA and queryX.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiLayerOverrides_director_connect")]
  public static extern void OdGiLayerOverrides_director_connect(global::System.Runtime.InteropServices.HandleRef objarg, global::QUALENIX.Kernel.TD_RootIntegrated.OdGiLayerOverrides.SwigDelegateOdGiLayerOverrides_0 delegate0, global::QUALENIX.Kernel.TD_RootIntegrated.OdGiLayerOverrides.SwigDelegateOdGiLayerOverrides_1 delegate1, global::QUALENIX.Kernel.TD_RootIntegrated.OdGiLayerOverrides.SwigDelegateOdGiLayerOverrides_2 delegate2, global::QUALENIX.Kernel.TD_RootIntegrated.OdGiLayerOverrides.SwigDelegateOdGiLayerOverrides_3 delegate3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiMultiClipBoundary_SWIGUpcast")]
  public static extern global::System.IntPtr OdGiMultiClipBoundary_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdGiMultiClipBoundary")]
  public static extern void delete_OdGiMultiClipBoundary(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_new_OdGiMultiClipBoundary")]
  public static extern global::System.IntPtr new_OdGiMultiClipBoundary();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiMultiClipBoundary_typeSwigExplicitOdGiMultiClipBoundary")]
  public static extern int OdGiMultiClipBoundary_typeSwigExplicitOdGiMultiClipBoundary(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiMultiClipBoundary_type")]
  public static extern int OdGiMultiClipBoundary_type(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiMultiClipBoundary_clipBoundaries")]
  public static extern global::System.IntPtr OdGiMultiClipBoundary_clipBoundaries(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes the boundary collection by HandleRef, so its wrapper stays reachable through the call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiMultiClipBoundary_setClipBoundaries")]
  public static extern void OdGiMultiClipBoundary_setClipBoundaries(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiMultiClipBoundary_cloneSwigExplicitOdGiMultiClipBoundary")]
  public static extern global::System.IntPtr OdGiMultiClipBoundary_cloneSwigExplicitOdGiMultiClipBoundary(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiMultiClipBoundary_clone")]
  public static extern global::System.IntPtr OdGiMultiClipBoundary_clone(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiMultiClipBoundary_director_connect")]
  public static extern void OdGiMultiClipBoundary_director_connect(global::System.Runtime.InteropServices.HandleRef objarg, global::QUALENIX.Kernel.TD_RootIntegrated.OdGiMultiClipBoundary.SwigDelegateOdGiMultiClipBoundary_0 delegate0, global::QUALENIX.Kernel.TD_RootIntegrated.OdGiMultiClipBoundary.SwigDelegateOdGiMultiClipBoundary_1 delegate1, global::QUALENIX.Kernel.TD_RootIntegrated.OdGiMultiClipBoundary.SwigDelegateOdGiMultiClipBoundary_2 delegate2, global::QUALENIX.Kernel.TD_RootIntegrated.OdGiMultiClipBoundary.SwigDelegateOdGiMultiClipBoundary_3 delegate3, global::QUALENIX.Kernel.TD_RootIntegrated.OdGiMultiClipBoundary.SwigDelegateOdGiMultiClipBoundary_4 delegate4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiMultiClipBoundaryClone_SWIGUpcast")]
  public static extern global::System.IntPtr OdGiMultiClipBoundaryClone_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdGiMultiClipBoundaryClone")]
  public static extern void delete_OdGiMultiClipBoundaryClone(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Unlike the parameterless director constructors above, this one takes an existing object by
  /// HandleRef.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_new_OdGiMultiClipBoundaryClone")]
  public static extern global::System.IntPtr new_OdGiMultiClipBoundaryClone(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiMultiClipBoundaryClone_director_connect")]
  public static extern void OdGiMultiClipBoundaryClone_director_connect(global::System.Runtime.InteropServices.HandleRef objarg, global::QUALENIX.Kernel.TD_RootIntegrated.OdGiMultiClipBoundaryClone.SwigDelegateOdGiMultiClipBoundaryClone_0 delegate0, global::QUALENIX.Kernel.TD_RootIntegrated.OdGiMultiClipBoundaryClone.SwigDelegateOdGiMultiClipBoundaryClone_1 delegate1, global::QUALENIX.Kernel.TD_RootIntegrated.OdGiMultiClipBoundaryClone.SwigDelegateOdGiMultiClipBoundaryClone_2 delegate2, global::QUALENIX.Kernel.TD_RootIntegrated.OdGiMultiClipBoundaryClone.SwigDelegateOdGiMultiClipBoundaryClone_3 delegate3, global::QUALENIX.Kernel.TD_RootIntegrated.OdGiMultiClipBoundaryClone.SwigDelegateOdGiMultiClipBoundaryClone_4 delegate4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdGiSectionableProcBase")]
  public static extern void delete_OdGiSectionableProcBase(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiSectionableProcBase_switchSectioningSwigExplicitOdGiSectionableProcBase")]
  public static extern void OdGiSectionableProcBase_switchSectioningSwigExplicitOdGiSectionableProcBase(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiSectionableProcBase_switchSectioning")]
  public static extern void OdGiSectionableProcBase_switchSectioning(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiSectionableProcBase_sectioningNodeSwigExplicitOdGiSectionableProcBase")]
  public static extern global::System.IntPtr OdGiSectionableProcBase_sectioningNodeSwigExplicitOdGiSectionableProcBase(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiSectionableProcBase_sectioningNode")]
  public static extern global::System.IntPtr OdGiSectionableProcBase_sectioningNode(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_new_OdGiSectionableProcBase")]
  public static extern global::System.IntPtr new_OdGiSectionableProcBase();

  /// <summary>
  /// Two delegates, matching the two SwigExplicit pairs above, switchSectioning and sectioningNode.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGiSectionableProcBase_director_connect")]
  public static extern void OdGiSectionableProcBase_director_connect(global::System.Runtime.InteropServices.HandleRef objarg, global::QUALENIX.Kernel.TD_RootIntegrated.OdGiSectionableProcBase.SwigDelegateOdGiSectionableProcBase_0 delegate0, global::QUALENIX.Kernel.TD_RootIntegrated.OdGiSectionableProcBase.SwigDelegateOdGiSectionableProcBase_1 delegate1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_delete_OdGsLinetypeController")]
  public static extern void delete_OdGsLinetypeController(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_new_OdGsLinetypeController")]
  public static extern global::System.IntPtr new_OdGsLinetypeController();

  /// <summary>
  /// enable and isEnabled, like setLayerOff and isLayerOff below, pair a bool setter with a bool
  /// getter on the same controller.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGsLinetypeController_enable")]
  public static extern void OdGsLinetypeController_enable(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGsLinetypeController_isEnabled")]
  public static extern bool OdGsLinetypeController_isEnabled(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGsLinetypeController_setLayerOff")]
  public static extern void OdGsLinetypeController_setLayerOff(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGsLinetypeController_isLayerOff")]
  public static extern bool OdGsLinetypeController_isLayerOff(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGsLinetypeController_pInterface")]
  public static extern global::System.IntPtr OdGsLinetypeController_pInterface(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The uint goes by ref, so the caller's value reaches native code and the variable holds
  /// whatever native code leaves there afterwards.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_TD_RootIntegrated_Mgd", EntryPoint="CSharp_OdGsLinetypeController_setup")]
  public static extern void OdGsLinetypeController_setup(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ref uint jarg4);

}
}
