/*
 * Holds a native select value behind a HandleRef and lets managed code test whether it holds, or
 * set it to, one of two relationship member types. Every constructor goes through the (IntPtr,
 * bool) one, which gives the upcast pointer to the base wrapper and keeps the raw pointer for this
 * class's own calls. Each query or setter passes that pointer to a DOMAINMODEL_GlobalsPINVOKE
 * function, then rethrows any exception the native side left pending. Dispose deletes the native
 * object only when this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wrapper for the DAI Select class
/// </summary>
public class Domainmodel_PartContactFeatureFitRelationshipDefinitionSelect : QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
  /// <summary>
  /// Raw native pointer kept alongside the upcast one given to the base class; every method here
  /// passes it to the native functions.
  /// </summary>
  private HandleRef swigCPtr;
  private System.Object locker = new System.Object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_PartContactFeatureFitRelationshipDefinitionSelect(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartContactFeatureFitRelationshipDefinitionSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_PartContactFeatureFitRelationshipDefinitionSelect obj) {
    // A null wrapper maps to a zero handle instead of throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Clearing the ownership flag before the delete keeps a repeated Dispose from deleting the
        // native object twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_PartContactFeatureFitRelationshipDefinitionSelect(swigCPtr);
        }
        // The handle is zeroed whether or not it was owned, so a later Dispose skips straight to
        // the base class.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Builds a new native select from an existing one and owns it (cMemoryOwn is true), so Dispose
  /// will delete it.
  /// </summary>
  public Domainmodel_PartContactFeatureFitRelationshipDefinitionSelect(QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_PartContactFeatureFitRelationshipDefinitionSelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
    // Native failure is reported through the pending-exception slot, not a return value, so it is
    // checked after construction.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// check select if member of type Domainmodel_ContactFeatureDefinitionFitRelationship
  /// <returns>true if success else false</returns>
  /// </summary>
  public bool isContactFeatureDefinitionFitRelationship() {
    // The result is held until the pending-exception check, so a native error throws instead of
    // returning a meaningless false.
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartContactFeatureFitRelationshipDefinitionSelect_isContactFeatureDefinitionFitRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// set select as member of type Domainmodel_ContactFeatureDefinitionFitRelationship
  /// </summary>
  public void setContactFeatureDefinitionFitRelationship(Domainmodel_ContactFeatureDefinitionFitRelationship valueToSet) {
    // A null valueToSet reaches the native setter as a zero handle through getCPtr.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartContactFeatureFitRelationshipDefinitionSelect_setContactFeatureDefinitionFitRelationship(swigCPtr, Domainmodel_ContactFeatureDefinitionFitRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// check select if member of type Domainmodel_ShapeFeatureDefinitionElementRelationship
  /// <returns>true if success else false</returns>
  /// </summary>
  public bool isShapeFeatureDefinitionElementRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartContactFeatureFitRelationshipDefinitionSelect_isShapeFeatureDefinitionElementRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// set select as member of type Domainmodel_ShapeFeatureDefinitionElementRelationship
  /// </summary>
  public void setShapeFeatureDefinitionElementRelationship(Domainmodel_ShapeFeatureDefinitionElementRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartContactFeatureFitRelationshipDefinitionSelect_setShapeFeatureDefinitionElementRelationship(swigCPtr, Domainmodel_ShapeFeatureDefinitionElementRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
