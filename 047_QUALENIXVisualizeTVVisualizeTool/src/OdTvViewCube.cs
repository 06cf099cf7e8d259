/*
 * Wraps a native view cube object so managed code can drive it and so managed subclasses can
 * override its virtual behaviour. Each wrapper holds a native pointer and an ownership flag, and
 * each member forwards to an entry in TV_VisualizeTools_GlobalsPINVOKE. After each native call the
 * member checks for a pending native exception and rethrows it. The constructor registers
 * delegates for the methods that a subclass overrides, so native code can call back into managed
 * overrides. The nested LabelProperties wrapper carries the label text and font settings that are
 * passed to updateViewCube and changeLabelProperties.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Visualize.TV_VisualizeTools {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// A wrapper either owns its native object (the public constructor) or only borrows a pointer it
/// was given (the pointer constructor with false).
/// </summary>
public class OdTvViewCube : IDisposable {
  /// <summary>
  /// Native pointer for this wrapper; getCPtr hands it to native calls, and Dispose resets it to
  /// zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object; it is cleared before the delete so a second
  /// Dispose cannot delete it again.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// The callback delegates are kept in fields so they stay reachable while native code holds them;
  /// a delegate stays null when its method is not overridden.
  /// </summary>
  private SwigDelegateOdTvViewCube_0 swigDelegate0;
  private SwigDelegateOdTvViewCube_1 swigDelegate1;
  private SwigDelegateOdTvViewCube_2 swigDelegate2;
  private SwigDelegateOdTvViewCube_3 swigDelegate3;
  private SwigDelegateOdTvViewCube_4 swigDelegate4;
  private SwigDelegateOdTvViewCube_5 swigDelegate5;
  private SwigDelegateOdTvViewCube_6 swigDelegate6;
  private SwigDelegateOdTvViewCube_7 swigDelegate7;

  /// <summary>
  /// Wraps an existing native pointer without creating anything; pass cMemoryOwn true only if this
  /// wrapper should delete the object on Dispose.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvViewCube(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvViewCube obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer instead of the
    // call failing in managed code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, and then it frees an owned native object from the
  /// finalizer thread.
  /// </summary>
  ~OdTvViewCube() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The native object is already released at this point, so the finalizer is suppressed to avoid
    // a second pass.
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Holds the lock on this instance so a Dispose call and the finalizer cannot both delete the
  /// native object. A zero handle makes any repeated call do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_VisualizeTools_GlobalsPINVOKE.delete_OdTvViewCube(swigCPtr);
        }
        // A non-owning wrapper only drops its handle here; the native object it pointed to is left
        // alive.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates the native cube for the given extended view and owns it. The pending exception check
  /// comes before SwigDirectorConnect, so a failed native construction throws before any callbacks
  /// are registered.
  /// </summary>
  public OdTvViewCube(OdTvExtendedView pExtView) : this(TV_VisualizeTools_GlobalsPINVOKE.new_OdTvViewCube(OdTvExtendedView.getCPtr(pExtView)), true) {
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    // Hands this instance to the kernel's DelegateHolder right after the callbacks are connected.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdTvViewCube>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager transaction = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction currentTransaction = transaction.GetCurrentTransaction();
  }

  /// <summary>
  /// Reflection decides the route on each call. For a subclass that overrides this overload,
  /// base.updateViewCube(labels) lands here and takes the explicit entry, which runs the native
  /// base implementation directly. If it took the ordinary virtual entry, native code would
  /// dispatch back to the managed override and recurse.
  /// </summary>
  public virtual void updateViewCube(OdTvViewCube.LabelProperties labels) {
    if (SwigDerivedClassHasMethod("updateViewCube", swigMethodTypes0))
      TV_VisualizeTools_GlobalsPINVOKE.OdTvViewCube_updateViewCubeSwigExplicitOdTvViewCube__SWIG_0(swigCPtr, OdTvViewCube.LabelProperties.getCPtr(labels));
    else TV_VisualizeTools_GlobalsPINVOKE.OdTvViewCube_updateViewCube__SWIG_0(swigCPtr, OdTvViewCube.LabelProperties.getCPtr(labels));
    // Rethrows as a managed exception any error that the native call left pending, so a failure is
    // not silently ignored.
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This is the parameterless overload; swigMethodTypes1 is empty, so reflection matches only the
  /// zero-argument updateViewCube.
  /// </summary>
  public virtual void updateViewCube() {
    if (SwigDerivedClassHasMethod("updateViewCube", swigMethodTypes1))
      TV_VisualizeTools_GlobalsPINVOKE.OdTvViewCube_updateViewCubeSwigExplicitOdTvViewCube__SWIG_1(swigCPtr);
    else TV_VisualizeTools_GlobalsPINVOKE.OdTvViewCube_updateViewCube__SWIG_1(swigCPtr);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards the label settings pointer with the same override check as updateViewCube; a null
  /// labels argument reaches native code as a null pointer.
  /// </summary>
  public virtual void changeLabelProperties(OdTvViewCube.LabelProperties labels) {
    if (SwigDerivedClassHasMethod("changeLabelProperties", swigMethodTypes2))
      TV_VisualizeTools_GlobalsPINVOKE.OdTvViewCube_changeLabelPropertiesSwigExplicitOdTvViewCube(swigCPtr, OdTvViewCube.LabelProperties.getCPtr(labels));
    else TV_VisualizeTools_GlobalsPINVOKE.OdTvViewCube_changeLabelProperties(swigCPtr, OdTvViewCube.LabelProperties.getCPtr(labels));
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Uses the same explicit or virtual routing as the other overridable methods; what
  /// initialization does is decided on the native side.
  /// </summary>
  public virtual void initialize() {
    if (SwigDerivedClassHasMethod("initialize", swigMethodTypes3))
      TV_VisualizeTools_GlobalsPINVOKE.OdTvViewCube_initializeSwigExplicitOdTvViewCube(swigCPtr);
    else TV_VisualizeTools_GlobalsPINVOKE.OdTvViewCube_initialize(swigCPtr);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The same routing applies to sync; it takes no arguments and returns nothing.
  /// </summary>
  public virtual void sync() {
    if (SwigDerivedClassHasMethod("sync", swigMethodTypes4))
      TV_VisualizeTools_GlobalsPINVOKE.OdTvViewCube_syncSwigExplicitOdTvViewCube(swigCPtr);
    else TV_VisualizeTools_GlobalsPINVOKE.OdTvViewCube_sync(swigCPtr);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The x and y values go to native code unchanged. The result is held in ret until the pending
  /// exception check has run, so a native error throws instead of returning a value.
  /// </summary>
  public virtual bool viewCubeProcessHover(int x, int y) {
    bool ret = SwigDerivedClassHasMethod("viewCubeProcessHover", swigMethodTypes5) ? TV_VisualizeTools_GlobalsPINVOKE.OdTvViewCube_viewCubeProcessHoverSwigExplicitOdTvViewCube(swigCPtr, x, y) : TV_VisualizeTools_GlobalsPINVOKE.OdTvViewCube_viewCubeProcessHover(swigCPtr, x, y);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Has the same shape as the hover method and returns the native boolean result for a click at x
  /// and y.
  /// </summary>
  public virtual bool viewCubeProcessClick(int x, int y) {
    bool ret = SwigDerivedClassHasMethod("viewCubeProcessClick", swigMethodTypes6) ? TV_VisualizeTools_GlobalsPINVOKE.OdTvViewCube_viewCubeProcessClickSwigExplicitOdTvViewCube(swigCPtr, x, y) : TV_VisualizeTools_GlobalsPINVOKE.OdTvViewCube_viewCubeProcessClick(swigCPtr, x, y);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Has no arguments; it uses the same explicit or virtual routing via swigMethodTypes7.
  /// </summary>
  public virtual void onViewResized() {
    if (SwigDerivedClassHasMethod("onViewResized", swigMethodTypes7))
      TV_VisualizeTools_GlobalsPINVOKE.OdTvViewCube_onViewResizedSwigExplicitOdTvViewCube(swigCPtr);
    else TV_VisualizeTools_GlobalsPINVOKE.OdTvViewCube_onViewResized(swigCPtr);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
/// <summary>
/// Wraps a native label settings structure. Every property reads or writes the native fields on
/// each access, and no managed copy is kept.
/// </summary>
public class LabelProperties : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing pointer; the director callbacks use this with false, so disposing those
  /// wrappers leaves the native structure alive.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public LabelProperties(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvViewCube.LabelProperties obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~LabelProperties() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Follows the same lock, zero-handle and ownership rules as OdTvViewCube.Dispose, and deletes
  /// through the LabelProperties entry.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_VisualizeTools_GlobalsPINVOKE.delete_OdTvViewCube_LabelProperties(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates a new native structure that this wrapper owns, and checks for a pending native
  /// exception.
  /// </summary>
  public LabelProperties() : this(TV_VisualizeTools_GlobalsPINVOKE.new_OdTvViewCube_LabelProperties(), true) {
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Marshals the string across on each get and set, so each read returns a fresh managed string.
  /// </summary>
  public string typeface { set {
      TV_VisualizeTools_GlobalsPINVOKE.OdTvViewCube_LabelProperties_typeface_set(swigCPtr, value);
      if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = TV_VisualizeTools_GlobalsPINVOKE.OdTvViewCube_LabelProperties_typeface_get(swigCPtr);
      if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Reads and writes the native bold flag directly.
  /// </summary>
  public bool bBold { set {
      TV_VisualizeTools_GlobalsPINVOKE.OdTvViewCube_LabelProperties_bBold_set(swigCPtr, value);
      if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = TV_VisualizeTools_GlobalsPINVOKE.OdTvViewCube_LabelProperties_bBold_get(swigCPtr);
      if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Reads and writes the native italic flag directly.
  /// </summary>
  public bool bItalic { set {
      TV_VisualizeTools_GlobalsPINVOKE.OdTvViewCube_LabelProperties_bItalic_set(swigCPtr, value);
      if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = TV_VisualizeTools_GlobalsPINVOKE.OdTvViewCube_LabelProperties_bItalic_get(swigCPtr);
      if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The charset value is stored as a short and passed through unchanged.
  /// </summary>
  public short charset { set {
      TV_VisualizeTools_GlobalsPINVOKE.OdTvViewCube_LabelProperties_charset_set(swigCPtr, value);
      if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      short ret = TV_VisualizeTools_GlobalsPINVOKE.OdTvViewCube_LabelProperties_charset_get(swigCPtr);
      if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The family value is a short and passed through unchanged as well.
  /// </summary>
  public short family { set {
      TV_VisualizeTools_GlobalsPINVOKE.OdTvViewCube_LabelProperties_family_set(swigCPtr, value);
      if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      short ret = TV_VisualizeTools_GlobalsPINVOKE.OdTvViewCube_LabelProperties_family_get(swigCPtr);
      if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// This and the next five properties hold one label text for each of the six faces, and they are
  /// marshalled like typeface.
  /// </summary>
  public string topLabel { set {
      TV_VisualizeTools_GlobalsPINVOKE.OdTvViewCube_LabelProperties_topLabel_set(swigCPtr, value);
      if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = TV_VisualizeTools_GlobalsPINVOKE.OdTvViewCube_LabelProperties_topLabel_get(swigCPtr);
      if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public string bottomLabel { set {
      TV_VisualizeTools_GlobalsPINVOKE.OdTvViewCube_LabelProperties_bottomLabel_set(swigCPtr, value);
      if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = TV_VisualizeTools_GlobalsPINVOKE.OdTvViewCube_LabelProperties_bottomLabel_get(swigCPtr);
      if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public string leftLabel { set {
      TV_VisualizeTools_GlobalsPINVOKE.OdTvViewCube_LabelProperties_leftLabel_set(swigCPtr, value);
      if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = TV_VisualizeTools_GlobalsPINVOKE.OdTvViewCube_LabelProperties_leftLabel_get(swigCPtr);
      if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public string rightLabel { set {
      TV_VisualizeTools_GlobalsPINVOKE.OdTvViewCube_LabelProperties_rightLabel_set(swigCPtr, value);
      if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = TV_VisualizeTools_GlobalsPINVOKE.OdTvViewCube_LabelProperties_rightLabel_get(swigCPtr);
      if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public string frontLabel { set {
      TV_VisualizeTools_GlobalsPINVOKE.OdTvViewCube_LabelProperties_frontLabel_set(swigCPtr, value);
      if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = TV_VisualizeTools_GlobalsPINVOKE.OdTvViewCube_LabelProperties_frontLabel_get(swigCPtr);
      if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public string backLabel { set {
      TV_VisualizeTools_GlobalsPINVOKE.OdTvViewCube_LabelProperties_backLabel_set(swigCPtr, value);
      if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = TV_VisualizeTools_GlobalsPINVOKE.OdTvViewCube_LabelProperties_backLabel_get(swigCPtr);
      if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

  /// <summary>
  /// The getter returns a new non-owning wrapper on each call, or null when the native pointer is
  /// zero. The setter passes only the native pointer of value, and null becomes a zero pointer.
  /// </summary>
  public OdTvExtendedView m_pExtView { set {
      TV_VisualizeTools_GlobalsPINVOKE.OdTvViewCube_m_pExtView_set(swigCPtr, OdTvExtendedView.getCPtr(value));
      if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = TV_VisualizeTools_GlobalsPINVOKE.OdTvViewCube_m_pExtView_get(swigCPtr);
      OdTvExtendedView ret = (cPtr == IntPtr.Zero) ? null : new OdTvExtendedView(cPtr, false);
      if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Reads and writes a native boolean field directly; no managed copy is cached.
  /// </summary>
  public bool m_bEnableViewCube { set {
      TV_VisualizeTools_GlobalsPINVOKE.OdTvViewCube_m_bEnableViewCube_set(swigCPtr, value);
      if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = TV_VisualizeTools_GlobalsPINVOKE.OdTvViewCube_m_bEnableViewCube_get(swigCPtr);
      if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The getter wraps the native id pointer without owning it and returns null for a zero pointer.
  /// </summary>
  public QUALENIX.Visualize.TV_Visualize.OdTvModelId m_TvViewCubeModelId { set {
      TV_VisualizeTools_GlobalsPINVOKE.OdTvViewCube_m_TvViewCubeModelId_set(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvModelId.getCPtr(value));
      if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = TV_VisualizeTools_GlobalsPINVOKE.OdTvViewCube_m_TvViewCubeModelId_get(swigCPtr);
      QUALENIX.Visualize.TV_Visualize.OdTvModelId ret = (cPtr == IntPtr.Zero) ? null : new QUALENIX.Visualize.TV_Visualize.OdTvModelId(cPtr, false);
      if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Uses the same non-owning wrapping as m_TvViewCubeModelId, here for the view id.
  /// </summary>
  public QUALENIX.Visualize.TV_Visualize.OdTvGsViewId m_viewCubeViewId { set {
      TV_VisualizeTools_GlobalsPINVOKE.OdTvViewCube_m_viewCubeViewId_set(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvGsViewId.getCPtr(value));
      if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = TV_VisualizeTools_GlobalsPINVOKE.OdTvViewCube_m_viewCubeViewId_get(swigCPtr);
      QUALENIX.Visualize.TV_Visualize.OdTvGsViewId ret = (cPtr == IntPtr.Zero) ? null : new QUALENIX.Visualize.TV_Visualize.OdTvGsViewId(cPtr, false);
      if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Creates a delegate only for each method that the runtime type overrides and passes all eight
  /// to native code in a fixed order. A method without an override is passed as null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("updateViewCube", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdTvViewCube_0(SwigDirectorMethodupdateViewCube__SWIG_0);
    if (SwigDerivedClassHasMethod("updateViewCube", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdTvViewCube_1(SwigDirectorMethodupdateViewCube__SWIG_1);
    if (SwigDerivedClassHasMethod("changeLabelProperties", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdTvViewCube_2(SwigDirectorMethodchangeLabelProperties);
    if (SwigDerivedClassHasMethod("initialize", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdTvViewCube_3(SwigDirectorMethodinitialize);
    if (SwigDerivedClassHasMethod("sync", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdTvViewCube_4(SwigDirectorMethodsync);
    if (SwigDerivedClassHasMethod("viewCubeProcessHover", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdTvViewCube_5(SwigDirectorMethodviewCubeProcessHover);
    if (SwigDerivedClassHasMethod("viewCubeProcessClick", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdTvViewCube_6(SwigDirectorMethodviewCubeProcessClick);
    if (SwigDerivedClassHasMethod("onViewResized", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdTvViewCube_7(SwigDirectorMethodonViewResized);
    // The argument order must match the delegate indices 0 to 7 and the matching swigMethodTypes
    // arrays.
    TV_VisualizeTools_GlobalsPINVOKE.OdTvViewCube_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7);
  }

  /// <summary>
  /// Looks up the public or non-public instance method with exactly these parameter types. For a
  /// plain OdTvViewCube the declaring type is OdTvViewCube itself, and IsSubclassOf returns false
  /// for the same type. For a subclass that overrides sync, the declaring type is the subclass, so
  /// the result is true. This runs on every virtual call.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
  System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdTvViewCube));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Entry point for native code calling the managed override. The label pointer is wrapped without
  /// ownership, and managed exceptions are turned into native errors: the three kernel error types
  /// through throw_native_OdError, and anything else as its string text.
  /// </summary>
  private void SwigDirectorMethodupdateViewCube__SWIG_0(IntPtr labels) {
    try {
      updateViewCube(new OdTvViewCube.LabelProperties(labels, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TV_VisualizeTools_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TV_VisualizeTools_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TV_VisualizeTools_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TV_VisualizeTools_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Calls the parameterless override and translates exceptions in the same way.
  /// </summary>
  private void SwigDirectorMethodupdateViewCube__SWIG_1() {
    try {
      updateViewCube();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TV_VisualizeTools_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TV_VisualizeTools_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TV_VisualizeTools_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TV_VisualizeTools_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the native label pointer without ownership before calling the override.
  /// </summary>
  private void SwigDirectorMethodchangeLabelProperties(IntPtr labels) {
    try {
      changeLabelProperties(new OdTvViewCube.LabelProperties(labels, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TV_VisualizeTools_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TV_VisualizeTools_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TV_VisualizeTools_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TV_VisualizeTools_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Calls the managed initialize override, with the same exception translation.
  /// </summary>
  private void SwigDirectorMethodinitialize() {
    try {
      initialize();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TV_VisualizeTools_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TV_VisualizeTools_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TV_VisualizeTools_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TV_VisualizeTools_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Calls the managed sync override, with the same exception translation.
  /// </summary>
  private void SwigDirectorMethodsync() {
    try {
      sync();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TV_VisualizeTools_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TV_VisualizeTools_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TV_VisualizeTools_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TV_VisualizeTools_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Unlike the void callbacks, this returns the override's boolean directly, with no catch blocks
  /// around the call.
  /// </summary>
  private bool SwigDirectorMethodviewCubeProcessHover(int x, int y) {
    return viewCubeProcessHover(x, y);
  }

  /// <summary>
  /// Returns the click override's result directly, in the same way as the hover callback.
  /// </summary>
  private bool SwigDirectorMethodviewCubeProcessClick(int x, int y) {
    return viewCubeProcessClick(x, y);
  }

  /// <summary>
  /// Calls the managed onViewResized override, with the same exception translation.
  /// </summary>
  private void SwigDirectorMethodonViewResized() {
    try {
      onViewResized();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TV_VisualizeTools_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TV_VisualizeTools_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TV_VisualizeTools_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TV_VisualizeTools_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private object locker = new object();

  /// <summary>
  /// The parameter type lists that SwigDerivedClassHasMethod uses to pick the exact overload. The
  /// index of each array matches the delegate and the director callback with the same number.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdTvViewCube.LabelProperties) };
  /// <summary>
  /// The empty list selects the parameterless updateViewCube, while index 0 selects the overload
  /// that takes labels.
  /// </summary>
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(OdTvViewCube.LabelProperties) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  /// <summary>
  /// Two int parameters select the hover and click signatures.
  /// </summary>
  private static Type[] swigMethodTypes5 = new Type[] { typeof(int), typeof(int) };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(int), typeof(int) };
  private static Type[] swigMethodTypes7 = new Type[] {  };

  /// <summary>
  /// These delegate signatures match what native code calls. Label settings arrive as a raw pointer
  /// and are wrapped in the callback.
  /// </summary>
  public delegate void SwigDelegateOdTvViewCube_0(IntPtr labels);
  public delegate void SwigDelegateOdTvViewCube_1();
  public delegate void SwigDelegateOdTvViewCube_2(IntPtr labels);
  public delegate void SwigDelegateOdTvViewCube_3();
  public delegate void SwigDelegateOdTvViewCube_4();
  /// <summary>
  /// The hover and click callbacks return a boolean to native code.
  /// </summary>
  public delegate bool SwigDelegateOdTvViewCube_5(int x, int y);
  public delegate bool SwigDelegateOdTvViewCube_6(int x, int y);
  public delegate void SwigDelegateOdTvViewCube_7();
}

}
