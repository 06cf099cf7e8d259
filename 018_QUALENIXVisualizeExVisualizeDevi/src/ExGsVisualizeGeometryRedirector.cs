/*
 * Wraps one native geometry-redirector object in a managed class. Each public method passes its
 * arguments to a matching native entry point through the wrapped pointer, then checks whether the
 * native side left an error pending and rethrows it. The class keeps two pieces of state, the
 * native pointer and an ownership flag, both set by the constructor. Dispose or the finalizer
 * deletes the native object once if this wrapper owns it, then zeroes the pointer. Every method,
 * whether it sets up context, traits, transforms or state or draws geometry, acts on that same
 * native object. Point arrays, mesh data and shell data are copied into temporary unmanaged
 * buffers that are freed when each call ends.
 */
namespace QUALENIX.Visualize.ExVisualizeDevice {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Implements three interfaces. Each one's GetInterfaceCPtr is implemented explicitly, so a caller
/// reaches it only through an interface-typed reference. Because it implements
/// OdGiConveyorGeometry, an instance can be passed wherever that interface is expected. Most
/// members are virtual, so a subclass can override them. The polypointProc2, rowOfDotsProc2,
/// tristripProc2, polyPolygonProc2, pointCloudProc2 and rowOfDotsProc methods are not virtual, so
/// overriding them in a subclass would only hide them.
/// </summary>
public class ExGsVisualizeGeometryRedirector : ExGsVisualizeGeometryRedirectorSwigInterface, ExGsVisualizeGeometryBaseSwigInterface, QUALENIX.Kernel.TD_RootIntegrated.OdGiConveyorGeometry, IDisposable {
  /// <summary>
  /// Native object pointer paired with this wrapper. Because of the HandleRef, the garbage
  /// collector keeps the wrapper alive until a platform invoke call that receives it has returned.
  /// Dispose sets it to IntPtr.Zero and it stays zero from then on.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, this wrapper is responsible for deleting the native object. It is protected so that
  /// subclasses can read it. Dispose clears it before the delete call, so a pointer that has been
  /// deleted once is never deleted again through this flag.
  /// </summary>
  protected bool swigCMemOwn;
  private Object locker = new Object();

  /// <summary>
  /// Wraps a native pointer that already exists; no native object is created here. Passing
  /// cMemoryOwn = true hands deletion to this wrapper, while false makes it a borrowed view that
  /// only forgets the pointer on Dispose. Two wrappers over one pointer must not both own it, or
  /// the object would be deleted twice. The attribute only hides the constructor from editor
  /// completion lists.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public ExGsVisualizeGeometryRedirector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Turns a wrapper into the handle that the native calls expect. A null wrapper becomes a
  /// HandleRef with no owner and IntPtr.Zero, so the native side receives a null pointer instead of
  /// the call throwing here. A non-null wrapper returns its own stored HandleRef, which means a
  /// disposed wrapper also yields zero.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(ExGsVisualizeGeometryRedirector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs on the finalizer thread only when Dispose was never called, or when it was called but
  /// threw before SuppressFinalize. An owned native object is then still deleted, just at a later
  /// and unpredictable time.
  /// </summary>
  ~ExGsVisualizeGeometryRedirector() {
    Dispose(false);
  }

  /// <summary>
  /// Deterministic release. SuppressFinalize runs after Dispose(true), so if that call throws, the
  /// finalizer stays registered and retries the cleanup later. Calling Dispose twice is harmless,
  /// because the second call finds a zero handle.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The disposing and finalizing paths do the same work here. The lock serializes overlapping
  /// Dispose calls on this instance. Trace for an owned wrapper: on the first call the handle is
  /// nonzero and the flag is true, so the flag becomes false, the native object is deleted and the
  /// handle is set to zero. On the second call the handle is zero, so nothing happens.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // A borrowed wrapper, created with cMemoryOwn false, skips the delete and only drops its
        // pointer below. The native object stays alive under whoever actually owns it.
        if (swigCMemOwn) {
          // Clearing the flag before the native delete means that if the delete throws, the
          // wrapper no longer claims ownership and will not try the delete again.
          swigCMemOwn = false;
          ExVisualizeDevice_GlobalsPINVOKE.delete_ExGsVisualizeGeometryRedirector(swigCPtr);
        }
        // The zero handle is what makes later Dispose calls do nothing. Any method called after
        // this passes a null pointer to its native entry point.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Asks the native side for the pointer that represents this object when it is viewed through
  /// ExGsVisualizeGeometryRedirectorSwigInterface. It sends the raw IntPtr from swigCPtr.Handle and
  /// wraps the result with this, so the managed wrapper stays alive during the caller's next native
  /// call.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  HandleRef ExGsVisualizeGeometryRedirectorSwigInterface.GetInterfaceCPtr() {
    return new HandleRef(this, ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryRedirector_ExGsVisualizeGeometryRedirectorSwigInterface_GetInterfaceCPtr(swigCPtr.Handle));
  }

