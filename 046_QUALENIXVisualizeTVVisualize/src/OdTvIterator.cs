/*
 * Wraps a native iterator with disposal that respects ownership. done comes in two forms, with or
 * without a result code, and reports through its return value. step returns the native status as
 * OdTvResult. Every call goes through the handle held here and rethrows any pending native
 * exception. The parameterless constructor creates a native iterator and owns it, so Dispose
 * deletes it once.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;
using System.Runtime.InteropServices;

public class OdTvIterator : IDisposable {
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvIterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvIterator obj) {
    // A null wrapper maps to a zero handle, so null can be passed on to native calls.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdTvIterator() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Deletion happens only while ownership is set, and the flag is cleared first, so a
          // second Dispose or the finalizer skips it.
          TV_Visualize_GlobalsPINVOKE.delete_OdTvIterator(swigCPtr);
        }
        // Zeroing the handle makes every later Dispose call a no-op.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Native code writes the result code into arg0.
  /// </summary>
  public virtual bool done(ref OdTvResult arg0) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvIterator_done__SWIG_0(swigCPtr, ref arg0);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool done() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvIterator_done__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult step() {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvIterator_step(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  public OdTvIterator() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvIterator(), true) {
    // Checked after the native constructor runs, so a native failure throws out of this
    // constructor.
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
private object locker = new object();
}
}
