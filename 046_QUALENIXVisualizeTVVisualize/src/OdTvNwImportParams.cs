/*
 * Holds import settings in a native object reached through P/Invoke. Each getter and setter
 * forwards to a native function with the stored handle, then rethrows any exception the native
 * side left pending. The public constructor creates and owns the native object, connects director
 * callbacks and registers the instance with the delegate holder. The pointer constructor wraps an
 * existing native object with the given ownership. Callback setters turn managed delegates into
 * native function pointers kept alive by the delegate holder; callback getters wrap the stored
 * native pointer back into a managed delegate.
 */
namespace QUALENIX.Visualize.TV_Visualize {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Derives from OdTvCustomBaseImportParams, so the base level holds the upcast pointer and the
/// swigCMemOwn flag that Dispose reads and clears.
/// </summary>
public class OdTvNwImportParams : OdTvCustomBaseImportParams {
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvNwImportParams(IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvNwImportParams_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvNwImportParams obj) {
    // A null wrapper maps to a zero handle, so it can be passed to native calls as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock serialises concurrent Dispose calls on the same instance. Clearing swigCMemOwn before
  /// the delete and zeroing the handle afterwards make a second call skip the delete, so the native
  /// object is freed at most once. A non-owning wrapper only drops its handle. base.Dispose runs in
  /// every case so the base level releases its own state.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvNwImportParams(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Passing true makes this wrapper the owner, so Dispose deletes the native object created here.
  /// </summary>
  public OdTvNwImportParams() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvNwImportParams(), true) {
    // This check comes before the director connect, so a failed native construction is rethrown
    // before any callbacks are hooked to the handle.
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Needs swigCPtr, which the chained constructor has already set; it links the native object's
    // virtual calls back to this managed instance.
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  public void setDCRect(OdTvDCRect rect) {
    TV_Visualize_GlobalsPINVOKE.OdTvNwImportParams_setDCRect(swigCPtr, OdTvDCRect.getCPtr(rect));
    // Native errors are not thrown across the boundary. The native call records them, and this
    // check rethrows them here as a managed exception once the call returns. The same check
    // follows every native call in the file.
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdTvDCRect getDCRect() {
    // The returned wrapper is created with ownership true, so disposing it deletes the native
    // rectangle it refers to, separately from this params object.
    OdTvDCRect ret = new OdTvDCRect(TV_Visualize_GlobalsPINVOKE.OdTvNwImportParams_getDCRect(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// background is passed through as a raw 32-bit value with no check on the managed side.
  /// </summary>
  public void setBackground(uint background) {
    TV_Visualize_GlobalsPINVOKE.OdTvNwImportParams_setBackground(swigCPtr, background);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getBackground() {
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvNwImportParams_getBackground(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setStoreSourceObjects(bool bVal) {
    TV_Visualize_GlobalsPINVOKE.OdTvNwImportParams_setStoreSourceObjects(swigCPtr, bVal);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getStoreSourceObjects() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvNwImportParams_getStoreSourceObjects(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setReplaceByNwc(bool bVal) {
    TV_Visualize_GlobalsPINVOKE.OdTvNwImportParams_setReplaceByNwc(swigCPtr, bVal);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getReplaceByNwc() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvNwImportParams_getReplaceByNwc(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setImportCuttingPlanes(bool bVal) {
    TV_Visualize_GlobalsPINVOKE.OdTvNwImportParams_setImportCuttingPlanes(swigCPtr, bVal);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getImportCuttingPlanes() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvNwImportParams_getImportCuttingPlanes(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setFeedbackForChooseCallback(TV_Visualize_Globals.OdTvFeedbackForChooseCallbackDelegate pCallback) {
    TV_Visualize_Globals.OdTvFeedbackForChooseCallbackDelegateNative lcallback = null;
    // The native callback receives a pointer, which is turned into an
    // OdTvFilerFeedbackForChooseObject before the managed callback runs. A null pCallback leaves
    // lcallback null.
    if (pCallback != null) lcallback = new TV_Visualize_Globals.OdTvFeedbackForChooseCallbackDelegateNative( __arg0 => { pCallback(QUALENIX.Kernel.TD_RootIntegrated.OdMarshalHelper.PtrToObject<OdTvFilerFeedbackForChooseObject>(__arg0)); });
    // A null callback is sent as a zero pointer, so the native side stores no function.
    IntPtr pCallback_Ptr = pCallback == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(lcallback);
    // A function pointer from Marshal.GetFunctionPointerForDelegate stays valid only while its
    // delegate is alive. Handing lcallback to DelegateHolder keeps a reference, so the garbage
    // collector does not reclaim it while native code may still call through the pointer.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.Add(lcallback);
    TV_Visualize_GlobalsPINVOKE.OdTvNwImportParams_setFeedbackForChooseCallback(swigCPtr, pCallback_Ptr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public TV_Visualize_Globals.OdTvFeedbackForChooseCallbackDelegate getFeedbackForChooseCallback() {
    IntPtr nativeCallback = TV_Visualize_GlobalsPINVOKE.OdTvNwImportParams_getFeedbackForChooseCallback(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    TV_Visualize_Globals.OdTvFeedbackForChooseCallbackDelegate ret = null;
    // A zero pointer means no callback is set, and null is returned.
    if (nativeCallback != IntPtr.Zero) {
      // The native delegate is rebuilt from the pointer on each call. The managed argument object
      // is converted back to a pointer before it is passed on.
      ret = new TV_Visualize_Globals.OdTvFeedbackForChooseCallbackDelegate(__arg0 => { (Marshal.GetDelegateForFunctionPointer(nativeCallback, typeof(TV_Visualize_Globals.OdTvFeedbackForChooseCallbackDelegateNative)) as TV_Visualize_Globals.OdTvFeedbackForChooseCallbackDelegateNative)(QUALENIX.Kernel.TD_RootIntegrated.OdMarshalHelper.ObjectToPtr<OdTvFilerFeedbackForChooseObject>(__arg0)); });
    }
    return ret;
  }

  public TV_Visualize_Globals.OdNwChooseFileCallbackDelegate getFeedbackForChooseFileCallback() {
    IntPtr nativeCallback = TV_Visualize_GlobalsPINVOKE.OdTvNwImportParams_getFeedbackForChooseFileCallback(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    TV_Visualize_Globals.OdNwChooseFileCallbackDelegate ret = null;
    if (nativeCallback != IntPtr.Zero) {
      // Text is converted in both directions: the managed string argument becomes the native
      // string type, and the native result comes back as a managed string.
      ret = new TV_Visualize_Globals.OdNwChooseFileCallbackDelegate( sArg => { return QUALENIX.Kernel.TD_RootIntegrated.OdString2StringConvHelper.OdStringToString((Marshal.GetDelegateForFunctionPointer(nativeCallback, typeof(TV_Visualize_Globals.OdNwChooseFileCallbackDelegateNative)) as TV_Visualize_Globals.OdNwChooseFileCallbackDelegateNative)(QUALENIX.Kernel.TD_RootIntegrated.OdString2StringConvHelper.StringToOdString(sArg))); });
    }
    return ret;
  }

  public void setFeedbackForChooseFileCallback(TV_Visualize_Globals.OdNwChooseFileCallbackDelegate cb) {
    TV_Visualize_Globals.OdNwChooseFileCallbackDelegateNative lcb = null;
    // This reverses the getter's conversion. The native string argument becomes a managed string
    // for cb, and cb's result is converted back for the native caller.
    if (cb != null) lcb = new TV_Visualize_Globals.OdNwChooseFileCallbackDelegateNative( sArg => { return QUALENIX.Kernel.TD_RootIntegrated.OdString2StringConvHelper.StringToOdString(cb(QUALENIX.Kernel.TD_RootIntegrated.OdString2StringConvHelper.OdStringToString(sArg))); });
    IntPtr cb_Ptr = cb == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(lcb);
    // Kept referenced for the same reason as lcallback in setFeedbackForChooseCallback, since
    // native code holds only the raw pointer.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.Add(lcb);
    TV_Visualize_GlobalsPINVOKE.OdTvNwImportParams_setFeedbackForChooseFileCallback(swigCPtr, cb_Ptr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getImportGrid() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvNwImportParams_getImportGrid(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setImportGrid(bool bVal) {
    TV_Visualize_GlobalsPINVOKE.OdTvNwImportParams_setImportGrid(swigCPtr, bVal);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getImportAnimation() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvNwImportParams_getImportAnimation(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setImportAnimation(bool bVal) {
    TV_Visualize_GlobalsPINVOKE.OdTvNwImportParams_setImportAnimation(swigCPtr, bVal);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getImportRecap() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvNwImportParams_getImportRecap(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getImportRecapAsRcsPointCloud() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvNwImportParams_getImportRecapAsRcsPointCloud(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setImportRecap(bool bVal) {
    TV_Visualize_GlobalsPINVOKE.OdTvNwImportParams_setImportRecap(swigCPtr, bVal);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setImportRecapAsRcsPointCloud(bool bVal) {
    TV_Visualize_GlobalsPINVOKE.OdTvNwImportParams_setImportRecapAsRcsPointCloud(swigCPtr, bVal);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setImportSavedViewpoints(bool bVal) {
    TV_Visualize_GlobalsPINVOKE.OdTvNwImportParams_setImportSavedViewpoints(swigCPtr, bVal);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getImportLights() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvNwImportParams_getImportLights(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setImportLights(bool bVal) {
    TV_Visualize_GlobalsPINVOKE.OdTvNwImportParams_setImportLights(swigCPtr, bVal);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setImportWithHierarchy(bool bImportWithHierarchy) {
    TV_Visualize_GlobalsPINVOKE.OdTvNwImportParams_setImportWithHierarchy(swigCPtr, bImportWithHierarchy);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getImportWithHierarchy() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvNwImportParams_getImportWithHierarchy(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setImportRefGeomAsInserts(bool bImportRefGeomAsInserts) {
    TV_Visualize_GlobalsPINVOKE.OdTvNwImportParams_setImportRefGeomAsInserts(swigCPtr, bImportRefGeomAsInserts);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getImportRefGeomAsInserts() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvNwImportParams_getImportRefGeomAsInserts(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getImportSavedViewpoints() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvNwImportParams_getImportSavedViewpoints(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// cnt is an unsigned value forwarded unchanged; no range is checked on the managed side.
  /// </summary>
  public void setMultiThreadsCnt(uint cnt) {
    TV_Visualize_GlobalsPINVOKE.OdTvNwImportParams_setMultiThreadsCnt(swigCPtr, cnt);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getMultiThreadsCnt() {
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvNwImportParams_getMultiThreadsCnt(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getReflectionEnvironmentFileName() {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvNwImportParams_getReflectionEnvironmentFileName(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setReflectionEnvironmentFileName(string strPathToReflEnv) {
    TV_Visualize_GlobalsPINVOKE.OdTvNwImportParams_setReflectionEnvironmentFileName(swigCPtr, strPathToReflEnv);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getPartialImportFileName() {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvNwImportParams_getPartialImportFileName(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPartialImportFileName(string pathToVsf) {
    TV_Visualize_GlobalsPINVOKE.OdTvNwImportParams_setPartialImportFileName(swigCPtr, pathToVsf);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTempDirectoryPath(string path) {
    TV_Visualize_GlobalsPINVOKE.OdTvNwImportParams_setTempDirectoryPath(swigCPtr, path);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getTempDirectoryPath() {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvNwImportParams_getTempDirectoryPath(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void SwigDirectorConnect() {
    // Invoked only from the public constructor; the pointer constructor does not connect the
    // director.
    TV_Visualize_GlobalsPINVOKE.OdTvNwImportParams_director_connect(swigCPtr);
  }

  /// <summary>
  /// Handle to the native object at this class's level. Dispose replaces it with a zero handle, so
  /// later calls pass a null pointer.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

}

}
