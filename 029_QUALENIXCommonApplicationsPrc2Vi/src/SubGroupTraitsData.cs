/*
 * Wraps a native traits record so .NET code can read and write it through P/Invoke calls. The
 * record holds a color, a transparency, linetype and material handles and a 3D matrix. Every
 * accessor and method passes the stored pointer to a native function. After the call it rethrows
 * any exception the native side left pending. An instance either owns the native record and
 * deletes it on Dispose or finalization, or only borrows it when built with cMemoryOwn false.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Reflection.Emit;
using QUALENIX.Kernel.TD_RootIntegrated;

namespace QUALENIX.CommonApplications.Prc2Visualize {
public class SubGroupTraitsData : IDisposable {
  /// <summary>
  /// HandleRef ties the native pointer to this wrapper, so the wrapper is not collected while a
  /// native call that uses the pointer is still running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native record; Dispose clears it before the
  /// delete.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public SubGroupTraitsData(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(SubGroupTraitsData obj) {
    // A null wrapper maps to a zero handle, so native calls get a null pointer instead of failing
    // here with a .NET exception.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SubGroupTraitsData() {
    Dispose(false);
  }

  public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Clearing swigCMemOwn before the delete and zeroing the handle afterwards make any later call,
  /// from Dispose or the finalizer, skip both steps. A borrowed pointer is only zeroed, never
  /// deleted.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          Prc2Visualize_GlobalsPINVOKE.delete_SubGroupTraitsData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public uint m_nColor {
    set {
      Prc2Visualize_GlobalsPINVOKE.SubGroupTraitsData_m_nColor_set(swigCPtr, value);
      if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = Prc2Visualize_GlobalsPINVOKE.SubGroupTraitsData_m_nColor_get(swigCPtr);
      if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double m_dTransparency {
    set {
      Prc2Visualize_GlobalsPINVOKE.SubGroupTraitsData_m_dTransparency_set(swigCPtr, value);
      if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = Prc2Visualize_GlobalsPINVOKE.SubGroupTraitsData_m_dTransparency_get(swigCPtr);
      if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public ulong m_linetypeHandle {
    set {
      Prc2Visualize_GlobalsPINVOKE.SubGroupTraitsData_m_linetypeHandle_set(swigCPtr, value);
      if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      ulong ret = Prc2Visualize_GlobalsPINVOKE.SubGroupTraitsData_m_linetypeHandle_get(swigCPtr);
      if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public ulong m_materialHandle {
    set {
      Prc2Visualize_GlobalsPINVOKE.SubGroupTraitsData_m_materialHandle_set(swigCPtr, value);
      if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      ulong ret = Prc2Visualize_GlobalsPINVOKE.SubGroupTraitsData_m_materialHandle_get(swigCPtr);
      if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d m_mtx {
    set {
      Prc2Visualize_GlobalsPINVOKE.SubGroupTraitsData_m_mtx_set(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(value));
      if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = Prc2Visualize_GlobalsPINVOKE.SubGroupTraitsData_m_mtx_get(swigCPtr);
      // The returned matrix borrows the native pointer (ownership false), so disposing it does not
      // free the matrix inside this record; a zero pointer yields null.
      QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d ret = (cPtr == IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d(cPtr, false);
      if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Creates a fresh native record and owns it, so Dispose deletes it.
  /// </summary>
  public SubGroupTraitsData() : this(Prc2Visualize_GlobalsPINVOKE.new_SubGroupTraitsData(), true) {
    if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsEqual(SubGroupTraitsData other) {
    // A null other reaches the native comparison as a zero handle through getCPtr.
    bool ret = Prc2Visualize_GlobalsPINVOKE.SubGroupTraitsData_IsEqual(swigCPtr, SubGroupTraitsData.getCPtr(other));
    if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
