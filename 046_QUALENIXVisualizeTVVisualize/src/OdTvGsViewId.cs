/*
 * Wraps a native identifier for a view and opens the referenced view as a typed OdTvGsView. The
 * openObject overloads pass the open mode to native code as an int and hand the returned pointer
 * to Helpers.GetObject<OdTvGsView>. They then rethrow any exception the native side left pending.
 * Disposal follows the same rule as the other wrappers: the native id is deleted at most once, and
 * only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Visualize.TV_Visualize {

public class OdTvGsViewId : OdTvId {
  private HandleRef swigCPtr;
  object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvGsViewId(IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvGsViewId_SWIGUpcast(cPtr), cMemoryOwn) {
    // Stores the class-specific pointer; the base receives the upcast one.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvGsViewId obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Clearing ownership first keeps a second Dispose from deleting the same native id
          // again.
          TV_Visualize_GlobalsPINVOKE.delete_OdTvGsViewId(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Because of the new modifier, a call through an OdTvId reference runs the base openObject
  /// rather than this typed overload.
  /// </summary>
  public new OdTvGsView openObject(OdTv_OpenMode mode, ref OdTvResult rc) {
    OdTvGsView ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvGsView>(TV_Visualize_GlobalsPINVOKE.OdTvGsViewId_openObject__SWIG_0(swigCPtr, (int)mode, ref rc), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new OdTvGsView openObject(OdTv_OpenMode mode) {
    OdTvGsView ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvGsView>(TV_Visualize_GlobalsPINVOKE.OdTvGsViewId_openObject__SWIG_1(swigCPtr, (int)mode), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new OdTvGsView openObject() {
    OdTvGsView ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvGsView>(TV_Visualize_GlobalsPINVOKE.OdTvGsViewId_openObject__SWIG_2(swigCPtr), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a fresh native id owned by this wrapper; the pending-exception check runs after the
  /// chained constructor, so a native failure surfaces as a constructor exception.
  /// </summary>
  public OdTvGsViewId() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvGsViewId(), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
