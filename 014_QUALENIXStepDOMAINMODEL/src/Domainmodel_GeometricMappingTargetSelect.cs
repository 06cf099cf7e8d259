/*
 * Wraps a native select value whose content is either an axis placement or a Cartesian
 * transformation, and reaches it through P/Invoke calls on a stored handle. An instance built from
 * an OdDAI_Select owns its native object, which Dispose deletes. The is-methods report which kind
 * is held and the set-methods store one. After each native call, any pending native error is
 * rethrown as a .NET exception.
 */
namespace QUALENIX.Step.DOMAINMODEL {
using System;
using System.Runtime.InteropServices;

public class Domainmodel_GeometricMappingTargetSelect : QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_GeometricMappingTargetSelect(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricMappingTargetSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_GeometricMappingTargetSelect obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the flag before deleting, and zeroing the handle afterwards, keeps a repeated
          // Dispose from deleting the native object twice.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_GeometricMappingTargetSelect(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Base disposal runs even when the handle is already zero.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Passing true makes this wrapper the owner, so Dispose frees the native object.
  /// </summary>
  public Domainmodel_GeometricMappingTargetSelect(QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_GeometricMappingTargetSelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isAxisPlacement() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricMappingTargetSelect_isAxisPlacement(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setAxisPlacement(Domainmodel_AxisPlacement valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricMappingTargetSelect_setAxisPlacement(swigCPtr, Domainmodel_AxisPlacement.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isCartesianTransformation() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricMappingTargetSelect_isCartesianTransformation(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setCartesianTransformation(Domainmodel_CartesianTransformation valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricMappingTargetSelect_setCartesianTransformation(swigCPtr, Domainmodel_CartesianTransformation.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
}
}
