/*
 * Holds import settings for one importer kind in a native object. It has getter/setter pairs for a
 * DC rectangle, a Brep-as-Brep flag and a Brep facet resolution. The public constructor creates
 * the native object with ownership, connects the director and registers the instance with the
 * delegate holder. Dispose deletes the native object only while ownership is still set, then lets
 * the base clear its own handle.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;
using System.Runtime.InteropServices;

public class OdTvInvImportParams : OdTvCustomBaseImportParams {
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvInvImportParams(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvInvImportParams_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvInvImportParams obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Ownership is cleared before the delete, so a repeated Dispose or the finalizer skips
          // this branch.
          TV_Visualize_GlobalsPINVOKE.delete_OdTvInvImportParams(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public OdTvInvImportParams() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvInvImportParams(), true) {
    // This check runs right after native construction and before the director is connected, so a
    // failure throws before any callbacks are wired.
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction mt = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  public void setDCRect(OdTvDCRect rect) {
    TV_Visualize_GlobalsPINVOKE.OdTvInvImportParams_setDCRect(swigCPtr, OdTvDCRect.getCPtr(rect));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdTvDCRect getDCRect() {
    // The rectangle comes back as a new wrapper created with ownership, so disposing it frees only
    // that returned native object.
    OdTvDCRect ret = new OdTvDCRect(TV_Visualize_GlobalsPINVOKE.OdTvInvImportParams_getDCRect(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setImportBrepAsBrep(bool bImportBrepAsBrep) {
    TV_Visualize_GlobalsPINVOKE.OdTvInvImportParams_setImportBrepAsBrep(swigCPtr, bImportBrepAsBrep);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getImportBrepAsBrep() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvInvImportParams_getImportBrepAsBrep(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setBrepFacetRes(double dFacetRes) {
    TV_Visualize_GlobalsPINVOKE.OdTvInvImportParams_setBrepFacetRes(swigCPtr, dFacetRes);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getBrepFacetRes() {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvInvImportParams_getBrepFacetRes(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void SwigDirectorConnect() {
    // Only the handle is passed and no delegates, because this class overrides no native methods.
    TV_Visualize_GlobalsPINVOKE.OdTvInvImportParams_director_connect(swigCPtr);
  }

  private HandleRef swigCPtr;
private object locker = new object();
}
}
