/*
 * Wraps a native validation task for the STRING_WIDTH WHERE rule so managed code can create it,
 * cast to it, run it and release it. Every method forwards to a native entry point in
 * sdai_GlobalsPINVOKE and then checks for an error that the native side recorded as pending,
 * rethrowing it as a managed exception. The native pointer lives in swigCPtr, and Dispose deletes
 * the native object only when this wrapper owns it.
 */
namespace QUALENIX.Sdai.sdai {

using System;

/// <summary>
/// Instance validation task of the STRING_WIDTH WHERE rule.
/// </summary>
public class OdDAI_StringWidthValidationTask : OdDAI_InstanceValidationTask {
  /// <summary>
  /// Points at this derived type, while the base class keeps the upcast pointer; HandleRef keeps
  /// the wrapper alive for the length of each native call that receives it.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_StringWidthValidationTask(IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_StringWidthValidationTask_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDAI_StringWidthValidationTask obj) {
    // A null wrapper maps to a zero handle, so native calls get a null pointer instead of the
    // managed code throwing.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }


  protected override void Dispose(bool disposing) {
    lock(this) {
      // The handle is reset to zero after release, so a second Dispose skips the native work and
      // only reaches base.Dispose.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete call so the native object can't be
          // deleted twice.
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_StringWidthValidationTask(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdDAI_StringWidthValidationTask cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDAI_StringWidthValidationTask ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_StringWidthValidationTask>(sdai_GlobalsPINVOKE.OdDAI_StringWidthValidationTask_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // A native failure is stored as pending rather than thrown across the boundary; checking right
    // after the call surfaces it as a managed exception.
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    // This static call needs no instance and gives the descriptor of this type; isA below asks the
    // instance itself.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(sdai_GlobalsPINVOKE.OdDAI_StringWidthValidationTask_desc(), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Determine the class of this instance with a protocol service.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(sdai_GlobalsPINVOKE.OdDAI_StringWidthValidationTask_isA(swigCPtr), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Provide the cast of the protocol using the class of the protocol.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // A null protocolClass is passed as a zero pointer through getCPtr.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(sdai_GlobalsPINVOKE.OdDAI_StringWidthValidationTask_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDAI_StringWidthValidationTask createObject() {
    OdDAI_StringWidthValidationTask ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_StringWidthValidationTask>(sdai_GlobalsPINVOKE.OdDAI_StringWidthValidationTask_createObject(), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Validate an instance against the STRING_WIDTH WHERE rule.
  /// </summary>
  public override OdDAI_Logical validate(OdDAI_InstanceValidationContext pInstanceCtx, ref OdDAI_ValidationTask.InvalidValidationParamsBase invalidParams) {
    // The caller's params object goes in as a raw pointer, or zero for null, so the native call
    // can replace it through the reference.
    IntPtr swig_ptrTo_invalidParams = (invalidParams == null) ? IntPtr.Zero : OdDAI_ValidationTask.InvalidValidationParamsBase.getCPtr(invalidParams).Handle;
// The original pointer is kept to tell whether the native call swapped the object.
IntPtr swig_ptrToOrg_invalidParams = swig_ptrTo_invalidParams;
    try {
      OdDAI_Logical ret = new OdDAI_Logical(sdai_GlobalsPINVOKE.OdDAI_StringWidthValidationTask_validate(swigCPtr, OdDAI_InstanceValidationContext.getCPtr(pInstanceCtx), ref swig_ptrTo_invalidParams), true);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      // This runs even when an exception is thrown: a zero pointer sets the caller's variable to
      // null, a changed pointer is wrapped in a new managed object, and an unchanged one leaves
      // the caller's object as it was.
      if (swig_ptrTo_invalidParams == IntPtr.Zero) invalidParams = null; else if (swig_ptrTo_invalidParams != swig_ptrToOrg_invalidParams) invalidParams = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdDAI_ValidationTask.InvalidValidationParamsBase>(swig_ptrTo_invalidParams, true, false);
    }
  }

  /// <summary>
  /// Provide the task description.
  /// </summary>
  public override string description() {
    string ret = sdai_GlobalsPINVOKE.OdDAI_StringWidthValidationTask_description(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(IntPtr ptr) {
    // The pointer is passed raw, so a subclass can query a native object before wrapping it.
    string ret = sdai_GlobalsPINVOKE.OdDAI_StringWidthValidationTask_getRealClassName(ptr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
