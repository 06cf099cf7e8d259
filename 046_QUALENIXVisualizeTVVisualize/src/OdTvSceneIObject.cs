/*
 * Wraps the transform operations of a native scene object. It can rotate about the coordinate axes
 * or about a given axis, translate, scale, and read, replace or append its modeling matrix. Every
 * call forwards the wrapped pointer and the handles of any geometry arguments to one native entry
 * point, then rethrows a pending native exception. The transform methods return the native result
 * code cast to OdTvResult. Dispose deletes the native object only when this wrapper owns it.
 */
namespace QUALENIX.Visualize.TV_Visualize
{
using System;
using System.Runtime.InteropServices;
using OdGeVector3d = QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d;
using OdGePoint3d = QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d;
using OdGeMatrix3d = QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d;

public class OdTvSceneIObject : OdTvTraitsIObject {
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Stores the original pointer for this class's calls and passes the upcast one to the base;
  /// cMemoryOwn decides whether Dispose deletes the native object later.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvSceneIObject(IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvSceneIObject_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvSceneIObject obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Ownership is cleared before the native delete and the handle is zeroed afterward, so a
  /// repeated call does nothing beyond base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvSceneIObject(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The three doubles go to the native side unchanged, with no range or unit check on the managed
  /// side.
  /// </summary>
  public virtual OdTvResult rotate(double x, double y, double z) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvSceneIObject_rotate(swigCPtr, x, y, z);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload also sends center's handle, while the two-argument overload below uses a
  /// different native entry that receives no center at all.
  /// </summary>
  public virtual OdTvResult rotateAxis(OdGeVector3d aVector, double ang, OdGePoint3d center) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvSceneIObject_rotateAxis__SWIG_0(swigCPtr, OdGeVector3d.getCPtr(aVector), ang, OdGePoint3d.getCPtr(center));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult rotateAxis(OdGeVector3d aVector, double ang) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvSceneIObject_rotateAxis__SWIG_1(swigCPtr, OdGeVector3d.getCPtr(aVector), ang);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Component form of the move; the overload below sends the same request as a single vector
  /// handle through its own native entry.
  /// </summary>
  public virtual OdTvResult translate(double x, double y, double z) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvSceneIObject_translate__SWIG_0(swigCPtr, x, y, z);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult translate(OdGeVector3d aVector) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvSceneIObject_translate__SWIG_1(swigCPtr, OdGeVector3d.getCPtr(aVector));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each factor is passed exactly as given, so zero or negative values reach the native side
  /// without any managed check.
  /// </summary>
  public virtual OdTvResult scale(double x, double y, double z) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvSceneIObject_scale(swigCPtr, x, y, z);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends the matrix handle to its own native entry, separate from the one appendModelingMatrix
  /// uses below.
  /// </summary>
  public virtual OdTvResult setModelingMatrix(OdGeMatrix3d matrix) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvSceneIObject_setModelingMatrix(swigCPtr, OdGeMatrix3d.getCPtr(matrix));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned native matrix is wrapped with ownership true. rc receives the result code, which
  /// the overload below does not expose to its caller.
  /// </summary>
  public virtual OdGeMatrix3d getModelingMatrix(ref OdTvResult rc) {
    OdGeMatrix3d ret = new OdGeMatrix3d(TV_Visualize_GlobalsPINVOKE.OdTvSceneIObject_getModelingMatrix__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdGeMatrix3d getModelingMatrix() {
    OdGeMatrix3d ret = new OdGeMatrix3d(TV_Visualize_GlobalsPINVOKE.OdTvSceneIObject_getModelingMatrix__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult appendModelingMatrix(OdGeMatrix3d matrix) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvSceneIObject_appendModelingMatrix(swigCPtr, OdGeMatrix3d.getCPtr(matrix));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Works on a raw pointer, so no wrapper instance is needed.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvSceneIObject_getRealClassName(ptr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
