/*
 * Exposes a native circular-arc record to .NET by forwarding each call through
 * TV_Visualize_GlobalsPINVOKE on the stored native pointer. The record holds start, middle and end
 * points, a fill flag and a thickness. Every forwarding method follows one pattern: it calls the
 * native entry point, rethrows any exception the native side left pending in SWIGPendingException,
 * and then returns the value, casting integer codes to OdTvResult. Setters return only a status.
 * Getters come in pairs, one that writes a status into a ref OdTvResult and one without it.
 * Dispose deletes the native arc only when this wrapper owns it.
 */
namespace QUALENIX.Visualize.TV_Visualize {
  using System;
  using System.Runtime.InteropServices;

public class OdTvCircleArcData : OdTvIObject {
  /// <summary>
  /// Pointer to the arc itself, kept apart from the base's pointer because the base is built from
  /// the upcast address. It is zeroed once the wrapper is disposed.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvCircleArcData(IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvCircleArcData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvCircleArcData obj) {
    // A null wrapper maps to a zero handle so it can still be passed to a native call. Otherwise
    // the stored handle is returned, which is zero after disposal.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Locking on the instance keeps two concurrent Dispose calls from both reaching the native
    // delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so a repeated Dispose, or one that follows
          // a delete that threw, never deletes the same object twice.
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvCircleArcData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs on every call, whether or not a handle was still held, so the base always gets to
      // release its own part.
      base.Dispose(disposing);
    }
  }

  public virtual OdTvResult set(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d startPoint, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d middlePoint, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d endPoint) {
    // Each point crosses as its native handle from OdGePoint3d.getCPtr, and a null point becomes a
    // zero handle. Only the native status comes back.
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvCircleArcData_set(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(startPoint), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(middlePoint), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(endPoint));
    // The native side records an exception instead of unwinding through the interop boundary. This
    // check rethrows it, so a status is returned only when nothing is pending.
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  public virtual OdTvResult setStart(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d startPoint) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvCircleArcData_setStart(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(startPoint));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  public virtual OdTvResult setMiddle(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d middlePoint) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvCircleArcData_setMiddle(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(middlePoint));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  public virtual OdTvResult setEnd(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d middlePoint) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvCircleArcData_setEnd(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(middlePoint));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  public virtual OdTvResult get(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d startPoint, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d middlePoint, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d endPoint) {
    // Only the status is returned. The three arguments are passed as native handles of the
    // caller's own point objects, not as return values.
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvCircleArcData_get(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(startPoint), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(middlePoint), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(endPoint));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d getStart(ref OdTvResult rc) {
    // The returned native pointer is wrapped with ownership set to true, so disposing the returned
    // OdGePoint3d frees that native point. rc receives the status by reference.
    QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(TV_Visualize_GlobalsPINVOKE.OdTvCircleArcData_getStart__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d getStart() {
    // Works like the overload above but gives no status code. Only a pending native exception
    // surfaces here.
    QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(TV_Visualize_GlobalsPINVOKE.OdTvCircleArcData_getStart__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d getMiddle(ref OdTvResult rc) {
    QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(TV_Visualize_GlobalsPINVOKE.OdTvCircleArcData_getMiddle__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d getMiddle() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(TV_Visualize_GlobalsPINVOKE.OdTvCircleArcData_getMiddle__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d getEnd(ref OdTvResult rc) {
    QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(TV_Visualize_GlobalsPINVOKE.OdTvCircleArcData_getEnd__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d getEnd() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(TV_Visualize_GlobalsPINVOKE.OdTvCircleArcData_getEnd__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult setFilled(bool bFilled) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvCircleArcData_setFilled(swigCPtr, bFilled);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  public virtual bool getFilled(ref OdTvResult rc) {
    // Returns the flag and writes the status into rc. The parameterless overload below returns the
    // flag alone.
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvCircleArcData_getFilled__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool getFilled() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvCircleArcData_getFilled__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult setThickness(double thickness) {
    // Any double is forwarded without a range check here, so the native status is the only report
    // on the value.
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvCircleArcData_setThickness(swigCPtr, thickness);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  public virtual double getThickness(ref OdTvResult rc) {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvCircleArcData_getThickness__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getThickness() {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvCircleArcData_getThickness__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(IntPtr ptr) {
    // This method is static and takes a raw IntPtr instead of swigCPtr, so it can ask for the
    // native class name of any pointer without a wrapper instance.
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvCircleArcData_getRealClassName(ptr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
