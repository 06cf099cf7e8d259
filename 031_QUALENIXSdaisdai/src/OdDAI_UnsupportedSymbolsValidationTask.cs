/*
 * Wraps a native unsupported-symbols instance validation task so .NET code can create it, query
 * its runtime class, read its description and run validate. Unlike the healer, it registers no
 * director callbacks, so each override calls the native method straight through
 * sdai_GlobalsPINVOKE and then rethrows any pending native exception. validate passes its
 * invalidParams argument by reference as a raw pointer. Afterwards it rebuilds the managed
 * reference from whatever pointer the native call left behind.
 */
namespace QUALENIX.Sdai.sdai {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

public class OdDAI_UnsupportedSymbolsValidationTask : OdDAI_InstanceValidationTask {
  /// <summary>
  /// Native pointer typed as this class, replaced by a zero handle after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  private System.Object locker = new System.Object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDAI_UnsupportedSymbolsValidationTask(IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_UnsupportedSymbolsValidationTask_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDAI_UnsupportedSymbolsValidationTask obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The ownership flag is cleared before the delete, so repeated Dispose calls delete the native
    // object at most once.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_UnsupportedSymbolsValidationTask(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdDAI_UnsupportedSymbolsValidationTask cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDAI_UnsupportedSymbolsValidationTask ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_UnsupportedSymbolsValidationTask>(sdai_GlobalsPINVOKE.OdDAI_UnsupportedSymbolsValidationTask_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(sdai_GlobalsPINVOKE.OdDAI_UnsupportedSymbolsValidationTask_desc(), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(sdai_GlobalsPINVOKE.OdDAI_UnsupportedSymbolsValidationTask_isA(swigCPtr), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(sdai_GlobalsPINVOKE.OdDAI_UnsupportedSymbolsValidationTask_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDAI_UnsupportedSymbolsValidationTask createObject() {
    // Wraps the pointer returned by the native factory, with the usual pending-exception check.
    OdDAI_UnsupportedSymbolsValidationTask ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_UnsupportedSymbolsValidationTask>(sdai_GlobalsPINVOKE.OdDAI_UnsupportedSymbolsValidationTask_createObject(), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdDAI_Logical validate(OdDAI_InstanceValidationContext pInstanceCtx, ref OdDAI_ValidationTask.InvalidValidationParamsBase invalidParams) {
    // A null argument is sent as a zero pointer. The original pointer is saved so the code can
    // detect whether the native call replaced it.
    IntPtr swig_ptrTo_invalidParams = invalidParams == null ? System.IntPtr.Zero : OdDAI_ValidationTask.InvalidValidationParamsBase.getCPtr(invalidParams).Handle;
    System.IntPtr ptrToCpointer_invalidParams = swig_ptrTo_invalidParams;
    try {
      OdDAI_Logical ret = new OdDAI_Logical(sdai_GlobalsPINVOKE.OdDAI_UnsupportedSymbolsValidationTask_validate(swigCPtr, OdDAI_InstanceValidationContext.getCPtr(pInstanceCtx), ref swig_ptrTo_invalidParams), true);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      // This block runs even when the native call or the pending-exception check throws. If zero
      // comes back, invalidParams becomes null. If the original pointer P comes back as a
      // different pointer Q, Q is wrapped in a new managed object. If P comes back unchanged, the
      // caller's existing object is left untouched.
      if (swig_ptrTo_invalidParams == System.IntPtr.Zero) {
        invalidParams = null;
      } else {
        if (swig_ptrTo_invalidParams != ptrToCpointer_invalidParams) {
          invalidParams = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdDAI_ValidationTask.InvalidValidationParamsBase>(swig_ptrTo_invalidParams, true, false);
        }
      }
    }
  }

  public override string description() {
    // Returns the native description string, but only after the pending-exception check has run.
    string ret = sdai_GlobalsPINVOKE.OdDAI_UnsupportedSymbolsValidationTask_description(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(IntPtr ptr) {
    // Static lookup on a raw pointer, so it needs no wrapper instance.
    string ret = sdai_GlobalsPINVOKE.OdDAI_UnsupportedSymbolsValidationTask_getRealClassName(ptr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
