/*
 * Wraps a native exporter built from a layer-id map, a material exporter, a lights exporter and a
 * native callable taking an entity id and returning bool. Its methods pass an entity iterator with
 * a parent id, a database id for processCDATree, or a flag for setExportCDAProperties straight to
 * the native object. Ownership decides whether Dispose deletes it, and any exception pending after
 * a native call is rethrown.
 */
namespace QUALENIX.CommonApplications.Visualize2Nwd {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;


///<summary> 
/// <para>TV2NWD EXPORTER MODULE DEFINITIONS</para>

/// <para>Corresponding C++ library: Visualize2Nwd</para>

/// <para>Corresponding C++ include: Visualize2Nwd.hxx</para>
/// </summary>
public class OdTvNwdExporter : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  private object locker = new object();
  
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdTvNwdExporter(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // The handle names this wrapper as owner so it stays alive while native calls use the pointer.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvNwdExporter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdTvNwdExporter() {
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
    // Only an owned exporter is deleted here; the flag is cleared first so the delete cannot
    // repeat.
    Visualize2Nwd_GlobalsPINVOKE.delete_OdTvNwdExporter(swigCPtr);
  }
  swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each argument crosses as its handle, with null giving zero, and this object keeps no reference
  /// to the managed wrappers passed in, so keeping them alive is up to the caller; the new instance
  /// is owned.
  /// </summary>
  public OdTvNwdExporter(std_map_OdTvLayerId_OdNwObjectId layersIdMap, OdTvMaterialExporter tv2nwMatExporter, OdTvLightsExporter tv2nwLightsExporter, SWIGTYPE_p_std__functionT_bool_fOdTvEntityIdF_t viewIdForExportInit) : this(Visualize2Nwd_GlobalsPINVOKE.new_OdTvNwdExporter(std_map_OdTvLayerId_OdNwObjectId.getCPtr(layersIdMap), OdTvMaterialExporter.getCPtr(tv2nwMatExporter), OdTvLightsExporter.getCPtr(tv2nwLightsExporter), SWIGTYPE_p_std__functionT_bool_fOdTvEntityIdF_t.getCPtr(viewIdForExportInit)), true) {
    if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void exportByEntityIterator(QUALENIX.Visualize.TV_Visualize.OdTvEntitiesIterator pEntIter, QUALENIX.BimNv.TNW_Db.OdNwObjectId nwParentId, bool isModelLvl) {
    // The iterator and parent id cross as handles, while isModelLvl is passed as a plain bool.
    Visualize2Nwd_GlobalsPINVOKE.OdTvNwdExporter_exportByEntityIterator(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvEntitiesIterator.getCPtr(pEntIter), QUALENIX.BimNv.TNW_Db.OdNwObjectId.getCPtr(nwParentId), isModelLvl);
    if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void processCDATree(QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId tvDbId) {
    Visualize2Nwd_GlobalsPINVOKE.OdTvNwdExporter_processCDATree(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId.getCPtr(tvDbId));
    if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setExportCDAProperties(bool value) {
    // The flag is handed to the native exporter as is; a native failure is rethrown on the next
    // line.
    Visualize2Nwd_GlobalsPINVOKE.OdTvNwdExporter_setExportCDAProperties(swigCPtr, value);
    if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
