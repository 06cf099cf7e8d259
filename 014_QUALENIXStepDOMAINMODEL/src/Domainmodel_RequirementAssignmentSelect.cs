/*
 * Wraps a native select value that can hold one of thirty-four alternative entity kinds. For each
 * kind it offers a test (is...) and an assignment (set...), each forwarding to its own native
 * entry point through the P/Invoke globals class. Each wrapper keeps the raw native pointer in
 * swigCPtr, which every query and setter uses, while the base class receives an upcast form of the
 * same pointer. After each native call the wrapper checks for an error raised on the native side
 * and rethrows it as a managed exception before returning. Dispose releases the native object at
 * most once if this wrapper owns it, then clears the pointer, so later calls pass a handle whose
 * pointer is IntPtr.Zero.
 */
using System;
using System.Runtime.InteropServices;
using QUALENIX.Sdai.sdai;
namespace QUALENIX.Step.DOMAINMODEL {
/// <summary>
/// SELECT data type wrapper (@c :type:`Domainmodel_RequirementAssignmentSelect`)<p>
///  TYPE requirement_assignment_select = SELECT
///    (activity_method
///    ,activity_method_assignment
///    ,alternate_part_relationship
///    ,alternative_solution
///    ,assembly_occurrence_relationship
///    ,assembly_occurrence_relationship_substitution
///    ,assembly_view_relationship
///    ,assembly_view_relationship_substitution
///    ,breakdown
///    ,breakdown_element
///    ,breakdown_element_realization
///    ,breakdown_element_relationship
///    ,breakdown_element_version
///    ,breakdown_element_view
///    ,breakdown_version
///    ,document
///    ,document_definition
///    ,document_version
///    ,geometric_dimension
///    ,geometric_tolerance
///    ,individual_part
///    ,individual_part_version
///    ,individual_part_view
///    ,observation
///    ,part
///    ,part_version
///    ,part_view
///    ,product_configuration
///    ,project
///    ,requirement
///    ,requirement_version
///    ,requirement_view
///    ,shape_element
///    ,work_request);<br>
///  END_TYPE;<p>
/// </summary>
public class Domainmodel_RequirementAssignmentSelect : OdDAI_SelectWrapper {
  /// <summary>
  /// Pairs the unconverted native pointer with this wrapper as its owner; HandleRef keeps the
  /// wrapper from being collected while a native call that uses it is still running, and every
  /// is/set method passes this field to the native side.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();
  /// <summary>
  /// Hides the raw-pointer constructor from editor completion; it is meant for code that already
  /// holds a native pointer and knows whether this wrapper should free it.
  /// </summary>
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_RequirementAssignmentSelect(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementAssignmentSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    // The base class was handed the pointer after SWIGUpcast converted it, so this field keeps the
    // original pointer for the calls made through this class's own native entry points; cMemoryOwn
    // goes to the base constructor, and Dispose later reads swigCMemOwn to decide whether to
    // delete.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Also hidden from completion; other wrappers call it to turn a managed object into the handle a
  /// native entry point expects.
  /// </summary>
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_RequirementAssignmentSelect obj) {
    // A null wrapper maps to a handle with IntPtr.Zero, so callers can pass null without a
    // separate check; otherwise the stored handle is returned, which is also zero once this object
    // has been disposed.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing)
  {
    // Locking on this serializes concurrent Dispose calls, so two threads cannot both see an
    // owned, non-zero pointer and delete the native object twice.
    lock(this){
      // A zero handle means the pointer was already released here; the native delete and the reset
      // are skipped, but base.Dispose still runs.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the native delete, so a repeated Dispose never deletes
          // again; wrappers built with cMemoryOwn false skip the delete entirely and leave the
          // native object to its owner.
          swigCMemOwn = false;
          // The handle passed here still carries the original pointer, not the upcast one the base
          // class holds.
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_RequirementAssignmentSelect(swigCPtr);
        }
        // Resetting the handle to zero happens whether or not this wrapper owned the memory, so
        // getCPtr and later native calls see a released object instead of the old address.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs inside the lock and after this class has cleared its own pointer, giving the base
      // wrapper its turn to release what it holds.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native select from the generic select's pointer and chains to the pointer
  /// constructor with ownership true, so disposing this wrapper deletes the native object it
  /// created here.
  /// </summary>
  public Domainmodel_RequirementAssignmentSelect(OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_RequirementAssignmentSelect(OdDAI_Select.getCPtr(select)), true) {
    // The native constructor reports errors through the pending-exception slot rather than a
    // return value; checking it here makes such an error surface as an exception thrown from this
    // constructor.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// The answer comes from the native object on every call; the wrapper caches no type tag, so it
  /// reflects whatever the native select holds at that moment.
  /// </summary>
  public bool isActivityMethod() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementAssignmentSelect_isActivityMethod(swigCPtr);
    // The check must come before the return; without it an error raised during the native call
    // would not be thrown here and ret would be handed back as if valid.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Forwards only the entity's native pointer; this wrapper stores no reference to the managed
  /// argument after the call returns.
  /// </summary>
  public void setActivityMethod(Domainmodel_ActivityMethod valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementAssignmentSelect_setActivityMethod(swigCPtr, Domainmodel_ActivityMethod.getCPtr(valueToSet));
    // Setters return nothing, so this thrown exception is the only way a native-side error in the
    // assignment reaches the caller.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
  public bool isActivityMethodAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementAssignmentSelect_isActivityMethodAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public void setActivityMethodAssignment(Domainmodel_ActivityMethodAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementAssignmentSelect_setActivityMethodAssignment(swigCPtr, Domainmodel_ActivityMethodAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// Same shape as every test below: one native query on swigCPtr, then the pending-exception
  /// check, then the result.
  /// </summary>
  public bool isAlternatePartRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementAssignmentSelect_isAlternatePartRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Each setter accepts only its own entity wrapper type, so the compiler rejects passing, say, a
  /// part to this method; the matching test is isAlternatePartRelationship.
  /// </summary>
  public void setAlternatePartRelationship(Domainmodel_AlternatePartRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementAssignmentSelect_setAlternatePartRelationship(swigCPtr, Domainmodel_AlternatePartRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
  public bool isAlternativeSolution() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementAssignmentSelect_isAlternativeSolution(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public void setAlternativeSolution(Domainmodel_AlternativeSolution valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementAssignmentSelect_setAlternativeSolution(swigCPtr, Domainmodel_AlternativeSolution.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// The relationship and its substitution variant are separate alternatives with separate native
  /// entry points, so each needs its own test.
  /// </summary>
  public bool isAssemblyOccurrenceRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementAssignmentSelect_isAssemblyOccurrenceRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public void setAssemblyOccurrenceRelationship(Domainmodel_AssemblyOccurrenceRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementAssignmentSelect_setAssemblyOccurrenceRelationship(swigCPtr, Domainmodel_AssemblyOccurrenceRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// Tests only the substitution variant; a caller that must handle both relationship forms has to
  /// call both this and isAssemblyOccurrenceRelationship.
  /// </summary>
  public bool isAssemblyOccurrenceRelationshipSubstitution() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementAssignmentSelect_isAssemblyOccurrenceRelationshipSubstitution(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Takes the substitution wrapper type, not the plain relationship type, so the two alternatives
  /// cannot be confused at compile time.
  /// </summary>
  public void setAssemblyOccurrenceRelationshipSubstitution(Domainmodel_AssemblyOccurrenceRelationshipSubstitution valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementAssignmentSelect_setAssemblyOccurrenceRelationshipSubstitution(swigCPtr, Domainmodel_AssemblyOccurrenceRelationshipSubstitution.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
  public bool isAssemblyViewRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementAssignmentSelect_isAssemblyViewRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public void setAssemblyViewRelationship(Domainmodel_AssemblyViewRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementAssignmentSelect_setAssemblyViewRelationship(swigCPtr, Domainmodel_AssemblyViewRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
  public bool isAssemblyViewRelationshipSubstitution() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementAssignmentSelect_isAssemblyViewRelationshipSubstitution(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public void setAssemblyViewRelationshipSubstitution(Domainmodel_AssemblyViewRelationshipSubstitution valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementAssignmentSelect_setAssemblyViewRelationshipSubstitution(swigCPtr, Domainmodel_AssemblyViewRelationshipSubstitution.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// The breakdown family spans seven alternatives here, from breakdown through breakdown_version,
  /// each tested by its own method rather than one shared query.
  /// </summary>
  public bool isBreakdown() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementAssignmentSelect_isBreakdown(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Passes Domainmodel_Breakdown's handle; a breakdown element or version must go through its own
  /// setter below.
  /// </summary>
  public void setBreakdown(Domainmodel_Breakdown valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementAssignmentSelect_setBreakdown(swigCPtr, Domainmodel_Breakdown.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
  public bool isBreakdownElement() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementAssignmentSelect_isBreakdownElement(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public void setBreakdownElement(Domainmodel_BreakdownElement valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementAssignmentSelect_setBreakdownElement(swigCPtr, Domainmodel_BreakdownElement.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
  public bool isBreakdownElementRealization() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementAssignmentSelect_isBreakdownElementRealization(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public void setBreakdownElementRealization(Domainmodel_BreakdownElementRealization valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementAssignmentSelect_setBreakdownElementRealization(swigCPtr, Domainmodel_BreakdownElementRealization.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
  public bool isBreakdownElementRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementAssignmentSelect_isBreakdownElementRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public void setBreakdownElementRelationship(Domainmodel_BreakdownElementRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementAssignmentSelect_setBreakdownElementRelationship(swigCPtr, Domainmodel_BreakdownElementRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// The version and view alternatives of a breakdown element are tested separately from the
  /// element itself.
  /// </summary>
  public bool isBreakdownElementVersion() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementAssignmentSelect_isBreakdownElementVersion(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public void setBreakdownElementVersion(Domainmodel_BreakdownElementVersion valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementAssignmentSelect_setBreakdownElementVersion(swigCPtr, Domainmodel_BreakdownElementVersion.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
  public bool isBreakdownElementView() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementAssignmentSelect_isBreakdownElementView(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public void setBreakdownElementView(Domainmodel_BreakdownElementView valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementAssignmentSelect_setBreakdownElementView(swigCPtr, Domainmodel_BreakdownElementView.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
  public bool isBreakdownVersion() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementAssignmentSelect_isBreakdownVersion(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public void setBreakdownVersion(Domainmodel_BreakdownVersion valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementAssignmentSelect_setBreakdownVersion(swigCPtr, Domainmodel_BreakdownVersion.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// Document, its definition and its version are three distinct alternatives, each with its own
  /// test and setter.
  /// </summary>
  public bool isDocument() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementAssignmentSelect_isDocument(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public void setDocument(Domainmodel_Document valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementAssignmentSelect_setDocument(swigCPtr, Domainmodel_Document.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
  public bool isDocumentDefinition() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementAssignmentSelect_isDocumentDefinition(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public void setDocumentDefinition(Domainmodel_DocumentDefinition valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementAssignmentSelect_setDocumentDefinition(swigCPtr, Domainmodel_DocumentDefinition.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
  public bool isDocumentVersion() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementAssignmentSelect_isDocumentVersion(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Accepts only a document version wrapper; the plain document and the definition use setDocument
  /// and setDocumentDefinition.
  /// </summary>
  public void setDocumentVersion(Domainmodel_DocumentVersion valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementAssignmentSelect_setDocumentVersion(swigCPtr, Domainmodel_DocumentVersion.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
  public bool isGeometricDimension() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementAssignmentSelect_isGeometricDimension(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public void setGeometricDimension(Domainmodel_GeometricDimension valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementAssignmentSelect_setGeometricDimension(swigCPtr, Domainmodel_GeometricDimension.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// Dimension and tolerance are separate alternatives, so a geometric check usually needs both
  /// isGeometricDimension and this test.
  /// </summary>
  public bool isGeometricTolerance() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementAssignmentSelect_isGeometricTolerance(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public void setGeometricTolerance(Domainmodel_GeometricTolerance valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementAssignmentSelect_setGeometricTolerance(swigCPtr, Domainmodel_GeometricTolerance.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// The individual_part family here has three alternatives: the part, its version and its view.
  /// </summary>
  public bool isIndividualPart() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementAssignmentSelect_isIndividualPart(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public void setIndividualPart(Domainmodel_IndividualPart valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementAssignmentSelect_setIndividualPart(swigCPtr, Domainmodel_IndividualPart.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
  public bool isIndividualPartVersion() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementAssignmentSelect_isIndividualPartVersion(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public void setIndividualPartVersion(Domainmodel_IndividualPartVersion valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementAssignmentSelect_setIndividualPartVersion(swigCPtr, Domainmodel_IndividualPartVersion.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
  public bool isIndividualPartView() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementAssignmentSelect_isIndividualPartView(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public void setIndividualPartView(Domainmodel_IndividualPartView valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementAssignmentSelect_setIndividualPartView(swigCPtr, Domainmodel_IndividualPartView.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
  public bool isObservation() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementAssignmentSelect_isObservation(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public void setObservation(Domainmodel_Observation valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementAssignmentSelect_setObservation(swigCPtr, Domainmodel_Observation.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// Tests only the part alternative; part versions and part views answer through isPartVersion and
  /// isPartView.
  /// </summary>
  public bool isPart() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementAssignmentSelect_isPart(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public void setPart(Domainmodel_Part valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementAssignmentSelect_setPart(swigCPtr, Domainmodel_Part.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
  public bool isPartVersion() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementAssignmentSelect_isPartVersion(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public void setPartVersion(Domainmodel_PartVersion valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementAssignmentSelect_setPartVersion(swigCPtr, Domainmodel_PartVersion.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
  public bool isPartView() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementAssignmentSelect_isPartView(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public void setPartView(Domainmodel_PartView valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementAssignmentSelect_setPartView(swigCPtr, Domainmodel_PartView.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// Product configuration has a single test-and-set pair, with no version or view forms among the
  /// alternatives.
  /// </summary>
  public bool isProductConfiguration() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementAssignmentSelect_isProductConfiguration(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public void setProductConfiguration(Domainmodel_ProductConfiguration valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementAssignmentSelect_setProductConfiguration(swigCPtr, Domainmodel_ProductConfiguration.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
  public bool isProject() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementAssignmentSelect_isProject(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public void setProject(Domainmodel_Project valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementAssignmentSelect_setProject(swigCPtr, Domainmodel_Project.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// Requirement, requirement version and requirement view are all listed among the alternatives,
  /// so a requirement-related item can be assigned here at any of these three levels.
  /// </summary>
  public bool isRequirement() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementAssignmentSelect_isRequirement(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public void setRequirement(Domainmodel_Requirement valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementAssignmentSelect_setRequirement(swigCPtr, Domainmodel_Requirement.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
  public bool isRequirementVersion() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementAssignmentSelect_isRequirementVersion(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public void setRequirementVersion(Domainmodel_RequirementVersion valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementAssignmentSelect_setRequirementVersion(swigCPtr, Domainmodel_RequirementVersion.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// Like the other view tests, this asks about the view alternative only and says nothing about
  /// the requirement or its version.
  /// </summary>
  public bool isRequirementView() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementAssignmentSelect_isRequirementView(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public void setRequirementView(Domainmodel_RequirementView valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementAssignmentSelect_setRequirementView(swigCPtr, Domainmodel_RequirementView.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
  public bool isShapeElement() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementAssignmentSelect_isShapeElement(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Passes the shape element's handle; like every setter here, it forwards in a single native call
  /// followed by the error check.
  /// </summary>
  public void setShapeElement(Domainmodel_ShapeElement valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementAssignmentSelect_setShapeElement(swigCPtr, Domainmodel_ShapeElement.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// Last of the thirty-four tests; together with the others it lets a caller find which
  /// alternative the native select currently holds before reading it elsewhere.
  /// </summary>
  public bool isWorkRequest() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementAssignmentSelect_isWorkRequest(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Last setter; as with the rest, an error raised during the native assignment comes back as an
  /// exception on the next line rather than as a return value.
  /// </summary>
  public void setWorkRequest(Domainmodel_WorkRequest valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementAssignmentSelect_setWorkRequest(swigCPtr, Domainmodel_WorkRequest.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
