/*
 * Wraps a native geometry statistic object so managed code can read per-type counts and combine
 * two statistics. Each public method passes swigCPtr to a native entry point and then rethrows any
 * exception the native call left pending. A wrapper either owns its native object or borrows it,
 * and Dispose deletes the native object only for owned wrappers.
 */
namespace QUALENIX.Visualize.TV_Visualize {

using global::System;
using global::System.Runtime.InteropServices;

public class OdTvGeometryStatistic : OdTvStatistic {
  /// <summary>
  /// Handle to the native object typed as this class; the base class is given the upcast pointer
  /// separately.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object; Add passes false for the pointer
  /// it wraps.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvGeometryStatistic(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvGeometryStatistic_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdTvGeometryStatistic obj) {
    // A null wrapper maps to a zero handle, so the native side receives a null pointer rather than
    // this method throwing.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock (this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // The inherited ownership flag is cleared before the delete, so a second Dispose skips it
        // and base.Dispose already sees it false.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvGeometryStatistic(swigCPtr);
        }
        // Resetting the handle to zero makes any later Dispose skip this whole block.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public OdTvGeometryStatistic() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvGeometryStatistic(), true) {
    // Rethrows an error the native constructor recorded, before the new wrapper is handed back.
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public ulong getCount(OdTvGeometryStatistic_Types type) {
    ulong ret = TV_Visualize_GlobalsPINVOKE.OdTvGeometryStatistic_getCount(swigCPtr, (int)type);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong getTotalCount(OdTvGeometryStatistic_Types type) {
    ulong ret = TV_Visualize_GlobalsPINVOKE.OdTvGeometryStatistic_getTotalCount(swigCPtr, (int)type);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdTvGeometryStatistic @Add(OdTvGeometryStatistic stat) {
    // The result is wrapped with ownership false, so disposing it never deletes the native object
    // it points at.
    OdTvGeometryStatistic ret = new OdTvGeometryStatistic(TV_Visualize_GlobalsPINVOKE.OdTvGeometryStatistic_Add__SWIG_0(swigCPtr, OdTvGeometryStatistic.getCPtr(stat)), false);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
