/*
 * Holds a native select that refers to either a breakdown element or an occurrence, and lets
 * managed code ask which kind it holds and assign either kind through DOMAINMODEL_GlobalsPINVOKE.
 * Building one from an existing select creates a new native object that the wrapper owns, while
 * the raw-pointer constructor leaves ownership to the caller. Each call checks for a pending
 * native exception and throws it before returning.
 */
namespace QUALENIX.Step.DOMAINMODEL
{

using System;
using System.Runtime.InteropServices;

public class Domainmodel_BreakdownElementOrOccurrenceSelect : QUALENIX.Sdai.sdai.OdDAI_SelectWrapper
{
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_BreakdownElementOrOccurrenceSelect(global::System.IntPtr cPtr, bool cMemoryOwn) : base (DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementOrOccurrenceSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_BreakdownElementOrOccurrenceSelect obj) {
    // A null wrapper becomes a zero handle, so null arguments reach native calls as null pointers.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this)
    {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_BreakdownElementOrOccurrenceSelect(swigCPtr);
        }
        // Reset even when the native object is not owned, so this wrapper stops using a pointer
        // whose lifetime belongs elsewhere.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public Domainmodel_BreakdownElementOrOccurrenceSelect(QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_BreakdownElementOrOccurrenceSelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true)	{
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isBreakdownElement() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementOrOccurrenceSelect_isBreakdownElement(swigCPtr);
    // Checked right after the native call so an error it recorded is thrown from this method.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setBreakdownElement(Domainmodel_BreakdownElement valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementOrOccurrenceSelect_setBreakdownElement(swigCPtr, Domainmodel_BreakdownElement.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The answer comes from the native object, not from any managed state.
  /// </summary>
  public bool isOccurrence() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementOrOccurrenceSelect_isOccurrence(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setOccurrence(Domainmodel_Occurrence valueToSet) {
    // The occurrence is passed by its native handle; a null argument arrives as a zero pointer via
    // getCPtr.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementOrOccurrenceSelect_setOccurrence(swigCPtr, Domainmodel_Occurrence.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
