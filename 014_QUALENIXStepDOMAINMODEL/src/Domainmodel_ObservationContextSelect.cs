/*
 * Wraps a native select value in a managed object whose tests and setters each forward to one
 * matching native entry point in DOMAINMODEL_GlobalsPINVOKE. Every instance holds two views of one
 * native address: the base OdDAI_SelectWrapper gets the upcast pointer, while swigCPtr keeps the
 * pointer as given for this class's own calls. Each isX method returns the native answer for one
 * alternative type. Each setX method hands the native side the handle of a Domainmodel_X object,
 * and no method keeps managed state beyond swigCPtr. After every native call the pending-exception
 * slot is checked, and its exception is thrown before any result is returned. Dispose deletes the
 * native object at most once, and only when this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Callers build this either from a raw native pointer plus an ownership flag, or from a generic
/// OdDAI_Select. The ownership flag lives in the inherited swigCMemOwn field, which Dispose reads
/// and clears. The alternative types come in pairs of one isX test and one setX setter, listed in
/// alphabetical order of the type name. Each pair calls native entry points named
/// Domainmodel_ObservationContextSelect_ followed by the method name.
/// </summary>
public class Domainmodel_ObservationContextSelect : QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
  /// <summary>
  /// Native address of the wrapped object as passed to the pointer constructor, paired with this
  /// wrapper so the wrapper stays reachable while a native call that receives it is running.
  /// Dispose swaps it for a zero handle, and every is and set method passes whatever it holds at
  /// that moment.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Takes a raw native pointer and an ownership flag. The pointer is upcast through a native
  /// helper before the base constructor sees it, so the base holds the select-base address while
  /// this class keeps the unconverted one. The attribute hides this constructor from editor
  /// completion.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_ObservationContextSelect(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    // Runs after the base constructor returns, so the base already holds the upcast address and
    // the ownership flag by the time this field is set.
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Static accessor that other wrappers use when they must pass this object to native code. It
  /// reads the private field, so no caller touches swigCPtr directly.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_ObservationContextSelect obj) {
    // A null wrapper maps to a handle with no owner and a zero pointer, so getCPtr(null) yields
    // (null, IntPtr.Zero) instead of dereferencing null. A live object returns its stored handle
    // unchanged, and that handle is already zero once Dispose has run.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Example of an owning wrapper disposed twice: the first call sees a nonzero handle and
  /// swigCMemOwn true, clears the flag, deletes the native object and zeroes the handle. The second
  /// call sees the zero handle, skips both steps and only runs base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Locking on the instance keeps two threads that dispose the same wrapper from both passing
    // the checks and deleting the native object twice.
    lock(this) {
      // A zero handle means the wrapper was already disposed or was built from a zero pointer, so
      // neither the delete nor the reset runs.
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        // Only a wrapper created with cMemoryOwn true deletes the native object, for example one
        // built by the OdDAI_Select constructor. A non-owning wrapper only drops its handle and
        // leaves the native object alive.
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so if that call throws, a later Dispose
          // still will not try to delete the same object again.
          swigCMemOwn = false;
          // Deletes through this class's own native entry point rather than the base's, matching
          // the type the native object was created as.
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ObservationContextSelect(swigCPtr);
        }
        // The handle is reset whether or not the memory was owned, so later is or set calls pass a
        // zero pointer rather than the old address.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // The base Dispose runs inside the same lock and after the reset, with swigCMemOwn already
      // false whenever this class did the delete.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native object of this select type from a generic select's pointer and passes
  /// true for ownership, so Dispose deletes it. The select argument is only read for its handle and
  /// is not stored.
  /// </summary>
  public Domainmodel_ObservationContextSelect(QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ObservationContextSelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
    // The native constructor reports failure through the pending-exception slot rather than
    // through its return value, so the check runs after construction and rethrows the failure to
    // the caller.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native answer for the Activity alternative. Nothing is cached, so each call
  /// crosses into native code and reflects any setX call made since.
  /// </summary>
  public bool isActivity() {
    // The result is stored before the exception check, so when a native error is pending the
    // exception wins and this value is thrown away.
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isActivity(swigCPtr);
    // Pending is read once per call, and whenever it is set the caller receives the native
    // exception in place of a bool.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the handle that Domainmodel_Activity.getCPtr returns for the argument, so the native
  /// side receives that object's address. This class keeps no managed reference to the argument
  /// afterwards.
  /// </summary>
  public void setActivity(Domainmodel_Activity valueToSet) {
    // Both arguments are HandleRef values, which keep this wrapper and the argument reachable
    // until the native call returns, so neither can be finalized while the call is running.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setActivity(swigCPtr, Domainmodel_Activity.getCPtr(valueToSet));
    // Setters return nothing, so this check is the only path by which a native failure during the
    // set reaches the caller.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests the ActivityAssignment case through its own native entry point, separate from the plain
  /// Activity test above, so the two answers come from two distinct native functions.
  /// </summary>
  public bool isActivityAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isActivityAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same shape as every setter here: this wrapper's handle first, the argument's handle second,
  /// then the pending-exception check.
  /// </summary>
  public void setActivityAssignment(Domainmodel_ActivityAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setActivityAssignment(swigCPtr, Domainmodel_ActivityAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Before Dispose the native object at swigCPtr answers this test. After Dispose the field holds
  /// a zero handle, and that zero pointer is what gets passed.
  /// </summary>
  public bool isActivityMethod() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isActivityMethod(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This class has no getter for the held value, so the matching isActivityMethod call is the way
  /// it offers to see whether this set took effect.
  /// </summary>
  public void setActivityMethod(Domainmodel_ActivityMethod valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setActivityMethod(swigCPtr, Domainmodel_ActivityMethod.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks native code about the ActivityMethodAssignment case; the bool travels straight back
  /// through ret with no managed processing.
  /// </summary>
  public bool isActivityMethodAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isActivityMethodAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The argument's handle comes from Domainmodel_ActivityMethodAssignment.getCPtr rather than from
  /// this class, so each argument type controls how it exposes its own address.
  /// </summary>
  public void setActivityMethodAssignment(Domainmodel_ActivityMethodAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setActivityMethodAssignment(swigCPtr, Domainmodel_ActivityMethodAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// One of several relationship-type tests. Each such type has its own pair of methods here,
  /// because every alternative needs its own native entry point.
  /// </summary>
  public bool isActivityRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isActivityRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Nothing in this method checks the argument itself; whatever handle getCPtr returns for it is
  /// passed on as is.
  /// </summary>
  public void setActivityRelationship(Domainmodel_ActivityRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setActivityRelationship(swigCPtr, Domainmodel_ActivityRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests the AddressAssignment case. Like every isX method here, it either returns the native
  /// bool or throws the pending exception, and never both.
  /// </summary>
  public bool isAddressAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isAddressAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores nothing in managed fields, so two wrappers around the same native pointer both see this
  /// change through their own isX calls.
  /// </summary>
  public void setAddressAssignment(Domainmodel_AddressAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setAddressAssignment(swigCPtr, Domainmodel_AddressAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// AlternatePartRelationship test; the call goes through swigCPtr, not through the base class's
  /// upcast pointer.
  /// </summary>
  public bool isAlternatePartRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isAlternatePartRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The argument's type fixes, at compile time, which native setter is reached, because each type
  /// has its own overload-free method name here.
  /// </summary>
  public void setAlternatePartRelationship(Domainmodel_AlternatePartRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setAlternatePartRelationship(swigCPtr, Domainmodel_AlternatePartRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests the AlternativeSolution case, which is distinct from the AlternativeSolutionRelationship
  /// test that follows it.
  /// </summary>
  public bool isAlternativeSolution() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isAlternativeSolution(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reaches the native setter for AlternativeSolution; any native error raised there surfaces as
  /// the exception thrown by the check below.
  /// </summary>
  public void setAlternativeSolution(Domainmodel_AlternativeSolution valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setAlternativeSolution(swigCPtr, Domainmodel_AlternativeSolution.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The answer depends entirely on native state, so calling this twice with no set in between
  /// returns the same value only as far as the native side keeps it unchanged.
  /// </summary>
  public bool isAlternativeSolutionRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isAlternativeSolutionRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hands over the relationship object's handle. Its lifetime afterwards is governed by its own
  /// wrapper, since this class takes no ownership of it.
  /// </summary>
  public void setAlternativeSolutionRelationship(Domainmodel_AlternativeSolutionRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setAlternativeSolutionRelationship(swigCPtr, Domainmodel_AlternativeSolutionRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests the ApprovalAssignment case. The stored ret and the later check follow the same order as
  /// every other isX method in this class.
  /// </summary>
  public bool isApprovalAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isApprovalAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the ApprovalAssignment alternative through this wrapper's handle; a disposed wrapper
  /// passes a zero pointer here as well.
  /// </summary>
  public void setApprovalAssignment(Domainmodel_ApprovalAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setApprovalAssignment(swigCPtr, Domainmodel_ApprovalAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests the longest-named alternative. The native entry point name is this class's prefix plus
  /// the method name, which keeps lookup in DOMAINMODEL_GlobalsPINVOKE predictable.
  /// </summary>
  public bool isAssemblyOccurrenceRelationshipSubstitution() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isAssemblyOccurrenceRelationshipSubstitution(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the substitution object's handle. Adding a new alternative to this class means adding
  /// both a matching native export and a getCPtr on the new argument type.
  /// </summary>
  public void setAssemblyOccurrenceRelationshipSubstitution(Domainmodel_AssemblyOccurrenceRelationshipSubstitution valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setAssemblyOccurrenceRelationshipSubstitution(swigCPtr, Domainmodel_AssemblyOccurrenceRelationshipSubstitution.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests AssemblyViewRelationshipSubstitution, the view counterpart of the occurrence
  /// substitution tested just above.
  /// </summary>
  public bool isAssemblyViewRelationshipSubstitution() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isAssemblyViewRelationshipSubstitution(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The exception check comes after the native call has returned, so any native-side effect of the
  /// call has already happened when the exception is thrown.
  /// </summary>
  public void setAssemblyViewRelationshipSubstitution(Domainmodel_AssemblyViewRelationshipSubstitution valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setAssemblyViewRelationshipSubstitution(swigCPtr, Domainmodel_AssemblyViewRelationshipSubstitution.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests AssignmentObjectRelationship. The test itself sends no argument other than this
  /// wrapper's handle.
  /// </summary>
  public bool isAssignmentObjectRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isAssignmentObjectRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for AssignmentObjectRelationship; the pending-exception check below is the only code
  /// that runs after the native call.
  /// </summary>
  public void setAssignmentObjectRelationship(Domainmodel_AssignmentObjectRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setAssignmentObjectRelationship(swigCPtr, Domainmodel_AssignmentObjectRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// First of the breakdown family of tests. Each breakdown-related type, from Breakdown to
  /// BreakdownVersionRelationship, gets its own test and setter.
  /// </summary>
  public bool isBreakdown() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isBreakdown(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the Breakdown alternative; the base wrapper is not called here, only the native entry
  /// point for this class.
  /// </summary>
  public void setBreakdown(Domainmodel_Breakdown valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setBreakdown(swigCPtr, Domainmodel_Breakdown.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests BreakdownElement, which has a separate native check from Breakdown even though the names
  /// share a prefix.
  /// </summary>
  public bool isBreakdownElement() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isBreakdownElement(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the BreakdownElement handle; no conversion or copying of the argument happens in
  /// managed code.
  /// </summary>
  public void setBreakdownElement(Domainmodel_BreakdownElement valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setBreakdownElement(swigCPtr, Domainmodel_BreakdownElement.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests the BreakdownElementRealization case; the stored bool is returned only when no native
  /// exception is waiting.
  /// </summary>
  public bool isBreakdownElementRealization() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isBreakdownElementRealization(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for BreakdownElementRealization. An exception thrown by the check leaves the native
  /// state as the failed call left it, since nothing here rolls it back.
  /// </summary>
  public void setBreakdownElementRealization(Domainmodel_BreakdownElementRealization valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setBreakdownElementRealization(swigCPtr, Domainmodel_BreakdownElementRealization.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests BreakdownElementVersion; the call is made with swigCPtr exactly as it stands at that
  /// moment.
  /// </summary>
  public bool isBreakdownElementVersion() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isBreakdownElementVersion(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends the version object's handle to native code. The wrapper's own field is not changed by
  /// any setter.
  /// </summary>
  public void setBreakdownElementVersion(Domainmodel_BreakdownElementVersion valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setBreakdownElementVersion(swigCPtr, Domainmodel_BreakdownElementVersion.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests BreakdownElementVersionRelationship through its dedicated native entry point.
  /// </summary>
  public bool isBreakdownElementVersionRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isBreakdownElementVersionRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for BreakdownElementVersionRelationship; the argument's getCPtr runs before the native
  /// call, in argument order.
  /// </summary>
  public void setBreakdownElementVersionRelationship(Domainmodel_BreakdownElementVersionRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setBreakdownElementVersionRelationship(swigCPtr, Domainmodel_BreakdownElementVersionRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests BreakdownElementView; like all tests here it takes no argument and only reads native
  /// state.
  /// </summary>
  public bool isBreakdownElementView() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isBreakdownElementView(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the view object's handle. Calling this after Dispose still reaches native code, with a
  /// zero pointer as the first argument.
  /// </summary>
  public void setBreakdownElementView(Domainmodel_BreakdownElementView valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setBreakdownElementView(swigCPtr, Domainmodel_BreakdownElementView.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests the BreakdownElementViewRelationship case, the last of the element-view group.
  /// </summary>
  public bool isBreakdownElementViewRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isBreakdownElementViewRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for BreakdownElementViewRelationship; the native call and the exception check are the
  /// method's only two steps.
  /// </summary>
  public void setBreakdownElementViewRelationship(Domainmodel_BreakdownElementViewRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setBreakdownElementViewRelationship(swigCPtr, Domainmodel_BreakdownElementViewRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests BreakdownVersion, distinct from BreakdownElementVersion above despite the similar name.
  /// </summary>
  public bool isBreakdownVersion() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isBreakdownVersion(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the BreakdownVersion handle; the exception, if any, replaces a normal return.
  /// </summary>
  public void setBreakdownVersion(Domainmodel_BreakdownVersion valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setBreakdownVersion(swigCPtr, Domainmodel_BreakdownVersion.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests BreakdownVersionAssignment; the answer is a plain bool with no third state on the
  /// managed side.
  /// </summary>
  public bool isBreakdownVersionAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isBreakdownVersionAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for the assignment alternative; the argument wrapper keeps its own ownership of its
  /// native object.
  /// </summary>
  public void setBreakdownVersionAssignment(Domainmodel_BreakdownVersionAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setBreakdownVersionAssignment(swigCPtr, Domainmodel_BreakdownVersionAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Last breakdown test, for BreakdownVersionRelationship; the order of the checks in the file has
  /// no effect on their results.
  /// </summary>
  public bool isBreakdownVersionRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isBreakdownVersionRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the BreakdownVersionRelationship alternative through the matching native entry point.
  /// </summary>
  public void setBreakdownVersionRelationship(Domainmodel_BreakdownVersionRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setBreakdownVersionRelationship(swigCPtr, Domainmodel_BreakdownVersionRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests CertificationAssignment; the lookup happens in native code on every call.
  /// </summary>
  public bool isCertificationAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isCertificationAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the certification assignment handle. No validation happens in managed code before the
  /// native call.
  /// </summary>
  public void setCertificationAssignment(Domainmodel_CertificationAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setCertificationAssignment(swigCPtr, Domainmodel_CertificationAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests for a Domainmodel_Class value. The method name isClass is a plain method, unrelated to
  /// the C# class keyword.
  /// </summary>
  public bool isClass() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isClass(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter taking Domainmodel_Class; it follows the same handle-then-check sequence as the other
  /// setters.
  /// </summary>
  public void setClass(Domainmodel_Class valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setClass(swigCPtr, Domainmodel_Class.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests the Condition case, separate from ConditionAssignment below.
  /// </summary>
  public bool isCondition() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isCondition(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the Condition handle to native code; nothing is returned to the caller.
  /// </summary>
  public void setCondition(Domainmodel_Condition valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setCondition(swigCPtr, Domainmodel_Condition.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests ConditionAssignment; a pending native exception is thrown before the bool can reach the
  /// caller.
  /// </summary>
  public bool isConditionAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isConditionAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for ConditionAssignment; after the call this wrapper's handle is still the same one.
  /// </summary>
  public void setConditionAssignment(Domainmodel_ConditionAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setConditionAssignment(swigCPtr, Domainmodel_ConditionAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests ConfiguredAssemblyEffectivity, which has its own entry point apart from the plain
  /// Effectivity test further down.
  /// </summary>
  public bool isConfiguredAssemblyEffectivity() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isConfiguredAssemblyEffectivity(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the configured effectivity handle; ownership of that native object does not move to
  /// this wrapper.
  /// </summary>
  public void setConfiguredAssemblyEffectivity(Domainmodel_ConfiguredAssemblyEffectivity valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setConfiguredAssemblyEffectivity(swigCPtr, Domainmodel_ConfiguredAssemblyEffectivity.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests the Contract case with a single native call.
  /// </summary>
  public bool isContract() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isContract(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for Contract; the argument's handle is taken at the moment of the call, so later
  /// changes to that argument wrapper are not seen here.
  /// </summary>
  public void setContract(Domainmodel_Contract valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setContract(swigCPtr, Domainmodel_Contract.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests ContractAssignment; the result comes straight from native code.
  /// </summary>
  public bool isContractAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isContractAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the contract assignment handle, then throws any native error recorded during the call.
  /// </summary>
  public void setContractAssignment(Domainmodel_ContractAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setContractAssignment(swigCPtr, Domainmodel_ContractAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests DateAndPersonAssignment; like the other tests it has no side effects on the managed
  /// side.
  /// </summary>
  public bool isDateAndPersonAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isDateAndPersonAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for DateAndPersonAssignment; its argument type has no shared base with the other
  /// setters' arguments in the shown code.
  /// </summary>
  public void setDateAndPersonAssignment(Domainmodel_DateAndPersonAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setDateAndPersonAssignment(swigCPtr, Domainmodel_DateAndPersonAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests DateTimeAssignment, separate from DateAndPersonAssignment above.
  /// </summary>
  public bool isDateTimeAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isDateTimeAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the date-time assignment handle to the native setter for that type.
  /// </summary>
  public void setDateTimeAssignment(Domainmodel_DateTimeAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setDateTimeAssignment(swigCPtr, Domainmodel_DateTimeAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests the DeltaChangeRelationship case through its dedicated native function.
  /// </summary>
  public bool isDeltaChangeRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isDeltaChangeRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for DeltaChangeRelationship; the argument is read only through its getCPtr.
  /// </summary>
  public void setDeltaChangeRelationship(Domainmodel_DeltaChangeRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setDeltaChangeRelationship(swigCPtr, Domainmodel_DeltaChangeRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// First of the document family of tests, running through Document, DocumentAssignment,
  /// DocumentDefinition and DocumentVersion with their relationships.
  /// </summary>
  public bool isDocument() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isDocument(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the Document alternative; nothing in this class caches which alternative is held.
  /// </summary>
  public void setDocument(Domainmodel_Document valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setDocument(swigCPtr, Domainmodel_Document.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests DocumentAssignment; the bool is held in ret only long enough for the exception check.
  /// </summary>
  public bool isDocumentAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isDocumentAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the document assignment handle; the check below turns any native failure into a thrown
  /// exception.
  /// </summary>
  public void setDocumentAssignment(Domainmodel_DocumentAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setDocumentAssignment(swigCPtr, Domainmodel_DocumentAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests DocumentDefinition through its own native entry point.
  /// </summary>
  public bool isDocumentDefinition() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isDocumentDefinition(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for DocumentDefinition; this wrapper must not be disposed yet, or native code gets a
  /// zero pointer.
  /// </summary>
  public void setDocumentDefinition(Domainmodel_DocumentDefinition valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setDocumentDefinition(swigCPtr, Domainmodel_DocumentDefinition.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests DocumentDefinitionRelationship; the answer has no managed fallback if the native call
  /// fails.
  /// </summary>
  public bool isDocumentDefinitionRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isDocumentDefinitionRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the definition relationship handle to the native setter.
  /// </summary>
  public void setDocumentDefinitionRelationship(Domainmodel_DocumentDefinitionRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setDocumentDefinitionRelationship(swigCPtr, Domainmodel_DocumentDefinitionRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests DocumentVersion, distinct from the DocumentDefinition test above.
  /// </summary>
  public bool isDocumentVersion() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isDocumentVersion(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for DocumentVersion; both handles are passed by value as HandleRef structs.
  /// </summary>
  public void setDocumentVersion(Domainmodel_DocumentVersion valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setDocumentVersion(swigCPtr, Domainmodel_DocumentVersion.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests DocumentVersionRelationship, the last of the document family.
  /// </summary>
  public bool isDocumentVersionRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isDocumentVersionRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the DocumentVersionRelationship alternative, then runs the exception check.
  /// </summary>
  public void setDocumentVersionRelationship(Domainmodel_DocumentVersionRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setDocumentVersionRelationship(swigCPtr, Domainmodel_DocumentVersionRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests the plain Effectivity case; its assignment and relationship variants follow.
  /// </summary>
  public bool isEffectivity() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isEffectivity(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the Effectivity handle. Re-setting with the same object makes another native call;
  /// nothing on the managed side skips it.
  /// </summary>
  public void setEffectivity(Domainmodel_Effectivity valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setEffectivity(swigCPtr, Domainmodel_Effectivity.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests EffectivityAssignment through its own native function.
  /// </summary>
  public bool isEffectivityAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isEffectivityAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for EffectivityAssignment; it changes only native state.
  /// </summary>
  public void setEffectivityAssignment(Domainmodel_EffectivityAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setEffectivityAssignment(swigCPtr, Domainmodel_EffectivityAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests EffectivityRelationship; as everywhere here, the exception check wins over the stored
  /// result.
  /// </summary>
  public bool isEffectivityRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isEffectivityRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the effectivity relationship handle to the matching native setter.
  /// </summary>
  public void setEffectivityRelationship(Domainmodel_EffectivityRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setEffectivityRelationship(swigCPtr, Domainmodel_EffectivityRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests the Envelope case.
  /// </summary>
  public bool isEnvelope() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isEnvelope(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for Envelope; its argument's getCPtr is the only code that touches the argument.
  /// </summary>
  public void setEnvelope(Domainmodel_Envelope valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setEnvelope(swigCPtr, Domainmodel_Envelope.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests the Event case, separate from EventAssignment below.
  /// </summary>
  public bool isEvent() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isEvent(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the Event handle; no managed event mechanism is involved, since Event is just the name
  /// of the alternative type.
  /// </summary>
  public void setEvent(Domainmodel_Event valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setEvent(swigCPtr, Domainmodel_Event.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests EventAssignment with one native call and one exception check.
  /// </summary>
  public bool isEventAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isEventAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for EventAssignment; the call order is native call first, check second.
  /// </summary>
  public void setEventAssignment(Domainmodel_EventAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setEventAssignment(swigCPtr, Domainmodel_EventAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests ExternalOwlClass through its dedicated entry point.
  /// </summary>
  public bool isExternalOwlClass() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isExternalOwlClass(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the ExternalOwlClass handle to native code.
  /// </summary>
  public void setExternalOwlClass(Domainmodel_ExternalOwlClass valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setExternalOwlClass(swigCPtr, Domainmodel_ExternalOwlClass.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests the File case; the method has no link to System.IO file handling.
  /// </summary>
  public bool isFile() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isFile(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for the File alternative; Domainmodel_File.getCPtr supplies its address.
  /// </summary>
  public void setFile(Domainmodel_File valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setFile(swigCPtr, Domainmodel_File.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests FileRelationship; the answer reflects native state at the moment of the call.
  /// </summary>
  public bool isFileRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isFileRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the file relationship handle, then throws any native error.
  /// </summary>
  public void setFileRelationship(Domainmodel_FileRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setFileRelationship(swigCPtr, Domainmodel_FileRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests IndividualAssemblyRelationship, the first of the individual-part group.
  /// </summary>
  public bool isIndividualAssemblyRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isIndividualAssemblyRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for IndividualAssemblyRelationship; no managed state changes.
  /// </summary>
  public void setIndividualAssemblyRelationship(Domainmodel_IndividualAssemblyRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setIndividualAssemblyRelationship(swigCPtr, Domainmodel_IndividualAssemblyRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests IndividualPart; its version and view variants each have separate tests below.
  /// </summary>
  public bool isIndividualPart() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isIndividualPart(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the IndividualPart handle; this wrapper stays the owner only of its own native object.
  /// </summary>
  public void setIndividualPart(Domainmodel_IndividualPart valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setIndividualPart(swigCPtr, Domainmodel_IndividualPart.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests IndividualPartVersion through its own native function.
  /// </summary>
  public bool isIndividualPartVersion() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isIndividualPartVersion(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for IndividualPartVersion; the exception check follows the call directly.
  /// </summary>
  public void setIndividualPartVersion(Domainmodel_IndividualPartVersion valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setIndividualPartVersion(swigCPtr, Domainmodel_IndividualPartVersion.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests IndividualPartVersionRelationship.
  /// </summary>
  public bool isIndividualPartVersionRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isIndividualPartVersionRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the version relationship handle to the matching native setter.
  /// </summary>
  public void setIndividualPartVersionRelationship(Domainmodel_IndividualPartVersionRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setIndividualPartVersionRelationship(swigCPtr, Domainmodel_IndividualPartVersionRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests IndividualPartView; the call sends only this wrapper's handle.
  /// </summary>
  public bool isIndividualPartView() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isIndividualPartView(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for IndividualPartView; a native failure is reported only through the pending slot.
  /// </summary>
  public void setIndividualPartView(Domainmodel_IndividualPartView valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setIndividualPartView(swigCPtr, Domainmodel_IndividualPartView.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests IndividualPartViewRelationship, the last of the individual-part group.
  /// </summary>
  public bool isIndividualPartViewRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isIndividualPartViewRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the view relationship handle, then checks for a pending exception.
  /// </summary>
  public void setIndividualPartViewRelationship(Domainmodel_IndividualPartViewRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setIndividualPartViewRelationship(swigCPtr, Domainmodel_IndividualPartViewRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests InformationUsageRightAssignment through its dedicated entry point.
  /// </summary>
  public bool isInformationUsageRightAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isInformationUsageRightAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for InformationUsageRightAssignment; the argument handle is taken at call time.
  /// </summary>
  public void setInformationUsageRightAssignment(Domainmodel_InformationUsageRightAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setInformationUsageRightAssignment(swigCPtr, Domainmodel_InformationUsageRightAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests MaterialIdentification; the result is not stored beyond this call.
  /// </summary>
  public bool isMaterialIdentification() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isMaterialIdentification(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the material identification handle to native code.
  /// </summary>
  public void setMaterialIdentification(Domainmodel_MaterialIdentification valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setMaterialIdentification(swigCPtr, Domainmodel_MaterialIdentification.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests MaterialPropertyAssignment, distinct from ModelPropertyAssignment further down.
  /// </summary>
  public bool isMaterialPropertyAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isMaterialPropertyAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for MaterialPropertyAssignment; only native state is affected.
  /// </summary>
  public void setMaterialPropertyAssignment(Domainmodel_MaterialPropertyAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setMaterialPropertyAssignment(swigCPtr, Domainmodel_MaterialPropertyAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests the Message case; the name refers to the alternative type, not to an exception message.
  /// </summary>
  public bool isMessage() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isMessage(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the Message handle; the pending check runs once after the call.
  /// </summary>
  public void setMessage(Domainmodel_Message valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setMessage(swigCPtr, Domainmodel_Message.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests ModelPropertyAssignment through its own native function.
  /// </summary>
  public bool isModelPropertyAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isModelPropertyAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for ModelPropertyAssignment; this wrapper's handle goes first, as in every setter.
  /// </summary>
  public void setModelPropertyAssignment(Domainmodel_ModelPropertyAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setModelPropertyAssignment(swigCPtr, Domainmodel_ModelPropertyAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests the Observation case, the first of the observation group.
  /// </summary>
  public bool isObservation() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isObservation(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the Observation alternative; the argument wrapper keeps its own lifetime.
  /// </summary>
  public void setObservation(Domainmodel_Observation valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setObservation(swigCPtr, Domainmodel_Observation.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests ObservationAssignment.
  /// </summary>
  public bool isObservationAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isObservationAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the observation assignment handle to its native setter.
  /// </summary>
  public void setObservationAssignment(Domainmodel_ObservationAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setObservationAssignment(swigCPtr, Domainmodel_ObservationAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests ObservationConsequence; the bool is returned only if no exception is pending.
  /// </summary>
  public bool isObservationConsequence() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isObservationConsequence(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for ObservationConsequence; nothing is returned to confirm success.
  /// </summary>
  public void setObservationConsequence(Domainmodel_ObservationConsequence valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setObservationConsequence(swigCPtr, Domainmodel_ObservationConsequence.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests ObservationRelationship, the last of the observation group.
  /// </summary>
  public bool isObservationRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isObservationRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the observation relationship handle, then runs the exception check.
  /// </summary>
  public void setObservationRelationship(Domainmodel_ObservationRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setObservationRelationship(swigCPtr, Domainmodel_ObservationRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests the Occurrence case; its relationship variant follows.
  /// </summary>
  public bool isOccurrence() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isOccurrence(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for Occurrence; the argument is read only for its handle.
  /// </summary>
  public void setOccurrence(Domainmodel_Occurrence valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setOccurrence(swigCPtr, Domainmodel_Occurrence.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests OccurrenceRelationship through its own native entry point.
  /// </summary>
  public bool isOccurrenceRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isOccurrenceRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the occurrence relationship handle to native code.
  /// </summary>
  public void setOccurrenceRelationship(Domainmodel_OccurrenceRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setOccurrenceRelationship(swigCPtr, Domainmodel_OccurrenceRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests the Organization case, separate from the combined organization-or-person assignment
  /// below.
  /// </summary>
  public bool isOrganization() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isOrganization(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for Organization; the exception check is the last step.
  /// </summary>
  public void setOrganization(Domainmodel_Organization valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setOrganization(swigCPtr, Domainmodel_Organization.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests OrganizationOrPersonInOrganizationAssignment, a single alternative type despite the "Or"
  /// in its name.
  /// </summary>
  public bool isOrganizationOrPersonInOrganizationAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isOrganizationOrPersonInOrganizationAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes that assignment's handle; the combined name does not mean two arguments.
  /// </summary>
  public void setOrganizationOrPersonInOrganizationAssignment(Domainmodel_OrganizationOrPersonInOrganizationAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setOrganizationOrPersonInOrganizationAssignment(swigCPtr, Domainmodel_OrganizationOrPersonInOrganizationAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests the Part case, the first of the part group.
  /// </summary>
  public bool isPart() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isPart(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the Part alternative; native code receives the Domainmodel_Part address.
  /// </summary>
  public void setPart(Domainmodel_Part valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setPart(swigCPtr, Domainmodel_Part.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests PartVersion, distinct from IndividualPartVersion above.
  /// </summary>
  public bool isPartVersion() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isPartVersion(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for PartVersion; no managed copy of the argument is kept.
  /// </summary>
  public void setPartVersion(Domainmodel_PartVersion valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setPartVersion(swigCPtr, Domainmodel_PartVersion.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests PartVersionRelationship.
  /// </summary>
  public bool isPartVersionRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isPartVersionRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the part version relationship handle to its native setter.
  /// </summary>
  public void setPartVersionRelationship(Domainmodel_PartVersionRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setPartVersionRelationship(swigCPtr, Domainmodel_PartVersionRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests PartView, with the same call pattern as the other tests.
  /// </summary>
  public bool isPartView() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isPartView(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for PartView; calling it on a disposed wrapper sends a zero pointer.
  /// </summary>
  public void setPartView(Domainmodel_PartView valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setPartView(swigCPtr, Domainmodel_PartView.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests PartViewRelationship, the last of the part group.
  /// </summary>
  public bool isPartViewRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isPartViewRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the part view relationship handle, then checks for errors.
  /// </summary>
  public void setPartViewRelationship(Domainmodel_PartViewRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setPartViewRelationship(swigCPtr, Domainmodel_PartViewRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests the Person case, separate from PersonInOrganization below.
  /// </summary>
  public bool isPerson() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isPerson(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for Person; the argument's native object is not owned by this wrapper.
  /// </summary>
  public void setPerson(Domainmodel_Person valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setPerson(swigCPtr, Domainmodel_Person.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests PersonInOrganization through its own native function.
  /// </summary>
  public bool isPersonInOrganization() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isPersonInOrganization(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the PersonInOrganization handle to native code.
  /// </summary>
  public void setPersonInOrganization(Domainmodel_PersonInOrganization valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setPersonInOrganization(swigCPtr, Domainmodel_PersonInOrganization.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests ProcessOperationDefinition, the first of the process group.
  /// </summary>
  public bool isProcessOperationDefinition() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isProcessOperationDefinition(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for ProcessOperationDefinition; the result of a failed call surfaces only as an
  /// exception.
  /// </summary>
  public void setProcessOperationDefinition(Domainmodel_ProcessOperationDefinition valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setProcessOperationDefinition(swigCPtr, Domainmodel_ProcessOperationDefinition.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests ProcessOperationDefinitionRelationship.
  /// </summary>
  public bool isProcessOperationDefinitionRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isProcessOperationDefinitionRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the definition relationship handle to its native setter.
  /// </summary>
  public void setProcessOperationDefinitionRelationship(Domainmodel_ProcessOperationDefinitionRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setProcessOperationDefinitionRelationship(swigCPtr, Domainmodel_ProcessOperationDefinitionRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests ProcessOperationOccurrence; the answer comes only from native state.
  /// </summary>
  public bool isProcessOperationOccurrence() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isProcessOperationOccurrence(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for ProcessOperationOccurrence; no managed field changes.
  /// </summary>
  public void setProcessOperationOccurrence(Domainmodel_ProcessOperationOccurrence valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setProcessOperationOccurrence(swigCPtr, Domainmodel_ProcessOperationOccurrence.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests ProcessOperationResourceAssignment through its dedicated entry point.
  /// </summary>
  public bool isProcessOperationResourceAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isProcessOperationResourceAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the resource assignment handle, then checks the pending slot.
  /// </summary>
  public void setProcessOperationResourceAssignment(Domainmodel_ProcessOperationResourceAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setProcessOperationResourceAssignment(swigCPtr, Domainmodel_ProcessOperationResourceAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests ProcessPlan.
  /// </summary>
  public bool isProcessPlan() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isProcessPlan(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for ProcessPlan; the argument's getCPtr supplies its address.
  /// </summary>
  public void setProcessPlan(Domainmodel_ProcessPlan valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setProcessPlan(swigCPtr, Domainmodel_ProcessPlan.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests ProcessPlanRelationship, the last of the process group.
  /// </summary>
  public bool isProcessPlanRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isProcessPlanRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the process plan relationship handle to native code.
  /// </summary>
  public void setProcessPlanRelationship(Domainmodel_ProcessPlanRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setProcessPlanRelationship(swigCPtr, Domainmodel_ProcessPlanRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests ProductClass; its relationship variant follows.
  /// </summary>
  public bool isProductClass() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isProductClass(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for ProductClass, separate from the Class setter above even though both names end in
  /// Class.
  /// </summary>
  public void setProductClass(Domainmodel_ProductClass valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setProductClass(swigCPtr, Domainmodel_ProductClass.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests ProductClassRelationship.
  /// </summary>
  public bool isProductClassRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isProductClassRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the product class relationship handle to its native setter.
  /// </summary>
  public void setProductClassRelationship(Domainmodel_ProductClassRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setProductClassRelationship(swigCPtr, Domainmodel_ProductClassRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests ProductConfiguration through its own native function.
  /// </summary>
  public bool isProductConfiguration() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isProductConfiguration(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for ProductConfiguration; the call changes only native state.
  /// </summary>
  public void setProductConfiguration(Domainmodel_ProductConfiguration valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setProductConfiguration(swigCPtr, Domainmodel_ProductConfiguration.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests ProductConfigurationRelationship.
  /// </summary>
  public bool isProductConfigurationRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isProductConfigurationRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the configuration relationship handle, then throws any pending error.
  /// </summary>
  public void setProductConfigurationRelationship(Domainmodel_ProductConfigurationRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setProductConfigurationRelationship(swigCPtr, Domainmodel_ProductConfigurationRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests the Project case, the first of three project tests.
  /// </summary>
  public bool isProject() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isProject(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the Project alternative; the argument keeps its own ownership.
  /// </summary>
  public void setProject(Domainmodel_Project valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setProject(swigCPtr, Domainmodel_Project.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests ProjectAssignment.
  /// </summary>
  public bool isProjectAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isProjectAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for ProjectAssignment; the pending check runs after the native call.
  /// </summary>
  public void setProjectAssignment(Domainmodel_ProjectAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setProjectAssignment(swigCPtr, Domainmodel_ProjectAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests ProjectRelationship.
  /// </summary>
  public bool isProjectRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isProjectRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the project relationship handle to native code.
  /// </summary>
  public void setProjectRelationship(Domainmodel_ProjectRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setProjectRelationship(swigCPtr, Domainmodel_ProjectRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests PropertyDefinitionAssignment, the first of the property group.
  /// </summary>
  public bool isPropertyDefinitionAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isPropertyDefinitionAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for PropertyDefinitionAssignment; nothing is returned.
  /// </summary>
  public void setPropertyDefinitionAssignment(Domainmodel_PropertyDefinitionAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setPropertyDefinitionAssignment(swigCPtr, Domainmodel_PropertyDefinitionAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests PropertyDefinitionRelationship.
  /// </summary>
  public bool isPropertyDefinitionRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isPropertyDefinitionRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the property definition relationship handle.
  /// </summary>
  public void setPropertyDefinitionRelationship(Domainmodel_PropertyDefinitionRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setPropertyDefinitionRelationship(swigCPtr, Domainmodel_PropertyDefinitionRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests PropertyValue; the name refers to the alternative type, not to a C# property.
  /// </summary>
  public bool isPropertyValue() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isPropertyValue(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for PropertyValue; the argument is read only through getCPtr.
  /// </summary>
  public void setPropertyValue(Domainmodel_PropertyValue valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setPropertyValue(swigCPtr, Domainmodel_PropertyValue.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests PropertyValueAssignment.
  /// </summary>
  public bool isPropertyValueAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isPropertyValueAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the property value assignment handle to native code.
  /// </summary>
  public void setPropertyValueAssignment(Domainmodel_PropertyValueAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setPropertyValueAssignment(swigCPtr, Domainmodel_PropertyValueAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests PropertyValueRelationship, the last of the property group.
  /// </summary>
  public bool isPropertyValueRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isPropertyValueRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for PropertyValueRelationship; any failure comes back as an exception.
  /// </summary>
  public void setPropertyValueRelationship(Domainmodel_PropertyValueRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setPropertyValueRelationship(swigCPtr, Domainmodel_PropertyValueRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests the Representation case; RepresentationItem has a separate test below.
  /// </summary>
  public bool isRepresentation() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isRepresentation(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the Representation alternative through its native setter.
  /// </summary>
  public void setRepresentation(Domainmodel_Representation valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setRepresentation(swigCPtr, Domainmodel_Representation.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests RepresentationItem through its own entry point.
  /// </summary>
  public bool isRepresentationItem() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isRepresentationItem(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the RepresentationItem handle; no managed state changes.
  /// </summary>
  public void setRepresentationItem(Domainmodel_RepresentationItem valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setRepresentationItem(swigCPtr, Domainmodel_RepresentationItem.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests the Requirement case, the first of the requirement group.
  /// </summary>
  public bool isRequirement() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isRequirement(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for Requirement; this wrapper's handle must still be live for the native object to be
  /// reached.
  /// </summary>
  public void setRequirement(Domainmodel_Requirement valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setRequirement(swigCPtr, Domainmodel_Requirement.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests RequirementAssignment.
  /// </summary>
  public bool isRequirementAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isRequirementAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the requirement assignment handle to its native setter.
  /// </summary>
  public void setRequirementAssignment(Domainmodel_RequirementAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setRequirementAssignment(swigCPtr, Domainmodel_RequirementAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests RequirementVersion.
  /// </summary>
  public bool isRequirementVersion() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isRequirementVersion(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for RequirementVersion; the exception check is the only step after the call.
  /// </summary>
  public void setRequirementVersion(Domainmodel_RequirementVersion valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setRequirementVersion(swigCPtr, Domainmodel_RequirementVersion.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests RequirementVersionRelationship.
  /// </summary>
  public bool isRequirementVersionRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isRequirementVersionRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the version relationship handle to native code.
  /// </summary>
  public void setRequirementVersionRelationship(Domainmodel_RequirementVersionRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setRequirementVersionRelationship(swigCPtr, Domainmodel_RequirementVersionRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests RequirementView.
  /// </summary>
  public bool isRequirementView() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isRequirementView(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for RequirementView; the argument wrapper is not stored.
  /// </summary>
  public void setRequirementView(Domainmodel_RequirementView valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setRequirementView(swigCPtr, Domainmodel_RequirementView.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests RequirementViewRelationship, the last of the requirement group.
  /// </summary>
  public bool isRequirementViewRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isRequirementViewRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the requirement view relationship handle, then checks for errors.
  /// </summary>
  public void setRequirementViewRelationship(Domainmodel_RequirementViewRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setRequirementViewRelationship(swigCPtr, Domainmodel_RequirementViewRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests SecurityClassificationAssignment through its dedicated native function.
  /// </summary>
  public bool isSecurityClassificationAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isSecurityClassificationAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for SecurityClassificationAssignment; only native state changes.
  /// </summary>
  public void setSecurityClassificationAssignment(Domainmodel_SecurityClassificationAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setSecurityClassificationAssignment(swigCPtr, Domainmodel_SecurityClassificationAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests the Specification case, the first of the specification group.
  /// </summary>
  public bool isSpecification() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isSpecification(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the Specification alternative; the argument's handle is taken at call time.
  /// </summary>
  public void setSpecification(Domainmodel_Specification valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setSpecification(swigCPtr, Domainmodel_Specification.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests SpecificationAssignment.
  /// </summary>
  public bool isSpecificationAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isSpecificationAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the specification assignment handle to its native setter.
  /// </summary>
  public void setSpecificationAssignment(Domainmodel_SpecificationAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setSpecificationAssignment(swigCPtr, Domainmodel_SpecificationAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests SpecificationCategory.
  /// </summary>
  public bool isSpecificationCategory() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isSpecificationCategory(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for SpecificationCategory; no value comes back to the caller.
  /// </summary>
  public void setSpecificationCategory(Domainmodel_SpecificationCategory valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setSpecificationCategory(swigCPtr, Domainmodel_SpecificationCategory.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests SpecificationCategoryAssignment.
  /// </summary>
  public bool isSpecificationCategoryAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isSpecificationCategoryAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the category assignment handle, then runs the exception check.
  /// </summary>
  public void setSpecificationCategoryAssignment(Domainmodel_SpecificationCategoryAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setSpecificationCategoryAssignment(swigCPtr, Domainmodel_SpecificationCategoryAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests SpecificationConditionAssignment, separate from the plain ConditionAssignment test
  /// above.
  /// </summary>
  public bool isSpecificationConditionAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isSpecificationConditionAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for SpecificationConditionAssignment; the argument keeps its own lifetime.
  /// </summary>
  public void setSpecificationConditionAssignment(Domainmodel_SpecificationConditionAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setSpecificationConditionAssignment(swigCPtr, Domainmodel_SpecificationConditionAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests SpecificationInclusion.
  /// </summary>
  public bool isSpecificationInclusion() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isSpecificationInclusion(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the specification inclusion handle to native code.
  /// </summary>
  public void setSpecificationInclusion(Domainmodel_SpecificationInclusion valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setSpecificationInclusion(swigCPtr, Domainmodel_SpecificationInclusion.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests SpecificationInclusionAssignment, the last of the specification group.
  /// </summary>
  public bool isSpecificationInclusionAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isSpecificationInclusionAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for SpecificationInclusionAssignment; failures surface only through the pending check.
  /// </summary>
  public void setSpecificationInclusionAssignment(Domainmodel_SpecificationInclusionAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setSpecificationInclusionAssignment(swigCPtr, Domainmodel_SpecificationInclusionAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests StyledModel through its own native entry point.
  /// </summary>
  public bool isStyledModel() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isStyledModel(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the StyledModel handle; no managed field changes.
  /// </summary>
  public void setStyledModel(Domainmodel_StyledModel valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setStyledModel(swigCPtr, Domainmodel_StyledModel.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests TimeIntervalAssignment, separate from DateTimeAssignment above.
  /// </summary>
  public bool isTimeIntervalAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isTimeIntervalAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for TimeIntervalAssignment; the call order is native call, then check.
  /// </summary>
  public void setTimeIntervalAssignment(Domainmodel_TimeIntervalAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setTimeIntervalAssignment(swigCPtr, Domainmodel_TimeIntervalAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests ViewOccurrenceRelationship.
  /// </summary>
  public bool isViewOccurrenceRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isViewOccurrenceRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the view occurrence relationship handle to its native setter.
  /// </summary>
  public void setViewOccurrenceRelationship(Domainmodel_ViewOccurrenceRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setViewOccurrenceRelationship(swigCPtr, Domainmodel_ViewOccurrenceRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests the WorkOrder case, the first of the work-order group.
  /// </summary>
  public bool isWorkOrder() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isWorkOrder(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the WorkOrder alternative; the argument is read only for its handle.
  /// </summary>
  public void setWorkOrder(Domainmodel_WorkOrder valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setWorkOrder(swigCPtr, Domainmodel_WorkOrder.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests WorkOrderAssignment.
  /// </summary>
  public bool isWorkOrderAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isWorkOrderAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the work order assignment handle to native code.
  /// </summary>
  public void setWorkOrderAssignment(Domainmodel_WorkOrderAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setWorkOrderAssignment(swigCPtr, Domainmodel_WorkOrderAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests WorkOrderRelationship.
  /// </summary>
  public bool isWorkOrderRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isWorkOrderRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter for WorkOrderRelationship; any native error becomes the thrown exception.
  /// </summary>
  public void setWorkOrderRelationship(Domainmodel_WorkOrderRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setWorkOrderRelationship(swigCPtr, Domainmodel_WorkOrderRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests the WorkRequest case, the first of the work-request group.
  /// </summary>
  public bool isWorkRequest() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isWorkRequest(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the WorkRequest alternative through its native setter.
  /// </summary>
  public void setWorkRequest(Domainmodel_WorkRequest valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setWorkRequest(swigCPtr, Domainmodel_WorkRequest.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests WorkRequestAssignment.
  /// </summary>
  public bool isWorkRequestAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isWorkRequestAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the work request assignment handle, then checks the pending slot.
  /// </summary>
  public void setWorkRequestAssignment(Domainmodel_WorkRequestAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setWorkRequestAssignment(swigCPtr, Domainmodel_WorkRequestAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests WorkRequestRelationship, the last alternative in this class, with the same
  /// stored-result-then-check order as every other test.
  /// </summary>
  public bool isWorkRequestRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_isWorkRequestRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Final setter. Like all the others, it passes this wrapper's handle and the argument's handle,
  /// then throws any pending native exception before returning.
  /// </summary>
  public void setWorkRequestRelationship(Domainmodel_WorkRequestRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationContextSelect_setWorkRequestRelationship(swigCPtr, Domainmodel_WorkRequestRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
