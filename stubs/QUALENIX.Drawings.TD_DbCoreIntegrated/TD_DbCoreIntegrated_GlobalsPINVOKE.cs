// Stand-in glue for the native CAD kernel's TD_DbCoreIntegrated module (its native library is the host's): the entry points
// that the stand-in wrapper types of this folder call, in the form of the parts' glue classes.
namespace QUALENIX.Drawings.TD_DbCoreIntegrated {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Holds every native entry point of the TD_DbCoreIntegrated_Mgd library and the bridge that turns errors
/// reported by native code into managed exceptions. Each wrapper checks SWIGPendingException right
/// after its native call.
/// </summary>
internal class TD_DbCoreIntegrated_GlobalsPINVOKE {

  /// <summary>
  /// Gives native code one managed callback per exception kind. Native code calls the matching
  /// callback to record an error, because an exception cannot be thrown across the interop
  /// boundary.
  /// </summary>
  protected class SWIGExceptionHelper {

    public delegate void SWIGExceptionDelegate(string message);
    public delegate void SWIGExceptionArgumentDelegate(string message, string paramName);

    /// <summary>
    /// These delegates live in static fields so the garbage collector cannot reclaim them. Native
    /// code keeps their function pointers for the life of the process, and a collected delegate
    /// would leave it calling into nothing.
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
    /// The argument variants take the parameter name as a second string, after the message.
    /// </summary>
    static SWIGExceptionArgumentDelegate argumentDelegate = new SWIGExceptionArgumentDelegate(SetPendingArgumentException);
    static SWIGExceptionArgumentDelegate argumentNullDelegate = new SWIGExceptionArgumentDelegate(SetPendingArgumentNullException);
    static SWIGExceptionArgumentDelegate argumentOutOfRangeDelegate = new SWIGExceptionArgumentDelegate(SetPendingArgumentOutOfRangeException);

    /// <summary>
    /// Native code can report an error only after this registration. The static constructor below
    /// makes the call, and it does so once per process.
    /// </summary>
    [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="SWIGRegisterExceptionCallbacks_TD_DbCoreIntegrated_Mgd")]
    public static extern void SWIGRegisterExceptionCallbacks_TD_DbCoreIntegrated_Mgd(
      SWIGExceptionDelegate applicationDelegate,
      SWIGExceptionDelegate arithmeticDelegate, SWIGExceptionDelegate divideByZeroDelegate, 
      SWIGExceptionDelegate indexOutOfRangeDelegate, SWIGExceptionDelegate invalidCastDelegate,
      SWIGExceptionDelegate invalidOperationDelegate, SWIGExceptionDelegate ioDelegate,
      SWIGExceptionDelegate nullReferenceDelegate, SWIGExceptionDelegate outOfMemoryDelegate, 
      SWIGExceptionDelegate overflowDelegate, SWIGExceptionDelegate systemExceptionDelegate,
      SWIGExceptionArgumentDelegate argumentDelegate, SWIGExceptionArgumentDelegate argumentNullDelegate,
      SWIGExceptionArgumentDelegate argumentOutOfRangeDelegate);

    /// <summary>
    /// Every setter first takes any exception already pending on this thread and nests it as the
    /// inner exception. A chain of native errors then surfaces as one nested exception, and the
    /// double-set check in Set does not fire.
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

    static void SetPendingArgumentException(string message, string paramName) {
      SWIGPendingException.Set(new global::System.ArgumentException(message, paramName, SWIGPendingException.Retrieve()));
    }
    /// <summary>
    /// ArgumentNullException has no constructor that takes a parameter name and an inner exception
    /// together. For that reason the earlier exception's message is appended to the text, and the
    /// earlier exception object itself is not kept.
    /// </summary>
    static void SetPendingArgumentNullException(string message, string paramName) {
      Exception e = SWIGPendingException.Retrieve();
      if (e != null) message = message + " Inner Exception: " + e.Message;
      SWIGPendingException.Set(new global::System.ArgumentNullException(paramName, message));
    }
    /// <summary>
    /// ArgumentOutOfRangeException has the same constructor gap, so the earlier message is folded
    /// into the text here as well.
    /// </summary>
    static void SetPendingArgumentOutOfRangeException(string message, string paramName) {
      Exception e = SWIGPendingException.Retrieve();
      if (e != null) message = message + " Inner Exception: " + e.Message;
      SWIGPendingException.Set(new global::System.ArgumentOutOfRangeException(paramName, message));
    }

    /// <summary>
    /// The runtime runs this once, the first time SWIGExceptionHelper is used, which registers all
    /// fourteen callbacks in a fixed order. That order must match the parameter order of the native
    /// registration function.
    /// </summary>
    static SWIGExceptionHelper() {
      // This stub registers all fourteen callbacks with one native call, while the glue that SWIG
      // generates makes two calls here: one with the eleven message-only delegates, and a second,
      // to its own entry point, with the three argument delegates.
      SWIGRegisterExceptionCallbacks_TD_DbCoreIntegrated_Mgd(applicationDelegate, arithmeticDelegate, divideByZeroDelegate, indexOutOfRangeDelegate, invalidCastDelegate, invalidOperationDelegate, ioDelegate, nullReferenceDelegate, outOfMemoryDelegate, overflowDelegate, systemExceptionDelegate, argumentDelegate, argumentNullDelegate, argumentOutOfRangeDelegate);
    }
  }

  /// <summary>
  /// Creating an instance here triggers the nested static constructor as soon as this class is
  /// initialized. The callbacks are therefore registered before any entry point below can be
  /// called.
  /// </summary>
  protected static SWIGExceptionHelper swigExceptionHelper = new SWIGExceptionHelper();
  
  /// <summary>
  /// Carries at most one exception per thread, from the native callback to the check the wrapper
  /// makes after the call returns.
  /// </summary>
  public class SWIGPendingException {
    /// <summary>
    /// ThreadStatic gives each thread its own slot. The null initializer runs on only one thread,
    /// but null is also the default value, so every thread still starts empty.
    /// </summary>
    [global::System.ThreadStatic]
    private static global::System.Exception pendingException = null;
    /// <summary>
    /// This counter is shared by all threads and counts exceptions that were set and not yet
    /// retrieved. While it is zero, Pending and Retrieve skip reading the per-thread slot.
    /// </summary>
    private static int numExceptionsPending = 0;

    /// <summary>
    /// Returns true only when the current thread has an exception waiting. Reading the property
    /// clears nothing, so the caller must still call Retrieve.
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
    /// If this thread already holds an exception, that one would be silently replaced. Set
    /// therefore throws at once, with the new exception as the inner one, and the counter is left
    /// unchanged.
    /// </summary>
    public static void Set(global::System.Exception e) {
      if (pendingException != null)
        throw new global::System.ApplicationException("FATAL: An earlier pending exception from unmanaged code was missed and thus not thrown (" + pendingException.ToString() + ")", e);
      pendingException = e;
      // The counter shared by all threads goes up here as a plain increment, while the glue that
      // SWIG generates makes this same increment inside a lock held for just that step.
      numExceptionsPending++;
    }

