/*
 * Wraps a native select value so managed code can ask which kind of entity it holds and give it a
 * new one, with every call going through DOMAINMODEL_GlobalsPINVOKE. An instance either adopts an
 * existing native pointer or asks the native side to build one from an OdDAI_Select, and it keeps
 * the raw pointer in swigCPtr until Dispose clears it. Each is-method returns the native answer
 * for one case, and each set-method passes the native handle of one typed wrapper. After every
 * native call, a pending native exception is rethrown as a managed one, so a failure surfaces at
 * the call that caused it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

public class Domainmodel_AnalysisAssignmentSelect : QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
  /// <summary>
  /// Raw native pointer as this derived type, kept apart from the upcast pointer given to the base
  /// constructor. HandleRef keeps this wrapper reachable while a native call that receives it runs,
  /// and the handle becomes zero once Dispose has run.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Adopts an existing native object. The base class receives the pointer converted by the upcast
  /// call, while swigCPtr keeps the unconverted one for this class's own calls. cMemoryOwn decides
  /// whether Dispose deletes the native object, so pass false when another owner frees it.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_AnalysisAssignmentSelect(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisAssignmentSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives the handle to pass into native calls. A null wrapper maps to a handle of IntPtr.Zero
  /// instead of throwing: getCPtr(null).Handle equals IntPtr.Zero, so the native side receives a
  /// null pointer.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_AnalysisAssignmentSelect obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object at most once. The lock on this instance serialises concurrent
  /// Dispose calls, so a second caller sees the state the first one left behind.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is cleared before the delete call, and because swigCMemOwn is inherited,
        // base.Dispose below also sees it as false. Trace: an owned wrapper disposed twice deletes
        // on the first call, then on the second finds a zero handle and goes straight to
        // base.Dispose.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_AnalysisAssignmentSelect(swigCPtr);
        }
        // A zero handle marks the wrapper as released. Any is- or set-method called afterwards
        // passes this zero handle to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Sits outside the handle check, so the base class's Dispose is reached on every call,
      // including repeat calls on an already released wrapper.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks the native side to build a new object from the native handle of select and takes
  /// ownership (true), so Dispose will delete it. The chained constructor runs first, so the check
  /// below happens only after the returned pointer has been wrapped.
  /// </summary>
  public Domainmodel_AnalysisAssignmentSelect(QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_AnalysisAssignmentSelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native answer is stored first and the pending check follows, so an exception raised during
  /// the query takes precedence over the returned bool. No answer is cached on the managed side, so
  /// each call asks the native object again.
  /// </summary>
  public bool isActivity() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisAssignmentSelect_isActivity(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the native handle from Domainmodel_Activity.getCPtr crosses the boundary. This wrapper
  /// keeps no reference to valueToSet, so the managed argument may be collected independently of
  /// this select.
  /// </summary>
  public void setActivity(Domainmodel_Activity valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisAssignmentSelect_setActivity(swigCPtr, Domainmodel_Activity.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Follows the same read-then-check order as the other is-methods; here the native bool for the
  /// ActivityMethod case is returned.
  /// </summary>
  public bool isActivityMethod() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisAssignmentSelect_isActivityMethod(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The setter changes no managed field, so swigCPtr stays the same and only the native object's
  /// content can change.
  /// </summary>
  public void setActivityMethod(Domainmodel_ActivityMethod valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisAssignmentSelect_setActivityMethod(swigCPtr, Domainmodel_ActivityMethod.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sends the HandleRef itself rather than its IntPtr, so this wrapper cannot be collected while
  /// the native query is still running.
  /// </summary>
  public bool isActivityMethodRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisAssignmentSelect_isActivityMethodRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Any pending native exception is thrown only after the native call returns, and it is thrown as
  /// the managed exception that Retrieve hands back.
  /// </summary>
  public void setActivityMethodRelationship(Domainmodel_ActivityMethodRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisAssignmentSelect_setActivityMethodRelationship(swigCPtr, Domainmodel_ActivityMethodRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Answers the ActivityRelationship case by asking native code directly, so the result reflects
  /// the latest set-method call made through any wrapper sharing this native object.
  /// </summary>
  public bool isActivityRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisAssignmentSelect_isActivityRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts the argument through Domainmodel_ActivityRelationship.getCPtr before the native call,
  /// so the native setter receives that type's own handle rather than the managed object.
  /// </summary>
  public void setActivityRelationship(Domainmodel_ActivityRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisAssignmentSelect_setActivityRelationship(swigCPtr, Domainmodel_ActivityRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native bool for the AssemblyViewRelationshipSubstitution case; after Dispose, this
  /// call passes a zero handle.
  /// </summary>
  public bool isAssemblyViewRelationshipSubstitution() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisAssignmentSelect_isAssemblyViewRelationshipSubstitution(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a Domainmodel_AssemblyViewRelationshipSubstitution, so the compiler rejects other
  /// wrapper types at this call before any native code runs.
  /// </summary>
  public void setAssemblyViewRelationshipSubstitution(Domainmodel_AssemblyViewRelationshipSubstitution valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisAssignmentSelect_setAssemblyViewRelationshipSubstitution(swigCPtr, Domainmodel_AssemblyViewRelationshipSubstitution.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same shape as every is-method here: one native call, one pending check, then the stored bool
  /// is returned.
  /// </summary>
  public bool isCondition() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisAssignmentSelect_isCondition(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The setter has no return value, so the only failure signal it gives is the exception rethrown
  /// from the pending slot.
  /// </summary>
  public void setCondition(Domainmodel_Condition valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisAssignmentSelect_setCondition(swigCPtr, Domainmodel_Condition.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Queries the ConditionRelationship case; a thrown exception means ret is discarded and never
  /// returned.
  /// </summary>
  public bool isConditionRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisAssignmentSelect_isConditionRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Set-methods can be called in any order and any number of times, because none of them reads or
  /// writes state held in this class.
  /// </summary>
  public void setConditionRelationship(Domainmodel_ConditionRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisAssignmentSelect_setConditionRelationship(swigCPtr, Domainmodel_ConditionRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native answer for the Evidence case without touching swigCMemOwn, so querying
  /// never affects ownership.
  /// </summary>
  public bool isEvidence() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisAssignmentSelect_isEvidence(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes Domainmodel_Evidence.getCPtr(valueToSet) unchanged, so whatever handle that method
  /// yields, including for a null argument, reaches native code as is.
  /// </summary>
  public void setEvidence(Domainmodel_Evidence valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisAssignmentSelect_setEvidence(swigCPtr, Domainmodel_Evidence.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks about the Organization case; the pending check right after the call keeps a native
  /// failure from leaking into the next, unrelated call.
  /// </summary>
  public bool isOrganization() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisAssignmentSelect_isOrganization(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hands over the Organization handle; ownership of the argument's native object is not taken by
  /// this wrapper, because swigCMemOwn is left untouched.
  /// </summary>
  public void setOrganization(Domainmodel_Organization valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisAssignmentSelect_setOrganization(swigCPtr, Domainmodel_Organization.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native query for the OrganizationRelationship case, using the handle kept in swigCPtr rather
  /// than the upcast pointer held by the base.
  /// </summary>
  public bool isOrganizationRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisAssignmentSelect_isOrganizationRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Throws right after the native call if the native side left an exception pending, so code after
  /// setOrganizationRelationship runs only on success.
  /// </summary>
  public void setOrganizationRelationship(Domainmodel_OrganizationRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisAssignmentSelect_setOrganizationRelationship(swigCPtr, Domainmodel_OrganizationRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native bool for the Part case; no lock is taken here, unlike Dispose.
  /// </summary>
  public bool isPart() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisAssignmentSelect_isPart(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the Part wrapper's handle; a caller that later disposes that wrapper does so without
  /// any notice to this select.
  /// </summary>
  public void setPart(Domainmodel_Part valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisAssignmentSelect_setPart(swigCPtr, Domainmodel_Part.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Queries the PartRelationship case with the same exception order as the other is-methods.
  /// </summary>
  public bool isPartRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisAssignmentSelect_isPartRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like the other setters, this does not check the argument on the managed side; any check
  /// happens in native code and comes back through the pending exception.
  /// </summary>
  public void setPartRelationship(Domainmodel_PartRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisAssignmentSelect_setPartRelationship(swigCPtr, Domainmodel_PartRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native answer for the PartToIndividualPartAssociation case, read through this wrapper's own
  /// pointer.
  /// </summary>
  public bool isPartToIndividualPartAssociation() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisAssignmentSelect_isPartToIndividualPartAssociation(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends the handle of a Domainmodel_PartToIndividualPartAssociation; only the pointer crosses
  /// the boundary, not the managed object.
  /// </summary>
  public void setPartToIndividualPartAssociation(Domainmodel_PartToIndividualPartAssociation valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisAssignmentSelect_setPartToIndividualPartAssociation(swigCPtr, Domainmodel_PartToIndividualPartAssociation.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native bool for the PartVersion case, with no managed caching between calls.
  /// </summary>
  public bool isPartVersion() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisAssignmentSelect_isPartVersion(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the PartVersion handle; a pending native exception becomes a managed throw before this
  /// method returns.
  /// </summary>
  public void setPartVersion(Domainmodel_PartVersion valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisAssignmentSelect_setPartVersion(swigCPtr, Domainmodel_PartVersion.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Queries the PartVersionRelationship case; the result is valid only if no exception is thrown.
  /// </summary>
  public bool isPartVersionRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisAssignmentSelect_isPartVersionRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets from a Domainmodel_PartVersionRelationship handle and leaves swigCPtr and ownership as
  /// they were.
  /// </summary>
  public void setPartVersionRelationship(Domainmodel_PartVersionRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisAssignmentSelect_setPartVersionRelationship(swigCPtr, Domainmodel_PartVersionRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native answer for the PartVersionToIndividualPartVersionAssociation case.
  /// </summary>
  public bool isPartVersionToIndividualPartVersionAssociation() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisAssignmentSelect_isPartVersionToIndividualPartVersionAssociation(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts the argument with that type's getCPtr, then checks for a pending native exception.
  /// </summary>
  public void setPartVersionToIndividualPartVersionAssociation(Domainmodel_PartVersionToIndividualPartVersionAssociation valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisAssignmentSelect_setPartVersionToIndividualPartVersionAssociation(swigCPtr, Domainmodel_PartVersionToIndividualPartVersionAssociation.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native bool for the PartView case.
  /// </summary>
  public bool isPartView() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisAssignmentSelect_isPartView(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hands the PartView handle to native code and rethrows any pending native exception.
  /// </summary>
  public void setPartView(Domainmodel_PartView valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisAssignmentSelect_setPartView(swigCPtr, Domainmodel_PartView.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Queries the PartViewRelationship case through swigCPtr.
  /// </summary>
  public bool isPartViewRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisAssignmentSelect_isPartViewRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets from a Domainmodel_PartViewRelationship handle; no managed state changes.
  /// </summary>
  public void setPartViewRelationship(Domainmodel_PartViewRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisAssignmentSelect_setPartViewRelationship(swigCPtr, Domainmodel_PartViewRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native answer for the ProductConcept case, read then checked.
  /// </summary>
  public bool isProductConcept() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisAssignmentSelect_isProductConcept(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the ProductConcept handle, then checks for a pending exception.
  /// </summary>
  public void setProductConcept(Domainmodel_ProductConcept valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisAssignmentSelect_setProductConcept(swigCPtr, Domainmodel_ProductConcept.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Queries the ProductGroupRelationship case.
  /// </summary>
  public bool isProductGroupRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisAssignmentSelect_isProductGroupRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets from a Domainmodel_ProductGroupRelationship handle.
  /// </summary>
  public void setProductGroupRelationship(Domainmodel_ProductGroupRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisAssignmentSelect_setProductGroupRelationship(swigCPtr, Domainmodel_ProductGroupRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native bool for the ProductPlannedToRealized case.
  /// </summary>
  public bool isProductPlannedToRealized() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisAssignmentSelect_isProductPlannedToRealized(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the ProductPlannedToRealized handle to native code.
  /// </summary>
  public void setProductPlannedToRealized(Domainmodel_ProductPlannedToRealized valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisAssignmentSelect_setProductPlannedToRealized(swigCPtr, Domainmodel_ProductPlannedToRealized.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Queries the ProjectRelationship case.
  /// </summary>
  public bool isProjectRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisAssignmentSelect_isProjectRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets from a Domainmodel_ProjectRelationship handle and rethrows native failures.
  /// </summary>
  public void setProjectRelationship(Domainmodel_ProjectRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisAssignmentSelect_setProjectRelationship(swigCPtr, Domainmodel_ProjectRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native answer for the PropertyDefinitionAssignment case.
  /// </summary>
  public bool isPropertyDefinitionAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisAssignmentSelect_isPropertyDefinitionAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the PropertyDefinitionAssignment handle.
  /// </summary>
  public void setPropertyDefinitionAssignment(Domainmodel_PropertyDefinitionAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisAssignmentSelect_setPropertyDefinitionAssignment(swigCPtr, Domainmodel_PropertyDefinitionAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Queries the PropertyValueAssignment case.
  /// </summary>
  public bool isPropertyValueAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisAssignmentSelect_isPropertyValueAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets from a Domainmodel_PropertyValueAssignment handle.
  /// </summary>
  public void setPropertyValueAssignment(Domainmodel_PropertyValueAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisAssignmentSelect_setPropertyValueAssignment(swigCPtr, Domainmodel_PropertyValueAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native bool for the RequirementAssignment case.
  /// </summary>
  public bool isRequirementAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisAssignmentSelect_isRequirementAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the RequirementAssignment handle, then checks for a pending exception.
  /// </summary>
  public void setRequirementAssignment(Domainmodel_RequirementAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisAssignmentSelect_setRequirementAssignment(swigCPtr, Domainmodel_RequirementAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Queries the State case through this wrapper's own pointer.
  /// </summary>
  public bool isState() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisAssignmentSelect_isState(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets from a Domainmodel_State handle.
  /// </summary>
  public void setState(Domainmodel_State valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisAssignmentSelect_setState(swigCPtr, Domainmodel_State.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native answer for the StateAssignment case.
  /// </summary>
  public bool isStateAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisAssignmentSelect_isStateAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the StateAssignment handle.
  /// </summary>
  public void setStateAssignment(Domainmodel_StateAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisAssignmentSelect_setStateAssignment(swigCPtr, Domainmodel_StateAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Queries the StateDefinition case.
  /// </summary>
  public bool isStateDefinition() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisAssignmentSelect_isStateDefinition(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets from a Domainmodel_StateDefinition handle.
  /// </summary>
  public void setStateDefinition(Domainmodel_StateDefinition valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisAssignmentSelect_setStateDefinition(swigCPtr, Domainmodel_StateDefinition.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native bool for the Validation case.
  /// </summary>
  public bool isValidation() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisAssignmentSelect_isValidation(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the Validation handle and rethrows native failures.
  /// </summary>
  public void setValidation(Domainmodel_Validation valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisAssignmentSelect_setValidation(swigCPtr, Domainmodel_Validation.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Queries the Verification case.
  /// </summary>
  public bool isVerification() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisAssignmentSelect_isVerification(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets from a Domainmodel_Verification handle.
  /// </summary>
  public void setVerification(Domainmodel_Verification valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisAssignmentSelect_setVerification(swigCPtr, Domainmodel_Verification.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native answer for the VerificationRelationship case.
  /// </summary>
  public bool isVerificationRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisAssignmentSelect_isVerificationRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the VerificationRelationship handle.
  /// </summary>
  public void setVerificationRelationship(Domainmodel_VerificationRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisAssignmentSelect_setVerificationRelationship(swigCPtr, Domainmodel_VerificationRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Queries the ViewContext case, the last in this class, with the same read-then-check order as
  /// the rest.
  /// </summary>
  public bool isViewContext() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisAssignmentSelect_isViewContext(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets from a Domainmodel_ViewContext handle; like every setter here, it keeps no reference to
  /// the argument and changes no field of this class.
  /// </summary>
  public void setViewContext(Domainmodel_ViewContext valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisAssignmentSelect_setViewContext(swigCPtr, Domainmodel_ViewContext.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
