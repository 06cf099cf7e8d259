/*
 * Wraps a native data object that holds five numeric values, reads and writes it through a stream,
 * and converts it to and from an OdTvUserData. Each instance keeps a handle to the native object
 * and a flag saying whether it owns that object. Every property, stream and conversion call passes
 * the handle to TV_Visualize_GlobalsPINVOKE and then rethrows any exception the native call left
 * pending. Dispose, or the finalizer if Dispose is never called, frees an owned native object once
 * and then zeroes the handle.
 */
namespace QUALENIX
{
namespace Visualize
{
namespace TV_Visualize
{

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

public class OdTvDwgDbData : IDisposable {
  /// <summary>
  /// Handle to the native object; because the HandleRef names this instance as its wrapper, the
  /// instance stays reachable for the length of each native call that receives it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when disposing this wrapper must delete the native object; false when the native object
  /// belongs elsewhere.
  /// </summary>
  protected bool swigCMemOwn;
  
  private object locker = new object ();

  /// <summary>
  /// Wraps an existing native pointer; pass true for cMemoryOwn only when this wrapper is to take
  /// over deletion of that object.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdTvDwgDbData(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvDwgDbData obj) {
    // A null wrapper becomes a zero handle, so the native side receives a null pointer instead of
    // the call failing in managed code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdTvDwgDbData() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
          if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so a second Dispose or a later finalizer run
          // cannot delete the same native object again.
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvDwgDbData(swigCPtr);
        }
        // The handle is zeroed for non-owning wrappers too, so any later call on this instance
        // passes a null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ushort m_prop {
    set {
      TV_Visualize_GlobalsPINVOKE.OdTvDwgDbData_m_prop_set(swigCPtr, value);
      // Native errors are recorded rather than thrown across the boundary; this check rethrows
      // them right after the call that raised them.
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      ushort ret = TV_Visualize_GlobalsPINVOKE.OdTvDwgDbData_m_prop_get(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public ushort m_iMeasurement {
    set {
      TV_Visualize_GlobalsPINVOKE.OdTvDwgDbData_m_iMeasurement_set(swigCPtr, value);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      ushort ret = TV_Visualize_GlobalsPINVOKE.OdTvDwgDbData_m_iMeasurement_get(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public ushort m_insUnits {
    set {
      TV_Visualize_GlobalsPINVOKE.OdTvDwgDbData_m_insUnits_set(swigCPtr, value);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      ushort ret = TV_Visualize_GlobalsPINVOKE.OdTvDwgDbData_m_insUnits_get(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public short m_PDMODE {
    set {
      TV_Visualize_GlobalsPINVOKE.OdTvDwgDbData_m_PDMODE_set(swigCPtr, value);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      short ret = TV_Visualize_GlobalsPINVOKE.OdTvDwgDbData_m_PDMODE_get(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double m_dPDSIZE {
    set {
      TV_Visualize_GlobalsPINVOKE.OdTvDwgDbData_m_dPDSIZE_set(swigCPtr, value);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = TV_Visualize_GlobalsPINVOKE.OdTvDwgDbData_m_dPDSIZE_get(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Creates a new native object and takes ownership, so disposing this instance deletes it.
  /// </summary>
  public OdTvDwgDbData() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvDwgDbData(), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void read(QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf strm) {
    // A null stream is passed as a zero handle.
    TV_Visualize_GlobalsPINVOKE.OdTvDwgDbData_read(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf.getCPtr(strm));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void write(QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf strm) {
    TV_Visualize_GlobalsPINVOKE.OdTvDwgDbData_write(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf.getCPtr(strm));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdTvUserData serialize() {
    // The current memory transaction is looked up before the native call, so the result can be
    // registered with it.
    QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction auto_mt = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TV_Visualize_GlobalsPINVOKE.OdTvDwgDbData_serialize(swigCPtr);
    OdTvUserData ret = null;
    if (IntPtr.Zero != cPtr) {
        // The first wrapper is created as the owner of the returned native object; if the pointer
        // is zero, this step is skipped and the method returns null.
        var objPtr = QUALENIX.Kernel.TD_RootIntegrated.Helpers.odCreateObjectInternal<OdTvUserData>(typeof(OdTvUserData), cPtr, true);
        if (auto_mt != null) {
            // With a transaction active, the transaction receives the owning wrapper, and the
            // caller gets the copy made by CopyObjectWithoutOwn.
            auto_mt.AddObject(objPtr);
            ret = (OdTvUserData)(QUALENIX.Kernel.TD_RootIntegrated.Helpers.CopyObjectWithoutOwn(objPtr));
            
        }
        else {
            // Without a transaction, the caller receives the owning wrapper itself.
            ret = objPtr;
        }
    }
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool deserialize(OdTvUserData pUserData) {
    // Returns the native result unchanged; a null pUserData is passed as a zero handle.
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvDwgDbData_deserialize(swigCPtr, OdTvUserData.getCPtr(pUserData));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
}
}
