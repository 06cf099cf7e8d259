/*
 * Wraps a native instance validation task and exposes it through runtime type queries (cast, desc,
 * isA, queryX), a factory, a text description and a validate call. validate passes the instance
 * context and a reference to the invalid-parameters object to native code. It then reconciles the
 * managed reference with whatever pointer the native side left behind. Every member calls into
 * sdai_GlobalsPINVOKE and rethrows any pending native exception before returning.
 */
namespace QUALENIX.Sdai.sdai {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

using QUALENIX.Kernel.TD_RootIntegrated;

public class OdDAI_AggrSizeValidationTask : OdDAI_InstanceValidationTask {
  private HandleRef swigCPtr;
  private object locker = new object();
  
  [EditorBrowsableAttribute(EditorBrowsableState.Never)]
  public OdDAI_AggrSizeValidationTask(IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_AggrSizeValidationTask_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsableAttribute(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDAI_AggrSizeValidationTask obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of the
    // managed call failing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // The native delete happens only when this wrapper owns the object; zeroing the handle makes
      // later Dispose calls go straight to base.Dispose.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_AggrSizeValidationTask(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdDAI_AggrSizeValidationTask cast(OdRxObject pObj) {
    OdDAI_AggrSizeValidationTask ret = Helpers.GetRXObject<OdDAI_AggrSizeValidationTask>(sdai_GlobalsPINVOKE.OdDAI_AggrSizeValidationTask_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Declared new static, so it hides the base class's desc and returns this type's descriptor only
  /// when called through this class name.
  /// </summary>
  public new static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(sdai_GlobalsPINVOKE.OdDAI_AggrSizeValidationTask_desc(), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(sdai_GlobalsPINVOKE.OdDAI_AggrSizeValidationTask_isA(swigCPtr), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(sdai_GlobalsPINVOKE.OdDAI_AggrSizeValidationTask_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDAI_AggrSizeValidationTask createObject() {
    OdDAI_AggrSizeValidationTask ret = Helpers.GetRXObject<OdDAI_AggrSizeValidationTask>(sdai_GlobalsPINVOKE.OdDAI_AggrSizeValidationTask_createObject(), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdDAI_Logical validate(OdDAI_InstanceValidationContext pInstanceCtx, ref OdDAI_ValidationTask.InvalidValidationParamsBase invalidParams) {
    // The native call receives a raw pointer by reference; a null managed object is sent as
    // IntPtr.Zero. The original pointer is saved so the finally block can tell whether native code
    // replaced it.
    IntPtr cPtrInvalidParams = invalidParams == null ? IntPtr.Zero : OdDAI_ValidationTask.InvalidValidationParamsBase.getCPtr(invalidParams).Handle;
    IntPtr cPtrInvalidParamsOrg = cPtrInvalidParams;
    try {
      OdDAI_Logical ret = new OdDAI_Logical(sdai_GlobalsPINVOKE.OdDAI_AggrSizeValidationTask_validate(swigCPtr, OdDAI_InstanceValidationContext.getCPtr(pInstanceCtx), ref cPtrInvalidParams), true);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
      } finally {
      // Runs on success and on exception. A zero pointer clears the caller's reference, a
      // different pointer gets a fresh wrapper, and an unchanged pointer leaves the caller's
      // object in place. For example, passing null in and getting a nonzero pointer back yields a
      // new wrapper.
      if(cPtrInvalidParams == IntPtr.Zero) { invalidParams = null; }
      else if(cPtrInvalidParams != cPtrInvalidParamsOrg) {
        invalidParams = Helpers.GetObject<OdDAI_ValidationTask.InvalidValidationParamsBase>(cPtrInvalidParams, true, false);
      } 
    }
    
  }

  public override string description() {
    string ret = sdai_GlobalsPINVOKE.OdDAI_AggrSizeValidationTask_description(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer rather than a wrapper, and as a protected new static it hides the base
  /// version instead of overriding it.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = sdai_GlobalsPINVOKE.OdDAI_AggrSizeValidationTask_getRealClassName(ptr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

} 

}
