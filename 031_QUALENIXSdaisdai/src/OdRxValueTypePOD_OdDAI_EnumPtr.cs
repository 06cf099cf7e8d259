/*
 * Wraps a native value-type object through P/Invoke, passing its stored pointer to each native
 * call and rethrowing any pending native exception after the call. The constructor gives the base
 * the upcast pointer, and Dispose deletes the native object only if this wrapper owns it.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace QUALENIX.Sdai.sdai {

public class OdRxValueTypePOD_OdDAI_EnumPtr : QUALENIX.Kernel.TD_RootIntegrated.OdRxValueType {
  private HandleRef swigCPtr;
  private object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdRxValueTypePOD_OdDAI_EnumPtr(IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdRxValueTypePOD_OdDAI_EnumPtr_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdRxValueTypePOD_OdDAI_EnumPtr obj) {
    // A null wrapper yields a zero handle, so native code receives a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Clearing ownership before the delete and zeroing swigCPtr afterwards make a repeated
        // Dispose skip deletion.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdRxValueTypePOD_OdDAI_EnumPtr(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public virtual string subToString(IntPtr arg0, QUALENIX.Kernel.TD_RootIntegrated.OdRxValueType_StringFormat arg1) {
    string ret = sdai_GlobalsPINVOKE.OdRxValueTypePOD_OdDAI_EnumPtr_subToString(swigCPtr, arg0, (int)arg1);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool subEqualTo(IntPtr arg0, IntPtr arg1) {
    bool ret = sdai_GlobalsPINVOKE.OdRxValueTypePOD_OdDAI_EnumPtr_subEqualTo(swigCPtr, arg0, arg1);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdRxValue createValue() {
    // The false flag makes the returned wrapper non-owning.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(sdai_GlobalsPINVOKE.OdRxValueTypePOD_OdDAI_EnumPtr_createValue(swigCPtr), false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
