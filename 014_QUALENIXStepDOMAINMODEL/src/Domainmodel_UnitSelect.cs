/*
 * Wraps a native select value that can hold either an external unit or a unit, and forwards each
 * query and setter through P/Invoke calls on the native handle. After every native call the
 * pending-exception slot is checked, so a native error surfaces as a managed exception. The native
 * object is freed on Dispose only when this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL
{

using System;
using System.Runtime.InteropServices;
using QUALENIX.Sdai.sdai;

public class Domainmodel_UnitSelect : OdDAI_SelectWrapper {
  private HandleRef swigCPtr;
  private object locker = new object();

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_UnitSelect(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_UnitSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_UnitSelect obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before deletion, so a repeated Dispose never deletes the native
          // object twice.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_UnitSelect(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native object from the given select, and this wrapper owns it.
  /// </summary>
  public Domainmodel_UnitSelect(OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_UnitSelect(OdDAI_Select.getCPtr(select)), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isExternalUnit() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_UnitSelect_isExternalUnit(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setExternalUnit(Domainmodel_ExternalUnit valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_UnitSelect_setExternalUnit(swigCPtr, Domainmodel_ExternalUnit.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isUnit() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_UnitSelect_isUnit(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setUnit(Domainmodel_Unit valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_UnitSelect_setUnit(swigCPtr, Domainmodel_Unit.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
