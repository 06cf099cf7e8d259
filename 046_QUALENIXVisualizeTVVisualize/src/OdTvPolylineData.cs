/*
 * Wraps a native polyline geometry object, covering its points, normal, thickness with a fill
 * flag, and per-point colours. Setters forward to native entry points and return OdTvResult, and
 * most getters come in two overloads, one of which writes the native result code into a ref
 * parameter. Every native call is followed by a check that rethrows a pending native error as a
 * managed exception. Instances are built only from an existing native pointer, and Dispose deletes
 * that object only if this wrapper owns it.
 */
namespace QUALENIX.Visualize.TV_Visualize {

using System;
using System.Runtime.InteropServices;

using QUALENIX.Kernel.TD_RootIntegrated;
public class OdTvPolylineData : OdTvIObject {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvPolylineData(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvPolylineData_SWIGUpcast(cPtr), cMemoryOwn) {
    // Stores the raw pointer for this class's calls; the base was given the upcast pointer.
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdTvPolylineData obj) {
    // A null wrapper maps to a zero handle.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // Ownership is dropped before the delete, so a repeated Dispose cannot delete the object
        // again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvPolylineData(swigCPtr);
        }
        // A zero handle marks the wrapper as released; base.Dispose still runs.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public virtual OdTvResult setPoints(OdGePoint3d start, OdGePoint3d end) {
    // Two-point overload: both points are passed by their native handles rather than in an array.
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvPolylineData_setPoints__SWIG_0(swigCPtr, OdGePoint3d.getCPtr(start), OdGePoint3d.getCPtr(end));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult setPoints(OdGePoint3dVector pointArray) {
    // Passes the vector's raw native pointer; a null vector becomes a zero pointer.
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvPolylineData_setPoints__SWIG_1(swigCPtr, OdGePoint3dVector.getCPtr(pointArray).Handle);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult setPoints(OdGePoint3d[] nPoints) {
    // The array is copied into unmanaged memory and freed in the finally block whether the native
    // call returns or throws, so the copy lives only for this call.
    IntPtr unmanagedPointer0 = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(nPoints);
    
    try {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvPolylineData_setPoints__SWIG_2(swigCPtr, unmanagedPointer0);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
    }
    finally {
      Marshal.FreeCoTaskMem(unmanagedPointer0);
    }
  }

  public virtual int getPointsCount(ref OdTvResult rc) {
    // rc receives the native result code; the overload below returns only the count.
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvPolylineData_getPointsCount__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int getPointsCount() {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvPolylineData_getPointsCount__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult getPoints(OdGePoint3dVector pointArray) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvPolylineData_getPoints(swigCPtr, OdGePoint3dVector.getCPtr(pointArray).Handle);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult setNormal(OdGeVector3d normal) {
    // The normal is passed by its native handle, not by value.
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvPolylineData_setNormal(swigCPtr, OdGeVector3d.getCPtr(normal));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool getNormal(OdGeVector3d normal, ref OdTvResult rc) {
    // The caller's vector is passed by native handle, and the bool return and rc are separate
    // results.
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvPolylineData_getNormal__SWIG_0(swigCPtr, OdGeVector3d.getCPtr(normal), ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool getNormal(OdGeVector3d normal) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvPolylineData_getNormal__SWIG_1(swigCPtr, OdGeVector3d.getCPtr(normal));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult setThickness(double thickness, bool bFilled) {
    // One overload sets thickness and fill together; the other passes only the thickness and
    // leaves the fill choice to the native side.
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvPolylineData_setThickness__SWIG_0(swigCPtr, thickness, bFilled);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult setThickness(double thickness) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvPolylineData_setThickness__SWIG_1(swigCPtr, thickness);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getThickness(out bool bFilled, ref OdTvResult rc) {
    // Thickness is the return value and the fill flag comes back through the out parameter; the
    // overload below only omits rc.
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvPolylineData_getThickness__SWIG_0(swigCPtr, out bFilled, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getThickness(out bool bFilled) {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvPolylineData_getThickness__SWIG_1(swigCPtr, out bFilled);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult setPointColors(OdTvRGBColorDefArray colors) {
    // Array overload: the whole colour array is passed by its handle.
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvPolylineData_setPointColors__SWIG_0(swigCPtr, OdTvRGBColorDefArray.getCPtr(colors));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult setPointColors(int nPoints, OdTvRGBColorDef colors) {
    // Takes a count and a single colour definition handle instead of an array.
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvPolylineData_setPointColors__SWIG_1(swigCPtr, nPoints, OdTvRGBColorDef.getCPtr(colors));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult getPointColors(OdTvRGBColorDefArray colors) {
    // The caller's array wrapper is passed by handle, and only the status is returned.
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvPolylineData_getPointColors(swigCPtr, OdTvRGBColorDefArray.getCPtr(colors));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(global::System.IntPtr ptr) {
    // Static, so it works from a raw pointer without a wrapper instance.
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvPolylineData_getRealClassName(ptr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
