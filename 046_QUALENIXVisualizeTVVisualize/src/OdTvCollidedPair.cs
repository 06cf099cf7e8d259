/*
 * Holds a native pair of sub-item paths and a distance between them. The pair can be created empty
 * and filled later through initialize, with or without a distance. first() and second() return
 * wrappers that do not own the paths they point to. Disposal deletes the native pair only when
 * this wrapper created or was given ownership of it.
 */
namespace QUALENIX.Visualize.TV_Visualize {

using System;
using System.Runtime.InteropServices;

public class OdTvCollidedPair : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvCollidedPair(IntPtr cPtr, bool cMemoryOwn) {
    // cMemoryOwn decides whether Dispose deletes the native pair; the public no-argument
    // constructor always passes true.
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvCollidedPair obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdTvCollidedPair() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps the owned check, the delete and the handle reset together. The handle is
    // zeroed after the first run, so later calls, including the one from the finalizer, do
    // nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvCollidedPair(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Allocates an empty native pair owned by this wrapper; use initialize afterwards to set its
  /// contents.
  /// </summary>
  public OdTvCollidedPair() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvCollidedPair(), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void initialize(OdTvSubItemPath first, OdTvSubItemPath second, double distance) {
    // Null paths are sent as zero handles through OdTvSubItemPath.getCPtr.
    TV_Visualize_GlobalsPINVOKE.OdTvCollidedPair_initialize__SWIG_0(swigCPtr, OdTvSubItemPath.getCPtr(first), OdTvSubItemPath.getCPtr(second), distance);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void initialize(OdTvSubItemPath first, OdTvSubItemPath second) {
    // This overload passes no distance, so the distance stored is whatever the native two-argument
    // initialize leaves.
    TV_Visualize_GlobalsPINVOKE.OdTvCollidedPair_initialize__SWIG_1(swigCPtr, OdTvSubItemPath.getCPtr(first), OdTvSubItemPath.getCPtr(second));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdTvSubItemPath first() {
    // The returned OdTvSubItemPath does not own its native object, so disposing it frees nothing.
    OdTvSubItemPath ret = new OdTvSubItemPath(TV_Visualize_GlobalsPINVOKE.OdTvCollidedPair_first(swigCPtr), false);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdTvSubItemPath second() {
    OdTvSubItemPath ret = new OdTvSubItemPath(TV_Visualize_GlobalsPINVOKE.OdTvCollidedPair_second(swigCPtr), false);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double distance() {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvCollidedPair_distance(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
