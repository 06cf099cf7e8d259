/*
 * Wraps a native import-parameter object so managed code can configure it. Each accessor sends one
 * value to TV_Visualize_GlobalsPINVOKE using the handle in swigCPtr, then rethrows any exception
 * the native call left pending. The handle is set by the pointer constructor, read by every
 * accessor, and replaced with a zero handle by Dispose, so an accessor called after Dispose passes
 * a zero pointer. The public parameterless constructor creates and owns a new native object and
 * connects its director, while the pointer constructor adopts an existing object with the
 * ownership it is given. The feedback callback is the one setting that crosses the boundary as a
 * function pointer, so its setter and getter convert delegates in both directions.
 */
using System;
using System.Runtime.InteropServices;

using QUALENIX.Kernel.TD_RootIntegrated;
	
namespace QUALENIX.Visualize.TV_Visualize {

public class OdTvIfcImportParams : global::QUALENIX.Visualize.TV_Visualize.OdTvCustomBaseImportParams {
  /// <summary>
  /// Holds the native pointer with this instance as the wrapper, so the wrapper stays reachable for
  /// the length of each native call that receives the handle.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Adopts an existing native object. The base receives the pointer produced by the upcast call,
  /// which can differ from cPtr, while this class keeps cPtr itself for its own calls. cMemoryOwn
  /// decides whether Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvIfcImportParams(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvIfcImportParams_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives the handle to pass to native calls. A null wrapper maps to a zero pointer instead of
  /// throwing, so the native side receives a null object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdTvIfcImportParams obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object at most once. The lock makes concurrent calls on this instance run
  /// one at a time. The ownership flag is cleared before the delete, so a second call cannot delete
  /// again. The handle is then zeroed, so later calls skip the block. base.Dispose runs on every
  /// call, even when the handle is already zero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvIfcImportParams(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native object and marks it as owned, so Dispose will delete it. If native
  /// construction left an exception pending, it is thrown before the director is connected or
  /// anything is registered.
  /// </summary>
  public OdTvIfcImportParams() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvIfcImportParams(), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    
    // Registers this instance with DelegateHolder only after the director is connected. The result
    // of the memory-manager call on the next line is not stored.
    DelegateHolder.OnHoldSwigDirectorDelegates<OdTvIfcImportParams>(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Every setter below follows this shape. The value goes to the native object unchanged, then a
  /// pending native exception becomes a managed throw, so a failed set never returns normally.
  /// </summary>
  public void setDecompressInMemory(bool enbale) {
    TV_Visualize_GlobalsPINVOKE.OdTvIfcImportParams_setDecompressInMemory(swigCPtr, enbale);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Every getter reads the native value first and throws any pending exception before returning,
  /// so a value that is returned comes from a call that reported no error.
  /// </summary>
  public bool getDecompressInMemory() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvIfcImportParams_getDecompressInMemory(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The size is a ushort, so it cannot exceed 65535. Larger values need an explicit cast, and an
  /// unchecked cast wraps around; for example, 70000 becomes 70000 - 65536 = 4464.
  /// </summary>
  public void setMaxFileSizeForDecompressInMemory(ushort fileSize) {
    TV_Visualize_GlobalsPINVOKE.OdTvIfcImportParams_setMaxFileSizeForDecompressInMemory(swigCPtr, fileSize);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public ushort getMaxFileSizeForDecompressInMemory() {
    ushort ret = TV_Visualize_GlobalsPINVOKE.OdTvIfcImportParams_getMaxFileSizeForDecompressInMemory(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The colour travels as a raw uint. No channel order or alpha handling is applied on the managed
  /// side.
  /// </summary>
  public void setBGColor(uint defcolor) {
    TV_Visualize_GlobalsPINVOKE.OdTvIfcImportParams_setBGColor(swigCPtr, defcolor);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getBGColor() {
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvIfcImportParams_getBGColor(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The count is a ushort passed through unchanged, so any value from 0 to 65535 reaches the
  /// native object.
  /// </summary>
  public void setThreadsCount(ushort threadsCount) {
    TV_Visualize_GlobalsPINVOKE.OdTvIfcImportParams_setThreadsCount(swigCPtr, threadsCount);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public ushort getThreadsCount() {
    ushort ret = TV_Visualize_GlobalsPINVOKE.OdTvIfcImportParams_getThreadsCount(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stored separately from the thread count. This wrapper does not derive one value from the
  /// other.
  /// </summary>
  public void setEnableMultithreading(bool enable) {
    TV_Visualize_GlobalsPINVOKE.OdTvIfcImportParams_setEnableMultithreading(swigCPtr, enable);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableMultithreading() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvIfcImportParams_getEnableMultithreading(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Plain flag, forwarded as given.
  /// </summary>
  public void setIsLogOn(bool enable) {
    TV_Visualize_GlobalsPINVOKE.OdTvIfcImportParams_setIsLogOn(swigCPtr, enable);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getIsLogOn() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvIfcImportParams_getIsLogOn(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Plain flag, forwarded as given. Read it back with getUseDictionaryTypePath after setting if
  /// the native side may adjust it.
  /// </summary>
  public void setUseDictionaryTypePath(bool useDictionaryTypePath) {
    TV_Visualize_GlobalsPINVOKE.OdTvIfcImportParams_setUseDictionaryTypePath(swigCPtr, useDictionaryTypePath);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getUseDictionaryTypePath() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvIfcImportParams_getUseDictionaryTypePath(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Plain flag, forwarded as given.
  /// </summary>
  public void setStoreInverseAttributes(bool storeInverseAttributes) {
    TV_Visualize_GlobalsPINVOKE.OdTvIfcImportParams_setStoreInverseAttributes(swigCPtr, storeInverseAttributes);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getStoreInverseAttributes() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvIfcImportParams_getStoreInverseAttributes(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The level is a ushort with no range check here, so whatever the caller passes reaches the
  /// native object.
  /// </summary>
  public void setDeflateLevel(ushort deflateLevel) {
    TV_Visualize_GlobalsPINVOKE.OdTvIfcImportParams_setDeflateLevel(swigCPtr, deflateLevel);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public ushort getDeflateLevel() {
    ushort ret = TV_Visualize_GlobalsPINVOKE.OdTvIfcImportParams_getDeflateLevel(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Chunk sizes are uint values forwarded unchanged. The read and write sizes are independent
  /// settings.
  /// </summary>
  public void setReadChunkSize(uint readChunkSize) {
    TV_Visualize_GlobalsPINVOKE.OdTvIfcImportParams_setReadChunkSize(swigCPtr, readChunkSize);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getReadChunkSize() {
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvIfcImportParams_getReadChunkSize(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setWriteChunkSize(uint writeChunkSize) {
    TV_Visualize_GlobalsPINVOKE.OdTvIfcImportParams_setWriteChunkSize(swigCPtr, writeChunkSize);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getWriteChunkSize() {
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvIfcImportParams_getWriteChunkSize(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Installs a managed callback by wrapping it in a delegate with the native signature and passing
  /// that delegate's function pointer. A null callback sends IntPtr.Zero instead.
  /// </summary>
  public void setFeedbackForChooseCallback(TV_Visualize_Globals.OdTvFeedbackForChooseCallbackDelegate pCallback) {
    TV_Visualize_Globals.OdTvFeedbackForChooseCallbackDelegateNative pCallbackNative = null;

    if (pCallback != null) {
        // The wrapper receives a raw pointer and converts it with OdMarshalHelper.PtrToObject into
        // an OdTvFilerFeedbackForChooseObject before calling the caller's delegate.
        pCallbackNative = new TV_Visualize_Globals.OdTvFeedbackForChooseCallbackDelegateNative(
            arg0 =>
            {
                pCallback(OdMarshalHelper.PtrToObject<OdTvFilerFeedbackForChooseObject>(arg0));
            }
        );
    }

    // When pCallback is null, pCallbackNative is also null and is not touched here; the native
    // side receives IntPtr.Zero.
    IntPtr pCallbackProxy = pCallback != null ? Marshal.GetFunctionPointerForDelegate(pCallbackNative) : IntPtr.Zero;
    // Keeps the wrapper delegate referenced. A pointer from GetFunctionPointerForDelegate does not
    // keep its delegate alive, and calling it after that delegate is collected fails.
    DelegateHolder.Add(pCallbackNative);

    TV_Visualize_GlobalsPINVOKE.OdTvIfcImportParams_setFeedbackForChooseCallback(swigCPtr, pCallbackProxy);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Rebuilds a managed delegate from the stored function pointer. A zero pointer yields null.
  /// </summary>
  public TV_Visualize_Globals.OdTvFeedbackForChooseCallbackDelegate getFeedbackForChooseCallback() {
    IntPtr pCallbacProxy = TV_Visualize_GlobalsPINVOKE.OdTvIfcImportParams_getFeedbackForChooseCallback(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    TV_Visualize_Globals.OdTvFeedbackForChooseCallbackDelegate callback = null;
    if (pCallbacProxy != IntPtr.Zero) {
        // The returned delegate is new, not the instance given to the setter, so reference
        // comparison with that instance fails. Each call turns the pointer back into a
        // native-signature delegate and passes the argument converted by
        // OdMarshalHelper.ObjectToPtr.
        callback = new TV_Visualize_Globals.OdTvFeedbackForChooseCallbackDelegate(arg0 => (Marshal.GetDelegateForFunctionPointer(pCallbacProxy, typeof(TV_Visualize_Globals.OdTvFeedbackForChooseCallbackDelegateNative)) as TV_Visualize_Globals.OdTvFeedbackForChooseCallbackDelegateNative)(OdMarshalHelper.ObjectToPtr<OdTvFilerFeedbackForChooseObject>(arg0)));
    }
    return callback;
  }

  /// <summary>
  /// Read straight from the native object. Nothing is cached on the managed side, so each call
  /// crosses the boundary.
  /// </summary>
  public double getDeviation() {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvIfcImportParams_getDeviation(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The deviation is a double forwarded as given. Negative, zero and NaN values are not filtered
  /// here.
  /// </summary>
  public void setDeviation(double deviation) {
    TV_Visualize_GlobalsPINVOKE.OdTvIfcImportParams_setDeviation(swigCPtr, deviation);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both per-circle limits are ushort values.
  /// </summary>
  public ushort getMinPerCircle() {
    ushort ret = TV_Visualize_GlobalsPINVOKE.OdTvIfcImportParams_getMinPerCircle(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The minimum is forwarded as given. This wrapper does not compare it with getMaxPerCircle.
  /// </summary>
  public void setMinPerCircle(ushort minPerCircle) {
    TV_Visualize_GlobalsPINVOKE.OdTvIfcImportParams_setMinPerCircle(swigCPtr, minPerCircle);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public ushort getMaxPerCircle() {
    ushort ret = TV_Visualize_GlobalsPINVOKE.OdTvIfcImportParams_getMaxPerCircle(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The maximum is forwarded as given. Setting it below the current minimum is not prevented on
  /// the managed side.
  /// </summary>
  public void setMaxPerCircle(ushort maxPerCircle) {
    TV_Visualize_GlobalsPINVOKE.OdTvIfcImportParams_setMaxPerCircle(swigCPtr, maxPerCircle);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The tolerance type is a raw byte with no enum mapping here. Callers must use the numeric codes
  /// the native side expects.
  /// </summary>
  public byte getBrepToleranceType() {
    byte ret = TV_Visualize_GlobalsPINVOKE.OdTvIfcImportParams_getBrepToleranceType(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setBrepToleranceType(byte type) {
    TV_Visualize_GlobalsPINVOKE.OdTvIfcImportParams_setBrepToleranceType(swigCPtr, type);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The dynamic and static tolerances are separate doubles. Reading one does not depend on the
  /// current tolerance type on the managed side.
  /// </summary>
  public double getBrepToleranceDynamic() {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvIfcImportParams_getBrepToleranceDynamic(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setBrepToleranceDynamic(double tolerance) {
    TV_Visualize_GlobalsPINVOKE.OdTvIfcImportParams_setBrepToleranceDynamic(swigCPtr, tolerance);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getBrepToleranceStatic() {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvIfcImportParams_getBrepToleranceStatic(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setBrepToleranceStatic(double tolerance) {
    TV_Visualize_GlobalsPINVOKE.OdTvIfcImportParams_setBrepToleranceStatic(swigCPtr, tolerance);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The modeler type is also a raw byte, forwarded unchanged in both directions.
  /// </summary>
  public byte getModelerType() {
    byte ret = TV_Visualize_GlobalsPINVOKE.OdTvIfcImportParams_getModelerType(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setModelerType(byte type) {
    TV_Visualize_GlobalsPINVOKE.OdTvIfcImportParams_setModelerType(swigCPtr, type);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null rect reaches the native side as a zero pointer through OdTvDCRect.getCPtr.
  /// </summary>
  public void setDCRect(OdTvDCRect rect) {
    TV_Visualize_GlobalsPINVOKE.OdTvIfcImportParams_setDCRect(swigCPtr, OdTvDCRect.getCPtr(rect));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned wrapper is created with ownership, so disposing it deletes the native object at
  /// the returned pointer.
  /// </summary>
  public OdTvDCRect getDCRect() {
    OdTvDCRect ret = new OdTvDCRect(TV_Visualize_GlobalsPINVOKE.OdTvIfcImportParams_getDCRect(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum crosses the boundary as its int value.
  /// </summary>
  public void setCustomBgTypeValue(BackgroundType backgroundTypeValue) {
    TV_Visualize_GlobalsPINVOKE.OdTvIfcImportParams_setCustomBgTypeValue(swigCPtr, (int)backgroundTypeValue);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The int is cast back without a range check. A number that no BackgroundType member names comes
  /// back as an unnamed enum value rather than causing an error.
  /// </summary>
  public BackgroundType getCustomBgTypeValue() {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvIfcImportParams_getCustomBgTypeValue(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (BackgroundType)ret;
  }

  /// <summary>
  /// A null parameter object reaches the native side as a zero pointer through getCPtr.
  /// </summary>
  public void setEnvBackgroundParam(OdTvEnvBackgroundImportParameters envParam) {
    TV_Visualize_GlobalsPINVOKE.OdTvIfcImportParams_setEnvBackgroundParam(swigCPtr, OdTvEnvBackgroundImportParameters.getCPtr(envParam));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned pointer is wrapped by Helpers.GetObject. Its flags are passed as given here.
  /// </summary>
  public OdTvEnvBackgroundImportParameters getEnvBackgroundParam() {
    OdTvEnvBackgroundImportParameters ret = Helpers.GetObject<OdTvEnvBackgroundImportParameters>(TV_Visualize_GlobalsPINVOKE.OdTvIfcImportParams_getEnvBackgroundParam(swigCPtr), true, false);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Plain flag, forwarded as given.
  /// </summary>
  public void setCalculateIsolines(bool bCalculateIsolines) {
    TV_Visualize_GlobalsPINVOKE.OdTvIfcImportParams_setCalculateIsolines(swigCPtr, bCalculateIsolines);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getCalculateIsolines() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvIfcImportParams_getCalculateIsolines(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Plain flag, forwarded as given.
  /// </summary>
  public void setComposeOutOfSpatialStructure(bool bComposeOutOfSpatialStructure) {
    TV_Visualize_GlobalsPINVOKE.OdTvIfcImportParams_setComposeOutOfSpatialStructure(swigCPtr, bComposeOutOfSpatialStructure);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getComposeOutOfSpatialStructure() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvIfcImportParams_getComposeOutOfSpatialStructure(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The drawing flag and the transparency below are separate settings. Setting one does not change
  /// the other here.
  /// </summary>
  public void setDrawOpenings(bool bDrawOpenings) {
    TV_Visualize_GlobalsPINVOKE.OdTvIfcImportParams_setDrawOpenings(swigCPtr, bDrawOpenings);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getDrawOpenings() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvIfcImportParams_getDrawOpenings(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Transparency is a double with no clamping on the managed side.
  /// </summary>
  public double getDrawOpeningsTransparency() {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvIfcImportParams_getDrawOpeningsTransparency(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDrawOpeningsTransparency(double transparency) {
    TV_Visualize_GlobalsPINVOKE.OdTvIfcImportParams_setDrawOpeningsTransparency(swigCPtr, transparency);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Plain flag, forwarded as given.
  /// </summary>
  public void setDrawPoints(bool bDrawPoints) {
    TV_Visualize_GlobalsPINVOKE.OdTvIfcImportParams_setDrawPoints(swigCPtr, bDrawPoints);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getDrawPoints() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvIfcImportParams_getDrawPoints(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The shape is a raw byte code, forwarded unchanged.
  /// </summary>
  public void setPointShape(byte type) {
    TV_Visualize_GlobalsPINVOKE.OdTvIfcImportParams_setPointShape(swigCPtr, type);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public byte getPointShape() {
    byte ret = TV_Visualize_GlobalsPINVOKE.OdTvIfcImportParams_getPointShape(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The representation is a raw byte code with no enum mapping on the managed side.
  /// </summary>
  public byte getReinforcingBarRepresentation() {
    byte ret = TV_Visualize_GlobalsPINVOKE.OdTvIfcImportParams_getReinforcingBarRepresentation(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setReinforcingBarRepresentation(byte type) {
    TV_Visualize_GlobalsPINVOKE.OdTvIfcImportParams_setReinforcingBarRepresentation(swigCPtr, type);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same arrangement as openings: the flag and its transparency are stored separately.
  /// </summary>
  public void setDrawSpaces(bool bDrawSpaces) {
    TV_Visualize_GlobalsPINVOKE.OdTvIfcImportParams_setDrawSpaces(swigCPtr, bDrawSpaces);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getDrawSpaces() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvIfcImportParams_getDrawSpaces(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwarded as a double without clamping.
  /// </summary>
  public double getDrawSpacesTransparency() {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvIfcImportParams_getDrawSpacesTransparency(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDrawSpacesTransparency(double transparency) {
    TV_Visualize_GlobalsPINVOKE.OdTvIfcImportParams_setDrawSpacesTransparency(swigCPtr, transparency);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Plain flag, read directly from the native object.
  /// </summary>
  public bool getTexturesVisibility() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvIfcImportParams_getTexturesVisibility(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setTexturesVisibility(bool bTexturesVisibility) {
    TV_Visualize_GlobalsPINVOKE.OdTvIfcImportParams_setTexturesVisibility(swigCPtr, bTexturesVisibility);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This flag is separate from setEnableMultithreading and setThreadsCount. The wrapper does not
  /// link them.
  /// </summary>
  public bool getMultitreadGeometryCompose() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvIfcImportParams_getMultitreadGeometryCompose(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setMultitreadGeometryCompose(bool isEnabled) {
    TV_Visualize_GlobalsPINVOKE.OdTvIfcImportParams_setMultitreadGeometryCompose(swigCPtr, isEnabled);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Connects the native object's director to this instance. Only the public constructor calls it,
  /// so wrappers made from an existing pointer are not connected here.
  /// </summary>
  private void SwigDirectorConnect() {
    TV_Visualize_GlobalsPINVOKE.OdTvIfcImportParams_director_connect(swigCPtr);
  }

}

}
