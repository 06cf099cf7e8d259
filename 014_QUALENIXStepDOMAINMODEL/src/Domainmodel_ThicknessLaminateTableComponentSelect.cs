/*
 * Wraps a native select value whose alternatives are filament laminate, ply and processed core,
 * passing each test and assignment to the native object through P/Invoke on the stored pointer. A
 * wrapper either adopts an existing pointer or creates a native copy from a generic select, which
 * it then owns. After every native call, an exception left pending by the native side is rethrown
 * in .NET. Disposal frees native memory only when owned.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

public class Domainmodel_ThicknessLaminateTableComponentSelect : QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
  private HandleRef swigCPtr;
  private object locker = new object();

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_ThicknessLaminateTableComponentSelect(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ThicknessLaminateTableComponentSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_ThicknessLaminateTableComponentSelect obj) {
    // A null wrapper yields a zero handle, so native calls get a null pointer instead of this
    // method throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The check and reset run under one lock, so concurrent Dispose calls delete the native object
    // at most once.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before deleting, so a repeated Dispose cannot delete twice.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ThicknessLaminateTableComponentSelect(swigCPtr);
        }
        // The pointer is zeroed even when not owned, so later calls skip the native side.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }
  
  /// <summary>
  /// Passing true makes this wrapper own the newly created native object and delete it on Dispose.
  /// </summary>
  public Domainmodel_ThicknessLaminateTableComponentSelect(QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ThicknessLaminateTableComponentSelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isFilamentLaminate() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ThicknessLaminateTableComponentSelect_isFilamentLaminate(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null argument reaches the native setter as a zero pointer through getCPtr.
  /// </summary>
  public void setFilamentLaminate(Domainmodel_FilamentLaminate valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ThicknessLaminateTableComponentSelect_setFilamentLaminate(swigCPtr, Domainmodel_FilamentLaminate.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isPly() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ThicknessLaminateTableComponentSelect_isPly(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPly(Domainmodel_Ply valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ThicknessLaminateTableComponentSelect_setPly(swigCPtr, Domainmodel_Ply.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isProcessedCore() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ThicknessLaminateTableComponentSelect_isProcessedCore(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setProcessedCore(Domainmodel_ProcessedCore valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ThicknessLaminateTableComponentSelect_setProcessedCore(swigCPtr, Domainmodel_ProcessedCore.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
