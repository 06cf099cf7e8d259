/*
 * Wraps one native select value from the domain model, offering a query and a setter for each
 * entity type it accepts, from Activity through WorkRequestRelationship. Each instance keeps a
 * HandleRef to its native object, while the base OdDAI_SelectWrapper receives a pointer to the
 * same object after it passes through the upcast entry point. Every query and setter makes exactly
 * one call into DOMAINMODEL_GlobalsPINVOKE with that handle and then checks the static
 * SWIGPendingException slot, throwing whatever the native call left there. An instance built from
 * an OdDAI_Select owns its native object. An instance built from a raw pointer owns it only when
 * cMemoryOwn is true, and Dispose frees an owned object and zeroes the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Step.DOMAINMODEL {
/// <summary>
/// Holds two views of one native object: the base class keeps the pointer converted by the upcast
/// entry point, and swigCPtr keeps the unconverted pointer that every member of this class passes
/// to native code.
/// </summary>
public class Domainmodel_GeneralOrganizationalDataSelect : QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
  /// <summary>
  /// Unconverted native pointer wrapped in a HandleRef with this object as the wrapper, so the
  /// wrapper stays reachable until each native call that receives it returns; Dispose replaces it
  /// with a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// The attribute only hides this constructor from editor browsing; any code can still call it,
  /// passing a pointer it already holds and saying whether this wrapper should own it.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_GeneralOrganizationalDataSelect(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    // The per-type entry points below receive this unconverted pointer, while the base class works
    // from the upcast one.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hidden from editor browsing like the raw-pointer constructor, but public and callable from
  /// anywhere.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_GeneralOrganizationalDataSelect obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Safe to call more than once. The first call on a live, owned handle clears ownership, deletes
  /// the native object and zeroes the handle. A second call sees the zero handle, skips both steps
  /// and only forwards to base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Taking the instance lock stops two concurrent Dispose calls from both seeing a live handle
    // and both deleting the same native object.
    lock(this) {
      // A zero handle means this level has already been released, so only the base call below
      // still runs.
      if(swigCPtr.Handle != IntPtr.Zero) {
        // A wrapper built with cMemoryOwn false skips the delete and only drops its handle,
        // leaving the native object to whoever owns it.
        if (swigCMemOwn) {
          // Ownership is cleared before the delete call, so even if that call throws, a later
          // Dispose finds the flag false and cannot delete the same object twice.
          swigCMemOwn = false;
          // Frees the native object through this class's own entry point, using the unconverted
          // pointer.
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_GeneralOrganizationalDataSelect(swigCPtr);
        }
        // Zeroed whether or not the memory was owned, so any later query or setter on this wrapper
        // passes a zero pointer to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs inside the lock and on every path, including when the handle was already zero, so the
      // base view is always given its chance to release.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native select from the given OdDAI_Select's handle and passes true for
  /// ownership, so Dispose deletes it. The native constructor runs before this body, so any error
  /// it records is thrown only after the wrapper has been set up.
  /// </summary>
  public Domainmodel_GeneralOrganizationalDataSelect(QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_GeneralOrganizationalDataSelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
    // The same check follows every native call in this class: an error recorded on the native side
    // stays pending and becomes a managed exception only when this line retrieves it.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for Activity. The native result is read into ret first, so if an error is pending the
  /// exception replaces that value and ret is discarded.
  /// </summary>
  public bool isActivity() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isActivity(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter paired with isActivity. It passes this wrapper's raw handle and the handle of
  /// valueToSet; since it returns nothing, a failure shows up only as the exception thrown after
  /// the call.
  /// </summary>
  public void setActivity(Domainmodel_Activity valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setActivity(swigCPtr, Domainmodel_Activity.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for ActivityAssignment. It takes no argument and reads only this wrapper's handle.
  /// </summary>
  public bool isActivityAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isActivityAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores an ActivityAssignment. The parameter type limits callers to that wrapper at compile
  /// time, and its handle comes from Domainmodel_ActivityAssignment.getCPtr.
  /// </summary>
  public void setActivityAssignment(Domainmodel_ActivityAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setActivityAssignment(swigCPtr, Domainmodel_ActivityAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for ActivityMethod. The answer comes entirely from the native entry point, and the
  /// pending check runs before the answer is returned.
  /// </summary>
  public bool isActivityMethod() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isActivityMethod(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for ActivityMethod. The native call has already finished by the time a pending error is
  /// thrown, so the caller sees the exception only afterwards.
  /// </summary>
  public void setActivityMethod(Domainmodel_ActivityMethod valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setActivityMethod(swigCPtr, Domainmodel_ActivityMethod.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for ActivityMethodAssignment, following the same call-then-check order as every other
  /// query.
  /// </summary>
  public bool isActivityMethodAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isActivityMethodAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets an ActivityMethodAssignment using the unconverted swigCPtr, not the base class's upcast
  /// pointer.
  /// </summary>
  public void setActivityMethodAssignment(Domainmodel_ActivityMethodAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setActivityMethodAssignment(swigCPtr, Domainmodel_ActivityMethodAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for ActivityMethodRelationship. A disposed wrapper still makes this call, with a zero
  /// handle.
  /// </summary>
  public bool isActivityMethodRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isActivityMethodRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for ActivityMethodRelationship; the argument travels to native code only as the
  /// HandleRef returned by that type's getCPtr.
  /// </summary>
  public void setActivityMethodRelationship(Domainmodel_ActivityMethodRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setActivityMethodRelationship(swigCPtr, Domainmodel_ActivityMethodRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for ActivityRelationship; ret holds the native bool until the pending-exception check
  /// passes.
  /// </summary>
  public bool isActivityRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isActivityRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for ActivityRelationship, paired with the query above; each pair uses its own setter
  /// entry point on DOMAINMODEL_GlobalsPINVOKE.
  /// </summary>
  public void setActivityRelationship(Domainmodel_ActivityRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setActivityRelationship(swigCPtr, Domainmodel_ActivityRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for AddressAssignment. The static pending slot is checked right after this call, before
  /// any other native call can run on this path.
  /// </summary>
  public bool isAddressAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isAddressAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores an AddressAssignment through its dedicated entry point, then raises any error the
  /// native side recorded.
  /// </summary>
  public void setAddressAssignment(Domainmodel_AddressAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setAddressAssignment(swigCPtr, Domainmodel_AddressAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for AlternativeSolution, answered entirely by native code from this wrapper's raw
  /// handle.
  /// </summary>
  public bool isAlternativeSolution() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isAlternativeSolution(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for AlternativeSolution; it takes only that wrapper type, so other selections need
  /// their own setter.
  /// </summary>
  public void setAlternativeSolution(Domainmodel_AlternativeSolution valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setAlternativeSolution(swigCPtr, Domainmodel_AlternativeSolution.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for AlternativeSolutionRelationship; the returned bool reaches the caller only when
  /// nothing is pending.
  /// </summary>
  public bool isAlternativeSolutionRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isAlternativeSolutionRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for AlternativeSolutionRelationship, with the same call order as every setter here:
  /// native call first, pending check second.
  /// </summary>
  public void setAlternativeSolutionRelationship(Domainmodel_AlternativeSolutionRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setAlternativeSolutionRelationship(swigCPtr, Domainmodel_AlternativeSolutionRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for Approval. It changes no managed state and only forwards the handle.
  /// </summary>
  public bool isApproval() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isApproval(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for Approval, passing two handles: this select's unconverted pointer and the Approval
  /// wrapper's pointer.
  /// </summary>
  public void setApproval(Domainmodel_Approval valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setApproval(swigCPtr, Domainmodel_Approval.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for ApprovalAssignment, using the same pattern as every other query in this class.
  /// </summary>
  public bool isApprovalAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isApprovalAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores an ApprovalAssignment. A native failure surfaces as the exception retrieved from
  /// SWIGPendingException.
  /// </summary>
  public void setApprovalAssignment(Domainmodel_ApprovalAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setApprovalAssignment(swigCPtr, Domainmodel_ApprovalAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for ApprovalRelationship; an exception thrown here discards the native answer.
  /// </summary>
  public bool isApprovalRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isApprovalRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for ApprovalRelationship, converted through Domainmodel_ApprovalRelationship.getCPtr
  /// before the call.
  /// </summary>
  public void setApprovalRelationship(Domainmodel_ApprovalRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setApprovalRelationship(swigCPtr, Domainmodel_ApprovalRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for ApprovingPersonOrganization, read from native code using this wrapper's handle.
  /// </summary>
  public bool isApprovingPersonOrganization() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isApprovingPersonOrganization(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for ApprovingPersonOrganization, paired with the query above.
  /// </summary>
  public void setApprovingPersonOrganization(Domainmodel_ApprovingPersonOrganization valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setApprovingPersonOrganization(swigCPtr, Domainmodel_ApprovingPersonOrganization.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for AssemblyOccurrenceRelationshipSubstitution; the result is staged in ret so the
  /// pending check can run before returning.
  /// </summary>
  public bool isAssemblyOccurrenceRelationshipSubstitution() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isAssemblyOccurrenceRelationshipSubstitution(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for AssemblyOccurrenceRelationshipSubstitution. The compile-time parameter type keeps
  /// callers from passing a different wrapper to this entry point.
  /// </summary>
  public void setAssemblyOccurrenceRelationshipSubstitution(Domainmodel_AssemblyOccurrenceRelationshipSubstitution valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setAssemblyOccurrenceRelationshipSubstitution(swigCPtr, Domainmodel_AssemblyOccurrenceRelationshipSubstitution.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for AssemblyViewRelationshipSubstitution, answered by the native side with no managed
  /// caching.
  /// </summary>
  public bool isAssemblyViewRelationshipSubstitution() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isAssemblyViewRelationshipSubstitution(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for AssemblyViewRelationshipSubstitution; any pending error is thrown after the native
  /// call has returned.
  /// </summary>
  public void setAssemblyViewRelationshipSubstitution(Domainmodel_AssemblyViewRelationshipSubstitution valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setAssemblyViewRelationshipSubstitution(swigCPtr, Domainmodel_AssemblyViewRelationshipSubstitution.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for Breakdown. Each call goes to native code again, so repeated calls can see changes
  /// made by setters.
  /// </summary>
  public bool isBreakdown() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isBreakdown(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for Breakdown, using swigCPtr rather than the base pointer.
  /// </summary>
  public void setBreakdown(Domainmodel_Breakdown valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setBreakdown(swigCPtr, Domainmodel_Breakdown.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for BreakdownElement, checked for a pending native error before the answer is returned.
  /// </summary>
  public bool isBreakdownElement() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isBreakdownElement(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores a BreakdownElement through its own entry point, then checks the shared pending slot.
  /// </summary>
  public void setBreakdownElement(Domainmodel_BreakdownElement valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setBreakdownElement(swigCPtr, Domainmodel_BreakdownElement.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for BreakdownElementRealization, using the same call-then-check order as the rest.
  /// </summary>
  public bool isBreakdownElementRealization() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isBreakdownElementRealization(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for BreakdownElementRealization; its result is visible only through later queries or
  /// through an exception.
  /// </summary>
  public void setBreakdownElementRealization(Domainmodel_BreakdownElementRealization valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setBreakdownElementRealization(swigCPtr, Domainmodel_BreakdownElementRealization.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for BreakdownElementVersion, answered by native code.
  /// </summary>
  public bool isBreakdownElementVersion() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isBreakdownElementVersion(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for BreakdownElementVersion, passing the handle returned by
  /// Domainmodel_BreakdownElementVersion.getCPtr.
  /// </summary>
  public void setBreakdownElementVersion(Domainmodel_BreakdownElementVersion valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setBreakdownElementVersion(swigCPtr, Domainmodel_BreakdownElementVersion.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for BreakdownElementVersionRelationship; ret is dropped if the check throws.
  /// </summary>
  public bool isBreakdownElementVersionRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isBreakdownElementVersionRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for BreakdownElementVersionRelationship, paired with the query above.
  /// </summary>
  public void setBreakdownElementVersionRelationship(Domainmodel_BreakdownElementVersionRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setBreakdownElementVersionRelationship(swigCPtr, Domainmodel_BreakdownElementVersionRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for BreakdownElementView, from this wrapper's unconverted handle.
  /// </summary>
  public bool isBreakdownElementView() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isBreakdownElementView(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for BreakdownElementView; a native error is raised only after the call completes.
  /// </summary>
  public void setBreakdownElementView(Domainmodel_BreakdownElementView valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setBreakdownElementView(swigCPtr, Domainmodel_BreakdownElementView.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for BreakdownElementViewRelationship, with no managed state read or written.
  /// </summary>
  public bool isBreakdownElementViewRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isBreakdownElementViewRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for BreakdownElementViewRelationship through its dedicated native entry point.
  /// </summary>
  public void setBreakdownElementViewRelationship(Domainmodel_BreakdownElementViewRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setBreakdownElementViewRelationship(swigCPtr, Domainmodel_BreakdownElementViewRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for BreakdownVersion; the pending check sits between the native call and the return.
  /// </summary>
  public bool isBreakdownVersion() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isBreakdownVersion(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for BreakdownVersion, taking only a Domainmodel_BreakdownVersion.
  /// </summary>
  public void setBreakdownVersion(Domainmodel_BreakdownVersion valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setBreakdownVersion(swigCPtr, Domainmodel_BreakdownVersion.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for BreakdownVersionAssignment, answered by native code.
  /// </summary>
  public bool isBreakdownVersionAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isBreakdownVersionAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for BreakdownVersionAssignment; the managed side keeps no copy of the value it passes.
  /// </summary>
  public void setBreakdownVersionAssignment(Domainmodel_BreakdownVersionAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setBreakdownVersionAssignment(swigCPtr, Domainmodel_BreakdownVersionAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for BreakdownVersionRelationship. After Dispose this forwards a zero handle.
  /// </summary>
  public bool isBreakdownVersionRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isBreakdownVersionRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for BreakdownVersionRelationship, using the same two-handle call as the other setters.
  /// </summary>
  public void setBreakdownVersionRelationship(Domainmodel_BreakdownVersionRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setBreakdownVersionRelationship(swigCPtr, Domainmodel_BreakdownVersionRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for Certification; the native bool is returned only when no exception is pending.
  /// </summary>
  public bool isCertification() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isCertification(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for Certification, followed by the pending-exception check.
  /// </summary>
  public void setCertification(Domainmodel_Certification valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setCertification(swigCPtr, Domainmodel_Certification.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for CertificationAssignment, read through this wrapper's handle.
  /// </summary>
  public bool isCertificationAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isCertificationAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for CertificationAssignment, paired with the query above.
  /// </summary>
  public void setCertificationAssignment(Domainmodel_CertificationAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setCertificationAssignment(swigCPtr, Domainmodel_CertificationAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for Class; the name is used as it stands, and the answer comes from its own native entry
  /// point.
  /// </summary>
  public bool isClass() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isClass(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for Class, passing the handle returned by Domainmodel_Class.getCPtr.
  /// </summary>
  public void setClass(Domainmodel_Class valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setClass(swigCPtr, Domainmodel_Class.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for Classification, with the same call-then-check order.
  /// </summary>
  public bool isClassification() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isClassification(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for Classification; any error recorded natively is thrown here.
  /// </summary>
  public void setClassification(Domainmodel_Classification valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setClassification(swigCPtr, Domainmodel_Classification.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for Condition, answered by native code.
  /// </summary>
  public bool isCondition() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isCondition(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for Condition, using the unconverted swigCPtr.
  /// </summary>
  public void setCondition(Domainmodel_Condition valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setCondition(swigCPtr, Domainmodel_Condition.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for ConditionAssignment; ret is discarded if a pending error is thrown.
  /// </summary>
  public bool isConditionAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isConditionAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for ConditionAssignment through its dedicated entry point.
  /// </summary>
  public void setConditionAssignment(Domainmodel_ConditionAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setConditionAssignment(swigCPtr, Domainmodel_ConditionAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for ConfiguredAssemblyEffectivity, read from native code.
  /// </summary>
  public bool isConfiguredAssemblyEffectivity() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isConfiguredAssemblyEffectivity(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for ConfiguredAssemblyEffectivity, typed so that only that wrapper can be passed.
  /// </summary>
  public void setConfiguredAssemblyEffectivity(Domainmodel_ConfiguredAssemblyEffectivity valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setConfiguredAssemblyEffectivity(swigCPtr, Domainmodel_ConfiguredAssemblyEffectivity.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for Contract; the pending check runs before the answer is returned.
  /// </summary>
  public bool isContract() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isContract(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for Contract, paired with the query above.
  /// </summary>
  public void setContract(Domainmodel_Contract valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setContract(swigCPtr, Domainmodel_Contract.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for ContractAssignment, with no managed caching.
  /// </summary>
  public bool isContractAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isContractAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for ContractAssignment; a failure is visible only as the thrown exception.
  /// </summary>
  public void setContractAssignment(Domainmodel_ContractAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setContractAssignment(swigCPtr, Domainmodel_ContractAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for DateAndPersonAssignment, answered by native code.
  /// </summary>
  public bool isDateAndPersonAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isDateAndPersonAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for DateAndPersonAssignment, passing both handles.
  /// </summary>
  public void setDateAndPersonAssignment(Domainmodel_DateAndPersonAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setDateAndPersonAssignment(swigCPtr, Domainmodel_DateAndPersonAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for DateTimeAssignment; ret waits for the pending check.
  /// </summary>
  public bool isDateTimeAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isDateTimeAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for DateTimeAssignment through its own entry point.
  /// </summary>
  public void setDateTimeAssignment(Domainmodel_DateTimeAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setDateTimeAssignment(swigCPtr, Domainmodel_DateTimeAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for DeltaChangeRelationship, read through this wrapper's handle.
  /// </summary>
  public bool isDeltaChangeRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isDeltaChangeRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for DeltaChangeRelationship, followed by the shared pending check.
  /// </summary>
  public void setDeltaChangeRelationship(Domainmodel_DeltaChangeRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setDeltaChangeRelationship(swigCPtr, Domainmodel_DeltaChangeRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for Descriptor, answered natively.
  /// </summary>
  public bool isDescriptor() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isDescriptor(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for Descriptor, paired with the query above.
  /// </summary>
  public void setDescriptor(Domainmodel_Descriptor valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setDescriptor(swigCPtr, Domainmodel_Descriptor.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for DescriptorRelationship; an exception here replaces the returned bool.
  /// </summary>
  public bool isDescriptorRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isDescriptorRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for DescriptorRelationship, using the handle from that type's getCPtr.
  /// </summary>
  public void setDescriptorRelationship(Domainmodel_DescriptorRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setDescriptorRelationship(swigCPtr, Domainmodel_DescriptorRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for Document, with the same call-then-check order.
  /// </summary>
  public bool isDocument() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isDocument(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for Document; the native call completes before any error is thrown.
  /// </summary>
  public void setDocument(Domainmodel_Document valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setDocument(swigCPtr, Domainmodel_Document.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for DocumentAssignment, read from native code.
  /// </summary>
  public bool isDocumentAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isDocumentAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for DocumentAssignment through its dedicated entry point.
  /// </summary>
  public void setDocumentAssignment(Domainmodel_DocumentAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setDocumentAssignment(swigCPtr, Domainmodel_DocumentAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for DocumentDefinition; the native answer passes through ret.
  /// </summary>
  public bool isDocumentDefinition() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isDocumentDefinition(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for DocumentDefinition, typed to that wrapper alone.
  /// </summary>
  public void setDocumentDefinition(Domainmodel_DocumentDefinition valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setDocumentDefinition(swigCPtr, Domainmodel_DocumentDefinition.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for DocumentDefinitionRelationship, answered natively.
  /// </summary>
  public bool isDocumentDefinitionRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isDocumentDefinitionRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for DocumentDefinitionRelationship, paired with the query above.
  /// </summary>
  public void setDocumentDefinitionRelationship(Domainmodel_DocumentDefinitionRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setDocumentDefinitionRelationship(swigCPtr, Domainmodel_DocumentDefinitionRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for DocumentVersion; the pending check runs before the return.
  /// </summary>
  public bool isDocumentVersion() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isDocumentVersion(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for DocumentVersion, passing this select's unconverted pointer.
  /// </summary>
  public void setDocumentVersion(Domainmodel_DocumentVersion valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setDocumentVersion(swigCPtr, Domainmodel_DocumentVersion.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for DocumentVersionRelationship, with no managed state involved.
  /// </summary>
  public bool isDocumentVersionRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isDocumentVersionRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for DocumentVersionRelationship; a native error surfaces after the call.
  /// </summary>
  public void setDocumentVersionRelationship(Domainmodel_DocumentVersionRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setDocumentVersionRelationship(swigCPtr, Domainmodel_DocumentVersionRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for Effectivity, answered by its own native entry point.
  /// </summary>
  public bool isEffectivity() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isEffectivity(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for Effectivity, using the handle from Domainmodel_Effectivity.getCPtr.
  /// </summary>
  public void setEffectivity(Domainmodel_Effectivity valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setEffectivity(swigCPtr, Domainmodel_Effectivity.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for EffectivityAssignment; ret is dropped if the check throws.
  /// </summary>
  public bool isEffectivityAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isEffectivityAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for EffectivityAssignment, followed by the pending check.
  /// </summary>
  public void setEffectivityAssignment(Domainmodel_EffectivityAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setEffectivityAssignment(swigCPtr, Domainmodel_EffectivityAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for EffectivityRelationship, read through this wrapper's handle.
  /// </summary>
  public bool isEffectivityRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isEffectivityRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for EffectivityRelationship, paired with the query above.
  /// </summary>
  public void setEffectivityRelationship(Domainmodel_EffectivityRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setEffectivityRelationship(swigCPtr, Domainmodel_EffectivityRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for EventAssignment, answered natively.
  /// </summary>
  public bool isEventAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isEventAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for EventAssignment through its dedicated entry point.
  /// </summary>
  public void setEventAssignment(Domainmodel_EventAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setEventAssignment(swigCPtr, Domainmodel_EventAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for ExternalClassSystem, with the same call-then-check order.
  /// </summary>
  public bool isExternalClassSystem() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isExternalClassSystem(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for ExternalClassSystem, typed to that wrapper only.
  /// </summary>
  public void setExternalClassSystem(Domainmodel_ExternalClassSystem valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setExternalClassSystem(swigCPtr, Domainmodel_ExternalClassSystem.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for ExternalOwlClass; the native bool is returned only if nothing is pending.
  /// </summary>
  public bool isExternalOwlClass() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isExternalOwlClass(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for ExternalOwlClass, passing both handles.
  /// </summary>
  public void setExternalOwlClass(Domainmodel_ExternalOwlClass valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setExternalOwlClass(swigCPtr, Domainmodel_ExternalOwlClass.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for File, answered by native code.
  /// </summary>
  public bool isFile() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isFile(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for File; any error recorded natively is thrown right after.
  /// </summary>
  public void setFile(Domainmodel_File valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setFile(swigCPtr, Domainmodel_File.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for FileRelationship, read through the unconverted handle.
  /// </summary>
  public bool isFileRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isFileRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for FileRelationship, paired with the query above.
  /// </summary>
  public void setFileRelationship(Domainmodel_FileRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setFileRelationship(swigCPtr, Domainmodel_FileRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for Identifier; the pending check sits between the call and the return.
  /// </summary>
  public bool isIdentifier() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isIdentifier(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for Identifier, using the handle from Domainmodel_Identifier.getCPtr.
  /// </summary>
  public void setIdentifier(Domainmodel_Identifier valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setIdentifier(swigCPtr, Domainmodel_Identifier.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for IdentifierRelationship, answered natively.
  /// </summary>
  public bool isIdentifierRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isIdentifierRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for IdentifierRelationship through its own entry point.
  /// </summary>
  public void setIdentifierRelationship(Domainmodel_IdentifierRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setIdentifierRelationship(swigCPtr, Domainmodel_IdentifierRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for IndividualAssemblyRelationship; ret is discarded if the check throws.
  /// </summary>
  public bool isIndividualAssemblyRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isIndividualAssemblyRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for IndividualAssemblyRelationship, followed by the shared pending check.
  /// </summary>
  public void setIndividualAssemblyRelationship(Domainmodel_IndividualAssemblyRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setIndividualAssemblyRelationship(swigCPtr, Domainmodel_IndividualAssemblyRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for IndividualPartVersion, read from native code.
  /// </summary>
  public bool isIndividualPartVersion() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isIndividualPartVersion(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for IndividualPartVersion, typed so that only that wrapper fits.
  /// </summary>
  public void setIndividualPartVersion(Domainmodel_IndividualPartVersion valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setIndividualPartVersion(swigCPtr, Domainmodel_IndividualPartVersion.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for IndividualPartVersionRelationship, with the same call-then-check order.
  /// </summary>
  public bool isIndividualPartVersionRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isIndividualPartVersionRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for IndividualPartVersionRelationship, paired with the query above.
  /// </summary>
  public void setIndividualPartVersionRelationship(Domainmodel_IndividualPartVersionRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setIndividualPartVersionRelationship(swigCPtr, Domainmodel_IndividualPartVersionRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for IndividualPartView, answered natively.
  /// </summary>
  public bool isIndividualPartView() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isIndividualPartView(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for IndividualPartView; the native call has completed before any error is thrown.
  /// </summary>
  public void setIndividualPartView(Domainmodel_IndividualPartView valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setIndividualPartView(swigCPtr, Domainmodel_IndividualPartView.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for IndividualPartViewRelationship; the native answer passes through ret.
  /// </summary>
  public bool isIndividualPartViewRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isIndividualPartViewRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for IndividualPartViewRelationship through its dedicated entry point.
  /// </summary>
  public void setIndividualPartViewRelationship(Domainmodel_IndividualPartViewRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setIndividualPartViewRelationship(swigCPtr, Domainmodel_IndividualPartViewRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for InformationUsageRight, read through this wrapper's handle.
  /// </summary>
  public bool isInformationUsageRight() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isInformationUsageRight(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for InformationUsageRight, passing both handles.
  /// </summary>
  public void setInformationUsageRight(Domainmodel_InformationUsageRight valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setInformationUsageRight(swigCPtr, Domainmodel_InformationUsageRight.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for InformationUsageRightAssignment; the pending check runs before the return.
  /// </summary>
  public bool isInformationUsageRightAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isInformationUsageRightAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for InformationUsageRightAssignment, paired with the query above.
  /// </summary>
  public void setInformationUsageRightAssignment(Domainmodel_InformationUsageRightAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setInformationUsageRightAssignment(swigCPtr, Domainmodel_InformationUsageRightAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for MaterialIdentification, answered by native code.
  /// </summary>
  public bool isMaterialIdentification() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isMaterialIdentification(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for MaterialIdentification, using the handle from that type's getCPtr.
  /// </summary>
  public void setMaterialIdentification(Domainmodel_MaterialIdentification valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setMaterialIdentification(swigCPtr, Domainmodel_MaterialIdentification.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for MaterialPropertyAssignment, with no managed caching.
  /// </summary>
  public bool isMaterialPropertyAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isMaterialPropertyAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for MaterialPropertyAssignment, followed by the pending check.
  /// </summary>
  public void setMaterialPropertyAssignment(Domainmodel_MaterialPropertyAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setMaterialPropertyAssignment(swigCPtr, Domainmodel_MaterialPropertyAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for ModelPropertyAssignment; an exception here replaces the bool.
  /// </summary>
  public bool isModelPropertyAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isModelPropertyAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for ModelPropertyAssignment through its own entry point.
  /// </summary>
  public void setModelPropertyAssignment(Domainmodel_ModelPropertyAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setModelPropertyAssignment(swigCPtr, Domainmodel_ModelPropertyAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for Observation, answered natively.
  /// </summary>
  public bool isObservation() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isObservation(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for Observation, typed to that wrapper alone.
  /// </summary>
  public void setObservation(Domainmodel_Observation valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setObservation(swigCPtr, Domainmodel_Observation.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for ObservationAssignment, using the same call-then-check order.
  /// </summary>
  public bool isObservationAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isObservationAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for ObservationAssignment, paired with the query above.
  /// </summary>
  public void setObservationAssignment(Domainmodel_ObservationAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setObservationAssignment(swigCPtr, Domainmodel_ObservationAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for ObservationConsequence, read through the unconverted handle.
  /// </summary>
  public bool isObservationConsequence() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isObservationConsequence(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for ObservationConsequence; a failure shows only as the thrown exception.
  /// </summary>
  public void setObservationConsequence(Domainmodel_ObservationConsequence valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setObservationConsequence(swigCPtr, Domainmodel_ObservationConsequence.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for ObservationRelationship; ret waits for the pending check.
  /// </summary>
  public bool isObservationRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isObservationRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for ObservationRelationship through its dedicated entry point.
  /// </summary>
  public void setObservationRelationship(Domainmodel_ObservationRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setObservationRelationship(swigCPtr, Domainmodel_ObservationRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for Occurrence, answered by native code.
  /// </summary>
  public bool isOccurrence() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isOccurrence(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for Occurrence, passing this select's raw pointer and the value's pointer.
  /// </summary>
  public void setOccurrence(Domainmodel_Occurrence valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setOccurrence(swigCPtr, Domainmodel_Occurrence.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for OccurrenceRelationship, with no managed state read.
  /// </summary>
  public bool isOccurrenceRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isOccurrenceRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for OccurrenceRelationship, followed by the shared pending check.
  /// </summary>
  public void setOccurrenceRelationship(Domainmodel_OccurrenceRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setOccurrenceRelationship(swigCPtr, Domainmodel_OccurrenceRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for Organization; the native bool is returned only if nothing is pending.
  /// </summary>
  public bool isOrganization() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isOrganization(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for Organization, paired with the query above.
  /// </summary>
  public void setOrganization(Domainmodel_Organization valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setOrganization(swigCPtr, Domainmodel_Organization.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for OrganizationOrPersonInOrganizationAssignment, answered natively.
  /// </summary>
  public bool isOrganizationOrPersonInOrganizationAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isOrganizationOrPersonInOrganizationAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for OrganizationOrPersonInOrganizationAssignment, using the handle from that type's
  /// getCPtr.
  /// </summary>
  public void setOrganizationOrPersonInOrganizationAssignment(Domainmodel_OrganizationOrPersonInOrganizationAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setOrganizationOrPersonInOrganizationAssignment(swigCPtr, Domainmodel_OrganizationOrPersonInOrganizationAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for OrganizationRelationship; ret is dropped if the check throws.
  /// </summary>
  public bool isOrganizationRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isOrganizationRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for OrganizationRelationship through its own entry point.
  /// </summary>
  public void setOrganizationRelationship(Domainmodel_OrganizationRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setOrganizationRelationship(swigCPtr, Domainmodel_OrganizationRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for Part, read from native code.
  /// </summary>
  public bool isPart() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isPart(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for Part, typed so that only Domainmodel_Part can be passed.
  /// </summary>
  public void setPart(Domainmodel_Part valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setPart(swigCPtr, Domainmodel_Part.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for PartRelationship, with the same call-then-check order.
  /// </summary>
  public bool isPartRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isPartRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for PartRelationship, paired with the query above.
  /// </summary>
  public void setPartRelationship(Domainmodel_PartRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setPartRelationship(swigCPtr, Domainmodel_PartRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for PartToIndividualPartAssociation, answered natively.
  /// </summary>
  public bool isPartToIndividualPartAssociation() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isPartToIndividualPartAssociation(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for PartToIndividualPartAssociation; the native call finishes before any error is
  /// raised.
  /// </summary>
  public void setPartToIndividualPartAssociation(Domainmodel_PartToIndividualPartAssociation valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setPartToIndividualPartAssociation(swigCPtr, Domainmodel_PartToIndividualPartAssociation.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for PartVersion; the pending check sits between the call and the return.
  /// </summary>
  public bool isPartVersion() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isPartVersion(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for PartVersion through its dedicated entry point.
  /// </summary>
  public void setPartVersion(Domainmodel_PartVersion valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setPartVersion(swigCPtr, Domainmodel_PartVersion.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for PartVersionRelationship, read through this wrapper's handle.
  /// </summary>
  public bool isPartVersionRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isPartVersionRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for PartVersionRelationship, passing both handles.
  /// </summary>
  public void setPartVersionRelationship(Domainmodel_PartVersionRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setPartVersionRelationship(swigCPtr, Domainmodel_PartVersionRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for PartVersionToIndividualPartVersionAssociation, answered by native code.
  /// </summary>
  public bool isPartVersionToIndividualPartVersionAssociation() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isPartVersionToIndividualPartVersionAssociation(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for PartVersionToIndividualPartVersionAssociation, paired with the query above.
  /// </summary>
  public void setPartVersionToIndividualPartVersionAssociation(Domainmodel_PartVersionToIndividualPartVersionAssociation valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setPartVersionToIndividualPartVersionAssociation(swigCPtr, Domainmodel_PartVersionToIndividualPartVersionAssociation.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for PartView; an exception here discards the native answer.
  /// </summary>
  public bool isPartView() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isPartView(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for PartView, followed by the pending check.
  /// </summary>
  public void setPartView(Domainmodel_PartView valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setPartView(swigCPtr, Domainmodel_PartView.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for PartViewRelationship, with no managed caching.
  /// </summary>
  public bool isPartViewRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isPartViewRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for PartViewRelationship, using the handle from that type's getCPtr.
  /// </summary>
  public void setPartViewRelationship(Domainmodel_PartViewRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setPartViewRelationship(swigCPtr, Domainmodel_PartViewRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for PartViewToIndividualPartViewAssociation, answered natively.
  /// </summary>
  public bool isPartViewToIndividualPartViewAssociation() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isPartViewToIndividualPartViewAssociation(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for PartViewToIndividualPartViewAssociation through its own entry point.
  /// </summary>
  public void setPartViewToIndividualPartViewAssociation(Domainmodel_PartViewToIndividualPartViewAssociation valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setPartViewToIndividualPartViewAssociation(swigCPtr, Domainmodel_PartViewToIndividualPartViewAssociation.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for Person; the native answer passes through ret.
  /// </summary>
  public bool isPerson() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isPerson(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for Person, typed to that wrapper alone.
  /// </summary>
  public void setPerson(Domainmodel_Person valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setPerson(swigCPtr, Domainmodel_Person.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for PersonInOrganization, with the same call-then-check order.
  /// </summary>
  public bool isPersonInOrganization() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isPersonInOrganization(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for PersonInOrganization, paired with the query above.
  /// </summary>
  public void setPersonInOrganization(Domainmodel_PersonInOrganization valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setPersonInOrganization(swigCPtr, Domainmodel_PersonInOrganization.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for PersonInOrganizationRelationship, read from native code.
  /// </summary>
  public bool isPersonInOrganizationRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isPersonInOrganizationRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for PersonInOrganizationRelationship; any recorded error is thrown right after.
  /// </summary>
  public void setPersonInOrganizationRelationship(Domainmodel_PersonInOrganizationRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setPersonInOrganizationRelationship(swigCPtr, Domainmodel_PersonInOrganizationRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for ProcessOperationDefinition, answered natively.
  /// </summary>
  public bool isProcessOperationDefinition() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isProcessOperationDefinition(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for ProcessOperationDefinition through its dedicated entry point.
  /// </summary>
  public void setProcessOperationDefinition(Domainmodel_ProcessOperationDefinition valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setProcessOperationDefinition(swigCPtr, Domainmodel_ProcessOperationDefinition.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for ProcessOperationDefinitionRelationship; the pending check runs before the return.
  /// </summary>
  public bool isProcessOperationDefinitionRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isProcessOperationDefinitionRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for ProcessOperationDefinitionRelationship, passing both handles.
  /// </summary>
  public void setProcessOperationDefinitionRelationship(Domainmodel_ProcessOperationDefinitionRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setProcessOperationDefinitionRelationship(swigCPtr, Domainmodel_ProcessOperationDefinitionRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for ProcessOperationOccurrence, read through the unconverted handle.
  /// </summary>
  public bool isProcessOperationOccurrence() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isProcessOperationOccurrence(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for ProcessOperationOccurrence, paired with the query above.
  /// </summary>
  public void setProcessOperationOccurrence(Domainmodel_ProcessOperationOccurrence valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setProcessOperationOccurrence(swigCPtr, Domainmodel_ProcessOperationOccurrence.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for ProcessOperationResourceAssignment; ret is discarded if the check throws.
  /// </summary>
  public bool isProcessOperationResourceAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isProcessOperationResourceAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for ProcessOperationResourceAssignment, followed by the shared pending check.
  /// </summary>
  public void setProcessOperationResourceAssignment(Domainmodel_ProcessOperationResourceAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setProcessOperationResourceAssignment(swigCPtr, Domainmodel_ProcessOperationResourceAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for ProcessPlan, answered by native code.
  /// </summary>
  public bool isProcessPlan() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isProcessPlan(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for ProcessPlan, using the handle from Domainmodel_ProcessPlan.getCPtr.
  /// </summary>
  public void setProcessPlan(Domainmodel_ProcessPlan valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setProcessPlan(swigCPtr, Domainmodel_ProcessPlan.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for ProcessPlanRelationship, with no managed state involved.
  /// </summary>
  public bool isProcessPlanRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isProcessPlanRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for ProcessPlanRelationship through its own entry point.
  /// </summary>
  public void setProcessPlanRelationship(Domainmodel_ProcessPlanRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setProcessPlanRelationship(swigCPtr, Domainmodel_ProcessPlanRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for ProductClassRelationship, answered natively.
  /// </summary>
  public bool isProductClassRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isProductClassRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for ProductClassRelationship, typed so that only that wrapper fits.
  /// </summary>
  public void setProductClassRelationship(Domainmodel_ProductClassRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setProductClassRelationship(swigCPtr, Domainmodel_ProductClassRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for ProductConcept; the native bool is returned only if nothing is pending.
  /// </summary>
  public bool isProductConcept() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isProductConcept(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for ProductConcept, paired with the query above.
  /// </summary>
  public void setProductConcept(Domainmodel_ProductConcept valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setProductConcept(swigCPtr, Domainmodel_ProductConcept.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for ProductConfiguration, with the same call-then-check order.
  /// </summary>
  public bool isProductConfiguration() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isProductConfiguration(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for ProductConfiguration; a failure is visible only as the exception.
  /// </summary>
  public void setProductConfiguration(Domainmodel_ProductConfiguration valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setProductConfiguration(swigCPtr, Domainmodel_ProductConfiguration.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for ProductConfigurationRelationship, read from native code.
  /// </summary>
  public bool isProductConfigurationRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isProductConfigurationRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for ProductConfigurationRelationship through its dedicated entry point.
  /// </summary>
  public void setProductConfigurationRelationship(Domainmodel_ProductConfigurationRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setProductConfigurationRelationship(swigCPtr, Domainmodel_ProductConfigurationRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for Project; an exception here replaces the returned bool.
  /// </summary>
  public bool isProject() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isProject(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for Project, passing this select's raw pointer and the Project's pointer.
  /// </summary>
  public void setProject(Domainmodel_Project valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setProject(swigCPtr, Domainmodel_Project.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for ProjectAssignment, answered natively.
  /// </summary>
  public bool isProjectAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isProjectAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for ProjectAssignment, paired with the query above.
  /// </summary>
  public void setProjectAssignment(Domainmodel_ProjectAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setProjectAssignment(swigCPtr, Domainmodel_ProjectAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for PropertyDefinition; ret waits for the pending check.
  /// </summary>
  public bool isPropertyDefinition() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isPropertyDefinition(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for PropertyDefinition, followed by the pending check.
  /// </summary>
  public void setPropertyDefinition(Domainmodel_PropertyDefinition valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setPropertyDefinition(swigCPtr, Domainmodel_PropertyDefinition.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for PropertyDefinitionAssignment, read through this wrapper's handle.
  /// </summary>
  public bool isPropertyDefinitionAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isPropertyDefinitionAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for PropertyDefinitionAssignment, using the handle from that type's getCPtr.
  /// </summary>
  public void setPropertyDefinitionAssignment(Domainmodel_PropertyDefinitionAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setPropertyDefinitionAssignment(swigCPtr, Domainmodel_PropertyDefinitionAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for PropertyDefinitionRelationship, answered by native code.
  /// </summary>
  public bool isPropertyDefinitionRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isPropertyDefinitionRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for PropertyDefinitionRelationship through its own entry point.
  /// </summary>
  public void setPropertyDefinitionRelationship(Domainmodel_PropertyDefinitionRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setPropertyDefinitionRelationship(swigCPtr, Domainmodel_PropertyDefinitionRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for PropertyValue, with the same call-then-check order.
  /// </summary>
  public bool isPropertyValue() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isPropertyValue(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for PropertyValue, typed to that wrapper alone.
  /// </summary>
  public void setPropertyValue(Domainmodel_PropertyValue valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setPropertyValue(swigCPtr, Domainmodel_PropertyValue.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for PropertyValueAssignment; the pending check sits between the call and the return.
  /// </summary>
  public bool isPropertyValueAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isPropertyValueAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for PropertyValueAssignment, paired with the query above.
  /// </summary>
  public void setPropertyValueAssignment(Domainmodel_PropertyValueAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setPropertyValueAssignment(swigCPtr, Domainmodel_PropertyValueAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for PropertyValueRelationship, answered natively.
  /// </summary>
  public bool isPropertyValueRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isPropertyValueRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for PropertyValueRelationship; the native call has finished before any error is thrown.
  /// </summary>
  public void setPropertyValueRelationship(Domainmodel_PropertyValueRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setPropertyValueRelationship(swigCPtr, Domainmodel_PropertyValueRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for Proxy; ret is dropped if the check throws.
  /// </summary>
  public bool isProxy() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isProxy(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for Proxy through its dedicated entry point.
  /// </summary>
  public void setProxy(Domainmodel_Proxy valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setProxy(swigCPtr, Domainmodel_Proxy.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for Representation, read from native code.
  /// </summary>
  public bool isRepresentation() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isRepresentation(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for Representation, passing both handles.
  /// </summary>
  public void setRepresentation(Domainmodel_Representation valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setRepresentation(swigCPtr, Domainmodel_Representation.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for RequirementAssignment, with no managed caching.
  /// </summary>
  public bool isRequirementAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isRequirementAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for RequirementAssignment, paired with the query above.
  /// </summary>
  public void setRequirementAssignment(Domainmodel_RequirementAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setRequirementAssignment(swigCPtr, Domainmodel_RequirementAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for RequirementSource, answered natively.
  /// </summary>
  public bool isRequirementSource() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isRequirementSource(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for RequirementSource, followed by the shared pending check.
  /// </summary>
  public void setRequirementSource(Domainmodel_RequirementSource valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setRequirementSource(swigCPtr, Domainmodel_RequirementSource.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for RequirementVersion; the native answer passes through ret.
  /// </summary>
  public bool isRequirementVersion() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isRequirementVersion(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for RequirementVersion, using the handle from that type's getCPtr.
  /// </summary>
  public void setRequirementVersion(Domainmodel_RequirementVersion valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setRequirementVersion(swigCPtr, Domainmodel_RequirementVersion.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for RequirementVersionRelationship, with the same call-then-check order.
  /// </summary>
  public bool isRequirementVersionRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isRequirementVersionRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for RequirementVersionRelationship through its own entry point.
  /// </summary>
  public void setRequirementVersionRelationship(Domainmodel_RequirementVersionRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setRequirementVersionRelationship(swigCPtr, Domainmodel_RequirementVersionRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for RequirementView, read through the unconverted handle.
  /// </summary>
  public bool isRequirementView() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isRequirementView(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for RequirementView, typed so that only that wrapper can be passed.
  /// </summary>
  public void setRequirementView(Domainmodel_RequirementView valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setRequirementView(swigCPtr, Domainmodel_RequirementView.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for RequirementViewRelationship; the pending check runs before the return.
  /// </summary>
  public bool isRequirementViewRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isRequirementViewRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for RequirementViewRelationship, paired with the query above.
  /// </summary>
  public void setRequirementViewRelationship(Domainmodel_RequirementViewRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setRequirementViewRelationship(swigCPtr, Domainmodel_RequirementViewRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for SecurityClassification, answered by native code.
  /// </summary>
  public bool isSecurityClassification() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isSecurityClassification(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for SecurityClassification; any recorded error is thrown right after.
  /// </summary>
  public void setSecurityClassification(Domainmodel_SecurityClassification valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setSecurityClassification(swigCPtr, Domainmodel_SecurityClassification.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for SecurityClassificationAssignment; an exception here discards the bool.
  /// </summary>
  public bool isSecurityClassificationAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isSecurityClassificationAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for SecurityClassificationAssignment through its dedicated entry point.
  /// </summary>
  public void setSecurityClassificationAssignment(Domainmodel_SecurityClassificationAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setSecurityClassificationAssignment(swigCPtr, Domainmodel_SecurityClassificationAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for SetMembership, answered natively; the doubled word in the matching setter's name
  /// follows the set-plus-type pattern used throughout.
  /// </summary>
  public bool isSetMembership() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isSetMembership(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for SetMembership, passing both handles.
  /// </summary>
  public void setSetMembership(Domainmodel_SetMembership valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setSetMembership(swigCPtr, Domainmodel_SetMembership.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for Specification; ret waits for the pending check.
  /// </summary>
  public bool isSpecification() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isSpecification(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for Specification, paired with the query above.
  /// </summary>
  public void setSpecification(Domainmodel_Specification valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setSpecification(swigCPtr, Domainmodel_Specification.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for SpecificationAssignment, read from native code.
  /// </summary>
  public bool isSpecificationAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isSpecificationAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for SpecificationAssignment, followed by the pending check.
  /// </summary>
  public void setSpecificationAssignment(Domainmodel_SpecificationAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setSpecificationAssignment(swigCPtr, Domainmodel_SpecificationAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for SpecificationCategory, with the same call-then-check order.
  /// </summary>
  public bool isSpecificationCategory() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isSpecificationCategory(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for SpecificationCategory, using the handle from that type's getCPtr.
  /// </summary>
  public void setSpecificationCategory(Domainmodel_SpecificationCategory valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setSpecificationCategory(swigCPtr, Domainmodel_SpecificationCategory.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for SpecificationCategoryAssignment, answered natively.
  /// </summary>
  public bool isSpecificationCategoryAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isSpecificationCategoryAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for SpecificationCategoryAssignment through its own entry point.
  /// </summary>
  public void setSpecificationCategoryAssignment(Domainmodel_SpecificationCategoryAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setSpecificationCategoryAssignment(swigCPtr, Domainmodel_SpecificationCategoryAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for SpecificationConditionAssignment; ret is discarded if the check throws.
  /// </summary>
  public bool isSpecificationConditionAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isSpecificationConditionAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for SpecificationConditionAssignment, typed to that wrapper alone.
  /// </summary>
  public void setSpecificationConditionAssignment(Domainmodel_SpecificationConditionAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setSpecificationConditionAssignment(swigCPtr, Domainmodel_SpecificationConditionAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for SpecificationInclusion, read through this wrapper's handle.
  /// </summary>
  public bool isSpecificationInclusion() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isSpecificationInclusion(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for SpecificationInclusion, paired with the query above.
  /// </summary>
  public void setSpecificationInclusion(Domainmodel_SpecificationInclusion valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setSpecificationInclusion(swigCPtr, Domainmodel_SpecificationInclusion.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for SpecificationInclusionAssignment, answered by native code.
  /// </summary>
  public bool isSpecificationInclusionAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isSpecificationInclusionAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for SpecificationInclusionAssignment; a failure is visible only as the exception.
  /// </summary>
  public void setSpecificationInclusionAssignment(Domainmodel_SpecificationInclusionAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setSpecificationInclusionAssignment(swigCPtr, Domainmodel_SpecificationInclusionAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for StyledModel; the native bool is returned only if nothing is pending.
  /// </summary>
  public bool isStyledModel() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isStyledModel(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for StyledModel through its dedicated entry point.
  /// </summary>
  public void setStyledModel(Domainmodel_StyledModel valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setStyledModel(swigCPtr, Domainmodel_StyledModel.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for SubsetMember, with no managed state read.
  /// </summary>
  public bool isSubsetMember() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isSubsetMember(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for SubsetMember, passing this select's raw pointer and the member's pointer.
  /// </summary>
  public void setSubsetMember(Domainmodel_SubsetMember valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setSubsetMember(swigCPtr, Domainmodel_SubsetMember.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for TimeIntervalAssignment, answered natively.
  /// </summary>
  public bool isTimeIntervalAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isTimeIntervalAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for TimeIntervalAssignment, paired with the query above.
  /// </summary>
  public void setTimeIntervalAssignment(Domainmodel_TimeIntervalAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setTimeIntervalAssignment(swigCPtr, Domainmodel_TimeIntervalAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for ViewOccurrenceRelationship; the pending check sits between the call and the return.
  /// </summary>
  public bool isViewOccurrenceRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isViewOccurrenceRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for ViewOccurrenceRelationship, followed by the shared pending check.
  /// </summary>
  public void setViewOccurrenceRelationship(Domainmodel_ViewOccurrenceRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setViewOccurrenceRelationship(swigCPtr, Domainmodel_ViewOccurrenceRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for WorkOrder, read from native code.
  /// </summary>
  public bool isWorkOrder() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isWorkOrder(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for WorkOrder, using the handle from Domainmodel_WorkOrder.getCPtr.
  /// </summary>
  public void setWorkOrder(Domainmodel_WorkOrder valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setWorkOrder(swigCPtr, Domainmodel_WorkOrder.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for WorkOrderAssignment, with the same call-then-check order.
  /// </summary>
  public bool isWorkOrderAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isWorkOrderAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for WorkOrderAssignment through its own entry point.
  /// </summary>
  public void setWorkOrderAssignment(Domainmodel_WorkOrderAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setWorkOrderAssignment(swigCPtr, Domainmodel_WorkOrderAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for WorkOrderRelationship; an exception here replaces the returned bool.
  /// </summary>
  public bool isWorkOrderRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isWorkOrderRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for WorkOrderRelationship, paired with the query above.
  /// </summary>
  public void setWorkOrderRelationship(Domainmodel_WorkOrderRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setWorkOrderRelationship(swigCPtr, Domainmodel_WorkOrderRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for WorkRequest, answered natively.
  /// </summary>
  public bool isWorkRequest() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isWorkRequest(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for WorkRequest, typed so that only that wrapper fits.
  /// </summary>
  public void setWorkRequest(Domainmodel_WorkRequest valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setWorkRequest(swigCPtr, Domainmodel_WorkRequest.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for WorkRequestAssignment; ret waits for the pending check.
  /// </summary>
  public bool isWorkRequestAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isWorkRequestAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for WorkRequestAssignment, passing both handles to its dedicated entry point.
  /// </summary>
  public void setWorkRequestAssignment(Domainmodel_WorkRequestAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setWorkRequestAssignment(swigCPtr, Domainmodel_WorkRequestAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for WorkRequestRelationship, the last of the queries, following the same call-then-check
  /// order as the first.
  /// </summary>
  public bool isWorkRequestRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_isWorkRequestRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for WorkRequestRelationship, paired with the query above; like every setter here, it
  /// changes only native state and reports failure only by throwing after the call.
  /// </summary>
  public void setWorkRequestRelationship(Domainmodel_WorkRequestRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralOrganizationalDataSelect_setWorkRequestRelationship(swigCPtr, Domainmodel_WorkRequestRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
