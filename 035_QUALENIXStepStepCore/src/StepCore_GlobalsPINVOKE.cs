// Glue declarations derived from this module's call sites (kernel wrapper glue).
namespace QUALENIX.Step.StepCore {

/// <summary>
/// Holds the native entry points of the OdSwig_StepCore_Mgd library that the wrappers of this
/// module call, and connects native error reporting to managed exceptions before any entry
/// point runs. Each wrapper checks SWIGPendingException right after its native call.
/// </summary>
partial class StepCore_GlobalsPINVOKE {

  /// <summary>
  /// Turns the errors that native code reports into managed exceptions. Native code cannot throw
  /// across the interop boundary, so it calls one of these callbacks, which leaves the exception
  /// pending for the wrapper to throw right after its native call.
  /// </summary>
  public class SWIGExceptionHelper {

    /// <summary>
    /// Native code calls this with one message string. It is the shape shared by all four error
    /// callbacks registered in the static constructor.
    /// </summary>
    public delegate void SWIGDelegate(string message);

    public static void SetPendingApplicationException(string message) {
      // Retrieve clears an exception already pending on this thread, so Set does not hit its
      // "missed" check; the earlier one becomes the inner exception.
      SWIGPendingException.Set(new global::System.ApplicationException(message, SWIGPendingException.Retrieve()));
    }
  }

  /// <summary>
  /// The helper class has only static members, so this instance holds no state, and creating it
  /// registers nothing.
  /// </summary>
  public static SWIGExceptionHelper SWIGExceptionHelperInstance = new SWIGExceptionHelper();

  /// <summary>
  /// Static fields keep the delegates reachable for as long as native code holds their function
  /// pointers.
  /// </summary>
  static SWIGExceptionHelper.SWIGDelegate applicationDelegate = new SWIGExceptionHelper.SWIGDelegate(SWIGExceptionHelper.SetPendingApplicationException);
  /// <summary>
  /// Carries native argument-null reports to SetPendingArgumentNullException. The delegate type
  /// differs from the message callbacks because it also carries a parameter name.
  /// </summary>
  static SWIGExceptionArgumentHelper.ExceptionArgumentDelegate argumentNullDelegate = new SWIGExceptionArgumentHelper.ExceptionArgumentDelegate(SWIGExceptionArgumentHelper.SetPendingArgumentNullException);
  /// <summary>
  /// Carries native out-of-range reports to SetPendingArgumentOutOfRangeException, with the same
  /// message-then-name shape as the null delegate.
  /// </summary>
  static SWIGExceptionArgumentHelper.ExceptionArgumentDelegate argumentOutOfRangeDelegate = new SWIGExceptionArgumentHelper.ExceptionArgumentDelegate(SWIGExceptionArgumentHelper.SetPendingArgumentOutOfRangeException);

  /// <summary>
  /// Takes four message callbacks in a fixed order. The static constructor passes the same delegate
  /// for all four, so the managed side does not tell the four native error kinds apart.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="SWIGRegisterExceptionCallbacks_StepCore_Globals")]
  static extern void SWIGRegisterExceptionCallbacks_StepCore_Globals(SWIGExceptionHelper.SWIGDelegate OdErrorDelegate, SWIGExceptionHelper.SWIGDelegate OdEdCancelDelegate, SWIGExceptionHelper.SWIGDelegate OdEdKeyword, SWIGExceptionHelper.SWIGDelegate ExceptionDelegate);
  /// <summary>
  /// Takes the null callback first and the out-of-range callback second. Swapping the two arguments
  /// would turn each kind of report into the other exception type.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="SWIGRegisterExceptionCallbacksArgument_StepCore_Globals")]
  static extern void SWIGRegisterExceptionCallbacksArgument_StepCore_Globals(SWIGExceptionArgumentHelper.ExceptionArgumentDelegate ArgumentNullDelegate, SWIGExceptionArgumentHelper.ExceptionArgumentDelegate ArgumentOutOfRangeDelegate);

  /// <summary>
  /// Runs before the first use of any member, so every native call below can already report
  /// errors through the callbacks.
  /// </summary>
  static StepCore_GlobalsPINVOKE() {
    // Static field initializers run before this body in textual order, so the delegates passed
    // here already exist. Every native error kind goes to one handler and surfaces as
    // ApplicationException.
    SWIGRegisterExceptionCallbacks_StepCore_Globals(applicationDelegate, applicationDelegate, applicationDelegate, applicationDelegate);
    // After both registrations, each entry point below can report either family of error, and each
    // wrapper throws it once its call returns.
    SWIGRegisterExceptionCallbacksArgument_StepCore_Globals(argumentNullDelegate, argumentOutOfRangeDelegate);
  }

  /// <summary>
  /// Carries an exception raised by a native callback until the wrapper returns and throws it. The
  /// slot is per thread; the counter is shared by all threads.
  /// </summary>
  public class SWIGPendingException {
    /// <summary>
    /// ThreadStatic gives each thread its own slot. The inline initializer runs only on the thread
    /// that initializes the class, but every other thread starts at the default null, which is the
    /// same value.
    /// </summary>
    [global::System.ThreadStatic]
    private static global::System.Exception pendingException = null;
    /// <summary>
    /// Counts pending exceptions across all threads. It lets Pending and Retrieve skip the
    /// thread-local read when nothing is pending anywhere, which is the usual case after a native
    /// call.
    /// </summary>
    private static int numExceptionsPending = 0;
    /// <summary>
    /// Guards only the counter. The thread-local slot needs no lock because each thread sees only
    /// its own.
    /// </summary>
    private static global::System.Object exceptionsLock = new global::System.Object();

    /// <summary>
    /// Every wrapper reads this after its native call. Example: thread A has set an exception, so
    /// the counter is 1; on thread B the counter test passes but B's slot is null, so B gets false
    /// and goes on.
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
    /// Called from the native callbacks of this class. If two errors arrive on one thread without a
    /// Retrieve in between, the fatal branch runs: the new exception becomes the inner one, and the
    /// throw happens inside the callback itself.
    /// </summary>
    public static void Set(global::System.Exception e) {
      if (pendingException != null)
        throw new global::System.ApplicationException("FATAL: An earlier pending exception from unmanaged code was missed and thus not thrown (" + pendingException.ToString() + ")", e);
      // The slot is filled before the counter grows. The wrapper reads Pending only after the
      // native call has returned, by which time both steps are done.
      pendingException = e;
      lock (exceptionsLock) {
        numExceptionsPending++;
      }
    }

