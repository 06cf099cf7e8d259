/*
 * Declares the native entry points of the Dwg2Step_Mgd library and the machinery that turns errors
 * raised in native code into managed exceptions. When this class's static fields initialize,
 * SWIGExceptionHelper hands native code one callback per exception kind. When native code fails,
 * it calls one of these; the callback builds the matching .NET exception and parks it in
 * SWIGPendingException for the current thread. The wrapper that made the call checks Pending after
 * the call returns and throws what Retrieve hands back, so the exception surfaces on the caller's
 * thread. The remaining members are DllImport declarations for the tm accessors and the two import
 * classes, each naming its exported symbol explicitly.
 */
namespace QUALENIX.Exchange.Dwg2Step {
using System;
using System.Runtime.InteropServices;

internal partial class Dwg2Step_GlobalsPINVOKE {

  /// <summary>
  /// Owns the exception callbacks; its static constructor registers them with native code once.
  /// </summary>
  protected class SWIGExceptionHelper {

    /// <summary>
    /// Signature for callbacks that carry only a message.
    /// </summary>
    public delegate void SWIGExceptionDelegate(string message);
    /// <summary>
    /// Signature for argument errors, which also carry the parameter name.
    /// </summary>
    public delegate void SWIGExceptionArgumentDelegate(string message, string paramName);

    /// <summary>
    /// Static fields keep each delegate reachable for the lifetime of the program. Native code
    /// holds only a function pointer, and a collected delegate would leave that pointer invalid.
    /// </summary>
    static SWIGExceptionDelegate applicationDelegate = new SWIGExceptionDelegate(SetPendingApplicationException);
    static SWIGExceptionDelegate arithmeticDelegate = new SWIGExceptionDelegate(SetPendingArithmeticException);
    static SWIGExceptionDelegate divideByZeroDelegate = new SWIGExceptionDelegate(SetPendingDivideByZeroException);
    static SWIGExceptionDelegate indexOutOfRangeDelegate = new SWIGExceptionDelegate(SetPendingIndexOutOfRangeException);
    static SWIGExceptionDelegate invalidCastDelegate = new SWIGExceptionDelegate(SetPendingInvalidCastException);
    static SWIGExceptionDelegate invalidOperationDelegate = new SWIGExceptionDelegate(SetPendingInvalidOperationException);
    static SWIGExceptionDelegate ioDelegate = new SWIGExceptionDelegate(SetPendingIOException);
    static SWIGExceptionDelegate nullReferenceDelegate = new SWIGExceptionDelegate(SetPendingNullReferenceException);
    static SWIGExceptionDelegate outOfMemoryDelegate = new SWIGExceptionDelegate(SetPendingOutOfMemoryException);
    static SWIGExceptionDelegate overflowDelegate = new SWIGExceptionDelegate(SetPendingOverflowException);
    static SWIGExceptionDelegate systemExceptionDelegate = new SWIGExceptionDelegate(SetPendingSystemException);

    /// <summary>
    /// The three argument callbacks take a parameter name in addition to the message.
    /// </summary>
    static SWIGExceptionArgumentDelegate argumentDelegate = new SWIGExceptionArgumentDelegate(SetPendingArgumentException);
    static SWIGExceptionArgumentDelegate argumentNullDelegate = new SWIGExceptionArgumentDelegate(SetPendingArgumentNullException);
    static SWIGExceptionArgumentDelegate argumentOutOfRangeDelegate = new SWIGExceptionArgumentDelegate(SetPendingArgumentOutOfRangeException);

    /// <summary>
    /// Receives all fourteen callbacks, eleven message-only and three with a parameter name. They
    /// are matched to the native parameters by position, so the argument order here must match the
    /// native side's.
    /// </summary>
    [DllImport("Dwg2Step_Mgd", EntryPoint="SWIGRegisterExceptionCallbacks_Dwg2Step_Mgd")]
    public static extern void SWIGRegisterExceptionCallbacks_Dwg2Step_Mgd(
      SWIGExceptionDelegate applicationDelegate,
      SWIGExceptionDelegate arithmeticDelegate, SWIGExceptionDelegate divideByZeroDelegate, 
      SWIGExceptionDelegate indexOutOfRangeDelegate, SWIGExceptionDelegate invalidCastDelegate,
      SWIGExceptionDelegate invalidOperationDelegate, SWIGExceptionDelegate ioDelegate,
      SWIGExceptionDelegate nullReferenceDelegate, SWIGExceptionDelegate outOfMemoryDelegate, 
      SWIGExceptionDelegate overflowDelegate, SWIGExceptionDelegate systemExceptionDelegate,
      SWIGExceptionArgumentDelegate argumentDelegate, SWIGExceptionArgumentDelegate argumentNullDelegate,
      SWIGExceptionArgumentDelegate argumentOutOfRangeDelegate);

