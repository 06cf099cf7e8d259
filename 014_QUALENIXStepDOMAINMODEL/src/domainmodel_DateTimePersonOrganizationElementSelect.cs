/*
 * Lets managed code test and set which kind of value a native object holds, through the
 * OdDAI_SelectWrapper base it derives from. Each kind gets a pair of methods: an is-query that
 * returns the native function's bool, and a setter that passes the native pointer of a typed
 * wrapper. Every such method calls into DOMAINMODEL_GlobalsPINVOKE with the handle stored in
 * swigCPtr. It then checks SWIGPendingException and rethrows any error the native call recorded
 * before it returns. A wrapper built from an OdDAI_Select owns the native object it creates, while
 * one built from a raw pointer owns it only when cMemoryOwn is true. Once Dispose has run,
 * swigCPtr holds a zero handle, and every later is- or set- call passes that zero handle to native
 * code.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The base class receives the upcast pointer while this class keeps the original one, so base
/// members and the is/set methods below can each work on the pointer type they expect.
/// </summary>
public class Domainmodel_DateTimePersonOrganizationElementSelect : QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
  /// <summary>
  /// The native pointer given to the constructor, paired with this wrapper. It stays the same until
  /// Dispose replaces it with a zero handle, and every is/set method reads it on each call.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native pointer without creating anything. cMemoryOwn decides whether Dispose
  /// deletes the native object: true hands deletion to this wrapper, false leaves it to whoever
  /// else holds the pointer. The base is given the result of the _SWIGUpcast call rather than cPtr
  /// itself.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_DateTimePersonOrganizationElementSelect(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    // HandleRef keeps this wrapper from being collected while a native call that uses the handle
    // is still running. This matters because finalization could otherwise dispose the wrapper and
    // delete the object mid-call.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Static so that it also accepts null. Setters elsewhere in the library can call it on an
  /// argument without first checking whether that argument exists.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_DateTimePersonOrganizationElementSelect obj) {
    // A null argument yields a handle with a zero pointer and no wrapper, so a null reaches native
    // code as a zero pointer. A live wrapper returns its stored handle, which is itself zero after
    // Dispose.
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  private object locker = new object();

  /// <summary>
  /// Releases the native object at most once. Example: first call with a nonzero handle and
  /// ownership true clears the flag, deletes, and zeroes the handle; a second call finds the zero
  /// handle, skips both steps, and only runs base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Serializes concurrent Dispose calls on one wrapper so that two threads cannot both pass the
    // zero-handle and ownership tests and delete twice. The is/set methods below take no such
    // lock.
    lock(this) {
      // A zero handle means the object was already released or never had a pointer. In that case
      // only the base cleanup runs.
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // Only an owning wrapper deletes. A wrapper built with cMemoryOwn false drops its handle
        // here and leaves the native object alive.
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so even if deletion throws, a later
          // Dispose will not try to delete the same object again.
          swigCMemOwn = false;
          // The handle passed in still holds the original pointer here, because the handle is only
          // replaced with a zero handle after this call.
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_DateTimePersonOrganizationElementSelect(swigCPtr);
        }
        // Zeroing the handle happens whether or not this wrapper owned the memory. After this
        // point getCPtr returns a zero handle for this object, and every is/set call passes zero
        // to native code.
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      // Runs inside the lock and on every path, including the already-zero case, so the base class
      // gets its own cleanup each time Dispose is called.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native object from the given select's pointer and passes true, so this wrapper
  /// owns that object and Dispose deletes it. A null select reaches native code as a zero pointer
  /// through OdDAI_Select.getCPtr.
  /// </summary>
  public Domainmodel_DateTimePersonOrganizationElementSelect(QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_DateTimePersonOrganizationElementSelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
    // The native constructor records failures instead of throwing them. This check turns such a
    // failure into a managed exception before the caller receives the new wrapper.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns whatever bool the native isActivity function reports for swigCPtr. Nothing is cached,
  /// so each call crosses into native code and reflects the native object's state at that moment.
  /// </summary>
  public bool isActivity() {
    // swigCPtr carries this class's own pointer, not the upcast value the base holds, so the
    // native query receives the type it was written for.
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isActivity(swigCPtr);
    // Retrieve hands back the error the native call recorded. Throwing it here discards ret, so a
    // caller never receives a bool from a query that failed.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the Activity wrapper's native pointer to the native setter for swigCPtr. The parameter
  /// type restricts this overload to Domainmodel_Activity at compile time.
  /// </summary>
  public void setActivity(Domainmodel_Activity valueToSet) {
    // Domainmodel_Activity.getCPtr supplies the second handle. This method changes neither
    // wrapper's ownership flag, so whoever owned the argument's native object still owns it.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setActivity(swigCPtr, Domainmodel_Activity.getCPtr(valueToSet));
    // This setter returns nothing, so this check is the only path by which a rejected set reaches
    // the caller. Without it the method would return normally after a native error.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same pattern as isActivity, routed to the ActivityAssignment entry point. ret is held back
  /// until the pending-exception check passes.
  /// </summary>
  public bool isActivityAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isActivityAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Accepts only a Domainmodel_ActivityAssignment, converts it with that type's getCPtr, and
  /// rethrows any native error after the call. Nothing is stored on the managed side.
  /// </summary>
  public void setActivityAssignment(Domainmodel_ActivityAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setActivityAssignment(swigCPtr, Domainmodel_ActivityAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks the native ActivityMethod test for swigCPtr. No field is written, so repeated calls leave
  /// the wrapper unchanged and differ only if native state changed in between.
  /// </summary>
  public bool isActivityMethod() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isActivityMethod(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the ActivityMethod wrapper's handle. Unlike Dispose, this method takes no lock on
  /// this before using swigCPtr.
  /// </summary>
  public void setActivityMethod(Domainmodel_ActivityMethod valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setActivityMethod(swigCPtr, Domainmodel_ActivityMethod.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native ActivityMethodAssignment test result. After Dispose, swigCPtr is a zero
  /// handle and that zero pointer is what the native function receives, since no managed check
  /// precedes the call.
  /// </summary>
  public bool isActivityMethodAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isActivityMethodAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hands the ActivityMethodAssignment handle to native code together with swigCPtr. Both
  /// HandleRefs keep their wrappers reachable for the duration of the call.
  /// </summary>
  public void setActivityMethodAssignment(Domainmodel_ActivityMethodAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setActivityMethodAssignment(swigCPtr, Domainmodel_ActivityMethodAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native ActivityMethodRelationship query. A recorded native error is thrown in place of the
  /// result instead of being returned alongside it.
  /// </summary>
  public bool isActivityMethodRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isActivityMethodRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets from a Domainmodel_ActivityMethodRelationship. The argument is converted by its own
  /// type's getCPtr, not by this class's getCPtr.
  /// </summary>
  public void setActivityMethodRelationship(Domainmodel_ActivityMethodRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setActivityMethodRelationship(swigCPtr, Domainmodel_ActivityMethodRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the ActivityRelationship flag from native code on every call. There is no managed copy
  /// that could fall out of step with the native object.
  /// </summary>
  public bool isActivityRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isActivityRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes an ActivityRelationship handle. Because the method has no return value, completing
  /// without an exception is the only signal of success the caller gets.
  /// </summary>
  public void setActivityRelationship(Domainmodel_ActivityRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setActivityRelationship(swigCPtr, Domainmodel_ActivityRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// AddressAssignment query through swigCPtr. The bool comes solely from the native side, and the
  /// method adds no logic of its own beyond the error check.
  /// </summary>
  public bool isAddressAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isAddressAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the AddressAssignment wrapper's pointer. The call is placed before the pending check,
  /// so any error it records is raised before control returns.
  /// </summary>
  public void setAddressAssignment(Domainmodel_AddressAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setAddressAssignment(swigCPtr, Domainmodel_AddressAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native AlternativeSolution test. ret is assigned first so that the pending-exception check can
  /// run between the call and the return.
  /// </summary>
  public bool isAlternativeSolution() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isAlternativeSolution(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Accepts a Domainmodel_AlternativeSolution only. A wrapper of another entity type needs its
  /// matching set overload, because the compiler picks the overload from the argument's static
  /// type.
  /// </summary>
  public void setAlternativeSolution(Domainmodel_AlternativeSolution valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setAlternativeSolution(swigCPtr, Domainmodel_AlternativeSolution.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Queries AlternativeSolutionRelationship on the native object that swigCPtr points to. The base
  /// class's upcast pointer is not used here.
  /// </summary>
  public bool isAlternativeSolutionRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isAlternativeSolutionRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the AlternativeSolutionRelationship pointer. The argument wrapper is not retained in
  /// any field, so its managed lifetime stays with the caller.
  /// </summary>
  public void setAlternativeSolutionRelationship(Domainmodel_AlternativeSolutionRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setAlternativeSolutionRelationship(swigCPtr, Domainmodel_AlternativeSolutionRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Approval test forwarded to native code. Like every query here, it takes no lock, so its only
  /// serialization with Dispose is whatever native code provides.
  /// </summary>
  public bool isApproval() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isApproval(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets an Approval. Any exception Retrieve returns is thrown unchanged, so its type and message
  /// come from the native side's record.
  /// </summary>
  public void setApproval(Domainmodel_Approval valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setApproval(swigCPtr, Domainmodel_Approval.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native ApprovalAssignment answer. No argument is needed beyond swigCPtr, so the
  /// query depends only on the native object's current state.
  /// </summary>
  public bool isApprovalAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isApprovalAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the ApprovalAssignment wrapper's handle with swigCPtr, then surfaces any native
  /// failure as a managed exception.
  /// </summary>
  public void setApprovalAssignment(Domainmodel_ApprovalAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setApprovalAssignment(swigCPtr, Domainmodel_ApprovalAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// ApprovalRelationship query. The result travels back as a C# bool, and the pending check
  /// decides whether it is returned or replaced by an exception.
  /// </summary>
  public bool isApprovalRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isApprovalRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hands an ApprovalRelationship handle to the native setter. No managed state on this wrapper
  /// changes, whether the call succeeds or fails.
  /// </summary>
  public void setApprovalRelationship(Domainmodel_ApprovalRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setApprovalRelationship(swigCPtr, Domainmodel_ApprovalRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native test for ApprovingPersonOrganization on swigCPtr. Nothing is cached; each call re-asks
  /// native code.
  /// </summary>
  public bool isApprovingPersonOrganization() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isApprovingPersonOrganization(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets from a Domainmodel_ApprovingPersonOrganization. Its pointer comes from that type's
  /// getCPtr, and ownership of the argument stays where it was.
  /// </summary>
  public void setApprovingPersonOrganization(Domainmodel_ApprovingPersonOrganization valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setApprovingPersonOrganization(swigCPtr, Domainmodel_ApprovingPersonOrganization.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// AssemblyOccurrenceRelationshipSubstitution query. The long name is matched one-to-one by its
  /// entry point in DOMAINMODEL_GlobalsPINVOKE, which receives only swigCPtr.
  /// </summary>
  public bool isAssemblyOccurrenceRelationshipSubstitution() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isAssemblyOccurrenceRelationshipSubstitution(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the AssemblyOccurrenceRelationshipSubstitution pointer. A failure recorded during the
  /// call is thrown before the method returns.
  /// </summary>
  public void setAssemblyOccurrenceRelationshipSubstitution(Domainmodel_AssemblyOccurrenceRelationshipSubstitution valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setAssemblyOccurrenceRelationshipSubstitution(swigCPtr, Domainmodel_AssemblyOccurrenceRelationshipSubstitution.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks native code about AssemblyViewRelationshipSubstitution. ret reaches the caller only if no
  /// error was left pending.
  /// </summary>
  public bool isAssemblyViewRelationshipSubstitution() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isAssemblyViewRelationshipSubstitution(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes an AssemblyViewRelationshipSubstitution handle. The parameter type keeps other wrapper
  /// types out of this overload at compile time.
  /// </summary>
  public void setAssemblyViewRelationshipSubstitution(Domainmodel_AssemblyViewRelationshipSubstitution valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setAssemblyViewRelationshipSubstitution(swigCPtr, Domainmodel_AssemblyViewRelationshipSubstitution.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Breakdown test via swigCPtr. Because swigCPtr is zero once Dispose has run, calling this
  /// afterwards hands native code a zero pointer.
  /// </summary>
  public bool isBreakdown() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isBreakdown(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets a Breakdown by forwarding both handles. The HandleRef wrapping keeps each wrapper alive
  /// until the native setter returns.
  /// </summary>
  public void setBreakdown(Domainmodel_Breakdown valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setBreakdown(swigCPtr, Domainmodel_Breakdown.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// BreakdownElement query. The only managed-side work besides the call is moving the result
  /// through ret and the pending-exception check.
  /// </summary>
  public bool isBreakdownElement() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isBreakdownElement(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the BreakdownElement wrapper's pointer. The setter takes no lock, so it can run while
  /// another thread is inside Dispose.
  /// </summary>
  public void setBreakdownElement(Domainmodel_BreakdownElement valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setBreakdownElement(swigCPtr, Domainmodel_BreakdownElement.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native BreakdownElementRealization test. A recorded error replaces the return value rather
  /// than being reported alongside it.
  /// </summary>
  public bool isBreakdownElementRealization() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isBreakdownElementRealization(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets from a Domainmodel_BreakdownElementRealization, converted by that type's own getCPtr
  /// before the native call.
  /// </summary>
  public void setBreakdownElementRealization(Domainmodel_BreakdownElementRealization valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setBreakdownElementRealization(swigCPtr, Domainmodel_BreakdownElementRealization.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native BreakdownElementVersion answer for swigCPtr, read fresh on every call.
  /// </summary>
  public bool isBreakdownElementVersion() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isBreakdownElementVersion(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes a BreakdownElementVersion handle to native code. Success is signalled only by returning
  /// without an exception.
  /// </summary>
  public void setBreakdownElementVersion(Domainmodel_BreakdownElementVersion valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setBreakdownElementVersion(swigCPtr, Domainmodel_BreakdownElementVersion.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// BreakdownElementVersionRelationship query. ret is held until the pending check confirms that
  /// the native call recorded nothing.
  /// </summary>
  public bool isBreakdownElementVersionRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isBreakdownElementVersionRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the BreakdownElementVersionRelationship pointer alongside swigCPtr. No field of this
  /// wrapper or of the argument is modified.
  /// </summary>
  public void setBreakdownElementVersionRelationship(Domainmodel_BreakdownElementVersionRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setBreakdownElementVersionRelationship(swigCPtr, Domainmodel_BreakdownElementVersionRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks native code whether the BreakdownElementView test holds for swigCPtr. The managed side
  /// adds no logic to the answer.
  /// </summary>
  public bool isBreakdownElementView() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isBreakdownElementView(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets a BreakdownElementView. Any native failure is rethrown here rather than left for a later
  /// call to discover.
  /// </summary>
  public void setBreakdownElementView(Domainmodel_BreakdownElementView valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setBreakdownElementView(swigCPtr, Domainmodel_BreakdownElementView.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// BreakdownElementViewRelationship test through this class's own pointer, not the upcast one the
  /// base keeps.
  /// </summary>
  public bool isBreakdownElementViewRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isBreakdownElementViewRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hands the BreakdownElementViewRelationship wrapper's handle to the native setter, then checks
  /// for a recorded error.
  /// </summary>
  public void setBreakdownElementViewRelationship(Domainmodel_BreakdownElementViewRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setBreakdownElementViewRelationship(swigCPtr, Domainmodel_BreakdownElementViewRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native BreakdownVersion query. Repeated calls change no managed state; only native changes
  /// between them can alter the answer.
  /// </summary>
  public bool isBreakdownVersion() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isBreakdownVersion(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets from a Domainmodel_BreakdownVersion. The argument wrapper is not stored, so disposing it
  /// later is the caller's concern.
  /// </summary>
  public void setBreakdownVersion(Domainmodel_BreakdownVersion valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setBreakdownVersion(swigCPtr, Domainmodel_BreakdownVersion.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the BreakdownVersionAssignment result reported by native code, unless the call
  /// recorded an error, in which case that error is thrown.
  /// </summary>
  public bool isBreakdownVersionAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isBreakdownVersionAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the BreakdownVersionAssignment pointer. Because this method does not take the lock,
  /// it does not wait for Dispose.
  /// </summary>
  public void setBreakdownVersionAssignment(Domainmodel_BreakdownVersionAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setBreakdownVersionAssignment(swigCPtr, Domainmodel_BreakdownVersionAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// BreakdownVersionRelationship test. With a disposed wrapper, swigCPtr is zero and that zero
  /// pointer is what the native query receives.
  /// </summary>
  public bool isBreakdownVersionRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isBreakdownVersionRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the BreakdownVersionRelationship handle. The overload is chosen at compile time from
  /// the argument's static type.
  /// </summary>
  public void setBreakdownVersionRelationship(Domainmodel_BreakdownVersionRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setBreakdownVersionRelationship(swigCPtr, Domainmodel_BreakdownVersionRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native Certification query on swigCPtr. The bool is returned only after SWIGPendingException
  /// reports nothing pending.
  /// </summary>
  public bool isCertification() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isCertification(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets a Certification by passing both native pointers. No return value means an exception is
  /// the only failure signal.
  /// </summary>
  public void setCertification(Domainmodel_Certification valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setCertification(swigCPtr, Domainmodel_Certification.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// CertificationAssignment test forwarded unchanged. No managed cache exists, so every call
  /// crosses into native code.
  /// </summary>
  public bool isCertificationAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isCertificationAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards a CertificationAssignment wrapper's pointer, taken from that type's getCPtr.
  /// Ownership of the argument is not touched.
  /// </summary>
  public void setCertificationAssignment(Domainmodel_CertificationAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setCertificationAssignment(swigCPtr, Domainmodel_CertificationAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native Class query. The answer travels in ret so the pending check can sit between the call
  /// and the return.
  /// </summary>
  public bool isClass() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isClass(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets from a Domainmodel_Class. Both HandleRefs keep their wrappers reachable while native code
  /// runs.
  /// </summary>
  public void setClass(Domainmodel_Class valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setClass(swigCPtr, Domainmodel_Class.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Classification test on swigCPtr. An error recorded by the native call is thrown instead of the
  /// result being returned.
  /// </summary>
  public bool isClassification() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isClassification(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the Classification handle to native code. This wrapper's fields stay as they were on
  /// both success and failure.
  /// </summary>
  public void setClassification(Domainmodel_Classification valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setClassification(swigCPtr, Domainmodel_Classification.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks native code about Condition. This takes no lock, unlike Dispose, which locks on this.
  /// </summary>
  public bool isCondition() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isCondition(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the Condition wrapper's pointer with swigCPtr. Any error is rethrown before the
  /// method returns.
  /// </summary>
  public void setCondition(Domainmodel_Condition valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setCondition(swigCPtr, Domainmodel_Condition.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// ConditionAssignment query. The result depends only on the native object's state, since
  /// swigCPtr is the sole argument.
  /// </summary>
  public bool isConditionAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isConditionAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets a ConditionAssignment. The parameter type restricts callers to that wrapper class at
  /// compile time.
  /// </summary>
  public void setConditionAssignment(Domainmodel_ConditionAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setConditionAssignment(swigCPtr, Domainmodel_ConditionAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native ConfiguredAssemblyEffectivity test. ret is returned only when no native error was
  /// recorded during the call.
  /// </summary>
  public bool isConfiguredAssemblyEffectivity() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isConfiguredAssemblyEffectivity(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the ConfiguredAssemblyEffectivity handle. The argument's pointer comes from its own
  /// type's getCPtr.
  /// </summary>
  public void setConfiguredAssemblyEffectivity(Domainmodel_ConfiguredAssemblyEffectivity valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setConfiguredAssemblyEffectivity(swigCPtr, Domainmodel_ConfiguredAssemblyEffectivity.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Contract query through this class's own pointer. After Dispose, that pointer is zero.
  /// </summary>
  public bool isContract() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isContract(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets a Contract. Returning normally is the only success signal, because any recorded native
  /// failure is thrown here.
  /// </summary>
  public void setContract(Domainmodel_Contract valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setContract(swigCPtr, Domainmodel_Contract.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the ContractAssignment answer straight from native code, with no managed caching or
  /// transformation.
  /// </summary>
  public bool isContractAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isContractAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards a ContractAssignment wrapper's pointer. The wrapper is not retained, so its lifetime
  /// stays with the caller.
  /// </summary>
  public void setContractAssignment(Domainmodel_ContractAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setContractAssignment(swigCPtr, Domainmodel_ContractAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// DateAndPersonAssignment test on swigCPtr. A pending native error replaces the result with an
  /// exception.
  /// </summary>
  public bool isDateAndPersonAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isDateAndPersonAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the DateAndPersonAssignment handle with swigCPtr. Both wrappers stay reachable until
  /// the call returns.
  /// </summary>
  public void setDateAndPersonAssignment(Domainmodel_DateAndPersonAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setDateAndPersonAssignment(swigCPtr, Domainmodel_DateAndPersonAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native DateTimeAssignment query. Each call re-reads native state; nothing here remembers an
  /// earlier answer.
  /// </summary>
  public bool isDateTimeAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isDateTimeAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets from a Domainmodel_DateTimeAssignment. No lock is taken, so this can overlap a Dispose on
  /// another thread.
  /// </summary>
  public void setDateTimeAssignment(Domainmodel_DateTimeAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setDateTimeAssignment(swigCPtr, Domainmodel_DateTimeAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Datum test forwarded to native code. ret waits for the pending-exception check before it is
  /// returned.
  /// </summary>
  public bool isDatum() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isDatum(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the Datum wrapper's pointer. The overload is chosen at compile time from the
  /// argument's static type.
  /// </summary>
  public void setDatum(Domainmodel_Datum valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setDatum(swigCPtr, Domainmodel_Datum.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// DatumSystem query on this class's own pointer, not the upcast one held by the base.
  /// </summary>
  public bool isDatumSystem() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isDatumSystem(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes a DatumSystem handle. Any failure the native setter records surfaces here as a managed
  /// exception.
  /// </summary>
  public void setDatumSystem(Domainmodel_DatumSystem valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setDatumSystem(swigCPtr, Domainmodel_DatumSystem.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native DeltaChangeRelationship test. The method does no managed work beyond moving the bool
  /// and checking for errors.
  /// </summary>
  public bool isDeltaChangeRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isDeltaChangeRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets a DeltaChangeRelationship. Neither this wrapper's nor the argument's ownership flag is
  /// changed.
  /// </summary>
  public void setDeltaChangeRelationship(Domainmodel_DeltaChangeRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setDeltaChangeRelationship(swigCPtr, Domainmodel_DeltaChangeRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Descriptor query. Once Dispose has zeroed swigCPtr, the native function receives a zero
  /// pointer from this call.
  /// </summary>
  public bool isDescriptor() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isDescriptor(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the Descriptor wrapper's handle obtained through that type's getCPtr, then checks for
  /// a recorded error.
  /// </summary>
  public void setDescriptor(Domainmodel_Descriptor valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setDescriptor(swigCPtr, Domainmodel_Descriptor.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// DescriptorRelationship test on swigCPtr. A recorded error is thrown instead of a result being
  /// returned.
  /// </summary>
  public bool isDescriptorRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isDescriptorRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the DescriptorRelationship handle. Because nothing is returned, an exception is the
  /// only failure path.
  /// </summary>
  public void setDescriptorRelationship(Domainmodel_DescriptorRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setDescriptorRelationship(swigCPtr, Domainmodel_DescriptorRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native Document query, read fresh on every call with no managed caching.
  /// </summary>
  public bool isDocument() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isDocument(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets a Document. Both HandleRefs tie their wrappers to the call, so neither can be finalized
  /// while it runs.
  /// </summary>
  public void setDocument(Domainmodel_Document valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setDocument(swigCPtr, Domainmodel_Document.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// DocumentAssignment test. ret is returned only when SWIGPendingException reports nothing
  /// pending.
  /// </summary>
  public bool isDocumentAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isDocumentAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards a DocumentAssignment pointer. This method takes no lock on this.
  /// </summary>
  public void setDocumentAssignment(Domainmodel_DocumentAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setDocumentAssignment(swigCPtr, Domainmodel_DocumentAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// DocumentDefinition query through swigCPtr. The bool comes only from native code.
  /// </summary>
  public bool isDocumentDefinition() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isDocumentDefinition(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets from a Domainmodel_DocumentDefinition. The argument is not stored, and its ownership is
  /// left unchanged.
  /// </summary>
  public void setDocumentDefinition(Domainmodel_DocumentDefinition valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setDocumentDefinition(swigCPtr, Domainmodel_DocumentDefinition.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native DocumentDefinitionRelationship test. A native failure replaces the result with an
  /// exception.
  /// </summary>
  public bool isDocumentDefinitionRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isDocumentDefinitionRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the DocumentDefinitionRelationship handle with swigCPtr. Any recorded error is rethrown
  /// before return.
  /// </summary>
  public void setDocumentDefinitionRelationship(Domainmodel_DocumentDefinitionRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setDocumentDefinitionRelationship(swigCPtr, Domainmodel_DocumentDefinitionRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// DocumentVersion query. Repeated calls leave the wrapper's fields untouched.
  /// </summary>
  public bool isDocumentVersion() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isDocumentVersion(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the DocumentVersion wrapper's pointer. The overload accepts that wrapper type only.
  /// </summary>
  public void setDocumentVersion(Domainmodel_DocumentVersion valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setDocumentVersion(swigCPtr, Domainmodel_DocumentVersion.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// DocumentVersionRelationship test on this class's own pointer. The result is held in ret until
  /// the error check passes.
  /// </summary>
  public bool isDocumentVersionRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isDocumentVersionRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets a DocumentVersionRelationship. Returning without an exception is the only success signal.
  /// </summary>
  public void setDocumentVersionRelationship(Domainmodel_DocumentVersionRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setDocumentVersionRelationship(swigCPtr, Domainmodel_DocumentVersionRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native Effectivity query. After Dispose the zero handle is still passed, because nothing here
  /// checks it first.
  /// </summary>
  public bool isEffectivity() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isEffectivity(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes an Effectivity handle obtained from that type's getCPtr. This wrapper's state is
  /// unchanged afterwards.
  /// </summary>
  public void setEffectivity(Domainmodel_Effectivity valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setEffectivity(swigCPtr, Domainmodel_Effectivity.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// EffectivityAssignment test forwarded unchanged. Each call crosses into native code.
  /// </summary>
  public bool isEffectivityAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isEffectivityAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the EffectivityAssignment pointer. Both wrappers stay reachable for the length of the
  /// call.
  /// </summary>
  public void setEffectivityAssignment(Domainmodel_EffectivityAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setEffectivityAssignment(swigCPtr, Domainmodel_EffectivityAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// EffectivityRelationship query. A recorded error is thrown in place of the return value.
  /// </summary>
  public bool isEffectivityRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isEffectivityRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets from a Domainmodel_EffectivityRelationship. No lock is taken, unlike in Dispose.
  /// </summary>
  public void setEffectivityRelationship(Domainmodel_EffectivityRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setEffectivityRelationship(swigCPtr, Domainmodel_EffectivityRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native Envelope test on swigCPtr. ret is returned only once the pending check finds nothing.
  /// </summary>
  public bool isEnvelope() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isEnvelope(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes an Envelope wrapper's pointer. Any failure the native setter records is raised here.
  /// </summary>
  public void setEnvelope(Domainmodel_Envelope valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setEnvelope(swigCPtr, Domainmodel_Envelope.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Event query, answered entirely by native code on each call.
  /// </summary>
  public bool isEvent() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isEvent(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the Event handle with swigCPtr. Neither wrapper's ownership flag is touched.
  /// </summary>
  public void setEvent(Domainmodel_Event valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setEvent(swigCPtr, Domainmodel_Event.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// EventAssignment test. A recorded native error is thrown instead of the result being returned.
  /// </summary>
  public bool isEventAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isEventAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets an EventAssignment. The parameter type limits this overload to that wrapper class.
  /// </summary>
  public void setEventAssignment(Domainmodel_EventAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setEventAssignment(swigCPtr, Domainmodel_EventAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native ExternalClassSystem query through this class's own pointer, not the base's upcast one.
  /// </summary>
  public bool isExternalClassSystem() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isExternalClassSystem(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the ExternalClassSystem handle. Because nothing is returned, an exception is the only
  /// failure signal.
  /// </summary>
  public void setExternalClassSystem(Domainmodel_ExternalClassSystem valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setExternalClassSystem(swigCPtr, Domainmodel_ExternalClassSystem.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// ExternalOwlClass test. The bool is held in ret until the pending-exception check passes.
  /// </summary>
  public bool isExternalOwlClass() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isExternalOwlClass(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards an ExternalOwlClass pointer from that type's getCPtr. The argument is not retained.
  /// </summary>
  public void setExternalOwlClass(Domainmodel_ExternalOwlClass valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setExternalOwlClass(swigCPtr, Domainmodel_ExternalOwlClass.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// File query on swigCPtr. Once swigCPtr has been zeroed by Dispose, native code receives a zero
  /// pointer.
  /// </summary>
  public bool isFile() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isFile(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets a File. The HandleRefs keep both wrappers alive until the native setter returns.
  /// </summary>
  public void setFile(Domainmodel_File valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setFile(swigCPtr, Domainmodel_File.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native FileRelationship test, read fresh on each call with no managed caching.
  /// </summary>
  public bool isFileRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isFileRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the FileRelationship handle, then rethrows any native failure before returning.
  /// </summary>
  public void setFileRelationship(Domainmodel_FileRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setFileRelationship(swigCPtr, Domainmodel_FileRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// GeometricDimension query. This takes no lock, so it can run concurrently with Dispose.
  /// </summary>
  public bool isGeometricDimension() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isGeometricDimension(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the GeometricDimension wrapper's pointer. This wrapper's fields are unchanged
  /// afterwards.
  /// </summary>
  public void setGeometricDimension(Domainmodel_GeometricDimension valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setGeometricDimension(swigCPtr, Domainmodel_GeometricDimension.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// GeometricTolerance test. A recorded error replaces the result with an exception.
  /// </summary>
  public bool isGeometricTolerance() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isGeometricTolerance(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets from a Domainmodel_GeometricTolerance. The overload is resolved at compile time from the
  /// argument's static type.
  /// </summary>
  public void setGeometricTolerance(Domainmodel_GeometricTolerance valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setGeometricTolerance(swigCPtr, Domainmodel_GeometricTolerance.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native Identifier query. ret reaches the caller only when no error is pending.
  /// </summary>
  public bool isIdentifier() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isIdentifier(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes an Identifier handle together with swigCPtr. Ownership of the argument stays with its
  /// creator.
  /// </summary>
  public void setIdentifier(Domainmodel_Identifier valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setIdentifier(swigCPtr, Domainmodel_Identifier.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// IdentifierRelationship test on this class's own pointer.
  /// </summary>
  public bool isIdentifierRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isIdentifierRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the IdentifierRelationship pointer. A normal return is the only success signal.
  /// </summary>
  public void setIdentifierRelationship(Domainmodel_IdentifierRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setIdentifierRelationship(swigCPtr, Domainmodel_IdentifierRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// IndividualAssemblyRelationship query, answered by native code without managed caching.
  /// </summary>
  public bool isIndividualAssemblyRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isIndividualAssemblyRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets an IndividualAssemblyRelationship. Any native error is rethrown here rather than being
  /// deferred.
  /// </summary>
  public void setIndividualAssemblyRelationship(Domainmodel_IndividualAssemblyRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setIndividualAssemblyRelationship(swigCPtr, Domainmodel_IndividualAssemblyRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native IndividualPartVersion test. The result is discarded if the pending check finds an
  /// error.
  /// </summary>
  public bool isIndividualPartVersion() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isIndividualPartVersion(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the IndividualPartVersion handle. The argument wrapper is not stored in this object.
  /// </summary>
  public void setIndividualPartVersion(Domainmodel_IndividualPartVersion valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setIndividualPartVersion(swigCPtr, Domainmodel_IndividualPartVersion.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// IndividualPartVersionRelationship query. swigCPtr is its only input, so only native state
  /// decides the answer.
  /// </summary>
  public bool isIndividualPartVersionRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isIndividualPartVersionRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards an IndividualPartVersionRelationship pointer. No lock is taken before the call.
  /// </summary>
  public void setIndividualPartVersionRelationship(Domainmodel_IndividualPartVersionRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setIndividualPartVersionRelationship(swigCPtr, Domainmodel_IndividualPartVersionRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// IndividualPartView test. After Dispose, the zero handle in swigCPtr is what native code
  /// receives.
  /// </summary>
  public bool isIndividualPartView() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isIndividualPartView(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets from a Domainmodel_IndividualPartView. Both HandleRefs keep their wrappers reachable
  /// during the call.
  /// </summary>
  public void setIndividualPartView(Domainmodel_IndividualPartView valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setIndividualPartView(swigCPtr, Domainmodel_IndividualPartView.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native IndividualPartViewRelationship query. A recorded error is thrown instead of the result
  /// being returned.
  /// </summary>
  public bool isIndividualPartViewRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isIndividualPartViewRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the IndividualPartViewRelationship handle, then surfaces any native failure as an
  /// exception.
  /// </summary>
  public void setIndividualPartViewRelationship(Domainmodel_IndividualPartViewRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setIndividualPartViewRelationship(swigCPtr, Domainmodel_IndividualPartViewRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// InformationUsageRight test, read on every call with no managed copy kept.
  /// </summary>
  public bool isInformationUsageRight() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isInformationUsageRight(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the InformationUsageRight wrapper's pointer. Neither wrapper's ownership flag
  /// changes.
  /// </summary>
  public void setInformationUsageRight(Domainmodel_InformationUsageRight valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setInformationUsageRight(swigCPtr, Domainmodel_InformationUsageRight.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// InformationUsageRightAssignment query. ret waits for the pending check before it is returned.
  /// </summary>
  public bool isInformationUsageRightAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isInformationUsageRightAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets an InformationUsageRightAssignment. The overload accepts only that wrapper type.
  /// </summary>
  public void setInformationUsageRightAssignment(Domainmodel_InformationUsageRightAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setInformationUsageRightAssignment(swigCPtr, Domainmodel_InformationUsageRightAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native MaterialIdentification test on this class's own pointer.
  /// </summary>
  public bool isMaterialIdentification() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isMaterialIdentification(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes a MaterialIdentification handle. Returning without an exception is the only success
  /// signal.
  /// </summary>
  public void setMaterialIdentification(Domainmodel_MaterialIdentification valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setMaterialIdentification(swigCPtr, Domainmodel_MaterialIdentification.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// MaterialPropertyAssignment query. An error recorded by native code replaces the return value.
  /// </summary>
  public bool isMaterialPropertyAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isMaterialPropertyAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the MaterialPropertyAssignment pointer. The argument is not retained after the call.
  /// </summary>
  public void setMaterialPropertyAssignment(Domainmodel_MaterialPropertyAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setMaterialPropertyAssignment(swigCPtr, Domainmodel_MaterialPropertyAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Message test. This takes no lock, unlike Dispose.
  /// </summary>
  public bool isMessage() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isMessage(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets a Message by passing both native pointers, then checks for a recorded error.
  /// </summary>
  public void setMessage(Domainmodel_Message valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setMessage(swigCPtr, Domainmodel_Message.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native ModelPropertyAssignment query, answered fresh on each call.
  /// </summary>
  public bool isModelPropertyAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isModelPropertyAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the ModelPropertyAssignment handle. This wrapper's fields stay unchanged.
  /// </summary>
  public void setModelPropertyAssignment(Domainmodel_ModelPropertyAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setModelPropertyAssignment(swigCPtr, Domainmodel_ModelPropertyAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Observation test. The bool is returned only if SWIGPendingException reports nothing pending.
  /// </summary>
  public bool isObservation() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isObservation(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards an Observation pointer from that type's getCPtr. Ownership of the argument is
  /// untouched.
  /// </summary>
  public void setObservation(Domainmodel_Observation valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setObservation(swigCPtr, Domainmodel_Observation.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// ObservationAssignment query through swigCPtr. After Dispose, that handle is zero.
  /// </summary>
  public bool isObservationAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isObservationAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets from a Domainmodel_ObservationAssignment. Any native failure becomes a managed exception
  /// here.
  /// </summary>
  public void setObservationAssignment(Domainmodel_ObservationAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setObservationAssignment(swigCPtr, Domainmodel_ObservationAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native ObservationConsequence test. A recorded error is thrown in place of the result.
  /// </summary>
  public bool isObservationConsequence() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isObservationConsequence(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the ObservationConsequence handle. The overload is chosen at compile time from the
  /// argument's static type.
  /// </summary>
  public void setObservationConsequence(Domainmodel_ObservationConsequence valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setObservationConsequence(swigCPtr, Domainmodel_ObservationConsequence.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// ObservationRelationship query on this class's own pointer, not the upcast one held by the
  /// base.
  /// </summary>
  public bool isObservationRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isObservationRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the ObservationRelationship wrapper's pointer. Because nothing is returned, an
  /// exception is the only failure signal.
  /// </summary>
  public void setObservationRelationship(Domainmodel_ObservationRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setObservationRelationship(swigCPtr, Domainmodel_ObservationRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Occurrence test, with no managed caching between calls.
  /// </summary>
  public bool isOccurrence() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isOccurrence(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets an Occurrence. The HandleRefs keep both wrappers reachable until native code returns.
  /// </summary>
  public void setOccurrence(Domainmodel_Occurrence valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setOccurrence(swigCPtr, Domainmodel_Occurrence.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native OccurrenceRelationship query. ret is held until the error check passes.
  /// </summary>
  public bool isOccurrenceRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isOccurrenceRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes an OccurrenceRelationship handle. No lock is taken before the call.
  /// </summary>
  public void setOccurrenceRelationship(Domainmodel_OccurrenceRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setOccurrenceRelationship(swigCPtr, Domainmodel_OccurrenceRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Organization test. swigCPtr is the only input, so native state alone decides the answer.
  /// </summary>
  public bool isOrganization() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isOrganization(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the Organization pointer. Neither wrapper's ownership flag is changed.
  /// </summary>
  public void setOrganization(Domainmodel_Organization valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setOrganization(swigCPtr, Domainmodel_Organization.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// OrganizationOrPersonInOrganizationAssignment query. A recorded native error replaces the
  /// returned bool.
  /// </summary>
  public bool isOrganizationOrPersonInOrganizationAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isOrganizationOrPersonInOrganizationAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets from a Domainmodel_OrganizationOrPersonInOrganizationAssignment. The argument is
  /// converted by its own type's getCPtr.
  /// </summary>
  public void setOrganizationOrPersonInOrganizationAssignment(Domainmodel_OrganizationOrPersonInOrganizationAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setOrganizationOrPersonInOrganizationAssignment(swigCPtr, Domainmodel_OrganizationOrPersonInOrganizationAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native OrganizationRelationship test. After Dispose, the zero handle still reaches native
  /// code.
  /// </summary>
  public bool isOrganizationRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isOrganizationRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the OrganizationRelationship handle, then rethrows any failure the native setter
  /// recorded.
  /// </summary>
  public void setOrganizationRelationship(Domainmodel_OrganizationRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setOrganizationRelationship(swigCPtr, Domainmodel_OrganizationRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Part query, re-read from native code on every call.
  /// </summary>
  public bool isPart() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isPart(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards a Part wrapper's pointer. The wrapper is not stored, so the caller keeps charge of
  /// its lifetime.
  /// </summary>
  public void setPart(Domainmodel_Part valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setPart(swigCPtr, Domainmodel_Part.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// PartRelationship test. The result is discarded if the native call recorded an error.
  /// </summary>
  public bool isPartRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isPartRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets a PartRelationship. A normal return is the only success signal.
  /// </summary>
  public void setPartRelationship(Domainmodel_PartRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setPartRelationship(swigCPtr, Domainmodel_PartRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native PartToIndividualPartAssociation query on this class's own pointer.
  /// </summary>
  public bool isPartToIndividualPartAssociation() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isPartToIndividualPartAssociation(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the PartToIndividualPartAssociation handle. The overload accepts only that wrapper
  /// type.
  /// </summary>
  public void setPartToIndividualPartAssociation(Domainmodel_PartToIndividualPartAssociation valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setPartToIndividualPartAssociation(swigCPtr, Domainmodel_PartToIndividualPartAssociation.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// PartVersion test. This takes no lock, so it can overlap a Dispose on another thread.
  /// </summary>
  public bool isPartVersion() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isPartVersion(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the PartVersion pointer along with swigCPtr. Both wrappers stay reachable during the
  /// call.
  /// </summary>
  public void setPartVersion(Domainmodel_PartVersion valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setPartVersion(swigCPtr, Domainmodel_PartVersion.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// PartVersionRelationship query. ret reaches the caller only when nothing is pending.
  /// </summary>
  public bool isPartVersionRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isPartVersionRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets from a Domainmodel_PartVersionRelationship. This wrapper's fields are untouched either
  /// way.
  /// </summary>
  public void setPartVersionRelationship(Domainmodel_PartVersionRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setPartVersionRelationship(swigCPtr, Domainmodel_PartVersionRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native PartVersionToIndividualPartVersionAssociation test. A recorded error is thrown instead
  /// of the result.
  /// </summary>
  public bool isPartVersionToIndividualPartVersionAssociation() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isPartVersionToIndividualPartVersionAssociation(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the PartVersionToIndividualPartVersionAssociation handle, obtained through that type's
  /// getCPtr.
  /// </summary>
  public void setPartVersionToIndividualPartVersionAssociation(Domainmodel_PartVersionToIndividualPartVersionAssociation valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setPartVersionToIndividualPartVersionAssociation(swigCPtr, Domainmodel_PartVersionToIndividualPartVersionAssociation.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// PartView query, answered by native code with no managed cache.
  /// </summary>
  public bool isPartView() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isPartView(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards a PartView pointer. Any native failure is rethrown before the method returns.
  /// </summary>
  public void setPartView(Domainmodel_PartView valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setPartView(swigCPtr, Domainmodel_PartView.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// PartViewRelationship test on swigCPtr, which is zero once Dispose has run.
  /// </summary>
  public bool isPartViewRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isPartViewRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets a PartViewRelationship. Ownership of the argument's native object is not changed here.
  /// </summary>
  public void setPartViewRelationship(Domainmodel_PartViewRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setPartViewRelationship(swigCPtr, Domainmodel_PartViewRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native PartViewToIndividualPartViewAssociation query. The bool waits in ret for the error
  /// check.
  /// </summary>
  public bool isPartViewToIndividualPartViewAssociation() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isPartViewToIndividualPartViewAssociation(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the PartViewToIndividualPartViewAssociation handle. Because nothing is returned, an
  /// exception is the only failure signal.
  /// </summary>
  public void setPartViewToIndividualPartViewAssociation(Domainmodel_PartViewToIndividualPartViewAssociation valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setPartViewToIndividualPartViewAssociation(swigCPtr, Domainmodel_PartViewToIndividualPartViewAssociation.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Person test through this class's own pointer, not the base's upcast one.
  /// </summary>
  public bool isPerson() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isPerson(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards a Person wrapper's pointer. The HandleRefs keep both wrappers alive during the call.
  /// </summary>
  public void setPerson(Domainmodel_Person valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setPerson(swigCPtr, Domainmodel_Person.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// PersonInOrganization query. A recorded native error replaces the result.
  /// </summary>
  public bool isPersonInOrganization() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isPersonInOrganization(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets from a Domainmodel_PersonInOrganization. The argument is not retained.
  /// </summary>
  public void setPersonInOrganization(Domainmodel_PersonInOrganization valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setPersonInOrganization(swigCPtr, Domainmodel_PersonInOrganization.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native PersonInOrganizationRelationship test, read fresh on every call.
  /// </summary>
  public bool isPersonInOrganizationRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isPersonInOrganizationRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the PersonInOrganizationRelationship handle. No lock is taken first.
  /// </summary>
  public void setPersonInOrganizationRelationship(Domainmodel_PersonInOrganizationRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setPersonInOrganizationRelationship(swigCPtr, Domainmodel_PersonInOrganizationRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// ProcessOperationDefinition query. ret is returned only when SWIGPendingException is clear.
  /// </summary>
  public bool isProcessOperationDefinition() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isProcessOperationDefinition(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the ProcessOperationDefinition pointer, then raises any error the native setter
  /// recorded.
  /// </summary>
  public void setProcessOperationDefinition(Domainmodel_ProcessOperationDefinition valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setProcessOperationDefinition(swigCPtr, Domainmodel_ProcessOperationDefinition.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// ProcessOperationDefinitionRelationship test. swigCPtr is the only argument.
  /// </summary>
  public bool isProcessOperationDefinitionRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isProcessOperationDefinitionRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets a ProcessOperationDefinitionRelationship. The overload is resolved at compile time from
  /// the argument's static type.
  /// </summary>
  public void setProcessOperationDefinitionRelationship(Domainmodel_ProcessOperationDefinitionRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setProcessOperationDefinitionRelationship(swigCPtr, Domainmodel_ProcessOperationDefinitionRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native ProcessOperationOccurrence query. A pending error is thrown instead of the result being
  /// returned.
  /// </summary>
  public bool isProcessOperationOccurrence() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isProcessOperationOccurrence(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes a ProcessOperationOccurrence handle. Neither wrapper's ownership flag changes.
  /// </summary>
  public void setProcessOperationOccurrence(Domainmodel_ProcessOperationOccurrence valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setProcessOperationOccurrence(swigCPtr, Domainmodel_ProcessOperationOccurrence.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// ProcessOperationResourceAssignment test. After Dispose, this passes a zero pointer to native
  /// code.
  /// </summary>
  public bool isProcessOperationResourceAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isProcessOperationResourceAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the ProcessOperationResourceAssignment wrapper's pointer. A normal return is the only
  /// success signal.
  /// </summary>
  public void setProcessOperationResourceAssignment(Domainmodel_ProcessOperationResourceAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setProcessOperationResourceAssignment(swigCPtr, Domainmodel_ProcessOperationResourceAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// ProcessPlan query, with no managed caching between calls.
  /// </summary>
  public bool isProcessPlan() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isProcessPlan(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets a ProcessPlan by passing both handles. Any native failure surfaces here.
  /// </summary>
  public void setProcessPlan(Domainmodel_ProcessPlan valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setProcessPlan(swigCPtr, Domainmodel_ProcessPlan.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native ProcessPlanRelationship test. ret is held back until the pending check passes.
  /// </summary>
  public bool isProcessPlanRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isProcessPlanRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the ProcessPlanRelationship handle. The argument's pointer comes from its own type's
  /// getCPtr.
  /// </summary>
  public void setProcessPlanRelationship(Domainmodel_ProcessPlanRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setProcessPlanRelationship(swigCPtr, Domainmodel_ProcessPlanRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// ProductClassRelationship query on this class's own pointer.
  /// </summary>
  public bool isProductClassRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isProductClassRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards a ProductClassRelationship pointer. This method takes no lock on this.
  /// </summary>
  public void setProductClassRelationship(Domainmodel_ProductClassRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setProductClassRelationship(swigCPtr, Domainmodel_ProductClassRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// ProductConcept test. A recorded error replaces the returned bool.
  /// </summary>
  public bool isProductConcept() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isProductConcept(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets from a Domainmodel_ProductConcept. The wrapper is not kept in any field.
  /// </summary>
  public void setProductConcept(Domainmodel_ProductConcept valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setProductConcept(swigCPtr, Domainmodel_ProductConcept.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native ProductConfiguration query, re-read on every call.
  /// </summary>
  public bool isProductConfiguration() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isProductConfiguration(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the ProductConfiguration handle. Both wrappers stay reachable until the native setter
  /// returns.
  /// </summary>
  public void setProductConfiguration(Domainmodel_ProductConfiguration valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setProductConfiguration(swigCPtr, Domainmodel_ProductConfiguration.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// ProductConfigurationRelationship test. ret reaches the caller only when nothing is pending.
  /// </summary>
  public bool isProductConfigurationRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isProductConfigurationRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the ProductConfigurationRelationship pointer. Any native error is thrown before
  /// return.
  /// </summary>
  public void setProductConfigurationRelationship(Domainmodel_ProductConfigurationRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setProductConfigurationRelationship(swigCPtr, Domainmodel_ProductConfigurationRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Project query through swigCPtr. A disposed wrapper passes a zero pointer here.
  /// </summary>
  public bool isProject() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isProject(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets a Project. Because nothing is returned, an exception is the only failure signal.
  /// </summary>
  public void setProject(Domainmodel_Project valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setProject(swigCPtr, Domainmodel_Project.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native ProjectAssignment test. A recorded error is thrown instead of the result being
  /// returned.
  /// </summary>
  public bool isProjectAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isProjectAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes a ProjectAssignment handle. The overload accepts that wrapper type only.
  /// </summary>
  public void setProjectAssignment(Domainmodel_ProjectAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setProjectAssignment(swigCPtr, Domainmodel_ProjectAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// PropertyDefinition query, answered solely by native code.
  /// </summary>
  public bool isPropertyDefinition() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isPropertyDefinition(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the PropertyDefinition wrapper's pointer. Ownership of the argument is unchanged.
  /// </summary>
  public void setPropertyDefinition(Domainmodel_PropertyDefinition valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setPropertyDefinition(swigCPtr, Domainmodel_PropertyDefinition.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// PropertyDefinitionAssignment test. The bool is held in ret until the error check passes.
  /// </summary>
  public bool isPropertyDefinitionAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isPropertyDefinitionAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets from a Domainmodel_PropertyDefinitionAssignment, then rethrows any recorded native
  /// failure.
  /// </summary>
  public void setPropertyDefinitionAssignment(Domainmodel_PropertyDefinitionAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setPropertyDefinitionAssignment(swigCPtr, Domainmodel_PropertyDefinitionAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native PropertyDefinitionRelationship query. No lock is taken, unlike in Dispose.
  /// </summary>
  public bool isPropertyDefinitionRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isPropertyDefinitionRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the PropertyDefinitionRelationship handle. This wrapper's fields stay as they were.
  /// </summary>
  public void setPropertyDefinitionRelationship(Domainmodel_PropertyDefinitionRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setPropertyDefinitionRelationship(swigCPtr, Domainmodel_PropertyDefinitionRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// PropertyValue test on this class's own pointer, re-read on each call.
  /// </summary>
  public bool isPropertyValue() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isPropertyValue(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards a PropertyValue pointer from that type's getCPtr. The argument is not stored.
  /// </summary>
  public void setPropertyValue(Domainmodel_PropertyValue valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setPropertyValue(swigCPtr, Domainmodel_PropertyValue.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// PropertyValueAssignment query. A pending native error replaces the result.
  /// </summary>
  public bool isPropertyValueAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isPropertyValueAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets a PropertyValueAssignment. A normal return is the only success signal.
  /// </summary>
  public void setPropertyValueAssignment(Domainmodel_PropertyValueAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setPropertyValueAssignment(swigCPtr, Domainmodel_PropertyValueAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native PropertyValueRelationship test. ret waits for the pending check.
  /// </summary>
  public bool isPropertyValueRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isPropertyValueRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the PropertyValueRelationship handle. Both HandleRefs keep their wrappers alive for the
  /// call.
  /// </summary>
  public void setPropertyValueRelationship(Domainmodel_PropertyValueRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setPropertyValueRelationship(swigCPtr, Domainmodel_PropertyValueRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Proxy query. After Dispose, the zero handle in swigCPtr is forwarded unchanged.
  /// </summary>
  public bool isProxy() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isProxy(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the Proxy wrapper's pointer. The overload is chosen at compile time from the
  /// argument's static type.
  /// </summary>
  public void setProxy(Domainmodel_Proxy valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setProxy(swigCPtr, Domainmodel_Proxy.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Representation test, answered fresh by native code each time.
  /// </summary>
  public bool isRepresentation() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isRepresentation(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets from a Domainmodel_Representation. Any native error surfaces here as an exception.
  /// </summary>
  public void setRepresentation(Domainmodel_Representation valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setRepresentation(swigCPtr, Domainmodel_Representation.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native RequirementAssignment query. A recorded error is thrown instead of the result.
  /// </summary>
  public bool isRequirementAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isRequirementAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes a RequirementAssignment handle. Neither wrapper's ownership flag is modified.
  /// </summary>
  public void setRequirementAssignment(Domainmodel_RequirementAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setRequirementAssignment(swigCPtr, Domainmodel_RequirementAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// RequirementSource test through this class's own pointer, not the base's upcast one.
  /// </summary>
  public bool isRequirementSource() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isRequirementSource(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the RequirementSource pointer. This method does not lock on this.
  /// </summary>
  public void setRequirementSource(Domainmodel_RequirementSource valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setRequirementSource(swigCPtr, Domainmodel_RequirementSource.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// RequirementVersion query. ret is returned only when nothing is pending.
  /// </summary>
  public bool isRequirementVersion() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isRequirementVersion(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets a RequirementVersion. Because nothing is returned, an exception is the only failure
  /// signal.
  /// </summary>
  public void setRequirementVersion(Domainmodel_RequirementVersion valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setRequirementVersion(swigCPtr, Domainmodel_RequirementVersion.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native RequirementVersionRelationship test, with swigCPtr as its only input.
  /// </summary>
  public bool isRequirementVersionRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isRequirementVersionRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the RequirementVersionRelationship handle, then rethrows any recorded failure.
  /// </summary>
  public void setRequirementVersionRelationship(Domainmodel_RequirementVersionRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setRequirementVersionRelationship(swigCPtr, Domainmodel_RequirementVersionRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// RequirementView query. A pending error replaces the returned bool.
  /// </summary>
  public bool isRequirementView() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isRequirementView(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards a RequirementView wrapper's pointer. The wrapper is not retained.
  /// </summary>
  public void setRequirementView(Domainmodel_RequirementView valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setRequirementView(swigCPtr, Domainmodel_RequirementView.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// RequirementViewRelationship test, read fresh with no managed cache.
  /// </summary>
  public bool isRequirementViewRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isRequirementViewRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets from a Domainmodel_RequirementViewRelationship. Both wrappers stay reachable during the
  /// call.
  /// </summary>
  public void setRequirementViewRelationship(Domainmodel_RequirementViewRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setRequirementViewRelationship(swigCPtr, Domainmodel_RequirementViewRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native SecurityClassification query. ret is held back until the error check passes.
  /// </summary>
  public bool isSecurityClassification() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isSecurityClassification(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the SecurityClassification handle. Ownership of the argument stays with its creator.
  /// </summary>
  public void setSecurityClassification(Domainmodel_SecurityClassification valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setSecurityClassification(swigCPtr, Domainmodel_SecurityClassification.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// SecurityClassificationAssignment test. After Dispose, native code receives a zero pointer
  /// here.
  /// </summary>
  public bool isSecurityClassificationAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isSecurityClassificationAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the SecurityClassificationAssignment pointer. Any native failure is thrown before
  /// return.
  /// </summary>
  public void setSecurityClassificationAssignment(Domainmodel_SecurityClassificationAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setSecurityClassificationAssignment(swigCPtr, Domainmodel_SecurityClassificationAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// SetMembership query. The first "Set" in setSetMembership belongs to the setter naming pattern,
  /// and the rest is the name of the kind being set.
  /// </summary>
  public bool isSetMembership() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isSetMembership(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets a SetMembership by passing both handles. A normal return is the only success signal.
  /// </summary>
  public void setSetMembership(Domainmodel_SetMembership valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setSetMembership(swigCPtr, Domainmodel_SetMembership.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native Specification test on this class's own pointer.
  /// </summary>
  public bool isSpecification() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isSpecification(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes a Specification handle. The overload accepts only that wrapper type.
  /// </summary>
  public void setSpecification(Domainmodel_Specification valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setSpecification(swigCPtr, Domainmodel_Specification.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// SpecificationAssignment query. A recorded error is thrown instead of the result being
  /// returned.
  /// </summary>
  public bool isSpecificationAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isSpecificationAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the SpecificationAssignment pointer. No lock is taken before the call.
  /// </summary>
  public void setSpecificationAssignment(Domainmodel_SpecificationAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setSpecificationAssignment(swigCPtr, Domainmodel_SpecificationAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// SpecificationCategory test, re-read from native code every time.
  /// </summary>
  public bool isSpecificationCategory() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isSpecificationCategory(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets from a Domainmodel_SpecificationCategory. This wrapper's fields are unchanged.
  /// </summary>
  public void setSpecificationCategory(Domainmodel_SpecificationCategory valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setSpecificationCategory(swigCPtr, Domainmodel_SpecificationCategory.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native SpecificationCategoryAssignment query. ret waits for the pending check.
  /// </summary>
  public bool isSpecificationCategoryAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isSpecificationCategoryAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the SpecificationCategoryAssignment handle, then raises any recorded native error.
  /// </summary>
  public void setSpecificationCategoryAssignment(Domainmodel_SpecificationCategoryAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setSpecificationCategoryAssignment(swigCPtr, Domainmodel_SpecificationCategoryAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// SpecificationConditionAssignment test. swigCPtr is the only argument.
  /// </summary>
  public bool isSpecificationConditionAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isSpecificationConditionAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards a SpecificationConditionAssignment pointer. The HandleRefs keep both wrappers alive
  /// for the call.
  /// </summary>
  public void setSpecificationConditionAssignment(Domainmodel_SpecificationConditionAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setSpecificationConditionAssignment(swigCPtr, Domainmodel_SpecificationConditionAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// SpecificationInclusion query. A pending error replaces the returned bool.
  /// </summary>
  public bool isSpecificationInclusion() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isSpecificationInclusion(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets a SpecificationInclusion. Neither wrapper's ownership flag changes.
  /// </summary>
  public void setSpecificationInclusion(Domainmodel_SpecificationInclusion valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setSpecificationInclusion(swigCPtr, Domainmodel_SpecificationInclusion.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native SpecificationInclusionAssignment test, answered with no managed caching.
  /// </summary>
  public bool isSpecificationInclusionAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isSpecificationInclusionAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the SpecificationInclusionAssignment handle. Because nothing is returned, an exception
  /// is the only failure signal.
  /// </summary>
  public void setSpecificationInclusionAssignment(Domainmodel_SpecificationInclusionAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setSpecificationInclusionAssignment(swigCPtr, Domainmodel_SpecificationInclusionAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// StyledModel query. After Dispose, swigCPtr forwards a zero pointer.
  /// </summary>
  public bool isStyledModel() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isStyledModel(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the StyledModel wrapper's pointer. The argument is not stored in this object.
  /// </summary>
  public void setStyledModel(Domainmodel_StyledModel valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setStyledModel(swigCPtr, Domainmodel_StyledModel.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// SubsetMember test. ret is returned only when nothing is pending.
  /// </summary>
  public bool isSubsetMember() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isSubsetMember(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets from a Domainmodel_SubsetMember. Any native failure is rethrown here.
  /// </summary>
  public void setSubsetMember(Domainmodel_SubsetMember valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setSubsetMember(swigCPtr, Domainmodel_SubsetMember.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native TimeIntervalAssignment query through this class's own pointer.
  /// </summary>
  public bool isTimeIntervalAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isTimeIntervalAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes a TimeIntervalAssignment handle. The overload is resolved at compile time from the
  /// argument's static type.
  /// </summary>
  public void setTimeIntervalAssignment(Domainmodel_TimeIntervalAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setTimeIntervalAssignment(swigCPtr, Domainmodel_TimeIntervalAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// ViewOccurrenceRelationship test. A recorded error is thrown instead of the result.
  /// </summary>
  public bool isViewOccurrenceRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isViewOccurrenceRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the ViewOccurrenceRelationship pointer. No lock is taken, unlike in Dispose.
  /// </summary>
  public void setViewOccurrenceRelationship(Domainmodel_ViewOccurrenceRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setViewOccurrenceRelationship(swigCPtr, Domainmodel_ViewOccurrenceRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// WorkOrder query, re-read from native code on every call.
  /// </summary>
  public bool isWorkOrder() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isWorkOrder(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets a WorkOrder. Both wrappers stay reachable until the native setter returns.
  /// </summary>
  public void setWorkOrder(Domainmodel_WorkOrder valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setWorkOrder(swigCPtr, Domainmodel_WorkOrder.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native WorkOrderAssignment test. The bool waits in ret for the error check.
  /// </summary>
  public bool isWorkOrderAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isWorkOrderAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes a WorkOrderAssignment handle. Ownership of the argument is left as it was.
  /// </summary>
  public void setWorkOrderAssignment(Domainmodel_WorkOrderAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setWorkOrderAssignment(swigCPtr, Domainmodel_WorkOrderAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// WorkOrderRelationship query. A pending error replaces the returned value.
  /// </summary>
  public bool isWorkOrderRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isWorkOrderRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the WorkOrderRelationship wrapper's pointer. A normal return is the only success
  /// signal.
  /// </summary>
  public void setWorkOrderRelationship(Domainmodel_WorkOrderRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setWorkOrderRelationship(swigCPtr, Domainmodel_WorkOrderRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// WorkRequest test on swigCPtr, which is zero once Dispose has run.
  /// </summary>
  public bool isWorkRequest() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isWorkRequest(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets from a Domainmodel_WorkRequest, then rethrows any native failure before returning.
  /// </summary>
  public void setWorkRequest(Domainmodel_WorkRequest valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setWorkRequest(swigCPtr, Domainmodel_WorkRequest.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native WorkRequestAssignment query. ret reaches the caller only when SWIGPendingException is
  /// clear.
  /// </summary>
  public bool isWorkRequestAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isWorkRequestAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the WorkRequestAssignment handle. The argument wrapper is not retained.
  /// </summary>
  public void setWorkRequestAssignment(Domainmodel_WorkRequestAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setWorkRequestAssignment(swigCPtr, Domainmodel_WorkRequestAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// WorkRequestRelationship test, answered by native code alone with swigCPtr as its only input.
  /// </summary>
  public bool isWorkRequestRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_isWorkRequestRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards a WorkRequestRelationship pointer from that type's getCPtr. As in every setter here,
  /// an exception is the only failure signal.
  /// </summary>
  public void setWorkRequestRelationship(Domainmodel_WorkRequestRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DateTimePersonOrganizationElementSelect_setWorkRequestRelationship(swigCPtr, Domainmodel_WorkRequestRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
