/*
 * Holds parameters for an append-to-DWG operation that live in a native object: the model list, a
 * units override with scaling, an elevation threshold, an output version and a set of on/off
 * switches. Every setter and getter passes the stored native pointer to
 * TV_Visualize_GlobalsPINVOKE and rethrows any pending native exception. No value is kept in a
 * managed field, so each getter reads straight from the native object. The public constructor
 * creates that object, owns it, connects it to this instance and passes the instance to
 * DelegateHolder. Dispose deletes the object once before handing over to the base class.
 */
namespace QUALENIX.Visualize.TV_Visualize {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

/** \addtogroup CS_VisualizeWrappers
 *  @{
 */
public class OdTvAppendToDwgParams : OdTvBaseAppendToParams {
  /// <summary>
  /// Native pointer to the derived object, used by every call in this class; the base class was
  /// given the upcast form of the same pointer.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdTvAppendToDwgParams(IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvAppendToDwgParams_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvAppendToDwgParams obj) {
    // A null wrapper maps to a zero handle, so a native call receives a null pointer instead of
    // this method throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Under a lock on the instance, the ownership flag is cleared before the native delete and the
    // handle is zeroed after it, so a repeated Dispose deletes nothing. base.Dispose still runs on
    // every call.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvAppendToDwgParams(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native object and owns it (true). The pending-exception check comes first, so a
  /// failed native construction throws before the director is connected or the instance reaches
  /// DelegateHolder.
  /// </summary>
  public OdTvAppendToDwgParams() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvAppendToDwgParams(), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Connects the new native object to this managed instance. It must come after the native
    // object exists, because it uses swigCPtr.
    SwigDirectorConnect();
     DelegateHolder.OnHoldSwigDirectorDelegates(this);
  MemoryManager memoryManager = MemoryManager.GetMemoryManager();memoryManager.GetCurrentTransaction();
  }

