/*
 * Wraps a native select value whose content can be tested and set as one of seven entity kinds:
 * activity, contract, organization, person in organization, product class, product configuration
 * or project. Each kind has an is method that returns the native answer and a set method that
 * passes the native handle of the given entity. Every native call is followed by a check of the
 * pending exception flag, so a native error is rethrown here as a managed exception. The wrapper
 * deletes its native object on Dispose only when it owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {
using System;
using System.Runtime.InteropServices;

public class Domainmodel_EffectivityContextSelect : QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
  /// <summary>
  /// Native pointer for this type; the base class is given the upcast pointer instead, so the two
  /// may differ.
  /// </summary>
  private HandleRef swigCPtr;
  private	 object locker = new object();

  /// <summary>
  /// The base receives the upcast address so that base-class calls see the object as its base type,
  /// while swigCPtr keeps the original address; cMemoryOwn decides whether Dispose deletes the
  /// native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_EffectivityContextSelect(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EffectivityContextSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_EffectivityContextSelect obj) {
    // A null wrapper maps to a zero handle, so callers can pass null through to native code
    // without a NullReferenceException here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Locking makes concurrent Dispose calls run one at a time, so only one of them can reach the
    // delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before deleting, so a second Dispose can never delete
          // the same object twice.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_EffectivityContextSelect(swigCPtr);
        }
        // The handle is zeroed even when not owned, so a repeated Dispose skips this block
        // entirely.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs in every case, including when the handle was already zero, so the base always gets to
      // release its own state.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Builds a new native select from an existing one and takes ownership (true); a null select is
  /// passed as a zero handle through getCPtr.
  /// </summary>
  public Domainmodel_EffectivityContextSelect(QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_EffectivityContextSelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
    // Checked only after the chained constructor has finished, so the wrapper already exists when
    // the exception is thrown.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isActivity() {
    // The result comes straight from native code; a native error is rethrown on the next line
    // instead of returning ret.
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EffectivityContextSelect_isActivity(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setActivity(Domainmodel_Activity valueToSet) {
    // A null activity is passed as a zero handle, as getCPtr gives for null; the same holds for
    // every setter below.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EffectivityContextSelect_setActivity(swigCPtr, Domainmodel_Activity.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isContract() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EffectivityContextSelect_isContract(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setContract(Domainmodel_Contract valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EffectivityContextSelect_setContract(swigCPtr, Domainmodel_Contract.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isOrganization() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EffectivityContextSelect_isOrganization(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setOrganization(Domainmodel_Organization valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EffectivityContextSelect_setOrganization(swigCPtr, Domainmodel_Organization.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isPersonInOrganization() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EffectivityContextSelect_isPersonInOrganization(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPersonInOrganization(Domainmodel_PersonInOrganization valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EffectivityContextSelect_setPersonInOrganization(swigCPtr, Domainmodel_PersonInOrganization.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isProductClass() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EffectivityContextSelect_isProductClass(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setProductClass(Domainmodel_ProductClass valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EffectivityContextSelect_setProductClass(swigCPtr, Domainmodel_ProductClass.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isProductConfiguration() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EffectivityContextSelect_isProductConfiguration(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setProductConfiguration(Domainmodel_ProductConfiguration valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EffectivityContextSelect_setProductConfiguration(swigCPtr, Domainmodel_ProductConfiguration.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isProject() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EffectivityContextSelect_isProject(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setProject(Domainmodel_Project valueToSet) {
    // Like the other setters, this returns nothing, so errors surface only through the pending
    // exception check.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EffectivityContextSelect_setProject(swigCPtr, Domainmodel_Project.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
}
}
