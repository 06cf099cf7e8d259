/*
 * Wraps a native camera action that groups four animation action ids, for position, target, up
 * direction and fields. These are exposed as read-write properties, and action gives indexed
 * access to the ids. Getters return non-owning wrappers around the native id, or null when the
 * native side returns a zero pointer. Every native call is followed by a check that rethrows any
 * exception the native side left pending. Dispose deletes the native object only when this wrapper
 * owns it, and at most once.
 */
namespace QUALENIX.Visualize.TV_VisualizeTools {

using System;
using System.Runtime.InteropServices;

public class OdTvCameraAction : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer; with cMemoryOwn false, Dispose leaves the native object
  /// alive.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvCameraAction(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle rather than throwing on the field access.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvCameraAction obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdTvCameraAction() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Clearing ownership before the native delete and zeroing the handle afterwards makes any
  /// repeated call a no-op.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          TV_VisualizeTools_GlobalsPINVOKE.delete_OdTvCameraAction(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public QUALENIX.Visualize.TV_Visualize.OdTvAnimationActionId positionAction {
    set {
      // The value is passed to native code as its handle; the native side is then responsible for
      // what it does with it.
      TV_VisualizeTools_GlobalsPINVOKE.OdTvCameraAction_positionAction_set(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvAnimationActionId.getCPtr(value));
      if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = TV_VisualizeTools_GlobalsPINVOKE.OdTvCameraAction_positionAction_get(swigCPtr);
      // Built with ownership false, so disposing the returned id never deletes the native data
      // behind it; a zero pointer yields null instead of a wrapper.
      QUALENIX.Visualize.TV_Visualize.OdTvAnimationActionId ret = (cPtr == IntPtr.Zero) ? null : new QUALENIX.Visualize.TV_Visualize.OdTvAnimationActionId(cPtr, false);
      if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public QUALENIX.Visualize.TV_Visualize.OdTvAnimationActionId targetAction {
    set {
      TV_VisualizeTools_GlobalsPINVOKE.OdTvCameraAction_targetAction_set(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvAnimationActionId.getCPtr(value));
      if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = TV_VisualizeTools_GlobalsPINVOKE.OdTvCameraAction_targetAction_get(swigCPtr);
      QUALENIX.Visualize.TV_Visualize.OdTvAnimationActionId ret = (cPtr == IntPtr.Zero) ? null : new QUALENIX.Visualize.TV_Visualize.OdTvAnimationActionId(cPtr, false);
      if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public QUALENIX.Visualize.TV_Visualize.OdTvAnimationActionId upAction {
    set {
      TV_VisualizeTools_GlobalsPINVOKE.OdTvCameraAction_upAction_set(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvAnimationActionId.getCPtr(value));
      if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = TV_VisualizeTools_GlobalsPINVOKE.OdTvCameraAction_upAction_get(swigCPtr);
      QUALENIX.Visualize.TV_Visualize.OdTvAnimationActionId ret = (cPtr == IntPtr.Zero) ? null : new QUALENIX.Visualize.TV_Visualize.OdTvAnimationActionId(cPtr, false);
      if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public QUALENIX.Visualize.TV_Visualize.OdTvAnimationActionId fieldsAction {
    set {
      TV_VisualizeTools_GlobalsPINVOKE.OdTvCameraAction_fieldsAction_set(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvAnimationActionId.getCPtr(value));
      if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = TV_VisualizeTools_GlobalsPINVOKE.OdTvCameraAction_fieldsAction_get(swigCPtr);
      QUALENIX.Visualize.TV_Visualize.OdTvAnimationActionId ret = (cPtr == IntPtr.Zero) ? null : new QUALENIX.Visualize.TV_Visualize.OdTvAnimationActionId(cPtr, false);
      if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public QUALENIX.Visualize.TV_Visualize.OdTvAnimationActionId action(byte ind) {
    // Unlike the property getters, the result owns its native pointer and is constructed even when
    // that pointer is zero, so this method never returns null.
    QUALENIX.Visualize.TV_Visualize.OdTvAnimationActionId ret = new QUALENIX.Visualize.TV_Visualize.OdTvAnimationActionId(TV_VisualizeTools_GlobalsPINVOKE.OdTvCameraAction_action(swigCPtr, ind), true);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates and owns a new native camera action; unlike OdTvAnimation it wires up no callback
  /// delegates.
  /// </summary>
  public OdTvCameraAction() : this(TV_VisualizeTools_GlobalsPINVOKE.new_OdTvCameraAction(), true) {
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
