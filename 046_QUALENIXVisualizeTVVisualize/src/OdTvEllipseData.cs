/*
 * Wraps a native ellipse so managed code can work with it, and every member forwards to a
 * TV_Visualize_GlobalsPINVOKE entry point using the native handle held in swigCPtr. The ellipse is
 * defined by a center point, a major-axis point and a minor-axis point, plus a fill flag and a
 * thickness. The points can be written one at a time or all at once, and read back the same two
 * ways. After each native call the pending-exception slot is checked, so an error raised natively
 * reaches the caller as a managed exception. Dispose deletes the native object only when this
 * instance owns it, and then clears the handle.
 */
namespace QUALENIX.Visualize.TV_Visualize {

using System;
using System.Runtime.InteropServices;

public class OdTvEllipseData : OdTvIObject {
  /// <summary>
  /// Holds the native pointer in its original form, while the base class holds the upcast form. It
  /// becomes a zero handle once Dispose has run.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// The base constructor receives the pointer converted by OdTvEllipseData_SWIGUpcast, and this
  /// class keeps the unconverted pointer, so each class level calls native code with the form its
  /// own entry points take. cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvEllipseData(IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvEllipseData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper gives a zero handle instead of throwing, so native code receives a null pointer
  /// rather than the call failing on the managed side.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvEllipseData obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this instance. The ownership flag is cleared before
  /// delete_OdTvEllipseData is called, so a second Dispose finds it false and skips the delete. A
  /// wrapper that does not own the object only drops its handle. base.Dispose runs in every case,
  /// even when the handle was already zero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvEllipseData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Sends all three defining points in one native call, and the returned OdTvResult is the only
  /// status it reports.
  /// </summary>
  public virtual OdTvResult set(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d centerPoint, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d majorPoint, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d minorPoint) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvEllipseData_set(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(centerPoint), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(majorPoint), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(minorPoint));
    // An error raised natively during the call is held in the pending slot, and this line throws
    // it here. As a result, a caller never receives the return value of a call that failed that
    // way.
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult setCenter(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d centerPoint) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvEllipseData_setCenter(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(centerPoint));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult setMajor(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d majorPoint) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvEllipseData_setMajor(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(majorPoint));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult setMinor(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d minorPoint) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvEllipseData_setMinor(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(minorPoint));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The points are passed by handle, so the native call works on the caller's own point objects
  /// rather than on marshalled copies.
  /// </summary>
  public virtual OdTvResult get(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d centerPoint, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d majorPoint, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d minorPoint) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvEllipseData_get(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(centerPoint), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(majorPoint), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(minorPoint));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The rc overload writes the native status into the caller's variable. Because rc is passed by
  /// ref, that variable must be assigned before the call. The returned pointer is wrapped with
  /// ownership set to true, so the new OdGePoint3d takes responsibility for that native point.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d getCenter(ref OdTvResult rc) {
    QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(TV_Visualize_GlobalsPINVOKE.OdTvEllipseData_getCenter__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload has no status argument, so the pending-exception check is the only error signal
  /// the wrapper gives here.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d getCenter() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(TV_Visualize_GlobalsPINVOKE.OdTvEllipseData_getCenter__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d getMajor(ref OdTvResult rc) {
    QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(TV_Visualize_GlobalsPINVOKE.OdTvEllipseData_getMajor__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d getMajor() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(TV_Visualize_GlobalsPINVOKE.OdTvEllipseData_getMajor__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d getMinor(ref OdTvResult rc) {
    QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(TV_Visualize_GlobalsPINVOKE.OdTvEllipseData_getMinor__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d getMinor() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(TV_Visualize_GlobalsPINVOKE.OdTvEllipseData_getMinor__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The fill flag and the thickness follow the same shape: one setter that returns OdTvResult, and
  /// two getters, with and without rc.
  /// </summary>
  public virtual OdTvResult setFilled(bool bFilled) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvEllipseData_setFilled(swigCPtr, bFilled);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool getFilled(ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvEllipseData_getFilled__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool getFilled() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvEllipseData_getFilled__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult setThickness(double thickness) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvEllipseData_setThickness(swigCPtr, thickness);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getThickness(ref OdTvResult rc) {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvEllipseData_getThickness__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getThickness() {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvEllipseData_getThickness__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and taking a raw IntPtr rather than a wrapper, so it needs no instance, and it returns
  /// the class name that native code reports for that pointer.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvEllipseData_getRealClassName(ptr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
