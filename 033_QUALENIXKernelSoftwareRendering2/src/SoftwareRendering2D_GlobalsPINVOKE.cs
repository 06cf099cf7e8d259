// Glue declarations derived from this module's call sites (kernel wrapper glue).
namespace QUALENIX.Kernel.SoftwareRendering2D {

/// <summary>
/// Holds the native entry points of the OdSwig_SoftwareRendering2D_Mgd library that the wrappers of this
/// module call, and connects native error reporting to managed exceptions before any entry
/// point runs. Each wrapper checks SWIGPendingException right after its native call.
/// </summary>
partial class SoftwareRendering2D_GlobalsPINVOKE {

  /// <summary>
  /// Turns the errors that native code reports into managed exceptions. Native code cannot throw
  /// across the interop boundary, so it calls one of these callbacks, which leaves the exception
  /// pending for the wrapper to throw right after its native call.
  /// </summary>
  public class SWIGExceptionHelper {

    /// <summary>
    /// Native code invokes this through a function pointer; the message has already been converted
    /// from native text into a managed string.
    /// </summary>
    public delegate void SWIGDelegate(string message);

    /// <summary>
    /// Chaining through Retrieve lets two native errors raised during one call both survive: the
    /// later one is thrown, with the earlier one as its InnerException.
    /// </summary>
    public static void SetPendingApplicationException(string message) {
      // Retrieve clears an exception already pending on this thread, so Set does not hit its
      // "missed" check; the earlier one becomes the inner exception.
      SWIGPendingException.Set(new global::System.ApplicationException(message, SWIGPendingException.Retrieve()));
    }
  }

  public static SWIGExceptionHelper SWIGExceptionHelperInstance = new SWIGExceptionHelper();

  /// <summary>
  /// Static fields keep the delegates reachable for as long as native code holds their function
  /// pointers.
  /// </summary>
  static SWIGExceptionHelper.SWIGDelegate applicationDelegate = new SWIGExceptionHelper.SWIGDelegate(SWIGExceptionHelper.SetPendingApplicationException);
  /// <summary>
  /// Together with applicationDelegate, these are initialised before the static constructor body
  /// runs, and as static fields they are never collected while the class is loaded, so the function
  /// pointers native code holds stay valid.
  /// </summary>
  static SWIGExceptionArgumentHelper.ExceptionArgumentDelegate argumentNullDelegate = new SWIGExceptionArgumentHelper.ExceptionArgumentDelegate(SWIGExceptionArgumentHelper.SetPendingArgumentNullException);
  static SWIGExceptionArgumentHelper.ExceptionArgumentDelegate argumentOutOfRangeDelegate = new SWIGExceptionArgumentHelper.ExceptionArgumentDelegate(SWIGExceptionArgumentHelper.SetPendingArgumentOutOfRangeException);

  /// <summary>
  /// All four slots are given applicationDelegate below, so whichever slot native code uses, the
  /// managed exception type is the same and only its message differs.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="SWIGRegisterExceptionCallbacks_SoftwareRendering2D_Globals")]
  static extern void SWIGRegisterExceptionCallbacks_SoftwareRendering2D_Globals(SWIGExceptionHelper.SWIGDelegate OdErrorDelegate, SWIGExceptionHelper.SWIGDelegate OdEdCancelDelegate, SWIGExceptionHelper.SWIGDelegate OdEdKeyword, SWIGExceptionHelper.SWIGDelegate ExceptionDelegate);
  /// <summary>
  /// Argument errors get their own two-string callbacks so the parameter name reaches the managed
  /// exception.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="SWIGRegisterExceptionCallbacksArgument_SoftwareRendering2D_Globals")]
  static extern void SWIGRegisterExceptionCallbacksArgument_SoftwareRendering2D_Globals(SWIGExceptionArgumentHelper.ExceptionArgumentDelegate ArgumentNullDelegate, SWIGExceptionArgumentHelper.ExceptionArgumentDelegate ArgumentOutOfRangeDelegate);

  /// <summary>
  /// Runs before the first use of any member, so every native call below can already report
  /// errors through the callbacks.
  /// </summary>
  static SoftwareRendering2D_GlobalsPINVOKE() {
    // If the library cannot be loaded, this first native call throws; during type initialization
    // that becomes a TypeInitializationException, and every later use of the class fails the same
    // way.
    SWIGRegisterExceptionCallbacks_SoftwareRendering2D_Globals(applicationDelegate, applicationDelegate, applicationDelegate, applicationDelegate);
    // The argument callbacks are registered second, so native argument errors can be reported only
    // once this call has returned.
    SWIGRegisterExceptionCallbacksArgument_SoftwareRendering2D_Globals(argumentNullDelegate, argumentOutOfRangeDelegate);
  }

  /// <summary>
  /// Carries an exception raised by a native callback until the wrapper returns and throws it. The
  /// slot is per thread; the counter is shared by all threads.
  /// </summary>
  public class SWIGPendingException {
    /// <summary>
    /// One slot per thread, so an error pending on one thread is never thrown by a wrapper running
    /// on another.
    /// </summary>
    [global::System.ThreadStatic]
    private static global::System.Exception pendingException = null;
    /// <summary>
    /// Process-wide count of pending exceptions; it lets Pending skip the thread-static lookup when
    /// no thread has anything pending.
    /// </summary>
    private static int numExceptionsPending = 0;
    private static global::System.Object exceptionsLock = new global::System.Object();

    /// <summary>
    /// True only when the count is positive and this thread's own slot is set; a positive count
    /// caused by another thread gives false here.
    /// </summary>
    public static bool Pending {
      get {
        bool pending = false;
        // The counter is read without the lock; this is only a shortcut, because this thread's
        // slot decides the result.
        if (numExceptionsPending > 0)
          if (pendingException != null)
            pending = true;
        return pending;
      }
    }

    public static void Set(global::System.Exception e) {
      // A slot still full means an earlier native error on this thread was never retrieved;
      // throwing here reports it instead of silently overwriting it.
      if (pendingException != null)
        throw new global::System.ApplicationException("FATAL: An earlier pending exception from unmanaged code was missed and thus not thrown (" + pendingException.ToString() + ")", e);
      pendingException = e;
      // The lock makes the increment atomic across threads; the slot assignment above needs none
      // because the slot is per thread.
      lock (exceptionsLock) {
        numExceptionsPending++;
      }
    }

    /// <summary>
    /// Hands back and clears this thread's exception; with nothing pending it returns null and
    /// leaves the counter unchanged.
    /// </summary>
    public static global::System.Exception Retrieve() {
      global::System.Exception e = null;
      if (numExceptionsPending > 0) {
        if (pendingException != null) {
          e = pendingException;
          pendingException = null;
          // The count drops only when a slot was really emptied, so it stays equal to the number
          // of threads holding an exception.
          lock (exceptionsLock) {
            numExceptionsPending--;
          }
        }
      }
      return e;
    }
  }

  /// <summary>
  /// Handlers for the two argument callbacks; the earlier pending exception is folded into the
  /// message instead of being kept as InnerException.
  /// </summary>
  protected class SWIGExceptionArgumentHelper {

    public delegate void ExceptionArgumentDelegate(string message, string paramName);

    /// <summary>
    /// Example: message "bad", parameter "p", with an ApplicationException "boom" pending, yields
    /// ArgumentNullException for "p" whose message contains "bad Inner Exception: boom".
    /// </summary>
    public static void SetPendingArgumentNullException(string message, string paramName) {
      global::System.Exception e = SWIGPendingException.Retrieve();
      if (e != null) message = message + " Inner Exception: " + e.Message;
      // The parameter name goes first, the order this exception's constructor expects.
      SWIGPendingException.Set(new global::System.ArgumentNullException(paramName, message));
    }

    public static void SetPendingArgumentOutOfRangeException(string message, string paramName) {
      // Retrieve first so the Set below never meets a full slot and never raises the fatal
      // missed-exception error.
      global::System.Exception e = SWIGPendingException.Retrieve();
      if (e != null) message = message + " Inner Exception: " + e.Message;
      // ArgumentOutOfRangeException also takes the parameter name first.
      SWIGPendingException.Set(new global::System.ArgumentOutOfRangeException(paramName, message));
    }
  }

  /// <summary>
  /// Lets native code hand strings back as managed strings; registered once with the library.
  /// </summary>
  protected class SWIGStringHelper {

    /// <summary>
    /// The managed return value is marshalled back into native text for the native caller.
    /// </summary>
    public delegate string SWIGStringDelegate(string message);
    /// <summary>
    /// Static, so the delegate lives as long as the class and the native function pointer made from
    /// it stays valid.
    /// </summary>
    static SWIGStringDelegate stringDelegate = new SWIGStringDelegate(CreateString);

    [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="SWIGRegisterStringCallback_SoftwareRendering2D_Globals")]
    public static extern void SWIGRegisterStringCallback_SoftwareRendering2D_Globals(SWIGStringDelegate stringDelegate);

    /// <summary>
    /// Returns its argument unchanged; the conversion from native text has already happened in the
    /// marshaller.
    /// </summary>
    static string CreateString(string cString) {
      return cString;
    }

    /// <summary>
    /// Runs once per application domain, the first time SWIGStringHelper is used.
    /// </summary>
    static SWIGStringHelper() {
      SWIGRegisterStringCallback_SoftwareRendering2D_Globals(stringDelegate);
    }
  }

  /// <summary>
  /// Initializing this field runs SWIGStringHelper's static constructor during this class's type
  /// initialization, before the static constructor body above, so the string callback is registered
  /// before the exception callbacks.
  /// </summary>
  static protected SWIGStringHelper swigStringHelper = new SWIGStringHelper();

