/*
 * Wraps a native point-select object so managed code can test and set its cartesian-point,
 * degenerate-pcurve, point-on-curve and point-on-surface alternatives. Every query and setter
 * forwards the held native pointer to a DOMAINMODEL_GlobalsPINVOKE entry point, then rethrows any
 * exception the native side left pending. Building from an OdDAI_Select creates a native object
 * this wrapper owns, and Dispose deletes it at most once.
 */
namespace QUALENIX.Step.DOMAINMODEL {
using System;
using System.Runtime.InteropServices;
public class Domainmodel_PointSelect : QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
  /// <summary>
  /// Keeps the pointer as given, used by every call in this class, while the base receives the
  /// pointer returned by Domainmodel_PointSelect_SWIGUpcast.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_PointSelect(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_PointSelect obj) {
    // A null wrapper yields a zero handle, so callers can pass a null pointer to native code
    // instead of failing in managed code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // Only an owning wrapper deletes; one built with cMemoryOwn false just drops its handle
        // and leaves the native object alive.
        if (swigCMemOwn) {
          // Clearing ownership before the delete, together with zeroing the handle below, makes a
          // repeated Dispose skip the native delete.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_PointSelect(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Passes true for ownership, so Dispose will delete the native object created here.
  /// </summary>
  public Domainmodel_PointSelect(QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_PointSelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isCartesianPoint() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointSelect_isCartesianPoint(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setCartesianPoint(Domainmodel_CartesianPoint valueToSet) {
    // A null valueToSet arrives as a zero handle through getCPtr.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointSelect_setCartesianPoint(swigCPtr, Domainmodel_CartesianPoint.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isDegeneratePcurve() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointSelect_isDegeneratePcurve(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDegeneratePcurve(Domainmodel_DegeneratePcurve valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointSelect_setDegeneratePcurve(swigCPtr, Domainmodel_DegeneratePcurve.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isPointOnCurve() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointSelect_isPointOnCurve(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPointOnCurve(Domainmodel_PointOnCurve valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointSelect_setPointOnCurve(swigCPtr, Domainmodel_PointOnCurve.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isPointOnSurface() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointSelect_isPointOnSurface(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPointOnSurface(Domainmodel_PointOnSurface valueToSet) {
    // As with each call above, the pending-exception check must follow the native call, or a
    // native error would go unreported.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointSelect_setPointOnSurface(swigCPtr, Domainmodel_PointOnSurface.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
