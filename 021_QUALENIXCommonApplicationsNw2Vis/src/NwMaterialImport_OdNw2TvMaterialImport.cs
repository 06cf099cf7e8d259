/*
 * Wraps a native importer that turns source materials into material entries of a target
 * visualization database. The constructor takes the target database id, a source material element
 * id, the current part units, a default entity color, a reflection-environment string and a
 * callback pointer for building temporary file paths, and creates a native importer that this
 * wrapper owns. The getMaterial overloads return material id wrappers built from object ids or
 * from material attributes. The isEqual overloads and checkAdvancedMaterialGUID let callers
 * compare or check materials. Each call passes the stored handle, so calls are meaningful only
 * until Dispose zeroes it.
 */
namespace QUALENIX.CommonApplications.Nw2Visualize {

using System;
using System.Runtime.InteropServices;

/// <summary>Imports NW material to TV.</summary>
public class NwMaterialImport_OdNw2TvMaterialImport : IDisposable {
  /// <summary>
  /// Native importer pointer, wrapped with this object as owner so the wrapper stays reachable
  /// during native calls that use it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when disposal must delete the native importer; false when another owner frees it.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public NwMaterialImport_OdNw2TvMaterialImport(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(NwMaterialImport_OdNw2TvMaterialImport obj) {
    // A null wrapper becomes a zero handle rather than an exception.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~NwMaterialImport_OdNw2TvMaterialImport() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The handle is zeroed after the first run, so repeated Dispose calls or a later finalizer do
    // nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          Nw2Visualize_GlobalsPINVOKE.delete_NwMaterialImport_OdNw2TvMaterialImport(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The units enum crosses the boundary as its int value and the string is passed as is. The new
  /// native importer is wrapped with ownership true, so Dispose deletes it.
  /// </summary>
  public NwMaterialImport_OdNw2TvMaterialImport(QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId tvDatabaseId, QUALENIX.BimNv.TNW_Db.OdNwObjectId nwMatElId, QUALENIX.BimNv.TNW_Db.NwModelUnits_Enum nwCurPartUnits, QUALENIX.Visualize.TV_Visualize.OdTvColorDef tvDefClr, string sReflEnv, SWIGTYPE_p_std__functionT_OdString_fOdString_const_R_OdString_const_RF_t getTempFilePath) : this(Nw2Visualize_GlobalsPINVOKE.new_NwMaterialImport_OdNw2TvMaterialImport(QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId.getCPtr(tvDatabaseId), QUALENIX.BimNv.TNW_Db.OdNwObjectId.getCPtr(nwMatElId), (int)nwCurPartUnits, QUALENIX.Visualize.TV_Visualize.OdTvColorDef.getCPtr(tvDefClr), sReflEnv, SWIGTYPE_p_std__functionT_OdString_fOdString_const_R_OdString_const_RF_t.getCPtr(getTempFilePath)), true) {
    if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public QUALENIX.Visualize.TV_Visualize.OdTvColorDef getDefaultEntClr() {
    // The color wrapper is built with ownership false, so disposing it leaves the native color for
    // its other owner to free.
    QUALENIX.Visualize.TV_Visualize.OdTvColorDef ret = new QUALENIX.Visualize.TV_Visualize.OdTvColorDef(Nw2Visualize_GlobalsPINVOKE.NwMaterialImport_OdNw2TvMaterialImport_getDefaultEntClr(swigCPtr), false);
    if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the boolean result of the native check on the graphic material attribute comes back.
  /// </summary>
  public bool checkAdvancedMaterialGUID(QUALENIX.BimNv.TNW_Db.OdNwGraphicMaterialAttribute pGrMat) {
    bool ret = Nw2Visualize_GlobalsPINVOKE.NwMaterialImport_OdNw2TvMaterialImport_checkAdvancedMaterialGUID(swigCPtr, QUALENIX.BimNv.TNW_Db.OdNwGraphicMaterialAttribute.getCPtr(pGrMat));
    if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public QUALENIX.Visualize.TV_Visualize.OdTvMaterialId getMaterial(QUALENIX.BimNv.TNW_Db.OdNwObjectId nwShadedMtlId, QUALENIX.Visualize.TV_Visualize.OdTvColorDef entClr) {
    // Each returned material id wrapper is created with ownership true, so it frees its own native
    // id when it is disposed.
    QUALENIX.Visualize.TV_Visualize.OdTvMaterialId ret = new QUALENIX.Visualize.TV_Visualize.OdTvMaterialId(Nw2Visualize_GlobalsPINVOKE.NwMaterialImport_OdNw2TvMaterialImport_getMaterial__SWIG_0(swigCPtr, QUALENIX.BimNv.TNW_Db.OdNwObjectId.getCPtr(nwShadedMtlId), QUALENIX.Visualize.TV_Visualize.OdTvColorDef.getCPtr(entClr)), true);
    if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes both a realistic and a shaded material id; how the two are used is decided on the native
  /// side.
  /// </summary>
  public QUALENIX.Visualize.TV_Visualize.OdTvMaterialId getMaterial(QUALENIX.BimNv.TNW_Db.OdNwObjectId nwRealisticMtlId, QUALENIX.BimNv.TNW_Db.OdNwObjectId nwShadedMtlId, QUALENIX.Visualize.TV_Visualize.OdTvColorDef entClr) {
    QUALENIX.Visualize.TV_Visualize.OdTvMaterialId ret = new QUALENIX.Visualize.TV_Visualize.OdTvMaterialId(Nw2Visualize_GlobalsPINVOKE.NwMaterialImport_OdNw2TvMaterialImport_getMaterial__SWIG_1(swigCPtr, QUALENIX.BimNv.TNW_Db.OdNwObjectId.getCPtr(nwRealisticMtlId), QUALENIX.BimNv.TNW_Db.OdNwObjectId.getCPtr(nwShadedMtlId), QUALENIX.Visualize.TV_Visualize.OdTvColorDef.getCPtr(entClr)), true);
    if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds the material from attribute objects instead of object ids; nulls reach native code as
  /// zero pointers.
  /// </summary>
  public QUALENIX.Visualize.TV_Visualize.OdTvMaterialId getMaterial(QUALENIX.BimNv.TNW_Db.OdNwMaterialAttribute pNwMatAttr, QUALENIX.BimNv.TNW_Db.OdNwGraphicMaterialAttribute pNwGraphMatAttr) {
    QUALENIX.Visualize.TV_Visualize.OdTvMaterialId ret = new QUALENIX.Visualize.TV_Visualize.OdTvMaterialId(Nw2Visualize_GlobalsPINVOKE.NwMaterialImport_OdNw2TvMaterialImport_getMaterial__SWIG_2(swigCPtr, QUALENIX.BimNv.TNW_Db.OdNwMaterialAttribute.getCPtr(pNwMatAttr), QUALENIX.BimNv.TNW_Db.OdNwGraphicMaterialAttribute.getCPtr(pNwGraphMatAttr)), true);
    if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public NwMaterialImport_OdNw2TvMaterialImport_NwMatCompareState isEqual(QUALENIX.BimNv.TNW_Db.OdNwObjectId nwShadedMtlId, QUALENIX.BimNv.TNW_Db.OdNwMaterialAttribute pNwMatAttr, QUALENIX.Visualize.TV_Visualize.OdTvColorDef tvEntClr, QUALENIX.Visualize.TV_Visualize.OdTvTransparencyDef tvEntTrcy) {
    // The native result arrives as an int and is cast to the compare-state enum without a range
    // check, so an unknown value gives an unnamed enum value rather than an exception.
    int ret = Nw2Visualize_GlobalsPINVOKE.NwMaterialImport_OdNw2TvMaterialImport_isEqual__SWIG_0(swigCPtr, QUALENIX.BimNv.TNW_Db.OdNwObjectId.getCPtr(nwShadedMtlId), QUALENIX.BimNv.TNW_Db.OdNwMaterialAttribute.getCPtr(pNwMatAttr), QUALENIX.Visualize.TV_Visualize.OdTvColorDef.getCPtr(tvEntClr), QUALENIX.Visualize.TV_Visualize.OdTvTransparencyDef.getCPtr(tvEntTrcy));
    if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (NwMaterialImport_OdNw2TvMaterialImport_NwMatCompareState)ret;
  }

  public bool isEqual(QUALENIX.BimNv.TNW_Db.OdNwObjectId nwMatId, QUALENIX.BimNv.TNW_Db.OdNwGraphicMaterialAttribute pNwGraphMatAttr) {
    // Compares a material given by id with a graphic material attribute and returns a plain bool,
    // unlike the four-argument overload.
    bool ret = Nw2Visualize_GlobalsPINVOKE.NwMaterialImport_OdNw2TvMaterialImport_isEqual__SWIG_1(swigCPtr, QUALENIX.BimNv.TNW_Db.OdNwObjectId.getCPtr(nwMatId), QUALENIX.BimNv.TNW_Db.OdNwGraphicMaterialAttribute.getCPtr(pNwGraphMatAttr));
    if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isEqual(QUALENIX.BimNv.TNW_Db.OdNwGraphicMaterialAttribute pGrMat1, QUALENIX.BimNv.TNW_Db.OdNwGraphicMaterialAttribute pGrMat2) {
    // Compares two graphic material attributes through the importer; a null argument is passed as
    // a zero pointer.
    bool ret = Nw2Visualize_GlobalsPINVOKE.NwMaterialImport_OdNw2TvMaterialImport_isEqual__SWIG_2(swigCPtr, QUALENIX.BimNv.TNW_Db.OdNwGraphicMaterialAttribute.getCPtr(pGrMat1), QUALENIX.BimNv.TNW_Db.OdNwGraphicMaterialAttribute.getCPtr(pGrMat2));
    if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
