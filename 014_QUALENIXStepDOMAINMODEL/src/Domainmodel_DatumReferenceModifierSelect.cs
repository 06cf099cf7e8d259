/*
 * Wraps a native select value that holds either a datum-reference-modifier-with-value object or a
 * simple datum-reference-modifier enum. Every query and setter is forwarded through
 * DOMAINMODEL_GlobalsPINVOKE using the native handle in swigCPtr. After each call, the
 * pending-exception flag is checked so a native error is rethrown as a managed exception. Dispose
 * frees the native object only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Step.DOMAINMODEL {

public class Domainmodel_DatumReferenceModifierSelect : QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_DatumReferenceModifierSelect(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumReferenceModifierSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    // The base class receives the upcast pointer, while swigCPtr keeps the original pointer that
    // this class's native calls take.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_DatumReferenceModifierSelect obj) {
    // A null wrapper maps to a zero handle, so native code gets a null pointer instead of the call
    // failing on the managed side.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before deleting, so a repeated Dispose cannot delete the native
          // object twice. A handle that is not owned is only dropped.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_DatumReferenceModifierSelect(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new owned native select from an existing generic select, then rethrows any error
  /// raised by the native constructor.
  /// </summary>
  public Domainmodel_DatumReferenceModifierSelect(QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_DatumReferenceModifierSelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isDatumReferenceModifierWithValue() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumReferenceModifierSelect_isDatumReferenceModifierWithValue(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDatumReferenceModifierWithValue(Domainmodel_DatumReferenceModifierWithValue valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumReferenceModifierSelect_setDatumReferenceModifierWithValue(swigCPtr, Domainmodel_DatumReferenceModifierWithValue.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isSimpleDatumReferenceModifierEnum() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumReferenceModifierSelect_isSimpleDatumReferenceModifierEnum(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setSimpleDatumReferenceModifierEnum(Domainmodel_SimpleDatumReferenceModifierEnum valueToSet) {
    // The enum crosses the native boundary as its int value.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumReferenceModifierSelect_setSimpleDatumReferenceModifierEnum(swigCPtr, (int)valueToSet);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
