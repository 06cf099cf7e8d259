/*
 * A managed wrapper that reaches a native validation task object through P/Invoke calls in
 * sdai_GlobalsPINVOKE. Each method passes the stored handle to a native entry point. It then
 * checks for a pending native exception and rethrows it in managed code before returning. The
 * constructor gives the base class an upcast pointer but keeps the original pointer for this
 * class's own calls. validate passes a parameter pointer by reference and rebinds the caller's
 * reference when the native side changes it.
 */
namespace QUALENIX.Sdai.sdai {

using System;
using System.Runtime.InteropServices;

public class OdDAI_InverseAttrsValidationTask : OdDAI_InstanceValidationTask {
  /// <summary>
  /// Native pointer used by every instance call here; Dispose resets it to zero so a later Dispose
  /// skips the delete.
  /// </summary>
  private HandleRef swigCPtr;
  private System.Object locker = new System.Object();
  
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_InverseAttrsValidationTask(IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_InverseAttrsValidationTask_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDAI_InverseAttrsValidationTask obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer instead of a
    // managed null reference.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before the delete, so a repeated Dispose cannot free the
        // native object twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_InverseAttrsValidationTask(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base Dispose runs whether or not this wrapper had a live handle, so base-level cleanup
      // is never skipped.
      base.Dispose(disposing);
    }
  }

  new public static OdDAI_InverseAttrsValidationTask cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDAI_InverseAttrsValidationTask ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_InverseAttrsValidationTask>(sdai_GlobalsPINVOKE.OdDAI_InverseAttrsValidationTask_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // Native failures are recorded as pending rather than thrown across the boundary; this check
    // turns them into managed exceptions.
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  new public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(sdai_GlobalsPINVOKE.OdDAI_InverseAttrsValidationTask_desc(), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(sdai_GlobalsPINVOKE.OdDAI_InverseAttrsValidationTask_isA(swigCPtr), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(sdai_GlobalsPINVOKE.OdDAI_InverseAttrsValidationTask_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  new public static OdDAI_InverseAttrsValidationTask createObject() {
    OdDAI_InverseAttrsValidationTask ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_InverseAttrsValidationTask>(sdai_GlobalsPINVOKE.OdDAI_InverseAttrsValidationTask_createObject(), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdDAI_Logical validate(OdDAI_InstanceValidationContext pInstanceCtx, ref OdDAI_ValidationTask.InvalidValidationParamsBase invalidParams) {
    // A null invalidParams is sent to native code as a zero pointer.
    IntPtr __ref_arg3 = (invalidParams == null) ? IntPtr.Zero : OdDAI_ValidationTask.InvalidValidationParamsBase.getCPtr(invalidParams).Handle;
    // The incoming pointer is saved so the finally block can tell whether native code replaced it.
    IntPtr __ref_arg3_in_case_no_change = __ref_arg3;
    try {
      OdDAI_Logical ret = new OdDAI_Logical(sdai_GlobalsPINVOKE.OdDAI_InverseAttrsValidationTask_validate(swigCPtr, OdDAI_InstanceValidationContext.getCPtr(pInstanceCtx), ref __ref_arg3), true);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
        // This runs even when an exception is rethrown. A zero pointer sets invalidParams to null,
        // and a new pointer gets a fresh wrapper. An unchanged pointer leaves the caller's object
        // as it was: sent P, returned P, no change.
        if (__ref_arg3 == IntPtr.Zero)
            invalidParams = null;
        else if (__ref_arg3 != __ref_arg3_in_case_no_change)
            invalidParams = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdDAI_ValidationTask.InvalidValidationParamsBase>(__ref_arg3, true, false);
    }
  }

  public override string description() {
    string ret = sdai_GlobalsPINVOKE.OdDAI_InverseAttrsValidationTask_description(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// new hides the base class's static of the same name, so this class resolves names through its
  /// own native entry point.
  /// </summary>
  new protected static string getRealClassName(IntPtr ptr) {
    string ret = sdai_GlobalsPINVOKE.OdDAI_InverseAttrsValidationTask_getRealClassName(ptr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
