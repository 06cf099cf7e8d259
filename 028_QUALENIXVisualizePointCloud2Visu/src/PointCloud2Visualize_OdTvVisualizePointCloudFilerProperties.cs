/*
 * Wraps a native point-cloud import settings object so managed code can read and write each option
 * through paired get and set calls. Every call passes the stored native handle to a
 * PointCloud2Visualize_GlobalsPINVOKE entry point. It then checks SWIGPendingException and
 * rethrows any error the native side recorded before returning. Instances come from createObject,
 * which returns an OdRxDictionary view, or from the pointer constructor. Dispose frees the native
 * object only while this wrapper still owns it, and leaves the handle zero afterwards.
 */
namespace QUALENIX.Visualize.PointCloud2Visualize {

using System;
using System.Runtime.InteropServices;

public class PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties : QUALENIX.Kernel.TD_RootIntegrated.OdRxDispatchImpl {
  /// <summary>
  /// Pointer to the derived native object, kept apart from the upcast pointer the base class holds.
  /// HandleRef ties it to this wrapper, so the wrapper cannot be collected while a native call that
  /// uses it is running.
  /// </summary>
  private HandleRef swigCPtr;

  private object locker = new object();

  /// <summary>
  /// The base receives the pointer converted by the upcast call, so base methods work with the
  /// base-class address while this class keeps the original. cMemoryOwn decides whether Dispose
  /// deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties(global::System.IntPtr cPtr, bool cMemoryOwn) : base(PointCloud2Visualize_GlobalsPINVOKE.PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties obj) {
    // A null wrapper maps to a zero handle, so a native call receives a null pointer instead of
    // this line throwing a managed exception.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Locks on the instance, so two threads disposing at the same time cannot both reach the
    // delete call.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so a repeated or reentrant Dispose never frees
          // the same native object twice.
          swigCMemOwn = false;
          PointCloud2Visualize_GlobalsPINVOKE.delete_PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties(swigCPtr);
        }
        // Once the handle is zeroed, later Dispose calls skip the native part.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs on every path, including when the handle was already zero.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native settings object and returns it typed as OdRxDictionary rather than as
  /// this class. Helpers.GetRXObject builds the managed wrapper from the raw pointer.
  /// </summary>
  static public QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary createObject() {   
    global::System.IntPtr cPtr = PointCloud2Visualize_GlobalsPINVOKE.PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties_createObject();
    QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary>(cPtr, true, true);  
    // The native layer records a failure in SWIGPendingException instead of unwinding into managed
    // code. Checking Pending after the call turns that record into a thrown exception. Every
    // method below repeats this step after its native call.
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();    
    return ret;
  }

