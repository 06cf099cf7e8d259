/*
 * Exposes the native PRC import settings to managed code: boolean import flags, B-rep facet
 * resolution, colour palette, device rectangle, and a feedback-for-choose callback. Every accessor
 * calls a native entry point with the held handle. Most of them then rethrow any exception the
 * native side left pending. The default constructor allocates the native object, connects the
 * director, registers with DelegateHolder and asks the MemoryManager for the current transaction,
 * in that order. Callback delegates are adapted between managed and native signatures in both
 * directions.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;
using System.Runtime.InteropServices;

using QUALENIX.Kernel.TD_RootIntegrated;

public class OdTvPrcImportParams : OdTvBaseImportParams {
  /// <summary>
  /// Native handle with this wrapper as its owner reference; zeroed in Dispose so the delete path
  /// runs at most once.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvPrcImportParams(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvPrcImportParams_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdTvPrcImportParams obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
    // throwing here.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Locking serializes concurrent Dispose calls, so the ownership check and the delete cannot
    // interleave.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so a repeated or reentrant Dispose cannot free
          // the same native object twice.
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvPrcImportParams(swigCPtr);
        }
        // The handle is zeroed even when the native object was not owned, so the wrapper stops
        // referring to memory it never controlled.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // The base disposes last and releases its own upcast handle.
      base.Dispose(disposing);
    }
  }

  public uint[] getPalette() {
    // The native call returns a pointer that Helpers.UnMarshalPalette turns into a managed uint
    // array.
    return Helpers.UnMarshalPalette(TV_Visualize_GlobalsPINVOKE.OdTvPrcImportParams_getPalette(swigCPtr));
  }

  public OdTvPrcImportParams() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvPrcImportParams(), true) { 
    // The pending-exception check runs before the director is connected, so a failed allocation
    // never reaches the registration steps below.
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Registers this wrapper with the native object through director_connect; see
    // SwigDirectorConnect.
    SwigDirectorConnect();
    // Hands this instance to DelegateHolder right after the director is connected.
    DelegateHolder.OnHoldSwigDirectorDelegates(this);

    // After creation of every TV "whole" (not ancillary) object we can look
    // for and set up a new current transaction:
    MemoryManager currentMemManager = MemoryManager.GetMemoryManager();
    currentMemManager.GetCurrentTransaction();
  }

  public void setPalette(uint[] pPalette) {
    // The managed array goes straight to the P/Invoke call; no length or content check happens on
    // this side.
    TV_Visualize_GlobalsPINVOKE.OdTvPrcImportParams_setPalette(swigCPtr, pPalette);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setDCRect(OdTvDCRect rect) {
    // The rectangle is passed by its native handle from OdTvDCRect.getCPtr.
    TV_Visualize_GlobalsPINVOKE.OdTvPrcImportParams_setDCRect(swigCPtr, OdTvDCRect.getCPtr(rect));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdTvDCRect getDCRect() {
    // The returned pointer is wrapped with the ownership flag set, so the new OdTvDCRect is marked
    // as owner of that native memory.
    OdTvDCRect ret = new OdTvDCRect(TV_Visualize_GlobalsPINVOKE.OdTvPrcImportParams_getDCRect(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setObjectNaming(bool bSet) {
    // Each setter forwards the value, then checks for a pending native exception, so native errors
    // surface as managed exceptions right after the call.
    TV_Visualize_GlobalsPINVOKE.OdTvPrcImportParams_setObjectNaming(swigCPtr, bSet);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getObjectNaming() {
    // Each getter reads the value first and returns it only if no native exception is pending.
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvPrcImportParams_getObjectNaming(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setStoreSourceObjects(bool bSet) {
    TV_Visualize_GlobalsPINVOKE.OdTvPrcImportParams_setStoreSourceObjects(swigCPtr, bSet);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getStoreSourceObjects() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvPrcImportParams_getStoreSourceObjects(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setClearEmptyObjects(bool bSet) {
    TV_Visualize_GlobalsPINVOKE.OdTvPrcImportParams_setClearEmptyObjects(swigCPtr, bSet);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getClearEmptyObjects() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvPrcImportParams_getClearEmptyObjects(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setRearrangeObjects(bool bSet) {
    TV_Visualize_GlobalsPINVOKE.OdTvPrcImportParams_setRearrangeObjects(swigCPtr, bSet);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getRearrangeObjects() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvPrcImportParams_getRearrangeObjects(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setImportBrepAsBrep(bool bImportBrepAsBrep) {
    TV_Visualize_GlobalsPINVOKE.OdTvPrcImportParams_setImportBrepAsBrep(swigCPtr, bImportBrepAsBrep);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getImportBrepAsBrep() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvPrcImportParams_getImportBrepAsBrep(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setImportLightsFromU3D(bool bImportLightsFromU3D) {
    TV_Visualize_GlobalsPINVOKE.OdTvPrcImportParams_setImportLightsFromU3D(swigCPtr, bImportLightsFromU3D);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getImportLightsFromU3D() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvPrcImportParams_getImportLightsFromU3D(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setImportMotionFromU3D(bool bImportMotionFromU3D) {
    TV_Visualize_GlobalsPINVOKE.OdTvPrcImportParams_setImportMotionFromU3D(swigCPtr, bImportMotionFromU3D);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getImportMotionFromU3D() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvPrcImportParams_getImportMotionFromU3D(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setBrepFacetRes(double dFacetRes) {
    // The double is passed through unchanged; no range is checked on the managed side.
    TV_Visualize_GlobalsPINVOKE.OdTvPrcImportParams_setBrepFacetRes(swigCPtr, dFacetRes);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getBrepFacetRes() {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvPrcImportParams_getBrepFacetRes(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setImportWithHierarchy(bool bImportWithHierarchy) {
    TV_Visualize_GlobalsPINVOKE.OdTvPrcImportParams_setImportWithHierarchy(swigCPtr, bImportWithHierarchy);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getImportWithHierarchy() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvPrcImportParams_getImportWithHierarchy(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setImportPrcParams(bool bImportPrcParams) {
    TV_Visualize_GlobalsPINVOKE.OdTvPrcImportParams_setImportPrcParams(swigCPtr, bImportPrcParams);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getImportPrcParams() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvPrcImportParams_getImportPrcParams(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setFeedbackForChooseCallback(TV_Visualize_Globals.OdTvFeedbackForChooseCallbackDelegate pCallback) {
    TV_Visualize_Globals.OdTvFeedbackForChooseCallbackDelegateNative pCallback_delegate = null;
    if (pCallback != null) {
       // The adapter matches the native delegate signature and turns the raw pointer argument into
       // an OdTvFilerFeedbackForChooseObject before calling the user's delegate.
       pCallback_delegate = (__arg0) => {
        pCallback(OdMarshalHelper.PtrToObject<OdTvFilerFeedbackForChooseObject>(__arg0));
      };
    }
    // A null callback sends IntPtr.Zero to the native side instead of a function pointer.
    IntPtr swig_ptrTo_pCallback = pCallback == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(pCallback_delegate);
    // A function pointer from Marshal.GetFunctionPointerForDelegate does not keep its delegate
    // alive, so the adapter is stored in DelegateHolder to stay reachable while native code may
    // call it; Add also runs when the adapter is null.
    DelegateHolder.Add(pCallback_delegate);
    TV_Visualize_GlobalsPINVOKE.OdTvPrcImportParams_setFeedbackForChooseCallback(swigCPtr, swig_ptrTo_pCallback);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public TV_Visualize_Globals.OdTvFeedbackForChooseCallbackDelegate getFeedbackForChooseCallback() {
    // The native side returns only a function pointer, so a different managed delegate is built
    // here, not the one passed to the setter.
    IntPtr ptrToMethod = TV_Visualize_GlobalsPINVOKE.OdTvPrcImportParams_getFeedbackForChooseCallback(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    TV_Visualize_Globals.OdTvFeedbackForChooseCallbackDelegate ret = null;
    // A zero pointer yields a null delegate.
    if (ptrToMethod != IntPtr.Zero) {
      ret = (__arg0) => {
        // The native delegate is rebuilt from the pointer on every invocation; the managed
        // argument is converted with OdMarshalHelper.ObjectToPtr before the call.
        var _method = Marshal.GetDelegateForFunctionPointer(ptrToMethod, typeof(TV_Visualize_Globals.OdTvFeedbackForChooseCallbackDelegateNative)) as TV_Visualize_Globals.OdTvFeedbackForChooseCallbackDelegateNative;
        _method(OdMarshalHelper.ObjectToPtr(__arg0));
      };
    }
    return ret;
  }

  private void SwigDirectorConnect() {
    // Called only from the default constructor, after the pending-exception check has passed.
    TV_Visualize_GlobalsPINVOKE.OdTvPrcImportParams_director_connect(swigCPtr);
  }

}
}
