/*
 * Exposes the STEP import settings of a native object to managed code. Each get/set pair forwards
 * to one native entry point through swigCPtr, then rethrows any exception the native side left
 * pending. Values cross the boundary in three forms: plain numbers, enums cast through int, or
 * handles of other wrapper objects. The choose-feedback callback is wrapped in both directions, so
 * each side can call the other's delegate. The default constructor creates and owns the native
 * object and connects it for director callbacks, while Dispose frees the native object only when
 * this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

namespace QUALENIX.Visualize.TV_Visualize {

public class OdTvStepImportParams : OdTvCustomBaseImportParams {
  /// <summary>
  /// Native pointer to the object typed as this class. The base class is given the upcast pointer
  /// instead, so the two values may differ. HandleRef keeps this wrapper reachable for the length
  /// of each P/Invoke call that receives it, and Dispose sets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvStepImportParams(IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvStepImportParams_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvStepImportParams obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the instance so that two threads disposing at once cannot both reach the
  /// native delete. swigCMemOwn is cleared before the delete and the handle is zeroed afterwards,
  /// so a second call skips this level. base.Dispose is still reached on every call.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes; a borrowed pointer is just dropped.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvStepImportParams(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native object that this wrapper owns, through the (IntPtr, bool) constructor.
  /// The pending-exception check comes first, so a failed construction throws before any director
  /// connection is attempted.
  /// </summary>
  public OdTvStepImportParams() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvStepImportParams(), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Needs swigCPtr, which the chained constructor has already stored by this point.
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates<OdTvStepImportParams>(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
 }

  public void setDecompressInMemory(bool enbale) {
    TV_Visualize_GlobalsPINVOKE.OdTvStepImportParams_setDecompressInMemory(swigCPtr, enbale);
    // Native errors are not thrown across the boundary. They are recorded as pending and rethrown
    // here after the call returns, and every accessor below repeats this check.
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getDecompressInMemory() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvStepImportParams_getDecompressInMemory(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The size is a ushort, so only 0 to 65535 fits. A caller casting from int wraps silently, e.g.
  /// (ushort)70000 gives 70000 − 65536 = 4464.
  /// </summary>
  public void setMaxFileSizeForDecompressInMemory(ushort fileSize) {
    TV_Visualize_GlobalsPINVOKE.OdTvStepImportParams_setMaxFileSizeForDecompressInMemory(swigCPtr, fileSize);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public ushort getMaxFileSizeForDecompressInMemory() {
    ushort ret = TV_Visualize_GlobalsPINVOKE.OdTvStepImportParams_getMaxFileSizeForDecompressInMemory(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The color travels as a raw uint with no conversion here, so its layout is whatever the native
  /// side expects.
  /// </summary>
  public void setBGColor(uint defcolor) {
    TV_Visualize_GlobalsPINVOKE.OdTvStepImportParams_setBGColor(swigCPtr, defcolor);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getBGColor() {
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvStepImportParams_getBGColor(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Also a ushort, so the same 0 to 65535 range and wrap on cast apply.
  /// </summary>
  public void setThreadsCount(ushort threadsCount) {
    TV_Visualize_GlobalsPINVOKE.OdTvStepImportParams_setThreadsCount(swigCPtr, threadsCount);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public ushort getThreadsCount() {
    ushort ret = TV_Visualize_GlobalsPINVOKE.OdTvStepImportParams_getThreadsCount(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableMultithreading(bool enable) {
    TV_Visualize_GlobalsPINVOKE.OdTvStepImportParams_setEnableMultithreading(swigCPtr, enable);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableMultithreading() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvStepImportParams_getEnableMultithreading(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setForceUseAP242(bool enable) {
    TV_Visualize_GlobalsPINVOKE.OdTvStepImportParams_setForceUseAP242(swigCPtr, enable);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getForceUseAP242() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvStepImportParams_getForceUseAP242(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setIsLogOn(bool enable) {
    TV_Visualize_GlobalsPINVOKE.OdTvStepImportParams_setIsLogOn(swigCPtr, enable);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getIsLogOn() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvStepImportParams_getIsLogOn(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native code can only call back with a raw pointer, so pCallback_native adapts that pointer
  /// into an OdTvFilerFeedbackForChooseObject before invoking pCallback.
  /// </summary>
  public void setFeedbackForChooseCallback(TV_Visualize_Globals.OdTvFeedbackForChooseCallbackDelegate pCallback) {
    TV_Visualize_Globals.OdTvFeedbackForChooseCallbackDelegateNative pCallback_native = null;
    if(pCallback != null)
      pCallback_native = (IntPtr intPtr) => pCallback(OdMarshalHelper.PtrToObject<OdTvFilerFeedbackForChooseObject>(intPtr));
    // A null callback is passed to native code as a zero function pointer.
    IntPtr callback = pCallback == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(pCallback_native);
    // A function pointer from GetFunctionPointerForDelegate is valid only while its delegate is
    // alive, so the adapter is handed to DelegateHolder.Add rather than left to go out of scope
    // when this method returns.
    DelegateHolder.Add(pCallback_native);
    TV_Visualize_GlobalsPINVOKE.OdTvStepImportParams_setFeedbackForChooseCallback(swigCPtr, callback);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns null when the native side reports a zero pointer. Otherwise each call builds a new
  /// lambda rather than returning the delegate given to setFeedbackForChooseCallback, so reference
  /// equality with that delegate fails.
  /// </summary>
  public TV_Visualize_Globals.OdTvFeedbackForChooseCallbackDelegate getFeedbackForChooseCallback() {
    IntPtr nativeCallback = TV_Visualize_GlobalsPINVOKE.OdTvStepImportParams_getFeedbackForChooseCallback(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    TV_Visualize_Globals.OdTvFeedbackForChooseCallbackDelegate managedCallback = null;
    if(nativeCallback != IntPtr.Zero)
      managedCallback = (OdTvFilerFeedbackForChooseObject chooseObject) => (Marshal.GetDelegateForFunctionPointer(nativeCallback, typeof(TV_Visualize_Globals.OdTvFeedbackForChooseCallbackDelegateNative)) as TV_Visualize_Globals.OdTvFeedbackForChooseCallbackDelegateNative).Invoke(OdMarshalHelper.ObjectToPtr<OdTvFilerFeedbackForChooseObject>(chooseObject));
    return managedCallback;
  }

  public double getDeviation() {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvStepImportParams_getDeviation(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The double is passed through unchanged; no range check happens on the managed side.
  /// </summary>
  public void setDeviation(double deviation) {
    TV_Visualize_GlobalsPINVOKE.OdTvStepImportParams_setDeviation(swigCPtr, deviation);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public ushort getMinPerCircle() {
    ushort ret = TV_Visualize_GlobalsPINVOKE.OdTvStepImportParams_getMinPerCircle(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// ushort, like the other count-style settings; values outside 0 to 65535 cannot be passed
  /// without a wrapping cast.
  /// </summary>
  public void setMinPerCircle(ushort minPerCircle) {
    TV_Visualize_GlobalsPINVOKE.OdTvStepImportParams_setMinPerCircle(swigCPtr, minPerCircle);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public ushort getMaxPerCircle() {
    ushort ret = TV_Visualize_GlobalsPINVOKE.OdTvStepImportParams_getMaxPerCircle(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setMaxPerCircle(ushort maxPerCircle) {
    TV_Visualize_GlobalsPINVOKE.OdTvStepImportParams_setMaxPerCircle(swigCPtr, maxPerCircle);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native int is cast without a range check, so a value not defined in
  /// OdTvStepImportParams_BrepToleranceType still comes back typed as that enum.
  /// </summary>
  public OdTvStepImportParams_BrepToleranceType getBrepToleranceType() {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvStepImportParams_getBrepToleranceType(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvStepImportParams_BrepToleranceType)ret;
  }

  public void setBrepToleranceType(OdTvStepImportParams_BrepToleranceType type) {
    // (int)type sends any enum value, named or not, straight to native code.
    TV_Visualize_GlobalsPINVOKE.OdTvStepImportParams_setBrepToleranceType(swigCPtr, (int)type);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getBrepToleranceDynamic() {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvStepImportParams_getBrepToleranceDynamic(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setBrepToleranceDynamic(double tolerance) {
    TV_Visualize_GlobalsPINVOKE.OdTvStepImportParams_setBrepToleranceDynamic(swigCPtr, tolerance);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getBrepToleranceStatic() {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvStepImportParams_getBrepToleranceStatic(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setBrepToleranceStatic(double tolerance) {
    TV_Visualize_GlobalsPINVOKE.OdTvStepImportParams_setBrepToleranceStatic(swigCPtr, tolerance);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public byte getModelerType() {
    byte ret = TV_Visualize_GlobalsPINVOKE.OdTvStepImportParams_getModelerType(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setModelerType(byte type) {
    TV_Visualize_GlobalsPINVOKE.OdTvStepImportParams_setModelerType(swigCPtr, type);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returned as a raw int with no enum mapping on this side.
  /// </summary>
  public int getRepresentationTypeSelect() {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvStepImportParams_getRepresentationTypeSelect(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setRepresentationTypeSelect(int type) {
    TV_Visualize_GlobalsPINVOKE.OdTvStepImportParams_setRepresentationTypeSelect(swigCPtr, type);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setDCRect(OdTvDCRect rect) {
    // A null rect reaches native code as a zero handle via OdTvDCRect.getCPtr.
    TV_Visualize_GlobalsPINVOKE.OdTvStepImportParams_setDCRect(swigCPtr, OdTvDCRect.getCPtr(rect));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdTvDCRect getDCRect() {
    // The wrapper is created with ownership of the pointer returned by native code, so disposing
    // it deletes that native rectangle.
    OdTvDCRect ret = new OdTvDCRect(TV_Visualize_GlobalsPINVOKE.OdTvStepImportParams_getDCRect(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setCustomBgTypeValue(BackgroundType backgroundTypeValue) {
    // Same cast-through-int rule as the tolerance type: any BackgroundType value, named or not, is
    // passed on.
    TV_Visualize_GlobalsPINVOKE.OdTvStepImportParams_setCustomBgTypeValue(swigCPtr, (int)backgroundTypeValue);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public BackgroundType getCustomBgTypeValue() {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvStepImportParams_getCustomBgTypeValue(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (BackgroundType)ret;
  }

  public void setEnvBackgroundParam(OdTvEnvBackgroundImportParameters envParam) {
    // A null envParam is sent as a zero handle via OdTvEnvBackgroundImportParameters.getCPtr.
    TV_Visualize_GlobalsPINVOKE.OdTvStepImportParams_setEnvBackgroundParam(swigCPtr, OdTvEnvBackgroundImportParameters.getCPtr(envParam));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdTvEnvBackgroundImportParameters getEnvBackgroundParam() {
    OdTvEnvBackgroundImportParameters ret = Helpers.GetObject<OdTvEnvBackgroundImportParameters>(TV_Visualize_GlobalsPINVOKE.OdTvStepImportParams_getEnvBackgroundParam(swigCPtr), true, false);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setNeedCDATreeFontSymbolsConversion(bool bSet) {
    TV_Visualize_GlobalsPINVOKE.OdTvStepImportParams_setNeedCDATreeFontSymbolsConversion(swigCPtr, bSet);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getNeedCDATreeFontSymbolsConversion() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvStepImportParams_getNeedCDATreeFontSymbolsConversion(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDrawPlaceholderData(bool bSet) {
    TV_Visualize_GlobalsPINVOKE.OdTvStepImportParams_setDrawPlaceholderData(swigCPtr, bSet);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getDrawPlaceholderData() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvStepImportParams_getDrawPlaceholderData(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDrawInvisibleObjects(bool bSet) {
    TV_Visualize_GlobalsPINVOKE.OdTvStepImportParams_setDrawInvisibleObjects(swigCPtr, bSet);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getDrawInvisibleObjects() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvStepImportParams_getDrawInvisibleObjects(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setSurfaceOfRevolutionAsNurbSurface(bool bSet) {
    TV_Visualize_GlobalsPINVOKE.OdTvStepImportParams_setSurfaceOfRevolutionAsNurbSurface(swigCPtr, bSet);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getSurfaceOfRevolutionAsNurbSurface() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvStepImportParams_getSurfaceOfRevolutionAsNurbSurface(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads swigCPtr, so it must run only after the pointer is stored. Only the default constructor
  /// calls it, so wrappers built from an existing pointer are not connected.
  /// </summary>
  private void SwigDirectorConnect() {
    TV_Visualize_GlobalsPINVOKE.OdTvStepImportParams_director_connect(swigCPtr);
  }

}

}
