/*
 * Gives managed code a handle on a native instance validation task derived from
 * OdDAI_InstanceValidationTask. Static members create the task, cast an OdRxObject to it, or fetch
 * its class descriptor. Instance members report its runtime class, query a protocol, describe it,
 * or validate an instance context. Every call goes through sdai_GlobalsPINVOKE and then rethrows
 * any pending native exception, and Dispose frees the native object only when this wrapper owns
 * it.
 */
namespace QUALENIX {
namespace Sdai {
namespace sdai {

using System;
using System.Runtime.InteropServices;

public class OdDAI_WhereRulesEntitiesValidationTask : OdDAI_InstanceValidationTask {
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_WhereRulesEntitiesValidationTask(IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_WhereRulesEntitiesValidationTask_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDAI_WhereRulesEntitiesValidationTask obj) {
    // Returning a zero handle for null lets callers forward a missing wrapper as a null native
    // pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  private HandleRef swigCPtr;
  private object locker = new object();
  protected override void Dispose(bool disposing)
  {
    // Clearing swigCMemOwn before the delete call means the native object is deleted at most once.
    // Zeroing the handle makes later calls skip straight to base.Dispose.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_WhereRulesEntitiesValidationTask(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdDAI_WhereRulesEntitiesValidationTask cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // The native side performs the cast and the returned pointer is wrapped by
    // Helpers.GetRXObject. A null pObj is sent as a zero pointer.
    OdDAI_WhereRulesEntitiesValidationTask ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_WhereRulesEntitiesValidationTask>(sdai_GlobalsPINVOKE.OdDAI_WhereRulesEntitiesValidationTask_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(sdai_GlobalsPINVOKE.OdDAI_WhereRulesEntitiesValidationTask_desc(), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // Unlike the static desc, this asks the wrapped native object for its own runtime class.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(sdai_GlobalsPINVOKE.OdDAI_WhereRulesEntitiesValidationTask_isA(swigCPtr), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(sdai_GlobalsPINVOKE.OdDAI_WhereRulesEntitiesValidationTask_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDAI_WhereRulesEntitiesValidationTask createObject() {
    OdDAI_WhereRulesEntitiesValidationTask ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_WhereRulesEntitiesValidationTask>(sdai_GlobalsPINVOKE.OdDAI_WhereRulesEntitiesValidationTask_createObject(), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdDAI_Logical validate(OdDAI_InstanceValidationContext pInstanceCtx, ref OdDAI_ValidationTask.InvalidValidationParamsBase invalidParams) {
    // The raw pointer, or zero for null, is sent by ref, and a copy is kept to detect whether
    // native code swaps it.
    IntPtr native_invalidParams = (invalidParams == null) ? IntPtr.Zero : OdDAI_ValidationTask.InvalidValidationParamsBase.getCPtr(invalidParams).Handle;
    IntPtr memory_invalidParams = native_invalidParams;
    try {
      OdDAI_Logical _result = new OdDAI_Logical(sdai_GlobalsPINVOKE.OdDAI_WhereRulesEntitiesValidationTask_validate(swigCPtr, OdDAI_InstanceValidationContext.getCPtr(pInstanceCtx), ref native_invalidParams), true);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return _result;
    } finally {
      // This runs whether or not the call throws. A returned zero sets invalidParams to null, a
      // different pointer is wrapped anew through Helpers.GetObject, and the same pointer keeps
      // the existing wrapper. For example, an incoming object whose pointer comes back unchanged
      // is left untouched.
      if (native_invalidParams == IntPtr.Zero)
        invalidParams = null;
      else if (native_invalidParams != memory_invalidParams)
        invalidParams = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdDAI_ValidationTask.InvalidValidationParamsBase>(native_invalidParams, true, false);
    }
  }

  public override string description() {
    string ret = sdai_GlobalsPINVOKE.OdDAI_WhereRulesEntitiesValidationTask_description(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(IntPtr ptr) {
    // The method takes a raw pointer rather than a wrapper, so it works on native objects that
    // have no managed instance yet.
    string ret = sdai_GlobalsPINVOKE.OdDAI_WhereRulesEntitiesValidationTask_getRealClassName(ptr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
    }
}

}
}
}
