/*
 * Wraps a native validation-task object so managed code can create it, cast to it, query its
 * runtime class and run its instance validation through P/Invoke calls in sdai_GlobalsPINVOKE.
 * Each call passes the stored native handle, then rethrows any exception the native side left
 * pending. The constructor keeps the handle, and Dispose releases it. validate hands an
 * invalid-parameters pointer to native code by reference and rebuilds the managed reference from
 * whatever pointer comes back.
 */
namespace QUALENIX.Sdai.sdai {
using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

public class OdDAI_RequiredExplicitAttrsAssignedValidationTask : OdDAI_InstanceValidationTask {
  /// <summary>
  /// Native pointer for this class's view of the object; Dispose sets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_RequiredExplicitAttrsAssignedValidationTask(IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_RequiredExplicitAttrsAssignedValidationTask_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDAI_RequiredExplicitAttrsAssignedValidationTask obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
    // failing in managed code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete, so a second Dispose finds it false
          // and does not delete again.
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_RequiredExplicitAttrsAssignedValidationTask(swigCPtr);
        }
        // The handle is zeroed even when the object is not owned, so this wrapper stops using the
        // pointer after disposal.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdDAI_RequiredExplicitAttrsAssignedValidationTask cast(OdRxObject pObj) {
    OdDAI_RequiredExplicitAttrsAssignedValidationTask ret = Helpers.GetRXObject<OdDAI_RequiredExplicitAttrsAssignedValidationTask>(sdai_GlobalsPINVOKE.OdDAI_RequiredExplicitAttrsAssignedValidationTask_cast(OdRxObject.getCPtr(pObj)), true, true);
    // Native errors are recorded and rethrown here, after the call returns, instead of crossing
    // the native boundary.
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(sdai_GlobalsPINVOKE.OdDAI_RequiredExplicitAttrsAssignedValidationTask_desc(), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(sdai_GlobalsPINVOKE.OdDAI_RequiredExplicitAttrsAssignedValidationTask_isA(swigCPtr), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(sdai_GlobalsPINVOKE.OdDAI_RequiredExplicitAttrsAssignedValidationTask_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDAI_RequiredExplicitAttrsAssignedValidationTask createObject() {
    OdDAI_RequiredExplicitAttrsAssignedValidationTask ret = Helpers.GetRXObject<OdDAI_RequiredExplicitAttrsAssignedValidationTask>(sdai_GlobalsPINVOKE.OdDAI_RequiredExplicitAttrsAssignedValidationTask_createObject(), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdDAI_Logical validate(OdDAI_InstanceValidationContext pInstanceCtx, ref OdDAI_ValidationTask.InvalidValidationParamsBase invalidParams) {
    // A null invalidParams is passed as a zero pointer.
    IntPtr ptrTmp_invalidParams = (invalidParams == null ? IntPtr.Zero : OdDAI_ValidationTask.InvalidValidationParamsBase.getCPtr(invalidParams).Handle);
    IntPtr ptrToWrite_invalidParams = ptrTmp_invalidParams;
    try {
      OdDAI_Logical ret = new OdDAI_Logical(sdai_GlobalsPINVOKE.OdDAI_RequiredExplicitAttrsAssignedValidationTask_validate(swigCPtr, OdDAI_InstanceValidationContext.getCPtr(pInstanceCtx), ref ptrToWrite_invalidParams), true);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      // This runs even if an exception was thrown. If native code wrote zero, the caller's
      // reference becomes null. If it wrote a different pointer, a new wrapper replaces the
      // reference. If the pointer is unchanged, the caller's object is kept.
      if (ptrToWrite_invalidParams == IntPtr.Zero)
        invalidParams = null;
      else if (ptrToWrite_invalidParams != ptrTmp_invalidParams)
        invalidParams = (OdDAI_ValidationTask.InvalidValidationParamsBase)Helpers.GetObject<OdDAI_ValidationTask.InvalidValidationParamsBase>(ptrToWrite_invalidParams, true, false);
    }
  }

  public override string description() {
    string ret = sdai_GlobalsPINVOKE.OdDAI_RequiredExplicitAttrsAssignedValidationTask_description(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer rather than a wrapper, so it can be called before any managed object
  /// exists for that pointer.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = sdai_GlobalsPINVOKE.OdDAI_RequiredExplicitAttrsAssignedValidationTask_getRealClassName(ptr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