  /// <summary>
  /// Same mapping as the other explicit GetInterfaceCPtr, but for the
  /// ExGsVisualizeGeometryBaseSwigInterface view. It has its own native entry point, so the pointer
  /// it returns comes from a separate conversion on the native side.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  HandleRef ExGsVisualizeGeometryBaseSwigInterface.GetInterfaceCPtr() {
    return new HandleRef(this, ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryRedirector_ExGsVisualizeGeometryBaseSwigInterface_GetInterfaceCPtr(swigCPtr.Handle));
  }

  /// <summary>
  /// Pointer for the OdGiConveyorGeometry view. Other wrappers that take an OdGiConveyorGeometry
  /// argument obtain their native pointer through this method, not through getCPtr.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  HandleRef QUALENIX.Kernel.TD_RootIntegrated.OdGiConveyorGeometry.GetInterfaceCPtr() {
    return new HandleRef(this, ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryRedirector_OdGiConveyorGeometry_GetInterfaceCPtr(swigCPtr.Handle));
  }

  /// <summary>
  /// The native result is stored in ret before the pending-error check. If the native call left an
  /// exception pending, that exception is thrown and the stored value is discarded, never returned.
  /// Without the check, the caller would get a value as if the call had succeeded.
  /// </summary>
  public virtual bool getDisableEntityCaching() {
    bool ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryRedirector_getDisableEntityCaching(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Paired with getDisableEntityCaching. The flag is kept only in the native object; this wrapper
  /// stores no copy, so the getter always reads the native value.
  /// </summary>
  public virtual void setDisableEntityCaching(bool b) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryRedirector_setDisableEntityCaching(swigCPtr, b);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the context through its interface's GetInterfaceCPtr, not through a static getCPtr. A
  /// null pDrawCtx therefore throws NullReferenceException in managed code before any native call
  /// is made, whereas classes passed through getCPtr-style helpers go across as handles.
  /// </summary>
  public virtual void setDrawContext(QUALENIX.Kernel.TD_RootIntegrated.OdGiConveyorContext pDrawCtx) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryRedirector_setDrawContext(swigCPtr, pDrawCtx.GetInterfaceCPtr());
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The timer is passed through ExGsVisualizeTimer.getCPtr, so only its native pointer crosses
  /// over. This wrapper keeps no managed reference to the timer after the call returns.
  /// </summary>
  public virtual void setTimer(ExGsVisualizeTimer timer) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryRedirector_setTimer(swigCPtr, ExGsVisualizeTimer.getCPtr(timer));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes only the object pointer. Any state it resets lives in the native object, so nothing in
  /// this wrapper changes.
  /// </summary>
  public virtual void resetApplyTransform() {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryRedirector_resetApplyTransform(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the silent-mode flag from the native object. As with every returning method here, a
  /// pending native error takes priority over the returned value.
  /// </summary>
  public virtual bool isSilentMode() {
    bool ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryRedirector_isSilentMode(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the silent-mode flag that isSilentMode reads back. The value is passed unchanged to the
  /// native call.
  /// </summary>
  public virtual void setSilentMode(bool b) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryRedirector_setSilentMode(swigCPtr, b);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the database id by native pointer through OdTvDatabaseId.getCPtr. The id wrapper is not
  /// stored here, so the caller keeps control of its lifetime.
  /// </summary>
  public virtual void setTvDatabaseId(QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId id) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryRedirector_setTvDatabaseId(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId.getCPtr(id));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Hands the traits structure's native pointer to the redirector. Compare
  /// applyEffectiveTraitsToInsert below, which has its own native entry points and an optional
  /// custom transform.
  /// </summary>
  public virtual void applyEffectiveTraits(QUALENIX.Kernel.TD_RootIntegrated.OdGiSubEntityTraitsData effectiveTraits) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryRedirector_applyEffectiveTraits(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiSubEntityTraitsData.getCPtr(effectiveTraits));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The two setTvEntity overloads go to separate native entry points. Leaving out forInsert does
  /// not pass a default value from here; the native side of the single-argument entry point decides
  /// what happens.
  /// </summary>
  public virtual void setTvEntity(QUALENIX.Visualize.TV_Visualize.OdTvEntityId entityId, bool forInsert) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryRedirector_setTvEntity__SWIG_0(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvEntityId.getCPtr(entityId), forInsert);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Single-argument form of setTvEntity, routed to its own native entry point. It has no forInsert
  /// parameter.
  /// </summary>
  public virtual void setTvEntity(QUALENIX.Visualize.TV_Visualize.OdTvEntityId entityId) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryRedirector_setTvEntity__SWIG_1(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvEntityId.getCPtr(entityId));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets an entity id through its own native entry point. It is separate from setTvEntity, even
  /// with that method's forInsert parameter.
  /// </summary>
  public virtual void setTvInsert(QUALENIX.Visualize.TV_Visualize.OdTvEntityId entityId) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryRedirector_setTvInsert(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvEntityId.getCPtr(entityId));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new OdTvEntityId wrapper with ownership set to true on each call. Every returned
  /// wrapper owns its own native pointer and deletes it on Dispose, so results from two calls are
  /// different managed objects. If the pending check throws, the wrapper already built is left for
  /// its finalizer.
  /// </summary>
  public virtual QUALENIX.Visualize.TV_Visualize.OdTvEntityId getTvEntityId() {
    QUALENIX.Visualize.TV_Visualize.OdTvEntityId ret = new QUALENIX.Visualize.TV_Visualize.OdTvEntityId(ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryRedirector_getTvEntityId(swigCPtr), true);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload with a custom transform, whose native pointer is passed alongside the traits pointer.
  /// </summary>
  public virtual void applyEffectiveTraitsToInsert(QUALENIX.Kernel.TD_RootIntegrated.OdGiSubEntityTraitsData effectiveTraits, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d pCustomTransform) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryRedirector_applyEffectiveTraitsToInsert__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiSubEntityTraitsData.getCPtr(effectiveTraits), QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(pCustomTransform));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overload without a transform. It uses a different native entry point, not the two-argument
  /// form with a default.
  /// </summary>
  public virtual void applyEffectiveTraitsToInsert(QUALENIX.Kernel.TD_RootIntegrated.OdGiSubEntityTraitsData effectiveTraits) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryRedirector_applyEffectiveTraitsToInsert__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiSubEntityTraitsData.getCPtr(effectiveTraits));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes two boundary objects, a concrete one and an abstract one, each through its own getCPtr.
  /// </summary>
  public virtual void applyClipBoundaryToInsert(QUALENIX.Kernel.TD_RootIntegrated.OdGiClipBoundary pBoundary, QUALENIX.Kernel.TD_RootIntegrated.OdGiAbstractClipBoundary pAbsBoundary) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryRedirector_applyClipBoundaryToInsert(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiClipBoundary.getCPtr(pBoundary), QUALENIX.Kernel.TD_RootIntegrated.OdGiAbstractClipBoundary.getCPtr(pAbsBoundary));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each pushState maps to exactly one native call. Nothing in this wrapper counts pushes against
  /// pops, so any pairing rule is enforced, if at all, on the native side.
  /// </summary>
  public virtual void pushState() {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryRedirector_pushState(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Counterpart of pushState. Like pushState, it keeps no managed record of the stack.
  /// </summary>
  public virtual void popState() {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryRedirector_popState(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sends three native pointers in a fixed order: application id, stub, then database application
  /// id. The two OdTvRegAppId arguments have the same type, so the compiler cannot catch them being
  /// swapped.
  /// </summary>
  public virtual void setDrawableId(QUALENIX.Visualize.TV_Visualize.OdTvRegAppId appId, QUALENIX.Kernel.TD_RootIntegrated.OdDbStub pStub, QUALENIX.Visualize.TV_Visualize.OdTvRegAppId appIdDbId) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryRedirector_setDrawableId(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvRegAppId.getCPtr(appId), QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(pStub), QUALENIX.Visualize.TV_Visualize.OdTvRegAppId.getCPtr(appIdDbId));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the returned pointer with ownership false, the same flag this class's constructor calls
  /// cMemoryOwn. Disposing the returned stack wrapper therefore only drops the pointer; the stack
  /// itself stays with the native redirector.
  /// </summary>
  public virtual OdVisualizeEntityStack subEntityStack() {
    OdVisualizeEntityStack ret = new OdVisualizeEntityStack(ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryRedirector_subEntityStack(swigCPtr), false);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call passes one matrix pointer to the native side. This wrapper keeps no copy of the
  /// matrix or of any transform stack.
  /// </summary>
  public virtual void pushModelTransform(QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d xMat) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryRedirector_pushModelTransform(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(xMat));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes no arguments. Matching it with pushModelTransform is up to the caller, because no depth
  /// is tracked here.
  /// </summary>
  public virtual void popModelTransform() {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryRedirector_popModelTransform(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned matrix comes from Helpers.GetObject over the native pointer, with two flags both
  /// set to false. No new matrix is allocated in this wrapper.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d modelTransform() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d>(ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryRedirector_modelTransform(swigCPtr), false, false);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Enum values cross the boundary as their underlying int, so the native side receives whatever
  /// number (int)mode produces.
  /// </summary>
  public virtual void setTargetDisplayMode(QUALENIX.Visualize.TV_Visualize.OdTvGeometryData_TargetDisplayMode mode) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryRedirector_setTargetDisplayMode(swigCPtr, (int)mode);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native boolean result for the given brep pointer. A pending native error overrides
  /// that result.
  /// </summary>
  public virtual bool brep(QUALENIX.Kernel.TD_RootIntegrated.OdGiBrep brep) {
    bool ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryRedirector_brep(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiBrep.getCPtr(brep));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The first of four forceSubEntityFrom overloads, this one taking every parameter. Each overload
  /// calls its own native entry point, so leaving out trailing arguments does not make this wrapper
  /// fill in defaults. The ulong result comes straight from the native call.
  /// </summary>
  public virtual ulong forceSubEntityFrom(ulong nEntHandle, string name, QUALENIX.Visualize.TV_Visualize.OdTvRegAppId appId, QUALENIX.Visualize.TV_Visualize.OdTvRegAppId appIdDbId, QUALENIX.Kernel.TD_RootIntegrated.OdDbStub id) {
    ulong ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryRedirector_forceSubEntityFrom__SWIG_0(swigCPtr, nEntHandle, name, QUALENIX.Visualize.TV_Visualize.OdTvRegAppId.getCPtr(appId), QUALENIX.Visualize.TV_Visualize.OdTvRegAppId.getCPtr(appIdDbId), QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Omits the stub id and uses the next native entry point in the series.
  /// </summary>
  public virtual ulong forceSubEntityFrom(ulong nEntHandle, string name, QUALENIX.Visualize.TV_Visualize.OdTvRegAppId appId, QUALENIX.Visualize.TV_Visualize.OdTvRegAppId appIdDbId) {
    ulong ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryRedirector_forceSubEntityFrom__SWIG_1(swigCPtr, nEntHandle, name, QUALENIX.Visualize.TV_Visualize.OdTvRegAppId.getCPtr(appId), QUALENIX.Visualize.TV_Visualize.OdTvRegAppId.getCPtr(appIdDbId));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Omits both the database app id and the stub id.
  /// </summary>
  public virtual ulong forceSubEntityFrom(ulong nEntHandle, string name, QUALENIX.Visualize.TV_Visualize.OdTvRegAppId appId) {
    ulong ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryRedirector_forceSubEntityFrom__SWIG_2(swigCPtr, nEntHandle, name, QUALENIX.Visualize.TV_Visualize.OdTvRegAppId.getCPtr(appId));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes only the handle and the name. The string and the ulong are passed unchanged.
  /// </summary>
  public virtual ulong forceSubEntityFrom(ulong nEntHandle, string name) {
    ulong ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryRedirector_forceSubEntityFrom__SWIG_3(swigCPtr, nEntHandle, name);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the returned pointer in an OdGiConveyorGeometry_Internal with ownership false. The
  /// result is a new managed object, distinct from this, even though it is typed as the same
  /// interface this class implements.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGiConveyorGeometry asGeometry() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGiConveyorGeometry_Internal ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGiConveyorGeometry_Internal(ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryRedirector_asGeometry(swigCPtr), false);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Registers the notifier by native pointer. This wrapper holds no managed reference to it, so
  /// the caller must keep the notifier alive for as long as the native side may use it.
  /// </summary>
  public virtual void setGeometryNotifier(QUALENIX.Visualize.TV_Visualize.ExGsVisualizeGeomertyNotifier pNotifier) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryRedirector_setGeometryNotifier(swigCPtr, QUALENIX.Visualize.TV_Visualize.ExGsVisualizeGeomertyNotifier.getCPtr(pNotifier));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// fromIndex and numSegs are sent unchanged as uint, so negative values cannot be expressed here.
  /// The polyline and the optional transform each go across as native pointers.
  /// </summary>
  public virtual void plineProc(QUALENIX.Kernel.TD_RootIntegrated.OdGiPolyline polyline, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d pXfm, uint fromIndex, uint numSegs) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryRedirector_plineProc(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiPolyline.getCPtr(polyline), QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(pXfm), fromIndex, numSegs);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies the managed point array into an unmanaged buffer that Helpers.MarshalPoint3dArray
  /// returns. Only that buffer reaches the native call, so changes to the array after this point
  /// have no effect on the call.
  /// </summary>
  public virtual void polylineProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pNormal, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pExtrusion, IntPtr baseSubEntMarker) {
    IntPtr tmp_numPoints = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(numPoints);
    try {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryRedirector_polylineProc__SWIG_0(swigCPtr, tmp_numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pNormal), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pExtrusion), baseSubEntMarker);
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      // Runs whether or not a pending exception was thrown, so the temporary point buffer is
      // released on both the success and the error path. The buffer exists only for the length of
      // this one call.
      System.Runtime.InteropServices.Marshal.FreeCoTaskMem (tmp_numPoints);
    }
  }

  /// <summary>
  /// The most complete of four gradientPolylineProc overloads. The points are copied into a
  /// temporary buffer, while colors, normal and extrusion are passed by native pointer together
  /// with the raw marker value.
  /// </summary>
  public virtual void gradientPolylineProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor pColors, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pNormal, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pExtrusion, IntPtr baseSubEntMarker) {
    IntPtr tmp_numPoints = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(numPoints);
    try {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryRedirector_gradientPolylineProc__SWIG_0(swigCPtr, tmp_numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(pColors), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pNormal), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pExtrusion), baseSubEntMarker);
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      System.Runtime.InteropServices.Marshal.FreeCoTaskMem (tmp_numPoints);
    }
  }

  /// <summary>
  /// Drops the sub-entity marker and calls its own native entry point. It does not forward to the
  /// five-argument form.
  /// </summary>
  public virtual void gradientPolylineProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor pColors, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pNormal, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pExtrusion) {
    IntPtr tmp_numPoints = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(numPoints);
    try {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryRedirector_gradientPolylineProc__SWIG_1(swigCPtr, tmp_numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(pColors), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pNormal), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pExtrusion));
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      System.Runtime.InteropServices.Marshal.FreeCoTaskMem (tmp_numPoints);
    }
  }

  /// <summary>
  /// Drops the extrusion as well, keeping points, colors and normal.
  /// </summary>
  public virtual void gradientPolylineProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor pColors, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pNormal) {
    IntPtr tmp_numPoints = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(numPoints);
    try {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryRedirector_gradientPolylineProc__SWIG_2(swigCPtr, tmp_numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(pColors), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pNormal));
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      System.Runtime.InteropServices.Marshal.FreeCoTaskMem (tmp_numPoints);
    }
  }

  /// <summary>
  /// Shortest form: only the points buffer and the colors pointer are passed.
  /// </summary>
  public virtual void gradientPolylineProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor pColors) {
    IntPtr tmp_numPoints = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(numPoints);
    try {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryRedirector_gradientPolylineProc__SWIG_3(swigCPtr, tmp_numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(pColors));
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      System.Runtime.InteropServices.Marshal.FreeCoTaskMem (tmp_numPoints);
    }
  }

  /// <summary>
  /// Unlike the array-based polylineProc, this overload passes two plain ints and a single point
  /// pointer, and copies no array. It has its own native entry point.
  /// </summary>
  public virtual void polylineProc(int arg0, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d arg1, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d arg2, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d arg3, int arg4) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryRedirector_polylineProc__SWIG_1(swigCPtr, arg0, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(arg1), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(arg2), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(arg3), arg4);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same buffer lifecycle as polylineProc: the points are copied, the call is made, and the buffer
  /// is freed in finally.
  /// </summary>
  public virtual void polygonProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pNormal, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pExtrusion) {
    IntPtr tmp_numPoints = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(numPoints);
    try {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryRedirector_polygonProc(swigCPtr, tmp_numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pNormal), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pExtrusion));
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      System.Runtime.InteropServices.Marshal.FreeCoTaskMem (tmp_numPoints);
    }
  }

  /// <summary>
  /// Two points, each passed by native pointer. Compare xlineProc2, which takes a point and a
  /// vector.
  /// </summary>
  public virtual void xlineProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d firstPoint, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d secondPoint) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryRedirector_xlineProc(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(firstPoint), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(secondPoint));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Point-and-point form. rayProc2 below takes a point and a direction vector instead.
  /// </summary>
  public virtual void rayProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d basePoint, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d throughPoint) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryRedirector_rayProc(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(basePoint), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(throughPoint));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The whole MeshData value is flattened into a single unmanaged buffer by
  /// Helpers.MarshalMeshData, and that buffer is the only argument besides the object pointer.
  /// </summary>
  public virtual void meshProc(QUALENIX.Kernel.TD_RootIntegrated.MeshData numRows) {
    IntPtr tmp_numRows = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalMeshData(numRows);
    try {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryRedirector_meshProc(swigCPtr, tmp_numRows);
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      // Frees the flattened mesh buffer even when the pending-exception check throws.
      System.Runtime.InteropServices.Marshal.FreeCoTaskMem (tmp_numRows);
    }
  }

  /// <summary>
  /// Handled the same way as meshProc, but Helpers.MarshalShellData does the flattening. The native
  /// call sees only the buffer, never the managed ShellData.
  /// </summary>
  public virtual void shellProc(QUALENIX.Kernel.TD_RootIntegrated.ShellData numVertices) {
    IntPtr tmp_numVertices = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalShellData(numVertices);
    try {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryRedirector_shellProc(swigCPtr, tmp_numVertices);
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      System.Runtime.InteropServices.Marshal.FreeCoTaskMem (tmp_numVertices);
    }
  }

  /// <summary>
  /// Circle given by center, radius and normal. The radius double is passed unchanged, so no range
  /// check happens here.
  /// </summary>
  public virtual void circleProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d center, double radius, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d normal, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pExtrusion) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryRedirector_circleProc__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(center), radius, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(normal), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pExtrusion));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// circleProc2 takes an extra vector, arg3, between normal and extrusion, and calls a different
  /// native entry point from circleProc.
  /// </summary>
  public virtual void circleProc2(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d center, double radius, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d normal, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d arg3, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pExtrusion) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryRedirector_circleProc2__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(center), radius, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(normal), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(arg3), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pExtrusion));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// circleProc2 without the extrusion vector, using its own native entry point.
  /// </summary>
  public virtual void circleProc2(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d center, double radius, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d normal, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d arg3) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryRedirector_circleProc2__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(center), radius, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(normal), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(arg3));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Three-point form of circleProc. Its overload is chosen by the managed parameter types, and it
  /// goes to a native entry point separate from the center-radius form.
  /// </summary>
  public virtual void circleProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d firstPoint, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d secondPoint, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d thirdPoint, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pExtrusion) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryRedirector_circleProc__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(firstPoint), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(secondPoint), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(thirdPoint), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pExtrusion));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Center, radius, normal, start vector and sweep angle form. The arcType enum is cast to int
  /// before the call.
  /// </summary>
  public virtual void circularArcProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d center, double radius, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d normal, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d startVector, double sweepAngle, QUALENIX.Kernel.TD_RootIntegrated.OdGiArcType arcType, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pExtrusion) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryRedirector_circularArcProc__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(center), radius, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(normal), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(startVector), sweepAngle, (int)arcType, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pExtrusion));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Three-point arc form, again with arcType cast to int, routed to its own native entry point.
  /// </summary>
  public virtual void circularArcProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d firstPoint, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d secondPoint, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d thirdPoint, QUALENIX.Kernel.TD_RootIntegrated.OdGiArcType arcType, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pExtrusion) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryRedirector_circularArcProc__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(firstPoint), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(secondPoint), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(thirdPoint), (int)arcType, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pExtrusion));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Helpers.MarshalPointPair copies endPointOverrides into an unmanaged buffer. That helper may
  /// return IntPtr.Zero, which the cleanup below allows for.
  /// </summary>
  public virtual void ellipArcProc(QUALENIX.Kernel.TD_RootIntegrated.OdGeEllipArc3d ellipArc, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] endPointOverrides, QUALENIX.Kernel.TD_RootIntegrated.OdGiArcType arcType, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pExtrusion) {
    IntPtr tmp_endPointOverrides = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPointPair(endPointOverrides);
    try {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryRedirector_ellipArcProc(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeEllipArc3d.getCPtr(ellipArc), tmp_endPointOverrides, (int)arcType, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pExtrusion));
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      // The zero check skips freeing when no override buffer was produced. This method is the only
      // one in the class that tests its buffer before freeing it.
      if (tmp_endPointOverrides!=IntPtr.Zero) Marshal.FreeCoTaskMem(tmp_endPointOverrides);
    }
  }

  /// <summary>
  /// Passes the curve by native pointer; nothing is copied on the managed side.
  /// </summary>
  public virtual void nurbsProc(QUALENIX.Kernel.TD_RootIntegrated.OdGeNurbCurve3d nurbsCurve) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryRedirector_nurbsProc(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeNurbCurve3d.getCPtr(nurbsCurve));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The message string and raw flag go across unchanged, and the text style and vectors go by
  /// pointer. textProc2 adds an extents argument.
  /// </summary>
  public virtual void textProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d position, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d direction, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d upVector, string msg, bool raw, QUALENIX.Kernel.TD_RootIntegrated.OdGiTextStyle pTextStyle, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pExtrusion) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryRedirector_textProc(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(position), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(direction), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(upVector), msg, raw, QUALENIX.Kernel.TD_RootIntegrated.OdGiTextStyle.getCPtr(pTextStyle), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pExtrusion));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same arguments as textProc plus an OdGeExtents3d pointer as the last parameter, sent to its
  /// own native entry point.
  /// </summary>
  public virtual void textProc2(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d position, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d direction, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d upVector, string msg, bool raw, QUALENIX.Kernel.TD_RootIntegrated.OdGiTextStyle pTextStyle, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pExtrusion, QUALENIX.Kernel.TD_RootIntegrated.OdGeExtents3d arg7) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryRedirector_textProc2(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(position), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(direction), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(upVector), msg, raw, QUALENIX.Kernel.TD_RootIntegrated.OdGiTextStyle.getCPtr(pTextStyle), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pExtrusion), QUALENIX.Kernel.TD_RootIntegrated.OdGeExtents3d.getCPtr(arg7));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// shapeNumber is passed as a plain int alongside a text style pointer.
  /// </summary>
  public virtual void shapeProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d position, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d direction, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d upVector, int shapeNumber, QUALENIX.Kernel.TD_RootIntegrated.OdGiTextStyle pTextStyle, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pExtrusion) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryRedirector_shapeProc__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(position), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(direction), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(upVector), shapeNumber, QUALENIX.Kernel.TD_RootIntegrated.OdGiTextStyle.getCPtr(pTextStyle), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pExtrusion));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the six-argument shapeProc, but without the extrusion and with a separate native entry
  /// point.
  /// </summary>
  public virtual void shapeProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d position, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d direction, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d upVector, int shapeNumber, QUALENIX.Kernel.TD_RootIntegrated.OdGiTextStyle pTextStyle) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryRedirector_shapeProc__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(position), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(direction), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(upVector), shapeNumber, QUALENIX.Kernel.TD_RootIntegrated.OdGiTextStyle.getCPtr(pTextStyle));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the boundary point array is copied into a temporary buffer. The image, origin and vectors
  /// go by pointer, and the transparency flag and three doubles are passed unchanged with no range
  /// check here.
  /// </summary>
  public virtual void rasterImageProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d origin, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d u, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d v, QUALENIX.Kernel.TD_RootIntegrated.OdGiRasterImage pImage, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d[] uvBoundary, bool transparency, double brightness, double contrast, double fade) {
    IntPtr tmp_uvBoundary = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint2dArray(uvBoundary);
    try {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryRedirector_rasterImageProc(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(origin), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(u), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(v), QUALENIX.Kernel.TD_RootIntegrated.OdGiRasterImage.getCPtr(pImage), tmp_uvBoundary, transparency, brightness, contrast, fade);
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      // Releases the boundary buffer on both exit paths.
      System.Runtime.InteropServices.Marshal.FreeCoTaskMem (tmp_uvBoundary);
    }
  }

  /// <summary>
  /// Full metafileProc form with both flags. The two shorter overloads each call their own native
  /// entry point instead of forwarding here.
  /// </summary>
  public virtual void metafileProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d origin, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d u, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d v, QUALENIX.Kernel.TD_RootIntegrated.OdGiMetafile pMetafile, bool dcAligned, bool allowClipping) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryRedirector_metafileProc__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(origin), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(u), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(v), QUALENIX.Kernel.TD_RootIntegrated.OdGiMetafile.getCPtr(pMetafile), dcAligned, allowClipping);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Omits allowClipping.
  /// </summary>
  public virtual void metafileProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d origin, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d u, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d v, QUALENIX.Kernel.TD_RootIntegrated.OdGiMetafile pMetafile, bool dcAligned) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryRedirector_metafileProc__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(origin), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(u), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(v), QUALENIX.Kernel.TD_RootIntegrated.OdGiMetafile.getCPtr(pMetafile), dcAligned);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Omits both flags, leaving only origin, the two vectors and the metafile pointer.
  /// </summary>
  public virtual void metafileProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d origin, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d u, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d v, QUALENIX.Kernel.TD_RootIntegrated.OdGiMetafile pMetafile) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryRedirector_metafileProc__SWIG_2(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(origin), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(u), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(v), QUALENIX.Kernel.TD_RootIntegrated.OdGiMetafile.getCPtr(pMetafile));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Point plus direction vector, compared with xlineProc's two points.
  /// </summary>
  public virtual void xlineProc2(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d basePoint, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d direction) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryRedirector_xlineProc2(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(basePoint), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(direction));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Point plus direction form of the ray, alongside rayProc's two-point form.
  /// </summary>
  public virtual void rayProc2(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d basePoint, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d direction) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryRedirector_rayProc2(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(basePoint), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(direction));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes one point pointer and a bool. The single-argument overload below uses its own native
  /// entry point.
  /// </summary>
  public virtual void setExtentsProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d arg0, bool arg1) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryRedirector_setExtentsProc__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(arg0), arg1);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Point-only overload of setExtentsProc.
  /// </summary>
  public virtual void setExtentsProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d arg0) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryRedirector_setExtentsProc__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(arg0));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native int unchanged; its bits are not interpreted here.
  /// </summary>
  public virtual int ttfCharProcFlags() {
    int ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryRedirector_ttfCharProcFlags(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The char and bool are passed as values, and the point and bound block as native pointers. The
  /// bool result is returned only if no native error is pending.
  /// </summary>
  public virtual bool ttfCharProc(char arg0, bool arg1, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d arg2, QUALENIX.Kernel.TD_RootIntegrated.OdGeBoundBlock3d arg3) {
    bool ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryRedirector_ttfCharProc(swigCPtr, arg0, arg1, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(arg2), QUALENIX.Kernel.TD_RootIntegrated.OdGeBoundBlock3d.getCPtr(arg3));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds two unmanaged buffers, one for the vertices and one for the face list sizes, and frees
  /// both in finally. The byte array is converted inline in the argument list and is not one of the
  /// two buffers released below.
  /// </summary>
  public virtual void ttfPolyDrawProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] numVertices, int[] faceListSize, byte[] arg2, QUALENIX.Kernel.TD_RootIntegrated.OdGiFaceData pFaceData) {
    IntPtr tmp_numVertices = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(numVertices);
    IntPtr tmp_faceListSize = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalInt32FixedArray(faceListSize);
    try {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryRedirector_ttfPolyDrawProc__SWIG_0(swigCPtr, tmp_numVertices, tmp_faceListSize, QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalbyteFixedArray(arg2), QUALENIX.Kernel.TD_RootIntegrated.OdGiFaceData.getCPtr(pFaceData));
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      // Both buffers are released in order even when the pending check throws. Only the ones
      // listed here are freed.
      System.Runtime.InteropServices.Marshal.FreeCoTaskMem (tmp_numVertices);
      System.Runtime.InteropServices.Marshal.FreeCoTaskMem (tmp_faceListSize);
    }
  }

  /// <summary>
  /// Same as the four-argument form but without face data, through its own native entry point.
  /// </summary>
  public virtual void ttfPolyDrawProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] numVertices, int[] faceListSize, byte[] arg2) {
    IntPtr tmp_numVertices = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(numVertices);
    IntPtr tmp_faceListSize = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalInt32FixedArray(faceListSize);
    try {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryRedirector_ttfPolyDrawProc__SWIG_1(swigCPtr, tmp_numVertices, tmp_faceListSize, QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalbyteFixedArray(arg2));
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      System.Runtime.InteropServices.Marshal.FreeCoTaskMem (tmp_numVertices);
      System.Runtime.InteropServices.Marshal.FreeCoTaskMem (tmp_faceListSize);
    }
  }

  /// <summary>
  /// The native call writes arg1 through the out parameter. As the language requires for out
  /// parameters, the caller sees that value once the method returns without throwing.
  /// </summary>
  public virtual void conveyorBoundaryInfoProc(QUALENIX.Kernel.TD_RootIntegrated.OdGeBoundBlock3d arg0, out uint arg1) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryRedirector_conveyorBoundaryInfoProc(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeBoundBlock3d.getCPtr(arg0), out arg1);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Every polypointProc2 overload gets the context through GetInterfaceCPtr, so a null pContext
  /// throws before the points are copied. The markers array is converted inline, and only the
  /// points buffer is freed in finally. This is the fullest form, including nPointSize.
  /// </summary>
  public void polypointProc2(QUALENIX.Kernel.TD_RootIntegrated.OdGiConveyorContext pContext, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor pColors, QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency pTransparency, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pNormals, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pExtrusions, IntPtr[] pSubEntMarkers, int nPointSize) {
    IntPtr tmp_numPoints = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(numPoints);
    try {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryRedirector_polypointProc2__SWIG_0(swigCPtr, pContext.GetInterfaceCPtr(), tmp_numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(pColors), QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency.getCPtr(pTransparency), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pNormals), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pExtrusions), QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalIntPtrFixedArray(pSubEntMarkers), nPointSize);
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      System.Runtime.InteropServices.Marshal.FreeCoTaskMem (tmp_numPoints);
    }
  }

  /// <summary>
  /// Drops nPointSize and keeps the markers.
  /// </summary>
  public void polypointProc2(QUALENIX.Kernel.TD_RootIntegrated.OdGiConveyorContext pContext, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor pColors, QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency pTransparency, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pNormals, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pExtrusions, IntPtr[] pSubEntMarkers) {
    IntPtr tmp_numPoints = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(numPoints);
    try {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryRedirector_polypointProc2__SWIG_1(swigCPtr, pContext.GetInterfaceCPtr(), tmp_numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(pColors), QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency.getCPtr(pTransparency), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pNormals), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pExtrusions), QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalIntPtrFixedArray(pSubEntMarkers));
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      System.Runtime.InteropServices.Marshal.FreeCoTaskMem (tmp_numPoints);
    }
  }

  /// <summary>
  /// Drops the marker array as well.
  /// </summary>
  public void polypointProc2(QUALENIX.Kernel.TD_RootIntegrated.OdGiConveyorContext pContext, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor pColors, QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency pTransparency, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pNormals, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pExtrusions) {
    IntPtr tmp_numPoints = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(numPoints);
    try {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryRedirector_polypointProc2__SWIG_2(swigCPtr, pContext.GetInterfaceCPtr(), tmp_numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(pColors), QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency.getCPtr(pTransparency), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pNormals), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pExtrusions));
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      System.Runtime.InteropServices.Marshal.FreeCoTaskMem (tmp_numPoints);
    }
  }

  /// <summary>
  /// Keeps colors, transparency and normals.
  /// </summary>
  public void polypointProc2(QUALENIX.Kernel.TD_RootIntegrated.OdGiConveyorContext pContext, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor pColors, QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency pTransparency, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pNormals) {
    IntPtr tmp_numPoints = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(numPoints);
    try {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryRedirector_polypointProc2__SWIG_3(swigCPtr, pContext.GetInterfaceCPtr(), tmp_numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(pColors), QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency.getCPtr(pTransparency), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pNormals));
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      System.Runtime.InteropServices.Marshal.FreeCoTaskMem (tmp_numPoints);
    }
  }

  /// <summary>
  /// Keeps only colors and transparency after the points.
  /// </summary>
  public void polypointProc2(QUALENIX.Kernel.TD_RootIntegrated.OdGiConveyorContext pContext, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor pColors, QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency pTransparency) {
    IntPtr tmp_numPoints = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(numPoints);
    try {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryRedirector_polypointProc2__SWIG_4(swigCPtr, pContext.GetInterfaceCPtr(), tmp_numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(pColors), QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency.getCPtr(pTransparency));
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      System.Runtime.InteropServices.Marshal.FreeCoTaskMem (tmp_numPoints);
    }
  }

  /// <summary>
  /// Keeps only the colors pointer after the points.
  /// </summary>
  public void polypointProc2(QUALENIX.Kernel.TD_RootIntegrated.OdGiConveyorContext pContext, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor pColors) {
    IntPtr tmp_numPoints = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(numPoints);
    try {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryRedirector_polypointProc2__SWIG_5(swigCPtr, pContext.GetInterfaceCPtr(), tmp_numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(pColors));
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      System.Runtime.InteropServices.Marshal.FreeCoTaskMem (tmp_numPoints);
    }
  }

  /// <summary>
  /// Shortest polypointProc2 form: context plus points buffer.
  /// </summary>
  public void polypointProc2(QUALENIX.Kernel.TD_RootIntegrated.OdGiConveyorContext pContext, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] numPoints) {
    IntPtr tmp_numPoints = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(numPoints);
    try {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryRedirector_polypointProc2__SWIG_6(swigCPtr, pContext.GetInterfaceCPtr(), tmp_numPoints);
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      System.Runtime.InteropServices.Marshal.FreeCoTaskMem (tmp_numPoints);
    }
  }

  /// <summary>
  /// numPoints is a count passed as an int, not an array, so nothing is copied. The start point and
  /// step vector go by pointer.
  /// </summary>
  public void rowOfDotsProc2(int numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d startPoint, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d dirToNextPoint) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryRedirector_rowOfDotsProc2(swigCPtr, numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(startPoint), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(dirToNextPoint));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Fullest tristripProc2 form. The vertices are copied into a buffer, while the strip size and
  /// strip values are plain ints, and pEdgeData is passed to the native call as the managed object
  /// itself rather than through getCPtr.
  /// </summary>
  public void tristripProc2(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] numVertices, int stripListSize, int stripList, QUALENIX.Kernel.TD_RootIntegrated.EdgeData pEdgeData, QUALENIX.Kernel.TD_RootIntegrated.OdGiVertexData pVertexData) {
    IntPtr tmp_numVertices = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(numVertices);
    try {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryRedirector_tristripProc2__SWIG_0(swigCPtr, tmp_numVertices, stripListSize, stripList, pEdgeData, QUALENIX.Kernel.TD_RootIntegrated.OdGiVertexData.getCPtr(pVertexData));
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      System.Runtime.InteropServices.Marshal.FreeCoTaskMem (tmp_numVertices);
    }
  }

  /// <summary>
  /// Drops pVertexData.
  /// </summary>
  public void tristripProc2(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] numVertices, int stripListSize, int stripList, QUALENIX.Kernel.TD_RootIntegrated.EdgeData pEdgeData) {
    IntPtr tmp_numVertices = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(numVertices);
    try {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryRedirector_tristripProc2__SWIG_1(swigCPtr, tmp_numVertices, stripListSize, stripList, pEdgeData);
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      System.Runtime.InteropServices.Marshal.FreeCoTaskMem (tmp_numVertices);
    }
  }

  /// <summary>
  /// Drops the edge data as well, leaving the vertices and the two ints.
  /// </summary>
  public void tristripProc2(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] numVertices, int stripListSize, int stripList) {
    IntPtr tmp_numVertices = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(numVertices);
    try {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryRedirector_tristripProc2__SWIG_2(swigCPtr, tmp_numVertices, stripListSize, stripList);
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      System.Runtime.InteropServices.Marshal.FreeCoTaskMem (tmp_numVertices);
    }
  }

  /// <summary>
  /// Vertices and strip size only.
  /// </summary>
  public void tristripProc2(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] numVertices, int stripListSize) {
    IntPtr tmp_numVertices = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(numVertices);
    try {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryRedirector_tristripProc2__SWIG_3(swigCPtr, tmp_numVertices, stripListSize);
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      System.Runtime.InteropServices.Marshal.FreeCoTaskMem (tmp_numVertices);
    }
  }

  /// <summary>
  /// Vertices only. This is the one tristripProc2 form with a single argument.
  /// </summary>
  public void tristripProc2(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] numVertices) {
    IntPtr tmp_numVertices = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(numVertices);
    try {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryRedirector_tristripProc2__SWIG_4(swigCPtr, tmp_numVertices);
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      System.Runtime.InteropServices.Marshal.FreeCoTaskMem (tmp_numVertices);
    }
  }

  /// <summary>
  /// Virtual counterpart of polypointProc2 with no context argument. The points buffer is freed in
  /// finally, and the markers array is converted inline. Fullest form, including nPointSize.
  /// </summary>
  public virtual void polypointProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor pColors, QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency pTransparency, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pNormals, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pExtrusions, IntPtr[] pSubEntMarkers, int nPointSize) {
    IntPtr tmp_numPoints = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(numPoints);
    try {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryRedirector_polypointProc__SWIG_0(swigCPtr, tmp_numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(pColors), QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency.getCPtr(pTransparency), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pNormals), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pExtrusions), QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalIntPtrFixedArray(pSubEntMarkers), nPointSize);
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      System.Runtime.InteropServices.Marshal.FreeCoTaskMem (tmp_numPoints);
    }
  }

  /// <summary>
  /// Drops nPointSize.
  /// </summary>
  public virtual void polypointProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor pColors, QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency pTransparency, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pNormals, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pExtrusions, IntPtr[] pSubEntMarkers) {
    IntPtr tmp_numPoints = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(numPoints);
    try {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryRedirector_polypointProc__SWIG_1(swigCPtr, tmp_numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(pColors), QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency.getCPtr(pTransparency), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pNormals), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pExtrusions), QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalIntPtrFixedArray(pSubEntMarkers));
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      System.Runtime.InteropServices.Marshal.FreeCoTaskMem (tmp_numPoints);
    }
  }

  /// <summary>
  /// Drops the markers.
  /// </summary>
  public virtual void polypointProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor pColors, QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency pTransparency, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pNormals, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pExtrusions) {
    IntPtr tmp_numPoints = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(numPoints);
    try {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryRedirector_polypointProc__SWIG_2(swigCPtr, tmp_numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(pColors), QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency.getCPtr(pTransparency), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pNormals), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pExtrusions));
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      System.Runtime.InteropServices.Marshal.FreeCoTaskMem (tmp_numPoints);
    }
  }

  /// <summary>
  /// Keeps colors, transparency and normals.
  /// </summary>
  public virtual void polypointProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor pColors, QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency pTransparency, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pNormals) {
    IntPtr tmp_numPoints = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(numPoints);
    try {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryRedirector_polypointProc__SWIG_3(swigCPtr, tmp_numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(pColors), QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency.getCPtr(pTransparency), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pNormals));
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      System.Runtime.InteropServices.Marshal.FreeCoTaskMem (tmp_numPoints);
    }
  }

  /// <summary>
  /// Keeps colors and transparency.
  /// </summary>
  public virtual void polypointProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor pColors, QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency pTransparency) {
    IntPtr tmp_numPoints = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(numPoints);
    try {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryRedirector_polypointProc__SWIG_4(swigCPtr, tmp_numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(pColors), QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency.getCPtr(pTransparency));
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      System.Runtime.InteropServices.Marshal.FreeCoTaskMem (tmp_numPoints);
    }
  }

  /// <summary>
  /// Shortest polypointProc form: points plus colors.
  /// </summary>
  public virtual void polypointProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor pColors) {
    IntPtr tmp_numPoints = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(numPoints);
    try {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryRedirector_polypointProc__SWIG_5(swigCPtr, tmp_numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(pColors));
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      System.Runtime.InteropServices.Marshal.FreeCoTaskMem (tmp_numPoints);
    }
  }

  /// <summary>
  /// The three uint counts go by ref, so the native call can both read and overwrite the caller's
  /// variables. numIndices is passed by value. The positions, points, colors and transparencies are
  /// single native pointers, not copied arrays. This is the fullest form, including fill
  /// transparencies.
  /// </summary>
  public void polyPolygonProc2(QUALENIX.Kernel.TD_RootIntegrated.OdGiConveyorContext pContext, uint numIndices, ref uint pNumPositions, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d pPositions, ref uint pNumPoints, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d pPoints, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor pOutlineColors, ref uint pOutlinePsLinetypes, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor pFillColors, QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency pFillTransparencies) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryRedirector_polyPolygonProc2__SWIG_0(swigCPtr, pContext.GetInterfaceCPtr(), numIndices, ref pNumPositions, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pPositions), ref pNumPoints, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pPoints), QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(pOutlineColors), ref pOutlinePsLinetypes, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(pFillColors), QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency.getCPtr(pFillTransparencies));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Drops the fill transparencies, while the same three ref counts remain writable by the native
  /// call.
  /// </summary>
  public void polyPolygonProc2(QUALENIX.Kernel.TD_RootIntegrated.OdGiConveyorContext pContext, uint numIndices, ref uint pNumPositions, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d pPositions, ref uint pNumPoints, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d pPoints, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor pOutlineColors, ref uint pOutlinePsLinetypes, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor pFillColors) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryRedirector_polyPolygonProc2__SWIG_1(swigCPtr, pContext.GetInterfaceCPtr(), numIndices, ref pNumPositions, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pPositions), ref pNumPoints, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pPoints), QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(pOutlineColors), ref pOutlinePsLinetypes, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(pFillColors));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Drops the fill colors as well.
  /// </summary>
  public void polyPolygonProc2(QUALENIX.Kernel.TD_RootIntegrated.OdGiConveyorContext pContext, uint numIndices, ref uint pNumPositions, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d pPositions, ref uint pNumPoints, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d pPoints, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor pOutlineColors, ref uint pOutlinePsLinetypes) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryRedirector_polyPolygonProc2__SWIG_2(swigCPtr, pContext.GetInterfaceCPtr(), numIndices, ref pNumPositions, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pPositions), ref pNumPoints, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pPoints), QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(pOutlineColors), ref pOutlinePsLinetypes);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Drops the outline linetypes, so only two ref counts remain.
  /// </summary>
  public void polyPolygonProc2(QUALENIX.Kernel.TD_RootIntegrated.OdGiConveyorContext pContext, uint numIndices, ref uint pNumPositions, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d pPositions, ref uint pNumPoints, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d pPoints, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor pOutlineColors) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryRedirector_polyPolygonProc2__SWIG_3(swigCPtr, pContext.GetInterfaceCPtr(), numIndices, ref pNumPositions, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pPositions), ref pNumPoints, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pPoints), QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(pOutlineColors));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Shortest polyPolygonProc2 form: context, index count, the two ref counts and the two point
  /// pointers.
  /// </summary>
  public void polyPolygonProc2(QUALENIX.Kernel.TD_RootIntegrated.OdGiConveyorContext pContext, uint numIndices, ref uint pNumPositions, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d pPositions, ref uint pNumPoints, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d pPoints) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryRedirector_polyPolygonProc2__SWIG_4(swigCPtr, pContext.GetInterfaceCPtr(), numIndices, ref pNumPositions, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pPositions), ref pNumPoints, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pPoints));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }


  /// <summary>
  /// Same parameters as rowOfDotsProc2, but it calls a different native entry point and takes no
  /// context.
  /// </summary>
  public virtual void rowOfDotsProc(int numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d startPoint, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d dirToNextPoint) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryRedirector_rowOfDotsProc(swigCPtr, numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(startPoint), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(dirToNextPoint));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The context goes through GetInterfaceCPtr, and the cloud and filter go by pointer.
  /// </summary>
  public void pointCloudProc2(QUALENIX.Kernel.TD_RootIntegrated.OdGiConveyorContext pContext, QUALENIX.Kernel.TD_RootIntegrated.OdGiPointCloud pCloud, QUALENIX.Kernel.TD_RootIntegrated.OdGiPointCloudFilter pFilter) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryRedirector_pointCloudProc2(swigCPtr, pContext.GetInterfaceCPtr(), QUALENIX.Kernel.TD_RootIntegrated.OdGiPointCloud.getCPtr(pCloud), QUALENIX.Kernel.TD_RootIntegrated.OdGiPointCloudFilter.getCPtr(pFilter));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Cloud plus filter form without a context, which is the one that can be overridden.
  /// </summary>
  public virtual void pointCloudProc(QUALENIX.Kernel.TD_RootIntegrated.OdGiPointCloud pCloud, QUALENIX.Kernel.TD_RootIntegrated.OdGiPointCloudFilter pFilter) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryRedirector_pointCloudProc__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiPointCloud.getCPtr(pCloud), QUALENIX.Kernel.TD_RootIntegrated.OdGiPointCloudFilter.getCPtr(pFilter));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Cloud-only form through its own native entry point.
  /// </summary>
  public virtual void pointCloudProc(QUALENIX.Kernel.TD_RootIntegrated.OdGiPointCloud pCloud) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryRedirector_pointCloudProc__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiPointCloud.getCPtr(pCloud));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike every other argument in this class, the curve array is sent as the bare IntPtr taken
  /// from its HandleRef, not as the HandleRef itself.
  /// </summary>
  public virtual void edgeProc(QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve2dArray edges, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d pXform) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryRedirector_edgeProc__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve2dArray.getCPtr(edges).Handle, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(pXform));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overload without the transform. It still passes the curve array as a bare IntPtr.
  /// </summary>
  public virtual void edgeProc(QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve2dArray edges) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryRedirector_edgeProc__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve2dArray.getCPtr(edges).Handle);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
