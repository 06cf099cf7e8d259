/*
 * Lets managed code ask a native evidence-select value which entity kind it holds and assign one
 * of many entity kinds to it, with an is/set method pair per kind. Every method hands the stored
 * native handle to a matching function in DOMAINMODEL_GlobalsPINVOKE. It then checks
 * SWIGPendingException.Pending and throws the retrieved exception before returning, so a native
 * error shows up at the call that caused it. The native object either comes from an existing
 * pointer, with ownership stated by the caller, or is built from an OdDAI_Select, in which case
 * this wrapper owns it. Dispose releases owned native memory once and clears the handle, so any
 * later native call receives a zero handle.
 */
namespace QUALENIX {
namespace Step {
namespace DOMAINMODEL {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Holds two views of one native pointer. The base class receives the pointer after
/// Domainmodel_EvidenceSelect_SWIGUpcast, while swigCPtr keeps the original value for this class's
/// own native calls.
/// </summary>
public class Domainmodel_EvidenceSelect : QUALENIX.Sdai.sdai.OdDAI_SelectWrapper { 
  /// <summary>
  /// The HandleRef wrapping keeps this managed object from being collected while a native call that
  /// received it is still running. Dispose sets it to a zero handle, and every method below passes
  /// it unchanged.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer without creating anything. With cMemoryOwn true, Dispose
  /// deletes the native object; with false, Dispose only forgets the pointer.
  /// EditorBrowsableState.Never hides this constructor from editor member lists.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_EvidenceSelect(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvidenceSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle instead of throwing, so getCPtr(null).Handle equals IntPtr.Zero and
  /// reaches native code as a null pointer. For a live object it returns the field itself, which is
  /// also zero once that object has been disposed.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_EvidenceSelect obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }


  /// <summary>
  /// The zero-handle check makes a second Dispose skip native deletion. swigCMemOwn is cleared
  /// before the delete call, so even if that call throws, a later Dispose will not try to delete
  /// again. base.Dispose runs on every call, inside the same lock, whether or not this wrapper
  /// owned the pointer.
  /// </summary>
  protected override void Dispose (bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_EvidenceSelect(swigCPtr);
          }
          // Reset for owning and non-owning wrappers alike, so later method calls pass a zero
          // handle rather than a pointer this wrapper no longer manages.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
  }


  /// <summary>
  /// Builds a new native select from the given OdDAI_Select's pointer and passes true, so this
  /// wrapper owns the result and Dispose will delete it. The chained constructor has already stored
  /// the pointer before the pending-exception check on the next line runs.
  /// </summary>
  public Domainmodel_EvidenceSelect(QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_EvidenceSelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }


