/*
 * Wraps a native select value that holds either an identifier object or a plain identifier string.
 * A wrapper built from an OdDAI_Select owns a newly created native object, while the pointer
 * constructor takes ownership from its caller's flag. Each query or setter passes the stored
 * handle to a native entry point. Afterwards it rethrows any exception the native side left
 * pending. Dispose deletes the native object once, only if owned, and zeroes the handle before
 * base cleanup.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

public class Domainmodel_SingleIdentifierSelect : global::QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
  /// <summary>
  /// Native pointer for this select type, separate from the upcast base pointer.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_SingleIdentifierSelect(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SingleIdentifierSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_SingleIdentifierSelect obj) {
    // Null becomes a zero handle rather than a NullReferenceException.
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock (this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the flag first, inside the lock, stops a second Dispose from deleting again.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_SingleIdentifierSelect(swigCPtr);
        }
        // With the handle zeroed, later calls to Dispose skip the delete but still reach the base.
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Ownership is true, so Dispose will delete this native object.
  /// </summary>
  public Domainmodel_SingleIdentifierSelect(QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_SingleIdentifierSelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isIdentifier() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SingleIdentifierSelect_isIdentifier(swigCPtr);
    // Checked after every native call so errors surface at the call that caused them.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setIdentifier(Domainmodel_Identifier valueToSet) {
    // A null identifier is passed as a zero handle.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SingleIdentifierSelect_setIdentifier(swigCPtr, Domainmodel_Identifier.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isIdentifierString() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SingleIdentifierSelect_isIdentifierString(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setIdentifierString(string valueToSet) {
    // The managed string is handed straight to the native setter, unlike the object setter, which
    // passes a handle.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SingleIdentifierSelect_setIdentifierString(swigCPtr, valueToSet);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
