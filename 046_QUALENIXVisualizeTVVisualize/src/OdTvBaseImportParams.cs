/*
 * Wraps a native import-parameters object and exposes its settings as get/set pairs: source file
 * path or stream buffer, time profiling, a progress meter, two CDA flags, a low-memory abort
 * object and default units. The parameterless constructor creates and owns the native object,
 * connects the director and registers the wrapper with DelegateHolder, while the pointer
 * constructor only records the handle and the ownership flag. Setters pass the stored handle plus
 * the argument's native pointer or value, and getters read back from native code, so the settings
 * live there rather than in managed fields. After every native call, any exception left pending on
 * the native side is rethrown.
 */
using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

namespace QUALENIX.Visualize.TV_Visualize
{

public class OdTvBaseImportParams : IDisposable {
  /// <summary>
  /// Native object handle, shared by every accessor and zeroed by Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object. Dispose clears it before deleting,
  /// so the delete happens at most once.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvBaseImportParams(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvBaseImportParams obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdTvBaseImportParams() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The disposing flag does not change the work: both explicit Dispose and the finalizer delete
  /// only an owned object and then zero the handle.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvBaseImportParams(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The chained constructor runs first, so the native object exists and ownership is set before
  /// the pending check, the director connection and the DelegateHolder registration.
  /// </summary>
  public OdTvBaseImportParams() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvBaseImportParams(), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    this.SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  public void setFilePath(string filePath) {
    TV_Visualize_GlobalsPINVOKE.OdTvBaseImportParams_setFilePath(swigCPtr, filePath);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getFilePath() {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvBaseImportParams_getFilePath(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the buffer's native pointer is passed and no managed reference is kept here, so
  /// getStreamBuffer returns an object built from the native pointer.
  /// </summary>
  public void setStreamBuffer(OdStreamBuf pBuffer) {
    TV_Visualize_GlobalsPINVOKE.OdTvBaseImportParams_setStreamBuffer(swigCPtr, OdStreamBuf.getCPtr(pBuffer));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdStreamBuf getStreamBuffer() {
    OdStreamBuf ret = Helpers.GetRXObject<OdStreamBuf>(TV_Visualize_GlobalsPINVOKE.OdTvBaseImportParams_getStreamBuffer(swigCPtr), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setProfiling(OdTvFilerTimeProfiling pProfilingInfo) {
    TV_Visualize_GlobalsPINVOKE.OdTvBaseImportParams_setProfiling(swigCPtr, OdTvFilerTimeProfiling.getCPtr(pProfilingInfo));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdTvFilerTimeProfiling getProfiling() {
    // A zero pointer becomes null. Otherwise a new wrapper is made with false as its ownership
    // argument, so each call returns a distinct managed object for the same native one.
    IntPtr cPtr = TV_Visualize_GlobalsPINVOKE.OdTvBaseImportParams_getProfiling(swigCPtr);
    OdTvFilerTimeProfiling ret = (cPtr == IntPtr.Zero) ? null : new OdTvFilerTimeProfiling(cPtr, false);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// As with setProfiling, only the native pointer is forwarded and the managed argument is not
  /// stored.
  /// </summary>
  public void setProgressMeter(OdDbHostAppProgressMeter pProgressMeter) {
    TV_Visualize_GlobalsPINVOKE.OdTvBaseImportParams_setProgressMeter(swigCPtr, OdDbHostAppProgressMeter.getCPtr(pProgressMeter));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDbHostAppProgressMeter getProgressMeter() {
    IntPtr cPtr = TV_Visualize_GlobalsPINVOKE.OdTvBaseImportParams_getProgressMeter(swigCPtr);
    OdDbHostAppProgressMeter ret = (cPtr == IntPtr.Zero) ? null : new OdDbHostAppProgressMeter(cPtr, false);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setNeedCDATree(bool bNeed) {
    TV_Visualize_GlobalsPINVOKE.OdTvBaseImportParams_setNeedCDATree(swigCPtr, bNeed);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getNeedCDATree() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvBaseImportParams_getNeedCDATree(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setNeedCollectPropertiesInCDA(bool bSet) {
    TV_Visualize_GlobalsPINVOKE.OdTvBaseImportParams_setNeedCollectPropertiesInCDA(swigCPtr, bSet);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getNeedCollectPropertiesInCDA() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvBaseImportParams_getNeedCollectPropertiesInCDA(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setLowMemoryImportAbort(OdTvLowMemoryImportAbort pAbort) {
    TV_Visualize_GlobalsPINVOKE.OdTvBaseImportParams_setLowMemoryImportAbort(swigCPtr, OdTvLowMemoryImportAbort.getCPtr(pAbort));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdTvLowMemoryImportAbort getLowMemoryImportAbort() {
    IntPtr cPtr = TV_Visualize_GlobalsPINVOKE.OdTvBaseImportParams_getLowMemoryImportAbort(swigCPtr);
    // Uses the same zero-to-null rule and the same non-owning wrap as getProfiling.
    OdTvLowMemoryImportAbort ret = (cPtr == IntPtr.Zero) ? null : new OdTvLowMemoryImportAbort(cPtr, false);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDefaultUnits(OdTv_Units units) {
    // The enum crosses as its int value and getDefaultUnits casts it back; C# accepts an int with
    // no matching OdTv_Units member without error.
    TV_Visualize_GlobalsPINVOKE.OdTvBaseImportParams_setDefaultUnits(swigCPtr, (int)units);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdTv_Units getDefaultUnits() {
    OdTv_Units ret = (OdTv_Units)TV_Visualize_GlobalsPINVOKE.OdTvBaseImportParams_getDefaultUnits(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer rather than a wrapper, so it needs no instance, and the name it returns
  /// comes from native code.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvBaseImportParams_getRealClassName(ptr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Called only from the parameterless constructor, after the pending-exception check.
  /// </summary>
  private void SwigDirectorConnect() {
    TV_Visualize_GlobalsPINVOKE.OdTvBaseImportParams_director_connect(swigCPtr);
  }

}

}
