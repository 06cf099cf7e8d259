/*
 * Wraps a native select value so managed code can ask which kind of entity it holds and hand it a
 * new entity of one of thirty-six kinds. Each query and setter passes the handle kept in swigCPtr
 * to a matching DOMAINMODEL_GlobalsPINVOKE entry point. It then checks the pending-exception flag
 * and throws the exception it holds, so an error on the native side surfaces as a managed
 * exception straight after the call. A wrapper is built either around an existing native pointer
 * or from an OdDAI_Select; in the second case it owns the new native object. Dispose must come
 * last: it releases an owned native object and zeroes the handle that every other member passes
 * on.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The base OdDAI_SelectWrapper works with the pointer returned by the upcast call, while the
/// members below use the pointer held here, so each layer addresses the native object through its
/// own handle.
/// </summary>
public class Domainmodel_ContractAssignmentSelect : QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
  /// <summary>
  /// Pairs the native pointer with this wrapper so the wrapper stays reachable while a native call
  /// that receives the handle is running; after Dispose it holds a zero pointer and no owner.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Wraps a raw native pointer. cMemoryOwn goes to the base, and Dispose later reads the inherited
  /// swigCMemOwn flag to decide whether this wrapper deletes the native object or only lets go of
  /// it.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_ContractAssignmentSelect(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContractAssignmentSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    // Set after the base constructor has run; the base received the upcast pointer, while this
    // field keeps cPtr exactly as given.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives native calls the handle for a wrapper. A null wrapper maps to a zero handle with no
  /// owner, so passing null yields a null native pointer instead of a NullReferenceException; a
  /// disposed wrapper also yields its zeroed handle.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_ContractAssignmentSelect obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases this layer first and the base layer second, all under a lock on the instance, so two
  /// threads disposing at once cannot both reach the delete call. For example, a first call on an
  /// owning wrapper deletes the native object and zeroes swigCPtr; a second call finds the zero
  /// handle and goes straight to base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes; when swigCMemOwn is false the native object is left
        // alone and only the handle is dropped.
        if (swigCMemOwn) {
          // Cleared before the delete, so no later pass through this branch can delete the same
          // native object a second time.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ContractAssignmentSelect(swigCPtr);
        }
        // Zeroed whether or not the object was owned, so later getCPtr calls and member calls pass
        // a zero pointer rather than one to a released object.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Reached on every call, including repeated ones where the handle was already zero, so the
      // base always gets its own Dispose step.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Builds a new native select from the pointer of the given OdDAI_Select and chains to the
  /// raw-pointer constructor with ownership set to true, so disposing this wrapper deletes that
  /// native object.
  /// </summary>
  public Domainmodel_ContractAssignmentSelect(QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ContractAssignmentSelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
    // Checked only after chaining completes, so if the native constructor flagged an error, the
    // exception is thrown once both handles are already stored.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call asks the native object afresh; the class stores no kind tag of its own, so the
  /// answer reflects whatever the native side holds at that moment.
  /// </summary>
  public bool isActivity() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContractAssignmentSelect_isActivity(swigCPtr);
    // When the native side has flagged an error, ret is discarded and the pending exception is
    // thrown instead; every member below follows this same order of call, check, then return.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The argument travels only as its native handle; this wrapper keeps no reference to valueToSet
  /// once the call returns.
  /// </summary>
  public void setActivity(Domainmodel_Activity valueToSet) { DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContractAssignmentSelect_setActivity(swigCPtr, Domainmodel_Activity.getCPtr(valueToSet));
        // Checked after the native setter returns, so an error it raises surfaces here as a
        // managed exception instead of being silently dropped.
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Callers that need the held kind test these queries one by one; nothing in this class combines
  /// them into a single answer.
  /// </summary>
  public bool isActivityMethod() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContractAssignmentSelect_isActivityMethod(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the handle obtained from Domainmodel_ActivityMethod.getCPtr together with this
  /// wrapper's own handle; the managed object stores nothing about the new value.
  /// </summary>
  public void setActivityMethod(Domainmodel_ActivityMethod valueToSet) { DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContractAssignmentSelect_setActivityMethod(swigCPtr, Domainmodel_ActivityMethod.getCPtr(valueToSet));
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like the other queries, returns false only when the native call reports false and no exception
  /// is pending.
  /// </summary>
  public bool isActivityMethodAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContractAssignmentSelect_isActivityMethodAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native call receives both handles in one step, and the wrapper's state is the same before
  /// and after, apart from whatever the native side changes.
  /// </summary>
  public void setActivityMethodAssignment(Domainmodel_ActivityMethodAssignment valueToSet) { DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContractAssignmentSelect_setActivityMethodAssignment(swigCPtr, Domainmodel_ActivityMethodAssignment.getCPtr(valueToSet));
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads its answer through swigCPtr, so after Dispose it passes a zero pointer to the native
  /// entry point.
  /// </summary>
  public bool isActivityMethodRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContractAssignmentSelect_isActivityMethodRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Any error raised by the native setter is rethrown on the next line before the method returns.
  /// </summary>
  public void setActivityMethodRelationship(Domainmodel_ActivityMethodRelationship valueToSet) { DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContractAssignmentSelect_setActivityMethodRelationship(swigCPtr, Domainmodel_ActivityMethodRelationship.getCPtr(valueToSet));
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native result unchanged; no caching, so repeated calls each cross into native
  /// code.
  /// </summary>
  public bool isAlternativeSolution() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContractAssignmentSelect_isAlternativeSolution(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes the argument's handle from Domainmodel_AlternativeSolution.getCPtr; the HandleRef keeps
  /// valueToSet reachable only for the length of the call.
  /// </summary>
  public void setAlternativeSolution(Domainmodel_AlternativeSolution valueToSet) { DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContractAssignmentSelect_setAlternativeSolution(swigCPtr, Domainmodel_AlternativeSolution.getCPtr(valueToSet));
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The query and the setter below form a pair that reaches the native object through the same
  /// swigCPtr handle.
  /// </summary>
  public bool isBreakdown() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContractAssignmentSelect_isBreakdown(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No managed check of the argument happens here; whatever valueToSet yields through getCPtr is
  /// passed straight to the native setter.
  /// </summary>
  public void setBreakdown(Domainmodel_Breakdown valueToSet) { DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContractAssignmentSelect_setBreakdown(swigCPtr, Domainmodel_Breakdown.getCPtr(valueToSet));
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Result comes from one native call, followed by the pending-exception check before it is
  /// returned.
  /// </summary>
  public bool isBreakdownElement() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContractAssignmentSelect_isBreakdownElement(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The managed side holds no copy of the element, so the value can only be read back through
  /// native code.
  /// </summary>
  public void setBreakdownElement(Domainmodel_BreakdownElement valueToSet) { DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContractAssignmentSelect_setBreakdownElement(swigCPtr, Domainmodel_BreakdownElement.getCPtr(valueToSet));
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like every query here, it throws rather than returns when the native side has flagged an error
  /// during the call.
  /// </summary>
  public bool isBreakdownElementVersion() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContractAssignmentSelect_isBreakdownElementVersion(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both handles are passed in one native call; this wrapper's ownership flag is left untouched by
  /// any setter.
  /// </summary>
  public void setBreakdownElementVersion(Domainmodel_BreakdownElementVersion valueToSet) { DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContractAssignmentSelect_setBreakdownElementVersion(swigCPtr, Domainmodel_BreakdownElementVersion.getCPtr(valueToSet));
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same call-then-check order as the other queries; reordering the check after the return would
  /// lose the native error.
  /// </summary>
  public bool isBreakdownVersion() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContractAssignmentSelect_isBreakdownVersion(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The HandleRef from getCPtr keeps the argument wrapper alive until the native setter returns,
  /// not beyond.
  /// </summary>
  public void setBreakdownVersion(Domainmodel_BreakdownVersion valueToSet) { DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContractAssignmentSelect_setBreakdownVersion(swigCPtr, Domainmodel_BreakdownVersion.getCPtr(valueToSet));
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks the native object directly; the answer may change after any setter on the same wrapper is
  /// called.
  /// </summary>
  public bool isClassification() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContractAssignmentSelect_isClassification(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setting goes through the native entry point only; no managed field records which kind was last
  /// set.
  /// </summary>
  public void setClassification(Domainmodel_Classification valueToSet) { DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContractAssignmentSelect_setClassification(swigCPtr, Domainmodel_Classification.getCPtr(valueToSet));
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Independent native query; calling it has no effect on the results of the other queries in this
  /// class.
  /// </summary>
  public bool isDescriptor() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContractAssignmentSelect_isDescriptor(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The pending-exception check runs even when the native call returned normally, costing one flag
  /// read per call.
  /// </summary>
  public void setDescriptor(Domainmodel_Descriptor valueToSet) { DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContractAssignmentSelect_setDescriptor(swigCPtr, Domainmodel_Descriptor.getCPtr(valueToSet));
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the native object through swigCPtr, which stays valid only until Dispose zeroes it.
  /// </summary>
  public bool isDocument() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContractAssignmentSelect_isDocument(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The argument is reduced to its handle by Domainmodel_Document.getCPtr before the native call.
  /// </summary>
  public void setDocument(Domainmodel_Document valueToSet) { DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContractAssignmentSelect_setDocument(swigCPtr, Domainmodel_Document.getCPtr(valueToSet));
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// One native round trip per call; callers testing many kinds pay one round trip for each query.
  /// </summary>
  public bool isDocumentVersion() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContractAssignmentSelect_isDocumentVersion(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Rethrows any native error straight after the call, so the caller sees it at the point of the
  /// setter.
  /// </summary>
  public void setDocumentVersion(Domainmodel_DocumentVersion valueToSet) { DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContractAssignmentSelect_setDocumentVersion(swigCPtr, Domainmodel_DocumentVersion.getCPtr(valueToSet));
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the raw native result once no exception is pending.
  /// </summary>
  public bool isExchangeContext() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContractAssignmentSelect_isExchangeContext(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the native handle of valueToSet crosses into native code; the managed object stays with
  /// the caller.
  /// </summary>
  public void setExchangeContext(Domainmodel_ExchangeContext valueToSet) { DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContractAssignmentSelect_setExchangeContext(swigCPtr, Domainmodel_ExchangeContext.getCPtr(valueToSet));
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same pattern as the other queries: native call, pending check, return.
  /// </summary>
  public bool isIdentifier() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContractAssignmentSelect_isIdentifier(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native setter gets this wrapper's handle first and the argument's handle second, matching
  /// the order used by every setter here.
  /// </summary>
  public void setIdentifier(Domainmodel_Identifier valueToSet) { DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContractAssignmentSelect_setIdentifier(swigCPtr, Domainmodel_Identifier.getCPtr(valueToSet));
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Answer reflects the native state at the time of the call, including the effect of any earlier
  /// setter.
  /// </summary>
  public bool isIndividualPart() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContractAssignmentSelect_isIndividualPart(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The pending check comes after the native call, so the setter throws only after native code has
  /// run.
  /// </summary>
  public void setIndividualPart(Domainmodel_IndividualPart valueToSet) { DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContractAssignmentSelect_setIndividualPart(swigCPtr, Domainmodel_IndividualPart.getCPtr(valueToSet));
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Goes through swigCPtr, so its result depends on the native object this wrapper was built
  /// around.
  /// </summary>
  public bool isIndividualPartVersion() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContractAssignmentSelect_isIndividualPartVersion(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No managed validation of the argument; errors can only come back through the pending-exception
  /// flag.
  /// </summary>
  public void setIndividualPartVersion(Domainmodel_IndividualPartVersion valueToSet) { DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContractAssignmentSelect_setIndividualPartVersion(swigCPtr, Domainmodel_IndividualPartVersion.getCPtr(valueToSet));
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The bool is held in ret so the pending-exception check can run before the method returns.
  /// </summary>
  public bool isInformationUsageRight() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContractAssignmentSelect_isInformationUsageRight(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// After the call returns, the wrapper holds nothing tied to valueToSet.
  /// </summary>
  public void setInformationUsageRight(Domainmodel_InformationUsageRight valueToSet) { DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContractAssignmentSelect_setInformationUsageRight(swigCPtr, Domainmodel_InformationUsageRight.getCPtr(valueToSet));
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like each query, has no side effect in managed code.
  /// </summary>
  public bool isMessage() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContractAssignmentSelect_isMessage(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The argument handle comes from Domainmodel_Message.getCPtr and is passed without being stored.
  /// </summary>
  public void setMessage(Domainmodel_Message valueToSet) { DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContractAssignmentSelect_setMessage(swigCPtr, Domainmodel_Message.getCPtr(valueToSet));
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call crosses into native code; no result is remembered between calls.
  /// </summary>
  public bool isObservation() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContractAssignmentSelect_isObservation(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native errors are rethrown on the next line, before control returns to the caller.
  /// </summary>
  public void setObservation(Domainmodel_Observation valueToSet) { DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContractAssignmentSelect_setObservation(swigCPtr, Domainmodel_Observation.getCPtr(valueToSet));
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads through the same handle the setters write through, so the two stay consistent without
  /// any managed bookkeeping.
  /// </summary>
  public bool isOrganization() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContractAssignmentSelect_isOrganization(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes both handles in one native call and keeps nothing afterwards.
  /// </summary>
  public void setOrganization(Domainmodel_Organization valueToSet) { DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContractAssignmentSelect_setOrganization(swigCPtr, Domainmodel_Organization.getCPtr(valueToSet));
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns only after the pending-exception flag has been found clear.
  /// </summary>
  public bool isPart() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContractAssignmentSelect_isPart(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The setter changes nothing in managed state; the only effect is whatever the native entry
  /// point does.
  /// </summary>
  public void setPart(Domainmodel_Part valueToSet) { DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContractAssignmentSelect_setPart(swigCPtr, Domainmodel_Part.getCPtr(valueToSet));
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// One native call, one flag check, then the result.
  /// </summary>
  public bool isPartVersion() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContractAssignmentSelect_isPartVersion(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like the other setters, takes the argument's handle through that type's getCPtr.
  /// </summary>
  public void setPartVersion(Domainmodel_PartVersion valueToSet) { DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContractAssignmentSelect_setPartVersion(swigCPtr, Domainmodel_PartVersion.getCPtr(valueToSet));
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Answer comes straight from the native object, with no kind tag kept here.
  /// </summary>
  public bool isPersonInOrganization() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContractAssignmentSelect_isPersonInOrganization(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Errors raised by the native setter become managed exceptions thrown from the next line.
  /// </summary>
  public void setPersonInOrganization(Domainmodel_PersonInOrganization valueToSet) { DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContractAssignmentSelect_setPersonInOrganization(swigCPtr, Domainmodel_PersonInOrganization.getCPtr(valueToSet));
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same call-then-check order as every other query in the class.
  /// </summary>
  public bool isProductConfiguration() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContractAssignmentSelect_isProductConfiguration(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the argument's native handle is passed; the caller keeps ownership of the managed object.
  /// </summary>
  public void setProductConfiguration(Domainmodel_ProductConfiguration valueToSet) { DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContractAssignmentSelect_setProductConfiguration(swigCPtr, Domainmodel_ProductConfiguration.getCPtr(valueToSet));
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the current native state through swigCPtr on every call.
  /// </summary>
  public bool isProject() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContractAssignmentSelect_isProject(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No value is cached here, so a later query has to ask native code to see the effect of this
  /// call.
  /// </summary>
  public void setProject(Domainmodel_Project valueToSet) { DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContractAssignmentSelect_setProject(swigCPtr, Domainmodel_Project.getCPtr(valueToSet));
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native result once the pending-exception flag is clear.
  /// </summary>
  public bool isProxy() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContractAssignmentSelect_isProxy(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The HandleRef keeps valueToSet reachable until the native call returns.
  /// </summary>
  public void setProxy(Domainmodel_Proxy valueToSet) { DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContractAssignmentSelect_setProxy(swigCPtr, Domainmodel_Proxy.getCPtr(valueToSet));
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Independent query; its result is not combined with the others anywhere in this class.
  /// </summary>
  public bool isRequirement() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContractAssignmentSelect_isRequirement(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes this wrapper's handle and the argument's handle together, then checks for a pending
  /// error.
  /// </summary>
  public void setRequirement(Domainmodel_Requirement valueToSet) { DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContractAssignmentSelect_setRequirement(swigCPtr, Domainmodel_Requirement.getCPtr(valueToSet));
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native call comes first and the exception check second, so a flagged error replaces the
  /// returned value.
  /// </summary>
  public bool isRequirementAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContractAssignmentSelect_isRequirementAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Managed state is the same after this call as before it.
  /// </summary>
  public void setRequirementAssignment(Domainmodel_RequirementAssignment valueToSet) { DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContractAssignmentSelect_setRequirementAssignment(swigCPtr, Domainmodel_RequirementAssignment.getCPtr(valueToSet));
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call asks native code; nothing here remembers earlier answers.
  /// </summary>
  public bool isRequirementCollectionRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContractAssignmentSelect_isRequirementCollectionRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The argument is reduced to its handle and passed without being held.
  /// </summary>
  public void setRequirementCollectionRelationship(Domainmodel_RequirementCollectionRelationship valueToSet) { DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContractAssignmentSelect_setRequirementCollectionRelationship(swigCPtr, Domainmodel_RequirementCollectionRelationship.getCPtr(valueToSet));
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same query pattern, with the result kept in ret until the pending check passes.
  /// </summary>
  public bool isRequirementSource() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContractAssignmentSelect_isRequirementSource(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native errors are surfaced right after the call, before the method returns.
  /// </summary>
  public void setRequirementSource(Domainmodel_RequirementSource valueToSet) { DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContractAssignmentSelect_setRequirementSource(swigCPtr, Domainmodel_RequirementSource.getCPtr(valueToSet));
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads through swigCPtr, so after Dispose it sends a zero pointer to native code.
  /// </summary>
  public bool isRequirementVersion() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContractAssignmentSelect_isRequirementVersion(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes the argument's handle through Domainmodel_RequirementVersion.getCPtr and keeps nothing
  /// afterwards.
  /// </summary>
  public void setRequirementVersion(Domainmodel_RequirementVersion valueToSet) { DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContractAssignmentSelect_setRequirementVersion(swigCPtr, Domainmodel_RequirementVersion.getCPtr(valueToSet));
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// One native call per query; the answer reflects the state at that moment.
  /// </summary>
  public bool isRequirementVersionRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContractAssignmentSelect_isRequirementVersionRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like every setter here, it throws only after the native call has completed.
  /// </summary>
  public void setRequirementVersionRelationship(Domainmodel_RequirementVersionRelationship valueToSet) { DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContractAssignmentSelect_setRequirementVersionRelationship(swigCPtr, Domainmodel_RequirementVersionRelationship.getCPtr(valueToSet));
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native answer unchanged when no exception is pending.
  /// </summary>
  public bool isRequirementView() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContractAssignmentSelect_isRequirementView(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only handles cross into native code; both managed objects stay with their current owners.
  /// </summary>
  public void setRequirementView(Domainmodel_RequirementView valueToSet) { DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContractAssignmentSelect_setRequirementView(swigCPtr, Domainmodel_RequirementView.getCPtr(valueToSet));
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same call, check, return order as the queries above.
  /// </summary>
  public bool isWorkOrder() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContractAssignmentSelect_isWorkOrder(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The pending check follows the native call, so an error from the setter is thrown from this
  /// method.
  /// </summary>
  public void setWorkOrder(Domainmodel_WorkOrder valueToSet) { DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContractAssignmentSelect_setWorkOrder(swigCPtr, Domainmodel_WorkOrder.getCPtr(valueToSet));
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The last query follows the same pattern, reading the native object through swigCPtr.
  /// </summary>
  public bool isWorkRequest() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContractAssignmentSelect_isWorkRequest(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the argument's handle and keeps no reference to valueToSet once the native call has
  /// returned.
  /// </summary>
  public void setWorkRequest(Domainmodel_WorkRequest valueToSet) { DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContractAssignmentSelect_setWorkRequest(swigCPtr, Domainmodel_WorkRequest.getCPtr(valueToSet));
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
