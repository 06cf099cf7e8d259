/*
 * Wraps a mutable native iterator over the edge array, created through the interop layer, and
 * deletes it at most once, on Dispose or finalization, when the wrapper owns it.
 */
namespace QUALENIX.Components.OdHlrAlgoBrep {

using System;
using System.Runtime.InteropServices;

public class OdHlrN_HlrTrEdgeIt : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdHlrN_HlrTrEdgeIt(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdHlrN_HlrTrEdgeIt obj) {
    // Returning a zero handle for null lets callers pass a missing iterator to native code as a
    // null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdHlrN_HlrTrEdgeIt() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on the instance serializes disposal. Clearing swigCMemOwn first means the native
    // delete runs once, and a wrapper that does not own the object just drops the pointer.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OdHlrAlgoBrep_GlobalsPINVOKE.delete_OdHlrN_HlrTrEdgeIt(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Both constructors pass true for ownership, so this wrapper deletes the native iterator it
  /// creates. Any exception queued by the native call is rethrown right after.
  /// </summary>
  public OdHlrN_HlrTrEdgeIt(OdArray_OdHlrN_HlrTrEdge__p_OdObjectsAllocator edges, bool exclArtifSeam) : this(OdHlrAlgoBrep_GlobalsPINVOKE.new_OdHlrN_HlrTrEdgeIt__SWIG_0(OdArray_OdHlrN_HlrTrEdge__p_OdObjectsAllocator.getCPtr(edges), exclArtifSeam), true) {
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdHlrN_HlrTrEdgeIt(OdArray_OdHlrN_HlrTrEdge__p_OdObjectsAllocator edges) : this(OdHlrAlgoBrep_GlobalsPINVOKE.new_OdHlrN_HlrTrEdgeIt__SWIG_1(OdArray_OdHlrN_HlrTrEdge__p_OdObjectsAllocator.getCPtr(edges)), true) {
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
