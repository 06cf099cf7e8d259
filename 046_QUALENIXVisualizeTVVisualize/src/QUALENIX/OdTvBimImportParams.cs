/*
 * Holds BIM import options in a native object and exposes them as managed get/set pairs. The
 * public constructor creates the native object and owns it. Each public accessor passes swigCPtr
 * to a matching TV_Visualize_GlobalsPINVOKE function and then throws whatever SWIGPendingException
 * reports as pending, so a native error surfaces as a managed exception right after the call that
 * caused it. The callback setters turn managed delegates into native function pointers, and the
 * callback getters wrap the stored pointer in a new managed delegate. Dispose releases the native
 * object at most once, and only when this wrapper owns it, before handing off to the base class.
 */
namespace QUALENIX {
namespace Visualize {
namespace TV_Visualize {

using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

public class OdTvBimImportParams : OdTvBaseImportParams {
  /// <summary>
  /// Pointer to the native object as this type, kept apart from the upcast pointer given to the
  /// base constructor. Every call in this class sends it to native code, and Dispose sets it to
  /// IntPtr.Zero.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. The base class receives the pointer converted by
  /// OdTvBimImportParams_SWIGUpcast, while this class keeps cPtr unchanged for its own calls;
  /// cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvBimImportParams(IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvBimImportParams_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null argument yields a zero handle, so native functions receive a null pointer instead of
  /// the caller hitting a NullReferenceException. The method hides the base getCPtr, so callers get
  /// this type's pointer rather than the upcast one.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public new static HandleRef getCPtr(OdTvBimImportParams obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Ownership is cleared before the native delete and the handle is zeroed afterwards, so a second
  /// call skips both steps and never deletes twice. A wrapper built with cMemoryOwn false only
  /// drops its handle. base.Dispose runs in every case, inside the same lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvBimImportParams(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a native object owned by this wrapper. The pending-exception check comes first, so a
  /// failed creation throws before the director is connected and before the instance is passed to
  /// DelegateHolder.OnHoldSwigDirectorDelegates.
  /// </summary>
  public OdTvBimImportParams() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvBimImportParams(), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager memoryManager = MemoryManager.GetMemoryManager();
    memoryManager.GetCurrentTransaction();
  }

