/*
 * Wraps a native select value that can hold one of many domain-model entity types, and exposes a
 * paired query and assignment call for each type. The object keeps a native pointer obtained
 * either from an existing handle or by building a new native select from an OdDAI_Select. Every
 * query and assignment passes that pointer to a native entry point. Each one then checks the
 * shared pending-exception slot so that a native failure is rethrown here before any result is
 * used. Disposal releases the native object only when this wrapper owns it, and after that the
 * pointer is zero.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Step.DOMAINMODEL {

/// <summary>
/// Each public query or assignment is a thin forward to one native function named after the entity
/// type, so adding a type means adding a matching native entry point and a matching pair here; the
/// base class receives the upcast pointer, and this class keeps the pointer as it was given, so
/// both views refer to one native object.
/// </summary>
public class Domainmodel_SecurityClassificationAssignmentSelect : QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
  /// <summary>
  /// Holds the native pointer as a HandleRef tied to this wrapper, which keeps the wrapper
  /// reachable for the garbage collector while a native call that receives it is still running;
  /// after Dispose it holds IntPtr.Zero.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Hidden from editor completion because callers are expected to use the select-based
  /// constructor; a caller who passes cMemoryOwn as true hands deletion of cPtr to this wrapper's
  /// Dispose.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_SecurityClassificationAssignmentSelect(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    // Stores the pointer as received, not the upcast one, since every native call in this class
    // expects this type's own pointer.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Static so it accepts null: a null wrapper yields a HandleRef with IntPtr.Zero instead of
  /// throwing, which lets other wrappers pass an absent select straight into native calls.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_SecurityClassificationAssignmentSelect obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The whole body runs under a lock on this instance, so two threads disposing at once cannot
  /// both reach the native delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means disposal already ran, so a repeated call skips the delete and goes
      // straight to the base class.
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes the native object; a wrapper built around a borrowed
        // pointer just forgets it.
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete so that, even if the delete call
          // fails, no later disposal tries to free the same memory a second time.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_SecurityClassificationAssignmentSelect(swigCPtr);
        }
        // Zeroing the handle after release makes every later call on this wrapper pass a null
        // pointer to native code rather than a freed one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called on every path, owning or not, so the base class always releases its own state for
      // the upcast pointer.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Builds a new native select from the given select's pointer and takes ownership of it (the true
  /// argument), so Dispose will delete it; a null select is passed as a zero pointer through its
  /// getCPtr.
  /// </summary>
  public Domainmodel_SecurityClassificationAssignmentSelect(QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_SecurityClassificationAssignmentSelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
    // The check runs after the chained constructor has already stored the pointer, so if it
    // throws, the half-built wrapper still owns whatever native object was returned.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native answer to whether the select currently holds an Activity; the result is
  /// read before the pending check, so a native error replaces it with an exception.
  /// </summary>
  public bool isActivity() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_isActivity(swigCPtr);
    // Native code does not throw across the boundary; it records the error as pending, and this
    // line turns that record into a managed exception.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hands the native setter this select's pointer and the Activity's pointer from its own getCPtr;
  /// nothing is returned, so only the pending check reports failure.
  /// </summary>
  public void setActivity(Domainmodel_Activity valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_setActivity(swigCPtr, Domainmodel_Activity.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same query pattern, for an ActivityAssignment; read the result only after the pending check
  /// has passed.
  /// </summary>
  public bool isActivityAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_isActivityAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the ActivityAssignment pointer to its matching native setter; the argument's wrapper
  /// still manages its own native lifetime.
  /// </summary>
  public void setActivityAssignment(Domainmodel_ActivityAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_setActivityAssignment(swigCPtr, Domainmodel_ActivityAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks whether the held value is an ActivityMethod, via this select's stored pointer.
  /// </summary>
  public bool isActivityMethod() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_isActivityMethod(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes an ActivityMethod pointer; any error the native setter raises is rethrown on the
  /// following line.
  /// </summary>
  public void setActivityMethod(Domainmodel_ActivityMethod valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_setActivityMethod(swigCPtr, Domainmodel_ActivityMethod.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for ActivityMethodAssignment; true or false comes only from native code, with no managed
  /// caching.
  /// </summary>
  public bool isActivityMethodAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_isActivityMethodAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for ActivityMethodAssignment, forwarding both pointers in the same order as the other
  /// setters: this select first, value second.
  /// </summary>
  public void setActivityMethodAssignment(Domainmodel_ActivityMethodAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_setActivityMethodAssignment(swigCPtr, Domainmodel_ActivityMethodAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks native code whether the select holds an ActivityMethodRelationship.
  /// </summary>
  public bool isActivityMethodRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_isActivityMethodRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends an ActivityMethodRelationship pointer to native code; the wrapper itself keeps no copy
  /// of the value.
  /// </summary>
  public void setActivityMethodRelationship(Domainmodel_ActivityMethodRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_setActivityMethodRelationship(swigCPtr, Domainmodel_ActivityMethodRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for AlternativeSolution; after Dispose this passes a zero pointer to native code.
  /// </summary>
  public bool isAlternativeSolution() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_isAlternativeSolution(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards an AlternativeSolution to the native setter, then checks for a pending native error.
  /// </summary>
  public void setAlternativeSolution(Domainmodel_AlternativeSolution valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_setAlternativeSolution(swigCPtr, Domainmodel_AlternativeSolution.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks whether the held value is an AssemblyOccurrenceRelationship.
  /// </summary>
  public bool isAssemblyOccurrenceRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_isAssemblyOccurrenceRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for AssemblyOccurrenceRelationship; the argument is converted to a HandleRef by its own
  /// class before the call.
  /// </summary>
  public void setAssemblyOccurrenceRelationship(Domainmodel_AssemblyOccurrenceRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_setAssemblyOccurrenceRelationship(swigCPtr, Domainmodel_AssemblyOccurrenceRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for AssemblyOccurrenceRelationshipSubstitution, a separate native entry point from the
  /// plain relationship query above it.
  /// </summary>
  public bool isAssemblyOccurrenceRelationshipSubstitution() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_isAssemblyOccurrenceRelationshipSubstitution(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes an AssemblyOccurrenceRelationshipSubstitution pointer through to native code.
  /// </summary>
  public void setAssemblyOccurrenceRelationshipSubstitution(Domainmodel_AssemblyOccurrenceRelationshipSubstitution valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_setAssemblyOccurrenceRelationshipSubstitution(swigCPtr, Domainmodel_AssemblyOccurrenceRelationshipSubstitution.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks whether the select holds an AssemblyViewRelationshipSubstitution.
  /// </summary>
  public bool isAssemblyViewRelationshipSubstitution() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_isAssemblyViewRelationshipSubstitution(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for AssemblyViewRelationshipSubstitution; failure shows up only as a rethrown pending
  /// exception.
  /// </summary>
  public void setAssemblyViewRelationshipSubstitution(Domainmodel_AssemblyViewRelationshipSubstitution valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_setAssemblyViewRelationshipSubstitution(swigCPtr, Domainmodel_AssemblyViewRelationshipSubstitution.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for Breakdown, answered entirely by the native select.
  /// </summary>
  public bool isBreakdown() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_isBreakdown(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards a Breakdown pointer to its native setter.
  /// </summary>
  public void setBreakdown(Domainmodel_Breakdown valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_setBreakdown(swigCPtr, Domainmodel_Breakdown.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks whether the held value is a BreakdownElement; each Breakdown variant below has its own
  /// query and entry point.
  /// </summary>
  public bool isBreakdownElement() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_isBreakdownElement(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for BreakdownElement, taking the pointer through the argument class's getCPtr.
  /// </summary>
  public void setBreakdownElement(Domainmodel_BreakdownElement valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_setBreakdownElement(swigCPtr, Domainmodel_BreakdownElement.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for BreakdownElementRealization.
  /// </summary>
  public bool isBreakdownElementRealization() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_isBreakdownElementRealization(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes a BreakdownElementRealization pointer to native code, then checks for a pending error.
  /// </summary>
  public void setBreakdownElementRealization(Domainmodel_BreakdownElementRealization valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_setBreakdownElementRealization(swigCPtr, Domainmodel_BreakdownElementRealization.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks whether the select holds a BreakdownElementRelationship.
  /// </summary>
  public bool isBreakdownElementRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_isBreakdownElementRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for BreakdownElementRelationship, with the same two-pointer call shape as every other
  /// setter here.
  /// </summary>
  public void setBreakdownElementRelationship(Domainmodel_BreakdownElementRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_setBreakdownElementRelationship(swigCPtr, Domainmodel_BreakdownElementRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for BreakdownElementVersion.
  /// </summary>
  public bool isBreakdownElementVersion() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_isBreakdownElementVersion(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards a BreakdownElementVersion pointer; the method returns nothing to the caller.
  /// </summary>
  public void setBreakdownElementVersion(Domainmodel_BreakdownElementVersion valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_setBreakdownElementVersion(swigCPtr, Domainmodel_BreakdownElementVersion.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks whether the held value is a BreakdownElementView.
  /// </summary>
  public bool isBreakdownElementView() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_isBreakdownElementView(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for BreakdownElementView.
  /// </summary>
  public void setBreakdownElementView(Domainmodel_BreakdownElementView valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_setBreakdownElementView(swigCPtr, Domainmodel_BreakdownElementView.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for BreakdownVersion, which is a different entry point from BreakdownElementVersion.
  /// </summary>
  public bool isBreakdownVersion() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_isBreakdownVersion(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes a BreakdownVersion pointer to the native setter.
  /// </summary>
  public void setBreakdownVersion(Domainmodel_BreakdownVersion valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_setBreakdownVersion(swigCPtr, Domainmodel_BreakdownVersion.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks whether the select holds a Classification.
  /// </summary>
  public bool isClassification() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_isClassification(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for Classification; the pending check follows so native errors surface here.
  /// </summary>
  public void setClassification(Domainmodel_Classification valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_setClassification(swigCPtr, Domainmodel_Classification.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for ConditionalConfiguration.
  /// </summary>
  public bool isConditionalConfiguration() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_isConditionalConfiguration(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards a ConditionalConfiguration pointer to native code.
  /// </summary>
  public void setConditionalConfiguration(Domainmodel_ConditionalConfiguration valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_setConditionalConfiguration(swigCPtr, Domainmodel_ConditionalConfiguration.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks whether the held value is a ConfiguredAssemblyEffectivity.
  /// </summary>
  public bool isConfiguredAssemblyEffectivity() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_isConfiguredAssemblyEffectivity(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for ConfiguredAssemblyEffectivity.
  /// </summary>
  public void setConfiguredAssemblyEffectivity(Domainmodel_ConfiguredAssemblyEffectivity valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_setConfiguredAssemblyEffectivity(swigCPtr, Domainmodel_ConfiguredAssemblyEffectivity.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for Descriptor.
  /// </summary>
  public bool isDescriptor() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_isDescriptor(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes a Descriptor pointer to its native setter.
  /// </summary>
  public void setDescriptor(Domainmodel_Descriptor valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_setDescriptor(swigCPtr, Domainmodel_Descriptor.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks whether the select holds a DescriptorRelationship.
  /// </summary>
  public bool isDescriptorRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_isDescriptorRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for DescriptorRelationship.
  /// </summary>
  public void setDescriptorRelationship(Domainmodel_DescriptorRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_setDescriptorRelationship(swigCPtr, Domainmodel_DescriptorRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for Document; the Document variants that follow each have their own native check.
  /// </summary>
  public bool isDocument() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_isDocument(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards a Document pointer to native code.
  /// </summary>
  public void setDocument(Domainmodel_Document valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_setDocument(swigCPtr, Domainmodel_Document.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks whether the held value is a DocumentAssignment.
  /// </summary>
  public bool isDocumentAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_isDocumentAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for DocumentAssignment.
  /// </summary>
  public void setDocumentAssignment(Domainmodel_DocumentAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_setDocumentAssignment(swigCPtr, Domainmodel_DocumentAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for DocumentDefinition.
  /// </summary>
  public bool isDocumentDefinition() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_isDocumentDefinition(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes a DocumentDefinition pointer to its native setter.
  /// </summary>
  public void setDocumentDefinition(Domainmodel_DocumentDefinition valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_setDocumentDefinition(swigCPtr, Domainmodel_DocumentDefinition.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks whether the select holds a DocumentVersion.
  /// </summary>
  public bool isDocumentVersion() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_isDocumentVersion(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for DocumentVersion.
  /// </summary>
  public void setDocumentVersion(Domainmodel_DocumentVersion valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_setDocumentVersion(swigCPtr, Domainmodel_DocumentVersion.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for Envelope.
  /// </summary>
  public bool isEnvelope() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_isEnvelope(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards an Envelope pointer to native code, then rethrows any pending error.
  /// </summary>
  public void setEnvelope(Domainmodel_Envelope valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_setEnvelope(swigCPtr, Domainmodel_Envelope.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks whether the held value is an ExternalClassSystem.
  /// </summary>
  public bool isExternalClassSystem() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_isExternalClassSystem(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for ExternalClassSystem.
  /// </summary>
  public void setExternalClassSystem(Domainmodel_ExternalClassSystem valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_setExternalClassSystem(swigCPtr, Domainmodel_ExternalClassSystem.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for File.
  /// </summary>
  public bool isFile() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_isFile(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes a File pointer to the native setter; here File is the domain-model type, not
  /// System.IO.File.
  /// </summary>
  public void setFile(Domainmodel_File valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_setFile(swigCPtr, Domainmodel_File.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks whether the select holds an Identifier.
  /// </summary>
  public bool isIdentifier() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_isIdentifier(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for Identifier.
  /// </summary>
  public void setIdentifier(Domainmodel_Identifier valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_setIdentifier(swigCPtr, Domainmodel_Identifier.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for IdentifierRelationship.
  /// </summary>
  public bool isIdentifierRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_isIdentifierRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards an IdentifierRelationship pointer to native code.
  /// </summary>
  public void setIdentifierRelationship(Domainmodel_IdentifierRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_setIdentifierRelationship(swigCPtr, Domainmodel_IdentifierRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks whether the held value is an IndividualAssemblyRelationship.
  /// </summary>
  public bool isIndividualAssemblyRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_isIndividualAssemblyRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for IndividualAssemblyRelationship.
  /// </summary>
  public void setIndividualAssemblyRelationship(Domainmodel_IndividualAssemblyRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_setIndividualAssemblyRelationship(swigCPtr, Domainmodel_IndividualAssemblyRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for IndividualPart.
  /// </summary>
  public bool isIndividualPart() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_isIndividualPart(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes an IndividualPart pointer to its native setter.
  /// </summary>
  public void setIndividualPart(Domainmodel_IndividualPart valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_setIndividualPart(swigCPtr, Domainmodel_IndividualPart.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks whether the select holds an IndividualPartVersion.
  /// </summary>
  public bool isIndividualPartVersion() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_isIndividualPartVersion(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for IndividualPartVersion.
  /// </summary>
  public void setIndividualPartVersion(Domainmodel_IndividualPartVersion valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_setIndividualPartVersion(swigCPtr, Domainmodel_IndividualPartVersion.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for IndividualPartView.
  /// </summary>
  public bool isIndividualPartView() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_isIndividualPartView(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards an IndividualPartView pointer to native code.
  /// </summary>
  public void setIndividualPartView(Domainmodel_IndividualPartView valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_setIndividualPartView(swigCPtr, Domainmodel_IndividualPartView.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks whether the held value is a MaterialIdentification.
  /// </summary>
  public bool isMaterialIdentification() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_isMaterialIdentification(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for MaterialIdentification.
  /// </summary>
  public void setMaterialIdentification(Domainmodel_MaterialIdentification valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_setMaterialIdentification(swigCPtr, Domainmodel_MaterialIdentification.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for Message.
  /// </summary>
  public bool isMessage() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_isMessage(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes a Message pointer to the native setter.
  /// </summary>
  public void setMessage(Domainmodel_Message valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_setMessage(swigCPtr, Domainmodel_Message.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks whether the select holds an Observation.
  /// </summary>
  public bool isObservation() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_isObservation(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for Observation.
  /// </summary>
  public void setObservation(Domainmodel_Observation valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_setObservation(swigCPtr, Domainmodel_Observation.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for Part; the Part, PartVersion and PartView queries are all distinct native checks.
  /// </summary>
  public bool isPart() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_isPart(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards a Part pointer to native code.
  /// </summary>
  public void setPart(Domainmodel_Part valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_setPart(swigCPtr, Domainmodel_Part.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks whether the held value is a PartToIndividualPartAssociation.
  /// </summary>
  public bool isPartToIndividualPartAssociation() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_isPartToIndividualPartAssociation(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for PartToIndividualPartAssociation.
  /// </summary>
  public void setPartToIndividualPartAssociation(Domainmodel_PartToIndividualPartAssociation valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_setPartToIndividualPartAssociation(swigCPtr, Domainmodel_PartToIndividualPartAssociation.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for PartVersion.
  /// </summary>
  public bool isPartVersion() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_isPartVersion(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes a PartVersion pointer to its native setter.
  /// </summary>
  public void setPartVersion(Domainmodel_PartVersion valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_setPartVersion(swigCPtr, Domainmodel_PartVersion.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks whether the select holds a PartVersionToIndividualPartVersionAssociation.
  /// </summary>
  public bool isPartVersionToIndividualPartVersionAssociation() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_isPartVersionToIndividualPartVersionAssociation(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for PartVersionToIndividualPartVersionAssociation, using that class's getCPtr for the
  /// argument.
  /// </summary>
  public void setPartVersionToIndividualPartVersionAssociation(Domainmodel_PartVersionToIndividualPartVersionAssociation valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_setPartVersionToIndividualPartVersionAssociation(swigCPtr, Domainmodel_PartVersionToIndividualPartVersionAssociation.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for PartView.
  /// </summary>
  public bool isPartView() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_isPartView(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards a PartView pointer to native code.
  /// </summary>
  public void setPartView(Domainmodel_PartView valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_setPartView(swigCPtr, Domainmodel_PartView.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks whether the held value is a PartViewRelationship.
  /// </summary>
  public bool isPartViewRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_isPartViewRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for PartViewRelationship.
  /// </summary>
  public void setPartViewRelationship(Domainmodel_PartViewRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_setPartViewRelationship(swigCPtr, Domainmodel_PartViewRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for PartViewToIndividualPartViewAssociation.
  /// </summary>
  public bool isPartViewToIndividualPartViewAssociation() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_isPartViewToIndividualPartViewAssociation(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes a PartViewToIndividualPartViewAssociation pointer to the native setter.
  /// </summary>
  public void setPartViewToIndividualPartViewAssociation(Domainmodel_PartViewToIndividualPartViewAssociation valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_setPartViewToIndividualPartViewAssociation(swigCPtr, Domainmodel_PartViewToIndividualPartViewAssociation.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks whether the select holds a ProcessPlan.
  /// </summary>
  public bool isProcessPlan() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_isProcessPlan(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for ProcessPlan.
  /// </summary>
  public void setProcessPlan(Domainmodel_ProcessPlan valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_setProcessPlan(swigCPtr, Domainmodel_ProcessPlan.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for ProductClass.
  /// </summary>
  public bool isProductClass() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_isProductClass(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards a ProductClass pointer to native code.
  /// </summary>
  public void setProductClass(Domainmodel_ProductClass valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_setProductClass(swigCPtr, Domainmodel_ProductClass.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks whether the held value is a ProductConfiguration.
  /// </summary>
  public bool isProductConfiguration() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_isProductConfiguration(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for ProductConfiguration.
  /// </summary>
  public void setProductConfiguration(Domainmodel_ProductConfiguration valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_setProductConfiguration(swigCPtr, Domainmodel_ProductConfiguration.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for Project.
  /// </summary>
  public bool isProject() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_isProject(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes a Project pointer to its native setter.
  /// </summary>
  public void setProject(Domainmodel_Project valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_setProject(swigCPtr, Domainmodel_Project.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks whether the select holds a PropertyDefinition.
  /// </summary>
  public bool isPropertyDefinition() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_isPropertyDefinition(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for PropertyDefinition.
  /// </summary>
  public void setPropertyDefinition(Domainmodel_PropertyDefinition valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_setPropertyDefinition(swigCPtr, Domainmodel_PropertyDefinition.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for PropertyDefinitionAssignment.
  /// </summary>
  public bool isPropertyDefinitionAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_isPropertyDefinitionAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards a PropertyDefinitionAssignment pointer to native code.
  /// </summary>
  public void setPropertyDefinitionAssignment(Domainmodel_PropertyDefinitionAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_setPropertyDefinitionAssignment(swigCPtr, Domainmodel_PropertyDefinitionAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks whether the held value is a PropertyValueAssignment.
  /// </summary>
  public bool isPropertyValueAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_isPropertyValueAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for PropertyValueAssignment.
  /// </summary>
  public void setPropertyValueAssignment(Domainmodel_PropertyValueAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_setPropertyValueAssignment(swigCPtr, Domainmodel_PropertyValueAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for Proxy, answered by the native select like every other type check.
  /// </summary>
  public bool isProxy() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_isProxy(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes a Proxy pointer to the native setter.
  /// </summary>
  public void setProxy(Domainmodel_Proxy valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_setProxy(swigCPtr, Domainmodel_Proxy.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks whether the select holds a Representation.
  /// </summary>
  public bool isRepresentation() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_isRepresentation(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for Representation.
  /// </summary>
  public void setRepresentation(Domainmodel_Representation valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_setRepresentation(swigCPtr, Domainmodel_Representation.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for Requirement; the Requirement variants after it each use their own entry point.
  /// </summary>
  public bool isRequirement() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_isRequirement(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards a Requirement pointer to native code.
  /// </summary>
  public void setRequirement(Domainmodel_Requirement valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_setRequirement(swigCPtr, Domainmodel_Requirement.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks whether the held value is a RequirementAssignment.
  /// </summary>
  public bool isRequirementAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_isRequirementAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for RequirementAssignment.
  /// </summary>
  public void setRequirementAssignment(Domainmodel_RequirementAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_setRequirementAssignment(swigCPtr, Domainmodel_RequirementAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for RequirementSource.
  /// </summary>
  public bool isRequirementSource() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_isRequirementSource(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes a RequirementSource pointer to its native setter.
  /// </summary>
  public void setRequirementSource(Domainmodel_RequirementSource valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_setRequirementSource(swigCPtr, Domainmodel_RequirementSource.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks whether the select holds a RequirementVersion.
  /// </summary>
  public bool isRequirementVersion() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_isRequirementVersion(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for RequirementVersion.
  /// </summary>
  public void setRequirementVersion(Domainmodel_RequirementVersion valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_setRequirementVersion(swigCPtr, Domainmodel_RequirementVersion.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for RequirementVersionRelationship.
  /// </summary>
  public bool isRequirementVersionRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_isRequirementVersionRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards a RequirementVersionRelationship pointer to native code.
  /// </summary>
  public void setRequirementVersionRelationship(Domainmodel_RequirementVersionRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_setRequirementVersionRelationship(swigCPtr, Domainmodel_RequirementVersionRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks whether the held value is a RequirementView.
  /// </summary>
  public bool isRequirementView() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_isRequirementView(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for RequirementView.
  /// </summary>
  public void setRequirementView(Domainmodel_RequirementView valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_setRequirementView(swigCPtr, Domainmodel_RequirementView.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for RequirementViewRelationship.
  /// </summary>
  public bool isRequirementViewRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_isRequirementViewRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes a RequirementViewRelationship pointer to the native setter.
  /// </summary>
  public void setRequirementViewRelationship(Domainmodel_RequirementViewRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_setRequirementViewRelationship(swigCPtr, Domainmodel_RequirementViewRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks whether the select holds a Specification.
  /// </summary>
  public bool isSpecification() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_isSpecification(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for Specification.
  /// </summary>
  public void setSpecification(Domainmodel_Specification valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_setSpecification(swigCPtr, Domainmodel_Specification.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for SpecificationCategory.
  /// </summary>
  public bool isSpecificationCategory() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_isSpecificationCategory(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards a SpecificationCategory pointer to native code.
  /// </summary>
  public void setSpecificationCategory(Domainmodel_SpecificationCategory valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_setSpecificationCategory(swigCPtr, Domainmodel_SpecificationCategory.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks whether the held value is a StyledModel.
  /// </summary>
  public bool isStyledModel() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_isStyledModel(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for StyledModel.
  /// </summary>
  public void setStyledModel(Domainmodel_StyledModel valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_setStyledModel(swigCPtr, Domainmodel_StyledModel.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for WorkOrder.
  /// </summary>
  public bool isWorkOrder() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_isWorkOrder(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes a WorkOrder pointer to its native setter.
  /// </summary>
  public void setWorkOrder(Domainmodel_WorkOrder valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_setWorkOrder(swigCPtr, Domainmodel_WorkOrder.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks whether the select holds a WorkRequest, the last type pair in this class.
  /// </summary>
  public bool isWorkRequest() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_isWorkRequest(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for WorkRequest; like every setter here, it reports failure only through the
  /// pending-exception check that follows.
  /// </summary>
  public void setWorkRequest(Domainmodel_WorkRequest valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignmentSelect_setWorkRequest(swigCPtr, Domainmodel_WorkRequest.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
