/*
 * Wraps one native select value that can hold an object of one of 31 domain-model entity types,
 * and exposes a paired test method and set method for each type. Every call passes the stored
 * native handle to a function in DOMAINMODEL_GlobalsPINVOKE. After each call the code checks that
 * class's pending-exception slot and rethrows any error recorded during the native call, so a
 * native error reaches the caller as a .NET exception. The wrapper can own its native object.
 * Dispose frees that object only when the ownership flag is set, then zeroes the handle, so every
 * later call on a disposed wrapper passes a zero handle.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed view of the native select object. It keeps its own typed handle in addition to the one
/// held by the OdDAI_SelectWrapper base, because each method here calls native functions specific
/// to this type.
/// </summary>
public class Domainmodel_ObservationAssignmentSelect : QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
  /// <summary>
  /// Native pointer for this type, wrapped in a HandleRef. The HandleRef keeps this wrapper
  /// reachable until a native call that uses the pointer returns, so the garbage collector cannot
  /// finalize the wrapper while such a call is running. Dispose resets it to IntPtr.Zero.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. cMemoryOwn decides whether Dispose deletes the native
  /// object. The base receives the pointer returned by the upcast function, while this class stores
  /// cPtr exactly as given. Both views therefore refer to the same native object, each through the
  /// pointer its own native functions expect.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_ObservationAssignmentSelect(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationAssignmentSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    // The HandleRef's wrapper is this object, which ties the pointer's lifetime to this instance.
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the raw handle for passing to native calls. For a null wrapper it returns a HandleRef
  /// with a null wrapper and IntPtr.Zero, so callers can pass an absent value without a null check.
  /// Example: getCPtr(null).Handle equals IntPtr.Zero.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_ObservationAssignmentSelect obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object at most once. Trace for an owning wrapper: the first call sees a
  /// nonzero handle and the owner flag set to true. It clears the flag, deletes the native object,
  /// zeroes the handle and disposes the base. A second call finds the handle already zero, skips
  /// the delete and goes straight to base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // The whole release runs under a lock on this instance. Two threads disposing at once cannot
    // both pass the handle check and delete the same native object.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // swigCMemOwn is the ownership flag inherited from the base class. A wrapper built with
        // cMemoryOwn set to false only drops its handle and never deletes the native object.
        if (swigCMemOwn) {
          // Clearing the flag before the delete call means that if the delete throws, no later
          // Dispose tries to delete again.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ObservationAssignmentSelect(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the native object. This marks the
        // wrapper as released for later Dispose calls.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // The base class releases its own state inside the same lock. It runs even when the handle
      // was already zero.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Builds a new native select from the pointer of an existing OdDAI_Select and passes true, so
  /// this wrapper owns the result and Dispose deletes it. The given select stays a separate managed
  /// object.
  /// </summary>
  public Domainmodel_ObservationAssignmentSelect(QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ObservationAssignmentSelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
    // Any error raised by the native constructor is rethrown here. The wrapper object has already
    // been created by the chained constructor at that point.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks the native object whether it currently holds an Activity. The result is stored first so
  /// the pending-exception check runs after the call and before the value is returned. If that
  /// check throws, the boolean is discarded.
  /// </summary>
  public bool isActivity() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationAssignmentSelect_isActivity(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the Activity's native handle, obtained through Domainmodel_Activity.getCPtr, to the
  /// native setter. The method returns nothing, so a thrown pending exception is the only failure
  /// signal.
  /// </summary>
  public void setActivity(Domainmodel_Activity valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationAssignmentSelect_setActivity(swigCPtr, Domainmodel_Activity.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reports whether the held value is an ActivityMethod, following the same call, check and return
  /// order as isActivity.
  /// </summary>
  public bool isActivityMethod() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationAssignmentSelect_isActivityMethod(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores an ActivityMethod by its native handle. Native errors surface as exceptions on the next
  /// line.
  /// </summary>
  public void setActivityMethod(Domainmodel_ActivityMethod valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationAssignmentSelect_setActivityMethod(swigCPtr, Domainmodel_ActivityMethod.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Type test for Breakdown. It reads the native side directly, so the answer reflects whatever
  /// the last successful native set stored.
  /// </summary>
  public bool isBreakdown() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationAssignmentSelect_isBreakdown(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores a Breakdown through its getCPtr handle.
  /// </summary>
  public void setBreakdown(Domainmodel_Breakdown valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationAssignmentSelect_setBreakdown(swigCPtr, Domainmodel_Breakdown.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Type test for BreakdownElement, which is kept apart from the BreakdownElementVersion,
  /// BreakdownElementView and BreakdownElementViewRelationship tests that follow.
  /// </summary>
  public bool isBreakdownElement() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationAssignmentSelect_isBreakdownElement(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores a BreakdownElement. The argument's handle is taken at call time, so its wrapper stays
  /// reachable through the native call.
  /// </summary>
  public void setBreakdownElement(Domainmodel_BreakdownElement valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationAssignmentSelect_setBreakdownElement(swigCPtr, Domainmodel_BreakdownElement.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Type test for BreakdownElementVersion.
  /// </summary>
  public bool isBreakdownElementVersion() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationAssignmentSelect_isBreakdownElementVersion(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores a BreakdownElementVersion by handle.
  /// </summary>
  public void setBreakdownElementVersion(Domainmodel_BreakdownElementVersion valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationAssignmentSelect_setBreakdownElementVersion(swigCPtr, Domainmodel_BreakdownElementVersion.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Type test for BreakdownElementView.
  /// </summary>
  public bool isBreakdownElementView() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationAssignmentSelect_isBreakdownElementView(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores a BreakdownElementView by handle.
  /// </summary>
  public void setBreakdownElementView(Domainmodel_BreakdownElementView valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationAssignmentSelect_setBreakdownElementView(swigCPtr, Domainmodel_BreakdownElementView.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Type test for BreakdownElementViewRelationship.
  /// </summary>
  public bool isBreakdownElementViewRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationAssignmentSelect_isBreakdownElementViewRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores a BreakdownElementViewRelationship by handle.
  /// </summary>
  public void setBreakdownElementViewRelationship(Domainmodel_BreakdownElementViewRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationAssignmentSelect_setBreakdownElementViewRelationship(swigCPtr, Domainmodel_BreakdownElementViewRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Type test for BreakdownVersion.
  /// </summary>
  public bool isBreakdownVersion() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationAssignmentSelect_isBreakdownVersion(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores a BreakdownVersion by handle.
  /// </summary>
  public void setBreakdownVersion(Domainmodel_BreakdownVersion valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationAssignmentSelect_setBreakdownVersion(swigCPtr, Domainmodel_BreakdownVersion.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Type test for Contract.
  /// </summary>
  public bool isContract() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationAssignmentSelect_isContract(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores a Contract by handle. As with every setter here, the pending-exception check must stay
  /// directly after the native call, or an error could surface on an unrelated later call.
  /// </summary>
  public void setContract(Domainmodel_Contract valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationAssignmentSelect_setContract(swigCPtr, Domainmodel_Contract.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Type test for Document. The Document family has four tests: Document, DocumentDefinition,
  /// DocumentDefinitionRelationship and DocumentVersion.
  /// </summary>
  public bool isDocument() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationAssignmentSelect_isDocument(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores a Document by handle.
  /// </summary>
  public void setDocument(Domainmodel_Document valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationAssignmentSelect_setDocument(swigCPtr, Domainmodel_Document.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Type test for DocumentDefinition.
  /// </summary>
  public bool isDocumentDefinition() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationAssignmentSelect_isDocumentDefinition(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores a DocumentDefinition by handle.
  /// </summary>
  public void setDocumentDefinition(Domainmodel_DocumentDefinition valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationAssignmentSelect_setDocumentDefinition(swigCPtr, Domainmodel_DocumentDefinition.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Type test for DocumentDefinitionRelationship.
  /// </summary>
  public bool isDocumentDefinitionRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationAssignmentSelect_isDocumentDefinitionRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores a DocumentDefinitionRelationship by handle.
  /// </summary>
  public void setDocumentDefinitionRelationship(Domainmodel_DocumentDefinitionRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationAssignmentSelect_setDocumentDefinitionRelationship(swigCPtr, Domainmodel_DocumentDefinitionRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Type test for DocumentVersion.
  /// </summary>
  public bool isDocumentVersion() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationAssignmentSelect_isDocumentVersion(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores a DocumentVersion by handle.
  /// </summary>
  public void setDocumentVersion(Domainmodel_DocumentVersion valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationAssignmentSelect_setDocumentVersion(swigCPtr, Domainmodel_DocumentVersion.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Type test for File.
  /// </summary>
  public bool isFile() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationAssignmentSelect_isFile(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores a File by handle.
  /// </summary>
  public void setFile(Domainmodel_File valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationAssignmentSelect_setFile(swigCPtr, Domainmodel_File.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Type test for IndividualPart, distinct from the Part family further down.
  /// </summary>
  public bool isIndividualPart() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationAssignmentSelect_isIndividualPart(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores an IndividualPart by handle.
  /// </summary>
  public void setIndividualPart(Domainmodel_IndividualPart valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationAssignmentSelect_setIndividualPart(swigCPtr, Domainmodel_IndividualPart.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Type test for IndividualPartVersion.
  /// </summary>
  public bool isIndividualPartVersion() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationAssignmentSelect_isIndividualPartVersion(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores an IndividualPartVersion by handle.
  /// </summary>
  public void setIndividualPartVersion(Domainmodel_IndividualPartVersion valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationAssignmentSelect_setIndividualPartVersion(swigCPtr, Domainmodel_IndividualPartVersion.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Type test for IndividualPartView.
  /// </summary>
  public bool isIndividualPartView() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationAssignmentSelect_isIndividualPartView(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores an IndividualPartView by handle.
  /// </summary>
  public void setIndividualPartView(Domainmodel_IndividualPartView valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationAssignmentSelect_setIndividualPartView(swigCPtr, Domainmodel_IndividualPartView.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Type test for IndividualPartViewRelationship.
  /// </summary>
  public bool isIndividualPartViewRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationAssignmentSelect_isIndividualPartViewRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores an IndividualPartViewRelationship by handle.
  /// </summary>
  public void setIndividualPartViewRelationship(Domainmodel_IndividualPartViewRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationAssignmentSelect_setIndividualPartViewRelationship(swigCPtr, Domainmodel_IndividualPartViewRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Type test for Organization.
  /// </summary>
  public bool isOrganization() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationAssignmentSelect_isOrganization(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores an Organization by handle.
  /// </summary>
  public void setOrganization(Domainmodel_Organization valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationAssignmentSelect_setOrganization(swigCPtr, Domainmodel_Organization.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Type test for Part.
  /// </summary>
  public bool isPart() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationAssignmentSelect_isPart(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores a Part by handle.
  /// </summary>
  public void setPart(Domainmodel_Part valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationAssignmentSelect_setPart(swigCPtr, Domainmodel_Part.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Type test for PartVersion.
  /// </summary>
  public bool isPartVersion() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationAssignmentSelect_isPartVersion(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores a PartVersion by handle.
  /// </summary>
  public void setPartVersion(Domainmodel_PartVersion valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationAssignmentSelect_setPartVersion(swigCPtr, Domainmodel_PartVersion.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Type test for PartView.
  /// </summary>
  public bool isPartView() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationAssignmentSelect_isPartView(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores a PartView by handle.
  /// </summary>
  public void setPartView(Domainmodel_PartView valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationAssignmentSelect_setPartView(swigCPtr, Domainmodel_PartView.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Type test for PartViewRelationship.
  /// </summary>
  public bool isPartViewRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationAssignmentSelect_isPartViewRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores a PartViewRelationship by handle.
  /// </summary>
  public void setPartViewRelationship(Domainmodel_PartViewRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationAssignmentSelect_setPartViewRelationship(swigCPtr, Domainmodel_PartViewRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Type test for Person, kept separate from PersonInOrganization.
  /// </summary>
  public bool isPerson() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationAssignmentSelect_isPerson(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores a Person by handle.
  /// </summary>
  public void setPerson(Domainmodel_Person valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationAssignmentSelect_setPerson(swigCPtr, Domainmodel_Person.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Type test for PersonInOrganization.
  /// </summary>
  public bool isPersonInOrganization() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationAssignmentSelect_isPersonInOrganization(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores a PersonInOrganization by handle.
  /// </summary>
  public void setPersonInOrganization(Domainmodel_PersonInOrganization valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationAssignmentSelect_setPersonInOrganization(swigCPtr, Domainmodel_PersonInOrganization.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Type test for ProductConfiguration.
  /// </summary>
  public bool isProductConfiguration() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationAssignmentSelect_isProductConfiguration(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores a ProductConfiguration by handle.
  /// </summary>
  public void setProductConfiguration(Domainmodel_ProductConfiguration valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationAssignmentSelect_setProductConfiguration(swigCPtr, Domainmodel_ProductConfiguration.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Type test for Project.
  /// </summary>
  public bool isProject() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationAssignmentSelect_isProject(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores a Project by handle.
  /// </summary>
  public void setProject(Domainmodel_Project valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationAssignmentSelect_setProject(swigCPtr, Domainmodel_Project.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Type test for Requirement, the first of the four Requirement tests that end the class.
  /// </summary>
  public bool isRequirement() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationAssignmentSelect_isRequirement(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores a Requirement by handle.
  /// </summary>
  public void setRequirement(Domainmodel_Requirement valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationAssignmentSelect_setRequirement(swigCPtr, Domainmodel_Requirement.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Type test for RequirementVersion.
  /// </summary>
  public bool isRequirementVersion() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationAssignmentSelect_isRequirementVersion(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores a RequirementVersion by handle.
  /// </summary>
  public void setRequirementVersion(Domainmodel_RequirementVersion valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationAssignmentSelect_setRequirementVersion(swigCPtr, Domainmodel_RequirementVersion.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Type test for RequirementView.
  /// </summary>
  public bool isRequirementView() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationAssignmentSelect_isRequirementView(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores a RequirementView by handle.
  /// </summary>
  public void setRequirementView(Domainmodel_RequirementView valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationAssignmentSelect_setRequirementView(swigCPtr, Domainmodel_RequirementView.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Type test for RequirementViewRelationship. After Dispose these tests pass a zero handle to the
  /// native side.
  /// </summary>
  public bool isRequirementViewRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationAssignmentSelect_isRequirementViewRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores a RequirementViewRelationship by handle. This is the last of the 31 test and set pairs,
  /// and each pair calls its own native function.
  /// </summary>
  public void setRequirementViewRelationship(Domainmodel_RequirementViewRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationAssignmentSelect_setRequirementViewRelationship(swigCPtr, Domainmodel_RequirementViewRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
