/*
 * Wraps a native object held through a P/Invoke handle and exposes yes/no queries and setters for
 * a digital file, document, identifier, identifier set or identifier string value. Each method
 * passes the stored handle to a native entry point, then checks for an exception the native side
 * left pending and rethrows it in managed code. The wrapper may or may not own the native object,
 * and Dispose deletes it only when it does.
 */
namespace QUALENIX.Step.DOMAINMODEL {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// swigCPtr keeps the pointer as this derived type sees it, while the base class receives the
/// upcast pointer.
/// </summary>
public class Domainmodel_ExternalSourceSelect : QUALENIX.Sdai.sdai.OdDAI_SelectWrapper { private HandleRef swigCPtr; private object locker = new object();
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  
  public Domainmodel_ExternalSourceSelect(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalSourceSelect_SWIGUpcast(cPtr), cMemoryOwn) { swigCPtr = new HandleRef(this, cPtr); }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_ExternalSourceSelect obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
    // failing in managed code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
      // Locking on the instance serializes concurrent Dispose calls on the same wrapper.
      lock (this) {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        // Clearing ownership before deleting, together with zeroing the handle below, makes a
        // second Dispose skip the delete, so the native object is freed at most once.
        swigCMemOwn = false;
        DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ExternalSourceSelect(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    // The base cleanup runs whether or not this wrapper owned the native memory.
    base.Dispose(disposing);
      }
  }

  /// <summary>
  /// Builds a new native object from an existing select's pointer and passes true, so this wrapper
  /// owns it and deletes it on Dispose.
  /// </summary>
  public Domainmodel_ExternalSourceSelect(QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ExternalSourceSelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
    // Native errors are recorded as pending rather than thrown across the boundary, and this check
    // turns them into a managed exception.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isDigitalFile() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalSourceSelect_isDigitalFile(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDigitalFile(Domainmodel_DigitalFile valueToSet) {
    // A null file becomes a zero handle through getCPtr before the native setter runs.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalSourceSelect_setDigitalFile(swigCPtr, Domainmodel_DigitalFile.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isDocument() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalSourceSelect_isDocument(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDocument(Domainmodel_Document valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalSourceSelect_setDocument(swigCPtr, Domainmodel_Document.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isIdentifier() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalSourceSelect_isIdentifier(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setIdentifier(Domainmodel_Identifier valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalSourceSelect_setIdentifier(swigCPtr, Domainmodel_Identifier.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isIdentifierSet() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalSourceSelect_isIdentifierSet(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setIdentifierSet(QUALENIX.Sdai.sdai.OdDAIObjectIds valueToSet) {
    // The identifier set is passed as a native collection of object ids, again by handle.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalSourceSelect_setIdentifierSet(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isIdentifierString() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalSourceSelect_isIdentifierString(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setIdentifierString(string valueToSet) {
    // The string is marshalled by P/Invoke into the native call.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalSourceSelect_setIdentifierString(swigCPtr, valueToSet);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
