/*
 * Wraps a native circle-wedge object defined by a start, middle and end point, plus a filled flag
 * and a thickness. Every member sends this wrapper's native handle, and the handles of any point
 * arguments, to a matching TV_Visualize_GlobalsPINVOKE entry point. After the call it checks
 * SWIGPendingException and throws any error the native side recorded. Only then does it return the
 * value, casting int status codes to OdTvResult. Most getters come in two overloads: one reports
 * status through a ref OdTvResult, and the other returns only the value.
 */
namespace QUALENIX.Visualize.TV_Visualize {

using System;
using System.Runtime.InteropServices;

public class OdTvCircleWedgeData : OdTvIObject {
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvCircleWedgeData(IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvCircleWedgeData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvCircleWedgeData obj) {
    // A null wrapper maps to a zero handle, so callers can pass null straight into the native
    // calls below without a separate check.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The native object is deleted only when this wrapper owns it. The handle is then zeroed, so a
    // second Dispose skips the delete. base.Dispose runs in every case, so the handle held by the
    // base is cleared too.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvCircleWedgeData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public virtual OdTvResult set(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d startPoint, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d middlePoint, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d endPoint) {
    // Each point goes through OdGePoint3d.getCPtr, so a null point is sent as a zero handle; the
    // native int status is cast to OdTvResult only after the pending-exception check.
    int ret = (int)TV_Visualize_GlobalsPINVOKE.OdTvCircleWedgeData_set(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(startPoint), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(middlePoint), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(endPoint));
    // A native failure is stored as a pending exception instead of crossing the boundary; it is
    // retrieved and thrown here, so the status below is returned only when no exception is
    // pending.
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  public virtual OdTvResult setStart(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d start) {
    int ret = (int)TV_Visualize_GlobalsPINVOKE.OdTvCircleWedgeData_setStart(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(start));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  public virtual OdTvResult setMiddle(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d middle) {
    int ret = (int)TV_Visualize_GlobalsPINVOKE.OdTvCircleWedgeData_setMiddle(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(middle));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  public virtual OdTvResult setEnd(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d end) {
    int ret = (int)TV_Visualize_GlobalsPINVOKE.OdTvCircleWedgeData_setEnd(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(end));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  public virtual OdTvResult get(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d startPoint, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d middlePoint, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d endPoint) {
    // Nothing is allocated here: the handles of the three caller-supplied points are passed to the
    // native get, so the caller must create those point objects before calling.
    int ret = (int)TV_Visualize_GlobalsPINVOKE.OdTvCircleWedgeData_get(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(startPoint), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(middlePoint), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(endPoint));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d getStart(ref OdTvResult rc) {
    // This overload also reports status through rc. The returned native point is wrapped with
    // ownership true, so disposing or finalizing the returned OdGePoint3d deletes it.
    QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(TV_Visualize_GlobalsPINVOKE.OdTvCircleWedgeData_getStart__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d getStart() {
    // Same value as the rc overload but with no status out; the new OdGePoint3d owns its native
    // point here as well.
    QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(TV_Visualize_GlobalsPINVOKE.OdTvCircleWedgeData_getStart__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d getMiddle(ref OdTvResult rc) {
    QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(TV_Visualize_GlobalsPINVOKE.OdTvCircleWedgeData_getMiddle__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d getMiddle() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(TV_Visualize_GlobalsPINVOKE.OdTvCircleWedgeData_getMiddle__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d getEnd(ref OdTvResult rc) {
    QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(TV_Visualize_GlobalsPINVOKE.OdTvCircleWedgeData_getEnd__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d getEnd() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(TV_Visualize_GlobalsPINVOKE.OdTvCircleWedgeData_getEnd__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult setFilled(bool bFilled) {
    // The bool is passed through unchanged; the result of the native setter comes back as an int
    // status.
    int ret = (int)TV_Visualize_GlobalsPINVOKE.OdTvCircleWedgeData_setFilled(swigCPtr, bFilled);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  public virtual bool getFilled(ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvCircleWedgeData_getFilled__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool getFilled() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvCircleWedgeData_getFilled__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult setThickness(double thickness) {
    int ret = (int)TV_Visualize_GlobalsPINVOKE.OdTvCircleWedgeData_setThickness(swigCPtr, thickness);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  public virtual double getThickness(ref OdTvResult rc) {
    // The thickness comes back as the return value and the status goes into rc, so check rc before
    // trusting the number.
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvCircleWedgeData_getThickness__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getThickness() {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvCircleWedgeData_getThickness__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(IntPtr ptr) {
    // Static and given a raw IntPtr rather than swigCPtr, so it can ask the native side for a
    // class name without a wrapper instance.
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvCircleWedgeData_getRealClassName(ptr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
