// Glue declarations derived from this module's call sites (kernel wrapper glue).
namespace QUALENIX.CommonApplications.Visualize2Nwd {

/// <summary>
/// Holds the native entry points of the OdSwig_Visualize2Nwd_Mgd library that the wrappers of this
/// module call, and connects native error reporting to managed exceptions before any entry
/// point runs. Each wrapper checks SWIGPendingException right after its native call.
/// </summary>
partial class Visualize2Nwd_GlobalsPINVOKE {

  /// <summary>
  /// Turns the errors that native code reports into managed exceptions. Native code cannot throw
  /// across the interop boundary, so it calls one of these callbacks, which leaves the exception
  /// pending for the wrapper to throw right after its native call.
  /// </summary>
  public class SWIGExceptionHelper {

    /// <summary>
    /// Carries only the message text. Every native error kind registered through this signature
    /// arrives here alike, so the kind itself is not passed on to managed code.
    /// </summary>
    public delegate void SWIGDelegate(string message);

    /// <summary>
    /// Example: native code reports "open failed" twice before the wrapper checks. The second
    /// report yields ApplicationException("open failed") whose InnerException is the first one, and
    /// the pending count goes from 1 to 0 and back to 1.
    /// </summary>
    public static void SetPendingApplicationException(string message) {
      // Retrieve clears an exception already pending on this thread, so Set does not hit its
      // "missed" check; the earlier one becomes the inner exception.
      SWIGPendingException.Set(new global::System.ApplicationException(message, SWIGPendingException.Retrieve()));
    }
  }

  /// <summary>
  /// Static field initializers like this one, and the delegate fields below, run in textual order
  /// before the static constructor body. Everything that constructor hands to native code therefore
  /// already exists.
  /// </summary>
  public static SWIGExceptionHelper SWIGExceptionHelperInstance = new SWIGExceptionHelper();

  /// <summary>
  /// Static fields keep the delegates reachable for as long as native code holds their function
  /// pointers.
  /// </summary>
  static SWIGExceptionHelper.SWIGDelegate applicationDelegate = new SWIGExceptionHelper.SWIGDelegate(SWIGExceptionHelper.SetPendingApplicationException);
  /// <summary>
  /// Argument errors get their own two-string handlers so that the parameter name survives into a
  /// managed ArgumentNullException or ArgumentOutOfRangeException instead of a plain
  /// ApplicationException.
  /// </summary>
  static SWIGExceptionArgumentHelper.ExceptionArgumentDelegate argumentNullDelegate = new SWIGExceptionArgumentHelper.ExceptionArgumentDelegate(SWIGExceptionArgumentHelper.SetPendingArgumentNullException);
  static SWIGExceptionArgumentHelper.ExceptionArgumentDelegate argumentOutOfRangeDelegate = new SWIGExceptionArgumentHelper.ExceptionArgumentDelegate(SWIGExceptionArgumentHelper.SetPendingArgumentOutOfRangeException);

  /// <summary>
  /// The four delegates are matched to native slots by position. The parameter names label the
  /// slots for an OdError, a cancel, a keyword and a general exception, and argument order must
  /// match the native signature.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="SWIGRegisterExceptionCallbacks_Visualize2Nwd_Globals")]
  static extern void SWIGRegisterExceptionCallbacks_Visualize2Nwd_Globals(SWIGExceptionHelper.SWIGDelegate OdErrorDelegate, SWIGExceptionHelper.SWIGDelegate OdEdCancelDelegate, SWIGExceptionHelper.SWIGDelegate OdEdKeyword, SWIGExceptionHelper.SWIGDelegate ExceptionDelegate);
  /// <summary>
  /// Registers the two-string handlers separately from the one-string ones. The static constructor
  /// passes the null-argument handler first and the out-of-range handler second.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="SWIGRegisterExceptionCallbacksArgument_Visualize2Nwd_Globals")]
  static extern void SWIGRegisterExceptionCallbacksArgument_Visualize2Nwd_Globals(SWIGExceptionArgumentHelper.ExceptionArgumentDelegate ArgumentNullDelegate, SWIGExceptionArgumentHelper.ExceptionArgumentDelegate ArgumentOutOfRangeDelegate);

  /// <summary>
  /// Runs before the first use of any member, so every native call below can already report
  /// errors through the callbacks.
  /// </summary>
  static Visualize2Nwd_GlobalsPINVOKE() {
    // All four slots receive the same delegate, so every such native report becomes an
    // ApplicationException. Example: a native error "invalid handle" through any of the four slots
    // becomes ApplicationException("invalid handle").
    SWIGRegisterExceptionCallbacks_Visualize2Nwd_Globals(applicationDelegate, applicationDelegate, applicationDelegate, applicationDelegate);
    // Each argument slot gets its own delegate, so null-argument and out-of-range reports keep
    // distinct managed exception types.
    SWIGRegisterExceptionCallbacksArgument_Visualize2Nwd_Globals(argumentNullDelegate, argumentOutOfRangeDelegate);
  }

