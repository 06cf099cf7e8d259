/*
 * Wraps a native select whose possible contents are geometric items such as placements, points,
 * curves and vertex points. Each query and setter pair forwards to a native function through
 * DOMAINMODEL_GlobalsPINVOKE and checks SWIGPendingException straight after it, so native errors
 * become managed exceptions. The wrapper holds its own typed handle in swigCPtr, and the base
 * class holds an upcast view of the same pointer. Ownership, set at construction, decides whether
 * Dispose deletes the native object.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

public class Domainmodel_GeometryAssociationItemSelect : QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
  /// <summary>
  /// Typed native handle used by every call in this class, and zeroed once Dispose has run.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Used to adopt a pointer that native code already created. With cMemoryOwn false, Dispose only
  /// forgets the pointer and leaves the native object alone.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_GeometryAssociationItemSelect(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometryAssociationItemSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Yields a zero handle for null, so a null argument reaches native code as a null pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_GeometryAssociationItemSelect obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The handle check and the flag check together keep the native delete to one call. If the
  /// wrapper never owned the object, the handle is still zeroed but nothing is deleted.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before deleting, so a repeated Dispose cannot delete twice.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_GeometryAssociationItemSelect(swigCPtr);
        }
        // After this, the is and set methods send a zero handle to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Lets the base class finish its own disposal inside the same lock.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The native side builds the object from the select's handle, and the true flag makes this
  /// wrapper responsible for deleting it.
  /// </summary>
  public Domainmodel_GeometryAssociationItemSelect(QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_GeometryAssociationItemSelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
    // Rethrows any error the native constructor left pending, so a failed construction surfaces
    // here.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks the native select whether it holds an axis placement. The pending check runs before ret
  /// is used, so errors are not mistaken for false.
  /// </summary>
  public bool isAxisPlacement() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometryAssociationItemSelect_isAxisPlacement(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the native handle of valueToSet crosses the boundary, taken through its own getCPtr.
  /// </summary>
  public void setAxisPlacement(Domainmodel_AxisPlacement valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometryAssociationItemSelect_setAxisPlacement(swigCPtr, Domainmodel_AxisPlacement.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isCartesianPoint() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometryAssociationItemSelect_isCartesianPoint(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setCartesianPoint(Domainmodel_CartesianPoint valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometryAssociationItemSelect_setCartesianPoint(swigCPtr, Domainmodel_CartesianPoint.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Queries the curve alternative the same way, with the native side giving the answer.
  /// </summary>
  public bool isCurve() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometryAssociationItemSelect_isCurve(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setCurve(Domainmodel_Curve valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometryAssociationItemSelect_setCurve(swigCPtr, Domainmodel_Curve.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isEdgeCurve() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometryAssociationItemSelect_isEdgeCurve(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEdgeCurve(Domainmodel_EdgeCurve valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometryAssociationItemSelect_setEdgeCurve(swigCPtr, Domainmodel_EdgeCurve.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isExternalRepresentationItem() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometryAssociationItemSelect_isExternalRepresentationItem(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setExternalRepresentationItem(Domainmodel_ExternalRepresentationItem valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometryAssociationItemSelect_setExternalRepresentationItem(swigCPtr, Domainmodel_ExternalRepresentationItem.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isVertexPoint() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometryAssociationItemSelect_isVertexPoint(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like the other setters, it returns nothing, so callers confirm the change through
  /// isVertexPoint.
  /// </summary>
  public void setVertexPoint(Domainmodel_VertexPoint valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometryAssociationItemSelect_setVertexPoint(swigCPtr, Domainmodel_VertexPoint.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
