/*
 * Wraps a native reference-validation task as a managed object. Every member forwards to a native
 * entry point in sdai_GlobalsPINVOKE, passing swigCPtr as the target, then rethrows any exception
 * the native side left pending. Instances come from createObject, cast or the pointer constructor,
 * and Dispose deletes the native object only when this wrapper owns it. validate is the one method
 * that hands data back, through its ref parameter.
 */
using System;

namespace QUALENIX.Sdai.sdai {

using System;
using System.Runtime.InteropServices;

public class OdDAI_ReferenceValidationTask : OdDAI_InstanceValidationTask {
  /// <summary>
  /// Native pointer for this object; Dispose sets it to zero, so getCPtr returns a zero handle from
  /// then on.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new Object();

  /// <summary>
  /// The base class receives the pointer after the native upcast, while this class keeps cPtr for
  /// its own calls; cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_ReferenceValidationTask(IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_ReferenceValidationTask_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDAI_ReferenceValidationTask obj) {
    // A null wrapper maps to a zero handle, so the native call receives a null pointer instead of
    // the wrapper failing first.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this instance. Ownership is cleared before the native delete, so the
  /// delete happens at most once. The base class is disposed even when this wrapper never owned the
  /// pointer.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_ReferenceValidationTask(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdDAI_ReferenceValidationTask cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDAI_ReferenceValidationTask ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_ReferenceValidationTask>(sdai_GlobalsPINVOKE.OdDAI_ReferenceValidationTask_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true); 
    // Native errors are recorded as pending rather than thrown across the boundary; they become a
    // managed exception here, after the result is wrapped.
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(sdai_GlobalsPINVOKE.OdDAI_ReferenceValidationTask_desc(), false, true); 
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(sdai_GlobalsPINVOKE.OdDAI_ReferenceValidationTask_isA(swigCPtr), false, true); 
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(sdai_GlobalsPINVOKE.OdDAI_ReferenceValidationTask_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true); 
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDAI_ReferenceValidationTask createObject() {
    // The native call builds the object, and the result is wrapped through GetRXObject like
    // cast's.
    OdDAI_ReferenceValidationTask ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_ReferenceValidationTask>(sdai_GlobalsPINVOKE.OdDAI_ReferenceValidationTask_createObject(), true, true); 
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The current parameters pointer goes to the native call by reference, so the native validator
  /// can replace or clear it; the _before copy keeps the original for comparison.
  /// </summary>
  public override OdDAI_Logical validate(OdDAI_InstanceValidationContext pInstanceCtx, ref OdDAI_ValidationTask.InvalidValidationParamsBase invalidParams) {
    IntPtr invalidParamsTmpPtr = invalidParams == null ? IntPtr.Zero : OdDAI_ValidationTask.InvalidValidationParamsBase.getCPtr(invalidParams).Handle;
    IntPtr invalidParamsTmpPtr_before = invalidParamsTmpPtr;
    try {
    OdDAI_Logical ret = new OdDAI_Logical(sdai_GlobalsPINVOKE.OdDAI_ReferenceValidationTask_validate(swigCPtr, OdDAI_InstanceValidationContext.getCPtr(pInstanceCtx), ref invalidParamsTmpPtr), true); 
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
    } finally {
// The finally block updates the caller's reference even when the call throws. A zero pointer means
// null, a new pointer gets a fresh wrapper, and an unchanged pointer keeps the existing object.
// Example: passing null and getting back a nonzero pointer yields a new
// InvalidValidationParamsBase.
if (invalidParamsTmpPtr == IntPtr.Zero) {
invalidParams = null;
} else if (invalidParamsTmpPtr != invalidParamsTmpPtr_before) {
invalidParams = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdDAI_ValidationTask.InvalidValidationParamsBase>(invalidParamsTmpPtr, true, false);
}
}
  }

  public override string description() {
    string ret = sdai_GlobalsPINVOKE.OdDAI_ReferenceValidationTask_description(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hides the base method with new, so the call resolves by the type named; it takes a raw pointer
  /// and needs no instance.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = sdai_GlobalsPINVOKE.OdDAI_ReferenceValidationTask_getRealClassName(ptr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
