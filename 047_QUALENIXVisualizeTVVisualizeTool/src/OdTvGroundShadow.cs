/*
 * Wraps a native ground-shadow object in a managed handle and forwards every call through
 * TV_VisualizeTools_GlobalsPINVOKE. The outer class and its nested Options each pair a HandleRef
 * with an ownership flag. Dispose or the finalizer deletes the native object only when that flag
 * is set, then zeroes the handle. Each forwarded call checks SWIGPendingException afterwards and
 * rethrows any error raised on the native side. Options obtained from options() do not own their
 * native memory, while those built with new Options() do.
 */
namespace QUALENIX.Visualize.TV_VisualizeTools {
using System;
using System.Runtime.InteropServices;

public class OdTvGroundShadow : IDisposable {
  /// <summary>
  /// When true, Dispose deletes the native object; it is cleared before the delete so a second
  /// Dispose or the finalizer cannot delete it again.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Native pointer for this wrapper; HandleRef keeps the wrapper reachable during each native
  /// call. It becomes IntPtr.Zero once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvGroundShadow(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvGroundShadow obj) {
    // A null wrapper maps to a zero handle, so the native function receives a null pointer instead
    // of this method throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path passes false; only the native object is released here.
  /// </summary>
  ~OdTvGroundShadow() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Native memory is already released, so the finalizer has nothing left to do.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serializes Dispose calls, and the zero-handle check makes repeated calls a no-op; a
    // non-owning wrapper just drops its pointer without deleting.
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_VisualizeTools_GlobalsPINVOKE.delete_OdTvGroundShadow(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Allocates a new native object owned by this wrapper, then checks for a native error before
  /// connecting callbacks and registering with DelegateHolder.
  /// </summary>
  public OdTvGroundShadow() : this(TV_VisualizeTools_GlobalsPINVOKE.new_OdTvGroundShadow(), true) {
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Links native callbacks to this managed instance; it needs the handle already set, which the
    // chained constructor guarantees.
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdTvGroundShadow>(this);
    // The returned transaction is discarded; only the call itself matters here.
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Each property reads or writes one native field directly, with no managed copy, so a change is
  /// visible on the native side at once.
  /// </summary>
  public class Options : IDisposable {
    protected bool swigCMemOwn;
    private HandleRef swigCPtr;
    private object locker = new object();

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public Options(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(OdTvGroundShadow.Options obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~Options() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock (this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            // Uses the Options-specific delete entry, not the one for the outer class.
            TV_VisualizeTools_GlobalsPINVOKE.delete_OdTvGroundShadow_Options(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    public double m_groundOffset {
      set {
        // The pending-exception check after each setter and getter turns a native error for that
        // field into a managed exception.
        TV_VisualizeTools_GlobalsPINVOKE.OdTvGroundShadow_Options_m_groundOffset_set(swigCPtr, value);
        if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        double ret = TV_VisualizeTools_GlobalsPINVOKE.OdTvGroundShadow_Options_m_groundOffset_get(swigCPtr);
        if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public double m_ligthOffset {
      set {
        TV_VisualizeTools_GlobalsPINVOKE.OdTvGroundShadow_Options_m_ligthOffset_set(swigCPtr, value);
        if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        double ret = TV_VisualizeTools_GlobalsPINVOKE.OdTvGroundShadow_Options_m_ligthOffset_get(swigCPtr);
        if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public double m_diagMult {
      set {
        TV_VisualizeTools_GlobalsPINVOKE.OdTvGroundShadow_Options_m_diagMult_set(swigCPtr, value);
        if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        double ret = TV_VisualizeTools_GlobalsPINVOKE.OdTvGroundShadow_Options_m_diagMult_get(swigCPtr);
        if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public double m_lightIntensity {
      set {
        TV_VisualizeTools_GlobalsPINVOKE.OdTvGroundShadow_Options_m_lightIntensity_set(swigCPtr, value);
        if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        double ret = TV_VisualizeTools_GlobalsPINVOKE.OdTvGroundShadow_Options_m_lightIntensity_get(swigCPtr);
        if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Creates standalone options that this wrapper owns and deletes, unlike the non-owning ones
    /// returned by options().
    /// </summary>
    public Options() : this(TV_VisualizeTools_GlobalsPINVOKE.new_OdTvGroundShadow_Options(), true) {
      if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

  }

  public bool add(QUALENIX.Visualize.TV_Visualize.OdTvModelId modelId, QUALENIX.Visualize.TV_Visualize.OdTvGsViewId viewId, OdTvGroundShadow_AxisPlane groundPlane, double shadowOpacityEffect) {
    // Null model or view ids become zero pointers through getCPtr; the plane enum is passed as its
    // int value.
    bool ret = TV_VisualizeTools_GlobalsPINVOKE.OdTvGroundShadow_add__SWIG_0(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvModelId.getCPtr(modelId), QUALENIX.Visualize.TV_Visualize.OdTvGsViewId.getCPtr(viewId), (int)groundPlane, shadowOpacityEffect);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool add(QUALENIX.Visualize.TV_Visualize.OdArray_OdTvModelId_OdObjectsAllocator models, QUALENIX.Visualize.TV_Visualize.OdTvGsViewId viewId, OdTvGroundShadow_AxisPlane groundPlane, double shadowOpacityEffect) {
    // Same as the single-model overload, but the whole native array of model ids is passed in one
    // call.
    bool ret = TV_VisualizeTools_GlobalsPINVOKE.OdTvGroundShadow_add__SWIG_1(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdArray_OdTvModelId_OdObjectsAllocator.getCPtr(models), QUALENIX.Visualize.TV_Visualize.OdTvGsViewId.getCPtr(viewId), (int)groundPlane, shadowOpacityEffect);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void remove() {
    TV_VisualizeTools_GlobalsPINVOKE.OdTvGroundShadow_remove(swigCPtr);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdTvGroundShadow.Options options() {
    // Built with ownership false: disposing the returned wrapper never deletes the native options.
    // Each call creates a new wrapper.
    OdTvGroundShadow.Options ret = new OdTvGroundShadow.Options(TV_VisualizeTools_GlobalsPINVOKE.OdTvGroundShadow_options__SWIG_0(swigCPtr), false);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isAdded() {
    bool ret = TV_VisualizeTools_GlobalsPINVOKE.OdTvGroundShadow_isAdded(swigCPtr);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isViewAllowGroundShadow(QUALENIX.Visualize.TV_Visualize.OdTvGsViewId viewId, out byte iRes) {
    // The byte written to iRes has the same type as the iRes argument that fixViewForGroundShadow
    // takes.
    bool ret = TV_VisualizeTools_GlobalsPINVOKE.OdTvGroundShadow_isViewAllowGroundShadow(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvGsViewId.getCPtr(viewId), out iRes);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool fixViewForGroundShadow(QUALENIX.Visualize.TV_Visualize.OdTvGsViewId viewId, byte iRes, bool bPermanent) {
    bool ret = TV_VisualizeTools_GlobalsPINVOKE.OdTvGroundShadow_fixViewForGroundShadow__SWIG_0(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvGsViewId.getCPtr(viewId), iRes, bPermanent);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool fixViewForGroundShadow(QUALENIX.Visualize.TV_Visualize.OdTvGsViewId viewId, byte iRes) {
    // Calls a separate native entry from the three-argument overload, so how bPermanent is treated
    // when omitted is left to native code.
    bool ret = TV_VisualizeTools_GlobalsPINVOKE.OdTvGroundShadow_fixViewForGroundShadow__SWIG_1(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvGsViewId.getCPtr(viewId), iRes);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Called only from the public constructor, after the native object exists; wrappers built from a
  /// raw pointer are not connected.
  /// </summary>
  private void SwigDirectorConnect() {
    TV_VisualizeTools_GlobalsPINVOKE.OdTvGroundShadow_director_connect(swigCPtr);
  }

}

}
