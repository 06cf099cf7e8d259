/*
 * Wraps a native record of a unit's full and short names, letting managed code read and write both
 * strings, stream the record, and convert it to and from OdTvUserData. Every property access and
 * method call forwards to the native object through swigCPtr, then rethrows any error the native
 * side left pending. Dispose or the finalizer deletes the native record only when this wrapper
 * owns it, and at most once.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;
using System.Runtime.InteropServices;
public class OdTvImportUnitsNameInfo : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// The parameterless constructor sets this to true, so those instances free their native record
  /// on disposal; wrappers built from an existing pointer may only borrow it.
  /// </summary>
  protected bool swigCMemOwn;
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvImportUnitsNameInfo(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvImportUnitsNameInfo obj) {
    // A null wrapper maps to a zero pointer instead of throwing.
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdTvImportUnitsNameInfo() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps the finalizer and an explicit Dispose from deleting twice; zeroing the handle
    // turns any later call into a no-op.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvImportUnitsNameInfo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The value is held only in the native record, and each get reads it back from there, so there
  /// is no managed copy to keep in sync.
  /// </summary>
  public string m_fullUnitName {
    set {
      TV_Visualize_GlobalsPINVOKE.OdTvImportUnitsNameInfo_m_fullUnitName_set(swigCPtr, value);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = TV_Visualize_GlobalsPINVOKE.OdTvImportUnitsNameInfo_m_fullUnitName_get(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public string m_shortUnitName {
    set {
      TV_Visualize_GlobalsPINVOKE.OdTvImportUnitsNameInfo_m_shortUnitName_set(swigCPtr, value);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = TV_Visualize_GlobalsPINVOKE.OdTvImportUnitsNameInfo_m_shortUnitName_get(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Creates and owns a new native record; a pending native error from creation is thrown before
  /// the constructor returns.
  /// </summary>
  public OdTvImportUnitsNameInfo() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvImportUnitsNameInfo(), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null stream is passed to native code as a zero pointer.
  /// </summary>
  public void read(QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf strm) {
    TV_Visualize_GlobalsPINVOKE.OdTvImportUnitsNameInfo_read(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf.getCPtr(strm));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void write(QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf strm) {
    TV_Visualize_GlobalsPINVOKE.OdTvImportUnitsNameInfo_write(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf.getCPtr(strm));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdTvUserData serialize() {
    // The transaction is fetched before the native call so the returned object can be attached to
    // it.
    QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction txn = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();	
    IntPtr intPtr = TV_Visualize_GlobalsPINVOKE.OdTvImportUnitsNameInfo_serialize(swigCPtr);
    OdTvUserData objRet = null;
      // A zero pointer from native code yields null instead of a wrapper.
      if(IntPtr.Zero != intPtr)
      {
        OdTvUserData ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.odCreateObjectInternal<OdTvUserData>(typeof(OdTvUserData), intPtr, true);
        // With a transaction active, the owning wrapper is handed to the transaction and the
        // caller gets a non-owning copy, so freeing the native data follows the transaction.
        // Without one, the caller receives the owning wrapper directly.
        if(txn != null) {
          txn.AddObject(ret);
           objRet = (OdTvUserData)QUALENIX.Kernel.TD_RootIntegrated.Helpers.CopyObjectWithoutOwn(ret);
        }
        else
          objRet = ret;
      }
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return objRet;
  }

  public bool deserialize(OdTvUserData pUserData) {
    // Returns the native bool result unchanged; a null pUserData is passed as a zero pointer.
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvImportUnitsNameInfo_deserialize(swigCPtr, OdTvUserData.getCPtr(pUserData));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private object locker = new object();
}
}
