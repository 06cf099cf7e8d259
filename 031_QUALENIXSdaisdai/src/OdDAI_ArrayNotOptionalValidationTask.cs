/*
 * Wraps a native array-not-optional validation task in a managed class and forwards each call
 * through sdai_GlobalsPINVOKE with the stored native handle. After every native call, any pending
 * native error is rethrown as a managed exception before a result is returned. The constructor
 * gives the base class an upcast pointer and keeps the pointer it was given for its own calls.
 * Dispose deletes the native object only when this wrapper owns it, then clears the handle and
 * lets the base class dispose. validate passes the invalid-params pointer by reference so native
 * code can replace or clear the caller's object.
 */
namespace QUALENIX.Sdai.sdai {

using global::System;
using global::System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

public class OdDAI_ArrayNotOptionalValidationTask : OdDAI_InstanceValidationTask {
  /// <summary>
  /// Native pointer for this class level; it is set to IntPtr.Zero on dispose, so getCPtr returns a
  /// zero handle afterwards.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_ArrayNotOptionalValidationTask(IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_ArrayNotOptionalValidationTask_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDAI_ArrayNotOptionalValidationTask obj) {  
    // A null wrapper maps to a zero handle, so native code receives a null pointer instead of the
    // call failing in managed code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before the delete, and the handle is zeroed after it, so a
        // second Dispose call skips the native delete.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_ArrayNotOptionalValidationTask(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base class runs its own cleanup after this level has released its pointer.
      base.Dispose(disposing);
    }
  }

  public new static OdDAI_ArrayNotOptionalValidationTask cast(OdRxObject pObj) {
    OdDAI_ArrayNotOptionalValidationTask ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_ArrayNotOptionalValidationTask>(sdai_GlobalsPINVOKE.OdDAI_ArrayNotOptionalValidationTask_cast(OdRxObject.getCPtr(pObj)), true, true);
    // Native errors are stored instead of crossing the boundary, and this check rethrows them;
    // each wrapper below repeats the same step.
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static OdRxClass desc() {
    OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(sdai_GlobalsPINVOKE.OdDAI_ArrayNotOptionalValidationTask_desc(), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(sdai_GlobalsPINVOKE.OdDAI_ArrayNotOptionalValidationTask_isA(swigCPtr), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxObject>(sdai_GlobalsPINVOKE.OdDAI_ArrayNotOptionalValidationTask_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static OdDAI_ArrayNotOptionalValidationTask createObject() {
    OdDAI_ArrayNotOptionalValidationTask ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_ArrayNotOptionalValidationTask>(sdai_GlobalsPINVOKE.OdDAI_ArrayNotOptionalValidationTask_createObject(), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public  override OdDAI_Logical validate(OdDAI_InstanceValidationContext pInstanceCtx, ref OdDAI_ValidationTask.InvalidValidationParamsBase invalidParams) {
    // A null params object is sent to native code as a zero pointer.
    global::System.IntPtr cPtr = invalidParams == null ? global::System.IntPtr.Zero : OdDAI_ValidationTask.InvalidValidationParamsBase.getCPtr(invalidParams).Handle;
    // Keeps the pointer that was sent, so the finally block can tell whether native code replaced
    // it.
    System.IntPtr original_Out_invalidParams = cPtr;
    try {
      OdDAI_Logical ret = new OdDAI_Logical(sdai_GlobalsPINVOKE.OdDAI_ArrayNotOptionalValidationTask_validate(swigCPtr, OdDAI_InstanceValidationContext.getCPtr(pInstanceCtx), ref cPtr), true);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      // This runs even when an exception is rethrown. If native code returns zero, the caller's
      // reference becomes null. If it returns the same address, the existing wrapper is kept. Any
      // other address gets a new wrapper.
      if (cPtr == System.IntPtr.Zero) {
        invalidParams = null;
      } else if (cPtr != original_Out_invalidParams) {
        invalidParams = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdDAI_ValidationTask.InvalidValidationParamsBase>(cPtr, true, false);
      }
    }

  }

  public override string description() {
    string ret = sdai_GlobalsPINVOKE.OdDAI_ArrayNotOptionalValidationTask_description(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and given a raw pointer, so it can report the native class name without an instance
  /// handle.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = sdai_GlobalsPINVOKE.OdDAI_ArrayNotOptionalValidationTask_getRealClassName(ptr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
