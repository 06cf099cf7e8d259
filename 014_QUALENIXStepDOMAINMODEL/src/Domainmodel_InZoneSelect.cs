/*
 * Exposes a native select value to .NET, letting callers ask which of several entity kinds it
 * currently holds and assign a value of one of those kinds. Each is/set method forwards its handle
 * to a matching native entry point in DOMAINMODEL_GlobalsPINVOKE, then checks for an exception the
 * native side left pending and rethrows it before returning. The wrapper keeps its own native
 * pointer alongside the upcast pointer passed to the base wrapper, and Dispose releases the native
 * object only when this instance owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

public class Domainmodel_InZoneSelect : QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
  /// <summary>
  /// Native pointer typed for this class, kept apart from the upcast pointer the base holds;
  /// Dispose resets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_InZoneSelect(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InZoneSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_InZoneSelect obj) {
    // A null wrapper maps to a zero handle, so passing null into a native call sends a null
    // pointer instead of failing in managed code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this instance. The owner flag is cleared before the native delete, so a
  /// second Dispose call cannot delete the same object twice. The base is disposed whether or not a
  /// native object was freed.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_InZoneSelect(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The native side builds a new object from the given select, and this wrapper owns it, so
  /// Dispose will delete it; any native error during construction is rethrown here.
  /// </summary>
  public Domainmodel_InZoneSelect(QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_InZoneSelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isActivityMethod() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InZoneSelect_isActivityMethod(swigCPtr);
    // The pending-exception check comes after the native call and before the result is returned,
    // so a native failure surfaces as a .NET exception rather than a misleading false.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setActivityMethod(Domainmodel_ActivityMethod valueToSet) {
    // getCPtr turns a null value into a zero pointer; what the native setter does with it is
    // decided there, and any error it reports is rethrown on the next line.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InZoneSelect_setActivityMethod(swigCPtr, Domainmodel_ActivityMethod.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isActivityMethodAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InZoneSelect_isActivityMethodAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setActivityMethodAssignment(Domainmodel_ActivityMethodAssignment valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InZoneSelect_setActivityMethodAssignment(swigCPtr, Domainmodel_ActivityMethodAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each remaining is/set pair follows the same pattern as the activity-method pair, differing
  /// only in the entity kind and native entry point used.
  /// </summary>
  public bool isBreakdownElementView() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InZoneSelect_isBreakdownElementView(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setBreakdownElementView(Domainmodel_BreakdownElementView valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InZoneSelect_setBreakdownElementView(swigCPtr, Domainmodel_BreakdownElementView.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isDocumentDefinition() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InZoneSelect_isDocumentDefinition(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDocumentDefinition(Domainmodel_DocumentDefinition valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InZoneSelect_setDocumentDefinition(swigCPtr, Domainmodel_DocumentDefinition.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isIndividualPartView() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InZoneSelect_isIndividualPartView(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setIndividualPartView(Domainmodel_IndividualPartView valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InZoneSelect_setIndividualPartView(swigCPtr, Domainmodel_IndividualPartView.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isPartView() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InZoneSelect_isPartView(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPartView(Domainmodel_PartView valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InZoneSelect_setPartView(swigCPtr, Domainmodel_PartView.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like the other queries, this reports only whether the current value is of this kind; it does
  /// not return the value itself.
  /// </summary>
  public bool isRequirementView() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InZoneSelect_isRequirementView(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setRequirementView(Domainmodel_RequirementView valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InZoneSelect_setRequirementView(swigCPtr, Domainmodel_RequirementView.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
