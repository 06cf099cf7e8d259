/*
 * Wraps a native select value whose alternatives are an identifier, a set of identifiers, an
 * identifier string, or a shape element. Each is/set method passes the stored handle to a native
 * function through the P/Invoke class and then rethrows any exception the native side left
 * pending. Building from an OdDAI_Select creates a native object that this wrapper owns, and
 * Dispose deletes it at most once.
 */
namespace QUALENIX.Step.DOMAINMODEL {

  using System;
using System.Runtime.InteropServices;

public class Domainmodel_ComponentShapeElementSelect : QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_ComponentShapeElementSelect(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ComponentShapeElementSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_ComponentShapeElementSelect obj) {
    // A null wrapper yields a zero handle, so native calls receive a null pointer instead of
    // failing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Clearing the ownership flag before deleting, and zeroing the handle afterwards, means a
        // second Dispose neither deletes again nor reaches the native call.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ComponentShapeElementSelect(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even when the handle was already zero, so base cleanup still happens.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Passing true makes this wrapper own the new native object, so Dispose will delete it.
  /// </summary>
  public Domainmodel_ComponentShapeElementSelect(QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ComponentShapeElementSelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
    // Native errors are only recorded as pending, so they surface as managed exceptions at this
    // check.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isIdentifier() {
    // The result comes straight from the native object for this alternative.
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ComponentShapeElementSelect_isIdentifier(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setIdentifier(Domainmodel_Identifier valueToSet) {
    // A null argument reaches the native side as a zero handle via getCPtr.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ComponentShapeElementSelect_setIdentifier(swigCPtr, Domainmodel_Identifier.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isIdentifierSet() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ComponentShapeElementSelect_isIdentifierSet(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setIdentifierSet(QUALENIX.Sdai.sdai.OdDAIObjectIds valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ComponentShapeElementSelect_setIdentifierSet(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isIdentifierString() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ComponentShapeElementSelect_isIdentifierString(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setIdentifierString(string valueToSet) {
    // The interop layer marshals the managed string before the native call.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ComponentShapeElementSelect_setIdentifierString(swigCPtr, valueToSet);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isShapeElement() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ComponentShapeElementSelect_isShapeElement(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setShapeElement(Domainmodel_ShapeElement valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ComponentShapeElementSelect_setShapeElement(swigCPtr, Domainmodel_ShapeElement.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Zeroed during Dispose, so any later call passes a null native pointer.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

}

}
