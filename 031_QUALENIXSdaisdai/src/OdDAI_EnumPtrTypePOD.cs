/*
 * Wraps a native value-type descriptor for enum pointers, forwarding each operation through
 * P/Invoke calls keyed on a stored native handle. After each native call, a pending native
 * exception is rethrown before the result is returned, and Dispose frees the native object only
 * when this wrapper owns it.
 */
namespace QUALENIX.Sdai.sdai {

using System;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

public class OdDAI_EnumPtrTypePOD : OdRxValueTypePOD_OdDAI_EnumPtr {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_EnumPtrTypePOD(nint cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_EnumPtrTypePOD_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static System.Runtime.InteropServices.HandleRef getCPtr(OdDAI_EnumPtrTypePOD obj) {
    // A null wrapper yields a zero handle, so native calls receive a null pointer instead of
    // failing here.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so a repeated Dispose cannot delete twice.
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_EnumPtrTypePOD(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public bool subToValueType(OdRxValueType vt, OdRxValue instance, OdRxValue subVal) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_EnumPtrTypePOD_subToValueType(swigCPtr, OdRxValueType.getCPtr(vt), OdRxValue.getCPtr(instance), OdRxValue.getCPtr(subVal));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool subEqualTo(System.IntPtr a, System.IntPtr b) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_EnumPtrTypePOD_subEqualTo(swigCPtr, a, b);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override IOdRxEnumeration enumeration() {
    System.IntPtr cPtr = sdai_GlobalsPINVOKE.OdDAI_EnumPtrTypePOD_enumeration(swigCPtr);
    // The returned wrapper does not own the native enumeration, so disposing it leaves that object
    // alive.
    IOdRxEnumeration ret = (cPtr == System.IntPtr.Zero) ? null : new IOdRxEnumeration(cPtr, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
