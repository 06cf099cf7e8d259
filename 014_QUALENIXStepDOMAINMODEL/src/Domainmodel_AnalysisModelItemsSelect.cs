/*
 * Wraps a native select value so managed code can test and set which of three entity kinds it
 * holds. Each method passes the native handle to a DOMAINMODEL_GlobalsPINVOKE entry point, then
 * rethrows any exception the native side left pending. The public constructor builds a new native
 * object from an OdDAI_Select and owns it, while the pointer constructor wraps an existing one
 * with caller-chosen ownership.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using global::System;
using global::System.Runtime.InteropServices;

public class Domainmodel_AnalysisModelItemsSelect : global::QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
  /// <summary>
  /// Native pointer for this derived type, kept apart from the upcast pointer handed to the base
  /// class.
  /// </summary>
  private HandleRef swigCPtr;
  readonly object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_AnalysisModelItemsSelect(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisModelItemsSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }


[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_AnalysisModelItemsSelect obj) {
    // A null wrapper maps to a zero handle, so callers can pass null straight into native calls.
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clearing swigCMemOwn before the delete and zeroing the handle afterwards make a second Dispose
  /// skip the delete; a non-owning wrapper only drops its handle.
  /// </summary>
  protected override void Dispose(bool disposing) {lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_AnalysisModelItemsSelect(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }}
  
  /// <summary>
  /// Passing true makes this wrapper own the newly created native object and delete it on Dispose.
  /// </summary>
  public Domainmodel_AnalysisModelItemsSelect(global::QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_AnalysisModelItemsSelect(global::QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The pending check runs before returning, so a native failure surfaces as an exception instead
  /// of a result.
  /// </summary>
  public bool isDocumentVersion() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisModelItemsSelect_isDocumentVersion(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null valueToSet reaches native code as a zero handle through getCPtr.
  /// </summary>
  public void setDocumentVersion(Domainmodel_DocumentVersion valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisModelItemsSelect_setDocumentVersion(swigCPtr, Domainmodel_DocumentVersion.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isStateDefinition() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisModelItemsSelect_isStateDefinition(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setStateDefinition(Domainmodel_StateDefinition valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisModelItemsSelect_setStateDefinition(swigCPtr, Domainmodel_StateDefinition.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isStateDefinitionTransition() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisModelItemsSelect_isStateDefinitionTransition(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setStateDefinitionTransition(Domainmodel_StateDefinitionTransition valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisModelItemsSelect_setStateDefinitionTransition(swigCPtr, Domainmodel_StateDefinitionTransition.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
}
}
