/*
 * Exposes a native transformed hidden-line-removal body to managed code. Each query passes the
 * stored pointer to a native entry point, then rethrows any exception the native side left pending
 * before returning its result. Disposal and finalization share one path. That path deletes the
 * native object only when this wrapper owns it, then zeroes the handle. getInnerBody and
 * getBodySet return non-owning wrappers, so disposing them never frees native memory.
 */
namespace QUALENIX.Components.OdHlrAlgoBrep {

using global::System;
using global::System.Runtime.InteropServices;
using global::QUALENIX.Kernel.TD_RootIntegrated;

public class OdHlrN_HlrTrBody : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the length of each native call, so the finalizer
  /// cannot release the pointer while a call is still using it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True means Dispose must delete the native object. It is cleared before the delete, so a second
  /// Dispose cannot delete twice.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();

  /// <summary>
  /// cMemoryOwn decides whether Dispose frees the native object; pass false for pointers whose
  /// memory belongs to another native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdHlrN_HlrTrBody(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdHlrN_HlrTrBody obj) {
    // A null wrapper maps to a zero handle, so native calls get a null pointer instead of a
    // NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer takes the same path as Dispose, because the disposing flag is never read.
  /// </summary>
  ~OdHlrN_HlrTrBody() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle makes repeated Dispose calls do nothing. The handle is reset even when the
      // object is not owned, so later calls pass a null pointer.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OdHlrAlgoBrep_GlobalsPINVOKE.delete_OdHlrN_HlrTrBody(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public uint getIdx() {
    uint ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrTrBody_getIdx(swigCPtr);
    // The native side records a failure instead of throwing across the boundary; this check turns
    // it into a managed exception right after the call.
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public HlrBody getInnerBody() {
    IntPtr cPtr = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrTrBody_getInnerBody(swigCPtr);
    // A zero pointer becomes null. Otherwise the wrapper is created without ownership, so the
    // inner body's lifetime stays with the native side.
    HlrBody ret = (cPtr == IntPtr.Zero) ? null : new HlrBody(cPtr, false);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsMdBody() {
    bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrTrBody_isMd(swigCPtr);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint startIndex() {
    uint ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrTrBody_startIndex(swigCPtr);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint endIndex() {
    uint ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrTrBody_endIndex(swigCPtr);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getSz() {
    uint ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrTrBody_getSz(swigCPtr);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isWire() {
    bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrTrBody_isWire(swigCPtr);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdGeMatrix3d getTransform() {
    // The matrix wrapper does not own its pointer, so it refers to native storage instead of a
    // managed copy.
    OdGeMatrix3d ret = new OdGeMatrix3d(OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrTrBody_getTransform(swigCPtr), false);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdHlrN_HlrTrBodySet getBodySet() {
    IntPtr cPtr = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrTrBody_getBodySet(swigCPtr);
    // A zero pointer becomes null; a non-null set is wrapped without ownership.
    OdHlrN_HlrTrBodySet ret = (cPtr == IntPtr.Zero) ? null : new OdHlrN_HlrTrBodySet(cPtr, false);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
