/*
 * Wraps a native export-parameter object so managed code can configure an export through
 * OdTvDwgExportParams, with a nested OdTvMarkupExportParam class for per-markup settings. Each
 * accessor forwards to a matching TV_Visualize_GlobalsPINVOKE function using the stored native
 * handle, then rethrows any error the native side left pending. Both classes pair a HandleRef with
 * an ownership flag. Disposal deletes the native object only when the wrapper owns it, then zeroes
 * the handle so a second disposal does nothing. Markup settings travel as an
 * OdTvMarkupExportParamArray through setExportMarkupParams, and the static getFrom overloads
 * convert between that array and an OdRxObjectPtrArray.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using QUALENIX.Kernel.TD_RootIntegrated;

namespace QUALENIX.Visualize.TV_Visualize {

/** Structure for passing tdwg export parameters.
    <group OdTv_Classes> 
  */
public class OdTvDwgExportParams : OdTvBaseExportParams {
  /// <summary>
  /// Native pointer as this derived type, used for every call in this class. The base class keeps
  /// its own pointer, converted by the upcast call in the constructor.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

	/// <summary>
	/// Adopts an existing native object. When cMemoryOwn is true, this wrapper becomes responsible
	/// for deleting it on disposal; when false, disposal only drops the handle.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
  public OdTvDwgExportParams(IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvDwgExportParams_SWIGUpcast(cPtr), cMemoryOwn) {
    // Kept separate from the pointer given to base, because the base receives the upcast form
    // while this class's native functions expect the unconverted one.
    swigCPtr = new HandleRef(this, cPtr);
  }

