/*
 * Wraps a native DWG import parameter object so that managed code can read and write its settings,
 * such as palette, background, device rectangle, threading, tessellation, point overrides, fonts
 * and file-recovery callbacks. Almost every accessor passes swigCPtr to a matching entry point in
 * TV_Visualize_GlobalsPINVOKE and then rethrows any exception the native layer left pending.
 * Callback setters wrap managed delegates in native-signature delegates and pass their function
 * pointers down. Callback getters wrap the stored native pointer in a new managed delegate. The
 * parameterless constructor creates and owns a native object, the pointer constructor adopts one
 * with the caller's ownership flag, and Dispose deletes the native object only when it is owned.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

/// <summary>
/// Managed handle for one native import-parameter object; it keeps its own pointer to that object,
/// while the base class is given the upcast pointer, so both levels refer to the same native
/// instance.
/// </summary>
public class OdTvDwgImportParams : OdTvBaseImportParams {
  /// <summary>
  /// Raw native pointer for this object, passed as the first argument to every native call here;
  /// Dispose resets it to IntPtr.Zero, and calls made after that pass a zero handle.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Adopts an existing native object: the base receives the pointer converted by
  /// OdTvDwgImportParams_SWIGUpcast, and cMemoryOwn decides whether Dispose later deletes the
  /// native object. Unlike the parameterless constructor, this one does not connect the director.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvDwgImportParams(IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvDwgImportParams_SWIGUpcast(cPtr), cMemoryOwn) {
    // The HandleRef ties the pointer to this wrapper, so the wrapper stays reachable while a
    // native call that receives the handle is running.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the native handle of obj for passing to native calls; a null obj gives a HandleRef
  /// holding IntPtr.Zero instead of throwing, so callers can pass null through to native code.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvDwgImportParams obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  private object locker = new object();

  /// <summary>
  /// Releases the native object at most once: the handle check makes repeated calls do nothing at
  /// this level, and base.Dispose is still called each time so that the base class can release its
  /// own pointer.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before the delete call, so a second pass through this code
        // cannot delete the same native object again; a wrapper that does not own its object only
        // forgets the pointer.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvDwgImportParams(swigCPtr);
        }
        // Zeroing the handle marks this wrapper as released even when it did not own the native
        // memory.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }
    /// <summary>
    /// The native call returns a palette in native form, and Helpers.UnMarshalPalette converts it
    /// into a managed array of uint colour values.
    /// </summary>
    public uint[] getPalette() {
        return QUALENIX.Kernel.TD_RootIntegrated.Helpers.UnMarshalPalette(TV_Visualize_GlobalsPINVOKE.OdTvDwgImportParams_getPalette(swigCPtr));
    }

  /// <summary>
  /// Creates a new native object that this wrapper owns (ownership flag true), so Dispose will
  /// delete it.
  /// </summary>
  public OdTvDwgImportParams() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvDwgImportParams(), true) {
    // Construction fails with the native layer's exception when creating the native object left
    // one pending, before the director is connected.
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Connects the director only after a successful creation, so the native object is linked to
    // this managed instance.
    SwigDirectorConnect();
    // Hands this instance to DelegateHolder right after the director is connected.
    DelegateHolder.OnHoldSwigDirectorDelegates<OdTvDwgImportParams>(this);
    // The memory manager's current transaction is fetched as the last construction step; its
    // result is not kept here.
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Background is a packed uint colour value that is passed to native code unchanged.
  /// </summary>
  public void setBackground(uint background) {
    TV_Visualize_GlobalsPINVOKE.OdTvDwgImportParams_setBackground(swigCPtr, background);
    // A native error does not unwind into managed code directly; it is recorded as pending, and
    // this check rethrows it as a managed exception, so every accessor below repeats it right
    // after its native call.
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getBackground() {
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvDwgImportParams_getBackground(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The managed array is marshalled to native code by the PInvoke declaration; setPalette and
  /// getPalette are meant to be used as a pair.
  /// </summary>
  public void setPalette(uint[] pPalette) {
    TV_Visualize_GlobalsPINVOKE.OdTvDwgImportParams_setPalette(swigCPtr, pPalette);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

    /// <summary>
    /// OdTvDCRect.getCPtr turns a null rect into a zero handle, so null reaches native code rather
    /// than raising a managed exception here.
    /// </summary>
    public void setDCRect(OdTvDCRect rect) {
        TV_Visualize_GlobalsPINVOKE.OdTvDwgImportParams_setDCRect(swigCPtr, OdTvDCRect.getCPtr(rect));
        if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

  public OdTvDCRect getDCRect() {
    // The returned rectangle is created with ownership true, so disposing it deletes the native
    // rectangle that this call returned.
    OdTvDCRect ret = new OdTvDCRect(TV_Visualize_GlobalsPINVOKE.OdTvDwgImportParams_getDCRect(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setObjectNaming(bool bSet) {
    TV_Visualize_GlobalsPINVOKE.OdTvDwgImportParams_setObjectNaming(swigCPtr, bSet);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getObjectNaming() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvDwgImportParams_getObjectNaming(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setStoreSourceObjects(bool bSet) {
    TV_Visualize_GlobalsPINVOKE.OdTvDwgImportParams_setStoreSourceObjects(swigCPtr, bSet);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getStoreSourceObjects() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvDwgImportParams_getStoreSourceObjects(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setClearEmptyObjects(bool bSet) {
    TV_Visualize_GlobalsPINVOKE.OdTvDwgImportParams_setClearEmptyObjects(swigCPtr, bSet);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getClearEmptyObjects() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvDwgImportParams_getClearEmptyObjects(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Installs a managed callback for the choose feedback; passing null sends a zero function
  /// pointer, which clears the callback on the native side.
  /// </summary>
  public void setFeedbackForChooseCallback(TV_Visualize_Globals.OdTvFeedbackForChooseCallbackDelegate pCallback) {
    TV_Visualize_Globals.OdTvFeedbackForChooseCallbackDelegateNative native_pCallback = null;

    if (pCallback != null) {
		// Native code calls back with a raw pointer, so this wrapper has the native signature and
		// adapts each call to the managed delegate type.
		native_pCallback = new TV_Visualize_Globals.OdTvFeedbackForChooseCallbackDelegateNative(
          delegate(IntPtr __arg0)
          {
              // Each native call converts the raw pointer into an OdTvFilerFeedbackForChooseObject
              // wrapper through OdMarshalHelper before the user's delegate runs.
              pCallback(OdMarshalHelper.PtrToObject<OdTvFilerFeedbackForChooseObject> (__arg0));
              return;
          }
          );
    }
    // The function pointer is taken from the wrapper, not from pCallback, because only the wrapper
    // matches the native signature.
    IntPtr pCallbackPtr = pCallback == null ? System.IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(native_pCallback);
    // Native code holds only a function pointer, which does not keep a delegate reachable, so the
    // wrapper is passed to DelegateHolder before the pointer is handed over.
    DelegateHolder.Add(native_pCallback);
    TV_Visualize_GlobalsPINVOKE.OdTvDwgImportParams_setFeedbackForChooseCallback(swigCPtr, pCallbackPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new managed delegate built around the stored native function pointer, not the
  /// delegate given to the setter, so comparing the two by reference fails; the result is null when
  /// no callback is set.
  /// </summary>
  public TV_Visualize_Globals.OdTvFeedbackForChooseCallbackDelegate getFeedbackForChooseCallback() {
    IntPtr pCallback = TV_Visualize_GlobalsPINVOKE.OdTvDwgImportParams_getFeedbackForChooseCallback(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    TV_Visualize_Globals.OdTvFeedbackForChooseCallbackDelegate directorDelegate = null;

    if(pCallback != IntPtr.Zero) {
        // Each invocation converts the function pointer back into a native-signature delegate and
        // marshals the argument object to a pointer with OdMarshalHelper.ObjectToPtr.
        directorDelegate = delegate (OdTvFilerFeedbackForChooseObject __arg0)
        {
            (Marshal.GetDelegateForFunctionPointer(pCallback, typeof(TV_Visualize_Globals.OdTvFeedbackForChooseCallbackDelegateNative)) as TV_Visualize_Globals.OdTvFeedbackForChooseCallbackDelegateNative)(OdMarshalHelper.ObjectToPtr<OdTvFilerFeedbackForChooseObject>(__arg0));
            return;
        };
    }

    return directorDelegate;
  }

  public void setMultithreading(bool bSet) {
    TV_Visualize_GlobalsPINVOKE.OdTvDwgImportParams_setMultithreading(swigCPtr, bSet);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getMultithreading() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvDwgImportParams_getMultithreading(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The thread count is a ushort, so values from 0 to 65535 can be passed; other limits are left
  /// to the native side.
  /// </summary>
  public void setCountOfThreads(ushort nThreads) {
    TV_Visualize_GlobalsPINVOKE.OdTvDwgImportParams_setCountOfThreads(swigCPtr, nThreads);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public ushort getCountOfThreads() {
    ushort ret = TV_Visualize_GlobalsPINVOKE.OdTvDwgImportParams_getCountOfThreads(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setUseAdvancedTess(bool bSet) {
    TV_Visualize_GlobalsPINVOKE.OdTvDwgImportParams_setUseAdvancedTess(swigCPtr, bSet);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getUseAdvancedTess() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvDwgImportParams_getUseAdvancedTess(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setFacetRes(double dFacetRes) {
    TV_Visualize_GlobalsPINVOKE.OdTvDwgImportParams_setFacetRes(swigCPtr, dFacetRes);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getFacetRes() {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvDwgImportParams_getFacetRes(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setOpenSourcePartial(bool bPartial) {
    TV_Visualize_GlobalsPINVOKE.OdTvDwgImportParams_setOpenSourcePartial(swigCPtr, bPartial);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getOpenSourcePartial() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvDwgImportParams_getOpenSourcePartial(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setImportBrepAsBrep(bool bImportBrepAsBrep) {
    TV_Visualize_GlobalsPINVOKE.OdTvDwgImportParams_setImportBrepAsBrep(swigCPtr, bImportBrepAsBrep);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getImportBrepAsBrep() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvDwgImportParams_getImportBrepAsBrep(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setConvertIndexedToRGB(bool bNeedConvertIndexedtoRGB) {
    TV_Visualize_GlobalsPINVOKE.OdTvDwgImportParams_setConvertIndexedToRGB(swigCPtr, bNeedConvertIndexedtoRGB);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getConvertIndexedToRGB() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvDwgImportParams_getConvertIndexedToRGB(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDisableFontSubstitution(bool bSet) {
    TV_Visualize_GlobalsPINVOKE.OdTvDwgImportParams_setDisableFontSubstitution(swigCPtr, bSet);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getDisableFontSubstitution() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvDwgImportParams_getDisableFontSubstitution(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setImportFrozenLayers(bool bSet) {
    TV_Visualize_GlobalsPINVOKE.OdTvDwgImportParams_setImportFrozenLayers(swigCPtr, bSet);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getImportFrozenLayers() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvDwgImportParams_getImportFrozenLayers(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setIgnoreEdgesVisibilities(bool bSet) {
    TV_Visualize_GlobalsPINVOKE.OdTvDwgImportParams_setIgnoreEdgesVisibilities(swigCPtr, bSet);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getIgnoreEdgesVisibilities() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvDwgImportParams_getIgnoreEdgesVisibilities(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setImportDbPoints(bool bSet) {
    TV_Visualize_GlobalsPINVOKE.OdTvDwgImportParams_setImportDbPoints(swigCPtr, bSet);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getImportDbPoints() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvDwgImportParams_getImportDbPoints(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets both the flag and the deviation in one native call (the two-argument native overload).
  /// </summary>
  public void setUseCustomDeviationForCurves(bool bUseCustomDeviationForCurves, double dDeviation) {
    TV_Visualize_GlobalsPINVOKE.OdTvDwgImportParams_setUseCustomDeviationForCurves__SWIG_0(swigCPtr, bUseCustomDeviationForCurves, dDeviation);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// One-argument overload: only the flag is passed, and the deviation is whatever the native side
  /// keeps or defaults to.
  /// </summary>
  public void setUseCustomDeviationForCurves(bool bUseCustomDeviationForCurves) {
    TV_Visualize_GlobalsPINVOKE.OdTvDwgImportParams_setUseCustomDeviationForCurves__SWIG_1(swigCPtr, bUseCustomDeviationForCurves);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getUseCustomDeviationForCurves() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvDwgImportParams_getUseCustomDeviationForCurves(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads back the deviation given to the two-argument setter, separately from the flag returned
  /// by getUseCustomDeviationForCurves.
  /// </summary>
  public double getCustomDeviationForCurves() {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvDwgImportParams_getCustomDeviationForCurves(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDxfTextAdjustAlignment(bool bEnable) {
    TV_Visualize_GlobalsPINVOKE.OdTvDwgImportParams_setDxfTextAdjustAlignment(swigCPtr, bEnable);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getDxfTextAdjustAlignment() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvDwgImportParams_getDxfTextAdjustAlignment(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setIgnorePaperBackground(bool bEnable) {
    TV_Visualize_GlobalsPINVOKE.OdTvDwgImportParams_setIgnorePaperBackground(swigCPtr, bEnable);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getIgnorePaperBackground() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvDwgImportParams_getIgnorePaperBackground(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setIgnorePaperPrintableArea(bool bEnable) {
    TV_Visualize_GlobalsPINVOKE.OdTvDwgImportParams_setIgnorePaperPrintableArea(swigCPtr, bEnable);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getIgnorePaperPrintableArea() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvDwgImportParams_getIgnorePaperPrintableArea(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The folder string is marshalled by the PInvoke declaration; no check on the path is made here.
  /// </summary>
  public void setCustomFontFolder(string folder) {
    TV_Visualize_GlobalsPINVOKE.OdTvDwgImportParams_setCustomFontFolder(swigCPtr, folder);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getCustomFontFolder() {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvDwgImportParams_getCustomFontFolder(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Installs a parameterless callback whose return value is handed back to native code; null
  /// clears it with a zero function pointer.
  /// </summary>
  public void setRecoverFileCallback(TV_Visualize_Globals.OdTvRecoverFileCallbackDelegate pCallback) {
    TV_Visualize_Globals.OdTvRecoverFileCallbackDelegateNative native_pCallback = null;

    if (pCallback != null) {
		native_pCallback = new TV_Visualize_Globals.OdTvRecoverFileCallbackDelegateNative(
          delegate()
          {
              // The managed delegate's return value is returned straight to the native caller,
              // with no conversion here.
              return pCallback();
          }
          );
    }
    // As with the other callbacks, the pointer comes from the native-signature wrapper so that the
    // calling convention matches.
    IntPtr pCallbackPtr = pCallback == null ? System.IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(native_pCallback);
    // The wrapper is passed to DelegateHolder before its pointer is given to native code, because
    // the raw function pointer alone does not keep it reachable.
    DelegateHolder.Add(native_pCallback);
    TV_Visualize_GlobalsPINVOKE.OdTvDwgImportParams_setRecoverFileCallback(swigCPtr, pCallbackPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Yields a fresh delegate around the native pointer, or null when none is stored; it is not the
  /// instance passed to setRecoverFileCallback.
  /// </summary>
  public TV_Visualize_Globals.OdTvRecoverFileCallbackDelegate getRecoverFileCallback() {
    IntPtr pCallback = TV_Visualize_GlobalsPINVOKE.OdTvDwgImportParams_getRecoverFileCallback(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    TV_Visualize_Globals.OdTvRecoverFileCallbackDelegate directorDelegate = null;

    if(pCallback != IntPtr.Zero) {
        directorDelegate = delegate ()
        {
            // The native pointer is converted to a delegate on every call, and its return value is
            // passed through unchanged.
            return (Marshal.GetDelegateForFunctionPointer(pCallback, typeof(TV_Visualize_Globals.OdTvRecoverFileCallbackDelegateNative)) as TV_Visualize_Globals.OdTvRecoverFileCallbackDelegateNative)();
        };
    }

    return directorDelegate;
  }

  /// <summary>
  /// Installs a callback that receives the recovery audit information as an OdStringArray; null
  /// clears it.
  /// </summary>
  public void setRecoverFileAuditInfoCallback(TV_Visualize_Globals.OdTvRecoverFileAuditInfoCallbackDelegate pCallback) {
    TV_Visualize_Globals.OdTvRecoverFileAuditInfoCallbackDelegateNative native_pCallback = null;

    if (pCallback != null) {
		native_pCallback = new TV_Visualize_Globals.OdTvRecoverFileAuditInfoCallbackDelegateNative(
          delegate(IntPtr recoverFileAuditInfo)
          {
              // The raw audit-info pointer is converted to an OdStringArray wrapper before the
              // managed callback runs.
              pCallback(OdMarshalHelper.PtrToObject<OdStringArray> (recoverFileAuditInfo));
              return;
          }
          );
    }
    // A zero pointer is sent when pCallback is null; otherwise the pointer comes from the
    // native-signature wrapper built above.
    IntPtr pCallbackPtr = pCallback == null ? System.IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(native_pCallback);
    // Native code keeps only the function pointer, so the wrapper is handed to DelegateHolder
    // before the pointer is passed on.
    DelegateHolder.Add(native_pCallback);
    TV_Visualize_GlobalsPINVOKE.OdTvDwgImportParams_setRecoverFileAuditInfoCallback(swigCPtr, pCallbackPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new delegate that marshals the OdStringArray back to a pointer on each call, or null
  /// when none is set.
  /// </summary>
  public TV_Visualize_Globals.OdTvRecoverFileAuditInfoCallbackDelegate getRecoverFileAuditInfoCallback() {
    IntPtr pCallback = TV_Visualize_GlobalsPINVOKE.OdTvDwgImportParams_getRecoverFileAuditInfoCallback(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    TV_Visualize_Globals.OdTvRecoverFileAuditInfoCallbackDelegate directorDelegate = null;

    if(pCallback != IntPtr.Zero) {
        directorDelegate = delegate (OdStringArray recoverFileAuditInfo)
        {
            (Marshal.GetDelegateForFunctionPointer(pCallback, typeof(TV_Visualize_Globals.OdTvRecoverFileAuditInfoCallbackDelegateNative)) as TV_Visualize_Globals.OdTvRecoverFileAuditInfoCallbackDelegateNative)(OdMarshalHelper.ObjectToPtr<OdStringArray>(recoverFileAuditInfo));
            return;
        };
    }

    return directorDelegate;
  }

  /// <summary>
  /// The enum crosses to native code as its underlying int value.
  /// </summary>
  public void setPlineSimplification(OdTvDwgImportParams_PlineSimplification ps) {
    TV_Visualize_GlobalsPINVOKE.OdTvDwgImportParams_setPlineSimplification(swigCPtr, (int)ps);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdTvDwgImportParams_PlineSimplification getPlineSimplification() {
    // The native int is cast back to the enum without a range check, so a value outside the
    // declared members is still returned as that enum type.
    OdTvDwgImportParams_PlineSimplification ret = (OdTvDwgImportParams_PlineSimplification)TV_Visualize_GlobalsPINVOKE.OdTvDwgImportParams_getPlineSimplification(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Together with setNeedOverrideDbPointsSize, this decides whether the PDMODE and PDSIZE values
  /// set below are used; the two flags are stored separately.
  /// </summary>
  public void setNeedOverrideDbPointsMode(bool bSet) {
    TV_Visualize_GlobalsPINVOKE.OdTvDwgImportParams_setNeedOverrideDbPointsMode(swigCPtr, bSet);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getNeedOverrideDbPointsMode() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvDwgImportParams_getNeedOverrideDbPointsMode(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setNeedOverrideDbPointsSize(bool bSet) {
    TV_Visualize_GlobalsPINVOKE.OdTvDwgImportParams_setNeedOverrideDbPointsSize(swigCPtr, bSet);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getNeedOverrideDbPointsSize() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvDwgImportParams_getNeedOverrideDbPointsSize(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Short value stored by the native side and used for the PDMODE override; no range check is made
  /// here.
  /// </summary>
  public void setOverridePDMODE(short PDMODE) {
    TV_Visualize_GlobalsPINVOKE.OdTvDwgImportParams_setOverridePDMODE(swigCPtr, PDMODE);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public short getOverridePDMODE() {
    short ret = TV_Visualize_GlobalsPINVOKE.OdTvDwgImportParams_getOverridePDMODE(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Double value stored for the PDSIZE override; no range check is made here.
  /// </summary>
  public void setOverridePDSIZE(double dPDSIZE) {
    TV_Visualize_GlobalsPINVOKE.OdTvDwgImportParams_setOverridePDSIZE(swigCPtr, dPDSIZE);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getOverridePDSIZE() {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvDwgImportParams_getOverridePDSIZE(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setNeedImportBlockAttributeDefinition(bool bEnable) {
    TV_Visualize_GlobalsPINVOKE.OdTvDwgImportParams_setNeedImportBlockAttributeDefinition(swigCPtr, bEnable);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getNeedImportBlockAttributeDefinition() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvDwgImportParams_getNeedImportBlockAttributeDefinition(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Registers this managed instance with the native director so native code can reach the managed
  /// object; only the parameterless constructor calls it, right after creation succeeds.
  /// </summary>
  private void SwigDirectorConnect() {
    TV_Visualize_GlobalsPINVOKE.OdTvDwgImportParams_director_connect(swigCPtr);
  }

}

}
