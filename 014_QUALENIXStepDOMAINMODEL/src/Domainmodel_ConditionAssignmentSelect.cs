/*
 * Wraps a native select value that can refer to any of 42 entity kinds. Managed code can build one
 * from a generic select, test which kind it refers to, and assign an entity of a chosen kind. Each
 * test and assignment forwards the stored native pointer through DOMAINMODEL_GlobalsPINVOKE. Right
 * after the native call, it rethrows any exception the native side left pending, so native
 * failures reach callers as managed exceptions. The base class gets an upcast pointer, while
 * swigCPtr keeps the derived pointer that every call here uses. Dispose deletes the native object
 * only when this wrapper owns it, then zeroes the handle, so later calls pass a null pointer.
 */
namespace QUALENIX.Step.DOMAINMODEL {
  using System;
  using System.Runtime.InteropServices;
  /// <summary>
  /// Derives from OdDAI_SelectWrapper, which supplies the ownership flag swigCMemOwn that Dispose
  /// reads. This type adds only typed test and set pairs, listed alphabetically by entity kind, and
  /// no getters.
  /// </summary>
  public class Domainmodel_ConditionAssignmentSelect : QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
    /// <summary>
    /// Derived native pointer paired with this wrapper, so the garbage collector keeps the wrapper
    /// alive during each P/Invoke call that takes it. It is set once by the pointer constructor and
    /// replaced with a zero handle by Dispose.
    /// </summary>
    private HandleRef swigCPtr;
    object locker = new object();
    
