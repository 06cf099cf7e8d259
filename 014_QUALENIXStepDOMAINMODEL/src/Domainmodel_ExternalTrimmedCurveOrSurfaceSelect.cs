/*
 * Wraps a native select value that holds either a rectangular trimmed surface or a trimmed curve.
 * Each method forwards to a native function through the handle in swigCPtr and then rethrows any
 * exception the native side left pending.
 */
namespace QUALENIX.Step.DOMAINMODEL {
  using System;
  using System.Runtime.InteropServices;
  using System.ComponentModel;
  using QUALENIX.Sdai.sdai;

public class Domainmodel_ExternalTrimmedCurveOrSurfaceSelect : QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
	private HandleRef swigCPtr;
	private object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public Domainmodel_ExternalTrimmedCurveOrSurfaceSelect(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalTrimmedCurveOrSurfaceSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_ExternalTrimmedCurveOrSurfaceSelect obj) {
    // A null wrapper yields a zero handle, so native calls receive a null pointer instead of this
    // method throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes the native object. Clearing the flag first and then
        // zeroing the handle means a second Dispose skips the delete.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ExternalTrimmedCurveOrSurfaceSelect(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Builds a new native select from an existing select's pointer and marks it as owned, so Dispose
  /// frees it.
  /// </summary>
  public Domainmodel_ExternalTrimmedCurveOrSurfaceSelect(QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ExternalTrimmedCurveOrSurfaceSelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
    // Native errors are recorded as pending and rethrown here once the call returns; every method
    // below does the same.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reports whether the native select currently holds the rectangular trimmed surface case.
  /// </summary>
  public bool isRectangularTrimmedSurface() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalTrimmedCurveOrSurfaceSelect_isRectangularTrimmedSurface(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setRectangularTrimmedSurface(Domainmodel_RectangularTrimmedSurface valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalTrimmedCurveOrSurfaceSelect_setRectangularTrimmedSurface(swigCPtr, Domainmodel_RectangularTrimmedSurface.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isTrimmedCurve() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalTrimmedCurveOrSurfaceSelect_isTrimmedCurve(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// getCPtr turns a null curve into a zero pointer before the native setter sees it.
  /// </summary>
  public void setTrimmedCurve(Domainmodel_TrimmedCurve valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalTrimmedCurveOrSurfaceSelect_setTrimmedCurve(swigCPtr, Domainmodel_TrimmedCurve.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
