/*
 * Exposes a native instance validation task to managed code through runtime type queries (cast,
 * desc, isA, queryX), construction via createObject, a text description and a validate call.
 * validate is the one method with two-way data flow, since native code may clear or replace the
 * invalid-parameters object the caller passed by reference. After every native call, the
 * pending-exception flag is checked and any recorded error is rethrown.
 */
namespace QUALENIX.Sdai.sdai {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

using QUALENIX.Kernel.TD_RootIntegrated;

public class OdDAI_AggrUniquenessValidationTask : OdDAI_InstanceValidationTask {
  private HandleRef swigCPtr;
  private object locker = new object();
  
  [EditorBrowsableAttribute(EditorBrowsableState.Never)]
  public OdDAI_AggrUniquenessValidationTask(IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_AggrUniquenessValidationTask_SWIGUpcast(cPtr), cMemoryOwn) {
    // Keeps the pointer as given, while the base constructor receives the result of the upcast
    // entry point.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsableAttribute(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDAI_AggrUniquenessValidationTask obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // The ownership flag is cleared before the delete so the native object is released once. The
      // zeroed handle then lets a second Dispose fall through to base.Dispose.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_AggrUniquenessValidationTask(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdDAI_AggrUniquenessValidationTask cast(OdRxObject pObj) {
    // Like createObject, cast passes true as the first GetRXObject flag, whereas desc, isA and
    // queryX pass false.
    OdDAI_AggrUniquenessValidationTask ret = Helpers.GetRXObject<OdDAI_AggrUniquenessValidationTask>(sdai_GlobalsPINVOKE.OdDAI_AggrUniquenessValidationTask_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(sdai_GlobalsPINVOKE.OdDAI_AggrUniquenessValidationTask_desc(), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(sdai_GlobalsPINVOKE.OdDAI_AggrUniquenessValidationTask_isA(swigCPtr), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(sdai_GlobalsPINVOKE.OdDAI_AggrUniquenessValidationTask_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDAI_AggrUniquenessValidationTask createObject() {
    OdDAI_AggrUniquenessValidationTask ret = Helpers.GetRXObject<OdDAI_AggrUniquenessValidationTask>(sdai_GlobalsPINVOKE.OdDAI_AggrUniquenessValidationTask_createObject(), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdDAI_Logical validate(OdDAI_InstanceValidationContext pInstanceCtx, ref OdDAI_ValidationTask.InvalidValidationParamsBase invalidParams) {
    // A null invalidParams is sent as IntPtr.Zero; the copy taken on the next line is what the
    // finally block compares against.
    IntPtr cPtrInvalidParams = invalidParams == null ? IntPtr.Zero : OdDAI_ValidationTask.InvalidValidationParamsBase.getCPtr(invalidParams).Handle;
    IntPtr cPtrInvalidParamsOrg = cPtrInvalidParams;
    try {
      // The returned OdDAI_Logical is constructed with ownership true, so this wrapper is
      // responsible for the native result.
      OdDAI_Logical ret = new OdDAI_Logical(sdai_GlobalsPINVOKE.OdDAI_AggrUniquenessValidationTask_validate(swigCPtr, OdDAI_InstanceValidationContext.getCPtr(pInstanceCtx), ref cPtrInvalidParams), true);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
      } finally {
      // Reconciles the ref parameter after the native call, even if it threw. Zero means the
      // native side cleared it, so the caller's reference becomes null. A changed nonzero pointer
      // is wrapped anew, and the same pointer keeps the existing wrapper untouched.
      if(cPtrInvalidParams == IntPtr.Zero) { invalidParams = null; }
      else if(cPtrInvalidParams != cPtrInvalidParamsOrg) {
        invalidParams = Helpers.GetObject<OdDAI_ValidationTask.InvalidValidationParamsBase>(cPtrInvalidParams, true, false);
      } 
    }
    
  }

  public override string description() {
    string ret = sdai_GlobalsPINVOKE.OdDAI_AggrUniquenessValidationTask_description(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected new static string getRealClassName(IntPtr ptr) {
    string ret = sdai_GlobalsPINVOKE.OdDAI_AggrUniquenessValidationTask_getRealClassName(ptr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

} 

}
