/*
 * Wraps a native select value in a managed object and forwards every operation to the native
 * library through platform invoke. The value can be any of the entity kinds covered by the is/set
 * method pairs. There are two ways to build one. The first adopts an existing native pointer
 * together with an ownership flag. The second asks the native side to build a new select from an
 * OdDAI_Select and takes ownership of it. Dispose deletes the native object only when this wrapper
 * owns it, and then zeroes the handle. For each entity kind, an is-method asks the native object
 * whether its current value is of that kind, and a set-method hands over the pointer of a typed
 * wrapper. After every native call a pending-exception slot is checked, and any queued exception
 * is thrown before the method returns.
 */
namespace QUALENIX.Step.DOMAINMODEL {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Derives from OdDAI_SelectWrapper. The base receives the upcast pointer and the ownership flag.
/// This class keeps its own pointer to the derived native type and uses it for every call it makes.
/// </summary>
public class Domainmodel_DocumentAssignmentSelect : QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
  /// <summary>
  /// Pointer to the native object as this derived type, paired with this wrapper so the wrapper
  /// stays reachable while a native call uses it. Dispose replaces it with a zero handle, after
  /// which every is/set call passes a null pointer.
  /// </summary>
  private HandleRef swigCPtr;
  
  private object locker = new object();
  
