/*
 * Wraps a native select value with three alternatives: an identifier, a set of object ids, and a
 * string. Each alternative has a query and a setter, and each one forwards this wrapper's handle
 * through a P/Invoke call. After every constructor, query and setter call, an error recorded on
 * the native side is rethrown as a managed exception. Dispose deletes the native object at most
 * once, and only when the wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

public class Domainmodel_IdentifierSelect : QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
  /// <summary>
  /// Keeps the unconverted native pointer for the calls made by this type, while the base class
  /// receives the pointer converted by the upcast call.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();
  
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_IdentifierSelect(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IdentifierSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_IdentifierSelect obj) {
    // A null wrapper yields a zero handle, so callers can pass null without a check of their own.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing ownership before the delete means a repeated Dispose never frees the object
          // twice.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_IdentifierSelect(swigCPtr);
        }
        // The handle is zeroed even when it is not owned, which marks this wrapper as released.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Passing true makes this wrapper own the new native object, so Dispose deletes it.
  /// </summary>
  public Domainmodel_IdentifierSelect(QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_IdentifierSelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isIdentifier() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IdentifierSelect_isIdentifier(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setIdentifier(Domainmodel_Identifier valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IdentifierSelect_setIdentifier(swigCPtr, Domainmodel_Identifier.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isIdentifierSet() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IdentifierSelect_isIdentifierSet(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setIdentifierSet(QUALENIX.Sdai.sdai.OdDAIObjectIds valueToSet) {
    // A null collection becomes a zero handle through getCPtr before the call.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IdentifierSelect_setIdentifierSet(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isIdentifierString() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IdentifierSelect_isIdentifierString(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setIdentifierString(string valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IdentifierSelect_setIdentifierString(swigCPtr, valueToSet);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
