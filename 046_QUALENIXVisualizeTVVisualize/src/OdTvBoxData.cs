/*
 * Reads and writes the parameters of a native box: centre point, length, width, height, base
 * normal and length direction. Setters return the native result code, and each getter comes in two
 * overloads, one that fills a ref OdTvResult and one that drops it. Point and vector arguments
 * cross the boundary as handles from their own getCPtr. Each point or vector returned is a new
 * wrapper that owns its native object. After every native call, a pending native-side exception is
 * rethrown before the result is used.
 */
namespace QUALENIX.Visualize.TV_Visualize {

using System;
using System.Runtime.InteropServices;

public class OdTvBoxData : OdTvIObject {
  private HandleRef swigCPtr;
  private object locker = new object();

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvBoxData(IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvBoxData_SWIGUpcast(cPtr), cMemoryOwn) {
    // swigCPtr keeps the pointer as given, while the base receives the OdTvBoxData_SWIGUpcast
    // conversion; cMemoryOwn controls whether Dispose deletes the native box.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvBoxData obj) {
    // A null wrapper becomes a zero handle, so native code gets a null pointer rather than this
    // method throwing.
    if (obj != null)
        return obj.swigCPtr;
    else
        return new HandleRef(null, IntPtr.Zero);
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
        // Example: for an owned wrapper the first call deletes the native box, sets swigCMemOwn to
        // false and zeroes the handle; a second call finds a zero handle, skips the delete and
        // only runs base.Dispose again.
        if (swigCPtr.Handle != IntPtr.Zero) {
            if (swigCMemOwn) {
                swigCMemOwn = false;
                TV_Visualize_GlobalsPINVOKE.delete_OdTvBoxData(swigCPtr);
            }
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
    }
  }

