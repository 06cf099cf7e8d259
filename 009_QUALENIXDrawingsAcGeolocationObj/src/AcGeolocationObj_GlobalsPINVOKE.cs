// Glue declarations derived from this module's call sites (kernel wrapper glue).
namespace QUALENIX.Drawings.AcGeolocationObj {

/// <summary>
/// Holds the native entry points of the OdSwig_AcGeolocationObj_Mgd library that the wrappers of this
/// module call, and connects native error reporting to managed exceptions before any entry
/// point runs. Each wrapper checks SWIGPendingException right after its native call.
/// </summary>
partial class AcGeolocationObj_GlobalsPINVOKE {

  /// <summary>
  /// Turns the errors that native code reports into managed exceptions. Native code cannot throw
  /// across the interop boundary, so it calls one of these callbacks, which leaves the exception
  /// pending for the wrapper to throw right after its native call.
  /// </summary>
  public class SWIGExceptionHelper {

    /// <summary>
    /// Native code invokes this signature with one message string, which the marshaler turns into a
    /// managed string before the handler runs, so handlers never see a raw native pointer.
    /// </summary>
    public delegate void SWIGDelegate(string message);

    /// <summary>
    /// Native code can call this from any of the four slots registered in the static constructor.
    /// It therefore cannot tell an error from a cancel or a keyword report: all of them arrive as
    /// ApplicationException, and only the message text differs.
    /// </summary>
    public static void SetPendingApplicationException(string message) {
      // Retrieve clears an exception already pending on this thread, so Set does not hit its
      // "missed" check; the earlier one becomes the inner exception.
      SWIGPendingException.Set(new global::System.ApplicationException(message, SWIGPendingException.Retrieve()));
    }
  }

  /// <summary>
  /// SWIGExceptionHelper has only static members, so this instance holds no state. Like the other
  /// static field initializers, it runs in textual order before the static constructor body below.
  /// </summary>
  public static SWIGExceptionHelper SWIGExceptionHelperInstance = new SWIGExceptionHelper();

  /// <summary>
  /// Static fields keep the delegates reachable for as long as native code holds their function
  /// pointers.
  /// </summary>
  static SWIGExceptionHelper.SWIGDelegate applicationDelegate = new SWIGExceptionHelper.SWIGDelegate(SWIGExceptionHelper.SetPendingApplicationException);
  /// <summary>
  /// This handler takes a message and a parameter name. Native code that rejects a null argument
  /// calls it to leave an ArgumentNullException pending.
  /// </summary>
  static SWIGExceptionArgumentHelper.ExceptionArgumentDelegate argumentNullDelegate = new SWIGExceptionArgumentHelper.ExceptionArgumentDelegate(SWIGExceptionArgumentHelper.SetPendingArgumentNullException);
  /// <summary>
  /// Native code calls this for an out-of-range argument, passing the same pair of strings. It is
  /// kept in a static field for the same reason as the other delegates.
  /// </summary>
  static SWIGExceptionArgumentHelper.ExceptionArgumentDelegate argumentOutOfRangeDelegate = new SWIGExceptionArgumentHelper.ExceptionArgumentDelegate(SWIGExceptionArgumentHelper.SetPendingArgumentOutOfRangeException);

  /// <summary>
  /// The library is found by name on the first call and bound to the exact EntryPoint given here.
  /// The four parameters are separate native slots, even though the static constructor fills all of
  /// them with one handler.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_AcGeolocationObj_Mgd", EntryPoint="SWIGRegisterExceptionCallbacks_AcGeolocationObj_Globals")]
  static extern void SWIGRegisterExceptionCallbacks_AcGeolocationObj_Globals(SWIGExceptionHelper.SWIGDelegate OdErrorDelegate, SWIGExceptionHelper.SWIGDelegate OdEdCancelDelegate, SWIGExceptionHelper.SWIGDelegate OdEdKeyword, SWIGExceptionHelper.SWIGDelegate ExceptionDelegate);
  /// <summary>
  /// This registers the two-string argument handlers separately from the one-string handlers.
  /// Native code then has a distinct path for reporting which parameter was bad.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_AcGeolocationObj_Mgd", EntryPoint="SWIGRegisterExceptionCallbacksArgument_AcGeolocationObj_Globals")]
  static extern void SWIGRegisterExceptionCallbacksArgument_AcGeolocationObj_Globals(SWIGExceptionArgumentHelper.ExceptionArgumentDelegate ArgumentNullDelegate, SWIGExceptionArgumentHelper.ExceptionArgumentDelegate ArgumentOutOfRangeDelegate);

