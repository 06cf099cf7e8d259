/*
 * Gives managed code control of a native camera walker that moves and turns a camera entity.
 * setCamera hands the walker a camera id, and the move and turn calls take no camera argument, so
 * the camera they act on is the one held by the native walker. Each method forwards its arguments
 * through the interop layer and returns the native result code cast to OdTvResult. A failing
 * result code does not throw; only a pending native exception does, and every method checks for
 * one right after its call. Ownership and disposal work as in the animation step wrapper, so only
 * an owning instance deletes its native walker.
 */
namespace QUALENIX.Visualize.TV_VisualizeTools {

using System;
using System.Runtime.InteropServices;

public class OdTvCameraWalker : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for as long as a native call is using the pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Set only for walkers built by the parameterless constructor or passed true; it decides whether
  /// Dispose deletes the native walker.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvCameraWalker(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvCameraWalker obj) {
    // A null walker maps to a zero handle instead of throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdTvCameraWalker() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The handle is reset to zero inside the lock, so Dispose and the finalizer can each run
    // without deleting twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_VisualizeTools_GlobalsPINVOKE.delete_OdTvCameraWalker(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The new native walker is owned by this wrapper and freed in Dispose.
  /// </summary>
  public OdTvCameraWalker() : this(TV_VisualizeTools_GlobalsPINVOKE.new_OdTvCameraWalker(), true) {
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public QUALENIX.Visualize.TV_Visualize.OdTvResult setCamera(QUALENIX.Visualize.TV_Visualize.OdTvEntityId cameraId) {
    // A null cameraId is turned into a zero handle by getCPtr before the native call.
    int ret = TV_VisualizeTools_GlobalsPINVOKE.OdTvCameraWalker_setCamera(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvEntityId.getCPtr(cameraId));
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Callers must inspect this code themselves, because a failing result comes back as a value
    // and not as an exception.
    return (QUALENIX.Visualize.TV_Visualize.OdTvResult)ret;
  }

  public QUALENIX.Visualize.TV_Visualize.OdTvEntityId camera() {
    // The id is wrapped with ownership, so each call returns a new object that frees its own
    // native copy when disposed, and a wrapper is returned even for a zero pointer.
    QUALENIX.Visualize.TV_Visualize.OdTvEntityId ret = new QUALENIX.Visualize.TV_Visualize.OdTvEntityId(TV_VisualizeTools_GlobalsPINVOKE.OdTvCameraWalker_camera(swigCPtr), true);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public QUALENIX.Visualize.TV_Visualize.OdTvResult move(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d moveVector) {
    int ret = TV_VisualizeTools_GlobalsPINVOKE.OdTvCameraWalker_move(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(moveVector));
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Visualize.TV_Visualize.OdTvResult)ret;
  }

  public QUALENIX.Visualize.TV_Visualize.OdTvResult turn(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d axis, double angle) {
    // Unlike the four directional turns below, this one takes its rotation axis from the caller
    // along with the angle.
    int ret = TV_VisualizeTools_GlobalsPINVOKE.OdTvCameraWalker_turn(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(axis), angle);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Visualize.TV_Visualize.OdTvResult)ret;
  }

  public QUALENIX.Visualize.TV_Visualize.OdTvResult moveForward(double moveDistance) {
    // The distance is forwarded as given; the managed side checks neither its sign nor zero.
    int ret = TV_VisualizeTools_GlobalsPINVOKE.OdTvCameraWalker_moveForward(swigCPtr, moveDistance);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Visualize.TV_Visualize.OdTvResult)ret;
  }

  /// <summary>
  /// This and the move methods that follow repeat moveForward's pattern, differing only in which
  /// native entry point they call.
  /// </summary>
  public QUALENIX.Visualize.TV_Visualize.OdTvResult moveBackward(double moveDistance) {
    int ret = TV_VisualizeTools_GlobalsPINVOKE.OdTvCameraWalker_moveBackward(swigCPtr, moveDistance);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Visualize.TV_Visualize.OdTvResult)ret;
  }

  public QUALENIX.Visualize.TV_Visualize.OdTvResult moveLeft(double moveDistance) {
    int ret = TV_VisualizeTools_GlobalsPINVOKE.OdTvCameraWalker_moveLeft(swigCPtr, moveDistance);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Visualize.TV_Visualize.OdTvResult)ret;
  }

  public QUALENIX.Visualize.TV_Visualize.OdTvResult moveRight(double moveDistance) {
    int ret = TV_VisualizeTools_GlobalsPINVOKE.OdTvCameraWalker_moveRight(swigCPtr, moveDistance);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Visualize.TV_Visualize.OdTvResult)ret;
  }

  public QUALENIX.Visualize.TV_Visualize.OdTvResult moveUp(double moveDistance) {
    int ret = TV_VisualizeTools_GlobalsPINVOKE.OdTvCameraWalker_moveUp(swigCPtr, moveDistance);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Visualize.TV_Visualize.OdTvResult)ret;
  }

  public QUALENIX.Visualize.TV_Visualize.OdTvResult moveDown(double moveDistance) {
    int ret = TV_VisualizeTools_GlobalsPINVOKE.OdTvCameraWalker_moveDown(swigCPtr, moveDistance);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Visualize.TV_Visualize.OdTvResult)ret;
  }

  /// <summary>
  /// The angle is passed through unchanged, with no unit conversion or range check on the managed
  /// side.
  /// </summary>
  public QUALENIX.Visualize.TV_Visualize.OdTvResult turnLeft(double angle) {
    int ret = TV_VisualizeTools_GlobalsPINVOKE.OdTvCameraWalker_turnLeft(swigCPtr, angle);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Visualize.TV_Visualize.OdTvResult)ret;
  }

  public QUALENIX.Visualize.TV_Visualize.OdTvResult turnRight(double angle) {
    int ret = TV_VisualizeTools_GlobalsPINVOKE.OdTvCameraWalker_turnRight(swigCPtr, angle);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Visualize.TV_Visualize.OdTvResult)ret;
  }

  public QUALENIX.Visualize.TV_Visualize.OdTvResult turnUp(double angle) {
    int ret = TV_VisualizeTools_GlobalsPINVOKE.OdTvCameraWalker_turnUp(swigCPtr, angle);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Visualize.TV_Visualize.OdTvResult)ret;
  }

  public QUALENIX.Visualize.TV_Visualize.OdTvResult turnDown(double angle) {
    int ret = TV_VisualizeTools_GlobalsPINVOKE.OdTvCameraWalker_turnDown(swigCPtr, angle);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // The int is cast directly, so a code with no named OdTvResult member still comes back as that
    // numeric value.
    return (QUALENIX.Visualize.TV_Visualize.OdTvResult)ret;
  }

}

}
