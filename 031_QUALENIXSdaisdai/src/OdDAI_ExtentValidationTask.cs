/*
 * Wraps a native extent validation task behind a managed class and forwards each call through
 * sdai_GlobalsPINVOKE using the stored native pointer. After each native call the wrapper checks
 * SWIGPendingException and rethrows any exception the native side queued, so native errors surface
 * as managed exceptions. Construction takes a raw pointer and an ownership flag, and Dispose
 * deletes the native object only when this wrapper owns it before passing on to the base. The
 * extent name is passed to and read from the native object; no managed field holds it.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
namespace QUALENIX.Sdai.sdai {
  public class OdDAI_ExtentValidationTask : OdDAI_ValidationTask {
    /// <summary>
    /// Hides the base field so this class keeps the pointer typed for itself, while the base class
    /// is given the upcast pointer.
    /// </summary>
    new private System.Runtime.InteropServices.HandleRef swigCPtr;
    private object locker = new object();
    [EditorBrowsable(EditorBrowsableState.Never)]
    public OdDAI_ExtentValidationTask(IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_ExtentValidationTask_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public static System.Runtime.InteropServices.HandleRef getCPtr(OdDAI_ExtentValidationTask obj) {
      // A null wrapper maps to a HandleRef with a zero handle, so native calls receive a null
      // pointer instead of failing here.
      return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected override void Dispose(bool disposing) {
      lock(this) {
        // A zero handle means the object is already disposed, so a second Dispose skips the delete
        // and only calls the base.
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            // The flag is cleared before the delete, so the native object cannot be deleted twice
            // through this wrapper.
            swigCMemOwn = false;
            sdai_GlobalsPINVOKE.delete_OdDAI_ExtentValidationTask(swigCPtr);
          }
          swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

    new public static OdDAI_ExtentValidationTask cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
      OdDAI_ExtentValidationTask ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_ExtentValidationTask>(sdai_GlobalsPINVOKE.OdDAI_ExtentValidationTask_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    new public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(sdai_GlobalsPINVOKE.OdDAI_ExtentValidationTask_desc(), false, true);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    override public QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(sdai_GlobalsPINVOKE.OdDAI_ExtentValidationTask_isA(swigCPtr), false, true);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    override public QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(sdai_GlobalsPINVOKE.OdDAI_ExtentValidationTask_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    new public static OdDAI_ExtentValidationTask createObject() {
      OdDAI_ExtentValidationTask ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_ExtentValidationTask>(sdai_GlobalsPINVOKE.OdDAI_ExtentValidationTask_createObject(), true, true);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual OdDAI_Logical validate(OdDAI_InstanceValidationContext pInstanceCtx, ref OdDAI_ValidationTask.InvalidValidationParamsBase invalidParams) {
      // A null invalidParams is sent as a zero pointer; otherwise the handle of the existing
      // wrapper is passed by reference so native code can replace it.
      IntPtr tmpinvalidParams = invalidParams == null ? IntPtr.Zero : QUALENIX.Sdai.sdai.OdDAI_ValidationTask.InvalidValidationParamsBase.getCPtr(invalidParams).Handle;
      // Keeps the pointer as it was before the call, so the finally block can tell whether native
      // code changed it.
      IntPtr origtmpinvalidParams = tmpinvalidParams;
			try {
				OdDAI_Logical ret =  new OdDAI_Logical(sdai_GlobalsPINVOKE.OdDAI_ExtentValidationTask_validate(swigCPtr, OdDAI_InstanceValidationContext.getCPtr(pInstanceCtx), ref tmpinvalidParams), true);
				if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
				return ret;
			} finally {
			   if (tmpinvalidParams == IntPtr.Zero) {
			      invalidParams = null;
			   } else if (tmpinvalidParams != origtmpinvalidParams) {
			      invalidParams = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<QUALENIX.Sdai.sdai.OdDAI_ValidationTask.InvalidValidationParamsBase>(tmpinvalidParams, true, false);
			   }
			}
    }

    public void setExtentName(string extentName) {
      sdai_GlobalsPINVOKE.OdDAI_ExtentValidationTask_setExtentName(swigCPtr,extentName);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public string getExtentName() {
      string ret = sdai_GlobalsPINVOKE.OdDAI_ExtentValidationTask_getExtentName(swigCPtr);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static and takes a raw pointer, so the class name can be looked up before any wrapper exists
    /// for that pointer.
    /// </summary>
    protected new static string getRealClassName(IntPtr ptr) {
      string ret = sdai_GlobalsPINVOKE.OdDAI_ExtentValidationTask_getRealClassName(ptr);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
}
