/*
 * Wraps a native point cloud data object so managed code can read its point and voxel counts,
 * point size, extents and source project, and can set the point size. Each member passes the
 * stored handle to a native entry point, then rethrows any exception the native side left pending
 * before returning. Getters come in pairs: one takes a ref OdTvResult that receives a status code,
 * and one does not. Values that come back as native objects are wrapped in managed objects that
 * own them. Dispose releases the native object only if this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Visualize.TV_Visualize {

/// <summary>
/// The base class receives the pointer converted by OdTvRcsPointCloudData_SWIGUpcast, while this
/// class keeps the unconverted pointer for its own native calls.
/// </summary>
public class OdTvRcsPointCloudData : OdTvIObject {
  /// <summary>
  /// Handle to the native object as this type; HandleRef keeps the wrapper reachable until a native
  /// call that takes it returns.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvRcsPointCloudData(IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvRcsPointCloudData_SWIGUpcast(cPtr), cMemoryOwn) {
    // The ownership flag goes to the base constructor, which holds the swigCMemOwn that Dispose
    // tests below.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvRcsPointCloudData obj) {
    // A null wrapper maps to a zero handle, so callers can pass null where a native pointer is
    // expected.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Ownership is cleared before the native delete and the handle is zeroed after it, so a second
  /// Dispose deletes nothing; base.Dispose runs even when the handle is already zero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvRcsPointCloudData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The rc overload lets the native side report a status through rc, while the count itself is the
  /// return value.
  /// </summary>
  public virtual ulong getDrawnPointsCount(ref OdTvResult rc) {
    ulong ret = TV_Visualize_GlobalsPINVOKE.OdTvRcsPointCloudData_getDrawnPointsCount__SWIG_0(swigCPtr, ref rc);
    // Every wrapper repeats this step: an exception raised during the native call is stored as
    // pending and rethrown here, after the call returns.
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ulong getDrawnPointsCount() {
    ulong ret = TV_Visualize_GlobalsPINVOKE.OdTvRcsPointCloudData_getDrawnPointsCount__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ulong getPointsTotalCount(ref OdTvResult rc) {
    ulong ret = TV_Visualize_GlobalsPINVOKE.OdTvRcsPointCloudData_getPointsTotalCount__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ulong getPointsTotalCount() {
    ulong ret = TV_Visualize_GlobalsPINVOKE.OdTvRcsPointCloudData_getPointsTotalCount__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ulong getVisibleVoxelsCount(ref OdTvResult rc) {
    ulong ret = TV_Visualize_GlobalsPINVOKE.OdTvRcsPointCloudData_getVisibleVoxelsCount__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ulong getVisibleVoxelsCount() {
    ulong ret = TV_Visualize_GlobalsPINVOKE.OdTvRcsPointCloudData_getVisibleVoxelsCount__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult setPointSize(short pointSize) {
    // Unlike the getters, the setter returns its status directly, cast to OdTvResult from the
    // native return value.
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvRcsPointCloudData_setPointSize(swigCPtr, pointSize);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual short getPointSize(ref OdTvResult rc) {
    short ret = TV_Visualize_GlobalsPINVOKE.OdTvRcsPointCloudData_getPointSize__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual short getPointSize() {
    short ret = TV_Visualize_GlobalsPINVOKE.OdTvRcsPointCloudData_getPointSize__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGeExtents3d getExtents(ref OdTvResult rc) {
    // The extents wrapper is created with ownership true, so disposing it frees the native extents
    // returned by this call.
    QUALENIX.Kernel.TD_RootIntegrated.OdGeExtents3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeExtents3d(TV_Visualize_GlobalsPINVOKE.OdTvRcsPointCloudData_getExtents__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGeExtents3d getExtents() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGeExtents3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeExtents3d(TV_Visualize_GlobalsPINVOKE.OdTvRcsPointCloudData_getExtents__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGeExtents3d getTransformedExtents(ref OdTvResult rc) {
    // Same pattern as getExtents; the returned extents wrapper owns its native object.
    QUALENIX.Kernel.TD_RootIntegrated.OdGeExtents3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeExtents3d(TV_Visualize_GlobalsPINVOKE.OdTvRcsPointCloudData_getTransformedExtents__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGeExtents3d getTransformedExtents() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGeExtents3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeExtents3d(TV_Visualize_GlobalsPINVOKE.OdTvRcsPointCloudData_getTransformedExtents__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual SWIGTYPE_p_OdPointCloudProjectDatabasePtr getSourceProject(ref OdTvResult rc) {
    // The returned project pointer is wrapped with ownership true, making the caller's wrapper
    // responsible for releasing it.
    SWIGTYPE_p_OdPointCloudProjectDatabasePtr ret = new SWIGTYPE_p_OdPointCloudProjectDatabasePtr(TV_Visualize_GlobalsPINVOKE.OdTvRcsPointCloudData_getSourceProject__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual SWIGTYPE_p_OdPointCloudProjectDatabasePtr getSourceProject() {
    SWIGTYPE_p_OdPointCloudProjectDatabasePtr ret = new SWIGTYPE_p_OdPointCloudProjectDatabasePtr(TV_Visualize_GlobalsPINVOKE.OdTvRcsPointCloudData_getSourceProject__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and working on a raw pointer, so it can be called before any wrapper exists for that
  /// pointer.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvRcsPointCloudData_getRealClassName(ptr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
