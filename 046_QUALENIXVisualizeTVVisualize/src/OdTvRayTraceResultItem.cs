/*
 * Holds one ray-trace result as a native object made of a sub-item path and an intersection point.
 * initialize writes both values, and getPath and getIntersectionPoint read them back. Unlike the
 * other wrappers here it has no base class, so it carries its own ownership flag and implements
 * IDisposable with a finalizer as fallback.
 */
namespace QUALENIX.Visualize.TV_Visualize {
    using System;
    using System.Runtime.InteropServices;
    using QUALENIX.Kernel.TD_RootIntegrated;

public class OdTvRayTraceResultItem : global::System.IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native object; cleared once it has been deleted.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvRayTraceResultItem(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvRayTraceResultItem obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization, and then frees
  /// the native object on the finalizer thread.
  /// </summary>
  ~OdTvRayTraceResultItem() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvRayTraceResultItem(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates and owns a new native item; its contents are set with initialize.
  /// </summary>
  public OdTvRayTraceResultItem() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvRayTraceResultItem(), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns nothing, so failures surface only as exceptions.
  /// </summary>
  public void initialize(OdTvSubItemPath path, OdGePoint3d intersectionPt) {
    TV_Visualize_GlobalsPINVOKE.OdTvRayTraceResultItem_initialize(swigCPtr, OdTvSubItemPath.getCPtr(path), OdGePoint3d.getCPtr(intersectionPt));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The path wrapper does not own its native object, so disposing it deletes nothing; the
  /// intersection point below is an owned copy.
  /// </summary>
  public OdTvSubItemPath getPath() {
    OdTvSubItemPath ret = new OdTvSubItemPath(TV_Visualize_GlobalsPINVOKE.OdTvRayTraceResultItem_getPath(swigCPtr), false);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdGePoint3d getIntersectionPoint() {
    OdGePoint3d ret = new OdGePoint3d(TV_Visualize_GlobalsPINVOKE.OdTvRayTraceResultItem_getIntersectionPoint(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
