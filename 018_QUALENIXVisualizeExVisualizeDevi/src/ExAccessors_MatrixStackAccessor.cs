/*
 * Wraps a native matrix stack accessor in a managed object that owns or borrows the native
 * instance, depending on the flag given to its constructor. Its static set and get take no
 * instance; they forward the native pointers of an OdGeMatrix3d holder and value, plus an option
 * pointer, to native functions. A managed exception is raised after a call whenever the native
 * side reports a pending error.
 */
namespace QUALENIX.Visualize.ExVisualizeDevice {

using System;
using System.Runtime.InteropServices;

public class ExAccessors_MatrixStackAccessor : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Ownership flag: only an owning wrapper deletes the native object.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new Object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public ExAccessors_MatrixStackAccessor(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(ExAccessors_MatrixStackAccessor obj) {
    // Passing null yields a zero handle rather than a NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ExAccessors_MatrixStackAccessor() {
    // The finalizer passes false; the native release is the same as in explicit disposal.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After explicit release, finalization is suppressed so cleanup does not run a second time.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means already released, so a second Dispose does nothing.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ExVisualizeDevice_GlobalsPINVOKE.delete_ExAccessors_MatrixStackAccessor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static void set(QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d holder, IntPtr option, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d value) {
    ExVisualizeDevice_GlobalsPINVOKE.ExAccessors_MatrixStackAccessor_set(QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(holder), option, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(value));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d get(QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d holder, IntPtr option) {
    // The returned native pointer is wrapped in a managed OdGeMatrix3d before the
    // pending-exception check.
    QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d>(ExVisualizeDevice_GlobalsPINVOKE.ExAccessors_MatrixStackAccessor_get(QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(holder), option), false, false) ;  
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret; 
  }

  /// <summary>
  /// Creating the native instance here makes this wrapper its owner.
  /// </summary>
  public ExAccessors_MatrixStackAccessor() : this(ExVisualizeDevice_GlobalsPINVOKE.new_ExAccessors_MatrixStackAccessor(), true) {
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