  /// <summary>
  /// Asks native code whether the select holds an ActivityAssignment. ret is held until the pending
  /// check passes, so a native error throws instead of returning false.
  /// </summary>
  public bool isActivityAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvidenceSelect_isActivityAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Passes the ActivityAssignment's handle to the native setter. No managed reference to
  /// valueToSet is kept here, so that wrapper's own lifetime governs it.
  /// </summary>
  public void setActivityAssignment(Domainmodel_ActivityAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvidenceSelect_setActivityAssignment(swigCPtr, Domainmodel_ActivityAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }


  /// <summary>
  /// Same query shape for ActivityMethod. After Dispose, the handle sent to native code is zero.
  /// </summary>
  public bool isActivityMethod() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvidenceSelect_isActivityMethod(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Stores an ActivityMethod. This wrapper's ownership flag is left untouched, so Dispose behaves
  /// the same before and after any set.
  /// </summary>
  public void setActivityMethod(Domainmodel_ActivityMethod valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvidenceSelect_setActivityMethod(swigCPtr, Domainmodel_ActivityMethod.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }


  /// <summary>
  /// Query for ActivityRelationship. A native failure surfaces here as the retrieved exception
  /// rather than as a returned value.
  /// </summary>
  public bool isActivityRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvidenceSelect_isActivityRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// The argument goes through Domainmodel_ActivityRelationship.getCPtr, not this class's getCPtr,
  /// so its null handling is defined by that class.
  /// </summary>
  public void setActivityRelationship(Domainmodel_ActivityRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvidenceSelect_setActivityRelationship(swigCPtr, Domainmodel_ActivityRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }


  /// <summary>
  /// Query for ActualActivity. The boolean is read from native code on every call; nothing is
  /// cached on the managed side.
  /// </summary>
  public bool isActualActivity() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvidenceSelect_isActualActivity(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Setter for ActualActivity. The exception check runs only after the native call returns, so
  /// native code has already run by the time any error is thrown.
  /// </summary>
  public void setActualActivity(Domainmodel_ActualActivity valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvidenceSelect_setActualActivity(swigCPtr, Domainmodel_ActualActivity.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }


  /// <summary>
  /// Query for AlternativeSolutionRelationship, following the same fetch-then-check order as the
  /// other is methods.
  /// </summary>
  public bool isAlternativeSolutionRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvidenceSelect_isAlternativeSolutionRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Stores an AlternativeSolutionRelationship through its wrapper's handle. Nothing is returned,
  /// so errors arrive only as thrown exceptions.
  /// </summary>
  public void setAlternativeSolutionRelationship(Domainmodel_AlternativeSolutionRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvidenceSelect_setAlternativeSolutionRelationship(swigCPtr, Domainmodel_AlternativeSolutionRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }


  /// <summary>
  /// Query for ApprovalAssignment. A false result does not say which kind the select holds instead;
  /// another is method must be called for that.
  /// </summary>
  public bool isApprovalAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvidenceSelect_isApprovalAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Stores an ApprovalAssignment. The same select object accepts any setter in this class; no
  /// managed check restricts which one is used.
  /// </summary>
  public void setApprovalAssignment(Domainmodel_ApprovalAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvidenceSelect_setApprovalAssignment(swigCPtr, Domainmodel_ApprovalAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }


  /// <summary>
  /// Query for CertificationAssignment. It uses swigCPtr, the original pointer, not the upcast one
  /// held by the base.
  /// </summary>
  public bool isCertificationAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvidenceSelect_isCertificationAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Stores a CertificationAssignment via its handle, then rethrows any pending native exception.
  /// </summary>
  public void setCertificationAssignment(Domainmodel_CertificationAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvidenceSelect_setCertificationAssignment(swigCPtr, Domainmodel_CertificationAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }


  /// <summary>
  /// Query for Classification. A disposed wrapper still makes the native call, with a zero handle.
  /// </summary>
  public bool isClassification() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvidenceSelect_isClassification(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Stores a Classification. valueToSet is read only for its pointer, and its managed object is
  /// not kept alive by this wrapper afterwards.
  /// </summary>
  public void setClassification(Domainmodel_Classification valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvidenceSelect_setClassification(swigCPtr, Domainmodel_Classification.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }


  /// <summary>
  /// Query for ContractAssignment. The pending check must stay between the native call and the
  /// return for errors to surface here.
  /// </summary>
  public bool isContractAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvidenceSelect_isContractAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Stores a ContractAssignment. Ownership of the argument's native object is not transferred by
  /// any code on this side.
  /// </summary>
  public void setContractAssignment(Domainmodel_ContractAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvidenceSelect_setContractAssignment(swigCPtr, Domainmodel_ContractAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }


  /// <summary>
  /// Query for DateTimeAssignment, read fresh from native code each time.
  /// </summary>
  public bool isDateTimeAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvidenceSelect_isDateTimeAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Stores a DateTimeAssignment using its handle. A pending native exception is thrown after the
  /// call completes.
  /// </summary>
  public void setDateTimeAssignment(Domainmodel_DateTimeAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvidenceSelect_setDateTimeAssignment(swigCPtr, Domainmodel_DateTimeAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }


  /// <summary>
  /// Query for EffectivityAssignment. A native error replaces the boolean with the retrieved
  /// exception.
  /// </summary>
  public bool isEffectivityAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvidenceSelect_isEffectivityAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Stores an EffectivityAssignment. This wrapper's swigCPtr is unchanged by a set; only native
  /// state is affected.
  /// </summary>
  public void setEffectivityAssignment(Domainmodel_EffectivityAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvidenceSelect_setEffectivityAssignment(swigCPtr, Domainmodel_EffectivityAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }


  /// <summary>
  /// Query for EffectivityRelationship, made with this object's own, non-upcast handle.
  /// </summary>
  public bool isEffectivityRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvidenceSelect_isEffectivityRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Stores an EffectivityRelationship. Its handle comes from that type's getCPtr, with that
  /// class's null handling.
  /// </summary>
  public void setEffectivityRelationship(Domainmodel_EffectivityRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvidenceSelect_setEffectivityRelationship(swigCPtr, Domainmodel_EffectivityRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }


  /// <summary>
  /// Query for EvaluatedRequirement, following the same fetch, check, return order.
  /// </summary>
  public bool isEvaluatedRequirement() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvidenceSelect_isEvaluatedRequirement(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Stores an EvaluatedRequirement. No managed reference to the argument survives the call.
  /// </summary>
  public void setEvaluatedRequirement(Domainmodel_EvaluatedRequirement valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvidenceSelect_setEvaluatedRequirement(swigCPtr, Domainmodel_EvaluatedRequirement.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }


  /// <summary>
  /// Query for FileRelationship. After Dispose it runs against a zero handle.
  /// </summary>
  public bool isFileRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvidenceSelect_isFileRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Stores a FileRelationship, then converts any pending native error into a managed exception.
  /// </summary>
  public void setFileRelationship(Domainmodel_FileRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvidenceSelect_setFileRelationship(swigCPtr, Domainmodel_FileRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }


  /// <summary>
  /// Query for InformationUsageRightAssignment, read from native code with no caching.
  /// </summary>
  public bool isInformationUsageRightAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvidenceSelect_isInformationUsageRightAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Stores an InformationUsageRightAssignment. Setting it does not change swigCMemOwn, so
  /// ownership is the same as before.
  /// </summary>
  public void setInformationUsageRightAssignment(Domainmodel_InformationUsageRightAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvidenceSelect_setInformationUsageRightAssignment(swigCPtr, Domainmodel_InformationUsageRightAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }


  /// <summary>
  /// Query for ObservationRelationship. ret is only returned once no exception is pending.
  /// </summary>
  public bool isObservationRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvidenceSelect_isObservationRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Stores an ObservationRelationship by handle, and rethrows a pending native exception if one is
  /// set.
  /// </summary>
  public void setObservationRelationship(Domainmodel_ObservationRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvidenceSelect_setObservationRelationship(swigCPtr, Domainmodel_ObservationRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }


  /// <summary>
  /// Query for OrganizationOrPersonInOrganizationAssignment, a kind separate from
  /// PersonInOrganization, which has its own pair below.
  /// </summary>
  public bool isOrganizationOrPersonInOrganizationAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvidenceSelect_isOrganizationOrPersonInOrganizationAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Stores an OrganizationOrPersonInOrganizationAssignment through that type's getCPtr.
  /// </summary>
  public void setOrganizationOrPersonInOrganizationAssignment(Domainmodel_OrganizationOrPersonInOrganizationAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvidenceSelect_setOrganizationOrPersonInOrganizationAssignment(swigCPtr, Domainmodel_OrganizationOrPersonInOrganizationAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }


  /// <summary>
  /// Query for Part. It is a separate native function from isPartVersion and isPartView, so each
  /// kind is tested on its own.
  /// </summary>
  public bool isPart() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvidenceSelect_isPart(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Stores a Part. The argument's managed wrapper is not retained by this object.
  /// </summary>
  public void setPart(Domainmodel_Part valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvidenceSelect_setPart(swigCPtr, Domainmodel_Part.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }


  /// <summary>
  /// Query for PartVersion, with the same fetch-then-check sequence.
  /// </summary>
  public bool isPartVersion() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvidenceSelect_isPartVersion(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Stores a PartVersion via its handle. Errors reach the caller only as exceptions.
  /// </summary>
  public void setPartVersion(Domainmodel_PartVersion valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvidenceSelect_setPartVersion(swigCPtr, Domainmodel_PartVersion.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }


  /// <summary>
  /// Query for PartVersionRelationship. After Dispose the handle passed is zero.
  /// </summary>
  public bool isPartVersionRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvidenceSelect_isPartVersionRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Stores a PartVersionRelationship. This wrapper's ownership flag is unchanged by the call.
  /// </summary>
  public void setPartVersionRelationship(Domainmodel_PartVersionRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvidenceSelect_setPartVersionRelationship(swigCPtr, Domainmodel_PartVersionRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }


  /// <summary>
  /// Query for PartView, read directly from native code on each call.
  /// </summary>
  public bool isPartView() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvidenceSelect_isPartView(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Stores a PartView through Domainmodel_PartView.getCPtr.
  /// </summary>
  public void setPartView(Domainmodel_PartView valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvidenceSelect_setPartView(swigCPtr, Domainmodel_PartView.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }


  /// <summary>
  /// Query for PartViewRelationship. A pending native error is thrown before ret is returned.
  /// </summary>
  public bool isPartViewRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvidenceSelect_isPartViewRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Stores a PartViewRelationship, then rethrows any pending native exception.
  /// </summary>
  public void setPartViewRelationship(Domainmodel_PartViewRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvidenceSelect_setPartViewRelationship(swigCPtr, Domainmodel_PartViewRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }


  /// <summary>
  /// Query for PersonInOrganization. It is distinct from the
  /// OrganizationOrPersonInOrganizationAssignment query above.
  /// </summary>
  public bool isPersonInOrganization() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvidenceSelect_isPersonInOrganization(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Stores a PersonInOrganization. No managed reference to valueToSet is kept.
  /// </summary>
  public void setPersonInOrganization(Domainmodel_PersonInOrganization valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvidenceSelect_setPersonInOrganization(swigCPtr, Domainmodel_PersonInOrganization.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }


  /// <summary>
  /// Query for ProcessOperationDefinitionRelationship, made with swigCPtr.
  /// </summary>
  public bool isProcessOperationDefinitionRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvidenceSelect_isProcessOperationDefinitionRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Stores a ProcessOperationDefinitionRelationship via that type's handle conversion.
  /// </summary>
  public void setProcessOperationDefinitionRelationship(Domainmodel_ProcessOperationDefinitionRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvidenceSelect_setProcessOperationDefinitionRelationship(swigCPtr, Domainmodel_ProcessOperationDefinitionRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }


  /// <summary>
  /// Query for ProcessPlanRelationship. Nothing is cached, so each call goes to native code.
  /// </summary>
  public bool isProcessPlanRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvidenceSelect_isProcessPlanRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Stores a ProcessPlanRelationship. A pending error is thrown after the native call has already
  /// run.
  /// </summary>
  public void setProcessPlanRelationship(Domainmodel_ProcessPlanRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvidenceSelect_setProcessPlanRelationship(swigCPtr, Domainmodel_ProcessPlanRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }


  /// <summary>
  /// Query for ProductClassRelationship, with the exception check placed before the return.
  /// </summary>
  public bool isProductClassRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvidenceSelect_isProductClassRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Stores a ProductClassRelationship through its wrapper's handle.
  /// </summary>
  public void setProductClassRelationship(Domainmodel_ProductClassRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvidenceSelect_setProductClassRelationship(swigCPtr, Domainmodel_ProductClassRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }


  /// <summary>
  /// Query for ProductConfigurationRelationship. After Dispose it receives a zero handle.
  /// </summary>
  public bool isProductConfigurationRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvidenceSelect_isProductConfigurationRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Stores a ProductConfigurationRelationship. This wrapper's ownership state stays as it was.
  /// </summary>
  public void setProductConfigurationRelationship(Domainmodel_ProductConfigurationRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvidenceSelect_setProductConfigurationRelationship(swigCPtr, Domainmodel_ProductConfigurationRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }


  /// <summary>
  /// Query for ProjectAssignment, read fresh from native code.
  /// </summary>
  public bool isProjectAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvidenceSelect_isProjectAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Stores a ProjectAssignment. The argument's lifetime remains with its own wrapper.
  /// </summary>
  public void setProjectAssignment(Domainmodel_ProjectAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvidenceSelect_setProjectAssignment(swigCPtr, Domainmodel_ProjectAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }


  /// <summary>
  /// Query for PropertyDefinitionAssignment. It is a separate native test from
  /// PropertyDefinitionRelationship.
  /// </summary>
  public bool isPropertyDefinitionAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvidenceSelect_isPropertyDefinitionAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Stores a PropertyDefinitionAssignment via Domainmodel_PropertyDefinitionAssignment.getCPtr.
  /// </summary>
  public void setPropertyDefinitionAssignment(Domainmodel_PropertyDefinitionAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvidenceSelect_setPropertyDefinitionAssignment(swigCPtr, Domainmodel_PropertyDefinitionAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }


  /// <summary>
  /// Query for PropertyDefinitionRelationship. A native error surfaces as the retrieved exception.
  /// </summary>
  public bool isPropertyDefinitionRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvidenceSelect_isPropertyDefinitionRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Stores a PropertyDefinitionRelationship, then rethrows any pending native exception.
  /// </summary>
  public void setPropertyDefinitionRelationship(Domainmodel_PropertyDefinitionRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvidenceSelect_setPropertyDefinitionRelationship(swigCPtr, Domainmodel_PropertyDefinitionRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }


  /// <summary>
  /// Query for PropertyValue, which is distinct from PropertyValueAssignment below.
  /// </summary>
  public bool isPropertyValue() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvidenceSelect_isPropertyValue(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Stores a PropertyValue. No managed reference to the argument remains afterwards.
  /// </summary>
  public void setPropertyValue(Domainmodel_PropertyValue valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvidenceSelect_setPropertyValue(swigCPtr, Domainmodel_PropertyValue.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }


  /// <summary>
  /// Query for PropertyValueAssignment, following the same fetch, check, return order.
  /// </summary>
  public bool isPropertyValueAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvidenceSelect_isPropertyValueAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Stores a PropertyValueAssignment through that type's getCPtr.
  /// </summary>
  public void setPropertyValueAssignment(Domainmodel_PropertyValueAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvidenceSelect_setPropertyValueAssignment(swigCPtr, Domainmodel_PropertyValueAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }


  /// <summary>
  /// Query for Proxy, made with this object's original handle.
  /// </summary>
  public bool isProxy() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvidenceSelect_isProxy(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Stores a Proxy. The argument is used only for its handle during the call.
  /// </summary>
  public void setProxy(Domainmodel_Proxy valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvidenceSelect_setProxy(swigCPtr, Domainmodel_Proxy.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }


  /// <summary>
  /// Query for SecurityClassificationAssignment. After Dispose the handle passed is zero.
  /// </summary>
  public bool isSecurityClassificationAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvidenceSelect_isSecurityClassificationAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Stores a SecurityClassificationAssignment. This wrapper's ownership flag is unchanged.
  /// </summary>
  public void setSecurityClassificationAssignment(Domainmodel_SecurityClassificationAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvidenceSelect_setSecurityClassificationAssignment(swigCPtr, Domainmodel_SecurityClassificationAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }


  /// <summary>
  /// Query for StateDefinition, read directly from native code.
  /// </summary>
  public bool isStateDefinition() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvidenceSelect_isStateDefinition(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Stores a StateDefinition via its handle, and throws if a native exception is pending.
  /// </summary>
  public void setStateDefinition(Domainmodel_StateDefinition valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvidenceSelect_setStateDefinition(swigCPtr, Domainmodel_StateDefinition.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }


  /// <summary>
  /// Query for Validation. It is a separate native test from isVerification just below.
  /// </summary>
  public bool isValidation() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvidenceSelect_isValidation(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Stores a Validation. No managed reference to valueToSet is kept.
  /// </summary>
  public void setValidation(Domainmodel_Validation valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvidenceSelect_setValidation(swigCPtr, Domainmodel_Validation.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }


  /// <summary>
  /// Query for Verification, with ret returned only after the pending check passes.
  /// </summary>
  public bool isVerification() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvidenceSelect_isVerification(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Stores a Verification through Domainmodel_Verification.getCPtr.
  /// </summary>
  public void setVerification(Domainmodel_Verification valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvidenceSelect_setVerification(swigCPtr, Domainmodel_Verification.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }


  /// <summary>
  /// Query for WorkOrderRelationship, made with swigCPtr.
  /// </summary>
  public bool isWorkOrderRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvidenceSelect_isWorkOrderRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Stores a WorkOrderRelationship. Any pending native exception is rethrown here.
  /// </summary>
  public void setWorkOrderRelationship(Domainmodel_WorkOrderRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvidenceSelect_setWorkOrderRelationship(swigCPtr, Domainmodel_WorkOrderRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }


  /// <summary>
  /// Query for WorkRequestRelationship. As with every is method, a native error throws instead of
  /// returning.
  /// </summary>
  public bool isWorkRequestRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvidenceSelect_isWorkRequestRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Stores a WorkRequestRelationship. As with every setter here, only native state changes, and
  /// this wrapper's fields stay as they were.
  /// </summary>
  public void setWorkRequestRelationship(Domainmodel_WorkRequestRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvidenceSelect_setWorkRequestRelationship(swigCPtr, Domainmodel_WorkRequestRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

} // namespace DOMAINMODEL
} // namespace Step
} // namespace QUALENIX
