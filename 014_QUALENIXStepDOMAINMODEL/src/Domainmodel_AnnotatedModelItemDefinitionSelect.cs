/*
 * Wraps a native select object and lets managed code ask whether it holds one of eight entity
 * kinds, or store an entity of one of those kinds in it. Each is method and each set method makes
 * one native call through swigCPtr and then checks
 * DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException, so an error recorded on the native side is
 * thrown as a managed exception. Construction either adopts an existing pointer or creates a
 * native object from an OdDAI_Select. Dispose frees the native object only if this wrapper owns
 * it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

public class Domainmodel_AnnotatedModelItemDefinitionSelect : QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
  /// <summary>
  /// The base receives the pointer after Domainmodel_AnnotatedModelItemDefinitionSelect_SWIGUpcast
  /// converts it to the base type. This class keeps the unconverted cPtr for its own native calls.
  /// cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public Domainmodel_AnnotatedModelItemDefinitionSelect(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotatedModelItemDefinitionSelect_SWIGUpcast(cPtr), cMemoryOwn)
{
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a HandleRef over IntPtr.Zero, so native code receives a zero pointer
  /// instead of the call failing here with a null reference.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_AnnotatedModelItemDefinitionSelect obj) 
{
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The HandleRef ties this wrapper to the pointer so the wrapper stays reachable during a native
  /// call; Dispose resets it to zero.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();

  protected override void Dispose(bool disposing) {
    // Locking the instance stops two threads that dispose at the same time from both reaching the
    // delete call.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if(swigCMemOwn) {
          // Ownership is cleared before the delete, so a repeated Dispose call cannot delete the
          // same native object twice.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_AnnotatedModelItemDefinitionSelect(swigCPtr);
        }
        // Once the handle is zero, later Dispose calls skip this block. A wrapper built with
        // cMemoryOwn false also gets here, but it does not free the native object.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Base disposal runs on every call, including calls where the handle was already zero.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native object from the given select's pointer and passes true, so this wrapper
  /// owns it and Dispose will delete it.
  /// </summary>
  public Domainmodel_AnnotatedModelItemDefinitionSelect(QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_AnnotatedModelItemDefinitionSelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
    // A native failure is only recorded during the call; this check throws it before the
    // constructor returns, so no half-built wrapper is handed out.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isGeometricDimension() {
    // The result is stored before the pending check, so a recorded native error is thrown instead
    // of the value being returned.
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotatedModelItemDefinitionSelect_isGeometricDimension(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setGeometricDimension(Domainmodel_GeometricDimension valueToSet) {
    // Hands native code the entity's handle. The check that follows is the only way a native
    // rejection reaches the caller, so it has to stay directly after the call.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotatedModelItemDefinitionSelect_setGeometricDimension(swigCPtr, Domainmodel_GeometricDimension.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isGeometricTolerance() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotatedModelItemDefinitionSelect_isGeometricTolerance(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setGeometricTolerance(Domainmodel_GeometricTolerance valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotatedModelItemDefinitionSelect_setGeometricTolerance(swigCPtr, Domainmodel_GeometricTolerance.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isPartView() {
    // Each is method asks about one kind and returns false or true as native code answers; the
    // answer comes from the native select, not from anything cached here.
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotatedModelItemDefinitionSelect_isPartView(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPartView(Domainmodel_PartView valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotatedModelItemDefinitionSelect_setPartView(swigCPtr, Domainmodel_PartView.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isPropertyDefinition() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotatedModelItemDefinitionSelect_isPropertyDefinition(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPropertyDefinition(Domainmodel_PropertyDefinition valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotatedModelItemDefinitionSelect_setPropertyDefinition(swigCPtr, Domainmodel_PropertyDefinition.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isPropertyValueAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotatedModelItemDefinitionSelect_isPropertyValueAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPropertyValueAssignment(Domainmodel_PropertyValueAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotatedModelItemDefinitionSelect_setPropertyValueAssignment(swigCPtr, Domainmodel_PropertyValueAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isShapeElement() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotatedModelItemDefinitionSelect_isShapeElement(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setShapeElement(Domainmodel_ShapeElement valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotatedModelItemDefinitionSelect_setShapeElement(swigCPtr, Domainmodel_ShapeElement.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isShapeElementRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotatedModelItemDefinitionSelect_isShapeElementRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setShapeElementRelationship(Domainmodel_ShapeElementRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotatedModelItemDefinitionSelect_setShapeElementRelationship(swigCPtr, Domainmodel_ShapeElementRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same read-then-check order as the other tests, so an error is never hidden behind a false
  /// result.
  /// </summary>
  public bool isShapeFeatureDefinition() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotatedModelItemDefinitionSelect_isShapeFeatureDefinition(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// After this call returns without an exception, the native select holds the given shape feature
  /// definition's handle.
  /// </summary>
  public void setShapeFeatureDefinition(Domainmodel_ShapeFeatureDefinition valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotatedModelItemDefinitionSelect_setShapeFeatureDefinition(swigCPtr, Domainmodel_ShapeFeatureDefinition.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
