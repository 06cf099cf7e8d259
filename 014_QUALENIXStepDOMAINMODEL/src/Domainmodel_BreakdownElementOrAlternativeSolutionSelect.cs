/*
 * Wraps a native select value that holds either a breakdown element or an alternative solution,
 * and exposes type checks and setters that call into DOMAINMODEL_GlobalsPINVOKE. The wrapper keeps
 * the native pointer in swigCPtr, while its base receives an upcast pointer. After every native
 * call it rethrows any exception the native side left pending. Dispose frees the native object
 * only when this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL
{

using System;
using System.Runtime.InteropServices;

public class Domainmodel_BreakdownElementOrAlternativeSolutionSelect : QUALENIX.Sdai.sdai.OdDAI_SelectWrapper
{
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_BreakdownElementOrAlternativeSolutionSelect(global::System.IntPtr cPtr, bool cMemoryOwn) : base (DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementOrAlternativeSolutionSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_BreakdownElementOrAlternativeSolutionSelect obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this)
    {
      // A zero handle marks a disposed wrapper, so a repeated Dispose skips the native delete but
      // still reaches base.Dispose.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete so the native object is freed at most once.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_BreakdownElementOrAlternativeSolutionSelect(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Passes true, so this wrapper owns the native select created from the argument and deletes it
  /// on Dispose.
  /// </summary>
  public Domainmodel_BreakdownElementOrAlternativeSolutionSelect(QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_BreakdownElementOrAlternativeSolutionSelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true)	{
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isAlternativeSolution() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementOrAlternativeSolutionSelect_isAlternativeSolution(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setAlternativeSolution(Domainmodel_AlternativeSolution valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementOrAlternativeSolutionSelect_setAlternativeSolution(swigCPtr, Domainmodel_AlternativeSolution.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isBreakdownElement() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementOrAlternativeSolutionSelect_isBreakdownElement(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setBreakdownElement(Domainmodel_BreakdownElement valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementOrAlternativeSolutionSelect_setBreakdownElement(swigCPtr, Domainmodel_BreakdownElement.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
