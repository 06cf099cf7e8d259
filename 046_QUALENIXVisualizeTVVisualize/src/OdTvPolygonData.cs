/*
 * Wraps a native polygon geometry object, covering its vertex list, fill flag, filling-mode flags
 * and inverse-normal setting. Each setter forwards to a native entry point and returns its
 * OdTvResult. Getters come in pairs: one reports the native result code through a ref parameter
 * and the other omits it. After every native call, any pending native error is rethrown as a
 * managed exception. There is no public parameterless constructor; instances come from the
 * pointer-taking constructor, which adopts an existing native object and owns it only when
 * cMemoryOwn is true.
 */
namespace QUALENIX.Visualize.TV_Visualize {

using System;
using System.Runtime.InteropServices;

using QUALENIX.Kernel.TD_RootIntegrated;
public class OdTvPolygonData : OdTvIObject {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvPolygonData(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvPolygonData_SWIGUpcast(cPtr), cMemoryOwn) {
    // Keeps the raw pointer while the base holds the upcast one; both refer to the same native
    // object.
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdTvPolygonData obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // Only a live handle is released; a second Dispose finds zero and goes straight to
      // base.Dispose.
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the native delete, so no path can delete the object twice.
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvPolygonData(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public virtual OdTvResult setPoints(OdGePoint3dVector pointArray) {
    // Passes the vector's raw native pointer; a null vector becomes a zero pointer.
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvPolygonData_setPoints__SWIG_0(swigCPtr, OdGePoint3dVector.getCPtr(pointArray).Handle);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult setPoints(OdGePoint3d[] nPoints) {
    // Copies the points into unmanaged memory. The finally block frees that memory after the
    // native call returns or throws, so the buffer lives only for this call.
    IntPtr unmanagedPointer0 = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(nPoints);
    
    try {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvPolygonData_setPoints__SWIG_1(swigCPtr, unmanagedPointer0);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
    }
    finally {
      Marshal.FreeCoTaskMem(unmanagedPointer0);
    }
  }

  public virtual int getPointsCount(ref OdTvResult rc) {
    // rc receives the native result code; the overload below drops it and returns only the count.
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvPolygonData_getPointsCount__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int getPointsCount() {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvPolygonData_getPointsCount__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult getPoints(OdGePoint3dVector pointArray) {
    // The caller's vector is passed to the native side by its raw pointer, and only the status is
    // returned.
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvPolygonData_getPoints(swigCPtr, OdGePoint3dVector.getCPtr(pointArray).Handle);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult setFilled(bool bFilled) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvPolygonData_setFilled(swigCPtr, bFilled);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool getFilled(ref OdTvResult rc) {
    // Follows the same ref-result pattern as getPointsCount.
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvPolygonData_getFilled__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool getFilled() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvPolygonData_getFilled__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult setSpecificFillingMode(byte flags) {
    // flags is passed to the native side unchanged as a single byte.
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvPolygonData_setSpecificFillingMode(swigCPtr, flags);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual byte getSpecificFillingMode(ref OdTvResult rc) {
    byte ret = TV_Visualize_GlobalsPINVOKE.OdTvPolygonData_getSpecificFillingMode__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual byte getSpecificFillingMode() {
    byte ret = TV_Visualize_GlobalsPINVOKE.OdTvPolygonData_getSpecificFillingMode__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult setUseInverseNormal(bool bUse) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvPolygonData_setUseInverseNormal(swigCPtr, bUse);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool getUseInverseNormal(ref OdTvResult rc) {
    // Like the other paired getters, this form writes the native result code into rc. As a ref
    // argument, rc must be assigned by the caller before the call.
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvPolygonData_getUseInverseNormal__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool getUseInverseNormal() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvPolygonData_getUseInverseNormal__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(global::System.IntPtr ptr) {
    // Static, so it takes a raw pointer rather than a wrapper instance.
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvPolygonData_getRealClassName(ptr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
