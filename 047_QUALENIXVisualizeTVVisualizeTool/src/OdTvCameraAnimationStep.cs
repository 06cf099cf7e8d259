/*
 * Wraps a native camera animation step so managed code can read and write its camera entity id,
 * frame number and interpolator through properties that forward to native getters and setters. An
 * instance either owns its native object, when made with the parameterless constructor, or only
 * refers to one owned elsewhere. Dispose deletes the native object only in the owning case. Every
 * accessor checks the pending-exception flag right after its native call and rethrows there.
 */
namespace QUALENIX.Visualize.TV_VisualizeTools {

using System;
using System.Runtime.InteropServices;

public class OdTvCameraAnimationStep : IDisposable {
  /// <summary>
  /// HandleRef ties the native pointer to this wrapper, so the wrapper is not collected while a
  /// native call is still using the pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object; it is cleared before the delete, so
  /// a later Dispose cannot delete twice.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvCameraAnimationStep(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvCameraAnimationStep obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdTvCameraAnimationStep() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // After the first call the handle is zero, so a repeated Dispose or a later finalizer run does
    // nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_VisualizeTools_GlobalsPINVOKE.delete_OdTvCameraAnimationStep(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public QUALENIX.Visualize.TV_Visualize.OdTvEntityId camera {
    set {
      TV_VisualizeTools_GlobalsPINVOKE.OdTvCameraAnimationStep_camera_set(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvEntityId.getCPtr(value));
      if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = TV_VisualizeTools_GlobalsPINVOKE.OdTvCameraAnimationStep_camera_get(swigCPtr);
      // The id is wrapped without ownership, so disposing it does not free the step's native id; a
      // zero pointer yields null.
      QUALENIX.Visualize.TV_Visualize.OdTvEntityId ret = (cPtr == IntPtr.Zero) ? null : new QUALENIX.Visualize.TV_Visualize.OdTvEntityId(cPtr, false);
      if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint frame {
    set {
      TV_VisualizeTools_GlobalsPINVOKE.OdTvCameraAnimationStep_frame_set(swigCPtr, value);
      if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = TV_VisualizeTools_GlobalsPINVOKE.OdTvCameraAnimationStep_frame_get(swigCPtr);
      if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public QUALENIX.Visualize.TV_Visualize.OdTvAnimationAction_Interpolator interpol {
    set {
      // The interpolator crosses as its int value, and the getter casts it back to the enum.
      TV_VisualizeTools_GlobalsPINVOKE.OdTvCameraAnimationStep_interpol_set(swigCPtr, (int)value);
      if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = TV_VisualizeTools_GlobalsPINVOKE.OdTvCameraAnimationStep_interpol_get(swigCPtr);
      if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (QUALENIX.Visualize.TV_Visualize.OdTvAnimationAction_Interpolator)ret;
    } 
  }

  /// <summary>
  /// Passing true makes this wrapper own the new native step and free it in Dispose.
  /// </summary>
  public OdTvCameraAnimationStep() : this(TV_VisualizeTools_GlobalsPINVOKE.new_OdTvCameraAnimationStep(), true) {
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
