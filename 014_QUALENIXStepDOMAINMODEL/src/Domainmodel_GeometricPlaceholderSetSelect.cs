/*
 * Wraps a native select value that can hold one of five geometric entity kinds. Every query and
 * assignment is forwarded through DOMAINMODEL_GlobalsPINVOKE calls on the native handle in
 * swigCPtr. That handle is set in the constructor, read by every member, and zeroed by Dispose.
 * After each native call the code checks the pending-exception flag and rethrows, so native errors
 * surface as managed exceptions in the calling method.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Step.DOMAINMODEL {
public class Domainmodel_GeometricPlaceholderSetSelect : QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private readonly object locker = new object();
  /// <summary>
  /// The base receives a pointer converted by the native upcast call, while swigCPtr keeps the
  /// pointer as passed. cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_GeometricPlaceholderSetSelect(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricPlaceholderSetSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_GeometricPlaceholderSetSelect obj) {
    // A null wrapper maps to a zero handle, so callers can pass null into native calls without
    // dereferencing it here.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The native delete runs only if the handle is non-zero and this wrapper owns the object.
  /// Clearing swigCMemOwn first and zeroing the handle afterwards means a second Dispose skips the
  /// delete. The base class is disposed in every case.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_GeometricPlaceholderSetSelect(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native select from an existing one and marks it owned (true), so Dispose will
  /// delete it. A null select becomes a zero handle through getCPtr.
  /// </summary>
  public Domainmodel_GeometricPlaceholderSetSelect(QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_GeometricPlaceholderSetSelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
    // Rethrows a failure raised while the native object was being built.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isAxisPlacement() {
    // Asks the native side whether the currently stored value is an axis placement; the other
    // is-methods follow the same pattern for their kinds.
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricPlaceholderSetSelect_isAxisPlacement(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setAxisPlacement(Domainmodel_AxisPlacement valueToSet) {
    // Stores the given entity's handle as the select's value; a null argument is sent as a zero
    // handle.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricPlaceholderSetSelect_setAxisPlacement(swigCPtr, Domainmodel_AxisPlacement.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isCartesianPoint() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricPlaceholderSetSelect_isCartesianPoint(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setCartesianPoint(Domainmodel_CartesianPoint valueToSet) {
    // Same pattern as setAxisPlacement, for a cartesian point.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricPlaceholderSetSelect_setCartesianPoint(swigCPtr, Domainmodel_CartesianPoint.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isPlanarBox() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricPlaceholderSetSelect_isPlanarBox(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPlanarBox(Domainmodel_PlanarBox valueToSet) {
    // Same pattern, for a planar box; any pending native error is rethrown on the next line.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricPlaceholderSetSelect_setPlanarBox(swigCPtr, Domainmodel_PlanarBox.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isPointOnCurve() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricPlaceholderSetSelect_isPointOnCurve(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPointOnCurve(Domainmodel_PointOnCurve valueToSet) {
    // Same pattern, for a point on a curve.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricPlaceholderSetSelect_setPointOnCurve(swigCPtr, Domainmodel_PointOnCurve.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isPointOnSurface() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricPlaceholderSetSelect_isPointOnSurface(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPointOnSurface(Domainmodel_PointOnSurface valueToSet) {
    // Same pattern, for a point on a surface; this is the last of the five kinds the select can
    // hold.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricPlaceholderSetSelect_setPointOnSurface(swigCPtr, Domainmodel_PointOnSurface.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
