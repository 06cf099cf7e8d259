/*
 * Wraps a native model validation task behind a managed class and routes every call through the
 * P/Invoke layer, using the native pointer held in swigCPtr. After each native call the
 * pending-exception flag is checked, and any stored exception is rethrown in managed code. Dispose
 * deletes the native object only while this wrapper owns it, then clears the handle and passes
 * control to the base class. validate sends an in/out parameter object by pointer and rebinds the
 * caller's reference afterwards.
 */
namespace QUALENIX.Sdai.sdai {
public class OdDAI_ModelValidationTask : OdDAI_ValidationTask {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_ModelValidationTask(System.IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_ModelValidationTask_SWIGUpcast(cPtr), cMemoryOwn) {
    // The base class receives the upcast pointer, while this class keeps the original pointer for
    // its own native calls.
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static System.Runtime.InteropServices.HandleRef getCPtr(OdDAI_ModelValidationTask obj) {
    // A null wrapper gives a handle with a zero pointer, so the native side receives null.
    return (obj != null) ? obj.swigCPtr : new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so a second Dispose cannot delete the same
          // native object again.
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_ModelValidationTask(swigCPtr);
        }
        // With the handle zeroed, later Dispose calls skip all native work.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      // The base class is disposed inside the same lock and only after this class's pointer has
      // been cleared.
      base.Dispose(disposing);
    }
  }

  public static OdDAI_ModelValidationTask cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDAI_ModelValidationTask ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_ModelValidationTask>(sdai_GlobalsPINVOKE.OdDAI_ModelValidationTask_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(sdai_GlobalsPINVOKE.OdDAI_ModelValidationTask_desc(), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(sdai_GlobalsPINVOKE.OdDAI_ModelValidationTask_isA(swigCPtr), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(sdai_GlobalsPINVOKE.OdDAI_ModelValidationTask_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The new modifier hides the base factory, so the result is typed as this class.
  /// </summary>
  public new static OdDAI_ModelValidationTask createObject() {
    OdDAI_ModelValidationTask ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_ModelValidationTask>(sdai_GlobalsPINVOKE.OdDAI_ModelValidationTask_createObject(), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdDAI_Logical validate(OdDAI_ValidationContext pCtx, ref OdDAI_ValidationTask.InvalidValidationParamsBase invalidParams) {
    // A null invalidParams reaches the native side as a zero pointer.
    System.IntPtr cPtrInvalidParams = invalidParams == null ? System.IntPtr.Zero : OdDAI_ValidationTask.InvalidValidationParamsBase.getCPtr(invalidParams).Handle;
    // The incoming pointer is kept so the finally block can tell whether the native call replaced
    // the object.
    System.IntPtr cPtrInvalidParamsOrig = cPtrInvalidParams;
    try {
      OdDAI_Logical ret = new OdDAI_Logical(sdai_GlobalsPINVOKE.OdDAI_ModelValidationTask_validate(swigCPtr, OdDAI_ValidationContext.getCPtr(pCtx), ref cPtrInvalidParams), true);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      // The caller's reference is updated even when an exception is thrown. A zero pointer sets it
      // to null, and a different pointer gets a new wrapper. An unchanged pointer leaves the
      // existing object in place.
      if (cPtrInvalidParams == System.IntPtr.Zero) {
        invalidParams = null;
      } else if (cPtrInvalidParams != cPtrInvalidParamsOrig) {
        invalidParams = (OdDAI_ValidationTask.InvalidValidationParamsBase) QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdDAI_ValidationTask.InvalidValidationParamsBase>(cPtrInvalidParams, true, false);
      }
    }
  }

  /// <summary>
  /// Asks the native side for the actual class name behind a raw pointer, hiding the base version.
  /// </summary>
  protected new static string getRealClassName(System.IntPtr ptr) {
    string ret = sdai_GlobalsPINVOKE.OdDAI_ModelValidationTask_getRealClassName(ptr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