  /// <summary>
  /// Carries an exception raised by a native callback until the wrapper returns and throws it. The
  /// slot is per thread; the counter is shared by all threads.
  /// </summary>
  public class SWIGPendingException {
    /// <summary>
    /// Each thread has its own slot. The null initializer runs only on the thread that initializes
    /// the class, but every other thread's slot also starts null by default, so no thread starts
    /// with something pending.
    /// </summary>
    [global::System.ThreadStatic]
    private static global::System.Exception pendingException = null;
    /// <summary>
    /// Counts exceptions pending on all threads together and changes only under exceptionsLock.
    /// Pending and Retrieve test it first, so a thread skips its slot when nothing is pending
    /// anywhere.
    /// </summary>
    private static int numExceptionsPending = 0;
    /// <summary>
    /// A private object, so no code outside this class can take the same lock and hold up counter
    /// updates.
    /// </summary>
    private static global::System.Object exceptionsLock = new global::System.Object();

    /// <summary>
    /// True only when the shared count is positive and the calling thread's own slot is filled.
    /// Example: thread A calls Set, so the count is 1. Pending on thread B is false because B's
    /// slot is null, while on A it stays true until A calls Retrieve.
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
    /// If this thread's slot is already filled, Set throws an ApplicationException whose message
    /// includes the earlier exception's text, with e as its inner exception. The earlier exception
    /// stays in the slot and the count is unchanged, so a later Retrieve still returns it.
    /// </summary>
    public static void Set(global::System.Exception e) {
      if (pendingException != null)
        throw new global::System.ApplicationException("FATAL: An earlier pending exception from unmanaged code was missed and thus not thrown (" + pendingException.ToString() + ")", e);
      pendingException = e;
      // Only the shared count needs the lock. The slot is per thread, so no other thread ever
      // writes it.
      lock (exceptionsLock) {
        numExceptionsPending++;
      }
    }

