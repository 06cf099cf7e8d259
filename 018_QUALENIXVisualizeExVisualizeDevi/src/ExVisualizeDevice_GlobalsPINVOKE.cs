// Glue declarations derived from this module's call sites (kernel wrapper glue).
namespace QUALENIX.Visualize.ExVisualizeDevice {

/// <summary>
/// Holds the native entry points of the OdSwig_ExVisualizeDevice_Mgd library that the wrappers of this
/// module call, and connects native error reporting to managed exceptions before any entry
/// point runs. Each wrapper checks SWIGPendingException right after its native call.
/// </summary>
partial class ExVisualizeDevice_GlobalsPINVOKE {

  /// <summary>
  /// Turns the errors that native code reports into managed exceptions. Native code cannot throw
  /// across the interop boundary, so it calls one of these callbacks, which leaves the exception
  /// pending for the wrapper to throw right after its native call.
  /// </summary>
  public class SWIGExceptionHelper {

    public delegate void SWIGDelegate(string message);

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
  static SWIGExceptionArgumentHelper.ExceptionArgumentDelegate argumentNullDelegate = new SWIGExceptionArgumentHelper.ExceptionArgumentDelegate(SWIGExceptionArgumentHelper.SetPendingArgumentNullException);
  static SWIGExceptionArgumentHelper.ExceptionArgumentDelegate argumentOutOfRangeDelegate = new SWIGExceptionArgumentHelper.ExceptionArgumentDelegate(SWIGExceptionArgumentHelper.SetPendingArgumentOutOfRangeException);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="SWIGRegisterExceptionCallbacks_ExVisualizeDevice_Globals")]
  static extern void SWIGRegisterExceptionCallbacks_ExVisualizeDevice_Globals(SWIGExceptionHelper.SWIGDelegate OdErrorDelegate, SWIGExceptionHelper.SWIGDelegate OdEdCancelDelegate, SWIGExceptionHelper.SWIGDelegate OdEdKeyword, SWIGExceptionHelper.SWIGDelegate ExceptionDelegate);
  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="SWIGRegisterExceptionCallbacksArgument_ExVisualizeDevice_Globals")]
  static extern void SWIGRegisterExceptionCallbacksArgument_ExVisualizeDevice_Globals(SWIGExceptionArgumentHelper.ExceptionArgumentDelegate ArgumentNullDelegate, SWIGExceptionArgumentHelper.ExceptionArgumentDelegate ArgumentOutOfRangeDelegate);

  /// <summary>
  /// Runs before the first use of any member, so every native call below can already report
  /// errors through the callbacks.
  /// </summary>
  static ExVisualizeDevice_GlobalsPINVOKE() {
    SWIGRegisterExceptionCallbacks_ExVisualizeDevice_Globals(applicationDelegate, applicationDelegate, applicationDelegate, applicationDelegate);
    SWIGRegisterExceptionCallbacksArgument_ExVisualizeDevice_Globals(argumentNullDelegate, argumentOutOfRangeDelegate);
  }

  /// <summary>
  /// Carries an exception raised by a native callback until the wrapper returns and throws it. The
  /// slot is per thread; the counter is shared by all threads.
  /// </summary>
  public class SWIGPendingException {
    [global::System.ThreadStatic]
    private static global::System.Exception pendingException = null;
    private static int numExceptionsPending = 0;
    private static global::System.Object exceptionsLock = new global::System.Object();

    public static bool Pending {
      get {
        bool pending = false;
        if (numExceptionsPending > 0)
          if (pendingException != null)
            pending = true;
        return pending;
      }
    }

    public static void Set(global::System.Exception e) {
      if (pendingException != null)
        throw new global::System.ApplicationException("FATAL: An earlier pending exception from unmanaged code was missed and thus not thrown (" + pendingException.ToString() + ")", e);
      pendingException = e;
      lock (exceptionsLock) {
        numExceptionsPending++;
      }
    }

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

  protected class SWIGExceptionArgumentHelper {

    public delegate void ExceptionArgumentDelegate(string message, string paramName);

    public static void SetPendingArgumentNullException(string message, string paramName) {
      global::System.Exception e = SWIGPendingException.Retrieve();
      if (e != null) message = message + " Inner Exception: " + e.Message;
      SWIGPendingException.Set(new global::System.ArgumentNullException(paramName, message));
    }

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

    public delegate string SWIGStringDelegate(string message);
    static SWIGStringDelegate stringDelegate = new SWIGStringDelegate(CreateString);

    [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="SWIGRegisterStringCallback_ExVisualizeDevice_Globals")]
    public static extern void SWIGRegisterStringCallback_ExVisualizeDevice_Globals(SWIGStringDelegate stringDelegate);

    static string CreateString(string cString) {
      return cString;
    }

    static SWIGStringHelper() {
      SWIGRegisterStringCallback_ExVisualizeDevice_Globals(stringDelegate);
    }
  }

  static protected SWIGStringHelper swigStringHelper = new SWIGStringHelper();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_delete_ExAccessors_MatrixAccessor")]
  public static extern void delete_ExAccessors_MatrixAccessor(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExAccessors_MatrixAccessor_set")]
  public static extern void ExAccessors_MatrixAccessor_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExAccessors_MatrixAccessor_get")]
  public static extern global::System.IntPtr ExAccessors_MatrixAccessor_get(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_new_ExAccessors_MatrixAccessor")]
  public static extern global::System.IntPtr new_ExAccessors_MatrixAccessor();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_delete_ExAccessors_MatrixStackAccessor")]
  public static extern void delete_ExAccessors_MatrixStackAccessor(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExAccessors_MatrixStackAccessor_set")]
  public static extern void ExAccessors_MatrixStackAccessor_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExAccessors_MatrixStackAccessor_get")]
  public static extern global::System.IntPtr ExAccessors_MatrixStackAccessor_get(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_new_ExAccessors_MatrixStackAccessor")]
  public static extern global::System.IntPtr new_ExAccessors_MatrixStackAccessor();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeClippedGeometryWrapper_SWIGUpcast")]
  public static extern global::System.IntPtr ExGsVisualizeClippedGeometryWrapper_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_delete_ExGsVisualizeClippedGeometryWrapper")]
  public static extern void delete_ExGsVisualizeClippedGeometryWrapper(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_new_ExGsVisualizeClippedGeometryWrapper")]
  public static extern global::System.IntPtr new_ExGsVisualizeClippedGeometryWrapper(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeClippedGeometryWrapper_asClipper")]
  public static extern global::System.IntPtr ExGsVisualizeClippedGeometryWrapper_asClipper(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeClippedGeometryWrapper_pushModelTransform")]
  public static extern void ExGsVisualizeClippedGeometryWrapper_pushModelTransform(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeClippedGeometryWrapper_popModelTransform")]
  public static extern void ExGsVisualizeClippedGeometryWrapper_popModelTransform(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDevice_SWIGUpcast")]
  public static extern global::System.IntPtr ExGsVisualizeDevice_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_delete_ExGsVisualizeDevice")]
  public static extern void delete_ExGsVisualizeDevice(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDevice_createObject")]
  public static extern global::System.IntPtr ExGsVisualizeDevice_createObject();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDevice_update")]
  public static extern void ExGsVisualizeDevice_update(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDevice_createView")]
  public static extern global::System.IntPtr ExGsVisualizeDevice_createView(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, bool jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDevice_properties")]
  public static extern global::System.IntPtr ExGsVisualizeDevice_properties(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDevice_setTvDatabaseID")]
  public static extern void ExGsVisualizeDevice_setTvDatabaseID(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDevice_getTvDatabaseID")]
  public static extern global::System.IntPtr ExGsVisualizeDevice_getTvDatabaseID(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDevice_setDeviceCache")]
  public static extern void ExGsVisualizeDevice_setDeviceCache(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDevice_getDeviceCache")]
  public static extern global::System.IntPtr ExGsVisualizeDevice_getDeviceCache(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDevice_setOdTvTime")]
  public static extern void ExGsVisualizeDevice_setOdTvTime(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDevice_getOdTvTime")]
  public static extern double ExGsVisualizeDevice_getOdTvTime(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDevice_setTvDeviceDAM")]
  public static extern void ExGsVisualizeDevice_setTvDeviceDAM(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDevice_getTvDeviceDAM")]
  public static extern global::System.IntPtr ExGsVisualizeDevice_getTvDeviceDAM(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDevice_setTvViewDAM")]
  public static extern void ExGsVisualizeDevice_setTvViewDAM(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDevice_getTvViewDAM")]
  public static extern global::System.IntPtr ExGsVisualizeDevice_getTvViewDAM(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDevice_setDatabaseAccessMutex")]
  public static extern void ExGsVisualizeDevice_setDatabaseAccessMutex(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDevice_getDatabaseAccessMutex")]
  public static extern global::System.IntPtr ExGsVisualizeDevice_getDatabaseAccessMutex(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDevice_setClippedByViewportViewList")]
  public static extern void ExGsVisualizeDevice_setClippedByViewportViewList(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDevice_getClippedByViewportViewList")]
  public static extern global::System.IntPtr ExGsVisualizeDevice_getClippedByViewportViewList(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDevice_setClippedByViewportViewCount")]
  public static extern void ExGsVisualizeDevice_setClippedByViewportViewCount(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDevice_getClippedByViewportViewCount")]
  public static extern uint ExGsVisualizeDevice_getClippedByViewportViewCount(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDevice_isViewDAMMode__SWIG_0")]
  public static extern bool ExGsVisualizeDevice_isViewDAMMode__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDevice_isViewDAMMode__SWIG_1")]
  public static extern bool ExGsVisualizeDevice_isViewDAMMode__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDevice_onSize")]
  public static extern void ExGsVisualizeDevice_onSize(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDevice_setUniqNumberShareData")]
  public static extern void ExGsVisualizeDevice_setUniqNumberShareData(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDevice_getUniqNumberShareData")]
  public static extern global::System.IntPtr ExGsVisualizeDevice_getUniqNumberShareData(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDevice_deviceNotifier")]
  public static extern global::System.IntPtr ExGsVisualizeDevice_deviceNotifier(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDevice_setUpdateModifier")]
  public static extern void ExGsVisualizeDevice_setUpdateModifier(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDevice_getUpdateModifier")]
  public static extern global::System.IntPtr ExGsVisualizeDevice_getUpdateModifier(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDevice_getTvModelId")]
  public static extern global::System.IntPtr ExGsVisualizeDevice_getTvModelId(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDevice_getAppendedBlock")]
  public static extern global::System.IntPtr ExGsVisualizeDevice_getAppendedBlock(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDevice_getTvDatabaseId")]
  public static extern global::System.IntPtr ExGsVisualizeDevice_getTvDatabaseId(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDevice_getTvDeviceId")]
  public static extern global::System.IntPtr ExGsVisualizeDevice_getTvDeviceId(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDevice_getTvAppId")]
  public static extern global::System.IntPtr ExGsVisualizeDevice_getTvAppId(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDevice_getTvAppId_dbId")]
  public static extern global::System.IntPtr ExGsVisualizeDevice_getTvAppId_dbId(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDevice_getTvAppId_PlineDataId")]
  public static extern global::System.IntPtr ExGsVisualizeDevice_getTvAppId_PlineDataId(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDevice_setTvAppId_PlineDataId")]
  public static extern void ExGsVisualizeDevice_setTvAppId_PlineDataId(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDevice_getTvTextStyleId__SWIG_0")]
  public static extern global::System.IntPtr ExGsVisualizeDevice_getTvTextStyleId__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDevice_getTvTextStyleId__SWIG_1")]
  public static extern global::System.IntPtr ExGsVisualizeDevice_getTvTextStyleId__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDevice_getTvImageId__SWIG_0")]
  public static extern global::System.IntPtr ExGsVisualizeDevice_getTvImageId__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDevice_getTvImageId__SWIG_1")]
  public static extern global::System.IntPtr ExGsVisualizeDevice_getTvImageId__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDevice_getTvBlockId")]
  public static extern global::System.IntPtr ExGsVisualizeDevice_getTvBlockId(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDevice_getTvLayer__SWIG_0")]
  public static extern global::System.IntPtr ExGsVisualizeDevice_getTvLayer__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDevice_getTvLayer__SWIG_1")]
  public static extern global::System.IntPtr ExGsVisualizeDevice_getTvLayer__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDevice_modifyLayer")]
  public static extern void ExGsVisualizeDevice_modifyLayer(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDevice_findLayer__SWIG_0")]
  public static extern global::System.IntPtr ExGsVisualizeDevice_findLayer__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, bool jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDevice_findLayer__SWIG_1")]
  public static extern global::System.IntPtr ExGsVisualizeDevice_findLayer__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDevice_getTvLineType")]
  public static extern global::System.IntPtr ExGsVisualizeDevice_getTvLineType(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, out uint jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDevice_getTvMaterial")]
  public static extern global::System.IntPtr ExGsVisualizeDevice_getTvMaterial(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, out uint jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDevice_getTvVisualStyle")]
  public static extern global::System.IntPtr ExGsVisualizeDevice_getTvVisualStyle(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDevice_getTvBackground")]
  public static extern global::System.IntPtr ExGsVisualizeDevice_getTvBackground(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDevice_createBlockForAppend")]
  public static extern void ExGsVisualizeDevice_createBlockForAppend(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDevice_setModelForView")]
  public static extern void ExGsVisualizeDevice_setModelForView(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDevice_getViewModels")]
  public static extern void ExGsVisualizeDevice_getViewModels(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDevice_getSelfReference")]
  public static extern global::System.IntPtr ExGsVisualizeDevice_getSelfReference(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDevice_deleteTvEntity__SWIG_0")]
  public static extern void ExGsVisualizeDevice_deleteTvEntity__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, bool jarg3, bool jarg4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDevice_deleteTvEntity__SWIG_1")]
  public static extern void ExGsVisualizeDevice_deleteTvEntity__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, bool jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDevice_reuseEmptyEntity")]
  public static extern bool ExGsVisualizeDevice_reuseEmptyEntity(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, bool jarg4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDevice_removeCachedEmptyEntities")]
  public static extern void ExGsVisualizeDevice_removeCachedEmptyEntities(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDevice_isBlockVectoprized__SWIG_0")]
  public static extern bool ExGsVisualizeDevice_isBlockVectoprized__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, bool jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDevice_isBlockVectoprized__SWIG_1")]
  public static extern bool ExGsVisualizeDevice_isBlockVectoprized__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDevice_setBlockVectorized")]
  public static extern void ExGsVisualizeDevice_setBlockVectorized(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDevice_getBlockExtents")]
  public static extern global::System.IntPtr ExGsVisualizeDevice_getBlockExtents(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDevice_storeBlockExtents")]
  public static extern void ExGsVisualizeDevice_storeBlockExtents(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDevice_setBlockHandle")]
  public static extern void ExGsVisualizeDevice_setBlockHandle(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDevice_removeBlock")]
  public static extern void ExGsVisualizeDevice_removeBlock(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDevice_syncTvModel")]
  public static extern void ExGsVisualizeDevice_syncTvModel(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDevice_addVectorizerTime")]
  public static extern void ExGsVisualizeDevice_addVectorizerTime(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDevice_getDwgColor")]
  public static extern bool ExGsVisualizeDevice_getDwgColor(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDevice_isCustomDeviation")]
  public static extern bool ExGsVisualizeDevice_isCustomDeviation(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDevice_isCustomDeviationForCurves")]
  public static extern bool ExGsVisualizeDevice_isCustomDeviationForCurves(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDevice_currentPalette")]
  public static extern global::System.IntPtr ExGsVisualizeDevice_currentPalette(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDevice_oldPalette")]
  public static extern global::System.IntPtr ExGsVisualizeDevice_oldPalette(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDevice_databaseAccessMutex")]
  public static extern global::System.IntPtr ExGsVisualizeDevice_databaseAccessMutex(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDevice_fixFilePath__SWIG_0")]
  public static extern string ExGsVisualizeDevice_fixFilePath__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDevice_fixFilePath__SWIG_1")]
  public static extern string ExGsVisualizeDevice_fixFilePath__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDevice_pushZeroLayerReplacement")]
  public static extern void ExGsVisualizeDevice_pushZeroLayerReplacement(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDevice_popZeroLayerReplacement")]
  public static extern void ExGsVisualizeDevice_popZeroLayerReplacement(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDevice_getEnableViewportCliping")]
  public static extern bool ExGsVisualizeDevice_getEnableViewportCliping(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDevice_getRealClassName")]
  public static extern string ExGsVisualizeDevice_getRealClassName(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_delete_ExGsVisualizeDevice_OdTvColorIndexDescription")]
  public static extern void delete_ExGsVisualizeDevice_OdTvColorIndexDescription(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDevice_OdTvColorIndexDescription_m_uDwgColorIndex_set")]
  public static extern void ExGsVisualizeDevice_OdTvColorIndexDescription_m_uDwgColorIndex_set(global::System.Runtime.InteropServices.HandleRef jarg1, byte jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDevice_OdTvColorIndexDescription_m_uDwgColorIndex_get")]
  public static extern byte ExGsVisualizeDevice_OdTvColorIndexDescription_m_uDwgColorIndex_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDevice_OdTvColorIndexDescription_m_clrDwgTrueColor_set")]
  public static extern void ExGsVisualizeDevice_OdTvColorIndexDescription_m_clrDwgTrueColor_set(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDevice_OdTvColorIndexDescription_m_clrDwgTrueColor_get")]
  public static extern uint ExGsVisualizeDevice_OdTvColorIndexDescription_m_clrDwgTrueColor_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDevice_OdTvColorIndexDescription_m_bUseTrueColor_set")]
  public static extern void ExGsVisualizeDevice_OdTvColorIndexDescription_m_bUseTrueColor_set(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDevice_OdTvColorIndexDescription_m_bUseTrueColor_get")]
  public static extern bool ExGsVisualizeDevice_OdTvColorIndexDescription_m_bUseTrueColor_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_new_ExGsVisualizeDevice_OdTvColorIndexDescription")]
  public static extern global::System.IntPtr new_ExGsVisualizeDevice_OdTvColorIndexDescription();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_SWIGUpcast")]
  public static extern global::System.IntPtr ExGsVisualizeDeviceProperties_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_delete_ExGsVisualizeDeviceProperties")]
  public static extern void delete_ExGsVisualizeDeviceProperties(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_setHWND")]
  public static extern void ExGsVisualizeDeviceProperties_setHWND(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_getHWND")]
  public static extern global::System.IntPtr ExGsVisualizeDeviceProperties_getHWND(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_setDisplayViaGLES2")]
  public static extern void ExGsVisualizeDeviceProperties_setDisplayViaGLES2(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_getDisplayViaGLES2")]
  public static extern bool ExGsVisualizeDeviceProperties_getDisplayViaGLES2(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_setNotifier")]
  public static extern void ExGsVisualizeDeviceProperties_setNotifier(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_getNotifier")]
  public static extern global::System.IntPtr ExGsVisualizeDeviceProperties_getNotifier(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_setAllowNonPersistent")]
  public static extern void ExGsVisualizeDeviceProperties_setAllowNonPersistent(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_getAllowNonPersistent")]
  public static extern bool ExGsVisualizeDeviceProperties_getAllowNonPersistent(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_setReuseEmptyEntities")]
  public static extern void ExGsVisualizeDeviceProperties_setReuseEmptyEntities(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_getReuseEmptyEntities")]
  public static extern bool ExGsVisualizeDeviceProperties_getReuseEmptyEntities(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_setEnableTiming")]
  public static extern void ExGsVisualizeDeviceProperties_setEnableTiming(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_getEnableTiming")]
  public static extern bool ExGsVisualizeDeviceProperties_getEnableTiming(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_setWriteUserData")]
  public static extern void ExGsVisualizeDeviceProperties_setWriteUserData(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_getWriteUserData")]
  public static extern bool ExGsVisualizeDeviceProperties_getWriteUserData(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_setFullRegenDependentVectorization")]
  public static extern void ExGsVisualizeDeviceProperties_setFullRegenDependentVectorization(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_getFullRegenDependentVectorization")]
  public static extern bool ExGsVisualizeDeviceProperties_getFullRegenDependentVectorization(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_setDisableEntityCaching")]
  public static extern void ExGsVisualizeDeviceProperties_setDisableEntityCaching(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_getDisableEntityCaching")]
  public static extern bool ExGsVisualizeDeviceProperties_getDisableEntityCaching(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_setWriteDatabaseIDInUserData")]
  public static extern void ExGsVisualizeDeviceProperties_setWriteDatabaseIDInUserData(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_getWriteDatabaseIDInUserData")]
  public static extern bool ExGsVisualizeDeviceProperties_getWriteDatabaseIDInUserData(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_setCustomDeviation")]
  public static extern void ExGsVisualizeDeviceProperties_setCustomDeviation(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_getCustomDeviation")]
  public static extern double ExGsVisualizeDeviceProperties_getCustomDeviation(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_setCustomDeviationForCurves")]
  public static extern void ExGsVisualizeDeviceProperties_setCustomDeviationForCurves(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_getCustomDeviationForCurves")]
  public static extern double ExGsVisualizeDeviceProperties_getCustomDeviationForCurves(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_setConvertIndexedColors")]
  public static extern void ExGsVisualizeDeviceProperties_setConvertIndexedColors(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_getConvertIndexedColors")]
  public static extern bool ExGsVisualizeDeviceProperties_getConvertIndexedColors(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_setModelName")]
  public static extern void ExGsVisualizeDeviceProperties_setModelName(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_getModelName")]
  public static extern string ExGsVisualizeDeviceProperties_getModelName(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_setCustomFontFolder")]
  public static extern void ExGsVisualizeDeviceProperties_setCustomFontFolder(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_getCustomFontFolder")]
  public static extern string ExGsVisualizeDeviceProperties_getCustomFontFolder(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_setFacetResForBrep")]
  public static extern void ExGsVisualizeDeviceProperties_setFacetResForBrep(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_getFacetResForBrep")]
  public static extern double ExGsVisualizeDeviceProperties_getFacetResForBrep(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_setGeometryInterceptionPosition")]
  public static extern void ExGsVisualizeDeviceProperties_setGeometryInterceptionPosition(global::System.Runtime.InteropServices.HandleRef jarg1, sbyte jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_getGeometryInterceptionPosition")]
  public static extern sbyte ExGsVisualizeDeviceProperties_getGeometryInterceptionPosition(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_getGenerateEntityNames")]
  public static extern bool ExGsVisualizeDeviceProperties_getGenerateEntityNames(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_setGenerateEntityNames")]
  public static extern void ExGsVisualizeDeviceProperties_setGenerateEntityNames(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_getPerModelViews")]
  public static extern bool ExGsVisualizeDeviceProperties_getPerModelViews(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_setPerModelViews")]
  public static extern void ExGsVisualizeDeviceProperties_setPerModelViews(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_getCompareUnnamedImages")]
  public static extern bool ExGsVisualizeDeviceProperties_getCompareUnnamedImages(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_setCompareUnnamedImages")]
  public static extern void ExGsVisualizeDeviceProperties_setCompareUnnamedImages(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_getDisableEntitiesRemoving")]
  public static extern bool ExGsVisualizeDeviceProperties_getDisableEntitiesRemoving(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_setDisableEntitiesRemoving")]
  public static extern void ExGsVisualizeDeviceProperties_setDisableEntitiesRemoving(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_getUseVisualStyles")]
  public static extern bool ExGsVisualizeDeviceProperties_getUseVisualStyles(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_setUseVisualStyles")]
  public static extern void ExGsVisualizeDeviceProperties_setUseVisualStyles(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_getUseSceneGraph")]
  public static extern bool ExGsVisualizeDeviceProperties_getUseSceneGraph(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_setUseSceneGraph")]
  public static extern void ExGsVisualizeDeviceProperties_setUseSceneGraph(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_getEnableViewDependentEntities")]
  public static extern bool ExGsVisualizeDeviceProperties_getEnableViewDependentEntities(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_setEnableViewDependentEntities")]
  public static extern void ExGsVisualizeDeviceProperties_setEnableViewDependentEntities(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_setNamePrefix")]
  public static extern void ExGsVisualizeDeviceProperties_setNamePrefix(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_getNamePrefix")]
  public static extern string ExGsVisualizeDeviceProperties_getNamePrefix(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_ignoreViewInfoFlags")]
  public static extern bool ExGsVisualizeDeviceProperties_ignoreViewInfoFlags(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_ignoreFaceFillPattern")]
  public static extern bool ExGsVisualizeDeviceProperties_ignoreFaceFillPattern(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_ignoreViewBackClipping")]
  public static extern bool ExGsVisualizeDeviceProperties_ignoreViewBackClipping(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_ignoreViewFrontClipping")]
  public static extern bool ExGsVisualizeDeviceProperties_ignoreViewFrontClipping(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_ignoreViewClippingRegion")]
  public static extern bool ExGsVisualizeDeviceProperties_ignoreViewClippingRegion(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_ignoreEdgesColors")]
  public static extern bool ExGsVisualizeDeviceProperties_ignoreEdgesColors(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_ignoreEdgesVisibilities")]
  public static extern bool ExGsVisualizeDeviceProperties_ignoreEdgesVisibilities(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_getIgnoreFlags")]
  public static extern ushort ExGsVisualizeDeviceProperties_getIgnoreFlags(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_setIgnoreFlags")]
  public static extern void ExGsVisualizeDeviceProperties_setIgnoreFlags(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_setByBlockLayerName")]
  public static extern void ExGsVisualizeDeviceProperties_setByBlockLayerName(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_getByBlockLayerName")]
  public static extern string ExGsVisualizeDeviceProperties_getByBlockLayerName(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_setWriteFontFilePath")]
  public static extern void ExGsVisualizeDeviceProperties_setWriteFontFilePath(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_getWriteFontFilePath")]
  public static extern bool ExGsVisualizeDeviceProperties_getWriteFontFilePath(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_getLightGlyphDisplay")]
  public static extern bool ExGsVisualizeDeviceProperties_getLightGlyphDisplay(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_setLightGlyphDisplay")]
  public static extern void ExGsVisualizeDeviceProperties_setLightGlyphDisplay(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_getSupportBrepDraw")]
  public static extern bool ExGsVisualizeDeviceProperties_getSupportBrepDraw(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_setSupportBrepDraw")]
  public static extern void ExGsVisualizeDeviceProperties_setSupportBrepDraw(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_getCompareMaterialsForUniqueness")]
  public static extern bool ExGsVisualizeDeviceProperties_getCompareMaterialsForUniqueness(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_setCompareMaterialsForUniqueness")]
  public static extern void ExGsVisualizeDeviceProperties_setCompareMaterialsForUniqueness(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_getIgnoreColoredShape")]
  public static extern bool ExGsVisualizeDeviceProperties_getIgnoreColoredShape(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_setIgnoreColoredShape")]
  public static extern void ExGsVisualizeDeviceProperties_setIgnoreColoredShape(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_getSupportGeometryInLight")]
  public static extern bool ExGsVisualizeDeviceProperties_getSupportGeometryInLight(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_setSupportGeometryInLight")]
  public static extern void ExGsVisualizeDeviceProperties_setSupportGeometryInLight(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_getDisableNonEntityLineweightTransformation")]
  public static extern bool ExGsVisualizeDeviceProperties_getDisableNonEntityLineweightTransformation(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_setDisableNonEntityLineweightTransformation")]
  public static extern void ExGsVisualizeDeviceProperties_setDisableNonEntityLineweightTransformation(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_getDisableSettingExtents")]
  public static extern bool ExGsVisualizeDeviceProperties_getDisableSettingExtents(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_setDisableSettingExtents")]
  public static extern void ExGsVisualizeDeviceProperties_setDisableSettingExtents(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_getExplodeAnonymousBlocks")]
  public static extern bool ExGsVisualizeDeviceProperties_getExplodeAnonymousBlocks(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_setExplodeAnonymousBlocks")]
  public static extern void ExGsVisualizeDeviceProperties_setExplodeAnonymousBlocks(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_getNeedConvertDgnColorIndexes")]
  public static extern bool ExGsVisualizeDeviceProperties_getNeedConvertDgnColorIndexes(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_setNeedConvertDgnColorIndexes")]
  public static extern void ExGsVisualizeDeviceProperties_setNeedConvertDgnColorIndexes(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_getDisableShellFaceFillPatterns")]
  public static extern bool ExGsVisualizeDeviceProperties_getDisableShellFaceFillPatterns(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_setDisableShellFaceFillPatterns")]
  public static extern void ExGsVisualizeDeviceProperties_setDisableShellFaceFillPatterns(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_getSearchMaterialsInVisDb")]
  public static extern bool ExGsVisualizeDeviceProperties_getSearchMaterialsInVisDb(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_setSearchMaterialsInVisDb")]
  public static extern void ExGsVisualizeDeviceProperties_setSearchMaterialsInVisDb(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_getReflectHierarchy")]
  public static extern bool ExGsVisualizeDeviceProperties_getReflectHierarchy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_setReflectHierarchy")]
  public static extern void ExGsVisualizeDeviceProperties_setReflectHierarchy(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_setGeometryNotifier")]
  public static extern void ExGsVisualizeDeviceProperties_setGeometryNotifier(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_getGeometryNotifier")]
  public static extern global::System.IntPtr ExGsVisualizeDeviceProperties_getGeometryNotifier(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_getAppendBlock")]
  public static extern bool ExGsVisualizeDeviceProperties_getAppendBlock(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_setAppendBlock")]
  public static extern void ExGsVisualizeDeviceProperties_setAppendBlock(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_getRestoreRenderMode")]
  public static extern bool ExGsVisualizeDeviceProperties_getRestoreRenderMode(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_setRestoreRenderMode")]
  public static extern void ExGsVisualizeDeviceProperties_setRestoreRenderMode(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_getUsePolyEdgesWithShadedModes")]
  public static extern bool ExGsVisualizeDeviceProperties_getUsePolyEdgesWithShadedModes(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_setUsePolyEdgesWithShadedModes")]
  public static extern void ExGsVisualizeDeviceProperties_setUsePolyEdgesWithShadedModes(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_getSupportObjectsClipping")]
  public static extern bool ExGsVisualizeDeviceProperties_getSupportObjectsClipping(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_setSupportObjectsClipping")]
  public static extern void ExGsVisualizeDeviceProperties_setSupportObjectsClipping(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_getSupportDifferentGsModels")]
  public static extern bool ExGsVisualizeDeviceProperties_getSupportDifferentGsModels(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_setSupportDifferentGsModels")]
  public static extern void ExGsVisualizeDeviceProperties_setSupportDifferentGsModels(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_getPlineSimplification")]
  public static extern int ExGsVisualizeDeviceProperties_getPlineSimplification(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_setPlineSimplification")]
  public static extern void ExGsVisualizeDeviceProperties_setPlineSimplification(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_getPlineSimplificationOption")]
  public static extern byte ExGsVisualizeDeviceProperties_getPlineSimplificationOption(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_setPlineSimplificationOption")]
  public static extern void ExGsVisualizeDeviceProperties_setPlineSimplificationOption(global::System.Runtime.InteropServices.HandleRef jarg1, byte jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_timingSetSwigExplicitExGsVisualizeDeviceProperties")]
  public static extern void ExGsVisualizeDeviceProperties_timingSetSwigExplicitExGsVisualizeDeviceProperties(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_timingSet")]
  public static extern void ExGsVisualizeDeviceProperties_timingSet(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_GeneratePropMap")]
  public static extern void ExGsVisualizeDeviceProperties_GeneratePropMap(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_PropertiesInfo")]
  public static extern global::System.IntPtr ExGsVisualizeDeviceProperties_PropertiesInfo(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeDeviceProperties_director_connect")]
  public static extern void ExGsVisualizeDeviceProperties_director_connect(global::System.Runtime.InteropServices.HandleRef objarg, global::QUALENIX.Visualize.ExVisualizeDevice.ExGsVisualizeDeviceProperties.SwigDelegateExGsVisualizeDeviceProperties_0 delegate0, global::QUALENIX.Visualize.ExVisualizeDevice.ExGsVisualizeDeviceProperties.SwigDelegateExGsVisualizeDeviceProperties_1 delegate1, global::QUALENIX.Visualize.ExVisualizeDevice.ExGsVisualizeDeviceProperties.SwigDelegateExGsVisualizeDeviceProperties_2 delegate2, global::QUALENIX.Visualize.ExVisualizeDevice.ExGsVisualizeDeviceProperties.SwigDelegateExGsVisualizeDeviceProperties_3 delegate3, global::QUALENIX.Visualize.ExVisualizeDevice.ExGsVisualizeDeviceProperties.SwigDelegateExGsVisualizeDeviceProperties_4 delegate4, global::QUALENIX.Visualize.ExVisualizeDevice.ExGsVisualizeDeviceProperties.SwigDelegateExGsVisualizeDeviceProperties_5 delegate5, global::QUALENIX.Visualize.ExVisualizeDevice.ExGsVisualizeDeviceProperties.SwigDelegateExGsVisualizeDeviceProperties_6 delegate6, global::QUALENIX.Visualize.ExVisualizeDevice.ExGsVisualizeDeviceProperties.SwigDelegateExGsVisualizeDeviceProperties_7 delegate7, global::QUALENIX.Visualize.ExVisualizeDevice.ExGsVisualizeDeviceProperties.SwigDelegateExGsVisualizeDeviceProperties_8 delegate8, global::QUALENIX.Visualize.ExVisualizeDevice.ExGsVisualizeDeviceProperties.SwigDelegateExGsVisualizeDeviceProperties_9 delegate9, global::QUALENIX.Visualize.ExVisualizeDevice.ExGsVisualizeDeviceProperties.SwigDelegateExGsVisualizeDeviceProperties_10 delegate10, global::QUALENIX.Visualize.ExVisualizeDevice.ExGsVisualizeDeviceProperties.SwigDelegateExGsVisualizeDeviceProperties_11 delegate11, global::QUALENIX.Visualize.ExVisualizeDevice.ExGsVisualizeDeviceProperties.SwigDelegateExGsVisualizeDeviceProperties_12 delegate12, global::QUALENIX.Visualize.ExVisualizeDevice.ExGsVisualizeDeviceProperties.SwigDelegateExGsVisualizeDeviceProperties_13 delegate13, global::QUALENIX.Visualize.ExVisualizeDevice.ExGsVisualizeDeviceProperties.SwigDelegateExGsVisualizeDeviceProperties_14 delegate14, global::QUALENIX.Visualize.ExVisualizeDevice.ExGsVisualizeDeviceProperties.SwigDelegateExGsVisualizeDeviceProperties_15 delegate15, global::QUALENIX.Visualize.ExVisualizeDevice.ExGsVisualizeDeviceProperties.SwigDelegateExGsVisualizeDeviceProperties_16 delegate16, global::QUALENIX.Visualize.ExVisualizeDevice.ExGsVisualizeDeviceProperties.SwigDelegateExGsVisualizeDeviceProperties_17 delegate17, global::QUALENIX.Visualize.ExVisualizeDevice.ExGsVisualizeDeviceProperties.SwigDelegateExGsVisualizeDeviceProperties_18 delegate18, global::QUALENIX.Visualize.ExVisualizeDevice.ExGsVisualizeDeviceProperties.SwigDelegateExGsVisualizeDeviceProperties_19 delegate19, global::QUALENIX.Visualize.ExVisualizeDevice.ExGsVisualizeDeviceProperties.SwigDelegateExGsVisualizeDeviceProperties_20 delegate20, global::QUALENIX.Visualize.ExVisualizeDevice.ExGsVisualizeDeviceProperties.SwigDelegateExGsVisualizeDeviceProperties_21 delegate21, global::QUALENIX.Visualize.ExVisualizeDevice.ExGsVisualizeDeviceProperties.SwigDelegateExGsVisualizeDeviceProperties_22 delegate22, global::QUALENIX.Visualize.ExVisualizeDevice.ExGsVisualizeDeviceProperties.SwigDelegateExGsVisualizeDeviceProperties_23 delegate23, global::QUALENIX.Visualize.ExVisualizeDevice.ExGsVisualizeDeviceProperties.SwigDelegateExGsVisualizeDeviceProperties_24 delegate24, global::QUALENIX.Visualize.ExVisualizeDevice.ExGsVisualizeDeviceProperties.SwigDelegateExGsVisualizeDeviceProperties_25 delegate25, global::QUALENIX.Visualize.ExVisualizeDevice.ExGsVisualizeDeviceProperties.SwigDelegateExGsVisualizeDeviceProperties_26 delegate26, global::QUALENIX.Visualize.ExVisualizeDevice.ExGsVisualizeDeviceProperties.SwigDelegateExGsVisualizeDeviceProperties_27 delegate27, global::QUALENIX.Visualize.ExVisualizeDevice.ExGsVisualizeDeviceProperties.SwigDelegateExGsVisualizeDeviceProperties_28 delegate28, global::QUALENIX.Visualize.ExVisualizeDevice.ExGsVisualizeDeviceProperties.SwigDelegateExGsVisualizeDeviceProperties_29 delegate29, global::QUALENIX.Visualize.ExVisualizeDevice.ExGsVisualizeDeviceProperties.SwigDelegateExGsVisualizeDeviceProperties_30 delegate30, global::QUALENIX.Visualize.ExVisualizeDevice.ExGsVisualizeDeviceProperties.SwigDelegateExGsVisualizeDeviceProperties_31 delegate31);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_delete_ExGsVisualizeEntityPool")]
  public static extern void delete_ExGsVisualizeEntityPool(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_new_ExGsVisualizeEntityPool")]
  public static extern global::System.IntPtr new_ExGsVisualizeEntityPool();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeEntityPool_addEntity")]
  public static extern void ExGsVisualizeEntityPool_addEntity(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, bool jarg4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeEntityPool_getEntity")]
  public static extern bool ExGsVisualizeEntityPool_getEntity(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, bool jarg4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeEntityPool_getModelCount")]
  public static extern uint ExGsVisualizeEntityPool_getModelCount(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeEntityPool_getEntitiesCount")]
  public static extern uint ExGsVisualizeEntityPool_getEntitiesCount(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2, bool jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeEntityPool_getModel")]
  public static extern global::System.IntPtr ExGsVisualizeEntityPool_getModel(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeEntityPool_getEntityByIndex")]
  public static extern global::System.IntPtr ExGsVisualizeEntityPool_getEntityByIndex(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2, uint jarg3, bool jarg4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeEntityPool_clearAll")]
  public static extern void ExGsVisualizeEntityPool_clearAll(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeEntityPool_director_connect")]
  public static extern void ExGsVisualizeEntityPool_director_connect(global::System.Runtime.InteropServices.HandleRef objarg);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometry_SWIGUpcast")]
  public static extern global::System.IntPtr ExGsVisualizeGeometry_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_delete_ExGsVisualizeGeometry")]
  public static extern void delete_ExGsVisualizeGeometry(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_new_ExGsVisualizeGeometry")]
  public static extern global::System.IntPtr new_ExGsVisualizeGeometry(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometry_polylineProc")]
  public static extern void ExGsVisualizeGeometry_polylineProc(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.IntPtr jarg6);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometry_circleProc__SWIG_0")]
  public static extern void ExGsVisualizeGeometry_circleProc__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometry_circleProc__SWIG_1")]
  public static extern void ExGsVisualizeGeometry_circleProc__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometry_circularArcProc__SWIG_0")]
  public static extern void ExGsVisualizeGeometry_circularArcProc__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, double jarg6, int jarg7, global::System.Runtime.InteropServices.HandleRef jarg8);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometry_circularArcProc__SWIG_1")]
  public static extern void ExGsVisualizeGeometry_circularArcProc__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, int jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometry_polygonProc")]
  public static extern void ExGsVisualizeGeometry_polygonProc(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometry_meshProc")]
  public static extern void ExGsVisualizeGeometry_meshProc(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometry_shellProc")]
  public static extern void ExGsVisualizeGeometry_shellProc(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometry_textProc")]
  public static extern void ExGsVisualizeGeometry_textProc(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, string jarg5, bool jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.Runtime.InteropServices.HandleRef jarg8);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometry_shapeProc__SWIG_0")]
  public static extern void ExGsVisualizeGeometry_shapeProc__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, int jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometry_shapeProc__SWIG_1")]
  public static extern void ExGsVisualizeGeometry_shapeProc__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, int jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometry_xlineProc")]
  public static extern void ExGsVisualizeGeometry_xlineProc(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometry_rayProc")]
  public static extern void ExGsVisualizeGeometry_rayProc(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometry_nurbsProc")]
  public static extern void ExGsVisualizeGeometry_nurbsProc(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometry_ellipArcProc")]
  public static extern void ExGsVisualizeGeometry_ellipArcProc(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.IntPtr jarg3, int jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometry_rasterImageProc")]
  public static extern void ExGsVisualizeGeometry_rasterImageProc(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.IntPtr jarg6, bool jarg7, double jarg8, double jarg9, double jarg10);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometry_metafileProc__SWIG_0")]
  public static extern void ExGsVisualizeGeometry_metafileProc__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, bool jarg6, bool jarg7);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometry_metafileProc__SWIG_1")]
  public static extern void ExGsVisualizeGeometry_metafileProc__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, bool jarg6);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometry_metafileProc__SWIG_2")]
  public static extern void ExGsVisualizeGeometry_metafileProc__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometry_polypointProc__SWIG_0")]
  public static extern void ExGsVisualizeGeometry_polypointProc__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.IntPtr jarg7, int jarg8);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometry_polypointProc__SWIG_1")]
  public static extern void ExGsVisualizeGeometry_polypointProc__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.IntPtr jarg7);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometry_polypointProc__SWIG_2")]
  public static extern void ExGsVisualizeGeometry_polypointProc__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometry_polypointProc__SWIG_3")]
  public static extern void ExGsVisualizeGeometry_polypointProc__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometry_polypointProc__SWIG_4")]
  public static extern void ExGsVisualizeGeometry_polypointProc__SWIG_4(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometry_polypointProc__SWIG_5")]
  public static extern void ExGsVisualizeGeometry_polypointProc__SWIG_5(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometry_rowOfDotsProc")]
  public static extern void ExGsVisualizeGeometry_rowOfDotsProc(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometry_brep")]
  public static extern bool ExGsVisualizeGeometry_brep(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometry_edgeProc__SWIG_0")]
  public static extern void ExGsVisualizeGeometry_edgeProc__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometry_edgeProc__SWIG_1")]
  public static extern void ExGsVisualizeGeometry_edgeProc__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometry_plineProc")]
  public static extern void ExGsVisualizeGeometry_plineProc(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, uint jarg4, uint jarg5);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometry_pushModelTransform")]
  public static extern void ExGsVisualizeGeometry_pushModelTransform(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometry_popModelTransform")]
  public static extern void ExGsVisualizeGeometry_popModelTransform(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometry_modelTransform")]
  public static extern global::System.IntPtr ExGsVisualizeGeometry_modelTransform(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometry_getTvHatchPatternDefFromGiHatchPattern__SWIG_0")]
  public static extern global::System.IntPtr ExGsVisualizeGeometry_getTvHatchPatternDefFromGiHatchPattern__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ref global::System.IntPtr jarg3, double jarg4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometry_getTvHatchPatternDefFromGiHatchPattern__SWIG_1")]
  public static extern global::System.IntPtr ExGsVisualizeGeometry_getTvHatchPatternDefFromGiHatchPattern__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, ref global::System.IntPtr jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometry_setGeometryNotifier")]
  public static extern void ExGsVisualizeGeometry_setGeometryNotifier(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometry_isSilentMode")]
  public static extern bool ExGsVisualizeGeometry_isSilentMode(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometry_setSilentMode")]
  public static extern void ExGsVisualizeGeometry_setSilentMode(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometry_setTvEntity__SWIG_0")]
  public static extern void ExGsVisualizeGeometry_setTvEntity__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, bool jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometry_setTvEntity__SWIG_1")]
  public static extern void ExGsVisualizeGeometry_setTvEntity__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometry_getTvEntityId")]
  public static extern global::System.IntPtr ExGsVisualizeGeometry_getTvEntityId(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometry_getCurrentEntityPtr__SWIG_0")]
  public static extern global::System.IntPtr ExGsVisualizeGeometry_getCurrentEntityPtr__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometry_getCurrentEntityPtr__SWIG_1")]
  public static extern global::System.IntPtr ExGsVisualizeGeometry_getCurrentEntityPtr__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometry_setTvInsert")]
  public static extern void ExGsVisualizeGeometry_setTvInsert(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometry_getTvInsertId")]
  public static extern global::System.IntPtr ExGsVisualizeGeometry_getTvInsertId(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometry_hasCurrentEntity")]
  public static extern bool ExGsVisualizeGeometry_hasCurrentEntity(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometry_forceSubEntityFrom__SWIG_0")]
  public static extern ulong ExGsVisualizeGeometry_forceSubEntityFrom__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, ulong jarg2, string jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometry_forceSubEntityFrom__SWIG_1")]
  public static extern ulong ExGsVisualizeGeometry_forceSubEntityFrom__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, ulong jarg2, string jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometry_forceSubEntityFrom__SWIG_2")]
  public static extern ulong ExGsVisualizeGeometry_forceSubEntityFrom__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, ulong jarg2, string jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometry_forceSubEntityFrom__SWIG_3")]
  public static extern ulong ExGsVisualizeGeometry_forceSubEntityFrom__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1, ulong jarg2, string jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometry_forceSubEntityFrom__SWIG_4")]
  public static extern ulong ExGsVisualizeGeometry_forceSubEntityFrom__SWIG_4(global::System.Runtime.InteropServices.HandleRef jarg1, ulong jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometry_setTvDatabaseId")]
  public static extern void ExGsVisualizeGeometry_setTvDatabaseId(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometry_getTvDatabaseId")]
  public static extern global::System.IntPtr ExGsVisualizeGeometry_getTvDatabaseId(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometry_applyEffectiveTraits")]
  public static extern void ExGsVisualizeGeometry_applyEffectiveTraits(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometry_applyEffectiveTraitsToInsert__SWIG_0")]
  public static extern void ExGsVisualizeGeometry_applyEffectiveTraitsToInsert__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometry_applyEffectiveTraitsToInsert__SWIG_1")]
  public static extern void ExGsVisualizeGeometry_applyEffectiveTraitsToInsert__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometry_applyClipBoundaryToInsert")]
  public static extern void ExGsVisualizeGeometry_applyClipBoundaryToInsert(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometry_subEntityStack")]
  public static extern global::System.IntPtr ExGsVisualizeGeometry_subEntityStack(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometry_pushState")]
  public static extern void ExGsVisualizeGeometry_pushState(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometry_popState")]
  public static extern void ExGsVisualizeGeometry_popState(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometry_setDrawableId")]
  public static extern void ExGsVisualizeGeometry_setDrawableId(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometry_targetDisplayMode")]
  public static extern int ExGsVisualizeGeometry_targetDisplayMode(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometry_setTargetDisplayMode")]
  public static extern void ExGsVisualizeGeometry_setTargetDisplayMode(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometry_getDisableEntityCaching")]
  public static extern bool ExGsVisualizeGeometry_getDisableEntityCaching(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometry_setDisableEntityCaching")]
  public static extern void ExGsVisualizeGeometry_setDisableEntityCaching(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometry_setTimer")]
  public static extern void ExGsVisualizeGeometry_setTimer(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometry_resetApplyTransform")]
  public static extern void ExGsVisualizeGeometry_resetApplyTransform(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometry_getRealClassName")]
  public static extern string ExGsVisualizeGeometry_getRealClassName(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_delete_ExGsVisualizeGeometryBase")]
  public static extern void delete_ExGsVisualizeGeometryBase(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryBase_ExGsVisualizeGeometryBaseSwigInterface_GetInterfaceCPtr")]
  public static extern global::System.IntPtr ExGsVisualizeGeometryBase_ExGsVisualizeGeometryBaseSwigInterface_GetInterfaceCPtr(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryBase_OdGiConveyorGeometry_GetInterfaceCPtr")]
  public static extern global::System.IntPtr ExGsVisualizeGeometryBase_OdGiConveyorGeometry_GetInterfaceCPtr(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryBase_getDisableEntityCaching")]
  public static extern bool ExGsVisualizeGeometryBase_getDisableEntityCaching(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryBase_setDisableEntityCaching")]
  public static extern void ExGsVisualizeGeometryBase_setDisableEntityCaching(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryBase_setDrawContext")]
  public static extern void ExGsVisualizeGeometryBase_setDrawContext(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryBase_setTimer")]
  public static extern void ExGsVisualizeGeometryBase_setTimer(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryBase_resetApplyTransform")]
  public static extern void ExGsVisualizeGeometryBase_resetApplyTransform(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryBase_isSilentMode")]
  public static extern bool ExGsVisualizeGeometryBase_isSilentMode(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryBase_setSilentMode")]
  public static extern void ExGsVisualizeGeometryBase_setSilentMode(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryBase_setTvDatabaseId")]
  public static extern void ExGsVisualizeGeometryBase_setTvDatabaseId(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryBase_applyEffectiveTraits")]
  public static extern void ExGsVisualizeGeometryBase_applyEffectiveTraits(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryBase_setTvEntity__SWIG_0")]
  public static extern void ExGsVisualizeGeometryBase_setTvEntity__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, bool jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryBase_setTvEntity__SWIG_1")]
  public static extern void ExGsVisualizeGeometryBase_setTvEntity__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryBase_setTvInsert")]
  public static extern void ExGsVisualizeGeometryBase_setTvInsert(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryBase_getTvEntityId")]
  public static extern global::System.IntPtr ExGsVisualizeGeometryBase_getTvEntityId(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryBase_applyEffectiveTraitsToInsert__SWIG_0")]
  public static extern void ExGsVisualizeGeometryBase_applyEffectiveTraitsToInsert__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryBase_applyEffectiveTraitsToInsert__SWIG_1")]
  public static extern void ExGsVisualizeGeometryBase_applyEffectiveTraitsToInsert__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryBase_applyClipBoundaryToInsert")]
  public static extern void ExGsVisualizeGeometryBase_applyClipBoundaryToInsert(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryBase_pushState")]
  public static extern void ExGsVisualizeGeometryBase_pushState(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryBase_popState")]
  public static extern void ExGsVisualizeGeometryBase_popState(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryBase_setDrawableId")]
  public static extern void ExGsVisualizeGeometryBase_setDrawableId(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryBase_subEntityStack")]
  public static extern global::System.IntPtr ExGsVisualizeGeometryBase_subEntityStack(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryBase_pushModelTransform")]
  public static extern void ExGsVisualizeGeometryBase_pushModelTransform(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryBase_popModelTransform")]
  public static extern void ExGsVisualizeGeometryBase_popModelTransform(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryBase_modelTransform")]
  public static extern global::System.IntPtr ExGsVisualizeGeometryBase_modelTransform(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryBase_setTargetDisplayMode")]
  public static extern void ExGsVisualizeGeometryBase_setTargetDisplayMode(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryBase_brep")]
  public static extern bool ExGsVisualizeGeometryBase_brep(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryBase_asGeometry")]
  public static extern global::System.IntPtr ExGsVisualizeGeometryBase_asGeometry(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryBase_setGeometryNotifier")]
  public static extern void ExGsVisualizeGeometryBase_setGeometryNotifier(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryBase_plineProc")]
  public static extern void ExGsVisualizeGeometryBase_plineProc(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, uint jarg4, uint jarg5);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryBase_polylineProc__SWIG_0")]
  public static extern void ExGsVisualizeGeometryBase_polylineProc__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.IntPtr jarg5);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryBase_gradientPolylineProc__SWIG_0")]
  public static extern void ExGsVisualizeGeometryBase_gradientPolylineProc__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.IntPtr jarg6);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryBase_gradientPolylineProc__SWIG_1")]
  public static extern void ExGsVisualizeGeometryBase_gradientPolylineProc__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryBase_gradientPolylineProc__SWIG_2")]
  public static extern void ExGsVisualizeGeometryBase_gradientPolylineProc__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryBase_gradientPolylineProc__SWIG_3")]
  public static extern void ExGsVisualizeGeometryBase_gradientPolylineProc__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryBase_polylineProc__SWIG_1")]
  public static extern void ExGsVisualizeGeometryBase_polylineProc__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, int jarg6);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryBase_polygonProc")]
  public static extern void ExGsVisualizeGeometryBase_polygonProc(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryBase_xlineProc")]
  public static extern void ExGsVisualizeGeometryBase_xlineProc(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryBase_rayProc")]
  public static extern void ExGsVisualizeGeometryBase_rayProc(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryBase_meshProc")]
  public static extern void ExGsVisualizeGeometryBase_meshProc(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryBase_shellProc")]
  public static extern void ExGsVisualizeGeometryBase_shellProc(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryBase_circleProc__SWIG_0")]
  public static extern void ExGsVisualizeGeometryBase_circleProc__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryBase_circleProc2__SWIG_0")]
  public static extern void ExGsVisualizeGeometryBase_circleProc2__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryBase_circleProc2__SWIG_1")]
  public static extern void ExGsVisualizeGeometryBase_circleProc2__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryBase_circleProc__SWIG_1")]
  public static extern void ExGsVisualizeGeometryBase_circleProc__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryBase_circularArcProc__SWIG_0")]
  public static extern void ExGsVisualizeGeometryBase_circularArcProc__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, double jarg6, int jarg7, global::System.Runtime.InteropServices.HandleRef jarg8);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryBase_circularArcProc__SWIG_1")]
  public static extern void ExGsVisualizeGeometryBase_circularArcProc__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, int jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryBase_ellipArcProc")]
  public static extern void ExGsVisualizeGeometryBase_ellipArcProc(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.IntPtr jarg3, int jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryBase_nurbsProc")]
  public static extern void ExGsVisualizeGeometryBase_nurbsProc(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryBase_textProc")]
  public static extern void ExGsVisualizeGeometryBase_textProc(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, string jarg5, bool jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.Runtime.InteropServices.HandleRef jarg8);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryBase_textProc2")]
  public static extern void ExGsVisualizeGeometryBase_textProc2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, string jarg5, bool jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.Runtime.InteropServices.HandleRef jarg8, global::System.Runtime.InteropServices.HandleRef jarg9);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryBase_shapeProc__SWIG_0")]
  public static extern void ExGsVisualizeGeometryBase_shapeProc__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, int jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryBase_shapeProc__SWIG_1")]
  public static extern void ExGsVisualizeGeometryBase_shapeProc__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, int jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryBase_rasterImageProc")]
  public static extern void ExGsVisualizeGeometryBase_rasterImageProc(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.IntPtr jarg6, bool jarg7, double jarg8, double jarg9, double jarg10);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryBase_metafileProc__SWIG_0")]
  public static extern void ExGsVisualizeGeometryBase_metafileProc__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, bool jarg6, bool jarg7);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryBase_metafileProc__SWIG_1")]
  public static extern void ExGsVisualizeGeometryBase_metafileProc__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, bool jarg6);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryBase_metafileProc__SWIG_2")]
  public static extern void ExGsVisualizeGeometryBase_metafileProc__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryBase_xlineProc2")]
  public static extern void ExGsVisualizeGeometryBase_xlineProc2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryBase_rayProc2")]
  public static extern void ExGsVisualizeGeometryBase_rayProc2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryBase_setExtentsProc__SWIG_0")]
  public static extern void ExGsVisualizeGeometryBase_setExtentsProc__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, bool jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryBase_setExtentsProc__SWIG_1")]
  public static extern void ExGsVisualizeGeometryBase_setExtentsProc__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryBase_ttfCharProcFlags")]
  public static extern int ExGsVisualizeGeometryBase_ttfCharProcFlags(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryBase_ttfCharProc")]
  public static extern bool ExGsVisualizeGeometryBase_ttfCharProc(global::System.Runtime.InteropServices.HandleRef jarg1, char jarg2, bool jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryBase_ttfPolyDrawProc__SWIG_0")]
  public static extern void ExGsVisualizeGeometryBase_ttfPolyDrawProc__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, global::System.IntPtr jarg3, global::System.IntPtr jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryBase_ttfPolyDrawProc__SWIG_1")]
  public static extern void ExGsVisualizeGeometryBase_ttfPolyDrawProc__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, global::System.IntPtr jarg3, global::System.IntPtr jarg4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryBase_conveyorBoundaryInfoProc")]
  public static extern void ExGsVisualizeGeometryBase_conveyorBoundaryInfoProc(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, out uint jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryBase_polypointProc2__SWIG_0")]
  public static extern void ExGsVisualizeGeometryBase_polypointProc2__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.IntPtr jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.IntPtr jarg8, int jarg9);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryBase_polypointProc2__SWIG_1")]
  public static extern void ExGsVisualizeGeometryBase_polypointProc2__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.IntPtr jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.IntPtr jarg8);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryBase_polypointProc2__SWIG_2")]
  public static extern void ExGsVisualizeGeometryBase_polypointProc2__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.IntPtr jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryBase_polypointProc2__SWIG_3")]
  public static extern void ExGsVisualizeGeometryBase_polypointProc2__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.IntPtr jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryBase_polypointProc2__SWIG_4")]
  public static extern void ExGsVisualizeGeometryBase_polypointProc2__SWIG_4(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.IntPtr jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryBase_polypointProc2__SWIG_5")]
  public static extern void ExGsVisualizeGeometryBase_polypointProc2__SWIG_5(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.IntPtr jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryBase_polypointProc2__SWIG_6")]
  public static extern void ExGsVisualizeGeometryBase_polypointProc2__SWIG_6(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.IntPtr jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryBase_rowOfDotsProc2")]
  public static extern void ExGsVisualizeGeometryBase_rowOfDotsProc2(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryBase_tristripProc2__SWIG_0")]
  public static extern void ExGsVisualizeGeometryBase_tristripProc2__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, int jarg3, int jarg4, global::QUALENIX.Kernel.TD_RootIntegrated.EdgeData jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryBase_tristripProc2__SWIG_1")]
  public static extern void ExGsVisualizeGeometryBase_tristripProc2__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, int jarg3, int jarg4, global::QUALENIX.Kernel.TD_RootIntegrated.EdgeData jarg5);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryBase_tristripProc2__SWIG_2")]
  public static extern void ExGsVisualizeGeometryBase_tristripProc2__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, int jarg3, int jarg4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryBase_tristripProc2__SWIG_3")]
  public static extern void ExGsVisualizeGeometryBase_tristripProc2__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryBase_tristripProc2__SWIG_4")]
  public static extern void ExGsVisualizeGeometryBase_tristripProc2__SWIG_4(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryBase_polypointProc__SWIG_0")]
  public static extern void ExGsVisualizeGeometryBase_polypointProc__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.IntPtr jarg7, int jarg8);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryBase_polypointProc__SWIG_1")]
  public static extern void ExGsVisualizeGeometryBase_polypointProc__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.IntPtr jarg7);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryBase_polypointProc__SWIG_2")]
  public static extern void ExGsVisualizeGeometryBase_polypointProc__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryBase_polypointProc__SWIG_3")]
  public static extern void ExGsVisualizeGeometryBase_polypointProc__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryBase_polypointProc__SWIG_4")]
  public static extern void ExGsVisualizeGeometryBase_polypointProc__SWIG_4(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryBase_polypointProc__SWIG_5")]
  public static extern void ExGsVisualizeGeometryBase_polypointProc__SWIG_5(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryBase_polyPolygonProc2__SWIG_0")]
  public static extern void ExGsVisualizeGeometryBase_polyPolygonProc2__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, uint jarg3, ref uint jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, ref uint jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.Runtime.InteropServices.HandleRef jarg8, ref uint jarg9, global::System.Runtime.InteropServices.HandleRef jarg10, global::System.Runtime.InteropServices.HandleRef jarg11);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryBase_polyPolygonProc2__SWIG_1")]
  public static extern void ExGsVisualizeGeometryBase_polyPolygonProc2__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, uint jarg3, ref uint jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, ref uint jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.Runtime.InteropServices.HandleRef jarg8, ref uint jarg9, global::System.Runtime.InteropServices.HandleRef jarg10);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryBase_polyPolygonProc2__SWIG_2")]
  public static extern void ExGsVisualizeGeometryBase_polyPolygonProc2__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, uint jarg3, ref uint jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, ref uint jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.Runtime.InteropServices.HandleRef jarg8, ref uint jarg9);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryBase_polyPolygonProc2__SWIG_3")]
  public static extern void ExGsVisualizeGeometryBase_polyPolygonProc2__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, uint jarg3, ref uint jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, ref uint jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.Runtime.InteropServices.HandleRef jarg8);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryBase_polyPolygonProc2__SWIG_4")]
  public static extern void ExGsVisualizeGeometryBase_polyPolygonProc2__SWIG_4(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, uint jarg3, ref uint jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, ref uint jarg6, global::System.Runtime.InteropServices.HandleRef jarg7);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryBase_rowOfDotsProc")]
  public static extern void ExGsVisualizeGeometryBase_rowOfDotsProc(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryBase_pointCloudProc2")]
  public static extern void ExGsVisualizeGeometryBase_pointCloudProc2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryBase_pointCloudProc__SWIG_0")]
  public static extern void ExGsVisualizeGeometryBase_pointCloudProc__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryBase_pointCloudProc__SWIG_1")]
  public static extern void ExGsVisualizeGeometryBase_pointCloudProc__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryBase_edgeProc__SWIG_0")]
  public static extern void ExGsVisualizeGeometryBase_edgeProc__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryBase_edgeProc__SWIG_1")]
  public static extern void ExGsVisualizeGeometryBase_edgeProc__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_delete_ExGsVisualizeGeometryEntityDef")]
  public static extern void delete_ExGsVisualizeGeometryEntityDef(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryEntityDef_subEntityId_set")]
  public static extern void ExGsVisualizeGeometryEntityDef_subEntityId_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryEntityDef_subEntityId_get")]
  public static extern global::System.IntPtr ExGsVisualizeGeometryEntityDef_subEntityId_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryEntityDef_traitsValid_set")]
  public static extern void ExGsVisualizeGeometryEntityDef_traitsValid_set(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryEntityDef_traitsValid_get")]
  public static extern bool ExGsVisualizeGeometryEntityDef_traitsValid_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryEntityDef_traits_set")]
  public static extern void ExGsVisualizeGeometryEntityDef_traits_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryEntityDef_traits_get")]
  public static extern global::System.IntPtr ExGsVisualizeGeometryEntityDef_traits_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryEntityDef_byTransform_set")]
  public static extern void ExGsVisualizeGeometryEntityDef_byTransform_set(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryEntityDef_byTransform_get")]
  public static extern bool ExGsVisualizeGeometryEntityDef_byTransform_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryEntityDef_parentEntityId_set")]
  public static extern void ExGsVisualizeGeometryEntityDef_parentEntityId_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryEntityDef_parentEntityId_get")]
  public static extern global::System.IntPtr ExGsVisualizeGeometryEntityDef_parentEntityId_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryEntityDef_forced_set")]
  public static extern void ExGsVisualizeGeometryEntityDef_forced_set(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryEntityDef_forced_get")]
  public static extern bool ExGsVisualizeGeometryEntityDef_forced_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryEntityDef_pSectionTraits_set")]
  public static extern void ExGsVisualizeGeometryEntityDef_pSectionTraits_set(global::System.Runtime.InteropServices.HandleRef jarg1, ref global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryEntityDef_pSectionTraits_get")]
  public static extern global::System.IntPtr ExGsVisualizeGeometryEntityDef_pSectionTraits_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryEntityDef_pCuttedTraits_set")]
  public static extern void ExGsVisualizeGeometryEntityDef_pCuttedTraits_set(global::System.Runtime.InteropServices.HandleRef jarg1, ref global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryEntityDef_pCuttedTraits_get")]
  public static extern global::System.IntPtr ExGsVisualizeGeometryEntityDef_pCuttedTraits_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_new_ExGsVisualizeGeometryEntityDef__SWIG_0")]
  public static extern global::System.IntPtr new_ExGsVisualizeGeometryEntityDef__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, bool jarg4, bool jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.Runtime.InteropServices.HandleRef jarg8);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_new_ExGsVisualizeGeometryEntityDef__SWIG_1")]
  public static extern global::System.IntPtr new_ExGsVisualizeGeometryEntityDef__SWIG_1();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_delete_ExGsVisualizeGeometryRedirector")]
  public static extern void delete_ExGsVisualizeGeometryRedirector(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryRedirector_ExGsVisualizeGeometryRedirectorSwigInterface_GetInterfaceCPtr")]
  public static extern global::System.IntPtr ExGsVisualizeGeometryRedirector_ExGsVisualizeGeometryRedirectorSwigInterface_GetInterfaceCPtr(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryRedirector_ExGsVisualizeGeometryBaseSwigInterface_GetInterfaceCPtr")]
  public static extern global::System.IntPtr ExGsVisualizeGeometryRedirector_ExGsVisualizeGeometryBaseSwigInterface_GetInterfaceCPtr(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryRedirector_OdGiConveyorGeometry_GetInterfaceCPtr")]
  public static extern global::System.IntPtr ExGsVisualizeGeometryRedirector_OdGiConveyorGeometry_GetInterfaceCPtr(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryRedirector_getDisableEntityCaching")]
  public static extern bool ExGsVisualizeGeometryRedirector_getDisableEntityCaching(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryRedirector_setDisableEntityCaching")]
  public static extern void ExGsVisualizeGeometryRedirector_setDisableEntityCaching(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryRedirector_setDrawContext")]
  public static extern void ExGsVisualizeGeometryRedirector_setDrawContext(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryRedirector_setTimer")]
  public static extern void ExGsVisualizeGeometryRedirector_setTimer(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryRedirector_resetApplyTransform")]
  public static extern void ExGsVisualizeGeometryRedirector_resetApplyTransform(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryRedirector_isSilentMode")]
  public static extern bool ExGsVisualizeGeometryRedirector_isSilentMode(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryRedirector_setSilentMode")]
  public static extern void ExGsVisualizeGeometryRedirector_setSilentMode(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryRedirector_setTvDatabaseId")]
  public static extern void ExGsVisualizeGeometryRedirector_setTvDatabaseId(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryRedirector_applyEffectiveTraits")]
  public static extern void ExGsVisualizeGeometryRedirector_applyEffectiveTraits(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryRedirector_setTvEntity__SWIG_0")]
  public static extern void ExGsVisualizeGeometryRedirector_setTvEntity__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, bool jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryRedirector_setTvEntity__SWIG_1")]
  public static extern void ExGsVisualizeGeometryRedirector_setTvEntity__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryRedirector_setTvInsert")]
  public static extern void ExGsVisualizeGeometryRedirector_setTvInsert(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryRedirector_getTvEntityId")]
  public static extern global::System.IntPtr ExGsVisualizeGeometryRedirector_getTvEntityId(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryRedirector_applyEffectiveTraitsToInsert__SWIG_0")]
  public static extern void ExGsVisualizeGeometryRedirector_applyEffectiveTraitsToInsert__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryRedirector_applyEffectiveTraitsToInsert__SWIG_1")]
  public static extern void ExGsVisualizeGeometryRedirector_applyEffectiveTraitsToInsert__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryRedirector_applyClipBoundaryToInsert")]
  public static extern void ExGsVisualizeGeometryRedirector_applyClipBoundaryToInsert(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryRedirector_pushState")]
  public static extern void ExGsVisualizeGeometryRedirector_pushState(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryRedirector_popState")]
  public static extern void ExGsVisualizeGeometryRedirector_popState(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryRedirector_setDrawableId")]
  public static extern void ExGsVisualizeGeometryRedirector_setDrawableId(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryRedirector_subEntityStack")]
  public static extern global::System.IntPtr ExGsVisualizeGeometryRedirector_subEntityStack(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryRedirector_pushModelTransform")]
  public static extern void ExGsVisualizeGeometryRedirector_pushModelTransform(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryRedirector_popModelTransform")]
  public static extern void ExGsVisualizeGeometryRedirector_popModelTransform(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryRedirector_modelTransform")]
  public static extern global::System.IntPtr ExGsVisualizeGeometryRedirector_modelTransform(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryRedirector_setTargetDisplayMode")]
  public static extern void ExGsVisualizeGeometryRedirector_setTargetDisplayMode(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryRedirector_brep")]
  public static extern bool ExGsVisualizeGeometryRedirector_brep(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryRedirector_forceSubEntityFrom__SWIG_0")]
  public static extern ulong ExGsVisualizeGeometryRedirector_forceSubEntityFrom__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, ulong jarg2, string jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryRedirector_forceSubEntityFrom__SWIG_1")]
  public static extern ulong ExGsVisualizeGeometryRedirector_forceSubEntityFrom__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, ulong jarg2, string jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryRedirector_forceSubEntityFrom__SWIG_2")]
  public static extern ulong ExGsVisualizeGeometryRedirector_forceSubEntityFrom__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, ulong jarg2, string jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryRedirector_forceSubEntityFrom__SWIG_3")]
  public static extern ulong ExGsVisualizeGeometryRedirector_forceSubEntityFrom__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1, ulong jarg2, string jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryRedirector_asGeometry")]
  public static extern global::System.IntPtr ExGsVisualizeGeometryRedirector_asGeometry(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryRedirector_setGeometryNotifier")]
  public static extern void ExGsVisualizeGeometryRedirector_setGeometryNotifier(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryRedirector_plineProc")]
  public static extern void ExGsVisualizeGeometryRedirector_plineProc(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, uint jarg4, uint jarg5);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryRedirector_polylineProc__SWIG_0")]
  public static extern void ExGsVisualizeGeometryRedirector_polylineProc__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.IntPtr jarg5);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryRedirector_gradientPolylineProc__SWIG_0")]
  public static extern void ExGsVisualizeGeometryRedirector_gradientPolylineProc__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.IntPtr jarg6);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryRedirector_gradientPolylineProc__SWIG_1")]
  public static extern void ExGsVisualizeGeometryRedirector_gradientPolylineProc__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryRedirector_gradientPolylineProc__SWIG_2")]
  public static extern void ExGsVisualizeGeometryRedirector_gradientPolylineProc__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryRedirector_gradientPolylineProc__SWIG_3")]
  public static extern void ExGsVisualizeGeometryRedirector_gradientPolylineProc__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryRedirector_polylineProc__SWIG_1")]
  public static extern void ExGsVisualizeGeometryRedirector_polylineProc__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, int jarg6);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryRedirector_polygonProc")]
  public static extern void ExGsVisualizeGeometryRedirector_polygonProc(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryRedirector_xlineProc")]
  public static extern void ExGsVisualizeGeometryRedirector_xlineProc(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryRedirector_rayProc")]
  public static extern void ExGsVisualizeGeometryRedirector_rayProc(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryRedirector_meshProc")]
  public static extern void ExGsVisualizeGeometryRedirector_meshProc(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryRedirector_shellProc")]
  public static extern void ExGsVisualizeGeometryRedirector_shellProc(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryRedirector_circleProc__SWIG_0")]
  public static extern void ExGsVisualizeGeometryRedirector_circleProc__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryRedirector_circleProc2__SWIG_0")]
  public static extern void ExGsVisualizeGeometryRedirector_circleProc2__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryRedirector_circleProc2__SWIG_1")]
  public static extern void ExGsVisualizeGeometryRedirector_circleProc2__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryRedirector_circleProc__SWIG_1")]
  public static extern void ExGsVisualizeGeometryRedirector_circleProc__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryRedirector_circularArcProc__SWIG_0")]
  public static extern void ExGsVisualizeGeometryRedirector_circularArcProc__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, double jarg6, int jarg7, global::System.Runtime.InteropServices.HandleRef jarg8);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryRedirector_circularArcProc__SWIG_1")]
  public static extern void ExGsVisualizeGeometryRedirector_circularArcProc__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, int jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryRedirector_ellipArcProc")]
  public static extern void ExGsVisualizeGeometryRedirector_ellipArcProc(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.IntPtr jarg3, int jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryRedirector_nurbsProc")]
  public static extern void ExGsVisualizeGeometryRedirector_nurbsProc(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryRedirector_textProc")]
  public static extern void ExGsVisualizeGeometryRedirector_textProc(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, string jarg5, bool jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.Runtime.InteropServices.HandleRef jarg8);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryRedirector_textProc2")]
  public static extern void ExGsVisualizeGeometryRedirector_textProc2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, string jarg5, bool jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.Runtime.InteropServices.HandleRef jarg8, global::System.Runtime.InteropServices.HandleRef jarg9);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryRedirector_shapeProc__SWIG_0")]
  public static extern void ExGsVisualizeGeometryRedirector_shapeProc__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, int jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryRedirector_shapeProc__SWIG_1")]
  public static extern void ExGsVisualizeGeometryRedirector_shapeProc__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, int jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryRedirector_rasterImageProc")]
  public static extern void ExGsVisualizeGeometryRedirector_rasterImageProc(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.IntPtr jarg6, bool jarg7, double jarg8, double jarg9, double jarg10);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryRedirector_metafileProc__SWIG_0")]
  public static extern void ExGsVisualizeGeometryRedirector_metafileProc__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, bool jarg6, bool jarg7);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryRedirector_metafileProc__SWIG_1")]
  public static extern void ExGsVisualizeGeometryRedirector_metafileProc__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, bool jarg6);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryRedirector_metafileProc__SWIG_2")]
  public static extern void ExGsVisualizeGeometryRedirector_metafileProc__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryRedirector_xlineProc2")]
  public static extern void ExGsVisualizeGeometryRedirector_xlineProc2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryRedirector_rayProc2")]
  public static extern void ExGsVisualizeGeometryRedirector_rayProc2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryRedirector_setExtentsProc__SWIG_0")]
  public static extern void ExGsVisualizeGeometryRedirector_setExtentsProc__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, bool jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryRedirector_setExtentsProc__SWIG_1")]
  public static extern void ExGsVisualizeGeometryRedirector_setExtentsProc__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryRedirector_ttfCharProcFlags")]
  public static extern int ExGsVisualizeGeometryRedirector_ttfCharProcFlags(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryRedirector_ttfCharProc")]
  public static extern bool ExGsVisualizeGeometryRedirector_ttfCharProc(global::System.Runtime.InteropServices.HandleRef jarg1, char jarg2, bool jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryRedirector_ttfPolyDrawProc__SWIG_0")]
  public static extern void ExGsVisualizeGeometryRedirector_ttfPolyDrawProc__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, global::System.IntPtr jarg3, global::System.IntPtr jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryRedirector_ttfPolyDrawProc__SWIG_1")]
  public static extern void ExGsVisualizeGeometryRedirector_ttfPolyDrawProc__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, global::System.IntPtr jarg3, global::System.IntPtr jarg4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryRedirector_conveyorBoundaryInfoProc")]
  public static extern void ExGsVisualizeGeometryRedirector_conveyorBoundaryInfoProc(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, out uint jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryRedirector_polypointProc2__SWIG_0")]
  public static extern void ExGsVisualizeGeometryRedirector_polypointProc2__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.IntPtr jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.IntPtr jarg8, int jarg9);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryRedirector_polypointProc2__SWIG_1")]
  public static extern void ExGsVisualizeGeometryRedirector_polypointProc2__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.IntPtr jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.IntPtr jarg8);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryRedirector_polypointProc2__SWIG_2")]
  public static extern void ExGsVisualizeGeometryRedirector_polypointProc2__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.IntPtr jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryRedirector_polypointProc2__SWIG_3")]
  public static extern void ExGsVisualizeGeometryRedirector_polypointProc2__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.IntPtr jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryRedirector_polypointProc2__SWIG_4")]
  public static extern void ExGsVisualizeGeometryRedirector_polypointProc2__SWIG_4(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.IntPtr jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryRedirector_polypointProc2__SWIG_5")]
  public static extern void ExGsVisualizeGeometryRedirector_polypointProc2__SWIG_5(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.IntPtr jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryRedirector_polypointProc2__SWIG_6")]
  public static extern void ExGsVisualizeGeometryRedirector_polypointProc2__SWIG_6(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.IntPtr jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryRedirector_rowOfDotsProc2")]
  public static extern void ExGsVisualizeGeometryRedirector_rowOfDotsProc2(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryRedirector_tristripProc2__SWIG_0")]
  public static extern void ExGsVisualizeGeometryRedirector_tristripProc2__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, int jarg3, int jarg4, global::QUALENIX.Kernel.TD_RootIntegrated.EdgeData jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryRedirector_tristripProc2__SWIG_1")]
  public static extern void ExGsVisualizeGeometryRedirector_tristripProc2__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, int jarg3, int jarg4, global::QUALENIX.Kernel.TD_RootIntegrated.EdgeData jarg5);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryRedirector_tristripProc2__SWIG_2")]
  public static extern void ExGsVisualizeGeometryRedirector_tristripProc2__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, int jarg3, int jarg4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryRedirector_tristripProc2__SWIG_3")]
  public static extern void ExGsVisualizeGeometryRedirector_tristripProc2__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryRedirector_tristripProc2__SWIG_4")]
  public static extern void ExGsVisualizeGeometryRedirector_tristripProc2__SWIG_4(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryRedirector_polypointProc__SWIG_0")]
  public static extern void ExGsVisualizeGeometryRedirector_polypointProc__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.IntPtr jarg7, int jarg8);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryRedirector_polypointProc__SWIG_1")]
  public static extern void ExGsVisualizeGeometryRedirector_polypointProc__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.IntPtr jarg7);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryRedirector_polypointProc__SWIG_2")]
  public static extern void ExGsVisualizeGeometryRedirector_polypointProc__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryRedirector_polypointProc__SWIG_3")]
  public static extern void ExGsVisualizeGeometryRedirector_polypointProc__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryRedirector_polypointProc__SWIG_4")]
  public static extern void ExGsVisualizeGeometryRedirector_polypointProc__SWIG_4(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryRedirector_polypointProc__SWIG_5")]
  public static extern void ExGsVisualizeGeometryRedirector_polypointProc__SWIG_5(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryRedirector_polyPolygonProc2__SWIG_0")]
  public static extern void ExGsVisualizeGeometryRedirector_polyPolygonProc2__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, uint jarg3, ref uint jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, ref uint jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.Runtime.InteropServices.HandleRef jarg8, ref uint jarg9, global::System.Runtime.InteropServices.HandleRef jarg10, global::System.Runtime.InteropServices.HandleRef jarg11);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryRedirector_polyPolygonProc2__SWIG_1")]
  public static extern void ExGsVisualizeGeometryRedirector_polyPolygonProc2__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, uint jarg3, ref uint jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, ref uint jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.Runtime.InteropServices.HandleRef jarg8, ref uint jarg9, global::System.Runtime.InteropServices.HandleRef jarg10);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryRedirector_polyPolygonProc2__SWIG_2")]
  public static extern void ExGsVisualizeGeometryRedirector_polyPolygonProc2__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, uint jarg3, ref uint jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, ref uint jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.Runtime.InteropServices.HandleRef jarg8, ref uint jarg9);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryRedirector_polyPolygonProc2__SWIG_3")]
  public static extern void ExGsVisualizeGeometryRedirector_polyPolygonProc2__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, uint jarg3, ref uint jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, ref uint jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.Runtime.InteropServices.HandleRef jarg8);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryRedirector_polyPolygonProc2__SWIG_4")]
  public static extern void ExGsVisualizeGeometryRedirector_polyPolygonProc2__SWIG_4(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, uint jarg3, ref uint jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, ref uint jarg6, global::System.Runtime.InteropServices.HandleRef jarg7);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryRedirector_rowOfDotsProc")]
  public static extern void ExGsVisualizeGeometryRedirector_rowOfDotsProc(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryRedirector_pointCloudProc2")]
  public static extern void ExGsVisualizeGeometryRedirector_pointCloudProc2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryRedirector_pointCloudProc__SWIG_0")]
  public static extern void ExGsVisualizeGeometryRedirector_pointCloudProc__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryRedirector_pointCloudProc__SWIG_1")]
  public static extern void ExGsVisualizeGeometryRedirector_pointCloudProc__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryRedirector_edgeProc__SWIG_0")]
  public static extern void ExGsVisualizeGeometryRedirector_edgeProc__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryRedirector_edgeProc__SWIG_1")]
  public static extern void ExGsVisualizeGeometryRedirector_edgeProc__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_delete_ExGsVisualizeGeometryWrapper")]
  public static extern void delete_ExGsVisualizeGeometryWrapper(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryWrapper_ExGsVisualizeGeometryRedirectorSwigInterface_GetInterfaceCPtr")]
  public static extern global::System.IntPtr ExGsVisualizeGeometryWrapper_ExGsVisualizeGeometryRedirectorSwigInterface_GetInterfaceCPtr(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryWrapper_ExGsVisualizeGeometryBaseSwigInterface_GetInterfaceCPtr")]
  public static extern global::System.IntPtr ExGsVisualizeGeometryWrapper_ExGsVisualizeGeometryBaseSwigInterface_GetInterfaceCPtr(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryWrapper_OdGiConveyorGeometry_GetInterfaceCPtr")]
  public static extern global::System.IntPtr ExGsVisualizeGeometryWrapper_OdGiConveyorGeometry_GetInterfaceCPtr(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_new_ExGsVisualizeGeometryWrapper")]
  public static extern global::System.IntPtr new_ExGsVisualizeGeometryWrapper(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryWrapper_setOutput")]
  public static extern void ExGsVisualizeGeometryWrapper_setOutput(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryWrapper_plineProc")]
  public static extern void ExGsVisualizeGeometryWrapper_plineProc(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, uint jarg4, uint jarg5);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryWrapper_polylineProc")]
  public static extern void ExGsVisualizeGeometryWrapper_polylineProc(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.IntPtr jarg5);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryWrapper_polygonProc")]
  public static extern void ExGsVisualizeGeometryWrapper_polygonProc(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryWrapper_xlineProc")]
  public static extern void ExGsVisualizeGeometryWrapper_xlineProc(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryWrapper_rayProc")]
  public static extern void ExGsVisualizeGeometryWrapper_rayProc(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryWrapper_meshProc")]
  public static extern void ExGsVisualizeGeometryWrapper_meshProc(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryWrapper_shellProc")]
  public static extern void ExGsVisualizeGeometryWrapper_shellProc(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryWrapper_circleProc__SWIG_0")]
  public static extern void ExGsVisualizeGeometryWrapper_circleProc__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryWrapper_circleProc__SWIG_1")]
  public static extern void ExGsVisualizeGeometryWrapper_circleProc__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryWrapper_circularArcProc__SWIG_0")]
  public static extern void ExGsVisualizeGeometryWrapper_circularArcProc__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, double jarg6, int jarg7, global::System.Runtime.InteropServices.HandleRef jarg8);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryWrapper_circularArcProc__SWIG_1")]
  public static extern void ExGsVisualizeGeometryWrapper_circularArcProc__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, int jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryWrapper_ellipArcProc")]
  public static extern void ExGsVisualizeGeometryWrapper_ellipArcProc(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.IntPtr jarg3, int jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryWrapper_nurbsProc")]
  public static extern void ExGsVisualizeGeometryWrapper_nurbsProc(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryWrapper_textProc")]
  public static extern void ExGsVisualizeGeometryWrapper_textProc(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, string jarg5, bool jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.Runtime.InteropServices.HandleRef jarg8);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryWrapper_shapeProc__SWIG_0")]
  public static extern void ExGsVisualizeGeometryWrapper_shapeProc__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, int jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryWrapper_shapeProc__SWIG_1")]
  public static extern void ExGsVisualizeGeometryWrapper_shapeProc__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, int jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryWrapper_rasterImageProc")]
  public static extern void ExGsVisualizeGeometryWrapper_rasterImageProc(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.IntPtr jarg6, bool jarg7, double jarg8, double jarg9, double jarg10);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryWrapper_metafileProc__SWIG_0")]
  public static extern void ExGsVisualizeGeometryWrapper_metafileProc__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, bool jarg6, bool jarg7);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryWrapper_metafileProc__SWIG_1")]
  public static extern void ExGsVisualizeGeometryWrapper_metafileProc__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, bool jarg6);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryWrapper_metafileProc__SWIG_2")]
  public static extern void ExGsVisualizeGeometryWrapper_metafileProc__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryWrapper_polypointProc__SWIG_0")]
  public static extern void ExGsVisualizeGeometryWrapper_polypointProc__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.IntPtr jarg7, int jarg8);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryWrapper_polypointProc__SWIG_1")]
  public static extern void ExGsVisualizeGeometryWrapper_polypointProc__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.IntPtr jarg7);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryWrapper_polypointProc__SWIG_2")]
  public static extern void ExGsVisualizeGeometryWrapper_polypointProc__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryWrapper_polypointProc__SWIG_3")]
  public static extern void ExGsVisualizeGeometryWrapper_polypointProc__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryWrapper_polypointProc__SWIG_4")]
  public static extern void ExGsVisualizeGeometryWrapper_polypointProc__SWIG_4(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryWrapper_polypointProc__SWIG_5")]
  public static extern void ExGsVisualizeGeometryWrapper_polypointProc__SWIG_5(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryWrapper_rowOfDotsProc")]
  public static extern void ExGsVisualizeGeometryWrapper_rowOfDotsProc(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryWrapper_pointCloudProc__SWIG_0")]
  public static extern void ExGsVisualizeGeometryWrapper_pointCloudProc__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryWrapper_pointCloudProc__SWIG_1")]
  public static extern void ExGsVisualizeGeometryWrapper_pointCloudProc__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryWrapper_edgeProc__SWIG_0")]
  public static extern void ExGsVisualizeGeometryWrapper_edgeProc__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryWrapper_edgeProc__SWIG_1")]
  public static extern void ExGsVisualizeGeometryWrapper_edgeProc__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryWrapper_getDisableEntityCaching")]
  public static extern bool ExGsVisualizeGeometryWrapper_getDisableEntityCaching(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryWrapper_setDisableEntityCaching")]
  public static extern void ExGsVisualizeGeometryWrapper_setDisableEntityCaching(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryWrapper_setDrawContext")]
  public static extern void ExGsVisualizeGeometryWrapper_setDrawContext(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryWrapper_setTimer")]
  public static extern void ExGsVisualizeGeometryWrapper_setTimer(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryWrapper_resetApplyTransform")]
  public static extern void ExGsVisualizeGeometryWrapper_resetApplyTransform(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryWrapper_isSilentMode")]
  public static extern bool ExGsVisualizeGeometryWrapper_isSilentMode(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryWrapper_setSilentMode")]
  public static extern void ExGsVisualizeGeometryWrapper_setSilentMode(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryWrapper_setTvDatabaseId")]
  public static extern void ExGsVisualizeGeometryWrapper_setTvDatabaseId(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryWrapper_applyEffectiveTraits")]
  public static extern void ExGsVisualizeGeometryWrapper_applyEffectiveTraits(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryWrapper_setTvEntity__SWIG_0")]
  public static extern void ExGsVisualizeGeometryWrapper_setTvEntity__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, bool jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryWrapper_setTvEntity__SWIG_1")]
  public static extern void ExGsVisualizeGeometryWrapper_setTvEntity__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryWrapper_setTvInsert")]
  public static extern void ExGsVisualizeGeometryWrapper_setTvInsert(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryWrapper_getTvEntityId")]
  public static extern global::System.IntPtr ExGsVisualizeGeometryWrapper_getTvEntityId(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryWrapper_applyEffectiveTraitsToInsert__SWIG_0")]
  public static extern void ExGsVisualizeGeometryWrapper_applyEffectiveTraitsToInsert__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryWrapper_applyEffectiveTraitsToInsert__SWIG_1")]
  public static extern void ExGsVisualizeGeometryWrapper_applyEffectiveTraitsToInsert__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryWrapper_applyClipBoundaryToInsert")]
  public static extern void ExGsVisualizeGeometryWrapper_applyClipBoundaryToInsert(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryWrapper_pushState")]
  public static extern void ExGsVisualizeGeometryWrapper_pushState(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryWrapper_popState")]
  public static extern void ExGsVisualizeGeometryWrapper_popState(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryWrapper_setDrawableId")]
  public static extern void ExGsVisualizeGeometryWrapper_setDrawableId(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryWrapper_subEntityStack")]
  public static extern global::System.IntPtr ExGsVisualizeGeometryWrapper_subEntityStack(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryWrapper_pushModelTransform")]
  public static extern void ExGsVisualizeGeometryWrapper_pushModelTransform(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryWrapper_popModelTransform")]
  public static extern void ExGsVisualizeGeometryWrapper_popModelTransform(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryWrapper_modelTransform")]
  public static extern global::System.IntPtr ExGsVisualizeGeometryWrapper_modelTransform(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryWrapper_setTargetDisplayMode")]
  public static extern void ExGsVisualizeGeometryWrapper_setTargetDisplayMode(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryWrapper_brep")]
  public static extern bool ExGsVisualizeGeometryWrapper_brep(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryWrapper_forceSubEntityFrom__SWIG_0")]
  public static extern ulong ExGsVisualizeGeometryWrapper_forceSubEntityFrom__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, ulong jarg2, string jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryWrapper_forceSubEntityFrom__SWIG_1")]
  public static extern ulong ExGsVisualizeGeometryWrapper_forceSubEntityFrom__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, ulong jarg2, string jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryWrapper_forceSubEntityFrom__SWIG_2")]
  public static extern ulong ExGsVisualizeGeometryWrapper_forceSubEntityFrom__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, ulong jarg2, string jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryWrapper_forceSubEntityFrom__SWIG_3")]
  public static extern ulong ExGsVisualizeGeometryWrapper_forceSubEntityFrom__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1, ulong jarg2, string jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryWrapper_asGeometry")]
  public static extern global::System.IntPtr ExGsVisualizeGeometryWrapper_asGeometry(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryWrapper_setGeometryNotifier")]
  public static extern void ExGsVisualizeGeometryWrapper_setGeometryNotifier(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryWrapper_gradientPolylineProc__SWIG_0")]
  public static extern void ExGsVisualizeGeometryWrapper_gradientPolylineProc__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.IntPtr jarg6);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryWrapper_gradientPolylineProc__SWIG_1")]
  public static extern void ExGsVisualizeGeometryWrapper_gradientPolylineProc__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryWrapper_gradientPolylineProc__SWIG_2")]
  public static extern void ExGsVisualizeGeometryWrapper_gradientPolylineProc__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryWrapper_gradientPolylineProc__SWIG_3")]
  public static extern void ExGsVisualizeGeometryWrapper_gradientPolylineProc__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryWrapper_polylineProc__SWIG_1")]
  public static extern void ExGsVisualizeGeometryWrapper_polylineProc__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, int jarg6);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryWrapper_circleProc2__SWIG_0")]
  public static extern void ExGsVisualizeGeometryWrapper_circleProc2__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryWrapper_circleProc2__SWIG_1")]
  public static extern void ExGsVisualizeGeometryWrapper_circleProc2__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryWrapper_textProc2")]
  public static extern void ExGsVisualizeGeometryWrapper_textProc2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, string jarg5, bool jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.Runtime.InteropServices.HandleRef jarg8, global::System.Runtime.InteropServices.HandleRef jarg9);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryWrapper_xlineProc2")]
  public static extern void ExGsVisualizeGeometryWrapper_xlineProc2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryWrapper_rayProc2")]
  public static extern void ExGsVisualizeGeometryWrapper_rayProc2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryWrapper_setExtentsProc__SWIG_0")]
  public static extern void ExGsVisualizeGeometryWrapper_setExtentsProc__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, bool jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryWrapper_setExtentsProc__SWIG_1")]
  public static extern void ExGsVisualizeGeometryWrapper_setExtentsProc__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryWrapper_ttfCharProcFlags")]
  public static extern int ExGsVisualizeGeometryWrapper_ttfCharProcFlags(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryWrapper_ttfCharProc")]
  public static extern bool ExGsVisualizeGeometryWrapper_ttfCharProc(global::System.Runtime.InteropServices.HandleRef jarg1, char jarg2, bool jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryWrapper_ttfPolyDrawProc__SWIG_0")]
  public static extern void ExGsVisualizeGeometryWrapper_ttfPolyDrawProc__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, global::System.IntPtr jarg3, global::System.IntPtr jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryWrapper_ttfPolyDrawProc__SWIG_1")]
  public static extern void ExGsVisualizeGeometryWrapper_ttfPolyDrawProc__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, global::System.IntPtr jarg3, global::System.IntPtr jarg4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryWrapper_conveyorBoundaryInfoProc")]
  public static extern void ExGsVisualizeGeometryWrapper_conveyorBoundaryInfoProc(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, out uint jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryWrapper_polypointProc2__SWIG_0")]
  public static extern void ExGsVisualizeGeometryWrapper_polypointProc2__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.IntPtr jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.IntPtr jarg8, int jarg9);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryWrapper_polypointProc2__SWIG_1")]
  public static extern void ExGsVisualizeGeometryWrapper_polypointProc2__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.IntPtr jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.IntPtr jarg8);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryWrapper_polypointProc2__SWIG_2")]
  public static extern void ExGsVisualizeGeometryWrapper_polypointProc2__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.IntPtr jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryWrapper_polypointProc2__SWIG_3")]
  public static extern void ExGsVisualizeGeometryWrapper_polypointProc2__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.IntPtr jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryWrapper_polypointProc2__SWIG_4")]
  public static extern void ExGsVisualizeGeometryWrapper_polypointProc2__SWIG_4(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.IntPtr jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryWrapper_polypointProc2__SWIG_5")]
  public static extern void ExGsVisualizeGeometryWrapper_polypointProc2__SWIG_5(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.IntPtr jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryWrapper_polypointProc2__SWIG_6")]
  public static extern void ExGsVisualizeGeometryWrapper_polypointProc2__SWIG_6(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.IntPtr jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryWrapper_rowOfDotsProc2")]
  public static extern void ExGsVisualizeGeometryWrapper_rowOfDotsProc2(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryWrapper_tristripProc2__SWIG_0")]
  public static extern void ExGsVisualizeGeometryWrapper_tristripProc2__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, int jarg3, int jarg4, global::QUALENIX.Kernel.TD_RootIntegrated.EdgeData jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryWrapper_tristripProc2__SWIG_1")]
  public static extern void ExGsVisualizeGeometryWrapper_tristripProc2__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, int jarg3, int jarg4, global::QUALENIX.Kernel.TD_RootIntegrated.EdgeData jarg5);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryWrapper_tristripProc2__SWIG_2")]
  public static extern void ExGsVisualizeGeometryWrapper_tristripProc2__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, int jarg3, int jarg4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryWrapper_tristripProc2__SWIG_3")]
  public static extern void ExGsVisualizeGeometryWrapper_tristripProc2__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryWrapper_tristripProc2__SWIG_4")]
  public static extern void ExGsVisualizeGeometryWrapper_tristripProc2__SWIG_4(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryWrapper_polyPolygonProc2__SWIG_0")]
  public static extern void ExGsVisualizeGeometryWrapper_polyPolygonProc2__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, uint jarg3, ref uint jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, ref uint jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.Runtime.InteropServices.HandleRef jarg8, ref uint jarg9, global::System.Runtime.InteropServices.HandleRef jarg10, global::System.Runtime.InteropServices.HandleRef jarg11);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryWrapper_polyPolygonProc2__SWIG_1")]
  public static extern void ExGsVisualizeGeometryWrapper_polyPolygonProc2__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, uint jarg3, ref uint jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, ref uint jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.Runtime.InteropServices.HandleRef jarg8, ref uint jarg9, global::System.Runtime.InteropServices.HandleRef jarg10);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryWrapper_polyPolygonProc2__SWIG_2")]
  public static extern void ExGsVisualizeGeometryWrapper_polyPolygonProc2__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, uint jarg3, ref uint jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, ref uint jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.Runtime.InteropServices.HandleRef jarg8, ref uint jarg9);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryWrapper_polyPolygonProc2__SWIG_3")]
  public static extern void ExGsVisualizeGeometryWrapper_polyPolygonProc2__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, uint jarg3, ref uint jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, ref uint jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.Runtime.InteropServices.HandleRef jarg8);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryWrapper_polyPolygonProc2__SWIG_4")]
  public static extern void ExGsVisualizeGeometryWrapper_polyPolygonProc2__SWIG_4(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, uint jarg3, ref uint jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, ref uint jarg6, global::System.Runtime.InteropServices.HandleRef jarg7);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeGeometryWrapper_pointCloudProc2")]
  public static extern void ExGsVisualizeGeometryWrapper_pointCloudProc2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeView_SWIGUpcast")]
  public static extern global::System.IntPtr ExGsVisualizeView_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_delete_ExGsVisualizeView")]
  public static extern void delete_ExGsVisualizeView(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeView_clearLinetypeCache")]
  public static extern void ExGsVisualizeView_clearLinetypeCache(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeView_numVectorizers")]
  public static extern uint ExGsVisualizeView_numVectorizers(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeView_syncTvView")]
  public static extern void ExGsVisualizeView_syncTvView(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeView_fromGsMode")]
  public static extern int ExGsVisualizeView_fromGsMode(int jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeView_update")]
  public static extern void ExGsVisualizeView_update(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeView_add")]
  public static extern bool ExGsVisualizeView_add(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeView_onModified__SWIG_0")]
  public static extern bool ExGsVisualizeView_onModified__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeView_onModified__SWIG_1")]
  public static extern bool ExGsVisualizeView_onModified__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeView_setLineweightEnum__SWIG_0")]
  public static extern void ExGsVisualizeView_setLineweightEnum__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, ushort jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeView_setLineweightEnum__SWIG_1")]
  public static extern void ExGsVisualizeView_setLineweightEnum__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeView_setViewportClipRegion__SWIG_0")]
  public static extern void ExGsVisualizeView_setViewportClipRegion__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeView_setViewport3dClipping__SWIG_0")]
  public static extern void ExGsVisualizeView_setViewport3dClipping__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeView_setViewport3dClipping__SWIG_1")]
  public static extern void ExGsVisualizeView_setViewport3dClipping__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeView_getTvViewId")]
  public static extern global::System.IntPtr ExGsVisualizeView_getTvViewId(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeView_getSectionGeometryOutput")]
  public static extern global::System.IntPtr ExGsVisualizeView_getSectionGeometryOutput(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeView_getCuttedGeometryOutput")]
  public static extern global::System.IntPtr ExGsVisualizeView_getCuttedGeometryOutput(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeView_actualizeSectionTraits")]
  public static extern void ExGsVisualizeView_actualizeSectionTraits(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeView_setTimer")]
  public static extern void ExGsVisualizeView_setTimer(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeView_isIndexedLineWeight")]
  public static extern bool ExGsVisualizeView_isIndexedLineWeight(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeView_setIndexedLineWeight")]
  public static extern void ExGsVisualizeView_setIndexedLineWeight(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeView_implPropagateLayerChanges")]
  public static extern void ExGsVisualizeView_implPropagateLayerChanges(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeView_implGetRootNode")]
  public static extern void ExGsVisualizeView_implGetRootNode(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeView_freezeLayer")]
  public static extern void ExGsVisualizeView_freezeLayer(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeView_thawLayer")]
  public static extern void ExGsVisualizeView_thawLayer(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeView_clearFrozenLayers")]
  public static extern void ExGsVisualizeView_clearFrozenLayers(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeView_enableDefaultLighting__SWIG_0")]
  public static extern void ExGsVisualizeView_enableDefaultLighting__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeView_enableDefaultLighting__SWIG_1")]
  public static extern void ExGsVisualizeView_enableDefaultLighting__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeView_getConveurClip")]
  public static extern global::System.IntPtr ExGsVisualizeView_getConveurClip(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeView_clipper")]
  public static extern global::System.IntPtr ExGsVisualizeView_clipper(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeView_hasClipper")]
  public static extern bool ExGsVisualizeView_hasClipper(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeView_fromGiSectionGeometryTraitsToTv")]
  public static extern global::System.IntPtr ExGsVisualizeView_fromGiSectionGeometryTraitsToTv(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, bool jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeView_originalRenderMode")]
  public static extern int ExGsVisualizeView_originalRenderMode(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeView_savePatternCache")]
  public static extern void ExGsVisualizeView_savePatternCache(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeView_restorePatternCache")]
  public static extern void ExGsVisualizeView_restorePatternCache(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeView_viewExtents__SWIG_0")]
  public static extern bool ExGsVisualizeView_viewExtents__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, uint jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeView_viewExtents__SWIG_1")]
  public static extern bool ExGsVisualizeView_viewExtents__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_throw_native_exception_string")]
  public static extern void throw_native_exception_string(string jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_throw_native_OdError__SWIG_0")]
  public static extern void throw_native_OdError__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_throw_native_OdError__SWIG_1")]
  public static extern void throw_native_OdError__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_throw_native_OdError__SWIG_2")]
  public static extern void throw_native_OdError__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_fromDbColor")]
  public static extern global::System.IntPtr fromDbColor(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_fromCmTransparency")]
  public static extern global::System.IntPtr fromCmTransparency(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_fromDbLineWeight")]
  public static extern global::System.IntPtr fromDbLineWeight(int jarg1, ref global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_fromGiMapperProjection")]
  public static extern int fromGiMapperProjection(int jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_fromGiMapperAutoTransform")]
  public static extern int fromGiMapperAutoTransform(int jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_UINT_MAX_get")]
  public static extern uint UINT_MAX_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ULONG_MAX_get")]
  public static extern uint ULONG_MAX_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp__MSC_VER_get")]
  public static extern int _MSC_VER_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ODCHAR_IS_INT16LE_get")]
  public static extern int ODCHAR_IS_INT16LE_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_OD_SIZEOF_INT_get")]
  public static extern int OD_SIZEOF_INT_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_OD_SIZEOF_LONG_get")]
  public static extern int OD_SIZEOF_LONG_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_PERCENT18LONG_get")]
  public static extern string PERCENT18LONG_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_HANDLEFORMAT_get")]
  public static extern string HANDLEFORMAT_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_PRId64_get")]
  public static extern string PRId64_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_PRIu64_get")]
  public static extern string PRIu64_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_PRIx64_get")]
  public static extern string PRIx64_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_PRIX64_get")]
  public static extern string PRIX64_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_OD_SIZEOF_PTR_get")]
  public static extern int OD_SIZEOF_PTR_get();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_delete_ExGsVisualizeHierarchyReflector")]
  public static extern void delete_ExGsVisualizeHierarchyReflector(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_new_ExGsVisualizeHierarchyReflector")]
  public static extern global::System.IntPtr new_ExGsVisualizeHierarchyReflector();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeHierarchyReflector_push")]
  public static extern void ExGsVisualizeHierarchyReflector_push(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeHierarchyReflector_currentEntityHandle")]
  public static extern ulong ExGsVisualizeHierarchyReflector_currentEntityHandle(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeHierarchyReflector_pop")]
  public static extern ulong ExGsVisualizeHierarchyReflector_pop(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeHierarchyReflector_find")]
  public static extern ulong ExGsVisualizeHierarchyReflector_find(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeHierarchyReflector_parent")]
  public static extern ulong ExGsVisualizeHierarchyReflector_parent(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeHierarchyReflector_hasCurrentEntity")]
  public static extern bool ExGsVisualizeHierarchyReflector_hasCurrentEntity(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeHierarchyReflector_setCurrentEntity")]
  public static extern bool ExGsVisualizeHierarchyReflector_setCurrentEntity(global::System.Runtime.InteropServices.HandleRef jarg1, ulong jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeHierarchyReflector_pushTransformSubEntity")]
  public static extern void ExGsVisualizeHierarchyReflector_pushTransformSubEntity(global::System.Runtime.InteropServices.HandleRef jarg1, ulong jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeHierarchyReflector_popTransformSubEntity")]
  public static extern void ExGsVisualizeHierarchyReflector_popTransformSubEntity(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeHierarchyReflector_hasTransformSubEntity")]
  public static extern bool ExGsVisualizeHierarchyReflector_hasTransformSubEntity(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeHierarchyReflector_currentTransformHandle")]
  public static extern ulong ExGsVisualizeHierarchyReflector_currentTransformHandle(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_delete_ExGsVisualizeHierarchySaver")]
  public static extern void delete_ExGsVisualizeHierarchySaver(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_new_ExGsVisualizeHierarchySaver")]
  public static extern global::System.IntPtr new_ExGsVisualizeHierarchySaver(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeHierarchySaver_reflector")]
  public static extern global::System.IntPtr ExGsVisualizeHierarchySaver_reflector(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeHierarchySaver_setEntity")]
  public static extern void ExGsVisualizeHierarchySaver_setEntity(global::System.Runtime.InteropServices.HandleRef jarg1, ulong jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_delete_ExGsVisualizeTimer")]
  public static extern void delete_ExGsVisualizeTimer(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_new_ExGsVisualizeTimer")]
  public static extern global::System.IntPtr new_ExGsVisualizeTimer(bool jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeTimer_start")]
  public static extern void ExGsVisualizeTimer_start(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeTimer_stop")]
  public static extern void ExGsVisualizeTimer_stop(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeTimer_reset")]
  public static extern void ExGsVisualizeTimer_reset(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeTimer_time")]
  public static extern double ExGsVisualizeTimer_time(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_delete_ExGsVisualizeTiming")]
  public static extern void delete_ExGsVisualizeTiming(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_new_ExGsVisualizeTiming")]
  public static extern global::System.IntPtr new_ExGsVisualizeTiming(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_delete_ExGsVisualizeTvEntityId")]
  public static extern void delete_ExGsVisualizeTvEntityId(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeTvEntityId_m_entId_set")]
  public static extern void ExGsVisualizeTvEntityId_m_entId_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeTvEntityId_m_entId_get")]
  public static extern global::System.IntPtr ExGsVisualizeTvEntityId_m_entId_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeTvEntityId_m_subEntId_set")]
  public static extern void ExGsVisualizeTvEntityId_m_subEntId_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeTvEntityId_m_subEntId_get")]
  public static extern global::System.IntPtr ExGsVisualizeTvEntityId_m_subEntId_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_new_ExGsVisualizeTvEntityId")]
  public static extern global::System.IntPtr new_ExGsVisualizeTvEntityId();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeTvEntityId_reset")]
  public static extern void ExGsVisualizeTvEntityId_reset(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeTvEntityId_exist")]
  public static extern bool ExGsVisualizeTvEntityId_exist(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_delete_OdTvMutexPtr")]
  public static extern void delete_OdTvMutexPtr(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_delete_OdVector_OdTvModelId_OdObjectsAllocator_OdTvModelId_OdrxMemoryManager")]
  public static extern void delete_OdVector_OdTvModelId_OdObjectsAllocator_OdTvModelId_OdrxMemoryManager(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_delete_OdVisualizeEntityStack")]
  public static extern void delete_OdVisualizeEntityStack(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_OdCommonDeviceProps_SWIGUpcast")]
  public static extern global::System.IntPtr OdCommonDeviceProps_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_delete_OdCommonDeviceProps")]
  public static extern void delete_OdCommonDeviceProps(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_new_OdCommonDeviceProps")]
  public static extern global::System.IntPtr new_OdCommonDeviceProps();

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_OdCommonDeviceProps_generatePropMapSwigExplicitOdCommonDeviceProps")]
  public static extern void OdCommonDeviceProps_generatePropMapSwigExplicitOdCommonDeviceProps(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_OdCommonDeviceProps_generatePropMap")]
  public static extern void OdCommonDeviceProps_generatePropMap(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_OdCommonDeviceProps_propertiesInfoSwigExplicitOdCommonDeviceProps")]
  public static extern global::System.IntPtr OdCommonDeviceProps_propertiesInfoSwigExplicitOdCommonDeviceProps(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_OdCommonDeviceProps_propertiesInfo")]
  public static extern global::System.IntPtr OdCommonDeviceProps_propertiesInfo(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_OdCommonDeviceProps_setDoubleBufferEnabled")]
  public static extern void OdCommonDeviceProps_setDoubleBufferEnabled(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_OdCommonDeviceProps_doubleBufferEnabled")]
  public static extern bool OdCommonDeviceProps_doubleBufferEnabled(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_OdCommonDeviceProps_isDrawSelection")]
  public static extern bool OdCommonDeviceProps_isDrawSelection(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_OdCommonDeviceProps_setDrawSelection")]
  public static extern void OdCommonDeviceProps_setDrawSelection(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_OdCommonDeviceProps_isDrawDragging")]
  public static extern bool OdCommonDeviceProps_isDrawDragging(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_OdCommonDeviceProps_setDrawDragging")]
  public static extern void OdCommonDeviceProps_setDrawDragging(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_OdCommonDeviceProps_setBlocksCacheEnabledSwigExplicitOdCommonDeviceProps")]
  public static extern void OdCommonDeviceProps_setBlocksCacheEnabledSwigExplicitOdCommonDeviceProps(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_OdCommonDeviceProps_setBlocksCacheEnabled")]
  public static extern void OdCommonDeviceProps_setBlocksCacheEnabled(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_OdCommonDeviceProps_blocksCacheEnabledSwigExplicitOdCommonDeviceProps")]
  public static extern bool OdCommonDeviceProps_blocksCacheEnabledSwigExplicitOdCommonDeviceProps(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_OdCommonDeviceProps_blocksCacheEnabled")]
  public static extern bool OdCommonDeviceProps_blocksCacheEnabled(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_OdCommonDeviceProps_setDynamicSubEntHltEnabledSwigExplicitOdCommonDeviceProps")]
  public static extern void OdCommonDeviceProps_setDynamicSubEntHltEnabledSwigExplicitOdCommonDeviceProps(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_OdCommonDeviceProps_setDynamicSubEntHltEnabled")]
  public static extern void OdCommonDeviceProps_setDynamicSubEntHltEnabled(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_OdCommonDeviceProps_dynamicSubEntHltEnabledSwigExplicitOdCommonDeviceProps")]
  public static extern bool OdCommonDeviceProps_dynamicSubEntHltEnabledSwigExplicitOdCommonDeviceProps(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_OdCommonDeviceProps_dynamicSubEntHltEnabled")]
  public static extern bool OdCommonDeviceProps_dynamicSubEntHltEnabled(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_OdCommonDeviceProps_setGsMultithreadEnabledSwigExplicitOdCommonDeviceProps")]
  public static extern void OdCommonDeviceProps_setGsMultithreadEnabledSwigExplicitOdCommonDeviceProps(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_OdCommonDeviceProps_setGsMultithreadEnabled")]
  public static extern void OdCommonDeviceProps_setGsMultithreadEnabled(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_OdCommonDeviceProps_gsMultithreadEnabledSwigExplicitOdCommonDeviceProps")]
  public static extern bool OdCommonDeviceProps_gsMultithreadEnabledSwigExplicitOdCommonDeviceProps(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_OdCommonDeviceProps_gsMultithreadEnabled")]
  public static extern bool OdCommonDeviceProps_gsMultithreadEnabled(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_OdCommonDeviceProps_setForcePartialUpdateForMtSwigExplicitOdCommonDeviceProps")]
  public static extern void OdCommonDeviceProps_setForcePartialUpdateForMtSwigExplicitOdCommonDeviceProps(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_OdCommonDeviceProps_setForcePartialUpdateForMt")]
  public static extern void OdCommonDeviceProps_setForcePartialUpdateForMt(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_OdCommonDeviceProps_forcePartialUpdateForMtSwigExplicitOdCommonDeviceProps")]
  public static extern bool OdCommonDeviceProps_forcePartialUpdateForMtSwigExplicitOdCommonDeviceProps(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_OdCommonDeviceProps_forcePartialUpdateForMt")]
  public static extern bool OdCommonDeviceProps_forcePartialUpdateForMt(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_OdCommonDeviceProps_setMaxMtRegenThreadsSwigExplicitOdCommonDeviceProps")]
  public static extern void OdCommonDeviceProps_setMaxMtRegenThreadsSwigExplicitOdCommonDeviceProps(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_OdCommonDeviceProps_setMaxMtRegenThreads")]
  public static extern void OdCommonDeviceProps_setMaxMtRegenThreads(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_OdCommonDeviceProps_maxMtRegenThreadsSwigExplicitOdCommonDeviceProps")]
  public static extern ushort OdCommonDeviceProps_maxMtRegenThreadsSwigExplicitOdCommonDeviceProps(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_OdCommonDeviceProps_maxMtRegenThreads")]
  public static extern ushort OdCommonDeviceProps_maxMtRegenThreads(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_OdCommonDeviceProps_checkMtRegenEnabledSwigExplicitOdCommonDeviceProps")]
  public static extern bool OdCommonDeviceProps_checkMtRegenEnabledSwigExplicitOdCommonDeviceProps(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_OdCommonDeviceProps_checkMtRegenEnabled")]
  public static extern bool OdCommonDeviceProps_checkMtRegenEnabled(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_OdCommonDeviceProps_getMtRegenThreadsCountSwigExplicitOdCommonDeviceProps")]
  public static extern ushort OdCommonDeviceProps_getMtRegenThreadsCountSwigExplicitOdCommonDeviceProps(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_OdCommonDeviceProps_getMtRegenThreadsCount")]
  public static extern ushort OdCommonDeviceProps_getMtRegenThreadsCount(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_OdCommonDeviceProps_setColorConverterSwigExplicitOdCommonDeviceProps")]
  public static extern void OdCommonDeviceProps_setColorConverterSwigExplicitOdCommonDeviceProps(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_OdCommonDeviceProps_setColorConverter")]
  public static extern void OdCommonDeviceProps_setColorConverter(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_OdCommonDeviceProps_getColorConverterSwigExplicitOdCommonDeviceProps")]
  public static extern global::System.IntPtr OdCommonDeviceProps_getColorConverterSwigExplicitOdCommonDeviceProps(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_OdCommonDeviceProps_getColorConverter")]
  public static extern global::System.IntPtr OdCommonDeviceProps_getColorConverter(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_OdCommonDeviceProps_setDeviationMultiplier")]
  public static extern void OdCommonDeviceProps_setDeviationMultiplier(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_OdCommonDeviceProps_deviationMultiplier")]
  public static extern double OdCommonDeviceProps_deviationMultiplier(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_OdCommonDeviceProps_director_connect")]
  public static extern void OdCommonDeviceProps_director_connect(global::System.Runtime.InteropServices.HandleRef objarg, global::QUALENIX.Visualize.ExVisualizeDevice.OdCommonDeviceProps.SwigDelegateOdCommonDeviceProps_0 delegate0, global::QUALENIX.Visualize.ExVisualizeDevice.OdCommonDeviceProps.SwigDelegateOdCommonDeviceProps_1 delegate1, global::QUALENIX.Visualize.ExVisualizeDevice.OdCommonDeviceProps.SwigDelegateOdCommonDeviceProps_2 delegate2, global::QUALENIX.Visualize.ExVisualizeDevice.OdCommonDeviceProps.SwigDelegateOdCommonDeviceProps_3 delegate3, global::QUALENIX.Visualize.ExVisualizeDevice.OdCommonDeviceProps.SwigDelegateOdCommonDeviceProps_4 delegate4, global::QUALENIX.Visualize.ExVisualizeDevice.OdCommonDeviceProps.SwigDelegateOdCommonDeviceProps_5 delegate5, global::QUALENIX.Visualize.ExVisualizeDevice.OdCommonDeviceProps.SwigDelegateOdCommonDeviceProps_6 delegate6, global::QUALENIX.Visualize.ExVisualizeDevice.OdCommonDeviceProps.SwigDelegateOdCommonDeviceProps_7 delegate7, global::QUALENIX.Visualize.ExVisualizeDevice.OdCommonDeviceProps.SwigDelegateOdCommonDeviceProps_8 delegate8, global::QUALENIX.Visualize.ExVisualizeDevice.OdCommonDeviceProps.SwigDelegateOdCommonDeviceProps_9 delegate9, global::QUALENIX.Visualize.ExVisualizeDevice.OdCommonDeviceProps.SwigDelegateOdCommonDeviceProps_10 delegate10, global::QUALENIX.Visualize.ExVisualizeDevice.OdCommonDeviceProps.SwigDelegateOdCommonDeviceProps_11 delegate11, global::QUALENIX.Visualize.ExVisualizeDevice.OdCommonDeviceProps.SwigDelegateOdCommonDeviceProps_12 delegate12, global::QUALENIX.Visualize.ExVisualizeDevice.OdCommonDeviceProps.SwigDelegateOdCommonDeviceProps_13 delegate13, global::QUALENIX.Visualize.ExVisualizeDevice.OdCommonDeviceProps.SwigDelegateOdCommonDeviceProps_14 delegate14, global::QUALENIX.Visualize.ExVisualizeDevice.OdCommonDeviceProps.SwigDelegateOdCommonDeviceProps_15 delegate15, global::QUALENIX.Visualize.ExVisualizeDevice.OdCommonDeviceProps.SwigDelegateOdCommonDeviceProps_16 delegate16, global::QUALENIX.Visualize.ExVisualizeDevice.OdCommonDeviceProps.SwigDelegateOdCommonDeviceProps_17 delegate17, global::QUALENIX.Visualize.ExVisualizeDevice.OdCommonDeviceProps.SwigDelegateOdCommonDeviceProps_18 delegate18, global::QUALENIX.Visualize.ExVisualizeDevice.OdCommonDeviceProps.SwigDelegateOdCommonDeviceProps_19 delegate19, global::QUALENIX.Visualize.ExVisualizeDevice.OdCommonDeviceProps.SwigDelegateOdCommonDeviceProps_20 delegate20, global::QUALENIX.Visualize.ExVisualizeDevice.OdCommonDeviceProps.SwigDelegateOdCommonDeviceProps_21 delegate21, global::QUALENIX.Visualize.ExVisualizeDevice.OdCommonDeviceProps.SwigDelegateOdCommonDeviceProps_22 delegate22, global::QUALENIX.Visualize.ExVisualizeDevice.OdCommonDeviceProps.SwigDelegateOdCommonDeviceProps_23 delegate23, global::QUALENIX.Visualize.ExVisualizeDevice.OdCommonDeviceProps.SwigDelegateOdCommonDeviceProps_24 delegate24, global::QUALENIX.Visualize.ExVisualizeDevice.OdCommonDeviceProps.SwigDelegateOdCommonDeviceProps_25 delegate25, global::QUALENIX.Visualize.ExVisualizeDevice.OdCommonDeviceProps.SwigDelegateOdCommonDeviceProps_26 delegate26, global::QUALENIX.Visualize.ExVisualizeDevice.OdCommonDeviceProps.SwigDelegateOdCommonDeviceProps_27 delegate27, global::QUALENIX.Visualize.ExVisualizeDevice.OdCommonDeviceProps.SwigDelegateOdCommonDeviceProps_28 delegate28, global::QUALENIX.Visualize.ExVisualizeDevice.OdCommonDeviceProps.SwigDelegateOdCommonDeviceProps_29 delegate29, global::QUALENIX.Visualize.ExVisualizeDevice.OdCommonDeviceProps.SwigDelegateOdCommonDeviceProps_30 delegate30, global::QUALENIX.Visualize.ExVisualizeDevice.OdCommonDeviceProps.SwigDelegateOdCommonDeviceProps_31 delegate31, global::QUALENIX.Visualize.ExVisualizeDevice.OdCommonDeviceProps.SwigDelegateOdCommonDeviceProps_32 delegate32);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeVectorizer_SWIGUpcast")]
  public static extern global::System.IntPtr ExGsVisualizeVectorizer_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_delete_ExGsVisualizeVectorizer")]
  public static extern void delete_ExGsVisualizeVectorizer(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeVectorizer_setUp")]
  public static extern void ExGsVisualizeVectorizer_setUp(global::System.Runtime.InteropServices.HandleRef jarg1, ref global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeVectorizer_draw")]
  public static extern void ExGsVisualizeVectorizer_draw(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeVectorizer_doDraw")]
  public static extern bool ExGsVisualizeVectorizer_doDraw(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeVectorizer_regenAbort")]
  public static extern bool ExGsVisualizeVectorizer_regenAbort(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeVectorizer_deviation")]
  public static extern double ExGsVisualizeVectorizer_deviation(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeVectorizer_updateViewport")]
  public static extern void ExGsVisualizeVectorizer_updateViewport(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeVectorizer_onTraitsModified")]
  public static extern void ExGsVisualizeVectorizer_onTraitsModified(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeVectorizer_ownerDrawDc__SWIG_0")]
  public static extern void ExGsVisualizeVectorizer_ownerDrawDc__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, bool jarg6, bool jarg7);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeVectorizer_ownerDrawDc__SWIG_1")]
  public static extern void ExGsVisualizeVectorizer_ownerDrawDc__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, bool jarg6);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeVectorizer_ownerDrawDc__SWIG_2")]
  public static extern void ExGsVisualizeVectorizer_ownerDrawDc__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeVectorizer_pushModelTransform__SWIG_0")]
  public static extern void ExGsVisualizeVectorizer_pushModelTransform__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeVectorizer_pushModelTransform__SWIG_1")]
  public static extern void ExGsVisualizeVectorizer_pushModelTransform__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeVectorizer_popModelTransform")]
  public static extern void ExGsVisualizeVectorizer_popModelTransform(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeVectorizer_pushClipBoundary__SWIG_0")]
  public static extern void ExGsVisualizeVectorizer_pushClipBoundary__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeVectorizer_pushClipBoundary__SWIG_1")]
  public static extern void ExGsVisualizeVectorizer_pushClipBoundary__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeVectorizer_popClipBoundary")]
  public static extern void ExGsVisualizeVectorizer_popClipBoundary(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeVectorizer_polygonEye")]
  public static extern void ExGsVisualizeVectorizer_polygonEye(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeVectorizer_xline")]
  public static extern void ExGsVisualizeVectorizer_xline(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeVectorizer_ray")]
  public static extern void ExGsVisualizeVectorizer_ray(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeVectorizer_brep")]
  public static extern bool ExGsVisualizeVectorizer_brep(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeVectorizer_regenType")]
  public static extern int ExGsVisualizeVectorizer_regenType(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeVectorizer_getLineTypeTraits")]
  public static extern global::System.IntPtr ExGsVisualizeVectorizer_getLineTypeTraits(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeVectorizer_newGsMetafile")]
  public static extern global::System.IntPtr ExGsVisualizeVectorizer_newGsMetafile(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeVectorizer_beginMetafile")]
  public static extern void ExGsVisualizeVectorizer_beginMetafile(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeVectorizer_endMetafile")]
  public static extern void ExGsVisualizeVectorizer_endMetafile(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeVectorizer_startAttributesSegment")]
  public static extern void ExGsVisualizeVectorizer_startAttributesSegment(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeVectorizer_processAttributesSegment__SWIG_0")]
  public static extern void ExGsVisualizeVectorizer_processAttributesSegment__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeVectorizer_processAttributesSegment__SWIG_1")]
  public static extern void ExGsVisualizeVectorizer_processAttributesSegment__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeVectorizer_setTiming")]
  public static extern void ExGsVisualizeVectorizer_setTiming(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeVectorizer_isGeometryNeedTransform")]
  public static extern bool ExGsVisualizeVectorizer_isGeometryNeedTransform(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeVectorizer_isGeometryInterseptionAtEnd")]
  public static extern bool ExGsVisualizeVectorizer_isGeometryInterseptionAtEnd(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeVectorizer_isGeometryInterseptionAtBegin")]
  public static extern bool ExGsVisualizeVectorizer_isGeometryInterseptionAtBegin(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeVectorizer_setDisableEntityCaching")]
  public static extern void ExGsVisualizeVectorizer_setDisableEntityCaching(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeVectorizer_getSpecificFillingMode")]
  public static extern byte ExGsVisualizeVectorizer_getSpecificFillingMode(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeVectorizer_getVectorizerTime")]
  public static extern double ExGsVisualizeVectorizer_getVectorizerTime(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeVectorizer_plineThroughLinetyper")]
  public static extern bool ExGsVisualizeVectorizer_plineThroughLinetyper(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, uint jarg5, uint jarg6);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeVectorizer_reflector")]
  public static extern global::System.IntPtr ExGsVisualizeVectorizer_reflector(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_ExVisualizeDevice_Mgd", EntryPoint="CSharp_ExGsVisualizeVectorizer_getRealClassName")]
  public static extern string ExGsVisualizeVectorizer_getRealClassName(global::System.IntPtr jarg1);

}
}
