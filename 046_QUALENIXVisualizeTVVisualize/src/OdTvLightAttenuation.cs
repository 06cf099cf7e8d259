/*
 * Wraps a native light attenuation settings object, holding its pointer in swigCPtr and deleting
 * it when this wrapper owns it. The public constructors create a native object and always take
 * ownership, while the IntPtr constructor adopts an existing pointer with the ownership the caller
 * states. Each accessor calls the native side and rethrows any pending native exception. Unlike in
 * OdTvLight, these setters return nothing, so errors surface only as exceptions. Dispose and the
 * finalizer share one release path that deletes the native object at most once.
 */
namespace QUALENIX.Visualize.TV_Visualize {

using System;
using System.Runtime.InteropServices;

public class OdTvLightAttenuation : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object. The flag is cleared before the delete, so a
  /// later call skips it.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();

  /// <summary>
  /// Adopts a pointer without checking for a pending exception. The public constructors chain here
  /// and do that check afterwards.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvLightAttenuation(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdTvLightAttenuation obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object for wrappers that were never disposed, using the same path as
  /// Dispose.
  /// </summary>
  ~OdTvLightAttenuation() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Called after the release so the finalizer does not repeat the work.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the object was already released or was never set, so nothing is
      // deleted.
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvLightAttenuation(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public OdTvLightAttenuation() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvLightAttenuation__SWIG_0(), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owned native object from params_. A null params_ reaches the native call as a
  /// zero handle through getCPtr.
  /// </summary>
  public OdTvLightAttenuation(OdTvLightAttenuation params_) : this(TV_Visualize_GlobalsPINVOKE.new_OdTvLightAttenuation__SWIG_1(OdTvLightAttenuation.getCPtr(params_)), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setAttenuationType(OdTvLightAttenuation_AttenuationType type) {
    TV_Visualize_GlobalsPINVOKE.OdTvLightAttenuation_setAttenuationType(swigCPtr, (int)type);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdTvLightAttenuation_AttenuationType getAttenuationType() {
    OdTvLightAttenuation_AttenuationType ret = (OdTvLightAttenuation_AttenuationType)TV_Visualize_GlobalsPINVOKE.OdTvLightAttenuation_getAttenuationType(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setUseLimits(bool on) {
    TV_Visualize_GlobalsPINVOKE.OdTvLightAttenuation_setUseLimits(swigCPtr, on);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getUseLimits() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvLightAttenuation_getUseLimits(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both limits go in one call and are read back separately through getStartLimit and getEndLimit.
  /// </summary>
  public void setLimits(double startlim, double endlim) {
    TV_Visualize_GlobalsPINVOKE.OdTvLightAttenuation_setLimits(swigCPtr, startlim, endlim);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getStartLimit() {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvLightAttenuation_getStartLimit(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getEndLimit() {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvLightAttenuation_getEndLimit(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
