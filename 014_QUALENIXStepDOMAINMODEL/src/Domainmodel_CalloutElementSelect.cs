/*
 * Wraps a native select value that can hold either an annotation placeholder occurrence or an
 * external tessellated annotation, letting callers test which kind it holds and assign either
 * kind. Every call forwards this object's native pointer to a DOMAINMODEL_GlobalsPINVOKE function,
 * then rethrows any error the native side recorded during that call.
 */
namespace QUALENIX.Step.DOMAINMODEL {
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

public class Domainmodel_CalloutElementSelect : QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
  [EditorBrowsable(EditorBrowsableState.Never)]
  public Domainmodel_CalloutElementSelect(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CalloutElementSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_CalloutElementSelect obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing ownership before the delete means a repeated Dispose can never delete the
          // same native object twice.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_CalloutElementSelect(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native select from the given select's pointer and takes ownership of it.
  /// </summary>
  public Domainmodel_CalloutElementSelect(QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_CalloutElementSelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isAnnotationPlaceholderOccurrence() {
    // Reports whether the native select currently holds this kind.
    bool returnValue = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CalloutElementSelect_isAnnotationPlaceholderOccurrence(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public void setAnnotationPlaceholderOccurrence(Domainmodel_AnnotationPlaceholderOccurrence valueToSet) {
    // A null value reaches the native setter as a zero pointer through getCPtr.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CalloutElementSelect_setAnnotationPlaceholderOccurrence(swigCPtr, Domainmodel_AnnotationPlaceholderOccurrence.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isExternalTessellatedAnnotation() {
    bool returnValue = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CalloutElementSelect_isExternalTessellatedAnnotation(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public void setExternalTessellatedAnnotation(Domainmodel_ExternalTessellatedAnnotation valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CalloutElementSelect_setExternalTessellatedAnnotation(swigCPtr, Domainmodel_ExternalTessellatedAnnotation.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Points at this class's native object and is zeroed once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();
}
}
