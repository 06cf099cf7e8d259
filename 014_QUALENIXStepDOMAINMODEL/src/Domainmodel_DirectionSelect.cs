/*
 * Wraps a native select value that can hold one of several direction-related kinds, with a paired
 * is/set call for each kind through the DOMAINMODEL_GlobalsPINVOKE entry points. Each instance
 * keeps a handle to its own native object, while the base wrapper gets an upcast pointer to that
 * same object, so both layers address one native value. After every native call, the
 * pending-exception slot is checked, which turns an error raised on the native side into a managed
 * exception. Dispose deletes the native object only when this wrapper owns it.
 */
using System;

namespace QUALENIX.Step.DOMAINMODEL {

public class Domainmodel_DirectionSelect : QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
  /// <summary>
  /// Native pointer typed as this class; it is kept apart from the base class's pointer, which is
  /// the upcast form and may differ in value.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();
  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn decides whether Dispose deletes the native
  /// object, so pass true only when this wrapper is meant to own that memory.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_DirectionSelect(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectionSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_DirectionSelect obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of this
    // line failing on obj.swigCPtr.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the object was already released, so a repeated Dispose skips the
      // delete.
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete call, so the native object is freed at most
          // once.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_DirectionSelect(swigCPtr);
        }
        // Zeroing the handle after release makes later Dispose calls treat the object as released.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // The base wrapper is disposed last, still under the same lock, after this layer has dropped
      // its handle.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Builds a new native object from a general select and owns it (true), so Dispose deletes it;
  /// the pending-exception check runs only after the chained constructor has stored both handles.
  /// </summary>
  public Domainmodel_DirectionSelect(QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_DirectionSelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
  
  /// <summary>
  /// Asks the native object whether its current value is of this kind; the other is-methods below
  /// work the same way for their own kinds.
  /// </summary>
  public bool isCartesian11() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectionSelect_isCartesian11(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the value's native pointer to the select; a null argument becomes a zero pointer
  /// through getCPtr, and any native error comes back as a managed exception.
  /// </summary>
  public void setCartesian11(QUALENIX.Step.DOMAINMODEL.Domainmodel_Cartesian11 valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectionSelect_setCartesian11(swigCPtr, QUALENIX.Step.DOMAINMODEL.Domainmodel_Cartesian11.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isCurve11() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectionSelect_isCurve11(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setCurve11(QUALENIX.Step.DOMAINMODEL.Domainmodel_Curve11 valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectionSelect_setCurve11(swigCPtr, QUALENIX.Step.DOMAINMODEL.Domainmodel_Curve11.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isCylindrical11() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectionSelect_isCylindrical11(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setCylindrical11(QUALENIX.Step.DOMAINMODEL.Domainmodel_Cylindrical11 valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectionSelect_setCylindrical11(swigCPtr, QUALENIX.Step.DOMAINMODEL.Domainmodel_Cylindrical11.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isDirection() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectionSelect_isDirection(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDirection(QUALENIX.Step.DOMAINMODEL.Domainmodel_Direction valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectionSelect_setDirection(swigCPtr, QUALENIX.Step.DOMAINMODEL.Domainmodel_Direction.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isPointArray() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectionSelect_isPointArray(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPointArray(QUALENIX.Step.DOMAINMODEL.Domainmodel_PointArray valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectionSelect_setPointArray(swigCPtr, QUALENIX.Step.DOMAINMODEL.Domainmodel_PointArray.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isPolar11() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectionSelect_isPolar11(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPolar11(QUALENIX.Step.DOMAINMODEL.Domainmodel_Polar11 valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectionSelect_setPolar11(swigCPtr, QUALENIX.Step.DOMAINMODEL.Domainmodel_Polar11.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same pattern as the earlier queries: read the flag, then rethrow any pending native error
  /// before returning it.
  /// </summary>
  public bool isUserDefined11() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectionSelect_isUserDefined11(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setUserDefined11(QUALENIX.Step.DOMAINMODEL.Domainmodel_UserDefined11 valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectionSelect_setUserDefined11(swigCPtr, QUALENIX.Step.DOMAINMODEL.Domainmodel_UserDefined11.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
