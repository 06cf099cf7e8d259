/*
 * Wraps a native select value whose current alternative can be an application domain, an external
 * item, an external OWL object, a predefined enum value, a proxy or a proxy string. Each
 * alternative has a test method and a setter, and each forwards to DOMAINMODEL_GlobalsPINVOKE with
 * the native pointer held in swigCPtr. The base class receives an upcast copy of that pointer. An
 * ownership flag decides whether Dispose deletes the native object. The public constructor and
 * every test or setter check SWIGPendingException after the native call, so a native error
 * surfaces as a managed exception.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Step.DOMAINMODEL {

public class Domainmodel_ApplicationDomainSelect : QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
  /// <summary>
  /// Native pointer typed as this select; getCPtr hands it out, while the base holds the upcast
  /// pointer.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_ApplicationDomainSelect(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApplicationDomainSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_ApplicationDomainSelect obj) {
    // A null wrapper maps to a zero handle, so passing null to a setter sends a zero native
    // pointer.
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Locking the instance keeps two concurrent Dispose calls from both reaching the delete.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before deleting, so a repeated Dispose cannot delete twice; a
          // non-owning wrapper only drops its handle.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ApplicationDomainSelect(swigCPtr);
        }
        // A zero handle makes any later Dispose skip this whole block.
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      // Base disposal runs whether or not a handle was still held.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native select from the given select's pointer and passes true, so this wrapper
  /// owns and later deletes it.
  /// </summary>
  public Domainmodel_ApplicationDomainSelect(QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ApplicationDomainSelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
    // Native errors are queued rather than thrown across the boundary; this rethrows any queued
    // one before the object is used.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isApplicationDomain() {
    // Reports whether the native value currently holds an application domain; the other test
    // methods follow the same pattern.
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApplicationDomainSelect_isApplicationDomain(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setApplicationDomain(Domainmodel_ApplicationDomain valueToSet) {
    // Only the wrapped pointer of valueToSet crosses the boundary, taken through its getCPtr.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApplicationDomainSelect_setApplicationDomain(swigCPtr, Domainmodel_ApplicationDomain.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isExternalItem() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApplicationDomainSelect_isExternalItem(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setExternalItem(Domainmodel_ExternalItem valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApplicationDomainSelect_setExternalItem(swigCPtr, Domainmodel_ExternalItem.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isExternalOwlObject() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApplicationDomainSelect_isExternalOwlObject(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setExternalOwlObject(Domainmodel_ExternalOwlObject valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApplicationDomainSelect_setExternalOwlObject(swigCPtr, Domainmodel_ExternalOwlObject.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isPredefinedApplicationDomainEnum() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApplicationDomainSelect_isPredefinedApplicationDomainEnum(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPredefinedApplicationDomainEnum(Domainmodel_PredefinedApplicationDomainEnum valueToSet) {
    // The enum goes across as its underlying int, so a member whose value is 2 is sent as 2.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApplicationDomainSelect_setPredefinedApplicationDomainEnum(swigCPtr, (int)valueToSet);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isProxy() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApplicationDomainSelect_isProxy(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setProxy(Domainmodel_Proxy valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApplicationDomainSelect_setProxy(swigCPtr, Domainmodel_Proxy.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isProxyString() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApplicationDomainSelect_isProxyString(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setProxyString(string valueToSet) {
    // The string is handed to the native call as is, with no conversion in this method.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApplicationDomainSelect_setProxyString(swigCPtr, valueToSet);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