  public void setModels(OdArray_OdTvModelId_OdObjectsAllocator modelIds) {
    // The array is passed by its own getCPtr, so a null array reaches the native side as a zero
    // pointer.
    TV_Visualize_GlobalsPINVOKE.OdTvAppendToDwgParams_setModels(swigCPtr, OdArray_OdTvModelId_OdObjectsAllocator.getCPtr(modelIds));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdArray_OdTvModelId_OdObjectsAllocator getModels() {
    // The returned array wrapper has ownership false, so disposing it is not marked to delete the
    // native array it points to.
    OdArray_OdTvModelId_OdObjectsAllocator ret = new OdArray_OdTvModelId_OdObjectsAllocator(TV_Visualize_GlobalsPINVOKE.OdTvAppendToDwgParams_getModels(swigCPtr), false);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setConvertNurbsToSpline(bool bValue) {
    // Like every bool setter below, this stores the value only in the native object. The matching
    // getter reads it back from there.
    TV_Visualize_GlobalsPINVOKE.OdTvAppendToDwgParams_setConvertNurbsToSpline(swigCPtr, bValue);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getConvertNurbsToSpline() {
    // Reads the flag from the native object on each call; no copy is kept in this wrapper.
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvAppendToDwgParams_getConvertNurbsToSpline(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setExportBrepAsBrep(bool bExportBrepAsBrep) {
    // Passed as given, with no checks on the managed side.
    TV_Visualize_GlobalsPINVOKE.OdTvAppendToDwgParams_setExportBrepAsBrep(swigCPtr, bExportBrepAsBrep);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getExportBrepAsBrep() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvAppendToDwgParams_getExportBrepAsBrep(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setSynchronizeLayers(bool bSynchronizeLayers) {
    // Its own native entry; it does not change any of the other synchronize flags.
    TV_Visualize_GlobalsPINVOKE.OdTvAppendToDwgParams_setSynchronizeLayers(swigCPtr, bSynchronizeLayers);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getSynchronizeLayers() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvAppendToDwgParams_getSynchronizeLayers(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setOverrideUnits(bool bOverrideUnits, bool bApplyUnitsScaling, OdTv_Units defUnits) {
    // defUnits crosses as its int value, because the native entry takes an integer.
    TV_Visualize_GlobalsPINVOKE.OdTvAppendToDwgParams_setOverrideUnits__SWIG_0(swigCPtr, bOverrideUnits, bApplyUnitsScaling, (int)defUnits);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setOverrideUnits(bool bOverrideUnits, bool bApplyUnitsScaling) {
    // This overload and the one-argument overload call their own native entries and pass nothing
    // for the omitted arguments. What those arguments become is decided on the native side.
    TV_Visualize_GlobalsPINVOKE.OdTvAppendToDwgParams_setOverrideUnits__SWIG_1(swigCPtr, bOverrideUnits, bApplyUnitsScaling);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setOverrideUnits(bool bOverrideUnits) {
    TV_Visualize_GlobalsPINVOKE.OdTvAppendToDwgParams_setOverrideUnits__SWIG_2(swigCPtr, bOverrideUnits);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getOverrideUnits(out bool bApplyUnitsScaling, out OdTv_Units defUnits) {
    // One native call returns the override flag and fills both out values. The units come back
    // through the out parameter already typed as OdTv_Units.
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvAppendToDwgParams_getOverrideUnits(swigCPtr, out bApplyUnitsScaling, out defUnits);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setElevationThreshold(double threshold) {
    // The threshold is passed as given, with no range check on this side; a negative or zero value
    // reaches native code unchanged.
    TV_Visualize_GlobalsPINVOKE.OdTvAppendToDwgParams_setElevationThreshold(swigCPtr, threshold);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getElevationThreshold() {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvAppendToDwgParams_getElevationThreshold(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setUpdateElevation(bool bUpdateElevation) {
    // Stored apart from the elevation threshold; each has its own native entry.
    TV_Visualize_GlobalsPINVOKE.OdTvAppendToDwgParams_setUpdateElevation(swigCPtr, bUpdateElevation);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getUpdateElevation() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvAppendToDwgParams_getUpdateElevation(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setSaveNativeEntityHandles(bool bSaveNativeHandle) {
    // Passed straight through to the native object.
    TV_Visualize_GlobalsPINVOKE.OdTvAppendToDwgParams_setSaveNativeEntityHandles(swigCPtr, bSaveNativeHandle);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getSaveNativeEntityHandles() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvAppendToDwgParams_getSaveNativeEntityHandles(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setSynchronizeErasedInserts(bool bSynchronizeErasedInserts) {
    // Kept apart from setSynchronizeErasedEntities; each flag has its own native entry, so setting
    // one leaves the other as it was.
    TV_Visualize_GlobalsPINVOKE.OdTvAppendToDwgParams_setSynchronizeErasedInserts(swigCPtr, bSynchronizeErasedInserts);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getSynchronizeErasedInserts() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvAppendToDwgParams_getSynchronizeErasedInserts(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setSynchronizeErasedEntities(bool bSynchronizeErasedEntities) {
    TV_Visualize_GlobalsPINVOKE.OdTvAppendToDwgParams_setSynchronizeErasedEntities(swigCPtr, bSynchronizeErasedEntities);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getSynchronizeErasedEntities() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvAppendToDwgParams_getSynchronizeErasedEntities(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setExportDbPoints(bool bExportDbPoints) {
    // Passed straight through; the getter below reads the stored value back.
    TV_Visualize_GlobalsPINVOKE.OdTvAppendToDwgParams_setExportDbPoints(swigCPtr, bExportDbPoints);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getExportDbPoints() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvAppendToDwgParams_getExportDbPoints(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setUseNewPDMODE(bool bUseNewPDMODE) {
    // Passed straight through to the native object.
    TV_Visualize_GlobalsPINVOKE.OdTvAppendToDwgParams_setUseNewPDMODE(swigCPtr, bUseNewPDMODE);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getUseNewPDMODE() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvAppendToDwgParams_getUseNewPDMODE(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setReloadBlocks(bool bReloadBlocks) {
    // Passed straight through to the native object.
    TV_Visualize_GlobalsPINVOKE.OdTvAppendToDwgParams_setReloadBlocks(swigCPtr, bReloadBlocks);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getReloadBlocks() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvAppendToDwgParams_getReloadBlocks(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setOutputVersion(OdTvDwgExportParams_AcadVersion version) {
    // The enum crosses as its int value.
    TV_Visualize_GlobalsPINVOKE.OdTvAppendToDwgParams_setOutputVersion(swigCPtr, (int)version);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdTvDwgExportParams_AcadVersion getOutputVersion() {
    // Casts the native int back to the enum. C# does not check such a cast, so an int with no
    // named member still comes back without an error.
    OdTvDwgExportParams_AcadVersion ret = (OdTvDwgExportParams_AcadVersion)TV_Visualize_GlobalsPINVOKE.OdTvAppendToDwgParams_getOutputVersion(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPolygonInPlanarSurface(bool bPolygonInPlanarSurface) {
    // Passed straight through to the native object.
    TV_Visualize_GlobalsPINVOKE.OdTvAppendToDwgParams_setPolygonInPlanarSurface(swigCPtr, bPolygonInPlanarSurface);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getPolygonInPlanarSurface() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvAppendToDwgParams_getPolygonInPlanarSurface(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void SwigDirectorConnect() {
    // Called only from the public constructor, after its pending-exception check. Wrappers built
    // from an existing pointer are therefore never connected here.
    TV_Visualize_GlobalsPINVOKE.OdTvAppendToDwgParams_director_connect(swigCPtr);
  }
}
/** @} */

}
