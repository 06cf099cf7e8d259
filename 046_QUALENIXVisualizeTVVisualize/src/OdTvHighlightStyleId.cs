/*
 * Wraps a native id for a highlight style. The parameterless constructor creates a fresh native id
 * that this wrapper owns, and openObject turns the id into an OdTvHighlightStyle wrapper through a
 * shared helper. Disposal follows the same release-once pattern as the style wrapper.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

public class OdTvHighlightStyleId : OdTvId {
  private HandleRef swigCPtr;
  private object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdTvHighlightStyleId(IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvHighlightStyleId_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvHighlightStyleId obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The lock, the early ownership-flag reset and the handle reset together make repeated or
    // concurrent Dispose calls delete the native id at most once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvHighlightStyleId(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The native pointer for the opened style goes to Helpers.GetObject with two true flags to build
  /// the wrapper. mode is cast to int unchecked, and rc receives the native status.
  /// </summary>
  public OdTvHighlightStyle openObject(OdTv_OpenMode mode, ref OdTvResult rc) {
    OdTvHighlightStyle ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvHighlightStyle>(TV_Visualize_GlobalsPINVOKE.OdTvHighlightStyleId_openObject__SWIG_0(swigCPtr, (int)mode, ref rc), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdTvHighlightStyle openObject(OdTv_OpenMode mode) {
    OdTvHighlightStyle ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvHighlightStyle>(TV_Visualize_GlobalsPINVOKE.OdTvHighlightStyleId_openObject__SWIG_1(swigCPtr, (int)mode), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This calls a separate native entry point that takes no mode and reports no status.
  /// </summary>
  public OdTvHighlightStyle openObject() {
    OdTvHighlightStyle ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvHighlightStyle>(TV_Visualize_GlobalsPINVOKE.OdTvHighlightStyleId_openObject__SWIG_2(swigCPtr), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native id and owns it, so Dispose deletes it. The pending-exception check runs
  /// only after the chained constructor has already stored the pointer.
  /// </summary>
  public OdTvHighlightStyleId() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvHighlightStyleId(), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
