/*
 * Exposes a native set of transformed bodies arranged as a tree. getParent and getChildren move up
 * and down the tree, getBodies returns the bodies the set holds, getTransf returns its matrix and
 * getPath returns a list of blocks. Every call passes the held pointer to a native function and
 * rethrows any pending native exception. Dispose frees the native set only when this wrapper owns
 * it, and afterwards leaves a zero handle.
 */
namespace QUALENIX.Components.OdHlrAlgoBrep {

using global::System;
using global::System.Runtime.InteropServices;
using global::QUALENIX.Kernel.TD_RootIntegrated;

public class OdHlrN_HlrTrBodySet : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdHlrN_HlrTrBodySet(IntPtr cPtr, bool cMemoryOwn) {
    // Ownership decides whether disposing this wrapper deletes the native set; sets reached
    // through getParent are never owned.
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdHlrN_HlrTrBodySet obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdHlrN_HlrTrBodySet() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OdHlrAlgoBrep_GlobalsPINVOKE.delete_OdHlrN_HlrTrBodySet(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public std_list_OdHlrN_HlrBlock__p getPath() {
    // The list wrapper is created without ownership, so disposing it leaves the native list in
    // place.
    std_list_OdHlrN_HlrBlock__p ret = new std_list_OdHlrN_HlrBlock__p(OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrTrBodySet_getPath(swigCPtr), false);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdHlrN_HlrTrBodySet getParent() {
    IntPtr cPtr = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrTrBodySet_getParent(swigCPtr);
    // A zero parent pointer becomes null. A non-null parent is wrapped without ownership.
    OdHlrN_HlrTrBodySet ret = (cPtr == IntPtr.Zero) ? null : new OdHlrN_HlrTrBodySet(cPtr, false);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_OdGeArrayViewT_OdHlrN__HlrTrBody_const_pconst_t getBodies() {
    // Unlike the other getters, this view is wrapped with ownership, so disposing it frees the
    // native view object the call returned.
    SWIGTYPE_p_OdGeArrayViewT_OdHlrN__HlrTrBody_const_pconst_t ret = new SWIGTYPE_p_OdGeArrayViewT_OdHlrN__HlrTrBody_const_pconst_t(OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrTrBodySet_getBodies__SWIG_0(swigCPtr), true);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_OdGeArrayViewT_OdHlrN__HlrTrBodySet_const_pconst_t getChildren() {
    // Also wrapped with ownership, so disposing the returned view frees its native allocation.
    SWIGTYPE_p_OdGeArrayViewT_OdHlrN__HlrTrBodySet_const_pconst_t ret = new SWIGTYPE_p_OdGeArrayViewT_OdHlrN__HlrTrBodySet_const_pconst_t(OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrTrBodySet_getChildren__SWIG_0(swigCPtr), true);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdGeMatrix3d getTransf() {
    OdGeMatrix3d ret = new OdGeMatrix3d(OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrTrBodySet_getTransf(swigCPtr), false);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void removeChSet(OdHlrN_HlrTrBodySet hlrBodySet) {
    // getCPtr turns a null argument into a zero pointer, which goes on to the native removal
    // unchanged.
    OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrTrBodySet_removeChSet(swigCPtr, OdHlrN_HlrTrBodySet.getCPtr(hlrBodySet));
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
