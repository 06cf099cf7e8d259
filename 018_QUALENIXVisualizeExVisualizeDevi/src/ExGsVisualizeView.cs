/*
 * Exposes a native visualize view object to managed code. Each method sends the stored native
 * handle, plus the handles of its arguments, to a matching native entry point. It then checks the
 * shared pending-exception slot and rethrows any error recorded during that call. The constructor
 * sets the handle once and gives the base class an upcast form of the same pointer, so both levels
 * address one native object. Dispose clears the handle and, only when this instance owns the
 * memory, deletes the native object, so later calls pass a zero handle. Array arguments are copied
 * into unmanaged buffers that are freed after the call, whether it returns or throws.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Visualize.ExVisualizeDevice {

using QUALENIX.Visualize.TV_Visualize;
using QUALENIX.Kernel.TD_RootIntegrated;
using System.ComponentModel;
/// <summary>
/// Derives from the base vectorize view, so the overrides here send base-level calls for update,
/// clipping, lighting, extents and the linetype cache to this view's native implementation.
/// </summary>
public class ExGsVisualizeView : OdGsBaseVectorizeView
       {
         /// <summary>
         /// Native pointer for this view, paired with this managed object so the garbage collector
         /// keeps the wrapper alive during any native call that receives it. It is replaced by a
         /// zero handle on dispose.
         /// </summary>
         private HandleRef swigCPtr;
         private object locker = new object ();

         [EditorBrowsable(EditorBrowsableState.Never)]
         public ExGsVisualizeView(IntPtr cPtr, bool cMemoryOwn) : base(ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeView_SWIGUpcast(cPtr), cMemoryOwn) {
             swigCPtr = new HandleRef(this, cPtr);
         }

         [EditorBrowsable(EditorBrowsableState.Never)]
         public static HandleRef getCPtr(ExGsVisualizeView obj) {
           // A null view yields a zero handle, so native calls given an absent view receive a null
           // pointer instead of a managed NullReferenceException.
           return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
         }

         protected override void Dispose(bool disposing) {
           // Locking the instance means two concurrent disposals cannot both reach the delete. The
           // ownership flag is cleared before deleting, and the handle is zeroed afterwards, so a
           // repeated Dispose skips straight to the base. The base is disposed on every call, even
           // when the handle was already zero.
           lock(this) {
             if(swigCPtr.Handle != IntPtr.Zero) {
               if(swigCMemOwn) {
                 swigCMemOwn = false;
                 ExVisualizeDevice_GlobalsPINVOKE.delete_ExGsVisualizeView(swigCPtr);
               }
               swigCPtr = new HandleRef(null, IntPtr.Zero);
             }
             base.Dispose(disposing);
           }
         }

  public override void clearLinetypeCache() {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeView_clearLinetypeCache(swigCPtr);
    // The native call records errors as pending instead of throwing them here. Checking right
    // after the call rethrows the error before any later native call runs, and every method in
    // this class follows the same pattern.
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual uint numVectorizers() {
    uint ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeView_numVectorizers(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void syncTvView() {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeView_syncTvView(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static conversion that needs no view instance. The enum travels as its integer value and the
  /// native result is cast back, so both managed enums must keep the same integer values as their
  /// native definitions.
  /// </summary>
  public static OdTvGsView_RenderMode fromGsMode(OdGsView_RenderMode arg0) {
    int ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeView_fromGsMode((int)arg0);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvGsView_RenderMode)ret;
  }

  public override void update() {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeView_update(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool add(OdGiDrawable pSceneGraph, OdGsModel pModel) {
    // A drawable and a model are handed over together as native handles, and the native boolean
    // result is returned unchanged.
    bool ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeView_add(swigCPtr, OdGiDrawable.getCPtr(pSceneGraph), OdGsModel.getCPtr(pModel));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The parent is given here as a drawable. The next overload gives it as a database stub id
  /// instead, and each form reaches its own native overload.
  /// </summary>
  public virtual bool onModified(OdGsModel pModel, OdGiDrawable pModified, OdGiDrawable pParent) {
    bool ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeView_onModified__SWIG_0(swigCPtr, OdGsModel.getCPtr(pModel), OdGiDrawable.getCPtr(pModified), OdGiDrawable.getCPtr(pParent));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool onModified(OdGsModel pModel, OdGiDrawable pModified, OdDbStub parentID) {
    bool ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeView_onModified__SWIG_1(swigCPtr, OdGsModel.getCPtr(pModel), OdGiDrawable.getCPtr(pModified), OdDbStub.getCPtr(parentID));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setLineweightEnum(byte[] numLineweights, ushort altSourceLwds) {
    // The helper copies the byte array into unmanaged memory. The finally block frees that buffer
    // even when the pending-exception check throws, so the copy never outlives the call.
    IntPtr ptrOfArray = Helpers.MarshalbyteFixedArray(numLineweights);
    try {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeView_setLineweightEnum__SWIG_0(swigCPtr, ptrOfArray, altSourceLwds);
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      Marshal.FreeCoTaskMem(ptrOfArray);
    }
  }

  /// <summary>
  /// Uses the same buffer handling as the overload above, but calls the native overload that takes
  /// only the array.
  /// </summary>
  public virtual void setLineweightEnum(byte[] numLineweights) {
    IntPtr ptrOfArray = Helpers.MarshalbyteFixedArray(numLineweights);
    try {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeView_setLineweightEnum__SWIG_1(swigCPtr, ptrOfArray);
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      Marshal.FreeCoTaskMem(ptrOfArray);
    }
  }

  public virtual void setViewportClipRegion(OdGePoint2dArray[] numContours) {
    // All contour arrays are packed by the helper into one unmanaged block. It is released with
    // FreeCoTaskMem below, so the helper must allocate it with the matching CoTaskMem allocator.
    IntPtr ptrOfArray = Helpers.MarshalClipRegion(numContours);
    try {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeView_setViewportClipRegion__SWIG_0(swigCPtr, ptrOfArray);
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      Marshal.FreeCoTaskMem(ptrOfArray);
    }
  }

  public virtual void setViewport3dClipping(OdGiClipBoundary pBoundary, OdGiAbstractClipBoundary pClipInfo) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeView_setViewport3dClipping__SWIG_0(swigCPtr, OdGiClipBoundary.getCPtr(pBoundary), OdGiAbstractClipBoundary.getCPtr(pClipInfo));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overrides the base single-argument form. The two-argument overload above also passes abstract
  /// clip information.
  /// </summary>
  public override void setViewport3dClipping(OdGiClipBoundary pBoundary) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeView_setViewport3dClipping__SWIG_1(swigCPtr, OdGiClipBoundary.getCPtr(pBoundary));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdTvGsViewId getTvViewId() {
    // The id is wrapped with ownership set to true, so disposing the returned object deletes the
    // native id object it was given.
    OdTvGsViewId ret = new OdTvGsViewId(ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeView_getTvViewId(swigCPtr), true);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdGiSectionGeometryOutput getSectionGeometryOutput() {
    OdGiSectionGeometryOutput ret = Helpers.GetRXObject<OdGiSectionGeometryOutput>(ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeView_getSectionGeometryOutput(swigCPtr), true, true);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdGiCuttedGeometryOutput getCuttedGeometryOutput() {
    OdGiCuttedGeometryOutput ret = Helpers.GetRXObject<OdGiCuttedGeometryOutput>(ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeView_getCuttedGeometryOutput(swigCPtr), true, true);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void actualizeSectionTraits(OdGiConveyorContext pCtx, ExGsVisualizeGeometryBaseSwigInterface pGeom) {
    // A null pGeom reaches native code as a null pointer. pCtx is dereferenced with no null check,
    // so it must not be null.
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeView_actualizeSectionTraits(swigCPtr, pCtx.GetInterfaceCPtr(), pGeom == null ? new HandleRef(null, IntPtr.Zero) : pGeom.GetInterfaceCPtr());
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTimer(ExGsVisualizeTimer timer) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeView_setTimer(swigCPtr, ExGsVisualizeTimer.getCPtr(timer));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isIndexedLineWeight() {
    bool ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeView_isIndexedLineWeight(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The flag set here is what isIndexedLineWeight reads back.
  /// </summary>
  public void setIndexedLineWeight(bool bSet) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeView_setIndexedLineWeight(swigCPtr, bSet);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void implPropagateLayerChanges() {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeView_implPropagateLayerChanges(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void implGetRootNode() {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeView_implGetRootNode(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Freezing, thawing and clearing pass only layer ids or nothing at all. No managed field keeps
  /// the frozen set, so its state exists only on the native view.
  /// </summary>
  public virtual void freezeLayer(OdDbStub layerID) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeView_freezeLayer(swigCPtr, OdDbStub.getCPtr(layerID));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void thawLayer(OdDbStub layerID) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeView_thawLayer(swigCPtr, OdDbStub.getCPtr(layerID));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void clearFrozenLayers() {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeView_clearFrozenLayers(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overrides both base lighting overloads. The light type is passed as its integer value, while
  /// the one-argument form leaves the type choice to the native overload.
  /// </summary>
  public override void enableDefaultLighting(bool bEnable, OdGsView_DefaultLightingType lightType) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeView_enableDefaultLighting__SWIG_0(swigCPtr, bEnable, (int)lightType);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void enableDefaultLighting(bool bEnable) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeView_enableDefaultLighting__SWIG_1(swigCPtr, bEnable);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual OdGiPlanarClipBoundary getConveurClip() {
    IntPtr cPtr = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeView_getConveurClip(swigCPtr);
    // A zero native pointer yields null. Otherwise the wrapper is created without ownership, so
    // disposing it never deletes the native boundary.
    OdGiPlanarClipBoundary ret = (cPtr == IntPtr.Zero) ? null : new OdGiPlanarClipBoundary(cPtr, false);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdGiOrthoClipperEx clipper() {
    // Only this getter passes false as the first helper flag. The section and cut outputs above
    // pass true.
    OdGiOrthoClipperEx ret = Helpers.GetRXObject<OdGiOrthoClipperEx>(ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeView_clipper(swigCPtr), false, true);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasClipper() {
    bool ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeView_hasClipper(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdTvSectionGeometryTraits fromGiSectionGeometryTraitsToTv(OdGiSubEntityTraitsData pGiSubEntityTraitsData, bool bEnable) {
    OdTvSectionGeometryTraits ret = Helpers.GetObject<OdTvSectionGeometryTraits>(ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeView_fromGiSectionGeometryTraitsToTv(swigCPtr, OdGiSubEntityTraitsData.getCPtr(pGiSubEntityTraitsData), bEnable), true, true);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdGsView_RenderMode originalRenderMode() {
    int ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeView_originalRenderMode(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // The native integer is cast back to the managed enum, so the same value match described for
    // fromGsMode applies here.
    return (OdGsView_RenderMode)ret;
  }

  /// <summary>
  /// The cache is saved and restored entirely on the native side. This wrapper keeps no copy.
  /// </summary>
  public void savePatternCache() {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeView_savePatternCache(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void restorePatternCache() {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeView_restorePatternCache(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override bool viewExtents(OdGeBoundBlock3d extents, uint nFlags) {
    // extents is passed by native handle, so any write the native call makes lands in the object
    // the caller holds. The boolean result and nFlags pass through unchanged.
    bool ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeView_viewExtents__SWIG_0(swigCPtr, OdGeBoundBlock3d.getCPtr(extents), nFlags);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool viewExtents(OdGeBoundBlock3d extents) {
    bool ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeView_viewExtents__SWIG_1(swigCPtr, OdGeBoundBlock3d.getCPtr(extents));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
