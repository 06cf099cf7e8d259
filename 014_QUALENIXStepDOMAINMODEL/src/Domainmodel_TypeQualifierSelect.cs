/*
 * Wraps a native select value that can hold an external or a predefined type qualifier, so callers
 * can test which kind it holds and set either one. Each method passes the stored handle to a
 * native entry point, then rethrows any exception the native side left pending. Building from an
 * OdDAI_Select creates a new native object that this wrapper owns, and Dispose releases it once
 * and clears the handle.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

public class Domainmodel_TypeQualifierSelect : QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
  /// <summary>
  /// Handle to the native object as this exact type, while the base class receives the upcast
  /// pointer.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_TypeQualifierSelect(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TypeQualifierSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_TypeQualifierSelect obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  private object locker = new object();

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        // Clearing the flag before deleting, and zeroing the handle below, keeps a repeated
        // Dispose from deleting the same object twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_TypeQualifierSelect(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Passes true, so this wrapper owns the native object built from select.
  /// </summary>
  public Domainmodel_TypeQualifierSelect(QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_TypeQualifierSelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isExternalTypeQualifier() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TypeQualifierSelect_isExternalTypeQualifier(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null valueToSet reaches the native call as a zero handle through getCPtr.
  /// </summary>
  public void setExternalTypeQualifier(Domainmodel_ExternalTypeQualifier valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TypeQualifierSelect_setExternalTypeQualifier(swigCPtr, Domainmodel_ExternalTypeQualifier.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isPreDefinedTypeQualifier() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TypeQualifierSelect_isPreDefinedTypeQualifier(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPreDefinedTypeQualifier(Domainmodel_PreDefinedTypeQualifier valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TypeQualifierSelect_setPreDefinedTypeQualifier(swigCPtr, Domainmodel_PreDefinedTypeQualifier.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
