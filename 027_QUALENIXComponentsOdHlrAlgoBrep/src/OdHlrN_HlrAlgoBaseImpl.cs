/*
 * Wraps a native algorithm object for managed callers. Each wrapper method passes its arguments'
 * native pointers to an OdHlrAlgoBrep_GlobalsPINVOKE entry point, then rethrows any error the
 * native side left pending. The instance holds one native pointer and an ownership flag; Dispose
 * or the finalizer frees the native object only when the flag is set, then zeroes the pointer.
 * Five members named in SwigDirectorConnect can be overridden in a subclass: the public
 * constructors detect overrides by reflection and hand delegates to the native object so it can
 * call back into them. The nested TestDebugData wraps a separate native object whose fields are
 * exposed as properties and can be passed to getHlrProjCurves3d.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Components.OdHlrAlgoBrep {

public class OdHlrN_HlrAlgoBaseImpl : global::System.IDisposable {
  /// <summary>
  /// Native object handle passed to every native call. The HandleRef's wrapper reference is this
  /// instance; after disposal it becomes a zero handle.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. Dispose clears it before calling the
  /// native deleter.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdHlrN_HlrAlgoBaseImpl(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdHlrN_HlrAlgoBaseImpl obj) {
    // A null wrapper maps to a zero handle, so a native call receives a null pointer instead of
    // this method throwing.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdHlrN_HlrAlgoBaseImpl()
  {
    // The finalizer takes the same path as Dispose, and Dispose(bool) never reads its disposing
    // flag. An undisposed owning wrapper therefore still frees its native object when it is
    // collected.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After explicit disposal the finalizer is suppressed; it would only meet a zero handle.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing)
  {
    // Serialises concurrent Dispose calls on one instance so the flag test and the delete happen
    // as one step.
    lock(this)
    {
      // A zero handle means the wrapper was already disposed or never bound, so repeated Dispose
      // calls do nothing.
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete so no later pass can delete the same native
          // object again.
          swigCMemOwn = false;
          OdHlrAlgoBrep_GlobalsPINVOKE.delete_OdHlrN_HlrAlgoBaseImpl(swigCPtr);
        }
        // Reset for owning and non-owning wrappers alike. A non-owning wrapper just drops its
        // pointer and leaves the native object alive.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public void setViewParams(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d planeNrml, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d planeOrigin, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d upDir, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d pWorldToModel) {
    OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrAlgoBaseImpl_setViewParams(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(planeNrml), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(planeOrigin), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(upDir), QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(pWorldToModel));
    // The native side records an error instead of unwinding through the managed frame. This check
    // turns a recorded error into a managed exception right after the call, and the same check
    // follows each native call below.
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool run(OdHlrN_HlrAlgoBrep.Options opts) {
    // The bool comes straight from the native call. When the native side records an error, the
    // exception below is thrown and this value is never returned.
    bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrAlgoBaseImpl_run(swigCPtr, OdHlrN_HlrAlgoBrep.Options.getCPtr(opts));
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void getHlrCurves3d(QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3dPtrArray visCurves, QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3dPtrArray hidCurves, QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3dPtrArray occlCurves) {
    // Only the raw pointers of the three caller-supplied arrays are passed, so the native call
    // works on those arrays directly. A disposed array would reach it as a null pointer.
    OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrAlgoBaseImpl_getHlrCurves3d(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3dPtrArray.getCPtr(visCurves).Handle, QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3dPtrArray.getCPtr(hidCurves).Handle, QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3dPtrArray.getCPtr(occlCurves).Handle);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void clear() {
    // When a subclass overrides clear, a base.clear() call from that override lands here. The
    // explicit entry point then runs the native base implementation, rather than dispatching
    // through the director back into the override and recursing.
    if (SwigDerivedClassHasMethod("clear", swigMethodTypes0))
      OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrAlgoBaseImpl_clearSwigExplicitOdHlrN_HlrAlgoBaseImpl(swigCPtr);
    else
      OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrAlgoBaseImpl_clear(swigCPtr);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d getProjPlaneOrigin() {
    // The point wrapper is built with true as its second argument, whereas getProjPlaneNrml builds
    // its vector with false. Changing either flag changes which side is expected to release the
    // returned native object.
    QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrAlgoBaseImpl_getProjPlaneOrigin(swigCPtr), true);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d getProjPlaneNrml() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrAlgoBaseImpl_getProjPlaneNrml(swigCPtr), false);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getTol3d() {
    // Plain value read from the native object; no wrapper object is created.
    double ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrAlgoBaseImpl_getTol3d(swigCPtr);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getRayTol() {
    double ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrAlgoBaseImpl_getRayTol(swigCPtr);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getRayRadius() {
    double ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrAlgoBaseImpl_getRayRadius(swigCPtr);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void getHlrCurves2d(QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve2dPtrArray visCurves, QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve2dPtrArray hidCurves) {
    OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrAlgoBaseImpl_getHlrCurves2d(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve2dPtrArray.getCPtr(visCurves).Handle, QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve2dPtrArray.getCPtr(hidCurves).Handle);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdHlrN_HlrBlock getTopBlock() {
    global::System.IntPtr cPtr = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrAlgoBaseImpl_getTopBlock(swigCPtr);
    // A zero native pointer gives null instead of an empty wrapper. A non-null block is wrapped
    // with a false ownership flag.
    OdHlrN_HlrBlock ret = (cPtr == global::System.IntPtr.Zero) ? null : new OdHlrN_HlrBlock(cPtr, false);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates the native object and owns it, so this wrapper's Dispose deletes it. Then, in order,
  /// it checks for a native error, connects the director callbacks, and registers with
  /// DelegateHolder.
  /// </summary>
  public OdHlrN_HlrAlgoBaseImpl() : this(OdHlrAlgoBrep_GlobalsPINVOKE.new_OdHlrN_HlrAlgoBaseImpl__SWIG_0(), true) {
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
// Must run after the native object exists, because it sends the callback delegates to swigCPtr.
SwigDirectorConnect();
// Registration happens right after the delegates are created in SwigDirectorConnect.
QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Same sequence as the parameterless constructor, but the native constructor receives the view
  /// parameters: a plane normal, an origin, an up direction and a world-to-model matrix.
  /// </summary>
  public OdHlrN_HlrAlgoBaseImpl(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d planeNrml, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d planeOrigin, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d upDir, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d pWorldToModel) : this(OdHlrAlgoBrep_GlobalsPINVOKE.new_OdHlrN_HlrAlgoBaseImpl__SWIG_1(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(planeNrml), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(planeOrigin), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(upDir), QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(pWorldToModel)), true) {
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
SwigDirectorConnect();
QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  public void getHlrProjCurves3d(QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3dPtrArray visCurves, QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3dPtrArray hidCurves, OdHlrN_HlrAlgoBaseImpl.TestDebugData tdd) {
    // Overload that also passes a TestDebugData object. A null tdd reaches the native side as a
    // zero pointer through TestDebugData.getCPtr.
    OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrAlgoBaseImpl_getHlrProjCurves3d__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3dPtrArray.getCPtr(visCurves).Handle, QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3dPtrArray.getCPtr(hidCurves).Handle, OdHlrN_HlrAlgoBaseImpl.TestDebugData.getCPtr(tdd));
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void getHlrProjCurves3d(QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3dPtrArray visCurves, QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3dPtrArray hidCurves) {
    // Without debug data a separate native entry point is used, not the other overload with a null
    // argument.
    OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrAlgoBaseImpl_getHlrProjCurves3d__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3dPtrArray.getCPtr(visCurves).Handle, QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3dPtrArray.getCPtr(hidCurves).Handle);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void getSilh2FaceMap(std_map_const_OdGeCurve3d__p_OdGeRegion__p silh2face) {
    OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrAlgoBaseImpl_getSilh2FaceMap(swigCPtr, std_map_const_OdGeCurve3d__p_OdGeRegion__p.getCPtr(silh2face));
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void getFacesRegions(std_list_const_OdGeRegion__p regions) {
    // Two overloads take different native container wrappers, one a list and one an array, and map
    // to separate native entry points.
    OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrAlgoBaseImpl_getFacesRegions__SWIG_0(swigCPtr, std_list_const_OdGeRegion__p.getCPtr(regions));
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void getFacesRegions(OdArray_const_OdGeRegion__p_OdObjectsAllocator regions) {
    OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrAlgoBaseImpl_getFacesRegions__SWIG_1(swigCPtr, OdArray_const_OdGeRegion__p_OdObjectsAllocator.getCPtr(regions));
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool hasFaceSilhouette(int faceNmb) {
    // faceNmb goes to the native call unchanged as an int; this wrapper checks no range.
    bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrAlgoBaseImpl_hasFaceSilhouette(swigCPtr, faceNmb);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d getProjCrvById(int id, std_list_std_pair_int_OdGeInterval hidFaces) {
    // The id and the native pointer of the hidFaces list go to the native call. The returned
    // pointer becomes an OdGeCurve3d through Helpers.GetObject, with both flags false.
    QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject< QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d >(OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrAlgoBaseImpl_getProjCrvById(swigCPtr, id, std_list_std_pair_int_OdGeInterval.getCPtr(hidFaces)), false, false);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void getRotMatrix(QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d mx) {
    // mx's native pointer is passed, so the native side works on the caller's matrix object
    // itself.
    OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrAlgoBaseImpl_getRotMatrix(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(mx));
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void getHlrEdgesCurves(std_list_const_OdGeCurve3d__p crvs) {
    OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrAlgoBaseImpl_getHlrEdgesCurves(swigCPtr, std_list_const_OdGeCurve3d__p.getCPtr(crvs));
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void getProjectedCurves(OdArray_OdGeCurve3d__p_OdObjectsAllocator projSilh, OdArray_OdGeCurve3d__p_OdObjectsAllocator projTrim) {
    OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrAlgoBaseImpl_getProjectedCurves(swigCPtr, OdArray_OdGeCurve3d__p_OdObjectsAllocator.getCPtr(projSilh), OdArray_OdGeCurve3d__p_OdObjectsAllocator.getCPtr(projTrim));
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  protected virtual void createTrFaces(SWIGTYPE_p_OdGeArrayViewT_std__pairT_std__listT_OdHlrN__HlrBlock_p_t_OdHlrN__HlrTrBody_p_t_t trBodies) {
    // Override dispatch follows the same pattern as clear. swigMethodTypes1 must list exactly this
    // parameter type, or the reflection lookup will not find the override.
    if (SwigDerivedClassHasMethod("createTrFaces", swigMethodTypes1))
      OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrAlgoBaseImpl_createTrFacesSwigExplicitOdHlrN_HlrAlgoBaseImpl(swigCPtr, SWIGTYPE_p_OdGeArrayViewT_std__pairT_std__listT_OdHlrN__HlrBlock_p_t_OdHlrN__HlrTrBody_p_t_t.getCPtr(trBodies));
    else
      OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrAlgoBaseImpl_createTrFaces(swigCPtr, SWIGTYPE_p_OdGeArrayViewT_std__pairT_std__listT_OdHlrN__HlrBlock_p_t_OdHlrN__HlrTrBody_p_t_t.getCPtr(trBodies));
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  protected virtual bool collectDataFromOriginBodies(SWIGTYPE_p_OdArrayT_std__pairT_std__listT_OdHlrN__HlrBlock_p_t_OdHlrN__HlrTrBody_p_t_t arg0, SWIGTYPE_p_OdGeArrayViewT_bool_const_t arg1, SWIGTYPE_p_OdArrayT_OdHashContainers__OdHashMapT_OdIBrEdge_const_p_std__listT_std__pairT_OdUInt32_OdUInt32_t_t_t_t arg2) {
    // Takes three native containers by pointer and returns the native bool result.
    bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrAlgoBaseImpl_collectDataFromOriginBodies(swigCPtr, SWIGTYPE_p_OdArrayT_std__pairT_std__listT_OdHlrN__HlrBlock_p_t_OdHlrN__HlrTrBody_p_t_t.getCPtr(arg0), SWIGTYPE_p_OdGeArrayViewT_bool_const_t.getCPtr(arg1), SWIGTYPE_p_OdArrayT_OdHashContainers__OdHashMapT_OdIBrEdge_const_p_std__listT_std__pairT_OdUInt32_OdUInt32_t_t_t_t.getCPtr(arg2));
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected virtual void resizeOriginArr(QUALENIX.Kernel.TD_RootIntegrated.OdBoolArray isOriginArr) {
    // Same override dispatch as clear. The array is passed by its raw handle.
    if (SwigDerivedClassHasMethod("resizeOriginArr", swigMethodTypes3))
      OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrAlgoBaseImpl_resizeOriginArrSwigExplicitOdHlrN_HlrAlgoBaseImpl(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdBoolArray.getCPtr(isOriginArr).Handle);
    else
      OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrAlgoBaseImpl_resizeOriginArr(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdBoolArray.getCPtr(isOriginArr).Handle);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  protected virtual uint getEntPathsSz() {
    // Chooses between the explicit and the virtual native entry point inline, using the same
    // override check. The native result comes back as uint.
    uint ret = SwigDerivedClassHasMethod("getEntPathsSz", swigMethodTypes4) ? OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrAlgoBaseImpl_getEntPathsSzSwigExplicitOdHlrN_HlrAlgoBaseImpl(swigCPtr) : OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrAlgoBaseImpl_getEntPathsSz(swigCPtr);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps a separate native object whose fields are exposed as properties. Its lifetime handling
  /// mirrors the outer class, with its own ownership flag and deleter.
  /// </summary>
  public class TestDebugData : global::System.IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;
    private object locker = new object();

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public TestDebugData(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      // Keeps a native pointer and ownership flag exactly as the outer class does.
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdHlrN_HlrAlgoBaseImpl.TestDebugData obj) {
      // A null argument gives a zero handle. This is how getHlrProjCurves3d(vis, hid, null) sends
      // a null pointer for tdd.
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~TestDebugData()
    {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing)
    {
      lock(this)
      {
        // A zero handle makes repeated Dispose calls do nothing; the flag is cleared before the
        // native delete for the same reason as in the outer class.
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OdHlrAlgoBrep_GlobalsPINVOKE.delete_OdHlrN_HlrAlgoBaseImpl_TestDebugData(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// Each get builds a new wrapper over the native field with a false ownership flag, or returns
    /// null when the native side gives a zero pointer. Set passes the value's native pointer to the
    /// native setter.
    /// </summary>
    public std_map_OdSharedPtr_OdGeCurve3d_std_pair_const_OdGeCurve3d__p_OdGeInterval crv2edge {
      set {
        OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrAlgoBaseImpl_TestDebugData_crv2edge_set(swigCPtr, std_map_OdSharedPtr_OdGeCurve3d_std_pair_const_OdGeCurve3d__p_OdGeInterval.getCPtr(value));
        if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        global::System.IntPtr cPtr = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrAlgoBaseImpl_TestDebugData_crv2edge_get(swigCPtr);
        std_map_OdSharedPtr_OdGeCurve3d_std_pair_const_OdGeCurve3d__p_OdGeInterval ret = (cPtr == global::System.IntPtr.Zero) ? null : new std_map_OdSharedPtr_OdGeCurve3d_std_pair_const_OdGeCurve3d__p_OdGeInterval(cPtr, false);
        if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// This property is backed by the native crv2id accessors; its getter returns null for a zero
    /// native pointer.
    /// </summary>
    public std_map_OdSharedPtr_OdGeCurve3d_int CurveIds {
      set {
        OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrAlgoBaseImpl_TestDebugData_crv2id_set(swigCPtr, std_map_OdSharedPtr_OdGeCurve3d_int.getCPtr(value));
        if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        global::System.IntPtr cPtr = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrAlgoBaseImpl_TestDebugData_crv2id_get(swigCPtr);
        std_map_OdSharedPtr_OdGeCurve3d_int ret = (cPtr == global::System.IntPtr.Zero) ? null : new std_map_OdSharedPtr_OdGeCurve3d_int(cPtr, false);
        if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Same get and set pattern as crv2edge, over the native crv2hidFace field.
    /// </summary>
    public std_map_OdSharedPtr_OdGeCurve3d_std_set_int crv2hidFace {
      set {
        OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrAlgoBaseImpl_TestDebugData_crv2hidFace_set(swigCPtr, std_map_OdSharedPtr_OdGeCurve3d_std_set_int.getCPtr(value));
        if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        global::System.IntPtr cPtr = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrAlgoBaseImpl_TestDebugData_crv2hidFace_get(swigCPtr);
        std_map_OdSharedPtr_OdGeCurve3d_std_set_int ret = (cPtr == global::System.IntPtr.Zero) ? null : new std_map_OdSharedPtr_OdGeCurve3d_std_set_int(cPtr, false);
        if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Same get and set pattern, over the native edge2Reg field.
    /// </summary>
    public std_map_const_OdGeCurve3d__p_std_set_const_OdGeRegion__p edge2Reg {
      set {
        OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrAlgoBaseImpl_TestDebugData_edge2Reg_set(swigCPtr, std_map_const_OdGeCurve3d__p_std_set_const_OdGeRegion__p.getCPtr(value));
        if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        global::System.IntPtr cPtr = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrAlgoBaseImpl_TestDebugData_edge2Reg_get(swigCPtr);
        std_map_const_OdGeCurve3d__p_std_set_const_OdGeRegion__p ret = (cPtr == global::System.IntPtr.Zero) ? null : new std_map_const_OdGeCurve3d__p_std_set_const_OdGeRegion__p(cPtr, false);
        if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// paramInfoVis and paramInfoHid share one wrapper type but are backed by separate native
    /// fields.
    /// </summary>
    public std_list_std_pair_double_bool paramInfoVis {
      set {
        OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrAlgoBaseImpl_TestDebugData_paramInfoVis_set(swigCPtr, std_list_std_pair_double_bool.getCPtr(value));
        if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        global::System.IntPtr cPtr = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrAlgoBaseImpl_TestDebugData_paramInfoVis_get(swigCPtr);
        std_list_std_pair_double_bool ret = (cPtr == global::System.IntPtr.Zero) ? null : new std_list_std_pair_double_bool(cPtr, false);
        if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public std_list_std_pair_double_bool paramInfoHid {
      set {
        OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrAlgoBaseImpl_TestDebugData_paramInfoHid_set(swigCPtr, std_list_std_pair_double_bool.getCPtr(value));
        if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        global::System.IntPtr cPtr = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrAlgoBaseImpl_TestDebugData_paramInfoHid_get(swigCPtr);
        std_list_std_pair_double_bool ret = (cPtr == global::System.IntPtr.Zero) ? null : new std_list_std_pair_double_bool(cPtr, false);
        if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Creates a new native TestDebugData owned by this wrapper, so its Dispose deletes that
    /// object.
    /// </summary>
    public TestDebugData() : this(OdHlrAlgoBrep_GlobalsPINVOKE.new_OdHlrN_HlrAlgoBaseImpl_TestDebugData(), true) {
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
  }

  /// <summary>
  /// Kept in fields because native code holds these delegates. A delegate reachable only from
  /// native code could be collected while the native side still calls it. A field stays null when
  /// its method is not overridden.
  /// </summary>
  private SwigDelegateOdHlrN_HlrAlgoBaseImpl_0 swigDelegate0;

  private SwigDelegateOdHlrN_HlrAlgoBaseImpl_1 swigDelegate1;

  private SwigDelegateOdHlrN_HlrAlgoBaseImpl_2 swigDelegate2;

  private SwigDelegateOdHlrN_HlrAlgoBaseImpl_3 swigDelegate3;

  private SwigDelegateOdHlrN_HlrAlgoBaseImpl_4 swigDelegate4;

  /// <summary>
  /// Callback signatures as the native side calls them. Arguments arrive as raw pointers and are
  /// wrapped by the SwigDirectorMethod helpers before the virtual members run.
  /// </summary>
  public delegate void SwigDelegateOdHlrN_HlrAlgoBaseImpl_0();

  public delegate void SwigDelegateOdHlrN_HlrAlgoBaseImpl_1(IntPtr trBodies);

  public delegate bool SwigDelegateOdHlrN_HlrAlgoBaseImpl_2(IntPtr arg0, IntPtr arg1, IntPtr arg2);

  public delegate void SwigDelegateOdHlrN_HlrAlgoBaseImpl_3(IntPtr isOriginArr);

  public delegate uint SwigDelegateOdHlrN_HlrAlgoBaseImpl_4();

  void SwigDirectorConnect() {
    // A delegate is created only for a member that a subclass overrides. A plain instance
    // therefore passes five null delegates.
    if (SwigDerivedClassHasMethod("clear", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdHlrN_HlrAlgoBaseImpl_0(SwigDirectorMethodclear);
    if (SwigDerivedClassHasMethod("createTrFaces", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdHlrN_HlrAlgoBaseImpl_1(SwigDirectorMethodcreateTrFaces);
    if (SwigDerivedClassHasMethod("collectDataFromOriginBodies", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdHlrN_HlrAlgoBaseImpl_2(SwigDirectorMethodcollectDataFromOriginBodies);
    if (SwigDerivedClassHasMethod("resizeOriginArr", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdHlrN_HlrAlgoBaseImpl_3(SwigDirectorMethodresizeOriginArr);
    if (SwigDerivedClassHasMethod("getEntPathsSz", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdHlrN_HlrAlgoBaseImpl_4(SwigDirectorMethodgetEntPathsSz);
    // The delegates are passed in a fixed order, 0 to 4, matching the native connect parameters.
    // Reordering the fields or arguments would route callbacks to the wrong managed method.
    OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrAlgoBaseImpl_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Finds the method by name and exact parameter types on the runtime type, public or not,
    // instance only. The type array selects one overload.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // The check is true only when the declaring type is a strict subclass. For a plain instance,
    // clear is declared on this class itself and IsSubclassOf gives false. For a subclass that
    // overrides clear, the declaring type is that subclass, giving true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdHlrN_HlrAlgoBaseImpl));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Empty parameter list, which selects the parameterless clear overload.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] {  };

  private void SwigDirectorMethodclear() {
    try {
    // Each exception is caught so no managed exception crosses into the native caller. The three
    // OdError-family catches call throw_native_OdError, while any other exception is reduced to
    // its ToString text.
    clear();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdHlrAlgoBrep_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdHlrAlgoBrep_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdHlrAlgoBrep_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      OdHlrAlgoBrep_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Must match the parameter type of createTrFaces exactly, both for the reflection lookup and for
  /// the override to be detected.
  /// </summary>
  private static Type[] swigMethodTypes1 = new Type[] { typeof(SWIGTYPE_p_OdGeArrayViewT_std__pairT_std__listT_OdHlrN__HlrBlock_p_t_OdHlrN__HlrTrBody_p_t_t) };

  private void SwigDirectorMethodcreateTrFaces(IntPtr trBodies) {
    try {
    // The raw pointer is wrapped with true as its second argument before the override is called.
    createTrFaces(new SWIGTYPE_p_OdGeArrayViewT_std__pairT_std__listT_OdHlrN__HlrBlock_p_t_OdHlrN__HlrTrBody_p_t_t(trBodies, true));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdHlrAlgoBrep_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdHlrAlgoBrep_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdHlrAlgoBrep_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      OdHlrAlgoBrep_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Three parameter types matching collectDataFromOriginBodies, checked only when
  /// SwigDirectorConnect decides whether to create delegate 2.
  /// </summary>
  private static Type[] swigMethodTypes2 = new Type[] { typeof(SWIGTYPE_p_OdArrayT_std__pairT_std__listT_OdHlrN__HlrBlock_p_t_OdHlrN__HlrTrBody_p_t_t), typeof(SWIGTYPE_p_OdGeArrayViewT_bool_const_t), typeof(SWIGTYPE_p_OdArrayT_OdHashContainers__OdHashMapT_OdIBrEdge_const_p_std__listT_std__pairT_OdUInt32_OdUInt32_t_t_t_t) };

  private bool SwigDirectorMethodcollectDataFromOriginBodies(IntPtr arg0, IntPtr arg1, IntPtr arg2) {
    // The three pointers are wrapped with flags false, true and false before the virtual member is
    // called. The bool result goes straight back to the native caller.
    return collectDataFromOriginBodies(new SWIGTYPE_p_OdArrayT_std__pairT_std__listT_OdHlrN__HlrBlock_p_t_OdHlrN__HlrTrBody_p_t_t(arg0, false), new SWIGTYPE_p_OdGeArrayViewT_bool_const_t(arg1, true), new SWIGTYPE_p_OdArrayT_OdHashContainers__OdHashMapT_OdIBrEdge_const_p_std__listT_std__pairT_OdUInt32_OdUInt32_t_t_t_t(arg2, false));
  }

  /// <summary>
  /// OdBoolArray is the one parameter type of resizeOriginArr used for override detection.
  /// </summary>
  private static Type[] swigMethodTypes3 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdBoolArray) };

  private void SwigDirectorMethodresizeOriginArr(IntPtr isOriginArr) {
    try {
    // The array pointer is wrapped with a false ownership flag before the override runs.
    resizeOriginArr(new QUALENIX.Kernel.TD_RootIntegrated.OdBoolArray(isOriginArr, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdHlrAlgoBrep_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdHlrAlgoBrep_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdHlrAlgoBrep_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      OdHlrAlgoBrep_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Empty parameter list, which selects the parameterless getEntPathsSz.
  /// </summary>
  private static Type[] swigMethodTypes4 = new Type[] {  };

  private uint SwigDirectorMethodgetEntPathsSz() {
    // The uint from the virtual member is returned directly to the native caller.
    return getEntPathsSz();
  }

}

}
