/*
 * Wraps a native select value that can be checked for, or set to, a curve, a point or a surface,
 * with every operation forwarded through P/Invoke. Each call passes the stored native handle and
 * then rethrows any exception the native side left pending. Dispose deletes the native object only
 * when this wrapper owns it, then clears the handle.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

public class Domainmodel_Nominal3dDerivedFeatureSelect : QUALENIX.Sdai.sdai.OdDAI_SelectWrapper  {
  /// <summary>
  /// Pointer to this object as its own native type. The base class holds the upcast pointer
  /// instead. It is zeroed on dispose.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_Nominal3dDerivedFeatureSelect(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Nominal3dDerivedFeatureSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_Nominal3dDerivedFeatureSelect obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is cleared before deleting, so a repeated Dispose cannot free the object
        // twice. The zeroed handle also makes later calls skip this block.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_Nominal3dDerivedFeatureSelect(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a native copy from an existing select and takes ownership (true), so Dispose will
  /// delete it.
  /// </summary>
  public Domainmodel_Nominal3dDerivedFeatureSelect(QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_Nominal3dDerivedFeatureSelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isCurve() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Nominal3dDerivedFeatureSelect_isCurve(swigCPtr);
    // Native failures are recorded as pending and surface here as a managed exception.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setCurve(Domainmodel_Curve valueToSet) {
    // A null value passes a zero pointer through getCPtr.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Nominal3dDerivedFeatureSelect_setCurve(swigCPtr, Domainmodel_Curve.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isPoint() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Nominal3dDerivedFeatureSelect_isPoint(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPoint(Domainmodel_Point valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Nominal3dDerivedFeatureSelect_setPoint(swigCPtr, Domainmodel_Point.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isSurface() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Nominal3dDerivedFeatureSelect_isSurface(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setSurface(Domainmodel_Surface valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Nominal3dDerivedFeatureSelect_setSurface(swigCPtr, Domainmodel_Surface.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
