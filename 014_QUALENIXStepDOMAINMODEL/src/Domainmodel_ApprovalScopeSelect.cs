/*
 * Wraps a native select value that can hold one of seven domain entity kinds: activity, contract,
 * organization, person in organization, product class, product configuration and project. For each
 * kind it exposes a test call and a set call through P/Invoke. Every call passes the stored native
 * handle to a DOMAINMODEL_GlobalsPINVOKE entry point and then rethrows any exception the native
 * side left pending, so native errors surface as managed exceptions straight after the call. The
 * constructor's flag decides whether the object owns its native memory, and Dispose frees that
 * memory only when it is owned.
 */
namespace QUALENIX.Step.DOMAINMODEL {
  using System;
  using System.Runtime.InteropServices;
  
  public class Domainmodel_ApprovalScopeSelect : QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
    /// <summary>
    /// Handle to the native object as this derived type. Dispose replaces it with a zero handle.
    /// </summary>
    private HandleRef swigCPtr;
    private Object locker = new Object();

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public Domainmodel_ApprovalScopeSelect(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalScopeSelect_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(Domainmodel_ApprovalScopeSelect obj) {
      // A null wrapper maps to a zero handle, so callers can pass null through to native functions
      // as a null pointer.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected override void Dispose(bool disposing) {
      // Locking the instance keeps two concurrent Dispose calls from both reaching the delete.
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            // The ownership flag is cleared before the delete, so a repeated Dispose skips
            // deletion.
            swigCMemOwn = false;
            DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ApprovalScopeSelect(swigCPtr);
          }
          // The handle is zeroed even when the memory was only borrowed, so the wrapper stops
          // referring to it.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        // Base disposal runs in every case, including when the handle was already zero.
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Creates a new native select from an existing select's pointer and marks it as owned (true),
    /// so Dispose deletes it. A null select is passed as a zero handle through getCPtr.
    /// </summary>
    public Domainmodel_ApprovalScopeSelect(QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ApprovalScopeSelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
      // Throws here if the native constructor reported a failure, before the caller can use the
      // new object.
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool isActivity() {
      // The returned flag is only used if the pending-exception check below finds no native error.
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalScopeSelect_isActivity(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setActivity(Domainmodel_Activity valueToSet) {
      // A null valueToSet reaches the native setter as a zero handle, by way of getCPtr.
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalScopeSelect_setActivity(swigCPtr, Domainmodel_Activity.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool isContract() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalScopeSelect_isContract(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setContract(Domainmodel_Contract valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalScopeSelect_setContract(swigCPtr, Domainmodel_Contract.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool isOrganization() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalScopeSelect_isOrganization(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setOrganization(Domainmodel_Organization valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalScopeSelect_setOrganization(swigCPtr, Domainmodel_Organization.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool isPersonInOrganization() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalScopeSelect_isPersonInOrganization(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setPersonInOrganization(Domainmodel_PersonInOrganization valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalScopeSelect_setPersonInOrganization(swigCPtr, Domainmodel_PersonInOrganization.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool isProductClass() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalScopeSelect_isProductClass(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setProductClass(Domainmodel_ProductClass valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalScopeSelect_setProductClass(swigCPtr, Domainmodel_ProductClass.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool isProductConfiguration() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalScopeSelect_isProductConfiguration(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setProductConfiguration(Domainmodel_ProductConfiguration valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalScopeSelect_setProductConfiguration(swigCPtr, Domainmodel_ProductConfiguration.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool isProject() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalScopeSelect_isProject(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setProject(Domainmodel_Project valueToSet) {
      // Only the project's handle crosses to native code, and the call returns nothing.
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalScopeSelect_setProject(swigCPtr, Domainmodel_Project.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
  }
}