  /// <summary>
  /// Runs before the first use of any member, so every native call below can already report
  /// errors through the callbacks.
  /// </summary>
  static AcGeolocationObj_GlobalsPINVOKE() {
    // All four slots get the same delegate, so any error, cancel or keyword report becomes an
    // ApplicationException. Field initializers run before this body, so the delegates already
    // exist when they are registered.
    SWIGRegisterExceptionCallbacks_AcGeolocationObj_Globals(applicationDelegate, applicationDelegate, applicationDelegate, applicationDelegate);
    // This runs after the first registration. The argument handlers are installed only once the
    // general ones are in place.
    SWIGRegisterExceptionCallbacksArgument_AcGeolocationObj_Globals(argumentNullDelegate, argumentOutOfRangeDelegate);
  }

  /// <summary>
  /// Carries an exception raised by a native callback until the wrapper returns and throws it. The
  /// slot is per thread; the counter is shared by all threads.
  /// </summary>
  public class SWIGPendingException {
    /// <summary>
    /// ThreadStatic gives each thread its own slot. An exception raised by a callback on one thread
    /// can only be retrieved and thrown on that same thread.
    /// </summary>
    [global::System.ThreadStatic]
    private static global::System.Exception pendingException = null;
    /// <summary>
    /// This counts the threads whose slot is currently filled. Set and Retrieve change it under the
    /// lock, but Pending and Retrieve read it without locking, as a quick test for whether any
    /// thread has something pending.
    /// </summary>
    private static int numExceptionsPending = 0;
    /// <summary>
    /// This single lock object guards only the counter updates; the thread-static slot needs no
    /// lock.
    /// </summary>
    private static global::System.Object exceptionsLock = new global::System.Object();

    /// <summary>
    /// Pending is true only when the shared counter is positive and this thread's slot is filled.
    /// For example, if thread A has one pending exception the counter is 1, but thread B still sees
    /// its own null slot and gets false.
    /// </summary>
    public static bool Pending {
      get {
        bool pending = false;
        // When no thread has anything pending, the counter test skips the thread-static read
        // entirely.
        if (numExceptionsPending > 0)
          if (pendingException != null)
            pending = true;
        return pending;
      }
    }

    /// <summary>
    /// Stores e for the current thread and counts it. If the slot is already filled, nothing is
    /// stored and the counter is unchanged; instead an ApplicationException is thrown whose message
    /// holds the earlier exception's text and whose inner exception is e.
    /// </summary>
    public static void Set(global::System.Exception e) {
      // This is why every callback calls Retrieve before Set: an exception nobody retrieved would
      // otherwise make the next Set throw.
      if (pendingException != null)
        throw new global::System.ApplicationException("FATAL: An earlier pending exception from unmanaged code was missed and thus not thrown (" + pendingException.ToString() + ")", e);
      pendingException = e;
      // The increment is a read-modify-write on a field shared by all threads, so it is locked to
      // keep two threads from losing a count.
      lock (exceptionsLock) {
        numExceptionsPending++;
      }
    }

