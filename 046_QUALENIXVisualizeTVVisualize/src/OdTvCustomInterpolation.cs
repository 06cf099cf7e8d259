/*
 * Wraps a native interpolation object that it may own or only borrow. interpolate passes its five
 * uint arguments through unchanged and returns the native result. Having no wrapper base class, it
 * keeps swigCMemOwn itself.
 */
namespace QUALENIX.Visualize.TV_Visualize {

using System;
using System.Runtime.InteropServices;

public class OdTvCustomInterpolation : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvCustomInterpolation(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvCustomInterpolation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Covers wrappers that are never disposed. Dispose() suppresses this finalizer after releasing
  /// the pointer, so this wrapper deletes the native object at most once.
  /// </summary>
  ~OdTvCustomInterpolation() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// With no base class to chain to, this method stops after zeroing the handle, unlike the derived
  /// wrappers.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvCustomInterpolation(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public virtual uint interpolate(uint minX, uint minY, uint maxX, uint maxY, uint x) {
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvCustomInterpolation_interpolate(swigCPtr, minX, minY, maxX, maxY, x);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
