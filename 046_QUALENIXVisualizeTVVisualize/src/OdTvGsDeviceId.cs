/*
 * Wraps a native device identifier for managed code. The constructor keeps the raw native pointer
 * and passes an upcast pointer to the OdTvId base. The openObject overloads ask native code to
 * open the device, then rethrow any exception left pending by that call. Dispose deletes the
 * native object at most once, and only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
namespace QUALENIX.Visualize.TV_Visualize {

public class OdTvGsDeviceId : OdTvId {
  private HandleRef swigCPtr;
  private Object locker = new Object();
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvGsDeviceId(IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvGsDeviceId_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvGsDeviceId obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer rather than
    // failing on a null reference.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // Clearing the flag before deleting, and zeroing the handle below, make a repeated
          // Dispose skip the native delete.
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvGsDeviceId(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base cleanup runs even when the handle was already zero.
      base.Dispose(disposing);
    }
  }

  public OdTvGsDevice openObject(OdTv_OpenMode mode, ref OdTvResult rc) {
    // The native call writes its result code into rc.
    OdTvGsDevice ret = Helpers.GetObject<OdTvGsDevice>(TV_Visualize_GlobalsPINVOKE.OdTvGsDeviceId_openObject__SWIG_0(swigCPtr, (int)mode, ref rc), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdTvGsDevice openObject(OdTv_OpenMode mode) {
    OdTvGsDevice ret = Helpers.GetObject<OdTvGsDevice>(TV_Visualize_GlobalsPINVOKE.OdTvGsDeviceId_openObject__SWIG_1(swigCPtr, (int)mode), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdTvGsDevice openObject() {
    OdTvGsDevice ret = Helpers.GetObject<OdTvGsDevice>(TV_Visualize_GlobalsPINVOKE.OdTvGsDeviceId_openObject__SWIG_2(swigCPtr), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This constructor creates a new native identifier and owns it.
  /// </summary>
  public OdTvGsDeviceId() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvGsDeviceId(), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
