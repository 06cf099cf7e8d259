/*
 * Exposes a native elliptic arc to managed code. The underlying ellipse is fixed by a center, a
 * major-axis point and a minor-axis point, the arc portion by start and end values, and fill and
 * thickness are extra settings. Every member forwards to a TV_Visualize_GlobalsPINVOKE entry point
 * using the handle in swigCPtr, then rethrows any exception the native side left pending. Values
 * can be changed one at a time or all together through set, and read back the same two ways.
 * Getters come in pairs, with and without an rc status argument, and Dispose deletes the native
 * arc only if this instance owns it.
 */
namespace QUALENIX.Visualize.TV_Visualize {

using System;
using System.Runtime.InteropServices;

public class OdTvEllipticArcData : OdTvIObject {
  /// <summary>
  /// The unconverted native pointer used for every call made by this class, while the base class
  /// keeps the upcast form. It is replaced by a zero handle after disposal, and any call made after
  /// that passes a null pointer to native code.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// The base class is built from the pointer returned by OdTvEllipticArcData_SWIGUpcast, while
  /// this class stores the original cPtr. With cMemoryOwn set to false, the wrapper never deletes
  /// the native arc.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvEllipticArcData(IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvEllipticArcData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Converts a wrapper to the handle form that native entry points take, and maps null to a zero
  /// handle instead of dereferencing it.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvEllipticArcData obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Holds a lock on this instance while it checks and clears state. Setting swigCMemOwn to false
  /// before delete_OdTvEllipticArcData means a repeated Dispose cannot delete twice. The handle is
  /// zeroed whether or not it was owned, and base.Dispose always runs last so the base level
  /// releases its own state.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvEllipticArcData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Sends all five values in one call: the three points go by handle, and start and end go by
  /// value. The OdTvResult is returned only when no native exception is pending, and otherwise that
  /// exception is thrown.
  /// </summary>
  public virtual OdTvResult set(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d centerPoint, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d majorPoint, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d minorPoint, double start, double end) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvEllipticArcData_set(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(centerPoint), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(majorPoint), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(minorPoint), start, end);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The single-value setters each send only their own value in a separate native call, so changing
  /// several parts takes several calls and several status results.
  /// </summary>
  public virtual OdTvResult setCenter(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d center) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvEllipticArcData_setCenter(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(center));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult setMajor(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d major) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvEllipticArcData_setMajor(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(major));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult setMinor(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d minor) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvEllipticArcData_setMinor(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(minor));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets start on its own, and setEnd below does the same for end. Each returns its own
  /// OdTvResult, so a caller changing both must check two statuses.
  /// </summary>
  public virtual OdTvResult setStart(double start) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvEllipticArcData_setStart(swigCPtr, start);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult setEnd(double end) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvEllipticArcData_setEnd(swigCPtr, end);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// start and end are out parameters that the native call fills through the marshaller, so they
  /// need no starting values. The three points are passed by handle into the caller's own objects,
  /// and the OdTvResult reports the status.
  /// </summary>
  public virtual OdTvResult get(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d center, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d major, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d minor, out double start, out double end) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvEllipticArcData_get(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(center), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(major), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(minor), out start, out end);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the returned native pointer in a new OdGePoint3d that owns it, so each call produces a
  /// separate point object. rc receives the status and must be assigned beforehand, because it is
  /// passed by ref.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d getCenter(ref OdTvResult rc) {
    QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(TV_Visualize_GlobalsPINVOKE.OdTvEllipticArcData_getCenter__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Has the same result as the rc overload but no status argument, so only a pending native
  /// exception signals an error.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d getCenter() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(TV_Visualize_GlobalsPINVOKE.OdTvEllipticArcData_getCenter__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d getMajor(ref OdTvResult rc) {
    QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(TV_Visualize_GlobalsPINVOKE.OdTvEllipticArcData_getMajor__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d getMajor() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(TV_Visualize_GlobalsPINVOKE.OdTvEllipticArcData_getMajor__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d getMinor(ref OdTvResult rc) {
    QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(TV_Visualize_GlobalsPINVOKE.OdTvEllipticArcData_getMinor__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d getMinor() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(TV_Visualize_GlobalsPINVOKE.OdTvEllipticArcData_getMinor__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns start as a plain double. The native status is written back into the caller's rc
  /// variable.
  /// </summary>
  public virtual double getStart(ref OdTvResult rc) {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvEllipticArcData_getStart__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// With no rc argument, the only error signal this wrapper gives is the pending-exception check.
  /// </summary>
  public virtual double getStart() {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvEllipticArcData_getStart__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// end is read the same way as start: one overload reports status through rc and the other does
  /// not.
  /// </summary>
  public virtual double getEnd(ref OdTvResult rc) {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvEllipticArcData_getEnd__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getEnd() {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvEllipticArcData_getEnd__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fill and thickness are read and written in the same pattern as in the ellipse counterpart.
  /// Each setter returns OdTvResult, and each getter has an rc and a plain overload.
  /// </summary>
  public virtual OdTvResult setFilled(bool bFilled) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvEllipticArcData_setFilled(swigCPtr, bFilled);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool getFilled(ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvEllipticArcData_getFilled__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool getFilled() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvEllipticArcData_getFilled__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult setThickness(double thickness) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvEllipticArcData_setThickness(swigCPtr, thickness);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getThickness(ref OdTvResult rc) {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvEllipticArcData_getThickness__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getThickness() {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvEllipticArcData_getThickness__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, and it takes a raw IntPtr, so no wrapper instance is needed. It returns the class name
  /// that native code reports for that pointer.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvEllipticArcData_getRealClassName(ptr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
