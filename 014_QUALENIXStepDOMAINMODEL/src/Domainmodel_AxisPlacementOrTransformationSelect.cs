/*
 * Wraps a native select value that holds either an axis placement or a Cartesian transformation,
 * so managed code can test which kind it holds and assign either one through native calls. After
 * each call, any exception the native side left pending is rethrown in managed code. The wrapper
 * keeps its own handle beside the base class's upcast one, and frees the native object only when
 * it owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

public class Domainmodel_AxisPlacementOrTransformationSelect : QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
  /// <summary>
  /// Handle to the native object as this type; the base constructor is given a separately upcast
  /// pointer.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_AxisPlacementOrTransformationSelect(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AxisPlacementOrTransformationSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_AxisPlacementOrTransformationSelect obj) {
    // A null wrapper becomes a zero handle, so native code receives a null pointer instead of
    // managed code throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing)
  {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before deleting, so a second Dispose cannot free the same
        // native object twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_AxisPlacementOrTransformationSelect(swigCPtr);
        }
        // Zeroed even when not owned, so later calls never reach a released object.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The native object built from the given select is owned by this wrapper, so Dispose deletes it.
  /// </summary>
  public Domainmodel_AxisPlacementOrTransformationSelect(QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_AxisPlacementOrTransformationSelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isAxisPlacement() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AxisPlacementOrTransformationSelect_isAxisPlacement(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setAxisPlacement(QUALENIX.Step.DOMAINMODEL.Domainmodel_AxisPlacement valueToSet) {
    // Through getCPtr, a null value reaches native code as a zero pointer.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AxisPlacementOrTransformationSelect_setAxisPlacement(swigCPtr, QUALENIX.Step.DOMAINMODEL.Domainmodel_AxisPlacement.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isCartesianTransformation() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AxisPlacementOrTransformationSelect_isCartesianTransformation(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setCartesianTransformation(QUALENIX.Step.DOMAINMODEL.Domainmodel_CartesianTransformation valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AxisPlacementOrTransformationSelect_setCartesianTransformation(swigCPtr, QUALENIX.Step.DOMAINMODEL.Domainmodel_CartesianTransformation.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
