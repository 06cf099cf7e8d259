/*
 * Wraps a native select value that can hold one of many entity kinds, with one query and one
 * assignment method for each kind. Each wrapper holds a native pointer, either handed in directly
 * or created from an existing OdDAI_Select, and every method passes that pointer to a matching
 * entry point in DOMAINMODEL_GlobalsPINVOKE. After each native call the pending-exception slot is
 * checked, and an error recorded on the native side is rethrown to the caller as a managed
 * exception. Dispose deletes the native object only when this wrapper owns it, then zeroes the
 * handle, so later calls pass a zero handle to the native side.
 */
namespace QUALENIX.Step.DOMAINMODEL {
using System;
using System.Runtime.InteropServices;
using QUALENIX.Sdai.sdai;

/// <summary>
/// Extends OdDAI_SelectWrapper. The base receives an upcast pointer produced by a native helper,
/// while this class keeps its own typed pointer, so the two may refer to the same native object
/// through different addresses.
/// </summary>
public class Domainmodel_CertificationAssignmentSelect : OdDAI_SelectWrapper {
  /// <summary>
  /// Typed native pointer used by every method below. HandleRef keeps this wrapper reachable for
  /// the garbage collector until a native call that receives it returns. Dispose resets it to a
  /// zero handle.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native pointer. The upcast for the base is computed before this body runs.
  /// cMemoryOwn decides whether Dispose deletes the native object, so pass true only when this
  /// wrapper alone is responsible for it; two owning wrappers around one pointer would each try to
  /// delete it.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_CertificationAssignmentSelect(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CertificationAssignmentSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    // Keeps the pointer exactly as given rather than the upcast one, because the entry points
    // below take this typed pointer while the base works through its own.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers hand this object to native code. A null argument yields a zero handle
  /// instead of throwing. The cast to object makes the null test a plain reference comparison that
  /// no overloaded == operator can change.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_CertificationAssignmentSelect obj) {
    return ((object)obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this instance, so concurrent Dispose calls cannot both reach the delete.
  /// For example, a second call finds the handle already zero, skips the delete and the reset, and
  /// only forwards to base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The inherited ownership flag is cleared before the delete. If the delete throws, a
          // later Dispose still sees a non-zero handle but no ownership, so it zeroes the handle
          // without deleting again.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_CertificationAssignmentSelect(swigCPtr);
        }
        // Zeroed for non-owning wrappers too, so getCPtr and every method here see a zero handle
        // after disposal rather than a pointer whose owner may already have freed it.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called on every path and still inside the lock, so the base wrapper's own cleanup runs
      // even when this class had nothing to delete.
      base.Dispose(disposing);
    }
  }


  /// <summary>
  /// Creates a new native select of this kind from select and chains to the pointer constructor
  /// with ownership set to true, so Dispose deletes that new native object. Only select's handle is
  /// passed; this wrapper gets no ownership flag over select itself.
  /// </summary>
  public Domainmodel_CertificationAssignmentSelect(OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_CertificationAssignmentSelect(OdDAI_Select.getCPtr(select)), true) {
    // Errors raised during native construction are recorded in the pending slot and surfaced here,
    // after the wrapper already holds whatever pointer the native call returned.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }


  /// <summary>
  /// Reports whether the held value is an Activity. The answer comes from the native object on
  /// every call; this wrapper caches nothing.
  /// </summary>
  public bool isActivity() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CertificationAssignmentSelect_isActivity(swigCPtr);
    // The result is stored before the check. When the native side recorded an error, the exception
    // is thrown and the returned value is discarded, so callers never receive a result from a
    // failed call.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the argument's native handle to the native setter. getCPtr is static on the argument's
  /// type, so valueToSet is not dereferenced here, and what a null argument becomes is decided by
  /// that type's getCPtr. No managed field keeps a reference to valueToSet.
  /// </summary>
  public void setActivity( Domainmodel_Activity valueToSet ) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CertificationAssignmentSelect_setActivity(swigCPtr, Domainmodel_Activity.getCPtr(valueToSet));
    // Without this check, a failure recorded by the native setter would not reach the caller.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Separate from isActivity with its own native entry point. Whether a more specific kind also
  /// satisfies a more general test is decided natively, not by this wrapper.
  /// </summary>
  public bool isActivityMethod() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CertificationAssignmentSelect_isActivityMethod(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a Domainmodel_ActivityMethod, so the compiler rejects a Domainmodel_Activity here. Each
  /// kind can only be assigned through its own setter.
  /// </summary>
  public void setActivityMethod( Domainmodel_ActivityMethod valueToSet ) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CertificationAssignmentSelect_setActivityMethod(swigCPtr, Domainmodel_ActivityMethod.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like every query here, this takes no lock; only Dispose is serialized by this class.
  /// </summary>
  public bool isActivityMethodAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CertificationAssignmentSelect_isActivityMethodAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing. To confirm what the select now holds, call the matching query, which shares
  /// this method's name suffix.
  /// </summary>
  public void setActivityMethodAssignment( Domainmodel_ActivityMethodAssignment valueToSet ) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CertificationAssignmentSelect_setActivityMethodAssignment(swigCPtr, Domainmodel_ActivityMethodAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks the native object directly, so the result reflects the most recent successful setter call
  /// made through any wrapper sharing the same native pointer.
  /// </summary>
  public bool isBreakdown() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CertificationAssignmentSelect_isBreakdown(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native call has already run when a pending exception is rethrown, so a throw here does not
  /// mean the native setter was skipped.
  /// </summary>
  public void setBreakdown( Domainmodel_Breakdown valueToSet ) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CertificationAssignmentSelect_setBreakdown(swigCPtr, Domainmodel_Breakdown.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests for the element kind, as distinct from the Breakdown test above. Each query maps to
  /// exactly one native entry point.
  /// </summary>
  public bool isBreakdownElement() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CertificationAssignmentSelect_isBreakdownElement(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Argument type and native entry point share the same name suffix. Keep them matched when
  /// editing, because a mismatch would still compile if the pointer types agree.
  /// </summary>
  public void setBreakdownElement( Domainmodel_BreakdownElement valueToSet ) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CertificationAssignmentSelect_setBreakdownElement(swigCPtr, Domainmodel_BreakdownElement.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// After Dispose this passes a zero handle to the native query. Its outcome then depends on the
  /// native side, not on this wrapper.
  /// </summary>
  public bool isBreakdownElementVersion() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CertificationAssignmentSelect_isBreakdownElementVersion(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same order as every setter: native assignment first, then the pending-exception
  /// check.
  /// </summary>
  public void setBreakdownElementVersion( Domainmodel_BreakdownElementVersion valueToSet ) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CertificationAssignmentSelect_setBreakdownElementVersion(swigCPtr, Domainmodel_BreakdownElementVersion.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The version-relationship query differs from the view-relationship query below; each calls its
  /// own entry point.
  /// </summary>
  public bool isBreakdownElementVersionRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CertificationAssignmentSelect_isBreakdownElementVersionRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes Domainmodel_BreakdownElementVersionRelationship. Passing a view relationship is rejected
  /// at compile time because the wrapper types differ.
  /// </summary>
  public void setBreakdownElementVersionRelationship( Domainmodel_BreakdownElementVersionRelationship valueToSet ) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CertificationAssignmentSelect_setBreakdownElementVersionRelationship(swigCPtr, Domainmodel_BreakdownElementVersionRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Queries the view-relationship alternative for breakdown elements independently of the
  /// version-relationship query above.
  /// </summary>
  public bool isBreakdownElementViewRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CertificationAssignmentSelect_isBreakdownElementViewRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pair of the query above. The assignment is carried out entirely by native code; this wrapper
  /// stores no managed copy of the value.
  /// </summary>
  public void setBreakdownElementViewRelationship( Domainmodel_BreakdownElementViewRelationship valueToSet ) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CertificationAssignmentSelect_setBreakdownElementViewRelationship(swigCPtr, Domainmodel_BreakdownElementViewRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Queries the version kind of a breakdown, separate from the plain Breakdown and
  /// BreakdownElementVersion tests.
  /// </summary>
  public bool isBreakdownVersion() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CertificationAssignmentSelect_isBreakdownVersion(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The select becomes whatever the native setter records. This wrapper keeps no managed record of
  /// which setter was called last.
  /// </summary>
  public void setBreakdownVersion( Domainmodel_BreakdownVersion valueToSet ) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CertificationAssignmentSelect_setBreakdownVersion(swigCPtr, Domainmodel_BreakdownVersion.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Result is read only after the native call returns and is returned only if no exception is
  /// pending.
  /// </summary>
  public bool isBreakdownVersionRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CertificationAssignmentSelect_isBreakdownVersionRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Argument is converted through Domainmodel_BreakdownVersionRelationship.getCPtr, the static
  /// helper on that type.
  /// </summary>
  public void setBreakdownVersionRelationship( Domainmodel_BreakdownVersionRelationship valueToSet ) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CertificationAssignmentSelect_setBreakdownVersionRelationship(swigCPtr, Domainmodel_BreakdownVersionRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Delta-change relationship query. Like the others, it calls the native side on every
  /// invocation.
  /// </summary>
  public bool isDeltaChangeRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CertificationAssignmentSelect_isDeltaChangeRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hands only the native handle across. Keeping the argument's native object valid is not handled
  /// by this wrapper.
  /// </summary>
  public void setDeltaChangeRelationship( Domainmodel_DeltaChangeRelationship valueToSet ) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CertificationAssignmentSelect_setDeltaChangeRelationship(swigCPtr, Domainmodel_DeltaChangeRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Document query, independent of the document-version and document-relationship queries that
  /// follow.
  /// </summary>
  public bool isDocument() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CertificationAssignmentSelect_isDocument(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Assignment for the plain document kind. Use the version setter below for a
  /// Domainmodel_DocumentVersion.
  /// </summary>
  public void setDocument( Domainmodel_Document valueToSet ) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CertificationAssignmentSelect_setDocument(swigCPtr, Domainmodel_Document.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Checks the definition-relationship alternative, a native entry point separate from the
  /// document-version relationship below.
  /// </summary>
  public bool isDocumentDefinitionRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CertificationAssignmentSelect_isDocumentDefinitionRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A failure recorded natively surfaces here as a managed exception thrown straight after the
  /// call.
  /// </summary>
  public void setDocumentDefinitionRelationship( Domainmodel_DocumentDefinitionRelationship valueToSet ) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CertificationAssignmentSelect_setDocumentDefinitionRelationship(swigCPtr, Domainmodel_DocumentDefinitionRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Document-version query. It shares the stored-result-then-check pattern used throughout.
  /// </summary>
  public bool isDocumentVersion() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CertificationAssignmentSelect_isDocumentVersion(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes Domainmodel_DocumentVersion; the compiler enforces the argument type, while the native
  /// setter decides what is stored.
  /// </summary>
  public void setDocumentVersion( Domainmodel_DocumentVersion valueToSet ) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CertificationAssignmentSelect_setDocumentVersion(swigCPtr, Domainmodel_DocumentVersion.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Queries the version-relationship alternative for documents.
  /// </summary>
  public bool isDocumentVersionRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CertificationAssignmentSelect_isDocumentVersionRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Mirrors the other relationship setters: one native call with two handles, then the pending
  /// check.
  /// </summary>
  public void setDocumentVersionRelationship( Domainmodel_DocumentVersionRelationship valueToSet ) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CertificationAssignmentSelect_setDocumentVersionRelationship(swigCPtr, Domainmodel_DocumentVersionRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Individual-part query, separate from the version and relationship variants that follow.
  /// </summary>
  public bool isIndividualPart() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CertificationAssignmentSelect_isIndividualPart(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Assignment for the plain individual-part kind; no managed state in this wrapper changes.
  /// </summary>
  public void setIndividualPart( Domainmodel_IndividualPart valueToSet ) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CertificationAssignmentSelect_setIndividualPart(swigCPtr, Domainmodel_IndividualPart.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Individual-part version query, called through this wrapper's typed pointer.
  /// </summary>
  public bool isIndividualPartVersion() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CertificationAssignmentSelect_isIndividualPartVersion(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Argument handle comes from Domainmodel_IndividualPartVersion.getCPtr; this method never
  /// dereferences valueToSet.
  /// </summary>
  public void setIndividualPartVersion( Domainmodel_IndividualPartVersion valueToSet ) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CertificationAssignmentSelect_setIndividualPartVersion(swigCPtr, Domainmodel_IndividualPartVersion.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Queries the version-relationship alternative for individual parts.
  /// </summary>
  public bool isIndividualPartVersionRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CertificationAssignmentSelect_isIndividualPartVersionRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pair of the query above, linked by the shared name suffix of their native entry points.
  /// </summary>
  public void setIndividualPartVersionRelationship( Domainmodel_IndividualPartVersionRelationship valueToSet ) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CertificationAssignmentSelect_setIndividualPartVersionRelationship(swigCPtr, Domainmodel_IndividualPartVersionRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// View-relationship query for individual parts, distinct from the version-relationship one.
  /// </summary>
  public bool isIndividualPartViewRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CertificationAssignmentSelect_isIndividualPartViewRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same two-step pattern: native assignment, then rethrow of any pending native error.
  /// </summary>
  public void setIndividualPartViewRelationship( Domainmodel_IndividualPartViewRelationship valueToSet ) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CertificationAssignmentSelect_setIndividualPartViewRelationship(swigCPtr, Domainmodel_IndividualPartViewRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Occurrence query. The result is not cached, so repeated calls each cross into native code.
  /// </summary>
  public bool isOccurrence() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CertificationAssignmentSelect_isOccurrence(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a Domainmodel_Occurrence handle; whether the native side accepts it is reported only
  /// through the pending-exception slot.
  /// </summary>
  public void setOccurrence( Domainmodel_Occurrence valueToSet ) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CertificationAssignmentSelect_setOccurrence(swigCPtr, Domainmodel_Occurrence.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Part query, separate from the Part version and relationship variants that follow.
  /// </summary>
  public bool isPart() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CertificationAssignmentSelect_isPart(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Assignment for the plain part kind. Use setPartVersion for a Domainmodel_PartVersion.
  /// </summary>
  public void setPart( Domainmodel_Part valueToSet ) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CertificationAssignmentSelect_setPart(swigCPtr, Domainmodel_Part.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Queries the part-relationship alternative, as opposed to the version or view relationships
  /// below.
  /// </summary>
  public bool isPartRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CertificationAssignmentSelect_isPartRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native call runs before the check, so a thrown exception reports a failure after the
  /// assignment was attempted.
  /// </summary>
  public void setPartRelationship( Domainmodel_PartRelationship valueToSet ) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CertificationAssignmentSelect_setPartRelationship(swigCPtr, Domainmodel_PartRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Part-version query through this wrapper's own typed pointer, not the base's upcast one.
  /// </summary>
  public bool isPartVersion() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CertificationAssignmentSelect_isPartVersion(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Argument handle comes from the static getCPtr on Domainmodel_PartVersion.
  /// </summary>
  public void setPartVersion( Domainmodel_PartVersion valueToSet ) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CertificationAssignmentSelect_setPartVersion(swigCPtr, Domainmodel_PartVersion.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Queries the version-relationship alternative for parts.
  /// </summary>
  public bool isPartVersionRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CertificationAssignmentSelect_isPartVersionRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pair of the query above; both use the same name suffix for their native entry points.
  /// </summary>
  public void setPartVersionRelationship( Domainmodel_PartVersionRelationship valueToSet ) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CertificationAssignmentSelect_setPartVersionRelationship(swigCPtr, Domainmodel_PartVersionRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// View-relationship query for parts, with its own entry point.
  /// </summary>
  public bool isPartViewRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CertificationAssignmentSelect_isPartViewRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as every setter; this wrapper keeps no reference to valueToSet afterwards.
  /// </summary>
  public void setPartViewRelationship( Domainmodel_PartViewRelationship valueToSet ) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CertificationAssignmentSelect_setPartViewRelationship(swigCPtr, Domainmodel_PartViewRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Product-configuration query, answered by the native object at call time.
  /// </summary>
  public bool isProductConfiguration() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CertificationAssignmentSelect_isProductConfiguration(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Assignment for the product-configuration kind; failures surface through the pending check
  /// below.
  /// </summary>
  public void setProductConfiguration( Domainmodel_ProductConfiguration valueToSet ) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CertificationAssignmentSelect_setProductConfiguration(swigCPtr, Domainmodel_ProductConfiguration.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Project query, following the stored-result-then-check pattern.
  /// </summary>
  public bool isProject() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CertificationAssignmentSelect_isProject(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a Domainmodel_Project handle. Any other wrapper type is rejected at compile time.
  /// </summary>
  public void setProject( Domainmodel_Project valueToSet ) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CertificationAssignmentSelect_setProject(swigCPtr, Domainmodel_Project.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Requirement query, separate from the requirement version and relationship variants below.
  /// </summary>
  public bool isRequirement() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CertificationAssignmentSelect_isRequirement(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Assignment for the plain requirement kind; the version kind has its own setter.
  /// </summary>
  public void setRequirement( Domainmodel_Requirement valueToSet ) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CertificationAssignmentSelect_setRequirement(swigCPtr, Domainmodel_Requirement.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Requirement-version query through the typed pointer.
  /// </summary>
  public bool isRequirementVersion() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CertificationAssignmentSelect_isRequirementVersion(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Argument handle comes from Domainmodel_RequirementVersion.getCPtr; valueToSet is not
  /// dereferenced here.
  /// </summary>
  public void setRequirementVersion( Domainmodel_RequirementVersion valueToSet ) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CertificationAssignmentSelect_setRequirementVersion(swigCPtr, Domainmodel_RequirementVersion.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Queries the version-relationship alternative for requirements.
  /// </summary>
  public bool isRequirementVersionRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CertificationAssignmentSelect_isRequirementVersionRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pair of the query above, with the native setter named by the same suffix.
  /// </summary>
  public void setRequirementVersionRelationship( Domainmodel_RequirementVersionRelationship valueToSet ) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CertificationAssignmentSelect_setRequirementVersionRelationship(swigCPtr, Domainmodel_RequirementVersionRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// View-relationship query for requirements, distinct from the version relationship.
  /// </summary>
  public bool isRequirementViewRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CertificationAssignmentSelect_isRequirementViewRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same order as the other setters: native assignment, then rethrow of any recorded error.
  /// </summary>
  public void setRequirementViewRelationship( Domainmodel_RequirementViewRelationship valueToSet ) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CertificationAssignmentSelect_setRequirementViewRelationship(swigCPtr, Domainmodel_RequirementViewRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Supplier-solution query, which also crosses into native code on each call.
  /// </summary>
  public bool isSupplierSolution() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CertificationAssignmentSelect_isSupplierSolution(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Assignment for the supplier-solution kind. Like the other setters it returns nothing, so use
  /// isSupplierSolution to read the result back.
  /// </summary>
  public void setSupplierSolution( Domainmodel_SupplierSolution valueToSet ) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CertificationAssignmentSelect_setSupplierSolution(swigCPtr, Domainmodel_SupplierSolution.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  private object locker = new object();
}
}
