/*
 * Wraps a native warning object that carries a display string and an abort flag, which callers can
 * set and read back. The string constructor creates the native object and owns it. The IntPtr
 * constructor wraps one with ownership set by its flag, and Dispose or the finalizer deletes it
 * only when owned. After each native call, the code rethrows any exception left pending by the
 * native side.
 */
namespace QUALENIX.Visualize.TV_Visualize {

using System;
using System.Runtime.InteropServices;


public class OdTvFilerFeedbackForWarning : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvFilerFeedbackForWarning(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvFilerFeedbackForWarning obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdTvFilerFeedbackForWarning() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is cleared before the delete and the handle is zeroed after it, so repeated
        // Dispose calls and the finalizer become no-ops.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvFilerFeedbackForWarning(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public OdTvFilerFeedbackForWarning(string displayStr) : this(TV_Visualize_GlobalsPINVOKE.new_OdTvFilerFeedbackForWarning(displayStr), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getDisplayString() {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvFilerFeedbackForWarning_getDisplayString(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the flag in the native object. isAborted reads the same native state, so the managed
  /// side keeps no copy that could drift.
  /// </summary>
  public void setAbort(bool bValue) {
    TV_Visualize_GlobalsPINVOKE.OdTvFilerFeedbackForWarning_setAbort(swigCPtr, bValue);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isAborted() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvFilerFeedbackForWarning_isAborted(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
