/*
 * Wraps a native select value for annotation plane elements, so .NET code can test which case it
 * holds (callout or styled element) and assign either one. Every call goes through
 * DOMAINMODEL_GlobalsPINVOKE, and any native error left pending by a call is rethrown as a .NET
 * exception right after it. The wrapper keeps a native pointer that it may own, and Dispose frees
 * an owned pointer once.
 */
namespace QUALENIX.Step {
namespace DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

public class Domainmodel_AnnotationPlaneElementSelect : QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// The base class gets the pointer converted by the upcast call, while swigCPtr keeps the pointer
  /// as passed in; cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_AnnotationPlaneElementSelect(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotationPlaneElementSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_AnnotationPlaneElementSelect obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer instead of a
    // NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before the delete, so a repeated Dispose never deletes the
        // same object twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_AnnotationPlaneElementSelect(swigCPtr);
        }
        // The handle is zeroed even when it is not owned, so later calls pass a null pointer
        // rather than a stale one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Passing true makes this wrapper own the newly created native object.
  /// </summary>
  public Domainmodel_AnnotationPlaneElementSelect(QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_AnnotationPlaneElementSelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isCallout() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotationPlaneElementSelect_isCallout(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the select to the given callout; a null argument is passed on as a null pointer.
  /// </summary>
  public void setCallout(Domainmodel_Callout valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotationPlaneElementSelect_setCallout(swigCPtr, Domainmodel_Callout.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isStyledElement() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotationPlaneElementSelect_isStyledElement(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setStyledElement(Domainmodel_StyledElement valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotationPlaneElementSelect_setStyledElement(swigCPtr, Domainmodel_StyledElement.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
}