  public void setDefaultColor(uint defColor) {
    // The color goes across as a raw 32-bit value, and managed code does not check it.
    PointCloud2Visualize_GlobalsPINVOKE.PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties_setDefaultColor(swigCPtr, defColor);
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getDefaultColor() {
    uint ret = PointCloud2Visualize_GlobalsPINVOKE.PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties_getDefaultColor(swigCPtr);
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The byte parameter limits the size to 0–255 before the native call sees it.
  /// </summary>
  public void setPointSize(byte pointSize) {
    PointCloud2Visualize_GlobalsPINVOKE.PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties_setPointSize(swigCPtr, pointSize);
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public byte getPointSize() {
    byte ret = PointCloud2Visualize_GlobalsPINVOKE.PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties_getPointSize(swigCPtr);
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setAppendTransform(QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d transform) {
    // getCPtr turns a null transform into a zero pointer for the native setter.
    PointCloud2Visualize_GlobalsPINVOKE.PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties_setAppendTransform(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(transform));
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d getAppendTransform() {
    // Wraps the returned pointer through Helpers.GetObject, so each call produces a new managed
    // OdGeMatrix3d object around the native address.
    global::System.IntPtr cPtr = PointCloud2Visualize_GlobalsPINVOKE.PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties_getAppendTransform(swigCPtr);
    QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d>(cPtr, false, false);  
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setImportAsRcsPointCloud(bool bSet) {
    PointCloud2Visualize_GlobalsPINVOKE.PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties_setImportAsRcsPointCloud(swigCPtr, bSet);
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getImportAsRcsPointCloud() {
    bool ret = PointCloud2Visualize_GlobalsPINVOKE.PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties_getImportAsRcsPointCloud(swigCPtr);
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setUseSpatialTreeForSelection(bool bSet) {
    PointCloud2Visualize_GlobalsPINVOKE.PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties_setUseSpatialTreeForSelection(swigCPtr, bSet);
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getUseSpatialTreeForSelection() {
    bool ret = PointCloud2Visualize_GlobalsPINVOKE.PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties_getUseSpatialTreeForSelection(swigCPtr);
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setSeparator(string separator) {
    PointCloud2Visualize_GlobalsPINVOKE.PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties_setSeparator(swigCPtr, separator);
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getSeparator() {
    string ret = PointCloud2Visualize_GlobalsPINVOKE.PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties_getSeparator(swigCPtr);
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setXYZIndexes(QUALENIX.Kernel.TD_RootIntegrated.OdUInt32Array indexes) {
    // Sends the bare IntPtr taken from getCPtr(...).Handle instead of the HandleRef, so a null
    // array arrives as a zero pointer.
    PointCloud2Visualize_GlobalsPINVOKE.PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties_setXYZIndexes(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdUInt32Array.getCPtr(indexes).Handle);
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdUInt32Array getXYZIndexes() {
    // Builds a new OdUInt32Array wrapper around the returned pointer on each call.
    QUALENIX.Kernel.TD_RootIntegrated.OdUInt32Array ret = new QUALENIX.Kernel.TD_RootIntegrated.OdUInt32Array(PointCloud2Visualize_GlobalsPINVOKE.PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties_getXYZIndexes(swigCPtr), false);
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setRGBIndexes(QUALENIX.Kernel.TD_RootIntegrated.OdUInt32Array indexes) {
    PointCloud2Visualize_GlobalsPINVOKE.PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties_setRGBIndexes(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdUInt32Array.getCPtr(indexes).Handle);
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdUInt32Array getRGBIndexes() {
    QUALENIX.Kernel.TD_RootIntegrated.OdUInt32Array ret = new QUALENIX.Kernel.TD_RootIntegrated.OdUInt32Array(PointCloud2Visualize_GlobalsPINVOKE.PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties_getRGBIndexes(swigCPtr), false);
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Raw-pointer variant of setRGBIndexes: the caller supplies the native array address directly,
  /// and managed code checks neither null nor type.
  /// </summary>
  public void setRGBIndexesAsIntPtr(global::System.IntPtr pIndexes) {
    PointCloud2Visualize_GlobalsPINVOKE.PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties_setRGBIndexesAsIntPtr(swigCPtr, pIndexes);
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native address as is, without wrapping it in an OdUInt32Array.
  /// </summary>
  public global::System.IntPtr getRGBIndexesAsIntPtr() {
    global::System.IntPtr ret = PointCloud2Visualize_GlobalsPINVOKE.PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties_getRGBIndexesAsIntPtr(swigCPtr);
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setIntensityIndex(uint intensityIndex) {
    PointCloud2Visualize_GlobalsPINVOKE.PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties_setIntensityIndex(swigCPtr, intensityIndex);
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getIntensityIndex() {
    uint ret = PointCloud2Visualize_GlobalsPINVOKE.PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties_getIntensityIndex(swigCPtr);
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setSkipLinesCount(uint lines) {
    PointCloud2Visualize_GlobalsPINVOKE.PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties_setSkipLinesCount(swigCPtr, lines);
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getSkipLinesCount() {
    uint ret = PointCloud2Visualize_GlobalsPINVOKE.PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties_getSkipLinesCount(swigCPtr);
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDefaultUnits(QUALENIX.Visualize.TV_Visualize.OdTv_Units units) {
    // The enum is sent as its int value. getDefaultUnits casts the result back without validation,
    // so an int outside the defined members still returns as an OdTv_Units value.
    PointCloud2Visualize_GlobalsPINVOKE.PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties_setDefaultUnits(swigCPtr, (int)units);
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public QUALENIX.Visualize.TV_Visualize.OdTv_Units getDefaultUnits() {
    int ret = PointCloud2Visualize_GlobalsPINVOKE.PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties_getDefaultUnits(swigCPtr);
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Visualize.TV_Visualize.OdTv_Units)ret;
  }

  public void setColorRange(QUALENIX.PointCloud.RcsFileServices.OdPointCloudDataSource_ColorRange colorRange) {
    // Uses the same int round trip as the units. getColorRange casts back unchecked, so any
    // integer the native side stores comes out as an OdPointCloudDataSource_ColorRange.
    PointCloud2Visualize_GlobalsPINVOKE.PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties_setColorRange(swigCPtr, (int)colorRange);
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public QUALENIX.PointCloud.RcsFileServices.OdPointCloudDataSource_ColorRange getColorRange() {
    int ret = PointCloud2Visualize_GlobalsPINVOKE.PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties_getColorRange(swigCPtr);
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.PointCloud.RcsFileServices.OdPointCloudDataSource_ColorRange)ret;
  }

  public void setNeedCDATree(bool bSet) {
    // Forwards the flag unchanged; getNeedCDATree reads back whatever the native object currently
    // holds.
    PointCloud2Visualize_GlobalsPINVOKE.PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties_setNeedCDATree(swigCPtr, bSet);
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getNeedCDATree() {
    bool ret = PointCloud2Visualize_GlobalsPINVOKE.PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties_getNeedCDATree(swigCPtr);
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setNeedCollectPropertiesInCDA(bool bSet) {
    PointCloud2Visualize_GlobalsPINVOKE.PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties_setNeedCollectPropertiesInCDA(swigCPtr, bSet);
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getNeedCollectPropertiesInCDA() {
    bool ret = PointCloud2Visualize_GlobalsPINVOKE.PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties_getNeedCollectPropertiesInCDA(swigCPtr);
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Declared virtual, but this implementation only forwards arg0's native pointer, or a zero
  /// pointer for null, to the native GeneratePropMap.
  /// </summary>
  public virtual void GeneratePropMap(QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary arg0) {
    PointCloud2Visualize_GlobalsPINVOKE.PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties_GeneratePropMap(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary.getCPtr(arg0));
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary PropertiesInfo() {
    global::System.IntPtr cPtr = PointCloud2Visualize_GlobalsPINVOKE.PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties_PropertiesInfo(swigCPtr);
    // Returns the native property dictionary wrapped through Helpers.GetRXObject, with a fresh
    // managed wrapper on each call.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary>(cPtr, false, true);  
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and takes a raw pointer instead of using swigCPtr, so it works on any native address
  /// passed in.
  /// </summary>
  protected static string getRealClassName(System.IntPtr ptr) {
    string name = PointCloud2Visualize_GlobalsPINVOKE.PointCloud2Visualize_OdTvVisualizePointCloudFilerProperties_getRealClassName(ptr);
    if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return name;
  }
}
}
