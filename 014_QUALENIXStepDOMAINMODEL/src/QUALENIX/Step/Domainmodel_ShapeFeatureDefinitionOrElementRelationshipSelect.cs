/*
 * Wraps a native select value in a managed object that holds its pointer in a handle and offers
 * one query and one setter for each of two alternatives. Either constructor records the pointer,
 * and the one taking a select builds a new native object that this wrapper owns. After every
 * native call the shared pending-exception slot is checked, so a native failure becomes a managed
 * exception. Dispose releases the native object only while ownership is held.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace QUALENIX.Step
{
namespace DOMAINMODEL
{

public class Domainmodel_ShapeFeatureDefinitionOrElementRelationshipSelect : QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
	/// <summary>
	/// The native pointer is kept in a HandleRef tied to this wrapper, so the wrapper stays
	/// reachable while a native call is using it; Dispose resets it to zero.
	/// </summary>
	private HandleRef swigCPtr;
	private Object locker = new Object();

  [EditorBrowsable(EditorBrowsableState.Never)]
	public Domainmodel_ShapeFeatureDefinitionOrElementRelationshipSelect(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionOrElementRelationshipSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_ShapeFeatureDefinitionOrElementRelationshipSelect obj) {
      // A null wrapper maps to a zero handle, so callers can pass null straight into native calls.
      if (Object.ReferenceEquals(obj, null))
         return new HandleRef(null, IntPtr.Zero);
      return obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The lock makes the check, delete and reset one step, so two Dispose calls cannot both
    // delete; after the first call the handle is zero and the second only reaches base.Dispose.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete call so that a later pass never deletes again.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ShapeFeatureDefinitionOrElementRelationshipSelect(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Passing true makes this wrapper the owner of the new native object, which Dispose then frees.
  /// </summary>
  public Domainmodel_ShapeFeatureDefinitionOrElementRelationshipSelect(QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ShapeFeatureDefinitionOrElementRelationshipSelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
      // The native constructor reports failure through the pending slot, which is checked only
      // after this wrapper has stored the pointer.
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isShapeFeatureDefinitionElementRelationship() {
    bool r = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionOrElementRelationshipSelect_isShapeFeatureDefinitionElementRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return r;
  }

  /// <summary>
  /// The value travels as its native handle, and a null value becomes a zero handle through
  /// getCPtr.
  /// </summary>
  public void setShapeFeatureDefinitionElementRelationship(Domainmodel_ShapeFeatureDefinitionElementRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionOrElementRelationshipSelect_setShapeFeatureDefinitionElementRelationship(swigCPtr, Domainmodel_ShapeFeatureDefinitionElementRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isShapeFeatureDefinitionRelationship() {
    bool r = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionOrElementRelationshipSelect_isShapeFeatureDefinitionRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return r;
  }

  public void setShapeFeatureDefinitionRelationship(Domainmodel_ShapeFeatureDefinitionRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionOrElementRelationshipSelect_setShapeFeatureDefinitionRelationship(swigCPtr, Domainmodel_ShapeFeatureDefinitionRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
}
