/*
 * Wraps a native select value that can hold one of three alternatives, giving an is-test and a
 * setter for each. All methods call native functions through P/Invoke with swigCPtr and then
 * rethrow any exception the native side left pending. The wrapper owns its native object when
 * built from an OdDAI_Select. With the raw-pointer constructor, cMemoryOwn decides ownership.
 * Dispose frees the object only when it is owned, and clears the handle in either case.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Step.DOMAINMODEL {

public class Domainmodel_OccurrenceUsageContextSelect : global::QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
  /// <summary>
  /// Holds the unconverted native pointer used by this class's methods. It is zero after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// The base class stores its own copy of the pointer, converted by the upcast call, so the base
  /// and derived views each get the address they expect.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_OccurrenceUsageContextSelect(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceUsageContextSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_OccurrenceUsageContextSelect obj) {
    // For a null argument this returns a zero handle rather than throwing, so callers can pass a
    // missing wrapper straight on.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The handle check inside the lock makes a second Dispose a no-op for the native object.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is dropped before the delete call so that no later path can delete the
          // object a second time.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_OccurrenceUsageContextSelect(swigCPtr);
        }
        // Resetting the handle to zero marks this wrapper as released whether or not it owned the
        // object.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Base disposal is called on every Dispose, inside the same lock.
      base.Dispose(disposing);
    }
  }

  public Domainmodel_OccurrenceUsageContextSelect(global::QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_OccurrenceUsageContextSelect(global::QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
    // Because the chained constructor runs first, an error raised while building the native object
    // is thrown here, after ownership has been set to true.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isBreakdownElementRealization() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceUsageContextSelect_isBreakdownElementRealization(swigCPtr);
    // The native result is held until the pending-exception check has run, so a failed call never
    // returns normally.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setBreakdownElementRealization(Domainmodel_BreakdownElementRealization valueToSet) {
    // A null valueToSet is sent to the native setter as a zero pointer by getCPtr. How that is
    // handled is left to native code.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceUsageContextSelect_setBreakdownElementRealization(swigCPtr, Domainmodel_BreakdownElementRealization.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isProcessOperationInputOrOutput() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceUsageContextSelect_isProcessOperationInputOrOutput(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setProcessOperationInputOrOutput(Domainmodel_ProcessOperationInputOrOutput valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceUsageContextSelect_setProcessOperationInputOrOutput(swigCPtr, Domainmodel_ProcessOperationInputOrOutput.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isViewOccurrenceRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceUsageContextSelect_isViewOccurrenceRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setViewOccurrenceRelationship(Domainmodel_ViewOccurrenceRelationship valueToSet) {
    // As with the other setters, a pending native exception is rethrown right after the call, so a
    // failed assignment does not return normally.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceUsageContextSelect_setViewOccurrenceRelationship(swigCPtr, Domainmodel_ViewOccurrenceRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
