/*
 * Wraps a native view-background id, held through swigCPtr, and lets callers ask its background
 * type or open it as a solid, gradient, image or environment background object. Each query or open
 * call hands swigCPtr to a TV_Visualize_GlobalsPINVOKE function. It then checks
 * SWIGPendingException and rethrows any error recorded during that native call before returning.
 * The constructor gives the OdTvId base the pointer returned by the upcast call and keeps the raw
 * pointer here. Dispose deletes the native object only when this wrapper owns it. Overloads differ
 * only in how many of the mode and result-code arguments reach the native side.
 */
namespace QUALENIX.Visualize.TV_Visualize {

using System;
using System.Runtime.InteropServices;

public class OdTvGsViewBackgroundId : OdTvId {
  /// <summary>
  /// Holds the pointer exactly as the constructor received it, while the base gets the upcast
  /// result instead. Dispose resets it to zero, after which every call here passes a null handle to
  /// the native side.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object. If two wrappers over one pointer
  /// were both given true, each would call the delete.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvGsViewBackgroundId(IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvGsViewBackgroundId_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a HandleRef holding IntPtr.Zero, so passing null into a native call
  /// sends a null pointer instead of throwing here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvGsViewBackgroundId obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under lock(this), so two concurrent Dispose calls cannot both reach the delete for the
  /// same pointer.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock (this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete. A repeated Dispose therefore never
          // deletes the same native object twice.
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvGsViewBackgroundId(swigCPtr);
        }
        // Zeroing the handle also happens for a non-owning wrapper, so later Dispose calls skip
        // straight to base.Dispose.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // base.Dispose runs on every call, whether or not anything was deleted here.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The ref rc overload passes a result-code slot that the native call can write. The cast to the
  /// enum does not check the integer, so a value with no named member is returned as is.
  /// </summary>
  public OdTvGsViewBackgroundId_BackgroundTypes getType(ref OdTvResult rc) {
    OdTvGsViewBackgroundId_BackgroundTypes ret = (OdTvGsViewBackgroundId_BackgroundTypes)TV_Visualize_GlobalsPINVOKE.OdTvGsViewBackgroundId_getType__SWIG_0(swigCPtr, ref rc);
    // If the native call left an exception pending, retrieving it here throws it and ret is
    // discarded.
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same query with no result-code slot, so the caller gets only the type.
  /// </summary>
  public OdTvGsViewBackgroundId_BackgroundTypes getType() {
    OdTvGsViewBackgroundId_BackgroundTypes ret = (OdTvGsViewBackgroundId_BackgroundTypes)TV_Visualize_GlobalsPINVOKE.OdTvGsViewBackgroundId_getType__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The mode is passed as its int value. The returned pointer is wrapped by Helpers.GetObject with
  /// both flags true, and that wrapper is what the caller receives.
  /// </summary>
  public OdTvGsViewSolidBackground openAsSolidBackground(OdTv_OpenMode mode, ref OdTvResult rc) {
    OdTvGsViewSolidBackground ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<QUALENIX.Visualize.TV_Visualize.OdTvGsViewSolidBackground>(TV_Visualize_GlobalsPINVOKE.OdTvGsViewBackgroundId_openAsSolidBackground__SWIG_0(swigCPtr, (int)mode, ref rc), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the mode but no result-code slot.
  /// </summary>
  public OdTvGsViewSolidBackground openAsSolidBackground(OdTv_OpenMode mode) {
    OdTvGsViewSolidBackground ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<QUALENIX.Visualize.TV_Visualize.OdTvGsViewSolidBackground>(TV_Visualize_GlobalsPINVOKE.OdTvGsViewBackgroundId_openAsSolidBackground__SWIG_1(swigCPtr, (int)mode), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes neither a mode nor a result-code slot, only the id pointer.
  /// </summary>
  public OdTvGsViewSolidBackground openAsSolidBackground() {
    OdTvGsViewSolidBackground ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<QUALENIX.Visualize.TV_Visualize.OdTvGsViewSolidBackground>(TV_Visualize_GlobalsPINVOKE.OdTvGsViewBackgroundId_openAsSolidBackground__SWIG_2(swigCPtr), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same three-overload pattern as openAsSolidBackground, wrapping the result as
  /// OdTvGsViewGradientBackground.
  /// </summary>
  public OdTvGsViewGradientBackground openAsGradientBackground(OdTv_OpenMode mode, ref OdTvResult rc) {
    OdTvGsViewGradientBackground ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<QUALENIX.Visualize.TV_Visualize.OdTvGsViewGradientBackground>(TV_Visualize_GlobalsPINVOKE.OdTvGsViewBackgroundId_openAsGradientBackground__SWIG_0(swigCPtr, (int)mode, ref rc), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdTvGsViewGradientBackground openAsGradientBackground(OdTv_OpenMode mode) {
    OdTvGsViewGradientBackground ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<QUALENIX.Visualize.TV_Visualize.OdTvGsViewGradientBackground>(TV_Visualize_GlobalsPINVOKE.OdTvGsViewBackgroundId_openAsGradientBackground__SWIG_1(swigCPtr, (int)mode), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdTvGsViewGradientBackground openAsGradientBackground() {
    OdTvGsViewGradientBackground ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<QUALENIX.Visualize.TV_Visualize.OdTvGsViewGradientBackground>(TV_Visualize_GlobalsPINVOKE.OdTvGsViewBackgroundId_openAsGradientBackground__SWIG_2(swigCPtr), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern again, with the returned pointer wrapped as OdTvGsViewImageBackground.
  /// </summary>
  public OdTvGsViewImageBackground openAsImageBackground(OdTv_OpenMode mode, ref OdTvResult rc) {
    OdTvGsViewImageBackground ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<QUALENIX.Visualize.TV_Visualize.OdTvGsViewImageBackground>(TV_Visualize_GlobalsPINVOKE.OdTvGsViewBackgroundId_openAsImageBackground__SWIG_0(swigCPtr, (int)mode, ref rc), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdTvGsViewImageBackground openAsImageBackground(OdTv_OpenMode mode) {
    OdTvGsViewImageBackground ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<QUALENIX.Visualize.TV_Visualize.OdTvGsViewImageBackground>(TV_Visualize_GlobalsPINVOKE.OdTvGsViewBackgroundId_openAsImageBackground__SWIG_1(swigCPtr, (int)mode), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdTvGsViewImageBackground openAsImageBackground() {
    OdTvGsViewImageBackground ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<QUALENIX.Visualize.TV_Visualize.OdTvGsViewImageBackground>(TV_Visualize_GlobalsPINVOKE.OdTvGsViewBackgroundId_openAsImageBackground__SWIG_2(swigCPtr), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern again; the returned pointer becomes an OdTvGsViewEnvironmentBackground wrapper.
  /// </summary>
  public OdTvGsViewEnvironmentBackground openAsEnvironmentBackground(OdTv_OpenMode mode, ref OdTvResult rc) {
    OdTvGsViewEnvironmentBackground ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<QUALENIX.Visualize.TV_Visualize.OdTvGsViewEnvironmentBackground>(TV_Visualize_GlobalsPINVOKE.OdTvGsViewBackgroundId_openAsEnvironmentBackground__SWIG_0(swigCPtr, (int)mode, ref rc), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdTvGsViewEnvironmentBackground openAsEnvironmentBackground(OdTv_OpenMode mode) {
    OdTvGsViewEnvironmentBackground ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<QUALENIX.Visualize.TV_Visualize.OdTvGsViewEnvironmentBackground>(TV_Visualize_GlobalsPINVOKE.OdTvGsViewBackgroundId_openAsEnvironmentBackground__SWIG_1(swigCPtr, (int)mode), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdTvGsViewEnvironmentBackground openAsEnvironmentBackground() {
    OdTvGsViewEnvironmentBackground ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<QUALENIX.Visualize.TV_Visualize.OdTvGsViewEnvironmentBackground>(TV_Visualize_GlobalsPINVOKE.OdTvGsViewBackgroundId_openAsEnvironmentBackground__SWIG_2(swigCPtr), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a fresh native id and chains to the pointer constructor with ownership true, so
  /// disposing this wrapper deletes that id.
  /// </summary>
  public OdTvGsViewBackgroundId() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvGsViewBackgroundId(), true) {
    // The chained constructor has already run at this point. If native creation failed, the
    // pending exception is thrown only after the base and swigCPtr were set from the returned
    // pointer.
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
