/*
 * Declares the native entry points for the swept-surface action body, together with the code that
 * carries native errors back into managed code. The static constructor gives the native library
 * four identical callbacks for general errors and two for argument errors. When native code hits
 * an error during a call, it invokes one of these callbacks, which records a managed exception in
 * SWIGPendingException. Each wrapper that calls an extern method here then checks Pending and
 * throws whatever Retrieve returns. The exception therefore surfaces on the calling thread only
 * after the native call has returned.
 */
namespace QUALENIX.Drawings.DbConstraints {

partial class DbConstraints_GlobalsPINVOKE {

  /// <summary>
  /// Holds the callback type and the handler that native code uses to report a general error as
  /// message text.
  /// </summary>
  public class SWIGExceptionHelper {

    public delegate void SWIGDelegate(string message);

    /// <summary>
    /// Wraps the message in an ApplicationException whose inner exception is whatever was already
    /// pending on this thread. Retrieve clears that slot first, so the Set that follows does not
    /// hit its fatal check. When nothing is pending, the inner exception is null.
    /// </summary>
    public static void SetPendingApplicationException(string message) {
      DbConstraints_GlobalsPINVOKE.SWIGPendingException.Set(new System.ApplicationException(message, DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve()));
    }
  }
  public static SWIGExceptionHelper SWIGExceptionHelperInstance = new SWIGExceptionHelper();

  /// <summary>
  /// These delegates are held in static fields so they stay reachable for as long as the native
  /// library may call them. A delegate reclaimed by the garbage collector would leave native code
  /// holding a dangling function pointer.
  /// </summary>
  static SWIGExceptionHelper.SWIGDelegate applicationDelegate = new SWIGExceptionHelper.SWIGDelegate(SWIGExceptionHelper.SetPendingApplicationException);
  static SWIGExceptionArgumentHelper.ExceptionArgumentDelegate argumentNullDelegate = new SWIGExceptionArgumentHelper.ExceptionArgumentDelegate(SWIGExceptionArgumentHelper.SetPendingArgumentNullException);
  static SWIGExceptionArgumentHelper.ExceptionArgumentDelegate argumentOutOfRangeDelegate = new SWIGExceptionArgumentHelper.ExceptionArgumentDelegate(SWIGExceptionArgumentHelper.SetPendingArgumentOutOfRangeException);

  /// <summary>
  /// Registers four error callbacks in a fixed positional order; the static constructor passes the
  /// same delegate in every slot.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_DbConstraints_Mgd", EntryPoint="SWIGRegisterExceptionCallbacks_DbConstraints_Globals")]
  static extern void SWIGRegisterExceptionCallbacks_DbConstraints_Globals(SWIGExceptionHelper.SWIGDelegate OdErrorDelegate, SWIGExceptionHelper.SWIGDelegate OdEdCancelDelegate, SWIGExceptionHelper.SWIGDelegate OdEdKeyword, SWIGExceptionHelper.SWIGDelegate ExceptionDelegate);
  [global::System.Runtime.InteropServices.DllImport("OdSwig_DbConstraints_Mgd", EntryPoint="SWIGRegisterExceptionCallbacksArgument_DbConstraints_Globals")]
  static extern void SWIGRegisterExceptionCallbacksArgument_DbConstraints_Globals(SWIGExceptionArgumentHelper.ExceptionArgumentDelegate ArgumentNullDelegate, SWIGExceptionArgumentHelper.ExceptionArgumentDelegate ArgumentOutOfRangeDelegate);

  /// <summary>
  /// Runs once, before the first use of any member of this class, so the callbacks are registered
  /// before any native entry point below can be reached through it. Because all four general slots
  /// share applicationDelegate, each of those native error kinds arrives as an ApplicationException
  /// carrying only the message.
  /// </summary>
  static DbConstraints_GlobalsPINVOKE() {
    SWIGRegisterExceptionCallbacks_DbConstraints_Globals(applicationDelegate, applicationDelegate, applicationDelegate, applicationDelegate);
    SWIGRegisterExceptionCallbacksArgument_DbConstraints_Globals(argumentNullDelegate, argumentOutOfRangeDelegate);
  }

