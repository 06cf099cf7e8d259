/*
 * Wraps a native select value that can hold one of several domain types. For each type, a query
 * asks the native side whether the select currently holds that type, and a setter passes a
 * wrapper's native handle across. Every native call goes through DOMAINMODEL_GlobalsPINVOKE and is
 * followed by a SWIGPendingException check, so a native error shows up as a managed exception in
 * the calling method. The native handle stays in swigCPtr until Dispose zeroes it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

public class Domainmodel_GeometricToleranceTargetSelect : QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
  /// <summary>
  /// Pointer to the native object as this exact type, while the base class receives the SWIGUpcast
  /// result of the same pointer.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Adopts an existing native pointer, and cMemoryOwn decides whether Dispose deletes it.
  /// HandleRef ties the pointer to this wrapper so the wrapper is not collected during a native
  /// call that uses it.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_GeometricToleranceTargetSelect(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricToleranceTargetSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for a null obj, so callers pass a null pointer to native code instead of
  /// hitting a NullReferenceException.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_GeometricToleranceTargetSelect obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object at most once, and lock(this) serializes competing calls. For
  /// example, the first call with an owned, non-zero handle clears the flag, deletes the object and
  /// zeroes the handle. A second call then finds the handle zero and only reaches base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete so that no later path can delete the same native
          // object again.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_GeometricToleranceTargetSelect(swigCPtr);
        }
        // Zeroed whether or not this wrapper owned the object, so any later call through this
        // wrapper passes a null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs on every call, even when the handle was already zero.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native object from the given select's handle and passes true, so this wrapper
  /// owns it and Dispose deletes it.
  /// </summary>
  public Domainmodel_GeometricToleranceTargetSelect(QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_GeometricToleranceTargetSelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
    // A native failure is left pending rather than thrown across the boundary, and it is rethrown
    // here before the caller gets the object.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native side decides the answer, and ret is returned only after the pending check, so a
  /// native failure never passes as false.
  /// </summary>
  public bool isCompositeShapeElement() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricToleranceTargetSelect_isCompositeShapeElement(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null valueToSet arrives on the native side as a zero handle through getCPtr.
  /// </summary>
  public void setCompositeShapeElement(Domainmodel_CompositeShapeElement valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricToleranceTargetSelect_setCompositeShapeElement(swigCPtr, Domainmodel_CompositeShapeElement.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isDerivedShapeElement() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricToleranceTargetSelect_isDerivedShapeElement(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDerivedShapeElement(Domainmodel_DerivedShapeElement valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricToleranceTargetSelect_setDerivedShapeElement(swigCPtr, Domainmodel_DerivedShapeElement.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isDimensionalLocation() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricToleranceTargetSelect_isDimensionalLocation(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDimensionalLocation(Domainmodel_DimensionalLocation valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricToleranceTargetSelect_setDimensionalLocation(swigCPtr, Domainmodel_DimensionalLocation.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isDimensionalSize() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricToleranceTargetSelect_isDimensionalSize(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDimensionalSize(Domainmodel_DimensionalSize valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricToleranceTargetSelect_setDimensionalSize(swigCPtr, Domainmodel_DimensionalSize.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isPartShapeElement() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricToleranceTargetSelect_isPartShapeElement(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPartShapeElement(Domainmodel_PartShapeElement valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricToleranceTargetSelect_setPartShapeElement(swigCPtr, Domainmodel_PartShapeElement.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isPartView() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricToleranceTargetSelect_isPartView(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing, so the outcome can only be observed afterwards through isPartView.
  /// </summary>
  public void setPartView(Domainmodel_PartView valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricToleranceTargetSelect_setPartView(swigCPtr, Domainmodel_PartView.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