    /// <summary>
    /// Returns null when nothing is pending on this thread, even if other threads hold exceptions.
    /// The counter drops only when an exception is actually taken, so it stays equal to the number
    /// of occupied slots.
    /// </summary>
    public static global::System.Exception Retrieve() {
      global::System.Exception e = null;
      if (numExceptionsPending > 0) {
        if (pendingException != null) {
          e = pendingException;
          // Clearing the slot is what lets the next Set on this thread pass without reaching the
          // fatal branch.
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
  /// It is protected, so it is reachable from this class and from classes derived from it.
  /// </summary>
  protected class SWIGExceptionArgumentHelper {

    /// <summary>
    /// Native code passes the message first and the parameter name second.
    /// </summary>
    public delegate void ExceptionArgumentDelegate(string message, string paramName);

    /// <summary>
    /// Unlike the application handler, this one folds an earlier pending exception into the text
    /// instead of keeping it as inner. Example: with "read failed" pending, a message "id is null"
    /// becomes "id is null Inner Exception: read failed".
    /// </summary>
    public static void SetPendingArgumentNullException(string message, string paramName) {
      global::System.Exception e = SWIGPendingException.Retrieve();
      if (e != null) message = message + " Inner Exception: " + e.Message;
      // ArgumentNullException takes the parameter name first and the message second, the reverse
      // of the callback's order.
      SWIGPendingException.Set(new global::System.ArgumentNullException(paramName, message));
    }

    /// <summary>
    /// Folds an earlier pending exception into the text the same way as the null handler, so its
    /// type and stack survive only as a message suffix.
    /// </summary>
    public static void SetPendingArgumentOutOfRangeException(string message, string paramName) {
      global::System.Exception e = SWIGPendingException.Retrieve();
      if (e != null) message = message + " Inner Exception: " + e.Message;
      // ArgumentOutOfRangeException also takes the parameter name first, then the message.
      SWIGPendingException.Set(new global::System.ArgumentOutOfRangeException(paramName, message));
    }
  }

  /// <summary>
  /// Lets native code hand strings back as managed strings; registered once with the library.
  /// </summary>
  protected class SWIGStringHelper {

    /// <summary>
    /// Native code calls this to turn one of its own strings into a managed string.
    /// </summary>
    public delegate string SWIGStringDelegate(string message);
    /// <summary>
    /// A static field keeps the delegate reachable for as long as native code holds its function
    /// pointer.
    /// </summary>
    static SWIGStringDelegate stringDelegate = new SWIGStringDelegate(CreateString);

    [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="SWIGRegisterStringCallback_StepCore_Globals")]
    public static extern void SWIGRegisterStringCallback_StepCore_Globals(SWIGStringDelegate stringDelegate);

    /// <summary>
    /// Returns its argument unchanged. The marshaler has already built the managed string from the
    /// native one before this runs, so nothing is left to do.
    /// </summary>
    static string CreateString(string cString) {
      return cString;
    }

    /// <summary>
    /// Runs once, the first time the helper is instantiated, so the string callback is registered a
    /// single time per application domain.
    /// </summary>
    static SWIGStringHelper() {
      SWIGRegisterStringCallback_StepCore_Globals(stringDelegate);
    }
  }

  /// <summary>
  /// Creating this instance runs the helper's static constructor. As a field initializer it runs
  /// before the static constructor body above, so the string callback is registered before the
  /// exception callbacks.
  /// </summary>
  static protected SWIGStringHelper swigStringHelper = new SWIGStringHelper();

  /// <summary>
  /// Frees the native ConversionOptions behind jarg1. It must run once per owned object; the
  /// Dispose methods shown above ensure this by clearing the ownership flag before the call and
  /// zeroing the handle after it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_delete_ConversionOptions")]
  public static extern void delete_ConversionOptions(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Writes the generatedType field of the native options object. The value crosses as a plain int,
  /// so the native side gets exactly the number passed, with no range check on this side.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_ConversionOptions_generatedType_set")]
  public static extern void ConversionOptions_generatedType_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// Returns whatever number the native field holds, whether or not it matches a named value on the
  /// managed side.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_ConversionOptions_generatedType_get")]
  public static extern int ConversionOptions_generatedType_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// bool uses the default platform invoke marshaling: a four-byte integer where zero means false
  /// and any other value means true.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_ConversionOptions_returnAsRepresentationItem_set")]
  public static extern void ConversionOptions_returnAsRepresentationItem_set(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Getter paired with the setter above. The four-byte native value is turned back into bool, and
  /// any nonzero value reads as true.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_ConversionOptions_returnAsRepresentationItem_get")]
  public static extern bool ConversionOptions_returnAsRepresentationItem_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Allocates a native ConversionOptions and returns only a raw pointer. Nothing frees it until a
  /// wrapper built with ownership is disposed or finalized and calls delete_ConversionOptions.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_new_ConversionOptions")]
  public static extern global::System.IntPtr new_ConversionOptions();

  /// <summary>
  /// Called from the array wrapper's Dispose, under its lock and only while it owns the array. The
  /// HandleRef keeps that wrapper reachable until the native delete returns.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_delete_OdArray_std_pair_OdDAIObjectId_OdDAIObjectId_OdObjectsAllocator")]
  public static extern void delete_OdArray_std_pair_OdDAIObjectId_OdDAIObjectId_OdObjectsAllocator(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Frees a native context object. Unlike a bare IntPtr, the HandleRef argument keeps the managed
  /// wrapper alive for the whole call, so its finalizer cannot run and free the same object
  /// mid-call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_delete_OdGiContextForStepDatabase")]
  public static extern void delete_OdGiContextForStepDatabase(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Upcast entry points take a bare IntPtr because they run in a derived constructor's base call,
  /// before the derived wrapper has stored any handle. The pointer they return is what the base
  /// wrapper keeps.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdGsStepLayoutHelper_SWIGUpcast")]
  public static extern global::System.IntPtr OdGsStepLayoutHelper_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_delete_OdGsStepLayoutHelper")]
  public static extern void delete_OdGsStepLayoutHelper(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Used by the cached compound's constructor. The base compound wrapper gets the converted
  /// pointer, the derived wrapper keeps the original, and each call goes through the pointer of the
  /// level that declares it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStep_OdStepCachedCompound_SWIGUpcast")]
  public static extern global::System.IntPtr OdStep_OdStepCachedCompound_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// Runs from the cached compound's Dispose, which clears the inherited ownership flag first. The
  /// base Dispose that follows then only zeroes its handle instead of deleting the object a second
  /// time.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_delete_OdStep_OdStepCachedCompound")]
  public static extern void delete_OdStep_OdStepCachedCompound(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The native unsigned result comes back as uint unchanged. jarg2 is a zero handle when the
  /// caller passed null traits, since getCPtr maps null to IntPtr.Zero.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStep_OdStepCachedCompound_SubSetAttributes")]
  public static extern uint OdStep_OdStepCachedCompound_SubSetAttributes(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// The wrapper stores this bool, checks for a pending exception, and only then returns it. A
  /// result produced alongside a native error therefore never reaches the caller.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStep_OdStepCachedCompound_SubWorldDraw")]
  public static extern bool OdStep_OdStepCachedCompound_SubWorldDraw(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Only a result code comes back as int. The extents object travels by handle in jarg2, so native
  /// code works on the caller's own instance.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStep_OdStepCachedCompound_getGeomExtents")]
  public static extern int OdStep_OdStepCachedCompound_getGeomExtents(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Same upcast step as for the cached compound. Both solid models and cached compounds hand the
  /// converted pointer to the OdStep_OdStepCompound base wrapper.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStep_OdStepSolidModel_SWIGUpcast")]
  public static extern global::System.IntPtr OdStep_OdStepSolidModel_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// Called from the solid model's Dispose after the shared ownership flag is cleared and before
  /// base.Dispose, so the native object sees exactly one delete.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_delete_OdStep_OdStepSolidModel")]
  public static extern void delete_OdStep_OdStepSolidModel(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes the world-draw context by handle. A null context reaches native code as a zero pointer
  /// through getCPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStep_OdStepSolidModel_draw")]
  public static extern bool OdStep_OdStepSolidModel_draw(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Returns a pointer the solid model keeps. The wrapper maps zero to null and otherwise builds a
  /// non-owning OdDAI_OdBodyVariant, whose Dispose frees nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStep_OdStepSolidModel_bodyContainer")]
  public static extern global::System.IntPtr OdStep_OdStepSolidModel_bodyContainer(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The wrapper casts this int to OdStep_OdStepCompound.TransformResult. The matrix is passed by
  /// handle, so native code reads the caller's own matrix object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStep_OdStepSolidModel_transformBy")]
  public static extern int OdStep_OdStepSolidModel_transformBy(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Frees a native OutputRepresentation. The Dispose methods shown above test for a zero handle
  /// first, so they never pass one here.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_delete_OutputRepresentation")]
  public static extern void delete_OutputRepresentation(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Converts a raw OdAPFile pointer for the base wrapper before the OdAPFile wrapper stores its
  /// own.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdAPFile_SWIGUpcast")]
  public static extern global::System.IntPtr OdAPFile_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// Releases the native OdAPFile. A wrapper should call it only while it owns the object, and then
  /// drop its handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_delete_OdAPFile")]
  public static extern void delete_OdAPFile(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Converts the object behind any handle to an OdAPFile pointer. The caller gets a raw IntPtr and
  /// decides whether to wrap it and with what ownership.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdAPFile_cast")]
  public static extern global::System.IntPtr OdAPFile_cast(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes no object, so the pointer it returns belongs to the class as a whole rather than to one
  /// instance. It can be called before any OdAPFile exists.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdAPFile_desc")]
  public static extern global::System.IntPtr OdAPFile_desc();

  /// <summary>
  /// Each SwigExplicit entry point has a plain twin with the same arguments. The explicit one runs
  /// the native class's own implementation without virtual dispatch; a director-connected wrapper
  /// uses it when no managed override exists, since the plain form would call back into managed
  /// code.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdAPFile_isASwigExplicitOdAPFile")]
  public static extern global::System.IntPtr OdAPFile_isASwigExplicitOdAPFile(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Plain isA is dispatched virtually on the native side. It reaches the most derived
  /// implementation, which may be a managed override reached through the director delegates.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdAPFile_isA")]
  public static extern global::System.IntPtr OdAPFile_isA(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Explicit twin of queryX, taking the same second handle. It bypasses any managed override.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdAPFile_queryXSwigExplicitOdAPFile")]
  public static extern global::System.IntPtr OdAPFile_queryXSwigExplicitOdAPFile(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Plain queryX returns a raw pointer; the caller decides whether it owns what it wraps.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdAPFile_queryX")]
  public static extern global::System.IntPtr OdAPFile_queryX(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Creates a native OdAPFile and returns its raw pointer. Nothing frees it until an owning
  /// wrapper calls delete_OdAPFile.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_new_OdAPFile")]
  public static extern global::System.IntPtr new_OdAPFile();

  /// <summary>
  /// Explicit twin of getCompound. The second handle is the lookup argument, passed through
  /// unchanged.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdAPFile_getCompoundSwigExplicitOdAPFile")]
  public static extern global::System.IntPtr OdAPFile_getCompoundSwigExplicitOdAPFile(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Plain getCompound, dispatched virtually. The raw result must be wrapped by the caller before
  /// any managed use.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdAPFile_getCompound")]
  public static extern global::System.IntPtr OdAPFile_getCompound(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Explicit unit converter getter; it takes only the file handle and returns a raw pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdAPFile_getUnitConverterSwigExplicitOdAPFile")]
  public static extern global::System.IntPtr OdAPFile_getUnitConverterSwigExplicitOdAPFile(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Plain twin of the unit converter getter. Both forms return the converter as a raw pointer, not
  /// as a wrapper.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdAPFile_getUnitConverter")]
  public static extern global::System.IntPtr OdAPFile_getUnitConverter(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The __SWIG_0 and __SWIG_1 suffixes mark two native overloads of initializeUnitConverter. Only
  /// __SWIG_0 has an explicit twin, so the overload with a second handle is always dispatched
  /// virtually.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdAPFile_initializeUnitConverterSwigExplicitOdAPFile__SWIG_0")]
  public static extern int OdAPFile_initializeUnitConverterSwigExplicitOdAPFile__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Overload with no argument beyond the file. Its int result is a code for the caller to convert.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdAPFile_initializeUnitConverter__SWIG_0")]
  public static extern int OdAPFile_initializeUnitConverter__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Second overload, with one more handle. Since no explicit twin exists, a managed override of
  /// this overload, if any, is reached through native virtual dispatch.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdAPFile_initializeUnitConverter__SWIG_1")]
  public static extern int OdAPFile_initializeUnitConverter__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Explicit root-id getter. It returns a raw pointer to a native collection that the caller
  /// wraps.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdAPFile_getRootIdsSwigExplicitOdAPFile")]
  public static extern global::System.IntPtr OdAPFile_getRootIdsSwigExplicitOdAPFile(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Plain root-id getter, dispatched virtually. It has the same argument and return shape as its
  /// explicit twin.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdAPFile_getRootIds")]
  public static extern global::System.IntPtr OdAPFile_getRootIds(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// This getter and those that follow take only the file handle and return a raw pointer. None has
  /// an explicit twin, so each is always dispatched virtually on the native side.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdAPFile_getDraughtingModels")]
  public static extern global::System.IntPtr OdAPFile_getDraughtingModels(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Another file-level collection getter. Wrapping its raw result with or without ownership
  /// decides who frees the native collection.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdAPFile_getProducts")]
  public static extern global::System.IntPtr OdAPFile_getProducts(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Same shape as the other file-level getters: one handle in, one raw pointer out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdAPFile_getConstructiveGeometryRepresentations")]
  public static extern global::System.IntPtr OdAPFile_getConstructiveGeometryRepresentations(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Same shape again. The result needs a managed wrapper before it can be used from C#.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdAPFile_getShapeAspectOccurrences")]
  public static extern global::System.IntPtr OdAPFile_getShapeAspectOccurrences(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes only the file handle. A zero return reaches the caller as IntPtr.Zero, with nothing
  /// wrapped automatically.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdAPFile_getReinforcementOrientationBasis")]
  public static extern global::System.IntPtr OdAPFile_getReinforcementOrientationBasis(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns the drawable ids as a raw pointer. The caller chooses the wrapper type and ownership.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdAPFile_getDrawableIds")]
  public static extern global::System.IntPtr OdAPFile_getDrawableIds(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes the product by handle in jarg2. A null product wrapper reaches native code as a zero
  /// pointer if the caller converts it with getCPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdAPFile_getUserDefinedPropertiesForProduct")]
  public static extern global::System.IntPtr OdAPFile_getUserDefinedPropertiesForProduct(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Takes no argument beyond the file and returns a raw pointer to a native collection for the
  /// caller to wrap.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdAPFile_findProductsRepresentationPairs")]
  public static extern global::System.IntPtr OdAPFile_findProductsRepresentationPairs(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Same shape as the cached compound's getGeomExtents: an int result code, plus an extents object
  /// passed by handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdAPFile_getGeomExtents")]
  public static extern int OdAPFile_getGeomExtents(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Explicit form of onReadFileEnd. It runs the native OdAPFile implementation directly and
  /// returns its int code.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdAPFile_onReadFileEndSwigExplicitOdAPFile")]
  public static extern int OdAPFile_onReadFileEndSwigExplicitOdAPFile(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Plain form, dispatched virtually. If a managed override forwards to the base implementation,
  /// it must use the explicit form or it will call itself again through native dispatch.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdAPFile_onReadFileEnd")]
  public static extern int OdAPFile_onReadFileEnd(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes a bare IntPtr, not a HandleRef, so it can name the class of a native object that has no
  /// managed wrapper yet. The name comes back through default string marshaling.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdAPFile_getRealClassName")]
  public static extern string OdAPFile_getRealClassName(global::System.IntPtr jarg1);

  /// <summary>
  /// Native factory with no arguments; it returns a raw pointer just as new_OdAPFile does.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdAPFile_createObject")]
  public static extern global::System.IntPtr OdAPFile_createObject();

  /// <summary>
  /// Hands twenty delegates to the native object so its virtual calls can reach managed overrides.
  /// Native code keeps only function pointers, so each delegate must stay reachable for as long as
  /// the native object may call it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdAPFile_director_connect")]
  public static extern void OdAPFile_director_connect(global::System.Runtime.InteropServices.HandleRef objarg, global::QUALENIX.Step.StepCore.OdAPFile.SwigDelegateOdAPFile_0 delegate0, global::QUALENIX.Step.StepCore.OdAPFile.SwigDelegateOdAPFile_1 delegate1, global::QUALENIX.Step.StepCore.OdAPFile.SwigDelegateOdAPFile_2 delegate2, global::QUALENIX.Step.StepCore.OdAPFile.SwigDelegateOdAPFile_3 delegate3, global::QUALENIX.Step.StepCore.OdAPFile.SwigDelegateOdAPFile_4 delegate4, global::QUALENIX.Step.StepCore.OdAPFile.SwigDelegateOdAPFile_5 delegate5, global::QUALENIX.Step.StepCore.OdAPFile.SwigDelegateOdAPFile_6 delegate6, global::QUALENIX.Step.StepCore.OdAPFile.SwigDelegateOdAPFile_7 delegate7, global::QUALENIX.Step.StepCore.OdAPFile.SwigDelegateOdAPFile_8 delegate8, global::QUALENIX.Step.StepCore.OdAPFile.SwigDelegateOdAPFile_9 delegate9, global::QUALENIX.Step.StepCore.OdAPFile.SwigDelegateOdAPFile_10 delegate10, global::QUALENIX.Step.StepCore.OdAPFile.SwigDelegateOdAPFile_11 delegate11, global::QUALENIX.Step.StepCore.OdAPFile.SwigDelegateOdAPFile_12 delegate12, global::QUALENIX.Step.StepCore.OdAPFile.SwigDelegateOdAPFile_13 delegate13, global::QUALENIX.Step.StepCore.OdAPFile.SwigDelegateOdAPFile_14 delegate14, global::QUALENIX.Step.StepCore.OdAPFile.SwigDelegateOdAPFile_15 delegate15, global::QUALENIX.Step.StepCore.OdAPFile.SwigDelegateOdAPFile_16 delegate16, global::QUALENIX.Step.StepCore.OdAPFile.SwigDelegateOdAPFile_17 delegate17, global::QUALENIX.Step.StepCore.OdAPFile.SwigDelegateOdAPFile_18 delegate18, global::QUALENIX.Step.StepCore.OdAPFile.SwigDelegateOdAPFile_19 delegate19);

  /// <summary>
  /// Upcast for OdCis2File wrappers. It takes a bare pointer because no handle exists yet during
  /// the base call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdCis2File_SWIGUpcast")]
  public static extern global::System.IntPtr OdCis2File_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// Frees the native OdCis2File when its wrapper owns it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_delete_OdCis2File")]
  public static extern void delete_OdCis2File(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Converts the object behind any handle to an OdCis2File pointer, returned raw for the caller to
  /// wrap.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdCis2File_cast")]
  public static extern global::System.IntPtr OdCis2File_cast(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Class-level descriptor call with no instance argument, as for OdAPFile.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdCis2File_desc")]
  public static extern global::System.IntPtr OdCis2File_desc();

  /// <summary>
  /// Explicit isA twin for OdCis2File. It is needed wherever a managed override must reach the
  /// native base behaviour without recursing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdCis2File_isASwigExplicitOdCis2File")]
  public static extern global::System.IntPtr OdCis2File_isASwigExplicitOdCis2File(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Plain isA. Virtual dispatch may route it to a managed override through the connected
  /// delegates.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdCis2File_isA")]
  public static extern global::System.IntPtr OdCis2File_isA(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Explicit queryX twin for OdCis2File. Its arguments match the plain form exactly.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdCis2File_queryXSwigExplicitOdCis2File")]
  public static extern global::System.IntPtr OdCis2File_queryXSwigExplicitOdCis2File(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Plain queryX for OdCis2File. The result is a raw pointer whose ownership the caller chooses.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdCis2File_queryX")]
  public static extern global::System.IntPtr OdCis2File_queryX(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Allocates a native OdCis2File. It must later be freed through delete_OdCis2File by an owning
  /// wrapper.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_new_OdCis2File")]
  public static extern global::System.IntPtr new_OdCis2File();

  /// <summary>
  /// Explicit getCompound twin. Its second handle is passed through unchanged.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdCis2File_getCompoundSwigExplicitOdCis2File")]
  public static extern global::System.IntPtr OdCis2File_getCompoundSwigExplicitOdCis2File(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Plain getCompound for OdCis2File, dispatched virtually.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdCis2File_getCompound")]
  public static extern global::System.IntPtr OdCis2File_getCompound(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Returns the file's context as a raw pointer. It takes only the file handle and has no explicit
  /// twin.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdCis2File_getContext")]
  public static extern global::System.IntPtr OdCis2File_getContext(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Passes the new context by handle, so its managed wrapper stays reachable until this call
  /// returns, but not beyond it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdCis2File_setContext")]
  public static extern void OdCis2File_setContext(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// jarg2 is a bare IntPtr, not a HandleRef. Nothing here keeps the memory behind it reachable, so
  /// the caller must hold whatever owns it until the call has returned. The int result is a code.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdCis2File_setContextSelection")]
  public static extern int OdCis2File_setContextSelection(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  /// <summary>
  /// Takes a second object by handle and returns a bool with default four-byte marshaling.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdCis2File_getContextSelected")]
  public static extern bool OdCis2File_getContextSelected(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Explicit unit converter getter for OdCis2File.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdCis2File_getUnitConverterSwigExplicitOdCis2File")]
  public static extern global::System.IntPtr OdCis2File_getUnitConverterSwigExplicitOdCis2File(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Plain unit converter getter. The converter comes back as a raw pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdCis2File_getUnitConverter")]
  public static extern global::System.IntPtr OdCis2File_getUnitConverter(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// OdCis2File has a single initializeUnitConverter with an explicit twin, unlike OdAPFile with
  /// its two overloads.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdCis2File_initializeUnitConverterSwigExplicitOdCis2File")]
  public static extern int OdCis2File_initializeUnitConverterSwigExplicitOdCis2File(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Plain initializeUnitConverter. It returns an int code for the caller to convert.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdCis2File_initializeUnitConverter")]
  public static extern int OdCis2File_initializeUnitConverter(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Explicit root-id getter for OdCis2File.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdCis2File_getRootIdsSwigExplicitOdCis2File")]
  public static extern global::System.IntPtr OdCis2File_getRootIdsSwigExplicitOdCis2File(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Plain root-id getter. The raw result is wrapped by the caller.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdCis2File_getRootIds")]
  public static extern global::System.IntPtr OdCis2File_getRootIds(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Explicit onReadFileEnd for OdCis2File, returning an int code.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdCis2File_onReadFileEndSwigExplicitOdCis2File")]
  public static extern int OdCis2File_onReadFileEndSwigExplicitOdCis2File(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Plain onReadFileEnd, dispatched virtually to any managed override.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdCis2File_onReadFileEnd")]
  public static extern int OdCis2File_onReadFileEnd(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Bare pointer in, class name out. It works on objects that have no wrapper yet.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdCis2File_getRealClassName")]
  public static extern string OdCis2File_getRealClassName(global::System.IntPtr jarg1);

  /// <summary>
  /// Native factory for OdCis2File, returning a raw pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdCis2File_createObject")]
  public static extern global::System.IntPtr OdCis2File_createObject();

  /// <summary>
  /// Connects twenty delegates for OdCis2File, with the same reachability rule as OdAPFile: each
  /// delegate must outlive every native call that may use it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdCis2File_director_connect")]
  public static extern void OdCis2File_director_connect(global::System.Runtime.InteropServices.HandleRef objarg, global::QUALENIX.Step.StepCore.OdCis2File.SwigDelegateOdCis2File_0 delegate0, global::QUALENIX.Step.StepCore.OdCis2File.SwigDelegateOdCis2File_1 delegate1, global::QUALENIX.Step.StepCore.OdCis2File.SwigDelegateOdCis2File_2 delegate2, global::QUALENIX.Step.StepCore.OdCis2File.SwigDelegateOdCis2File_3 delegate3, global::QUALENIX.Step.StepCore.OdCis2File.SwigDelegateOdCis2File_4 delegate4, global::QUALENIX.Step.StepCore.OdCis2File.SwigDelegateOdCis2File_5 delegate5, global::QUALENIX.Step.StepCore.OdCis2File.SwigDelegateOdCis2File_6 delegate6, global::QUALENIX.Step.StepCore.OdCis2File.SwigDelegateOdCis2File_7 delegate7, global::QUALENIX.Step.StepCore.OdCis2File.SwigDelegateOdCis2File_8 delegate8, global::QUALENIX.Step.StepCore.OdCis2File.SwigDelegateOdCis2File_9 delegate9, global::QUALENIX.Step.StepCore.OdCis2File.SwigDelegateOdCis2File_10 delegate10, global::QUALENIX.Step.StepCore.OdCis2File.SwigDelegateOdCis2File_11 delegate11, global::QUALENIX.Step.StepCore.OdCis2File.SwigDelegateOdCis2File_12 delegate12, global::QUALENIX.Step.StepCore.OdCis2File.SwigDelegateOdCis2File_13 delegate13, global::QUALENIX.Step.StepCore.OdCis2File.SwigDelegateOdCis2File_14 delegate14, global::QUALENIX.Step.StepCore.OdCis2File.SwigDelegateOdCis2File_15 delegate15, global::QUALENIX.Step.StepCore.OdCis2File.SwigDelegateOdCis2File_16 delegate16, global::QUALENIX.Step.StepCore.OdCis2File.SwigDelegateOdCis2File_17 delegate17, global::QUALENIX.Step.StepCore.OdCis2File.SwigDelegateOdCis2File_18 delegate18, global::QUALENIX.Step.StepCore.OdCis2File.SwigDelegateOdCis2File_19 delegate19);

  /// <summary>
  /// Upcast used while building a progress meter wrapper, before its own handle exists.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdExStepHostAppProgressMeter_SWIGUpcast")]
  public static extern global::System.IntPtr OdExStepHostAppProgressMeter_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// Frees the native progress meter when its wrapper owns it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_delete_OdExStepHostAppProgressMeter")]
  public static extern void delete_OdExStepHostAppProgressMeter(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes only the meter handle. Any error it reports arrives through the pending-exception slot
  /// after the call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdExStepHostAppProgressMeter_start")]
  public static extern void OdExStepHostAppProgressMeter_start(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The bool crosses as a four-byte integer, so any nonzero value the native side reads counts as
  /// true.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdExStepHostAppProgressMeter_disableOutput")]
  public static extern void OdExStepHostAppProgressMeter_disableOutput(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  /// <summary>
  /// The prefix string is converted by the default platform invoke string marshaling. The native
  /// side receives a copy, not the managed string itself.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdExStepHostAppProgressMeter_setPrefix")]
  public static extern void OdExStepHostAppProgressMeter_setPrefix(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  /// <summary>
  /// Upcast for host app services wrappers. The result becomes the base wrapper's pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdExStepHostAppServices_SWIGUpcast")]
  public static extern global::System.IntPtr OdExStepHostAppServices_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// Frees the native host app services object. It runs only from an owning wrapper.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_delete_OdExStepHostAppServices")]
  public static extern void delete_OdExStepHostAppServices(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Allocates native host app services and returns a raw pointer for an owning wrapper.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_new_OdExStepHostAppServices")]
  public static extern global::System.IntPtr new_OdExStepHostAppServices();

  /// <summary>
  /// Forwards a single bool to the services object; it has no explicit twin, so it is never routed
  /// specially.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdExStepHostAppServices_disableProgressMeterOutput")]
  public static extern void OdExStepHostAppServices_disableProgressMeterOutput(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Explicit program-name getter; the string comes back through default marshaling.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdExStepHostAppServices_programSwigExplicitOdExStepHostAppServices")]
  public static extern string OdExStepHostAppServices_programSwigExplicitOdExStepHostAppServices(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Plain program-name getter. A managed override, when connected, can supply this string instead.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdExStepHostAppServices_program")]
  public static extern string OdExStepHostAppServices_program(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Explicit product getter, paired with the plain one below.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdExStepHostAppServices_productSwigExplicitOdExStepHostAppServices")]
  public static extern string OdExStepHostAppServices_productSwigExplicitOdExStepHostAppServices(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Plain product getter, dispatched virtually.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdExStepHostAppServices_product")]
  public static extern string OdExStepHostAppServices_product(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Explicit form of the companyName getter.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdExStepHostAppServices_companyNameSwigExplicitOdExStepHostAppServices")]
  public static extern string OdExStepHostAppServices_companyNameSwigExplicitOdExStepHostAppServices(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Plain form of the companyName getter, dispatched virtually.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdExStepHostAppServices_companyName")]
  public static extern string OdExStepHostAppServices_companyName(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// jarg3 is passed by reference, so native code can replace the pointer the caller supplied. The
  /// caller reads it back after the call, alongside the bool result.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdExStepHostAppServices_ttfFileNameByDescriptorSwigExplicitOdExStepHostAppServices")]
  public static extern bool OdExStepHostAppServices_ttfFileNameByDescriptorSwigExplicitOdExStepHostAppServices(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ref global::System.IntPtr jarg3);

  /// <summary>
  /// Plain twin with the same by-reference pointer slot. Whoever converts the returned pointer must
  /// know what kind of native object it refers to.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdExStepHostAppServices_ttfFileNameByDescriptor")]
  public static extern bool OdExStepHostAppServices_ttfFileNameByDescriptor(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ref global::System.IntPtr jarg3);

  /// <summary>
  /// Explicit alternate-font-name getter.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdExStepHostAppServices_getAlternateFontNameSwigExplicitOdExStepHostAppServices")]
  public static extern string OdExStepHostAppServices_getAlternateFontNameSwigExplicitOdExStepHostAppServices(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Plain alternate-font-name getter. It returns a managed string built by the marshaler.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdExStepHostAppServices_getAlternateFontName")]
  public static extern string OdExStepHostAppServices_getAlternateFontName(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Explicit font-map file name getter.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdExStepHostAppServices_getFontMapFileNameSwigExplicitOdExStepHostAppServices")]
  public static extern string OdExStepHostAppServices_getFontMapFileNameSwigExplicitOdExStepHostAppServices(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Plain font-map file name getter.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdExStepHostAppServices_getFontMapFileName")]
  public static extern string OdExStepHostAppServices_getFontMapFileName(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Explicit getPreferableFont: a font name string and an int go in, and a string comes out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdExStepHostAppServices_getPreferableFontSwigExplicitOdExStepHostAppServices")]
  public static extern string OdExStepHostAppServices_getPreferableFontSwigExplicitOdExStepHostAppServices(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, int jarg3);

  /// <summary>
  /// Plain getPreferableFont. The int argument is passed through unchanged, with no check on this
  /// side.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdExStepHostAppServices_getPreferableFont")]
  public static extern string OdExStepHostAppServices_getPreferableFont(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, int jarg3);

  /// <summary>
  /// Explicit getSubstituteFont, with the same argument shape as getPreferableFont.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdExStepHostAppServices_getSubstituteFontSwigExplicitOdExStepHostAppServices")]
  public static extern string OdExStepHostAppServices_getSubstituteFontSwigExplicitOdExStepHostAppServices(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, int jarg3);

  /// <summary>
  /// Plain getSubstituteFont, dispatched virtually to any managed override.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdExStepHostAppServices_getSubstituteFont")]
  public static extern string OdExStepHostAppServices_getSubstituteFont(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, int jarg3);

  /// <summary>
  /// Connects sixty-one delegates. Each one covers a native virtual method, and all of them must
  /// stay reachable while the native services object is alive.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdExStepHostAppServices_director_connect")]
  public static extern void OdExStepHostAppServices_director_connect(global::System.Runtime.InteropServices.HandleRef objarg, global::QUALENIX.Step.StepCore.OdExStepHostAppServices.SwigDelegateOdExStepHostAppServices_0 delegate0, global::QUALENIX.Step.StepCore.OdExStepHostAppServices.SwigDelegateOdExStepHostAppServices_1 delegate1, global::QUALENIX.Step.StepCore.OdExStepHostAppServices.SwigDelegateOdExStepHostAppServices_2 delegate2, global::QUALENIX.Step.StepCore.OdExStepHostAppServices.SwigDelegateOdExStepHostAppServices_3 delegate3, global::QUALENIX.Step.StepCore.OdExStepHostAppServices.SwigDelegateOdExStepHostAppServices_4 delegate4, global::QUALENIX.Step.StepCore.OdExStepHostAppServices.SwigDelegateOdExStepHostAppServices_5 delegate5, global::QUALENIX.Step.StepCore.OdExStepHostAppServices.SwigDelegateOdExStepHostAppServices_6 delegate6, global::QUALENIX.Step.StepCore.OdExStepHostAppServices.SwigDelegateOdExStepHostAppServices_7 delegate7, global::QUALENIX.Step.StepCore.OdExStepHostAppServices.SwigDelegateOdExStepHostAppServices_8 delegate8, global::QUALENIX.Step.StepCore.OdExStepHostAppServices.SwigDelegateOdExStepHostAppServices_9 delegate9, global::QUALENIX.Step.StepCore.OdExStepHostAppServices.SwigDelegateOdExStepHostAppServices_10 delegate10, global::QUALENIX.Step.StepCore.OdExStepHostAppServices.SwigDelegateOdExStepHostAppServices_11 delegate11, global::QUALENIX.Step.StepCore.OdExStepHostAppServices.SwigDelegateOdExStepHostAppServices_12 delegate12, global::QUALENIX.Step.StepCore.OdExStepHostAppServices.SwigDelegateOdExStepHostAppServices_13 delegate13, global::QUALENIX.Step.StepCore.OdExStepHostAppServices.SwigDelegateOdExStepHostAppServices_14 delegate14, global::QUALENIX.Step.StepCore.OdExStepHostAppServices.SwigDelegateOdExStepHostAppServices_15 delegate15, global::QUALENIX.Step.StepCore.OdExStepHostAppServices.SwigDelegateOdExStepHostAppServices_16 delegate16, global::QUALENIX.Step.StepCore.OdExStepHostAppServices.SwigDelegateOdExStepHostAppServices_17 delegate17, global::QUALENIX.Step.StepCore.OdExStepHostAppServices.SwigDelegateOdExStepHostAppServices_18 delegate18, global::QUALENIX.Step.StepCore.OdExStepHostAppServices.SwigDelegateOdExStepHostAppServices_19 delegate19, global::QUALENIX.Step.StepCore.OdExStepHostAppServices.SwigDelegateOdExStepHostAppServices_20 delegate20, global::QUALENIX.Step.StepCore.OdExStepHostAppServices.SwigDelegateOdExStepHostAppServices_21 delegate21, global::QUALENIX.Step.StepCore.OdExStepHostAppServices.SwigDelegateOdExStepHostAppServices_22 delegate22, global::QUALENIX.Step.StepCore.OdExStepHostAppServices.SwigDelegateOdExStepHostAppServices_23 delegate23, global::QUALENIX.Step.StepCore.OdExStepHostAppServices.SwigDelegateOdExStepHostAppServices_24 delegate24, global::QUALENIX.Step.StepCore.OdExStepHostAppServices.SwigDelegateOdExStepHostAppServices_25 delegate25, global::QUALENIX.Step.StepCore.OdExStepHostAppServices.SwigDelegateOdExStepHostAppServices_26 delegate26, global::QUALENIX.Step.StepCore.OdExStepHostAppServices.SwigDelegateOdExStepHostAppServices_27 delegate27, global::QUALENIX.Step.StepCore.OdExStepHostAppServices.SwigDelegateOdExStepHostAppServices_28 delegate28, global::QUALENIX.Step.StepCore.OdExStepHostAppServices.SwigDelegateOdExStepHostAppServices_29 delegate29, global::QUALENIX.Step.StepCore.OdExStepHostAppServices.SwigDelegateOdExStepHostAppServices_30 delegate30, global::QUALENIX.Step.StepCore.OdExStepHostAppServices.SwigDelegateOdExStepHostAppServices_31 delegate31, global::QUALENIX.Step.StepCore.OdExStepHostAppServices.SwigDelegateOdExStepHostAppServices_32 delegate32, global::QUALENIX.Step.StepCore.OdExStepHostAppServices.SwigDelegateOdExStepHostAppServices_33 delegate33, global::QUALENIX.Step.StepCore.OdExStepHostAppServices.SwigDelegateOdExStepHostAppServices_34 delegate34, global::QUALENIX.Step.StepCore.OdExStepHostAppServices.SwigDelegateOdExStepHostAppServices_35 delegate35, global::QUALENIX.Step.StepCore.OdExStepHostAppServices.SwigDelegateOdExStepHostAppServices_36 delegate36, global::QUALENIX.Step.StepCore.OdExStepHostAppServices.SwigDelegateOdExStepHostAppServices_37 delegate37, global::QUALENIX.Step.StepCore.OdExStepHostAppServices.SwigDelegateOdExStepHostAppServices_38 delegate38, global::QUALENIX.Step.StepCore.OdExStepHostAppServices.SwigDelegateOdExStepHostAppServices_39 delegate39, global::QUALENIX.Step.StepCore.OdExStepHostAppServices.SwigDelegateOdExStepHostAppServices_40 delegate40, global::QUALENIX.Step.StepCore.OdExStepHostAppServices.SwigDelegateOdExStepHostAppServices_41 delegate41, global::QUALENIX.Step.StepCore.OdExStepHostAppServices.SwigDelegateOdExStepHostAppServices_42 delegate42, global::QUALENIX.Step.StepCore.OdExStepHostAppServices.SwigDelegateOdExStepHostAppServices_43 delegate43, global::QUALENIX.Step.StepCore.OdExStepHostAppServices.SwigDelegateOdExStepHostAppServices_44 delegate44, global::QUALENIX.Step.StepCore.OdExStepHostAppServices.SwigDelegateOdExStepHostAppServices_45 delegate45, global::QUALENIX.Step.StepCore.OdExStepHostAppServices.SwigDelegateOdExStepHostAppServices_46 delegate46, global::QUALENIX.Step.StepCore.OdExStepHostAppServices.SwigDelegateOdExStepHostAppServices_47 delegate47, global::QUALENIX.Step.StepCore.OdExStepHostAppServices.SwigDelegateOdExStepHostAppServices_48 delegate48, global::QUALENIX.Step.StepCore.OdExStepHostAppServices.SwigDelegateOdExStepHostAppServices_49 delegate49, global::QUALENIX.Step.StepCore.OdExStepHostAppServices.SwigDelegateOdExStepHostAppServices_50 delegate50, global::QUALENIX.Step.StepCore.OdExStepHostAppServices.SwigDelegateOdExStepHostAppServices_51 delegate51, global::QUALENIX.Step.StepCore.OdExStepHostAppServices.SwigDelegateOdExStepHostAppServices_52 delegate52, global::QUALENIX.Step.StepCore.OdExStepHostAppServices.SwigDelegateOdExStepHostAppServices_53 delegate53, global::QUALENIX.Step.StepCore.OdExStepHostAppServices.SwigDelegateOdExStepHostAppServices_54 delegate54, global::QUALENIX.Step.StepCore.OdExStepHostAppServices.SwigDelegateOdExStepHostAppServices_55 delegate55, global::QUALENIX.Step.StepCore.OdExStepHostAppServices.SwigDelegateOdExStepHostAppServices_56 delegate56, global::QUALENIX.Step.StepCore.OdExStepHostAppServices.SwigDelegateOdExStepHostAppServices_57 delegate57, global::QUALENIX.Step.StepCore.OdExStepHostAppServices.SwigDelegateOdExStepHostAppServices_58 delegate58, global::QUALENIX.Step.StepCore.OdExStepHostAppServices.SwigDelegateOdExStepHostAppServices_59 delegate59, global::QUALENIX.Step.StepCore.OdExStepHostAppServices.SwigDelegateOdExStepHostAppServices_60 delegate60);

  /// <summary>
  /// Upcast for OdStepCoreModule wrappers.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepCoreModule_SWIGUpcast")]
  public static extern global::System.IntPtr OdStepCoreModule_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// Frees the native module when its wrapper owns it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_delete_OdStepCoreModule")]
  public static extern void delete_OdStepCoreModule(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Explicit initApp, running the native module's own implementation.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepCoreModule_initAppSwigExplicitOdStepCoreModule")]
  public static extern void OdStepCoreModule_initAppSwigExplicitOdStepCoreModule(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Plain initApp. It is dispatched virtually, so a managed override runs instead when connected.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepCoreModule_initApp")]
  public static extern void OdStepCoreModule_initApp(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Explicit uninitApp, the counterpart of the explicit initApp.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepCoreModule_uninitAppSwigExplicitOdStepCoreModule")]
  public static extern void OdStepCoreModule_uninitAppSwigExplicitOdStepCoreModule(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Plain uninitApp, dispatched virtually.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepCoreModule_uninitApp")]
  public static extern void OdStepCoreModule_uninitApp(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Explicit registerSchemaModule: the schema module goes in by handle, and an int code comes out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepCoreModule_registerSchemaModuleSwigExplicitOdStepCoreModule")]
  public static extern int OdStepCoreModule_registerSchemaModuleSwigExplicitOdStepCoreModule(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Plain registerSchemaModule. The handle keeps the passed module's wrapper alive only until this
  /// call returns.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepCoreModule_registerSchemaModule")]
  public static extern int OdStepCoreModule_registerSchemaModule(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Explicit isCDAEnabled, returning a bool with four-byte marshaling.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepCoreModule_isCDAEnabledSwigExplicitOdStepCoreModule")]
  public static extern bool OdStepCoreModule_isCDAEnabledSwigExplicitOdStepCoreModule(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Plain isCDAEnabled, dispatched virtually.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepCoreModule_isCDAEnabled")]
  public static extern bool OdStepCoreModule_isCDAEnabled(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Names the native class behind a bare pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepCoreModule_getRealClassName")]
  public static extern string OdStepCoreModule_getRealClassName(global::System.IntPtr jarg1);

  /// <summary>
  /// Allocates a native OdStepCoreModule for an owning wrapper.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_new_OdStepCoreModule")]
  public static extern global::System.IntPtr new_OdStepCoreModule();

  /// <summary>
  /// Connects ten delegates for the module's virtual methods, with the same rule that they must
  /// outlive the native object's use of them.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepCoreModule_director_connect")]
  public static extern void OdStepCoreModule_director_connect(global::System.Runtime.InteropServices.HandleRef objarg, global::QUALENIX.Step.StepCore.OdStepCoreModule.SwigDelegateOdStepCoreModule_0 delegate0, global::QUALENIX.Step.StepCore.OdStepCoreModule.SwigDelegateOdStepCoreModule_1 delegate1, global::QUALENIX.Step.StepCore.OdStepCoreModule.SwigDelegateOdStepCoreModule_2 delegate2, global::QUALENIX.Step.StepCore.OdStepCoreModule.SwigDelegateOdStepCoreModule_3 delegate3, global::QUALENIX.Step.StepCore.OdStepCoreModule.SwigDelegateOdStepCoreModule_4 delegate4, global::QUALENIX.Step.StepCore.OdStepCoreModule.SwigDelegateOdStepCoreModule_5 delegate5, global::QUALENIX.Step.StepCore.OdStepCoreModule.SwigDelegateOdStepCoreModule_6 delegate6, global::QUALENIX.Step.StepCore.OdStepCoreModule.SwigDelegateOdStepCoreModule_7 delegate7, global::QUALENIX.Step.StepCore.OdStepCoreModule.SwigDelegateOdStepCoreModule_8 delegate8, global::QUALENIX.Step.StepCore.OdStepCoreModule.SwigDelegateOdStepCoreModule_9 delegate9);

  /// <summary>
  /// Frees the native entity resolver.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_delete_OdStepEntResolver")]
  public static extern void delete_OdStepEntResolver(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Allocates a native entity resolver and returns its raw pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_new_OdStepEntResolver")]
  public static extern global::System.IntPtr new_OdStepEntResolver();

  /// <summary>
  /// Hands the file to the resolver by handle. The handle keeps the file's wrapper reachable only
  /// for the duration of this call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepEntResolver_setFile")]
  public static extern void OdStepEntResolver_setFile(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Resolves using the second handle and returns a raw pointer for the caller to wrap.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepEntResolver_resolve")]
  public static extern global::System.IntPtr OdStepEntResolver_resolve(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Only one delegate is connected, so the resolver has a single virtual method that can be routed
  /// to managed code.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepEntResolver_director_connect")]
  public static extern void OdStepEntResolver_director_connect(global::System.Runtime.InteropServices.HandleRef objarg, global::QUALENIX.Step.StepCore.OdStepEntResolver.SwigDelegateOdStepEntResolver_0 delegate0);

  /// <summary>
  /// Upcast for OdStepHostAppServices wrappers.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepHostAppServices_SWIGUpcast")]
  public static extern global::System.IntPtr OdStepHostAppServices_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// Frees the native OdStepHostAppServices when owned.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_delete_OdStepHostAppServices")]
  public static extern void delete_OdStepHostAppServices(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Converts any object to an OdStepHostAppServices pointer, returned raw.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepHostAppServices_cast")]
  public static extern global::System.IntPtr OdStepHostAppServices_cast(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Class-level descriptor call with no instance argument.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepHostAppServices_desc")]
  public static extern global::System.IntPtr OdStepHostAppServices_desc();

  /// <summary>
  /// Explicit isA for OdStepHostAppServices.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepHostAppServices_isASwigExplicitOdStepHostAppServices")]
  public static extern global::System.IntPtr OdStepHostAppServices_isASwigExplicitOdStepHostAppServices(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Plain isA, dispatched virtually.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepHostAppServices_isA")]
  public static extern global::System.IntPtr OdStepHostAppServices_isA(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Explicit queryX twin for the host services.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepHostAppServices_queryXSwigExplicitOdStepHostAppServices")]
  public static extern global::System.IntPtr OdStepHostAppServices_queryXSwigExplicitOdStepHostAppServices(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Plain queryX twin for the host services.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepHostAppServices_queryX")]
  public static extern global::System.IntPtr OdStepHostAppServices_queryX(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Allocates native OdStepHostAppServices for an owning wrapper.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_new_OdStepHostAppServices")]
  public static extern global::System.IntPtr new_OdStepHostAppServices();

  /// <summary>
  /// Overload __SWIG_0 of databaseClass takes only the services handle; __SWIG_1 adds a string.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepHostAppServices_databaseClassSwigExplicitOdStepHostAppServices__SWIG_0")]
  public static extern global::System.IntPtr OdStepHostAppServices_databaseClassSwigExplicitOdStepHostAppServices__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Plain form of the no-argument databaseClass overload.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepHostAppServices_databaseClass__SWIG_0")]
  public static extern global::System.IntPtr OdStepHostAppServices_databaseClass__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Explicit databaseClass with a string argument, marshaled by default rules.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepHostAppServices_databaseClassSwigExplicitOdStepHostAppServices__SWIG_1")]
  public static extern global::System.IntPtr OdStepHostAppServices_databaseClassSwigExplicitOdStepHostAppServices__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  /// <summary>
  /// Plain databaseClass with a string argument, dispatched virtually.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepHostAppServices_databaseClass__SWIG_1")]
  public static extern global::System.IntPtr OdStepHostAppServices_databaseClass__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  /// <summary>
  /// Explicit createDatabase. It takes a string and returns a raw pointer that the caller must wrap
  /// with the right ownership.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepHostAppServices_createDatabaseSwigExplicitOdStepHostAppServices")]
  public static extern global::System.IntPtr OdStepHostAppServices_createDatabaseSwigExplicitOdStepHostAppServices(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  /// <summary>
  /// Plain createDatabase. A managed override can return a different native pointer through the
  /// director.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepHostAppServices_createDatabase")]
  public static extern global::System.IntPtr OdStepHostAppServices_createDatabase(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  /// <summary>
  /// Explicit program-name getter for OdStepHostAppServices.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepHostAppServices_programSwigExplicitOdStepHostAppServices")]
  public static extern string OdStepHostAppServices_programSwigExplicitOdStepHostAppServices(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Plain program-name getter for OdStepHostAppServices.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepHostAppServices_program")]
  public static extern string OdStepHostAppServices_program(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Explicit product getter for OdStepHostAppServices.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepHostAppServices_productSwigExplicitOdStepHostAppServices")]
  public static extern string OdStepHostAppServices_productSwigExplicitOdStepHostAppServices(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Plain product getter for OdStepHostAppServices.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepHostAppServices_product")]
  public static extern string OdStepHostAppServices_product(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Explicit companyName getter for OdStepHostAppServices.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepHostAppServices_companyNameSwigExplicitOdStepHostAppServices")]
  public static extern string OdStepHostAppServices_companyNameSwigExplicitOdStepHostAppServices(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Plain companyName getter for OdStepHostAppServices.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepHostAppServices_companyName")]
  public static extern string OdStepHostAppServices_companyName(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Explicit alternate-font-name getter for OdStepHostAppServices.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepHostAppServices_getAlternateFontNameSwigExplicitOdStepHostAppServices")]
  public static extern string OdStepHostAppServices_getAlternateFontNameSwigExplicitOdStepHostAppServices(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Plain alternate-font-name getter for OdStepHostAppServices.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepHostAppServices_getAlternateFontName")]
  public static extern string OdStepHostAppServices_getAlternateFontName(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Explicit font-map file name getter for OdStepHostAppServices.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepHostAppServices_getFontMapFileNameSwigExplicitOdStepHostAppServices")]
  public static extern string OdStepHostAppServices_getFontMapFileNameSwigExplicitOdStepHostAppServices(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Plain font-map file name getter for OdStepHostAppServices.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepHostAppServices_getFontMapFileName")]
  public static extern string OdStepHostAppServices_getFontMapFileName(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Explicit getPreferableFont: string and int in, string out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepHostAppServices_getPreferableFontSwigExplicitOdStepHostAppServices")]
  public static extern string OdStepHostAppServices_getPreferableFontSwigExplicitOdStepHostAppServices(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, int jarg3);

  /// <summary>
  /// Plain getPreferableFont for OdStepHostAppServices.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepHostAppServices_getPreferableFont")]
  public static extern string OdStepHostAppServices_getPreferableFont(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, int jarg3);

  /// <summary>
  /// Explicit getSubstituteFont for OdStepHostAppServices.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepHostAppServices_getSubstituteFontSwigExplicitOdStepHostAppServices")]
  public static extern string OdStepHostAppServices_getSubstituteFontSwigExplicitOdStepHostAppServices(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, int jarg3);

  /// <summary>
  /// Plain getSubstituteFont for OdStepHostAppServices.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepHostAppServices_getSubstituteFont")]
  public static extern string OdStepHostAppServices_getSubstituteFont(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, int jarg3);

  /// <summary>
  /// Takes two handles around a char argument. The char is marshaled by the default platform invoke
  /// rules.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepHostAppServices_getSubstituteFontByCharSwigExplicitOdStepHostAppServices")]
  public static extern string OdStepHostAppServices_getSubstituteFontByCharSwigExplicitOdStepHostAppServices(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, char jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  /// <summary>
  /// Plain twin with the same handle-char-handle argument order.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepHostAppServices_getSubstituteFontByChar")]
  public static extern string OdStepHostAppServices_getSubstituteFontByChar(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, char jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  /// <summary>
  /// The four gsBitmapDevice overloads differ only by dropping trailing arguments, from the uint in
  /// __SWIG_0 down to the services handle alone in __SWIG_3.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepHostAppServices_gsBitmapDeviceSwigExplicitOdStepHostAppServices__SWIG_0")]
  public static extern global::System.IntPtr OdStepHostAppServices_gsBitmapDeviceSwigExplicitOdStepHostAppServices__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, uint jarg4);

  /// <summary>
  /// Plain __SWIG_0 overload, with all four arguments.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepHostAppServices_gsBitmapDevice__SWIG_0")]
  public static extern global::System.IntPtr OdStepHostAppServices_gsBitmapDevice__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, uint jarg4);

  /// <summary>
  /// Explicit __SWIG_1 overload, without the uint.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepHostAppServices_gsBitmapDeviceSwigExplicitOdStepHostAppServices__SWIG_1")]
  public static extern global::System.IntPtr OdStepHostAppServices_gsBitmapDeviceSwigExplicitOdStepHostAppServices__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// Plain __SWIG_1 overload.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepHostAppServices_gsBitmapDevice__SWIG_1")]
  public static extern global::System.IntPtr OdStepHostAppServices_gsBitmapDevice__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// Explicit __SWIG_2 overload, with one handle after the services.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepHostAppServices_gsBitmapDeviceSwigExplicitOdStepHostAppServices__SWIG_2")]
  public static extern global::System.IntPtr OdStepHostAppServices_gsBitmapDeviceSwigExplicitOdStepHostAppServices__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Plain __SWIG_2 overload.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepHostAppServices_gsBitmapDevice__SWIG_2")]
  public static extern global::System.IntPtr OdStepHostAppServices_gsBitmapDevice__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Explicit __SWIG_3 overload, with no argument beyond the services.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepHostAppServices_gsBitmapDeviceSwigExplicitOdStepHostAppServices__SWIG_3")]
  public static extern global::System.IntPtr OdStepHostAppServices_gsBitmapDeviceSwigExplicitOdStepHostAppServices__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Plain __SWIG_3 overload. Every overload returns a raw device pointer for the caller to wrap.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepHostAppServices_gsBitmapDevice__SWIG_3")]
  public static extern global::System.IntPtr OdStepHostAppServices_gsBitmapDevice__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// readFile overloads: __SWIG_0 takes a handle, __SWIG_1 a handle and a string, __SWIG_2 a
  /// string, and __SWIG_3 two strings.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepHostAppServices_readFileSwigExplicitOdStepHostAppServices__SWIG_0")]
  public static extern global::System.IntPtr OdStepHostAppServices_readFileSwigExplicitOdStepHostAppServices__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Plain readFile with a handle argument.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepHostAppServices_readFile__SWIG_0")]
  public static extern global::System.IntPtr OdStepHostAppServices_readFile__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Explicit readFile with a handle and a string.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepHostAppServices_readFileSwigExplicitOdStepHostAppServices__SWIG_1")]
  public static extern global::System.IntPtr OdStepHostAppServices_readFileSwigExplicitOdStepHostAppServices__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, string jarg3);

  /// <summary>
  /// Plain readFile with a handle and a string.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepHostAppServices_readFile__SWIG_1")]
  public static extern global::System.IntPtr OdStepHostAppServices_readFile__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, string jarg3);

  /// <summary>
  /// Explicit readFile taking one string.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepHostAppServices_readFileSwigExplicitOdStepHostAppServices__SWIG_2")]
  public static extern global::System.IntPtr OdStepHostAppServices_readFileSwigExplicitOdStepHostAppServices__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  /// <summary>
  /// Plain readFile taking one string.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepHostAppServices_readFile__SWIG_2")]
  public static extern global::System.IntPtr OdStepHostAppServices_readFile__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  /// <summary>
  /// Explicit readFile taking two strings.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepHostAppServices_readFileSwigExplicitOdStepHostAppServices__SWIG_3")]
  public static extern global::System.IntPtr OdStepHostAppServices_readFileSwigExplicitOdStepHostAppServices__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, string jarg3);

  /// <summary>
  /// Plain readFile taking two strings. Every form returns a raw pointer that the caller must wrap.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepHostAppServices_readFile__SWIG_3")]
  public static extern global::System.IntPtr OdStepHostAppServices_readFile__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, string jarg3);

  /// <summary>
  /// Explicit BrepBuilder: a handle and an int go in, and an int code comes out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepHostAppServices_BrepBuilderSwigExplicitOdStepHostAppServices")]
  public static extern int OdStepHostAppServices_BrepBuilderSwigExplicitOdStepHostAppServices(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3);

  /// <summary>
  /// Plain BrepBuilder, dispatched virtually.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepHostAppServices_BrepBuilder")]
  public static extern int OdStepHostAppServices_BrepBuilder(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3);

  /// <summary>
  /// Explicit getUseVectAuxData, returning a bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepHostAppServices_getUseVectAuxDataSwigExplicitOdStepHostAppServices")]
  public static extern bool OdStepHostAppServices_getUseVectAuxDataSwigExplicitOdStepHostAppServices(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Plain getUseVectAuxData, dispatched virtually.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepHostAppServices_getUseVectAuxData")]
  public static extern bool OdStepHostAppServices_getUseVectAuxData(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// findFile overloads shrink from a string, handle and int in __SWIG_0 to a string alone in
  /// __SWIG_2.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepHostAppServices_findFileSwigExplicitOdStepHostAppServices__SWIG_0")]
  public static extern string OdStepHostAppServices_findFileSwigExplicitOdStepHostAppServices__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4);

  /// <summary>
  /// Plain findFile, with all three arguments.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepHostAppServices_findFile__SWIG_0")]
  public static extern string OdStepHostAppServices_findFile__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4);

  /// <summary>
  /// Explicit findFile, without the int.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepHostAppServices_findFileSwigExplicitOdStepHostAppServices__SWIG_1")]
  public static extern string OdStepHostAppServices_findFileSwigExplicitOdStepHostAppServices__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// Plain findFile, without the int.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepHostAppServices_findFile__SWIG_1")]
  public static extern string OdStepHostAppServices_findFile__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// Explicit findFile, taking only the string.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepHostAppServices_findFileSwigExplicitOdStepHostAppServices__SWIG_2")]
  public static extern string OdStepHostAppServices_findFileSwigExplicitOdStepHostAppServices__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  /// <summary>
  /// Plain findFile, taking only the string; the found name comes back as a managed string.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepHostAppServices_findFile__SWIG_2")]
  public static extern string OdStepHostAppServices_findFile__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  /// <summary>
  /// Passes a directory string and has no explicit twin, so it is always dispatched virtually.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepHostAppServices_setFilesDir")]
  public static extern void OdStepHostAppServices_setFilesDir(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  /// <summary>
  /// Returns a raw module pointer. It has no explicit twin.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepHostAppServices_getExternalTableDataModule")]
  public static extern global::System.IntPtr OdStepHostAppServices_getExternalTableDataModule(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// jarg3 is a bare IntPtr, so the caller must keep whatever it points to alive while native code
  /// may use it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepHostAppServices_setFontSpecSymbolMappingSwigExplicitOdStepHostAppServices")]
  public static extern void OdStepHostAppServices_setFontSpecSymbolMappingSwigExplicitOdStepHostAppServices(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.IntPtr jarg3);

  /// <summary>
  /// Plain twin, with the same bare pointer argument.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepHostAppServices_setFontSpecSymbolMapping")]
  public static extern void OdStepHostAppServices_setFontSpecSymbolMapping(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.IntPtr jarg3);

  /// <summary>
  /// Explicit getter for the font symbol mapping. It returns the raw pointer stored for the given
  /// string.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepHostAppServices_getFontSpecSymbolMappingSwigExplicitOdStepHostAppServices")]
  public static extern global::System.IntPtr OdStepHostAppServices_getFontSpecSymbolMappingSwigExplicitOdStepHostAppServices(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  /// <summary>
  /// Plain getter for the font symbol mapping.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepHostAppServices_getFontSpecSymbolMapping")]
  public static extern global::System.IntPtr OdStepHostAppServices_getFontSpecSymbolMapping(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  /// <summary>
  /// Explicit setCustomSubstituteFont, taking two strings.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepHostAppServices_setCustomSubstituteFontSwigExplicitOdStepHostAppServices")]
  public static extern void OdStepHostAppServices_setCustomSubstituteFontSwigExplicitOdStepHostAppServices(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, string jarg3);

  /// <summary>
  /// Plain setCustomSubstituteFont, dispatched virtually.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepHostAppServices_setCustomSubstituteFont")]
  public static extern void OdStepHostAppServices_setCustomSubstituteFont(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, string jarg3);

  /// <summary>
  /// Names the native class behind a bare pointer for OdStepHostAppServices.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepHostAppServices_getRealClassName")]
  public static extern string OdStepHostAppServices_getRealClassName(global::System.IntPtr jarg1);

  /// <summary>
  /// Native factory for OdStepHostAppServices.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepHostAppServices_createObject")]
  public static extern global::System.IntPtr OdStepHostAppServices_createObject();

  /// <summary>
  /// Connects sixty-three delegates, the largest set in this module. All of them must stay
  /// reachable while the native services object exists.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepHostAppServices_director_connect")]
  public static extern void OdStepHostAppServices_director_connect(global::System.Runtime.InteropServices.HandleRef objarg, global::QUALENIX.Step.StepCore.OdStepHostAppServices.SwigDelegateOdStepHostAppServices_0 delegate0, global::QUALENIX.Step.StepCore.OdStepHostAppServices.SwigDelegateOdStepHostAppServices_1 delegate1, global::QUALENIX.Step.StepCore.OdStepHostAppServices.SwigDelegateOdStepHostAppServices_2 delegate2, global::QUALENIX.Step.StepCore.OdStepHostAppServices.SwigDelegateOdStepHostAppServices_3 delegate3, global::QUALENIX.Step.StepCore.OdStepHostAppServices.SwigDelegateOdStepHostAppServices_4 delegate4, global::QUALENIX.Step.StepCore.OdStepHostAppServices.SwigDelegateOdStepHostAppServices_5 delegate5, global::QUALENIX.Step.StepCore.OdStepHostAppServices.SwigDelegateOdStepHostAppServices_6 delegate6, global::QUALENIX.Step.StepCore.OdStepHostAppServices.SwigDelegateOdStepHostAppServices_7 delegate7, global::QUALENIX.Step.StepCore.OdStepHostAppServices.SwigDelegateOdStepHostAppServices_8 delegate8, global::QUALENIX.Step.StepCore.OdStepHostAppServices.SwigDelegateOdStepHostAppServices_9 delegate9, global::QUALENIX.Step.StepCore.OdStepHostAppServices.SwigDelegateOdStepHostAppServices_10 delegate10, global::QUALENIX.Step.StepCore.OdStepHostAppServices.SwigDelegateOdStepHostAppServices_11 delegate11, global::QUALENIX.Step.StepCore.OdStepHostAppServices.SwigDelegateOdStepHostAppServices_12 delegate12, global::QUALENIX.Step.StepCore.OdStepHostAppServices.SwigDelegateOdStepHostAppServices_13 delegate13, global::QUALENIX.Step.StepCore.OdStepHostAppServices.SwigDelegateOdStepHostAppServices_14 delegate14, global::QUALENIX.Step.StepCore.OdStepHostAppServices.SwigDelegateOdStepHostAppServices_15 delegate15, global::QUALENIX.Step.StepCore.OdStepHostAppServices.SwigDelegateOdStepHostAppServices_16 delegate16, global::QUALENIX.Step.StepCore.OdStepHostAppServices.SwigDelegateOdStepHostAppServices_17 delegate17, global::QUALENIX.Step.StepCore.OdStepHostAppServices.SwigDelegateOdStepHostAppServices_18 delegate18, global::QUALENIX.Step.StepCore.OdStepHostAppServices.SwigDelegateOdStepHostAppServices_19 delegate19, global::QUALENIX.Step.StepCore.OdStepHostAppServices.SwigDelegateOdStepHostAppServices_20 delegate20, global::QUALENIX.Step.StepCore.OdStepHostAppServices.SwigDelegateOdStepHostAppServices_21 delegate21, global::QUALENIX.Step.StepCore.OdStepHostAppServices.SwigDelegateOdStepHostAppServices_22 delegate22, global::QUALENIX.Step.StepCore.OdStepHostAppServices.SwigDelegateOdStepHostAppServices_23 delegate23, global::QUALENIX.Step.StepCore.OdStepHostAppServices.SwigDelegateOdStepHostAppServices_24 delegate24, global::QUALENIX.Step.StepCore.OdStepHostAppServices.SwigDelegateOdStepHostAppServices_25 delegate25, global::QUALENIX.Step.StepCore.OdStepHostAppServices.SwigDelegateOdStepHostAppServices_26 delegate26, global::QUALENIX.Step.StepCore.OdStepHostAppServices.SwigDelegateOdStepHostAppServices_27 delegate27, global::QUALENIX.Step.StepCore.OdStepHostAppServices.SwigDelegateOdStepHostAppServices_28 delegate28, global::QUALENIX.Step.StepCore.OdStepHostAppServices.SwigDelegateOdStepHostAppServices_29 delegate29, global::QUALENIX.Step.StepCore.OdStepHostAppServices.SwigDelegateOdStepHostAppServices_30 delegate30, global::QUALENIX.Step.StepCore.OdStepHostAppServices.SwigDelegateOdStepHostAppServices_31 delegate31, global::QUALENIX.Step.StepCore.OdStepHostAppServices.SwigDelegateOdStepHostAppServices_32 delegate32, global::QUALENIX.Step.StepCore.OdStepHostAppServices.SwigDelegateOdStepHostAppServices_33 delegate33, global::QUALENIX.Step.StepCore.OdStepHostAppServices.SwigDelegateOdStepHostAppServices_34 delegate34, global::QUALENIX.Step.StepCore.OdStepHostAppServices.SwigDelegateOdStepHostAppServices_35 delegate35, global::QUALENIX.Step.StepCore.OdStepHostAppServices.SwigDelegateOdStepHostAppServices_36 delegate36, global::QUALENIX.Step.StepCore.OdStepHostAppServices.SwigDelegateOdStepHostAppServices_37 delegate37, global::QUALENIX.Step.StepCore.OdStepHostAppServices.SwigDelegateOdStepHostAppServices_38 delegate38, global::QUALENIX.Step.StepCore.OdStepHostAppServices.SwigDelegateOdStepHostAppServices_39 delegate39, global::QUALENIX.Step.StepCore.OdStepHostAppServices.SwigDelegateOdStepHostAppServices_40 delegate40, global::QUALENIX.Step.StepCore.OdStepHostAppServices.SwigDelegateOdStepHostAppServices_41 delegate41, global::QUALENIX.Step.StepCore.OdStepHostAppServices.SwigDelegateOdStepHostAppServices_42 delegate42, global::QUALENIX.Step.StepCore.OdStepHostAppServices.SwigDelegateOdStepHostAppServices_43 delegate43, global::QUALENIX.Step.StepCore.OdStepHostAppServices.SwigDelegateOdStepHostAppServices_44 delegate44, global::QUALENIX.Step.StepCore.OdStepHostAppServices.SwigDelegateOdStepHostAppServices_45 delegate45, global::QUALENIX.Step.StepCore.OdStepHostAppServices.SwigDelegateOdStepHostAppServices_46 delegate46, global::QUALENIX.Step.StepCore.OdStepHostAppServices.SwigDelegateOdStepHostAppServices_47 delegate47, global::QUALENIX.Step.StepCore.OdStepHostAppServices.SwigDelegateOdStepHostAppServices_48 delegate48, global::QUALENIX.Step.StepCore.OdStepHostAppServices.SwigDelegateOdStepHostAppServices_49 delegate49, global::QUALENIX.Step.StepCore.OdStepHostAppServices.SwigDelegateOdStepHostAppServices_50 delegate50, global::QUALENIX.Step.StepCore.OdStepHostAppServices.SwigDelegateOdStepHostAppServices_51 delegate51, global::QUALENIX.Step.StepCore.OdStepHostAppServices.SwigDelegateOdStepHostAppServices_52 delegate52, global::QUALENIX.Step.StepCore.OdStepHostAppServices.SwigDelegateOdStepHostAppServices_53 delegate53, global::QUALENIX.Step.StepCore.OdStepHostAppServices.SwigDelegateOdStepHostAppServices_54 delegate54, global::QUALENIX.Step.StepCore.OdStepHostAppServices.SwigDelegateOdStepHostAppServices_55 delegate55, global::QUALENIX.Step.StepCore.OdStepHostAppServices.SwigDelegateOdStepHostAppServices_56 delegate56, global::QUALENIX.Step.StepCore.OdStepHostAppServices.SwigDelegateOdStepHostAppServices_57 delegate57, global::QUALENIX.Step.StepCore.OdStepHostAppServices.SwigDelegateOdStepHostAppServices_58 delegate58, global::QUALENIX.Step.StepCore.OdStepHostAppServices.SwigDelegateOdStepHostAppServices_59 delegate59, global::QUALENIX.Step.StepCore.OdStepHostAppServices.SwigDelegateOdStepHostAppServices_60 delegate60, global::QUALENIX.Step.StepCore.OdStepHostAppServices.SwigDelegateOdStepHostAppServices_61 delegate61, global::QUALENIX.Step.StepCore.OdStepHostAppServices.SwigDelegateOdStepHostAppServices_62 delegate62);

  /// <summary>
  /// Upcast for the external database module wrappers.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepIExternalDBModule_SWIGUpcast")]
  public static extern global::System.IntPtr OdStepIExternalDBModule_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// Frees the native external database module.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_delete_OdStepIExternalDBModule")]
  public static extern void delete_OdStepIExternalDBModule(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Hands host services to the module by handle. The wrapper is kept alive only during this call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepIExternalDBModule_setHostAppServices")]
  public static extern void OdStepIExternalDBModule_setHostAppServices(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// loadDatabase __SWIG_0 takes two strings; __SWIG_1 drops the second. Both return int codes.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepIExternalDBModule_loadDatabase__SWIG_0")]
  public static extern int OdStepIExternalDBModule_loadDatabase__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, string jarg3);

  /// <summary>
  /// Single-string overload of loadDatabase.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepIExternalDBModule_loadDatabase__SWIG_1")]
  public static extern int OdStepIExternalDBModule_loadDatabase__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  /// <summary>
  /// getDatabaseObject __SWIG_0 takes a string, an int and a string; __SWIG_1 drops the last
  /// string. Both return raw pointers.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepIExternalDBModule_getDatabaseObject__SWIG_0")]
  public static extern global::System.IntPtr OdStepIExternalDBModule_getDatabaseObject__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, int jarg3, string jarg4);

  /// <summary>
  /// Overload of getDatabaseObject without the trailing string.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepIExternalDBModule_getDatabaseObject__SWIG_1")]
  public static extern global::System.IntPtr OdStepIExternalDBModule_getDatabaseObject__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, int jarg3);

  /// <summary>
  /// Takes an int and reports success as bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepIExternalDBModule_unloadDatabase")]
  public static extern bool OdStepIExternalDBModule_unloadDatabase(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// Names the native class behind a bare pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepIExternalDBModule_getRealClassName")]
  public static extern string OdStepIExternalDBModule_getRealClassName(global::System.IntPtr jarg1);

  /// <summary>
  /// Allocates the native external database module.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_new_OdStepIExternalDBModule")]
  public static extern global::System.IntPtr new_OdStepIExternalDBModule();

  /// <summary>
  /// Connects fourteen delegates for the module's virtual methods.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepIExternalDBModule_director_connect")]
  public static extern void OdStepIExternalDBModule_director_connect(global::System.Runtime.InteropServices.HandleRef objarg, global::QUALENIX.Step.StepCore.OdStepIExternalDBModule.SwigDelegateOdStepIExternalDBModule_0 delegate0, global::QUALENIX.Step.StepCore.OdStepIExternalDBModule.SwigDelegateOdStepIExternalDBModule_1 delegate1, global::QUALENIX.Step.StepCore.OdStepIExternalDBModule.SwigDelegateOdStepIExternalDBModule_2 delegate2, global::QUALENIX.Step.StepCore.OdStepIExternalDBModule.SwigDelegateOdStepIExternalDBModule_3 delegate3, global::QUALENIX.Step.StepCore.OdStepIExternalDBModule.SwigDelegateOdStepIExternalDBModule_4 delegate4, global::QUALENIX.Step.StepCore.OdStepIExternalDBModule.SwigDelegateOdStepIExternalDBModule_5 delegate5, global::QUALENIX.Step.StepCore.OdStepIExternalDBModule.SwigDelegateOdStepIExternalDBModule_6 delegate6, global::QUALENIX.Step.StepCore.OdStepIExternalDBModule.SwigDelegateOdStepIExternalDBModule_7 delegate7, global::QUALENIX.Step.StepCore.OdStepIExternalDBModule.SwigDelegateOdStepIExternalDBModule_8 delegate8, global::QUALENIX.Step.StepCore.OdStepIExternalDBModule.SwigDelegateOdStepIExternalDBModule_9 delegate9, global::QUALENIX.Step.StepCore.OdStepIExternalDBModule.SwigDelegateOdStepIExternalDBModule_10 delegate10, global::QUALENIX.Step.StepCore.OdStepIExternalDBModule.SwigDelegateOdStepIExternalDBModule_11 delegate11, global::QUALENIX.Step.StepCore.OdStepIExternalDBModule.SwigDelegateOdStepIExternalDBModule_12 delegate12, global::QUALENIX.Step.StepCore.OdStepIExternalDBModule.SwigDelegateOdStepIExternalDBModule_13 delegate13);

  /// <summary>
  /// Upcast for the display attribute wrappers.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepRxDisplayAsAttribute_SWIGUpcast")]
  public static extern global::System.IntPtr OdStepRxDisplayAsAttribute_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// Frees the native display attribute.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_delete_OdStepRxDisplayAsAttribute")]
  public static extern void delete_OdStepRxDisplayAsAttribute(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Converts any object to a display attribute pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepRxDisplayAsAttribute_cast")]
  public static extern global::System.IntPtr OdStepRxDisplayAsAttribute_cast(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Class-level descriptor, with no instance argument.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepRxDisplayAsAttribute_desc")]
  public static extern global::System.IntPtr OdStepRxDisplayAsAttribute_desc();

  /// <summary>
  /// Explicit isA for the display attribute.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepRxDisplayAsAttribute_isASwigExplicitOdStepRxDisplayAsAttribute")]
  public static extern global::System.IntPtr OdStepRxDisplayAsAttribute_isASwigExplicitOdStepRxDisplayAsAttribute(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Plain isA for the display attribute.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepRxDisplayAsAttribute_isA")]
  public static extern global::System.IntPtr OdStepRxDisplayAsAttribute_isA(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Explicit queryX for the display attribute.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepRxDisplayAsAttribute_queryXSwigExplicitOdStepRxDisplayAsAttribute")]
  public static extern global::System.IntPtr OdStepRxDisplayAsAttribute_queryXSwigExplicitOdStepRxDisplayAsAttribute(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Plain queryX for the display attribute.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepRxDisplayAsAttribute_queryX")]
  public static extern global::System.IntPtr OdStepRxDisplayAsAttribute_queryX(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Factory overload __SWIG_0 takes two bools; __SWIG_1, further below, takes none. Each returns a
  /// raw pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepRxDisplayAsAttribute_createObject__SWIG_0")]
  public static extern global::System.IntPtr OdStepRxDisplayAsAttribute_createObject__SWIG_0(bool jarg1, bool jarg2);

  /// <summary>
  /// Explicit getDisplayValue: a handle and a bool go in, and a string comes out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepRxDisplayAsAttribute_getDisplayValueSwigExplicitOdStepRxDisplayAsAttribute")]
  public static extern string OdStepRxDisplayAsAttribute_getDisplayValueSwigExplicitOdStepRxDisplayAsAttribute(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, bool jarg3);

  /// <summary>
  /// Plain getDisplayValue, dispatched virtually.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepRxDisplayAsAttribute_getDisplayValue")]
  public static extern string OdStepRxDisplayAsAttribute_getDisplayValue(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, bool jarg3);

  /// <summary>
  /// Sets one bool flag on the attribute. It has no explicit twin.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepRxDisplayAsAttribute_setShowObjectType")]
  public static extern void OdStepRxDisplayAsAttribute_setShowObjectType(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Sets the other bool flag. It has no explicit twin.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepRxDisplayAsAttribute_setShowIndex")]
  public static extern void OdStepRxDisplayAsAttribute_setShowIndex(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Names the native class behind a bare pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepRxDisplayAsAttribute_getRealClassName")]
  public static extern string OdStepRxDisplayAsAttribute_getRealClassName(global::System.IntPtr jarg1);

  /// <summary>
  /// No-argument factory overload.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepRxDisplayAsAttribute_createObject__SWIG_1")]
  public static extern global::System.IntPtr OdStepRxDisplayAsAttribute_createObject__SWIG_1();

  /// <summary>
  /// Allocates the display attribute for an owning wrapper.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_new_OdStepRxDisplayAsAttribute")]
  public static extern global::System.IntPtr new_OdStepRxDisplayAsAttribute();

  /// <summary>
  /// Connects five delegates for the attribute's virtual methods.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepRxDisplayAsAttribute_director_connect")]
  public static extern void OdStepRxDisplayAsAttribute_director_connect(global::System.Runtime.InteropServices.HandleRef objarg, global::QUALENIX.Step.StepCore.OdStepRxDisplayAsAttribute.SwigDelegateOdStepRxDisplayAsAttribute_0 delegate0, global::QUALENIX.Step.StepCore.OdStepRxDisplayAsAttribute.SwigDelegateOdStepRxDisplayAsAttribute_1 delegate1, global::QUALENIX.Step.StepCore.OdStepRxDisplayAsAttribute.SwigDelegateOdStepRxDisplayAsAttribute_2 delegate2, global::QUALENIX.Step.StepCore.OdStepRxDisplayAsAttribute.SwigDelegateOdStepRxDisplayAsAttribute_3 delegate3, global::QUALENIX.Step.StepCore.OdStepRxDisplayAsAttribute.SwigDelegateOdStepRxDisplayAsAttribute_4 delegate4);

  /// <summary>
  /// Upcast for OdStepUnitConverter wrappers.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepUnitConverter_SWIGUpcast")]
  public static extern global::System.IntPtr OdStepUnitConverter_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// Frees the native unit converter.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_delete_OdStepUnitConverter")]
  public static extern void delete_OdStepUnitConverter(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Explicit convertToSIUnit: a unit name string and a double go in, and a double comes out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepUnitConverter_convertToSIUnitSwigExplicitOdStepUnitConverter")]
  public static extern double OdStepUnitConverter_convertToSIUnitSwigExplicitOdStepUnitConverter(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, double jarg3);

  /// <summary>
  /// Plain convertToSIUnit. A managed override can supply the conversion instead.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepUnitConverter_convertToSIUnit")]
  public static extern double OdStepUnitConverter_convertToSIUnit(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, double jarg3);

  /// <summary>
  /// appendUnit __SWIG_0 takes a string and a handle; __SWIG_1 takes only a handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepUnitConverter_appendUnitSwigExplicitOdStepUnitConverter__SWIG_0")]
  public static extern void OdStepUnitConverter_appendUnitSwigExplicitOdStepUnitConverter__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// Plain appendUnit with a string and a handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepUnitConverter_appendUnit__SWIG_0")]
  public static extern void OdStepUnitConverter_appendUnit__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// Explicit appendUnit with a handle only.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepUnitConverter_appendUnitSwigExplicitOdStepUnitConverter__SWIG_1")]
  public static extern void OdStepUnitConverter_appendUnitSwigExplicitOdStepUnitConverter__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Plain appendUnit with a handle only.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepUnitConverter_appendUnit__SWIG_1")]
  public static extern void OdStepUnitConverter_appendUnit__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Two pointer slots are passed by reference, so native code can fill both. The bool result tells
  /// the caller whether to read them.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepUnitConverter_getConversionUnitNameSwigExplicitOdStepUnitConverter")]
  public static extern bool OdStepUnitConverter_getConversionUnitNameSwigExplicitOdStepUnitConverter(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, ref global::System.IntPtr jarg3, ref global::System.IntPtr jarg4);

  /// <summary>
  /// Plain twin with the same two by-reference pointer slots.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepUnitConverter_getConversionUnitName")]
  public static extern bool OdStepUnitConverter_getConversionUnitName(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, ref global::System.IntPtr jarg3, ref global::System.IntPtr jarg4);

  /// <summary>
  /// Explicit clearUnits, taking only the converter.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepUnitConverter_clearUnitsSwigExplicitOdStepUnitConverter")]
  public static extern void OdStepUnitConverter_clearUnitsSwigExplicitOdStepUnitConverter(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Plain clearUnits, dispatched virtually.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepUnitConverter_clearUnits")]
  public static extern void OdStepUnitConverter_clearUnits(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Explicit convertFromLocalUnit: a handle and a double go in, and a double comes out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepUnitConverter_convertFromLocalUnitSwigExplicitOdStepUnitConverter")]
  public static extern double OdStepUnitConverter_convertFromLocalUnitSwigExplicitOdStepUnitConverter(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3);

  /// <summary>
  /// Plain convertFromLocalUnit, dispatched virtually.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepUnitConverter_convertFromLocalUnit")]
  public static extern double OdStepUnitConverter_convertFromLocalUnit(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3);

  /// <summary>
  /// Names the native class behind a bare pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepUnitConverter_getRealClassName")]
  public static extern string OdStepUnitConverter_getRealClassName(global::System.IntPtr jarg1);

  /// <summary>
  /// Allocates the native unit converter.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_new_OdStepUnitConverter")]
  public static extern global::System.IntPtr new_OdStepUnitConverter();

  /// <summary>
  /// Connects six delegates, one per overridable converter method.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepUnitConverter_director_connect")]
  public static extern void OdStepUnitConverter_director_connect(global::System.Runtime.InteropServices.HandleRef objarg, global::QUALENIX.Step.StepCore.OdStepUnitConverter.SwigDelegateOdStepUnitConverter_0 delegate0, global::QUALENIX.Step.StepCore.OdStepUnitConverter.SwigDelegateOdStepUnitConverter_1 delegate1, global::QUALENIX.Step.StepCore.OdStepUnitConverter.SwigDelegateOdStepUnitConverter_2 delegate2, global::QUALENIX.Step.StepCore.OdStepUnitConverter.SwigDelegateOdStepUnitConverter_3 delegate3, global::QUALENIX.Step.StepCore.OdStepUnitConverter.SwigDelegateOdStepUnitConverter_4 delegate4, global::QUALENIX.Step.StepCore.OdStepUnitConverter.SwigDelegateOdStepUnitConverter_5 delegate5);

  /// <summary>
  /// Upcast for OdStep_OdStepCompound wrappers, the base of both compound subclasses above.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStep_OdStepCompound_SWIGUpcast")]
  public static extern global::System.IntPtr OdStep_OdStepCompound_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// Frees the native compound. When a derived wrapper has already cleared the shared ownership
  /// flag, its base Dispose does not reach this call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_delete_OdStep_OdStepCompound")]
  public static extern void delete_OdStep_OdStepCompound(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Converts any object to a compound pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStep_OdStepCompound_cast")]
  public static extern global::System.IntPtr OdStep_OdStepCompound_cast(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Class-level descriptor for the compound.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStep_OdStepCompound_desc")]
  public static extern global::System.IntPtr OdStep_OdStepCompound_desc();

  /// <summary>
  /// Explicit isA for the compound.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStep_OdStepCompound_isASwigExplicitOdStep_OdStepCompound")]
  public static extern global::System.IntPtr OdStep_OdStepCompound_isASwigExplicitOdStep_OdStepCompound(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Plain isA for the compound.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStep_OdStepCompound_isA")]
  public static extern global::System.IntPtr OdStep_OdStepCompound_isA(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Explicit queryX for the compound.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStep_OdStepCompound_queryXSwigExplicitOdStep_OdStepCompound")]
  public static extern global::System.IntPtr OdStep_OdStepCompound_queryXSwigExplicitOdStep_OdStepCompound(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Plain queryX for the compound.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStep_OdStepCompound_queryX")]
  public static extern global::System.IntPtr OdStep_OdStepCompound_queryX(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Explicit compose, taking only the compound and returning nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStep_OdStepCompound_composeSwigExplicitOdStep_OdStepCompound")]
  public static extern void OdStep_OdStepCompound_composeSwigExplicitOdStep_OdStepCompound(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Plain compose, dispatched virtually.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStep_OdStepCompound_compose")]
  public static extern void OdStep_OdStepCompound_compose(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns a type string. It has no explicit twin.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStep_OdStepCompound_type")]
  public static extern string OdStep_OdStepCompound_type(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Explicit isPersistent, returning a bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStep_OdStepCompound_isPersistentSwigExplicitOdStep_OdStepCompound")]
  public static extern bool OdStep_OdStepCompound_isPersistentSwigExplicitOdStep_OdStepCompound(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Plain isPersistent, dispatched virtually.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStep_OdStepCompound_isPersistent")]
  public static extern bool OdStep_OdStepCompound_isPersistent(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Explicit id getter. It returns a raw pointer to wrap.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStep_OdStepCompound_idSwigExplicitOdStep_OdStepCompound")]
  public static extern global::System.IntPtr OdStep_OdStepCompound_idSwigExplicitOdStep_OdStepCompound(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Plain id getter.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStep_OdStepCompound_id")]
  public static extern global::System.IntPtr OdStep_OdStepCompound_id(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Explicit getAttr: an attribute name string goes in, and a raw pointer comes out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStep_OdStepCompound_getAttrSwigExplicitOdStep_OdStepCompound")]
  public static extern global::System.IntPtr OdStep_OdStepCompound_getAttrSwigExplicitOdStep_OdStepCompound(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  /// <summary>
  /// Plain getAttr, dispatched virtually.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStep_OdStepCompound_getAttr")]
  public static extern global::System.IntPtr OdStep_OdStepCompound_getAttr(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  /// <summary>
  /// Returns a raw pointer. It has no explicit twin.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStep_OdStepCompound_earlyAccess")]
  public static extern global::System.IntPtr OdStep_OdStepCompound_earlyAccess(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Explicit owningStepFile. It returns a raw pointer to the file.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStep_OdStepCompound_owningStepFileSwigExplicitOdStep_OdStepCompound")]
  public static extern global::System.IntPtr OdStep_OdStepCompound_owningStepFileSwigExplicitOdStep_OdStepCompound(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Plain owningStepFile.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStep_OdStepCompound_owningStepFile")]
  public static extern global::System.IntPtr OdStep_OdStepCompound_owningStepFile(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Explicit getBlockName, returning a string.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStep_OdStepCompound_getBlockNameSwigExplicitOdStep_OdStepCompound")]
  public static extern string OdStep_OdStepCompound_getBlockNameSwigExplicitOdStep_OdStepCompound(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Plain getBlockName.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStep_OdStepCompound_getBlockName")]
  public static extern string OdStep_OdStepCompound_getBlockName(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Names the native class behind a bare pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStep_OdStepCompound_getRealClassName")]
  public static extern string OdStep_OdStepCompound_getRealClassName(global::System.IntPtr jarg1);

  /// <summary>
  /// Native factory for the compound.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStep_OdStepCompound_createObject")]
  public static extern global::System.IntPtr OdStep_OdStepCompound_createObject();

  /// <summary>
  /// Allocates the native compound.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_new_OdStep_OdStepCompound")]
  public static extern global::System.IntPtr new_OdStep_OdStepCompound();

  /// <summary>
  /// Connects fourteen delegates for the compound's virtual methods.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStep_OdStepCompound_director_connect")]
  public static extern void OdStep_OdStepCompound_director_connect(global::System.Runtime.InteropServices.HandleRef objarg, global::QUALENIX.Step.StepCore.OdStep_OdStepCompound.SwigDelegateOdStep_OdStepCompound_0 delegate0, global::QUALENIX.Step.StepCore.OdStep_OdStepCompound.SwigDelegateOdStep_OdStepCompound_1 delegate1, global::QUALENIX.Step.StepCore.OdStep_OdStepCompound.SwigDelegateOdStep_OdStepCompound_2 delegate2, global::QUALENIX.Step.StepCore.OdStep_OdStepCompound.SwigDelegateOdStep_OdStepCompound_3 delegate3, global::QUALENIX.Step.StepCore.OdStep_OdStepCompound.SwigDelegateOdStep_OdStepCompound_4 delegate4, global::QUALENIX.Step.StepCore.OdStep_OdStepCompound.SwigDelegateOdStep_OdStepCompound_5 delegate5, global::QUALENIX.Step.StepCore.OdStep_OdStepCompound.SwigDelegateOdStep_OdStepCompound_6 delegate6, global::QUALENIX.Step.StepCore.OdStep_OdStepCompound.SwigDelegateOdStep_OdStepCompound_7 delegate7, global::QUALENIX.Step.StepCore.OdStep_OdStepCompound.SwigDelegateOdStep_OdStepCompound_8 delegate8, global::QUALENIX.Step.StepCore.OdStep_OdStepCompound.SwigDelegateOdStep_OdStepCompound_9 delegate9, global::QUALENIX.Step.StepCore.OdStep_OdStepCompound.SwigDelegateOdStep_OdStepCompound_10 delegate10, global::QUALENIX.Step.StepCore.OdStep_OdStepCompound.SwigDelegateOdStep_OdStepCompound_11 delegate11, global::QUALENIX.Step.StepCore.OdStep_OdStepCompound.SwigDelegateOdStep_OdStepCompound_12 delegate12, global::QUALENIX.Step.StepCore.OdStep_OdStepCompound.SwigDelegateOdStep_OdStepCompound_13 delegate13);

  /// <summary>
  /// Upcast for the error processor wrappers.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStep_StepFilerErrorProcessor_SWIGUpcast")]
  public static extern global::System.IntPtr OdStep_StepFilerErrorProcessor_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// Frees the native error processor.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_delete_OdStep_StepFilerErrorProcessor")]
  public static extern void delete_OdStep_StepFilerErrorProcessor(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Converts any object to an error processor pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStep_StepFilerErrorProcessor_cast")]
  public static extern global::System.IntPtr OdStep_StepFilerErrorProcessor_cast(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Class-level descriptor for the error processor.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStep_StepFilerErrorProcessor_desc")]
  public static extern global::System.IntPtr OdStep_StepFilerErrorProcessor_desc();

  /// <summary>
  /// Explicit isA for the error processor.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStep_StepFilerErrorProcessor_isASwigExplicitOdStep_StepFilerErrorProcessor")]
  public static extern global::System.IntPtr OdStep_StepFilerErrorProcessor_isASwigExplicitOdStep_StepFilerErrorProcessor(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Plain isA for the error processor.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStep_StepFilerErrorProcessor_isA")]
  public static extern global::System.IntPtr OdStep_StepFilerErrorProcessor_isA(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Explicit queryX for the error processor.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStep_StepFilerErrorProcessor_queryXSwigExplicitOdStep_StepFilerErrorProcessor")]
  public static extern global::System.IntPtr OdStep_StepFilerErrorProcessor_queryXSwigExplicitOdStep_StepFilerErrorProcessor(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Plain queryX for the error processor.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStep_StepFilerErrorProcessor_queryX")]
  public static extern global::System.IntPtr OdStep_StepFilerErrorProcessor_queryX(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Takes no object handle, so the name mapping it adds is held at class level rather than per
  /// instance.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStep_StepFilerErrorProcessor_addUnknownNameMapping")]
  public static extern string OdStep_StepFilerErrorProcessor_addUnknownNameMapping(string jarg1, string jarg2);

  /// <summary>
  /// Looks up a mapping by one string. It takes no object handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStep_StepFilerErrorProcessor_getUnknownNameMapping")]
  public static extern string OdStep_StepFilerErrorProcessor_getUnknownNameMapping(string jarg1);

  /// <summary>
  /// Removes a mapping by string and returns a string. It takes no object handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStep_StepFilerErrorProcessor_removeUnknownNameMapping")]
  public static extern string OdStep_StepFilerErrorProcessor_removeUnknownNameMapping(string jarg1);

  /// <summary>
  /// Explicit unknownTypeEntity: a string and a handle go in, and an int code comes out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStep_StepFilerErrorProcessor_unknownTypeEntitySwigExplicitOdStep_StepFilerErrorProcessor")]
  public static extern int OdStep_StepFilerErrorProcessor_unknownTypeEntitySwigExplicitOdStep_StepFilerErrorProcessor(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// Plain unknownTypeEntity, dispatched virtually.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStep_StepFilerErrorProcessor_unknownTypeEntity")]
  public static extern int OdStep_StepFilerErrorProcessor_unknownTypeEntity(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// Names the native class behind a bare pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStep_StepFilerErrorProcessor_getRealClassName")]
  public static extern string OdStep_StepFilerErrorProcessor_getRealClassName(global::System.IntPtr jarg1);

  /// <summary>
  /// Native factory for the error processor.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStep_StepFilerErrorProcessor_createObject")]
  public static extern global::System.IntPtr OdStep_StepFilerErrorProcessor_createObject();

  /// <summary>
  /// Allocates the error processor for an owning wrapper.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_new_OdStep_StepFilerErrorProcessor")]
  public static extern global::System.IntPtr new_OdStep_StepFilerErrorProcessor();

  /// <summary>
  /// Connects ten delegates for the error processor's virtual methods.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStep_StepFilerErrorProcessor_director_connect")]
  public static extern void OdStep_StepFilerErrorProcessor_director_connect(global::System.Runtime.InteropServices.HandleRef objarg, global::QUALENIX.Step.StepCore.OdStep_StepFilerErrorProcessor.SwigDelegateOdStep_StepFilerErrorProcessor_0 delegate0, global::QUALENIX.Step.StepCore.OdStep_StepFilerErrorProcessor.SwigDelegateOdStep_StepFilerErrorProcessor_1 delegate1, global::QUALENIX.Step.StepCore.OdStep_StepFilerErrorProcessor.SwigDelegateOdStep_StepFilerErrorProcessor_2 delegate2, global::QUALENIX.Step.StepCore.OdStep_StepFilerErrorProcessor.SwigDelegateOdStep_StepFilerErrorProcessor_3 delegate3, global::QUALENIX.Step.StepCore.OdStep_StepFilerErrorProcessor.SwigDelegateOdStep_StepFilerErrorProcessor_4 delegate4, global::QUALENIX.Step.StepCore.OdStep_StepFilerErrorProcessor.SwigDelegateOdStep_StepFilerErrorProcessor_5 delegate5, global::QUALENIX.Step.StepCore.OdStep_StepFilerErrorProcessor.SwigDelegateOdStep_StepFilerErrorProcessor_6 delegate6, global::QUALENIX.Step.StepCore.OdStep_StepFilerErrorProcessor.SwigDelegateOdStep_StepFilerErrorProcessor_7 delegate7, global::QUALENIX.Step.StepCore.OdStep_StepFilerErrorProcessor.SwigDelegateOdStep_StepFilerErrorProcessor_8 delegate8, global::QUALENIX.Step.StepCore.OdStep_StepFilerErrorProcessor.SwigDelegateOdStep_StepFilerErrorProcessor_9 delegate9);

  /// <summary>
  /// Upcast for OdStpXFile wrappers.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStpXFile_SWIGUpcast")]
  public static extern global::System.IntPtr OdStpXFile_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// Frees the native OdStpXFile.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_delete_OdStpXFile")]
  public static extern void delete_OdStpXFile(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Converts any object to an OdStpXFile pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStpXFile_cast")]
  public static extern global::System.IntPtr OdStpXFile_cast(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Class-level descriptor for OdStpXFile.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStpXFile_desc")]
  public static extern global::System.IntPtr OdStpXFile_desc();

  /// <summary>
  /// Explicit isA for OdStpXFile.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStpXFile_isASwigExplicitOdStpXFile")]
  public static extern global::System.IntPtr OdStpXFile_isASwigExplicitOdStpXFile(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Plain isA for OdStpXFile.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStpXFile_isA")]
  public static extern global::System.IntPtr OdStpXFile_isA(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Explicit queryX for OdStpXFile.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStpXFile_queryXSwigExplicitOdStpXFile")]
  public static extern global::System.IntPtr OdStpXFile_queryXSwigExplicitOdStpXFile(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Plain queryX for OdStpXFile.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStpXFile_queryX")]
  public static extern global::System.IntPtr OdStpXFile_queryX(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Allocates the native OdStpXFile.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_new_OdStpXFile")]
  public static extern global::System.IntPtr new_OdStpXFile();

  /// <summary>
  /// Explicit getCompound for OdStpXFile.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStpXFile_getCompoundSwigExplicitOdStpXFile")]
  public static extern global::System.IntPtr OdStpXFile_getCompoundSwigExplicitOdStpXFile(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Plain getCompound for OdStpXFile.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStpXFile_getCompound")]
  public static extern global::System.IntPtr OdStpXFile_getCompound(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Returns the context as a raw pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStpXFile_getContext")]
  public static extern global::System.IntPtr OdStpXFile_getContext(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Passes the context by handle for the duration of the call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStpXFile_setContext")]
  public static extern void OdStpXFile_setContext(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// jarg2 is a bare IntPtr, so the caller must keep the memory it points to alive until the call
  /// returns.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStpXFile_setContextSelection")]
  public static extern int OdStpXFile_setContextSelection(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  /// <summary>
  /// Takes a second handle and returns a bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStpXFile_getContextSelected")]
  public static extern bool OdStpXFile_getContextSelected(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Explicit unit converter getter for OdStpXFile.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStpXFile_getUnitConverterSwigExplicitOdStpXFile")]
  public static extern global::System.IntPtr OdStpXFile_getUnitConverterSwigExplicitOdStpXFile(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Plain unit converter getter for OdStpXFile.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStpXFile_getUnitConverter")]
  public static extern global::System.IntPtr OdStpXFile_getUnitConverter(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Explicit initializeUnitConverter for OdStpXFile.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStpXFile_initializeUnitConverterSwigExplicitOdStpXFile")]
  public static extern int OdStpXFile_initializeUnitConverterSwigExplicitOdStpXFile(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Plain initializeUnitConverter for OdStpXFile.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStpXFile_initializeUnitConverter")]
  public static extern int OdStpXFile_initializeUnitConverter(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Explicit root-id getter for OdStpXFile.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStpXFile_getRootIdsSwigExplicitOdStpXFile")]
  public static extern global::System.IntPtr OdStpXFile_getRootIdsSwigExplicitOdStpXFile(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Plain root-id getter for OdStpXFile.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStpXFile_getRootIds")]
  public static extern global::System.IntPtr OdStpXFile_getRootIds(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Explicit onReadFileEnd for OdStpXFile.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStpXFile_onReadFileEndSwigExplicitOdStpXFile")]
  public static extern int OdStpXFile_onReadFileEndSwigExplicitOdStpXFile(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Plain onReadFileEnd for OdStpXFile.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStpXFile_onReadFileEnd")]
  public static extern int OdStpXFile_onReadFileEnd(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Names the native class behind a bare pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStpXFile_getRealClassName")]
  public static extern string OdStpXFile_getRealClassName(global::System.IntPtr jarg1);

  /// <summary>
  /// Native factory for OdStpXFile.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStpXFile_createObject")]
  public static extern global::System.IntPtr OdStpXFile_createObject();

  /// <summary>
  /// Connects twenty delegates, the same count as for the other file classes.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStpXFile_director_connect")]
  public static extern void OdStpXFile_director_connect(global::System.Runtime.InteropServices.HandleRef objarg, global::QUALENIX.Step.StepCore.OdStpXFile.SwigDelegateOdStpXFile_0 delegate0, global::QUALENIX.Step.StepCore.OdStpXFile.SwigDelegateOdStpXFile_1 delegate1, global::QUALENIX.Step.StepCore.OdStpXFile.SwigDelegateOdStpXFile_2 delegate2, global::QUALENIX.Step.StepCore.OdStpXFile.SwigDelegateOdStpXFile_3 delegate3, global::QUALENIX.Step.StepCore.OdStpXFile.SwigDelegateOdStpXFile_4 delegate4, global::QUALENIX.Step.StepCore.OdStpXFile.SwigDelegateOdStpXFile_5 delegate5, global::QUALENIX.Step.StepCore.OdStpXFile.SwigDelegateOdStpXFile_6 delegate6, global::QUALENIX.Step.StepCore.OdStpXFile.SwigDelegateOdStpXFile_7 delegate7, global::QUALENIX.Step.StepCore.OdStpXFile.SwigDelegateOdStpXFile_8 delegate8, global::QUALENIX.Step.StepCore.OdStpXFile.SwigDelegateOdStpXFile_9 delegate9, global::QUALENIX.Step.StepCore.OdStpXFile.SwigDelegateOdStpXFile_10 delegate10, global::QUALENIX.Step.StepCore.OdStpXFile.SwigDelegateOdStpXFile_11 delegate11, global::QUALENIX.Step.StepCore.OdStpXFile.SwigDelegateOdStpXFile_12 delegate12, global::QUALENIX.Step.StepCore.OdStpXFile.SwigDelegateOdStpXFile_13 delegate13, global::QUALENIX.Step.StepCore.OdStpXFile.SwigDelegateOdStpXFile_14 delegate14, global::QUALENIX.Step.StepCore.OdStpXFile.SwigDelegateOdStpXFile_15 delegate15, global::QUALENIX.Step.StepCore.OdStpXFile.SwigDelegateOdStpXFile_16 delegate16, global::QUALENIX.Step.StepCore.OdStpXFile.SwigDelegateOdStpXFile_17 delegate17, global::QUALENIX.Step.StepCore.OdStpXFile.SwigDelegateOdStpXFile_18 delegate18, global::QUALENIX.Step.StepCore.OdStpXFile.SwigDelegateOdStpXFile_19 delegate19);

  /// <summary>
  /// Upcast for the model hierarchy wrappers.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStpXFileModelHierarchy_SWIGUpcast")]
  public static extern global::System.IntPtr OdStpXFileModelHierarchy_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// Frees the native model hierarchy.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_delete_OdStpXFileModelHierarchy")]
  public static extern void delete_OdStpXFileModelHierarchy(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes a second handle and returns a raw iterator pointer for the caller to wrap.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStpXFileModelHierarchy_SubNewValueIterator")]
  public static extern global::System.IntPtr OdStpXFileModelHierarchy_SubNewValueIterator(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// jarg3 is an out parameter, so the managed int is assigned by native code. The int result is a
  /// code for the caller to check.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStpXFileModelHierarchy_SubTryGetCount")]
  public static extern int OdStpXFileModelHierarchy_SubTryGetCount(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, out int jarg3);

  /// <summary>
  /// Upcast for OdStpXUnitConverter wrappers.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStpXUnitConverter_SWIGUpcast")]
  public static extern global::System.IntPtr OdStpXUnitConverter_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// Frees the native OdStpXUnitConverter.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_delete_OdStpXUnitConverter")]
  public static extern void delete_OdStpXUnitConverter(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Explicit convertToSIUnit for OdStpXUnitConverter.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStpXUnitConverter_convertToSIUnitSwigExplicitOdStpXUnitConverter")]
  public static extern double OdStpXUnitConverter_convertToSIUnitSwigExplicitOdStpXUnitConverter(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, double jarg3);

  /// <summary>
  /// Plain convertToSIUnit for OdStpXUnitConverter.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStpXUnitConverter_convertToSIUnit")]
  public static extern double OdStpXUnitConverter_convertToSIUnit(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, double jarg3);

  /// <summary>
  /// Explicit appendUnit with a string and a handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStpXUnitConverter_appendUnitSwigExplicitOdStpXUnitConverter__SWIG_0")]
  public static extern void OdStpXUnitConverter_appendUnitSwigExplicitOdStpXUnitConverter__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// Plain appendUnit with a string and a handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStpXUnitConverter_appendUnit__SWIG_0")]
  public static extern void OdStpXUnitConverter_appendUnit__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// Explicit appendUnit with a handle only.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStpXUnitConverter_appendUnitSwigExplicitOdStpXUnitConverter__SWIG_1")]
  public static extern void OdStpXUnitConverter_appendUnitSwigExplicitOdStpXUnitConverter__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Plain appendUnit with a handle only.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStpXUnitConverter_appendUnit__SWIG_1")]
  public static extern void OdStpXUnitConverter_appendUnit__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Two by-reference pointer slots, as for OdStepUnitConverter. The bool says whether they were
  /// filled.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStpXUnitConverter_getConversionUnitNameSwigExplicitOdStpXUnitConverter")]
  public static extern bool OdStpXUnitConverter_getConversionUnitNameSwigExplicitOdStpXUnitConverter(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, ref global::System.IntPtr jarg3, ref global::System.IntPtr jarg4);

  /// <summary>
  /// Plain twin with the same pointer slots.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStpXUnitConverter_getConversionUnitName")]
  public static extern bool OdStpXUnitConverter_getConversionUnitName(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, ref global::System.IntPtr jarg3, ref global::System.IntPtr jarg4);

  /// <summary>
  /// Explicit clearUnits for OdStpXUnitConverter.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStpXUnitConverter_clearUnitsSwigExplicitOdStpXUnitConverter")]
  public static extern void OdStpXUnitConverter_clearUnitsSwigExplicitOdStpXUnitConverter(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Plain clearUnits for OdStpXUnitConverter.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStpXUnitConverter_clearUnits")]
  public static extern void OdStpXUnitConverter_clearUnits(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Explicit convertFromLocalUnit for OdStpXUnitConverter.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStpXUnitConverter_convertFromLocalUnitSwigExplicitOdStpXUnitConverter")]
  public static extern double OdStpXUnitConverter_convertFromLocalUnitSwigExplicitOdStpXUnitConverter(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3);

  /// <summary>
  /// Plain convertFromLocalUnit for OdStpXUnitConverter.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStpXUnitConverter_convertFromLocalUnit")]
  public static extern double OdStpXUnitConverter_convertFromLocalUnit(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3);

  /// <summary>
  /// Names the native class behind a bare pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStpXUnitConverter_getRealClassName")]
  public static extern string OdStpXUnitConverter_getRealClassName(global::System.IntPtr jarg1);

  /// <summary>
  /// Allocates the native OdStpXUnitConverter.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_new_OdStpXUnitConverter")]
  public static extern global::System.IntPtr new_OdStpXUnitConverter();

  /// <summary>
  /// Connects six delegates for OdStpXUnitConverter.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStpXUnitConverter_director_connect")]
  public static extern void OdStpXUnitConverter_director_connect(global::System.Runtime.InteropServices.HandleRef objarg, global::QUALENIX.Step.StepCore.OdStpXUnitConverter.SwigDelegateOdStpXUnitConverter_0 delegate0, global::QUALENIX.Step.StepCore.OdStpXUnitConverter.SwigDelegateOdStpXUnitConverter_1 delegate1, global::QUALENIX.Step.StepCore.OdStpXUnitConverter.SwigDelegateOdStpXUnitConverter_2 delegate2, global::QUALENIX.Step.StepCore.OdStpXUnitConverter.SwigDelegateOdStpXUnitConverter_3 delegate3, global::QUALENIX.Step.StepCore.OdStpXUnitConverter.SwigDelegateOdStpXUnitConverter_4 delegate4, global::QUALENIX.Step.StepCore.OdStpXUnitConverter.SwigDelegateOdStpXUnitConverter_5 delegate5);

  /// <summary>
  /// Upcast for the hierarchy level attribute wrappers.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStpX_OdStpXRxHierarchyLevelAttribute_SWIGUpcast")]
  public static extern global::System.IntPtr OdStpX_OdStpXRxHierarchyLevelAttribute_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// Frees the native hierarchy level attribute.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_delete_OdStpX_OdStpXRxHierarchyLevelAttribute")]
  public static extern void delete_OdStpX_OdStpXRxHierarchyLevelAttribute(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Converts any object to a hierarchy level attribute pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStpX_OdStpXRxHierarchyLevelAttribute_cast")]
  public static extern global::System.IntPtr OdStpX_OdStpXRxHierarchyLevelAttribute_cast(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Class-level descriptor for the hierarchy level attribute.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStpX_OdStpXRxHierarchyLevelAttribute_desc")]
  public static extern global::System.IntPtr OdStpX_OdStpXRxHierarchyLevelAttribute_desc();

  /// <summary>
  /// Explicit isA for the hierarchy level attribute.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStpX_OdStpXRxHierarchyLevelAttribute_isASwigExplicitOdStpX_OdStpXRxHierarchyLevelAttribute")]
  public static extern global::System.IntPtr OdStpX_OdStpXRxHierarchyLevelAttribute_isASwigExplicitOdStpX_OdStpXRxHierarchyLevelAttribute(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Plain isA for the hierarchy level attribute.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStpX_OdStpXRxHierarchyLevelAttribute_isA")]
  public static extern global::System.IntPtr OdStpX_OdStpXRxHierarchyLevelAttribute_isA(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Explicit queryX for the hierarchy level attribute.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStpX_OdStpXRxHierarchyLevelAttribute_queryXSwigExplicitOdStpX_OdStpXRxHierarchyLevelAttribute")]
  public static extern global::System.IntPtr OdStpX_OdStpXRxHierarchyLevelAttribute_queryXSwigExplicitOdStpX_OdStpXRxHierarchyLevelAttribute(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Plain queryX for the hierarchy level attribute.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStpX_OdStpXRxHierarchyLevelAttribute_queryX")]
  public static extern global::System.IntPtr OdStpX_OdStpXRxHierarchyLevelAttribute_queryX(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Explicit Value: a handle goes in, and a string comes out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStpX_OdStpXRxHierarchyLevelAttribute_ValueSwigExplicitOdStpX_OdStpXRxHierarchyLevelAttribute")]
  public static extern string OdStpX_OdStpXRxHierarchyLevelAttribute_ValueSwigExplicitOdStpX_OdStpXRxHierarchyLevelAttribute(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Plain Value, dispatched virtually.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStpX_OdStpXRxHierarchyLevelAttribute_Value")]
  public static extern string OdStpX_OdStpXRxHierarchyLevelAttribute_Value(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Names the native class behind a bare pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStpX_OdStpXRxHierarchyLevelAttribute_getRealClassName")]
  public static extern string OdStpX_OdStpXRxHierarchyLevelAttribute_getRealClassName(global::System.IntPtr jarg1);

  /// <summary>
  /// Native factory for the hierarchy level attribute.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStpX_OdStpXRxHierarchyLevelAttribute_createObject")]
  public static extern global::System.IntPtr OdStpX_OdStpXRxHierarchyLevelAttribute_createObject();

  /// <summary>
  /// Allocates the hierarchy level attribute.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_new_OdStpX_OdStpXRxHierarchyLevelAttribute")]
  public static extern global::System.IntPtr new_OdStpX_OdStpXRxHierarchyLevelAttribute();

  /// <summary>
  /// Connects four delegates for the hierarchy level attribute.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStpX_OdStpXRxHierarchyLevelAttribute_director_connect")]
  public static extern void OdStpX_OdStpXRxHierarchyLevelAttribute_director_connect(global::System.Runtime.InteropServices.HandleRef objarg, global::QUALENIX.Step.StepCore.OdStpX_OdStpXRxHierarchyLevelAttribute.SwigDelegateOdStpX_OdStpXRxHierarchyLevelAttribute_0 delegate0, global::QUALENIX.Step.StepCore.OdStpX_OdStpXRxHierarchyLevelAttribute.SwigDelegateOdStpX_OdStpXRxHierarchyLevelAttribute_1 delegate1, global::QUALENIX.Step.StepCore.OdStpX_OdStpXRxHierarchyLevelAttribute.SwigDelegateOdStpX_OdStpXRxHierarchyLevelAttribute_2 delegate2, global::QUALENIX.Step.StepCore.OdStpX_OdStpXRxHierarchyLevelAttribute.SwigDelegateOdStpX_OdStpXRxHierarchyLevelAttribute_3 delegate3);

  /// <summary>
  /// Reads the native UINT_MAX and returns it as a 32-bit uint.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_UINT_MAX_get")]
  public static extern uint UINT_MAX_get();

  /// <summary>
  /// Reads the native ULONG_MAX and returns it as uint.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_ULONG_MAX_get")]
  public static extern uint ULONG_MAX_get();

  /// <summary>
  /// Takes only a message string. Any error it reports reaches managed code through the callbacks
  /// registered in the static constructor, so the caller must check SWIGPendingException
  /// afterwards.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_throw_native_exception_string")]
  public static extern void throw_native_exception_string(string jarg1);

  /// <summary>
  /// Three overloads each take one handle. They differ only in entry point.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_throw_native_OdError__SWIG_0")]
  public static extern void throw_native_OdError__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Second handle-taking overload.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_throw_native_OdError__SWIG_1")]
  public static extern void throw_native_OdError__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Third handle-taking overload.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_throw_native_OdError__SWIG_2")]
  public static extern void throw_native_OdError__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// odStepInitialize overloads drop trailing arguments: __SWIG_0 takes two bools and an int, and
  /// __SWIG_3 takes nothing. All return an int code.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_odStepInitialize__SWIG_0")]
  public static extern int odStepInitialize__SWIG_0(bool jarg1, bool jarg2, int jarg3);

  /// <summary>
  /// Overload with two bools.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_odStepInitialize__SWIG_1")]
  public static extern int odStepInitialize__SWIG_1(bool jarg1, bool jarg2);

  /// <summary>
  /// Overload with one bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_odStepInitialize__SWIG_2")]
  public static extern int odStepInitialize__SWIG_2(bool jarg1);

  /// <summary>
  /// Overload with no arguments.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_odStepInitialize__SWIG_3")]
  public static extern int odStepInitialize__SWIG_3();

  /// <summary>
  /// Takes no arguments and returns a bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_odStepIsInitialized")]
  public static extern bool odStepIsInitialized();

  /// <summary>
  /// Takes no arguments and returns an int code.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_odStepUninitialize")]
  public static extern int odStepUninitialize();

  /// <summary>
  /// __SWIG_0 takes an int; __SWIG_1 takes nothing. Both return int codes.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_odStepInitModelerGeometry__SWIG_0")]
  public static extern int odStepInitModelerGeometry__SWIG_0(int jarg1);

  /// <summary>
  /// No-argument overload.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_odStepInitModelerGeometry__SWIG_1")]
  public static extern int odStepInitModelerGeometry__SWIG_1();

  /// <summary>
  /// Returns a bool with no arguments.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_odStepIsGeomResourceInitialized")]
  public static extern bool odStepIsGeomResourceInitialized();

  /// <summary>
  /// Returns a bool with no arguments.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_odStepIsCDAInitialized")]
  public static extern bool odStepIsCDAInitialized();

  /// <summary>
  /// Takes six handles; __SWIG_1 drops the last. The int result is a code.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_getDrawableShapeRepresentation__SWIG_0")]
  public static extern int getDrawableShapeRepresentation__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  /// <summary>
  /// Five-handle overload.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_getDrawableShapeRepresentation__SWIG_1")]
  public static extern int getDrawableShapeRepresentation__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  /// <summary>
  /// Hands a formatter over by handle. That handle keeps the wrapper alive only during this call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_setStepFormatter")]
  public static extern void setStepFormatter(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns the current formatter as a raw pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_getStepFormatter")]
  public static extern global::System.IntPtr getStepFormatter();

  /// <summary>
  /// Takes two handles and returns a bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStpX_stpXCartesianPoint")]
  public static extern bool OdStpX_stpXCartesianPoint(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Takes two handles and returns a bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStpX_stpXMatrixTransformation")]
  public static extern bool OdStpX_stpXMatrixTransformation(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Takes two handles and returns a raw pointer to wrap.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_StepUtils_findRelationshipMainIdByItProduct")]
  public static extern global::System.IntPtr StepUtils_findRelationshipMainIdByItProduct(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// A prefix string goes in and a double scale comes out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_StepUtils_getPrefixUnitScale")]
  public static extern double StepUtils_getPrefixUnitScale(string jarg1);

  /// <summary>
  /// The reverse direction: a double scale goes in and a string comes out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_StepUtils_getPrefixByScale")]
  public static extern string StepUtils_getPrefixByScale(double jarg1);

  /// <summary>
  /// Takes a handle and returns a double.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_StepUtils_getContextLengthMeasure")]
  public static extern double StepUtils_getContextLengthMeasure(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// jarg2 is an out double assigned by native code. The bool result says whether to use it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_StepUtils_getMeasureRepresentationValue")]
  public static extern bool StepUtils_getMeasureRepresentationValue(global::System.Runtime.InteropServices.HandleRef jarg1, out double jarg2);

  /// <summary>
  /// Takes two handles and returns a raw pointer to a collection.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_StepUtils_getShapeDefinitionRepresentationsFromProduct")]
  public static extern global::System.IntPtr StepUtils_getShapeDefinitionRepresentationsFromProduct(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Returns the uint constant read from the native side.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_StepUtils_maxColorsConst_get")]
  public static extern uint StepUtils_maxColorsConst_get();

  /// <summary>
  /// A uint index goes in and a raw pointer comes out. It performs no bounds check on this side.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_StepUtils_colorTable")]
  public static extern global::System.IntPtr StepUtils_colorTable(uint jarg1);

  /// <summary>
  /// Takes two handles and returns a raw pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepGsManager_setupActiveLayoutViews")]
  public static extern global::System.IntPtr OdStepGsManager_setupActiveLayoutViews(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// setupPalette overloads drop trailing arguments: __SWIG_0 ends with a uint, and __SWIG_2 takes
  /// two handles.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepGsManager_setupPalette__SWIG_0")]
  public static extern void OdStepGsManager_setupPalette__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, uint jarg4);

  /// <summary>
  /// Three-handle overload.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepGsManager_setupPalette__SWIG_1")]
  public static extern void OdStepGsManager_setupPalette__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// Two-handle overload.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OdStepGsManager_setupPalette__SWIG_2")]
  public static extern void OdStepGsManager_setupPalette__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Returns the native value named _MSC_VER as an int.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp__MSC_VER_get")]
  public static extern int _MSC_VER_get();

  /// <summary>
  /// Returns the native value named ODCHAR_IS_INT16LE as an int.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_ODCHAR_IS_INT16LE_get")]
  public static extern int ODCHAR_IS_INT16LE_get();

  /// <summary>
  /// Returns the native value named OD_SIZEOF_INT.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OD_SIZEOF_INT_get")]
  public static extern int OD_SIZEOF_INT_get();

  /// <summary>
  /// Returns the native value named OD_SIZEOF_LONG.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OD_SIZEOF_LONG_get")]
  public static extern int OD_SIZEOF_LONG_get();

  /// <summary>
  /// Returns the native string named PERCENT18LONG through default string marshaling.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_PERCENT18LONG_get")]
  public static extern string PERCENT18LONG_get();

  /// <summary>
  /// Returns the native string named HANDLEFORMAT.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_HANDLEFORMAT_get")]
  public static extern string HANDLEFORMAT_get();

  /// <summary>
  /// Returns the native string named PRId64.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_PRId64_get")]
  public static extern string PRId64_get();

  /// <summary>
  /// Returns the native string named PRIu64.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_PRIu64_get")]
  public static extern string PRIu64_get();

  /// <summary>
  /// Returns the native string named PRIx64.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_PRIx64_get")]
  public static extern string PRIx64_get();

  /// <summary>
  /// Returns the native string named PRIX64.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_PRIX64_get")]
  public static extern string PRIX64_get();

  /// <summary>
  /// Returns the native value named OD_SIZEOF_PTR as an int.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_StepCore_Mgd", EntryPoint="CSharp_OD_SIZEOF_PTR_get")]
  public static extern int OD_SIZEOF_PTR_get();

}
}