  /// <summary>
  /// Deletes a CameraMovementType; it must be called at most once per native object, and only for
  /// an object the calling wrapper owns.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_delete_CameraMovementType")]
  public static extern void delete_CameraMovementType(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Static factory: two ints in, a new native object's address out; only a wrapper built from it
  /// with ownership set will ever delete it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_CameraMovementType_createPan")]
  public static extern global::System.IntPtr CameraMovementType_createPan(int jarg1, int jarg2);

  /// <summary>
  /// Parameterless factory; the same ownership rule as createPan applies to the address it returns.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_CameraMovementType_createAnother")]
  public static extern global::System.IntPtr CameraMovementType_createAnother();

  /// <summary>
  /// ViewportChangingType also has a createNone, but the two bind different native symbols and
  /// return different native types.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_CameraMovementType_createNone")]
  public static extern global::System.IntPtr CameraMovementType_createNone();

  /// <summary>
  /// Returns an address reached from the given object; the HandleRef keeps the source alive only
  /// during this call, not for as long as the result is used.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_CameraMovementType_panData")]
  public static extern global::System.IntPtr CameraMovementType_panData(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Both HandleRefs keep their wrappers alive for the call; the bool result is marshalled from a
  /// four-byte native value, with any nonzero value read as true.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_CameraMovementType_hasSameType")]
  public static extern bool CameraMovementType_hasSameType(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Frees a PanData; wrappers reach it from Dispose only while they own the object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_delete_CameraMovementType_PanData")]
  public static extern void delete_CameraMovementType_PanData(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Writes straight into the native field; there is no managed copy to keep in step.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_CameraMovementType_PanData_pixelsX_set")]
  public static extern void CameraMovementType_PanData_pixelsX_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reads the native value on every call, so each read costs a native transition.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_CameraMovementType_PanData_pixelsX_get")]
  public static extern int CameraMovementType_PanData_pixelsX_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Same int field pattern as pixelsX.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_CameraMovementType_PanData_pixelsY_set")]
  public static extern void CameraMovementType_PanData_pixelsY_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_CameraMovementType_PanData_pixelsY_get")]
  public static extern int CameraMovementType_PanData_pixelsY_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Computed natively from the object's current state; no result is cached on the managed side.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_CameraMovementType_PanData_isZero")]
  public static extern bool CameraMovementType_PanData_isZero(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Default construction; pair each address with exactly one delete_CameraMovementType_PanData.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_new_CameraMovementType_PanData")]
  public static extern global::System.IntPtr new_CameraMovementType_PanData();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_delete_CameraState")]
  public static extern void delete_CameraState(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The value is given as another native object's address; under the getCPtr pattern a null
  /// wrapper passes a zero address to the native setter.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_CameraState_position_set")]
  public static extern void CameraState_position_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Returns a raw address, not a copy held by managed code; its lifetime is governed natively and
  /// is tied to no managed object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_CameraState_position_get")]
  public static extern global::System.IntPtr CameraState_position_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Same address-in pattern as position_set.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_CameraState_target_set")]
  public static extern void CameraState_target_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_CameraState_target_get")]
  public static extern global::System.IntPtr CameraState_target_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Same address-in pattern as the other CameraState vector fields.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_CameraState_upVector_set")]
  public static extern void CameraState_upVector_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_CameraState_upVector_get")]
  public static extern global::System.IntPtr CameraState_upVector_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Doubles cross the boundary by value with no conversion or range check.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_CameraState_fieldWidth_set")]
  public static extern void CameraState_fieldWidth_set(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_CameraState_fieldWidth_get")]
  public static extern double CameraState_fieldWidth_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_CameraState_fieldHeight_set")]
  public static extern void CameraState_fieldHeight_set(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_CameraState_fieldHeight_get")]
  public static extern double CameraState_fieldHeight_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The projection type crosses as a plain int, so no managed enum range check happens and any int
  /// value reaches the native field.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_CameraState_projectionType_set")]
  public static extern void CameraState_projectionType_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_CameraState_projectionType_get")]
  public static extern int CameraState_projectionType_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns a default-constructed native CameraState; its fields hold whatever the native
  /// constructor sets.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_new_CameraState")]
  public static extern global::System.IntPtr new_CameraState();

  /// <summary>
  /// Deletes a circle rasterizer; it must follow every owned new_GsSrCircleRasterizer exactly once.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_delete_GsSrCircleRasterizer")]
  public static extern void delete_GsSrCircleRasterizer(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The rasterizer comes first, then another native object, then three ints in native order, none
  /// of them range-checked here.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_GsSrCircleRasterizer_drawOutline")]
  public static extern void GsSrCircleRasterizer_drawOutline(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3, int jarg4, int jarg5);

  /// <summary>
  /// Takes two ints, a double and a trailing uint; callers holding doubles must cast to int, which
  /// truncates toward zero (10.7 becomes 10, -10.7 becomes -10).
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_GsSrCircleRasterizer_drawFilled")]
  public static extern void GsSrCircleRasterizer_drawFilled(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3, int jarg4, double jarg5, uint jarg6);

  /// <summary>
  /// Same as drawFilled except that the two leading numbers are doubles, so a value like 10.7
  /// reaches native code unchanged.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_GsSrCircleRasterizer_drawFilledPrecise")]
  public static extern void GsSrCircleRasterizer_drawFilledPrecise(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3, double jarg4, double jarg5, uint jarg6);

  /// <summary>
  /// Parameterless constructor; the address it returns must be wrapped with ownership to be freed.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_new_GsSrCircleRasterizer")]
  public static extern global::System.IntPtr new_GsSrCircleRasterizer();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_delete_GsSrEllipseRasterizer")]
  public static extern void delete_GsSrEllipseRasterizer(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Four ints after the two handles, one more than the circle's outline call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_GsSrEllipseRasterizer_drawOutline")]
  public static extern void GsSrEllipseRasterizer_drawOutline(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3, int jarg4, int jarg5, int jarg6);

  /// <summary>
  /// The same four ints as the outline call and, unlike the circle's filled call, no trailing uint.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_GsSrEllipseRasterizer_drawFilled")]
  public static extern void GsSrEllipseRasterizer_drawFilled(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3, int jarg4, int jarg5, int jarg6);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_new_GsSrEllipseRasterizer")]
  public static extern global::System.IntPtr new_GsSrEllipseRasterizer();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_delete_GsSrLineRasterizer")]
  public static extern void delete_GsSrLineRasterizer(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Four ints then a uint; a negative int destined for the uint needs an unchecked cast, so -1
  /// arrives as 4294967295.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_GsSrLineRasterizer_draw")]
  public static extern void GsSrLineRasterizer_draw(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3, int jarg4, int jarg5, int jarg6, uint jarg7);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_new_GsSrLineRasterizer")]
  public static extern global::System.IntPtr new_GsSrLineRasterizer();

  /// <summary>
  /// Deletes a GsSrRenderState; pointer fields set on it are not freed by the managed side.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_delete_GsSrRenderState")]
  public static extern void delete_GsSrRenderState(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Unsigned on both sides; a negative int cast to uint wraps, so -1 becomes 4294967295.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_GsSrRenderState_m_width_set")]
  public static extern void GsSrRenderState_m_width_set(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_GsSrRenderState_m_width_get")]
  public static extern uint GsSrRenderState_m_width_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_GsSrRenderState_m_height_set")]
  public static extern void GsSrRenderState_m_height_set(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_GsSrRenderState_m_height_get")]
  public static extern uint GsSrRenderState_m_height_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Also unsigned, and kept separately from m_width; nothing on the managed side keeps the two
  /// consistent.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_GsSrRenderState_m_scanLineLength_set")]
  public static extern void GsSrRenderState_m_scanLineLength_set(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_GsSrRenderState_m_scanLineLength_get")]
  public static extern uint GsSrRenderState_m_scanLineLength_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Set from another native object's address; a null wrapper passes zero.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_GsSrRenderState_m_clipRegion_set")]
  public static extern void GsSrRenderState_m_clipRegion_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_GsSrRenderState_m_clipRegion_get")]
  public static extern global::System.IntPtr GsSrRenderState_m_clipRegion_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Raw IntPtr: the garbage collector does not track it, so if it points into managed memory that
  /// memory must stay pinned as long as the native state keeps the address.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_GsSrRenderState_m_pScanLines_set")]
  public static extern void GsSrRenderState_m_pScanLines_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_GsSrRenderState_m_pScanLines_get")]
  public static extern global::System.IntPtr GsSrRenderState_m_pScanLines_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Same raw-pointer rule as m_pScanLines: the pointed-to memory must outlive its use by the
  /// native state.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_GsSrRenderState_m_pDepthBuffer_set")]
  public static extern void GsSrRenderState_m_pDepthBuffer_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_GsSrRenderState_m_pDepthBuffer_get")]
  public static extern global::System.IntPtr GsSrRenderState_m_pDepthBuffer_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// An unsigned 32-bit value written straight into the native field.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_GsSrRenderState_m_color_set")]
  public static extern void GsSrRenderState_m_color_set(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_GsSrRenderState_m_color_get")]
  public static extern uint GsSrRenderState_m_color_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Taken by address from a separate ZClipPlanes object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_GsSrRenderState_m_ZClipPlanes_set")]
  public static extern void GsSrRenderState_m_ZClipPlanes_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_GsSrRenderState_m_ZClipPlanes_get")]
  public static extern global::System.IntPtr GsSrRenderState_m_ZClipPlanes_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Set by address; the managed wrapper of the source is kept alive only for this call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_GsSrRenderState_m_triangleRendererData_set")]
  public static extern void GsSrRenderState_m_triangleRendererData_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_GsSrRenderState_m_triangleRendererData_get")]
  public static extern global::System.IntPtr GsSrRenderState_m_triangleRendererData_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Same address-in pattern as m_triangleRendererData.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_GsSrRenderState_m_triangleRenderer_set")]
  public static extern void GsSrRenderState_m_triangleRenderer_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_GsSrRenderState_m_triangleRenderer_get")]
  public static extern global::System.IntPtr GsSrRenderState_m_triangleRenderer_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Plain int, stored natively as given.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_GsSrRenderState_m_rasterBitDepth_set")]
  public static extern void GsSrRenderState_m_rasterBitDepth_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_GsSrRenderState_m_rasterBitDepth_get")]
  public static extern int GsSrRenderState_m_rasterBitDepth_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// bool is marshalled as a four-byte value by default, so the native field receives 0 or 1
  /// widened to that size.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_GsSrRenderState_m_bRasterTransparency_set")]
  public static extern void GsSrRenderState_m_bRasterTransparency_set(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_GsSrRenderState_m_bRasterTransparency_get")]
  public static extern bool GsSrRenderState_m_bRasterTransparency_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_GsSrRenderState_m_bRasterRGB_set")]
  public static extern void GsSrRenderState_m_bRasterRGB_set(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_GsSrRenderState_m_bRasterRGB_get")]
  public static extern bool GsSrRenderState_m_bRasterRGB_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Mode value crosses as an int with no range check here.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_GsSrRenderState_m_raster32TranspMode_set")]
  public static extern void GsSrRenderState_m_raster32TranspMode_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_GsSrRenderState_m_raster32TranspMode_get")]
  public static extern int GsSrRenderState_m_raster32TranspMode_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A second raw-pointer field, distinct from m_pScanLines; each needs its memory kept valid on
  /// its own.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_GsSrRenderState_m_scanLinesArray_set")]
  public static extern void GsSrRenderState_m_scanLinesArray_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_GsSrRenderState_m_scanLinesArray_get")]
  public static extern global::System.IntPtr GsSrRenderState_m_scanLinesArray_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Set by address from a transformation holder object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_GsSrRenderState_m_transformationHolder_set")]
  public static extern void GsSrRenderState_m_transformationHolder_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_GsSrRenderState_m_transformationHolder_get")]
  public static extern global::System.IntPtr GsSrRenderState_m_transformationHolder_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Raw pointer for stencil rows; the same pinning rule applies as for the other scan-line
  /// pointers.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_GsSrRenderState_m_pStencilScanlines_set")]
  public static extern void GsSrRenderState_m_pStencilScanlines_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_GsSrRenderState_m_pStencilScanlines_get")]
  public static extern global::System.IntPtr GsSrRenderState_m_pStencilScanlines_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Stencil offsets are signed ints, unlike the unsigned stencil width and height below.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_GsSrRenderState_m_stencilOffsetX_set")]
  public static extern void GsSrRenderState_m_stencilOffsetX_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_GsSrRenderState_m_stencilOffsetX_get")]
  public static extern int GsSrRenderState_m_stencilOffsetX_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_GsSrRenderState_m_stencilOffsetY_set")]
  public static extern void GsSrRenderState_m_stencilOffsetY_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_GsSrRenderState_m_stencilOffsetY_get")]
  public static extern int GsSrRenderState_m_stencilOffsetY_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Unsigned; together with m_stencilHeight below, set independently of the offsets above.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_GsSrRenderState_m_stencilWidth_set")]
  public static extern void GsSrRenderState_m_stencilWidth_set(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_GsSrRenderState_m_stencilWidth_get")]
  public static extern uint GsSrRenderState_m_stencilWidth_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_GsSrRenderState_m_stencilHeight_set")]
  public static extern void GsSrRenderState_m_stencilHeight_set(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_GsSrRenderState_m_stencilHeight_get")]
  public static extern uint GsSrRenderState_m_stencilHeight_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Yet another raw pointer field; the managed side does not relate it to m_pStencilScanlines.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_GsSrRenderState_m_pStencilScanlinesPtr_set")]
  public static extern void GsSrRenderState_m_pStencilScanlinesPtr_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_GsSrRenderState_m_pStencilScanlinesPtr_get")]
  public static extern global::System.IntPtr GsSrRenderState_m_pStencilScanlinesPtr_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Default-constructed render state; pointer fields are whatever the native constructor leaves
  /// them.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_new_GsSrRenderState")]
  public static extern global::System.IntPtr new_GsSrRenderState();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_delete_GsSrTriangleRasterizer")]
  public static extern void delete_GsSrTriangleRasterizer(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Six ints then a uint, all passed by value in native order.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_GsSrTriangleRasterizer_draw")]
  public static extern void GsSrTriangleRasterizer_draw(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3, int jarg4, int jarg5, int jarg6, int jarg7, int jarg8, uint jarg9);

  /// <summary>
  /// Six floats then a handle; a float keeps about seven significant digits, so 16777217 becomes
  /// 16777216.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_GsSrTriangleRasterizer_drawMultiColor")]
  public static extern void GsSrTriangleRasterizer_drawMultiColor(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, float jarg3, float jarg4, float jarg5, float jarg6, float jarg7, float jarg8, global::System.Runtime.InteropServices.HandleRef jarg9);

  /// <summary>
  /// Six ints and no trailing value, unlike draw.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_GsSrTriangleRasterizer_drawClipping")]
  public static extern void GsSrTriangleRasterizer_drawClipping(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3, int jarg4, int jarg5, int jarg6, int jarg7, int jarg8);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_new_GsSrTriangleRasterizer")]
  public static extern global::System.IntPtr new_GsSrTriangleRasterizer();

  /// <summary>
  /// Called by OdArray_OdGePoint3d_OdObjectsAllocator.Dispose once it has cleared its ownership
  /// flag.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_delete_OdArray_OdGePoint3d_OdObjectsAllocator")]
  public static extern void delete_OdArray_OdGePoint3d_OdObjectsAllocator(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Called by OdArray_OdGsSrVectorizeView__p_OdObjectsAllocator.Dispose for an owned array.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_delete_OdArray_OdGsSrVectorizeView__p_OdObjectsAllocator")]
  public static extern void delete_OdArray_OdGsSrVectorizeView__p_OdObjectsAllocator(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Called by OdArray_OdSrDrawedPixelsBucket_OdObjectsAllocator.Dispose for an owned array.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_delete_OdArray_OdSrDrawedPixelsBucket_OdObjectsAllocator")]
  public static extern void delete_OdArray_OdSrDrawedPixelsBucket_OdObjectsAllocator(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Called by OdSrRecord.Dispose only while the wrapper owns the record.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_delete_OdSrRecord")]
  public static extern void delete_OdSrRecord(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// OdSrRecord.play passes its own address and the frame context's getCPtr result, then checks for
  /// a pending exception.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrRecord_play")]
  public static extern void OdSrRecord_play(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Returns a 64-bit unsigned size; OdSrRecord.recordSize stores it before its pending-exception
  /// check.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrRecord_recordSize")]
  public static extern ulong OdSrRecord_recordSize(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_delete_SidePointPair")]
  public static extern void delete_SidePointPair(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Called by std_pair_OdGePoint3d_OdGePoint3d.Dispose for an owned pair.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_delete_std_pair_OdGePoint3d_OdGePoint3d")]
  public static extern void delete_std_pair_OdGePoint3d_OdGePoint3d(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Converts an OdGiSrGeometry address into the address of its base part; the result can differ
  /// numerically from the input, so the two are not interchangeable.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGiSrGeometry_SWIGUpcast")]
  public static extern global::System.IntPtr OdGiSrGeometry_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_delete_OdGiSrGeometry")]
  public static extern void delete_OdGiSrGeometry(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns a new native geometry; it must be wrapped with ownership for delete_OdGiSrGeometry to
  /// run.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_new_OdGiSrGeometry")]
  public static extern global::System.IntPtr new_OdGiSrGeometry();

  /// <summary>
  /// Hands sixty delegates (0 to 59) to native code as function pointers; native code keeps only
  /// the pointers, so the delegate objects must stay referenced in managed code for as long as this
  /// native object can call them.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGiSrGeometry_director_connect")]
  public static extern void OdGiSrGeometry_director_connect(global::System.Runtime.InteropServices.HandleRef objarg, global::QUALENIX.Kernel.SoftwareRendering2D.OdGiSrGeometry.SwigDelegateOdGiSrGeometry_0 delegate0, global::QUALENIX.Kernel.SoftwareRendering2D.OdGiSrGeometry.SwigDelegateOdGiSrGeometry_1 delegate1, global::QUALENIX.Kernel.SoftwareRendering2D.OdGiSrGeometry.SwigDelegateOdGiSrGeometry_2 delegate2, global::QUALENIX.Kernel.SoftwareRendering2D.OdGiSrGeometry.SwigDelegateOdGiSrGeometry_3 delegate3, global::QUALENIX.Kernel.SoftwareRendering2D.OdGiSrGeometry.SwigDelegateOdGiSrGeometry_4 delegate4, global::QUALENIX.Kernel.SoftwareRendering2D.OdGiSrGeometry.SwigDelegateOdGiSrGeometry_5 delegate5, global::QUALENIX.Kernel.SoftwareRendering2D.OdGiSrGeometry.SwigDelegateOdGiSrGeometry_6 delegate6, global::QUALENIX.Kernel.SoftwareRendering2D.OdGiSrGeometry.SwigDelegateOdGiSrGeometry_7 delegate7, global::QUALENIX.Kernel.SoftwareRendering2D.OdGiSrGeometry.SwigDelegateOdGiSrGeometry_8 delegate8, global::QUALENIX.Kernel.SoftwareRendering2D.OdGiSrGeometry.SwigDelegateOdGiSrGeometry_9 delegate9, global::QUALENIX.Kernel.SoftwareRendering2D.OdGiSrGeometry.SwigDelegateOdGiSrGeometry_10 delegate10, global::QUALENIX.Kernel.SoftwareRendering2D.OdGiSrGeometry.SwigDelegateOdGiSrGeometry_11 delegate11, global::QUALENIX.Kernel.SoftwareRendering2D.OdGiSrGeometry.SwigDelegateOdGiSrGeometry_12 delegate12, global::QUALENIX.Kernel.SoftwareRendering2D.OdGiSrGeometry.SwigDelegateOdGiSrGeometry_13 delegate13, global::QUALENIX.Kernel.SoftwareRendering2D.OdGiSrGeometry.SwigDelegateOdGiSrGeometry_14 delegate14, global::QUALENIX.Kernel.SoftwareRendering2D.OdGiSrGeometry.SwigDelegateOdGiSrGeometry_15 delegate15, global::QUALENIX.Kernel.SoftwareRendering2D.OdGiSrGeometry.SwigDelegateOdGiSrGeometry_16 delegate16, global::QUALENIX.Kernel.SoftwareRendering2D.OdGiSrGeometry.SwigDelegateOdGiSrGeometry_17 delegate17, global::QUALENIX.Kernel.SoftwareRendering2D.OdGiSrGeometry.SwigDelegateOdGiSrGeometry_18 delegate18, global::QUALENIX.Kernel.SoftwareRendering2D.OdGiSrGeometry.SwigDelegateOdGiSrGeometry_19 delegate19, global::QUALENIX.Kernel.SoftwareRendering2D.OdGiSrGeometry.SwigDelegateOdGiSrGeometry_20 delegate20, global::QUALENIX.Kernel.SoftwareRendering2D.OdGiSrGeometry.SwigDelegateOdGiSrGeometry_21 delegate21, global::QUALENIX.Kernel.SoftwareRendering2D.OdGiSrGeometry.SwigDelegateOdGiSrGeometry_22 delegate22, global::QUALENIX.Kernel.SoftwareRendering2D.OdGiSrGeometry.SwigDelegateOdGiSrGeometry_23 delegate23, global::QUALENIX.Kernel.SoftwareRendering2D.OdGiSrGeometry.SwigDelegateOdGiSrGeometry_24 delegate24, global::QUALENIX.Kernel.SoftwareRendering2D.OdGiSrGeometry.SwigDelegateOdGiSrGeometry_25 delegate25, global::QUALENIX.Kernel.SoftwareRendering2D.OdGiSrGeometry.SwigDelegateOdGiSrGeometry_26 delegate26, global::QUALENIX.Kernel.SoftwareRendering2D.OdGiSrGeometry.SwigDelegateOdGiSrGeometry_27 delegate27, global::QUALENIX.Kernel.SoftwareRendering2D.OdGiSrGeometry.SwigDelegateOdGiSrGeometry_28 delegate28, global::QUALENIX.Kernel.SoftwareRendering2D.OdGiSrGeometry.SwigDelegateOdGiSrGeometry_29 delegate29, global::QUALENIX.Kernel.SoftwareRendering2D.OdGiSrGeometry.SwigDelegateOdGiSrGeometry_30 delegate30, global::QUALENIX.Kernel.SoftwareRendering2D.OdGiSrGeometry.SwigDelegateOdGiSrGeometry_31 delegate31, global::QUALENIX.Kernel.SoftwareRendering2D.OdGiSrGeometry.SwigDelegateOdGiSrGeometry_32 delegate32, global::QUALENIX.Kernel.SoftwareRendering2D.OdGiSrGeometry.SwigDelegateOdGiSrGeometry_33 delegate33, global::QUALENIX.Kernel.SoftwareRendering2D.OdGiSrGeometry.SwigDelegateOdGiSrGeometry_34 delegate34, global::QUALENIX.Kernel.SoftwareRendering2D.OdGiSrGeometry.SwigDelegateOdGiSrGeometry_35 delegate35, global::QUALENIX.Kernel.SoftwareRendering2D.OdGiSrGeometry.SwigDelegateOdGiSrGeometry_36 delegate36, global::QUALENIX.Kernel.SoftwareRendering2D.OdGiSrGeometry.SwigDelegateOdGiSrGeometry_37 delegate37, global::QUALENIX.Kernel.SoftwareRendering2D.OdGiSrGeometry.SwigDelegateOdGiSrGeometry_38 delegate38, global::QUALENIX.Kernel.SoftwareRendering2D.OdGiSrGeometry.SwigDelegateOdGiSrGeometry_39 delegate39, global::QUALENIX.Kernel.SoftwareRendering2D.OdGiSrGeometry.SwigDelegateOdGiSrGeometry_40 delegate40, global::QUALENIX.Kernel.SoftwareRendering2D.OdGiSrGeometry.SwigDelegateOdGiSrGeometry_41 delegate41, global::QUALENIX.Kernel.SoftwareRendering2D.OdGiSrGeometry.SwigDelegateOdGiSrGeometry_42 delegate42, global::QUALENIX.Kernel.SoftwareRendering2D.OdGiSrGeometry.SwigDelegateOdGiSrGeometry_43 delegate43, global::QUALENIX.Kernel.SoftwareRendering2D.OdGiSrGeometry.SwigDelegateOdGiSrGeometry_44 delegate44, global::QUALENIX.Kernel.SoftwareRendering2D.OdGiSrGeometry.SwigDelegateOdGiSrGeometry_45 delegate45, global::QUALENIX.Kernel.SoftwareRendering2D.OdGiSrGeometry.SwigDelegateOdGiSrGeometry_46 delegate46, global::QUALENIX.Kernel.SoftwareRendering2D.OdGiSrGeometry.SwigDelegateOdGiSrGeometry_47 delegate47, global::QUALENIX.Kernel.SoftwareRendering2D.OdGiSrGeometry.SwigDelegateOdGiSrGeometry_48 delegate48, global::QUALENIX.Kernel.SoftwareRendering2D.OdGiSrGeometry.SwigDelegateOdGiSrGeometry_49 delegate49, global::QUALENIX.Kernel.SoftwareRendering2D.OdGiSrGeometry.SwigDelegateOdGiSrGeometry_50 delegate50, global::QUALENIX.Kernel.SoftwareRendering2D.OdGiSrGeometry.SwigDelegateOdGiSrGeometry_51 delegate51, global::QUALENIX.Kernel.SoftwareRendering2D.OdGiSrGeometry.SwigDelegateOdGiSrGeometry_52 delegate52, global::QUALENIX.Kernel.SoftwareRendering2D.OdGiSrGeometry.SwigDelegateOdGiSrGeometry_53 delegate53, global::QUALENIX.Kernel.SoftwareRendering2D.OdGiSrGeometry.SwigDelegateOdGiSrGeometry_54 delegate54, global::QUALENIX.Kernel.SoftwareRendering2D.OdGiSrGeometry.SwigDelegateOdGiSrGeometry_55 delegate55, global::QUALENIX.Kernel.SoftwareRendering2D.OdGiSrGeometry.SwigDelegateOdGiSrGeometry_56 delegate56, global::QUALENIX.Kernel.SoftwareRendering2D.OdGiSrGeometry.SwigDelegateOdGiSrGeometry_57 delegate57, global::QUALENIX.Kernel.SoftwareRendering2D.OdGiSrGeometry.SwigDelegateOdGiSrGeometry_58 delegate58, global::QUALENIX.Kernel.SoftwareRendering2D.OdGiSrGeometry.SwigDelegateOdGiSrGeometry_59 delegate59);

  /// <summary>
  /// Same managed signature as polylineOut below; only the entry point differs, so swapping the two
  /// compiles and runs with no managed error.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGiSrGeometry_polylineOutSwigExplicitOdGiSrGeometry")]
  public static extern void OdGiSrGeometry_polylineOutSwigExplicitOdGiSrGeometry(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  /// <summary>
  /// The IntPtr argument is raw: nothing here keeps its memory alive or checks its extent.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGiSrGeometry_polylineOut")]
  public static extern void OdGiSrGeometry_polylineOut(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  /// <summary>
  /// Two raw IntPtrs between the handles; both must stay valid for the whole call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGiSrGeometry_polylineProcSwigExplicitOdGiSrGeometry")]
  public static extern void OdGiSrGeometry_polylineProcSwigExplicitOdGiSrGeometry(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.IntPtr jarg5);

  /// <summary>
  /// Identical parameter list to the explicit variant above.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGiSrGeometry_polylineProc")]
  public static extern void OdGiSrGeometry_polylineProc(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.IntPtr jarg5);

  /// <summary>
  /// Four handles, a bool and three doubles; the bool crosses as a four-byte value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGiSrGeometry_initTextureSwigExplicitOdGiSrGeometry")]
  public static extern void OdGiSrGeometry_initTextureSwigExplicitOdGiSrGeometry(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, bool jarg6, double jarg7, double jarg8, double jarg9);

  /// <summary>
  /// Same parameters as the explicit variant; only the bound native symbol differs.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGiSrGeometry_initTexture")]
  public static extern void OdGiSrGeometry_initTexture(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, bool jarg6, double jarg7, double jarg8, double jarg9);

  /// <summary>
  /// Takes only the geometry's own address.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGiSrGeometry_uninitTextureSwigExplicitOdGiSrGeometry")]
  public static extern void OdGiSrGeometry_uninitTextureSwigExplicitOdGiSrGeometry(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGiSrGeometry_uninitTexture")]
  public static extern void OdGiSrGeometry_uninitTexture(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Adds a record given by address; the managed wrapper is kept alive only for this call, so
  /// whether native code keeps the record afterwards is not visible here.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGiSrGeometry_addRecord")]
  public static extern void OdGiSrGeometry_addRecord(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Radius-like double between handles; the managed side passes it unchanged.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGiSrGeometry_circleProcSwigExplicitOdGiSrGeometry")]
  public static extern void OdGiSrGeometry_circleProcSwigExplicitOdGiSrGeometry(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGiSrGeometry_circleProc")]
  public static extern void OdGiSrGeometry_circleProc(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGiSrGeometry_onTraitsModified")]
  public static extern void OdGiSrGeometry_onTraitsModified(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// One raw IntPtr then two handles.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGiSrGeometry_polygonProcSwigExplicitOdGiSrGeometry")]
  public static extern void OdGiSrGeometry_polygonProcSwigExplicitOdGiSrGeometry(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGiSrGeometry_polygonProc")]
  public static extern void OdGiSrGeometry_polygonProc(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  /// <summary>
  /// The middle IntPtr is untracked raw memory.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGiSrGeometry_triangleOut")]
  public static extern void OdGiSrGeometry_triangleOut(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// Same shape as triangleOut: handle, raw IntPtr, handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGiSrGeometry_shellFaceOut")]
  public static extern void OdGiSrGeometry_shellFaceOut(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// Opens a metafile section on the geometry; the matching endMetafile takes one handle fewer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGiSrGeometry_beginMetafile")]
  public static extern void OdGiSrGeometry_beginMetafile(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGiSrGeometry_endMetafile")]
  public static extern void OdGiSrGeometry_endMetafile(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// startPacking and stopPacking take only the geometry's address; the managed side does not track
  /// which one was called last.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGiSrGeometry_startPacking")]
  public static extern void OdGiSrGeometry_startPacking(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGiSrGeometry_stopPacking")]
  public static extern void OdGiSrGeometry_stopPacking(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Mode passed as an int with no enum check.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGiSrGeometry_setRenderMode")]
  public static extern void OdGiSrGeometry_setRenderMode(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGiSrGeometry_setModelToEye")]
  public static extern void OdGiSrGeometry_setModelToEye(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Two ints and three handles in, a raw address out whose lifetime the managed side does not
  /// track.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGiSrGeometry_getRasterImageTransform")]
  public static extern global::System.IntPtr OdGiSrGeometry_getRasterImageTransform(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  /// <summary>
  /// bool field, marshalled as four bytes each way.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGiSrGeometry_m_drawClipBuffer_set")]
  public static extern void OdGiSrGeometry_m_drawClipBuffer_set(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGiSrGeometry_m_drawClipBuffer_get")]
  public static extern bool OdGiSrGeometry_m_drawClipBuffer_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Base-pointer conversion for OdGsSrBaseDevice; the returned address can differ from the input.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGsSrBaseDevice_SWIGUpcast")]
  public static extern global::System.IntPtr OdGsSrBaseDevice_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_delete_OdGsSrBaseDevice")]
  public static extern void delete_OdGsSrBaseDevice(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Unsigned pixel counts; read freshly from native code on each call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGsSrBaseDevice_pixelWidth")]
  public static extern uint OdGsSrBaseDevice_pixelWidth(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGsSrBaseDevice_pixelHeight")]
  public static extern uint OdGsSrBaseDevice_pixelHeight(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGsSrBaseDevice_colorDepth")]
  public static extern uint OdGsSrBaseDevice_colorDepth(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Unsigned count read natively on each call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGsSrBaseDevice_numColors")]
  public static extern uint OdGsSrBaseDevice_numColors(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes and returns uint; the value is not interpreted on the managed side.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGsSrBaseDevice_color")]
  public static extern uint OdGsSrBaseDevice_color(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  /// <summary>
  /// The size query for the palette data; paletteData below receives no length.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGsSrBaseDevice_paletteDataSize")]
  public static extern uint OdGsSrBaseDevice_paletteDataSize(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes a caller-supplied buffer address and no length, so the buffer must already have enough
  /// room; the group's only size query is paletteDataSize.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGsSrBaseDevice_paletteData")]
  public static extern void OdGsSrBaseDevice_paletteData(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  /// <summary>
  /// Raw address, not a copy; it is not tied to the device wrapper's lifetime.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGsSrBaseDevice_pixelFormat")]
  public static extern global::System.IntPtr OdGsSrBaseDevice_pixelFormat(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// int result passed back unchanged, with no enum mapping.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGsSrBaseDevice_imageSource")]
  public static extern int OdGsSrBaseDevice_imageSource(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Unsigned alignment value from native code.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGsSrBaseDevice_scanLinesAlignment")]
  public static extern uint OdGsSrBaseDevice_scanLinesAlignment(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Raw address; wrapping it with ownership would make the managed side delete an object it did
  /// not create.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGsSrBaseDevice_getColorConverter")]
  public static extern global::System.IntPtr OdGsSrBaseDevice_getColorConverter(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Base-pointer conversion for OdGsSrBaseView.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGsSrBaseView_SWIGUpcast")]
  public static extern global::System.IntPtr OdGsSrBaseView_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_delete_OdGsSrBaseView")]
  public static extern void delete_OdGsSrBaseView(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Flags returned as a plain uint; decoding them is up to the caller.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGsSrBaseView_directRenderOutputFlags")]
  public static extern uint OdGsSrBaseView_directRenderOutputFlags(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Mode given as an int; no managed range check.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGsSrBaseView_setMode")]
  public static extern void OdGsSrBaseView_setMode(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// Base-pointer conversion for OdGsSrVectorizeView.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGsSrVectorizeView_SWIGUpcast")]
  public static extern global::System.IntPtr OdGsSrVectorizeView_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_delete_OdGsSrVectorizeView")]
  public static extern void delete_OdGsSrVectorizeView(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns nothing; the result is written into the second native object, which the caller must
  /// create first.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGsSrVectorizeView_getViewportClipRect")]
  public static extern void OdGsSrVectorizeView_getViewportClipRect(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGsSrVectorizeView_drawViewportFrame")]
  public static extern void OdGsSrVectorizeView_drawViewportFrame(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGsSrVectorizeView_loadViewport")]
  public static extern void OdGsSrVectorizeView_loadViewport(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Raw IntPtr input, not kept alive by the marshaller past this call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGsSrVectorizeView_setEdgeRects")]
  public static extern void OdGsSrVectorizeView_setEdgeRects(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  /// <summary>
  /// Returns a raw address for the edge rectangles, untracked by the managed side.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGsSrVectorizeView_edgeRects")]
  public static extern global::System.IntPtr OdGsSrVectorizeView_edgeRects(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGsSrVectorizeView_initMetrics")]
  public static extern void OdGsSrVectorizeView_initMetrics(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// bool results arrive as four-byte native values, nonzero meaning true.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGsSrVectorizeView_isViewModified")]
  public static extern bool OdGsSrVectorizeView_isViewModified(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// beginViewVectorization and endViewVectorization each take only the view's address; nothing on
  /// the managed side checks that they are paired.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGsSrVectorizeView_beginViewVectorization")]
  public static extern void OdGsSrVectorizeView_beginViewVectorization(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGsSrVectorizeView_endViewVectorization")]
  public static extern void OdGsSrVectorizeView_endViewVectorization(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGsSrVectorizeView_enabledSoftwareHLR")]
  public static extern bool OdGsSrVectorizeView_enabledSoftwareHLR(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGsSrVectorizeView_isMoved")]
  public static extern bool OdGsSrVectorizeView_isMoved(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The int argument is passed unchanged; the bool result is computed natively.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGsSrVectorizeView_isValidTol")]
  public static extern bool OdGsSrVectorizeView_isValidTol(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// Three doubles by value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGsSrVectorizeView_dolly")]
  public static extern void OdGsSrVectorizeView_dolly(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2, double jarg3, double jarg4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGsSrVectorizeView_roll")]
  public static extern void OdGsSrVectorizeView_roll(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  /// <summary>
  /// Two doubles by value, as for pan below.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGsSrVectorizeView_orbit")]
  public static extern void OdGsSrVectorizeView_orbit(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2, double jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGsSrVectorizeView_zoom")]
  public static extern void OdGsSrVectorizeView_zoom(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGsSrVectorizeView_pan")]
  public static extern void OdGsSrVectorizeView_pan(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2, double jarg3);

  /// <summary>
  /// The __SWIG_0 form takes one handle more at the end than __SWIG_1, so the wrapper picks between
  /// them by argument count.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGsSrVectorizeView_setView__SWIG_0")]
  public static extern void OdGsSrVectorizeView_setView__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, double jarg5, double jarg6, global::System.Runtime.InteropServices.HandleRef jarg7);

  /// <summary>
  /// Same as the __SWIG_0 form without the trailing handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGsSrVectorizeView_setView__SWIG_1")]
  public static extern void OdGsSrVectorizeView_setView__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, double jarg5, double jarg6);

  /// <summary>
  /// Two handles after the view.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGsSrVectorizeView_zoomWindow")]
  public static extern void OdGsSrVectorizeView_zoomWindow(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGsSrVectorizeView_zoomExtents")]
  public static extern void OdGsSrVectorizeView_zoomExtents(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// One double each for the back and front clip setters, passed by value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGsSrVectorizeView_setBackClip")]
  public static extern void OdGsSrVectorizeView_setBackClip(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGsSrVectorizeView_setFrontClip")]
  public static extern void OdGsSrVectorizeView_setFrontClip(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  /// <summary>
  /// Four handles, a raw IntPtr, a bool and three doubles; the IntPtr memory must stay valid during
  /// the call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGsSrVectorizeView_rasterImageDc")]
  public static extern void OdGsSrVectorizeView_rasterImageDc(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.IntPtr jarg6, bool jarg7, double jarg8, double jarg9, double jarg10);

  /// <summary>
  /// Two trailing bools, each marshalled as four bytes.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGsSrVectorizeView_ownerDrawDc")]
  public static extern void OdGsSrVectorizeView_ownerDrawDc(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, bool jarg6, bool jarg7);

  /// <summary>
  /// The string is marshalled as ANSI text by default, so characters the code page cannot represent
  /// are not preserved.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGsSrVectorizeView_text")]
  public static extern void OdGsSrVectorizeView_text(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, string jarg5, bool jarg6, global::System.Runtime.InteropServices.HandleRef jarg7);

  /// <summary>
  /// Raw device address; its lifetime is governed by native code.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGsSrVectorizeView_device")]
  public static extern global::System.IntPtr OdGsSrVectorizeView_device(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGsSrVectorizeView_updateView")]
  public static extern void OdGsSrVectorizeView_updateView(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGsSrVectorizeView_updateScreen")]
  public static extern void OdGsSrVectorizeView_updateScreen(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns a uint computed from two native objects; the managed side does not decode it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGsSrVectorizeView_getColorRef")]
  public static extern uint OdGsSrVectorizeView_getColorRef(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// Both results come back through out parameters; the byte is limited to 0 to 255, and the
  /// caller's variables are assigned when the call returns.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGsSrVectorizeView_getFadeParams")]
  public static extern void OdGsSrVectorizeView_getFadeParams(global::System.Runtime.InteropServices.HandleRef jarg1, out uint jarg2, out byte jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGsSrVectorizeView_isFadingEnabledAndChanged")]
  public static extern bool OdGsSrVectorizeView_isFadingEnabledAndChanged(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns a new or existing native address; nothing here says which, so ownership must come from
  /// elsewhere.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGsSrVectorizeView_newGsMetafile")]
  public static extern global::System.IntPtr OdGsSrVectorizeView_newGsMetafile(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// beginMetafile, endMetafile and playMetafile each take the view and one other object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGsSrVectorizeView_beginMetafile")]
  public static extern void OdGsSrVectorizeView_beginMetafile(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGsSrVectorizeView_endMetafile")]
  public static extern void OdGsSrVectorizeView_endMetafile(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGsSrVectorizeView_playMetafile")]
  public static extern void OdGsSrVectorizeView_playMetafile(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGsSrVectorizeView_onTraitsModified")]
  public static extern void OdGsSrVectorizeView_onTraitsModified(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Field set by address; the source wrapper stays alive only for this call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGsSrVectorizeView_m_pGeometry_set")]
  public static extern void OdGsSrVectorizeView_m_pGeometry_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGsSrVectorizeView_m_pGeometry_get")]
  public static extern global::System.IntPtr OdGsSrVectorizeView_m_pGeometry_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Same address-in field pattern.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGsSrVectorizeView_m_pipelineManager_set")]
  public static extern void OdGsSrVectorizeView_m_pipelineManager_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGsSrVectorizeView_m_pipelineManager_get")]
  public static extern global::System.IntPtr OdGsSrVectorizeView_m_pipelineManager_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGsSrVectorizeView_m_pContext_set")]
  public static extern void OdGsSrVectorizeView_m_pContext_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGsSrVectorizeView_m_pContext_get")]
  public static extern global::System.IntPtr OdGsSrVectorizeView_m_pContext_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Same address-in field pattern for m_modelToOutput.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGsSrVectorizeView_m_modelToOutput_set")]
  public static extern void OdGsSrVectorizeView_m_modelToOutput_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGsSrVectorizeView_m_modelToOutput_get")]
  public static extern global::System.IntPtr OdGsSrVectorizeView_m_modelToOutput_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Base-pointer conversion for OdGsSrVectorizerDevice.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGsSrVectorizerDevice_SWIGUpcast")]
  public static extern global::System.IntPtr OdGsSrVectorizerDevice_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_delete_OdGsSrVectorizerDevice")]
  public static extern void delete_OdGsSrVectorizerDevice(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes one extra native object besides the device.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGsSrVectorizerDevice_update")]
  public static extern void OdGsSrVectorizerDevice_update(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Returns a raw address; it must be wrapped with ownership only if the caller is to free it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGsSrVectorizerDevice_createModel")]
  public static extern global::System.IntPtr OdGsSrVectorizerDevice_createModel(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// get_/put_ pairs read and write a bool flag, four bytes on the wire each way.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGsSrVectorizerDevice_get_EnableSoftwareHLR")]
  public static extern bool OdGsSrVectorizerDevice_get_EnableSoftwareHLR(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGsSrVectorizerDevice_put_EnableSoftwareHLR")]
  public static extern void OdGsSrVectorizerDevice_put_EnableSoftwareHLR(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Another get_/put_ bool pair, independent of EnableSoftwareHLR.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGsSrVectorizerDevice_get_DrawTransparency")]
  public static extern bool OdGsSrVectorizerDevice_get_DrawTransparency(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGsSrVectorizerDevice_put_DrawTransparency")]
  public static extern void OdGsSrVectorizerDevice_put_DrawTransparency(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGsSrVectorizerDevice_initMetrics")]
  public static extern void OdGsSrVectorizerDevice_initMetrics(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Native answer read each time; nothing cached.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGsSrVectorizerDevice_supportPartialUpdate")]
  public static extern bool OdGsSrVectorizerDevice_supportPartialUpdate(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The __SWIG_0 form writes from a raw IntPtr with two uints; the __SWIG_1 form below returns an
  /// address instead.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGsSrVectorizerDevice_scanLines__SWIG_0")]
  public static extern void OdGsSrVectorizerDevice_scanLines__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, uint jarg3, uint jarg4);

  /// <summary>
  /// Returns the raw scan-line address; any memory it points to stays native-owned.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGsSrVectorizerDevice_scanLines__SWIG_1")]
  public static extern global::System.IntPtr OdGsSrVectorizerDevice_scanLines__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// bool answer for the given native object, nonzero meaning true.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGsSrVectorizerDevice_isRasterImageProcessible")]
  public static extern bool OdGsSrVectorizerDevice_isRasterImageProcessible(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// The __SWIG_0 form adds a bool to the image handle; __SWIG_1 takes the handle alone.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGsSrVectorizerDevice_setRasterImage__SWIG_0")]
  public static extern void OdGsSrVectorizerDevice_setRasterImage__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, bool jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGsSrVectorizerDevice_setRasterImage__SWIG_1")]
  public static extern void OdGsSrVectorizerDevice_setRasterImage__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Raw address of the texture parameters, not a copy.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGsSrVectorizerDevice_textureParams")]
  public static extern global::System.IntPtr OdGsSrVectorizerDevice_textureParams(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGsSrVectorizerDevice_clearRasterImage")]
  public static extern void OdGsSrVectorizerDevice_clearRasterImage(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Recomputed natively on each call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGsSrVectorizerDevice_hasRasterImage")]
  public static extern bool OdGsSrVectorizerDevice_hasRasterImage(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns the frame buffer's raw address; writes through it bypass every managed check.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGsSrVectorizerDevice_frameBuffer")]
  public static extern global::System.IntPtr OdGsSrVectorizerDevice_frameBuffer(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Raw IntPtr input; the memory must stay valid for as long as native code keeps it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGsSrVectorizerDevice_setInvalidRectsDirectly")]
  public static extern void OdGsSrVectorizerDevice_setInvalidRectsDirectly(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  /// <summary>
  /// A native object and an int tolerance in, bool out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGsSrVectorizerDevice_containsInvalidRectsTol")]
  public static extern bool OdGsSrVectorizerDevice_containsInvalidRectsTol(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGsSrVectorizerDevice_m_updateManager_set")]
  public static extern void OdGsSrVectorizerDevice_m_updateManager_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGsSrVectorizerDevice_m_updateManager_get")]
  public static extern global::System.IntPtr OdGsSrVectorizerDevice_m_updateManager_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Rectangle given as a native object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGsSrVectorizerDevice_fillBackgroundRect")]
  public static extern void OdGsSrVectorizerDevice_fillBackgroundRect(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGsSrVectorizerDevice_invertYRect")]
  public static extern void OdGsSrVectorizerDevice_invertYRect(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Rectangle plus two int offsets.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGsSrVectorizerDevice_movePictureRect")]
  public static extern void OdGsSrVectorizerDevice_movePictureRect(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3, int jarg4);

  /// <summary>
  /// Returns a raw address inside native pixel memory; it is only valid while that memory is
  /// unchanged.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdGsSrVectorizerDevice_getPixPtr__SWIG_0")]
  public static extern global::System.IntPtr OdGsSrVectorizerDevice_getPixPtr__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_delete_OdSrArcDrawerFilledByChord")]
  public static extern void delete_OdSrArcDrawerFilledByChord(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Two handles and a uint; the returned drawer must be wrapped with ownership to be freed.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_new_OdSrArcDrawerFilledByChord")]
  public static extern global::System.IntPtr new_OdSrArcDrawerFilledByChord(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, uint jarg3);

  /// <summary>
  /// Takes the drawer and three other native objects.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrArcDrawerFilledByChord_afterDrawing")]
  public static extern void OdSrArcDrawerFilledByChord_afterDrawing(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_delete_OdSrArcDrawerFilledBySector")]
  public static extern void delete_OdSrArcDrawerFilledBySector(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Same constructor shape as the by-chord drawer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_new_OdSrArcDrawerFilledBySector")]
  public static extern global::System.IntPtr new_OdSrArcDrawerFilledBySector(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, uint jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrArcDrawerFilledBySector_afterDrawing")]
  public static extern void OdSrArcDrawerFilledBySector_afterDrawing(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_delete_OdSrArcDrawerUnclosed")]
  public static extern void delete_OdSrArcDrawerUnclosed(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Same constructor shape as the other two arc drawers.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_new_OdSrArcDrawerUnclosed")]
  public static extern global::System.IntPtr new_OdSrArcDrawerUnclosed(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, uint jarg3);

  /// <summary>
  /// Only the unclosed drawer exposes countPixel among the arc drawers; two ints by value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrArcDrawerUnclosed_countPixel")]
  public static extern void OdSrArcDrawerUnclosed_countPixel(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrArcDrawerUnclosed_afterDrawing")]
  public static extern void OdSrArcDrawerUnclosed_afterDrawing(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  /// <summary>
  /// Base-pointer conversion for OdSrArcRecord.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrArcRecord_SWIGUpcast")]
  public static extern global::System.IntPtr OdSrArcRecord_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_delete_OdSrArcRecord")]
  public static extern void delete_OdSrArcRecord(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Vector-like fields are set by address from other native objects.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrArcRecord_m_center_set")]
  public static extern void OdSrArcRecord_m_center_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrArcRecord_m_center_get")]
  public static extern global::System.IntPtr OdSrArcRecord_m_center_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrArcRecord_m_refVector_set")]
  public static extern void OdSrArcRecord_m_refVector_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrArcRecord_m_refVector_get")]
  public static extern global::System.IntPtr OdSrArcRecord_m_refVector_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrArcRecord_m_normal_set")]
  public static extern void OdSrArcRecord_m_normal_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrArcRecord_m_normal_get")]
  public static extern global::System.IntPtr OdSrArcRecord_m_normal_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Doubles written directly into the native record.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrArcRecord_m_radius_set")]
  public static extern void OdSrArcRecord_m_radius_set(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrArcRecord_m_radius_get")]
  public static extern double OdSrArcRecord_m_radius_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrArcRecord_m_angle_set")]
  public static extern void OdSrArcRecord_m_angle_set(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrArcRecord_m_angle_get")]
  public static extern double OdSrArcRecord_m_angle_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// bool field, four bytes across the boundary.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrArcRecord_m_filled_set")]
  public static extern void OdSrArcRecord_m_filled_set(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrArcRecord_m_filled_get")]
  public static extern bool OdSrArcRecord_m_filled_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Arc type as a plain int.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrArcRecord_m_arcType_set")]
  public static extern void OdSrArcRecord_m_arcType_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrArcRecord_m_arcType_get")]
  public static extern int OdSrArcRecord_m_arcType_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Plays the record into the given context, as OdSrRecord.play does for its own type.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrArcRecord_play")]
  public static extern void OdSrArcRecord_play(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Eight arguments in native order (handle, double, handle, bool, double, int, handle, uint); the
  /// managed side checks none of them.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrArcRecord_createObject")]
  public static extern global::System.IntPtr OdSrArcRecord_createObject(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, bool jarg4, double jarg5, int jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, uint jarg8);

  /// <summary>
  /// Default-constructed record; its fields must be set before use.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_new_OdSrArcRecord")]
  public static extern global::System.IntPtr new_OdSrArcRecord();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_delete_OdSrCameraMovementRecognizer")]
  public static extern void delete_OdSrCameraMovementRecognizer(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns a raw address from the recognizer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrCameraMovementRecognizer_calcCameraState")]
  public static extern global::System.IntPtr OdSrCameraMovementRecognizer_calcCameraState(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A native object and two ints in, bool out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrCameraMovementRecognizer_isBoundsOffscreen")]
  public static extern bool OdSrCameraMovementRecognizer_isBoundsOffscreen(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3, int jarg4);

  /// <summary>
  /// The constructor takes another native object; its wrapper is kept alive only for this call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_new_OdSrCameraMovementRecognizer")]
  public static extern global::System.IntPtr new_OdSrCameraMovementRecognizer(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Object and int in, raw address out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrCameraMovementRecognizer_recognizeMovementType")]
  public static extern global::System.IntPtr OdSrCameraMovementRecognizer_recognizeMovementType(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrCameraMovementRecognizer_postUpdate")]
  public static extern void OdSrCameraMovementRecognizer_postUpdate(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Base-pointer conversion for OdSrCircleRecord.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrCircleRecord_SWIGUpcast")]
  public static extern global::System.IntPtr OdSrCircleRecord_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_delete_OdSrCircleRecord")]
  public static extern void delete_OdSrCircleRecord(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Same address-in field pattern as the arc record's m_center.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrCircleRecord_m_center_set")]
  public static extern void OdSrCircleRecord_m_center_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrCircleRecord_m_center_get")]
  public static extern global::System.IntPtr OdSrCircleRecord_m_center_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Radius stored as given; no sign check on the managed side.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrCircleRecord_m_radius_set")]
  public static extern void OdSrCircleRecord_m_radius_set(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrCircleRecord_m_radius_get")]
  public static extern double OdSrCircleRecord_m_radius_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrCircleRecord_m_normal_set")]
  public static extern void OdSrCircleRecord_m_normal_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrCircleRecord_m_normal_get")]
  public static extern global::System.IntPtr OdSrCircleRecord_m_normal_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrCircleRecord_m_filled_set")]
  public static extern void OdSrCircleRecord_m_filled_set(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrCircleRecord_m_filled_get")]
  public static extern bool OdSrCircleRecord_m_filled_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Plays the circle record into a context.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrCircleRecord_play")]
  public static extern void OdSrCircleRecord_play(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Handle, double, handle, bool, uint; the arc record's factory takes three more arguments.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrCircleRecord_createObject")]
  public static extern global::System.IntPtr OdSrCircleRecord_createObject(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, bool jarg4, uint jarg5);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_new_OdSrCircleRecord")]
  public static extern global::System.IntPtr new_OdSrCircleRecord();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_delete_OdSrConveyorPipelineManager")]
  public static extern void delete_OdSrConveyorPipelineManager(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Parameterless constructor for the pipeline manager.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_new_OdSrConveyorPipelineManager")]
  public static extern global::System.IntPtr new_OdSrConveyorPipelineManager();

  /// <summary>
  /// Takes a second native object; the method name gives no hint of ownership transfer, so the
  /// managed wrapper of that object stays the one to dispose it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrConveyorPipelineManager_setupPipeline")]
  public static extern void OdSrConveyorPipelineManager_setupPipeline(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrConveyorPipelineManager_destroyPipeline")]
  public static extern void OdSrConveyorPipelineManager_destroyPipeline(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrConveyorPipelineManager_onChangeConfig")]
  public static extern void OdSrConveyorPipelineManager_onChangeConfig(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// process and processOnce both take only the manager's address.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrConveyorPipelineManager_process")]
  public static extern void OdSrConveyorPipelineManager_process(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrConveyorPipelineManager_processOnce")]
  public static extern void OdSrConveyorPipelineManager_processOnce(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Raw address of the final output, governed natively.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrConveyorPipelineManager_finalOutput")]
  public static extern global::System.IntPtr OdSrConveyorPipelineManager_finalOutput(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_delete_OdSrConveyorPipelineManager_PipelineConfig")]
  public static extern void delete_OdSrConveyorPipelineManager_PipelineConfig(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Config flag stored natively as a four-byte value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrConveyorPipelineManager_PipelineConfig_hlrEnabled_set")]
  public static extern void OdSrConveyorPipelineManager_PipelineConfig_hlrEnabled_set(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrConveyorPipelineManager_PipelineConfig_hlrEnabled_get")]
  public static extern bool OdSrConveyorPipelineManager_PipelineConfig_hlrEnabled_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_new_OdSrConveyorPipelineManager_PipelineConfig")]
  public static extern global::System.IntPtr new_OdSrConveyorPipelineManager_PipelineConfig();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_delete_OdSrDataBuffer")]
  public static extern void delete_OdSrDataBuffer(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Default-constructed buffer; initialized below reports its native state.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_new_OdSrDataBuffer")]
  public static extern global::System.IntPtr new_OdSrDataBuffer();

  /// <summary>
  /// Checked natively each call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrDataBuffer_initialized")]
  public static extern bool OdSrDataBuffer_initialized(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// int in and int out, no managed clamping.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrDataBuffer_invertY")]
  public static extern int OdSrDataBuffer_invertY(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// Raw data address, a uint and two ints; if the address points into managed memory it must
  /// remain pinned for as long as the buffer uses it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrDataBuffer_setData")]
  public static extern void OdSrDataBuffer_setData(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, uint jarg3, int jarg4, int jarg5);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrDataBuffer_reset")]
  public static extern void OdSrDataBuffer_reset(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Bits per pixel as a plain int; no managed validation.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrDataBuffer_setBitsPerPixel")]
  public static extern void OdSrDataBuffer_setBitsPerPixel(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrDataBuffer_setColorOrder")]
  public static extern void OdSrDataBuffer_setColorOrder(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrDataBuffer_setUsePalette")]
  public static extern void OdSrDataBuffer_setUsePalette(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrDataBuffer_setTransparencyMode")]
  public static extern void OdSrDataBuffer_setTransparencyMode(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// Palette given by the address of another native object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrDataBuffer_setPalette")]
  public static extern void OdSrDataBuffer_setPalette(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Same (int, int, handle, int) shape as the triangle renderer data's setFrameFormat.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrDataBuffer_setFormat")]
  public static extern void OdSrDataBuffer_setFormat(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, int jarg5);

  /// <summary>
  /// Four out bytes, each 0 to 255; the caller's variables are assigned when the call returns.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrDataBuffer_getPixel")]
  public static extern void OdSrDataBuffer_getPixel(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3, out byte jarg4, out byte jarg5, out byte jarg6, out byte jarg7);

  /// <summary>
  /// The __SWIG_0 form takes four bytes after the coordinates, __SWIG_1 only three.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrDataBuffer_setPixel__SWIG_0")]
  public static extern void OdSrDataBuffer_setPixel__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3, byte jarg4, byte jarg5, byte jarg6, byte jarg7);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrDataBuffer_setPixel__SWIG_1")]
  public static extern void OdSrDataBuffer_setPixel__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3, byte jarg4, byte jarg5, byte jarg6);

  /// <summary>
  /// Getters return natively held values each call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrDataBuffer_getBitsPerPixel")]
  public static extern int OdSrDataBuffer_getBitsPerPixel(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrDataBuffer_getColorOrder")]
  public static extern int OdSrDataBuffer_getColorOrder(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrDataBuffer_usePalette")]
  public static extern bool OdSrDataBuffer_usePalette(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrDataBuffer_getTransparencyMode")]
  public static extern int OdSrDataBuffer_getTransparencyMode(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrDataBuffer_getWidth")]
  public static extern int OdSrDataBuffer_getWidth(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrDataBuffer_getHeight")]
  public static extern int OdSrDataBuffer_getHeight(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Raw data pointer field; writing it does not free or pin anything.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrDataBuffer_m_pData_set")]
  public static extern void OdSrDataBuffer_m_pData_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrDataBuffer_m_pData_get")]
  public static extern global::System.IntPtr OdSrDataBuffer_m_pData_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Unsigned here, while m_width and m_height below are signed ints.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrDataBuffer_m_scanLineLength_set")]
  public static extern void OdSrDataBuffer_m_scanLineLength_set(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrDataBuffer_m_scanLineLength_get")]
  public static extern uint OdSrDataBuffer_m_scanLineLength_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrDataBuffer_m_width_set")]
  public static extern void OdSrDataBuffer_m_width_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrDataBuffer_m_width_get")]
  public static extern int OdSrDataBuffer_m_width_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrDataBuffer_m_height_set")]
  public static extern void OdSrDataBuffer_m_height_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrDataBuffer_m_height_get")]
  public static extern int OdSrDataBuffer_m_height_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Base-pointer conversion for the default update strategy.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrDefaultUpdateStrategy_SWIGUpcast")]
  public static extern global::System.IntPtr OdSrDefaultUpdateStrategy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_delete_OdSrDefaultUpdateStrategy")]
  public static extern void delete_OdSrDefaultUpdateStrategy(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Constructed from another native object's address.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_new_OdSrDefaultUpdateStrategy")]
  public static extern global::System.IntPtr new_OdSrDefaultUpdateStrategy(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Same signature as updateRegion below; only the bound native symbol differs.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrDefaultUpdateStrategy_updateRegionSwigExplicitOdSrDefaultUpdateStrategy")]
  public static extern void OdSrDefaultUpdateStrategy_updateRegionSwigExplicitOdSrDefaultUpdateStrategy(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.IntPtr jarg4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrDefaultUpdateStrategy_updateRegion")]
  public static extern void OdSrDefaultUpdateStrategy_updateRegion(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.IntPtr jarg4);

  /// <summary>
  /// Two delegates become function pointers that native code keeps, so they must stay referenced
  /// from managed code for the native object's life.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrDefaultUpdateStrategy_director_connect")]
  public static extern void OdSrDefaultUpdateStrategy_director_connect(global::System.Runtime.InteropServices.HandleRef objarg, global::QUALENIX.Kernel.SoftwareRendering2D.OdSrDefaultUpdateStrategy.SwigDelegateOdSrDefaultUpdateStrategy_0 delegate0, global::QUALENIX.Kernel.SoftwareRendering2D.OdSrDefaultUpdateStrategy.SwigDelegateOdSrDefaultUpdateStrategy_1 delegate1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_delete_OdSrDrawedPixelsBucket")]
  public static extern void delete_OdSrDrawedPixelsBucket(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Both ends come back as signed ints.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrDrawedPixelsBucket_left")]
  public static extern int OdSrDrawedPixelsBucket_left(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrDrawedPixelsBucket_right")]
  public static extern int OdSrDrawedPixelsBucket_right(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_new_OdSrDrawedPixelsBucket")]
  public static extern global::System.IntPtr new_OdSrDrawedPixelsBucket();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_delete_OdSrDrawedPixelsInLine")]
  public static extern void delete_OdSrDrawedPixelsInLine(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_new_OdSrDrawedPixelsInLine")]
  public static extern global::System.IntPtr new_OdSrDrawedPixelsInLine();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrDrawedPixelsInLine_initialized")]
  public static extern bool OdSrDrawedPixelsInLine_initialized(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Two ints appended by value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrDrawedPixelsInLine_append")]
  public static extern void OdSrDrawedPixelsInLine_append(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Returns nothing; the result goes into the second native object, which must exist beforehand.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrDrawedPixelsInLine_bucketsFilteredSequence")]
  public static extern void OdSrDrawedPixelsInLine_bucketsFilteredSequence(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Signed int results read natively on each call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrDrawedPixelsInLine_globalLeft")]
  public static extern int OdSrDrawedPixelsInLine_globalLeft(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrDrawedPixelsInLine_globalRight")]
  public static extern int OdSrDrawedPixelsInLine_globalRight(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Base-pointer conversion for OdSrEllipticArcRecord.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrEllipticArcRecord_SWIGUpcast")]
  public static extern global::System.IntPtr OdSrEllipticArcRecord_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_delete_OdSrEllipticArcRecord")]
  public static extern void delete_OdSrEllipticArcRecord(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrEllipticArcRecord_m_center_set")]
  public static extern void OdSrEllipticArcRecord_m_center_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrEllipticArcRecord_m_center_get")]
  public static extern global::System.IntPtr OdSrEllipticArcRecord_m_center_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Radii as doubles, no sign or ordering check here.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrEllipticArcRecord_m_radiusMajor_set")]
  public static extern void OdSrEllipticArcRecord_m_radiusMajor_set(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrEllipticArcRecord_m_radiusMajor_get")]
  public static extern double OdSrEllipticArcRecord_m_radiusMajor_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrEllipticArcRecord_m_radiusMinor_set")]
  public static extern void OdSrEllipticArcRecord_m_radiusMinor_set(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrEllipticArcRecord_m_radiusMinor_get")]
  public static extern double OdSrEllipticArcRecord_m_radiusMinor_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Axes set by address from other native objects.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrEllipticArcRecord_m_axisMajor_set")]
  public static extern void OdSrEllipticArcRecord_m_axisMajor_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrEllipticArcRecord_m_axisMajor_get")]
  public static extern global::System.IntPtr OdSrEllipticArcRecord_m_axisMajor_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrEllipticArcRecord_m_axisMinor_set")]
  public static extern void OdSrEllipticArcRecord_m_axisMinor_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrEllipticArcRecord_m_axisMinor_get")]
  public static extern global::System.IntPtr OdSrEllipticArcRecord_m_axisMinor_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Start and end points by address.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrEllipticArcRecord_m_startPoint_set")]
  public static extern void OdSrEllipticArcRecord_m_startPoint_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrEllipticArcRecord_m_startPoint_get")]
  public static extern global::System.IntPtr OdSrEllipticArcRecord_m_startPoint_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrEllipticArcRecord_m_endPoint_set")]
  public static extern void OdSrEllipticArcRecord_m_endPoint_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrEllipticArcRecord_m_endPoint_get")]
  public static extern global::System.IntPtr OdSrEllipticArcRecord_m_endPoint_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Angles as doubles, passed unchanged.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrEllipticArcRecord_m_startAngle_set")]
  public static extern void OdSrEllipticArcRecord_m_startAngle_set(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrEllipticArcRecord_m_startAngle_get")]
  public static extern double OdSrEllipticArcRecord_m_startAngle_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrEllipticArcRecord_m_endAngle_set")]
  public static extern void OdSrEllipticArcRecord_m_endAngle_set(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrEllipticArcRecord_m_endAngle_get")]
  public static extern double OdSrEllipticArcRecord_m_endAngle_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrEllipticArcRecord_m_filled_set")]
  public static extern void OdSrEllipticArcRecord_m_filled_set(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrEllipticArcRecord_m_filled_get")]
  public static extern bool OdSrEllipticArcRecord_m_filled_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrEllipticArcRecord_m_arcType_set")]
  public static extern void OdSrEllipticArcRecord_m_arcType_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrEllipticArcRecord_m_arcType_get")]
  public static extern int OdSrEllipticArcRecord_m_arcType_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Plays this record into a context.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrEllipticArcRecord_play")]
  public static extern void OdSrEllipticArcRecord_play(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Twelve arguments; the two raw IntPtrs among them are not kept alive by this call, unlike the
  /// HandleRef arguments.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrEllipticArcRecord_createObject")]
  public static extern global::System.IntPtr OdSrEllipticArcRecord_createObject(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2, double jarg3, global::System.IntPtr jarg4, global::System.IntPtr jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, double jarg8, double jarg9, bool jarg10, int jarg11, uint jarg12);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_new_OdSrEllipticArcRecord")]
  public static extern global::System.IntPtr new_OdSrEllipticArcRecord();

  /// <summary>
  /// Base-pointer conversion for the empty debug triangle record.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrEmptyDebugTriangleRecord_SWIGUpcast")]
  public static extern global::System.IntPtr OdSrEmptyDebugTriangleRecord_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_delete_OdSrEmptyDebugTriangleRecord")]
  public static extern void delete_OdSrEmptyDebugTriangleRecord(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The __SWIG_0 form takes only the context.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrEmptyDebugTriangleRecord_play__SWIG_0")]
  public static extern void OdSrEmptyDebugTriangleRecord_play__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Order is uint, handle, bool, while createObject below takes handle, uint, bool; the two are
  /// easy to swap by mistake.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrEmptyDebugTriangleRecord_play__SWIG_1")]
  public static extern void OdSrEmptyDebugTriangleRecord_play__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, bool jarg4);

  /// <summary>
  /// Returns a raw address; ownership follows the usual wrapper rule.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrEmptyDebugTriangleRecord_createObject")]
  public static extern global::System.IntPtr OdSrEmptyDebugTriangleRecord_createObject(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2, bool jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_new_OdSrEmptyDebugTriangleRecord")]
  public static extern global::System.IntPtr new_OdSrEmptyDebugTriangleRecord();

  /// <summary>
  /// Base-pointer conversion for the empty update strategy.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrEmptyUpdateStrategy_SWIGUpcast")]
  public static extern global::System.IntPtr OdSrEmptyUpdateStrategy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_delete_OdSrEmptyUpdateStrategy")]
  public static extern void delete_OdSrEmptyUpdateStrategy(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Constructed from another native object's address.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_new_OdSrEmptyUpdateStrategy")]
  public static extern global::System.IntPtr new_OdSrEmptyUpdateStrategy(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Identical managed signature to updateRegion below.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrEmptyUpdateStrategy_updateRegionSwigExplicitOdSrEmptyUpdateStrategy")]
  public static extern void OdSrEmptyUpdateStrategy_updateRegionSwigExplicitOdSrEmptyUpdateStrategy(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.IntPtr jarg4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrEmptyUpdateStrategy_updateRegion")]
  public static extern void OdSrEmptyUpdateStrategy_updateRegion(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.IntPtr jarg4);

  /// <summary>
  /// The same two-delegate lifetime rule as the default strategy.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrEmptyUpdateStrategy_director_connect")]
  public static extern void OdSrEmptyUpdateStrategy_director_connect(global::System.Runtime.InteropServices.HandleRef objarg, global::QUALENIX.Kernel.SoftwareRendering2D.OdSrEmptyUpdateStrategy.SwigDelegateOdSrEmptyUpdateStrategy_0 delegate0, global::QUALENIX.Kernel.SoftwareRendering2D.OdSrEmptyUpdateStrategy.SwigDelegateOdSrEmptyUpdateStrategy_1 delegate1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_delete_OdSrFrameContext")]
  public static extern void delete_OdSrFrameContext(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Default-constructed frame context, the type OdSrRecord.play takes.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_new_OdSrFrameContext")]
  public static extern global::System.IntPtr new_OdSrFrameContext();

  /// <summary>
  /// Raw address, three uints and a bool; the address must stay valid for the frame.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrFrameContext_beginFrame")]
  public static extern void OdSrFrameContext_beginFrame(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, uint jarg3, uint jarg4, uint jarg5, bool jarg6);

  /// <summary>
  /// Raw buffer address; nothing keeps it alive past this call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrFrameContext_initBuffer")]
  public static extern void OdSrFrameContext_initBuffer(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrFrameContext_setClipRegion")]
  public static extern void OdSrFrameContext_setClipRegion(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Raw address of the current clip region.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrFrameContext_clipRegion")]
  public static extern global::System.IntPtr OdSrFrameContext_clipRegion(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Two unsigned sizes.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrFrameContext_setStencilBufferArea")]
  public static extern void OdSrFrameContext_setStencilBufferArea(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2, uint jarg3);

  /// <summary>
  /// Two signed offsets, unlike the unsigned area.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrFrameContext_setStencilBufferOffset")]
  public static extern void OdSrFrameContext_setStencilBufferOffset(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrFrameContext_resetStencilBuffer")]
  public static extern void OdSrFrameContext_resetStencilBuffer(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Raw scan-line address owned natively.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrFrameContext_scanLines")]
  public static extern global::System.IntPtr OdSrFrameContext_scanLines(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Unsigned dimensions read natively.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrFrameContext_heightInternal")]
  public static extern uint OdSrFrameContext_heightInternal(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrFrameContext_widthInternal")]
  public static extern uint OdSrFrameContext_widthInternal(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrFrameContext_drawPolygon")]
  public static extern void OdSrFrameContext_drawPolygon(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// The __SWIG_0 form adds a bool after the triangle; __SWIG_1 takes the triangle alone.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrFrameContext_drawTriangle__SWIG_0")]
  public static extern void OdSrFrameContext_drawTriangle__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, bool jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrFrameContext_drawTriangle__SWIG_1")]
  public static extern void OdSrFrameContext_drawTriangle__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Triangle given by address.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrFrameContext_drawTexturedTriangle")]
  public static extern void OdSrFrameContext_drawTexturedTriangle(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrFrameContext_drawMultiColorTriangle")]
  public static extern void OdSrFrameContext_drawMultiColorTriangle(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Handle and int.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrFrameContext_drawPoint")]
  public static extern void OdSrFrameContext_drawPoint(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3);

  /// <summary>
  /// Points come as a raw IntPtr, so nothing here keeps their memory alive or checks their extent;
  /// an int and a bool follow.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrFrameContext_drawPolyline")]
  public static extern void OdSrFrameContext_drawPolyline(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, int jarg3, bool jarg4);

  /// <summary>
  /// Handle, double and bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrFrameContext_drawCircle")]
  public static extern void OdSrFrameContext_drawCircle(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3, bool jarg4);

  /// <summary>
  /// The three __SWIG forms drop trailing arguments: __SWIG_0 takes nine, __SWIG_1 stops after the
  /// int, __SWIG_2 after the double.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrFrameContext_drawCircularArc__SWIG_0")]
  public static extern void OdSrFrameContext_drawCircularArc__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, bool jarg6, double jarg7, int jarg8, global::System.Runtime.InteropServices.HandleRef jarg9);

  /// <summary>
  /// Eight arguments; the trailing handle of __SWIG_0 is absent.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrFrameContext_drawCircularArc__SWIG_1")]
  public static extern void OdSrFrameContext_drawCircularArc__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, bool jarg6, double jarg7, int jarg8);

  /// <summary>
  /// Seven arguments; the int and the trailing handle are both absent.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrFrameContext_drawCircularArc__SWIG_2")]
  public static extern void OdSrFrameContext_drawCircularArc__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, bool jarg6, double jarg7);

  /// <summary>
  /// Handle, two doubles and an int.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrFrameContext_drawFullEllipse")]
  public static extern void OdSrFrameContext_drawFullEllipse(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3, double jarg4, int jarg5);

  /// <summary>
  /// The two raw IntPtrs are not tracked by the marshaller; all twelve arguments keep native order.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrFrameContext_drawEllipticArc")]
  public static extern void OdSrFrameContext_drawEllipticArc(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3, double jarg4, global::System.IntPtr jarg5, global::System.IntPtr jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.Runtime.InteropServices.HandleRef jarg8, bool jarg9, int jarg10, double jarg11, double jarg12);

  /// <summary>
  /// uint by value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrFrameContext_drawColor")]
  public static extern void OdSrFrameContext_drawColor(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  /// <summary>
  /// A uint[] of a blittable type is pinned and passed as a pointer to its first element only for
  /// this call; a null array passes a null pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrFrameContext_setColorBuffer")]
  public static extern void OdSrFrameContext_setColorBuffer(global::System.Runtime.InteropServices.HandleRef jarg1, uint[] jarg2, uint jarg3);

  /// <summary>
  /// Unlike the triangle renderer data's version, this one takes a handle, not a uint[].
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrFrameContext_applyFadingToColorBuffer")]
  public static extern void OdSrFrameContext_applyFadingToColorBuffer(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, uint jarg3, uint jarg4, byte jarg5);

  /// <summary>
  /// Four ints then a uint.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrFrameContext_draw_line")]
  public static extern void OdSrFrameContext_draw_line(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3, int jarg4, int jarg5, uint jarg6);

  /// <summary>
  /// Five ints then a uint, one more int than draw_line.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrFrameContext_draw_general_line")]
  public static extern void OdSrFrameContext_draw_general_line(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3, int jarg4, int jarg5, int jarg6, uint jarg7);

  /// <summary>
  /// Raw renderer address, native-owned.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrFrameContext_getRenderer")]
  public static extern global::System.IntPtr OdSrFrameContext_getRenderer(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// State set by address from a GsSrRenderState object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrFrameContext_m_state_set")]
  public static extern void OdSrFrameContext_m_state_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrFrameContext_m_state_get")]
  public static extern global::System.IntPtr OdSrFrameContext_m_state_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Raw view address.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrFrameContext_view")]
  public static extern global::System.IntPtr OdSrFrameContext_view(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// View given by address; its wrapper is kept alive only for the call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrFrameContext_setCurrentView")]
  public static extern void OdSrFrameContext_setCurrentView(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Raw address, three uints and three handles; the address must stay valid as long as the texture
  /// is in use.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrFrameContext_setTextureData")]
  public static extern void OdSrFrameContext_setTextureData(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, uint jarg3, uint jarg4, uint jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.Runtime.InteropServices.HandleRef jarg8);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrFrameContext_resetTexture")]
  public static extern void OdSrFrameContext_resetTexture(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Two ints and a uint.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrFrameContext_draw_point")]
  public static extern void OdSrFrameContext_draw_point(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3, uint jarg4);

  /// <summary>
  /// Three ints and a uint.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrFrameContext_draw_horizontalLine")]
  public static extern void OdSrFrameContext_draw_horizontalLine(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3, int jarg4, uint jarg5);

  /// <summary>
  /// Base-pointer conversion for OdSrFullEllipseRecord.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrFullEllipseRecord_SWIGUpcast")]
  public static extern global::System.IntPtr OdSrFullEllipseRecord_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_delete_OdSrFullEllipseRecord")]
  public static extern void delete_OdSrFullEllipseRecord(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrFullEllipseRecord_m_center_set")]
  public static extern void OdSrFullEllipseRecord_m_center_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrFullEllipseRecord_m_center_get")]
  public static extern global::System.IntPtr OdSrFullEllipseRecord_m_center_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Radii as doubles, unchecked.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrFullEllipseRecord_m_radiusMajor_set")]
  public static extern void OdSrFullEllipseRecord_m_radiusMajor_set(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrFullEllipseRecord_m_radiusMajor_get")]
  public static extern double OdSrFullEllipseRecord_m_radiusMajor_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrFullEllipseRecord_m_radiusMinor_set")]
  public static extern void OdSrFullEllipseRecord_m_radiusMinor_set(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrFullEllipseRecord_m_radiusMinor_get")]
  public static extern double OdSrFullEllipseRecord_m_radiusMinor_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrFullEllipseRecord_m_arcType_set")]
  public static extern void OdSrFullEllipseRecord_m_arcType_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrFullEllipseRecord_m_arcType_get")]
  public static extern int OdSrFullEllipseRecord_m_arcType_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Plays the record into a context.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrFullEllipseRecord_play")]
  public static extern void OdSrFullEllipseRecord_play(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Handle, two doubles, int, uint.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrFullEllipseRecord_createObject")]
  public static extern global::System.IntPtr OdSrFullEllipseRecord_createObject(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2, double jarg3, int jarg4, uint jarg5);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_new_OdSrFullEllipseRecord")]
  public static extern global::System.IntPtr new_OdSrFullEllipseRecord();

  /// <summary>
  /// Base-pointer conversion for the pan update strategy.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrPanUpdateStrategy_SWIGUpcast")]
  public static extern global::System.IntPtr OdSrPanUpdateStrategy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_delete_OdSrPanUpdateStrategy")]
  public static extern void delete_OdSrPanUpdateStrategy(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Constructed from another native object's address.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_new_OdSrPanUpdateStrategy")]
  public static extern global::System.IntPtr new_OdSrPanUpdateStrategy(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Two delegates, with the same lifetime rule as the other strategies.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrPanUpdateStrategy_director_connect")]
  public static extern void OdSrPanUpdateStrategy_director_connect(global::System.Runtime.InteropServices.HandleRef objarg, global::QUALENIX.Kernel.SoftwareRendering2D.OdSrPanUpdateStrategy.SwigDelegateOdSrPanUpdateStrategy_0 delegate0, global::QUALENIX.Kernel.SoftwareRendering2D.OdSrPanUpdateStrategy.SwigDelegateOdSrPanUpdateStrategy_1 delegate1);

  /// <summary>
  /// Same signature as updateRegion below.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrPanUpdateStrategy_updateRegionSwigExplicitOdSrPanUpdateStrategy")]
  public static extern void OdSrPanUpdateStrategy_updateRegionSwigExplicitOdSrPanUpdateStrategy(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.IntPtr jarg4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrPanUpdateStrategy_updateRegion")]
  public static extern void OdSrPanUpdateStrategy_updateRegion(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.IntPtr jarg4);

  /// <summary>
  /// Pan data given by address; the source wrapper stays alive only for the call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrPanUpdateStrategy_setPanData")]
  public static extern void OdSrPanUpdateStrategy_setPanData(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Same signature as postUpdate below; only the bound native symbol differs.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrPanUpdateStrategy_postUpdateSwigExplicitOdSrPanUpdateStrategy")]
  public static extern void OdSrPanUpdateStrategy_postUpdateSwigExplicitOdSrPanUpdateStrategy(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrPanUpdateStrategy_postUpdate")]
  public static extern void OdSrPanUpdateStrategy_postUpdate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Raw address result; ownership is not stated here.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrPanUpdateStrategy_calculateInvalidRects")]
  public static extern global::System.IntPtr OdSrPanUpdateStrategy_calculateInvalidRects(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_delete_OdSrPanUpdateStrategy_ViewVisibilityState")]
  public static extern void delete_OdSrPanUpdateStrategy_ViewVisibilityState(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// View stored by address.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrPanUpdateStrategy_ViewVisibilityState_pView_set")]
  public static extern void OdSrPanUpdateStrategy_ViewVisibilityState_pView_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrPanUpdateStrategy_ViewVisibilityState_pView_get")]
  public static extern global::System.IntPtr OdSrPanUpdateStrategy_ViewVisibilityState_pView_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// bool field, four bytes on the wire.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrPanUpdateStrategy_ViewVisibilityState_wasVisible_set")]
  public static extern void OdSrPanUpdateStrategy_ViewVisibilityState_wasVisible_set(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrPanUpdateStrategy_ViewVisibilityState_wasVisible_get")]
  public static extern bool OdSrPanUpdateStrategy_ViewVisibilityState_wasVisible_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_new_OdSrPanUpdateStrategy_ViewVisibilityState")]
  public static extern global::System.IntPtr new_OdSrPanUpdateStrategy_ViewVisibilityState();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_delete_OdSrPixelPoint")]
  public static extern void delete_OdSrPixelPoint(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Signed int coordinates.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrPixelPoint_x_set")]
  public static extern void OdSrPixelPoint_x_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrPixelPoint_x_get")]
  public static extern int OdSrPixelPoint_x_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrPixelPoint_y_set")]
  public static extern void OdSrPixelPoint_y_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrPixelPoint_y_get")]
  public static extern int OdSrPixelPoint_y_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The __SWIG_0 form is default construction; __SWIG_1 takes x and y.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_new_OdSrPixelPoint__SWIG_0")]
  public static extern global::System.IntPtr new_OdSrPixelPoint__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_new_OdSrPixelPoint__SWIG_1")]
  public static extern global::System.IntPtr new_OdSrPixelPoint__SWIG_1(int jarg1, int jarg2);

  /// <summary>
  /// Checked natively.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrPixelPoint_initialized")]
  public static extern bool OdSrPixelPoint_initialized(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_delete_OdSrPixelPoint64")]
  public static extern void delete_OdSrPixelPoint64(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// 64-bit coordinates; any int passed widens without loss, since long holds up to
  /// 9223372036854775807.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrPixelPoint64_x_set")]
  public static extern void OdSrPixelPoint64_x_set(global::System.Runtime.InteropServices.HandleRef jarg1, long jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrPixelPoint64_x_get")]
  public static extern long OdSrPixelPoint64_x_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrPixelPoint64_y_set")]
  public static extern void OdSrPixelPoint64_y_set(global::System.Runtime.InteropServices.HandleRef jarg1, long jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrPixelPoint64_y_get")]
  public static extern long OdSrPixelPoint64_y_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Default and two-long constructors.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_new_OdSrPixelPoint64__SWIG_0")]
  public static extern global::System.IntPtr new_OdSrPixelPoint64__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_new_OdSrPixelPoint64__SWIG_1")]
  public static extern global::System.IntPtr new_OdSrPixelPoint64__SWIG_1(long jarg1, long jarg2);

  /// <summary>
  /// Native check, as for OdSrPixelPoint.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrPixelPoint64_initialized")]
  public static extern bool OdSrPixelPoint64_initialized(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Base-pointer conversion for OdSrPointRecord.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrPointRecord_SWIGUpcast")]
  public static extern global::System.IntPtr OdSrPointRecord_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_delete_OdSrPointRecord")]
  public static extern void delete_OdSrPointRecord(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrPointRecord_play__SWIG_0")]
  public static extern void OdSrPointRecord_play__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Adds an int and a uint after the handle; createObject below takes the same three values.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrPointRecord_play__SWIG_1")]
  public static extern void OdSrPointRecord_play__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3, uint jarg4);

  /// <summary>
  /// Same values as play__SWIG_1 without the record's own address.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrPointRecord_createObject")]
  public static extern global::System.IntPtr OdSrPointRecord_createObject(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, uint jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_new_OdSrPointRecord")]
  public static extern global::System.IntPtr new_OdSrPointRecord();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_delete_OdSrPolygonDrawerClosed")]
  public static extern void delete_OdSrPolygonDrawerClosed(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Two handles and two uints.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_new_OdSrPolygonDrawerClosed")]
  public static extern global::System.IntPtr new_OdSrPolygonDrawerClosed(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, uint jarg3, uint jarg4);

  /// <summary>
  /// Two ints by value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrPolygonDrawerClosed_countPixel")]
  public static extern void OdSrPolygonDrawerClosed_countPixel(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_delete_OdSrPolygonDrawerFilled")]
  public static extern void delete_OdSrPolygonDrawerFilled(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_new_OdSrPolygonDrawerFilled")]
  public static extern global::System.IntPtr new_OdSrPolygonDrawerFilled(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, uint jarg3, uint jarg4);

  /// <summary>
  /// Same countPixel shape as the closed drawer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrPolygonDrawerFilled_countPixel")]
  public static extern void OdSrPolygonDrawerFilled_countPixel(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// int mark by value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrPolygonDrawerFilled_setCurrentMark")]
  public static extern void OdSrPolygonDrawerFilled_setCurrentMark(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// Takes only the drawer's address.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrPolygonDrawerFilled_afterDrawing")]
  public static extern void OdSrPolygonDrawerFilled_afterDrawing(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Base-pointer conversion for OdSrPolygonRecord.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrPolygonRecord_SWIGUpcast")]
  public static extern global::System.IntPtr OdSrPolygonRecord_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_delete_OdSrPolygonRecord")]
  public static extern void delete_OdSrPolygonRecord(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrPolygonRecord_play")]
  public static extern void OdSrPolygonRecord_play(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Starts with an int, not a handle; the argument order differs from most other factories.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrPolygonRecord_createObject")]
  public static extern global::System.IntPtr OdSrPolygonRecord_createObject(int jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, uint jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_new_OdSrPolygonRecord")]
  public static extern global::System.IntPtr new_OdSrPolygonRecord();

  /// <summary>
  /// Base-pointer conversion for OdSrPolylineRecord.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrPolylineRecord_SWIGUpcast")]
  public static extern global::System.IntPtr OdSrPolylineRecord_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_delete_OdSrPolylineRecord")]
  public static extern void delete_OdSrPolylineRecord(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrPolylineRecord_play__SWIG_0")]
  public static extern void OdSrPolylineRecord_play__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// The __SWIG_1 form takes int, handle, int, uint, bool, the same list createObject takes.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrPolylineRecord_play__SWIG_1")]
  public static extern void OdSrPolylineRecord_play__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, uint jarg5, bool jarg6);

  /// <summary>
  /// Same parameters as play__SWIG_1, minus the record's own address.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrPolylineRecord_createObject")]
  public static extern global::System.IntPtr OdSrPolylineRecord_createObject(int jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3, uint jarg4, bool jarg5);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_new_OdSrPolylineRecord")]
  public static extern global::System.IntPtr new_OdSrPolylineRecord();

  /// <summary>
  /// Base-pointer conversion for OdSrResetTextureRecord.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrResetTextureRecord_SWIGUpcast")]
  public static extern global::System.IntPtr OdSrResetTextureRecord_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_delete_OdSrResetTextureRecord")]
  public static extern void delete_OdSrResetTextureRecord(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrResetTextureRecord_play")]
  public static extern void OdSrResetTextureRecord_play(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Takes no arguments at all.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrResetTextureRecord_createObject")]
  public static extern global::System.IntPtr OdSrResetTextureRecord_createObject();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_new_OdSrResetTextureRecord")]
  public static extern global::System.IntPtr new_OdSrResetTextureRecord();

  /// <summary>
  /// Base-pointer conversion for OdSrSetColorsRecord.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrSetColorsRecord_SWIGUpcast")]
  public static extern global::System.IntPtr OdSrSetColorsRecord_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_delete_OdSrSetColorsRecord")]
  public static extern void delete_OdSrSetColorsRecord(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrSetColorsRecord_play")]
  public static extern void OdSrSetColorsRecord_play(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// The __SWIG_0 form takes a handle plus a uint; __SWIG_1 only the uint.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrSetColorsRecord_createObject__SWIG_0")]
  public static extern global::System.IntPtr OdSrSetColorsRecord_createObject__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrSetColorsRecord_createObject__SWIG_1")]
  public static extern global::System.IntPtr OdSrSetColorsRecord_createObject__SWIG_1(uint jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_new_OdSrSetColorsRecord")]
  public static extern global::System.IntPtr new_OdSrSetColorsRecord();

  /// <summary>
  /// Base-pointer conversion for OdSrSetTextureRecord.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrSetTextureRecord_SWIGUpcast")]
  public static extern global::System.IntPtr OdSrSetTextureRecord_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_delete_OdSrSetTextureRecord")]
  public static extern void delete_OdSrSetTextureRecord(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrSetTextureRecord_play")]
  public static extern void OdSrSetTextureRecord_play(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Three handles; each wrapper is kept alive only for the call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrSetTextureRecord_createObject")]
  public static extern global::System.IntPtr OdSrSetTextureRecord_createObject(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_new_OdSrSetTextureRecord")]
  public static extern global::System.IntPtr new_OdSrSetTextureRecord();

  /// <summary>
  /// Base-pointer conversion for OdSrSingleColorTriangleRecord.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrSingleColorTriangleRecord_SWIGUpcast")]
  public static extern global::System.IntPtr OdSrSingleColorTriangleRecord_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_delete_OdSrSingleColorTriangleRecord")]
  public static extern void delete_OdSrSingleColorTriangleRecord(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrSingleColorTriangleRecord_play__SWIG_0")]
  public static extern void OdSrSingleColorTriangleRecord_play__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// The uint, handle, bool order again differs from createObject's handle, uint, bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrSingleColorTriangleRecord_play__SWIG_1")]
  public static extern void OdSrSingleColorTriangleRecord_play__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, bool jarg4);

  /// <summary>
  /// Same values as play__SWIG_1 in a different order.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrSingleColorTriangleRecord_createObject")]
  public static extern global::System.IntPtr OdSrSingleColorTriangleRecord_createObject(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2, bool jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_new_OdSrSingleColorTriangleRecord")]
  public static extern global::System.IntPtr new_OdSrSingleColorTriangleRecord();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_delete_OdSrStrategyViewsMap")]
  public static extern void delete_OdSrStrategyViewsMap(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Strategy stored by address.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrStrategyViewsMap_strategy_set")]
  public static extern void OdSrStrategyViewsMap_strategy_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrStrategyViewsMap_strategy_get")]
  public static extern global::System.IntPtr OdSrStrategyViewsMap_strategy_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Views stored by address.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrStrategyViewsMap_views_set")]
  public static extern void OdSrStrategyViewsMap_views_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrStrategyViewsMap_views_get")]
  public static extern global::System.IntPtr OdSrStrategyViewsMap_views_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_new_OdSrStrategyViewsMap")]
  public static extern global::System.IntPtr new_OdSrStrategyViewsMap();

  /// <summary>
  /// Base-pointer conversion for OdSrTTFTextBegin.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrTTFTextBegin_SWIGUpcast")]
  public static extern global::System.IntPtr OdSrTTFTextBegin_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_delete_OdSrTTFTextBegin")]
  public static extern void delete_OdSrTTFTextBegin(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Vector set by address.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrTTFTextBegin_m_textHeightVector_set")]
  public static extern void OdSrTTFTextBegin_m_textHeightVector_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrTTFTextBegin_m_textHeightVector_get")]
  public static extern global::System.IntPtr OdSrTTFTextBegin_m_textHeightVector_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Jumper and marker set by address; the managed wrappers stay alive only for these calls.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrTTFTextBegin_m_pJumper_set")]
  public static extern void OdSrTTFTextBegin_m_pJumper_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrTTFTextBegin_m_pJumper_get")]
  public static extern global::System.IntPtr OdSrTTFTextBegin_m_pJumper_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrTTFTextBegin_m_pMarker_set")]
  public static extern void OdSrTTFTextBegin_m_pMarker_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrTTFTextBegin_m_pMarker_get")]
  public static extern global::System.IntPtr OdSrTTFTextBegin_m_pMarker_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Plays into a context, as OdSrRecord.play does.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrTTFTextBegin_play")]
  public static extern void OdSrTTFTextBegin_play(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// 64-bit unsigned, like OdSrRecord_recordSize.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrTTFTextBegin_recordSize")]
  public static extern ulong OdSrTTFTextBegin_recordSize(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_new_OdSrTTFTextBegin")]
  public static extern global::System.IntPtr new_OdSrTTFTextBegin();

  /// <summary>
  /// Base-pointer conversion for OdSrTTFTextJumper.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrTTFTextJumper_SWIGUpcast")]
  public static extern global::System.IntPtr OdSrTTFTextJumper_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_delete_OdSrTTFTextJumper")]
  public static extern void delete_OdSrTTFTextJumper(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// bool field, four bytes on the wire.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrTTFTextJumper_bRestoreTail_set")]
  public static extern void OdSrTTFTextJumper_bRestoreTail_set(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrTTFTextJumper_bRestoreTail_get")]
  public static extern bool OdSrTTFTextJumper_bRestoreTail_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Place stored by address.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrTTFTextJumper_pPlaceToRestore_set")]
  public static extern void OdSrTTFTextJumper_pPlaceToRestore_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrTTFTextJumper_pPlaceToRestore_get")]
  public static extern global::System.IntPtr OdSrTTFTextJumper_pPlaceToRestore_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_new_OdSrTTFTextJumper")]
  public static extern global::System.IntPtr new_OdSrTTFTextJumper();

  /// <summary>
  /// Same signature as play below; only the entry point differs.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrTTFTextJumper_playSwigExplicitOdSrTTFTextJumper")]
  public static extern void OdSrTTFTextJumper_playSwigExplicitOdSrTTFTextJumper(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrTTFTextJumper_play")]
  public static extern void OdSrTTFTextJumper_play(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Same signature as recordSize below.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrTTFTextJumper_recordSizeSwigExplicitOdSrTTFTextJumper")]
  public static extern ulong OdSrTTFTextJumper_recordSizeSwigExplicitOdSrTTFTextJumper(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrTTFTextJumper_recordSize")]
  public static extern ulong OdSrTTFTextJumper_recordSize(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Two delegates; they must stay referenced while native code may call them.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrTTFTextJumper_director_connect")]
  public static extern void OdSrTTFTextJumper_director_connect(global::System.Runtime.InteropServices.HandleRef objarg, global::QUALENIX.Kernel.SoftwareRendering2D.OdSrTTFTextJumper.SwigDelegateOdSrTTFTextJumper_0 delegate0, global::QUALENIX.Kernel.SoftwareRendering2D.OdSrTTFTextJumper.SwigDelegateOdSrTTFTextJumper_1 delegate1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_delete_OdSrTextureParams")]
  public static extern void delete_OdSrTextureParams(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Unsigned dimensions and scan-line length.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrTextureParams_rasterWidth_set")]
  public static extern void OdSrTextureParams_rasterWidth_set(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrTextureParams_rasterWidth_get")]
  public static extern uint OdSrTextureParams_rasterWidth_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrTextureParams_rasterHeight_set")]
  public static extern void OdSrTextureParams_rasterHeight_set(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrTextureParams_rasterHeight_get")]
  public static extern uint OdSrTextureParams_rasterHeight_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrTextureParams_rasterScanLineLength_set")]
  public static extern void OdSrTextureParams_rasterScanLineLength_set(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrTextureParams_rasterScanLineLength_get")]
  public static extern uint OdSrTextureParams_rasterScanLineLength_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Same names and types as GsSrRenderState's raster fields, but they are separate fields of
  /// separate structs.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrTextureParams_bRasterTransparency_set")]
  public static extern void OdSrTextureParams_bRasterTransparency_set(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrTextureParams_bRasterTransparency_get")]
  public static extern bool OdSrTextureParams_bRasterTransparency_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrTextureParams_bRasterRGB_set")]
  public static extern void OdSrTextureParams_bRasterRGB_set(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrTextureParams_bRasterRGB_get")]
  public static extern bool OdSrTextureParams_bRasterRGB_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrTextureParams_raster32TranspMode_set")]
  public static extern void OdSrTextureParams_raster32TranspMode_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrTextureParams_raster32TranspMode_get")]
  public static extern int OdSrTextureParams_raster32TranspMode_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// int bit depth, unchecked.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrTextureParams_rasterBitDepth_set")]
  public static extern void OdSrTextureParams_rasterBitDepth_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrTextureParams_rasterBitDepth_get")]
  public static extern int OdSrTextureParams_rasterBitDepth_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// rasterPalette is marshalled as a raw IntPtr, while pRasterPalette below uses a HandleRef; the
  /// two fields are set through different argument kinds.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrTextureParams_rasterPalette_set")]
  public static extern void OdSrTextureParams_rasterPalette_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrTextureParams_rasterPalette_get")]
  public static extern global::System.IntPtr OdSrTextureParams_rasterPalette_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Set by address from a native object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrTextureParams_pRasterPalette_set")]
  public static extern void OdSrTextureParams_pRasterPalette_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrTextureParams_pRasterPalette_get")]
  public static extern global::System.IntPtr OdSrTextureParams_pRasterPalette_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Raw pointer field; its memory must stay valid while the parameters are used.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrTextureParams_rasterScanLines_set")]
  public static extern void OdSrTextureParams_rasterScanLines_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrTextureParams_rasterScanLines_get")]
  public static extern global::System.IntPtr OdSrTextureParams_rasterScanLines_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A second raw pointer field, separate from rasterScanLines.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrTextureParams_pRasterScanLines_set")]
  public static extern void OdSrTextureParams_pRasterScanLines_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrTextureParams_pRasterScanLines_get")]
  public static extern global::System.IntPtr OdSrTextureParams_pRasterScanLines_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Image set by address.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrTextureParams_pRasterImagePtr_set")]
  public static extern void OdSrTextureParams_pRasterImagePtr_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrTextureParams_pRasterImagePtr_get")]
  public static extern global::System.IntPtr OdSrTextureParams_pRasterImagePtr_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_new_OdSrTextureParams")]
  public static extern global::System.IntPtr new_OdSrTextureParams();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_delete_OdSrTextureTransform")]
  public static extern void delete_OdSrTextureTransform(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// int field.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrTextureTransform_m_transparent_set")]
  public static extern void OdSrTextureTransform_m_transparent_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrTextureTransform_m_transparent_get")]
  public static extern int OdSrTextureTransform_m_transparent_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The s, t and w planes are set by address from other native objects.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrTextureTransform_m_sPlane_set")]
  public static extern void OdSrTextureTransform_m_sPlane_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrTextureTransform_m_sPlane_get")]
  public static extern global::System.IntPtr OdSrTextureTransform_m_sPlane_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrTextureTransform_m_tPlane_set")]
  public static extern void OdSrTextureTransform_m_tPlane_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrTextureTransform_m_tPlane_get")]
  public static extern global::System.IntPtr OdSrTextureTransform_m_tPlane_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrTextureTransform_m_wPlane_set")]
  public static extern void OdSrTextureTransform_m_wPlane_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrTextureTransform_m_wPlane_get")]
  public static extern global::System.IntPtr OdSrTextureTransform_m_wPlane_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// double field.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrTextureTransform_m_wComponent_set")]
  public static extern void OdSrTextureTransform_m_wComponent_set(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrTextureTransform_m_wComponent_get")]
  public static extern double OdSrTextureTransform_m_wComponent_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Two native objects in, a raw address out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrTextureTransform_transform")]
  public static extern global::System.IntPtr OdSrTextureTransform_transform(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_new_OdSrTextureTransform")]
  public static extern global::System.IntPtr new_OdSrTextureTransform();

  /// <summary>
  /// Base-pointer conversion for OdSrTexturedTriangleRecord.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrTexturedTriangleRecord_SWIGUpcast")]
  public static extern global::System.IntPtr OdSrTexturedTriangleRecord_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_delete_OdSrTexturedTriangleRecord")]
  public static extern void delete_OdSrTexturedTriangleRecord(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// play__SWIG_0 and play__SWIG_1 have identical managed signatures, so the only difference on
  /// this side is which entry point is bound.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrTexturedTriangleRecord_play__SWIG_0")]
  public static extern void OdSrTexturedTriangleRecord_play__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrTexturedTriangleRecord_play__SWIG_1")]
  public static extern void OdSrTexturedTriangleRecord_play__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// A handle and a byte, 0 to 255.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrTexturedTriangleRecord_createObject")]
  public static extern global::System.IntPtr OdSrTexturedTriangleRecord_createObject(global::System.Runtime.InteropServices.HandleRef jarg1, byte jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_new_OdSrTexturedTriangleRecord")]
  public static extern global::System.IntPtr new_OdSrTexturedTriangleRecord();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_delete_OdSrTransformationHolder")]
  public static extern void delete_OdSrTransformationHolder(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Each matrix is set by address from another native object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrTransformationHolder_setMatrixWorldToDevice")]
  public static extern void OdSrTransformationHolder_setMatrixWorldToDevice(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrTransformationHolder_setMatrixWorldToEye")]
  public static extern void OdSrTransformationHolder_setMatrixWorldToEye(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrTransformationHolder_setMatrixEyeToDevice")]
  public static extern void OdSrTransformationHolder_setMatrixEyeToDevice(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Raw matrix addresses, owned natively.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrTransformationHolder_worldToDevice")]
  public static extern global::System.IntPtr OdSrTransformationHolder_worldToDevice(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrTransformationHolder_worldToEye")]
  public static extern global::System.IntPtr OdSrTransformationHolder_worldToEye(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrTransformationHolder_eyeToDevice")]
  public static extern global::System.IntPtr OdSrTransformationHolder_eyeToDevice(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Point by address in, raw address out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrTransformationHolder_transformPoint2d")]
  public static extern global::System.IntPtr OdSrTransformationHolder_transformPoint2d(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// The __SWIG_0 form takes a HandleRef, __SWIG_1 a raw IntPtr; only the first keeps a wrapper
  /// alive during the call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrTransformationHolder_transformToDevice__SWIG_0")]
  public static extern global::System.IntPtr OdSrTransformationHolder_transformToDevice__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrTransformationHolder_transformToDevice__SWIG_1")]
  public static extern global::System.IntPtr OdSrTransformationHolder_transformToDevice__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrTransformationHolder_transformVectorToDevice")]
  public static extern global::System.IntPtr OdSrTransformationHolder_transformVectorToDevice(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Raw IntPtr plus a handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrTransformationHolder_transformBy")]
  public static extern global::System.IntPtr OdSrTransformationHolder_transformBy(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrTransformationHolder_transformPoint3d")]
  public static extern global::System.IntPtr OdSrTransformationHolder_transformPoint3d(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Raw IntPtr in, raw address out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrTransformationHolder_transformVector2d")]
  public static extern global::System.IntPtr OdSrTransformationHolder_transformVector2d(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  /// <summary>
  /// Four out ints receive the results; the caller's variables are assigned when the call returns.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrTransformationHolder_transformTwoPoints3dTo4ints")]
  public static extern void OdSrTransformationHolder_transformTwoPoints3dTo4ints(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, out int jarg3, out int jarg4, out int jarg5, out int jarg6);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_new_OdSrTransformationHolder")]
  public static extern global::System.IntPtr new_OdSrTransformationHolder();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_delete_OdSrUpdateManager")]
  public static extern void delete_OdSrUpdateManager(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Constructed from another native object's address.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_new_OdSrUpdateManager")]
  public static extern global::System.IntPtr new_OdSrUpdateManager(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// One native object besides the manager.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrUpdateManager_updateViews")]
  public static extern void OdSrUpdateManager_updateViews(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_delete_OdSrUpdateStrategyBase")]
  public static extern void delete_OdSrUpdateStrategyBase(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Constructed from another native object's address.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_new_OdSrUpdateStrategyBase")]
  public static extern global::System.IntPtr new_OdSrUpdateStrategyBase(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Unlike the derived strategies, only one updateRegion entry exists here, while postUpdate below
  /// has two.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrUpdateStrategyBase_updateRegion")]
  public static extern void OdSrUpdateStrategyBase_updateRegion(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.IntPtr jarg4);

  /// <summary>
  /// Same signature as postUpdate below.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrUpdateStrategyBase_postUpdateSwigExplicitOdSrUpdateStrategyBase")]
  public static extern void OdSrUpdateStrategyBase_postUpdateSwigExplicitOdSrUpdateStrategyBase(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrUpdateStrategyBase_postUpdate")]
  public static extern void OdSrUpdateStrategyBase_postUpdate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Two delegates kept by native code as function pointers.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrUpdateStrategyBase_director_connect")]
  public static extern void OdSrUpdateStrategyBase_director_connect(global::System.Runtime.InteropServices.HandleRef objarg, global::QUALENIX.Kernel.SoftwareRendering2D.OdSrUpdateStrategyBase.SwigDelegateOdSrUpdateStrategyBase_0 delegate0, global::QUALENIX.Kernel.SoftwareRendering2D.OdSrUpdateStrategyBase.SwigDelegateOdSrUpdateStrategyBase_1 delegate1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_delete_OdSrVec2F")]
  public static extern void delete_OdSrVec2F(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// float fields: about seven significant digits, so 16777217 is stored as 16777216.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrVec2F_x_set")]
  public static extern void OdSrVec2F_x_set(global::System.Runtime.InteropServices.HandleRef jarg1, float jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrVec2F_x_get")]
  public static extern float OdSrVec2F_x_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrVec2F_y_set")]
  public static extern void OdSrVec2F_y_set(global::System.Runtime.InteropServices.HandleRef jarg1, float jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrVec2F_y_get")]
  public static extern float OdSrVec2F_y_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Default-constructed vector.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_new_OdSrVec2F")]
  public static extern global::System.IntPtr new_OdSrVec2F();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_delete_OdSrZClipper")]
  public static extern void delete_OdSrZClipper(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_delete_OdSrZClipper_ZClipPlanes")]
  public static extern void delete_OdSrZClipper_ZClipPlanes(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// double and bool fields of the clip planes.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrZClipper_ZClipPlanes_frontDistance_set")]
  public static extern void OdSrZClipper_ZClipPlanes_frontDistance_set(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrZClipper_ZClipPlanes_frontDistance_get")]
  public static extern double OdSrZClipper_ZClipPlanes_frontDistance_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// bool flag, four bytes on the wire.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrZClipper_ZClipPlanes_frontClippingEnabled_set")]
  public static extern void OdSrZClipper_ZClipPlanes_frontClippingEnabled_set(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrZClipper_ZClipPlanes_frontClippingEnabled_get")]
  public static extern bool OdSrZClipper_ZClipPlanes_frontClippingEnabled_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrZClipper_ZClipPlanes_backDistance_set")]
  public static extern void OdSrZClipper_ZClipPlanes_backDistance_set(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrZClipper_ZClipPlanes_backDistance_get")]
  public static extern double OdSrZClipper_ZClipPlanes_backDistance_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrZClipper_ZClipPlanes_backClippingEnabled_set")]
  public static extern void OdSrZClipper_ZClipPlanes_backClippingEnabled_set(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrZClipper_ZClipPlanes_backClippingEnabled_get")]
  public static extern bool OdSrZClipper_ZClipPlanes_backClippingEnabled_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Default-constructed planes.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_new_OdSrZClipper_ZClipPlanes")]
  public static extern global::System.IntPtr new_OdSrZClipper_ZClipPlanes();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_delete_OdSrZClipper_ClipVertex")]
  public static extern void delete_OdSrZClipper_ClipVertex(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Position set by address.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrZClipper_ClipVertex_pos_set")]
  public static extern void OdSrZClipper_ClipVertex_pos_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrZClipper_ClipVertex_pos_get")]
  public static extern global::System.IntPtr OdSrZClipper_ClipVertex_pos_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// u and v as doubles.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrZClipper_ClipVertex_u_set")]
  public static extern void OdSrZClipper_ClipVertex_u_set(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrZClipper_ClipVertex_u_get")]
  public static extern double OdSrZClipper_ClipVertex_u_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrZClipper_ClipVertex_v_set")]
  public static extern void OdSrZClipper_ClipVertex_v_set(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrZClipper_ClipVertex_v_get")]
  public static extern double OdSrZClipper_ClipVertex_v_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The __SWIG_0 form is default construction; __SWIG_1 takes a position plus two doubles.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_new_OdSrZClipper_ClipVertex__SWIG_0")]
  public static extern global::System.IntPtr new_OdSrZClipper_ClipVertex__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_new_OdSrZClipper_ClipVertex__SWIG_1")]
  public static extern global::System.IntPtr new_OdSrZClipper_ClipVertex__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2, double jarg3);

  /// <summary>
  /// Two native objects in, an int result out, unchanged.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrZClipper_clipTriangleZ")]
  public static extern int OdSrZClipper_clipTriangleZ(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// int, double and bool in, int out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrZClipper_clipAgainstPlane")]
  public static extern int OdSrZClipper_clipAgainstPlane(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, double jarg3, bool jarg4);

  /// <summary>
  /// Native object and double in, raw address out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrZClipper_interpolateVertex")]
  public static extern global::System.IntPtr OdSrZClipper_interpolateVertex(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3);

  /// <summary>
  /// bool result from a single point given by address.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrZClipper_clipPointZ")]
  public static extern bool OdSrZClipper_clipPointZ(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Two native objects, int result.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrZClipper_clipLineZEye")]
  public static extern int OdSrZClipper_clipLineZEye(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_new_OdSrZClipper")]
  public static extern global::System.IntPtr new_OdSrZClipper();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_delete_PictureShift")]
  public static extern void delete_PictureShift(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Signed int shifts.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_PictureShift_x_set")]
  public static extern void PictureShift_x_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_PictureShift_x_get")]
  public static extern int PictureShift_x_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_PictureShift_y_set")]
  public static extern void PictureShift_y_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_PictureShift_y_get")]
  public static extern int PictureShift_y_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Default-constructed shift.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_new_PictureShift")]
  public static extern global::System.IntPtr new_PictureShift();

  /// <summary>
  /// An error raised natively here is left pending like any other, so callers must check
  /// SWIGPendingException afterwards.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_throw_native_exception_string")]
  public static extern void throw_native_exception_string(string jarg1);

  /// <summary>
  /// The three __SWIG forms share one managed signature; only the entry point differs.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_throw_native_OdError__SWIG_0")]
  public static extern void throw_native_OdError__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_throw_native_OdError__SWIG_1")]
  public static extern void throw_native_OdError__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_throw_native_OdError__SWIG_2")]
  public static extern void throw_native_OdError__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Constants are read from native code on every call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_UINT_MAX_get")]
  public static extern uint UINT_MAX_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_ULONG_MAX_get")]
  public static extern uint ULONG_MAX_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp__MSC_VER_get")]
  public static extern int _MSC_VER_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_ODCHAR_IS_INT16LE_get")]
  public static extern int ODCHAR_IS_INT16LE_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OD_SIZEOF_INT_get")]
  public static extern int OD_SIZEOF_INT_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OD_SIZEOF_LONG_get")]
  public static extern int OD_SIZEOF_LONG_get();

  /// <summary>
  /// Each string getter returns a new managed copy of native text.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_PERCENT18LONG_get")]
  public static extern string PERCENT18LONG_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_HANDLEFORMAT_get")]
  public static extern string HANDLEFORMAT_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_PRId64_get")]
  public static extern string PRId64_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_PRIu64_get")]
  public static extern string PRIu64_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_PRIx64_get")]
  public static extern string PRIx64_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_PRIX64_get")]
  public static extern string PRIX64_get();

  /// <summary>
  /// IntPtr.Size reports the managed pointer width, which must match this value for the IntPtr
  /// arguments above to be the right size.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OD_SIZEOF_PTR_get")]
  public static extern int OD_SIZEOF_PTR_get();

  /// <summary>
  /// Read from native globals on each call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrGeometryHelpers_acadPointTol_get")]
  public static extern double OdSrGeometryHelpers_acadPointTol_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrGeometryHelpers_acadVectorTol_get")]
  public static extern double OdSrGeometryHelpers_acadVectorTol_get();

  /// <summary>
  /// Raw address of a native object, not a copy.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrGeometryHelpers_acadTolerance_get")]
  public static extern global::System.IntPtr OdSrGeometryHelpers_acadTolerance_get();

  /// <summary>
  /// Raw IntPtr in; its memory must be valid during the call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrGeometryHelpers_arePointsCollinear")]
  public static extern bool OdSrGeometryHelpers_arePointsCollinear(global::System.IntPtr jarg1);

  /// <summary>
  /// Raw IntPtr in and out; the result's owner is not stated.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrGeometryHelpers_findExtremePoints")]
  public static extern global::System.IntPtr OdSrGeometryHelpers_findExtremePoints(global::System.IntPtr jarg1);

  /// <summary>
  /// All getters share one signature (raw address, uint, handle, two ints, four out bytes), so the
  /// compiler cannot catch a getter picked for the wrong buffer format.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_TextureGetters_Get1bppPalette")]
  public static extern void TextureGetters_Get1bppPalette(global::System.IntPtr jarg1, uint jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, int jarg5, out byte jarg6, out byte jarg7, out byte jarg8, out byte jarg9);

  /// <summary>
  /// Same shape as the plain 1bpp getter.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_TextureGetters_Get1bppPaletteTransparent")]
  public static extern void TextureGetters_Get1bppPaletteTransparent(global::System.IntPtr jarg1, uint jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, int jarg5, out byte jarg6, out byte jarg7, out byte jarg8, out byte jarg9);

  /// <summary>
  /// Same shape; only the entry point differs.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_TextureGetters_Get4bppPalette")]
  public static extern void TextureGetters_Get4bppPalette(global::System.IntPtr jarg1, uint jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, int jarg5, out byte jarg6, out byte jarg7, out byte jarg8, out byte jarg9);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_TextureGetters_Get4bppPaletteTransparent")]
  public static extern void TextureGetters_Get4bppPaletteTransparent(global::System.IntPtr jarg1, uint jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, int jarg5, out byte jarg6, out byte jarg7, out byte jarg8, out byte jarg9);

  /// <summary>
  /// Same shape again.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_TextureGetters_Get8bppPalette")]
  public static extern void TextureGetters_Get8bppPalette(global::System.IntPtr jarg1, uint jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, int jarg5, out byte jarg6, out byte jarg7, out byte jarg8, out byte jarg9);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_TextureGetters_Get8bppPaletteTransparent")]
  public static extern void TextureGetters_Get8bppPaletteTransparent(global::System.IntPtr jarg1, uint jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, int jarg5, out byte jarg6, out byte jarg7, out byte jarg8, out byte jarg9);

  /// <summary>
  /// Four out bytes, each 0 to 255.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_TextureGetters_Get24bppBGR")]
  public static extern void TextureGetters_Get24bppBGR(global::System.IntPtr jarg1, uint jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, int jarg5, out byte jarg6, out byte jarg7, out byte jarg8, out byte jarg9);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_TextureGetters_Get24bppRGB")]
  public static extern void TextureGetters_Get24bppRGB(global::System.IntPtr jarg1, uint jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, int jarg5, out byte jarg6, out byte jarg7, out byte jarg8, out byte jarg9);

  /// <summary>
  /// Same signature as the other getters.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_TextureGetters_Get32bppBGR")]
  public static extern void TextureGetters_Get32bppBGR(global::System.IntPtr jarg1, uint jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, int jarg5, out byte jarg6, out byte jarg7, out byte jarg8, out byte jarg9);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_TextureGetters_Get32bppBGR_Transparent1Bit")]
  public static extern void TextureGetters_Get32bppBGR_Transparent1Bit(global::System.IntPtr jarg1, uint jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, int jarg5, out byte jarg6, out byte jarg7, out byte jarg8, out byte jarg9);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_TextureGetters_Get32bppBGR_Transparent8Bit")]
  public static extern void TextureGetters_Get32bppBGR_Transparent8Bit(global::System.IntPtr jarg1, uint jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, int jarg5, out byte jarg6, out byte jarg7, out byte jarg8, out byte jarg9);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_TextureGetters_Get32bppRGB")]
  public static extern void TextureGetters_Get32bppRGB(global::System.IntPtr jarg1, uint jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, int jarg5, out byte jarg6, out byte jarg7, out byte jarg8, out byte jarg9);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_TextureGetters_Get32bppRGB_Transparent1Bit")]
  public static extern void TextureGetters_Get32bppRGB_Transparent1Bit(global::System.IntPtr jarg1, uint jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, int jarg5, out byte jarg6, out byte jarg7, out byte jarg8, out byte jarg9);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_TextureGetters_Get32bppRGB_Transparent8Bit")]
  public static extern void TextureGetters_Get32bppRGB_Transparent8Bit(global::System.IntPtr jarg1, uint jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, int jarg5, out byte jarg6, out byte jarg7, out byte jarg8, out byte jarg9);

  /// <summary>
  /// Setters take no handle, unlike the getters, and there are none for the palette formats.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_TextureSetters_Set24bppBGR")]
  public static extern void TextureSetters_Set24bppBGR(global::System.IntPtr jarg1, uint jarg2, int jarg3, int jarg4, byte jarg5, byte jarg6, byte jarg7, byte jarg8);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_TextureSetters_Set24bppRGB")]
  public static extern void TextureSetters_Set24bppRGB(global::System.IntPtr jarg1, uint jarg2, int jarg3, int jarg4, byte jarg5, byte jarg6, byte jarg7, byte jarg8);

  /// <summary>
  /// Same shape as the 24bpp setters.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_TextureSetters_Set32bppBGR")]
  public static extern void TextureSetters_Set32bppBGR(global::System.IntPtr jarg1, uint jarg2, int jarg3, int jarg4, byte jarg5, byte jarg6, byte jarg7, byte jarg8);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_TextureSetters_Set32bppBGR_Transparent1Bit")]
  public static extern void TextureSetters_Set32bppBGR_Transparent1Bit(global::System.IntPtr jarg1, uint jarg2, int jarg3, int jarg4, byte jarg5, byte jarg6, byte jarg7, byte jarg8);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_TextureSetters_Set32bppBGR_Transparent8Bit")]
  public static extern void TextureSetters_Set32bppBGR_Transparent8Bit(global::System.IntPtr jarg1, uint jarg2, int jarg3, int jarg4, byte jarg5, byte jarg6, byte jarg7, byte jarg8);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_TextureSetters_Set32bppRGB")]
  public static extern void TextureSetters_Set32bppRGB(global::System.IntPtr jarg1, uint jarg2, int jarg3, int jarg4, byte jarg5, byte jarg6, byte jarg7, byte jarg8);

  /// <summary>
  /// Same shape; only the entry point differs.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_TextureSetters_Set32bppRGB_Transparent1Bit")]
  public static extern void TextureSetters_Set32bppRGB_Transparent1Bit(global::System.IntPtr jarg1, uint jarg2, int jarg3, int jarg4, byte jarg5, byte jarg6, byte jarg7, byte jarg8);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_TextureSetters_Set32bppRGB_Transparent8Bit")]
  public static extern void TextureSetters_Set32bppRGB_Transparent8Bit(global::System.IntPtr jarg1, uint jarg2, int jarg3, int jarg4, byte jarg5, byte jarg6, byte jarg7, byte jarg8);

  /// <summary>
  /// double in and out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrConicSectionEllipseHelpers_wrapAngle")]
  public static extern double OdSrConicSectionEllipseHelpers_wrapAngle(double jarg1);

  /// <summary>
  /// double and bool in, int out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrConicSectionEllipseHelpers_determineOctant")]
  public static extern int OdSrConicSectionEllipseHelpers_determineOctant(double jarg1, bool jarg2);

  /// <summary>
  /// 64-bit longs; int values widen implicitly, but an int target needs an explicit cast that can
  /// overflow.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrConicSectionEllipseHelpers_GetOctant")]
  public static extern long OdSrConicSectionEllipseHelpers_GetOctant(long jarg1, long jarg2);

  /// <summary>
  /// Two handles then six longs.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrConicSectionEllipseHelpers_CalcOctant")]
  public static extern long OdSrConicSectionEllipseHelpers_CalcOctant(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, long jarg3, long jarg4, long jarg5, long jarg6, long jarg7, long jarg8);

  /// <summary>
  /// Five longs in, one long out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrConicSectionEllipseHelpers_CalcPixelCount")]
  public static extern long OdSrConicSectionEllipseHelpers_CalcPixelCount(long jarg1, long jarg2, long jarg3, long jarg4, long jarg5);

  /// <summary>
  /// Two out longs receive extra results next to the int return.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrConicSectionEllipseHelpers_getOctantStatus")]
  public static extern int OdSrConicSectionEllipseHelpers_getOctantStatus(long jarg1, long jarg2, long jarg3, long jarg4, long jarg5, long jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.Runtime.InteropServices.HandleRef jarg8, double jarg9, double jarg10, out long jarg11, out long jarg12);

  /// <summary>
  /// int plus three longs in, bool out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_OdSrConicSectionEllipseHelpers_checkPixelToBeDrawn")]
  public static extern bool OdSrConicSectionEllipseHelpers_checkPixelToBeDrawn(int jarg1, long jarg2, long jarg3, long jarg4);

  /// <summary>
  /// Two native objects in, bool out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_getExactViewBounds")]
  public static extern bool getExactViewBounds(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_is_top_left")]
  public static extern bool is_top_left(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Three handles in, a float out with about seven significant digits.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_edge_cross")]
  public static extern float edge_cross(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// Passes the variable's address, so native code can replace the IntPtr the caller holds.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_getNCachedDrawables")]
  public static extern int getNCachedDrawables(ref global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_delete_TextureFormat_TextureFormatParams")]
  public static extern void delete_TextureFormat_TextureFormatParams(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// int field set directly.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_TextureFormat_TextureFormatParams_bpp_set")]
  public static extern void TextureFormat_TextureFormatParams_bpp_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_TextureFormat_TextureFormatParams_bpp_get")]
  public static extern int TextureFormat_TextureFormatParams_bpp_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_TextureFormat_TextureFormatParams_colorOrder_set")]
  public static extern void TextureFormat_TextureFormatParams_colorOrder_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_TextureFormat_TextureFormatParams_colorOrder_get")]
  public static extern int TextureFormat_TextureFormatParams_colorOrder_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// bool field, four bytes on the wire.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_TextureFormat_TextureFormatParams_usePalette_set")]
  public static extern void TextureFormat_TextureFormatParams_usePalette_set(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_TextureFormat_TextureFormatParams_usePalette_get")]
  public static extern bool TextureFormat_TextureFormatParams_usePalette_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_TextureFormat_TextureFormatParams_transparency_set")]
  public static extern void TextureFormat_TextureFormatParams_transparency_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_TextureFormat_TextureFormatParams_transparency_get")]
  public static extern int TextureFormat_TextureFormatParams_transparency_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Each constructor overload takes one trailing argument fewer than the last, from (int, int,
  /// bool, int) down to none.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_new_TextureFormat_TextureFormatParams__SWIG_0")]
  public static extern global::System.IntPtr new_TextureFormat_TextureFormatParams__SWIG_0(int jarg1, int jarg2, bool jarg3, int jarg4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_new_TextureFormat_TextureFormatParams__SWIG_1")]
  public static extern global::System.IntPtr new_TextureFormat_TextureFormatParams__SWIG_1(int jarg1, int jarg2, bool jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_new_TextureFormat_TextureFormatParams__SWIG_2")]
  public static extern global::System.IntPtr new_TextureFormat_TextureFormatParams__SWIG_2(int jarg1, int jarg2);

  /// <summary>
  /// Only the first int.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_new_TextureFormat_TextureFormatParams__SWIG_3")]
  public static extern global::System.IntPtr new_TextureFormat_TextureFormatParams__SWIG_3(int jarg1);

  /// <summary>
  /// No arguments.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_new_TextureFormat_TextureFormatParams__SWIG_4")]
  public static extern global::System.IntPtr new_TextureFormat_TextureFormatParams__SWIG_4();

  /// <summary>
  /// Unlike bpp_set above, which returns nothing, this setter returns an address.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_TextureFormat_TextureFormatParams_setBpp")]
  public static extern global::System.IntPtr TextureFormat_TextureFormatParams_setBpp(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_TextureFormat_TextureFormatParams_setColorOrder")]
  public static extern global::System.IntPtr TextureFormat_TextureFormatParams_setColorOrder(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// Same address-returning setter shape, taking a bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_TextureFormat_TextureFormatParams_setUsePalette")]
  public static extern global::System.IntPtr TextureFormat_TextureFormatParams_setUsePalette(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_TextureFormat_TextureFormatParams_setTransparency")]
  public static extern global::System.IntPtr TextureFormat_TextureFormatParams_setTransparency(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_delete_TriangleRendering_OdSrTriangleRenderer")]
  public static extern void delete_TriangleRendering_OdSrTriangleRenderer(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Two native objects in.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_new_TriangleRendering_OdSrTriangleRenderer")]
  public static extern global::System.IntPtr new_TriangleRendering_OdSrTriangleRenderer(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_delete_TriangleRendering_OdSrTriangleRendererData")]
  public static extern void delete_TriangleRendering_OdSrTriangleRendererData(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Constructed from another native object's address.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_new_TriangleRendering_OdSrTriangleRendererData")]
  public static extern global::System.IntPtr new_TriangleRendering_OdSrTriangleRendererData(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Raw buffer address with three uints; the memory must outlive its use.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_TriangleRendering_OdSrTriangleRendererData_setFrameBuffer")]
  public static extern global::System.IntPtr TriangleRendering_OdSrTriangleRendererData_setFrameBuffer(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2, uint jarg3, global::System.IntPtr jarg4, uint jarg5);

  /// <summary>
  /// Same shape as OdSrDataBuffer_setFormat.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_TriangleRendering_OdSrTriangleRendererData_setFrameFormat")]
  public static extern global::System.IntPtr TriangleRendering_OdSrTriangleRendererData_setFrameFormat(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, int jarg5);

  /// <summary>
  /// Same shape as setFrameBuffer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_TriangleRendering_OdSrTriangleRendererData_setTextureBuffer")]
  public static extern global::System.IntPtr TriangleRendering_OdSrTriangleRendererData_setTextureBuffer(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2, uint jarg3, global::System.IntPtr jarg4, uint jarg5);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_TriangleRendering_OdSrTriangleRendererData_setTextureFormat")]
  public static extern global::System.IntPtr TriangleRendering_OdSrTriangleRendererData_setTextureFormat(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, int jarg5);

  /// <summary>
  /// Parameters given by address.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_TriangleRendering_OdSrTriangleRendererData_setTextureParams")]
  public static extern global::System.IntPtr TriangleRendering_OdSrTriangleRendererData_setTextureParams(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_TriangleRendering_OdSrTriangleRendererData_resetTextureBuffer")]
  public static extern global::System.IntPtr TriangleRendering_OdSrTriangleRendererData_resetTextureBuffer(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The uint[] is pinned only for the call; if native code keeps the address afterwards, the
  /// garbage collector may move the array.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_TriangleRendering_OdSrTriangleRendererData_setColorBuffer")]
  public static extern global::System.IntPtr TriangleRendering_OdSrTriangleRendererData_setColorBuffer(global::System.Runtime.InteropServices.HandleRef jarg1, uint[] jarg2, uint jarg3);

  /// <summary>
  /// A blittable array is pinned, not copied, so changes made natively show up in the caller's
  /// array.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_TriangleRendering_OdSrTriangleRendererData_applyFadingToColorBuffer")]
  public static extern global::System.IntPtr TriangleRendering_OdSrTriangleRendererData_applyFadingToColorBuffer(global::System.Runtime.InteropServices.HandleRef jarg1, uint[] jarg2, uint jarg3, uint jarg4, byte jarg5);

  /// <summary>
  /// Same four-value shape as setFrameBuffer and the DepthBuffer constructor.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_TriangleRendering_OdSrTriangleRendererData_setDepthBuffer")]
  public static extern global::System.IntPtr TriangleRendering_OdSrTriangleRendererData_setDepthBuffer(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2, uint jarg3, global::System.IntPtr jarg4, uint jarg5);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_TriangleRendering_OdSrTriangleRendererData_setTextureTransform")]
  public static extern global::System.IntPtr TriangleRendering_OdSrTriangleRendererData_setTextureTransform(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_TriangleRendering_OdSrTriangleRendererData_setPixelFormat")]
  public static extern global::System.IntPtr TriangleRendering_OdSrTriangleRendererData_setPixelFormat(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_TriangleRendering_OdSrTriangleRendererData_setRasterPalette")]
  public static extern global::System.IntPtr TriangleRendering_OdSrTriangleRendererData_setRasterPalette(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Two bools and a byte.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_TriangleRendering_OdSrTriangleRendererData_setRenderSettings")]
  public static extern global::System.IntPtr TriangleRendering_OdSrTriangleRendererData_setRenderSettings(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2, bool jarg3, byte jarg4);

  /// <summary>
  /// Raw buffer address.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_TriangleRendering_OdSrTriangleRendererData_frameBuffer__SWIG_0")]
  public static extern global::System.IntPtr TriangleRendering_OdSrTriangleRendererData_frameBuffer__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_TriangleRendering_OdSrTriangleRendererData_textureBuffer")]
  public static extern global::System.IntPtr TriangleRendering_OdSrTriangleRendererData_textureBuffer(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_TriangleRendering_OdSrTriangleRendererData_depthBuffer")]
  public static extern global::System.IntPtr TriangleRendering_OdSrTriangleRendererData_depthBuffer(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns an address and fills a uint through the out parameter.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_TriangleRendering_OdSrTriangleRendererData_triangleColorBuffer")]
  public static extern global::System.IntPtr TriangleRendering_OdSrTriangleRendererData_triangleColorBuffer(global::System.Runtime.InteropServices.HandleRef jarg1, out uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_TriangleRendering_OdSrTriangleRendererData_zClipPlanes")]
  public static extern global::System.IntPtr TriangleRendering_OdSrTriangleRendererData_zClipPlanes(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_TriangleRendering_OdSrTriangleRendererData_renderSettings")]
  public static extern global::System.IntPtr TriangleRendering_OdSrTriangleRendererData_renderSettings(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_TriangleRendering_OdSrTriangleRendererData_clipRegion__SWIG_0")]
  public static extern global::System.IntPtr TriangleRendering_OdSrTriangleRendererData_clipRegion__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_TriangleRendering_OdSrTriangleRendererData_pixelFormat")]
  public static extern global::System.IntPtr TriangleRendering_OdSrTriangleRendererData_pixelFormat(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_TriangleRendering_OdSrTriangleRendererData_textureTransform")]
  public static extern global::System.IntPtr TriangleRendering_OdSrTriangleRendererData_textureTransform(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_TriangleRendering_OdSrTriangleRendererData_rasterPalette")]
  public static extern global::System.IntPtr TriangleRendering_OdSrTriangleRendererData_rasterPalette(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_delete_TriangleRendering_OdSrTriangleRendererData_TriangleVertex")]
  public static extern void delete_TriangleRendering_OdSrTriangleRendererData_TriangleVertex(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// x and y are ints; u, v and w below are floats.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_TriangleRendering_OdSrTriangleRendererData_TriangleVertex_x_set")]
  public static extern void TriangleRendering_OdSrTriangleRendererData_TriangleVertex_x_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_TriangleRendering_OdSrTriangleRendererData_TriangleVertex_x_get")]
  public static extern int TriangleRendering_OdSrTriangleRendererData_TriangleVertex_x_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_TriangleRendering_OdSrTriangleRendererData_TriangleVertex_y_set")]
  public static extern void TriangleRendering_OdSrTriangleRendererData_TriangleVertex_y_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_TriangleRendering_OdSrTriangleRendererData_TriangleVertex_y_get")]
  public static extern int TriangleRendering_OdSrTriangleRendererData_TriangleVertex_y_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// float fields.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_TriangleRendering_OdSrTriangleRendererData_TriangleVertex_u_set")]
  public static extern void TriangleRendering_OdSrTriangleRendererData_TriangleVertex_u_set(global::System.Runtime.InteropServices.HandleRef jarg1, float jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_TriangleRendering_OdSrTriangleRendererData_TriangleVertex_u_get")]
  public static extern float TriangleRendering_OdSrTriangleRendererData_TriangleVertex_u_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_TriangleRendering_OdSrTriangleRendererData_TriangleVertex_v_set")]
  public static extern void TriangleRendering_OdSrTriangleRendererData_TriangleVertex_v_set(global::System.Runtime.InteropServices.HandleRef jarg1, float jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_TriangleRendering_OdSrTriangleRendererData_TriangleVertex_v_get")]
  public static extern float TriangleRendering_OdSrTriangleRendererData_TriangleVertex_v_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_TriangleRendering_OdSrTriangleRendererData_TriangleVertex_w_set")]
  public static extern void TriangleRendering_OdSrTriangleRendererData_TriangleVertex_w_set(global::System.Runtime.InteropServices.HandleRef jarg1, float jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_TriangleRendering_OdSrTriangleRendererData_TriangleVertex_w_get")]
  public static extern float TriangleRendering_OdSrTriangleRendererData_TriangleVertex_w_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The overloads with float arguments drop one trailing float each; __SWIG_5 takes a handle
  /// instead.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_new_TriangleRendering_OdSrTriangleRendererData_TriangleVertex__SWIG_0")]
  public static extern global::System.IntPtr new_TriangleRendering_OdSrTriangleRendererData_TriangleVertex__SWIG_0();

  /// <summary>
  /// int, int, float, float, float.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_new_TriangleRendering_OdSrTriangleRendererData_TriangleVertex__SWIG_1")]
  public static extern global::System.IntPtr new_TriangleRendering_OdSrTriangleRendererData_TriangleVertex__SWIG_1(int jarg1, int jarg2, float jarg3, float jarg4, float jarg5);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_new_TriangleRendering_OdSrTriangleRendererData_TriangleVertex__SWIG_2")]
  public static extern global::System.IntPtr new_TriangleRendering_OdSrTriangleRendererData_TriangleVertex__SWIG_2(int jarg1, int jarg2, float jarg3, float jarg4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_new_TriangleRendering_OdSrTriangleRendererData_TriangleVertex__SWIG_3")]
  public static extern global::System.IntPtr new_TriangleRendering_OdSrTriangleRendererData_TriangleVertex__SWIG_3(int jarg1, int jarg2, float jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_new_TriangleRendering_OdSrTriangleRendererData_TriangleVertex__SWIG_4")]
  public static extern global::System.IntPtr new_TriangleRendering_OdSrTriangleRendererData_TriangleVertex__SWIG_4(int jarg1, int jarg2);

  /// <summary>
  /// Two ints and a handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_new_TriangleRendering_OdSrTriangleRendererData_TriangleVertex__SWIG_5")]
  public static extern global::System.IntPtr new_TriangleRendering_OdSrTriangleRendererData_TriangleVertex__SWIG_5(int jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_delete_TriangleRendering_OdSrTriangleRendererData_RenderSettings")]
  public static extern void delete_TriangleRendering_OdSrTriangleRendererData_RenderSettings(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// bool fields, four bytes on the wire.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_TriangleRendering_OdSrTriangleRendererData_RenderSettings_wrapTexture_set")]
  public static extern void TriangleRendering_OdSrTriangleRendererData_RenderSettings_wrapTexture_set(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_TriangleRendering_OdSrTriangleRendererData_RenderSettings_wrapTexture_get")]
  public static extern bool TriangleRendering_OdSrTriangleRendererData_RenderSettings_wrapTexture_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_TriangleRendering_OdSrTriangleRendererData_RenderSettings_skipTransform_set")]
  public static extern void TriangleRendering_OdSrTriangleRendererData_RenderSettings_skipTransform_set(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_TriangleRendering_OdSrTriangleRendererData_RenderSettings_skipTransform_get")]
  public static extern bool TriangleRendering_OdSrTriangleRendererData_RenderSettings_skipTransform_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A byte, 0 to 255.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_TriangleRendering_OdSrTriangleRendererData_RenderSettings_alpha_set")]
  public static extern void TriangleRendering_OdSrTriangleRendererData_RenderSettings_alpha_set(global::System.Runtime.InteropServices.HandleRef jarg1, byte jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_TriangleRendering_OdSrTriangleRendererData_RenderSettings_alpha_get")]
  public static extern byte TriangleRendering_OdSrTriangleRendererData_RenderSettings_alpha_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_TriangleRendering_OdSrTriangleRendererData_RenderSettings_isPerspectiveProjection_set")]
  public static extern void TriangleRendering_OdSrTriangleRendererData_RenderSettings_isPerspectiveProjection_set(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_TriangleRendering_OdSrTriangleRendererData_RenderSettings_isPerspectiveProjection_get")]
  public static extern bool TriangleRendering_OdSrTriangleRendererData_RenderSettings_isPerspectiveProjection_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A method with no setter, unlike the fields around it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_TriangleRendering_OdSrTriangleRendererData_RenderSettings_enableZTest")]
  public static extern bool TriangleRendering_OdSrTriangleRendererData_RenderSettings_enableZTest(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// int mode, unchecked.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_TriangleRendering_OdSrTriangleRendererData_RenderSettings_qualityMode_set")]
  public static extern void TriangleRendering_OdSrTriangleRendererData_RenderSettings_qualityMode_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_TriangleRendering_OdSrTriangleRendererData_RenderSettings_qualityMode_get")]
  public static extern int TriangleRendering_OdSrTriangleRendererData_RenderSettings_qualityMode_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_new_TriangleRendering_OdSrTriangleRendererData_RenderSettings")]
  public static extern global::System.IntPtr new_TriangleRendering_OdSrTriangleRendererData_RenderSettings();

  /// <summary>
  /// The __SWIG_0 form takes a byte; __SWIG_1 nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_TriangleRendering_OdSrTriangleRendererData_RenderSettings_Wrapped__SWIG_0")]
  public static extern global::System.IntPtr TriangleRendering_OdSrTriangleRendererData_RenderSettings_Wrapped__SWIG_0(byte jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_TriangleRendering_OdSrTriangleRendererData_RenderSettings_Wrapped__SWIG_1")]
  public static extern global::System.IntPtr TriangleRendering_OdSrTriangleRendererData_RenderSettings_Wrapped__SWIG_1();

  /// <summary>
  /// The FastRender forms take bool and byte, bool alone, or nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_TriangleRendering_OdSrTriangleRendererData_RenderSettings_FastRender__SWIG_0")]
  public static extern global::System.IntPtr TriangleRendering_OdSrTriangleRendererData_RenderSettings_FastRender__SWIG_0(bool jarg1, byte jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_TriangleRendering_OdSrTriangleRendererData_RenderSettings_FastRender__SWIG_1")]
  public static extern global::System.IntPtr TriangleRendering_OdSrTriangleRendererData_RenderSettings_FastRender__SWIG_1(bool jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_TriangleRendering_OdSrTriangleRendererData_RenderSettings_FastRender__SWIG_2")]
  public static extern global::System.IntPtr TriangleRendering_OdSrTriangleRendererData_RenderSettings_FastRender__SWIG_2();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_delete_TriangleRendering_OdSrTriangleRendererData_DepthBuffer")]
  public static extern void delete_TriangleRendering_OdSrTriangleRendererData_DepthBuffer(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Unsigned dimensions.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_TriangleRendering_OdSrTriangleRendererData_DepthBuffer_width_set")]
  public static extern void TriangleRendering_OdSrTriangleRendererData_DepthBuffer_width_set(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_TriangleRendering_OdSrTriangleRendererData_DepthBuffer_width_get")]
  public static extern uint TriangleRendering_OdSrTriangleRendererData_DepthBuffer_width_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_TriangleRendering_OdSrTriangleRendererData_DepthBuffer_height_set")]
  public static extern void TriangleRendering_OdSrTriangleRendererData_DepthBuffer_height_set(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_TriangleRendering_OdSrTriangleRendererData_DepthBuffer_height_get")]
  public static extern uint TriangleRendering_OdSrTriangleRendererData_DepthBuffer_height_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Raw pointer field.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_TriangleRendering_OdSrTriangleRendererData_DepthBuffer_scanLines_set")]
  public static extern void TriangleRendering_OdSrTriangleRendererData_DepthBuffer_scanLines_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_TriangleRendering_OdSrTriangleRendererData_DepthBuffer_scanLines_get")]
  public static extern global::System.IntPtr TriangleRendering_OdSrTriangleRendererData_DepthBuffer_scanLines_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_TriangleRendering_OdSrTriangleRendererData_DepthBuffer_scanLineLength_set")]
  public static extern void TriangleRendering_OdSrTriangleRendererData_DepthBuffer_scanLineLength_set(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_TriangleRendering_OdSrTriangleRendererData_DepthBuffer_scanLineLength_get")]
  public static extern uint TriangleRendering_OdSrTriangleRendererData_DepthBuffer_scanLineLength_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_new_TriangleRendering_OdSrTriangleRendererData_DepthBuffer__SWIG_0")]
  public static extern global::System.IntPtr new_TriangleRendering_OdSrTriangleRendererData_DepthBuffer__SWIG_0();

  /// <summary>
  /// Same four-value shape as setDepthBuffer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_new_TriangleRendering_OdSrTriangleRendererData_DepthBuffer__SWIG_1")]
  public static extern global::System.IntPtr new_TriangleRendering_OdSrTriangleRendererData_DepthBuffer__SWIG_1(uint jarg1, uint jarg2, global::System.IntPtr jarg3, uint jarg4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_delete_TriangleRendering_OdSrTriangleRendererData_ClipRegion")]
  public static extern void delete_TriangleRendering_OdSrTriangleRendererData_ClipRegion(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Rectangle set by address.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_TriangleRendering_OdSrTriangleRendererData_ClipRegion_clipRect_set")]
  public static extern void TriangleRendering_OdSrTriangleRendererData_ClipRegion_clipRect_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_TriangleRendering_OdSrTriangleRendererData_ClipRegion_clipRect_get")]
  public static extern global::System.IntPtr TriangleRendering_OdSrTriangleRendererData_ClipRegion_clipRect_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_TriangleRendering_OdSrTriangleRendererData_ClipRegion_offsetX_set")]
  public static extern void TriangleRendering_OdSrTriangleRendererData_ClipRegion_offsetX_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_TriangleRendering_OdSrTriangleRendererData_ClipRegion_offsetX_get")]
  public static extern int TriangleRendering_OdSrTriangleRendererData_ClipRegion_offsetX_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_TriangleRendering_OdSrTriangleRendererData_ClipRegion_offsetY_set")]
  public static extern void TriangleRendering_OdSrTriangleRendererData_ClipRegion_offsetY_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_TriangleRendering_OdSrTriangleRendererData_ClipRegion_offsetY_get")]
  public static extern int TriangleRendering_OdSrTriangleRendererData_ClipRegion_offsetY_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Signed width and height here, unlike DepthBuffer's unsigned ones.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_TriangleRendering_OdSrTriangleRendererData_ClipRegion_width_set")]
  public static extern void TriangleRendering_OdSrTriangleRendererData_ClipRegion_width_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_TriangleRendering_OdSrTriangleRendererData_ClipRegion_width_get")]
  public static extern int TriangleRendering_OdSrTriangleRendererData_ClipRegion_width_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_TriangleRendering_OdSrTriangleRendererData_ClipRegion_height_set")]
  public static extern void TriangleRendering_OdSrTriangleRendererData_ClipRegion_height_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_TriangleRendering_OdSrTriangleRendererData_ClipRegion_height_get")]
  public static extern int TriangleRendering_OdSrTriangleRendererData_ClipRegion_height_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Raw mask pointer; its memory must stay valid.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_TriangleRendering_OdSrTriangleRendererData_ClipRegion_clipMask_set")]
  public static extern void TriangleRendering_OdSrTriangleRendererData_ClipRegion_clipMask_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_TriangleRendering_OdSrTriangleRendererData_ClipRegion_clipMask_get")]
  public static extern global::System.IntPtr TriangleRendering_OdSrTriangleRendererData_ClipRegion_clipMask_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The __SWIG_0 form is default; __SWIG_1 takes a native object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_new_TriangleRendering_OdSrTriangleRendererData_ClipRegion__SWIG_0")]
  public static extern global::System.IntPtr new_TriangleRendering_OdSrTriangleRendererData_ClipRegion__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_new_TriangleRendering_OdSrTriangleRendererData_ClipRegion__SWIG_1")]
  public static extern global::System.IntPtr new_TriangleRendering_OdSrTriangleRendererData_ClipRegion__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Only the region's address.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_TriangleRendering_OdSrTriangleRendererData_ClipRegion_resetMask")]
  public static extern void TriangleRendering_OdSrTriangleRendererData_ClipRegion_resetMask(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_delete_ViewportChangingType")]
  public static extern void delete_ViewportChangingType(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Same two-int factory shape as CameraMovementType_createPan.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_ViewportChangingType_createMovement")]
  public static extern global::System.IntPtr ViewportChangingType_createMovement(int jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_ViewportChangingType_createResizing")]
  public static extern global::System.IntPtr ViewportChangingType_createResizing();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_ViewportChangingType_createBorderChanged")]
  public static extern global::System.IntPtr ViewportChangingType_createBorderChanged();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_ViewportChangingType_createNone")]
  public static extern global::System.IntPtr ViewportChangingType_createNone();

  /// <summary>
  /// Raw address reached from the given object, like CameraMovementType_panData.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_ViewportChangingType_movementData")]
  public static extern global::System.IntPtr ViewportChangingType_movementData(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_delete_ViewportChangingType_MovementData")]
  public static extern void delete_ViewportChangingType_MovementData(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// int fields, as in CameraMovementType_PanData.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_ViewportChangingType_MovementData_pixelsX_set")]
  public static extern void ViewportChangingType_MovementData_pixelsX_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_ViewportChangingType_MovementData_pixelsX_get")]
  public static extern int ViewportChangingType_MovementData_pixelsX_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_ViewportChangingType_MovementData_pixelsY_set")]
  public static extern void ViewportChangingType_MovementData_pixelsY_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_ViewportChangingType_MovementData_pixelsY_get")]
  public static extern int ViewportChangingType_MovementData_pixelsY_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_new_ViewportChangingType_MovementData")]
  public static extern global::System.IntPtr new_ViewportChangingType_MovementData();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_delete_ViewportChangingType_ResizingData")]
  public static extern void delete_ViewportChangingType_ResizingData(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Shifts set by address.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_ViewportChangingType_ResizingData_shiftLL_set")]
  public static extern void ViewportChangingType_ResizingData_shiftLL_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_ViewportChangingType_ResizingData_shiftLL_get")]
  public static extern global::System.IntPtr ViewportChangingType_ResizingData_shiftLL_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_ViewportChangingType_ResizingData_shiftUR_set")]
  public static extern void ViewportChangingType_ResizingData_shiftUR_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_ViewportChangingType_ResizingData_shiftUR_get")]
  public static extern global::System.IntPtr ViewportChangingType_ResizingData_shiftUR_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_new_ViewportChangingType_ResizingData")]
  public static extern global::System.IntPtr new_ViewportChangingType_ResizingData();

  /// <summary>
  /// Same tm layout as in the SdaiSignature glue, bound to this library's entry points.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_delete_tm")]
  public static extern void delete_tm(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// tm_sec, 0 to 60.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_tm_tm_sec_set")]
  public static extern void tm_tm_sec_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_tm_tm_sec_get")]
  public static extern int tm_tm_sec_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_tm_tm_min_set")]
  public static extern void tm_tm_min_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_tm_tm_min_get")]
  public static extern int tm_tm_min_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_tm_tm_hour_set")]
  public static extern void tm_tm_hour_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_tm_tm_hour_get")]
  public static extern int tm_tm_hour_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_tm_tm_mday_set")]
  public static extern void tm_tm_mday_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_tm_tm_mday_get")]
  public static extern int tm_tm_mday_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// tm_mon counts from 0.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_tm_tm_mon_set")]
  public static extern void tm_tm_mon_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_tm_tm_mon_get")]
  public static extern int tm_tm_mon_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// tm_year counts years since 1900.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_tm_tm_year_set")]
  public static extern void tm_tm_year_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_tm_tm_year_get")]
  public static extern int tm_tm_year_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_tm_tm_wday_set")]
  public static extern void tm_tm_wday_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_tm_tm_wday_get")]
  public static extern int tm_tm_wday_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_tm_tm_yday_set")]
  public static extern void tm_tm_yday_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_tm_tm_yday_get")]
  public static extern int tm_tm_yday_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_tm_tm_isdst_set")]
  public static extern void tm_tm_isdst_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_tm_tm_isdst_get")]
  public static extern int tm_tm_isdst_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// New tm whose fields should be set before they are read.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_SoftwareRendering2D_Mgd", EntryPoint="CSharp_new_tm")]
  public static extern global::System.IntPtr new_tm();

}
}
