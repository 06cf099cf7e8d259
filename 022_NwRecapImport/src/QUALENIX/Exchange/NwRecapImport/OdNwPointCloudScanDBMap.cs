/*
 * Wraps a native point-cloud scan database map behind a managed handle. Every method forwards to
 * an NwRecapImport_GlobalsPINVOKE entry point and then rethrows any exception the native side left
 * pending. An instance is created from an OdNwRcsIO and owns the native object it creates, which
 * Dispose deletes once. getVoxelItByRefName passes an iterator pointer both ways and swaps the
 * caller's wrapper only when the native call hands back a different pointer.
 */
using System;
using System.Runtime.InteropServices;
namespace QUALENIX.Exchange.NwRecapImport {
 public class OdNwPointCloudScanDBMap : IDisposable {
  /// <summary>
  /// Native address of the wrapped object, reset to zero after disposal so that later calls pass a
  /// null pointer; HandleRef keeps this wrapper reachable for the length of each native call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object; when false, the pointer is only borrowed and is
  /// left alone.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdNwPointCloudScanDBMap(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdNwPointCloudScanDBMap obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer instead of a
    // managed exception being raised here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdNwPointCloudScanDBMap() {
    // The finalizer path still frees native memory that Dispose was never called to release.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The native object is already gone, so the finalizer would only repeat a no-op.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The ownership flag is cleared before the delete, so a second Dispose, explicit or from the
    // finalizer, finds no ownership and skips the delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NwRecapImport_GlobalsPINVOKE.delete_OdNwPointCloudScanDBMap(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The native object is built first and wrapped with ownership true; the pending check then
  /// surfaces any native constructor failure.
  /// </summary>
  public OdNwPointCloudScanDBMap(OdNwRcsIO rcsio) : this(NwRecapImport_GlobalsPINVOKE.new_OdNwPointCloudScanDBMap(OdNwRcsIO.getCPtr(rcsio)), true) {
    if (NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void iterateOverGuidToPointCloudScanDBMap(SWIGTYPE_p_std__functionT_void_fOdSharedPtrT_OdRcsVoxelIterator_tF_t arg0) {
    NwRecapImport_GlobalsPINVOKE.OdNwPointCloudScanDBMap_iterateOverGuidToPointCloudScanDBMap(swigCPtr, SWIGTYPE_p_std__functionT_void_fOdSharedPtrT_OdRcsVoxelIterator_tF_t.getCPtr(arg0));
    if (NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdResult getVoxelItByRefName(string refName, QUALENIX.Kernel.TD_RootIntegrated.OdGUID scanGuid, ref QUALENIX.PointCloud.RcsFileServices.OdRcsVoxelIterator pVIt, out ulong amountVoxels) {
    // The incoming pointer is saved so the finally block can tell whether the native call replaced
    // it.
    IntPtr cPtr_pVIt = (pVIt == null) ? IntPtr.Zero : QUALENIX.PointCloud.RcsFileServices.OdRcsVoxelIterator.getCPtr(pVIt).Handle; var cPtr_pVIt_pre = cPtr_pVIt;
    try {

    int returnValue = NwRecapImport_GlobalsPINVOKE.OdNwPointCloudScanDBMap_getVoxelItByRefName(swigCPtr, refName, QUALENIX.Kernel.TD_RootIntegrated.OdGUID.getCPtr(scanGuid), ref cPtr_pVIt, out amountVoxels);
    if (NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)returnValue;
    } finally {
      // Runs even when a pending exception is rethrown. A zero pointer clears pVIt, a changed
      // pointer gets a new wrapper, and an unchanged one keeps the caller's object; e.g. null in
      // and a non-zero pointer out gives pVIt a fresh wrapper.
      if (cPtr_pVIt == IntPtr.Zero) { pVIt = null; }
      else if (cPtr_pVIt != cPtr_pVIt_pre) { pVIt = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<QUALENIX.PointCloud.RcsFileServices.OdRcsVoxelIterator>(cPtr_pVIt, true, false); }}
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdResult getPCDataByRefNameAndScanGuid(string refName, QUALENIX.Kernel.TD_RootIntegrated.OdGUID scanGuid, QUALENIX.BimNv.TNW_Db.OdNwPointCloudData pcdata) {
    int returnValue = NwRecapImport_GlobalsPINVOKE.OdNwPointCloudScanDBMap_getPCDataByRefNameAndScanGuid(swigCPtr, refName, QUALENIX.Kernel.TD_RootIntegrated.OdGUID.getCPtr(scanGuid), QUALENIX.BimNv.TNW_Db.OdNwPointCloudData.getCPtr(pcdata));
    if (NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)returnValue;
  }

  public QUALENIX.PointCloud.RcsFileServices.OdRcsDataManager getRcsDataManagerByRefNameAndScanGuid(string refName, QUALENIX.Kernel.TD_RootIntegrated.OdGUID scanGuid, out QUALENIX.Kernel.TD_RootIntegrated.OdResult r) {
    // The result code comes back through r rather than as the return value; the returned manager
    // is wrapped from the native pointer the call yields.
    QUALENIX.PointCloud.RcsFileServices.OdRcsDataManager ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<QUALENIX.PointCloud.RcsFileServices.OdRcsDataManager>(NwRecapImport_GlobalsPINVOKE.OdNwPointCloudScanDBMap_getRcsDataManagerByRefNameAndScanGuid(swigCPtr, refName, QUALENIX.Kernel.TD_RootIntegrated.OdGUID.getCPtr(scanGuid), out r), false, false);
    if (NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdResult fill(string refName) {
    int returnValue = NwRecapImport_GlobalsPINVOKE.OdNwPointCloudScanDBMap_fill(swigCPtr, refName); if (NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)returnValue;
  }

  public void clear() {
    NwRecapImport_GlobalsPINVOKE.OdNwPointCloudScanDBMap_clear(swigCPtr);
    if (NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIGTYPE_p_std__mutex getRefNameMutex(string refName) {
    // A zero pointer from native code becomes null instead of a wrapper around nothing.
    IntPtr cPtr = NwRecapImport_GlobalsPINVOKE.OdNwPointCloudScanDBMap_getRefNameMutex(swigCPtr, refName); SWIGTYPE_p_std__mutex ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_std__mutex(cPtr, true);
    if (NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw NwRecapImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
