/*
 * Gives .NET code access to a native circle record through TV_Visualize_GlobalsPINVOKE, using the
 * stored native pointer. The record holds a center, radius, normal, fill flag and thickness. Each
 * method calls its native entry point, rethrows any exception the native side left pending in
 * SWIGPendingException, and then returns the value, casting integer codes to OdTvResult. The
 * circle can be set from center, radius and normal or from three points, and read back whole or
 * one part at a time. Getters are offered both with and without a ref status. The native circle is
 * deleted on Dispose only if this wrapper owns it.
 */
namespace QUALENIX.Visualize.TV_Visualize {
  using System;
  using System.Runtime.InteropServices;

public class OdTvCircleData : OdTvIObject {
  /// <summary>
  /// Pointer to the circle itself, distinct from the upcast pointer held by the base. It becomes
  /// zero after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvCircleData(IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvCircleData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvCircleData obj) {
    // Null yields a zero handle rather than an exception, so a missing wrapper can still be handed
    // to a native call.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The instance lock serializes Dispose, so the ownership check and the delete cannot
    // interleave between threads.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing ownership before deleting means a second Dispose finds the flag false and
          // skips the delete.
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvCircleData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called whether or not a native handle remained, so repeated Dispose calls still reach the
      // base each time.
      base.Dispose(disposing);
    }
  }

  public virtual OdTvResult set(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d center, double radius, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d normal) {
    // The center, radius and normal overload maps to set__SWIG_0. Overload resolution picks it
    // when the second argument is a double.
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvCircleData_set__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(center), radius, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(normal));
    // A pending native exception is rethrown here before any status is returned.
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  public virtual OdTvResult set(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d firstPoint, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d secondPoint, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d thirdPoint) {
    // The three-point overload maps to set__SWIG_1, with each point passed by native handle.
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvCircleData_set__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(firstPoint), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(secondPoint), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(thirdPoint));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  public virtual OdTvResult setCenter(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d center) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvCircleData_setCenter(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(center));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  public virtual OdTvResult setNormal(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d normal) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvCircleData_setNormal(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(normal));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  public virtual OdTvResult setRadius(double radius) {
    // The radius is forwarded unchecked, so zero or negative values are judged only by the native
    // status.
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvCircleData_setRadius(swigCPtr, radius);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  public virtual OdTvResult get(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d center, out double radius, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d normal) {
    // radius is an out parameter written by the native call, so the caller need not initialize it.
    // center and normal go as handles of the caller's objects, and the status is the return value.
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvCircleData_get(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(center), out radius, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(normal));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d getCenter(ref OdTvResult rc) {
    // The native result is wrapped with ownership set to true, so the caller's OdGePoint3d frees
    // it on dispose. rc carries the status back.
    QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(TV_Visualize_GlobalsPINVOKE.OdTvCircleData_getCenter__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d getCenter() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(TV_Visualize_GlobalsPINVOKE.OdTvCircleData_getCenter__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d getNormal(ref OdTvResult rc) {
    // Same ownership rule as getCenter, applied to an OdGeVector3d.
    QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(TV_Visualize_GlobalsPINVOKE.OdTvCircleData_getNormal__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d getNormal() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(TV_Visualize_GlobalsPINVOKE.OdTvCircleData_getNormal__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getRadius(ref OdTvResult rc) {
    // Returns the radius and writes the status into rc. The overload below omits the status.
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvCircleData_getRadius__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getRadius() {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvCircleData_getRadius__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult setFilled(bool bFilled) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvCircleData_setFilled(swigCPtr, bFilled);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  public virtual bool getFilled(ref OdTvResult rc) {
    // Writes the status into rc, and the flag is the return value.
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvCircleData_getFilled__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool getFilled() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvCircleData_getFilled__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult setThickness(double thickness) {
    // Any double is passed as given, so the native status is the only check on the thickness.
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvCircleData_setThickness(swigCPtr, thickness);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  public virtual double getThickness(ref OdTvResult rc) {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvCircleData_getThickness__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getThickness() {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvCircleData_getThickness__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(IntPtr ptr) {
    // Static and taking a raw pointer, so it reports the native class name without needing a
    // wrapper instance.
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvCircleData_getRealClassName(ptr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
