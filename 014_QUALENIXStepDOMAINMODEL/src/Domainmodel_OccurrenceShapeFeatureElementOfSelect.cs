/*
 * Wraps a native select value with two alternatives, letting managed code test and set which one
 * it holds through P/Invoke calls on the pointer in swigCPtr. Construction, pointer lookup and
 * disposal follow the same ownership rule: the native object is deleted at most once, and only by
 * a wrapper created as its owner. Each native call is followed by a check that rethrows any error
 * the native side recorded.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

public class Domainmodel_OccurrenceShapeFeatureElementOfSelect : QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_OccurrenceShapeFeatureElementOfSelect(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceShapeFeatureElementOfSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_OccurrenceShapeFeatureElementOfSelect obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
  
  protected override void Dispose(bool disposing) {
    // The whole release runs under a lock on this instance, so two threads disposing at once
    // cannot both reach the native delete.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_OccurrenceShapeFeatureElementOfSelect(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public Domainmodel_OccurrenceShapeFeatureElementOfSelect(QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_OccurrenceShapeFeatureElementOfSelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
    // Checking for a pending error right after the native constructor turns a native failure
    // during construction into a managed exception.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isOccurrence() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceShapeFeatureElementOfSelect_isOccurrence(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setOccurrence(Domainmodel_Occurrence valueToSet) {
    // A null argument is sent as a zero handle by getCPtr rather than throwing on the managed
    // side.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceShapeFeatureElementOfSelect_setOccurrence(swigCPtr, Domainmodel_Occurrence.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isOccurrenceShapeFeature() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceShapeFeatureElementOfSelect_isOccurrenceShapeFeature(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setOccurrenceShapeFeature(Domainmodel_OccurrenceShapeFeature valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceShapeFeatureElementOfSelect_setOccurrenceShapeFeature(swigCPtr, Domainmodel_OccurrenceShapeFeature.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