    /// <summary>
    /// Hidden from editor completion. A cMemoryOwn of true makes this wrapper responsible for
    /// deleting the native object in Dispose. With false, Dispose only drops the handle and leaves
    /// the native object alone.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public Domainmodel_ConditionAssignmentSelect(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignmentSelect_SWIGUpcast(cPtr), cMemoryOwn) {
      // The base received the upcast form of cPtr, but this field keeps cPtr unchanged, and every
      // typed test and setter below passes this one.
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Lets other wrappers and native calls obtain this select's derived pointer without reaching
    /// into the private field.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(Domainmodel_ConditionAssignmentSelect obj) {
      // A null wrapper maps to a HandleRef with a zero pointer. For example, passing null where
      // this type is expected forwards null to native code instead of throwing here.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Releases the derived native object first, then always hands over to the base cleanup, all
    /// under one lock.
    /// </summary>
    protected override void Dispose(bool disposing) {
      // Locking on the instance stops two threads that dispose the same wrapper from both seeing a
      // live handle and deleting it twice.
      lock(this) {
        // A zero handle means disposal already ran, or the wrapper was built around a null
        // pointer; either way only the base cleanup runs.
        if (swigCPtr.Handle != IntPtr.Zero) {
          // Non-owning wrappers skip the delete and only clear their handle.
          if (swigCMemOwn) {
            // The flag is cleared before the delete call, so if that call throws, a later Dispose
            // finds the handle still set but the flag false, and it does not delete a second time.
            swigCMemOwn = false;
            DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ConditionAssignmentSelect(swigCPtr);
          }
          // Zeroing the handle makes a repeat Dispose skip to base.Dispose. For example, a second
          // Dispose on an owned wrapper deletes nothing, and any test or setter called afterwards
          // passes a null pointer.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        // Runs on every Dispose call, including repeats and non-owning wrappers, and stays inside
        // the lock.
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Creates a new native select from an existing generic select and passes true as cMemoryOwn,
    /// so this wrapper's Dispose deletes the new object. A null select reaches native code as a
    /// zero pointer through getCPtr.
    /// </summary>
    public Domainmodel_ConditionAssignmentSelect(QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ConditionAssignmentSelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
      // This check runs only after the chained constructor has already wrapped the returned
      // pointer, so a creation failure surfaces as an exception thrown from the constructor call.
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Tests whether the select currently refers to an Activity. ret is returned only when no
    /// native exception is pending, so an error replaces the answer.
    /// </summary>
    public bool isActivity() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignmentSelect_isActivity(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Assigns an Activity. A null argument becomes a zero pointer through getCPtr, and the native
    /// setter decides what that means.
    /// </summary>
    public void setActivity(Domainmodel_Activity valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignmentSelect_setActivity(swigCPtr, Domainmodel_Activity.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Calls its own native test, separate from the one behind isActivity, even though the names
    /// share a prefix.
    /// </summary>
    public bool isActivityAssignment() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignmentSelect_isActivityAssignment(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The parameter type limits this setter to ActivityAssignment wrappers; each other kind has
    /// its own setter in this class.
    /// </summary>
    public void setActivityAssignment(Domainmodel_ActivityAssignment valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignmentSelect_setActivityAssignment(swigCPtr, Domainmodel_ActivityAssignment.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Tests the ActivityMethod alternative, reading through swigCPtr, which is a zero handle once
    /// Dispose has run.
    /// </summary>
    public bool isActivityMethod() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignmentSelect_isActivityMethod(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Passes this select's pointer together with the derived pointer taken from the ActivityMethod
    /// wrapper's own getCPtr.
    /// </summary>
    public void setActivityMethod(Domainmodel_ActivityMethod valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignmentSelect_setActivityMethod(swigCPtr, Domainmodel_ActivityMethod.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Test for the ActivityMethodAssignment kind. The class has no matching getter, so it can only
    /// report which kind is held.
    /// </summary>
    public bool isActivityMethodAssignment() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignmentSelect_isActivityMethodAssignment(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Assigns an ActivityMethodAssignment. Any pending native exception is rethrown after the call
    /// returns, never before it.
    /// </summary>
    public void setActivityMethodAssignment(Domainmodel_ActivityMethodAssignment valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignmentSelect_setActivityMethodAssignment(swigCPtr, Domainmodel_ActivityMethodAssignment.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Test for ActivityMethodRelationship, the third activity-method alternative beside
    /// ActivityMethod and ActivityMethodAssignment.
    /// </summary>
    public bool isActivityMethodRelationship() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignmentSelect_isActivityMethodRelationship(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Setter for the relationship alternative. The pending-exception check follows even when the
    /// native call reports nothing.
    /// </summary>
    public void setActivityMethodRelationship(Domainmodel_ActivityMethodRelationship valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignmentSelect_setActivityMethodRelationship(swigCPtr, Domainmodel_ActivityMethodRelationship.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Test for AddressAssignment, with the same call-then-check order as the tests above.
    /// </summary>
    public bool isAddressAssignment() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignmentSelect_isAddressAssignment(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Hands the AddressAssignment's native pointer across; this class keeps no managed reference
    /// to valueToSet.
    /// </summary>
    public void setAddressAssignment(Domainmodel_AddressAssignment valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignmentSelect_setAddressAssignment(swigCPtr, Domainmodel_AddressAssignment.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Tests the plain Approval alternative, which is a separate native test from
    /// ApprovalAssignment below.
    /// </summary>
    public bool isApproval() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignmentSelect_isApproval(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Sets an Approval. Like every setter here it returns nothing, so success shows only as the
    /// absence of an exception.
    /// </summary>
    public void setApproval(Domainmodel_Approval valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignmentSelect_setApproval(swigCPtr, Domainmodel_Approval.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Test for ApprovalAssignment. ret is captured before the check, so the native test runs
    /// exactly once per call.
    /// </summary>
    public bool isApprovalAssignment() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignmentSelect_isApprovalAssignment(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Assigns an ApprovalAssignment through its own native entry point.
    /// </summary>
    public void setApprovalAssignment(Domainmodel_ApprovalAssignment valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignmentSelect_setApprovalAssignment(swigCPtr, Domainmodel_ApprovalAssignment.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Test for a BreakdownElementViewRelationship value.
    /// </summary>
    public bool isBreakdownElementViewRelationship() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignmentSelect_isBreakdownElementViewRelationship(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Setter for BreakdownElementViewRelationship. Passing null sends a zero pointer.
    /// </summary>
    public void setBreakdownElementViewRelationship(Domainmodel_BreakdownElementViewRelationship valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignmentSelect_setBreakdownElementViewRelationship(swigCPtr, Domainmodel_BreakdownElementViewRelationship.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Test for BreakdownVersionAssignment, which answers through the same pending-exception path
    /// as every other test.
    /// </summary>
    public bool isBreakdownVersionAssignment() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignmentSelect_isBreakdownVersionAssignment(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Assigns a BreakdownVersionAssignment wrapper's native object to the select.
    /// </summary>
    public void setBreakdownVersionAssignment(Domainmodel_BreakdownVersionAssignment valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignmentSelect_setBreakdownVersionAssignment(swigCPtr, Domainmodel_BreakdownVersionAssignment.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Test for the CertificationAssignment alternative.
    /// </summary>
    public bool isCertificationAssignment() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignmentSelect_isCertificationAssignment(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Setter for CertificationAssignment. The exception check needs no lock because it reads only
    /// shared static state.
    /// </summary>
    public void setCertificationAssignment(Domainmodel_CertificationAssignment valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignmentSelect_setCertificationAssignment(swigCPtr, Domainmodel_CertificationAssignment.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Tests whether the select refers to a ConditionAssignment, meaning the select can point at an
    /// entity of the same family this type is named after.
    /// </summary>
    public bool isConditionAssignment() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignmentSelect_isConditionAssignment(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Assigns a ConditionAssignment. The argument is a different wrapper type from this select, so
    /// a select cannot be passed here directly.
    /// </summary>
    public void setConditionAssignment(Domainmodel_ConditionAssignment valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignmentSelect_setConditionAssignment(swigCPtr, Domainmodel_ConditionAssignment.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Test for ContractAssignment.
    /// </summary>
    public bool isContractAssignment() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignmentSelect_isContractAssignment(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Setter for ContractAssignment, forwarding the contract wrapper's derived pointer.
    /// </summary>
    public void setContractAssignment(Domainmodel_ContractAssignment valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignmentSelect_setContractAssignment(swigCPtr, Domainmodel_ContractAssignment.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Test for DateAndPersonAssignment, which is a separate alternative from DateTimeAssignment
    /// just below.
    /// </summary>
    public bool isDateAndPersonAssignment() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignmentSelect_isDateAndPersonAssignment(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Assigns a DateAndPersonAssignment.
    /// </summary>
    public void setDateAndPersonAssignment(Domainmodel_DateAndPersonAssignment valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignmentSelect_setDateAndPersonAssignment(swigCPtr, Domainmodel_DateAndPersonAssignment.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Test for the DateTimeAssignment alternative.
    /// </summary>
    public bool isDateTimeAssignment() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignmentSelect_isDateTimeAssignment(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Setter for DateTimeAssignment. A disposed select passes a zero handle as its first argument.
    /// </summary>
    public void setDateTimeAssignment(Domainmodel_DateTimeAssignment valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignmentSelect_setDateTimeAssignment(swigCPtr, Domainmodel_DateTimeAssignment.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Test for DocumentAssignment.
    /// </summary>
    public bool isDocumentAssignment() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignmentSelect_isDocumentAssignment(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Assigns a DocumentAssignment wrapper's native object.
    /// </summary>
    public void setDocumentAssignment(Domainmodel_DocumentAssignment valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignmentSelect_setDocumentAssignment(swigCPtr, Domainmodel_DocumentAssignment.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Test for DocumentDefinitionRelationship, which is separate from the DocumentAssignment test
    /// above.
    /// </summary>
    public bool isDocumentDefinitionRelationship() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignmentSelect_isDocumentDefinitionRelationship(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Setter for DocumentDefinitionRelationship.
    /// </summary>
    public void setDocumentDefinitionRelationship(Domainmodel_DocumentDefinitionRelationship valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignmentSelect_setDocumentDefinitionRelationship(swigCPtr, Domainmodel_DocumentDefinitionRelationship.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Tests the plain Effectivity alternative, which is distinct from EffectivityAssignment.
    /// </summary>
    public bool isEffectivity() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignmentSelect_isEffectivity(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Sets an Effectivity entity itself, not an assignment of one.
    /// </summary>
    public void setEffectivity(Domainmodel_Effectivity valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignmentSelect_setEffectivity(swigCPtr, Domainmodel_Effectivity.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Test for EffectivityAssignment.
    /// </summary>
    public bool isEffectivityAssignment() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignmentSelect_isEffectivityAssignment(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Setter for EffectivityAssignment, taking the wrapper's pointer through its static getCPtr.
    /// </summary>
    public void setEffectivityAssignment(Domainmodel_EffectivityAssignment valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignmentSelect_setEffectivityAssignment(swigCPtr, Domainmodel_EffectivityAssignment.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Test for EventAssignment.
    /// </summary>
    public bool isEventAssignment() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignmentSelect_isEventAssignment(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Assigns an EventAssignment.
    /// </summary>
    public void setEventAssignment(Domainmodel_EventAssignment valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignmentSelect_setEventAssignment(swigCPtr, Domainmodel_EventAssignment.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Test for IndividualPartViewRelationship, which has its own native test apart from
    /// PartViewRelationship further down.
    /// </summary>
    public bool isIndividualPartViewRelationship() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignmentSelect_isIndividualPartViewRelationship(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Setter for IndividualPartViewRelationship.
    /// </summary>
    public void setIndividualPartViewRelationship(Domainmodel_IndividualPartViewRelationship valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignmentSelect_setIndividualPartViewRelationship(swigCPtr, Domainmodel_IndividualPartViewRelationship.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Test for InformationUsageRightAssignment.
    /// </summary>
    public bool isInformationUsageRightAssignment() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignmentSelect_isInformationUsageRightAssignment(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Assigns an InformationUsageRightAssignment, with the usual exception rethrow afterwards.
    /// </summary>
    public void setInformationUsageRightAssignment(Domainmodel_InformationUsageRightAssignment valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignmentSelect_setInformationUsageRightAssignment(swigCPtr, Domainmodel_InformationUsageRightAssignment.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Test for MaterialPropertyAssignment, which is separate from ModelPropertyAssignment and
    /// PropertyValueAssignment.
    /// </summary>
    public bool isMaterialPropertyAssignment() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignmentSelect_isMaterialPropertyAssignment(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Setter for MaterialPropertyAssignment.
    /// </summary>
    public void setMaterialPropertyAssignment(Domainmodel_MaterialPropertyAssignment valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignmentSelect_setMaterialPropertyAssignment(swigCPtr, Domainmodel_MaterialPropertyAssignment.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Test for ModelPropertyAssignment.
    /// </summary>
    public bool isModelPropertyAssignment() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignmentSelect_isModelPropertyAssignment(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Assigns a ModelPropertyAssignment wrapper's native object.
    /// </summary>
    public void setModelPropertyAssignment(Domainmodel_ModelPropertyAssignment valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignmentSelect_setModelPropertyAssignment(swigCPtr, Domainmodel_ModelPropertyAssignment.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Test for ObservationAssignment, which is distinct from ObservationConsequence below.
    /// </summary>
    public bool isObservationAssignment() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignmentSelect_isObservationAssignment(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Setter for ObservationAssignment.
    /// </summary>
    public void setObservationAssignment(Domainmodel_ObservationAssignment valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignmentSelect_setObservationAssignment(swigCPtr, Domainmodel_ObservationAssignment.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Test for the ObservationConsequence alternative, an entity rather than an assignment.
    /// </summary>
    public bool isObservationConsequence() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignmentSelect_isObservationConsequence(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Assigns an ObservationConsequence.
    /// </summary>
    public void setObservationConsequence(Domainmodel_ObservationConsequence valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignmentSelect_setObservationConsequence(swigCPtr, Domainmodel_ObservationConsequence.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Test for OrganizationOrPersonInOrganizationAssignment, a single alternative despite the "Or"
    /// in its name.
    /// </summary>
    public bool isOrganizationOrPersonInOrganizationAssignment() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignmentSelect_isOrganizationOrPersonInOrganizationAssignment(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Setter for that combined organization alternative, taking one wrapper type.
    /// </summary>
    public void setOrganizationOrPersonInOrganizationAssignment(Domainmodel_OrganizationOrPersonInOrganizationAssignment valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignmentSelect_setOrganizationOrPersonInOrganizationAssignment(swigCPtr, Domainmodel_OrganizationOrPersonInOrganizationAssignment.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Test for PartViewRelationship.
    /// </summary>
    public bool isPartViewRelationship() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignmentSelect_isPartViewRelationship(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Assigns a PartViewRelationship.
    /// </summary>
    public void setPartViewRelationship(Domainmodel_PartViewRelationship valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignmentSelect_setPartViewRelationship(swigCPtr, Domainmodel_PartViewRelationship.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Test for ProcessOperationResourceAssignment.
    /// </summary>
    public bool isProcessOperationResourceAssignment() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignmentSelect_isProcessOperationResourceAssignment(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Setter for ProcessOperationResourceAssignment.
    /// </summary>
    public void setProcessOperationResourceAssignment(Domainmodel_ProcessOperationResourceAssignment valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignmentSelect_setProcessOperationResourceAssignment(swigCPtr, Domainmodel_ProcessOperationResourceAssignment.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Test for ProjectAssignment.
    /// </summary>
    public bool isProjectAssignment() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignmentSelect_isProjectAssignment(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Assigns a ProjectAssignment wrapper's native object.
    /// </summary>
    public void setProjectAssignment(Domainmodel_ProjectAssignment valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignmentSelect_setProjectAssignment(swigCPtr, Domainmodel_ProjectAssignment.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Test for PropertyDefinitionAssignment.
    /// </summary>
    public bool isPropertyDefinitionAssignment() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignmentSelect_isPropertyDefinitionAssignment(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Setter for PropertyDefinitionAssignment.
    /// </summary>
    public void setPropertyDefinitionAssignment(Domainmodel_PropertyDefinitionAssignment valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignmentSelect_setPropertyDefinitionAssignment(swigCPtr, Domainmodel_PropertyDefinitionAssignment.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Test for PropertyValueAssignment.
    /// </summary>
    public bool isPropertyValueAssignment() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignmentSelect_isPropertyValueAssignment(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Assigns a PropertyValueAssignment.
    /// </summary>
    public void setPropertyValueAssignment(Domainmodel_PropertyValueAssignment valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignmentSelect_setPropertyValueAssignment(swigCPtr, Domainmodel_PropertyValueAssignment.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Test for RequirementAssignment, which is separate from RequirementViewRelationship below.
    /// </summary>
    public bool isRequirementAssignment() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignmentSelect_isRequirementAssignment(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Setter for RequirementAssignment.
    /// </summary>
    public void setRequirementAssignment(Domainmodel_RequirementAssignment valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignmentSelect_setRequirementAssignment(swigCPtr, Domainmodel_RequirementAssignment.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Test for RequirementViewRelationship.
    /// </summary>
    public bool isRequirementViewRelationship() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignmentSelect_isRequirementViewRelationship(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Assigns a RequirementViewRelationship.
    /// </summary>
    public void setRequirementViewRelationship(Domainmodel_RequirementViewRelationship valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignmentSelect_setRequirementViewRelationship(swigCPtr, Domainmodel_RequirementViewRelationship.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Test for SecurityClassificationAssignment.
    /// </summary>
    public bool isSecurityClassificationAssignment() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignmentSelect_isSecurityClassificationAssignment(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Setter for SecurityClassificationAssignment.
    /// </summary>
    public void setSecurityClassificationAssignment(Domainmodel_SecurityClassificationAssignment valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignmentSelect_setSecurityClassificationAssignment(swigCPtr, Domainmodel_SecurityClassificationAssignment.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Test for the plain SpecificationAssignment, the first of four specification alternatives.
    /// </summary>
    public bool isSpecificationAssignment() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignmentSelect_isSpecificationAssignment(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Assigns a SpecificationAssignment.
    /// </summary>
    public void setSpecificationAssignment(Domainmodel_SpecificationAssignment valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignmentSelect_setSpecificationAssignment(swigCPtr, Domainmodel_SpecificationAssignment.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Test for SpecificationCategoryAssignment.
    /// </summary>
    public bool isSpecificationCategoryAssignment() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignmentSelect_isSpecificationCategoryAssignment(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Setter for SpecificationCategoryAssignment.
    /// </summary>
    public void setSpecificationCategoryAssignment(Domainmodel_SpecificationCategoryAssignment valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignmentSelect_setSpecificationCategoryAssignment(swigCPtr, Domainmodel_SpecificationCategoryAssignment.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Test for SpecificationConditionAssignment.
    /// </summary>
    public bool isSpecificationConditionAssignment() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignmentSelect_isSpecificationConditionAssignment(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Assigns a SpecificationConditionAssignment.
    /// </summary>
    public void setSpecificationConditionAssignment(Domainmodel_SpecificationConditionAssignment valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignmentSelect_setSpecificationConditionAssignment(swigCPtr, Domainmodel_SpecificationConditionAssignment.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Test for SpecificationInclusionAssignment, the last of the specification alternatives.
    /// </summary>
    public bool isSpecificationInclusionAssignment() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignmentSelect_isSpecificationInclusionAssignment(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Setter for SpecificationInclusionAssignment.
    /// </summary>
    public void setSpecificationInclusionAssignment(Domainmodel_SpecificationInclusionAssignment valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignmentSelect_setSpecificationInclusionAssignment(swigCPtr, Domainmodel_SpecificationInclusionAssignment.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Test for TimeIntervalAssignment.
    /// </summary>
    public bool isTimeIntervalAssignment() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignmentSelect_isTimeIntervalAssignment(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Assigns a TimeIntervalAssignment.
    /// </summary>
    public void setTimeIntervalAssignment(Domainmodel_TimeIntervalAssignment valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignmentSelect_setTimeIntervalAssignment(swigCPtr, Domainmodel_TimeIntervalAssignment.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Test for WorkOrderAssignment, which is separate from WorkRequestAssignment below.
    /// </summary>
    public bool isWorkOrderAssignment() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignmentSelect_isWorkOrderAssignment(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Setter for WorkOrderAssignment.
    /// </summary>
    public void setWorkOrderAssignment(Domainmodel_WorkOrderAssignment valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignmentSelect_setWorkOrderAssignment(swigCPtr, Domainmodel_WorkOrderAssignment.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Test for WorkRequestAssignment, the last alternative in the class.
    /// </summary>
    public bool isWorkRequestAssignment() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignmentSelect_isWorkRequestAssignment(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Assigns a WorkRequestAssignment. Like every setter, it ends by rethrowing any pending native
    /// exception.
    /// </summary>
    public void setWorkRequestAssignment(Domainmodel_WorkRequestAssignment valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConditionAssignmentSelect_setWorkRequestAssignment(swigCPtr, Domainmodel_WorkRequestAssignment.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
  }
}
