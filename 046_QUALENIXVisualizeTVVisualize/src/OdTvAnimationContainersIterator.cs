/*
 * Wraps a native iterator over animation containers, adding to the base iterator a way to read the
 * current container's id and to jump to a given id. getAnimationContainer wraps the returned
 * pointer in a new OdTvAnimationContainerId that owns it, so disposing that id frees its native
 * object. Disposal frees the native iterator only while this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Visualize.TV_Visualize {

public class OdTvAnimationContainersIterator : OdTvIterator {
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvAnimationContainersIterator(IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvAnimationContainersIterator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  object locker = new object();


  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvAnimationContainersIterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock (this) {
      // A zero handle means the iterator was already disposed, so only the base Dispose runs.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvAnimationContainersIterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public virtual OdTvAnimationContainerId getAnimationContainer(ref OdTvResult rc) {
    // Each call builds a new owning wrapper, so the caller should dispose every id it gets back.
    OdTvAnimationContainerId ret = new OdTvAnimationContainerId(TV_Visualize_GlobalsPINVOKE.OdTvAnimationContainersIterator_getAnimationContainer__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvAnimationContainerId getAnimationContainer() {
    OdTvAnimationContainerId ret = new OdTvAnimationContainerId(TV_Visualize_GlobalsPINVOKE.OdTvAnimationContainersIterator_getAnimationContainer__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null id is sent as a zero pointer through getCPtr; the native status is cast to OdTvResult.
  /// </summary>
  public virtual OdTvResult seek(OdTvAnimationContainerId containerId) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvAnimationContainersIterator_seek(swigCPtr, OdTvAnimationContainerId.getCPtr(containerId));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Static and taking a raw pointer, so it can run before any wrapper exists.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvAnimationContainersIterator_getRealClassName(ptr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
