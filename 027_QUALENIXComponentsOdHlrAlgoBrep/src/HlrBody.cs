/*
 * Wraps one native body object behind a handle and reads its properties through native calls. Each
 * read checks whether the native side left an exception pending and, if so, throws it in managed
 * code before returning. Disposal deletes the native body only when the wrapper was created as its
 * owner.
 */
namespace QUALENIX.Components.OdHlrAlgoBrep {

using System;
using System.Runtime.InteropServices;

public class HlrBody : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();
  
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public HlrBody(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(HlrBody obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~HlrBody() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The ownership flag is cleared before the native delete, and the handle is zeroed afterwards.
    // A second Dispose, or a later finalizer run, then finds a zero handle and does nothing.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OdHlrAlgoBrep_GlobalsPINVOKE.delete_OdHlrN_HlrBodyN(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public bool isWire() {
    bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrBodyN_isWire(swigCPtr);
    // When the native call leaves a pending exception, ret is discarded and that exception is
    // thrown instead.
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getId() {
    uint ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrBodyN_getId(swigCPtr);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint startIndex() {
    uint ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrBodyN_startIndex(swigCPtr);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint endIndex() {
    uint ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrBodyN_endIndex(swigCPtr);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
