/*
 * Wraps a native point record that holds a 3D point, a normal vector and two doubles, and converts
 * it to and from an OdTvUserData. The instance stores a handle to the native object and an
 * ownership flag. Each property and conversion passes that handle to TV_Visualize_GlobalsPINVOKE
 * and then rethrows any native exception the call left pending. The point and the normal cross the
 * boundary as OdGePoint3d and OdGeVector3d wrappers. Dispose or the finalizer deletes an owned
 * native object once and then zeroes the handle.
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

public class OdTvDwgDbPointData : IDisposable {
  /// <summary>
  /// The handle to the native record; the HandleRef ties this wrapper's lifetime to each native
  /// call that uses it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native record; it is true only for records this wrapper
  /// took over.
  /// </summary>
  protected bool swigCMemOwn;
  
  private object locker = new object ();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdTvDwgDbPointData(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvDwgDbPointData obj) {
    // Returns a zero handle for null, which the native side receives as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdTvDwgDbPointData() {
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
          // The flag is reset before deletion, so repeated disposal cannot delete the record
          // twice.
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvDwgDbPointData(swigCPtr);
        }
        // Zeroed whether or not the record was owned, so later calls on a disposed instance pass a
        // null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d m_point {
    set {
      // The setter passes the handle of the given point wrapper; a null value arrives as a zero
      // handle.
      TV_Visualize_GlobalsPINVOKE.OdTvDwgDbPointData_m_point_set(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(value));
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = TV_Visualize_GlobalsPINVOKE.OdTvDwgDbPointData_m_point_get(swigCPtr);
      // A zero pointer yields null; otherwise the getter builds a wrapper with ownership set to
      // false, so that wrapper is not marked as the owner of the native point.
      QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ret = (cPtr == IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(cPtr, false);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d m_normal {
    set {
      TV_Visualize_GlobalsPINVOKE.OdTvDwgDbPointData_m_normal_set(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(value));
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = TV_Visualize_GlobalsPINVOKE.OdTvDwgDbPointData_m_normal_get(swigCPtr);
      // Like m_point, this returns null for a zero pointer and otherwise returns a wrapper that is
      // not marked as owner.
      QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d ret = (cPtr == IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(cPtr, false);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double m_dUcsXAngle {
    set {
      TV_Visualize_GlobalsPINVOKE.OdTvDwgDbPointData_m_dUcsXAngle_set(swigCPtr, value);
      // Rethrows any exception the native setter recorded, so the failure appears at this
      // assignment.
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = TV_Visualize_GlobalsPINVOKE.OdTvDwgDbPointData_m_dUcsXAngle_get(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double m_dThickness {
    set {
      TV_Visualize_GlobalsPINVOKE.OdTvDwgDbPointData_m_dThickness_set(swigCPtr, value);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = TV_Visualize_GlobalsPINVOKE.OdTvDwgDbPointData_m_dThickness_get(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native record and owns it; the pending-exception check runs after the handle
  /// has been stored.
  /// </summary>
  public OdTvDwgDbPointData() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvDwgDbPointData(), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdTvUserData serialize() {
    // The transaction is read first, so the returned object can be attached to it.
    QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction auto_mt = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TV_Visualize_GlobalsPINVOKE.OdTvDwgDbPointData_serialize(swigCPtr);
    OdTvUserData ret = null;
    if (IntPtr.Zero != cPtr) {
        // Created as the owner of the native result; a zero result skips this and null is
        // returned.
        var objPtr = QUALENIX.Kernel.TD_RootIntegrated.Helpers.odCreateObjectInternal<OdTvUserData>(typeof(OdTvUserData), cPtr, true);
        if (auto_mt != null) {
            // The transaction keeps the owning wrapper, and the caller receives the copy from
            // CopyObjectWithoutOwn.
            auto_mt.AddObject(objPtr);
            ret = (OdTvUserData)(QUALENIX.Kernel.TD_RootIntegrated.Helpers.CopyObjectWithoutOwn(objPtr));
            
        }
        else {
            // With no transaction active, the owning wrapper goes straight to the caller.
            ret = objPtr;
        }
    }
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool deserialize(OdTvUserData pUserData) {
    // Passes the handle of pUserData (zero for null) and returns the native result as is.
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvDwgDbPointData_deserialize(swigCPtr, OdTvUserData.getCPtr(pUserData));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
}
}
