/*
 * Wraps a native select object and lets callers query and assign its value as one of nine entity
 * types through matching is/set pairs. Every member forwards to a DOMAINMODEL_GlobalsPINVOKE entry
 * point, passing this wrapper's native handle, then rethrows any exception the native side left
 * pending. The constructor taking an OdDAI_Select creates a native object that this wrapper owns.
 * The IntPtr constructor adopts an existing pointer with caller-chosen ownership. Dispose frees
 * the native object at most once, and only when owned.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;
using QUALENIX.Sdai.sdai;

public class Domainmodel_VersionedObjectSelect : OdDAI_SelectWrapper {
  /// <summary>
  /// Holds this type's own native pointer, separate from the upcast pointer given to the base
  /// class. As a HandleRef, it keeps the wrapper reachable until a native call that receives it
  /// returns.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_VersionedObjectSelect(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_VersionedObjectSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_VersionedObjectSelect obj) {
    // A null wrapper yields a zero handle, so native calls receive a null pointer instead of the
    // wrapper throwing NullReferenceException.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  private object locker = new object();

  protected override void Dispose(bool disposing) {
    // Locking on the instance makes concurrent or repeated Dispose calls run one at a time, so
    // they cannot both see a live handle and both delete it.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        // The ownership flag is cleared before the delete call. A later Dispose then skips
        // deletion even if the handle were still set.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_VersionedObjectSelect(swigCPtr);
        }
        // The handle is zeroed even when the wrapper did not own the memory. Later Dispose calls
        // then skip this block, and getCPtr-style uses see a null pointer instead of a dangling
        // one.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // The base class runs its own cleanup after this class has released its pointer, still
      // inside the lock.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Builds a new native object from the given select's pointer and passes true for ownership, so
  /// Dispose deletes it.
  /// </summary>
  public Domainmodel_VersionedObjectSelect(OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_VersionedObjectSelect(OdDAI_Select.getCPtr(select)), true) {
    // Construction failures on the native side surface here as a managed exception. The wrapper
    // object has already been built by this point.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isAlternativeSolution() {
    // The type test is answered entirely by native code. Every is-method follows this call,
    // check-pending, return pattern, so an error is thrown before the bool reaches the caller.
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_VersionedObjectSelect_isAlternativeSolution(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setAlternativeSolution(Domainmodel_AlternativeSolution valueToSet) {
    // The value's native pointer is obtained through its own getCPtr and handed to native code,
    // which performs the assignment. The managed wrapper keeps no copy of the value.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_VersionedObjectSelect_setAlternativeSolution(swigCPtr, Domainmodel_AlternativeSolution.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isBreakdownElementVersion() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_VersionedObjectSelect_isBreakdownElementVersion(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setBreakdownElementVersion(Domainmodel_BreakdownElementVersion valueToSet) {
    // Same forwarding pattern as the other setters. A pending native exception is thrown after the
    // call returns, so the caller sees a failed assignment as an exception.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_VersionedObjectSelect_setBreakdownElementVersion(swigCPtr, Domainmodel_BreakdownElementVersion.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isBreakdownVersion() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_VersionedObjectSelect_isBreakdownVersion(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setBreakdownVersion(Domainmodel_BreakdownVersion valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_VersionedObjectSelect_setBreakdownVersion(swigCPtr, Domainmodel_BreakdownVersion.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isIndividualPartVersion() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_VersionedObjectSelect_isIndividualPartVersion(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setIndividualPartVersion(Domainmodel_IndividualPartVersion valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_VersionedObjectSelect_setIndividualPartVersion(swigCPtr, Domainmodel_IndividualPartVersion.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isPartVersion() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_VersionedObjectSelect_isPartVersion(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPartVersion(Domainmodel_PartVersion valueToSet) {
    // Sets the value through the same native path, then checks for a pending native exception.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_VersionedObjectSelect_setPartVersion(swigCPtr, Domainmodel_PartVersion.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isProcessOperationDefinition() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_VersionedObjectSelect_isProcessOperationDefinition(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setProcessOperationDefinition(Domainmodel_ProcessOperationDefinition valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_VersionedObjectSelect_setProcessOperationDefinition(swigCPtr, Domainmodel_ProcessOperationDefinition.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isProcessPlan() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_VersionedObjectSelect_isProcessPlan(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setProcessPlan(Domainmodel_ProcessPlan valueToSet) {
    // Assigns a process plan by native pointer; errors surface through the pending-exception check
    // that follows.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_VersionedObjectSelect_setProcessPlan(swigCPtr, Domainmodel_ProcessPlan.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isProductClass() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_VersionedObjectSelect_isProductClass(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setProductClass(Domainmodel_ProductClass valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_VersionedObjectSelect_setProductClass(swigCPtr, Domainmodel_ProductClass.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isRequirementVersion() {
    // Final type test in the set. Like the others, it forwards this wrapper's handle and relies on
    // the pending-exception check before returning.
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_VersionedObjectSelect_isRequirementVersion(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setRequirementVersion(Domainmodel_RequirementVersion valueToSet) {
    // Last setter; it follows the same forwarding and exception-check order as every other set
    // method.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_VersionedObjectSelect_setRequirementVersion(swigCPtr, Domainmodel_RequirementVersion.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
