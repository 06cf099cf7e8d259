/*
 * Wraps a native select value that can hold a curve, a point or a surface, and forwards each test
 * or set call through DOMAINMODEL_GlobalsPINVOKE using the stored HandleRef. The select-based
 * constructor creates a native object that this wrapper owns, while the IntPtr constructor adopts
 * an existing pointer with the ownership flag it is given. The public accessors and the select
 * constructor check for a pending native exception after each call and rethrow it in managed code.
 * Dispose frees the native object only when it is owned, then clears the handle.
 */
namespace QUALENIX.Step.DOMAINMODEL {
  
public class Domainmodel_GeometricSetSelect : QUALENIX.Sdai.sdai.OdDAI_SelectWrapper 
{
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_GeometricSetSelect(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricSetSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_GeometricSetSelect obj) {
    // A null wrapper maps to a zero handle, so callers such as setCurve pass a null pointer to
    // native code.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if(swigCMemOwn) {
          // Clearing the flag before deleting keeps a second Dispose from freeing the same native
          // object twice.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_GeometricSetSelect(swigCPtr);
        }
        // The handle is zeroed whether or not the object was owned, so later calls pass a null
        // pointer.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The new native object is built from the given select and is owned by this wrapper (true).
  /// </summary>
  public Domainmodel_GeometricSetSelect(QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_GeometricSetSelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isCurve() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricSetSelect_isCurve(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setCurve(QUALENIX.Step.DOMAINMODEL.Domainmodel_Curve valueToSet) {
    // A null curve reaches native code as a zero pointer through getCPtr.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricSetSelect_setCurve(swigCPtr, QUALENIX.Step.DOMAINMODEL.Domainmodel_Curve.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isPoint() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricSetSelect_isPoint(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPoint(QUALENIX.Step.DOMAINMODEL.Domainmodel_Point valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricSetSelect_setPoint(swigCPtr, QUALENIX.Step.DOMAINMODEL.Domainmodel_Point.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isSurface() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricSetSelect_isSurface(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setSurface(QUALENIX.Step.DOMAINMODEL.Domainmodel_Surface valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricSetSelect_setSurface(swigCPtr, QUALENIX.Step.DOMAINMODEL.Domainmodel_Surface.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
