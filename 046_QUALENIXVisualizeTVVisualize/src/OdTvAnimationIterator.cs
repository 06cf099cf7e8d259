/*
 * Reads values from a native animation iterator: start time, action id, actor path, repeat count,
 * actor basis and a fast-transform flag. Each reader passes the stored native pointer to its own
 * entry in TV_Visualize_GlobalsPINVOKE, then rethrows any exception the native side left pending.
 * Reads come in pairs: one overload takes a caller-supplied result code and the other does not.
 * Dispose deletes the native object at most once and then hands over to the base class.
 */
namespace QUALENIX.Visualize.TV_Visualize {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

/** \addtogroup CS_VisualizeWrappers
 *  @{
 */
public class OdTvAnimationIterator : OdTvIterator {
  /// <summary>
  /// Native pointer to the derived object, which every reader below uses; the base class was given
  /// the upcast form of the same pointer instead.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdTvAnimationIterator(IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvAnimationIterator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvAnimationIterator obj) {
    // A null wrapper maps to a zero handle, so a native call receives a null pointer here rather
    // than this method throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Runs under a lock on the instance. The ownership flag is cleared before the native delete
    // and the handle is zeroed after it, so a second Dispose finds a zero handle and deletes
    // nothing. base.Dispose runs on every call, whether or not anything was deleted.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvAnimationIterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public virtual uint timeStart(ref OdTvResult rc) {
    // The native call may write a result code into rc. An exception recorded on the native side
    // during the call is rethrown right after it, so ret is returned only when none is pending.
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvAnimationIterator_timeStart__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint timeStart() {
    // Same read through a separate native entry that takes no result code, so nothing comes back
    // to the caller besides the value or a rethrown exception.
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvAnimationIterator_timeStart__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvAnimationActionId action(ref OdTvResult rc) {
    // The returned id wrapper is created with ownership true, so it takes responsibility for the
    // native object this call hands back.
    OdTvAnimationActionId ret = new OdTvAnimationActionId(TV_Visualize_GlobalsPINVOKE.OdTvAnimationIterator_action__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvAnimationActionId action() {
    OdTvAnimationActionId ret = new OdTvAnimationActionId(TV_Visualize_GlobalsPINVOKE.OdTvAnimationIterator_action__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvSubItemPath actor(ref OdTvResult rc) {
    // Unlike action, the path wrapper is created with ownership false, so it refers to native
    // memory it is not marked to delete.
    OdTvSubItemPath ret = new OdTvSubItemPath(TV_Visualize_GlobalsPINVOKE.OdTvAnimationIterator_actor__SWIG_0(swigCPtr, ref rc), false);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvSubItemPath actor() {
    OdTvSubItemPath ret = new OdTvSubItemPath(TV_Visualize_GlobalsPINVOKE.OdTvAnimationIterator_actor__SWIG_1(swigCPtr), false);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int repeats(ref OdTvResult rc) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvAnimationIterator_repeats__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int repeats() {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvAnimationIterator_repeats__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvAnimationContainer.OdTvActorBasis basis(ref OdTvResult rc) {
    // The basis wrapper is also created with ownership false, the same as actor.
    OdTvAnimationContainer.OdTvActorBasis ret = new OdTvAnimationContainer.OdTvActorBasis(TV_Visualize_GlobalsPINVOKE.OdTvAnimationIterator_basis__SWIG_0(swigCPtr, ref rc), false);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvAnimationContainer.OdTvActorBasis basis() {
    OdTvAnimationContainer.OdTvActorBasis ret = new OdTvAnimationContainer.OdTvActorBasis(TV_Visualize_GlobalsPINVOKE.OdTvAnimationIterator_basis__SWIG_1(swigCPtr), false);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isFastEntityTransform(ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvAnimationIterator_isFastEntityTransform__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isFastEntityTransform() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvAnimationIterator_isFastEntityTransform__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(IntPtr ptr) {
    // Static, and it takes a raw pointer rather than a wrapper, so it can be called with a pointer
    // that no wrapper holds yet.
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvAnimationIterator_getRealClassName(ptr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
/** @} */

}
