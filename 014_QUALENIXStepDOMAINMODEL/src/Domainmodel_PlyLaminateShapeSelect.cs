/*
 * Wraps a native select value for a ply laminate shape that can hold one of several representation
 * kinds, with a query and a setter for each kind. Every method passes the native handle in
 * swigCPtr to a DOMAINMODEL_GlobalsPINVOKE entry point, then checks the pending-exception slot and
 * rethrows any error raised on the native side as a managed exception. Building from an
 * OdDAI_Select creates a native object this wrapper owns, and Dispose releases it once and then
 * clears the handle.
 */
namespace QUALENIX.Step.DOMAINMODEL {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// The base wrapper is given the pointer converted to its own type, while this class keeps the
/// handle for its own type in swigCPtr.
/// </summary>
public class Domainmodel_PlyLaminateShapeSelect : QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
  /// <summary>
  /// Handle to the native object as this class's type; HandleRef keeps this wrapper reachable for
  /// the length of each native call. It is set to zero by Dispose.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_PlyLaminateShapeSelect(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyLaminateShapeSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_PlyLaminateShapeSelect obj) {
    // A null wrapper maps to a zero handle, so callers passing null send a null pointer to the
    // native side instead of getting a NullReferenceException here.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null,global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  private object locker = new object();
  /// <summary>
  /// Deletes the native object only when the handle is non-zero and this wrapper owns it. The
  /// ownership flag is cleared before the delete call, so a second Dispose finds a zero handle and
  /// does nothing but call the base. Locking on the instance keeps two threads from deleting at
  /// once.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Deletion goes through this class's own delete function, not the base's, so the native
          // object is destroyed as its full type.
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_PlyLaminateShapeSelect(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native object from the given select's pointer and passes true, so this wrapper
  /// owns it and Dispose will delete it.
  /// </summary>
  public Domainmodel_PlyLaminateShapeSelect(QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_PlyLaminateShapeSelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
    // The check follows construction because a failure in the native constructor is only reported
    // through the pending-exception slot.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks the native select whether it currently holds a composite sheet representation; the answer
  /// comes wholly from the native side.
  /// </summary>
  public bool isCompositeSheetRepresentation() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyLaminateShapeSelect_isCompositeSheetRepresentation(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null argument reaches the native side as a zero pointer through getCPtr, and the
  /// pending-exception check surfaces any error it raises.
  /// </summary>
  public void setCompositeSheetRepresentation(Domainmodel_CompositeSheetRepresentation valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyLaminateShapeSelect_setCompositeSheetRepresentation(swigCPtr, Domainmodel_CompositeSheetRepresentation.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same query pattern as the other is-methods, for the external advanced brep kind.
  /// </summary>
  public bool isExternalAdvancedBrepShapeRepresentation() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyLaminateShapeSelect_isExternalAdvancedBrepShapeRepresentation(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the select to the given external advanced brep representation, passing only its native
  /// pointer.
  /// </summary>
  public void setExternalAdvancedBrepShapeRepresentation(Domainmodel_ExternalAdvancedBrepShapeRepresentation valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyLaminateShapeSelect_setExternalAdvancedBrepShapeRepresentation(swigCPtr, Domainmodel_ExternalAdvancedBrepShapeRepresentation.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for the external CSG kind.
  /// </summary>
  public bool isExternalCsgShapeRepresentation() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyLaminateShapeSelect_isExternalCsgShapeRepresentation(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the external CSG representation; the argument's managed wrapper is not changed by this
  /// call.
  /// </summary>
  public void setExternalCsgShapeRepresentation(Domainmodel_ExternalCsgShapeRepresentation valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyLaminateShapeSelect_setExternalCsgShapeRepresentation(swigCPtr, Domainmodel_ExternalCsgShapeRepresentation.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for the external curve swept solid kind.
  /// </summary>
  public bool isExternalCurveSweptSolidShapeRepresentation() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyLaminateShapeSelect_isExternalCurveSweptSolidShapeRepresentation(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setExternalCurveSweptSolidShapeRepresentation(Domainmodel_ExternalCurveSweptSolidShapeRepresentation valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyLaminateShapeSelect_setExternalCurveSweptSolidShapeRepresentation(swigCPtr, Domainmodel_ExternalCurveSweptSolidShapeRepresentation.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for the external elementary brep kind.
  /// </summary>
  public bool isExternalElementaryBrepShapeRepresentation() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyLaminateShapeSelect_isExternalElementaryBrepShapeRepresentation(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setExternalElementaryBrepShapeRepresentation(Domainmodel_ExternalElementaryBrepShapeRepresentation valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyLaminateShapeSelect_setExternalElementaryBrepShapeRepresentation(swigCPtr, Domainmodel_ExternalElementaryBrepShapeRepresentation.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for the external faceted brep kind.
  /// </summary>
  public bool isExternalFacetedBrepShapeRepresentation() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyLaminateShapeSelect_isExternalFacetedBrepShapeRepresentation(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setExternalFacetedBrepShapeRepresentation(Domainmodel_ExternalFacetedBrepShapeRepresentation valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyLaminateShapeSelect_setExternalFacetedBrepShapeRepresentation(swigCPtr, Domainmodel_ExternalFacetedBrepShapeRepresentation.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for the external tessellated kind.
  /// </summary>
  public bool isExternalTessellatedShapeRepresentation() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyLaminateShapeSelect_isExternalTessellatedShapeRepresentation(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setExternalTessellatedShapeRepresentation(Domainmodel_ExternalTessellatedShapeRepresentation valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyLaminateShapeSelect_setExternalTessellatedShapeRepresentation(swigCPtr, Domainmodel_ExternalTessellatedShapeRepresentation.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for the three-dimensional geometry set kind.
  /// </summary>
  public bool isThreeDGeometrySet() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyLaminateShapeSelect_isThreeDGeometrySet(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the select to the given geometry set; as with the other setters, only its native pointer
  /// is passed.
  /// </summary>
  public void setThreeDGeometrySet(Domainmodel_ThreeDGeometrySet valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyLaminateShapeSelect_setThreeDGeometrySet(swigCPtr, Domainmodel_ThreeDGeometrySet.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
