/*
 * Wraps a native matrix accessor object behind a managed handle and releases it at most once,
 * through Dispose or the finalizer, and only when the wrapper owns it. The static set and get pass
 * the native pointers of an OdGeMatrix3d holder, an opaque option pointer and, for set, a value
 * matrix to native entry points. After each native call, any exception the native side left
 * pending is rethrown in managed code.
 */
namespace QUALENIX.Visualize.ExVisualizeDevice {

using System;
using System.Runtime.InteropServices;

public class ExAccessors_MatrixAccessor : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper, so the wrapper stays reachable during native calls;
  /// it is reset to zero once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose must delete the native object; it is cleared before the delete so a
  /// repeated Dispose cannot delete twice.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new Object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public ExAccessors_MatrixAccessor(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(ExAccessors_MatrixAccessor obj) {
    // A null wrapper becomes a zero handle, so the native side receives a null pointer instead of
    // managed code throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ExAccessors_MatrixAccessor() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Explicit Dispose and the finalizer can both reach this block, so the check and the reset of
    // the pointer run under one lock.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ExVisualizeDevice_GlobalsPINVOKE.delete_ExAccessors_MatrixAccessor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static void set(QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d holder, IntPtr option, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d value) {
    ExVisualizeDevice_GlobalsPINVOKE.ExAccessors_MatrixAccessor_set(QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(holder), option, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(value));
    // Native failures are recorded rather than thrown across the boundary, so this check must
    // follow the call.
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d get(QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d holder, IntPtr option) {
    QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d>(ExVisualizeDevice_GlobalsPINVOKE.ExAccessors_MatrixAccessor_get(QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(holder), option), false, false) ;  
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret; 
  }

  /// <summary>
  /// The new native object belongs to this wrapper (true), so Dispose or the finalizer will delete
  /// it.
  /// </summary>
  public ExAccessors_MatrixAccessor() : this(ExVisualizeDevice_GlobalsPINVOKE.new_ExAccessors_MatrixAccessor(), true) {
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
