/*
 * Wraps a native select value through P/Invoke calls, so that it can be queried for and set to
 * either a leader line point or a leader line point with surface. Each is/set pair forwards the
 * stored pointer to a native function and then rethrows any error the native side recorded.
 * Dispose releases the native object only when this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;
using QUALENIX.Sdai.sdai;

public class Domainmodel_LeaderLinePointSelect : OdDAI_SelectWrapper {
  /// <summary>
  /// Pointer to this derived native type, kept apart from the upcast pointer the base class holds;
  /// it is zeroed on dispose.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_LeaderLinePointSelect(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LeaderLinePointSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_LeaderLinePointSelect obj) {
    // A null wrapper yields a zero handle, so native calls receive a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Clearing ownership before deleting means a repeated Dispose skips the delete, though
        // base.Dispose still runs each time.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_LeaderLinePointSelect(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Passing true makes this wrapper own the newly created native object.
  /// </summary>
  public Domainmodel_LeaderLinePointSelect(OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_LeaderLinePointSelect(OdDAI_Select.getCPtr(select)), true) {
    // Native errors are stored, not thrown across the boundary, so each call checks and rethrows
    // them.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isLeaderLinePoint() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LeaderLinePointSelect_isLeaderLinePoint(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setLeaderLinePoint(Domainmodel_LeaderLinePoint valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LeaderLinePointSelect_setLeaderLinePoint(swigCPtr, Domainmodel_LeaderLinePoint.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isLeaderLinePointWithSurface() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LeaderLinePointSelect_isLeaderLinePointWithSurface(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null argument is passed as a zero pointer through getCPtr.
  /// </summary>
  public void setLeaderLinePointWithSurface(Domainmodel_LeaderLinePointWithSurface valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LeaderLinePointSelect_setLeaderLinePointWithSurface(swigCPtr, Domainmodel_LeaderLinePointWithSurface.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
