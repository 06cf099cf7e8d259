/*
 * Holds a native collision options object: detection type, selection level, tolerance, whether
 * distance is calculated and whether view extents are ignored. Each getter and setter forwards to
 * TV_Visualize_GlobalsPINVOKE through swigCPtr and then rethrows any pending native exception.
 * Enum values cross to native as ints and are cast back on read. The public constructor allocates
 * the native object and owns it, so Dispose or the finalizer deletes it exactly once.
 */
namespace QUALENIX.Visualize.TV_Visualize
{

using System;
using System.Runtime.InteropServices;



public class OdTvCollisionOptions : System.IDisposable {
  /// <summary>
  /// Handle to the native options; it becomes a zero handle after Dispose.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose should delete the native object; it is cleared before deleting to prevent a
  /// second delete.
  /// </summary>
  protected bool swigCMemOwn;

  private object locker = new object();



  /// <summary>
  /// Wraps an existing pointer; with cMemoryOwn false, Dispose only drops the handle.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvCollisionOptions(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null options object maps to a zero handle for native calls.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static System.Runtime.InteropServices.HandleRef getCPtr(OdTvCollisionOptions obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdTvCollisionOptions() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Runs the same way from the finalizer and from Dispose(); the zero-handle check makes repeated
  /// calls harmless.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvCollisionOptions(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Unlike the list constructors, this one always takes ownership, with no memory transaction
  /// involved.
  /// </summary>
  public OdTvCollisionOptions() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvCollisionOptions(), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdTvCollisionOptions_CollisionDetectionType type() {
    OdTvCollisionOptions_CollisionDetectionType ret = (OdTvCollisionOptions_CollisionDetectionType)TV_Visualize_GlobalsPINVOKE.OdTvCollisionOptions_type(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum is sent as its int value; reading it back goes through type().
  /// </summary>
  public void setType(OdTvCollisionOptions_CollisionDetectionType t) {
    TV_Visualize_GlobalsPINVOKE.OdTvCollisionOptions_setType(swigCPtr, (int)t);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdTvSelectionOptions_Level level() {
    OdTvSelectionOptions_Level ret = (OdTvSelectionOptions_Level)TV_Visualize_GlobalsPINVOKE.OdTvCollisionOptions_level(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setLevel(OdTvSelectionOptions_Level l) {
    TV_Visualize_GlobalsPINVOKE.OdTvCollisionOptions_setLevel(swigCPtr, (int)l);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public double tolerance() {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvCollisionOptions_tolerance(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The tolerance is forwarded unchanged; the managed side does not check its range.
  /// </summary>
  public void setTolerance(double tol) {
    TV_Visualize_GlobalsPINVOKE.OdTvCollisionOptions_setTolerance(swigCPtr, tol);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool calculateDistance() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvCollisionOptions_calculateDistance(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setCalculateDistance(bool bCalc) {
    TV_Visualize_GlobalsPINVOKE.OdTvCollisionOptions_setCalculateDistance(swigCPtr, bCalc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ignoreViewExtents() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvCollisionOptions_ignoreViewExtents(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the flag that ignoreViewExtents() later reads back.
  /// </summary>
  public void setIgnoreViewExtents(bool bIgnore) {
    TV_Visualize_GlobalsPINVOKE.OdTvCollisionOptions_setIgnoreViewExtents(swigCPtr, bIgnore);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
}
}
