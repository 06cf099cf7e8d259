/*
 * Wraps a native highlight-style iterator in a managed object and forwards each call through
 * P/Invoke with the held native handle. The constructor keeps the raw pointer and hands an upcast
 * pointer to the base iterator. Dispose deletes the native object only when this wrapper owns it,
 * then zeroes the handle. After every native call, any exception the interop layer recorded is
 * rethrown before the result is returned.
 */
namespace QUALENIX.Visualize.TV_Visualize {

using System;
using System.Runtime.InteropServices;

public class OdTvHighlightStylesIterator : OdTvIterator {
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvHighlightStylesIterator(IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvHighlightStylesIterator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvHighlightStylesIterator obj) {
    // A null wrapper yields a zero handle, so native code receives a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Holding the lock makes check, delete and clear one step, so concurrent Dispose calls delete
    // the native object at most once.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before deleting so that a repeated call cannot delete twice.
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvHighlightStylesIterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base dispose still runs when the handle is already zero.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// rc receives the native result code, and the returned id wrapper owns its native object.
  /// </summary>
  public virtual OdTvHighlightStyleId getHighlightStyle(ref OdTvResult rc) {
    OdTvHighlightStyleId ret = new OdTvHighlightStyleId(TV_Visualize_GlobalsPINVOKE.OdTvHighlightStylesIterator_getHighlightStyle__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvHighlightStyleId getHighlightStyle() {
    OdTvHighlightStyleId ret = new OdTvHighlightStyleId(TV_Visualize_GlobalsPINVOKE.OdTvHighlightStylesIterator_getHighlightStyle__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult seek(OdTvHighlightStyleId highlightStyleId) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvHighlightStylesIterator_seek(swigCPtr, OdTvHighlightStyleId.getCPtr(highlightStyleId));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvHighlightStylesIterator_getRealClassName(ptr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Zeroed by Dispose; calls made after that pass a null pointer to native code.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

}

}
