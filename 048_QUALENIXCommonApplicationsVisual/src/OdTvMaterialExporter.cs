/*
 * Wraps a native material exporter. The default or copy constructor creates an owned native
 * instance; setCurModelUnits and setBranchState pass settings to it, and exportMaterial sends a
 * model item id together with material, color and transparency definitions. Each call forwards raw
 * handles and rethrows any pending native exception, and ownership decides whether Dispose deletes
 * the native object.
 */
namespace QUALENIX.CommonApplications.Visualize2Nwd {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;


///<summary> 
/// <para>TV2NW MATERIAL EXPORTER MODULE DEFINITIONS</para>

/// <para>Corresponding C++ library: Visualize2Nwd</para>

/// <para>Corresponding C++ include: Visualize2Nwd.hxx</para>
/// </summary>
public class OdTvMaterialExporter : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  private object locker = new object();
  
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdTvMaterialExporter(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // Holding this in the handle keeps the wrapper reachable during native calls.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvMaterialExporter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdTvMaterialExporter() {
    Dispose(false);
  }
  
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }
  
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
  if (swigCMemOwn) {
    swigCMemOwn = false;
    // Runs only for an owned instance; a borrowed one is left to its real owner.
    Visualize2Nwd_GlobalsPINVOKE.delete_OdTvMaterialExporter(swigCPtr);
  }
  // Reset even when not owned, so later calls cannot reach a native object this wrapper no longer
  // tracks.
  swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The new native instance is owned, so Dispose deletes it.
  /// </summary>
  public OdTvMaterialExporter() : this(Visualize2Nwd_GlobalsPINVOKE.new_OdTvMaterialExporter__SWIG_0(), true) {
    if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdTvMaterialExporter(OdTvMaterialExporter arg0) : this(Visualize2Nwd_GlobalsPINVOKE.new_OdTvMaterialExporter__SWIG_1(OdTvMaterialExporter.getCPtr(arg0)), true) {
    if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setCurModelUnits(QUALENIX.BimNv.TNW_Db.NwModelUnits_Enum nwModelUnits) {
    // The enum crosses as its int value, so the managed and native numbering must match.
    Visualize2Nwd_GlobalsPINVOKE.OdTvMaterialExporter_setCurModelUnits(swigCPtr, (int)nwModelUnits);
    if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setBranchState(OdNwdExporterBranchState pBranchState) {
    // Only the branch state's handle is passed and no managed reference is kept; a null argument
    // becomes a zero handle.
    Visualize2Nwd_GlobalsPINVOKE.OdTvMaterialExporter_setBranchState(swigCPtr, OdNwdExporterBranchState.getCPtr(pBranchState));
    if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void exportMaterial(QUALENIX.BimNv.TNW_Db.OdNwObjectId nwModelItemId, QUALENIX.Visualize.TV_Visualize.OdTvMaterialDef tvMatDef, QUALENIX.Visualize.TV_Visualize.OdTvColorDef tvClrDef, QUALENIX.Visualize.TV_Visualize.OdTvTransparencyDef tvTrcyDef) {
    // Every argument crosses as a handle through getCPtr, so any null definition arrives on the
    // native side as a zero handle.
    Visualize2Nwd_GlobalsPINVOKE.OdTvMaterialExporter_exportMaterial(swigCPtr, QUALENIX.BimNv.TNW_Db.OdNwObjectId.getCPtr(nwModelItemId), QUALENIX.Visualize.TV_Visualize.OdTvMaterialDef.getCPtr(tvMatDef), QUALENIX.Visualize.TV_Visualize.OdTvColorDef.getCPtr(tvClrDef), QUALENIX.Visualize.TV_Visualize.OdTvTransparencyDef.getCPtr(tvTrcyDef));
    if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