	/// <summary>
	/// A null argument yields a zero handle, so native calls get a null pointer instead of the
	/// caller hitting a NullReferenceException.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvDwgExportParams obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock so two concurrent disposals cannot both pass the ownership check and delete
  /// the native object twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag, declared in the base class, is cleared before the delete, so no
          // later path through this method or base.Dispose can delete the same object again.
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvDwgExportParams(swigCPtr);
        }
        // Zeroing the handle makes any further Dispose call skip the native block entirely.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }

      // Called whether or not this class owned the object, so the base wrapper always releases its
      // own state as well.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native object and marks this wrapper as its owner, so disposing it frees the
  /// native memory.
  /// </summary>
  public OdTvDwgExportParams() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvDwgExportParams(), true) {
    // The native layer records errors instead of throwing across the boundary. This check,
    // repeated after every native call in the file, turns a recorded error into a managed
    // exception at the call that caused it.
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Links the native object to this managed instance through the director connection. It runs
    // after the pending-error check, so it never sees a failed construction.
    SwigDirectorConnect();
    // Registers this instance with DelegateHolder once the director connection exists.
    DelegateHolder.OnHoldSwigDirectorDelegates<OdTvDwgExportParams>(this);
    MemoryManager mgr = MemoryManager.GetMemoryManager();
    mgr.GetCurrentTransaction();
  }

  /// <summary>
  /// The view id is passed as a native pointer via getCPtr; the stored setting lives in the native
  /// object, not in this wrapper.
  /// </summary>
  public void setView(OdTvGsViewId viewId) {
    TV_Visualize_GlobalsPINVOKE.OdTvDwgExportParams_setView(swigCPtr, OdTvGsViewId.getCPtr(viewId));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdTvGsViewId getView() {
      // The returned id wrapper is constructed with ownership true, so it is responsible for the
      // native value it receives.
      OdTvGsViewId ret = new OdTvGsViewId(TV_Visualize_GlobalsPINVOKE.OdTvDwgExportParams_getView(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the model used for export; like the other setters, it only forwards the pointer and
  /// checks for a pending native error.
  /// </summary>
  public void setModel(OdTvModelId modelId) {
    TV_Visualize_GlobalsPINVOKE.OdTvDwgExportParams_setModel(swigCPtr, OdTvModelId.getCPtr(modelId));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdTvModelId getModel() {
      OdTvModelId ret = new OdTvModelId(TV_Visualize_GlobalsPINVOKE.OdTvDwgExportParams_getModel(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the export device, passed by native pointer like the view and model ids.
  /// </summary>
  public void setDevice(OdTvGsDeviceId deviceId) {
    TV_Visualize_GlobalsPINVOKE.OdTvDwgExportParams_setDevice(swigCPtr, OdTvGsDeviceId.getCPtr(deviceId));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdTvGsDeviceId getDevice() {
      OdTvGsDeviceId ret = new OdTvGsDeviceId(TV_Visualize_GlobalsPINVOKE.OdTvDwgExportParams_getDevice(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setConvertNurbsToSpline(bool bValue) {
    TV_Visualize_GlobalsPINVOKE.OdTvDwgExportParams_setConvertNurbsToSpline(swigCPtr, bValue);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Hands the whole markup array to the native object. Build each element with
  /// OdTvMarkupExportParam before calling this.
  /// </summary>
  public void setExportMarkupParams(OdTvMarkupExportParamArray exportParams) {
    TV_Visualize_GlobalsPINVOKE.OdTvDwgExportParams_setExportMarkupParams(swigCPtr, OdTvMarkupExportParamArray.getCPtr(exportParams));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getConvertNurbsToSpline() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvDwgExportParams_getConvertNurbsToSpline(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setExportToDxf(bool bValue) {
    TV_Visualize_GlobalsPINVOKE.OdTvDwgExportParams_setExportToDxf(swigCPtr, bValue);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getExportToDxf() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvDwgExportParams_getExportToDxf(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the id getters, this wraps the native array with ownership false, so disposing the
  /// returned wrapper does not delete the array it points at.
  /// </summary>
  public OdTvMarkupExportParamArray getExportMarkupParam() {
    OdTvMarkupExportParamArray ret = new OdTvMarkupExportParamArray(TV_Visualize_GlobalsPINVOKE.OdTvDwgExportParams_getExportMarkupParam__SWIG_0(swigCPtr), false);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setExportBrepAsBrep(bool bExportBrepAsBrep) {
    TV_Visualize_GlobalsPINVOKE.OdTvDwgExportParams_setExportBrepAsBrep(swigCPtr, bExportBrepAsBrep);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getExportBrepAsBrep() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvDwgExportParams_getExportBrepAsBrep(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setMaterialToBeGlobal(OdTvMaterialId materialId) {
    TV_Visualize_GlobalsPINVOKE.OdTvDwgExportParams_setMaterialToBeGlobal(swigCPtr, OdTvMaterialId.getCPtr(materialId));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdTvMaterialId getMaterialToBeGlobal() {
      OdTvMaterialId ret = new OdTvMaterialId(TV_Visualize_GlobalsPINVOKE.OdTvDwgExportParams_getMaterialToBeGlobal(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum goes across as its int value; the getter below casts the int straight back.
  /// </summary>
  public void setOutputVersion(OdTvDwgExportParams_AcadVersion version) {
    TV_Visualize_GlobalsPINVOKE.OdTvDwgExportParams_setOutputVersion(swigCPtr, (int)version);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdTvDwgExportParams_AcadVersion getOutputVersion() {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvDwgExportParams_getOutputVersion(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // A C# enum cast does not validate, so an int with no named member comes back as an unnamed
    // enum value rather than throwing.
    return (OdTvDwgExportParams_AcadVersion)ret;
  }

  /// <summary>
  /// These paired boolean setters and getters each store one flag in the native object and read it
  /// back without conversion.
  /// </summary>
  public void setSaveNativeEntityHandles(bool bSaveNativeHandle) {
    TV_Visualize_GlobalsPINVOKE.OdTvDwgExportParams_setSaveNativeEntityHandles(swigCPtr, bSaveNativeHandle);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getSaveNativeEntityHandles() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvDwgExportParams_getSaveNativeEntityHandles(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setExportDbPoints(bool bExportDbPoints) {
    TV_Visualize_GlobalsPINVOKE.OdTvDwgExportParams_setExportDbPoints(swigCPtr, bExportDbPoints);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getExportDbPoints() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvDwgExportParams_getExportDbPoints(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setExportIn2d(bool bExportIn2d) {
    TV_Visualize_GlobalsPINVOKE.OdTvDwgExportParams_setExportIn2d(swigCPtr, bExportIn2d);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getExportIn2d() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvDwgExportParams_getExportIn2d(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setExportBlackAsIndex(bool bExportBlackAsIndex) {
    TV_Visualize_GlobalsPINVOKE.OdTvDwgExportParams_setExportBlackAsIndex(swigCPtr, bExportBlackAsIndex);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getExportBlackAsIndex() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvDwgExportParams_getExportBlackAsIndex(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Called only from the public constructor, after the native object exists and its handle is
  /// stored.
  /// </summary>
  private void SwigDirectorConnect() {
    TV_Visualize_GlobalsPINVOKE.OdTvDwgExportParams_director_connect(swigCPtr);
  }

  /** Parameters of markups to export, used to describe non-standard marker properties.
      <group OdTv_Classes> 
    */
  public class OdTvMarkupExportParam : System.IDisposable {
    /// <summary>
    /// Handle and ownership flag play the same roles as in the outer class, but this nested class
    /// is not derived from it and manages its own lifetime.
    /// </summary>
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
    private object locker = new object();

    /// <summary>
    /// When cMemoryOwn is false, disposing this wrapper leaves the native object alive.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public OdTvMarkupExportParam(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public static HandleRef getCPtr(OdTvMarkupExportParam obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// The finalizer passes false; the native delete still happens if this wrapper owns the object
    /// and Dispose was never called.
    /// </summary>
    ~OdTvMarkupExportParam() {
      Dispose(false);
    }

    /// <summary>
    /// Explicit disposal frees native memory at once and suppresses the finalizer, since nothing is
    /// left for it to do.
    /// </summary>
    public void Dispose() {
      Dispose(true);
      System.GC.SuppressFinalize(this);
    }

    /// <summary>
    /// The same guarded pattern as the outer class: the flag is cleared before the delete and the
    /// handle is zeroed, so repeated calls are no-ops.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            TV_Visualize_GlobalsPINVOKE.delete_OdTvDwgExportParams_OdTvMarkupExportParam(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

      /// <summary>
      /// Read and write go straight to the native field on every access, with no managed copy
      /// cached.
      /// </summary>
      public ulong m_markupHandle {
    set {
      TV_Visualize_GlobalsPINVOKE.OdTvDwgExportParams_OdTvMarkupExportParam_m_markupHandle_set(swigCPtr, value);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      ulong ret = TV_Visualize_GlobalsPINVOKE.OdTvDwgExportParams_OdTvMarkupExportParam_m_markupHandle_get(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
    
      /// <summary>
      /// The setter passes the point's native pointer to be stored in the native field.
      /// </summary>
      public OdGePoint3d m_pos {
    set {
      TV_Visualize_GlobalsPINVOKE.OdTvDwgExportParams_OdTvMarkupExportParam_m_pos_set(swigCPtr, OdGePoint3d.getCPtr(value));
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = TV_Visualize_GlobalsPINVOKE.OdTvDwgExportParams_OdTvMarkupExportParam_m_pos_get(swigCPtr);
      // The getter wraps the native field without ownership, so disposing the returned point does
      // not free it. A zero pointer from native code becomes null.
      OdGePoint3d ret = (cPtr == IntPtr.Zero) ? null : new OdGePoint3d(cPtr, false);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
    
      public OdGePoint3d m_target {
    set {
      TV_Visualize_GlobalsPINVOKE.OdTvDwgExportParams_OdTvMarkupExportParam_m_target_set(swigCPtr, OdGePoint3d.getCPtr(value));
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = TV_Visualize_GlobalsPINVOKE.OdTvDwgExportParams_OdTvMarkupExportParam_m_target_get(swigCPtr);
      // Same rule as m_pos: the wrapper does not own the field's memory, and a zero pointer yields
      // null.
      OdGePoint3d ret = (cPtr == IntPtr.Zero) ? null : new OdGePoint3d(cPtr, false);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
    
      public OdGeVector3d m_up {
    set {
      TV_Visualize_GlobalsPINVOKE.OdTvDwgExportParams_OdTvMarkupExportParam_m_up_set(swigCPtr, OdGeVector3d.getCPtr(value));
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = TV_Visualize_GlobalsPINVOKE.OdTvDwgExportParams_OdTvMarkupExportParam_m_up_get(swigCPtr);
      // The vector getter follows the same no-ownership, null-on-zero rule as the two point
      // fields.
      OdGeVector3d ret = (cPtr == IntPtr.Zero) ? null : new OdGeVector3d(cPtr, false);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
    
      /// <summary>
      /// Enum value crosses as an int and is cast back on read without validation.
      /// </summary>
      public OdTvGsView_Projection m_proj {
    set {
      TV_Visualize_GlobalsPINVOKE.OdTvDwgExportParams_OdTvMarkupExportParam_m_proj_set(swigCPtr, (int)value);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = TV_Visualize_GlobalsPINVOKE.OdTvDwgExportParams_OdTvMarkupExportParam_m_proj_get(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (OdTvGsView_Projection)ret;
    } 
  }
    
      /// <summary>
      /// Same int round-trip as m_proj, here for the render mode.
      /// </summary>
      public OdTvGsView_RenderMode m_mode {
    set {
      TV_Visualize_GlobalsPINVOKE.OdTvDwgExportParams_OdTvMarkupExportParam_m_mode_set(swigCPtr, (int)value);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = TV_Visualize_GlobalsPINVOKE.OdTvDwgExportParams_OdTvMarkupExportParam_m_mode_get(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (OdTvGsView_RenderMode)ret;
    } 
  }
    
      /// <summary>
      /// Width and height are plain doubles forwarded unchanged in both directions.
      /// </summary>
      public double m_width {
    set {
      TV_Visualize_GlobalsPINVOKE.OdTvDwgExportParams_OdTvMarkupExportParam_m_width_set(swigCPtr, value);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = TV_Visualize_GlobalsPINVOKE.OdTvDwgExportParams_OdTvMarkupExportParam_m_width_get(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
    
      public double m_height {
    set {
      TV_Visualize_GlobalsPINVOKE.OdTvDwgExportParams_OdTvMarkupExportParam_m_height_set(swigCPtr, value);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = TV_Visualize_GlobalsPINVOKE.OdTvDwgExportParams_OdTvMarkupExportParam_m_height_get(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
    
      /// <summary>
      /// The string fields are marshalled by value on each get and set, so a returned string never
      /// reflects later changes to the native field.
      /// </summary>
      public string m_firstName {
    set {
      TV_Visualize_GlobalsPINVOKE.OdTvDwgExportParams_OdTvMarkupExportParam_m_firstName_set(swigCPtr, value);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = TV_Visualize_GlobalsPINVOKE.OdTvDwgExportParams_OdTvMarkupExportParam_m_firstName_get(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
    
      public string m_lastName {
    set {
      TV_Visualize_GlobalsPINVOKE.OdTvDwgExportParams_OdTvMarkupExportParam_m_lastName_set(swigCPtr, value);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = TV_Visualize_GlobalsPINVOKE.OdTvDwgExportParams_OdTvMarkupExportParam_m_lastName_get(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
    
      public string m_userName {
    set {
      TV_Visualize_GlobalsPINVOKE.OdTvDwgExportParams_OdTvMarkupExportParam_m_userName_set(swigCPtr, value);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = TV_Visualize_GlobalsPINVOKE.OdTvDwgExportParams_OdTvMarkupExportParam_m_userName_get(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
    
      public string m_oxygenId {
    set {
      TV_Visualize_GlobalsPINVOKE.OdTvDwgExportParams_OdTvMarkupExportParam_m_oxygenId_set(swigCPtr, value);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = TV_Visualize_GlobalsPINVOKE.OdTvDwgExportParams_OdTvMarkupExportParam_m_oxygenId_get(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
    

    /**
      <param name="pBuf"> A SWIG parameter.</param>
     */
    public void write(ref OdStreamBuf pBuf) {
      // A null stream becomes a zero pointer. The initial value is saved so the finally block can
      // tell whether native code replaced the pointer.
      IntPtr pBufInt = (pBuf == null) ? IntPtr.Zero : OdStreamBuf.getCPtr(pBuf).Handle;
      IntPtr pBufIntInitial = pBufInt;
      try
      {
        TV_Visualize_GlobalsPINVOKE.OdTvDwgExportParams_OdTvMarkupExportParam_write(swigCPtr, ref pBufInt);
        if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      }
      finally
      {
        // Runs even when the pending-error check throws, so pBuf matches the native pointer. Zero
        // means null; a different pointer is wrapped as a new OdStreamBuf; an unchanged pointer
        // leaves the caller's object as is.
        if (pBufInt == IntPtr.Zero)
          pBuf = null;
        else if (pBufInt != pBufIntInitial)
          pBuf = Helpers.GetRXObject<OdStreamBuf>(pBufInt, true, true);
      }
    }

    /**
      <param name="pBuf"> A SWIG parameter.</param>
     */
    public void read(ref OdStreamBuf pBuf) {
      // The same by-reference pointer handling as write, so the caller's stream reference follows
      // any replacement made during the native read.
      IntPtr pBufInt = (pBuf == null) ? IntPtr.Zero : OdStreamBuf.getCPtr(pBuf).Handle;
      IntPtr pBufIntInitial = pBufInt;
      try
      {
        TV_Visualize_GlobalsPINVOKE.OdTvDwgExportParams_OdTvMarkupExportParam_read(swigCPtr, ref pBufInt);
        if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      }
      finally
      {
        // Keeps the caller's OdStreamBuf reference in step with the native pointer after reading,
        // whether or not an error was raised.
        if (pBufInt == IntPtr.Zero)
          pBuf = null;
        else if (pBufInt != pBufIntInitial)
          pBuf = Helpers.GetRXObject<OdStreamBuf>(pBufInt, true, true);
      }
    }

    /**
      <param name="markupsParam"> A SWIG parameter.</param>
     */
    public static OdRxObjectPtrArray getFrom(OdTvMarkupExportParamArray markupsParam) {
      // Converts a typed markup array into an OdRxObjectPtrArray, with the result built through
      // Helpers.GetObject.
      OdRxObjectPtrArray ret = Helpers.GetObject<OdRxObjectPtrArray>(TV_Visualize_GlobalsPINVOKE.OdTvDwgExportParams_OdTvMarkupExportParam_getFrom__SWIG_0(OdTvMarkupExportParamArray.getCPtr(markupsParam)), true, true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /**
      <param name="rxParamArr"> A SWIG parameter.</param>
     */
    public static OdTvMarkupExportParamArray getFrom(OdRxObjectPtrArray rxParamArr) {
      // The reverse conversion. The resulting typed array is wrapped with ownership true, so the
      // caller is responsible for disposing it.
      OdTvMarkupExportParamArray ret = new OdTvMarkupExportParamArray(TV_Visualize_GlobalsPINVOKE.OdTvDwgExportParams_OdTvMarkupExportParam_getFrom__SWIG_1(OdRxObjectPtrArray.getCPtr(rxParamArr).Handle), true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Creates a fresh native markup parameter owned by this wrapper, to be filled through the
    /// properties above and placed in an array for setExportMarkupParams.
    /// </summary>
    public OdTvMarkupExportParam() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvDwgExportParams_OdTvMarkupExportParam(), true) {
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

  }

}

}
