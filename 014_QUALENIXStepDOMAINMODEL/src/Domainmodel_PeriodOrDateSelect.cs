/*
 * Wraps a native select value that can hold a date-time string, a duration or an event, forwarding
 * each query and setter to DOMAINMODEL_GlobalsPINVOKE. Every call passes the stored native pointer
 * and then rethrows any exception the native side left pending, so errors surface as .NET
 * exceptions right after the call. The public constructor builds a new native object from an
 * existing select and owns it, so Dispose deletes it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

public class Domainmodel_PeriodOrDateSelect : QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
  /// <summary>
  /// Pairs the native pointer with this wrapper so the garbage collector keeps the wrapper alive
  /// during P/Invoke calls; Dispose sets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_PeriodOrDateSelect(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PeriodOrDateSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_PeriodOrDateSelect obj) {
    // A null wrapper maps to a zero handle, which native calls receive as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Clearing the flag before the delete stops a repeated Dispose from freeing the same
        // object twice; the handle is zeroed either way.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_PeriodOrDateSelect(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Passes true for ownership, so this wrapper deletes the new native object on Dispose.
  /// </summary>
  public Domainmodel_PeriodOrDateSelect(QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_PeriodOrDateSelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isDateTimeString() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PeriodOrDateSelect_isDateTimeString(swigCPtr);
    // The result is returned only when no native exception is pending.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDateTimeString(string valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PeriodOrDateSelect_setDateTimeString(swigCPtr, valueToSet);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isDuration() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PeriodOrDateSelect_isDuration(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDuration(Domainmodel_Duration valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PeriodOrDateSelect_setDuration(swigCPtr, Domainmodel_Duration.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isEvent() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PeriodOrDateSelect_isEvent(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEvent(Domainmodel_Event valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PeriodOrDateSelect_setEvent(swigCPtr, Domainmodel_Event.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