  /// <summary>
  /// Hidden from editor completion lists but still public and callable. The caller decides
  /// ownership through cMemoryOwn: true means disposing this wrapper deletes the native object,
  /// false leaves the object to whoever else holds it.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_DocumentAssignmentSelect(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    // Assigned after the base constructor has finished, so the base part is initialised before
    // this class's handle exists.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle used to pass a wrapper of this type into native calls. A null wrapper
  /// becomes a handle with a zero pointer, so native code receives a null pointer and nothing
  /// throws here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_DocumentAssignmentSelect obj) {
    // For a disposed wrapper this returns the zeroed handle that Dispose stored, so a disposed
    // wrapper also passes a null pointer.
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object at most once per wrapper. The whole body runs under a lock on this
  /// instance. A second call finds a zero handle and goes straight to the base Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means this wrapper has already been disposed or was built around a null
      // pointer, so there is nothing to release.
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        // Only an owning wrapper deletes. A non-owning wrapper just drops its pointer, and the
        // native object lives on under its real owner.
        if (swigCMemOwn) {
          // The flag is cleared before the delete call. If Dispose is re-entered on the same
          // thread during deletion, the lock is re-entrant, but the cleared flag stops a second
          // delete.
          swigCMemOwn = false;
          // Deletes through the derived type's native destructor entry point, using this class's
          // pointer rather than the base's upcast pointer.
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_DocumentAssignmentSelect(swigCPtr);
        }
        // Zeroing the handle makes every later is/set call pass a null pointer instead of a
        // pointer to an object that may have been deleted.
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      // Runs on every call, including repeated ones, and still inside the lock. The inherited
      // ownership flag has already been cleared at this point, so the base sees the object as not
      // owned.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks the native side to build a new select from the given OdDAI_Select's pointer. The result
  /// is adopted with ownership set to true, so disposing this wrapper deletes that newly built
  /// native object.
  /// </summary>
  public Domainmodel_DocumentAssignmentSelect(QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_DocumentAssignmentSelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
    // The slot is read only after the chained constructor has stored the returned pointer. If an
    // exception is pending it propagates, and the caller never receives the wrapper.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Queries the native object on every call. No answer is cached in a managed field, so the result
  /// reflects the native value at the moment of the call.
  /// </summary>
  public bool isActivity() {
    // The result is held in ret because the pending-exception check has to come after the native
    // call and before the return.
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isActivity(swigCPtr);
    // If the native call queued an error, that exception is thrown and ret is discarded. Otherwise
    // ret is the native side's yes-or-no answer for the Activity kind.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hands the native side only the pointer taken from the Domainmodel_Activity wrapper. That
  /// wrapper's ownership flag is not touched here, so it still controls the lifetime of its own
  /// native object.
  /// </summary>
  public void setActivity(Domainmodel_Activity valueToSet) {
    // Each kind has its own native entry point. The typed parameter is the only managed-side check
    // on which kind gets stored.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setActivity(swigCPtr, Domainmodel_Activity.getCPtr(valueToSet));
    // A setter returns nothing, so this check is its only way to report a native failure. By the
    // time the exception is thrown, the native call has already run.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes no lock. Only Dispose synchronises on this instance, so callers that dispose from
  /// another thread must coordinate that themselves.
  /// </summary>
  public bool isActivityAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isActivityAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the Domainmodel_ActivityAssignment pointer. Whether a value of another kind already
  /// held is replaced is decided by the native setter, not here.
  /// </summary>
  public void setActivityAssignment(Domainmodel_ActivityAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setActivityAssignment(swigCPtr, Domainmodel_ActivityAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// On a disposed wrapper the handle is zero, so this query reaches the native side with a null
  /// pointer.
  /// </summary>
  public bool isActivityMethod() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isActivityMethod(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Nothing is stored in a managed field. The only state change, if any, happens inside the native
  /// object.
  /// </summary>
  public void setActivityMethod(Domainmodel_ActivityMethod valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setActivityMethod(swigCPtr, Domainmodel_ActivityMethod.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The bool comes straight from the native entry point for ActivityMethodAssignment. No managed
  /// logic combines it with the other kind checks.
  /// </summary>
  public bool isActivityMethodAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isActivityMethodAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Mirrors isActivityMethodAssignment. The query and the setter use separate native entry points
  /// named after the same kind.
  /// </summary>
  public void setActivityMethodAssignment(Domainmodel_ActivityMethodAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setActivityMethodAssignment(swigCPtr, Domainmodel_ActivityMethodAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Uses this class's own pointer, not the base class's upcast one, so the query runs against the
  /// derived native type.
  /// </summary>
  public bool isActivityMethodRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isActivityMethodRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// If the native side queues an error, it is thrown after the native call has returned. The
  /// native object may already have been changed when the exception reaches the caller.
  /// </summary>
  public void setActivityMethodRelationship(Domainmodel_ActivityMethodRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setActivityMethodRelationship(swigCPtr, Domainmodel_ActivityMethodRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A pending exception takes precedence over the returned value, which is then discarded.
  /// </summary>
  public bool isActivityRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isActivityRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This object neither keeps nor references the argument's managed wrapper after the call
  /// returns. Only the native side can hold on to the pointer.
  /// </summary>
  public void setActivityRelationship(Domainmodel_ActivityRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setActivityRelationship(swigCPtr, Domainmodel_ActivityRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Calling this query changes no managed state. It only reads the native object through the
  /// handle.
  /// </summary>
  public bool isAddressAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isAddressAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Because the parameter is typed Domainmodel_AddressAssignment, only that wrapper type, or a
  /// type derived from it, compiles as an argument here.
  /// </summary>
  public void setAddressAssignment(Domainmodel_AddressAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setAddressAssignment(swigCPtr, Domainmodel_AddressAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The HandleRef held in swigCPtr keeps this wrapper reachable until the native query for
  /// AlternativeSolution returns.
  /// </summary>
  public bool isAlternativeSolution() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isAlternativeSolution(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The argument's pointer is obtained through Domainmodel_AlternativeSolution.getCPtr, so what
  /// arrives on the native side is whatever that method returns for the given wrapper.
  /// </summary>
  public void setAlternativeSolution(Domainmodel_AlternativeSolution valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setAlternativeSolution(swigCPtr, Domainmodel_AlternativeSolution.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks only about AlternativeSolutionRelationship. A false result says nothing about which of
  /// the other kinds, if any, the value holds.
  /// </summary>
  public bool isAlternativeSolutionRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isAlternativeSolutionRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No return value. Success is signalled only by the absence of a pending exception after the
  /// native call.
  /// </summary>
  public void setAlternativeSolutionRelationship(Domainmodel_AlternativeSolutionRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setAlternativeSolutionRelationship(swigCPtr, Domainmodel_AlternativeSolutionRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Repeated calls each go to the native side. If the native object is changed through another
  /// path, such as the base wrapper, the next answer follows that change.
  /// </summary>
  public bool isApproval() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isApproval(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// To confirm the effect of this setter, call isApproval afterwards. It asks the native object
  /// again rather than reading anything recorded here.
  /// </summary>
  public void setApproval(Domainmodel_Approval valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setApproval(swigCPtr, Domainmodel_Approval.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The answer is computed natively for ApprovalAssignment and then passed through unchanged,
  /// after the exception check.
  /// </summary>
  public bool isApprovalAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isApprovalAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The Domainmodel_ApprovalAssignment wrapper stays owned by the caller. Disposing it later is
  /// governed by its own ownership flag, not by this select.
  /// </summary>
  public void setApprovalAssignment(Domainmodel_ApprovalAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setApprovalAssignment(swigCPtr, Domainmodel_ApprovalAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like every query here, this one works on the derived-type pointer stored at construction.
  /// </summary>
  public bool isApprovalRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isApprovalRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Relies entirely on the native entry point to accept or reject the ApprovalRelationship. The
  /// managed side does no validation of its own.
  /// </summary>
  public void setApprovalRelationship(Domainmodel_ApprovalRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setApprovalRelationship(swigCPtr, Domainmodel_ApprovalRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the native state for ApprovingPersonOrganization. Between the call and the check,
  /// nothing else in this class runs.
  /// </summary>
  public bool isApprovingPersonOrganization() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isApprovingPersonOrganization(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Calls the setter with this wrapper's handle first and the argument's handle second. The order
  /// of the two handle arguments is fixed by the native signature.
  /// </summary>
  public void setApprovingPersonOrganization(Domainmodel_ApprovingPersonOrganization valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setApprovingPersonOrganization(swigCPtr, Domainmodel_ApprovingPersonOrganization.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns false or true as the native query reports, unless an exception is pending, in which
  /// case the caller gets the exception and no bool.
  /// </summary>
  public bool isAssemblyOccurrenceRelationshipSubstitution() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isAssemblyOccurrenceRelationshipSubstitution(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The exception check sits after the native call, not before, so a stale pending error from an
  /// earlier call would surface here too if it had not been retrieved.
  /// </summary>
  public void setAssemblyOccurrenceRelationshipSubstitution(Domainmodel_AssemblyOccurrenceRelationshipSubstitution valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setAssemblyOccurrenceRelationshipSubstitution(swigCPtr, Domainmodel_AssemblyOccurrenceRelationshipSubstitution.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Safe to call repeatedly. Each call is one native round trip with no caching, which matters in
  /// loops that test many kinds.
  /// </summary>
  public bool isAssemblyViewRelationshipSubstitution() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isAssemblyViewRelationshipSubstitution(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// After Dispose, this passes a null pointer as the target select, and the native side decides
  /// what that means.
  /// </summary>
  public void setAssemblyViewRelationshipSubstitution(Domainmodel_AssemblyViewRelationshipSubstitution valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setAssemblyViewRelationshipSubstitution(swigCPtr, Domainmodel_AssemblyViewRelationshipSubstitution.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests for the Breakdown kind through its dedicated entry point. The neighbouring Breakdown*
  /// queries each use their own entry points and are independent of this one.
  /// </summary>
  public bool isBreakdown() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isBreakdown(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores a Breakdown through the native setter. No managed bookkeeping records which kind was
  /// last set.
  /// </summary>
  public void setBreakdown(Domainmodel_Breakdown valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setBreakdown(swigCPtr, Domainmodel_Breakdown.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks for BreakdownContext specifically. Related kinds such as BreakdownElement are tested by
  /// their own methods.
  /// </summary>
  public bool isBreakdownContext() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isBreakdownContext(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the Domainmodel_BreakdownContext pointer to the native side. The argument wrapper is
  /// not retained by this object.
  /// </summary>
  public void setBreakdownContext(Domainmodel_BreakdownContext valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setBreakdownContext(swigCPtr, Domainmodel_BreakdownContext.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reports what the native object currently holds. The caller is responsible for any ordering
  /// between this query and setters on other threads.
  /// </summary>
  public bool isBreakdownElement() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isBreakdownElement(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The compiler accepts only a Domainmodel_BreakdownElement, or a subtype, for this parameter.
  /// </summary>
  public void setBreakdownElement(Domainmodel_BreakdownElement valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setBreakdownElement(swigCPtr, Domainmodel_BreakdownElement.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Uses the same capture-then-check sequence as the other queries, so an exception replaces the
  /// bool for BreakdownElementRealization.
  /// </summary>
  public bool isBreakdownElementRealization() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isBreakdownElementRealization(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Any native failure while storing the BreakdownElementRealization becomes a managed exception
  /// raised from this method.
  /// </summary>
  public void setBreakdownElementRealization(Domainmodel_BreakdownElementRealization valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setBreakdownElementRealization(swigCPtr, Domainmodel_BreakdownElementRealization.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// No managed state is read here apart from the handle. The whole answer comes from the native
  /// object.
  /// </summary>
  public bool isBreakdownElementVersion() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isBreakdownElementVersion(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native side gets the argument pointer only. It is not told about the managed wrapper or
  /// its ownership flag.
  /// </summary>
  public void setBreakdownElementVersion(Domainmodel_BreakdownElementVersion valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setBreakdownElementVersion(swigCPtr, Domainmodel_BreakdownElementVersion.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each query is a separate platform-invoke call, so checking many kinds in sequence costs one
  /// crossing per method.
  /// </summary>
  public bool isBreakdownElementVersionRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isBreakdownElementVersionRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Leaves this wrapper's ownership flag unchanged. Storing a value never makes this select
  /// responsible for deleting the argument.
  /// </summary>
  public void setBreakdownElementVersionRelationship(Domainmodel_BreakdownElementVersionRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setBreakdownElementVersionRelationship(swigCPtr, Domainmodel_BreakdownElementVersionRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Answers only for BreakdownElementView. Other view-related kinds have their own checks.
  /// </summary>
  public bool isBreakdownElementView() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isBreakdownElementView(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The managed side adds nothing beyond forwarding the pointer and checking for a pending
  /// exception afterwards.
  /// </summary>
  public void setBreakdownElementView(Domainmodel_BreakdownElementView valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setBreakdownElementView(swigCPtr, Domainmodel_BreakdownElementView.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// On a wrapper built with ownership false, this still queries the shared native object normally.
  /// Ownership affects only Dispose.
  /// </summary>
  public bool isBreakdownElementViewRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isBreakdownElementViewRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Whether the native setter copies the BreakdownElementViewRelationship data or keeps the
  /// pointer cannot be seen here.
  /// </summary>
  public void setBreakdownElementViewRelationship(Domainmodel_BreakdownElementViewRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setBreakdownElementViewRelationship(swigCPtr, Domainmodel_BreakdownElementViewRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The answer is only as current as the call. Any later change to the native object is not
  /// reflected in a bool already returned.
  /// </summary>
  public bool isBreakdownVersion() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isBreakdownVersion(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Calls into the native setter and then checks the exception slot. There is no rollback on the
  /// managed side if the check throws.
  /// </summary>
  public void setBreakdownVersion(Domainmodel_BreakdownVersion valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setBreakdownVersion(swigCPtr, Domainmodel_BreakdownVersion.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Independent of the other Breakdown queries. A true here does not imply anything about the
  /// others.
  /// </summary>
  public bool isBreakdownVersionAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isBreakdownVersionAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The Domainmodel_BreakdownVersionAssignment argument keeps its own handle. This method reads it
  /// only once, for the native call.
  /// </summary>
  public void setBreakdownVersionAssignment(Domainmodel_BreakdownVersionAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setBreakdownVersionAssignment(swigCPtr, Domainmodel_BreakdownVersionAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The HandleRef stored in swigCPtr carries this wrapper as its owner, so the garbage collector
  /// cannot finalise the wrapper mid-call.
  /// </summary>
  public bool isBreakdownVersionRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isBreakdownVersionRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Ends with the same exception check as every other setter, so errors surface before the method
  /// returns to the caller.
  /// </summary>
  public void setBreakdownVersionRelationship(Domainmodel_BreakdownVersionRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setBreakdownVersionRelationship(swigCPtr, Domainmodel_BreakdownVersionRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Queries the native object for the Certification kind. Nothing is computed in managed code.
  /// </summary>
  public bool isCertification() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isCertification(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hands over the Certification pointer. If the caller disposes that wrapper afterwards, its
  /// native object is released according to that wrapper's ownership flag.
  /// </summary>
  public void setCertification(Domainmodel_Certification valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setCertification(swigCPtr, Domainmodel_Certification.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Captures the native bool before the exception check, then returns it unchanged when no error
  /// is pending.
  /// </summary>
  public bool isCertificationAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isCertificationAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// One native call per invocation, followed by the pending-exception check.
  /// </summary>
  public void setCertificationAssignment(Domainmodel_CertificationAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setCertificationAssignment(swigCPtr, Domainmodel_CertificationAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests for the Class kind through its own entry point.
  /// </summary>
  public bool isClass() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isClass(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The parameter type Domainmodel_Class is the managed wrapper for the entity, and the native
  /// side receives only its pointer.
  /// </summary>
  public void setClass(Domainmodel_Class valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setClass(swigCPtr, Domainmodel_Class.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like the other queries, works on a disposed wrapper only in the sense that it passes a null
  /// pointer natively.
  /// </summary>
  public bool isClassAttribute() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isClassAttribute(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Nothing in this method inspects the ClassAttribute argument beyond obtaining its pointer.
  /// </summary>
  public void setClassAttribute(Domainmodel_ClassAttribute valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setClassAttribute(swigCPtr, Domainmodel_ClassAttribute.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Yields the native yes-or-no answer for Classification, or throws if the native call left an
  /// exception pending.
  /// </summary>
  public bool isClassification() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isClassification(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores a Classification value natively. This managed object records nothing about the change.
  /// </summary>
  public void setClassification(Domainmodel_Classification valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setClassification(swigCPtr, Domainmodel_Classification.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the Condition kind is tested. The ConditionAssignment and ConditionRelationship checks
  /// follow separately.
  /// </summary>
  public bool isCondition() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isCondition(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes this select's derived-type pointer and the Condition pointer to the native setter.
  /// </summary>
  public void setCondition(Domainmodel_Condition valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setCondition(swigCPtr, Domainmodel_Condition.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// No lock is taken, so a concurrent Dispose on another thread is not held off by this query.
  /// </summary>
  public bool isConditionAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isConditionAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The ConditionAssignment wrapper passed in is not stored or disposed by this method.
  /// </summary>
  public void setConditionAssignment(Domainmodel_ConditionAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setConditionAssignment(swigCPtr, Domainmodel_ConditionAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The answer comes fresh from native code each time it is requested.
  /// </summary>
  public bool isConditionRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isConditionRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Raises any native error immediately after the call, before the caller can issue further
  /// operations.
  /// </summary>
  public void setConditionRelationship(Domainmodel_ConditionRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setConditionRelationship(swigCPtr, Domainmodel_ConditionRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result of the native Contract query passes through untouched unless an exception is
  /// pending.
  /// </summary>
  public bool isContract() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isContract(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Accepts only Domainmodel_Contract at compile time. The native setter decides everything else.
  /// </summary>
  public void setContract(Domainmodel_Contract valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setContract(swigCPtr, Domainmodel_Contract.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call crosses into native code once, with the handle of this wrapper as its only argument.
  /// </summary>
  public bool isContractAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isContractAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// After this call, use isContractAssignment to check what the native object now holds.
  /// </summary>
  public void setContractAssignment(Domainmodel_ContractAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setContractAssignment(swigCPtr, Domainmodel_ContractAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The query targets DateAndPersonAssignment only and reads nothing from the base wrapper.
  /// </summary>
  public bool isDateAndPersonAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isDateAndPersonAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the pointer and checks for errors. No argument validation happens in managed code.
  /// </summary>
  public void setDateAndPersonAssignment(Domainmodel_DateAndPersonAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setDateAndPersonAssignment(swigCPtr, Domainmodel_DateAndPersonAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns what the native side reports for DateTimeAssignment. There is no managed fallback
  /// value.
  /// </summary>
  public bool isDateTimeAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isDateTimeAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Lifetime of the DateTimeAssignment native object stays with its wrapper, which this setter
  /// does not modify.
  /// </summary>
  public void setDateTimeAssignment(Domainmodel_DateTimeAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setDateTimeAssignment(swigCPtr, Domainmodel_DateTimeAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests for the DeltaChange kind natively. A pending error replaces the result with an
  /// exception.
  /// </summary>
  public bool isDeltaChange() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isDeltaChange(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The target select is identified by swigCPtr, so after Dispose this call passes a null target.
  /// </summary>
  public void setDeltaChange(Domainmodel_DeltaChange valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setDeltaChange(swigCPtr, Domainmodel_DeltaChange.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Independent of isDeltaChange. The two use different native entry points and may both be called
  /// freely.
  /// </summary>
  public bool isDeltaChangeRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isDeltaChangeRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the DeltaChangeRelationship through the native setter. There is no return value to
  /// check.
  /// </summary>
  public void setDeltaChangeRelationship(Domainmodel_DeltaChangeRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setDeltaChangeRelationship(swigCPtr, Domainmodel_DeltaChangeRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the current native value's kind for Descriptor. No side effect is visible in managed
  /// code.
  /// </summary>
  public bool isDescriptor() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isDescriptor(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The Descriptor argument is used only to obtain its pointer for this call.
  /// </summary>
  public void setDescriptor(Domainmodel_Descriptor valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setDescriptor(swigCPtr, Domainmodel_Descriptor.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Exception handling follows the shared pattern: capture, check the pending slot, then return.
  /// </summary>
  public bool isDescriptorRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isDescriptorRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Any state change for DescriptorRelationship lives in the native object, not in this wrapper.
  /// </summary>
  public void setDescriptorRelationship(Domainmodel_DescriptorRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setDescriptorRelationship(swigCPtr, Domainmodel_DescriptorRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests for the Document kind. The other Document* kinds have separate queries below.
  /// </summary>
  public bool isDocument() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isDocument(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hands the Document pointer to the native select. The caller's Document wrapper is unchanged.
  /// </summary>
  public void setDocument(Domainmodel_Document valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setDocument(swigCPtr, Domainmodel_Document.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks the native object about DocumentAssignment through the handle that Dispose later zeroes.
  /// </summary>
  public bool isDocumentAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isDocumentAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A native error raised while storing the DocumentAssignment is thrown from this method, after
  /// the native call.
  /// </summary>
  public void setDocumentAssignment(Domainmodel_DocumentAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setDocumentAssignment(swigCPtr, Domainmodel_DocumentAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards the query for DocumentDefinition. The managed code neither caches nor transforms the
  /// answer.
  /// </summary>
  public bool isDocumentDefinition() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isDocumentDefinition(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameter typing limits the argument to Domainmodel_DocumentDefinition and its subtypes.
  /// </summary>
  public void setDocumentDefinition(Domainmodel_DocumentDefinition valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setDocumentDefinition(swigCPtr, Domainmodel_DocumentDefinition.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// No managed state is touched. Calling it twice in a row performs two native queries.
  /// </summary>
  public bool isDocumentDefinitionRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isDocumentDefinitionRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native setter receives the two pointers, and no managed reference to the argument is kept.
  /// </summary>
  public void setDocumentDefinitionRelationship(Domainmodel_DocumentDefinitionRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setDocumentDefinitionRelationship(swigCPtr, Domainmodel_DocumentDefinitionRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Result for DocumentVersion comes from native code, or an exception does if one is pending.
  /// </summary>
  public bool isDocumentVersion() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isDocumentVersion(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The DocumentVersion argument's ownership is not transferred. Its wrapper still decides
  /// deletion.
  /// </summary>
  public void setDocumentVersion(Domainmodel_DocumentVersion valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setDocumentVersion(swigCPtr, Domainmodel_DocumentVersion.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query-only. It performs no changes on either side that the managed code can see.
  /// </summary>
  public bool isDocumentVersionRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isDocumentVersionRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores a DocumentVersionRelationship. Checking the result needs a separate call to the
  /// matching query.
  /// </summary>
  public void setDocumentVersionRelationship(Domainmodel_DocumentVersionRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setDocumentVersionRelationship(swigCPtr, Domainmodel_DocumentVersionRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests for Effectivity natively. Other Effectivity* kinds are answered by separate methods.
  /// </summary>
  public bool isEffectivity() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isEffectivity(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the Effectivity pointer and surfaces any native error as a managed exception.
  /// </summary>
  public void setEffectivity(Domainmodel_Effectivity valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setEffectivity(swigCPtr, Domainmodel_Effectivity.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Works the same way whether this wrapper owns its native object or not. Ownership matters only
  /// in Dispose.
  /// </summary>
  public bool isEffectivityAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isEffectivityAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The EffectivityAssignment argument is read once and not referenced again after the call.
  /// </summary>
  public void setEffectivityAssignment(Domainmodel_EffectivityAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setEffectivityAssignment(swigCPtr, Domainmodel_EffectivityAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The answer reflects the native value at call time and may change after any later setter call.
  /// </summary>
  public bool isEffectivityRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isEffectivityRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// If the slot holds an exception after storing the EffectivityRelationship, it is thrown here.
  /// </summary>
  public void setEffectivityRelationship(Domainmodel_EffectivityRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setEffectivityRelationship(swigCPtr, Domainmodel_EffectivityRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// One native query for EventAssignment, using the derived-type pointer.
  /// </summary>
  public bool isEventAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isEventAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Nothing is cached on the managed side for the EventAssignment value that was set.
  /// </summary>
  public void setEventAssignment(Domainmodel_EventAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setEventAssignment(swigCPtr, Domainmodel_EventAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests for ExternalItem through its own entry point. No managed code inspects the value.
  /// </summary>
  public bool isExternalItem() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isExternalItem(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native side receives the ExternalItem pointer. The wrapper remains under the caller's
  /// control.
  /// </summary>
  public void setExternalItem(Domainmodel_ExternalItem valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setExternalItem(swigCPtr, Domainmodel_ExternalItem.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native answer for ExternalOwlClass, or throws the pending exception instead.
  /// </summary>
  public bool isExternalOwlClass() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isExternalOwlClass(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the ExternalOwlClass pointer. Validation, if any, takes place natively.
  /// </summary>
  public void setExternalOwlClass(Domainmodel_ExternalOwlClass valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setExternalOwlClass(swigCPtr, Domainmodel_ExternalOwlClass.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A query with no managed side effect. It only reads through swigCPtr.
  /// </summary>
  public bool isFileRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isFileRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores a FileRelationship natively and then checks the exception slot.
  /// </summary>
  public void setFileRelationship(Domainmodel_FileRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setFileRelationship(swigCPtr, Domainmodel_FileRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests for Identifier. IdentifierRelationship is a separate kind with its own query.
  /// </summary>
  public bool isIdentifier() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isIdentifier(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The Identifier wrapper passed in keeps its ownership. This select does not take it over.
  /// </summary>
  public void setIdentifier(Domainmodel_Identifier valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setIdentifier(swigCPtr, Domainmodel_Identifier.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each answer is computed at call time from the native object for IdentifierRelationship.
  /// </summary>
  public bool isIdentifierRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isIdentifierRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A failing native store raises an exception here. Otherwise the method returns with no result.
  /// </summary>
  public void setIdentifierRelationship(Domainmodel_IdentifierRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setIdentifierRelationship(swigCPtr, Domainmodel_IdentifierRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks only about IndividualAssemblyRelationship. The result is independent of the other
  /// assembly-related queries.
  /// </summary>
  public bool isIndividualAssemblyRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isIndividualAssemblyRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the pointer and nothing else. Any lifetime link between select and argument is
  /// native-side only.
  /// </summary>
  public void setIndividualAssemblyRelationship(Domainmodel_IndividualAssemblyRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setIndividualAssemblyRelationship(swigCPtr, Domainmodel_IndividualAssemblyRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests for IndividualPart. The version, view and relationship variants follow as separate
  /// queries.
  /// </summary>
  public bool isIndividualPart() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isIndividualPart(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The IndividualPart argument's handle is obtained through its own getCPtr for this single call.
  /// </summary>
  public void setIndividualPart(Domainmodel_IndividualPart valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setIndividualPart(swigCPtr, Domainmodel_IndividualPart.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for IndividualPartVersion. It throws if an exception is pending after the native call.
  /// </summary>
  public bool isIndividualPartVersion() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isIndividualPartVersion(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the IndividualPartVersion pointer. The managed wrapper does not change state.
  /// </summary>
  public void setIndividualPartVersion(Domainmodel_IndividualPartVersion valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setIndividualPartVersion(swigCPtr, Domainmodel_IndividualPartVersion.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned bool is the native one, untouched, when no error is pending.
  /// </summary>
  public bool isIndividualPartVersionRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isIndividualPartVersionRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the IndividualPartVersionRelationship natively, with no managed record of the change.
  /// </summary>
  public void setIndividualPartVersionRelationship(Domainmodel_IndividualPartVersionRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setIndividualPartVersionRelationship(swigCPtr, Domainmodel_IndividualPartVersionRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests for IndividualPartView through its own native entry point.
  /// </summary>
  public bool isIndividualPartView() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isIndividualPartView(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes this wrapper's handle first, then the IndividualPartView handle.
  /// </summary>
  public void setIndividualPartView(Domainmodel_IndividualPartView valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setIndividualPartView(swigCPtr, Domainmodel_IndividualPartView.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// No lock and no cache. One native call, one exception check.
  /// </summary>
  public bool isIndividualPartViewRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isIndividualPartViewRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The argument is not disposed or retained here. The caller keeps responsibility for it.
  /// </summary>
  public void setIndividualPartViewRelationship(Domainmodel_IndividualPartViewRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setIndividualPartViewRelationship(swigCPtr, Domainmodel_IndividualPartViewRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for InformationRight, answered natively at the time of the call.
  /// </summary>
  public bool isInformationRight() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isInformationRight(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the InformationRight value. Compile-time typing is the only managed-side restriction.
  /// </summary>
  public void setInformationRight(Domainmodel_InformationRight valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setInformationRight(swigCPtr, Domainmodel_InformationRight.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests for InformationUsageRight. A separate query exists for InformationRight, and the two are
  /// not combined here.
  /// </summary>
  public bool isInformationUsageRight() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isInformationUsageRight(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native setter receives the InformationUsageRight pointer, and any error is raised
  /// afterwards.
  /// </summary>
  public void setInformationUsageRight(Domainmodel_InformationUsageRight valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setInformationUsageRight(swigCPtr, Domainmodel_InformationUsageRight.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Result for InformationUsageRightAssignment, captured before the pending-exception check.
  /// </summary>
  public bool isInformationUsageRightAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isInformationUsageRightAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Does not change either wrapper's ownership flag. It only passes pointers.
  /// </summary>
  public void setInformationUsageRightAssignment(Domainmodel_InformationUsageRightAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setInformationUsageRightAssignment(swigCPtr, Domainmodel_InformationUsageRightAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Calls the native query for InformationUsageRightRelationship using the stored handle.
  /// </summary>
  public bool isInformationUsageRightRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isInformationUsageRightRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Any native error while storing the InformationUsageRightRelationship surfaces as an exception
  /// from this call.
  /// </summary>
  public void setInformationUsageRightRelationship(Domainmodel_InformationUsageRightRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setInformationUsageRightRelationship(swigCPtr, Domainmodel_InformationUsageRightRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests for InZone natively. After Dispose, the target passed is a null pointer.
  /// </summary>
  public bool isInZone() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isInZone(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the InZone pointer. No managed state is updated.
  /// </summary>
  public void setInZone(Domainmodel_InZone valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setInZone(swigCPtr, Domainmodel_InZone.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for MaterialIdentification, with no caching between calls.
  /// </summary>
  public bool isMaterialIdentification() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isMaterialIdentification(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores MaterialIdentification through the native setter, then checks for a pending error.
  /// </summary>
  public void setMaterialIdentification(Domainmodel_MaterialIdentification valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setMaterialIdentification(swigCPtr, Domainmodel_MaterialIdentification.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native answer for MaterialPropertyAssignment as is.
  /// </summary>
  public bool isMaterialPropertyAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isMaterialPropertyAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The argument's native object remains owned by its own wrapper after this call.
  /// </summary>
  public void setMaterialPropertyAssignment(Domainmodel_MaterialPropertyAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setMaterialPropertyAssignment(swigCPtr, Domainmodel_MaterialPropertyAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests for Message. The call itself performs no managed side effects.
  /// </summary>
  public bool isMessage() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isMessage(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the Message pointer. The native side decides what happens to any previous value.
  /// </summary>
  public void setMessage(Domainmodel_Message valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setMessage(swigCPtr, Domainmodel_Message.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// One platform-invoke call for ModelPropertyAssignment, then the exception check.
  /// </summary>
  public bool isModelPropertyAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isModelPropertyAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The ModelPropertyAssignment wrapper is used only to fetch its pointer.
  /// </summary>
  public void setModelPropertyAssignment(Domainmodel_ModelPropertyAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setModelPropertyAssignment(swigCPtr, Domainmodel_ModelPropertyAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests for Observation. The Observation* variants are separate queries.
  /// </summary>
  public bool isObservation() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isObservation(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the Observation natively, with no return value and no managed record.
  /// </summary>
  public void setObservation(Domainmodel_Observation valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setObservation(swigCPtr, Domainmodel_Observation.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Result for ObservationAssignment comes from native code and is returned unchanged.
  /// </summary>
  public bool isObservationAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isObservationAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A pending exception after storing the ObservationAssignment is thrown before returning.
  /// </summary>
  public void setObservationAssignment(Domainmodel_ObservationAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setObservationAssignment(swigCPtr, Domainmodel_ObservationAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for ObservationConsequence through its own entry point.
  /// </summary>
  public bool isObservationConsequence() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isObservationConsequence(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the ObservationConsequence pointer alongside this select's derived-type pointer.
  /// </summary>
  public void setObservationConsequence(Domainmodel_ObservationConsequence valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setObservationConsequence(swigCPtr, Domainmodel_ObservationConsequence.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reflects the native value at the moment of the call for ObservationRelationship.
  /// </summary>
  public bool isObservationRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isObservationRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No managed reference to the ObservationRelationship wrapper is kept after the call.
  /// </summary>
  public void setObservationRelationship(Domainmodel_ObservationRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setObservationRelationship(swigCPtr, Domainmodel_ObservationRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests for Occurrence. OccurrenceRelationship is checked separately.
  /// </summary>
  public bool isOccurrence() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isOccurrence(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the Occurrence natively. Ownership of the argument is unchanged.
  /// </summary>
  public void setOccurrence(Domainmodel_Occurrence valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setOccurrence(swigCPtr, Domainmodel_Occurrence.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native query for OccurrenceRelationship. The answer is not cached.
  /// </summary>
  public bool isOccurrenceRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isOccurrenceRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the pointer and raises any native error afterwards.
  /// </summary>
  public void setOccurrenceRelationship(Domainmodel_OccurrenceRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setOccurrenceRelationship(swigCPtr, Domainmodel_OccurrenceRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests for Organization through its own native entry point.
  /// </summary>
  public bool isOrganization() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isOrganization(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The Organization argument keeps its own lifetime management and is not adopted here.
  /// </summary>
  public void setOrganization(Domainmodel_Organization valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setOrganization(swigCPtr, Domainmodel_Organization.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for OrganizationOrPersonInOrganizationAssignment. It is distinct from both the
  /// Organization and PersonInOrganization checks.
  /// </summary>
  public bool isOrganizationOrPersonInOrganizationAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isOrganizationOrPersonInOrganizationAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Accepts only the Domainmodel_OrganizationOrPersonInOrganizationAssignment wrapper type at
  /// compile time.
  /// </summary>
  public void setOrganizationOrPersonInOrganizationAssignment(Domainmodel_OrganizationOrPersonInOrganizationAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setOrganizationOrPersonInOrganizationAssignment(swigCPtr, Domainmodel_OrganizationOrPersonInOrganizationAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Result for OrganizationRelationship, or a thrown exception if one is pending.
  /// </summary>
  public bool isOrganizationRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isOrganizationRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the OrganizationRelationship natively, without managed bookkeeping.
  /// </summary>
  public void setOrganizationRelationship(Domainmodel_OrganizationRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setOrganizationRelationship(swigCPtr, Domainmodel_OrganizationRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests for Part. The many Part* variants below each have their own query.
  /// </summary>
  public bool isPart() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isPart(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the Part pointer. Calling isPart afterwards asks the native object again.
  /// </summary>
  public void setPart(Domainmodel_Part valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setPart(swigCPtr, Domainmodel_Part.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for PartRelationship using the handle that Dispose later zeroes.
  /// </summary>
  public bool isPartRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isPartRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The PartRelationship wrapper is not retained or disposed by this method.
  /// </summary>
  public void setPartRelationship(Domainmodel_PartRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setPartRelationship(swigCPtr, Domainmodel_PartRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native answer for PartToIndividualPartAssociation, returned unchanged when no error is
  /// pending.
  /// </summary>
  public bool isPartToIndividualPartAssociation() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isPartToIndividualPartAssociation(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the association's pointer and checks the pending-exception slot afterwards.
  /// </summary>
  public void setPartToIndividualPartAssociation(Domainmodel_PartToIndividualPartAssociation valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setPartToIndividualPartAssociation(swigCPtr, Domainmodel_PartToIndividualPartAssociation.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests for PartVersion through its dedicated entry point.
  /// </summary>
  public bool isPartVersion() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isPartVersion(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the PartVersion. The managed side neither validates nor records it.
  /// </summary>
  public void setPartVersion(Domainmodel_PartVersion valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setPartVersion(swigCPtr, Domainmodel_PartVersion.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for PartVersionRelationship. No managed side effects.
  /// </summary>
  public bool isPartVersionRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isPartVersionRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the PartVersionRelationship pointer. A native error surfaces as an exception here.
  /// </summary>
  public void setPartVersionRelationship(Domainmodel_PartVersionRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setPartVersionRelationship(swigCPtr, Domainmodel_PartVersionRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Result for PartVersionToIndividualPartVersionAssociation is read fresh on each call.
  /// </summary>
  public bool isPartVersionToIndividualPartVersionAssociation() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isPartVersionToIndividualPartVersionAssociation(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The argument's ownership flag is untouched, so its wrapper still governs deletion.
  /// </summary>
  public void setPartVersionToIndividualPartVersionAssociation(Domainmodel_PartVersionToIndividualPartVersionAssociation valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setPartVersionToIndividualPartVersionAssociation(swigCPtr, Domainmodel_PartVersionToIndividualPartVersionAssociation.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests for PartView. It is separate from the PartViewRelationship and association queries.
  /// </summary>
  public bool isPartView() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isPartView(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the PartView natively and then checks for a pending error.
  /// </summary>
  public void setPartView(Domainmodel_PartView valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setPartView(swigCPtr, Domainmodel_PartView.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for PartViewRelationship using this class's derived-type pointer.
  /// </summary>
  public bool isPartViewRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isPartViewRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the pointer only. No managed reference to the argument survives the call.
  /// </summary>
  public void setPartViewRelationship(Domainmodel_PartViewRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setPartViewRelationship(swigCPtr, Domainmodel_PartViewRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native answer for PartViewToIndividualPartViewAssociation, passed through unchanged.
  /// </summary>
  public bool isPartViewToIndividualPartViewAssociation() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isPartViewToIndividualPartViewAssociation(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Any native failure while storing this association is raised after the call.
  /// </summary>
  public void setPartViewToIndividualPartViewAssociation(Domainmodel_PartViewToIndividualPartViewAssociation valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setPartViewToIndividualPartViewAssociation(swigCPtr, Domainmodel_PartViewToIndividualPartViewAssociation.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests for Person. PersonInOrganization has its own query.
  /// </summary>
  public bool isPerson() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isPerson(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the Person pointer. The Person wrapper remains under the caller's control.
  /// </summary>
  public void setPerson(Domainmodel_Person valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setPerson(swigCPtr, Domainmodel_Person.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for PersonInOrganization, answered natively each time.
  /// </summary>
  public bool isPersonInOrganization() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isPersonInOrganization(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the PersonInOrganization value with no managed record of it.
  /// </summary>
  public void setPersonInOrganization(Domainmodel_PersonInOrganization valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setPersonInOrganization(swigCPtr, Domainmodel_PersonInOrganization.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Result for ProcessOperationDefinitionRelationship from its own native entry point.
  /// </summary>
  public bool isProcessOperationDefinitionRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isProcessOperationDefinitionRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Typing limits the argument to the ProcessOperationDefinitionRelationship wrapper and its
  /// subtypes.
  /// </summary>
  public void setProcessOperationDefinitionRelationship(Domainmodel_ProcessOperationDefinitionRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setProcessOperationDefinitionRelationship(swigCPtr, Domainmodel_ProcessOperationDefinitionRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests for ProcessOperationOccurrence. The answer is not cached.
  /// </summary>
  public bool isProcessOperationOccurrence() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isProcessOperationOccurrence(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the ProcessOperationOccurrence pointer, then checks for errors.
  /// </summary>
  public void setProcessOperationOccurrence(Domainmodel_ProcessOperationOccurrence valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setProcessOperationOccurrence(swigCPtr, Domainmodel_ProcessOperationOccurrence.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for ProcessOperationResourceAssignment with no managed side effects.
  /// </summary>
  public bool isProcessOperationResourceAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isProcessOperationResourceAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The argument is used only to obtain its pointer for the native setter.
  /// </summary>
  public void setProcessOperationResourceAssignment(Domainmodel_ProcessOperationResourceAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setProcessOperationResourceAssignment(swigCPtr, Domainmodel_ProcessOperationResourceAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests for ProcessPlan. ProcessPlanRelationship is checked separately.
  /// </summary>
  public bool isProcessPlan() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isProcessPlan(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the ProcessPlan natively. Ownership of the argument stays with its wrapper.
  /// </summary>
  public void setProcessPlan(Domainmodel_ProcessPlan valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setProcessPlan(swigCPtr, Domainmodel_ProcessPlan.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native query for ProcessPlanRelationship, or a thrown exception if one is pending.
  /// </summary>
  public bool isProcessPlanRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isProcessPlanRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the ProcessPlanRelationship pointer. The method returns nothing on success.
  /// </summary>
  public void setProcessPlanRelationship(Domainmodel_ProcessPlanRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setProcessPlanRelationship(swigCPtr, Domainmodel_ProcessPlanRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Result for ProductClassRelationship comes straight from native code.
  /// </summary>
  public bool isProductClassRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isProductClassRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the pointer and raises any native error as an exception.
  /// </summary>
  public void setProductClassRelationship(Domainmodel_ProductClassRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setProductClassRelationship(swigCPtr, Domainmodel_ProductClassRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests for ProductConcept through its own entry point.
  /// </summary>
  public bool isProductConcept() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isProductConcept(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the ProductConcept value, with no managed caching of what was set.
  /// </summary>
  public void setProductConcept(Domainmodel_ProductConcept valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setProductConcept(swigCPtr, Domainmodel_ProductConcept.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for ProductConfiguration. ProductConfigurationRelationship has its own check.
  /// </summary>
  public bool isProductConfiguration() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isProductConfiguration(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the ProductConfiguration pointer alongside this select's handle.
  /// </summary>
  public void setProductConfiguration(Domainmodel_ProductConfiguration valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setProductConfiguration(swigCPtr, Domainmodel_ProductConfiguration.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native answer for ProductConfigurationRelationship, read at call time.
  /// </summary>
  public bool isProductConfigurationRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isProductConfigurationRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The argument wrapper is not kept, and its ownership flag is unchanged.
  /// </summary>
  public void setProductConfigurationRelationship(Domainmodel_ProductConfigurationRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setProductConfigurationRelationship(swigCPtr, Domainmodel_ProductConfigurationRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests for Project. The assignment and relationship variants follow separately.
  /// </summary>
  public bool isProject() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isProject(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the Project natively, then checks the pending-exception slot.
  /// </summary>
  public void setProject(Domainmodel_Project valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setProject(swigCPtr, Domainmodel_Project.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for ProjectAssignment with one native call and no caching.
  /// </summary>
  public bool isProjectAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isProjectAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the ProjectAssignment pointer. Validation, if any, is native.
  /// </summary>
  public void setProjectAssignment(Domainmodel_ProjectAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setProjectAssignment(swigCPtr, Domainmodel_ProjectAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Result for ProjectRelationship, or the pending exception instead.
  /// </summary>
  public bool isProjectRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isProjectRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the ProjectRelationship. Nothing is recorded on the managed side.
  /// </summary>
  public void setProjectRelationship(Domainmodel_ProjectRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setProjectRelationship(swigCPtr, Domainmodel_ProjectRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests for PropertyDefinition. Related assignment and relationship kinds are separate.
  /// </summary>
  public bool isPropertyDefinition() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isPropertyDefinition(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the PropertyDefinition pointer. The caller's wrapper keeps its ownership.
  /// </summary>
  public void setPropertyDefinition(Domainmodel_PropertyDefinition valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setPropertyDefinition(swigCPtr, Domainmodel_PropertyDefinition.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native query for PropertyDefinitionAssignment using the derived-type pointer.
  /// </summary>
  public bool isPropertyDefinitionAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isPropertyDefinitionAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the pointer and surfaces native errors after the call.
  /// </summary>
  public void setPropertyDefinitionAssignment(Domainmodel_PropertyDefinitionAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setPropertyDefinitionAssignment(swigCPtr, Domainmodel_PropertyDefinitionAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Result for PropertyDefinitionRelationship, returned as the native side reports it.
  /// </summary>
  public bool isPropertyDefinitionRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isPropertyDefinitionRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the PropertyDefinitionRelationship without retaining the managed argument.
  /// </summary>
  public void setPropertyDefinitionRelationship(Domainmodel_PropertyDefinitionRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setPropertyDefinitionRelationship(swigCPtr, Domainmodel_PropertyDefinitionRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests for PropertyValue. PropertyValueAssignment and PropertyValueRelationship are separate
  /// checks.
  /// </summary>
  public bool isPropertyValue() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isPropertyValue(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the PropertyValue natively. The argument's lifetime stays with its wrapper.
  /// </summary>
  public void setPropertyValue(Domainmodel_PropertyValue valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setPropertyValue(swigCPtr, Domainmodel_PropertyValue.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for PropertyValueAssignment, answered fresh on each call.
  /// </summary>
  public bool isPropertyValueAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isPropertyValueAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the PropertyValueAssignment pointer, then checks for a pending error.
  /// </summary>
  public void setPropertyValueAssignment(Domainmodel_PropertyValueAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setPropertyValueAssignment(swigCPtr, Domainmodel_PropertyValueAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native answer for PropertyValueRelationship, with no managed side effects.
  /// </summary>
  public bool isPropertyValueRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isPropertyValueRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the pointer only. Any lasting link to the argument is native-side.
  /// </summary>
  public void setPropertyValueRelationship(Domainmodel_PropertyValueRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setPropertyValueRelationship(swigCPtr, Domainmodel_PropertyValueRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests for Proxy through its own native entry point.
  /// </summary>
  public bool isProxy() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isProxy(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the Proxy value. Typing limits the argument to Domainmodel_Proxy and its subtypes.
  /// </summary>
  public void setProxy(Domainmodel_Proxy valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setProxy(swigCPtr, Domainmodel_Proxy.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests for Requirement. The many Requirement* variants below have their own queries.
  /// </summary>
  public bool isRequirement() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isRequirement(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the Requirement pointer and raises any native error afterwards.
  /// </summary>
  public void setRequirement(Domainmodel_Requirement valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setRequirement(swigCPtr, Domainmodel_Requirement.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for RequirementAssignment, read at the time of the call.
  /// </summary>
  public bool isRequirementAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isRequirementAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the RequirementAssignment without changing either wrapper's ownership.
  /// </summary>
  public void setRequirementAssignment(Domainmodel_RequirementAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setRequirementAssignment(swigCPtr, Domainmodel_RequirementAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native answer for RequirementSource, or a thrown exception if one is pending.
  /// </summary>
  public bool isRequirementSource() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isRequirementSource(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the RequirementSource pointer. Nothing is cached in managed code.
  /// </summary>
  public void setRequirementSource(Domainmodel_RequirementSource valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setRequirementSource(swigCPtr, Domainmodel_RequirementSource.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests for RequirementVersion. It is independent of the RequirementView checks.
  /// </summary>
  public bool isRequirementVersion() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isRequirementVersion(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the RequirementVersion natively, with no return value.
  /// </summary>
  public void setRequirementVersion(Domainmodel_RequirementVersion valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setRequirementVersion(swigCPtr, Domainmodel_RequirementVersion.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for RequirementVersionRelationship using this class's own pointer.
  /// </summary>
  public bool isRequirementVersionRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isRequirementVersionRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The argument wrapper is read once for its pointer and not referenced again.
  /// </summary>
  public void setRequirementVersionRelationship(Domainmodel_RequirementVersionRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setRequirementVersionRelationship(swigCPtr, Domainmodel_RequirementVersionRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests for RequirementView through its dedicated entry point.
  /// </summary>
  public bool isRequirementView() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isRequirementView(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the RequirementView pointer. A native failure surfaces here.
  /// </summary>
  public void setRequirementView(Domainmodel_RequirementView valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setRequirementView(swigCPtr, Domainmodel_RequirementView.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native answer for RequirementViewRelationship, returned unchanged when no error is pending.
  /// </summary>
  public bool isRequirementViewRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isRequirementViewRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the RequirementViewRelationship. There is no managed record of the kind set.
  /// </summary>
  public void setRequirementViewRelationship(Domainmodel_RequirementViewRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setRequirementViewRelationship(swigCPtr, Domainmodel_RequirementViewRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for RetentionPeriod with one native round trip.
  /// </summary>
  public bool isRetentionPeriod() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isRetentionPeriod(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the RetentionPeriod pointer. The argument keeps its ownership.
  /// </summary>
  public void setRetentionPeriod(Domainmodel_RetentionPeriod valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setRetentionPeriod(swigCPtr, Domainmodel_RetentionPeriod.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests for SecurityClassification. SecurityClassificationAssignment is checked separately.
  /// </summary>
  public bool isSecurityClassification() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isSecurityClassification(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the SecurityClassification natively, then checks for errors.
  /// </summary>
  public void setSecurityClassification(Domainmodel_SecurityClassification valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setSecurityClassification(swigCPtr, Domainmodel_SecurityClassification.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Result for SecurityClassificationAssignment from its own native entry point.
  /// </summary>
  public bool isSecurityClassificationAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isSecurityClassificationAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the pointer only. This select does not take over deleting the argument.
  /// </summary>
  public void setSecurityClassificationAssignment(Domainmodel_SecurityClassificationAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setSecurityClassificationAssignment(swigCPtr, Domainmodel_SecurityClassificationAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests for ShapeElement. ShapeElementRelationship has its own query.
  /// </summary>
  public bool isShapeElement() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isShapeElement(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the ShapeElement value, without validation in managed code.
  /// </summary>
  public void setShapeElement(Domainmodel_ShapeElement valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setShapeElement(swigCPtr, Domainmodel_ShapeElement.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native query for ShapeElementRelationship, not cached between calls.
  /// </summary>
  public bool isShapeElementRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isShapeElementRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the ShapeElementRelationship pointer and raises any native error.
  /// </summary>
  public void setShapeElementRelationship(Domainmodel_ShapeElementRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setShapeElementRelationship(swigCPtr, Domainmodel_ShapeElementRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests for Specification. The several Specification* assignment kinds are separate.
  /// </summary>
  public bool isSpecification() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isSpecification(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the Specification natively. The caller's wrapper keeps its lifetime.
  /// </summary>
  public void setSpecification(Domainmodel_Specification valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setSpecification(swigCPtr, Domainmodel_Specification.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for SpecificationAssignment using the derived-type handle.
  /// </summary>
  public bool isSpecificationAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isSpecificationAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the SpecificationAssignment pointer, then checks the exception slot.
  /// </summary>
  public void setSpecificationAssignment(Domainmodel_SpecificationAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setSpecificationAssignment(swigCPtr, Domainmodel_SpecificationAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Result for SpecificationCategory, read fresh from native code.
  /// </summary>
  public bool isSpecificationCategory() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isSpecificationCategory(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the SpecificationCategory. No managed state changes.
  /// </summary>
  public void setSpecificationCategory(Domainmodel_SpecificationCategory valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setSpecificationCategory(swigCPtr, Domainmodel_SpecificationCategory.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native answer for SpecificationCategoryAssignment, or the pending exception.
  /// </summary>
  public bool isSpecificationCategoryAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isSpecificationCategoryAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the pointer. The argument is neither retained nor disposed.
  /// </summary>
  public void setSpecificationCategoryAssignment(Domainmodel_SpecificationCategoryAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setSpecificationCategoryAssignment(swigCPtr, Domainmodel_SpecificationCategoryAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests for SpecificationConditionAssignment through its own entry point.
  /// </summary>
  public bool isSpecificationConditionAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isSpecificationConditionAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the SpecificationConditionAssignment natively, with no return value.
  /// </summary>
  public void setSpecificationConditionAssignment(Domainmodel_SpecificationConditionAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setSpecificationConditionAssignment(swigCPtr, Domainmodel_SpecificationConditionAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for SpecificationInclusionAssignment with no managed side effects.
  /// </summary>
  public bool isSpecificationInclusionAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isSpecificationInclusionAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the SpecificationInclusionAssignment pointer and raises any native error afterwards.
  /// </summary>
  public void setSpecificationInclusionAssignment(Domainmodel_SpecificationInclusionAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setSpecificationInclusionAssignment(swigCPtr, Domainmodel_SpecificationInclusionAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests for SurfaceCondition, answered at the moment of the call.
  /// </summary>
  public bool isSurfaceCondition() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isSurfaceCondition(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the SurfaceCondition. Ownership of the argument is unchanged.
  /// </summary>
  public void setSurfaceCondition(Domainmodel_SurfaceCondition valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setSurfaceCondition(swigCPtr, Domainmodel_SurfaceCondition.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests for TimeInterval. Its assignment and relationship variants are separate queries.
  /// </summary>
  public bool isTimeInterval() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isTimeInterval(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the TimeInterval pointer, then checks for a pending error.
  /// </summary>
  public void setTimeInterval(Domainmodel_TimeInterval valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setTimeInterval(swigCPtr, Domainmodel_TimeInterval.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for TimeIntervalAssignment using one native call.
  /// </summary>
  public bool isTimeIntervalAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isTimeIntervalAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the TimeIntervalAssignment without managed caching.
  /// </summary>
  public void setTimeIntervalAssignment(Domainmodel_TimeIntervalAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setTimeIntervalAssignment(swigCPtr, Domainmodel_TimeIntervalAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native answer for TimeIntervalRelationship, returned unchanged when no error is pending.
  /// </summary>
  public bool isTimeIntervalRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isTimeIntervalRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the pointer only. Any lasting reference is held natively, if at all.
  /// </summary>
  public void setTimeIntervalRelationship(Domainmodel_TimeIntervalRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setTimeIntervalRelationship(swigCPtr, Domainmodel_TimeIntervalRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests for ViewContext through its dedicated entry point.
  /// </summary>
  public bool isViewContext() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isViewContext(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the ViewContext natively. Typing limits the argument to its wrapper type.
  /// </summary>
  public void setViewContext(Domainmodel_ViewContext valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setViewContext(swigCPtr, Domainmodel_ViewContext.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for ViewOccurrenceRelationship, read fresh each time.
  /// </summary>
  public bool isViewOccurrenceRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isViewOccurrenceRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the ViewOccurrenceRelationship pointer and raises any native error.
  /// </summary>
  public void setViewOccurrenceRelationship(Domainmodel_ViewOccurrenceRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setViewOccurrenceRelationship(swigCPtr, Domainmodel_ViewOccurrenceRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests for WorkOrder. The assignment and relationship variants follow separately.
  /// </summary>
  public bool isWorkOrder() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isWorkOrder(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the WorkOrder. The argument wrapper keeps its ownership flag.
  /// </summary>
  public void setWorkOrder(Domainmodel_WorkOrder valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setWorkOrder(swigCPtr, Domainmodel_WorkOrder.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native query for WorkOrderAssignment using this class's derived-type pointer.
  /// </summary>
  public bool isWorkOrderAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isWorkOrderAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the WorkOrderAssignment pointer, then checks the exception slot.
  /// </summary>
  public void setWorkOrderAssignment(Domainmodel_WorkOrderAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setWorkOrderAssignment(swigCPtr, Domainmodel_WorkOrderAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Result for WorkOrderRelationship, or the pending exception in its place.
  /// </summary>
  public bool isWorkOrderRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isWorkOrderRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the WorkOrderRelationship with no managed record of the change.
  /// </summary>
  public void setWorkOrderRelationship(Domainmodel_WorkOrderRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setWorkOrderRelationship(swigCPtr, Domainmodel_WorkOrderRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests for WorkRequest. It is independent of the WorkOrder checks above.
  /// </summary>
  public bool isWorkRequest() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isWorkRequest(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the WorkRequest pointer. Nothing is cached or validated in managed code.
  /// </summary>
  public void setWorkRequest(Domainmodel_WorkRequest valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setWorkRequest(swigCPtr, Domainmodel_WorkRequest.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for WorkRequestAssignment through its own native entry point.
  /// </summary>
  public bool isWorkRequestAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isWorkRequestAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the WorkRequestAssignment natively and raises any error after the call.
  /// </summary>
  public void setWorkRequestAssignment(Domainmodel_WorkRequestAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setWorkRequestAssignment(swigCPtr, Domainmodel_WorkRequestAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native answer for WorkRequestRelationship. On a disposed wrapper the query receives a null
  /// target pointer.
  /// </summary>
  public bool isWorkRequestRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_isWorkRequestRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the WorkRequestRelationship pointer. As with every setter here, the argument wrapper
  /// keeps its ownership, and only the native side can hold on to the pointer.
  /// </summary>
  public void setWorkRequestRelationship(Domainmodel_WorkRequestRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignmentSelect_setWorkRequestRelationship(swigCPtr, Domainmodel_WorkRequestRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