  public virtual OdTvResult setParam(Kernel.TD_RootIntegrated.OdGePoint3d centerPt, double dLength, double dWidth, double dHeight, Kernel.TD_RootIntegrated.OdGeVector3d baseNormal, Kernel.TD_RootIntegrated.OdGeVector3d lengthDir) {
    // Sends all six values in one call; the numbers go in the order length, width, height, so
    // setParam(c, 2, 3, 4, n, d) passes length 2, width 3 and height 4.
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvBoxData_setParam__SWIG_0(swigCPtr, Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(centerPt), dLength, dWidth, dHeight, Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(baseNormal), Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(lengthDir));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload and the next one call separate native entry points that receive no lengthDir
  /// here, and neither vector in the four-argument form.
  /// </summary>
  public virtual OdTvResult setParam(Kernel.TD_RootIntegrated.OdGePoint3d centerPt, double dLength, double dWidth, double dHeight, Kernel.TD_RootIntegrated.OdGeVector3d baseNormal) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvBoxData_setParam__SWIG_1(swigCPtr, Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(centerPt), dLength, dWidth, dHeight, Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(baseNormal));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult setParam(Kernel.TD_RootIntegrated.OdGePoint3d centerPt, double dLength, double dWidth, double dHeight) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvBoxData_setParam__SWIG_2(swigCPtr, Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(centerPt), dLength, dWidth, dHeight);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult getParam(Kernel.TD_RootIntegrated.OdGePoint3d centerPt, out double dLength, out double dWidth, out double dHeight, Kernel.TD_RootIntegrated.OdGeVector3d baseNormal, Kernel.TD_RootIntegrated.OdGeVector3d lengthDir) {
    // Only the three doubles are out parameters; centerPt, baseNormal and lengthDir go by handle
    // to objects the caller creates beforehand, and a null one reaches native code as a zero
    // handle.
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvBoxData_getParam(swigCPtr, Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(centerPt), out dLength, out dWidth, out dHeight, Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(baseNormal), Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(lengthDir));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult setCenterPoint(Kernel.TD_RootIntegrated.OdGePoint3d point) {
    // The point is passed by handle, and the native int result is cast to OdTvResult without a
    // range check.
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvBoxData_setCenterPoint(swigCPtr, Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(point));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Kernel.TD_RootIntegrated.OdGePoint3d getCenterPoint(ref OdTvResult rc) {
    // The returned point wrapper owns its native object, so its Dispose deletes it; rc receives
    // the result code, which the overload below discards.
    Kernel.TD_RootIntegrated.OdGePoint3d ret = new Kernel.TD_RootIntegrated.OdGePoint3d(TV_Visualize_GlobalsPINVOKE.OdTvBoxData_getCenterPoint__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Kernel.TD_RootIntegrated.OdGePoint3d getCenterPoint() {
    Kernel.TD_RootIntegrated.OdGePoint3d ret = new Kernel.TD_RootIntegrated.OdGePoint3d(TV_Visualize_GlobalsPINVOKE.OdTvBoxData_getCenterPoint__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each single-value setter changes one dimension through its own native call and returns that
  /// call's result code.
  /// </summary>
  public virtual OdTvResult setLength(double dLength) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvBoxData_setLength(swigCPtr, dLength);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getLength(ref OdTvResult rc) {
    // The double carries no status of its own; the result code arrives only in rc, and the
    // overload below has no way to report it.
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvBoxData_getLength__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getLength() {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvBoxData_getLength__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same pattern as setLength, for width.
  /// </summary>
  public virtual OdTvResult setWidth(double dWidth) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvBoxData_setWidth(swigCPtr, dWidth);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getWidth(ref OdTvResult rc) {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvBoxData_getWidth__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getWidth() {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvBoxData_getWidth__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same pattern as setLength, for height.
  /// </summary>
  public virtual OdTvResult setHeight(double dHeight) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvBoxData_setHeight(swigCPtr, dHeight);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getHeight(ref OdTvResult rc) {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvBoxData_getHeight__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getHeight() {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvBoxData_getHeight__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult setBaseNormal(Kernel.TD_RootIntegrated.OdGeVector3d baseNormal) {
    // A null baseNormal is passed as a zero handle through OdGeVector3d.getCPtr.
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvBoxData_setBaseNormal(swigCPtr, Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(baseNormal));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Kernel.TD_RootIntegrated.OdGeVector3d getBaseNormal(ref OdTvResult rc) {
    // The returned vector wrapper owns its native object; this overload fills rc, and the next one
    // drops the code.
    Kernel.TD_RootIntegrated.OdGeVector3d ret = new Kernel.TD_RootIntegrated.OdGeVector3d(TV_Visualize_GlobalsPINVOKE.OdTvBoxData_getBaseNormal__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Kernel.TD_RootIntegrated.OdGeVector3d getBaseNormal() {
    Kernel.TD_RootIntegrated.OdGeVector3d ret = new Kernel.TD_RootIntegrated.OdGeVector3d(TV_Visualize_GlobalsPINVOKE.OdTvBoxData_getBaseNormal__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult setLengthDirection(Kernel.TD_RootIntegrated.OdGeVector3d lengthDir) {
    // Changes only the length direction; setParam's six-argument form sets it together with the
    // other values.
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvBoxData_setLengthDirection(swigCPtr, Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(lengthDir));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Kernel.TD_RootIntegrated.OdGeVector3d getLengthDirection(ref OdTvResult rc) {
    // The returned vector is owned by the new wrapper, so the caller disposes it.
    Kernel.TD_RootIntegrated.OdGeVector3d ret = new Kernel.TD_RootIntegrated.OdGeVector3d(TV_Visualize_GlobalsPINVOKE.OdTvBoxData_getLengthDirection__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Kernel.TD_RootIntegrated.OdGeVector3d getLengthDirection() {
    Kernel.TD_RootIntegrated.OdGeVector3d ret = new Kernel.TD_RootIntegrated.OdGeVector3d(TV_Visualize_GlobalsPINVOKE.OdTvBoxData_getLengthDirection__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and pointer-based, so the native class name can be read from a raw pointer without
  /// building a wrapper.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvBoxData_getRealClassName(ptr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
