/*
 * Wraps a native validation task object in a managed class and sends its calls through
 * sdai_GlobalsPINVOKE. Each method passes the stored native handle, wraps any returned pointer as
 * a managed object, and then rethrows any exception the native call left pending. Instances come
 * from createObject, from cast, or from the constructor given an existing pointer. Dispose deletes
 * the native object only when this wrapper owns it.
 */
namespace QUALENIX {
namespace Sdai {
namespace sdai {

public class OdDAI_BinaryWidthValidaionTask : OdDAI_InstanceValidationTask {
  /// <summary>
  /// Pointer to the native object, as this class sees it; Dispose resets it to zero.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_BinaryWidthValidaionTask(global::System.IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_BinaryWidthValidaionTask_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static System.Runtime.InteropServices.HandleRef getCPtr(OdDAI_BinaryWidthValidaionTask obj) {
    // A null wrapper maps to a zero handle, so the native side receives a null pointer and not an
    // exception.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the object was already released, so a second Dispose skips the native
      // delete.
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so no later path can delete the same native
          // object twice.
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_BinaryWidthValidaionTask(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // The base Dispose runs even when the handle was already zero, so the base's own state is
      // released too.
      base.Dispose(disposing);
    }
  }

  public static new OdDAI_BinaryWidthValidaionTask cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDAI_BinaryWidthValidaionTask ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_BinaryWidthValidaionTask>(sdai_GlobalsPINVOKE.OdDAI_BinaryWidthValidaionTask_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // After each native call, an exception left pending by the native side is rethrown here
    // instead of returning a partly valid result.
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(sdai_GlobalsPINVOKE.OdDAI_BinaryWidthValidaionTask_desc(), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(sdai_GlobalsPINVOKE.OdDAI_BinaryWidthValidaionTask_isA(swigCPtr), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(sdai_GlobalsPINVOKE.OdDAI_BinaryWidthValidaionTask_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native side builds a new instance, and the wrapper takes it with the same flags as cast.
  /// </summary>
  public static OdDAI_BinaryWidthValidaionTask createObject() {
    OdDAI_BinaryWidthValidaionTask ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_BinaryWidthValidaionTask>(sdai_GlobalsPINVOKE.OdDAI_BinaryWidthValidaionTask_createObject(), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdDAI_Logical validate(OdDAI_InstanceValidationContext pInstanceCtx, ref OdDAI_ValidationTask.InvalidValidationParamsBase invalidParams) {
    // A null invalidParams is sent as a zero pointer, and the native call may replace the pointer
    // through the ref argument.
    global::System.IntPtr cPtrHolder_invalidParams = (invalidParams == null) ? global::System.IntPtr.Zero : OdDAI_ValidationTask.InvalidValidationParamsBase.getCPtr(invalidParams).Handle;
    // The pointer is kept as it was before the call, so the finally block can tell whether the
    // native side swapped it.
    global::System.IntPtr cPtrHolderOrigin_invalidParams = cPtrHolder_invalidParams;
    try {
      OdDAI_Logical ret = new OdDAI_Logical(sdai_GlobalsPINVOKE.OdDAI_BinaryWidthValidaionTask_validate(swigCPtr, OdDAI_InstanceValidationContext.getCPtr(pInstanceCtx), ref cPtrHolder_invalidParams), true);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      // This runs even when an exception is thrown. A zero result gives null, a changed pointer
      // gets a new wrapper, and an unchanged one keeps the caller's object.
      if (cPtrHolder_invalidParams == global::System.IntPtr.Zero)
        invalidParams = null;
      else
        if (cPtrHolder_invalidParams != cPtrHolderOrigin_invalidParams)
          invalidParams = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdDAI_ValidationTask.InvalidValidationParamsBase>(cPtrHolder_invalidParams, true, false);
    }
  }

  public override string description() {
    // The text is returned just as the native object reports it.
    string ret = sdai_GlobalsPINVOKE.OdDAI_BinaryWidthValidaionTask_description(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static new string getRealClassName(global::System.IntPtr ptr) {
    // This is static and takes a raw pointer, so the class name can be read before any wrapper
    // exists for that pointer.
    string ret = sdai_GlobalsPINVOKE.OdDAI_BinaryWidthValidaionTask_getRealClassName(ptr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

} // namespace sdai
} // namespace Sdai
} // namespace QUALENIX
