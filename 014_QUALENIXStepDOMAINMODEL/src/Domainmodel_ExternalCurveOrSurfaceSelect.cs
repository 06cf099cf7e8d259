/*
 * Wraps a native select value for a curve or a surface, forwarding each query and setter through
 * P/Invoke on the stored handle. The select-based constructor creates a native object that this
 * wrapper owns, while the pointer constructor adopts an existing one. After each native call, any
 * pending native exception is rethrown as a managed one.
 */
namespace QUALENIX.Step.DOMAINMODEL {
using System;
using System.Runtime.InteropServices;

public class Domainmodel_ExternalCurveOrSurfaceSelect : QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_ExternalCurveOrSurfaceSelect(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalCurveOrSurfaceSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_ExternalCurveOrSurfaceSelect obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing ownership before the delete, and zeroing the handle below, make a second
          // Dispose skip the native delete.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ExternalCurveOrSurfaceSelect(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even when the handle was already zero, so the base always gets its own cleanup.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Passes true, so this wrapper owns and later deletes the new native object.
  /// </summary>
  public Domainmodel_ExternalCurveOrSurfaceSelect(QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ExternalCurveOrSurfaceSelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isCurve() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalCurveOrSurfaceSelect_isCurve(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null curve reaches native code as a zero pointer through getCPtr; setSurface does the same
  /// for a null surface.
  /// </summary>
  public void setCurve(Domainmodel_Curve valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalCurveOrSurfaceSelect_setCurve(swigCPtr, Domainmodel_Curve.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isSurface() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalCurveOrSurfaceSelect_isSurface(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setSurface(Domainmodel_Surface valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalCurveOrSurfaceSelect_setSurface(swigCPtr, Domainmodel_Surface.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
