/*
 * Wraps a native limit-manager object behind a HandleRef and forwards each call through
 * TV_Visualize_GlobalsPINVOKE, rethrowing any exception the native side left pending. The pointer
 * and ownership flag set in the constructor drive disposal: Dispose or the finalizer frees the
 * native object only when it is owned, then zeroes the handle so a later call does nothing.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;
using System.Runtime.InteropServices;

/**
* Wrapper class for the OdTvLimitManager instance from TV module.
*/
public class OdTvLimitManager : global::System.IDisposable {
  /// <summary>
  /// HandleRef pairs the native pointer with this wrapper, so the wrapper is not collected while a
  /// native call is using the pointer; it holds zero after disposal.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object; when false, another owner frees it and this
  /// wrapper only drops its pointer.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvLimitManager(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdTvLimitManager obj) {
    // A null wrapper maps to a zero handle, so the native side receives a null pointer instead of
    // C# throwing a NullReferenceException.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdTvLimitManager() {
    Dispose(false);
  }

  /**
  * Dispose the complex instance (explicit disposing).
  */
  public void Dispose() {
    Dispose(true);
    // The native object is already released, so the finalizer would have nothing left to do.
    global::System.GC.SuppressFinalize(this);
  }

  /**
  * Internal versatile disposing method.
  */
  protected virtual void Dispose(bool disposing) {
    lock (this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so this body can issue the delete at most once.
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvLimitManager(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public virtual byte supportedLimits() {
    byte ret = TV_Visualize_GlobalsPINVOKE.OdTvLimitManager_supportedLimits(swigCPtr);
    // Native errors are recorded rather than thrown across the boundary; this check turns them
    // into a managed exception after the call returns.
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvLimitManager_MemoryLimitControlResult checkMemoryUsage(byte nReason, ulong nApproximateMemoryUsage) {
    OdTvLimitManager_MemoryLimitControlResult ret = (OdTvLimitManager_MemoryLimitControlResult)TV_Visualize_GlobalsPINVOKE.OdTvLimitManager_checkMemoryUsage__SWIG_0(swigCPtr, nReason, nApproximateMemoryUsage);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same check as the other overload, but without an approximate usage figure; it calls a separate
  /// native entry point and casts the returned int to the enum.
  /// </summary>
  public virtual OdTvLimitManager_MemoryLimitControlResult checkMemoryUsage(byte nReason) {
    OdTvLimitManager_MemoryLimitControlResult ret = (OdTvLimitManager_MemoryLimitControlResult)TV_Visualize_GlobalsPINVOKE.OdTvLimitManager_checkMemoryUsage__SWIG_1(swigCPtr, nReason);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
