/*
 * Wraps a native select value so managed code can ask which of three alternative kinds it holds
 * and set it to one of them, with each call going through P/Invoke on the native pointer kept in
 * swigCPtr. An instance is built either around an existing native pointer or by creating a new
 * native object from an OdDAI_Select. Dispose releases the native object only when this wrapper
 * owns it. After every native call, a pending native error is checked and rethrown as a managed
 * exception.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

public class Domainmodel_OccurrenceShapeFeatureDefinitionSelect : QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_OccurrenceShapeFeatureDefinitionSelect(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceShapeFeatureDefinitionSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_OccurrenceShapeFeatureDefinitionSelect obj) {
    // A null wrapper maps to a zero handle, so callers can pass null across without a null
    // dereference here.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
  
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the native delete, so a repeated Dispose cannot delete the
          // same object twice.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_OccurrenceShapeFeatureDefinitionSelect(swigCPtr);
        }
        // Zeroing the handle makes later Dispose calls skip straight to the base, and this also
        // happens for wrappers that never owned the object.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Passes true for ownership, so this wrapper deletes the newly created native object when it is
  /// disposed.
  /// </summary>
  public Domainmodel_OccurrenceShapeFeatureDefinitionSelect(QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_OccurrenceShapeFeatureDefinitionSelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isOccurrenceShapeFeature() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceShapeFeatureDefinitionSelect_isOccurrenceShapeFeature(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setOccurrenceShapeFeature(Domainmodel_OccurrenceShapeFeature valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceShapeFeatureDefinitionSelect_setOccurrenceShapeFeature(swigCPtr, Domainmodel_OccurrenceShapeFeature.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isPartFeature() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceShapeFeatureDefinitionSelect_isPartFeature(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPartFeature(Domainmodel_PartFeature valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceShapeFeatureDefinitionSelect_setPartFeature(swigCPtr, Domainmodel_PartFeature.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isShapeFeatureDefinition() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceShapeFeatureDefinitionSelect_isShapeFeatureDefinition(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setShapeFeatureDefinition(Domainmodel_ShapeFeatureDefinition valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceShapeFeatureDefinitionSelect_setShapeFeatureDefinition(swigCPtr, Domainmodel_ShapeFeatureDefinition.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
