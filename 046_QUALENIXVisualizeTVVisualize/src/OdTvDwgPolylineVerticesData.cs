/*
 * Lets C# code set and get one point array held by a native record, and convert that record to and
 * from an OdTvUserData. Each accessor and method calls TV_Visualize_GlobalsPINVOKE with the stored
 * handle and rethrows any pending native exception. Lifetime follows the handle-and-flag scheme,
 * where Dispose deletes an owned record at most once.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Visualize.TV_Visualize {

public class OdTvDwgPolylineVerticesData : IDisposable {
  /// <summary>
  /// Native pointer; HandleRef keeps this wrapper alive during each call that receives it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native record.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvDwgPolylineVerticesData(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvDwgPolylineVerticesData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdTvDwgPolylineVerticesData() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps an explicit Dispose and the finalizer from both deleting the record.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete so a second call cannot delete again.
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvDwgPolylineVerticesData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray m_vertices {
    set {
      // Passes the raw pointer taken from the array's HandleRef rather than the HandleRef itself.
      TV_Visualize_GlobalsPINVOKE.OdTvDwgPolylineVerticesData_m_vertices_set(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray.getCPtr(value).Handle);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // Wraps whatever pointer comes back, with no zero test, and with ownership false. This
      // differs from the point getters, which return null for zero.
      QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray(TV_Visualize_GlobalsPINVOKE.OdTvDwgPolylineVerticesData_m_vertices_get(swigCPtr), false);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public OdTvDwgPolylineVerticesData() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvDwgPolylineVerticesData(), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdTvUserData serialize() {
    
    // The current memory transaction is fetched before the native call so that the result can be
    // registered with it.
    QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction mt = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr retCppPtr = TV_Visualize_GlobalsPINVOKE.OdTvDwgPolylineVerticesData_serialize(swigCPtr);
    OdTvUserData retObj = null;
    if (IntPtr.Zero != retCppPtr) {
      // Runs only for a non-zero result. A zero pointer leaves the result null.
      OdTvUserData notOwnObj = QUALENIX.Kernel.TD_RootIntegrated.Helpers.odCreateObjectInternal<OdTvUserData>(typeof(OdTvUserData), retCppPtr, true);
      if(mt != null) {
          // With a transaction, the created wrapper goes to the transaction and the caller
          // receives the copy from CopyObjectWithoutOwn. Without one, the caller gets the wrapper
          // itself.
          mt.AddObject(notOwnObj);
          retObj = (OdTvUserData)QUALENIX.Kernel.TD_RootIntegrated.Helpers.CopyObjectWithoutOwn(notOwnObj);   
      } else {
          retObj = notOwnObj;
      }
    }
    
    // Checked after wrapping, so a native failure still throws even when a wrapper was created.
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retObj;
  }

  public bool deserialize(OdTvUserData pUserData) {
    // The native boolean is returned only when no exception is pending.
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvDwgPolylineVerticesData_deserialize(swigCPtr, OdTvUserData.getCPtr(pUserData));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