  /// <summary>
  /// Destroys the native object behind the handle; Dispose calls it only when the wrapper owns the
  /// native memory.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_DbConstraints_Mgd", EntryPoint="CSharp_delete_OdDbImpAssocSweptSurfaceActionBody")]
  public static extern void delete_OdDbImpAssocSweptSurfaceActionBody(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The plain and SwigExplicit variants of dxfInFields, dxfOutFields and evaluateOverride take the
  /// same arguments. The wrapper class picks one according to whether a managed subclass redeclares
  /// the method.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_DbConstraints_Mgd", EntryPoint="CSharp_OdDbImpAssocSweptSurfaceActionBody_dxfInFields")]
  public static extern int OdDbImpAssocSweptSurfaceActionBody_dxfInFields(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_DbConstraints_Mgd", EntryPoint="CSharp_OdDbImpAssocSweptSurfaceActionBody_dxfInFieldsSwigExplicitOdDbImpAssocSweptSurfaceActionBody")]
  public static extern int OdDbImpAssocSweptSurfaceActionBody_dxfInFieldsSwigExplicitOdDbImpAssocSweptSurfaceActionBody(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_DbConstraints_Mgd", EntryPoint="CSharp_OdDbImpAssocSweptSurfaceActionBody_dxfOutFields")]
  public static extern void OdDbImpAssocSweptSurfaceActionBody_dxfOutFields(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_DbConstraints_Mgd", EntryPoint="CSharp_OdDbImpAssocSweptSurfaceActionBody_dxfOutFieldsSwigExplicitOdDbImpAssocSweptSurfaceActionBody")]
  public static extern void OdDbImpAssocSweptSurfaceActionBody_dxfOutFieldsSwigExplicitOdDbImpAssocSweptSurfaceActionBody(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_DbConstraints_Mgd", EntryPoint="CSharp_OdDbImpAssocSweptSurfaceActionBody_evaluateOverride")]
  public static extern void OdDbImpAssocSweptSurfaceActionBody_evaluateOverride(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_DbConstraints_Mgd", EntryPoint="CSharp_OdDbImpAssocSweptSurfaceActionBody_evaluateOverrideSwigExplicitOdDbImpAssocSweptSurfaceActionBody")]
  public static extern void OdDbImpAssocSweptSurfaceActionBody_evaluateOverrideSwigExplicitOdDbImpAssocSweptSurfaceActionBody(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// The three setScaleFactor overloads are separate native entry points that differ only in how
  /// many trailing strings they pass. The caller casts the int result to OdResult.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_DbConstraints_Mgd", EntryPoint="CSharp_OdDbImpAssocSweptSurfaceActionBody_setScaleFactor__SWIG_0")]
  public static extern int OdDbImpAssocSweptSurfaceActionBody_setScaleFactor__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3, string jarg4, string jarg5);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_DbConstraints_Mgd", EntryPoint="CSharp_OdDbImpAssocSweptSurfaceActionBody_setScaleFactor__SWIG_1")]
  public static extern int OdDbImpAssocSweptSurfaceActionBody_setScaleFactor__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3, string jarg4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_DbConstraints_Mgd", EntryPoint="CSharp_OdDbImpAssocSweptSurfaceActionBody_setScaleFactor__SWIG_2")]
  public static extern int OdDbImpAssocSweptSurfaceActionBody_setScaleFactor__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3);

  /// <summary>
  /// The two ref IntPtr arguments point at Unicode buffers the caller allocated. Native code may
  /// replace either pointer, and the wrapper reads a string back only when the pointer changed.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_DbConstraints_Mgd", EntryPoint="CSharp_OdDbImpAssocSweptSurfaceActionBody_scaleFactor")]
  public static extern double OdDbImpAssocSweptSurfaceActionBody_scaleFactor(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ref global::System.IntPtr jarg3, ref global::System.IntPtr jarg4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_DbConstraints_Mgd", EntryPoint="CSharp_OdDbImpAssocSweptSurfaceActionBody_setAlignAngle")]
  public static extern int OdDbImpAssocSweptSurfaceActionBody_setAlignAngle(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3, string jarg4, string jarg5);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_DbConstraints_Mgd", EntryPoint="CSharp_OdDbImpAssocSweptSurfaceActionBody_alignAngle")]
  public static extern double OdDbImpAssocSweptSurfaceActionBody_alignAngle(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ref global::System.IntPtr jarg3, ref global::System.IntPtr jarg4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_DbConstraints_Mgd", EntryPoint="CSharp_OdDbImpAssocSweptSurfaceActionBody_setTwistAngle")]
  public static extern int OdDbImpAssocSweptSurfaceActionBody_setTwistAngle(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3, string jarg4, string jarg5);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_DbConstraints_Mgd", EntryPoint="CSharp_OdDbImpAssocSweptSurfaceActionBody_twistAngle")]
  public static extern double OdDbImpAssocSweptSurfaceActionBody_twistAngle(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ref global::System.IntPtr jarg3, ref global::System.IntPtr jarg4);

  /// <summary>
  /// Returns a pointer to a newly created native object, which the parameterless constructor wraps
  /// as owned.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_DbConstraints_Mgd", EntryPoint="CSharp_new_OdDbImpAssocSweptSurfaceActionBody__SWIG_1")]
  public static extern global::System.IntPtr new_OdDbImpAssocSweptSurfaceActionBody();

  /// <summary>
  /// Delegates are matched to native slots by position, 0 through 13. A null delegate is passed for
  /// each method the managed subclass does not override.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_DbConstraints_Mgd", EntryPoint="CSharp_OdDbImpAssocSweptSurfaceActionBody_director_connect")]
  public static extern void OdDbImpAssocSweptSurfaceActionBody_director_connect(global::System.Runtime.InteropServices.HandleRef obj, OdDbImpAssocSweptSurfaceActionBody.SwigDelegateOdDbImpAssocSweptSurfaceActionBody_0 delegate0, OdDbImpAssocSweptSurfaceActionBody.SwigDelegateOdDbImpAssocSweptSurfaceActionBody_1 delegate1, OdDbImpAssocSweptSurfaceActionBody.SwigDelegateOdDbImpAssocSweptSurfaceActionBody_2 delegate2, OdDbImpAssocSweptSurfaceActionBody.SwigDelegateOdDbImpAssocSweptSurfaceActionBody_3 delegate3, OdDbImpAssocSweptSurfaceActionBody.SwigDelegateOdDbImpAssocSweptSurfaceActionBody_4 delegate4, OdDbImpAssocSweptSurfaceActionBody.SwigDelegateOdDbImpAssocSweptSurfaceActionBody_5 delegate5, OdDbImpAssocSweptSurfaceActionBody.SwigDelegateOdDbImpAssocSweptSurfaceActionBody_6 delegate6, OdDbImpAssocSweptSurfaceActionBody.SwigDelegateOdDbImpAssocSweptSurfaceActionBody_7 delegate7, OdDbImpAssocSweptSurfaceActionBody.SwigDelegateOdDbImpAssocSweptSurfaceActionBody_8 delegate8, OdDbImpAssocSweptSurfaceActionBody.SwigDelegateOdDbImpAssocSweptSurfaceActionBody_9 delegate9, OdDbImpAssocSweptSurfaceActionBody.SwigDelegateOdDbImpAssocSweptSurfaceActionBody_10 delegate10, OdDbImpAssocSweptSurfaceActionBody.SwigDelegateOdDbImpAssocSweptSurfaceActionBody_11 delegate11, OdDbImpAssocSweptSurfaceActionBody.SwigDelegateOdDbImpAssocSweptSurfaceActionBody_12 delegate12, OdDbImpAssocSweptSurfaceActionBody.SwigDelegateOdDbImpAssocSweptSurfaceActionBody_13 delegate13);

  /// <summary>
  /// Converts a pointer to this type into the pointer the base wrapper expects. The constructor
  /// passes the result to the base class and keeps the original pointer for its own calls.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_DbConstraints_Mgd", EntryPoint="CSharp_OdDbImpAssocSweptSurfaceActionBody_SWIGUpcast")]
  public static extern global::System.IntPtr OdDbImpAssocSweptSurfaceActionBody_SWIGUpcast(global::System.IntPtr jarg1);


  /// <summary>
  /// Holds one exception per thread, raised by native callbacks and waiting to be thrown once the
  /// native call returns.
  /// </summary>
  public class SWIGPendingException {
    /// <summary>
    /// Thread-static, so each thread has its own pending exception; the counter and lock below are
    /// shared by all threads.
    /// </summary>
    [global::System.ThreadStatic]
    private static global::System.Exception pendingException = null;
    /// <summary>
    /// Counts exceptions that were set but not yet retrieved, summed over all threads. Pending and
    /// Retrieve check it before looking at this thread's slot.
    /// </summary>
    private static int numExceptionsPending = 0;
    private static global::System.Object exceptionsLock = null;

    /// <summary>
    /// True only when the shared count is above zero and this thread's slot holds an exception.
    /// Example: thread A sets one, so the count is 1, but thread B still sees false because its own
    /// slot is null.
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
    /// A second Set before the first exception is retrieved is treated as fatal: the message names
    /// the earlier exception and the new one becomes the inner exception. The lock object is
    /// created on first use.
    /// </summary>
    public static void Set(global::System.Exception e) {
      if (pendingException != null)
        throw new global::System.ApplicationException("FATAL: An earlier pending exception from unmanaged code was missed and thus not thrown (" + pendingException.ToString() + ")", e);
      if (exceptionsLock == null)
        exceptionsLock = new global::System.Object();
      lock (exceptionsLock) {
        pendingException = e;
        numExceptionsPending++;
      }
    }

    /// <summary>
    /// Takes this thread's exception, clears the slot and decrements the shared count. With nothing
    /// pending it returns null and leaves the count unchanged, so this path never drives the count
    /// below zero.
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
  /// Handlers that native code calls to report an argument error, passing a message and the
  /// parameter name.
  /// </summary>
  protected class SWIGExceptionArgumentHelper {

    public delegate void ExceptionArgumentDelegate(string message, string paramName);

    /// <summary>
    /// If an exception is already pending, it is consumed into a fatal ArgumentException that is
    /// thrown at once rather than recorded. Otherwise an ArgumentNullException is recorded;
    /// paramName goes first, as that constructor expects.
    /// </summary>
    public static void SetPendingArgumentNullException(string message, string paramName) {
      if (SWIGPendingException.Pending)
        throw new global::System.ArgumentException("FATAL: An earlier pending exception from unmanaged code was missed and thus not thrown (" + SWIGPendingException.Retrieve() + ")", paramName, new global::System.ApplicationException(message, SWIGPendingException.Retrieve()));
      SWIGPendingException.Set(new global::System.ArgumentNullException(paramName, message));
    }

    /// <summary>
    /// Follows the same rule as the handler above, recording an ArgumentOutOfRangeException for the
    /// named parameter.
    /// </summary>
    public static void SetPendingArgumentOutOfRangeException(string message, string paramName) {
      if (SWIGPendingException.Pending)
        throw new global::System.ArgumentException("FATAL: An earlier pending exception from unmanaged code was missed and thus not thrown (" + SWIGPendingException.Retrieve() + ")", paramName, new global::System.ApplicationException(message, SWIGPendingException.Retrieve()));
      SWIGPendingException.Set(new global::System.ArgumentOutOfRangeException(paramName, message));
    }
  }
}
}
