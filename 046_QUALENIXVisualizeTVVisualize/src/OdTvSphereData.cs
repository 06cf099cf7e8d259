/*
 * Wraps a native sphere description so managed code can set and read its center, radius, basis
 * vectors and deviation settings. Each method passes the wrapper's stored native handle, plus the
 * native handles of any point or vector arguments, to a matching PINVOKE entry point. It then
 * rethrows any exception the native call left pending before it converts the returned integer to
 * OdTvResult or OdTvSphereData_Deviation. The handle is set once in the constructor, shared by
 * every call, and cleared by Dispose, so any call made after Dispose passes a zero handle.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

public class OdTvSphereData : OdTvIObject {
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// The base class receives the upcast pointer while swigCPtr keeps the pointer as given, so the
  /// base and this class each hold their own handle to the same native object; cMemoryOwn decides
  /// whether Dispose deletes it.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdTvSphereData(IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvSphereData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so callers can hand an absent object to native code
  /// without a null check.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvSphereData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Only an owning wrapper deletes the native object, and it clears the flag first so a second
  /// Dispose skips the delete. The handle is zeroed whether or not this wrapper owned it, and
  /// base.Dispose runs in every case.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            TV_Visualize_GlobalsPINVOKE.delete_OdTvSphereData(swigCPtr);
          }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The center, axis and meridian are passed by their native handles, so a null argument reaches
  /// native code as a zero handle through getCPtr.
  /// </summary>
  public virtual OdTvResult setParam(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d center, double radius, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d axis, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d primeMeridian) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvSphereData_setParam__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(center), radius, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(axis), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(primeMeridian));
    // An error raised on the native side is stored as pending and rethrown here, before the
    // integer result is cast and returned.
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// This overload passes the center, radius and axis but no prime meridian.
  /// </summary>
  public virtual OdTvResult setParam(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d center, double radius, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d axis) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvSphereData_setParam__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(center), radius, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(axis));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// This overload passes only the center and radius.
  /// </summary>
  public virtual OdTvResult setParam(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d center, double radius) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvSphereData_setParam__SWIG_2(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(center), radius);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  public virtual OdTvResult setRadius(double radius) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvSphereData_setRadius(swigCPtr, radius);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  public virtual OdTvResult setCenter(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d center) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvSphereData_setCenter(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(center));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  public virtual OdTvResult setBasis(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d axis, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d primeMeridian) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvSphereData_setBasis(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(axis), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(primeMeridian));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// The enum is cast to int for the native call, so its numeric values must match the native
  /// enumeration.
  /// </summary>
  public virtual OdTvResult setDeviation(OdTvSphereData_Deviation deviationType, uint value) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvSphereData_setDeviation(swigCPtr, (int)deviationType, value);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// The caller supplies the point and vector objects, whose native handles are passed in, and the
  /// radius comes back through the out parameter; the status comes back as the return value.
  /// </summary>
  public virtual OdTvResult getParam(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d center, out double radius, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d axis, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d primeMeridian) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvSphereData_getParam(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(center), out radius, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(axis), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(primeMeridian));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// The status arrives through rc and the radius is the return value, unlike the setters, which
  /// return the status directly.
  /// </summary>
  public virtual double getRadius(ref OdTvResult rc) {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvSphereData_getRadius__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload takes no status argument, so only the pending-exception check reports failure.
  /// </summary>
  public virtual double getRadius() {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvSphereData_getRadius__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned native point is wrapped with true as the ownership flag, the same flag this
  /// class's constructor takes as cMemoryOwn.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d getCenter(ref OdTvResult rc) {
    QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(TV_Visualize_GlobalsPINVOKE.OdTvSphereData_getCenter__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d getCenter() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(TV_Visualize_GlobalsPINVOKE.OdTvSphereData_getCenter__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The caller's axis and meridian objects are passed by native handle, and the status is the
  /// return value.
  /// </summary>
  public virtual OdTvResult getBasis(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d axis, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d primeMeridian) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvSphereData_getBasis(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(axis), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(primeMeridian));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// The deviation type is the return value, cast from int, and its numeric amount comes back
  /// through value.
  /// </summary>
  public virtual OdTvSphereData_Deviation getDeviation(out uint value, ref OdTvResult rc) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvSphereData_getDeviation__SWIG_0(swigCPtr, out value, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvSphereData_Deviation)ret;
  }

  public virtual OdTvSphereData_Deviation getDeviation(out uint value) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvSphereData_getDeviation__SWIG_1(swigCPtr, out value);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvSphereData_Deviation)ret;
  }

  /// <summary>
  /// The new modifier hides the base class's static method of the same name, and it takes a raw
  /// pointer rather than an instance.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvSphereData_getRealClassName(ptr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
