/*
 * Wraps a native select value that can hold one of six domain-model entity kinds, and exposes an
 * is/set pair for each kind that forwards to native functions in DOMAINMODEL_GlobalsPINVOKE. Every
 * call passes this object's native handle and then checks for a pending native exception,
 * rethrowing it as a managed one. A wrapper comes either from an existing native pointer with an
 * ownership flag, or from an OdDAI_Select, which creates a new native object that this wrapper
 * owns. Dispose frees the native object only when it is owned.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

public class Domainmodel_AssemblyShapeConstraintOrJointDefinitionSelect : Sdai.sdai.OdDAI_SelectWrapper {
  /// <summary>
  /// Native pointer for this derived type, kept apart from the upcast pointer held by the base;
  /// reset to zero once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  private Object locker = new Object ();

  [EditorBrowsable (EditorBrowsableState.Never)]
  public Domainmodel_AssemblyShapeConstraintOrJointDefinitionSelect (IntPtr cPtr, bool cMemoryOwn) : base (DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyShapeConstraintOrJointDefinitionSelect_SWIGUpcast (cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef (this, cPtr);
  }

  [EditorBrowsable (EditorBrowsableState.Never)]
  public static HandleRef getCPtr (Domainmodel_AssemblyShapeConstraintOrJointDefinitionSelect obj) {
    // A null wrapper maps to a zero handle, so native calls get a null pointer instead of the
    // caller dereferencing null.
    return (obj == null) ? new HandleRef (null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose (bool disposing) {
    // Clearing the ownership flag before the delete call, and zeroing the handle afterwards, means
    // a second Dispose skips the delete and only repeats the base call.
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_AssemblyShapeConstraintOrJointDefinitionSelect (swigCPtr);
        }
        swigCPtr = new HandleRef (null, IntPtr.Zero);
      }
      base.Dispose (disposing);
    }
  }

  /// <summary>
  /// The new native object is built from the given select's pointer and is owned by this wrapper
  /// (true), so Dispose deletes it; a native failure during construction surfaces as the pending
  /// exception.
  /// </summary>
  public Domainmodel_AssemblyShapeConstraintOrJointDefinitionSelect (Sdai.sdai.OdDAI_Select select) : this (DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_AssemblyShapeConstraintOrJointDefinitionSelect (Sdai.sdai.OdDAI_Select.getCPtr (select)), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve ();
  }

  /// <summary>
  /// Reports whether the select currently holds this kind; if the native call left an exception
  /// pending, it is thrown and the returned flag is never seen.
  /// </summary>
  public bool isPartShapeElement () {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyShapeConstraintOrJointDefinitionSelect_isPartShapeElement (swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve ();
    return ret;
  }

  /// <summary>
  /// Passes the argument's native handle, which is zero when valueToSet is null, then rethrows any
  /// pending native exception.
  /// </summary>
  public void setPartShapeElement (Domainmodel_PartShapeElement valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyShapeConstraintOrJointDefinitionSelect_setPartShapeElement (swigCPtr, Domainmodel_PartShapeElement.getCPtr (valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve ();
  }

  /// <summary>
  /// Same pattern as isPartShapeElement, for the relationship kind.
  /// </summary>
  public bool isPartShapeElementRelationship () {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyShapeConstraintOrJointDefinitionSelect_isPartShapeElementRelationship (swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve ();
    return ret;
  }

  /// <summary>
  /// Same handle-passing pattern as setPartShapeElement.
  /// </summary>
  public void setPartShapeElementRelationship (Domainmodel_PartShapeElementRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyShapeConstraintOrJointDefinitionSelect_setPartShapeElementRelationship (swigCPtr, Domainmodel_PartShapeElementRelationship.getCPtr (valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve ();
  }

  /// <summary>
  /// Checks for the shape feature definition kind in the same way as the other is-methods.
  /// </summary>
  public bool isShapeFeatureDefinition () {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyShapeConstraintOrJointDefinitionSelect_isShapeFeatureDefinition (swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve ();
    return ret;
  }

  /// <summary>
  /// A null argument reaches native code as a zero pointer through getCPtr.
  /// </summary>
  public void setShapeFeatureDefinition (Domainmodel_ShapeFeatureDefinition valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyShapeConstraintOrJointDefinitionSelect_setShapeFeatureDefinition (swigCPtr, Domainmodel_ShapeFeatureDefinition.getCPtr (valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve ();
  }

  /// <summary>
  /// The flag is returned only if no native exception is pending.
  /// </summary>
  public bool isShapeFeatureDefinitionElement () {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyShapeConstraintOrJointDefinitionSelect_isShapeFeatureDefinitionElement (swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve ();
    return ret;
  }

  public void setShapeFeatureDefinitionElement (Domainmodel_ShapeFeatureDefinitionElement valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyShapeConstraintOrJointDefinitionSelect_setShapeFeatureDefinitionElement (swigCPtr, Domainmodel_ShapeFeatureDefinitionElement.getCPtr (valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve ();
  }

  /// <summary>
  /// Same check-then-rethrow pattern for the element relationship kind.
  /// </summary>
  public bool isShapeFeatureDefinitionElementRelationship () {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyShapeConstraintOrJointDefinitionSelect_isShapeFeatureDefinitionElementRelationship (swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve ();
    return ret;
  }

  public void setShapeFeatureDefinitionElementRelationship (Domainmodel_ShapeFeatureDefinitionElementRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyShapeConstraintOrJointDefinitionSelect_setShapeFeatureDefinitionElementRelationship (swigCPtr, Domainmodel_ShapeFeatureDefinitionElementRelationship.getCPtr (valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve ();
  }

  /// <summary>
  /// Checks for the last of the six kinds in the same way.
  /// </summary>
  public bool isShapeFeatureDefinitionRelationship () {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyShapeConstraintOrJointDefinitionSelect_isShapeFeatureDefinitionRelationship (swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve ();
    return ret;
  }

  /// <summary>
  /// Same forwarding and rethrow as the other setters; after it returns, the matching is-method's
  /// result comes from native code.
  /// </summary>
  public void setShapeFeatureDefinitionRelationship (Domainmodel_ShapeFeatureDefinitionRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyShapeConstraintOrJointDefinitionSelect_setShapeFeatureDefinitionRelationship (swigCPtr, Domainmodel_ShapeFeatureDefinitionRelationship.getCPtr (valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve ();
  }

}

}
