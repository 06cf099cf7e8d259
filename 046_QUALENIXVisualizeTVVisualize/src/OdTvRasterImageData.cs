/*
 * Wraps a native raster image data object so managed code can read and change its image reference,
 * placement, clipping, brightness, contrast, fade and monochrome background colour. Every accessor
 * forwards this wrapper's native pointer to a matching entry point in TV_Visualize_GlobalsPINVOKE,
 * then rethrows any exception the native side left pending before returning. Setters and some
 * getters report success as an OdTvResult, while getters that return a value offer one overload
 * that fills a ref OdTvResult and one that drops the status. Values returned as wrapper objects
 * own their native copies, and Dispose frees the native object only when this wrapper owns it.
 */
namespace QUALENIX.Visualize.TV_Visualize {
    using System;
    using System.Runtime.InteropServices;
    using QUALENIX.Kernel.TD_RootIntegrated;

public class OdTvRasterImageData : OdTvIObject {
  /// <summary>
  /// Pointer to the native object as this type; the base class is given the upcast pointer instead,
  /// and both refer to the same native object.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Takes an existing native pointer; cMemoryOwn is handed to the base and decides whether Dispose
  /// deletes the native object, so pass true only when nothing else will free it.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvRasterImageData(IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvRasterImageData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for a null wrapper, so callers can pass null through to the native side
  /// as a null pointer instead of failing with a NullReferenceException here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvRasterImageData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clears the ownership flag before deleting so a repeated call cannot delete twice, then zeroes
  /// the handle; the base Dispose runs in every case, including when the handle was already zero,
  /// and calls made after disposal pass the zero handle to native code.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvRasterImageData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Points this data at a raster image; a null imageId reaches native code as a null pointer, and
  /// the outcome comes back only as the returned status.
  /// </summary>
  public virtual OdTvResult setImageId(OdTvRasterImageId imageId) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvRasterImageData_setImageId(swigCPtr, OdTvRasterImageId.getCPtr(imageId));
    // Errors raised during the native call are held as pending rather than thrown; checking right
    // after the call turns them into a managed exception before any result is used or returned,
    // and the same check follows every native call in these files.
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // The native int status is cast straight to OdTvResult with no range check.
    return (OdTvResult)ret;
  }

