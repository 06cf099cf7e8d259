/*
 * Wraps a native select value that can hold either an occurrence or an occurrence shape element,
 * with one query and one setter per alternative. Each call forwards the stored native pointer
 * through DOMAINMODEL_GlobalsPINVOKE and rethrows any exception the native code left pending.
 * Disposal frees the native object only when this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

public class Domainmodel_OccurrenceShapeElementElementOfSelect : QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_OccurrenceShapeElementElementOfSelect(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceShapeElementElementOfSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    // Keeps the derived-type pointer, while the base class receives the pointer produced by the
    // upcast call.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_OccurrenceShapeElementElementOfSelect obj) {
    // Returns a zero-pointer HandleRef for null, so native calls receive a null pointer instead of
    // failing in managed code.
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        // The flag is cleared before the native delete, so a second Dispose cannot delete the same
        // object again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_OccurrenceShapeElementElementOfSelect(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The new native object is owned by this wrapper and is freed in Dispose.
  /// </summary>
  public Domainmodel_OccurrenceShapeElementElementOfSelect(QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_OccurrenceShapeElementElementOfSelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks the native select whether its current value is an occurrence.
  /// </summary>
  public bool isOccurrence() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceShapeElementElementOfSelect_isOccurrence(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the occurrence in the native select, then checks for a pending native exception.
  /// </summary>
  public void setOccurrence(Domainmodel_Occurrence valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceShapeElementElementOfSelect_setOccurrence(swigCPtr, Domainmodel_Occurrence.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isOccurrenceShapeElement() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceShapeElementElementOfSelect_isOccurrenceShapeElement(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setOccurrenceShapeElement(Domainmodel_OccurrenceShapeElement valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceShapeElementElementOfSelect_setOccurrenceShapeElement(swigCPtr, Domainmodel_OccurrenceShapeElement.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
