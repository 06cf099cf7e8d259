/*
 * Wraps a native object holding a caption and an array of choosable items, reached through a
 * pointer kept in a HandleRef. The public constructors create the native object and own it. The
 * IntPtr constructor wraps an existing one, with ownership set by its flag. Dispose or the
 * finalizer deletes the native object only when this wrapper owns it. After each native call, the
 * code rethrows any exception the native side left pending.
 */
namespace QUALENIX.Visualize.TV_Visualize {

using System;
using System.Runtime.InteropServices;


public class OdTvFilerFeedbackForChooseObject : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvFilerFeedbackForChooseObject(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvFilerFeedbackForChooseObject obj) {
    // A null wrapper becomes a zero pointer, so native calls get a null argument instead of a
    // NullReferenceException being raised in managed code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdTvFilerFeedbackForChooseObject() {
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
          // Ownership is cleared before the delete and the handle is zeroed after it, so a second
          // Dispose or a later finalizer run does nothing.
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvFilerFeedbackForChooseObject(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates a native object and passes true for ownership, so Dispose deletes it.
  /// </summary>
  public OdTvFilerFeedbackForChooseObject() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvFilerFeedbackForChooseObject__SWIG_0(), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdTvFilerFeedbackForChooseObject(string strCaption) : this(TV_Visualize_GlobalsPINVOKE.new_OdTvFilerFeedbackForChooseObject__SWIG_1(strCaption), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdTvFilerFeedbackItemForChooseArray getFilerFeedbackItemForChooseArrayPtr() {
    IntPtr cPtr = TV_Visualize_GlobalsPINVOKE.OdTvFilerFeedbackForChooseObject_getFilerFeedbackItemForChooseArrayPtr(swigCPtr);
    // The array wrapper is built without ownership, so disposing it never deletes the native
    // array. A zero pointer gives null.
    OdTvFilerFeedbackItemForChooseArray ret = (cPtr == IntPtr.Zero) ? null : new OdTvFilerFeedbackItemForChooseArray(cPtr, false);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getCaption() {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvFilerFeedbackForChooseObject_getCaption(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool find(OdTvFilerFeedbackItemForChoose item) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvFilerFeedbackForChooseObject_find(swigCPtr, OdTvFilerFeedbackItemForChoose.getCPtr(item));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
