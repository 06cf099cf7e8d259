/*
 * Wraps a native global-rules validation task in a managed class derived from
 * OdDAI_ModelValidationTask. Each call goes through sdai_GlobalsPINVOKE using the pointer held in
 * swigCPtr. After every native call, the code checks SWIGPendingException and rethrows whatever
 * the native side queued, so failures surface as managed exceptions. Instances come from
 * createObject, cast or the pointer constructor, and Dispose deletes the native object only when
 * this wrapper owns it.
 */
namespace QUALENIX.Sdai.sdai {
  public class OdDAI_GlobalRulesValidationTask : OdDAI_ModelValidationTask {
    /// <summary>
    /// Native pointer seen as this type, kept apart from the upcast pointer handed to the base
    /// constructor; Dispose zeroes it, so later calls pass a null handle.
    /// </summary>
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    private object locker = new object();
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdDAI_GlobalRulesValidationTask(global::System.IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_GlobalRulesValidationTask_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDAI_GlobalRulesValidationTask obj) {
      // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
      // this method throwing.
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    protected override void Dispose(bool disposing)
    {
      // The lock makes a second concurrent Dispose wait; that call then finds the zero handle and
      // skips the delete.
      lock(this) {
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          if(swigCMemOwn) {
            // Ownership is cleared before deleting, so no later path through Dispose can delete
            // the same native object again.
            swigCMemOwn = false;
            sdai_GlobalsPINVOKE.delete_OdDAI_GlobalRulesValidationTask(swigCPtr);
          }
          // Zeroed even when the wrapper never owned the object, so this wrapper stops pointing at
          // it either way.
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

  public static new OdDAI_GlobalRulesValidationTask cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // Works from any OdRxObject through its native pointer; getCPtr turns a null pObj into a zero
    // pointer before the native cast sees it.
    OdDAI_GlobalRulesValidationTask ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_GlobalRulesValidationTask>(sdai_GlobalsPINVOKE.OdDAI_GlobalRulesValidationTask_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    // Static, so the class descriptor is available without an instance, whereas isA below asks a
    // live native object for its runtime class.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(sdai_GlobalsPINVOKE.OdDAI_GlobalRulesValidationTask_desc(), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(sdai_GlobalsPINVOKE.OdDAI_GlobalRulesValidationTask_isA(swigCPtr), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // The result comes back typed only as OdRxObject; callers narrow it with a cast method such as
    // the one above.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(sdai_GlobalsPINVOKE.OdDAI_GlobalRulesValidationTask_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static OdDAI_GlobalRulesValidationTask createObject() {
    OdDAI_GlobalRulesValidationTask ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_GlobalRulesValidationTask>(sdai_GlobalsPINVOKE.OdDAI_GlobalRulesValidationTask_createObject(), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdDAI_Logical validate(OdDAI_ValidationContext pCtx, ref OdDAI_ValidationTask.InvalidValidationParamsBase invalidParams) {
    // invalidParams crosses by reference as a raw pointer: null becomes zero, and the starting
    // pointer is saved so the finally block can tell whether the native side replaced it.
    global::System.IntPtr cPtrinvalidParams = (invalidParams == null) ? global::System.IntPtr.Zero : OdDAI_ValidationTask.InvalidValidationParamsBase.getCPtr(invalidParams).Handle;
    global::System.IntPtr oldcPtrinvalidParams = cPtrinvalidParams;
    try {
      OdDAI_Logical ret = new OdDAI_Logical(sdai_GlobalsPINVOKE.OdDAI_GlobalRulesValidationTask_validate(swigCPtr, OdDAI_ValidationContext.getCPtr(pCtx), ref cPtrinvalidParams), true);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    finally {
      // Runs even when a pending exception is thrown. A zero pointer clears the caller's
      // reference, a changed one gets a new wrapper, and an unchanged one leaves the caller's
      // object as it was. For example, passing null while the native side supplies parameters
      // returns a new wrapper.
      if (cPtrinvalidParams == global::System.IntPtr.Zero) invalidParams = null;
      else if (cPtrinvalidParams != oldcPtrinvalidParams) invalidParams = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdDAI_ValidationTask.InvalidValidationParamsBase>(cPtrinvalidParams, true, false);
    }
  }

  public override string description() {
    string ret = sdai_GlobalsPINVOKE.OdDAI_GlobalRulesValidationTask_description(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static new string getRealClassName(global::System.IntPtr ptr) {
    // Static and pointer-based, so the native class name can be asked without any wrapper
    // instance.
    string ret = sdai_GlobalsPINVOKE.OdDAI_GlobalRulesValidationTask_getRealClassName(ptr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  }

}
