/*
 * Wraps a native cylinder data object in a managed class. Each method passes the held native
 * pointer, plus the native handles of its arguments, to a matching native entry point. It then
 * rethrows any exception the native side left pending before returning the result. Setters return
 * an OdTvResult status, and most getters come in two overloads: one reports status through a ref
 * argument and one does not. Dispose deletes the native object at most once, and only when this
 * wrapper owns it.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

public class OdTvCylinderData : OdTvIObject {
  /// <summary>
  /// Pointer to the native object as this derived type; the base class is given the upcast pointer
  /// instead, so both are kept.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdTvCylinderData(IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvCylinderData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvCylinderData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock (this) {
      // Clearing the ownership flag before deleting and zeroing the handle afterwards means a
      // second Dispose call skips both steps, so the native object is never deleted twice;
      // base.Dispose still runs on every call.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvCylinderData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Describes a single cylinder by its two end points and one radius; caps is passed to native
  /// code as its int value.
  /// </summary>
  public virtual OdTvResult setParam(global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d point1, global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d point2, double radius, OdTvCylinderData_Capping caps) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvCylinderData_setParam__SWIG_0(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(point1), global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(point2), radius, (int)caps);
    // Native code records an exception instead of throwing across the boundary; this check raises
    // it here, and the status in ret is then never returned.
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Describes the cylinder from a list of points and a list of radii; only the raw handles are
  /// passed, so the caller must keep points and radii referenced until the call returns.
  /// </summary>
  public virtual OdTvResult setParam(global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dVector points, global::QUALENIX.Kernel.TD_RootIntegrated.OdDoubleArray radii, OdTvCylinderData_Capping caps) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvCylinderData_setParam__SWIG_1(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dVector.getCPtr(points).Handle, global::QUALENIX.Kernel.TD_RootIntegrated.OdDoubleArray.getCPtr(radii).Handle, (int)caps);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult getParam(global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dVector points, global::QUALENIX.Kernel.TD_RootIntegrated.OdDoubleArray radii, out OdTvCylinderData_Capping cap) {
    // Native code fills the caller-supplied points and radii collections and writes the capping
    // mode into cap; the return value is only the status.
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvCylinderData_getParam(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dVector.getCPtr(points).Handle, global::QUALENIX.Kernel.TD_RootIntegrated.OdDoubleArray.getCPtr(radii).Handle, out cap);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult setPoints(global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dVector points) {
    // Replaces only the point list; radii and caps are set separately, for example with setRadii
    // and setCaps.
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvCylinderData_setPoints(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dVector.getCPtr(points).Handle);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult setRadii(global::QUALENIX.Kernel.TD_RootIntegrated.OdDoubleArray radius) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvCylinderData_setRadii(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdDoubleArray.getCPtr(radius).Handle);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult setCaps(OdTvCylinderData_Capping caps) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvCylinderData_setCaps(swigCPtr, (int)caps);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult setDeviation(OdTvCylinderData_Deviation deviationType, uint value) {
    // deviationType goes across as its int value, together with the unsigned value it qualifies.
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvCylinderData_setDeviation(swigCPtr, (int)deviationType, value);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dVector getPoints(ref OdTvResult rc) {
    // The false flag means the returned vector does not own its native memory, so disposing it
    // leaves the data held by the native side; rc receives the status.
    global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dVector ret = new global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dVector(TV_Visualize_GlobalsPINVOKE.OdTvCylinderData_getPoints__SWIG_0(swigCPtr, ref rc), false);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dVector getPoints() {
    // Same as the overload above, except that no status is reported.
    global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dVector ret = new global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dVector(TV_Visualize_GlobalsPINVOKE.OdTvCylinderData_getPoints__SWIG_1(swigCPtr), false);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual global::QUALENIX.Kernel.TD_RootIntegrated.OdDoubleArray getRadii(ref OdTvResult rc) {
    // Like getPoints, the returned array wraps native memory without owning it.
    global::QUALENIX.Kernel.TD_RootIntegrated.OdDoubleArray ret = new global::QUALENIX.Kernel.TD_RootIntegrated.OdDoubleArray(TV_Visualize_GlobalsPINVOKE.OdTvCylinderData_getRadii__SWIG_0(swigCPtr, ref rc), false);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual global::QUALENIX.Kernel.TD_RootIntegrated.OdDoubleArray getRadii() {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdDoubleArray ret = new global::QUALENIX.Kernel.TD_RootIntegrated.OdDoubleArray(TV_Visualize_GlobalsPINVOKE.OdTvCylinderData_getRadii__SWIG_1(swigCPtr), false);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvCylinderData_Capping getCaps(ref OdTvResult rc) {
    // The native int is cast straight to the enum, so a value with no matching member still comes
    // back as that number.
    OdTvCylinderData_Capping ret = (OdTvCylinderData_Capping)TV_Visualize_GlobalsPINVOKE.OdTvCylinderData_getCaps__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvCylinderData_Capping getCaps() {
    OdTvCylinderData_Capping ret = (OdTvCylinderData_Capping)TV_Visualize_GlobalsPINVOKE.OdTvCylinderData_getCaps__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvCylinderData_Deviation getDeviation(out uint value, ref OdTvResult rc) {
    // Returns the deviation type and writes the associated value into value; rc receives the
    // status.
    OdTvCylinderData_Deviation ret = (OdTvCylinderData_Deviation)TV_Visualize_GlobalsPINVOKE.OdTvCylinderData_getDeviation__SWIG_0(swigCPtr, out value, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvCylinderData_Deviation getDeviation(out uint value) {
    // Overload without a status argument; value is still always assigned.
    OdTvCylinderData_Deviation ret = (OdTvCylinderData_Deviation)TV_Visualize_GlobalsPINVOKE.OdTvCylinderData_getDeviation__SWIG_1(swigCPtr, out value);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hides the base version; it asks native code for the runtime class name of the object behind
  /// ptr.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvCylinderData_getRealClassName(ptr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
