/*
 * Wraps a native hidden-line projector behind a handle. The step-count constructor creates a
 * native instance that this wrapper owns, while the pointer constructor adopts one with the given
 * ownership flag. Dispose, whether called directly or by the finalizer, deletes the native object
 * only when the wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Components.OdHlrAlgoBrep {

public class OdHlrN_HlrProjector : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdHlrN_HlrProjector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdHlrN_HlrProjector obj) {
    // A null wrapper becomes a zero handle, so an absent argument reaches native code as a null
    // pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdHlrN_HlrProjector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete and the handle is zeroed afterwards, so a
          // repeated Dispose does nothing.
          swigCMemOwn = false;
          OdHlrAlgoBrep_GlobalsPINVOKE.delete_OdHlrN_HlrProjector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public OdHlrN_HlrProjector(int m_lengthSteps) : this(OdHlrAlgoBrep_GlobalsPINVOKE.new_OdHlrN_HlrProjector(m_lengthSteps), true) {
    // Native errors are held as pending rather than thrown across the boundary, and this check
    // rethrows one as a managed exception.
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void projectEdgeOnPlane(OdHlrN_HlrTrEdge hlrEdge, QUALENIX.Kernel.TD_RootIntegrated.OdGePlane projPlane, SWIGTYPE_p_OdGeArrayViewT_OdGeMatrix2d_t matrProjCrvRot2d, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d projPlaneToXyPlane, double eps2d_sq, out int cntHlrProjCrv, double tol3d) {
    // Each wrapper argument goes through its getCPtr, so a null argument arrives as a zero handle.
    // The out count is written by native code.
    OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrProjector_projectEdgeOnPlane(swigCPtr, OdHlrN_HlrTrEdge.getCPtr(hlrEdge), QUALENIX.Kernel.TD_RootIntegrated.OdGePlane.getCPtr(projPlane), SWIGTYPE_p_OdGeArrayViewT_OdGeMatrix2d_t.getCPtr(matrProjCrvRot2d), QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(projPlaneToXyPlane), eps2d_sq, out cntHlrProjCrv, tol3d);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
