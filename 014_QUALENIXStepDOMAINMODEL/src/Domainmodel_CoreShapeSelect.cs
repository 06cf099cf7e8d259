/*
 * Wraps a native select value that can hold one of four shape representation kinds, with a test
 * and a setter for each kind. Every method forwards to a native function through P/Invoke and then
 * rethrows any exception the native call left pending. The native pointer lives in a HandleRef,
 * while the base wrapper holds an upcast pointer to the same object. Dispose deletes the native
 * object only when this wrapper owns it, then clears the handle.
 */
namespace QUALENIX.Step.DOMAINMODEL {
using System;
using System.Runtime.InteropServices;

public class Domainmodel_CoreShapeSelect : QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
  /// <summary>
  /// Pointer typed for this class, distinct from the upcast pointer the base keeps; Dispose sets it
  /// to zero so a later release skips native deletion.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_CoreShapeSelect(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CoreShapeSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_CoreShapeSelect obj) {
    // A null wrapper yields a zero handle, so native calls receive a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete call, so a repeated Dispose cannot delete the
          // same native object twice.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_CoreShapeSelect(swigCPtr);
        }
        // The handle is zeroed even when not owned, so this wrapper stops pointing at memory
        // another owner may free.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs whether or not a native delete happened, so the base always releases its own state.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The new native object is built from the given select and owned here, so Dispose will delete
  /// it; a null select passes a zero pointer.
  /// </summary>
  public Domainmodel_CoreShapeSelect(QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_CoreShapeSelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isBeveledSheetRepresentation() {
    // True when the native value currently holds this kind; the pending check below runs before
    // the result is returned.
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CoreShapeSelect_isBeveledSheetRepresentation(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setBeveledSheetRepresentation(Domainmodel_BeveledSheetRepresentation valueToSet) {
    // A null argument reaches native code as a zero pointer through getCPtr.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CoreShapeSelect_setBeveledSheetRepresentation(swigCPtr, Domainmodel_BeveledSheetRepresentation.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isExternalAdvancedBrepShapeRepresentation() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CoreShapeSelect_isExternalAdvancedBrepShapeRepresentation(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setExternalAdvancedBrepShapeRepresentation(Domainmodel_ExternalAdvancedBrepShapeRepresentation valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CoreShapeSelect_setExternalAdvancedBrepShapeRepresentation(swigCPtr, Domainmodel_ExternalAdvancedBrepShapeRepresentation.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isExternalFacetedBrepShapeRepresentation() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CoreShapeSelect_isExternalFacetedBrepShapeRepresentation(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setExternalFacetedBrepShapeRepresentation(Domainmodel_ExternalFacetedBrepShapeRepresentation valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CoreShapeSelect_setExternalFacetedBrepShapeRepresentation(swigCPtr, Domainmodel_ExternalFacetedBrepShapeRepresentation.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isExternalTessellatedShapeRepresentation() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CoreShapeSelect_isExternalTessellatedShapeRepresentation(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setExternalTessellatedShapeRepresentation(Domainmodel_ExternalTessellatedShapeRepresentation valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CoreShapeSelect_setExternalTessellatedShapeRepresentation(swigCPtr, Domainmodel_ExternalTessellatedShapeRepresentation.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
