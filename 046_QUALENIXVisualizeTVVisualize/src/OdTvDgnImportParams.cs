/*
 * Holds DGN import settings in a native object and reads and writes them through paired setters
 * and getters. After each call, any exception the native side left pending is rethrown. The
 * default constructor creates the native object, connects it for calls from native code and
 * registers it with DelegateHolder, while the pointer constructor skips those steps. The
 * choose-feedback callback crosses the boundary in both directions by wrapping delegates and
 * converting objects to and from pointers.
 */
namespace QUALENIX.Visualize.TV_Visualize {

using System;
using System.Runtime.InteropServices;

public class OdTvDgnImportParams : OdTvBaseImportParams {
  private new HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvDgnImportParams(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvDgnImportParams_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvDgnImportParams obj) {
    // A null wrapper maps to a zero handle, which lets callers pass a missing object through to
    // native code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Clearing the shared ownership flag before the delete means a repeated Dispose only
        // resets the handle instead of deleting twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvDgnImportParams(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The order is: check for a native failure, connect the director using the new handle, then
  /// register this object with DelegateHolder. None of these steps run when a wrapper is built from
  /// an existing pointer.
  /// </summary>
  public OdTvDgnImportParams() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvDgnImportParams(), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdTvDgnImportParams>(this);
    Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  public void setDCRect(OdTvDCRect rect) {
    // A null rect passes a zero handle, because getCPtr maps null that way.
    TV_Visualize_GlobalsPINVOKE.OdTvDgnImportParams_setDCRect(swigCPtr, OdTvDCRect.getCPtr(rect));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdTvDCRect getDCRect() {
    // The result is wrapped with ownership set, so disposing the returned rect frees the native
    // object it holds.
    OdTvDCRect ret = new OdTvDCRect(TV_Visualize_GlobalsPINVOKE.OdTvDgnImportParams_getDCRect(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setObjectNaming(bool bSet) {
    TV_Visualize_GlobalsPINVOKE.OdTvDgnImportParams_setObjectNaming(swigCPtr, bSet);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getObjectNaming() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvDgnImportParams_getObjectNaming(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setStoreSourceObjects(bool bSet) {
    TV_Visualize_GlobalsPINVOKE.OdTvDgnImportParams_setStoreSourceObjects(swigCPtr, bSet);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getStoreSourceObjects() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvDgnImportParams_getStoreSourceObjects(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setFeedbackForChooseCallback(TV_Visualize_Globals.OdTvFeedbackForChooseCallbackDelegate pCallback) {
    TV_Visualize_Globals.OdTvFeedbackForChooseCallbackDelegateNative local_pCallback = null;
    // The managed callback is wrapped in a delegate with the native signature, which turns the
    // incoming pointer into an OdTvFilerFeedbackForChooseObject before calling it. A null callback
    // sends a zero pointer instead.
    if (pCallback != null) local_pCallback = (__arg0) => { pCallback(Kernel.TD_RootIntegrated.OdMarshalHelper.PtrToObject<OdTvFilerFeedbackForChooseObject>(__arg0)); };
    global::System.IntPtr ip_pCallback = pCallback == null ? global::System.IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(local_pCallback);
    // The wrapper is kept in DelegateHolder because native code holds only a function pointer, and
    // the runtime does not keep a delegate alive for such a pointer.
    Kernel.TD_RootIntegrated.DelegateHolder.Add(local_pCallback);
    TV_Visualize_GlobalsPINVOKE.OdTvDgnImportParams_setFeedbackForChooseCallback(swigCPtr, ip_pCallback);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public TV_Visualize_Globals.OdTvFeedbackForChooseCallbackDelegate getFeedbackForChooseCallback() {
    global::System.IntPtr nativeCallback = TV_Visualize_GlobalsPINVOKE.OdTvDgnImportParams_getFeedbackForChooseCallback(swigCPtr);
    TV_Visualize_Globals.OdTvFeedbackForChooseCallbackDelegate ret = null;
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // A zero native pointer gives null. Otherwise each call returns a new lambda that converts its
    // argument to a pointer and invokes the native function, so it is not the delegate passed to
    // setFeedbackForChooseCallback.
    if (nativeCallback != global::System.IntPtr.Zero) ret = (OdTvFilerFeedbackForChooseObject __arg0) => ((TV_Visualize_Globals.OdTvFeedbackForChooseCallbackDelegateNative)Marshal.GetDelegateForFunctionPointer(nativeCallback, typeof(TV_Visualize_Globals.OdTvFeedbackForChooseCallbackDelegateNative)))(Kernel.TD_RootIntegrated.OdMarshalHelper.ObjectToPtr<OdTvFilerFeedbackForChooseObject>(__arg0));
    return ret;
  }

  public void setClearEmptyObjects(bool bSet) {
    TV_Visualize_GlobalsPINVOKE.OdTvDgnImportParams_setClearEmptyObjects(swigCPtr, bSet);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getClearEmptyObjects() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvDgnImportParams_getClearEmptyObjects(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setUseIsolinesFor3DObjects(bool bSet) {
    TV_Visualize_GlobalsPINVOKE.OdTvDgnImportParams_setUseIsolinesFor3DObjects(swigCPtr, bSet);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getUseIsolinesFor3DObjects() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvDgnImportParams_getUseIsolinesFor3DObjects(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPresentCellHeaders(bool bSet) {
    TV_Visualize_GlobalsPINVOKE.OdTvDgnImportParams_setPresentCellHeaders(swigCPtr, bSet);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getPresentCellHeaders() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvDgnImportParams_getPresentCellHeaders(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Links the native object to this wrapper so native code can call into it. It uses swigCPtr, so
  /// it must run after the handle is set.
  /// </summary>
  private void SwigDirectorConnect() {
    TV_Visualize_GlobalsPINVOKE.OdTvDgnImportParams_director_connect(swigCPtr);
  }

}

}
