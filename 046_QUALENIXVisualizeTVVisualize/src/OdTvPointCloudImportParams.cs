/*
 * Wraps a native point-cloud import parameter object so managed code can set and read text-import
 * settings: the separator, the column indexes for XYZ, RGB and intensity, the number of skipped
 * lines and the colour range. Each accessor passes its handle to an entry point in
 * TV_Visualize_GlobalsPINVOKE. It then rethrows any error the native side left pending, so native
 * failures surface as managed exceptions. The public parameterless constructor creates and owns a
 * new native object, while the pointer-taking constructor adopts an existing one. Dispose deletes
 * the native object only while this wrapper owns it.
 */
namespace QUALENIX.Visualize.TV_Visualize {

using System;
using System.Runtime.InteropServices;

using QUALENIX.Kernel.TD_RootIntegrated;
public class OdTvPointCloudImportParams : OdTvRcsImportParams {
  /// <summary>
  /// Handle to the native object as this class sees it; the base class receives an upcast pointer
  /// of its own. It is replaced by a zero handle once disposed.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvPointCloudImportParams(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvPointCloudImportParams_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdTvPointCloudImportParams obj) {
    // A null wrapper maps to a zero handle, so null can still be passed to native calls.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // The ownership flag is cleared before the delete, so a second Dispose cannot delete the
        // same native object again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvPointCloudImportParams(swigCPtr);
        }
        // Zeroing the handle makes later Dispose calls skip this block, while base.Dispose below
        // still runs every time.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native object and takes ownership of it (true). After the pending-error check,
  /// the director is connected and its delegates are held.
  /// </summary>
  public OdTvPointCloudImportParams() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvPointCloudImportParams(), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    global::QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    global::QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  public void setSeparator(string separator) {
    TV_Visualize_GlobalsPINVOKE.OdTvPointCloudImportParams_setSeparator(swigCPtr, separator);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getSeparator() {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvPointCloudImportParams_getSeparator(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setXYZIndexes(uint x, uint y, uint z) {
    TV_Visualize_GlobalsPINVOKE.OdTvPointCloudImportParams_setXYZIndexes(swigCPtr, x, y, z);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdUInt32Array getXYZIndexes() {
    // The array is wrapped with ownership false, so disposing it does not delete the native
    // storage it refers to.
    OdUInt32Array ret = new OdUInt32Array(TV_Visualize_GlobalsPINVOKE.OdTvPointCloudImportParams_getXYZIndexes(swigCPtr), false);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setRGBIndexes(uint r, uint g, uint b) {
    TV_Visualize_GlobalsPINVOKE.OdTvPointCloudImportParams_setRGBIndexes(swigCPtr, r, g, b);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdUInt32Array getRGBIndexes() {
    // Same non-owning wrap as getXYZIndexes.
    OdUInt32Array ret = new OdUInt32Array(TV_Visualize_GlobalsPINVOKE.OdTvPointCloudImportParams_getRGBIndexes(swigCPtr), false);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setIntensityIndex(uint intensityIndex) {
    TV_Visualize_GlobalsPINVOKE.OdTvPointCloudImportParams_setIntensityIndex(swigCPtr, intensityIndex);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getIntensityIndex() {
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvPointCloudImportParams_getIntensityIndex(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setSkipLinesCount(uint lines) {
    TV_Visualize_GlobalsPINVOKE.OdTvPointCloudImportParams_setSkipLinesCount(swigCPtr, lines);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getSkipLinesCount() {
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvPointCloudImportParams_getSkipLinesCount(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setColorRange(SWIGTYPE_p_OdPointCloudDataSource__ColorRange colorRange) {
    TV_Visualize_GlobalsPINVOKE.OdTvPointCloudImportParams_setColorRange(swigCPtr, SWIGTYPE_p_OdPointCloudDataSource__ColorRange.getCPtr(colorRange));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIGTYPE_p_OdPointCloudDataSource__ColorRange getColorRange() {
    // Unlike the index getters, the returned wrapper owns its native object and deletes it on
    // Dispose.
    SWIGTYPE_p_OdPointCloudDataSource__ColorRange ret = new SWIGTYPE_p_OdPointCloudDataSource__ColorRange(TV_Visualize_GlobalsPINVOKE.OdTvPointCloudImportParams_getColorRange(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void SwigDirectorConnect() {
    // Connects the native director to this wrapper; the parameterless constructor calls it once
    // the native object exists.
    TV_Visualize_GlobalsPINVOKE.OdTvPointCloudImportParams_director_connect(swigCPtr);
  }

}
}