    /// <summary>
    /// Each setter first calls Retrieve, which clears this thread's slot and returns whatever was
    /// already pending, and passes that as the inner exception. Clearing the slot first also keeps
    /// Set from throwing its fatal error when native code reports twice during one call. For
    /// example, a pending IOException followed by an arithmetic report yields an
    /// ArithmeticException whose InnerException is that IOException.
    /// </summary>
    static void SetPendingApplicationException(string message) {
      SWIGPendingException.Set(new global::System.ApplicationException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingArithmeticException(string message) {
      SWIGPendingException.Set(new global::System.ArithmeticException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingDivideByZeroException(string message) {
      SWIGPendingException.Set(new global::System.DivideByZeroException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingIndexOutOfRangeException(string message) {
      SWIGPendingException.Set(new global::System.IndexOutOfRangeException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingInvalidCastException(string message) {
      SWIGPendingException.Set(new global::System.InvalidCastException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingInvalidOperationException(string message) {
      SWIGPendingException.Set(new global::System.InvalidOperationException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingIOException(string message) {
      SWIGPendingException.Set(new global::System.IO.IOException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingNullReferenceException(string message) {
      SWIGPendingException.Set(new global::System.NullReferenceException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingOutOfMemoryException(string message) {
      SWIGPendingException.Set(new global::System.OutOfMemoryException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingOverflowException(string message) {
      SWIGPendingException.Set(new global::System.OverflowException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingSystemException(string message) {
      SWIGPendingException.Set(new global::System.SystemException(message, SWIGPendingException.Retrieve()));
    }

    /// <summary>
    /// ArgumentException has a constructor taking message, paramName and an inner exception, so the
    /// chain is kept as with the message-only setters.
    /// </summary>
    static void SetPendingArgumentException(string message, string paramName) {
      SWIGPendingException.Set(new global::System.ArgumentException(message, paramName, SWIGPendingException.Retrieve()));
    }
    /// <summary>
    /// ArgumentNullException is built here from paramName and message only, so an earlier pending
    /// exception survives only as text. For example, message "x" with a pending exception whose
    /// message is "y" becomes "x Inner Exception: y".
    /// </summary>
    static void SetPendingArgumentNullException(string message, string paramName) {
      Exception e = SWIGPendingException.Retrieve();
      if (e != null) message = message + " Inner Exception: " + e.Message;
      SWIGPendingException.Set(new global::System.ArgumentNullException(paramName, message));
    }
    /// <summary>
    /// Same text-only chaining as the setter above, for ArgumentOutOfRangeException.
    /// </summary>
    static void SetPendingArgumentOutOfRangeException(string message, string paramName) {
      Exception e = SWIGPendingException.Retrieve();
      if (e != null) message = message + " Inner Exception: " + e.Message;
      SWIGPendingException.Set(new global::System.ArgumentOutOfRangeException(paramName, message));
    }

    /// <summary>
    /// Runs once before the helper is first used, registering the callbacks so that native failures
    /// from then on reach the setters above.
    /// </summary>
    static SWIGExceptionHelper() {
      SWIGRegisterExceptionCallbacks_Dwg2Step_Mgd(applicationDelegate, arithmeticDelegate, divideByZeroDelegate, indexOutOfRangeDelegate, invalidCastDelegate, invalidOperationDelegate, ioDelegate, nullReferenceDelegate, outOfMemoryDelegate, overflowDelegate, systemExceptionDelegate, argumentDelegate, argumentNullDelegate, argumentOutOfRangeDelegate);
    }
  }

  /// <summary>
  /// Creating this instance during this class's static initialization forces SWIGExceptionHelper's
  /// static constructor to run, and with it the callback registration.
  /// </summary>
  protected static SWIGExceptionHelper swigExceptionHelper = new SWIGExceptionHelper();
  
  /// <summary>
  /// Carries an exception from a native callback to the managed wrapper that made the call.
  /// </summary>
  public class SWIGPendingException {
    /// <summary>
    /// ThreadStatic gives each thread its own slot, so an error raised during one thread's call is
    /// never thrown on another thread.
    /// </summary>
    [global::System.ThreadStatic]
    private static global::System.Exception pendingException = null;
    /// <summary>
    /// Shared by all threads and changed only through Interlocked. It lets Pending skip reading the
    /// thread-local slot when no thread has anything pending.
    /// </summary>
    private static int numExceptionsPending = 0;

    /// <summary>
    /// True only when the shared count is positive and this thread's slot is set. For example, if
    /// thread A has one pending exception the count is 1; on thread B the count check passes but
    /// B's slot is null, so B sees false.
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
    /// Stores e for this thread. If the slot already holds an exception, that one was never
    /// retrieved; instead of overwriting it, Set throws an ApplicationException whose message
    /// includes the old exception and whose inner exception is e. In that case e is not stored.
    /// </summary>
    public static void Set(global::System.Exception e) {
      if (pendingException != null)
        throw new global::System.ApplicationException("FATAL: An earlier pending exception from unmanaged code was missed and thus not thrown (" + pendingException.ToString() + ")", e);
      pendingException = e;
      global::System.Threading.Interlocked.Increment(ref numExceptionsPending);
    }

    /// <summary>
    /// Takes and clears this thread's exception and decrements the shared count. It returns null
    /// when nothing is pending, and the setters above rely on that for their inner exception
    /// argument.
    /// </summary>
    public static global::System.Exception Retrieve() {
      global::System.Exception e = null;
      if (numExceptionsPending > 0) {
        if (pendingException != null) {
          e = pendingException;
          pendingException = null;
          global::System.Threading.Interlocked.Decrement(ref numExceptionsPending);
        }
      } 
      return e;
    }
  }


  /// <summary>
  /// Accessors for the native tm structure: new_tm returns a new one, delete_tm frees it, and each
  /// field has a set and a get entry taking the structure's handle.
  /// </summary>
  [DllImport("Dwg2Step_Mgd", EntryPoint="CSharp_QUALENIX_Exchange_Dwg2Step_new_tm")]
  public static extern global::System.IntPtr new_tm();

  [DllImport("Dwg2Step_Mgd", EntryPoint="CSharp_QUALENIX_Exchange_Dwg2Step_delete_tm")]
  public static extern void delete_tm(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("Dwg2Step_Mgd", EntryPoint="CSharp_QUALENIX_Exchange_Dwg2Step_tm_tm_sec_set")]
  public static extern void tm_tm_sec_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [DllImport("Dwg2Step_Mgd", EntryPoint="CSharp_QUALENIX_Exchange_Dwg2Step_tm_tm_sec_get")]
  public static extern int tm_tm_sec_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("Dwg2Step_Mgd", EntryPoint="CSharp_QUALENIX_Exchange_Dwg2Step_tm_tm_min_set")]
  public static extern void tm_tm_min_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [DllImport("Dwg2Step_Mgd", EntryPoint="CSharp_QUALENIX_Exchange_Dwg2Step_tm_tm_min_get")]
  public static extern int tm_tm_min_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("Dwg2Step_Mgd", EntryPoint="CSharp_QUALENIX_Exchange_Dwg2Step_tm_tm_hour_set")]
  public static extern void tm_tm_hour_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [DllImport("Dwg2Step_Mgd", EntryPoint="CSharp_QUALENIX_Exchange_Dwg2Step_tm_tm_hour_get")]
  public static extern int tm_tm_hour_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("Dwg2Step_Mgd", EntryPoint="CSharp_QUALENIX_Exchange_Dwg2Step_tm_tm_mday_set")]
  public static extern void tm_tm_mday_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [DllImport("Dwg2Step_Mgd", EntryPoint="CSharp_QUALENIX_Exchange_Dwg2Step_tm_tm_mday_get")]
  public static extern int tm_tm_mday_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("Dwg2Step_Mgd", EntryPoint="CSharp_QUALENIX_Exchange_Dwg2Step_tm_tm_mon_set")]
  public static extern void tm_tm_mon_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [DllImport("Dwg2Step_Mgd", EntryPoint="CSharp_QUALENIX_Exchange_Dwg2Step_tm_tm_mon_get")]
  public static extern int tm_tm_mon_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("Dwg2Step_Mgd", EntryPoint="CSharp_QUALENIX_Exchange_Dwg2Step_tm_tm_year_set")]
  public static extern void tm_tm_year_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [DllImport("Dwg2Step_Mgd", EntryPoint="CSharp_QUALENIX_Exchange_Dwg2Step_tm_tm_year_get")]
  public static extern int tm_tm_year_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("Dwg2Step_Mgd", EntryPoint="CSharp_QUALENIX_Exchange_Dwg2Step_tm_tm_wday_set")]
  public static extern void tm_tm_wday_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [DllImport("Dwg2Step_Mgd", EntryPoint="CSharp_QUALENIX_Exchange_Dwg2Step_tm_tm_wday_get")]
  public static extern int tm_tm_wday_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("Dwg2Step_Mgd", EntryPoint="CSharp_QUALENIX_Exchange_Dwg2Step_tm_tm_yday_set")]
  public static extern void tm_tm_yday_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [DllImport("Dwg2Step_Mgd", EntryPoint="CSharp_QUALENIX_Exchange_Dwg2Step_tm_tm_yday_get")]
  public static extern int tm_tm_yday_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("Dwg2Step_Mgd", EntryPoint="CSharp_QUALENIX_Exchange_Dwg2Step_tm_tm_isdst_set")]
  public static extern void tm_tm_isdst_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [DllImport("Dwg2Step_Mgd", EntryPoint="CSharp_QUALENIX_Exchange_Dwg2Step_tm_tm_isdst_get")]
  public static extern int tm_tm_isdst_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Converts a pointer to the native import geometry type into its base class pointer, which the
  /// wrapper constructor hands to OdRxObject's constructor.
  /// </summary>
  [DllImport("Dwg2Step_Mgd", EntryPoint="CSharp_QUALENIX_Exchange_Dwg2Step_DWG_STEP_IMPORT_OdStepImportGeomPE_SWIGUpcast")]
  public static extern global::System.IntPtr DWG_STEP_IMPORT_OdStepImportGeomPE_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("Dwg2Step_Mgd", EntryPoint="CSharp_QUALENIX_Exchange_delete_DWG_STEP_IMPORT_OdStepImportGeomPE")]
  public static extern void delete_DWG_STEP_IMPORT_OdStepImportGeomPE(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes and returns a raw IntPtr rather than a HandleRef, so the caller passes the handle value
  /// itself.
  /// </summary>
  [DllImport("Dwg2Step_Mgd", EntryPoint="CSharp_QUALENIX_Exchange_DWG_STEP_IMPORT_OdStepImportGeomPE_cast")]
  public static extern global::System.IntPtr DWG_STEP_IMPORT_OdStepImportGeomPE_cast(global::System.IntPtr jarg1);

  [DllImport("Dwg2Step_Mgd", EntryPoint="CSharp_QUALENIX_Exchange_DWG_STEP_IMPORT_OdStepImportGeomPE_desc")]
  public static extern global::System.IntPtr DWG_STEP_IMPORT_OdStepImportGeomPE_desc();

  [DllImport("Dwg2Step_Mgd", EntryPoint="CSharp_QUALENIX_Exchange_DWG_STEP_IMPORT_OdStepImportGeomPE_isA")]
  public static extern global::System.IntPtr DWG_STEP_IMPORT_OdStepImportGeomPE_isA(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("Dwg2Step_Mgd", EntryPoint="CSharp_QUALENIX_Exchange_DWG_STEP_IMPORT_OdStepImportGeomPE_queryX")]
  public static extern global::System.IntPtr DWG_STEP_IMPORT_OdStepImportGeomPE_queryX(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [DllImport("Dwg2Step_Mgd", EntryPoint="CSharp_QUALENIX_Exchange_DWG_STEP_IMPORT_OdStepImportGeomPE_createObject")]
  public static extern global::System.IntPtr DWG_STEP_IMPORT_OdStepImportGeomPE_createObject();

  /// <summary>
  /// Two entry points back the two managed importGeometry overloads, and only the first has the
  /// trailing bool. Each returns an int that the wrapper casts to OdResult.
  /// </summary>
  [DllImport("Dwg2Step_Mgd", EntryPoint="CSharp_QUALENIX_Exchange_DWG_STEP_IMPORT_OdStepImportGeomPE_importGeometry__SWIG_0")]
  public static extern int DWG_STEP_IMPORT_OdStepImportGeomPE_importGeometry__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, bool jarg7);

  [DllImport("Dwg2Step_Mgd", EntryPoint="CSharp_QUALENIX_Exchange_DWG_STEP_IMPORT_OdStepImportGeomPE_importGeometry__SWIG_1")]
  public static extern int DWG_STEP_IMPORT_OdStepImportGeomPE_importGeometry__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  /// <summary>
  /// The returned string is marshalled by the default P/Invoke rules.
  /// </summary>
  [DllImport("Dwg2Step_Mgd", EntryPoint="CSharp_QUALENIX_Exchange_DWG_STEP_IMPORT_OdStepImportGeomPE_getRealClassName")]
  public static extern string DWG_STEP_IMPORT_OdStepImportGeomPE_getRealClassName(global::System.IntPtr jarg1);

  /// <summary>
  /// Same upcast role for the properties wrapper, whose base is OdRxDispatchImpl.
  /// </summary>
  [DllImport("Dwg2Step_Mgd", EntryPoint="CSharp_QUALENIX_Exchange_DWG_STEP_IMPORT_OdStepImportProperties_SWIGUpcast")]
  public static extern global::System.IntPtr DWG_STEP_IMPORT_OdStepImportProperties_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("Dwg2Step_Mgd", EntryPoint="CSharp_QUALENIX_Exchange_delete_DWG_STEP_IMPORT_OdStepImportProperties")]
  public static extern void delete_DWG_STEP_IMPORT_OdStepImportProperties(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("Dwg2Step_Mgd", EntryPoint="CSharp_QUALENIX_Exchange_DWG_STEP_IMPORT_OdStepImportProperties_createObject")]
  public static extern global::System.IntPtr DWG_STEP_IMPORT_OdStepImportProperties_createObject();

  /// <summary>
  /// Schema version and conversion mode cross as 16-bit shorts in both directions.
  /// </summary>
  [DllImport("Dwg2Step_Mgd", EntryPoint="CSharp_QUALENIX_Exchange_DWG_STEP_IMPORT_OdStepImportProperties_get_SchemaVersion")]
  public static extern short DWG_STEP_IMPORT_OdStepImportProperties_get_SchemaVersion(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("Dwg2Step_Mgd", EntryPoint="CSharp_QUALENIX_Exchange_DWG_STEP_IMPORT_OdStepImportProperties_put_SchemaVersion")]
  public static extern void DWG_STEP_IMPORT_OdStepImportProperties_put_SchemaVersion(global::System.Runtime.InteropServices.HandleRef jarg1, short jarg2);

  [DllImport("Dwg2Step_Mgd", EntryPoint="CSharp_QUALENIX_Exchange_DWG_STEP_IMPORT_OdStepImportProperties_put_StepServices")]
  public static extern void DWG_STEP_IMPORT_OdStepImportProperties_put_StepServices(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [DllImport("Dwg2Step_Mgd", EntryPoint="CSharp_QUALENIX_Exchange_DWG_STEP_IMPORT_OdStepImportProperties_get_StepServices")]
  public static extern global::System.IntPtr DWG_STEP_IMPORT_OdStepImportProperties_get_StepServices(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("Dwg2Step_Mgd", EntryPoint="CSharp_QUALENIX_Exchange_DWG_STEP_IMPORT_OdStepImportProperties_get_DwgDatabase")]
  public static extern global::System.IntPtr DWG_STEP_IMPORT_OdStepImportProperties_get_DwgDatabase(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("Dwg2Step_Mgd", EntryPoint="CSharp_QUALENIX_Exchange_DWG_STEP_IMPORT_OdStepImportProperties_put_DwgDatabase")]
  public static extern void DWG_STEP_IMPORT_OdStepImportProperties_put_DwgDatabase(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [DllImport("Dwg2Step_Mgd", EntryPoint="CSharp_QUALENIX_Exchange_DWG_STEP_IMPORT_OdStepImportProperties_get_ConversionMode")]
  public static extern short DWG_STEP_IMPORT_OdStepImportProperties_get_ConversionMode(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("Dwg2Step_Mgd", EntryPoint="CSharp_QUALENIX_Exchange_DWG_STEP_IMPORT_OdStepImportProperties_put_ConversionMode")]
  public static extern void DWG_STEP_IMPORT_OdStepImportProperties_put_ConversionMode(global::System.Runtime.InteropServices.HandleRef jarg1, short jarg2);

  /// <summary>
  /// The file matrix crosses as a bare pointer in both directions.
  /// </summary>
  [DllImport("Dwg2Step_Mgd", EntryPoint="CSharp_QUALENIX_Exchange_DWG_STEP_IMPORT_OdStepImportProperties_get_FileMatrix")]
  public static extern global::System.IntPtr DWG_STEP_IMPORT_OdStepImportProperties_get_FileMatrix(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("Dwg2Step_Mgd", EntryPoint="CSharp_QUALENIX_Exchange_DWG_STEP_IMPORT_OdStepImportProperties_put_FileMatrix")]
  public static extern void DWG_STEP_IMPORT_OdStepImportProperties_put_FileMatrix(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [DllImport("Dwg2Step_Mgd", EntryPoint="CSharp_QUALENIX_Exchange_DWG_STEP_IMPORT_OdStepImportProperties_get_RootProductName")]
  public static extern string DWG_STEP_IMPORT_OdStepImportProperties_get_RootProductName(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("Dwg2Step_Mgd", EntryPoint="CSharp_QUALENIX_Exchange_DWG_STEP_IMPORT_OdStepImportProperties_put_RootProductName")]
  public static extern void DWG_STEP_IMPORT_OdStepImportProperties_put_RootProductName(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [DllImport("Dwg2Step_Mgd", EntryPoint="CSharp_QUALENIX_Exchange_DWG_STEP_IMPORT_OdStepImportProperties_get_StepModel")]
  public static extern global::System.IntPtr DWG_STEP_IMPORT_OdStepImportProperties_get_StepModel(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("Dwg2Step_Mgd", EntryPoint="CSharp_QUALENIX_Exchange_DWG_STEP_IMPORT_OdStepImportProperties_get_LogFilePath")]
  public static extern string DWG_STEP_IMPORT_OdStepImportProperties_get_LogFilePath(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("Dwg2Step_Mgd", EntryPoint="CSharp_QUALENIX_Exchange_DWG_STEP_IMPORT_OdStepImportProperties_put_LogFilePath")]
  public static extern void DWG_STEP_IMPORT_OdStepImportProperties_put_LogFilePath(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [DllImport("Dwg2Step_Mgd", EntryPoint="CSharp_QUALENIX_Exchange_DWG_STEP_IMPORT_OdStepImportProperties_put_StepModel")]
  public static extern void DWG_STEP_IMPORT_OdStepImportProperties_put_StepModel(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Passes the dictionary's handle; PropertiesInfo below returns a raw pointer that the wrapper
  /// wraps as OdRxDictionary.
  /// </summary>
  [DllImport("Dwg2Step_Mgd", EntryPoint="CSharp_QUALENIX_Exchange_DWG_STEP_IMPORT_OdStepImportProperties_GeneratePropMap")]
  public static extern void DWG_STEP_IMPORT_OdStepImportProperties_GeneratePropMap(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [DllImport("Dwg2Step_Mgd", EntryPoint="CSharp_QUALENIX_Exchange_DWG_STEP_IMPORT_OdStepImportProperties_PropertiesInfo")]
  public static extern global::System.IntPtr DWG_STEP_IMPORT_OdStepImportProperties_PropertiesInfo(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("Dwg2Step_Mgd", EntryPoint="CSharp_QUALENIX_Exchange_DWG_STEP_IMPORT_OdStepImportProperties_getRealClassName")]
  public static extern string DWG_STEP_IMPORT_OdStepImportProperties_getRealClassName(global::System.IntPtr jarg1);
}

}