    /// <summary>
    /// Returns this thread's pending exception and clears the slot, or returns null when nothing is
    /// pending. The counter is decremented only when an exception was actually taken, so it keeps
    /// matching the number of filled slots.
    /// </summary>
    public static global::System.Exception Retrieve() {
      global::System.Exception e = null;
      if (numExceptionsPending > 0) {
        // When the counter is positive only because of another thread, this check fails and the
        // method returns null without touching the counter.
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
  /// These handlers raise argument exceptions for native code. A pending exception is folded into
  /// the new message text rather than attached as an inner exception.
  /// </summary>
  protected class SWIGExceptionArgumentHelper {

    public delegate void ExceptionArgumentDelegate(string message, string paramName);

    /// <summary>
    /// Example: message "bad", with a pending exception whose Message is "boom", produces "bad
    /// Inner Exception: boom". The pending exception object itself is dropped after its text is
    /// copied.
    /// </summary>
    public static void SetPendingArgumentNullException(string message, string paramName) {
      // Retrieve clears the slot so that the Set below does not find an earlier exception and
      // throw.
      global::System.Exception e = SWIGPendingException.Retrieve();
      if (e != null) message = message + " Inner Exception: " + e.Message;
      // The constructor takes the parameter name first and the message second, which is the
      // reverse of this method's parameter order.
      SWIGPendingException.Set(new global::System.ArgumentNullException(paramName, message));
    }

    /// <summary>
    /// This follows the same steps as the null case: take any pending exception, append its text to
    /// the message, then leave the new exception pending.
    /// </summary>
    public static void SetPendingArgumentOutOfRangeException(string message, string paramName) {
      global::System.Exception e = SWIGPendingException.Retrieve();
      if (e != null) message = message + " Inner Exception: " + e.Message;
      // The parameter name again comes first for this constructor, and no actual argument value is
      // recorded.
      SWIGPendingException.Set(new global::System.ArgumentOutOfRangeException(paramName, message));
    }
  }

  /// <summary>
  /// Lets native code hand strings back as managed strings; registered once with the library.
  /// </summary>
  protected class SWIGStringHelper {

    /// <summary>
    /// Native code calls this to turn a C string into a managed string. The string it gets back is
    /// the marshaled result.
    /// </summary>
    public delegate string SWIGStringDelegate(string message);
    /// <summary>
    /// The static field keeps the delegate alive for as long as native code holds its function
    /// pointer. A local delegate could be collected while the pointer is still in use.
    /// </summary>
    static SWIGStringDelegate stringDelegate = new SWIGStringDelegate(CreateString);

    [global::System.Runtime.InteropServices.DllImport("OdSwig_AcGeolocationObj_Mgd", EntryPoint="SWIGRegisterStringCallback_AcGeolocationObj_Globals")]
    public static extern void SWIGRegisterStringCallback_AcGeolocationObj_Globals(SWIGStringDelegate stringDelegate);

    /// <summary>
    /// This returns its argument unchanged, because the marshaler has already built the managed
    /// string from the native characters before the call.
    /// </summary>
    static string CreateString(string cString) {
      return cString;
    }

    /// <summary>
    /// This runs once, before the first use of SWIGStringHelper. The string callback is therefore
    /// registered before any wrapper can receive a string from native code.
    /// </summary>
    static SWIGStringHelper() {
      SWIGRegisterStringCallback_AcGeolocationObj_Globals(stringDelegate);
    }
  }

  /// <summary>
  /// Creating this instance during the outer class's static initialization forces
  /// SWIGStringHelper's static constructor to run. That happens before the exception callbacks are
  /// registered in the outer static constructor body.
  /// </summary>
  static protected SWIGStringHelper swigStringHelper = new SWIGStringHelper();

  /// <summary>
  /// This takes and returns raw pointers, with no HandleRef. The caller must keep the owning
  /// wrapper alive while the result is in use.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_AcGeolocationObj_Mgd", EntryPoint="CSharp_OdDbGeoMap_SWIGUpcast")]
  public static extern global::System.IntPtr OdDbGeoMap_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// The HandleRef keeps the managed wrapper reachable until the call returns. The native object
  /// must not be used through this handle after it is deleted.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_AcGeolocationObj_Mgd", EntryPoint="CSharp_delete_OdDbGeoMap")]
  public static extern void delete_OdDbGeoMap(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Each virtual member has two entries. The SwigExplicit one calls the native class's own
  /// implementation instead of dispatching virtually, so a managed override that calls its base
  /// does not re-enter itself. The out bool is filled by native code before the call returns.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_AcGeolocationObj_Mgd", EntryPoint="CSharp_OdDbGeoMap_decomposeForSaveSwigExplicitOdDbGeoMap")]
  public static extern global::System.IntPtr OdDbGeoMap_decomposeForSaveSwigExplicitOdDbGeoMap(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, out bool jarg4);

  /// <summary>
  /// This is the virtually dispatched form of the entry above, with the same arguments and the same
  /// pointer result.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_AcGeolocationObj_Mgd", EntryPoint="CSharp_OdDbGeoMap_decomposeForSave")]
  public static extern global::System.IntPtr OdDbGeoMap_decomposeForSave(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, out bool jarg4);

  /// <summary>
  /// This takes two integer values and one object handle and returns nothing. Any failure comes
  /// back only through the pending exception.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_AcGeolocationObj_Mgd", EntryPoint="CSharp_OdDbGeoMap_composeForLoadSwigExplicitOdDbGeoMap")]
  public static extern void OdDbGeoMap_composeForLoadSwigExplicitOdDbGeoMap(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_AcGeolocationObj_Mgd", EntryPoint="CSharp_OdDbGeoMap_composeForLoad")]
  public static extern void OdDbGeoMap_composeForLoad(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  /// <summary>
  /// This returns a native status code as an int rather than throwing. The bool chooses the
  /// direction of the erase.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_AcGeolocationObj_Mgd", EntryPoint="CSharp_OdDbGeoMap_subEraseSwigExplicitOdDbGeoMap")]
  public static extern int OdDbGeoMap_subEraseSwigExplicitOdDbGeoMap(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_AcGeolocationObj_Mgd", EntryPoint="CSharp_OdDbGeoMap_subErase")]
  public static extern int OdDbGeoMap_subErase(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  /// <summary>
  /// This returns nothing, so the wrapper learns of a failure only through SWIGPendingException.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_AcGeolocationObj_Mgd", EntryPoint="CSharp_OdDbGeoMap_subCloseSwigExplicitOdDbGeoMap")]
  public static extern void OdDbGeoMap_subCloseSwigExplicitOdDbGeoMap(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_AcGeolocationObj_Mgd", EntryPoint="CSharp_OdDbGeoMap_subClose")]
  public static extern void OdDbGeoMap_subClose(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// This returns a raw pointer that the wrapper turns into its managed id type.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_AcGeolocationObj_Mgd", EntryPoint="CSharp_OdDbGeoMap_imageDefIdSwigExplicitOdDbGeoMap")]
  public static extern global::System.IntPtr OdDbGeoMap_imageDefIdSwigExplicitOdDbGeoMap(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_AcGeolocationObj_Mgd", EntryPoint="CSharp_OdDbGeoMap_imageDefId")]
  public static extern global::System.IntPtr OdDbGeoMap_imageDefId(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The vertex array is passed as a raw pointer, not a HandleRef, so the caller must keep the
  /// array alive until the call returns. The int result is a status code.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_AcGeolocationObj_Mgd", EntryPoint="CSharp_OdDbGeoMap_getVerticesSwigExplicitOdDbGeoMap")]
  public static extern int OdDbGeoMap_getVerticesSwigExplicitOdDbGeoMap(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_AcGeolocationObj_Mgd", EntryPoint="CSharp_OdDbGeoMap_getVertices")]
  public static extern int OdDbGeoMap_getVertices(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  /// <summary>
  /// This has no SwigExplicit twin, which means it is not dispatched virtually through a managed
  /// override.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_AcGeolocationObj_Mgd", EntryPoint="CSharp_OdDbGeoMap_getImageVertices")]
  public static extern int OdDbGeoMap_getImageVertices(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  /// <summary>
  /// The __SWIG_0 and __SWIG_1 suffixes separate overloads. Overload 0 takes a bool and overload 1
  /// takes none.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_AcGeolocationObj_Mgd", EntryPoint="CSharp_OdDbGeoMap_imageSizeSwigExplicitOdDbGeoMap__SWIG_0")]
  public static extern global::System.IntPtr OdDbGeoMap_imageSizeSwigExplicitOdDbGeoMap__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_AcGeolocationObj_Mgd", EntryPoint="CSharp_OdDbGeoMap_imageSize__SWIG_0")]
  public static extern global::System.IntPtr OdDbGeoMap_imageSize__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_AcGeolocationObj_Mgd", EntryPoint="CSharp_OdDbGeoMap_imageSizeSwigExplicitOdDbGeoMap__SWIG_1")]
  public static extern global::System.IntPtr OdDbGeoMap_imageSizeSwigExplicitOdDbGeoMap__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_AcGeolocationObj_Mgd", EntryPoint="CSharp_OdDbGeoMap_imageSize__SWIG_1")]
  public static extern global::System.IntPtr OdDbGeoMap_imageSize__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_AcGeolocationObj_Mgd", EntryPoint="CSharp_OdDbGeoMap_clipBoundarySwigExplicitOdDbGeoMap")]
  public static extern global::System.IntPtr OdDbGeoMap_clipBoundarySwigExplicitOdDbGeoMap(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_AcGeolocationObj_Mgd", EntryPoint="CSharp_OdDbGeoMap_clipBoundary")]
  public static extern global::System.IntPtr OdDbGeoMap_clipBoundary(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The value crosses as a signed byte, so the managed side can pass only -128 to 127. The int
  /// result is the native status.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_AcGeolocationObj_Mgd", EntryPoint="CSharp_OdDbGeoMap_setBrightnessSwigExplicitOdDbGeoMap")]
  public static extern int OdDbGeoMap_setBrightnessSwigExplicitOdDbGeoMap(global::System.Runtime.InteropServices.HandleRef jarg1, sbyte jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_AcGeolocationObj_Mgd", EntryPoint="CSharp_OdDbGeoMap_setBrightness")]
  public static extern int OdDbGeoMap_setBrightness(global::System.Runtime.InteropServices.HandleRef jarg1, sbyte jarg2);

  /// <summary>
  /// The getter returns the same signed byte type that the setter takes.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_AcGeolocationObj_Mgd", EntryPoint="CSharp_OdDbGeoMap_brightnessSwigExplicitOdDbGeoMap")]
  public static extern sbyte OdDbGeoMap_brightnessSwigExplicitOdDbGeoMap(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_AcGeolocationObj_Mgd", EntryPoint="CSharp_OdDbGeoMap_brightness")]
  public static extern sbyte OdDbGeoMap_brightness(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_AcGeolocationObj_Mgd", EntryPoint="CSharp_OdDbGeoMap_setContrastSwigExplicitOdDbGeoMap")]
  public static extern int OdDbGeoMap_setContrastSwigExplicitOdDbGeoMap(global::System.Runtime.InteropServices.HandleRef jarg1, sbyte jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_AcGeolocationObj_Mgd", EntryPoint="CSharp_OdDbGeoMap_setContrast")]
  public static extern int OdDbGeoMap_setContrast(global::System.Runtime.InteropServices.HandleRef jarg1, sbyte jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_AcGeolocationObj_Mgd", EntryPoint="CSharp_OdDbGeoMap_contrastSwigExplicitOdDbGeoMap")]
  public static extern sbyte OdDbGeoMap_contrastSwigExplicitOdDbGeoMap(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_AcGeolocationObj_Mgd", EntryPoint="CSharp_OdDbGeoMap_contrast")]
  public static extern sbyte OdDbGeoMap_contrast(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_AcGeolocationObj_Mgd", EntryPoint="CSharp_OdDbGeoMap_setFadeSwigExplicitOdDbGeoMap")]
  public static extern int OdDbGeoMap_setFadeSwigExplicitOdDbGeoMap(global::System.Runtime.InteropServices.HandleRef jarg1, sbyte jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_AcGeolocationObj_Mgd", EntryPoint="CSharp_OdDbGeoMap_setFade")]
  public static extern int OdDbGeoMap_setFade(global::System.Runtime.InteropServices.HandleRef jarg1, sbyte jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_AcGeolocationObj_Mgd", EntryPoint="CSharp_OdDbGeoMap_fadeSwigExplicitOdDbGeoMap")]
  public static extern sbyte OdDbGeoMap_fadeSwigExplicitOdDbGeoMap(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_AcGeolocationObj_Mgd", EntryPoint="CSharp_OdDbGeoMap_fade")]
  public static extern sbyte OdDbGeoMap_fade(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// This has the same overload split as imageSize: overload 0 takes a bool and overload 1 takes
  /// none.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_AcGeolocationObj_Mgd", EntryPoint="CSharp_OdDbGeoMap_imageSwigExplicitOdDbGeoMap__SWIG_0")]
  public static extern global::System.IntPtr OdDbGeoMap_imageSwigExplicitOdDbGeoMap__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_AcGeolocationObj_Mgd", EntryPoint="CSharp_OdDbGeoMap_image__SWIG_0")]
  public static extern global::System.IntPtr OdDbGeoMap_image__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_AcGeolocationObj_Mgd", EntryPoint="CSharp_OdDbGeoMap_imageSwigExplicitOdDbGeoMap__SWIG_1")]
  public static extern global::System.IntPtr OdDbGeoMap_imageSwigExplicitOdDbGeoMap__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_AcGeolocationObj_Mgd", EntryPoint="CSharp_OdDbGeoMap_image__SWIG_1")]
  public static extern global::System.IntPtr OdDbGeoMap_image__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// This returns nothing. The three HandleRef arguments point to native objects that receive the
  /// orientation values, so the caller must create them first.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_AcGeolocationObj_Mgd", EntryPoint="CSharp_OdDbGeoMap_getOrientationSwigExplicitOdDbGeoMap")]
  public static extern void OdDbGeoMap_getOrientationSwigExplicitOdDbGeoMap(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_AcGeolocationObj_Mgd", EntryPoint="CSharp_OdDbGeoMap_getOrientation")]
  public static extern void OdDbGeoMap_getOrientation(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  /// <summary>
  /// The bool result is the native success flag for applying the three orientation values.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_AcGeolocationObj_Mgd", EntryPoint="CSharp_OdDbGeoMap_setOrientationSwigExplicitOdDbGeoMap")]
  public static extern bool OdDbGeoMap_setOrientationSwigExplicitOdDbGeoMap(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_AcGeolocationObj_Mgd", EntryPoint="CSharp_OdDbGeoMap_setOrientation")]
  public static extern bool OdDbGeoMap_setOrientation(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  /// <summary>
  /// The int carries the drag status value to native code, and the call returns nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_AcGeolocationObj_Mgd", EntryPoint="CSharp_OdDbGeoMap_dragStatusSwigExplicitOdDbGeoMap")]
  public static extern void OdDbGeoMap_dragStatusSwigExplicitOdDbGeoMap(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_AcGeolocationObj_Mgd", EntryPoint="CSharp_OdDbGeoMap_dragStatus")]
  public static extern void OdDbGeoMap_dragStatus(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// This takes a raw pointer and returns a string, which the marshaler copies into a new managed
  /// string.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_AcGeolocationObj_Mgd", EntryPoint="CSharp_OdDbGeoMap_getRealClassName")]
  public static extern string OdDbGeoMap_getRealClassName(global::System.IntPtr jarg1);

  /// <summary>
  /// The second handle is the transform to apply. The int result is a native status code, not an
  /// exception.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_AcGeolocationObj_Mgd", EntryPoint="CSharp_OdDbGeoMap_SubTransformBy")]
  public static extern int OdDbGeoMap_SubTransformBy(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// This takes no arguments and returns a raw pointer to a new native object, which the wrapper
  /// must then take charge of.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_AcGeolocationObj_Mgd", EntryPoint="CSharp_OdDbGeoMap_createObject")]
  public static extern global::System.IntPtr OdDbGeoMap_createObject();

}
}