  /// <summary>
  /// The value goes to native code unchanged and getBackground reads it back from there. No managed
  /// copy is kept, so the two cannot drift apart.
  /// </summary>
  public void setBackground(uint background) {
    TV_Visualize_GlobalsPINVOKE.OdTvBimImportParams_setBackground(swigCPtr, background);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getBackground() {
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvBimImportParams_getBackground(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  } 

  public void setDCRect(OdTvDCRect rect) {
    TV_Visualize_GlobalsPINVOKE.OdTvBimImportParams_setDCRect(swigCPtr, OdTvDCRect.getCPtr(rect));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call builds a new OdTvDCRect around the returned pointer with the ownership flag set to
  /// true, so that wrapper becomes responsible for the native rectangle it points to.
  /// </summary>
  public OdTvDCRect getDCRect() {
    OdTvDCRect ret = new OdTvDCRect(TV_Visualize_GlobalsPINVOKE.OdTvBimImportParams_getDCRect(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  } 

  /// <summary>
  /// This setter and the other bool setters below pass the flag straight through. Each matching
  /// getter reads it back from the native object rather than from a managed field, so wrappers that
  /// share one native pointer see the same value.
  /// </summary>
  public void setObjectNaming(bool bSet) {
    TV_Visualize_GlobalsPINVOKE.OdTvBimImportParams_setObjectNaming(swigCPtr, bSet);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getObjectNaming() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvBimImportParams_getObjectNaming(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  } 

  public void setStoreSourceObjects(bool bSet) {
    TV_Visualize_GlobalsPINVOKE.OdTvBimImportParams_setStoreSourceObjects(swigCPtr, bSet);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getStoreSourceObjects() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvBimImportParams_getStoreSourceObjects(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  } 

  /// <summary>
  /// A null pCallback sends IntPtr.Zero to native code. Otherwise pCallback is wrapped in a
  /// delegate with the native signature. That wrapper turns the raw argument pointer into an
  /// OdTvFilerFeedbackForChooseObject with OdMarshalHelper.PtrToObject before calling pCallback.
  /// </summary>
  public void setFeedbackForChooseCallback(TV_Visualize_Globals.OdTvFeedbackForChooseCallbackDelegate pCallback) {
    TV_Visualize_Globals.OdTvFeedbackForChooseCallbackDelegateNative pCallbackDelegateNative = null;
    if (pCallback != null) {
      pCallbackDelegateNative = (IntPtr __arg0) => pCallback(OdMarshalHelper.PtrToObject<OdTvFilerFeedbackForChooseObject>(__arg0));
    }
    // A function pointer from Marshal.GetFunctionPointerForDelegate does not keep its delegate
    // from being collected. The wrapper must therefore stay referenced for as long as native code
    // may call it, which is why it is handed to DelegateHolder.Add.
    IntPtr pCallbackFuncPtr = pCallback == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(pCallbackDelegateNative);
    DelegateHolder.Add(pCallbackDelegateNative);
    TV_Visualize_GlobalsPINVOKE.OdTvBimImportParams_setFeedbackForChooseCallback(swigCPtr, pCallbackFuncPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new delegate built around the stored native function pointer, not the delegate
  /// passed to the setter, so the result is never reference-equal to it. A zero pointer returns
  /// null. Each invocation converts its argument with OdMarshalHelper.ObjectToPtr and calls
  /// Marshal.GetDelegateForFunctionPointer again before calling through.
  /// </summary>
  public TV_Visualize_Globals.OdTvFeedbackForChooseCallbackDelegate getFeedbackForChooseCallback() {
    IntPtr callback = TV_Visualize_GlobalsPINVOKE.OdTvBimImportParams_getFeedbackForChooseCallback(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    TV_Visualize_Globals.OdTvFeedbackForChooseCallbackDelegate ret = null;
    if (callback != IntPtr.Zero)
      ret = (OdTvFilerFeedbackForChooseObject __arg0) => (Marshal.GetDelegateForFunctionPointer(callback, typeof(TV_Visualize_Globals.OdTvFeedbackForChooseCallbackDelegateNative)) as TV_Visualize_Globals.OdTvFeedbackForChooseCallbackDelegateNative)(OdMarshalHelper.ObjectToPtr<OdTvFilerFeedbackForChooseObject>(__arg0));
    return ret;
  } 

  /// <summary>
  /// Same scheme as setFeedbackForChooseCallback, with OdTvFilerFeedbackForWarning as the argument
  /// type. A null pCallback clears the native pointer to IntPtr.Zero.
  /// </summary>
  public void setFeedbackForWarningCallback(TV_Visualize_Globals.OdTvFeedbackForWarningCallbackDelegate pCallback) {
    TV_Visualize_Globals.OdTvFeedbackForWarningCallbackDelegateNative pCallbackDelegateNative = null;
    if (pCallback != null) {
      pCallbackDelegateNative = (IntPtr __arg1) => pCallback(OdMarshalHelper.PtrToObject<OdTvFilerFeedbackForWarning>(__arg1));
    }
    IntPtr pCallbackFuncPtr = pCallback == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(pCallbackDelegateNative);
    DelegateHolder.Add(pCallbackDelegateNative);
    TV_Visualize_GlobalsPINVOKE.OdTvBimImportParams_setFeedbackForWarningCallback(swigCPtr, pCallbackFuncPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same rebuilding as getFeedbackForChooseCallback, converting an OdTvFilerFeedbackForWarning
  /// argument back to a pointer on each call. It returns null when no pointer is stored.
  /// </summary>
  public TV_Visualize_Globals.OdTvFeedbackForWarningCallbackDelegate getFeedbackForWarningCallback() {
    IntPtr callback = TV_Visualize_GlobalsPINVOKE.OdTvBimImportParams_getFeedbackForWarningCallback(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    TV_Visualize_Globals.OdTvFeedbackForWarningCallbackDelegate ret = null;
    if (callback != IntPtr.Zero)
      ret = (OdTvFilerFeedbackForWarning __arg1) => (Marshal.GetDelegateForFunctionPointer(callback, typeof(TV_Visualize_Globals.OdTvFeedbackForWarningCallbackDelegateNative)) as TV_Visualize_Globals.OdTvFeedbackForWarningCallbackDelegateNative)(OdMarshalHelper.ObjectToPtr<OdTvFilerFeedbackForWarning>(__arg1));
    return ret;
  } 

  public void setThinLines(bool bSet) {
    TV_Visualize_GlobalsPINVOKE.OdTvBimImportParams_setThinLines(swigCPtr, bSet);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getThinLines() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvBimImportParams_getThinLines(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  } 

  public void setClearEmptyObjects(bool bSet) {
    TV_Visualize_GlobalsPINVOKE.OdTvBimImportParams_setClearEmptyObjects(swigCPtr, bSet);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getClearEmptyObjects() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvBimImportParams_getClearEmptyObjects(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  } 

  public void setIgnoreEdgesColors(bool bSet) {
    TV_Visualize_GlobalsPINVOKE.OdTvBimImportParams_setIgnoreEdgesColors(swigCPtr, bSet);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getIgnoreEdgesColors() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvBimImportParams_getIgnoreEdgesColors(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  } 

  public void setUseSilhouettes(bool bSet) {
    TV_Visualize_GlobalsPINVOKE.OdTvBimImportParams_setUseSilhouettes(swigCPtr, bSet);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getUseSilhouettes() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvBimImportParams_getUseSilhouettes(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  } 

  public void setUseMTforViewsImport(bool bSet) {
    TV_Visualize_GlobalsPINVOKE.OdTvBimImportParams_setUseMTforViewsImport(swigCPtr, bSet);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getUseMTforViewsImport() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvBimImportParams_getUseMTforViewsImport(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  } 

  /// <summary>
  /// The count crosses as ulong with no range check on the managed side, so zero or very large
  /// values reach native code exactly as given.
  /// </summary>
  public void setViewsImportThreads(ulong nViewsImportThreads) {
    TV_Visualize_GlobalsPINVOKE.OdTvBimImportParams_setViewsImportThreads(swigCPtr, nViewsImportThreads);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public ulong getViewsImportThreads() {
    ulong ret = TV_Visualize_GlobalsPINVOKE.OdTvBimImportParams_getViewsImportThreads(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  } 

  public void setCreate3DView(bool bSet) {
    TV_Visualize_GlobalsPINVOKE.OdTvBimImportParams_setCreate3DView(swigCPtr, bSet);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getCreate3DView() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvBimImportParams_getCreate3DView(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  } 

  public void setUseAlternativeCDATree(bool bSet) {
    TV_Visualize_GlobalsPINVOKE.OdTvBimImportParams_setUseAlternativeCDATree(swigCPtr, bSet);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getUseAlternativeCDATree() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvBimImportParams_getUseAlternativeCDATree(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  } 

  public void setDisableFaceFillPatterns(bool bSet) {
    TV_Visualize_GlobalsPINVOKE.OdTvBimImportParams_setDisableFaceFillPatterns(swigCPtr, bSet);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getDisableFaceFillPatterns() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvBimImportParams_getDisableFaceFillPatterns(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  } 

  /// <summary>
  /// Only the native pointer obtained through OdRxObject.getCPtr is passed on; this wrapper keeps
  /// no managed reference to pDb.
  /// </summary>
  public void setImportDatabase(OdRxObject pDb) {
    TV_Visualize_GlobalsPINVOKE.OdTvBimImportParams_setImportDatabase(swigCPtr, OdRxObject.getCPtr(pDb));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned pointer is wrapped through Helpers.GetRXObject with the flags false and true.
  /// getDCRect, by contrast, constructs its wrapper directly with ownership set.
  /// </summary>
  public OdRxObject getImportDatabase() {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(TV_Visualize_GlobalsPINVOKE.OdTvBimImportParams_getImportDatabase(swigCPtr), false, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  } 

  public void setClipViewportContent(bool bSet) {
    TV_Visualize_GlobalsPINVOKE.OdTvBimImportParams_setClipViewportContent(swigCPtr, bSet);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getClipViewportContent() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvBimImportParams_getClipViewportContent(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  } 

  /// <summary>
  /// The enum crosses as its int value. The getter casts the returned int back without checking, so
  /// a native value with no matching member still comes back as that number typed as the enum.
  /// </summary>
  public void setDefault3DViewDisplayStyle(OdTvBimImportParams_ViewDisplayStyle displayStyle) {
    TV_Visualize_GlobalsPINVOKE.OdTvBimImportParams_setDefault3DViewDisplayStyle(swigCPtr, (int)displayStyle);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdTvBimImportParams_ViewDisplayStyle getDefault3DViewDisplayStyle() {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvBimImportParams_getDefault3DViewDisplayStyle(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvBimImportParams_ViewDisplayStyle)ret;
  } 

  /// <summary>
  /// Same int round trip as the display style. For example, a detail level stored natively as 7
  /// would come back as (OdTvBimImportParams_ViewDetailLevel)7 whether or not such a member exists.
  /// </summary>
  public void setDefault3DViewDetailLevel(OdTvBimImportParams_ViewDetailLevel detailLevel) {
    TV_Visualize_GlobalsPINVOKE.OdTvBimImportParams_setDefault3DViewDetailLevel(swigCPtr, (int)detailLevel);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdTvBimImportParams_ViewDetailLevel getDefault3DViewDetailLevel() {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvBimImportParams_getDefault3DViewDetailLevel(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvBimImportParams_ViewDetailLevel)ret;
  } 

  public void setCalculateIsolines(bool bCalculateIsolines) {
    TV_Visualize_GlobalsPINVOKE.OdTvBimImportParams_setCalculateIsolines(swigCPtr, bCalculateIsolines);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getCalculateIsolines() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvBimImportParams_getCalculateIsolines(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  } 

  /// <summary>
  /// This overload calls a separate native entry point from the one-argument version and also
  /// passes dDeviation, which getCustomDeviation later reads back.
  /// </summary>
  public void setUseCustomDeviation(bool bUseCustomDeviation, double dDeviation) {
    TV_Visualize_GlobalsPINVOKE.OdTvBimImportParams_setUseCustomDeviation__SWIG_0(swigCPtr, bUseCustomDeviation, dDeviation);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This overload sends only the flag, so whatever deviation the native object already holds is
  /// left to native code.
  /// </summary>
  public void setUseCustomDeviation(bool bUseCustomDeviation) {
    TV_Visualize_GlobalsPINVOKE.OdTvBimImportParams_setUseCustomDeviation__SWIG_1(swigCPtr, bUseCustomDeviation);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getUseCustomDeviation() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvBimImportParams_getUseCustomDeviation(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  } 

  /// <summary>
  /// Reads the deviation value from the native object; it is separate from the flag that
  /// getUseCustomDeviation returns.
  /// </summary>
  public double getCustomDeviation() {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvBimImportParams_getCustomDeviation(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  } 

  public void setForceImportLevelLinesAndBasePoints(bool bForceImportLevelLinesAndBasePoints) {
    TV_Visualize_GlobalsPINVOKE.OdTvBimImportParams_setForceImportLevelLinesAndBasePoints(swigCPtr, bForceImportLevelLinesAndBasePoints);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getForceImportLevelLinesAndBasePoints() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvBimImportParams_getForceImportLevelLinesAndBasePoints(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  } 

  /// <summary>
  /// The string is marshaled to native code on each call. getCustomCDAModule reads it back from
  /// there rather than from a cached managed copy.
  /// </summary>
  public void setCustomCDAModule(string strCustomCDAModule) {
    TV_Visualize_GlobalsPINVOKE.OdTvBimImportParams_setCustomCDAModule(swigCPtr, strCustomCDAModule);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getCustomCDAModule() {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvBimImportParams_getCustomCDAModule(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  } 

  public void setStoreCategoryId(bool bSet) {
    TV_Visualize_GlobalsPINVOKE.OdTvBimImportParams_setStoreCategoryId(swigCPtr, bSet);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getStoreCategoryId() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvBimImportParams_getStoreCategoryId(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  } 

  /// <summary>
  /// Called only from the public constructor, after creation has succeeded; the constructor that
  /// takes a raw pointer does not call it.
  /// </summary>
  private void SwigDirectorConnect() {
    TV_Visualize_GlobalsPINVOKE.OdTvBimImportParams_director_connect(swigCPtr);
  }

}

}
}
}
