/*
 * Wraps a native identifier for an animation action and opens it as an OdTvAnimationAction through
 * openObject. Each openObject overload passes the open mode as its int value and hands the native
 * result to Helpers.GetObject. Only then does it check SWIGPendingException, so a pending native
 * error is thrown instead of an object being returned. The parameterless constructor creates a new
 * native id, and Dispose deletes the native id only while the wrapper still owns it.
 */
using QUALENIX.Kernel.TD_RootIntegrated;

namespace QUALENIX.Visualize.TV_Visualize {
public class OdTvAnimationActionId : OdTvId {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvAnimationActionId(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvAnimationActionId_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static System.Runtime.InteropServices.HandleRef getCPtr(OdTvAnimationActionId obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locks the instance, clears swigCMemOwn before calling delete_OdTvAnimationActionId, then
  /// zeroes the handle, so a repeated Dispose deletes nothing.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvAnimationActionId(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// rc receives the open status; the overloads below drop rc, then also the mode, and leave those
  /// to their native entry points.
  /// </summary>
  public OdTvAnimationAction openObject(OdTv_OpenMode mode, ref OdTvResult rc) {
    OdTvAnimationAction ret = Helpers.GetObject<OdTvAnimationAction>(TV_Visualize_GlobalsPINVOKE.OdTvAnimationActionId_openObject__SWIG_0(swigCPtr, (int)mode, ref rc), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdTvAnimationAction openObject(OdTv_OpenMode mode) {
    OdTvAnimationAction ret = Helpers.GetObject<OdTvAnimationAction>(TV_Visualize_GlobalsPINVOKE.OdTvAnimationActionId_openObject__SWIG_1(swigCPtr, (int)mode), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdTvAnimationAction openObject() {
    OdTvAnimationAction ret = Helpers.GetObject<OdTvAnimationAction>(TV_Visualize_GlobalsPINVOKE.OdTvAnimationActionId_openObject__SWIG_2(swigCPtr), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native id is created before the chained constructor runs, with cMemoryOwn set to true. The
  /// pending-exception check comes only after that constructor has finished, so a failed creation
  /// throws once the wrapper has already been built.
  /// </summary>
  public OdTvAnimationActionId() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvAnimationActionId(), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
