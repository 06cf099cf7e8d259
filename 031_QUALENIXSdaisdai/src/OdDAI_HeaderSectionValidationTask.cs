/*
 * Wraps a native header-section validation task in a managed class derived from
 * OdDAI_ModelValidationTask. Methods forward to sdai_GlobalsPINVOKE with the pointer stored in
 * swigCPtr. After each call, the code rethrows any exception queued in SWIGPendingException.
 * Besides the whole-model validate, it offers headerEntityValidation for checking a single header
 * entity against a caller-supplied collection of invalid instances. Dispose deletes the native
 * object only when this wrapper owns it, then hands off to the base class.
 */
namespace QUALENIX.Sdai.sdai {
  public class OdDAI_HeaderSectionValidationTask : OdDAI_ModelValidationTask {
    /// <summary>
    /// Pointer to the native object as this type, separate from the upcast pointer given to the
    /// base; zeroed on disposal.
    /// </summary>
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    private object locker = new object();
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdDAI_HeaderSectionValidationTask(global::System.IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_HeaderSectionValidationTask_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDAI_HeaderSectionValidationTask obj) {
      // Null maps to a zero handle, letting callers pass a missing task straight to native code.
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    protected override void Dispose(bool disposing)
    {
      // Serializes disposal, so a concurrent second call sees the zeroed handle and does nothing
      // native.
      lock(this) {
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          if(swigCMemOwn) {
            // Cleared before the delete, so the native object is freed at most once through this
            // wrapper.
            swigCMemOwn = false;
            sdai_GlobalsPINVOKE.delete_OdDAI_HeaderSectionValidationTask(swigCPtr);
          }
          // Zeroed whether or not the object was owned, so no later call reaches it through this
          // wrapper.
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        // Called inside the lock, so base cleanup follows this class's cleanup in the same step.
        base.Dispose(disposing);
      }
    }

  public static new OdDAI_HeaderSectionValidationTask cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // Takes any OdRxObject through its native pointer; a null pObj reaches the native cast as a
    // zero pointer.
    OdDAI_HeaderSectionValidationTask ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_HeaderSectionValidationTask>(sdai_GlobalsPINVOKE.OdDAI_HeaderSectionValidationTask_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    // Static class descriptor, needing no instance; isA gives the runtime class of a live object
    // instead.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(sdai_GlobalsPINVOKE.OdDAI_HeaderSectionValidationTask_desc(), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(sdai_GlobalsPINVOKE.OdDAI_HeaderSectionValidationTask_isA(swigCPtr), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // protocolClass is passed by native pointer, and the result is typed only as OdRxObject.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(sdai_GlobalsPINVOKE.OdDAI_HeaderSectionValidationTask_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static OdDAI_HeaderSectionValidationTask createObject() {
    OdDAI_HeaderSectionValidationTask ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_HeaderSectionValidationTask>(sdai_GlobalsPINVOKE.OdDAI_HeaderSectionValidationTask_createObject(), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool headerEntityValidation(OdDAI_ApplicationInstance pHeaderEntity, OdDAI_ValidationTask.InvalidRxArrayValidationParams invalidInstances) {
    // invalidInstances is passed as a plain pointer, not by ref, so unlike validate the caller's
    // wrapper is never replaced; a null argument arrives as a zero pointer.
    bool ret = sdai_GlobalsPINVOKE.OdDAI_HeaderSectionValidationTask_headerEntityValidation(swigCPtr, OdDAI_ApplicationInstance.getCPtr(pHeaderEntity), OdDAI_ValidationTask.InvalidRxArrayValidationParams.getCPtr(invalidInstances));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdDAI_Logical validate(OdDAI_ValidationContext pCtx, ref OdDAI_ValidationTask.InvalidValidationParamsBase invalidParams) {
    // The caller's parameters object becomes a raw pointer passed by ref, with its starting value
    // kept for comparison after the call.
    global::System.IntPtr cPtrinvalidParams = (invalidParams == null) ? global::System.IntPtr.Zero : OdDAI_ValidationTask.InvalidValidationParamsBase.getCPtr(invalidParams).Handle;
    global::System.IntPtr oldcPtrinvalidParams = cPtrinvalidParams;
    try {
      OdDAI_Logical ret = new OdDAI_Logical(sdai_GlobalsPINVOKE.OdDAI_HeaderSectionValidationTask_validate(swigCPtr, OdDAI_ValidationContext.getCPtr(pCtx), ref cPtrinvalidParams), true);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    finally {
      // Always runs, even when a pending exception is rethrown: zero clears invalidParams, a
      // different pointer gets a fresh wrapper, and the same pointer keeps the caller's object.
      if (cPtrinvalidParams == global::System.IntPtr.Zero) invalidParams = null;
      else if (cPtrinvalidParams != oldcPtrinvalidParams) invalidParams = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdDAI_ValidationTask.InvalidValidationParamsBase>(cPtrinvalidParams, true, false);
    }
  }

  public override string description() {
    string ret = sdai_GlobalsPINVOKE.OdDAI_HeaderSectionValidationTask_description(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static new string getRealClassName(global::System.IntPtr ptr) {
    // Static and pointer-based, so no wrapper is needed to ask the native object its class name.
    string ret = sdai_GlobalsPINVOKE.OdDAI_HeaderSectionValidationTask_getRealClassName(ptr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  }

}
