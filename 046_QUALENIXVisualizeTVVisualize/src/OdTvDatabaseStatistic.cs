/*
 * Wraps a native database statistic object so managed code can read its counts and sizes through
 * P/Invoke calls. Each query passes the stored handle to a native function, then rethrows any
 * exception the native side left pending. Dispose deletes the native object at most once, and only
 * when this wrapper owns it.
 */
namespace QUALENIX.Visualize.TV_Visualize {
    using System;
    using System.Runtime.InteropServices;
    
public class OdTvDatabaseStatistic : OdTvStatistic {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvDatabaseStatistic(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvDatabaseStatistic_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdTvDatabaseStatistic obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing ownership before deleting stops a repeated Dispose from deleting the same
          // native object twice.
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvDatabaseStatistic(swigCPtr);
        }
        // Zeroing the handle makes later Dispose calls skip the release step.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Passing true makes this wrapper the owner, so Dispose deletes the native object.
  /// </summary>
  public OdTvDatabaseStatistic() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvDatabaseStatistic(), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public ulong getCount(OdTvDatabaseStatistic_Types type) {
    // The enum is passed to native code as its integer value.
    ulong ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabaseStatistic_getCount(swigCPtr, (int)type);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong getInitialSize() {
    ulong ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabaseStatistic_getInitialSize(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong getAttributesSize() {
    ulong ret = TV_Visualize_GlobalsPINVOKE.OdTvDatabaseStatistic_getAttributesSize(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