  /// <summary>
  /// The native side writes its status into rc; the returned id wrapper owns its native copy, so
  /// disposing it deletes that copy.
  /// </summary>
  public virtual OdTvRasterImageId getImageId(ref OdTvResult rc) {
    OdTvRasterImageId ret = new OdTvRasterImageId(TV_Visualize_GlobalsPINVOKE.OdTvRasterImageData_getImageId__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same result as the overload above without reporting a status; use the rc overload when a
  /// failure must be told apart.
  /// </summary>
  public virtual OdTvRasterImageId getImageId() {
    OdTvRasterImageId ret = new OdTvRasterImageId(TV_Visualize_GlobalsPINVOKE.OdTvRasterImageData_getImageId__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets placement from a point and two vectors, each passed by native pointer, so a null argument
  /// becomes a null pointer.
  /// </summary>
  public virtual OdTvResult setOrientation(OdGePoint3d origin, OdGeVector3d u, OdGeVector3d v) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvRasterImageData_setOrientation(swigCPtr, OdGePoint3d.getCPtr(origin), OdGeVector3d.getCPtr(u), OdGeVector3d.getCPtr(v));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Results come back through the three caller-supplied objects, whose native pointers the call
  /// receives; the return value carries only the status.
  /// </summary>
  public virtual OdTvResult getOrientation(OdGePoint3d origin, OdGeVector3d u, OdGeVector3d v) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvRasterImageData_getOrientation(swigCPtr, OdGePoint3d.getCPtr(origin), OdGeVector3d.getCPtr(u), OdGeVector3d.getCPtr(v));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// The boundary is an array of 2D points; the getter below fills a caller-supplied array the same
  /// way getOrientation fills its objects.
  /// </summary>
  public virtual OdTvResult setClipBoundary(OdTvPoint2dArray clipPoints) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvRasterImageData_setClipBoundary(swigCPtr, OdTvPoint2dArray.getCPtr(clipPoints));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  public virtual OdTvResult getClipBoundary(OdTvPoint2dArray clipPoints) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvRasterImageData_getClipBoundary(swigCPtr, OdTvPoint2dArray.getCPtr(clipPoints));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Returns the native clipped flag; this overload also writes the status into rc, while the plain
  /// overload below returns the flag alone.
  /// </summary>
  public virtual bool getClipped(ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvRasterImageData_getClipped__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool getClipped() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvRasterImageData_getClipped__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the clip inversion flag; getClipInverted below reads it back with or without a status.
  /// </summary>
  public virtual OdTvResult setClipInverted(bool val) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvRasterImageData_setClipInverted(swigCPtr, val);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  public virtual bool getClipInverted(ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvRasterImageData_getClipInverted__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool getClipInverted() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvRasterImageData_getClipInverted__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Brightness, contrast and fade travel as sbyte, so only -128 to 127 can be passed, and any
  /// narrower range is left to the native side.
  /// </summary>
  public virtual OdTvResult setBrightness(sbyte brightness) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvRasterImageData_setBrightness(swigCPtr, brightness);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  public virtual sbyte getBrightness(ref OdTvResult rc) {
    sbyte ret = TV_Visualize_GlobalsPINVOKE.OdTvRasterImageData_getBrightness__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual sbyte getBrightness() {
    sbyte ret = TV_Visualize_GlobalsPINVOKE.OdTvRasterImageData_getBrightness__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult setContrast(sbyte contrast) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvRasterImageData_setContrast(swigCPtr, contrast);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  public virtual sbyte getContrast(ref OdTvResult rc) {
    sbyte ret = TV_Visualize_GlobalsPINVOKE.OdTvRasterImageData_getContrast__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual sbyte getContrast() {
    sbyte ret = TV_Visualize_GlobalsPINVOKE.OdTvRasterImageData_getContrast__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult setFade(sbyte fade) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvRasterImageData_setFade(swigCPtr, fade);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  public virtual sbyte getFade(ref OdTvResult rc) {
    sbyte ret = TV_Visualize_GlobalsPINVOKE.OdTvRasterImageData_getFade__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual sbyte getFade() {
    sbyte ret = TV_Visualize_GlobalsPINVOKE.OdTvRasterImageData_getFade__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The size comes back as a 2D vector wrapper that owns its native copy.
  /// </summary>
  public virtual OdGeVector2d getImageSize(ref OdTvResult rc) {
    OdGeVector2d ret = new OdGeVector2d(TV_Visualize_GlobalsPINVOKE.OdTvRasterImageData_getImageSize__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdGeVector2d getImageSize() {
    OdGeVector2d ret = new OdGeVector2d(TV_Visualize_GlobalsPINVOKE.OdTvRasterImageData_getImageSize__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The colour is passed by native pointer; the getters below each return a new OdTvColorDef
  /// owning its native copy.
  /// </summary>
  public virtual OdTvResult setMonochromeBackgroundColor(OdTvColorDef backgroundColor) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvRasterImageData_setMonochromeBackgroundColor(swigCPtr, OdTvColorDef.getCPtr(backgroundColor));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  public virtual OdTvColorDef getMonochromeBackgroundColor(ref OdTvResult rc) {
    OdTvColorDef ret = new OdTvColorDef(TV_Visualize_GlobalsPINVOKE.OdTvRasterImageData_getMonochromeBackgroundColor__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvColorDef getMonochromeBackgroundColor() {
    OdTvColorDef ret = new OdTvColorDef(TV_Visualize_GlobalsPINVOKE.OdTvRasterImageData_getMonochromeBackgroundColor__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Works on a raw pointer rather than an instance, so no wrapper is needed to ask the native side
  /// for the object's class name.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvRasterImageData_getRealClassName(ptr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
