/*
 * Wraps a native message-content select so managed code can ask which kind of entity the select
 * currently holds and store a new one. Each constructor gives the OdDAI_SelectWrapper base the
 * pointer in upcast form, and keeps the underived pointer in swigCPtr for this class's own calls.
 * Every query and setter passes swigCPtr to a matching DOMAINMODEL_GlobalsPINVOKE entry point. It
 * then rethrows any error the native side left pending, so a failure surfaces as a managed
 * exception right after the call that caused it. Dispose deletes the native object only when this
 * wrapper owns it, and then only once.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Step.DOMAINMODEL {
using QUALENIX.Sdai;

  public class Domainmodel_MessageContentSelect : QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
  /// <summary>
  /// Pointer to the native object as this class sees it, separate from the upcast pointer held by
  /// the base. Wrapping it in HandleRef with this as owner keeps the wrapper from being collected
  /// while a native call that uses it is still running. It becomes a zero handle after Dispose.
  /// </summary>
  private HandleRef swigCPtr;

  private object locker = new object();

  /// <summary>
  /// Adopts an existing native pointer. When cMemoryOwn is true, Dispose will delete the native
  /// object; pass false when something else frees it. The base receives the pointer converted by
  /// the upcast call rather than cPtr itself, so base calls and calls made here each use the
  /// pointer form their own native functions take.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_MessageContentSelect(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MessageContentSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers hand this object to native calls. A null argument yields a zero handle, so
  /// the native side gets a null pointer instead of the call failing in managed code.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_MessageContentSelect obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the instance, so two threads disposing at the same time cannot both
  /// delete the native object. Trace: a first call with an owned, non-zero handle clears ownership,
  /// deletes the object and zeroes the handle. A second call finds the zero handle and goes
  /// straight to base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete call, so the flag no longer claims the object
          // once deletion has begun and no later path can delete it again.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_MessageContentSelect(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, so any later call on
        // a disposed wrapper passes a null pointer instead of the old address.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Reached on every path, including when swigCPtr was already zero, so the base's own cleanup
      // is never skipped.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Builds a new native message-content select from an existing generic select and takes ownership
  /// of it through the true argument, so Dispose will delete it. Order: the native constructor runs
  /// first, then the pointer-adopting constructor with its upcast, and only then the
  /// pending-exception check in this body.
  /// </summary>
  public Domainmodel_MessageContentSelect(QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_MessageContentSelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
    // If creating the native object failed, the error is raised here, after the wrapper fields
    // have already been assigned.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks the native object whether the value it holds now is an activity. Nothing is cached on the
  /// managed side, so the answer always reflects the latest set call made through any wrapper of
  /// the same native object.
  /// </summary>
  public bool isActivity() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MessageContentSelect_isActivity(swigCPtr);
    // ret is read before this check. If the native call left an exception pending, that exception
    // is thrown and ret is dropped, so a caller never receives a result from a failed call.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the given activity as the select's value by passing only that object's native handle.
  /// This method does not change the activity wrapper's ownership flag.
  /// </summary>
  public void setActivity(Domainmodel_Activity valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MessageContentSelect_setActivity(swigCPtr, Domainmodel_Activity.getCPtr(valueToSet));
    // Setters return nothing, so this check is the only way a rejected value reaches the caller.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// From here down, each is/set pair differs only in its entity type and its two native entry
  /// points. A new alternative for the select means adding one such pair with its own entry points
  /// in DOMAINMODEL_GlobalsPINVOKE.
  /// </summary>
  public bool isActivityMethod() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MessageContentSelect_isActivityMethod(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a Domainmodel_ActivityMethod, not a Domainmodel_Activity. Passing the wrong wrapper type
  /// is rejected at compile time because each setter is typed to its own entity.
  /// </summary>
  public void setActivityMethod(Domainmodel_ActivityMethod valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MessageContentSelect_setActivityMethod(swigCPtr, Domainmodel_ActivityMethod.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isApproval() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MessageContentSelect_isApproval(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The approval's handle is obtained through Domainmodel_Approval.getCPtr, so the handle passed
  /// matches that wrapper's own view of its native object.
  /// </summary>
  public void setApproval(Domainmodel_Approval valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MessageContentSelect_setApproval(swigCPtr, Domainmodel_Approval.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isCertification() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MessageContentSelect_isCertification(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setCertification(Domainmodel_Certification valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MessageContentSelect_setCertification(swigCPtr, Domainmodel_Certification.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isContract() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MessageContentSelect_isContract(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setContract(Domainmodel_Contract valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MessageContentSelect_setContract(swigCPtr, Domainmodel_Contract.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reports whether the select holds a digital file. Like every query here, its result is whatever
  /// the native entry point returns, with no managed-side bookkeeping of the last setter used.
  /// </summary>
  public bool isDigitalFile() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MessageContentSelect_isDigitalFile(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDigitalFile(Domainmodel_DigitalFile valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MessageContentSelect_setDigitalFile(swigCPtr, Domainmodel_DigitalFile.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isObservation() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MessageContentSelect_isObservation(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setObservation(Domainmodel_Observation valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MessageContentSelect_setObservation(swigCPtr, Domainmodel_Observation.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isOrganization() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MessageContentSelect_isOrganization(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setOrganization(Domainmodel_Organization valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MessageContentSelect_setOrganization(swigCPtr, Domainmodel_Organization.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// isPart, isPartVersion and isPartView are three separate native queries. Nothing in this class
  /// derives one answer from another, so check the exact kind you need.
  /// </summary>
  public bool isPart() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MessageContentSelect_isPart(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPart(Domainmodel_Part valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MessageContentSelect_setPart(swigCPtr, Domainmodel_Part.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isPartVersion() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MessageContentSelect_isPartVersion(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores a part version through its own entry point, separate from setPart and setPartView.
  /// </summary>
  public void setPartVersion(Domainmodel_PartVersion valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MessageContentSelect_setPartVersion(swigCPtr, Domainmodel_PartVersion.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isPartView() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MessageContentSelect_isPartView(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPartView(Domainmodel_PartView valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MessageContentSelect_setPartView(swigCPtr, Domainmodel_PartView.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reports whether the select holds a person. A person inside an organization is not among this
  /// select's alternatives; that kind appears only on the message-definer select.
  /// </summary>
  public bool isPerson() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MessageContentSelect_isPerson(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPerson(Domainmodel_Person valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MessageContentSelect_setPerson(swigCPtr, Domainmodel_Person.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isProductConcept() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MessageContentSelect_isProductConcept(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setProductConcept(Domainmodel_ProductConcept valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MessageContentSelect_setProductConcept(swigCPtr, Domainmodel_ProductConcept.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isProductConfiguration() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MessageContentSelect_isProductConfiguration(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setProductConfiguration(Domainmodel_ProductConfiguration valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MessageContentSelect_setProductConfiguration(swigCPtr, Domainmodel_ProductConfiguration.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isProductGroup() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MessageContentSelect_isProductGroup(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores a product group. The pending check that follows still runs when the native call
  /// succeeds, and in that case it throws nothing.
  /// </summary>
  public void setProductGroup(Domainmodel_ProductGroup valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MessageContentSelect_setProductGroup(swigCPtr, Domainmodel_ProductGroup.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isProject() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MessageContentSelect_isProject(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setProject(Domainmodel_Project valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MessageContentSelect_setProject(swigCPtr, Domainmodel_Project.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isSecurityClassification() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MessageContentSelect_isSecurityClassification(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setSecurityClassification(Domainmodel_SecurityClassification valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MessageContentSelect_setSecurityClassification(swigCPtr, Domainmodel_SecurityClassification.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// isState and isStateDefinition are distinct queries answered by different native entry points.
  /// </summary>
  public bool isState() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MessageContentSelect_isState(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setState(Domainmodel_State valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MessageContentSelect_setState(swigCPtr, Domainmodel_State.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isStateDefinition() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MessageContentSelect_isStateDefinition(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setStateDefinition(Domainmodel_StateDefinition valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MessageContentSelect_setStateDefinition(swigCPtr, Domainmodel_StateDefinition.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// isValidation and isVerification, below, are separate alternatives, each with its own query and
  /// setter.
  /// </summary>
  public bool isValidation() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MessageContentSelect_isValidation(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setValidation(Domainmodel_Validation valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MessageContentSelect_setValidation(swigCPtr, Domainmodel_Validation.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isVerification() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MessageContentSelect_isVerification(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setVerification(Domainmodel_Verification valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MessageContentSelect_setVerification(swigCPtr, Domainmodel_Verification.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// isWorkOrder and isWorkRequest are answered independently, and one being true says nothing the
  /// code here uses about the other.
  /// </summary>
  public bool isWorkOrder() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MessageContentSelect_isWorkOrder(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setWorkOrder(Domainmodel_WorkOrder valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MessageContentSelect_setWorkOrder(swigCPtr, Domainmodel_WorkOrder.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isWorkRequest() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MessageContentSelect_isWorkRequest(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This is the last alternative of the select. Like the other setters, it passes swigCPtr even
  /// after Dispose, when that handle has become zero.
  /// </summary>
  public void setWorkRequest(Domainmodel_WorkRequest valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MessageContentSelect_setWorkRequest(swigCPtr, Domainmodel_WorkRequest.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
