/*
 * Wraps a native OdDAI_EnumTypePOD object behind swigCPtr and forwards two value conversions to
 * it. Each conversion returns the native call's boolean after rethrowing any exception the call
 * left pending. Every argument goes through its own getCPtr, so a null argument reaches native
 * code as a zero pointer. Only the IntPtr constructor exists here, so the caller's flag decides
 * whether Dispose deletes the native object.
 */
namespace QUALENIX.Sdai.sdai {

using System;
using System.Runtime.InteropServices;

public class OdDAI_EnumTypePOD : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_EnumTypePOD(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDAI_EnumTypePOD obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdDAI_EnumTypePOD() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Cleared before deletion so that a second disposal, which also finds the handle zeroed,
        // cannot delete the object again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_EnumTypePOD(swigCPtr);
        }
        // Zeroed even for a non-owned object, so this wrapper stops passing a pointer it no longer
        // tracks.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public bool subToValueType(QUALENIX.Kernel.TD_RootIntegrated.OdRxValueType vt, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue instance, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue subVal) {
    // The boolean is whatever the native call reports; a native error instead surfaces as the
    // rethrown pending exception.
    bool ret = sdai_GlobalsPINVOKE.OdDAI_EnumTypePOD_subToValueType(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxValueType.getCPtr(vt), QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(instance), QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(subVal));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool subFromValueType(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue instance) {
    // Both arguments pass through getCPtr, so a null one arrives natively as a zero pointer rather
    // than failing here.
    bool ret = sdai_GlobalsPINVOKE.OdDAI_EnumTypePOD_subFromValueType(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from), QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(instance));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
