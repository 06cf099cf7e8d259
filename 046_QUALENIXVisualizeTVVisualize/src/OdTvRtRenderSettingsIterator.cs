/*
 * Wraps a native iterator over render settings. getRenderSettings builds a fresh identifier
 * wrapper on every call, and seek moves the iterator to a given identifier and returns the native
 * result code. Dispose deletes the native iterator only when this wrapper owns it, using the same
 * flag-then-handle order as the identifier wrapper.
 */
namespace QUALENIX.Visualize.TV_Visualize
{
using System;
using System.Runtime.InteropServices;

public class OdTvRtRenderSettingsIterator : OdTvIterator {
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvRtRenderSettingsIterator(IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettingsIterator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvRtRenderSettingsIterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock plus the zeroed handle mean that calling Dispose again cannot delete the native
  /// iterator a second time.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvRtRenderSettingsIterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Each call makes a separate OdTvRtRenderSettingsId with ownership true, and that wrapper's
  /// Dispose deletes its native identifier, so each result is released on its own; rc receives the
  /// native result code.
  /// </summary>
  public virtual OdTvRtRenderSettingsId getRenderSettings(ref OdTvResult rc) {
    OdTvRtRenderSettingsId ret = new OdTvRtRenderSettingsId(TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettingsIterator_getRenderSettings__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvRtRenderSettingsId getRenderSettings() {
    OdTvRtRenderSettingsId ret = new OdTvRtRenderSettingsId(TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettingsIterator_getRenderSettings__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null renderSettingsId becomes a zero handle through getCPtr, so the native seek receives a
  /// null pointer rather than this wrapper throwing. The int that comes back is cast straight to
  /// OdTvResult.
  /// </summary>
  public virtual OdTvResult seek(OdTvRtRenderSettingsId renderSettingsId) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettingsIterator_seek(swigCPtr, OdTvRtRenderSettingsId.getCPtr(renderSettingsId));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer rather than a wrapper, so it can be called without any instance.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettingsIterator_getRealClassName(ptr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
