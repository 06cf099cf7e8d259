/*
 * Wraps a native identifier of an animation container: openObject passes the stored pointer and an
 * open mode to the native side, and wraps the returned pointer as an OdTvAnimationContainer
 * through Helpers.GetObject, rethrowing any pending native exception. The default constructor
 * creates an owned native id, and disposal frees it only while owned, zeroes the handle, then
 * calls the base.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Visualize.TV_Visualize {

public class OdTvAnimationContainerId : OdTvId {
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvAnimationContainerId(IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvAnimationContainerId_SWIGUpcast(cPtr), cMemoryOwn) {
    // The base gets the upcast pointer while this field keeps the pointer as this type.
    swigCPtr = new HandleRef(this, cPtr);
  }

  object locker = new object();


  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvAnimationContainerId obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // swigCMemOwn is cleared before the native delete, so repeated Dispose calls delete at most
    // once.
    lock (this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvAnimationContainerId(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public OdTvAnimationContainer openObject(OdTv_OpenMode mode, ref OdTvResult rc) {
    // The mode enum is sent as its int value, and rc receives the native status.
    OdTvAnimationContainer ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvAnimationContainer>(TV_Visualize_GlobalsPINVOKE.OdTvAnimationContainerId_openObject__SWIG_0(swigCPtr, (int)mode, ref rc), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdTvAnimationContainer openObject(OdTv_OpenMode mode) {
    OdTvAnimationContainer ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvAnimationContainer>(TV_Visualize_GlobalsPINVOKE.OdTvAnimationContainerId_openObject__SWIG_1(swigCPtr, (int)mode), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overloads without a mode or rc call separate native entry points instead of forwarding with
  /// defaults.
  /// </summary>
  public OdTvAnimationContainer openObject() {
    OdTvAnimationContainer ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvAnimationContainer>(TV_Visualize_GlobalsPINVOKE.OdTvAnimationContainerId_openObject__SWIG_2(swigCPtr), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdTvAnimationContainerId() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvAnimationContainerId(), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
