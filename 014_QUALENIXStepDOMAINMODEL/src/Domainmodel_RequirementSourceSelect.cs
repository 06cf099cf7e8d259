/*
 * Wraps a native select value that can refer to one of several domain entity types, letting
 * managed code ask which type it holds and assign a new one. Every is/set method makes the same
 * kind of call: it passes the native pointer held in swigCPtr to a matching entry point on
 * DOMAINMODEL_GlobalsPINVOKE, then rethrows any exception the native side left pending before
 * returning. An instance either adopts an existing native pointer or creates a new native object
 * from an OdDAI_Select, and in that second case it owns the native object. Dispose releases the
 * native object at most once, under a lock, clears the stored handle and then runs the base class
 * cleanup, so later calls pass a zero handle.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed view of one native select object; the base OdDAI_SelectWrapper handles the generic
/// select behaviour, and this class adds the checks and setters for each allowed entity type.
/// </summary>
public class Domainmodel_RequirementSourceSelect : QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
  /// <summary>
  /// Holds the pointer exactly as passed to the constructor, while the base class gets the upcast
  /// pointer; HandleRef keeps this wrapper alive until a native call using it returns.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Adopts an existing native pointer. The base receives the pointer converted by SWIGUpcast to
  /// the base class view, while this class keeps the raw pointer for its own calls. cMemoryOwn
  /// controls whether Dispose deletes the native object: true means this wrapper frees it, false
  /// means some other owner does.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_RequirementSourceSelect(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementSourceSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    // Pairing the pointer with this wrapper stops the garbage collector from finalizing the
    // wrapper while a native call that uses the handle is still running.
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gets the handle that the native entry points expect for an instance. A null argument gives a
  /// HandleRef with a zero pointer rather than throwing, so a caller passing null sends a null
  /// pointer to native code. For a live instance it returns the stored handle, which is zero once
  /// Dispose has run.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_RequirementSourceSelect obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object when this wrapper owns it, then hands off to the base class.
  /// Explicit disposal and finalization both come through here, and repeat calls are allowed.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Locking the instance means two threads disposing at once cannot both see a nonzero handle
    // and delete the native object twice.
    lock(this) {
      // A zero handle means the object was disposed earlier or never held a pointer, so the delete
      // step is skipped and only the base cleanup runs again.
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete call so that a later Dispose on the same object
          // never reaches delete again, even if the handle reset below does not happen.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_RequirementSourceSelect(swigCPtr);
        }
        // The handle is reset whether or not this wrapper owned the native memory, so after
        // disposal getCPtr and the is/set methods pass a zero pointer and no longer reach the
        // freed or foreign object.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      // The base class releases its own upcast handle. This call runs on every Dispose, inside the
      // lock, whether or not this class had anything to free.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native select of this kind from the given OdDAI_Select's pointer and takes
  /// ownership by passing true, so Dispose will delete it. A null select reaches native code as a
  /// zero pointer through OdDAI_Select.getCPtr.
  /// </summary>
  public Domainmodel_RequirementSourceSelect(QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_RequirementSourceSelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
    // Native code cannot throw across the interop boundary, so a failure during construction is
    // recorded as a pending exception and rethrown here once the constructor chain has finished.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks the native object whether its current member is an Activity. The answer comes straight
  /// from native code; no state is cached on the managed side.
  /// </summary>
  public bool isActivity() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementSourceSelect_isActivity(swigCPtr);
    // The pending exception check comes after the native call and before the return, so a failed
    // query throws instead of returning a meaningless false. Every is method below repeats this
    // order.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Assigns an Activity as the select's member through native code. The argument's handle comes
  /// from Domainmodel_Activity.getCPtr, so passing null sends a zero pointer. Every set method
  /// below follows this pattern with its own entity type.
  /// </summary>
  public void setActivity(QUALENIX.Step.DOMAINMODEL.Domainmodel_Activity valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementSourceSelect_setActivity(swigCPtr, QUALENIX.Step.DOMAINMODEL.Domainmodel_Activity.getCPtr(valueToSet));
    // A native error raised during the assignment surfaces here as a managed exception. If nothing
    // is pending, the method returns normally with no result.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reports whether the held member is an ActivityMethod, using the same query and rethrow order
  /// as isActivity.
  /// </summary>
  public bool isActivityMethod() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementSourceSelect_isActivityMethod(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores an ActivityMethod as the member; a null argument reaches native code as a zero pointer.
  /// </summary>
  public void setActivityMethod(QUALENIX.Step.DOMAINMODEL.Domainmodel_ActivityMethod valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementSourceSelect_setActivityMethod(swigCPtr, QUALENIX.Step.DOMAINMODEL.Domainmodel_ActivityMethod.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reports whether the held member is an ActivityMethodAssignment.
  /// </summary>
  public bool isActivityMethodAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementSourceSelect_isActivityMethodAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores an ActivityMethodAssignment as the member, passing its raw handle to native code.
  /// </summary>
  public void setActivityMethodAssignment(QUALENIX.Step.DOMAINMODEL.Domainmodel_ActivityMethodAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementSourceSelect_setActivityMethodAssignment(swigCPtr, QUALENIX.Step.DOMAINMODEL.Domainmodel_ActivityMethodAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reports whether the held member is an AlternativeSolution.
  /// </summary>
  public bool isAlternativeSolution() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementSourceSelect_isAlternativeSolution(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores an AlternativeSolution as the member, converted to its raw handle with that class's
  /// getCPtr.
  /// </summary>
  public void setAlternativeSolution(QUALENIX.Step.DOMAINMODEL.Domainmodel_AlternativeSolution valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementSourceSelect_setAlternativeSolution(swigCPtr, QUALENIX.Step.DOMAINMODEL.Domainmodel_AlternativeSolution.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reports whether the held member is a Breakdown.
  /// </summary>
  public bool isBreakdown() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementSourceSelect_isBreakdown(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores a Breakdown as the member; any pending native error is rethrown before returning.
  /// </summary>
  public void setBreakdown(QUALENIX.Step.DOMAINMODEL.Domainmodel_Breakdown valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementSourceSelect_setBreakdown(swigCPtr, QUALENIX.Step.DOMAINMODEL.Domainmodel_Breakdown.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reports whether the held member is a BreakdownElement.
  /// </summary>
  public bool isBreakdownElement() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementSourceSelect_isBreakdownElement(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores a BreakdownElement as the member.
  /// </summary>
  public void setBreakdownElement(QUALENIX.Step.DOMAINMODEL.Domainmodel_BreakdownElement valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementSourceSelect_setBreakdownElement(swigCPtr, QUALENIX.Step.DOMAINMODEL.Domainmodel_BreakdownElement.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reports whether the held member is a BreakdownElementVersion.
  /// </summary>
  public bool isBreakdownElementVersion() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementSourceSelect_isBreakdownElementVersion(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores a BreakdownElementVersion as the member.
  /// </summary>
  public void setBreakdownElementVersion(QUALENIX.Step.DOMAINMODEL.Domainmodel_BreakdownElementVersion valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementSourceSelect_setBreakdownElementVersion(swigCPtr, QUALENIX.Step.DOMAINMODEL.Domainmodel_BreakdownElementVersion.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reports whether the held member is a BreakdownElementView.
  /// </summary>
  public bool isBreakdownElementView() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementSourceSelect_isBreakdownElementView(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores a BreakdownElementView as the member.
  /// </summary>
  public void setBreakdownElementView(QUALENIX.Step.DOMAINMODEL.Domainmodel_BreakdownElementView valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementSourceSelect_setBreakdownElementView(swigCPtr, QUALENIX.Step.DOMAINMODEL.Domainmodel_BreakdownElementView.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reports whether the held member is a BreakdownVersion.
  /// </summary>
  public bool isBreakdownVersion() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementSourceSelect_isBreakdownVersion(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores a BreakdownVersion as the member.
  /// </summary>
  public void setBreakdownVersion(QUALENIX.Step.DOMAINMODEL.Domainmodel_BreakdownVersion valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementSourceSelect_setBreakdownVersion(swigCPtr, QUALENIX.Step.DOMAINMODEL.Domainmodel_BreakdownVersion.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reports whether the held member is a Contract.
  /// </summary>
  public bool isContract() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementSourceSelect_isContract(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores a Contract as the member.
  /// </summary>
  public void setContract(QUALENIX.Step.DOMAINMODEL.Domainmodel_Contract valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementSourceSelect_setContract(swigCPtr, QUALENIX.Step.DOMAINMODEL.Domainmodel_Contract.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reports whether the held member is a Document.
  /// </summary>
  public bool isDocument() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementSourceSelect_isDocument(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores a Document as the member.
  /// </summary>
  public void setDocument(QUALENIX.Step.DOMAINMODEL.Domainmodel_Document valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementSourceSelect_setDocument(swigCPtr, QUALENIX.Step.DOMAINMODEL.Domainmodel_Document.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reports whether the held member is a DocumentDefinition.
  /// </summary>
  public bool isDocumentDefinition() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementSourceSelect_isDocumentDefinition(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores a DocumentDefinition as the member.
  /// </summary>
  public void setDocumentDefinition(QUALENIX.Step.DOMAINMODEL.Domainmodel_DocumentDefinition valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementSourceSelect_setDocumentDefinition(swigCPtr, QUALENIX.Step.DOMAINMODEL.Domainmodel_DocumentDefinition.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reports whether the held member is a DocumentVersion.
  /// </summary>
  public bool isDocumentVersion() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementSourceSelect_isDocumentVersion(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores a DocumentVersion as the member.
  /// </summary>
  public void setDocumentVersion(QUALENIX.Step.DOMAINMODEL.Domainmodel_DocumentVersion valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementSourceSelect_setDocumentVersion(swigCPtr, QUALENIX.Step.DOMAINMODEL.Domainmodel_DocumentVersion.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reports whether the held member is a GeometricDimension.
  /// </summary>
  public bool isGeometricDimension() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementSourceSelect_isGeometricDimension(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores a GeometricDimension as the member.
  /// </summary>
  public void setGeometricDimension(QUALENIX.Step.DOMAINMODEL.Domainmodel_GeometricDimension valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementSourceSelect_setGeometricDimension(swigCPtr, QUALENIX.Step.DOMAINMODEL.Domainmodel_GeometricDimension.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reports whether the held member is a GeometricTolerance.
  /// </summary>
  public bool isGeometricTolerance() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementSourceSelect_isGeometricTolerance(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores a GeometricTolerance as the member.
  /// </summary>
  public void setGeometricTolerance(QUALENIX.Step.DOMAINMODEL.Domainmodel_GeometricTolerance valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementSourceSelect_setGeometricTolerance(swigCPtr, QUALENIX.Step.DOMAINMODEL.Domainmodel_GeometricTolerance.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reports whether the held member is an IndividualPart.
  /// </summary>
  public bool isIndividualPart() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementSourceSelect_isIndividualPart(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores an IndividualPart as the member.
  /// </summary>
  public void setIndividualPart(QUALENIX.Step.DOMAINMODEL.Domainmodel_IndividualPart valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementSourceSelect_setIndividualPart(swigCPtr, QUALENIX.Step.DOMAINMODEL.Domainmodel_IndividualPart.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reports whether the held member is an IndividualPartVersion.
  /// </summary>
  public bool isIndividualPartVersion() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementSourceSelect_isIndividualPartVersion(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores an IndividualPartVersion as the member.
  /// </summary>
  public void setIndividualPartVersion(QUALENIX.Step.DOMAINMODEL.Domainmodel_IndividualPartVersion valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementSourceSelect_setIndividualPartVersion(swigCPtr, QUALENIX.Step.DOMAINMODEL.Domainmodel_IndividualPartVersion.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reports whether the held member is an IndividualPartView.
  /// </summary>
  public bool isIndividualPartView() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementSourceSelect_isIndividualPartView(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores an IndividualPartView as the member.
  /// </summary>
  public void setIndividualPartView(QUALENIX.Step.DOMAINMODEL.Domainmodel_IndividualPartView valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementSourceSelect_setIndividualPartView(swigCPtr, QUALENIX.Step.DOMAINMODEL.Domainmodel_IndividualPartView.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reports whether the held member is an Organization.
  /// </summary>
  public bool isOrganization() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementSourceSelect_isOrganization(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores an Organization as the member.
  /// </summary>
  public void setOrganization(QUALENIX.Step.DOMAINMODEL.Domainmodel_Organization valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementSourceSelect_setOrganization(swigCPtr, QUALENIX.Step.DOMAINMODEL.Domainmodel_Organization.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reports whether the held member is a Part.
  /// </summary>
  public bool isPart() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementSourceSelect_isPart(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores a Part as the member.
  /// </summary>
  public void setPart(QUALENIX.Step.DOMAINMODEL.Domainmodel_Part valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementSourceSelect_setPart(swigCPtr, QUALENIX.Step.DOMAINMODEL.Domainmodel_Part.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reports whether the held member is a PartVersion.
  /// </summary>
  public bool isPartVersion() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementSourceSelect_isPartVersion(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores a PartVersion as the member.
  /// </summary>
  public void setPartVersion(QUALENIX.Step.DOMAINMODEL.Domainmodel_PartVersion valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementSourceSelect_setPartVersion(swigCPtr, QUALENIX.Step.DOMAINMODEL.Domainmodel_PartVersion.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reports whether the held member is a PartView.
  /// </summary>
  public bool isPartView() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementSourceSelect_isPartView(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores a PartView as the member.
  /// </summary>
  public void setPartView(QUALENIX.Step.DOMAINMODEL.Domainmodel_PartView valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementSourceSelect_setPartView(swigCPtr, QUALENIX.Step.DOMAINMODEL.Domainmodel_PartView.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reports whether the held member is a PersonInOrganization.
  /// </summary>
  public bool isPersonInOrganization() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementSourceSelect_isPersonInOrganization(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores a PersonInOrganization as the member.
  /// </summary>
  public void setPersonInOrganization(QUALENIX.Step.DOMAINMODEL.Domainmodel_PersonInOrganization valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementSourceSelect_setPersonInOrganization(swigCPtr, QUALENIX.Step.DOMAINMODEL.Domainmodel_PersonInOrganization.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reports whether the held member is a Project.
  /// </summary>
  public bool isProject() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementSourceSelect_isProject(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores a Project as the member.
  /// </summary>
  public void setProject(QUALENIX.Step.DOMAINMODEL.Domainmodel_Project valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementSourceSelect_setProject(swigCPtr, QUALENIX.Step.DOMAINMODEL.Domainmodel_Project.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reports whether the held member is a Requirement.
  /// </summary>
  public bool isRequirement() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementSourceSelect_isRequirement(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores a Requirement as the member.
  /// </summary>
  public void setRequirement(QUALENIX.Step.DOMAINMODEL.Domainmodel_Requirement valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementSourceSelect_setRequirement(swigCPtr, QUALENIX.Step.DOMAINMODEL.Domainmodel_Requirement.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reports whether the held member is a RequirementVersion.
  /// </summary>
  public bool isRequirementVersion() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementSourceSelect_isRequirementVersion(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores a RequirementVersion as the member.
  /// </summary>
  public void setRequirementVersion(QUALENIX.Step.DOMAINMODEL.Domainmodel_RequirementVersion valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementSourceSelect_setRequirementVersion(swigCPtr, QUALENIX.Step.DOMAINMODEL.Domainmodel_RequirementVersion.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reports whether the held member is a RequirementView.
  /// </summary>
  public bool isRequirementView() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementSourceSelect_isRequirementView(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores a RequirementView as the member.
  /// </summary>
  public void setRequirementView(QUALENIX.Step.DOMAINMODEL.Domainmodel_RequirementView valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementSourceSelect_setRequirementView(swigCPtr, QUALENIX.Step.DOMAINMODEL.Domainmodel_RequirementView.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reports whether the held member is a ShapeElement, the last type this wrapper can check.
  /// </summary>
  public bool isShapeElement() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementSourceSelect_isShapeElement(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores a ShapeElement as the member; after Dispose, this and every other call here pass a zero
  /// handle to native code.
  /// </summary>
  public void setShapeElement(QUALENIX.Step.DOMAINMODEL.Domainmodel_ShapeElement valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementSourceSelect_setShapeElement(swigCPtr, QUALENIX.Step.DOMAINMODEL.Domainmodel_ShapeElement.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
}
}
