/*
 * Wraps one native select value behind a managed object and lets callers test which of 101
 * Domainmodel_ entity kinds it holds, or store one of them. Each isX or setX method passes this
 * object's own native pointer, plus the argument's pointer for setters, to a
 * DOMAINMODEL_GlobalsPINVOKE entry point of the matching name. After every native call the method
 * checks SWIGPendingException and throws any error the native side recorded. The swigCPtr field is
 * the only state the methods share; the base class gets an upcast copy of the same pointer.
 * Dispose deletes the native object only when this wrapper owns it, and it resets swigCPtr to a
 * zero handle, so all calls belong between construction and Dispose.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Derives from OdDAI_SelectWrapper, so the base class manages the upcast view of the native object
/// while this class adds 101 query and setter pairs, arranged alphabetically by the Domainmodel_
/// type they take.
/// </summary>
public class Domainmodel_DeltaChangeManagementObjectSelect : QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
  /// <summary>
  /// Raw native pointer for the derived select type, used by every isX and setX call; holding it as
  /// a HandleRef with this as wrapper keeps the managed object reachable while a native call is
  /// running.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();
  /// <summary>
  /// Wraps an existing native pointer and is hidden from editor completion; cMemoryOwn goes to the
  /// base class as swigCMemOwn and decides whether Dispose deletes the native object or only drops
  /// the handle.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_DeltaChangeManagementObjectSelect(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    // The base class received the SWIGUpcast result, while this field keeps the pointer as given,
    // because the derived entry points below expect the derived-type address.
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Extracts the native handle that other wrappers must pass when this object is an argument to a
  /// native call.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_DeltaChangeManagementObjectSelect obj) {
    // A null wrapper becomes a HandleRef with a zero pointer, so native code receives a null
    // pointer instead of the caller hitting a NullReferenceException.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Frees the native object at most once and then chains to the base Dispose, which handles the
  /// upcast part; repeated calls are harmless because the handle is zero after the first.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // The lock makes concurrent Dispose calls run one at a time, so two threads cannot both see a
    // non-zero handle and both delete it.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // Only a wrapper created with ownership deletes the native object; a non-owning wrapper
        // just forgets its pointer and leaves the object to whoever owns it.
        if (swigCMemOwn) {
          // Ownership is cleared before the delete call, so even if deletion is re-entered or
          // fails, this wrapper will not try to delete the same object again.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_DeltaChangeManagementObjectSelect(swigCPtr);
        }
        // The handle is reset for owning and non-owning wrappers alike; a second Dispose finds
        // IntPtr.Zero and goes straight to base.Dispose.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Runs on every Dispose, including repeated ones, and still under the same lock, so base
      // cleanup is serialized with this class's cleanup.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native select from an existing OdDAI_Select and takes ownership of it:
  /// getCPtr(select) feeds the native constructor, the returned pointer goes through this(ptr,
  /// true), the base class receives the upcast pointer, swigCPtr stores the raw one, and only then
  /// does the body run.
  /// </summary>
  public Domainmodel_DeltaChangeManagementObjectSelect(QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_DeltaChangeManagementObjectSelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
    // The native constructor can only report failure through the pending-exception slot, so this
    // check runs after the chained constructor has already stored the pointer.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks native code through the isActivity entry point, passing this wrapper's own pointer;
  /// nothing is cached on the managed side, so each call crosses into native code again.
  /// </summary>
  public bool isActivity() {
    // The answer is kept in ret first because the pending-exception check must run before anything
    // is returned.
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_isActivity(swigCPtr);
    // Native code records errors instead of throwing across the boundary; Retrieve hands the
    // recorded exception over, and ret is dropped unreturned.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hands the native setter two pointers: this select's pointer first and the Domainmodel_Activity
  /// argument's pointer second, taken from that type's own getCPtr.
  /// </summary>
  public void setActivity(Domainmodel_Activity valueToSet) {
    // Both values travel as HandleRef, so this wrapper and valueToSet stay reachable until the
    // native call returns.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_setActivity(swigCPtr, Domainmodel_Activity.getCPtr(valueToSet));
    // Setters return nothing, so a pending native error is the only failure signal, and it
    // surfaces here as a thrown exception.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same query pattern as isActivity, aimed at the native isActivityAssignment entry point, and
  /// returns the boolean exactly as native code reports it.
  /// </summary>
  public bool isActivityAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_isActivityAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for Domainmodel_ActivityAssignment; the argument's pointer comes from
  /// Domainmodel_ActivityAssignment.getCPtr, not from this class.
  /// </summary>
  public void setActivityAssignment(Domainmodel_ActivityAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_setActivityAssignment(swigCPtr, Domainmodel_ActivityAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native isActivityMethod query; after Dispose, swigCPtr holds a zero handle, so call this only
  /// while the wrapper is live.
  /// </summary>
  public bool isActivityMethod() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_isActivityMethod(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores a Domainmodel_ActivityMethod through the native setter, and any exception raised
  /// natively is rethrown before the method returns.
  /// </summary>
  public void setActivityMethod(Domainmodel_ActivityMethod valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_setActivityMethod(swigCPtr, Domainmodel_ActivityMethod.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards to isActivityMethodAssignment on the native object; the managed side adds only the
  /// pending-exception check.
  /// </summary>
  public bool isActivityMethodAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_isActivityMethodAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes a Domainmodel_ActivityMethodAssignment pointer across; how any earlier value in the
  /// select is handled is decided entirely by native code.
  /// </summary>
  public void setActivityMethodAssignment(Domainmodel_ActivityMethodAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_setActivityMethodAssignment(swigCPtr, Domainmodel_ActivityMethodAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native isActivityRelationship result for the object behind swigCPtr, unchanged.
  /// </summary>
  public bool isActivityRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_isActivityRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for Domainmodel_ActivityRelationship; it passes swigCPtr, the derived-type pointer, not
  /// the upcast pointer held by the base class.
  /// </summary>
  public void setActivityRelationship(Domainmodel_ActivityRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_setActivityRelationship(swigCPtr, Domainmodel_ActivityRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// isAddressAssignment query; when a native error is pending, the exception wins and ret is never
  /// returned.
  /// </summary>
  public bool isAddressAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_isAddressAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends the Domainmodel_AddressAssignment pointer to the native setter, then rethrows any error
  /// that call left pending.
  /// </summary>
  public void setAddressAssignment(Domainmodel_AddressAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_setAddressAssignment(swigCPtr, Domainmodel_AddressAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native isAlternatePartRelationship query on this select, with no managed-side state read or
  /// written.
  /// </summary>
  public bool isAlternatePartRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_isAlternatePartRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter taking Domainmodel_AlternatePartRelationship; the wrapper keeps no field referring to
  /// valueToSet once the call ends.
  /// </summary>
  public void setAlternatePartRelationship(Domainmodel_AlternatePartRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_setAlternatePartRelationship(swigCPtr, Domainmodel_AlternatePartRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// isAlternativeSolution forwards directly to native code and returns its boolean without
  /// conversion.
  /// </summary>
  public bool isAlternativeSolution() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_isAlternativeSolution(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes a Domainmodel_AlternativeSolution through native code; the HandleRef keeps valueToSet
  /// alive only for the duration of this call.
  /// </summary>
  public void setAlternativeSolution(Domainmodel_AlternativeSolution valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_setAlternativeSolution(swigCPtr, Domainmodel_AlternativeSolution.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query through the native isApprovalAssignment entry point, with the usual check of the
  /// pending-exception slot afterwards.
  /// </summary>
  public bool isApprovalAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_isApprovalAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// setApprovalAssignment follows the shared setter shape: two pointers go in, and a
  /// pending-exception check follows the call.
  /// </summary>
  public void setApprovalAssignment(Domainmodel_ApprovalAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_setApprovalAssignment(swigCPtr, Domainmodel_ApprovalAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native isAssemblyOccurrenceRelationshipSubstitution query; the managed wrapper contributes
  /// only the exception check around it.
  /// </summary>
  public bool isAssemblyOccurrenceRelationshipSubstitution() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_isAssemblyOccurrenceRelationshipSubstitution(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for Domainmodel_AssemblyOccurrenceRelationshipSubstitution; the native function
  /// receives the select pointer first and the value pointer second.
  /// </summary>
  public void setAssemblyOccurrenceRelationshipSubstitution(Domainmodel_AssemblyOccurrenceRelationshipSubstitution valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_setAssemblyOccurrenceRelationshipSubstitution(swigCPtr, Domainmodel_AssemblyOccurrenceRelationshipSubstitution.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// isAssemblyViewRelationshipSubstitution query, answered entirely by native code from the
  /// pointer in swigCPtr.
  /// </summary>
  public bool isAssemblyViewRelationshipSubstitution() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_isAssemblyViewRelationshipSubstitution(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes a Domainmodel_AssemblyViewRelationshipSubstitution pointer to native code; errors
  /// surface as exceptions thrown here, after the call.
  /// </summary>
  public void setAssemblyViewRelationshipSubstitution(Domainmodel_AssemblyViewRelationshipSubstitution valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_setAssemblyViewRelationshipSubstitution(swigCPtr, Domainmodel_AssemblyViewRelationshipSubstitution.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query through isAssignmentObjectRelationship; it returns the native boolean only when no error
  /// is pending.
  /// </summary>
  public bool isAssignmentObjectRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_isAssignmentObjectRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for Domainmodel_AssignmentObjectRelationship, using that type's static getCPtr to
  /// obtain the raw pointer.
  /// </summary>
  public void setAssignmentObjectRelationship(Domainmodel_AssignmentObjectRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_setAssignmentObjectRelationship(swigCPtr, Domainmodel_AssignmentObjectRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// isBreakdown query on the wrapped native select; reading it does not change this wrapper's
  /// ownership or handle.
  /// </summary>
  public bool isBreakdown() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_isBreakdown(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores a Domainmodel_Breakdown through native code; valueToSet's own ownership flag is not
  /// touched by this method.
  /// </summary>
  public void setBreakdown(Domainmodel_Breakdown valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_setBreakdown(swigCPtr, Domainmodel_Breakdown.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks the native isBreakdownElement entry point and passes back its answer unless an error was
  /// recorded.
  /// </summary>
  public bool isBreakdownElement() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_isBreakdownElement(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for Domainmodel_BreakdownElement; there is no managed null check, so whatever that
  /// type's getCPtr yields is what native code sees.
  /// </summary>
  public void setBreakdownElement(Domainmodel_BreakdownElement valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_setBreakdownElement(swigCPtr, Domainmodel_BreakdownElement.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native isBreakdownElementRealization query; each call is a fresh round trip, with no memoized
  /// result.
  /// </summary>
  public bool isBreakdownElementRealization() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_isBreakdownElementRealization(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends a Domainmodel_BreakdownElementRealization pointer alongside swigCPtr, then checks for a
  /// native error.
  /// </summary>
  public void setBreakdownElementRealization(Domainmodel_BreakdownElementRealization valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_setBreakdownElementRealization(swigCPtr, Domainmodel_BreakdownElementRealization.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// isBreakdownElementVersion query, keyed by the derived-type pointer stored in the constructor.
  /// </summary>
  public bool isBreakdownElementVersion() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_isBreakdownElementVersion(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for Domainmodel_BreakdownElementVersion; failures are reported only by the exception
  /// thrown after the native call.
  /// </summary>
  public void setBreakdownElementVersion(Domainmodel_BreakdownElementVersion valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_setBreakdownElementVersion(swigCPtr, Domainmodel_BreakdownElementVersion.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for isBreakdownElementVersionRelationship; the result comes from native state at the
  /// moment of the call.
  /// </summary>
  public bool isBreakdownElementVersionRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_isBreakdownElementVersionRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the Domainmodel_BreakdownElementVersionRelationship pointer as the second native
  /// argument, after this select's pointer.
  /// </summary>
  public void setBreakdownElementVersionRelationship(Domainmodel_BreakdownElementVersionRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_setBreakdownElementVersionRelationship(swigCPtr, Domainmodel_BreakdownElementVersionRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// isBreakdownElementView forwards to native code; like the other queries, it must not be called
  /// after Dispose has zeroed swigCPtr.
  /// </summary>
  public bool isBreakdownElementView() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_isBreakdownElementView(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores a Domainmodel_BreakdownElementView; the HandleRef pins both wrappers against collection
  /// until the call returns.
  /// </summary>
  public void setBreakdownElementView(Domainmodel_BreakdownElementView valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_setBreakdownElementView(swigCPtr, Domainmodel_BreakdownElementView.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native isBreakdownElementViewRelationship query; ret is discarded if the native side recorded
  /// an exception.
  /// </summary>
  public bool isBreakdownElementViewRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_isBreakdownElementViewRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for Domainmodel_BreakdownElementViewRelationship, following the two-pointer native call
  /// and pending-exception pattern.
  /// </summary>
  public void setBreakdownElementViewRelationship(Domainmodel_BreakdownElementViewRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_setBreakdownElementViewRelationship(swigCPtr, Domainmodel_BreakdownElementViewRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// isBreakdownVersion query through the entry point named after this class and method.
  /// </summary>
  public bool isBreakdownVersion() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_isBreakdownVersion(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes a Domainmodel_BreakdownVersion; the wrapper adds no validation of its own beyond the
  /// native error check.
  /// </summary>
  public void setBreakdownVersion(Domainmodel_BreakdownVersion valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_setBreakdownVersion(swigCPtr, Domainmodel_BreakdownVersion.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Queries isBreakdownVersionAssignment on the native object and returns that boolean.
  /// </summary>
  public bool isBreakdownVersionAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_isBreakdownVersionAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for Domainmodel_BreakdownVersionAssignment; its pointer comes from the argument's
  /// class, not from this class's getCPtr.
  /// </summary>
  public void setBreakdownVersionAssignment(Domainmodel_BreakdownVersionAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_setBreakdownVersionAssignment(swigCPtr, Domainmodel_BreakdownVersionAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native isBreakdownVersionRelationship query; no lock is taken, since only Dispose
  /// synchronizes.
  /// </summary>
  public bool isBreakdownVersionRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_isBreakdownVersionRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes a Domainmodel_BreakdownVersionRelationship pointer across; the wrapper stores nothing
  /// afterwards.
  /// </summary>
  public void setBreakdownVersionRelationship(Domainmodel_BreakdownVersionRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_setBreakdownVersionRelationship(swigCPtr, Domainmodel_BreakdownVersionRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// isCertificationAssignment query, answered by native code for the pointer in swigCPtr.
  /// </summary>
  public bool isCertificationAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_isCertificationAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for Domainmodel_CertificationAssignment; any error left pending by the native call is
  /// thrown before returning.
  /// </summary>
  public void setCertificationAssignment(Domainmodel_CertificationAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_setCertificationAssignment(swigCPtr, Domainmodel_CertificationAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks native code through isClass; the managed method adds only the pending-exception check.
  /// </summary>
  public bool isClass() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_isClass(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores a Domainmodel_Class through native code, passing this select's pointer first and the
  /// class pointer second.
  /// </summary>
  public void setClass(Domainmodel_Class valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_setClass(swigCPtr, Domainmodel_Class.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native isCondition query; a recorded native error overrides the boolean result.
  /// </summary>
  public bool isCondition() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_isCondition(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for Domainmodel_Condition; valueToSet is held alive by its HandleRef for the length of
  /// the call.
  /// </summary>
  public void setCondition(Domainmodel_Condition valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_setCondition(swigCPtr, Domainmodel_Condition.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// isConditionAssignment query, a fresh native round trip on every call.
  /// </summary>
  public bool isConditionAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_isConditionAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends the Domainmodel_ConditionAssignment pointer to native code and surfaces any failure as
  /// an exception.
  /// </summary>
  public void setConditionAssignment(Domainmodel_ConditionAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_setConditionAssignment(swigCPtr, Domainmodel_ConditionAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query through isConfiguredAssemblyEffectivity; the result reflects the native object as it is
  /// when called.
  /// </summary>
  public bool isConfiguredAssemblyEffectivity() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_isConfiguredAssemblyEffectivity(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for Domainmodel_ConfiguredAssemblyEffectivity, with that type's getCPtr supplying the
  /// native pointer.
  /// </summary>
  public void setConfiguredAssemblyEffectivity(Domainmodel_ConfiguredAssemblyEffectivity valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_setConfiguredAssemblyEffectivity(swigCPtr, Domainmodel_ConfiguredAssemblyEffectivity.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// isContract forwards straight to native code using the derived-type pointer.
  /// </summary>
  public bool isContract() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_isContract(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes a Domainmodel_Contract; nothing is kept on the managed side after the native setter
  /// returns.
  /// </summary>
  public void setContract(Domainmodel_Contract valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_setContract(swigCPtr, Domainmodel_Contract.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native isContractAssignment query; returns ret only when the pending slot is empty.
  /// </summary>
  public bool isContractAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_isContractAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for Domainmodel_ContractAssignment; native errors are the only failure path it reports.
  /// </summary>
  public void setContractAssignment(Domainmodel_ContractAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_setContractAssignment(swigCPtr, Domainmodel_ContractAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// isDateAndPersonAssignment query against the object behind swigCPtr.
  /// </summary>
  public bool isDateAndPersonAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_isDateAndPersonAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes a Domainmodel_DateAndPersonAssignment pointer as the native setter's second argument.
  /// </summary>
  public void setDateAndPersonAssignment(Domainmodel_DateAndPersonAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_setDateAndPersonAssignment(swigCPtr, Domainmodel_DateAndPersonAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks the native isDateTimeAssignment entry point; no managed state is read or changed.
  /// </summary>
  public bool isDateTimeAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_isDateTimeAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for Domainmodel_DateTimeAssignment, rethrowing any error recorded by the native call.
  /// </summary>
  public void setDateTimeAssignment(Domainmodel_DateTimeAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_setDateTimeAssignment(swigCPtr, Domainmodel_DateTimeAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// isDeltaChangeRelationship query; as with every query here, it should be called only before
  /// Dispose.
  /// </summary>
  public bool isDeltaChangeRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_isDeltaChangeRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores a Domainmodel_DeltaChangeRelationship through the native setter, keeping both wrappers
  /// reachable during the call.
  /// </summary>
  public void setDeltaChangeRelationship(Domainmodel_DeltaChangeRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_setDeltaChangeRelationship(swigCPtr, Domainmodel_DeltaChangeRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native isDocument query, returning the boolean exactly as native code produced it.
  /// </summary>
  public bool isDocument() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_isDocument(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for Domainmodel_Document; the argument pointer comes from Domainmodel_Document.getCPtr.
  /// </summary>
  public void setDocument(Domainmodel_Document valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_setDocument(swigCPtr, Domainmodel_Document.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// isDocumentAssignment query, re-evaluated natively on each call.
  /// </summary>
  public bool isDocumentAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_isDocumentAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends a Domainmodel_DocumentAssignment pointer along with swigCPtr, then checks the
  /// pending-exception slot.
  /// </summary>
  public void setDocumentAssignment(Domainmodel_DocumentAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_setDocumentAssignment(swigCPtr, Domainmodel_DocumentAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query through isDocumentDefinition; ret is dropped if the native side flagged an error.
  /// </summary>
  public bool isDocumentDefinition() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_isDocumentDefinition(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for Domainmodel_DocumentDefinition; this wrapper holds no reference to valueToSet
  /// afterwards.
  /// </summary>
  public void setDocumentDefinition(Domainmodel_DocumentDefinition valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_setDocumentDefinition(swigCPtr, Domainmodel_DocumentDefinition.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// isDocumentDefinitionRelationship forwards to native code for the derived-type pointer.
  /// </summary>
  public bool isDocumentDefinitionRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_isDocumentDefinitionRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes a Domainmodel_DocumentDefinitionRelationship and surfaces native failure as a thrown
  /// exception.
  /// </summary>
  public void setDocumentDefinitionRelationship(Domainmodel_DocumentDefinitionRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_setDocumentDefinitionRelationship(swigCPtr, Domainmodel_DocumentDefinitionRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native isDocumentVersion query; the managed wrapper adds nothing but the error check.
  /// </summary>
  public bool isDocumentVersion() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_isDocumentVersion(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for Domainmodel_DocumentVersion, with this select's pointer first and the version's
  /// pointer second.
  /// </summary>
  public void setDocumentVersion(Domainmodel_DocumentVersion valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_setDocumentVersion(swigCPtr, Domainmodel_DocumentVersion.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// isDocumentVersionRelationship query, answered from native state at call time.
  /// </summary>
  public bool isDocumentVersionRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_isDocumentVersionRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes a Domainmodel_DocumentVersionRelationship pointer to the native setter; ownership flags
  /// on either wrapper are left unchanged.
  /// </summary>
  public void setDocumentVersionRelationship(Domainmodel_DocumentVersionRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_setDocumentVersionRelationship(swigCPtr, Domainmodel_DocumentVersionRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks native code through isEffectivity using swigCPtr, not the base class's upcast pointer.
  /// </summary>
  public bool isEffectivity() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_isEffectivity(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for Domainmodel_Effectivity; there is no return value, so the pending-exception check
  /// is the only error signal.
  /// </summary>
  public void setEffectivity(Domainmodel_Effectivity valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_setEffectivity(swigCPtr, Domainmodel_Effectivity.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// isEffectivityAssignment query, returning the native boolean unless an exception was recorded.
  /// </summary>
  public bool isEffectivityAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_isEffectivityAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores a Domainmodel_EffectivityAssignment via its own class's getCPtr and this wrapper's
  /// pointer.
  /// </summary>
  public void setEffectivityAssignment(Domainmodel_EffectivityAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_setEffectivityAssignment(swigCPtr, Domainmodel_EffectivityAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native isEvent query; each call crosses the interop boundary, since there is no caching.
  /// </summary>
  public bool isEvent() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_isEvent(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for Domainmodel_Event; the HandleRef keeps valueToSet from being collected mid-call.
  /// </summary>
  public void setEvent(Domainmodel_Event valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_setEvent(swigCPtr, Domainmodel_Event.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// isEventAssignment query on the wrapped object, followed by the shared pending-exception check.
  /// </summary>
  public bool isEventAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_isEventAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends a Domainmodel_EventAssignment pointer to native code; nothing is stored in managed
  /// fields.
  /// </summary>
  public void setEventAssignment(Domainmodel_EventAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_setEventAssignment(swigCPtr, Domainmodel_EventAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query through isExternalOwlClass; the answer comes wholly from native code.
  /// </summary>
  public bool isExternalOwlClass() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_isExternalOwlClass(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for Domainmodel_ExternalOwlClass, rethrowing any recorded native error after the call.
  /// </summary>
  public void setExternalOwlClass(Domainmodel_ExternalOwlClass valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_setExternalOwlClass(swigCPtr, Domainmodel_ExternalOwlClass.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// isFile forwards to native code for the pointer captured at construction.
  /// </summary>
  public bool isFile() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_isFile(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes a Domainmodel_File through the native setter, passing the select pointer first.
  /// </summary>
  public void setFile(Domainmodel_File valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_setFile(swigCPtr, Domainmodel_File.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native isIndividualAssemblyRelationship query; a pending error means ret is never returned.
  /// </summary>
  public bool isIndividualAssemblyRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_isIndividualAssemblyRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for Domainmodel_IndividualAssemblyRelationship; its pointer is obtained through that
  /// class's static getCPtr.
  /// </summary>
  public void setIndividualAssemblyRelationship(Domainmodel_IndividualAssemblyRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_setIndividualAssemblyRelationship(swigCPtr, Domainmodel_IndividualAssemblyRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// isIndividualPart query, evaluated natively on every call.
  /// </summary>
  public bool isIndividualPart() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_isIndividualPart(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes a Domainmodel_IndividualPart pointer across and then checks for a native exception.
  /// </summary>
  public void setIndividualPart(Domainmodel_IndividualPart valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_setIndividualPart(swigCPtr, Domainmodel_IndividualPart.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks native code through isIndividualPartVersion; valid only while swigCPtr is non-zero, that
  /// is, before Dispose.
  /// </summary>
  public bool isIndividualPartVersion() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_isIndividualPartVersion(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for Domainmodel_IndividualPartVersion; the wrapper adds no checks beyond the
  /// pending-exception slot.
  /// </summary>
  public void setIndividualPartVersion(Domainmodel_IndividualPartVersion valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_setIndividualPartVersion(swigCPtr, Domainmodel_IndividualPartVersion.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// isIndividualPartVersionRelationship query, returning the unmodified native boolean.
  /// </summary>
  public bool isIndividualPartVersionRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_isIndividualPartVersionRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores a Domainmodel_IndividualPartVersionRelationship; both wrappers stay reachable until
  /// native code returns.
  /// </summary>
  public void setIndividualPartVersionRelationship(Domainmodel_IndividualPartVersionRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_setIndividualPartVersionRelationship(swigCPtr, Domainmodel_IndividualPartVersionRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native isIndividualPartView query keyed on the derived-type pointer.
  /// </summary>
  public bool isIndividualPartView() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_isIndividualPartView(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for Domainmodel_IndividualPartView; nothing refers to valueToSet on the managed side
  /// afterwards.
  /// </summary>
  public void setIndividualPartView(Domainmodel_IndividualPartView valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_setIndividualPartView(swigCPtr, Domainmodel_IndividualPartView.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// isIndividualPartViewRelationship query, with any native error rethrown instead of the result.
  /// </summary>
  public bool isIndividualPartViewRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_isIndividualPartViewRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends a Domainmodel_IndividualPartViewRelationship pointer as the second argument to the
  /// native setter.
  /// </summary>
  public void setIndividualPartViewRelationship(Domainmodel_IndividualPartViewRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_setIndividualPartViewRelationship(swigCPtr, Domainmodel_IndividualPartViewRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query through isInformationUsageRightAssignment; native state at call time decides the answer.
  /// </summary>
  public bool isInformationUsageRightAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_isInformationUsageRightAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for Domainmodel_InformationUsageRightAssignment, surfacing native failures as
  /// exceptions.
  /// </summary>
  public void setInformationUsageRightAssignment(Domainmodel_InformationUsageRightAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_setInformationUsageRightAssignment(swigCPtr, Domainmodel_InformationUsageRightAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// isMaterialIdentification forwards to native code and returns its boolean as is.
  /// </summary>
  public bool isMaterialIdentification() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_isMaterialIdentification(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes a Domainmodel_MaterialIdentification using that class's getCPtr for the native pointer.
  /// </summary>
  public void setMaterialIdentification(Domainmodel_MaterialIdentification valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_setMaterialIdentification(swigCPtr, Domainmodel_MaterialIdentification.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native isMaterialPropertyAssignment query; no managed field other than swigCPtr is read.
  /// </summary>
  public bool isMaterialPropertyAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_isMaterialPropertyAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for Domainmodel_MaterialPropertyAssignment; valueToSet's ownership flag is not changed
  /// here.
  /// </summary>
  public void setMaterialPropertyAssignment(Domainmodel_MaterialPropertyAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_setMaterialPropertyAssignment(swigCPtr, Domainmodel_MaterialPropertyAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// isModelPropertyAssignment query, a new round trip each time it is called.
  /// </summary>
  public bool isModelPropertyAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_isModelPropertyAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes a Domainmodel_ModelPropertyAssignment pointer to native code, then checks for a
  /// recorded error.
  /// </summary>
  public void setModelPropertyAssignment(Domainmodel_ModelPropertyAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_setModelPropertyAssignment(swigCPtr, Domainmodel_ModelPropertyAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks the native isObservationAssignment entry point; ret is dropped when an error is pending.
  /// </summary>
  public bool isObservationAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_isObservationAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for Domainmodel_ObservationAssignment, with the select pointer first and the value
  /// pointer second.
  /// </summary>
  public void setObservationAssignment(Domainmodel_ObservationAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_setObservationAssignment(swigCPtr, Domainmodel_ObservationAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// isObservationConsequence query answered entirely by native code.
  /// </summary>
  public bool isObservationConsequence() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_isObservationConsequence(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores a Domainmodel_ObservationConsequence; the only failure signal is the exception thrown
  /// after the call.
  /// </summary>
  public void setObservationConsequence(Domainmodel_ObservationConsequence valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_setObservationConsequence(swigCPtr, Domainmodel_ObservationConsequence.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native isOccurrence query for the object behind swigCPtr.
  /// </summary>
  public bool isOccurrence() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_isOccurrence(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for Domainmodel_Occurrence; its HandleRef keeps the argument alive for the duration of
  /// the call.
  /// </summary>
  public void setOccurrence(Domainmodel_Occurrence valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_setOccurrence(swigCPtr, Domainmodel_Occurrence.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// isOccurrenceRelationship query; the boolean is returned only if no native exception is
  /// waiting.
  /// </summary>
  public bool isOccurrenceRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_isOccurrenceRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends a Domainmodel_OccurrenceRelationship pointer across; the managed wrapper stores nothing.
  /// </summary>
  public void setOccurrenceRelationship(Domainmodel_OccurrenceRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_setOccurrenceRelationship(swigCPtr, Domainmodel_OccurrenceRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query through isOrganization, using the derived-type pointer rather than the base class's
  /// upcast one.
  /// </summary>
  public bool isOrganization() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_isOrganization(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for Domainmodel_Organization, taking its pointer from Domainmodel_Organization.getCPtr.
  /// </summary>
  public void setOrganization(Domainmodel_Organization valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_setOrganization(swigCPtr, Domainmodel_Organization.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// isOrganizationOrPersonInOrganizationAssignment forwards to native code with the usual error
  /// check.
  /// </summary>
  public bool isOrganizationOrPersonInOrganizationAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_isOrganizationOrPersonInOrganizationAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes a Domainmodel_OrganizationOrPersonInOrganizationAssignment and rethrows any native
  /// error recorded during the call.
  /// </summary>
  public void setOrganizationOrPersonInOrganizationAssignment(Domainmodel_OrganizationOrPersonInOrganizationAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_setOrganizationOrPersonInOrganizationAssignment(swigCPtr, Domainmodel_OrganizationOrPersonInOrganizationAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native isPart query; it must not be called after Dispose has zeroed the handle.
  /// </summary>
  public bool isPart() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_isPart(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for Domainmodel_Part, passing two HandleRefs so that neither wrapper is collected
  /// mid-call.
  /// </summary>
  public void setPart(Domainmodel_Part valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_setPart(swigCPtr, Domainmodel_Part.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// isPartVersion query, re-evaluated by native code on every call.
  /// </summary>
  public bool isPartVersion() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_isPartVersion(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores a Domainmodel_PartVersion; apart from the native error check, no validation runs on the
  /// managed side.
  /// </summary>
  public void setPartVersion(Domainmodel_PartVersion valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_setPartVersion(swigCPtr, Domainmodel_PartVersion.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks native code through isPartVersionRelationship and returns its answer unchanged.
  /// </summary>
  public bool isPartVersionRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_isPartVersionRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for Domainmodel_PartVersionRelationship, with the argument pointer supplied by that
  /// class's getCPtr.
  /// </summary>
  public void setPartVersionRelationship(Domainmodel_PartVersionRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_setPartVersionRelationship(swigCPtr, Domainmodel_PartVersionRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// isPartView query on the wrapped select; ownership and handle stay as they were.
  /// </summary>
  public bool isPartView() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_isPartView(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends a Domainmodel_PartView pointer to the native setter after this select's pointer.
  /// </summary>
  public void setPartView(Domainmodel_PartView valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_setPartView(swigCPtr, Domainmodel_PartView.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native isPartViewRelationship query; a recorded error replaces the result with a thrown
  /// exception.
  /// </summary>
  public bool isPartViewRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_isPartViewRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for Domainmodel_PartViewRelationship; this wrapper keeps no reference to it afterwards.
  /// </summary>
  public void setPartViewRelationship(Domainmodel_PartViewRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_setPartViewRelationship(swigCPtr, Domainmodel_PartViewRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// isPerson query answered by native code from swigCPtr.
  /// </summary>
  public bool isPerson() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_isPerson(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes a Domainmodel_Person through the native setter and then checks the pending slot.
  /// </summary>
  public void setPerson(Domainmodel_Person valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_setPerson(swigCPtr, Domainmodel_Person.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query through isPersonInOrganization, a fresh native call each time.
  /// </summary>
  public bool isPersonInOrganization() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_isPersonInOrganization(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for Domainmodel_PersonInOrganization; the pending-exception check is its only failure
  /// report.
  /// </summary>
  public void setPersonInOrganization(Domainmodel_PersonInOrganization valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_setPersonInOrganization(swigCPtr, Domainmodel_PersonInOrganization.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// isProcessOperationDefinition forwards to native code using the derived-type pointer.
  /// </summary>
  public bool isProcessOperationDefinition() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_isProcessOperationDefinition(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores a Domainmodel_ProcessOperationDefinition via that type's getCPtr and this wrapper's
  /// handle.
  /// </summary>
  public void setProcessOperationDefinition(Domainmodel_ProcessOperationDefinition valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_setProcessOperationDefinition(swigCPtr, Domainmodel_ProcessOperationDefinition.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native isProcessOperationOccurrence query; ret is returned only when no error is pending.
  /// </summary>
  public bool isProcessOperationOccurrence() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_isProcessOperationOccurrence(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for Domainmodel_ProcessOperationOccurrence, keeping both wrappers alive through the
  /// HandleRefs.
  /// </summary>
  public void setProcessOperationOccurrence(Domainmodel_ProcessOperationOccurrence valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_setProcessOperationOccurrence(swigCPtr, Domainmodel_ProcessOperationOccurrence.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// isProcessOperationResourceAssignment query, with no managed caching.
  /// </summary>
  public bool isProcessOperationResourceAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_isProcessOperationResourceAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes a Domainmodel_ProcessOperationResourceAssignment pointer as the second native argument.
  /// </summary>
  public void setProcessOperationResourceAssignment(Domainmodel_ProcessOperationResourceAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_setProcessOperationResourceAssignment(swigCPtr, Domainmodel_ProcessOperationResourceAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks native code through isProcessPlan; valid only between construction and Dispose.
  /// </summary>
  public bool isProcessPlan() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_isProcessPlan(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for Domainmodel_ProcessPlan, rethrowing whatever error native code left pending.
  /// </summary>
  public void setProcessPlan(Domainmodel_ProcessPlan valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_setProcessPlan(swigCPtr, Domainmodel_ProcessPlan.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// isProductClass query, returning the native boolean exactly as reported.
  /// </summary>
  public bool isProductClass() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_isProductClass(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes a Domainmodel_ProductClass; valueToSet's wrapper is not retained after the call.
  /// </summary>
  public void setProductClass(Domainmodel_ProductClass valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_setProductClass(swigCPtr, Domainmodel_ProductClass.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native isProductConfiguration query on the object behind swigCPtr.
  /// </summary>
  public bool isProductConfiguration() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_isProductConfiguration(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for Domainmodel_ProductConfiguration, using that class's getCPtr for the pointer.
  /// </summary>
  public void setProductConfiguration(Domainmodel_ProductConfiguration valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_setProductConfiguration(swigCPtr, Domainmodel_ProductConfiguration.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// isProject query; the result reflects the native object at the moment of the call.
  /// </summary>
  public bool isProject() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_isProject(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores a Domainmodel_Project with the select pointer first and the project pointer second.
  /// </summary>
  public void setProject(Domainmodel_Project valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_setProject(swigCPtr, Domainmodel_Project.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query through isProjectAssignment; a pending native error is thrown in place of the result.
  /// </summary>
  public bool isProjectAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_isProjectAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for Domainmodel_ProjectAssignment; no return value, so errors arrive only as
  /// exceptions.
  /// </summary>
  public void setProjectAssignment(Domainmodel_ProjectAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_setProjectAssignment(swigCPtr, Domainmodel_ProjectAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// isProjectRelationship forwards to native code for the derived-type pointer.
  /// </summary>
  public bool isProjectRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_isProjectRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends a Domainmodel_ProjectRelationship pointer to native code without touching either
  /// wrapper's ownership flag.
  /// </summary>
  public void setProjectRelationship(Domainmodel_ProjectRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_setProjectRelationship(swigCPtr, Domainmodel_ProjectRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native isPropertyDefinitionAssignment query, evaluated anew on every call.
  /// </summary>
  public bool isPropertyDefinitionAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_isPropertyDefinitionAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for Domainmodel_PropertyDefinitionAssignment, followed by the shared pending-exception
  /// check.
  /// </summary>
  public void setPropertyDefinitionAssignment(Domainmodel_PropertyDefinitionAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_setPropertyDefinitionAssignment(swigCPtr, Domainmodel_PropertyDefinitionAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// isPropertyDefinitionRelationship query; the managed side adds only the error check.
  /// </summary>
  public bool isPropertyDefinitionRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_isPropertyDefinitionRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes a Domainmodel_PropertyDefinitionRelationship through its own class's getCPtr pointer.
  /// </summary>
  public void setPropertyDefinitionRelationship(Domainmodel_PropertyDefinitionRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_setPropertyDefinitionRelationship(swigCPtr, Domainmodel_PropertyDefinitionRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks native code through isPropertyValue and returns that boolean unless an error is recorded.
  /// </summary>
  public bool isPropertyValue() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_isPropertyValue(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for Domainmodel_PropertyValue; its HandleRef keeps it alive until native code returns.
  /// </summary>
  public void setPropertyValue(Domainmodel_PropertyValue valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_setPropertyValue(swigCPtr, Domainmodel_PropertyValue.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// isPropertyValueAssignment query, answered from swigCPtr alone.
  /// </summary>
  public bool isPropertyValueAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_isPropertyValueAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores a Domainmodel_PropertyValueAssignment; nothing is kept in managed fields afterwards.
  /// </summary>
  public void setPropertyValueAssignment(Domainmodel_PropertyValueAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_setPropertyValueAssignment(swigCPtr, Domainmodel_PropertyValueAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native isPropertyValueRelationship query; ret is discarded when an exception is pending.
  /// </summary>
  public bool isPropertyValueRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_isPropertyValueRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for Domainmodel_PropertyValueRelationship, passing this select's pointer first.
  /// </summary>
  public void setPropertyValueRelationship(Domainmodel_PropertyValueRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_setPropertyValueRelationship(swigCPtr, Domainmodel_PropertyValueRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// isRepresentation query, a separate interop call each time.
  /// </summary>
  public bool isRepresentation() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_isRepresentation(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends a Domainmodel_Representation pointer across and rethrows any native error.
  /// </summary>
  public void setRepresentation(Domainmodel_Representation valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_setRepresentation(swigCPtr, Domainmodel_Representation.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query through isRequirement; it must run before Dispose while swigCPtr is still non-zero.
  /// </summary>
  public bool isRequirement() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_isRequirement(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for Domainmodel_Requirement, with the pointer taken from
  /// Domainmodel_Requirement.getCPtr.
  /// </summary>
  public void setRequirement(Domainmodel_Requirement valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_setRequirement(swigCPtr, Domainmodel_Requirement.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// isRequirementAssignment forwards to native code and returns the result unmodified.
  /// </summary>
  public bool isRequirementAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_isRequirementAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes a Domainmodel_RequirementAssignment; the exception check is the only failure signal.
  /// </summary>
  public void setRequirementAssignment(Domainmodel_RequirementAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_setRequirementAssignment(swigCPtr, Domainmodel_RequirementAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native isRequirementVersion query keyed on the derived-type pointer.
  /// </summary>
  public bool isRequirementVersion() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_isRequirementVersion(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for Domainmodel_RequirementVersion; neither wrapper's ownership changes.
  /// </summary>
  public void setRequirementVersion(Domainmodel_RequirementVersion valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_setRequirementVersion(swigCPtr, Domainmodel_RequirementVersion.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// isRequirementVersionRelationship query; a pending native error is thrown instead of returning.
  /// </summary>
  public bool isRequirementVersionRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_isRequirementVersionRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores a Domainmodel_RequirementVersionRelationship as the second native argument.
  /// </summary>
  public void setRequirementVersionRelationship(Domainmodel_RequirementVersionRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_setRequirementVersionRelationship(swigCPtr, Domainmodel_RequirementVersionRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks native code through isRequirementView, with no managed caching.
  /// </summary>
  public bool isRequirementView() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_isRequirementView(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for Domainmodel_RequirementView, keeping both wrappers reachable during the native
  /// call.
  /// </summary>
  public void setRequirementView(Domainmodel_RequirementView valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_setRequirementView(swigCPtr, Domainmodel_RequirementView.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// isRequirementViewRelationship query, answered by native code from swigCPtr.
  /// </summary>
  public bool isRequirementViewRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_isRequirementViewRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends a Domainmodel_RequirementViewRelationship pointer to native code; no reference to it is
  /// kept.
  /// </summary>
  public void setRequirementViewRelationship(Domainmodel_RequirementViewRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_setRequirementViewRelationship(swigCPtr, Domainmodel_RequirementViewRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native isSecurityClassificationAssignment query; ret is returned only when no error is
  /// pending.
  /// </summary>
  public bool isSecurityClassificationAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_isSecurityClassificationAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for Domainmodel_SecurityClassificationAssignment, rethrowing any error native code
  /// recorded.
  /// </summary>
  public void setSecurityClassificationAssignment(Domainmodel_SecurityClassificationAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_setSecurityClassificationAssignment(swigCPtr, Domainmodel_SecurityClassificationAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// isSpecification query, re-evaluated natively on each call.
  /// </summary>
  public bool isSpecification() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_isSpecification(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes a Domainmodel_Specification using that class's getCPtr and this wrapper's handle.
  /// </summary>
  public void setSpecification(Domainmodel_Specification valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_setSpecification(swigCPtr, Domainmodel_Specification.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query through isSpecificationAssignment; the managed wrapper only adds the pending check.
  /// </summary>
  public bool isSpecificationAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_isSpecificationAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for Domainmodel_SpecificationAssignment, passing the select pointer first.
  /// </summary>
  public void setSpecificationAssignment(Domainmodel_SpecificationAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_setSpecificationAssignment(swigCPtr, Domainmodel_SpecificationAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// isSpecificationCategory forwards to native code for the pointer stored at construction.
  /// </summary>
  public bool isSpecificationCategory() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_isSpecificationCategory(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores a Domainmodel_SpecificationCategory; the only failure report is a thrown exception.
  /// </summary>
  public void setSpecificationCategory(Domainmodel_SpecificationCategory valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_setSpecificationCategory(swigCPtr, Domainmodel_SpecificationCategory.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native isSpecificationCategoryAssignment query, returning the boolean unchanged.
  /// </summary>
  public bool isSpecificationCategoryAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_isSpecificationCategoryAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for Domainmodel_SpecificationCategoryAssignment; valueToSet stays alive only for the
  /// call.
  /// </summary>
  public void setSpecificationCategoryAssignment(Domainmodel_SpecificationCategoryAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_setSpecificationCategoryAssignment(swigCPtr, Domainmodel_SpecificationCategoryAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// isSpecificationConditionAssignment query; a recorded error takes the place of ret.
  /// </summary>
  public bool isSpecificationConditionAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_isSpecificationConditionAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends a Domainmodel_SpecificationConditionAssignment pointer as the native setter's second
  /// argument.
  /// </summary>
  public void setSpecificationConditionAssignment(Domainmodel_SpecificationConditionAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_setSpecificationConditionAssignment(swigCPtr, Domainmodel_SpecificationConditionAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks native code through isSpecificationInclusion, from swigCPtr alone.
  /// </summary>
  public bool isSpecificationInclusion() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_isSpecificationInclusion(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for Domainmodel_SpecificationInclusion, followed by the pending-exception check.
  /// </summary>
  public void setSpecificationInclusion(Domainmodel_SpecificationInclusion valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_setSpecificationInclusion(swigCPtr, Domainmodel_SpecificationInclusion.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// isSpecificationInclusionAssignment query, a fresh interop call each time.
  /// </summary>
  public bool isSpecificationInclusionAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_isSpecificationInclusionAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes a Domainmodel_SpecificationInclusionAssignment; this wrapper keeps no reference to it.
  /// </summary>
  public void setSpecificationInclusionAssignment(Domainmodel_SpecificationInclusionAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_setSpecificationInclusionAssignment(swigCPtr, Domainmodel_SpecificationInclusionAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native isStyledModel query; call it only while the wrapper has not been disposed.
  /// </summary>
  public bool isStyledModel() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_isStyledModel(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for Domainmodel_StyledModel, with the pointer from that class's getCPtr.
  /// </summary>
  public void setStyledModel(Domainmodel_StyledModel valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_setStyledModel(swigCPtr, Domainmodel_StyledModel.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// isTimeIntervalAssignment query, answered wholly by native code.
  /// </summary>
  public bool isTimeIntervalAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_isTimeIntervalAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores a Domainmodel_TimeIntervalAssignment and rethrows any pending native error.
  /// </summary>
  public void setTimeIntervalAssignment(Domainmodel_TimeIntervalAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_setTimeIntervalAssignment(swigCPtr, Domainmodel_TimeIntervalAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query through isViewOccurrenceRelationship; the boolean is returned only if no exception is
  /// waiting.
  /// </summary>
  public bool isViewOccurrenceRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_isViewOccurrenceRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for Domainmodel_ViewOccurrenceRelationship, passing this select's pointer before the
  /// value's.
  /// </summary>
  public void setViewOccurrenceRelationship(Domainmodel_ViewOccurrenceRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_setViewOccurrenceRelationship(swigCPtr, Domainmodel_ViewOccurrenceRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// isWorkOrderAssignment forwards to native code using the derived-type pointer.
  /// </summary>
  public bool isWorkOrderAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_isWorkOrderAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends a Domainmodel_WorkOrderAssignment pointer across; both HandleRefs keep their wrappers
  /// alive until the call returns.
  /// </summary>
  public void setWorkOrderAssignment(Domainmodel_WorkOrderAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_setWorkOrderAssignment(swigCPtr, Domainmodel_WorkOrderAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Last native query, isWorkRequestAssignment, following the same capture, check and return order
  /// as every query above.
  /// </summary>
  public bool isWorkRequestAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_isWorkRequestAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Last setter, for Domainmodel_WorkRequestAssignment; like every setter here, it reports failure
  /// only through the rethrown pending exception.
  /// </summary>
  public void setWorkRequestAssignment(Domainmodel_WorkRequestAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeManagementObjectSelect_setWorkRequestAssignment(swigCPtr, Domainmodel_WorkRequestAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
