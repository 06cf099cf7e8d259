/*
 * Wraps a native select value that can hold a cartesian point or a numerical value, passing each
 * query and setter to native entry points through a stored handle. After each native call it
 * checks a pending-exception flag and rethrows, so native errors surface as .NET exceptions.
 * Dispose clears the handle and frees native memory only when this object owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Step.DOMAINMODEL {

public class Domainmodel_PropertyValueSelect : QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_PropertyValueSelect(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyValueSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_PropertyValueSelect obj) {
    // A null wrapper yields a zero handle, so native code receives a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) { 
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // Clearing ownership before the delete means a repeated Dispose never frees the same
          // native object twice.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_PropertyValueSelect(swigCPtr);
        }
        // The handle is zeroed even when not owned, so this wrapper no longer refers to the native
        // object.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Builds a new native select from the given one and passes true, so this wrapper owns and later
  /// frees it.
  /// </summary>
  public Domainmodel_PropertyValueSelect(QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_PropertyValueSelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isCartesianPoint() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyValueSelect_isCartesianPoint(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setCartesianPoint(Domainmodel_CartesianPoint valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyValueSelect_setCartesianPoint(swigCPtr, Domainmodel_CartesianPoint.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isNumericalValue() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyValueSelect_isNumericalValue(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setNumericalValue(Domainmodel_NumericalValue valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyValueSelect_setNumericalValue(swigCPtr, Domainmodel_NumericalValue.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
