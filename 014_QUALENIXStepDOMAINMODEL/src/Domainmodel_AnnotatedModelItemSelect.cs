/*
 * Wraps a native select object for five annotated-model entity kinds and exposes an is test and a
 * set method for each. Each test or setter calls native code through swigCPtr, then throws any
 * error recorded on the native side. The wrapper owns its native object when it was created from
 * an OdDAI_Select, and Dispose deletes it only in that case.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

public class Domainmodel_AnnotatedModelItemSelect : QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
  /// <summary>
  /// The base gets the pointer converted by Domainmodel_AnnotatedModelItemSelect_SWIGUpcast, while
  /// swigCPtr keeps the original pointer for the calls in this class.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public Domainmodel_AnnotatedModelItemSelect(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotatedModelItemSelect_SWIGUpcast(cPtr), cMemoryOwn)
{
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_AnnotatedModelItemSelect obj) 
{
    // Passing null yields a zero-pointer HandleRef, not an exception.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();

  protected override void Dispose(bool disposing) {
    // Locking on the instance serializes concurrent Dispose calls around the ownership check and
    // the delete.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if(swigCMemOwn) {
          // The flag is cleared first, so disposing twice deletes the native object at most once.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_AnnotatedModelItemSelect(swigCPtr);
        }
        // A zeroed handle makes any later Dispose skip straight to base disposal.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The native object built from the select belongs to this wrapper (true), which makes Dispose
  /// responsible for deleting it.
  /// </summary>
  public Domainmodel_AnnotatedModelItemSelect(QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_AnnotatedModelItemSelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isAnnotationElement() {
    // The result is read first and the pending native error is checked after, so an error throws
    // instead of a value being returned.
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotatedModelItemSelect_isAnnotationElement(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setAnnotationElement(Domainmodel_AnnotationElement valueToSet) {
    // The annotation element's handle goes to native code; any rejection there becomes an
    // exception in the next line.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotatedModelItemSelect_setAnnotationElement(swigCPtr, Domainmodel_AnnotationElement.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isAxisPlacement() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotatedModelItemSelect_isAxisPlacement(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setAxisPlacement(Domainmodel_AxisPlacement valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotatedModelItemSelect_setAxisPlacement(swigCPtr, Domainmodel_AxisPlacement.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isCallout() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotatedModelItemSelect_isCallout(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setCallout(Domainmodel_Callout valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotatedModelItemSelect_setCallout(swigCPtr, Domainmodel_Callout.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isCameraModel3D() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotatedModelItemSelect_isCameraModel3D(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setCameraModel3D(Domainmodel_CameraModel3D valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotatedModelItemSelect_setCameraModel3D(swigCPtr, Domainmodel_CameraModel3D.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isStyledModelReplication() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotatedModelItemSelect_isStyledModelReplication(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setStyledModelReplication(Domainmodel_StyledModelReplication valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotatedModelItemSelect_setStyledModelReplication(swigCPtr, Domainmodel_StyledModelReplication.getCPtr(valueToSet));
    // As with every call in this class, removing this check would let a native error pass silently
    // and the setter would look as if it had succeeded.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
