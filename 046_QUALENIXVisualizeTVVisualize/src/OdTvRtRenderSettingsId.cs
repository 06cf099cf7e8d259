/*
 * Wraps a native render-settings identifier so managed code can open the object it refers to and
 * release the identifier when it owns it. Every method passes swigCPtr to the native layer, then
 * rethrows any exception that the native call left pending in SWIGPendingException.
 */
namespace QUALENIX.Visualize.TV_Visualize
{
using System;
using System.Runtime.InteropServices;

public class OdTvRtRenderSettingsId : OdTvId {
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// The base receives the upcast pointer while swigCPtr keeps the original cPtr for this class's
  /// own calls; cMemoryOwn decides whether Dispose later deletes the native identifier.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvRtRenderSettingsId(IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettingsId_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvRtRenderSettingsId obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clears the ownership flag before deleting and then zeroes the handle. A second Dispose
  /// therefore finds a zero handle, skips both steps and only reaches base.Dispose, so the native
  /// identifier is deleted at most once.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvRtRenderSettingsId(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The mode enum crosses as its int value, and rc receives the native result code; the overloads
  /// below differ only in what they pass across.
  /// </summary>
  public OdTvRtRenderSettings openObject(OdTv_OpenMode mode, ref OdTvResult rc) {
    OdTvRtRenderSettings ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvRtRenderSettings>(TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettingsId_openObject__SWIG_0(swigCPtr, (int)mode, ref rc), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdTvRtRenderSettings openObject(OdTv_OpenMode mode) {
    OdTvRtRenderSettings ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvRtRenderSettings>(TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettingsId_openObject__SWIG_1(swigCPtr, (int)mode), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdTvRtRenderSettings openObject() {
    OdTvRtRenderSettings ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvRtRenderSettings>(TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettingsId_openObject__SWIG_2(swigCPtr), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The newly created native identifier is marked as owned by this wrapper, so Dispose deletes it.
  /// </summary>
  public OdTvRtRenderSettingsId() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvRtRenderSettingsId(), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
