/*
 * Wraps a native select value that can hold a dimensional location, a dimensional size, a general
 * datum reference or a geometric tolerance. Each method passes the native handle to a
 * DOMAINMODEL_GlobalsPINVOKE call. It then checks for a pending native exception and throws it on
 * the managed side. The wrapper frees the native object only if it was built with cMemoryOwn true.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

public class Domainmodel_ToleranceZoneTargetSelect : QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
  /// <summary>
  /// Holds the pointer to this derived native object, while the base class gets the upcast pointer,
  /// so the two handles may differ.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();
  [EditorBrowsable(EditorBrowsableState.Never)]
  public Domainmodel_ToleranceZoneTargetSelect(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToleranceZoneTargetSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_ToleranceZoneTargetSelect obj) {
    // A null wrapper becomes a zero handle, so native code receives a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // Clearing swigCMemOwn before the delete and then zeroing the handle makes a second Dispose
      // skip the native delete, though base.Dispose still runs on each call.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ToleranceZoneTargetSelect(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native select from the given one and passes true, so this wrapper owns it and
  /// Dispose deletes it.
  /// </summary>
  public Domainmodel_ToleranceZoneTargetSelect(QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ToleranceZoneTargetSelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each is-method asks the native select whether it currently holds that alternative, and the
  /// result is returned only after the pending-exception check.
  /// </summary>
  public bool isDimensionalLocation() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToleranceZoneTargetSelect_isDimensionalLocation(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each set-method hands the value's native pointer to the native select, so the value wrapper
  /// must still hold a live handle when the call is made.
  /// </summary>
  public void setDimensionalLocation(Domainmodel_DimensionalLocation valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToleranceZoneTargetSelect_setDimensionalLocation(swigCPtr, Domainmodel_DimensionalLocation.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isDimensionalSize() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToleranceZoneTargetSelect_isDimensionalSize(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDimensionalSize(Domainmodel_DimensionalSize valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToleranceZoneTargetSelect_setDimensionalSize(swigCPtr, Domainmodel_DimensionalSize.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isGeneralDatumReference() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToleranceZoneTargetSelect_isGeneralDatumReference(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setGeneralDatumReference(Domainmodel_GeneralDatumReference valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToleranceZoneTargetSelect_setGeneralDatumReference(swigCPtr, Domainmodel_GeneralDatumReference.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isGeometricTolerance() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToleranceZoneTargetSelect_isGeometricTolerance(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like the other setters, a native failure surfaces here as a thrown exception rather than as a
  /// return value.
  /// </summary>
  public void setGeometricTolerance(Domainmodel_GeometricTolerance valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToleranceZoneTargetSelect_setGeometricTolerance(swigCPtr, Domainmodel_GeometricTolerance.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
