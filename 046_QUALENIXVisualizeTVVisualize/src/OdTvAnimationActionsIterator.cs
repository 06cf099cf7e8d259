/*
 * Wraps a native iterator over animation actions and yields each item as an OdTvAnimationActionId.
 * getAnimationAction builds a new id wrapper around each pointer returned by the native call, and
 * seek takes an id wrapper and passes its handle to native code. Dispose uses the same pattern as
 * the other wrappers: delete only while owned, then zero the handle.
 */
namespace QUALENIX.Visualize.TV_Visualize {
public class OdTvAnimationActionsIterator : OdTvIterator {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvAnimationActionsIterator(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvAnimationActionsIterator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static System.Runtime.InteropServices.HandleRef getCPtr(OdTvAnimationActionsIterator obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvAnimationActionsIterator(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Each call allocates a separate OdTvAnimationActionId with cMemoryOwn set to true, so the
  /// caller receives a wrapper that treats its id as owned.
  /// </summary>
  public virtual OdTvAnimationActionId getAnimationAction(ref OdTvResult rc) {
    OdTvAnimationActionId ret = new OdTvAnimationActionId(TV_Visualize_GlobalsPINVOKE.OdTvAnimationActionsIterator_getAnimationAction__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvAnimationActionId getAnimationAction() {
    OdTvAnimationActionId ret = new OdTvAnimationActionId(TV_Visualize_GlobalsPINVOKE.OdTvAnimationActionsIterator_getAnimationAction__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// getCPtr turns a null actionId into a zero HandleRef, so seek(null) reaches native code with a
  /// null pointer instead of throwing NullReferenceException here.
  /// </summary>
  public virtual OdTvResult seek(OdTvAnimationActionId actionId) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvAnimationActionsIterator_seek(swigCPtr, OdTvAnimationActionId.getCPtr(actionId));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Static and takes a raw pointer, so it needs no iterator instance.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvAnimationActionsIterator_getRealClassName(ptr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
