/*
 * Wraps a native select object through P/Invoke and exposes its two alternatives, a boundary curve
 * set and a loop, as test and set calls. Every call passes the stored handle to the native side.
 * Afterwards it rethrows any exception the native side left pending, so a native failure surfaces
 * as a managed exception at the call that caused it.
 */
namespace QUALENIX.Step.DOMAINMODEL {
public class Domainmodel_BoundaryClassZoneSelect : QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_BoundaryClassZoneSelect(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BoundaryClassZoneSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_BoundaryClassZoneSelect obj) {
    // A null wrapper yields a zero handle, so the native side receives a null pointer.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        // Ownership is cleared before deleting and the handle is zeroed afterwards. A second
        // Dispose therefore skips both steps and never deletes twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_BoundaryClassZoneSelect(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Builds a new native object from the given select's pointer and owns it, so Dispose will delete
  /// it.
  /// </summary>
  public Domainmodel_BoundaryClassZoneSelect(QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_BoundaryClassZoneSelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isBoundaryCurveSet() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BoundaryClassZoneSelect_isBoundaryCurveSet(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null argument is passed on as a zero handle.
  /// </summary>
  public void setBoundaryCurveSet(Domainmodel_BoundaryCurveSet valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BoundaryClassZoneSelect_setBoundaryCurveSet(swigCPtr, Domainmodel_BoundaryCurveSet.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isLoop() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BoundaryClassZoneSelect_isLoop(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setLoop(Domainmodel_Loop valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BoundaryClassZoneSelect_setLoop(swigCPtr, Domainmodel_Loop.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
}
}
