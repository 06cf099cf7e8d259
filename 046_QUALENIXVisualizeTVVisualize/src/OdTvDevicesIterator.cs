/*
 * Exposes a native devices iterator to managed code, adding device retrieval and positioning to
 * the OdTvIterator it extends. Each method passes the stored handle to native code, then rethrows
 * any exception the native side left pending. Dispose deletes the native object only while this
 * wrapper owns it.
 */
namespace QUALENIX.Visualize.TV_Visualize {

using System;
using System.Runtime.InteropServices;

public class OdTvDevicesIterator : OdTvIterator {
  private new HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvDevicesIterator(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvDevicesIterator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvDevicesIterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Ownership is cleared before the delete, so a repeated Dispose only zeros the handle.
    // base.Dispose then runs under the same lock.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvDevicesIterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public virtual OdTvGsDeviceId getDevice(ref QUALENIX.Visualize.TV_Visualize.OdTvResult rc) {
    // Both overloads wrap the result with ownership set, so disposing the returned id frees its
    // native object. In this overload, rc receives the native result code.
    OdTvGsDeviceId ret = new OdTvGsDeviceId(TV_Visualize_GlobalsPINVOKE.OdTvDevicesIterator_getDevice__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvGsDeviceId getDevice() {
    OdTvGsDeviceId ret = new OdTvGsDeviceId(TV_Visualize_GlobalsPINVOKE.OdTvDevicesIterator_getDevice__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual QUALENIX.Visualize.TV_Visualize.OdTvResult seek(OdTvGsDeviceId deviceId) {
    QUALENIX.Visualize.TV_Visualize.OdTvResult ret = (QUALENIX.Visualize.TV_Visualize.OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvDevicesIterator_seek(swigCPtr, OdTvGsDeviceId.getCPtr(deviceId));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(IntPtr ptr) {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvDevicesIterator_getRealClassName(ptr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
