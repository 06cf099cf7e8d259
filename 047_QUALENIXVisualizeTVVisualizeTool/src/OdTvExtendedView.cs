/*
 * Wraps a native extended-view object behind a managed class so callers can drive camera
 * operations (view type, orbit, roll, zoom), the coordinate-system marker, the view cube, render
 * mode, visual style and animation from C#. Each public method passes the held native pointer to a
 * P/Invoke entry point and then rethrows any exception the native side left pending. The class
 * also works as a director: the constructor finds out, by reflection, which virtual methods a
 * subclass overrides and hands matching callback delegates to native code. Native code can then
 * call those overrides. When a subclass overrides a method, the managed entry point switches to a
 * separate native path, so that a base call from the override does not loop back into it.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Visualize.TV_VisualizeTools {

/// <summary>
/// Disposable wrapper around one native view object. Subclass it and override its virtual methods
/// to have native code call your C# code in place of the built-in behaviour.
/// </summary>
public class OdTvExtendedView : global::System.IDisposable {
  /// <summary>
  /// Handle to the native object. Dispose sets it to a zero handle, and a zero handle marks the
  /// wrapper as released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object on dispose. Wrappers built with false
  /// only borrow the pointer.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Callback delegates handed to native code, one per overridable overload and matching
  /// swigMethodTypes with the same index. Each stays null unless a subclass overrides that
  /// overload. Keeping them in fields holds them alive for as long as this object lives, because
  /// native code keeps only the function pointers.
  /// </summary>
  private SwigDelegateOdTvExtendedView_0 swigDelegate0;
  private SwigDelegateOdTvExtendedView_1 swigDelegate1;
  private SwigDelegateOdTvExtendedView_2 swigDelegate2;
  private SwigDelegateOdTvExtendedView_3 swigDelegate3;
  private SwigDelegateOdTvExtendedView_4 swigDelegate4;
  private SwigDelegateOdTvExtendedView_5 swigDelegate5;
  private SwigDelegateOdTvExtendedView_6 swigDelegate6;
  private SwigDelegateOdTvExtendedView_7 swigDelegate7;
  private SwigDelegateOdTvExtendedView_8 swigDelegate8;
  private SwigDelegateOdTvExtendedView_9 swigDelegate9;
  private SwigDelegateOdTvExtendedView_10 swigDelegate10;
  private SwigDelegateOdTvExtendedView_11 swigDelegate11;
  private SwigDelegateOdTvExtendedView_12 swigDelegate12;
  private SwigDelegateOdTvExtendedView_13 swigDelegate13;
  private SwigDelegateOdTvExtendedView_14 swigDelegate14;
  private SwigDelegateOdTvExtendedView_15 swigDelegate15;
  private SwigDelegateOdTvExtendedView_16 swigDelegate16;
  private SwigDelegateOdTvExtendedView_17 swigDelegate17;
  private SwigDelegateOdTvExtendedView_18 swigDelegate18;
  private SwigDelegateOdTvExtendedView_19 swigDelegate19;
  private SwigDelegateOdTvExtendedView_20 swigDelegate20;
  private SwigDelegateOdTvExtendedView_21 swigDelegate21;
  private SwigDelegateOdTvExtendedView_22 swigDelegate22;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. cMemoryOwn decides whether Dispose deletes it. This overload
  /// does not connect director callbacks, so overrides in a subclass created this way are not
  /// called from native code.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvExtendedView(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvExtendedView obj) {
    // A null wrapper maps to a zero handle, so a null argument reaches native code as a null
    // pointer and not as a NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

//C# destructor
~OdTvExtendedView() {
  // The finalizer passes false. The shown Dispose(bool) does the same work either way, so an
  // undisposed owning wrapper still frees its native object when it is collected.
  Dispose(false);
}

/// <summary>
/// The C# Dispose pattern 
/// </summary>
  public void Dispose() {
    // Frees the native object now. Later calls do nothing, because the handle is already zero.
    Dispose(true);
    // The native object is already released at this point, so the finalizer would have nothing
    // left to do.
    global::System.GC.SuppressFinalize(this);
  }

/// <summary>
/// C# destructor for OdTvExtendedView object
/// </summary>
  protected virtual void Dispose(bool disposing) {
    // The lock stops a Dispose call and the finalizer, or two Dispose calls on different threads,
    // from both passing the zero-handle check and deleting the native object twice.
    lock(this) {
      // A zero handle means the wrapper was already disposed or never held an object. In that case
      // nothing is deleted.
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The flag is cleared before the native delete. If delete_OdTvExtendedView throws, a later
        // Dispose will not try to delete the same object again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Runs only for owning wrappers, such as those made by the view-id constructor. Borrowed
          // pointers are only forgotten, never deleted.
          TV_VisualizeTools_GlobalsPINVOKE.delete_OdTvExtendedView(swigCPtr);
        }
        // Resetting the handle makes every later native call on this wrapper pass a null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates a new native view bound to viewId and owns it, since the chained constructor gets
  /// true. The order of steps matters: the native object must exist before callbacks can be
  /// connected to its pointer.
  /// </summary>
  public OdTvExtendedView(QUALENIX.Visualize.TV_Visualize.OdTvGsViewId viewId) : this(TV_VisualizeTools_GlobalsPINVOKE.new_OdTvExtendedView(QUALENIX.Visualize.TV_Visualize.OdTvGsViewId.getCPtr(viewId)), true) {
    // A native failure during construction shows up here as a managed exception before any
    // callbacks are connected.
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // SwigDirectorConnect registers a delegate for each overridden overload. The object is then
    // handed to a delegate holder outside this class, which keeps it reachable while native code
    // may still call back into it.
    SwigDirectorConnect();QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    // The result of this call is discarded. Only its side effect on the memory manager's current
    // transaction is kept.
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Returns the id of the view this object controls, as a new wrapper.
  /// </summary>
  public QUALENIX.Visualize.TV_Visualize.OdTvGsViewId getViewId() {
    // The wrapper is built with true, so the returned id owns the native copy it got and frees it
    // when it is disposed.
    QUALENIX.Visualize.TV_Visualize.OdTvGsViewId ret = new QUALENIX.Visualize.TV_Visualize.OdTvGsViewId(TV_VisualizeTools_GlobalsPINVOKE.OdTvExtendedView_getViewId(swigCPtr), true);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overridable. If a subclass overrides this exact overload, the explicit native entry point is
  /// used, so a base.setViewType call from the override runs the built-in code and is not sent back
  /// to the override. Example: a subclass overriding only setViewType(type) still takes the plain
  /// path here, because swigMethodTypes0 looks up the two-argument overload.
  /// </summary>
  public virtual void setViewType(OdTvExtendedView_e3DViewType type, bool zoomToExtents) {
    // Runs a reflection lookup on every call, not just once at construction.
    if (SwigDerivedClassHasMethod("setViewType", swigMethodTypes0))
      TV_VisualizeTools_GlobalsPINVOKE.OdTvExtendedView_setViewTypeSwigExplicitOdTvExtendedView__SWIG_0(swigCPtr, (int)type, zoomToExtents);
    else
      TV_VisualizeTools_GlobalsPINVOKE.OdTvExtendedView_setViewType__SWIG_0(swigCPtr, (int)type, zoomToExtents);
    // Every native call in this class is followed by this check. An error the native side records
    // during the call is thrown here as a managed exception, after the call has returned.
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// One-argument form. It calls its own native entry point, so whatever the native side does with
  /// zoom-to-extents in this case is decided there and not in this method.
  /// </summary>
  public virtual void setViewType(OdTvExtendedView_e3DViewType type) {
    if (SwigDerivedClassHasMethod("setViewType", swigMethodTypes1))
      TV_VisualizeTools_GlobalsPINVOKE.OdTvExtendedView_setViewTypeSwigExplicitOdTvExtendedView__SWIG_1(swigCPtr, (int)type);
    else
      TV_VisualizeTools_GlobalsPINVOKE.OdTvExtendedView_setViewType__SWIG_1(swigCPtr, (int)type);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Not virtual, so subclasses cannot change what native code or callers read back. The value
  /// comes straight from the native object.
  /// </summary>
  public OdTvExtendedView_e3DViewType getViewType() {
    int ret = TV_VisualizeTools_GlobalsPINVOKE.OdTvExtendedView_getViewType(swigCPtr);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // The native value comes back as int and is cast to the enum without a range check. A value
    // with no named member still comes back as a numeric enum value.
    return (OdTvExtendedView_e3DViewType)ret;
  }

  /// <summary>
  /// Sets the camera from position, target and up vector, field size and projection type. The
  /// geometry arguments are passed as native pointers to their wrappers, so a null argument becomes
  /// a null pointer for native code.
  /// </summary>
  public virtual void setView(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d position, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d target, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d upVector, double fieldWidth, double fieldHeight, QUALENIX.Visualize.TV_Visualize.OdTvGsView_Projection projectionType) {
    if (SwigDerivedClassHasMethod("setView", swigMethodTypes2))
      TV_VisualizeTools_GlobalsPINVOKE.OdTvExtendedView_setViewSwigExplicitOdTvExtendedView__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(position), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(target), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(upVector), fieldWidth, fieldHeight, (int)projectionType);
    else
      TV_VisualizeTools_GlobalsPINVOKE.OdTvExtendedView_setView__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(position), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(target), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(upVector), fieldWidth, fieldHeight, (int)projectionType);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the six-argument form without a projection type. Each form checks for an override of
  /// its own signature only.
  /// </summary>
  public virtual void setView(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d position, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d target, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d upVector, double fieldWidth, double fieldHeight) {
    if (SwigDerivedClassHasMethod("setView", swigMethodTypes3))
      TV_VisualizeTools_GlobalsPINVOKE.OdTvExtendedView_setViewSwigExplicitOdTvExtendedView__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(position), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(target), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(upVector), fieldWidth, fieldHeight);
    else
      TV_VisualizeTools_GlobalsPINVOKE.OdTvExtendedView_setView__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(position), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(target), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(upVector), fieldWidth, fieldHeight);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Rolls the view by rollAngle around pt. Native callbacks into an override of this overload may
  /// pass null for pt; see the matching director method.
  /// </summary>
  public virtual void roll(double rollAngle, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d pt) {
    if (SwigDerivedClassHasMethod("roll", swigMethodTypes4))
      TV_VisualizeTools_GlobalsPINVOKE.OdTvExtendedView_rollSwigExplicitOdTvExtendedView__SWIG_0(swigCPtr, rollAngle, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pt));
    else
      TV_VisualizeTools_GlobalsPINVOKE.OdTvExtendedView_roll__SWIG_0(swigCPtr, rollAngle, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pt));
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Roll without a point. It goes to its own native entry point and its own override check.
  /// </summary>
  public virtual void roll(double rollAngle) {
    if (SwigDerivedClassHasMethod("roll", swigMethodTypes5))
      TV_VisualizeTools_GlobalsPINVOKE.OdTvExtendedView_rollSwigExplicitOdTvExtendedView__SWIG_1(swigCPtr, rollAngle);
    else
      TV_VisualizeTools_GlobalsPINVOKE.OdTvExtendedView_roll__SWIG_1(swigCPtr, rollAngle);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Orbits by xOrbit and yOrbit around pt. As with roll, a callback from native code can give an
  /// override a null pt.
  /// </summary>
  public virtual void orbit(double xOrbit, double yOrbit, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d pt) {
    if (SwigDerivedClassHasMethod("orbit", swigMethodTypes6))
      TV_VisualizeTools_GlobalsPINVOKE.OdTvExtendedView_orbitSwigExplicitOdTvExtendedView__SWIG_0(swigCPtr, xOrbit, yOrbit, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pt));
    else
      TV_VisualizeTools_GlobalsPINVOKE.OdTvExtendedView_orbit__SWIG_0(swigCPtr, xOrbit, yOrbit, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pt));
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Two-argument orbit with its own native entry point and override check.
  /// </summary>
  public virtual void orbit(double xOrbit, double yOrbit) {
    if (SwigDerivedClassHasMethod("orbit", swigMethodTypes7))
      TV_VisualizeTools_GlobalsPINVOKE.OdTvExtendedView_orbitSwigExplicitOdTvExtendedView__SWIG_1(swigCPtr, xOrbit, yOrbit);
    else
      TV_VisualizeTools_GlobalsPINVOKE.OdTvExtendedView_orbit__SWIG_1(swigCPtr, xOrbit, yOrbit);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Parameterless zoom to extents. Its override check uses the empty type array swigMethodTypes8.
  /// </summary>
  public virtual void zoomToExtents() {
    if (SwigDerivedClassHasMethod("zoomToExtents", swigMethodTypes8))
      TV_VisualizeTools_GlobalsPINVOKE.OdTvExtendedView_zoomToExtentsSwigExplicitOdTvExtendedView__SWIG_0(swigCPtr);
    else
      TV_VisualizeTools_GlobalsPINVOKE.OdTvExtendedView_zoomToExtents__SWIG_0(swigCPtr);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Zooms to the box given by minPt and maxPt. Both points are passed as native pointers.
  /// </summary>
  public virtual void zoomToExtents(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d minPt, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d maxPt) {
    if (SwigDerivedClassHasMethod("zoomToExtents", swigMethodTypes9))
      TV_VisualizeTools_GlobalsPINVOKE.OdTvExtendedView_zoomToExtentsSwigExplicitOdTvExtendedView__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(minPt), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(maxPt));
    else
      TV_VisualizeTools_GlobalsPINVOKE.OdTvExtendedView_zoomToExtents__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(minPt), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(maxPt));
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overridable zoom in, dispatched the same way as the other virtual methods.
  /// </summary>
  public virtual void zoomIn() {
    if (SwigDerivedClassHasMethod("zoomIn", swigMethodTypes10))
      TV_VisualizeTools_GlobalsPINVOKE.OdTvExtendedView_zoomInSwigExplicitOdTvExtendedView(swigCPtr);
    else
      TV_VisualizeTools_GlobalsPINVOKE.OdTvExtendedView_zoomIn(swigCPtr);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overridable zoom out, dispatched the same way as zoomIn.
  /// </summary>
  public virtual void zoomOut() {
    if (SwigDerivedClassHasMethod("zoomOut", swigMethodTypes11))
      TV_VisualizeTools_GlobalsPINVOKE.OdTvExtendedView_zoomOutSwigExplicitOdTvExtendedView(swigCPtr);
    else
      TV_VisualizeTools_GlobalsPINVOKE.OdTvExtendedView_zoomOut(swigCPtr);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Zooms to a window given by two 2D corner points, passed as native pointers.
  /// </summary>
  public virtual void zoomToWindow(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d lowerLeft, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d upperRight) {
    if (SwigDerivedClassHasMethod("zoomToWindow", swigMethodTypes12))
      TV_VisualizeTools_GlobalsPINVOKE.OdTvExtendedView_zoomToWindowSwigExplicitOdTvExtendedView(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d.getCPtr(lowerLeft), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d.getCPtr(upperRight));
    else
      TV_VisualizeTools_GlobalsPINVOKE.OdTvExtendedView_zoomToWindow(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d.getCPtr(lowerLeft), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d.getCPtr(upperRight));
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overridable resize hook. It takes no arguments, so any size information must already be held
  /// by the native view.
  /// </summary>
  public virtual void onResized() {
    if (SwigDerivedClassHasMethod("onResized", swigMethodTypes13))
      TV_VisualizeTools_GlobalsPINVOKE.OdTvExtendedView_onResizedSwigExplicitOdTvExtendedView(swigCPtr);
    else
      TV_VisualizeTools_GlobalsPINVOKE.OdTvExtendedView_onResized(swigCPtr);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Turns the coordinate-system marker on or off. An override here is also called when native code
  /// invokes this method.
  /// </summary>
  public virtual void setEnabledWCS(bool bEnable) {
    if (SwigDerivedClassHasMethod("setEnabledWCS", swigMethodTypes14))
      TV_VisualizeTools_GlobalsPINVOKE.OdTvExtendedView_setEnabledWCSSwigExplicitOdTvExtendedView(swigCPtr, bEnable);
    else
      TV_VisualizeTools_GlobalsPINVOKE.OdTvExtendedView_setEnabledWCS(swigCPtr, bEnable);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Not virtual. It reads the native flag directly, so the value may differ from anything an
  /// override of setEnabledWCS tracks on its own.
  /// </summary>
  public bool getEnabledWCS() {
    bool ret = TV_VisualizeTools_GlobalsPINVOKE.OdTvExtendedView_getEnabledWCS(swigCPtr);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Turns the view cube on or off with label settings. labels is passed by pointer, so native code
  /// reads the caller's object.
  /// </summary>
  public virtual void setEnabledViewCube(bool bEnable, OdTvViewCube.LabelProperties labels) {
    if (SwigDerivedClassHasMethod("setEnabledViewCube", swigMethodTypes15))
      TV_VisualizeTools_GlobalsPINVOKE.OdTvExtendedView_setEnabledViewCubeSwigExplicitOdTvExtendedView__SWIG_0(swigCPtr, bEnable, OdTvViewCube.LabelProperties.getCPtr(labels));
    else
      TV_VisualizeTools_GlobalsPINVOKE.OdTvExtendedView_setEnabledViewCube__SWIG_0(swigCPtr, bEnable, OdTvViewCube.LabelProperties.getCPtr(labels));
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Turns the view cube on or off without label settings. It checks swigMethodTypes16, which holds
  /// only a bool.
  /// </summary>
  public virtual void setEnabledViewCube(bool bEnable) {
    if (SwigDerivedClassHasMethod("setEnabledViewCube", swigMethodTypes16))
      TV_VisualizeTools_GlobalsPINVOKE.OdTvExtendedView_setEnabledViewCubeSwigExplicitOdTvExtendedView__SWIG_1(swigCPtr, bEnable);
    else
      TV_VisualizeTools_GlobalsPINVOKE.OdTvExtendedView_setEnabledViewCube__SWIG_1(swigCPtr, bEnable);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the native view-cube flag directly. This method cannot be overridden.
  /// </summary>
  public bool getEnabledViewCube() {
    bool ret = TV_VisualizeTools_GlobalsPINVOKE.OdTvExtendedView_getEnabledViewCube(swigCPtr);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes a pointer position to the view cube. It returns the native bool as is; its meaning is
  /// set by the native code.
  /// </summary>
  public bool viewCubeProcessHover(int x, int y) {
    bool ret = TV_VisualizeTools_GlobalsPINVOKE.OdTvExtendedView_viewCubeProcessHover(swigCPtr, x, y);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same shape as viewCubeProcessHover, for clicks. x and y go to native code unchanged.
  /// </summary>
  public bool viewCubeProcessClick(int x, int y) {
    bool ret = TV_VisualizeTools_GlobalsPINVOKE.OdTvExtendedView_viewCubeProcessClick(swigCPtr, x, y);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the id of the view used for the coordinate-system marker, as an owning wrapper like
  /// getViewId.
  /// </summary>
  public QUALENIX.Visualize.TV_Visualize.OdTvGsViewId getWCSViewId() {
    QUALENIX.Visualize.TV_Visualize.OdTvGsViewId ret = new QUALENIX.Visualize.TV_Visualize.OdTvGsViewId(TV_VisualizeTools_GlobalsPINVOKE.OdTvExtendedView_getWCSViewId(swigCPtr), true);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overridable and returns the result of the chosen native path. The override check decides which
  /// entry point runs, as in the void methods.
  /// </summary>
  public virtual bool setRenderMode(QUALENIX.Visualize.TV_Visualize.OdTvGsView_RenderMode mode) {
    // The ternary picks between the explicit and the plain entry point, and the mode goes across
    // as int.
    bool ret = (SwigDerivedClassHasMethod("setRenderMode", swigMethodTypes17)) ? TV_VisualizeTools_GlobalsPINVOKE.OdTvExtendedView_setRenderModeSwigExplicitOdTvExtendedView(swigCPtr, (int)mode) : TV_VisualizeTools_GlobalsPINVOKE.OdTvExtendedView_setRenderMode(swigCPtr, (int)mode);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Casts the native int back to the render-mode enum with no check, like getViewType.
  /// </summary>
  public QUALENIX.Visualize.TV_Visualize.OdTvGsView_RenderMode getRenderMode() {
    int ret = TV_VisualizeTools_GlobalsPINVOKE.OdTvExtendedView_getRenderMode(swigCPtr);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Visualize.TV_Visualize.OdTvGsView_RenderMode)ret;
  }

  /// <summary>
  /// Sets the zoom scale. It does not check the value in managed code, so zero or negative values
  /// reach native code unchanged.
  /// </summary>
  public virtual void setZoomScale(double zoomScale) {
    if (SwigDerivedClassHasMethod("setZoomScale", swigMethodTypes18))
      TV_VisualizeTools_GlobalsPINVOKE.OdTvExtendedView_setZoomScaleSwigExplicitOdTvExtendedView(swigCPtr, zoomScale);
    else
      TV_VisualizeTools_GlobalsPINVOKE.OdTvExtendedView_setZoomScale(swigCPtr, zoomScale);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the zoom scale directly from native code. This method cannot be overridden.
  /// </summary>
  public double getZoomScale() {
    double ret = TV_VisualizeTools_GlobalsPINVOKE.OdTvExtendedView_getZoomScale(swigCPtr);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the box as a native pointer, so a null argument reaches native code as a null pointer.
  /// </summary>
  public void setViewExtentsForCaching(QUALENIX.Kernel.TD_RootIntegrated.OdGeBoundBlock3d pCachedExt) {
    TV_VisualizeTools_GlobalsPINVOKE.OdTvExtendedView_setViewExtentsForCaching(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeBoundBlock3d.getCPtr(pCachedExt));
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes extents as a native pointer and returns the native bool. Callers should check that bool
  /// before using extents.
  /// </summary>
  public bool getCachedExtents(QUALENIX.Kernel.TD_RootIntegrated.OdGeBoundBlock3d extents) {
    bool ret = TV_VisualizeTools_GlobalsPINVOKE.OdTvExtendedView_getCachedExtents(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeBoundBlock3d.getCPtr(extents));
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overridable and returns the native bool. The style id goes across as a pointer to its wrapper.
  /// </summary>
  public virtual bool setVisualStyle(QUALENIX.Visualize.TV_Visualize.OdTvVisualStyleId visualStyleId) {
    bool ret = (SwigDerivedClassHasMethod("setVisualStyle", swigMethodTypes19)) ? TV_VisualizeTools_GlobalsPINVOKE.OdTvExtendedView_setVisualStyleSwigExplicitOdTvExtendedView(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvVisualStyleId.getCPtr(visualStyleId)) : TV_VisualizeTools_GlobalsPINVOKE.OdTvExtendedView_setVisualStyle(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvVisualStyleId.getCPtr(visualStyleId));
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Turns animation on or off. It is overridable and dispatched like the other setters.
  /// </summary>
  public virtual void setAnimationEnabled(bool enable) {
    if (SwigDerivedClassHasMethod("setAnimationEnabled", swigMethodTypes20))
      TV_VisualizeTools_GlobalsPINVOKE.OdTvExtendedView_setAnimationEnabledSwigExplicitOdTvExtendedView(swigCPtr, enable);
    else
      TV_VisualizeTools_GlobalsPINVOKE.OdTvExtendedView_setAnimationEnabled(swigCPtr, enable);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets the animation duration. The value is passed through unchecked.
  /// </summary>
  public virtual void setAnimationDuration(double duration) {
    if (SwigDerivedClassHasMethod("setAnimationDuration", swigMethodTypes21))
      TV_VisualizeTools_GlobalsPINVOKE.OdTvExtendedView_setAnimationDurationSwigExplicitOdTvExtendedView(swigCPtr, duration);
    else
      TV_VisualizeTools_GlobalsPINVOKE.OdTvExtendedView_setAnimationDuration(swigCPtr, duration);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the native animation flag. This method cannot be overridden.
  /// </summary>
  public bool getAnimationEnabled() {
    bool ret = TV_VisualizeTools_GlobalsPINVOKE.OdTvExtendedView_getAnimationEnabled(swigCPtr);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the native animation duration as a double.
  /// </summary>
  public double getAnimationDuration() {
    double ret = TV_VisualizeTools_GlobalsPINVOKE.OdTvExtendedView_getAnimationDuration(swigCPtr);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the animation object currently attached to the native view, or null when there is
  /// none.
  /// </summary>
  public OdTvAnimation getAnimation() {
    IntPtr cPtr = TV_VisualizeTools_GlobalsPINVOKE.OdTvExtendedView_getAnimation(swigCPtr);
    // A zero pointer becomes null. Otherwise the wrapper is non-owning, so disposing the returned
    // object does not delete the native animation, and the wrapper must not be used once the view
    // lets go of it.
    OdTvAnimation ret = (cPtr == IntPtr.Zero) ? null : new OdTvAnimation(cPtr, false);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Not virtual. It acts directly on the native animation state.
  /// </summary>
  public void resetAnimation() {
    TV_VisualizeTools_GlobalsPINVOKE.OdTvExtendedView_resetAnimation(swigCPtr);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Rotates around axis at the given speed. The axis is passed as a native pointer;
  /// bCenterExtAsTarget goes across as given.
  /// </summary>
  public virtual void rotate(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d axis, double speed, bool bCenterExtAsTarget) {
    if (SwigDerivedClassHasMethod("rotate", swigMethodTypes22))
      TV_VisualizeTools_GlobalsPINVOKE.OdTvExtendedView_rotateSwigExplicitOdTvExtendedView(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(axis), speed, bCenterExtAsTarget);
    else
      TV_VisualizeTools_GlobalsPINVOKE.OdTvExtendedView_rotate(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(axis), speed, bCenterExtAsTarget);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static, so it needs no instance: it works from viewId alone. lastExt is handed over as a
  /// native pointer, and the returned bool is the native result.
  /// </summary>
  public static bool getExtentsFromTvView(QUALENIX.Kernel.TD_RootIntegrated.OdGeBoundBlock3d lastExt, QUALENIX.Visualize.TV_Visualize.OdTvGsViewId viewId, bool bNotUseCache) {
    bool ret = TV_VisualizeTools_GlobalsPINVOKE.OdTvExtendedView_getExtentsFromTvView__SWIG_0(QUALENIX.Kernel.TD_RootIntegrated.OdGeBoundBlock3d.getCPtr(lastExt), QUALENIX.Visualize.TV_Visualize.OdTvGsViewId.getCPtr(viewId), bNotUseCache);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Two-argument form. It has a separate native entry point in place of a bNotUseCache argument.
  /// </summary>
  public static bool getExtentsFromTvView(QUALENIX.Kernel.TD_RootIntegrated.OdGeBoundBlock3d lastExt, QUALENIX.Visualize.TV_Visualize.OdTvGsViewId viewId) {
    bool ret = TV_VisualizeTools_GlobalsPINVOKE.OdTvExtendedView_getExtentsFromTvView__SWIG_1(QUALENIX.Kernel.TD_RootIntegrated.OdGeBoundBlock3d.getCPtr(lastExt), QUALENIX.Visualize.TV_Visualize.OdTvGsViewId.getCPtr(viewId));
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static zoom helper that needs only a view id and a box. Both go across as native pointers.
  /// </summary>
  public static void zoomToExtentsPublic(QUALENIX.Visualize.TV_Visualize.OdTvGsViewId viewId, QUALENIX.Kernel.TD_RootIntegrated.OdGeBoundBlock3d pExtWCS) {
    TV_VisualizeTools_GlobalsPINVOKE.OdTvExtendedView_zoomToExtentsPublic(QUALENIX.Visualize.TV_Visualize.OdTvGsViewId.getCPtr(viewId), QUALENIX.Kernel.TD_RootIntegrated.OdGeBoundBlock3d.getCPtr(pExtWCS));
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Not virtual. It asks the native object to bring the coordinate-system marker and the view cube
  /// into step.
  /// </summary>
  public void syncWCSAndViewCube() {
    TV_VisualizeTools_GlobalsPINVOKE.OdTvExtendedView_syncWCSAndViewCube(swigCPtr);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a delegate for each overload a subclass overrides and leaves the others null. All 23
  /// slots are then passed to native code in one call. The index of each delegate, type array and
  /// director method must stay aligned, because native code tells the slots apart only by their
  /// position in that call.
  /// </summary>
  private void SwigDirectorConnect() {
    // The same reflection check as in the public methods. A plain OdTvExtendedView connects no
    // delegates, so all 23 are null.
    if (SwigDerivedClassHasMethod("setViewType", swigMethodTypes0)) {
      swigDelegate0 = new SwigDelegateOdTvExtendedView_0(SwigDirectorMethodsetViewType__SWIG_0);
    }
    if (SwigDerivedClassHasMethod("setViewType", swigMethodTypes1)) {
      swigDelegate1 = new SwigDelegateOdTvExtendedView_1(SwigDirectorMethodsetViewType__SWIG_1);
    }
    if (SwigDerivedClassHasMethod("setView", swigMethodTypes2)) {
      swigDelegate2 = new SwigDelegateOdTvExtendedView_2(SwigDirectorMethodsetView__SWIG_0);
    }
    if (SwigDerivedClassHasMethod("setView", swigMethodTypes3)) {
      swigDelegate3 = new SwigDelegateOdTvExtendedView_3(SwigDirectorMethodsetView__SWIG_1);
    }
    if (SwigDerivedClassHasMethod("roll", swigMethodTypes4)) {
      swigDelegate4 = new SwigDelegateOdTvExtendedView_4(SwigDirectorMethodroll__SWIG_0);
    }
    if (SwigDerivedClassHasMethod("roll", swigMethodTypes5)) {
      swigDelegate5 = new SwigDelegateOdTvExtendedView_5(SwigDirectorMethodroll__SWIG_1);
    }
    if (SwigDerivedClassHasMethod("orbit", swigMethodTypes6)) {
      swigDelegate6 = new SwigDelegateOdTvExtendedView_6(SwigDirectorMethodorbit__SWIG_0);
    }
    if (SwigDerivedClassHasMethod("orbit", swigMethodTypes7)) {
      swigDelegate7 = new SwigDelegateOdTvExtendedView_7(SwigDirectorMethodorbit__SWIG_1);
    }
    if (SwigDerivedClassHasMethod("zoomToExtents", swigMethodTypes8)) {
      swigDelegate8 = new SwigDelegateOdTvExtendedView_8(SwigDirectorMethodzoomToExtents__SWIG_0);
    }
    if (SwigDerivedClassHasMethod("zoomToExtents", swigMethodTypes9)) {
      swigDelegate9 = new SwigDelegateOdTvExtendedView_9(SwigDirectorMethodzoomToExtents__SWIG_1);
    }
    if (SwigDerivedClassHasMethod("zoomIn", swigMethodTypes10)) {
      swigDelegate10 = new SwigDelegateOdTvExtendedView_10(SwigDirectorMethodzoomIn);
    }
    if (SwigDerivedClassHasMethod("zoomOut", swigMethodTypes11)) {
      swigDelegate11 = new SwigDelegateOdTvExtendedView_11(SwigDirectorMethodzoomOut);
    }
    if (SwigDerivedClassHasMethod("zoomToWindow", swigMethodTypes12)) {
      swigDelegate12 = new SwigDelegateOdTvExtendedView_12(SwigDirectorMethodzoomToWindow);
    }
    if (SwigDerivedClassHasMethod("onResized", swigMethodTypes13)) {
      swigDelegate13 = new SwigDelegateOdTvExtendedView_13(SwigDirectorMethodonResized);
    }
    if (SwigDerivedClassHasMethod("setEnabledWCS", swigMethodTypes14)) {
      swigDelegate14 = new SwigDelegateOdTvExtendedView_14(SwigDirectorMethodsetEnabledWCS);
    }
    if (SwigDerivedClassHasMethod("setEnabledViewCube", swigMethodTypes15)) {
      swigDelegate15 = new SwigDelegateOdTvExtendedView_15(SwigDirectorMethodsetEnabledViewCube__SWIG_0);
    }
    if (SwigDerivedClassHasMethod("setEnabledViewCube", swigMethodTypes16)) {
      swigDelegate16 = new SwigDelegateOdTvExtendedView_16(SwigDirectorMethodsetEnabledViewCube__SWIG_1);
    }
    if (SwigDerivedClassHasMethod("setRenderMode", swigMethodTypes17)) {
      swigDelegate17 = new SwigDelegateOdTvExtendedView_17(SwigDirectorMethodsetRenderMode);
    }
    if (SwigDerivedClassHasMethod("setZoomScale", swigMethodTypes18)) {
      swigDelegate18 = new SwigDelegateOdTvExtendedView_18(SwigDirectorMethodsetZoomScale);
    }
    if (SwigDerivedClassHasMethod("setVisualStyle", swigMethodTypes19)) {
      swigDelegate19 = new SwigDelegateOdTvExtendedView_19(SwigDirectorMethodsetVisualStyle);
    }
    if (SwigDerivedClassHasMethod("setAnimationEnabled", swigMethodTypes20)) {
      swigDelegate20 = new SwigDelegateOdTvExtendedView_20(SwigDirectorMethodsetAnimationEnabled);
    }
    if (SwigDerivedClassHasMethod("setAnimationDuration", swigMethodTypes21)) {
      swigDelegate21 = new SwigDelegateOdTvExtendedView_21(SwigDirectorMethodsetAnimationDuration);
    }
    if (SwigDerivedClassHasMethod("rotate", swigMethodTypes22)) {
      swigDelegate22 = new SwigDelegateOdTvExtendedView_22(SwigDirectorMethodrotate);
    }
    // The order of these arguments must match the native signature. Swapping two slots would call
    // the wrong method with misread arguments.
    TV_VisualizeTools_GlobalsPINVOKE.OdTvExtendedView_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22);
  }

  /// <summary>
  /// Returns true when the runtime type declares, or inherits from a class between it and
  /// OdTvExtendedView, a method with this name and these exact parameter types. Example: for class
  /// A : OdTvExtendedView overriding zoomIn(), GetMethod finds A.zoomIn, and A is a subclass of
  /// OdTvExtendedView, so it returns true. Without the override the method found is declared by
  /// OdTvExtendedView itself, and IsSubclassOf returns false for a type compared with itself.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // The lookup uses exact parameter types, so each overload of a name is checked separately. It
    // also includes non-public instance methods.
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // DeclaringType is the most derived class that declares the method, which tells an override
    // apart from the base method.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdTvExtendedView));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Entry point for native code calling the two-argument setViewType. It turns the int into the
  /// enum and calls the virtual method, which reaches the subclass override.
  /// </summary>
  private void SwigDirectorMethodsetViewType__SWIG_0(int type, bool zoomToExtents) {
    try {
      // Errors must not cross back into native code as managed exceptions. Each catch below turns
      // them into a native error.
      setViewType((OdTvExtendedView_e3DViewType)type, zoomToExtents);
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
  /// Callback for the one-argument setViewType. The error handling is the same as in the
  /// two-argument form.
  /// </summary>
  private void SwigDirectorMethodsetViewType__SWIG_1(int type) {
    try {
      setViewType((OdTvExtendedView_e3DViewType)type);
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
  /// Callback for the six-argument setView. The native pointers are wrapped without ownership, so
  /// the wrappers do not delete native-owned data, and an override should not keep them after it
  /// returns.
  /// </summary>
  private void SwigDirectorMethodsetView__SWIG_0(IntPtr position, IntPtr target, IntPtr upVector, double fieldWidth, double fieldHeight, int projectionType) {
    try {
      // The int projection type is cast to the enum, and the three geometry pointers become
      // borrowed wrappers.
      setView(new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(position, false), new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(target, false), new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(upVector, false), fieldWidth, fieldHeight, (QUALENIX.Visualize.TV_Visualize.OdTvGsView_Projection)projectionType);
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
  /// Callback for the five-argument setView. It wraps the pointers the same way as the six-argument
  /// form.
  /// </summary>
  private void SwigDirectorMethodsetView__SWIG_1(IntPtr position, IntPtr target, IntPtr upVector, double fieldWidth, double fieldHeight) {
    try {
      setView(new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(position, false), new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(target, false), new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(upVector, false), fieldWidth, fieldHeight);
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
  /// Callback for roll with a point.
  /// </summary>
  private void SwigDirectorMethodroll__SWIG_0(double rollAngle, IntPtr pt) {
    try {
      // A zero pt is passed to the override as null and not as a wrapper around a null pointer, so
      // overrides must handle a null point.
      roll(rollAngle, (pt == IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(pt, false));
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
  /// Callback for roll without a point. Only the angle is passed on.
  /// </summary>
  private void SwigDirectorMethodroll__SWIG_1(double rollAngle) {
    try {
      roll(rollAngle);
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
  /// Callback for orbit with a point. It handles a zero pointer the same way as roll.
  /// </summary>
  private void SwigDirectorMethodorbit__SWIG_0(double xOrbit, double yOrbit, IntPtr pt) {
    try {
      // A zero pt becomes null here too. minPt and maxPt in the zoomToExtents callback get no such
      // check.
      orbit(xOrbit, yOrbit, (pt == IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(pt, false));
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
  /// Callback for two-argument orbit. Both doubles pass through unchanged.
  /// </summary>
  private void SwigDirectorMethodorbit__SWIG_1(double xOrbit, double yOrbit) {
    try {
      orbit(xOrbit, yOrbit);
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
  /// Callback for parameterless zoomToExtents. Nothing needs converting.
  /// </summary>
  private void SwigDirectorMethodzoomToExtents__SWIG_0() {
    try {
      zoomToExtents();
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
  /// Callback for zoomToExtents with corner points. Each pointer is wrapped as borrowed, even when
  /// it is zero.
  /// </summary>
  private void SwigDirectorMethodzoomToExtents__SWIG_1(IntPtr minPt, IntPtr maxPt) {
    try {
      zoomToExtents(new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(minPt, false), new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(maxPt, false));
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
  /// Callback for zoomIn. It only calls the override and converts errors.
  /// </summary>
  private void SwigDirectorMethodzoomIn() {
    try {
      zoomIn();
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
  /// Callback for zoomOut. It has the same shape as the zoomIn callback.
  /// </summary>
  private void SwigDirectorMethodzoomOut() {
    try {
      zoomOut();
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
  /// Callback for zoomToWindow. The two 2D corner points are wrapped as borrowed.
  /// </summary>
  private void SwigDirectorMethodzoomToWindow(IntPtr lowerLeft, IntPtr upperRight) {
    try {
      zoomToWindow(new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d(lowerLeft, false), new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d(upperRight, false));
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
  /// Callback for onResized. It is only created when a subclass overrides onResized.
  /// </summary>
  private void SwigDirectorMethodonResized() {
    try {
      onResized();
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
  /// Callback for setEnabledWCS. The bool is passed through.
  /// </summary>
  private void SwigDirectorMethodsetEnabledWCS(bool bEnable) {
    try {
      setEnabledWCS(bEnable);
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
  /// Callback for setEnabledViewCube with labels.
  /// </summary>
  private void SwigDirectorMethodsetEnabledViewCube__SWIG_0(bool bEnable, IntPtr labels) {
    try {
      // The labels pointer is wrapped as borrowed. An override should copy any values it needs to
      // keep, because the native data belongs to the caller.
      setEnabledViewCube(bEnable, new OdTvViewCube.LabelProperties(labels, false));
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
  /// Callback for setEnabledViewCube with only the flag.
  /// </summary>
  private void SwigDirectorMethodsetEnabledViewCube__SWIG_1(bool bEnable) {
    try {
      setEnabledViewCube(bEnable);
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
  /// Unlike the void callbacks, this one has no catch blocks. It returns the override's bool
  /// straight to the native caller.
  /// </summary>
  private bool SwigDirectorMethodsetRenderMode(int mode) {
    return setRenderMode((QUALENIX.Visualize.TV_Visualize.OdTvGsView_RenderMode)mode);
  }

  /// <summary>
  /// Callback for setZoomScale, with the usual error conversion.
  /// </summary>
  private void SwigDirectorMethodsetZoomScale(double zoomScale) {
    try {
      setZoomScale(zoomScale);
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
  /// Also has no catch blocks. It wraps the style id pointer as borrowed and returns the override's
  /// result.
  /// </summary>
  private bool SwigDirectorMethodsetVisualStyle(IntPtr visualStyleId) {
    return setVisualStyle(new QUALENIX.Visualize.TV_Visualize.OdTvVisualStyleId(visualStyleId, false));
  }

  /// <summary>
  /// Callback for setAnimationEnabled. The flag is passed through to the override.
  /// </summary>
  private void SwigDirectorMethodsetAnimationEnabled(bool enable) {
    try {
      setAnimationEnabled(enable);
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
  /// Callback for setAnimationDuration. The value passes through unchanged.
  /// </summary>
  private void SwigDirectorMethodsetAnimationDuration(double duration) {
    try {
      setAnimationDuration(duration);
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
  /// Callback for rotate. The axis pointer is wrapped as borrowed; speed and the flag pass through.
  /// </summary>
  private void SwigDirectorMethodrotate(IntPtr axis, double speed, bool bCenterExtAsTarget) {
    try {
      rotate(new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(axis, false), speed, bCenterExtAsTarget);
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
  /// Exact parameter lists used by SwigDerivedClassHasMethod. Array N belongs to delegate N and to
  /// the overload it checks. If a public signature changes, its array must change with it, or the
  /// override will not be found.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdTvExtendedView_e3DViewType), typeof(bool) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(OdTvExtendedView_e3DViewType) };
  /// <summary>
  /// The projection enum type tells the six-argument setView apart from the five-argument one in
  /// swigMethodTypes3.
  /// </summary>
  private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d), typeof(double), typeof(double), typeof(QUALENIX.Visualize.TV_Visualize.OdTvGsView_Projection) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d), typeof(double), typeof(double) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(double), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d) };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(double) };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(double), typeof(double), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d) };
  private static Type[] swigMethodTypes7 = new Type[] { typeof(double), typeof(double) };
  /// <summary>
  /// Empty arrays match only the parameterless overloads, such as zoomToExtents() as opposed to
  /// zoomToExtents(minPt, maxPt).
  /// </summary>
  private static Type[] swigMethodTypes8 = new Type[] {  };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d) };
  private static Type[] swigMethodTypes10 = new Type[] {  };
  private static Type[] swigMethodTypes11 = new Type[] {  };
  private static Type[] swigMethodTypes12 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d) };
  private static Type[] swigMethodTypes13 = new Type[] {  };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(bool) };
  /// <summary>
  /// Uses the nested LabelProperties type, so an override taking any other parameter type is not
  /// found.
  /// </summary>
  private static Type[] swigMethodTypes15 = new Type[] { typeof(bool), typeof(OdTvViewCube.LabelProperties) };
  private static Type[] swigMethodTypes16 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(QUALENIX.Visualize.TV_Visualize.OdTvGsView_RenderMode) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(double) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(QUALENIX.Visualize.TV_Visualize.OdTvVisualStyleId) };
  private static Type[] swigMethodTypes20 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes21 = new Type[] { typeof(double) };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d), typeof(double), typeof(bool) };

  /// <summary>
  /// Signatures that native code calls through. Enums cross as int, and wrapped objects cross as
  /// IntPtr, which the matching director methods wrap again.
  /// </summary>
  public delegate void SwigDelegateOdTvExtendedView_0(int type, bool zoomToExtents);
  public delegate void SwigDelegateOdTvExtendedView_1(int type);
  public delegate void SwigDelegateOdTvExtendedView_2(IntPtr position, IntPtr target, IntPtr upVector, double fieldWidth, double fieldHeight, int projectionType);
  public delegate void SwigDelegateOdTvExtendedView_3(IntPtr position, IntPtr target, IntPtr upVector, double fieldWidth, double fieldHeight);
  public delegate void SwigDelegateOdTvExtendedView_4(double rollAngle, IntPtr pt);
  public delegate void SwigDelegateOdTvExtendedView_5(double rollAngle);
  public delegate void SwigDelegateOdTvExtendedView_6(double xOrbit, double yOrbit, IntPtr pt);
  public delegate void SwigDelegateOdTvExtendedView_7(double xOrbit, double yOrbit);
  public delegate void SwigDelegateOdTvExtendedView_8();
  public delegate void SwigDelegateOdTvExtendedView_9(IntPtr minPt, IntPtr maxPt);
  public delegate void SwigDelegateOdTvExtendedView_10();
  public delegate void SwigDelegateOdTvExtendedView_11();
  public delegate void SwigDelegateOdTvExtendedView_12(IntPtr lowerLeft, IntPtr upperRight);
  public delegate void SwigDelegateOdTvExtendedView_13();
  public delegate void SwigDelegateOdTvExtendedView_14(bool bEnable);
  public delegate void SwigDelegateOdTvExtendedView_15(bool bEnable, IntPtr labels);
  public delegate void SwigDelegateOdTvExtendedView_16(bool bEnable);
  /// <summary>
  /// Returns bool because setRenderMode reports a result back to native code.
  /// </summary>
  public delegate bool SwigDelegateOdTvExtendedView_17(int mode);
  public delegate void SwigDelegateOdTvExtendedView_18(double zoomScale);
  /// <summary>
  /// Returns bool for setVisualStyle's result, and takes the style id as a raw pointer.
  /// </summary>
  public delegate bool SwigDelegateOdTvExtendedView_19(IntPtr visualStyleId);
  public delegate void SwigDelegateOdTvExtendedView_20(bool enable);
  public delegate void SwigDelegateOdTvExtendedView_21(double duration);
  public delegate void SwigDelegateOdTvExtendedView_22(IntPtr axis, double speed, bool bCenterExtAsTarget);
}

}