    /// <summary>
    /// Returns null and changes nothing when the count is zero or this thread's slot is empty.
    /// Otherwise it empties the slot and lowers the count by one, so each pending exception is
    /// handed out once and a second Retrieve on the same thread returns null.
    /// </summary>
    public static global::System.Exception Retrieve() {
      global::System.Exception e = null;
      if (numExceptionsPending > 0) {
        if (pendingException != null) {
          e = pendingException;
          // The slot is emptied before the count drops. A Set that follows on this thread, as in
          // the error helpers, therefore never meets the earlier-exception check.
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
  /// An earlier pending exception is not kept as an inner exception here. Instead its message is
  /// appended to the new text, because these argument exceptions are built from a parameter name
  /// and a message only.
  /// </summary>
  protected class SWIGExceptionArgumentHelper {

    public delegate void ExceptionArgumentDelegate(string message, string paramName);

    /// <summary>
    /// Example: with ApplicationException("bad id") pending, a report ("model is null", "model")
    /// becomes ArgumentNullException with ParamName "model", built from the message "model is null
    /// Inner Exception: bad id". With nothing pending, the message stays as given, and paramName
    /// passes through even when null or empty.
    /// </summary>
    public static void SetPendingArgumentNullException(string message, string paramName) {
      global::System.Exception e = SWIGPendingException.Retrieve();
      // Only the earlier exception's Message is kept, not its type or stack trace. Retrieve has
      // already emptied the slot, so the Set below cannot hit its earlier-exception check.
      if (e != null) message = message + " Inner Exception: " + e.Message;
      SWIGPendingException.Set(new global::System.ArgumentNullException(paramName, message));
    }

    /// <summary>
    /// Same merge as for null arguments. A report ("index too large", "i") with nothing pending
    /// becomes ArgumentOutOfRangeException with ParamName "i" and that message, and ActualValue is
    /// left unset.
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
    /// When native code calls through this shape, the argument is marshalled from native characters
    /// to a managed string, and the return value is marshalled back to native characters.
    /// </summary>
    public delegate string SWIGStringDelegate(string message);
    /// <summary>
    /// Held in a static field so the delegate stays reachable after registration, since native code
    /// keeps only its function pointer.
    /// </summary>
    static SWIGStringDelegate stringDelegate = new SWIGStringDelegate(CreateString);

    [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="SWIGRegisterStringCallback_Visualize2Nwd_Globals")]
    public static extern void SWIGRegisterStringCallback_Visualize2Nwd_Globals(SWIGStringDelegate stringDelegate);

    /// <summary>
    /// Returns its argument unchanged. All the work happens in marshalling: native text becomes a
    /// managed string on entry, and the returned string becomes native text on exit.
    /// </summary>
    static string CreateString(string cString) {
      return cString;
    }

    /// <summary>
    /// A static constructor runs once, before the class is first used. The callback is therefore
    /// registered a single time, however many SWIGStringHelper instances are created.
    /// </summary>
    static SWIGStringHelper() {
      SWIGRegisterStringCallback_Visualize2Nwd_Globals(stringDelegate);
    }
  }

  /// <summary>
  /// Creating this instance triggers SWIGStringHelper's static constructor. Field initializers run
  /// before the glue class's static constructor body, so the string callback is registered before
  /// the exception callbacks.
  /// </summary>
  static protected SWIGStringHelper swigStringHelper = new SWIGStringHelper();

  /// <summary>
  /// Native destructor for a branch state. OdNwdExporterBranchState.Dispose calls it only while its
  /// wrapper owns the object, and the HandleRef keeps that wrapper from being collected until the
  /// call returns.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_delete_OdNwdExporterBranchState")]
  public static extern void delete_OdNwdExporterBranchState(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Called from std_map_OdTvLayerId_OdNwObjectId.Dispose. Once it returns, the native map is gone
  /// and the wrapper zeroes its handle, so the old pointer must not be passed to any entry point
  /// again.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_delete_std_map_OdTvLayerId_OdNwObjectId")]
  public static extern void delete_std_map_OdTvLayerId_OdNwObjectId(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Each delete_ entry point frees one native object and must run at most once per object.
  /// OdNwdExporterBranchState and std_map_OdTvLayerId_OdNwObjectId ensure this by clearing
  /// swigCMemOwn before the call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_delete_OdTv2NwMaterialMapValue")]
  public static extern void delete_OdTv2NwMaterialMapValue(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// No MarshalAs is given, so the bool crosses as a four-byte Win32 BOOL: zero reads as false and
  /// any nonzero value as true.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_OdTv2NwMaterialMapValue_m_bIsNonOverrideIsDefined_set")]
  public static extern void OdTv2NwMaterialMapValue_m_bIsNonOverrideIsDefined_set(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_OdTv2NwMaterialMapValue_m_bIsNonOverrideIsDefined_get")]
  public static extern bool OdTv2NwMaterialMapValue_m_bIsNonOverrideIsDefined_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The setter takes the new value as a HandleRef to another wrapped object. The getter returns a
  /// raw IntPtr that the caller must wrap itself, choosing whether that wrapper owns the memory.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_OdTv2NwMaterialMapValue_m_prNwMaterial_set")]
  public static extern void OdTv2NwMaterialMapValue_m_prNwMaterial_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_OdTv2NwMaterialMapValue_m_prNwMaterial_get")]
  public static extern global::System.IntPtr OdTv2NwMaterialMapValue_m_prNwMaterial_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_delete_OdTvLightsExporter")]
  public static extern void delete_OdTvLightsExporter(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The suffixes number native constructor overloads. Both forms here take one HandleRef, so only
  /// the entry point name tells them apart. Each returns a raw pointer for a new wrapper to take.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_new_OdTvLightsExporter__SWIG_0")]
  public static extern global::System.IntPtr new_OdTvLightsExporter__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_new_OdTvLightsExporter__SWIG_1")]
  public static extern global::System.IntPtr new_OdTvLightsExporter__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Exporter and light both travel as HandleRefs, so neither managed wrapper can be collected
  /// while the native export runs.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_OdTvLightsExporter_exportLight")]
  public static extern void OdTvLightsExporter_exportLight(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_delete_OdTvMaterialExporter")]
  public static extern void delete_OdTvMaterialExporter(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The parameterless overload. Like every new_ entry point, it hands back a bare pointer, and the
  /// memory belongs to whichever wrapper is built around it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_new_OdTvMaterialExporter__SWIG_0")]
  public static extern global::System.IntPtr new_OdTvMaterialExporter__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_new_OdTvMaterialExporter__SWIG_1")]
  public static extern global::System.IntPtr new_OdTvMaterialExporter__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_OdTvMaterialExporter_setCurModelUnits")]
  public static extern void OdTvMaterialExporter_setCurModelUnits(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// The branch state goes in by HandleRef. An OdNwdExporterBranchState passed through getCPtr as
  /// null arrives here as a zero pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_OdTvMaterialExporter_setBranchState")]
  public static extern void OdTvMaterialExporter_setBranchState(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Takes the exporter plus four further wrapped objects. Every HandleRef keeps its wrapper alive
  /// for the length of the call, so none of the native objects is freed by a finalizer while the
  /// export reads it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_OdTvMaterialExporter_exportMaterial")]
  public static extern void OdTvMaterialExporter_exportMaterial(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_delete_OdTvNwdExporter")]
  public static extern void delete_OdTvNwdExporter(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Builds the exporter from four wrapped arguments. The returned pointer carries no ownership
  /// information of its own.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_new_OdTvNwdExporter")]
  public static extern global::System.IntPtr new_OdTvNwdExporter(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  /// <summary>
  /// Three handles and a flag. The flag crosses as a four-byte BOOL like the other bool parameters
  /// here.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_OdTvNwdExporter_exportByEntityIterator")]
  public static extern void OdTvNwdExporter_exportByEntityIterator(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, bool jarg4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_OdTvNwdExporter_processCDATree")]
  public static extern void OdTvNwdExporter_processCDATree(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_OdTvNwdExporter_setExportCDAProperties")]
  public static extern void OdTvNwdExporter_setExportCDAProperties(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Turns a pointer to the derived native class into a pointer to its base class. It takes and
  /// returns a raw IntPtr because the base subobject's address can differ from the derived one, so
  /// a base-class wrapper must use the returned value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_OdTvVisualize2NwdExport_SWIGUpcast")]
  public static extern global::System.IntPtr OdTvVisualize2NwdExport_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_delete_OdTvVisualize2NwdExport")]
  public static extern void delete_OdTvVisualize2NwdExport(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_new_OdTvVisualize2NwdExport")]
  public static extern global::System.IntPtr new_OdTvVisualize2NwdExport();

  /// <summary>
  /// The SwigExplicit form reaches the native class's own exportTo. A wrapper uses it when a
  /// managed subclass is connected through director_connect, so a base call does not loop back into
  /// the managed override. The plain form dispatches normally, and both return the native result as
  /// an int.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_OdTvVisualize2NwdExport_exportToSwigExplicitOdTvVisualize2NwdExport__SWIG_0")]
  public static extern int OdTvVisualize2NwdExport_exportToSwigExplicitOdTvVisualize2NwdExport__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, string jarg3);

  /// <summary>
  /// No CharSet is given, so the string argument is marshalled as ANSI in the current code page.
  /// Characters that code page cannot hold do not arrive intact.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_OdTvVisualize2NwdExport_exportTo__SWIG_0")]
  public static extern int OdTvVisualize2NwdExport_exportTo__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, string jarg3);

  /// <summary>
  /// The second overload pair takes a third wrapped object instead of a file name string. It splits
  /// into explicit and dispatching forms in the same way.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_OdTvVisualize2NwdExport_exportToSwigExplicitOdTvVisualize2NwdExport__SWIG_1")]
  public static extern int OdTvVisualize2NwdExport_exportToSwigExplicitOdTvVisualize2NwdExport__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_OdTvVisualize2NwdExport_exportTo__SWIG_1")]
  public static extern int OdTvVisualize2NwdExport_exportTo__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// Returns the native properties object as a bare pointer. The explicit form again bypasses any
  /// connected managed override.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_OdTvVisualize2NwdExport_propertiesSwigExplicitOdTvVisualize2NwdExport")]
  public static extern global::System.IntPtr OdTvVisualize2NwdExport_propertiesSwigExplicitOdTvVisualize2NwdExport(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_OdTvVisualize2NwdExport_properties")]
  public static extern global::System.IntPtr OdTvVisualize2NwdExport_properties(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The second argument is a raw IntPtr, not a HandleRef, so nothing here keeps its managed owner
  /// alive during the call; the caller must. The two strings are marshalled as ANSI.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_OdTvVisualize2NwdExport_appendToSwigExplicitOdTvVisualize2NwdExport")]
  public static extern int OdTvVisualize2NwdExport_appendToSwigExplicitOdTvVisualize2NwdExport(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, string jarg3, string jarg4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_OdTvVisualize2NwdExport_appendTo")]
  public static extern int OdTvVisualize2NwdExport_appendTo(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, string jarg3, string jarg4);

  /// <summary>
  /// Hands four managed delegates to the native object so that its virtual calls can reach managed
  /// overrides. Native code keeps only their function pointers, so the delegates must stay
  /// reachable for as long as the native object may call them.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_OdTvVisualize2NwdExport_director_connect")]
  public static extern void OdTvVisualize2NwdExport_director_connect(global::System.Runtime.InteropServices.HandleRef objarg, global::QUALENIX.CommonApplications.Visualize2Nwd.OdTvVisualize2NwdExport.SwigDelegateOdTvVisualize2NwdExport_0 delegate0, global::QUALENIX.CommonApplications.Visualize2Nwd.OdTvVisualize2NwdExport.SwigDelegateOdTvVisualize2NwdExport_1 delegate1, global::QUALENIX.CommonApplications.Visualize2Nwd.OdTvVisualize2NwdExport.SwigDelegateOdTvVisualize2NwdExport_2 delegate2, global::QUALENIX.CommonApplications.Visualize2Nwd.OdTvVisualize2NwdExport.SwigDelegateOdTvVisualize2NwdExport_3 delegate3);

  /// <summary>
  /// Same base-class pointer adjustment as the exporter's upcast, applied to the filer module.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_OdTvVisualize2NwdFilerModule_SWIGUpcast")]
  public static extern global::System.IntPtr OdTvVisualize2NwdFilerModule_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_delete_OdTvVisualize2NwdFilerModule")]
  public static extern void delete_OdTvVisualize2NwdFilerModule(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns the module's exporter as a raw pointer. The wrapper built around it decides whether it
  /// owns that object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_OdTvVisualize2NwdFilerModule_getVisualizeExporter")]
  public static extern global::System.IntPtr OdTvVisualize2NwdFilerModule_getVisualizeExporter(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_OdTvVisualize2NwdFilerModule_initApp")]
  public static extern void OdTvVisualize2NwdFilerModule_initApp(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_OdTvVisualize2NwdFilerModule_uninitApp")]
  public static extern void OdTvVisualize2NwdFilerModule_uninitApp(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes a managed string marshalled as ANSI. Any error the native side reports during this call
  /// comes back through the callbacks registered in the static constructor and waits in
  /// SWIGPendingException.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_throw_native_exception_string")]
  public static extern void throw_native_exception_string(string jarg1);

  /// <summary>
  /// Three overloads, each taking one wrapped object. Only the numbered entry point name selects
  /// the native overload.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_throw_native_OdError__SWIG_0")]
  public static extern void throw_native_OdError__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_throw_native_OdError__SWIG_1")]
  public static extern void throw_native_OdError__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_throw_native_OdError__SWIG_2")]
  public static extern void throw_native_OdError__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Native constants are read from the loaded library at run time, so managed code follows
  /// whatever values that library was built with. Both come back as 32-bit unsigned values.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_UINT_MAX_get")]
  public static extern uint UINT_MAX_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_ULONG_MAX_get")]
  public static extern uint ULONG_MAX_get();

  /// <summary>
  /// These int getters report the native library's own build settings and sizes. Callers can
  /// compare them with managed assumptions before trusting a layout.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp__MSC_VER_get")]
  public static extern int _MSC_VER_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_ODCHAR_IS_INT16LE_get")]
  public static extern int ODCHAR_IS_INT16LE_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_OD_SIZEOF_INT_get")]
  public static extern int OD_SIZEOF_INT_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_OD_SIZEOF_LONG_get")]
  public static extern int OD_SIZEOF_LONG_get();

  /// <summary>
  /// For a string return, the marshaller copies the native text into a managed string and then
  /// frees the native buffer with CoTaskMemFree. The native side must therefore return memory from
  /// that allocator.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_PERCENT18LONG_get")]
  public static extern string PERCENT18LONG_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_HANDLEFORMAT_get")]
  public static extern string HANDLEFORMAT_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_PRId64_get")]
  public static extern string PRId64_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_PRIu64_get")]
  public static extern string PRIu64_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_PRIx64_get")]
  public static extern string PRIx64_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_PRIX64_get")]
  public static extern string PRIX64_get();

  /// <summary>
  /// Reports the native pointer size, which can be checked against IntPtr.Size before handing raw
  /// pointers across.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_OD_SIZEOF_PTR_get")]
  public static extern int OD_SIZEOF_PTR_get();

  /// <summary>
  /// A pair whose first member is a double, copied by value, and whose second member is another
  /// pair. The second member goes in as a HandleRef and comes out as a raw IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_delete_std_pair_double_std_pair_OdSmartPtr_OdNwMaterialAttribute_OdSmartPtr_OdNwGraphicMaterialAttribute")]
  public static extern void delete_std_pair_double_std_pair_OdSmartPtr_OdNwMaterialAttribute_OdSmartPtr_OdNwGraphicMaterialAttribute(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Builds the pair from a double and a wrapped inner pair. The second overload takes only a
  /// wrapped pair, from which the native constructor builds the new pair.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_new_std_pair_double_std_pair_OdSmartPtr_OdNwMaterialAttribute_OdSmartPtr_OdNwGraphicMaterialAttribute__SWIG_0")]
  public static extern global::System.IntPtr new_std_pair_double_std_pair_OdSmartPtr_OdNwMaterialAttribute_OdSmartPtr_OdNwGraphicMaterialAttribute__SWIG_0(double jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_new_std_pair_double_std_pair_OdSmartPtr_OdNwMaterialAttribute_OdSmartPtr_OdNwGraphicMaterialAttribute__SWIG_1")]
  public static extern global::System.IntPtr new_std_pair_double_std_pair_OdSmartPtr_OdNwMaterialAttribute_OdSmartPtr_OdNwGraphicMaterialAttribute__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_std_pair_double_std_pair_OdSmartPtr_OdNwMaterialAttribute_OdSmartPtr_OdNwGraphicMaterialAttribute_first_set")]
  public static extern void std_pair_double_std_pair_OdSmartPtr_OdNwMaterialAttribute_OdSmartPtr_OdNwGraphicMaterialAttribute_first_set(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_std_pair_double_std_pair_OdSmartPtr_OdNwMaterialAttribute_OdSmartPtr_OdNwGraphicMaterialAttribute_first_get")]
  public static extern double std_pair_double_std_pair_OdSmartPtr_OdNwMaterialAttribute_OdSmartPtr_OdNwGraphicMaterialAttribute_first_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_std_pair_double_std_pair_OdSmartPtr_OdNwMaterialAttribute_OdSmartPtr_OdNwGraphicMaterialAttribute_second_set")]
  public static extern void std_pair_double_std_pair_OdSmartPtr_OdNwMaterialAttribute_OdSmartPtr_OdNwGraphicMaterialAttribute_second_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_std_pair_double_std_pair_OdSmartPtr_OdNwMaterialAttribute_OdSmartPtr_OdNwGraphicMaterialAttribute_second_get")]
  public static extern global::System.IntPtr std_pair_double_std_pair_OdSmartPtr_OdNwMaterialAttribute_OdSmartPtr_OdNwGraphicMaterialAttribute_second_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_delete_std_pair_OdSmartPtr_OdNwMaterialAttribute_OdSmartPtr_OdNwGraphicMaterialAttribute")]
  public static extern void delete_std_pair_OdSmartPtr_OdNwMaterialAttribute_OdSmartPtr_OdNwGraphicMaterialAttribute(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The inner pair has a parameterless constructor and two others. The suffixes number the native
  /// overloads.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_new_std_pair_OdSmartPtr_OdNwMaterialAttribute_OdSmartPtr_OdNwGraphicMaterialAttribute__SWIG_0")]
  public static extern global::System.IntPtr new_std_pair_OdSmartPtr_OdNwMaterialAttribute_OdSmartPtr_OdNwGraphicMaterialAttribute__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_new_std_pair_OdSmartPtr_OdNwMaterialAttribute_OdSmartPtr_OdNwGraphicMaterialAttribute__SWIG_1")]
  public static extern global::System.IntPtr new_std_pair_OdSmartPtr_OdNwMaterialAttribute_OdSmartPtr_OdNwGraphicMaterialAttribute__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_new_std_pair_OdSmartPtr_OdNwMaterialAttribute_OdSmartPtr_OdNwGraphicMaterialAttribute__SWIG_2")]
  public static extern global::System.IntPtr new_std_pair_OdSmartPtr_OdNwMaterialAttribute_OdSmartPtr_OdNwGraphicMaterialAttribute__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The value crosses as ref IntPtr, so native code receives the address of the caller's IntPtr
  /// variable and may read or replace the pointer stored in it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_std_pair_OdSmartPtr_OdNwMaterialAttribute_OdSmartPtr_OdNwGraphicMaterialAttribute_first_set")]
  public static extern void std_pair_OdSmartPtr_OdNwMaterialAttribute_OdSmartPtr_OdNwGraphicMaterialAttribute_first_set(global::System.Runtime.InteropServices.HandleRef jarg1, ref global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_std_pair_OdSmartPtr_OdNwMaterialAttribute_OdSmartPtr_OdNwGraphicMaterialAttribute_first_get")]
  public static extern global::System.IntPtr std_pair_OdSmartPtr_OdNwMaterialAttribute_OdSmartPtr_OdNwGraphicMaterialAttribute_first_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Same by-reference passing for the second member. The getters, by contrast, return the pointer
  /// by value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_std_pair_OdSmartPtr_OdNwMaterialAttribute_OdSmartPtr_OdNwGraphicMaterialAttribute_second_set")]
  public static extern void std_pair_OdSmartPtr_OdNwMaterialAttribute_OdSmartPtr_OdNwGraphicMaterialAttribute_second_set(global::System.Runtime.InteropServices.HandleRef jarg1, ref global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_std_pair_OdSmartPtr_OdNwMaterialAttribute_OdSmartPtr_OdNwGraphicMaterialAttribute_second_get")]
  public static extern global::System.IntPtr std_pair_OdSmartPtr_OdNwMaterialAttribute_OdSmartPtr_OdNwGraphicMaterialAttribute_second_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Frees a native C tm structure. Its fields follow the C standard library, and each accessor
  /// pair below reads or writes one int field with no managed range check.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_delete_tm")]
  public static extern void delete_tm(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Per standard C, tm_sec runs from 0 to 60, where 60 allows for a leap second. tm_min runs from
  /// 0 to 59.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_tm_tm_sec_set")]
  public static extern void tm_tm_sec_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_tm_tm_sec_get")]
  public static extern int tm_tm_sec_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_tm_tm_min_set")]
  public static extern void tm_tm_min_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_tm_tm_min_get")]
  public static extern int tm_tm_min_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// tm_hour runs from 0 to 23. tm_mday runs from 1 to 31.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_tm_tm_hour_set")]
  public static extern void tm_tm_hour_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_tm_tm_hour_get")]
  public static extern int tm_tm_hour_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_tm_tm_mday_set")]
  public static extern void tm_tm_mday_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_tm_tm_mday_get")]
  public static extern int tm_tm_mday_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// tm_mon counts from zero, so 0 is the first month and 11 the last. A setter given 12 stores 12
  /// unchanged.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_tm_tm_mon_set")]
  public static extern void tm_tm_mon_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_tm_tm_mon_get")]
  public static extern int tm_tm_mon_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// tm_year counts years since 1900 rather than holding the calendar year.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_tm_tm_year_set")]
  public static extern void tm_tm_year_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_tm_tm_year_get")]
  public static extern int tm_tm_year_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// tm_wday counts days since Sunday, from 0 to 6. tm_yday counts days since the first day of the
  /// year, from 0 to 365.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_tm_tm_wday_set")]
  public static extern void tm_tm_wday_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_tm_tm_wday_get")]
  public static extern int tm_tm_wday_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_tm_tm_yday_set")]
  public static extern void tm_tm_yday_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_tm_tm_yday_get")]
  public static extern int tm_tm_yday_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Per standard C, tm_isdst is positive when daylight saving time is in effect, zero when it is
  /// not, and negative when unknown.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_tm_tm_isdst_set")]
  public static extern void tm_tm_isdst_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_tm_tm_isdst_get")]
  public static extern int tm_tm_isdst_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Allocates a new native tm with no arguments. The returned pointer is owned by whichever
  /// wrapper takes it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_new_tm")]
  public static extern global::System.IntPtr new_tm();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_delete_TvGeomFty")]
  public static extern void delete_TvGeomFty(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Creates the factory with no arguments. Each reg entry point below takes the factory and one
  /// wrapped argument, and returns a raw pointer for the caller to wrap.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_new_TvGeomFty")]
  public static extern global::System.IntPtr new_TvGeomFty();

  /// <summary>
  /// Every reg entry point has this same two-HandleRef shape, so which native routine runs is fixed
  /// by the entry point name alone.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_TvGeomFty_regPolyline")]
  public static extern global::System.IntPtr TvGeomFty_regPolyline(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_TvGeomFty_regCircle")]
  public static extern global::System.IntPtr TvGeomFty_regCircle(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_TvGeomFty_regCircleWedge")]
  public static extern global::System.IntPtr TvGeomFty_regCircleWedge(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_TvGeomFty_regCircularArc")]
  public static extern global::System.IntPtr TvGeomFty_regCircularArc(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_TvGeomFty_regEllipse")]
  public static extern global::System.IntPtr TvGeomFty_regEllipse(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_TvGeomFty_regEllipticArc")]
  public static extern global::System.IntPtr TvGeomFty_regEllipticArc(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_TvGeomFty_regPolygon")]
  public static extern global::System.IntPtr TvGeomFty_regPolygon(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_TvGeomFty_regNurbs")]
  public static extern global::System.IntPtr TvGeomFty_regNurbs(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_TvGeomFty_regText")]
  public static extern global::System.IntPtr TvGeomFty_regText(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Same shape for the shell, mesh and point cloud forms. Both the factory and the argument
  /// wrappers stay alive until the native call returns.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_TvGeomFty_regShell")]
  public static extern global::System.IntPtr TvGeomFty_regShell(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_TvGeomFty_regMesh")]
  public static extern global::System.IntPtr TvGeomFty_regMesh(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_TvGeomFty_regPointCloud")]
  public static extern global::System.IntPtr TvGeomFty_regPointCloud(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_TvGeomFty_regBox")]
  public static extern global::System.IntPtr TvGeomFty_regBox(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_TvGeomFty_regSphere")]
  public static extern global::System.IntPtr TvGeomFty_regSphere(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Takes a raw IntPtr instead of a HandleRef, so the caller must keep the owning object alive
  /// during the call. The returned name is freed by the marshaller as described for string returns.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_Visualize2Nwd_OdTvVisualize2NwdExportProperties_getRealClassName")]
  public static extern string Visualize2Nwd_OdTvVisualize2NwdExportProperties_getRealClassName(global::System.IntPtr jarg1);

  /// <summary>
  /// Upcast for the properties class. The returned base pointer may differ from the input.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_Visualize2Nwd_OdTvVisualize2NwdExportProperties_SWIGUpcast")]
  public static extern global::System.IntPtr Visualize2Nwd_OdTvVisualize2NwdExportProperties_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_delete_Visualize2Nwd_OdTvVisualize2NwdExportProperties")]
  public static extern void delete_Visualize2Nwd_OdTvVisualize2NwdExportProperties(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Creates a properties object without any existing handle and returns a bare pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_Visualize2Nwd_OdTvVisualize2NwdExportProperties_createObject")]
  public static extern global::System.IntPtr Visualize2Nwd_OdTvVisualize2NwdExportProperties_createObject();

  /// <summary>
  /// Each setter takes the object as a HandleRef but the new value as a raw IntPtr. Only the
  /// properties wrapper is kept alive by the call, and the wrapper owning the value must be kept
  /// alive by the caller.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_Visualize2Nwd_OdTvVisualize2NwdExportProperties_setEntityForExplode")]
  public static extern void Visualize2Nwd_OdTvVisualize2NwdExportProperties_setEntityForExplode(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_Visualize2Nwd_OdTvVisualize2NwdExportProperties_getEntityForExplode")]
  public static extern global::System.IntPtr Visualize2Nwd_OdTvVisualize2NwdExportProperties_getEntityForExplode(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_Visualize2Nwd_OdTvVisualize2NwdExportProperties_setEntitySet")]
  public static extern void Visualize2Nwd_OdTvVisualize2NwdExportProperties_setEntitySet(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_Visualize2Nwd_OdTvVisualize2NwdExportProperties_getEntitySet")]
  public static extern global::System.IntPtr Visualize2Nwd_OdTvVisualize2NwdExportProperties_getEntitySet(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A separate entry point from getEntitySet. Both return bare pointers that the caller wraps.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_Visualize2Nwd_OdTvVisualize2NwdExportProperties_getEntitySetObject")]
  public static extern global::System.IntPtr Visualize2Nwd_OdTvVisualize2NwdExportProperties_getEntitySetObject(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_Visualize2Nwd_OdTvVisualize2NwdExportProperties_setDevice")]
  public static extern void Visualize2Nwd_OdTvVisualize2NwdExportProperties_setDevice(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_Visualize2Nwd_OdTvVisualize2NwdExportProperties_getDevice")]
  public static extern global::System.IntPtr Visualize2Nwd_OdTvVisualize2NwdExportProperties_getDevice(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The Tv-suffixed getters are distinct native entry points from their plain counterparts, each
  /// returning its own raw pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_Visualize2Nwd_OdTvVisualize2NwdExportProperties_getDeviceTv")]
  public static extern global::System.IntPtr Visualize2Nwd_OdTvVisualize2NwdExportProperties_getDeviceTv(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_Visualize2Nwd_OdTvVisualize2NwdExportProperties_setView")]
  public static extern void Visualize2Nwd_OdTvVisualize2NwdExportProperties_setView(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_Visualize2Nwd_OdTvVisualize2NwdExportProperties_getView")]
  public static extern global::System.IntPtr Visualize2Nwd_OdTvVisualize2NwdExportProperties_getView(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_Visualize2Nwd_OdTvVisualize2NwdExportProperties_getViewTv")]
  public static extern global::System.IntPtr Visualize2Nwd_OdTvVisualize2NwdExportProperties_getViewTv(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_Visualize2Nwd_OdTvVisualize2NwdExportProperties_setModel")]
  public static extern void Visualize2Nwd_OdTvVisualize2NwdExportProperties_setModel(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_Visualize2Nwd_OdTvVisualize2NwdExportProperties_getModel")]
  public static extern global::System.IntPtr Visualize2Nwd_OdTvVisualize2NwdExportProperties_getModel(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_Visualize2Nwd_OdTvVisualize2NwdExportProperties_getModelTv")]
  public static extern global::System.IntPtr Visualize2Nwd_OdTvVisualize2NwdExportProperties_getModelTv(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The callback goes in as a raw pointer, so the object it points to must outlive every export
  /// that may call it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_Visualize2Nwd_OdTvVisualize2NwdExportProperties_setExportCallback")]
  public static extern void Visualize2Nwd_OdTvVisualize2NwdExportProperties_setExportCallback(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_Visualize2Nwd_OdTvVisualize2NwdExportProperties_getExportCallback")]
  public static extern global::System.IntPtr Visualize2Nwd_OdTvVisualize2NwdExportProperties_getExportCallback(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Flag accessors. Values cross as four-byte BOOLs, so the getter maps any nonzero native value
  /// to true.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_Visualize2Nwd_OdTvVisualize2NwdExportProperties_setConvertNurbsToSpline")]
  public static extern void Visualize2Nwd_OdTvVisualize2NwdExportProperties_setConvertNurbsToSpline(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_Visualize2Nwd_OdTvVisualize2NwdExportProperties_getConvertNurbsToSpline")]
  public static extern bool Visualize2Nwd_OdTvVisualize2NwdExportProperties_getConvertNurbsToSpline(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Text setters marshal as ANSI and the getters rely on the marshaller to free the returned
  /// buffer. A round trip keeps only characters the current code page can hold.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_Visualize2Nwd_OdTvVisualize2NwdExportProperties_setPubAuthor")]
  public static extern void Visualize2Nwd_OdTvVisualize2NwdExportProperties_setPubAuthor(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_Visualize2Nwd_OdTvVisualize2NwdExportProperties_getPubAuthor")]
  public static extern string Visualize2Nwd_OdTvVisualize2NwdExportProperties_getPubAuthor(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_Visualize2Nwd_OdTvVisualize2NwdExportProperties_setPubTitle")]
  public static extern void Visualize2Nwd_OdTvVisualize2NwdExportProperties_setPubTitle(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_Visualize2Nwd_OdTvVisualize2NwdExportProperties_getPubTitle")]
  public static extern string Visualize2Nwd_OdTvVisualize2NwdExportProperties_getPubTitle(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_Visualize2Nwd_OdTvVisualize2NwdExportProperties_setPubSubject")]
  public static extern void Visualize2Nwd_OdTvVisualize2NwdExportProperties_setPubSubject(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_Visualize2Nwd_OdTvVisualize2NwdExportProperties_getPubSubject")]
  public static extern string Visualize2Nwd_OdTvVisualize2NwdExportProperties_getPubSubject(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Further flag pairs of the same shape. Each setter stores one flag, and its getter reads it
  /// back.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_Visualize2Nwd_OdTvVisualize2NwdExportProperties_setPubCanResave")]
  public static extern void Visualize2Nwd_OdTvVisualize2NwdExportProperties_setPubCanResave(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_Visualize2Nwd_OdTvVisualize2NwdExportProperties_getPubCanResave")]
  public static extern bool Visualize2Nwd_OdTvVisualize2NwdExportProperties_getPubCanResave(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_Visualize2Nwd_OdTvVisualize2NwdExportProperties_setPubEmbed")]
  public static extern void Visualize2Nwd_OdTvVisualize2NwdExportProperties_setPubEmbed(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_Visualize2Nwd_OdTvVisualize2NwdExportProperties_getPubEmbed")]
  public static extern bool Visualize2Nwd_OdTvVisualize2NwdExportProperties_getPubEmbed(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_Visualize2Nwd_OdTvVisualize2NwdExportProperties_setDoPublish")]
  public static extern void Visualize2Nwd_OdTvVisualize2NwdExportProperties_setDoPublish(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_Visualize2Nwd_OdTvVisualize2NwdExportProperties_getDoPublish")]
  public static extern bool Visualize2Nwd_OdTvVisualize2NwdExportProperties_getDoPublish(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_Visualize2Nwd_OdTvVisualize2NwdExportProperties_setExportCDAProperties")]
  public static extern void Visualize2Nwd_OdTvVisualize2NwdExportProperties_setExportCDAProperties(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_Visualize2Nwd_OdTvVisualize2NwdExportProperties_getExportCDAProperties")]
  public static extern bool Visualize2Nwd_OdTvVisualize2NwdExportProperties_getExportCDAProperties(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// File type and version cross as 32-bit unsigned values, so negative managed numbers cannot be
  /// passed without a cast.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_Visualize2Nwd_OdTvVisualize2NwdExportProperties_setFileType")]
  public static extern void Visualize2Nwd_OdTvVisualize2NwdExportProperties_setFileType(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_Visualize2Nwd_OdTvVisualize2NwdExportProperties_getFileType")]
  public static extern uint Visualize2Nwd_OdTvVisualize2NwdExportProperties_getFileType(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_Visualize2Nwd_OdTvVisualize2NwdExportProperties_setFileVersion")]
  public static extern void Visualize2Nwd_OdTvVisualize2NwdExportProperties_setFileVersion(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_Visualize2Nwd_OdTvVisualize2NwdExportProperties_getFileVersion")]
  public static extern uint Visualize2Nwd_OdTvVisualize2NwdExportProperties_getFileVersion(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes the properties object and one more wrapped object, and returns nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_Visualize2Nwd_OdTvVisualize2NwdExportProperties_GeneratePropMap")]
  public static extern void Visualize2Nwd_OdTvVisualize2NwdExportProperties_GeneratePropMap(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Returns a bare pointer that the caller must wrap.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_Visualize2Nwd_Mgd", EntryPoint="CSharp_Visualize2Nwd_OdTvVisualize2NwdExportProperties_PropertiesInfo")]
  public static extern global::System.IntPtr Visualize2Nwd_OdTvVisualize2NwdExportProperties_PropertiesInfo(global::System.Runtime.InteropServices.HandleRef jarg1);

}
}