    /// <summary>
    /// Returns this thread's pending exception and clears it, or returns null when there is none.
    /// The counter goes down only when an exception is actually taken, so it never drops for an
    /// empty slot.
    /// </summary>
    public static global::System.Exception Retrieve() {
      global::System.Exception e = null;
      if (numExceptionsPending > 0) {
        if (pendingException != null) {
          e = pendingException;
          pendingException = null;
          // The decrement of the shared counter is likewise plain here, while the glue that SWIG
          // generates makes it inside the same kind of lock as the increment in Set.
          numExceptionsPending--;
        }
      } 
      return e;
    }
  }


  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdCmColor_color")]
  public static extern uint OdCmColor_color(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_new_OdArray_OdGeCurve2d__p_OdObjectsAllocator")]
  public static extern global::System.IntPtr new_OdArray_OdGeCurve2d__p_OdObjectsAllocator(bool jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_delete_OdArray_OdGeCurve2d__p_OdObjectsAllocator")]
  public static extern void delete_OdArray_OdGeCurve2d__p_OdObjectsAllocator(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdArray_OdGeCurve2d__p_OdObjectsAllocator_Count_get")]
  public static extern int OdArray_OdGeCurve2d__p_OdObjectsAllocator_Count_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdArray_OdGeCurve2d__p_OdObjectsAllocator_getitem")]
  public static extern global::System.IntPtr OdArray_OdGeCurve2d__p_OdObjectsAllocator_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdArray_OdGeCurve2d__p_OdObjectsAllocator_Add")]
  public static extern void OdArray_OdGeCurve2d__p_OdObjectsAllocator_Add(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdArray_OdGeCurve2d__p_OdObjectsAllocator_Clear")]
  public static extern void OdArray_OdGeCurve2d__p_OdObjectsAllocator_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbDatabaseSummaryInfo_setComments")]
  public static extern void OdDbDatabaseSummaryInfo_setComments(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_oddbGetSummaryInfo")]
  public static extern global::System.IntPtr oddbGetSummaryInfo(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_oddbPutSummaryInfo")]
  public static extern void oddbPutSummaryInfo(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_odDbSetTDUCREATE")]
  public static extern void odDbSetTDUCREATE(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_odDbSetTDUUPDATE")]
  public static extern void odDbSetTDUUPDATE(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_oddbEvaluateFields")]
  public static extern void oddbEvaluateFields(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbDatabase_writeFile")]
  public static extern void OdDbDatabase_writeFile(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, int jarg3, int jarg4);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbDatabase_originalFileVersion")]
  public static extern int OdDbDatabase_originalFileVersion(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbHatch_appendLoop__SWIG_1")]
  public static extern void OdDbHatch_appendLoop__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbHatch_getLoopAt__SWIG_2")]
  public static extern void OdDbHatch_getLoopAt__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdCmColor_red")]
  public static extern byte OdCmColor_red(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdCmColor_green")]
  public static extern byte OdCmColor_green(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdCmColor_blue")]
  public static extern byte OdCmColor_blue(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdCmColor_colorIndex")]
  public static extern ushort OdCmColor_colorIndex(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdCmColor_setRGB")]
  public static extern void OdCmColor_setRGB(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3, int jarg4);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDb2LineAngularDimension_SWIGUpcast")]
  public static extern global::System.IntPtr OdDb2LineAngularDimension_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDb2dPolyline_SWIGUpcast")]
  public static extern global::System.IntPtr OdDb2dPolyline_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDb2dPolyline_color")]
  public static extern global::System.IntPtr OdDb2dPolyline_color(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDb2dVertex_SWIGUpcast")]
  public static extern global::System.IntPtr OdDb2dVertex_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDb2dVertex_bulge")]
  public static extern double OdDb2dVertex_bulge(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDb2dVertex_endWidth")]
  public static extern double OdDb2dVertex_endWidth(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDb2dVertex_startWidth")]
  public static extern double OdDb2dVertex_startWidth(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDb3PointAngularDimension_SWIGUpcast")]
  public static extern global::System.IntPtr OdDb3PointAngularDimension_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDb3dPolylineVertex_SWIGUpcast")]
  public static extern global::System.IntPtr OdDb3dPolylineVertex_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDb3dPolyline_SWIGUpcast")]
  public static extern global::System.IntPtr OdDb3dPolyline_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDb3dPolyline_color")]
  public static extern global::System.IntPtr OdDb3dPolyline_color(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDb3dSolid_SWIGUpcast")]
  public static extern global::System.IntPtr OdDb3dSolid_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbAlignedDimension_SWIGUpcast")]
  public static extern global::System.IntPtr OdDbAlignedDimension_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbArcAlignedText_SWIGUpcast")]
  public static extern global::System.IntPtr OdDbArcAlignedText_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbArcDimension_SWIGUpcast")]
  public static extern global::System.IntPtr OdDbArcDimension_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbArc_SWIGUpcast")]
  public static extern global::System.IntPtr OdDbArc_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbArc_center")]
  public static extern global::System.IntPtr OdDbArc_center(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbArc_color")]
  public static extern global::System.IntPtr OdDbArc_color(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbArc_endAngle")]
  public static extern double OdDbArc_endAngle(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbArc_radius")]
  public static extern double OdDbArc_radius(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbArc_startAngle")]
  public static extern double OdDbArc_startAngle(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbAttribute_SWIGUpcast")]
  public static extern global::System.IntPtr OdDbAttribute_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbBlockReference_SWIGUpcast")]
  public static extern global::System.IntPtr OdDbBlockReference_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbBlockReference_attributeIterator")]
  public static extern global::System.IntPtr OdDbBlockReference_attributeIterator(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbBlockReference_blockTableRecord")]
  public static extern global::System.IntPtr OdDbBlockReference_blockTableRecord(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbBlockReference_color")]
  public static extern global::System.IntPtr OdDbBlockReference_color(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbBlockReference_createObject")]
  public static extern global::System.IntPtr OdDbBlockReference_createObject();

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbBlockReference_scaleFactors")]
  public static extern global::System.IntPtr OdDbBlockReference_scaleFactors(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbBlockReference_setBlockTableRecord")]
  public static extern void OdDbBlockReference_setBlockTableRecord(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbBlockReference_setScaleFactors")]
  public static extern void OdDbBlockReference_setScaleFactors(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbBlockTableRecord_SWIGUpcast")]
  public static extern global::System.IntPtr OdDbBlockTableRecord_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbBlockTableRecord_SafeDispose")]
  public static extern void OdDbBlockTableRecord_SafeDispose(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbBlockTableRecord_appendOdDbEntity")]
  public static extern global::System.IntPtr OdDbBlockTableRecord_appendOdDbEntity(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbBlockTableRecord_cast")]
  public static extern global::System.IntPtr OdDbBlockTableRecord_cast(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbBlockTableRecord_createObject")]
  public static extern global::System.IntPtr OdDbBlockTableRecord_createObject();

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbBlockTableRecord_getName")]
  public static extern string OdDbBlockTableRecord_getName(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbBlockTableRecord_newIterator")]
  public static extern global::System.IntPtr OdDbBlockTableRecord_newIterator(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbBlockTableRecord_origin")]
  public static extern global::System.IntPtr OdDbBlockTableRecord_origin(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbBlockTableRecord_setName")]
  public static extern void OdDbBlockTableRecord_setName(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbBlockTableRecord_setOrigin")]
  public static extern void OdDbBlockTableRecord_setOrigin(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbBlockTable_SWIGUpcast")]
  public static extern global::System.IntPtr OdDbBlockTable_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbBlockTable_add")]
  public static extern global::System.IntPtr OdDbBlockTable_add(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbBlockTable_getModelSpaceId")]
  public static extern global::System.IntPtr OdDbBlockTable_getModelSpaceId(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbBlockTable_getPaperSpaceId")]
  public static extern global::System.IntPtr OdDbBlockTable_getPaperSpaceId(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbBlockTable_newIterator")]
  public static extern global::System.IntPtr OdDbBlockTable_newIterator(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbBody_SWIGUpcast")]
  public static extern global::System.IntPtr OdDbBody_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbCircle_SWIGUpcast")]
  public static extern global::System.IntPtr OdDbCircle_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbCircle_center")]
  public static extern global::System.IntPtr OdDbCircle_center(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbCircle_color")]
  public static extern global::System.IntPtr OdDbCircle_color(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbCircle_createObject")]
  public static extern global::System.IntPtr OdDbCircle_createObject();

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbCircle_radius")]
  public static extern double OdDbCircle_radius(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbCircle_setCenter")]
  public static extern void OdDbCircle_setCenter(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbCircle_setRadius")]
  public static extern void OdDbCircle_setRadius(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbCompoundObjectId_SWIGUpcast")]
  public static extern global::System.IntPtr OdDbCompoundObjectId_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbCurve_SWIGUpcast")]
  public static extern global::System.IntPtr OdDbCurve_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbCurve_getEndParam")]
  public static extern void OdDbCurve_getEndParam(global::System.Runtime.InteropServices.HandleRef jarg1, out double jarg2);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbCurve_getPointAtParam")]
  public static extern int OdDbCurve_getPointAtParam(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbCurve_getStartParam")]
  public static extern int OdDbCurve_getStartParam(global::System.Runtime.InteropServices.HandleRef jarg1, out double jarg2);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbCurve_isClosed")]
  public static extern bool OdDbCurve_isClosed(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbCurve_vertexIterator")]
  public static extern global::System.IntPtr OdDbCurve_vertexIterator(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbDatabaseReactor_SWIGUpcast")]
  public static extern global::System.IntPtr OdDbDatabaseReactor_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbDatabaseReactor_objectModified")]
  public static extern void OdDbDatabaseReactor_objectModified(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbDatabase_SWIGUpcast")]
  public static extern global::System.IntPtr OdDbDatabase_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbDatabase_getBlockTableId")]
  public static extern global::System.IntPtr OdDbDatabase_getBlockTableId(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbDatabase_getModelSpaceId")]
  public static extern global::System.IntPtr OdDbDatabase_getModelSpaceId(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbDatabase_newRegApp")]
  public static extern bool OdDbDatabase_newRegApp(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbDate_getUniversalTime")]
  public static extern void OdDbDate_getUniversalTime(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbDate_localToUniversal")]
  public static extern void OdDbDate_localToUniversal(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbDate_setDate")]
  public static extern void OdDbDate_setDate(global::System.Runtime.InteropServices.HandleRef jarg1, short jarg2, short jarg3, short jarg4);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbDate_setTime")]
  public static extern void OdDbDate_setTime(global::System.Runtime.InteropServices.HandleRef jarg1, short jarg2, short jarg3, short jarg4, short jarg5);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbDiametricDimension_SWIGUpcast")]
  public static extern global::System.IntPtr OdDbDiametricDimension_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbDimension_SWIGUpcast")]
  public static extern global::System.IntPtr OdDbDimension_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbDimension_color")]
  public static extern global::System.IntPtr OdDbDimension_color(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbDimension_dimBlockId")]
  public static extern global::System.IntPtr OdDbDimension_dimBlockId(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbDimension_dimBlockPosition")]
  public static extern global::System.IntPtr OdDbDimension_dimBlockPosition(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbDimension_dimBlockRotation")]
  public static extern double OdDbDimension_dimBlockRotation(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbDimension_dimBlockScale")]
  public static extern global::System.IntPtr OdDbDimension_dimBlockScale(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbDwgFiler_SWIGUpcast")]
  public static extern global::System.IntPtr OdDbDwgFiler_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbDxfFiler_SWIGUpcast")]
  public static extern global::System.IntPtr OdDbDxfFiler_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbEdgeRef_SWIGUpcast")]
  public static extern global::System.IntPtr OdDbEdgeRef_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbEllipse_SWIGUpcast")]
  public static extern global::System.IntPtr OdDbEllipse_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbEllipse_color")]
  public static extern global::System.IntPtr OdDbEllipse_color(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbEllipse_majorRadius")]
  public static extern double OdDbEllipse_majorRadius(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbEllipse_minorRadius")]
  public static extern double OdDbEllipse_minorRadius(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbEntity_SWIGUpcast")]
  public static extern global::System.IntPtr OdDbEntity_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbEntity_cast")]
  public static extern global::System.IntPtr OdDbEntity_cast(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbEntity_desc")]
  public static extern global::System.IntPtr OdDbEntity_desc();

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbEntity_getDbHandle")]
  public static extern global::System.IntPtr OdDbEntity_getDbHandle(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbEntity_horizontalMode")]
  public static extern int OdDbEntity_horizontalMode(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbEntity_layer")]
  public static extern string OdDbEntity_layer(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbEntity_lineWeight")]
  public static extern int OdDbEntity_lineWeight(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbEntity_linetype")]
  public static extern string OdDbEntity_linetype(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbEntity_list")]
  public static extern void OdDbEntity_list(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbEntity_position")]
  public static extern global::System.IntPtr OdDbEntity_position(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbEntity_rotation")]
  public static extern double OdDbEntity_rotation(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbEntity_setColor")]
  public static extern void OdDbEntity_setColor(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbEntity_setDatabaseDefaults")]
  public static extern void OdDbEntity_setDatabaseDefaults(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbEntity_setHorizontalMode")]
  public static extern void OdDbEntity_setHorizontalMode(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbEntity_setLayer")]
  public static extern void OdDbEntity_setLayer(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbEntity_setLinetype")]
  public static extern void OdDbEntity_setLinetype(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbEntity_setPosition")]
  public static extern void OdDbEntity_setPosition(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbEntity_setRotation")]
  public static extern void OdDbEntity_setRotation(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbEntity_setVerticalMode")]
  public static extern void OdDbEntity_setVerticalMode(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbEntity_setVisibility")]
  public static extern void OdDbEntity_setVisibility(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbEntity_textStyle")]
  public static extern global::System.IntPtr OdDbEntity_textStyle(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbEntity_verticalMode")]
  public static extern int OdDbEntity_verticalMode(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbEntity_visibility")]
  public static extern int OdDbEntity_visibility(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbEvalVariant_SWIGUpcast")]
  public static extern global::System.IntPtr OdDbEvalVariant_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbFaceRef_SWIGUpcast")]
  public static extern global::System.IntPtr OdDbFaceRef_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbFace_SWIGUpcast")]
  public static extern global::System.IntPtr OdDbFace_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbFcf_SWIGUpcast")]
  public static extern global::System.IntPtr OdDbFcf_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbField_SWIGUpcast")]
  public static extern global::System.IntPtr OdDbField_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbFiler_SWIGUpcast")]
  public static extern global::System.IntPtr OdDbFiler_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbHatch_SWIGUpcast")]
  public static extern global::System.IntPtr OdDbHatch_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbHatch_appendLoop")]
  public static extern void OdDbHatch_appendLoop(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbHatch_color")]
  public static extern global::System.IntPtr OdDbHatch_color(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbHatch_createObject")]
  public static extern global::System.IntPtr OdDbHatch_createObject();

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbHatch_getLoopAt__SWIG_0")]
  public static extern void OdDbHatch_getLoopAt__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbHatch_getLoopAt__SWIG_1")]
  public static extern void OdDbHatch_getLoopAt__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbHatch_hatchObjectType")]
  public static extern int OdDbHatch_hatchObjectType(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbHatch_hatchStyle")]
  public static extern int OdDbHatch_hatchStyle(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbHatch_isGradient")]
  public static extern bool OdDbHatch_isGradient(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbHatch_isHatch")]
  public static extern bool OdDbHatch_isHatch(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbHatch_loopTypeAt")]
  public static extern int OdDbHatch_loopTypeAt(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbHatch_numLoops")]
  public static extern int OdDbHatch_numLoops(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbHatch_setAssociative")]
  public static extern void OdDbHatch_setAssociative(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbHatch_setHatchStyle")]
  public static extern void OdDbHatch_setHatchStyle(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbHatch_setPattern")]
  public static extern void OdDbHatch_setPattern(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, string jarg3);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbIdMapping_SWIGUpcast")]
  public static extern global::System.IntPtr OdDbIdMapping_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbLeader_SWIGUpcast")]
  public static extern global::System.IntPtr OdDbLeader_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbLeader_color")]
  public static extern global::System.IntPtr OdDbLeader_color(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbLeader_numVertices")]
  public static extern int OdDbLeader_numVertices(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbLeader_vertexAt")]
  public static extern global::System.IntPtr OdDbLeader_vertexAt(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbLine_SWIGUpcast")]
  public static extern global::System.IntPtr OdDbLine_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbLine_color")]
  public static extern global::System.IntPtr OdDbLine_color(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbLine_endPoint")]
  public static extern global::System.IntPtr OdDbLine_endPoint(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbLine_startPoint")]
  public static extern global::System.IntPtr OdDbLine_startPoint(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbLinetypeTableRecord_SWIGUpcast")]
  public static extern global::System.IntPtr OdDbLinetypeTableRecord_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbLinetypeTableRecord_setDashLengthAt")]
  public static extern void OdDbLinetypeTableRecord_setDashLengthAt(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, double jarg3);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbLinetypeTableRecord_setNumDashes")]
  public static extern void OdDbLinetypeTableRecord_setNumDashes(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbMInsertBlock_SWIGUpcast")]
  public static extern global::System.IntPtr OdDbMInsertBlock_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbMText_SWIGUpcast")]
  public static extern global::System.IntPtr OdDbMText_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbMText_color")]
  public static extern global::System.IntPtr OdDbMText_color(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbMText_contents")]
  public static extern string OdDbMText_contents(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbMText_createObject")]
  public static extern global::System.IntPtr OdDbMText_createObject();

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbMText_location")]
  public static extern global::System.IntPtr OdDbMText_location(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbMText_setContents")]
  public static extern void OdDbMText_setContents(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbMText_setLocation")]
  public static extern void OdDbMText_setLocation(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbMText_setTextHeight")]
  public static extern void OdDbMText_setTextHeight(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbMText_textHeight")]
  public static extern double OdDbMText_textHeight(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbMText_width")]
  public static extern double OdDbMText_width(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbMline_SWIGUpcast")]
  public static extern global::System.IntPtr OdDbMline_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbObjectId_getHandle")]
  public static extern global::System.IntPtr OdDbObjectId_getHandle(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbObjectId_openObject")]
  public static extern global::System.IntPtr OdDbObjectId_openObject(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbObjectId_safeOpenObject__SWIG_0")]
  public static extern global::System.IntPtr OdDbObjectId_safeOpenObject__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbObjectId_safeOpenObject__SWIG_1")]
  public static extern global::System.IntPtr OdDbObjectId_safeOpenObject__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbObjectIterator_done")]
  public static extern bool OdDbObjectIterator_done(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbObjectIterator_entity")]
  public static extern global::System.IntPtr OdDbObjectIterator_entity(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbObjectIterator_objectId")]
  public static extern global::System.IntPtr OdDbObjectIterator_objectId(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbObjectIterator_step")]
  public static extern void OdDbObjectIterator_step(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbObject_SWIGUpcast")]
  public static extern global::System.IntPtr OdDbObject_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbObject_SubWorldDraw")]
  public static extern bool OdDbObject_SubWorldDraw(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbObject_addPersistentReactor")]
  public static extern void OdDbObject_addPersistentReactor(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbObject_appendToOwner")]
  public static extern void OdDbObject_appendToOwner(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, ref global::System.IntPtr jarg4);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbObject_applyPartialUndo")]
  public static extern void OdDbObject_applyPartialUndo(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbObject_audit")]
  public static extern void OdDbObject_audit(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbObject_composeForLoad")]
  public static extern void OdDbObject_composeForLoad(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbObject_copyMeFrom")]
  public static extern void OdDbObject_copyMeFrom(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbObject_copied")]
  public static extern void OdDbObject_copied(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbObject_database")]
  public static extern global::System.IntPtr OdDbObject_database(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbObject_decomposeForSave")]
  public static extern global::System.IntPtr OdDbObject_decomposeForSave(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, out bool jarg4);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbObject_decomposeForSave__SWIG_1")]
  public static extern global::System.IntPtr OdDbObject_decomposeForSave__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, out bool jarg5);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbObject_drawable")]
  public static extern global::System.IntPtr OdDbObject_drawable(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbObject_dwgInFields")]
  public static extern int OdDbObject_dwgInFields(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbObject_dwgOutFields")]
  public static extern void OdDbObject_dwgOutFields(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbObject_dxfIn")]
  public static extern int OdDbObject_dxfIn(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbObject_dxfInFields")]
  public static extern int OdDbObject_dxfInFields(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbObject_dxfInFields_R12")]
  public static extern int OdDbObject_dxfInFields_R12(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbObject_dxfOut")]
  public static extern void OdDbObject_dxfOut(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbObject_dxfOutFields")]
  public static extern void OdDbObject_dxfOutFields(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbObject_dxfOutFields_R12")]
  public static extern void OdDbObject_dxfOutFields_R12(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbObject_erased__SWIG_0")]
  public static extern void OdDbObject_erased__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbObject_erased__SWIG_1")]
  public static extern void OdDbObject_erased__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, bool jarg3);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbObject_getObjectSaveVersion__SWIG_0")]
  public static extern int OdDbObject_getObjectSaveVersion__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbObject_getObjectSaveVersion__SWIG_1")]
  public static extern int OdDbObject_getObjectSaveVersion__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, out int jarg3);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbObject_goodbye")]
  public static extern void OdDbObject_goodbye(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbObject_mergeStyle")]
  public static extern int OdDbObject_mergeStyle(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbObject_modified")]
  public static extern void OdDbObject_modified(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbObject_modifiedGraphics")]
  public static extern void OdDbObject_modifiedGraphics(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbObject_modifiedXData")]
  public static extern void OdDbObject_modifiedXData(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbObject_modifyUndone")]
  public static extern void OdDbObject_modifyUndone(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbObject_objectClosed")]
  public static extern void OdDbObject_objectClosed(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbObject_openedForModify")]
  public static extern void OdDbObject_openedForModify(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbObject_reappended")]
  public static extern void OdDbObject_reappended(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbObject_recvPropagateModify")]
  public static extern void OdDbObject_recvPropagateModify(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbObject_removeField__SWIG_0")]
  public static extern int OdDbObject_removeField__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbObject_removeField__SWIG_1")]
  public static extern global::System.IntPtr OdDbObject_removeField__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbObject_removePersistentReactor")]
  public static extern void OdDbObject_removePersistentReactor(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbObject_saveAsClass")]
  public static extern global::System.IntPtr OdDbObject_saveAsClass(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbObject_setField")]
  public static extern global::System.IntPtr OdDbObject_setField(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbObject_setOwnerId")]
  public static extern void OdDbObject_setOwnerId(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbObject_setXData")]
  public static extern void OdDbObject_setXData(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbObject_subClose")]
  public static extern void OdDbObject_subClose(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbObject_subErase")]
  public static extern int OdDbObject_subErase(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbObject_subGetClassID")]
  public static extern int OdDbObject_subGetClassID(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbObject_subHandOverTo")]
  public static extern void OdDbObject_subHandOverTo(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbObject_subObjModified")]
  public static extern void OdDbObject_subObjModified(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbObject_subOpen")]
  public static extern int OdDbObject_subOpen(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbObject_subSwapIdWith__SWIG_0")]
  public static extern void OdDbObject_subSwapIdWith__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbObject_subSwapIdWith__SWIG_1")]
  public static extern void OdDbObject_subSwapIdWith__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, bool jarg3);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbObject_subSwapIdWith__SWIG_2")]
  public static extern void OdDbObject_subSwapIdWith__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, bool jarg3, bool jarg4);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbObject_unappended")]
  public static extern void OdDbObject_unappended(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbObject_xData")]
  public static extern global::System.IntPtr OdDbObject_xData(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbObject_xmitPropagateModify")]
  public static extern void OdDbObject_xmitPropagateModify(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbOle2Frame_SWIGUpcast")]
  public static extern global::System.IntPtr OdDbOle2Frame_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbOrdinateDimension_SWIGUpcast")]
  public static extern global::System.IntPtr OdDbOrdinateDimension_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbOsnapPointRef_SWIGUpcast")]
  public static extern global::System.IntPtr OdDbOsnapPointRef_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbPoint_SWIGUpcast")]
  public static extern global::System.IntPtr OdDbPoint_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbPoint_color")]
  public static extern global::System.IntPtr OdDbPoint_color(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbPolyFaceMesh_SWIGUpcast")]
  public static extern global::System.IntPtr OdDbPolyFaceMesh_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbPolygonMesh_SWIGUpcast")]
  public static extern global::System.IntPtr OdDbPolygonMesh_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbPolyline_SWIGUpcast")]
  public static extern global::System.IntPtr OdDbPolyline_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbPolyline_addVertexAt__SWIG_0")]
  public static extern void OdDbPolyline_addVertexAt__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbPolyline_addVertexAt__SWIG_1")]
  public static extern void OdDbPolyline_addVertexAt__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, double jarg4);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbPolyline_addVertexAt__SWIG_2")]
  public static extern void OdDbPolyline_addVertexAt__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, double jarg4, double jarg5, double jarg6);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbPolyline_color")]
  public static extern global::System.IntPtr OdDbPolyline_color(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbPolyline_createObject")]
  public static extern global::System.IntPtr OdDbPolyline_createObject();

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbPolyline_getArcSegAt")]
  public static extern void OdDbPolyline_getArcSegAt(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbPolyline_getBulgeAt")]
  public static extern double OdDbPolyline_getBulgeAt(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbPolyline_getLineSegAt")]
  public static extern void OdDbPolyline_getLineSegAt(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbPolyline_getWidthsAt")]
  public static extern void OdDbPolyline_getWidthsAt(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2, out double jarg3, out double jarg4);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbPolyline_numVerts")]
  public static extern uint OdDbPolyline_numVerts(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbPolyline_segType")]
  public static extern int OdDbPolyline_segType(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbPolyline_setClosed")]
  public static extern void OdDbPolyline_setClosed(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbPropertiesOverrule_SWIGUpcast")]
  public static extern global::System.IntPtr OdDbPropertiesOverrule_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbPropertiesOverrule_director_connect")]
  public static extern void OdDbPropertiesOverrule_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, OdDbPropertiesOverrule.SwigDelegateOdDbPropertiesOverrule_0 jarg2, OdDbPropertiesOverrule.SwigDelegateOdDbPropertiesOverrule_1 jarg3);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbPropertiesOverrule_isApplicable")]
  public static extern bool OdDbPropertiesOverrule_isApplicable(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbPropertiesOverrule_list")]
  public static extern void OdDbPropertiesOverrule_list(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbProxyEntity_SWIGUpcast")]
  public static extern global::System.IntPtr OdDbProxyEntity_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbProxyExt_applicationDescription")]
  public static extern string OdDbProxyExt_applicationDescription(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbProxyExt_cast")]
  public static extern global::System.IntPtr OdDbProxyExt_cast(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbProxyExt_originalClassName")]
  public static extern string OdDbProxyExt_originalClassName(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbProxyExt_originalDxfName")]
  public static extern string OdDbProxyExt_originalDxfName(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbProxyObject_SWIGUpcast")]
  public static extern global::System.IntPtr OdDbProxyObject_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbProxyObject_desc")]
  public static extern global::System.IntPtr OdDbProxyObject_desc();

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbRadialDimension_SWIGUpcast")]
  public static extern global::System.IntPtr OdDbRadialDimension_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbRasterImage_SWIGUpcast")]
  public static extern global::System.IntPtr OdDbRasterImage_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbRasterImage_SubTransformBy")]
  public static extern int OdDbRasterImage_SubTransformBy(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbRasterImage_brightness")]
  public static extern sbyte OdDbRasterImage_brightness(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbRasterImage_clipBoundary")]
  public static extern global::System.IntPtr OdDbRasterImage_clipBoundary(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbRasterImage_contrast")]
  public static extern sbyte OdDbRasterImage_contrast(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbRasterImage_dragStatus")]
  public static extern void OdDbRasterImage_dragStatus(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbRasterImage_fade")]
  public static extern sbyte OdDbRasterImage_fade(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbRasterImage_getOrientation")]
  public static extern void OdDbRasterImage_getOrientation(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbRasterImage_getVertices")]
  public static extern int OdDbRasterImage_getVertices(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbRasterImage_imageDefId")]
  public static extern global::System.IntPtr OdDbRasterImage_imageDefId(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbRasterImage_imageSize__SWIG_0")]
  public static extern global::System.IntPtr OdDbRasterImage_imageSize__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbRasterImage_imageSize__SWIG_1")]
  public static extern global::System.IntPtr OdDbRasterImage_imageSize__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbRasterImage_setBrightness")]
  public static extern int OdDbRasterImage_setBrightness(global::System.Runtime.InteropServices.HandleRef jarg1, sbyte jarg2);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbRasterImage_setContrast")]
  public static extern int OdDbRasterImage_setContrast(global::System.Runtime.InteropServices.HandleRef jarg1, sbyte jarg2);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbRasterImage_setFade")]
  public static extern int OdDbRasterImage_setFade(global::System.Runtime.InteropServices.HandleRef jarg1, sbyte jarg2);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbRasterImage_setOrientation")]
  public static extern bool OdDbRasterImage_setOrientation(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbRay_SWIGUpcast")]
  public static extern global::System.IntPtr OdDbRay_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbRegion_SWIGUpcast")]
  public static extern global::System.IntPtr OdDbRegion_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbRotatedDimension_SWIGUpcast")]
  public static extern global::System.IntPtr OdDbRotatedDimension_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbShape_SWIGUpcast")]
  public static extern global::System.IntPtr OdDbShape_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbSolid_SWIGUpcast")]
  public static extern global::System.IntPtr OdDbSolid_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbSolid_color")]
  public static extern global::System.IntPtr OdDbSolid_color(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbSolid_createObject")]
  public static extern global::System.IntPtr OdDbSolid_createObject();

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbSolid_getPointAt")]
  public static extern void OdDbSolid_getPointAt(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbSolid_setPointAt")]
  public static extern int OdDbSolid_setPointAt(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbSpline_SWIGUpcast")]
  public static extern global::System.IntPtr OdDbSpline_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbSpline_color")]
  public static extern global::System.IntPtr OdDbSpline_color(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbSpline_toPolyline")]
  public static extern void OdDbSpline_toPolyline(global::System.Runtime.InteropServices.HandleRef jarg1, ref global::System.IntPtr jarg2, int jarg3);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbSymbolTableIterator_done")]
  public static extern bool OdDbSymbolTableIterator_done(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbSymbolTableIterator_getRecordId")]
  public static extern global::System.IntPtr OdDbSymbolTableIterator_getRecordId(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbSymbolTableIterator_step")]
  public static extern void OdDbSymbolTableIterator_step(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbTable_SWIGUpcast")]
  public static extern global::System.IntPtr OdDbTable_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbText_SWIGUpcast")]
  public static extern global::System.IntPtr OdDbText_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbText_adjustAlignment")]
  public static extern void OdDbText_adjustAlignment(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbText_alignmentPoint")]
  public static extern global::System.IntPtr OdDbText_alignmentPoint(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbText_color")]
  public static extern global::System.IntPtr OdDbText_color(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbText_createObject")]
  public static extern global::System.IntPtr OdDbText_createObject();

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbText_height")]
  public static extern double OdDbText_height(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbText_isMirroredInX")]
  public static extern bool OdDbText_isMirroredInX(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbText_mirrorInX")]
  public static extern void OdDbText_mirrorInX(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbText_oblique")]
  public static extern double OdDbText_oblique(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbText_setAlignmentPoint")]
  public static extern void OdDbText_setAlignmentPoint(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbText_setHeight")]
  public static extern void OdDbText_setHeight(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbText_setOblique")]
  public static extern void OdDbText_setOblique(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbText_setTextString")]
  public static extern void OdDbText_setTextString(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbText_setWidthFactor")]
  public static extern void OdDbText_setWidthFactor(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbText_textString")]
  public static extern string OdDbText_textString(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbText_widthFactor")]
  public static extern double OdDbText_widthFactor(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbTrace_SWIGUpcast")]
  public static extern global::System.IntPtr OdDbTrace_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbVertexRef_SWIGUpcast")]
  public static extern global::System.IntPtr OdDbVertexRef_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbViewport_SWIGUpcast")]
  public static extern global::System.IntPtr OdDbViewport_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbWipeout_SWIGUpcast")]
  public static extern global::System.IntPtr OdDbWipeout_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbXline_SWIGUpcast")]
  public static extern global::System.IntPtr OdDbXline_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbXline_color")]
  public static extern global::System.IntPtr OdDbXline_color(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbXline_getEndPoint")]
  public static extern void OdDbXline_getEndPoint(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbXline_getStartPoint")]
  public static extern void OdDbXline_getStartPoint(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdResBuf_SWIGUpcast")]
  public static extern global::System.IntPtr OdResBuf_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_delete_OdArray_OdDbEdgeRef_OdObjectsAllocator")]
  public static extern void delete_OdArray_OdDbEdgeRef_OdObjectsAllocator(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_delete_OdArray_OdDbSubentId_OdObjectsAllocator")]
  public static extern void delete_OdArray_OdDbSubentId_OdObjectsAllocator(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_delete_OdArray_OdDbSubentId__p_OdObjectsAllocator")]
  public static extern void delete_OdArray_OdDbSubentId__p_OdObjectsAllocator(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_delete_OdCmColor")]
  public static extern void delete_OdCmColor(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_delete_OdDb2LineAngularDimension")]
  public static extern void delete_OdDb2LineAngularDimension(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_delete_OdDb2dPolyline")]
  public static extern void delete_OdDb2dPolyline(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_delete_OdDb2dVertex")]
  public static extern void delete_OdDb2dVertex(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_delete_OdDb3PointAngularDimension")]
  public static extern void delete_OdDb3PointAngularDimension(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_delete_OdDb3dPolyline")]
  public static extern void delete_OdDb3dPolyline(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_delete_OdDb3dPolylineVertex")]
  public static extern void delete_OdDb3dPolylineVertex(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_delete_OdDb3dSolid")]
  public static extern void delete_OdDb3dSolid(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_delete_OdDbAlignedDimension")]
  public static extern void delete_OdDbAlignedDimension(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_delete_OdDbArc")]
  public static extern void delete_OdDbArc(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_delete_OdDbArcAlignedText")]
  public static extern void delete_OdDbArcAlignedText(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_delete_OdDbArcDimension")]
  public static extern void delete_OdDbArcDimension(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_delete_OdDbAttribute")]
  public static extern void delete_OdDbAttribute(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_delete_OdDbAuditInfo")]
  public static extern void delete_OdDbAuditInfo(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_delete_OdDbBlockPostponedAction")]
  public static extern void delete_OdDbBlockPostponedAction(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_delete_OdDbBlockReference")]
  public static extern void delete_OdDbBlockReference(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_delete_OdDbBlockTable")]
  public static extern void delete_OdDbBlockTable(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_delete_OdDbBlockTableRecord")]
  public static extern void delete_OdDbBlockTableRecord(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_delete_OdDbBody")]
  public static extern void delete_OdDbBody(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_delete_OdDbCircle")]
  public static extern void delete_OdDbCircle(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_delete_OdDbCompoundObjectId")]
  public static extern void delete_OdDbCompoundObjectId(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_delete_OdDbCurve")]
  public static extern void delete_OdDbCurve(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_delete_OdDbDatabase")]
  public static extern void delete_OdDbDatabase(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_delete_OdDbDatabaseReactor")]
  public static extern void delete_OdDbDatabaseReactor(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_delete_OdDbDate")]
  public static extern void delete_OdDbDate(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_delete_OdDbDiametricDimension")]
  public static extern void delete_OdDbDiametricDimension(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_delete_OdDbDimension")]
  public static extern void delete_OdDbDimension(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_delete_OdDbDwgFiler")]
  public static extern void delete_OdDbDwgFiler(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_delete_OdDbDxfFiler")]
  public static extern void delete_OdDbDxfFiler(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_delete_OdDbEdgeRef")]
  public static extern void delete_OdDbEdgeRef(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_delete_OdDbEllipse")]
  public static extern void delete_OdDbEllipse(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_delete_OdDbEntity")]
  public static extern void delete_OdDbEntity(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_delete_OdDbEntityPtrArray")]
  public static extern void delete_OdDbEntityPtrArray(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_delete_OdDbEvalContext")]
  public static extern void delete_OdDbEvalContext(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_delete_OdDbEvalVariant")]
  public static extern void delete_OdDbEvalVariant(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_delete_OdDbEvalVariantArray")]
  public static extern void delete_OdDbEvalVariantArray(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_delete_OdDbFace")]
  public static extern void delete_OdDbFace(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_delete_OdDbFaceRef")]
  public static extern void delete_OdDbFaceRef(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_delete_OdDbFcf")]
  public static extern void delete_OdDbFcf(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_delete_OdDbField")]
  public static extern void delete_OdDbField(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_delete_OdDbFiler")]
  public static extern void delete_OdDbFiler(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_delete_OdDbFullSubentPath")]
  public static extern void delete_OdDbFullSubentPath(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_delete_OdDbFullSubentPathArray")]
  public static extern void delete_OdDbFullSubentPathArray(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_delete_OdDbHatch")]
  public static extern void delete_OdDbHatch(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_delete_OdDbIdMapping")]
  public static extern void delete_OdDbIdMapping(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_delete_OdDbIdPair")]
  public static extern void delete_OdDbIdPair(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_delete_OdDbLeader")]
  public static extern void delete_OdDbLeader(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_delete_OdDbLine")]
  public static extern void delete_OdDbLine(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_delete_OdDbLinetypeTableRecord")]
  public static extern void delete_OdDbLinetypeTableRecord(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_delete_OdDbLoftOptions")]
  public static extern void delete_OdDbLoftOptions(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_delete_OdDbMInsertBlock")]
  public static extern void delete_OdDbMInsertBlock(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_delete_OdDbMText")]
  public static extern void delete_OdDbMText(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_delete_OdDbMline")]
  public static extern void delete_OdDbMline(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_delete_OdDbObject")]
  public static extern void delete_OdDbObject(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_delete_OdDbObjectId")]
  public static extern void delete_OdDbObjectId(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_delete_OdDbObjectIdArray")]
  public static extern void delete_OdDbObjectIdArray(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_delete_OdDbObjectIterator")]
  public static extern void delete_OdDbObjectIterator(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_delete_OdDbOle2Frame")]
  public static extern void delete_OdDbOle2Frame(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_delete_OdDbOrdinateDimension")]
  public static extern void delete_OdDbOrdinateDimension(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_delete_OdDbOsnapPointRef")]
  public static extern void delete_OdDbOsnapPointRef(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_delete_OdDbPoint")]
  public static extern void delete_OdDbPoint(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_delete_OdDbPolyFaceMesh")]
  public static extern void delete_OdDbPolyFaceMesh(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_delete_OdDbPolygonMesh")]
  public static extern void delete_OdDbPolygonMesh(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_delete_OdDbPolyline")]
  public static extern void delete_OdDbPolyline(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_delete_OdDbPropertiesOverrule")]
  public static extern void delete_OdDbPropertiesOverrule(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_delete_OdDbProxyEntity")]
  public static extern void delete_OdDbProxyEntity(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_delete_OdDbProxyExt")]
  public static extern void delete_OdDbProxyExt(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_delete_OdDbProxyObject")]
  public static extern void delete_OdDbProxyObject(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_delete_OdDbRadialDimension")]
  public static extern void delete_OdDbRadialDimension(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_delete_OdDbRasterImage")]
  public static extern void delete_OdDbRasterImage(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_delete_OdDbRay")]
  public static extern void delete_OdDbRay(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_delete_OdDbRegion")]
  public static extern void delete_OdDbRegion(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_delete_OdDbRevolveOptions")]
  public static extern void delete_OdDbRevolveOptions(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_delete_OdDbRotatedDimension")]
  public static extern void delete_OdDbRotatedDimension(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_delete_OdDbShape")]
  public static extern void delete_OdDbShape(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_delete_OdDbSolid")]
  public static extern void delete_OdDbSolid(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_delete_OdDbSpline")]
  public static extern void delete_OdDbSpline(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_delete_OdDbSweepOptions")]
  public static extern void delete_OdDbSweepOptions(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_delete_OdDbSymbolTableIterator")]
  public static extern void delete_OdDbSymbolTableIterator(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_delete_OdDbTable")]
  public static extern void delete_OdDbTable(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_delete_OdDbText")]
  public static extern void delete_OdDbText(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_delete_OdDbTrace")]
  public static extern void delete_OdDbTrace(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_delete_OdDbVertexRef")]
  public static extern void delete_OdDbVertexRef(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_delete_OdDbViewport")]
  public static extern void delete_OdDbViewport(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_delete_OdDbWipeout")]
  public static extern void delete_OdDbWipeout(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_delete_OdDbXline")]
  public static extern void delete_OdDbXline(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_delete_OdResBuf")]
  public static extern void delete_OdResBuf(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_new_OdCmColor")]
  public static extern global::System.IntPtr new_OdCmColor();

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_new_OdDbDate")]
  public static extern global::System.IntPtr new_OdDbDate();

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_new_OdDbPropertiesOverrule")]
  public static extern global::System.IntPtr new_OdDbPropertiesOverrule();

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_new_OdDbRasterImage")]
  public static extern global::System.IntPtr new_OdDbRasterImage();

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_ExHostAppServices_SWIGUpcast")]
  public static extern global::System.IntPtr ExHostAppServices_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_delete_ExHostAppServices")]
  public static extern void delete_ExHostAppServices(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_new_ExHostAppServices")]
  public static extern global::System.IntPtr new_ExHostAppServices();

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_ExHostAppServices_disableOutput")]
  public static extern void ExHostAppServices_disableOutput(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_ExHostAppServices_createDatabase")]
  public static extern global::System.IntPtr ExHostAppServices_createDatabase(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2, int jarg3);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_ExHostAppServices_readFile")]
  public static extern global::System.IntPtr ExHostAppServices_readFile(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, bool jarg3, bool jarg4, int jarg5, string jarg6);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbLayerTable_SWIGUpcast")]
  public static extern global::System.IntPtr OdDbLayerTable_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbLayerTable_add")]
  public static extern global::System.IntPtr OdDbLayerTable_add(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbLayerTable_newIterator")]
  public static extern global::System.IntPtr OdDbLayerTable_newIterator(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_delete_OdDbLayerTable")]
  public static extern void delete_OdDbLayerTable(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbLinetypeTable_SWIGUpcast")]
  public static extern global::System.IntPtr OdDbLinetypeTable_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbLinetypeTable_add")]
  public static extern global::System.IntPtr OdDbLinetypeTable_add(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbLinetypeTable_getAt")]
  public static extern global::System.IntPtr OdDbLinetypeTable_getAt(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_delete_OdDbLinetypeTable")]
  public static extern void delete_OdDbLinetypeTable(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbTextStyleTable_SWIGUpcast")]
  public static extern global::System.IntPtr OdDbTextStyleTable_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbTextStyleTable_newIterator")]
  public static extern global::System.IntPtr OdDbTextStyleTable_newIterator(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_delete_OdDbTextStyleTable")]
  public static extern void delete_OdDbTextStyleTable(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbLayerTableRecord_SWIGUpcast")]
  public static extern global::System.IntPtr OdDbLayerTableRecord_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbLayerTableRecord_createObject")]
  public static extern global::System.IntPtr OdDbLayerTableRecord_createObject();

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbLayerTableRecord_getName")]
  public static extern string OdDbLayerTableRecord_getName(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbLayerTableRecord_setName")]
  public static extern void OdDbLayerTableRecord_setName(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbLayerTableRecord_setColor")]
  public static extern void OdDbLayerTableRecord_setColor(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbLayerTableRecord_setLinetypeObjectId")]
  public static extern void OdDbLayerTableRecord_setLinetypeObjectId(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbLayerTableRecord_color")]
  public static extern global::System.IntPtr OdDbLayerTableRecord_color(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbLayerTableRecord_linetypeObjectId")]
  public static extern global::System.IntPtr OdDbLayerTableRecord_linetypeObjectId(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbLayerTableRecord_isInUse")]
  public static extern bool OdDbLayerTableRecord_isInUse(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbLayerTableRecord_isOff")]
  public static extern bool OdDbLayerTableRecord_isOff(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbLayerTableRecord_isFrozen")]
  public static extern bool OdDbLayerTableRecord_isFrozen(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbLayerTableRecord_isLocked")]
  public static extern bool OdDbLayerTableRecord_isLocked(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbLayerTableRecord_lineWeight")]
  public static extern int OdDbLayerTableRecord_lineWeight(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbLayerTableRecord_plotStyleName")]
  public static extern string OdDbLayerTableRecord_plotStyleName(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbLayerTableRecord_isPlottable")]
  public static extern bool OdDbLayerTableRecord_isPlottable(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbLayerTableRecord_VPDFLT")]
  public static extern bool OdDbLayerTableRecord_VPDFLT(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_delete_OdDbLayerTableRecord")]
  public static extern void delete_OdDbLayerTableRecord(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbTextStyleTableRecord_SWIGUpcast")]
  public static extern global::System.IntPtr OdDbTextStyleTableRecord_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbTextStyleTableRecord_getName")]
  public static extern string OdDbTextStyleTableRecord_getName(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbTextStyleTableRecord_isVertical")]
  public static extern bool OdDbTextStyleTableRecord_isVertical(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbTextStyleTableRecord_font")]
  public static extern void OdDbTextStyleTableRecord_font(global::System.Runtime.InteropServices.HandleRef jarg1, out string jarg2, out bool jarg3, out bool jarg4, out int jarg5, out int jarg6);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_delete_OdDbTextStyleTableRecord")]
  public static extern void delete_OdDbTextStyleTableRecord(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbLinetypeTableRecord_createObject")]
  public static extern global::System.IntPtr OdDbLinetypeTableRecord_createObject();

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbLinetypeTableRecord_getName")]
  public static extern string OdDbLinetypeTableRecord_getName(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbLinetypeTableRecord_setComments")]
  public static extern void OdDbLinetypeTableRecord_setComments(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbLinetypeTableRecord_setName")]
  public static extern void OdDbLinetypeTableRecord_setName(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbDatabase_getLayerTableId")]
  public static extern global::System.IntPtr OdDbDatabase_getLayerTableId(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbDatabase_getLinetypeTableId")]
  public static extern global::System.IntPtr OdDbDatabase_getLinetypeTableId(global::System.Runtime.InteropServices.HandleRef jarg1);

  [DllImport("TD_DbCoreIntegrated_Mgd", EntryPoint="CSharp_QUALENIX_Drawings_TD_DbCoreIntegrated_OdDbDatabase_getTextStyleTableId")]
  public static extern global::System.IntPtr OdDbDatabase_getTextStyleTableId(global::System.Runtime.InteropServices.HandleRef jarg1);

}

}
