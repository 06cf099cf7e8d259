/*
 * Wraps a native visualize graphics device so managed code can drive it. Each method passes the
 * native pointer held in swigCPtr to an entry point in ExVisualizeDevice_GlobalsPINVOKE, then
 * checks SWIGPendingException and rethrows anything the native side queued during the call.
 * Results come back as raw IntPtr values, primitives, or new managed wrappers around native
 * objects, with an ownership flag chosen per method. Dispose deletes the native device only when
 * this wrapper owns it, then zeroes the handle. The nested OdTvColorIndexDescription is a
 * separately owned native record that getDwgColor fills in.
 */
namespace QUALENIX.Visualize.ExVisualizeDevice {

using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Visualize.TV_Visualize;

/// <summary>
/// Device wrapper built on OdGsBaseVectorizeDevice; update, createView, properties and onSize
/// override the base so calls through a base reference still reach this device's native entry
/// points.
/// </summary>
public class ExGsVisualizeDevice : OdGsBaseVectorizeDevice {
  /// <summary>
  /// Native pointer to this exact type, kept apart from the upcast pointer handed to the base
  /// constructor. Wrapping it in a HandleRef with this as owner keeps the wrapper reachable for the
  /// length of each native call, so the garbage collector cannot finalize it while native code
  /// still uses the pointer.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// The base receives the pointer after ExGsVisualizeDevice_SWIGUpcast converts it to the base
  /// type, while the unconverted pointer is stored here; both views must refer to one native
  /// object. cMemoryOwn goes only to the base, which holds the swigCMemOwn flag that Dispose reads.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public ExGsVisualizeDevice(global::System.IntPtr cPtr, bool cMemoryOwn) : base(ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDevice_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Turns a wrapper into the handle that native calls expect. A null argument gives a HandleRef
  /// with IntPtr.Zero, so native code receives a null pointer rather than the call failing in
  /// managed code.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static System.Runtime.InteropServices.HandleRef getCPtr(ExGsVisualizeDevice obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native device at most once. First call with an owned, nonzero handle: swigCMemOwn
  /// goes from true to false, the delete entry point runs, the handle becomes zero. A second call
  /// finds a zero handle and skips straight to base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Locking on the instance serializes concurrent Dispose calls, so two threads cannot both pass
    // the handle check and delete the same native object twice.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete, so a rethrow or re-entry during deletion
          // cannot lead to a second delete attempt.
          swigCMemOwn = false;
          ExVisualizeDevice_GlobalsPINVOKE.delete_ExGsVisualizeDevice(swigCPtr);
        }
        // Zeroing the handle even when the wrapper did not own the memory stops later calls from
        // reaching a native object this wrapper may no longer point at validly.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // The base class gets its turn even when this handle was already zero, so it can release its
      // own upcast pointer.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static factory: the native side creates the device, and Helpers.GetRXObject wraps the returned
  /// pointer as an OdGsDevice, with both of its flags passed as true, the same as createView,
  /// properties and getSelfReference.
  /// </summary>
  public static OdGsDevice createObject() {
    OdGsDevice ret = Helpers.GetRXObject<OdGsDevice>(ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDevice_createObject(), true, true);
    // The native layer cannot throw across the boundary, so it records an exception that is
    // checked here and rethrown. The wrapper built on the line above is then never returned to the
    // caller.
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the rectangle through OdGsDCRect.getCPtr, so a null rectangle reaches native code as a
  /// null pointer.
  /// </summary>
  public override void update(OdGsDCRect pUpdatedRect) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDevice_update(swigCPtr, OdGsDCRect.getCPtr(pUpdatedRect));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The layer-visibility flag goes to native code unchanged; the returned view is wrapped through
  /// Helpers.GetRXObject like other reference-counted results in this class.
  /// </summary>
  public override OdGsView createView(OdGsClientViewInfo pInfo, bool bEnableLayerVisibilityPerView) {
    OdGsView ret = Helpers.GetRXObject<OdGsView>(ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDevice_createView(swigCPtr, OdGsClientViewInfo.getCPtr(pInfo), bEnableLayerVisibilityPerView), true, true);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the device's property dictionary, wrapped the same way as createObject's result.
  /// </summary>
  public override OdRxDictionary properties() {
    OdRxDictionary ret = Helpers.GetRXObject<OdRxDictionary>(ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDevice_properties(swigCPtr), true, true);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores a raw pointer on the native device. The managed side does not track what it points to
  /// or how long it lives, so the caller must keep the target valid while the device may use it.
  /// The same holds for every IntPtr setter below.
  /// </summary>
  public void setTvDatabaseID(System.IntPtr ptr) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDevice_setTvDatabaseID(swigCPtr, ptr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Hands back whatever raw pointer native code currently holds, zero included; no wrapper is
  /// built and no check is made.
  /// </summary>
  public System.IntPtr getTvDatabaseID() {
    System.IntPtr ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDevice_getTvDatabaseID(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDeviceCache(System.IntPtr ptr) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDevice_setDeviceCache(swigCPtr, ptr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public System.IntPtr getDeviceCache() {
    System.IntPtr ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDevice_getDeviceCache(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both the setter and getTvTime read and write one double on the native side; no unit is applied
  /// or converted here.
  /// </summary>
  public void setOdTvTime(double arg0) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDevice_setOdTvTime(swigCPtr, arg0);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getOdTvTime() {
    double ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDevice_getOdTvTime(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setTvDeviceDAM(System.IntPtr ptr) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDevice_setTvDeviceDAM(swigCPtr, ptr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public System.IntPtr getTvDeviceDAM() {
    System.IntPtr ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDevice_getTvDeviceDAM(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setTvViewDAM(System.IntPtr ptr) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDevice_setTvViewDAM(swigCPtr, ptr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public System.IntPtr getTvViewDAM() {
    System.IntPtr ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDevice_getTvViewDAM(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDatabaseAccessMutex(System.IntPtr ptr) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDevice_setDatabaseAccessMutex(swigCPtr, ptr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public System.IntPtr getDatabaseAccessMutex() {
    System.IntPtr ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDevice_getDatabaseAccessMutex(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setClippedByViewportViewList(System.IntPtr ptr) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDevice_setClippedByViewportViewList(swigCPtr, ptr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public System.IntPtr getClippedByViewportViewList() {
    System.IntPtr ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDevice_getClippedByViewportViewList(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The count is a separate native value from the list pointer set by
  /// setClippedByViewportViewList; setting one does not update the other, so callers that change
  /// the list must set the count themselves.
  /// </summary>
  public void setClippedByViewportViewCount(uint count) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDevice_setClippedByViewportViewCount(swigCPtr, count);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getClippedByViewportViewCount() {
    uint ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDevice_getClippedByViewportViewCount(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload and the parameterless one call different native entry points, so any default for
  /// a missing view id is decided natively, not in C#.
  /// </summary>
  public bool isViewDAMMode(OdTvGsViewId pViewId) {
    bool ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDevice_isViewDAMMode__SWIG_0(swigCPtr, OdTvGsViewId.getCPtr(pViewId));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isViewDAMMode() {
    bool ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDevice_isViewDAMMode__SWIG_1(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the new output rectangle; like update, a null rectangle is passed as a null pointer.
  /// </summary>
  public override void onSize(OdGsDCRect outputRect) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDevice_onSize(swigCPtr, OdGsDCRect.getCPtr(outputRect));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setUniqNumberShareData(System.IntPtr ptr) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDevice_setUniqNumberShareData(swigCPtr, ptr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public System.IntPtr getUniqNumberShareData() {
    System.IntPtr ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDevice_getUniqNumberShareData(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A zero pointer from native code becomes null; otherwise the notifier wrapper is created with
  /// ownership false, unlike the id getters below, which pass true.
  /// </summary>
  public virtual ExGsVisualizeDeviceNotifier deviceNotifier() {
    System.IntPtr ptr = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDevice_deviceNotifier(swigCPtr);
    ExGsVisualizeDeviceNotifier ret = (ptr == System.IntPtr.Zero) ? null : new ExGsVisualizeDeviceNotifier(ptr, false);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setUpdateModifier(System.IntPtr ptr) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDevice_setUpdateModifier(swigCPtr, ptr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public System.IntPtr getUpdateModifier() {
    System.IntPtr ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDevice_getUpdateModifier(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each id getter builds a new wrapper around the native return value with ownership true, the
  /// same flag this file's own wrappers use to decide whether Dispose deletes the native object.
  /// </summary>
  public OdTvModelId getTvModelId() {
    OdTvModelId ret = new OdTvModelId(ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDevice_getTvModelId(swigCPtr), true);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdTvBlockId getAppendedBlock() {
    OdTvBlockId ret = new OdTvBlockId(ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDevice_getAppendedBlock(swigCPtr), true);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdTvDatabaseId getTvDatabaseId() {
    OdTvDatabaseId ret = new OdTvDatabaseId(ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDevice_getTvDatabaseId(swigCPtr), true);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdTvGsDeviceId getTvDeviceId() {
    OdTvGsDeviceId ret = new OdTvGsDeviceId(ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDevice_getTvDeviceId(swigCPtr), true);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdTvRegAppId getTvAppId() {
    OdTvRegAppId ret = new OdTvRegAppId(ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDevice_getTvAppId(swigCPtr), true);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdTvRegAppId getTvAppId_dbId() {
    OdTvRegAppId ret = new OdTvRegAppId(ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDevice_getTvAppId_dbId(swigCPtr), true);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdTvRegAppId getTvAppId_PlineDataId() {
    OdTvRegAppId ret = new OdTvRegAppId(ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDevice_getTvAppId_PlineDataId(swigCPtr), true);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The id is passed by its native handle only; a null argument reaches native code as a null
  /// pointer.
  /// </summary>
  public void setTvAppId_PlineDataId(OdTvRegAppId appId) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDevice_setTvAppId_PlineDataId(swigCPtr, OdTvRegAppId.getCPtr(appId));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The shorter overload maps to a separate native entry point, so the obliquing angle it leaves
  /// out is filled in natively.
  /// </summary>
  public OdTvTextStyleId getTvTextStyleId(OdGiTextStyle arg0, double pObliquingAngle) {
    OdTvTextStyleId ret = new OdTvTextStyleId(ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDevice_getTvTextStyleId__SWIG_0(swigCPtr, OdGiTextStyle.getCPtr(arg0), pObliquingAngle), true);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdTvTextStyleId getTvTextStyleId(OdGiTextStyle arg0) {
    OdTvTextStyleId ret = new OdTvTextStyleId(ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDevice_getTvTextStyleId__SWIG_1(swigCPtr, OdGiTextStyle.getCPtr(arg0)), true);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Two overloads, two native entry points; the traits-free form does not pass a null traits
  /// handle, it calls the other entry point.
  /// </summary>
  public OdTvRasterImageId getTvImageId(OdGiRasterImage arg0, OdGiSubEntityTraitsData pTraits) {
    OdTvRasterImageId ret = new OdTvRasterImageId(ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDevice_getTvImageId__SWIG_0(swigCPtr, OdGiRasterImage.getCPtr(arg0), OdGiSubEntityTraitsData.getCPtr(pTraits)), true);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdTvRasterImageId getTvImageId(OdGiRasterImage arg0) {
    OdTvRasterImageId ret = new OdTvRasterImageId(ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDevice_getTvImageId__SWIG_1(swigCPtr, OdGiRasterImage.getCPtr(arg0)), true);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdTvBlockId getTvBlockId(OdDbStub arg0) {
    OdTvBlockId ret = new OdTvBlockId(ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDevice_getTvBlockId(swigCPtr, OdDbStub.getCPtr(arg0)), true);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same overload split as getTvTextStyleId: leaving out the linetype traits selects a different
  /// native entry point.
  /// </summary>
  public OdTvLayerId getTvLayer(OdDbStub arg0, OdGiLinetypeTraits pLineTypeTraits) {
    OdTvLayerId ret = new OdTvLayerId(ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDevice_getTvLayer__SWIG_0(swigCPtr, OdDbStub.getCPtr(arg0), OdGiLinetypeTraits.getCPtr(pLineTypeTraits)), true);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdTvLayerId getTvLayer(OdDbStub arg0) {
    OdTvLayerId ret = new OdTvLayerId(ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDevice_getTvLayer__SWIG_1(swigCPtr, OdDbStub.getCPtr(arg0)), true);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The string is marshaled by the P/Invoke layer; the drawable goes as a handle, null allowed.
  /// </summary>
  public void modifyLayer(string str, OdGiDrawable pDrawable) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDevice_modifyLayer(swigCPtr, str, OdGiDrawable.getCPtr(pDrawable));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// findByNameIfFailed is forwarded as given; the one-argument overload uses its own native entry
  /// point instead of a C# default.
  /// </summary>
  public OdTvLayerId findLayer(OdDbStub arg0, bool findByNameIfFailed) {
    OdTvLayerId ret = new OdTvLayerId(ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDevice_findLayer__SWIG_0(swigCPtr, OdDbStub.getCPtr(arg0), findByNameIfFailed), true);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdTvLayerId findLayer(OdDbStub arg0) {
    OdTvLayerId ret = new OdTvLayerId(ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDevice_findLayer__SWIG_1(swigCPtr, OdDbStub.getCPtr(arg0)), true);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// flags is an out parameter written by the native call, so it is set once that call returns,
  /// even if the pending-exception check then throws.
  /// </summary>
  public OdTvLinetypeId getTvLineType(OdDbStub arg0, out uint flags, OdGiLinetypeTraits arg2) {
    OdTvLinetypeId ret = new OdTvLinetypeId(ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDevice_getTvLineType(swigCPtr, OdDbStub.getCPtr(arg0), out flags, OdGiLinetypeTraits.getCPtr(arg2)), true);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same out-parameter pattern as getTvLineType: flags comes from native code next to the returned
  /// material id.
  /// </summary>
  public OdTvMaterialId getTvMaterial(OdDbStub arg0, out uint flags) {
    OdTvMaterialId ret = new OdTvMaterialId(ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDevice_getTvMaterial(swigCPtr, OdDbStub.getCPtr(arg0), out flags), true);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdTvVisualStyleId getTvVisualStyle(OdDbStub arg0) {
    OdTvVisualStyleId ret = new OdTvVisualStyleId(ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDevice_getTvVisualStyle(swigCPtr, OdDbStub.getCPtr(arg0)), true);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdTvGsViewBackgroundId getTvBackground(OdDbStub arg0) {
    OdTvGsViewBackgroundId ret = new OdTvGsViewBackgroundId(ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDevice_getTvBackground(swigCPtr, OdDbStub.getCPtr(arg0)), true);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes no arguments and returns nothing; any result is held as native device state.
  /// </summary>
  public void createBlockForAppend() {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDevice_createBlockForAppend(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setModelForView(OdGsClientViewInfo arg0, OdGsView arg1) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDevice_setModelForView(swigCPtr, OdGsClientViewInfo.getCPtr(arg0), OdGsView.getCPtr(arg1));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns nothing; the models vector handed in is the only channel through which this call can
  /// report results.
  /// </summary>
  public void getViewModels(OdGsView pView, OdVector_OdTvModelId_OdObjectsAllocator_OdTvModelId_OdrxMemoryManager models) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDevice_getViewModels(swigCPtr, OdGsView.getCPtr(pView), OdVector_OdTvModelId_OdObjectsAllocator_OdTvModelId_OdrxMemoryManager.getCPtr(models));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the returned native object through Helpers.GetRXObject like the other reference-counted
  /// results.
  /// </summary>
  public OdRxObject getSelfReference() {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDevice_getSelfReference(swigCPtr), true, true);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The two-argument overload calls its own native entry point, so the isLight value used there is
  /// chosen natively.
  /// </summary>
  public void deleteTvEntity(OdTvEntityId arg0, bool isInsert, bool isLight) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDevice_deleteTvEntity__SWIG_0(swigCPtr, OdTvEntityId.getCPtr(arg0), isInsert, isLight);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void deleteTvEntity(OdTvEntityId arg0, bool isInsert) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDevice_deleteTvEntity__SWIG_1(swigCPtr, OdTvEntityId.getCPtr(arg0), isInsert);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native boolean unchanged; both ids are passed as handles, so null arguments become
  /// null pointers.
  /// </summary>
  public bool reuseEmptyEntity(OdTvModelId modelId, OdTvEntityId entityId, bool isInsert) {
    bool ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDevice_reuseEmptyEntity(swigCPtr, OdTvModelId.getCPtr(modelId), OdTvEntityId.getCPtr(entityId), isInsert);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Acts only on native state; the managed wrapper keeps no cache of its own to clear.
  /// </summary>
  public void removeCachedEmptyEntities() {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDevice_removeCachedEmptyEntities(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// bMarkAsProcessing is forwarded to native code; the one-argument overload goes to a separate
  /// entry point, so its behaviour for that flag is decided natively.
  /// </summary>
  public bool isBlockVectoprized(OdDbStub arg0, bool bMarkAsProcessing) {
    bool ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDevice_isBlockVectoprized__SWIG_0(swigCPtr, OdDbStub.getCPtr(arg0), bMarkAsProcessing);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isBlockVectoprized(OdDbStub arg0) {
    bool ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDevice_isBlockVectoprized__SWIG_1(swigCPtr, OdDbStub.getCPtr(arg0));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setBlockVectorized(OdDbStub arg0) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDevice_setBlockVectorized(swigCPtr, OdDbStub.getCPtr(arg0));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The extents come back as a new OdGeExtents3d wrapper created with ownership true, a separate
  /// object from the one stored by storeBlockExtents.
  /// </summary>
  public OdGeExtents3d getBlockExtents(OdDbStub arg0) {
    OdGeExtents3d ret = new OdGeExtents3d(ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDevice_getBlockExtents(swigCPtr, OdDbStub.getCPtr(arg0)), true);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the extents by handle; the managed object stays with the caller.
  /// </summary>
  public void storeBlockExtents(OdDbStub arg0, OdGeExtents3d arg1) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDevice_storeBlockExtents(swigCPtr, OdDbStub.getCPtr(arg0), OdGeExtents3d.getCPtr(arg1));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both the stub and the block id are passed as handles; null for either reaches native code as a
  /// null pointer.
  /// </summary>
  public void setBlockHandle(OdDbStub id, OdTvBlockId blockId) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDevice_setBlockHandle(swigCPtr, OdDbStub.getCPtr(id), OdTvBlockId.getCPtr(blockId));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeBlock(OdTvBlockId blockId) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDevice_removeBlock(swigCPtr, OdTvBlockId.getCPtr(blockId));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards the drawable and view handles as given; nothing is checked on the managed side before
  /// the call.
  /// </summary>
  public void syncTvModel(OdGiDrawable pDrawable, OdGsView pGsView) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDevice_syncTvModel(swigCPtr, OdGiDrawable.getCPtr(pDrawable), OdGsView.getCPtr(pGsView));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The double is passed as is; the wrapper does no accumulation of its own.
  /// </summary>
  public void addVectorizerTime(double sec) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDevice_addVectorizerTime(swigCPtr, sec);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The caller supplies an OdTvColorIndexDescription, usually one made with its parameterless
  /// constructor, and reads its fields after this returns; the bool result is the native return
  /// value.
  /// </summary>
  public bool getDwgColor(uint uDgnColorIndex, OdTvColorIndexDescription retColor) {
    bool ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDevice_getDwgColor(swigCPtr, uDgnColorIndex, OdTvColorIndexDescription.getCPtr(retColor));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isCustomDeviation() {
    bool ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDevice_isCustomDeviation(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isCustomDeviationForCurves() {
    bool ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDevice_isCustomDeviationForCurves(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A zero pointer becomes null; otherwise the palette pointer is wrapped with ownership false, as
  /// oldPalette does below.
  /// </summary>
  public SWIGTYPE_p_ODCOLORREF currentPalette() {
    System.IntPtr ptr = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDevice_currentPalette(swigCPtr);
    SWIGTYPE_p_ODCOLORREF ret = (ptr == System.IntPtr.Zero) ? null : new SWIGTYPE_p_ODCOLORREF(ptr, false);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_ODCOLORREF oldPalette() {
    System.IntPtr ptr = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDevice_oldPalette(swigCPtr);
    SWIGTYPE_p_ODCOLORREF ret = (ptr == System.IntPtr.Zero) ? null : new SWIGTYPE_p_ODCOLORREF(ptr, false);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike currentPalette, this always builds a wrapper, even around a zero pointer, with
  /// ownership false.
  /// </summary>
  public OdTvMutexPtr databaseAccessMutex() {
    OdTvMutexPtr ret = new OdTvMutexPtr(ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDevice_databaseAccessMutex(swigCPtr), false);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The hint enum is cast to int because the native entry point takes an integer; the one-argument
  /// overload calls a separate entry point instead of supplying a hint here.
  /// </summary>
  public string fixFilePath(string file, OdDbBaseHostAppServices_FindFileHint hint) {
    string ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDevice_fixFilePath__SWIG_0(swigCPtr, file, (int)hint);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string fixFilePath(string file) {
    string ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDevice_fixFilePath__SWIG_1(swigCPtr, file);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Calls go straight to native code; the wrapper keeps no count of pushes, so pairing each push
  /// with popZeroLayerReplacement is left to the caller.
  /// </summary>
  public void pushZeroLayerReplacement(OdTvLayerId layerId) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDevice_pushZeroLayerReplacement(swigCPtr, OdTvLayerId.getCPtr(layerId));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void popZeroLayerReplacement() {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDevice_popZeroLayerReplacement(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native flag for the given view; a null view is passed as a null pointer.
  /// </summary>
  public bool getEnableViewportCliping(OdGsView pView) {
    bool ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDevice_getEnableViewportCliping(swigCPtr, OdGsView.getCPtr(pView));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and takes a raw pointer, so it can be called before any wrapper exists for that
  /// pointer.
  /// </summary>
  protected static string getRealClassName(System.IntPtr ptr) {
    string ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDevice_getRealClassName(ptr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Managed view of a native record with a byte color index, a uint true color and a flag choosing
  /// between them; getDwgColor fills it in. It owns its native memory independently of the device.
  /// </summary>
  public class OdTvColorIndexDescription : global::System.IDisposable {
    private System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// True when this wrapper must delete the native record; the parameterless constructor sets it,
    /// the pointer constructor takes it from the caller.
    /// </summary>
    protected bool swigCMemOwn;
    private object locker = new object();

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdTvColorIndexDescription(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static System.Runtime.InteropServices.HandleRef getCPtr(OdTvColorIndexDescription obj) {
      return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Finalizer path: passes false so only the native record is released.
    /// </summary>
    ~OdTvColorIndexDescription() {
      Dispose(false);
    }

    /// <summary>
    /// Explicit release; suppressing finalization afterwards stops the finalizer running Dispose a
    /// second time.
    /// </summary>
    public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Same once-only release as the device: with an owned nonzero handle the flag is cleared, the
    /// record is deleted and the handle zeroed; later calls see a zero handle and do nothing.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            ExVisualizeDevice_GlobalsPINVOKE.delete_ExGsVisualizeDevice_OdTvColorIndexDescription(swigCPtr);
          }
          swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// Every get and set goes to the native field, so values written by getDwgColor show up without
    /// any refresh. Being a byte, it holds 0 to 255; an unchecked cast of 300 would store 44.
    /// </summary>
    public byte m_uDwgColorIndex {
      set {
        ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDevice_OdTvColorIndexDescription_m_uDwgColorIndex_set(swigCPtr, value);
        if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        byte ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDevice_OdTvColorIndexDescription_m_uDwgColorIndex_get(swigCPtr);
        if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Read and written directly on the native record, with no caching on the managed side.
    /// </summary>
    public uint m_clrDwgTrueColor {
      set {
        ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDevice_OdTvColorIndexDescription_m_clrDwgTrueColor_set(swigCPtr, value);
        if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        uint ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDevice_OdTvColorIndexDescription_m_clrDwgTrueColor_get(swigCPtr);
        if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Read and written directly on the native record, with no caching on the managed side.
    /// </summary>
    public bool m_bUseTrueColor {
      set {
        ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDevice_OdTvColorIndexDescription_m_bUseTrueColor_set(swigCPtr, value);
        if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        bool ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDevice_OdTvColorIndexDescription_m_bUseTrueColor_get(swigCPtr);
        if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Allocates a fresh native record and owns it. If the pending-exception check throws, the
    /// object has already been constructed, so its finalizer can still release the record.
    /// </summary>
    public OdTvColorIndexDescription() : this(ExVisualizeDevice_GlobalsPINVOKE.new_ExGsVisualizeDevice_OdTvColorIndexDescription(), true) {
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
  }
}

}
