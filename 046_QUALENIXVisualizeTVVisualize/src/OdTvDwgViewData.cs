/*
 * Lets C# code get and set a native view-data record's type, target point, a short and a bool, and
 * stream the record through read and write. Each accessor calls the matching
 * TV_Visualize_GlobalsPINVOKE entry with the stored handle, then rethrows any pending native
 * exception. The parameterless constructor creates and owns the native record. The pointer
 * constructor may wrap one owned elsewhere, and Dispose or the finalizer deletes only owned
 * records, and only once.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Visualize.TV_Visualize {

public class OdTvDwgViewData : IDisposable {
  /// <summary>
  /// Native pointer; HandleRef keeps this wrapper reachable while a call using it runs.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native record on disposal.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvDwgViewData(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvDwgViewData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdTvDwgViewData() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps an explicit Dispose and the finalizer from deleting the record twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete so repeated calls cannot delete again.
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvDwgViewData(swigCPtr);
        }
        // Zeroed even when not owned, so a non-owning wrapper just detaches.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The enum crosses as an int: the setter casts to int and the getter casts back without
  /// checking. Any int returned, named or not, becomes an OdTvDwgViewData_Type value.
  /// </summary>
  public OdTvDwgViewData_Type m_type {
    set {
      TV_Visualize_GlobalsPINVOKE.OdTvDwgViewData_m_type_set(swigCPtr, (int)value);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      OdTvDwgViewData_Type ret = (OdTvDwgViewData_Type)TV_Visualize_GlobalsPINVOKE.OdTvDwgViewData_m_type_get(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d m_target {
    set {
      // Only the point's native handle is passed. No reference to the managed point is kept.
      TV_Visualize_GlobalsPINVOKE.OdTvDwgViewData_m_target_set(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(value));
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = TV_Visualize_GlobalsPINVOKE.OdTvDwgViewData_m_target_get(swigCPtr);
      // A zero pointer gives null. Otherwise the point is wrapped with ownership false, so the
      // caller does not own the native point.
      QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ret = (cPtr == IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(cPtr, false);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public short m_shadePlot {
    set {
      TV_Visualize_GlobalsPINVOKE.OdTvDwgViewData_m_shadePlot_set(swigCPtr, value);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      short ret = TV_Visualize_GlobalsPINVOKE.OdTvDwgViewData_m_shadePlot_get(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Marshalled as bool in both directions, with the usual pending-exception check.
  /// </summary>
  public bool m_bPlotHidden {
    set {
      TV_Visualize_GlobalsPINVOKE.OdTvDwgViewData_m_bPlotHidden_set(swigCPtr, value);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = TV_Visualize_GlobalsPINVOKE.OdTvDwgViewData_m_bPlotHidden_get(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Creates and owns a native record. A failure is thrown after the wrapper is built, leaving it
  /// to the finalizer.
  /// </summary>
  public OdTvDwgViewData() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvDwgViewData(), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes both handles to native read. Errors appear only as the pending exception thrown next.
  /// </summary>
  public void read(QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf strm) {
    TV_Visualize_GlobalsPINVOKE.OdTvDwgViewData_read(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf.getCPtr(strm));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes both handles to native write, with errors reported the same way.
  /// </summary>
  public void write(QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf strm) {
    TV_Visualize_GlobalsPINVOKE.OdTvDwgViewData_write(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf.getCPtr(strm));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
