/*
 * Wraps a native iterator over an edge array that is created through the interop layer and held by
 * pointer. The native object is freed on Dispose or finalization, only when this wrapper owns it,
 * and the handle is then zeroed.
 */
namespace QUALENIX.Components.OdHlrAlgoBrep {

using System;
using System.Runtime.InteropServices;

public class OdHlrN_HlrTrEdgeConstIt : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdHlrN_HlrTrEdgeConstIt(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdHlrN_HlrTrEdgeConstIt obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
    // failing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdHlrN_HlrTrEdgeConstIt() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Ownership is cleared before the native delete and the handle is zeroed after it, so a
    // repeated Dispose or a later finalizer finds nothing to free.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OdHlrAlgoBrep_GlobalsPINVOKE.delete_OdHlrN_HlrTrEdgeConstIt(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public OdHlrN_HlrTrEdgeConstIt(OdArray_OdHlrN_HlrTrEdge__p_OdObjectsAllocator edges, bool exclArtifSeam) : this(OdHlrAlgoBrep_GlobalsPINVOKE.new_OdHlrN_HlrTrEdgeConstIt__SWIG_0(OdArray_OdHlrN_HlrTrEdge__p_OdObjectsAllocator.getCPtr(edges), exclArtifSeam), true) {
    // Native errors are only queued during the call, so the constructor rethrows any pending one
    // once the wrapper exists.
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdHlrN_HlrTrEdgeConstIt(OdArray_OdHlrN_HlrTrEdge__p_OdObjectsAllocator edges) : this(OdHlrAlgoBrep_GlobalsPINVOKE.new_OdHlrN_HlrTrEdgeConstIt__SWIG_1(OdArray_OdHlrN_HlrTrEdge__p_OdObjectsAllocator.getCPtr(edges)), true) {
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
