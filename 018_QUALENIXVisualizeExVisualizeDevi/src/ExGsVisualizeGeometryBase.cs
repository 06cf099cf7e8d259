/*
 * Wraps a native geometry-processing object in a managed class and forwards its state and drawing
 * calls to it through platform invoke. The wrapper holds one native pointer and a flag that says
 * whether it must delete that object; Dispose or the finalizer releases it at most once, under a
 * lock. Each forwarding method turns its managed arguments into native handles or short-lived
 * unmanaged blocks, calls the matching native entry point, and then rethrows any error the native
 * side left pending. Point arrays, mesh data and shell data are copied into unmanaged memory for
 * one call only and freed in a finally block. Overloads with fewer parameters call their own
 * native entry points rather than forwarding to the longer form.
 */
namespace QUALENIX.Visualize.ExVisualizeDevice {
  using System;
  using System.Runtime.InteropServices;

  /// <summary>
  /// The class implements both its own wrapper interface and the conveyor-geometry interface. Each
  /// interface gets its pointer from a separate native lookup in GetInterfaceCPtr below, so code
  /// that holds this object through either interface receives the pointer the native side reports
  /// for that interface, not swigCPtr directly. Most members are virtual and can be overridden. The
  /// polypointProc2, rowOfDotsProc2, tristripProc2, polyPolygonProc2 and pointCloudProc2 families
  /// are not.
  /// </summary>
  public class ExGsVisualizeGeometryBase : ExGsVisualizeGeometryBaseSwigInterface, QUALENIX.Kernel.TD_RootIntegrated.OdGiConveyorGeometry, IDisposable {
    /// <summary>
    /// Native object pointer, stored in a HandleRef that names this wrapper as its owner. While a
    /// platform-invoke call that receives this handle is running, the garbage collector keeps the
    /// wrapper alive. Dispose sets it to a zero handle, and every later method call passes that
    /// zero handle.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// True while this wrapper must delete the native object. Dispose clears it before it calls
    /// delete, so delete runs at most once for this pointer.
    /// </summary>
    protected bool swigCMemOwn;
    private object locker = new object();

    /// <summary>
    /// Wraps an existing native pointer and does not create a native object. cMemoryOwn decides
    /// whether Dispose or the finalizer deletes the native object. Pass true only when this wrapper
    /// is meant to be the one that frees it; with false, the wrapper only detaches on disposal.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public ExGsVisualizeGeometryBase(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Static so that it accepts null. A null wrapper yields a HandleRef holding IntPtr.Zero
    /// instead of throwing, which is how optional object arguments reach native calls as null
    /// pointers throughout this class. For a live wrapper it returns the stored handle itself, so
    /// once that wrapper is disposed the result is a zero handle.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(ExGsVisualizeGeometryBase obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Runs only when Dispose was never called, because Dispose suppresses finalization. If the
    /// wrapper still owns the native object, the finalizer deletes it on the finalizer thread.
    /// </summary>
    ~ExGsVisualizeGeometryBase() {
      Dispose(false);
    }

    /// <summary>
    /// Releases the native object right away, then tells the garbage collector to skip the
    /// finalizer, which would have nothing left to do. A second call does no harm, because
    /// Dispose(bool) finds a zero handle and returns.
    /// </summary>
    public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Cleanup shared by Dispose and the finalizer; both go through the same steps. The instance
    /// lock stops two threads from both reaching the delete. Example with an owned pointer: the
    /// first call clears swigCMemOwn, deletes the native object and zeroes the handle; a second
    /// call sees the zero handle and does nothing. With a pointer that is not owned, only the
    /// handle is zeroed and the native object is left to whoever owns it.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        // A zero handle means the wrapper was already disposed, or was built around a zero
        // pointer. In either case there is nothing to release.
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            // Cleared before the native delete, so no repeated disposal can reach delete again for
            // this pointer, even if the delete itself raises an error.
            swigCMemOwn = false;
            ExVisualizeDevice_GlobalsPINVOKE.delete_ExGsVisualizeGeometryBase(swigCPtr);
          }
          // Zeroed whether or not this wrapper owned the object, so after disposal the wrapper no
          // longer refers to native memory.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    
    /// <summary>
    /// Explicit implementation for the wrapper interface. It passes the raw pointer value to a
    /// native lookup and wraps the pointer that comes back with this instance as owner, which keeps
    /// the wrapper alive during calls that use the returned handle.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]  
    HandleRef ExGsVisualizeGeometryBaseSwigInterface.GetInterfaceCPtr() { 
      return new HandleRef(this, ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryBase_ExGsVisualizeGeometryBaseSwigInterface_GetInterfaceCPtr(swigCPtr.Handle)); 
    }
    
    /// <summary>
    /// Same lookup for the conveyor-geometry interface, through a separate native entry point.
    /// Callers that reach this object through OdGiConveyorGeometry therefore pass whatever pointer
    /// that lookup returns, not swigCPtr.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]  
    HandleRef QUALENIX.Kernel.TD_RootIntegrated.OdGiConveyorGeometry.GetInterfaceCPtr(){ 
      return new HandleRef(this, ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryBase_OdGiConveyorGeometry_GetInterfaceCPtr(swigCPtr.Handle)); 
    }
    

    /// <summary>
    /// Reads the flag from the native object on every call; no managed copy is kept. The value is
    /// read before the pending-error check and is discarded when that check throws.
    /// </summary>
    public virtual bool getDisableEntityCaching() {
      bool returnValue = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryBase_getDisableEntityCaching(swigCPtr);
      // Errors raised during the native call are stored as pending instead of unwinding into
      // managed code. This check rethrows the stored exception once the call has returned, so the
      // caller sees an ordinary exception from this method. Every forwarding method below ends
      // with the same check.
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return returnValue;
    }

    /// <summary>
    /// Counterpart of getDisableEntityCaching. The value exists only in the native object, so a
    /// subclass that overrides one of the pair without the other can make them disagree.
    /// </summary>
    public virtual void setDisableEntityCaching(bool b) {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryBase_setDisableEntityCaching(swigCPtr, b);
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The context is passed through its GetInterfaceCPtr instance method rather than a static
    /// getCPtr. A null pDrawCtx therefore throws NullReferenceException on the managed side before
    /// any native call, instead of arriving as a null pointer.
    /// </summary>
    public virtual void setDrawContext(QUALENIX.Kernel.TD_RootIntegrated.OdGiConveyorContext pDrawCtx) {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryBase_setDrawContext(swigCPtr, pDrawCtx.GetInterfaceCPtr());
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The timer goes through ExGsVisualizeTimer.getCPtr, so null is accepted and arrives as a zero
    /// pointer. This wrapper keeps no managed reference to the timer, so nothing here stops it from
    /// being disposed or collected after the call returns.
    /// </summary>
    public virtual void setTimer(ExGsVisualizeTimer timer) {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryBase_setTimer(swigCPtr, ExGsVisualizeTimer.getCPtr(timer));
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Takes no arguments. Any transform state it resets lives only in the native object, and no
    /// managed field changes.
    /// </summary>
    public virtual void resetApplyTransform() {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryBase_resetApplyTransform(swigCPtr);
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Reads silent mode from the native object. Like every getter here, it does not cache the
    /// result.
    /// </summary>
    public virtual bool isSilentMode() {
      bool returnValue = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryBase_isSilentMode(swigCPtr);
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return returnValue;
    }

    /// <summary>
    /// Counterpart of isSilentMode. The flag is stored only natively.
    /// </summary>
    public virtual void setSilentMode(bool b) {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryBase_setSilentMode(swigCPtr, b);
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The id is converted with getCPtr, so a null id is sent as a zero pointer. The managed id
    /// wrapper is not stored here.
    /// </summary>
    public virtual void setTvDatabaseId(QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId id) {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryBase_setTvDatabaseId(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId.getCPtr(id));
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The traits are passed by handle for this call only. The managed traits object is not
    /// referenced after the call returns.
    /// </summary>
    public virtual void applyEffectiveTraits(QUALENIX.Kernel.TD_RootIntegrated.OdGiSubEntityTraitsData effectiveTraits) {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryBase_applyEffectiveTraits(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiSubEntityTraitsData.getCPtr(effectiveTraits));
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The two-argument form, with forInsert passed as a plain bool to its own native entry point.
    /// </summary>
    public virtual void setTvEntity(QUALENIX.Visualize.TV_Visualize.OdTvEntityId entityId, bool forInsert) {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryBase_setTvEntity__SWIG_0(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvEntityId.getCPtr(entityId), forInsert);
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The one-argument form calls a different native entry point instead of supplying a managed
    /// default for forInsert. What that form implies for insert handling is decided entirely on the
    /// native side.
    /// </summary>
    public virtual void setTvEntity(QUALENIX.Visualize.TV_Visualize.OdTvEntityId entityId) {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryBase_setTvEntity__SWIG_1(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvEntityId.getCPtr(entityId));
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Forwards the entity id by handle. A null id arrives as a zero pointer.
    /// </summary>
    public virtual void setTvInsert(QUALENIX.Visualize.TV_Visualize.OdTvEntityId entityId) {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryBase_setTvInsert(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvEntityId.getCPtr(entityId));
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The returned wrapper is created with ownership true, so disposing or finalizing it deletes
    /// the native object it wraps. Each call creates a new managed wrapper, so two calls never
    /// return the same managed instance.
    /// </summary>
    public virtual QUALENIX.Visualize.TV_Visualize.OdTvEntityId getTvEntityId() {
      QUALENIX.Visualize.TV_Visualize.OdTvEntityId returnValue = new QUALENIX.Visualize.TV_Visualize.OdTvEntityId(ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryBase_getTvEntityId(swigCPtr), true);
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return returnValue;
    }

    /// <summary>
    /// Passes both the traits and the custom transform matrix by handle. A null matrix reaches
    /// native code as a zero pointer.
    /// </summary>
    public virtual void applyEffectiveTraitsToInsert(QUALENIX.Kernel.TD_RootIntegrated.OdGiSubEntityTraitsData effectiveTraits, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d pCustomTransform) {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryBase_applyEffectiveTraitsToInsert__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiSubEntityTraitsData.getCPtr(effectiveTraits), QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(pCustomTransform));
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Calls the matrix-less native entry point, rather than passing a zero matrix to the
    /// two-argument entry point.
    /// </summary>
    public virtual void applyEffectiveTraitsToInsert(QUALENIX.Kernel.TD_RootIntegrated.OdGiSubEntityTraitsData effectiveTraits) {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryBase_applyEffectiveTraitsToInsert__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiSubEntityTraitsData.getCPtr(effectiveTraits));
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Both boundaries go through static getCPtr, so either one may be null and is then sent as a
    /// zero pointer.
    /// </summary>
    public virtual void applyClipBoundaryToInsert(QUALENIX.Kernel.TD_RootIntegrated.OdGiClipBoundary pBoundary, QUALENIX.Kernel.TD_RootIntegrated.OdGiAbstractClipBoundary pAbsBoundary) {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryBase_applyClipBoundaryToInsert(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiClipBoundary.getCPtr(pBoundary), QUALENIX.Kernel.TD_RootIntegrated.OdGiAbstractClipBoundary.getCPtr(pAbsBoundary));
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// No managed stack backs this call. Whatever state is saved is held by the native object, so
    /// its depth cannot be seen from the managed side. The managed side does not check that pushes
    /// and popState calls match.
    /// </summary>
    public virtual void pushState() {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryBase_pushState(swigCPtr);
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Forwards to the native object with no managed bookkeeping. A pop with no earlier push is
    /// passed through unchecked.
    /// </summary>
    public virtual void popState() {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryBase_popState(swigCPtr);
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The three handles go across in declared order. arg0 and arg2 share a type, so swapping them
    /// still compiles but passes them in the other order. Null arguments become zero pointers.
    /// </summary>
    public virtual void setDrawableId(QUALENIX.Visualize.TV_Visualize.OdTvRegAppId arg0, QUALENIX.Kernel.TD_RootIntegrated.OdDbStub arg1, QUALENIX.Visualize.TV_Visualize.OdTvRegAppId arg2) {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryBase_setDrawableId(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvRegAppId.getCPtr(arg0), QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(arg1), QUALENIX.Visualize.TV_Visualize.OdTvRegAppId.getCPtr(arg2));
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The wrapper is created with ownership false. Disposing the returned stack never deletes the
    /// native object, and the wrapper points into native memory that this class does not track.
    /// </summary>
    public virtual OdVisualizeEntityStack subEntityStack() {
      OdVisualizeEntityStack returnValue = new OdVisualizeEntityStack(ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryBase_subEntityStack(swigCPtr), false);
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return returnValue;
    }

    /// <summary>
    /// The matrix is passed by handle. As with pushState, any stack of transforms is kept natively,
    /// with no managed counterpart.
    /// </summary>
    public virtual void pushModelTransform(QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d xMat) {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryBase_pushModelTransform(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(xMat));
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Forwards to the native object with no managed check that a matching pushModelTransform came
    /// first.
    /// </summary>
    public virtual void popModelTransform() {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryBase_popModelTransform(swigCPtr);
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Built by the shared Helpers.GetObject factory from the returned pointer, with both of its
    /// flags false, instead of through a plain constructor. The result is obtained before the
    /// pending-error check.
    /// </summary>
    public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d modelTransform() {
      QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d returnValue = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d>(ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryBase_modelTransform(swigCPtr), false, false);
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return returnValue;
    }

    /// <summary>
    /// The enum is cast to int because the native entry point takes an integer. The cast does not
    /// validate, so a value outside the defined members is passed through unchanged.
    /// </summary>
    public virtual void setTargetDisplayMode(QUALENIX.Visualize.TV_Visualize.OdTvGeometryData_TargetDisplayMode mode) {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryBase_setTargetDisplayMode(swigCPtr, (int)mode);
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns the boolean the native brep call produces. If an error is pending, the exception
    /// replaces that result.
    /// </summary>
    public virtual bool brep(QUALENIX.Kernel.TD_RootIntegrated.OdGiBrep brep) {
      bool returnValue = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryBase_brep(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiBrep.getCPtr(brep));
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return returnValue;
    }

    /// <summary>
    /// Returns the native conveyor-geometry view as the interface type, wrapped in a non-owning
    /// internal class. Disposing it leaves the native object alone. It is a separate managed object
    /// from this wrapper, even though this class implements the same interface.
    /// </summary>
    public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGiConveyorGeometry asGeometry() {
      QUALENIX.Kernel.TD_RootIntegrated.OdGiConveyorGeometry_Internal returnValue = new QUALENIX.Kernel.TD_RootIntegrated.OdGiConveyorGeometry_Internal(ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryBase_asGeometry(swigCPtr), false);
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return returnValue;
    }

    /// <summary>
    /// The notifier is passed by handle and no managed reference to it is kept. Null is sent as a
    /// zero pointer.
    /// </summary>
    public virtual void setGeometryNotifier(QUALENIX.Visualize.TV_Visualize.ExGsVisualizeGeomertyNotifier pNotifier) {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryBase_setGeometryNotifier(swigCPtr, QUALENIX.Visualize.TV_Visualize.ExGsVisualizeGeomertyNotifier.getCPtr(pNotifier));
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The polyline and the optional matrix are passed by handle. fromIndex and numSegs are
    /// unsigned, so a negative count cannot be written. For example, fromIndex 2 with numSegs 3 is
    /// passed as exactly those two values, with no managed range check against the polyline.
    /// </summary>
    public virtual void plineProc(QUALENIX.Kernel.TD_RootIntegrated.OdGiPolyline polyline, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d pXfm, uint fromIndex, uint numSegs) {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryBase_plineProc(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiPolyline.getCPtr(polyline), QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(pXfm), fromIndex, numSegs);
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The point array is copied into one unmanaged block by the helper before the try. The block
    /// exists for this call only, and baseSubEntMarker is passed as a raw pointer-sized value.
    /// </summary>
    public virtual void polylineProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pNormal, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pExtrusion, IntPtr baseSubEntMarker) {
      IntPtr swig_preEntity = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(numPoints);
      try{
        ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryBase_polylineProc__SWIG_0(swigCPtr, (IntPtr)swig_preEntity, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pNormal), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pExtrusion), baseSubEntMarker);
        if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } finally{
        // Freed in finally, so the block is released whether the native call returns normally or
        // the pending-error rethrow fires. It must not be used after this method returns.
        Marshal.FreeCoTaskMem(swig_preEntity);
      }
    }

    /// <summary>
    /// Same marshaling as the array form of polylineProc. The colors are passed as a single handle,
    /// not as an array.
    /// </summary>
    public virtual void gradientPolylineProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor pColors, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pNormal, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pExtrusion, IntPtr baseSubEntMarker) {
      IntPtr swig_preEntity = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(numPoints);
      try{
        // The marshaled block is passed as a raw pointer together with the handles.
        // baseSubEntMarker is the last argument, and only this overload sends it.
        ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryBase_gradientPolylineProc__SWIG_0(swigCPtr, (IntPtr)swig_preEntity, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(pColors), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pNormal), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pExtrusion), baseSubEntMarker);
        if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } finally{
        // Released in every outcome, as in polylineProc.
        Marshal.FreeCoTaskMem(swig_preEntity);
      }
    }

    /// <summary>
    /// Drops baseSubEntMarker and calls its own native entry point. The point block is still
    /// allocated and freed around the call.
    /// </summary>
    public virtual void gradientPolylineProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor pColors, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pNormal, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pExtrusion) {
      IntPtr swig_preEntity = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(numPoints);
      try{
        ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryBase_gradientPolylineProc__SWIG_1(swigCPtr, (IntPtr)swig_preEntity, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(pColors), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pNormal), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pExtrusion));
        if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } finally{
        Marshal.FreeCoTaskMem(swig_preEntity);
      }
    }

    /// <summary>
    /// Drops the extrusion as well; the remaining vector is the normal.
    /// </summary>
    public virtual void gradientPolylineProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor pColors, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pNormal) {
      IntPtr swig_preEntity = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(numPoints);
      try{
        ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryBase_gradientPolylineProc__SWIG_2(swigCPtr, (IntPtr)swig_preEntity, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(pColors), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pNormal));
        if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } finally{
        Marshal.FreeCoTaskMem(swig_preEntity);
      }
    }

    /// <summary>
    /// Takes only points and colors. The native entry point decides what the missing normal and
    /// extrusion mean.
    /// </summary>
    public virtual void gradientPolylineProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor pColors) {
      IntPtr swig_preEntity = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(numPoints);
      try{
        ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryBase_gradientPolylineProc__SWIG_3(swigCPtr, (IntPtr)swig_preEntity, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(pColors));
        if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } finally{
        Marshal.FreeCoTaskMem(swig_preEntity);
      }
    }

    /// <summary>
    /// Count-and-pointer form. arg1 is a single point handle, not an array, so no unmanaged block
    /// is allocated and there is nothing to free. The two ints are passed as given.
    /// </summary>
    public virtual void polylineProc(int arg0, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d arg1, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d arg2, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d arg3, int arg4) {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryBase_polylineProc__SWIG_1(swigCPtr, arg0, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(arg1), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(arg2), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(arg3), arg4);
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Points are copied into a temporary block for the call. The normal and extrusion handles may
    /// be null.
    /// </summary>
    public virtual void polygonProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pNormal, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pExtrusion) {
      IntPtr swig_preEntity = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(numPoints);
      try{
        ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryBase_polygonProc(swigCPtr, (IntPtr)swig_preEntity, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pNormal), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pExtrusion));
        if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } finally{
        // Released even when the native call leaves an error pending.
        Marshal.FreeCoTaskMem(swig_preEntity);
      }
    }

    /// <summary>
    /// Two point handles, both converted with getCPtr. Nothing is marshaled into temporary memory.
    /// </summary>
    public virtual void xlineProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d firstPoint, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d secondPoint) {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryBase_xlineProc(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(firstPoint), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(secondPoint));
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Same shape as xlineProc, through its own entry point, with a base point and a through point.
    /// </summary>
    public virtual void rayProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d basePoint, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d throughPoint) {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryBase_rayProc(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(basePoint), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(throughPoint));
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The MeshData value is flattened into one unmanaged block by MarshalMeshData before the try,
    /// then freed like the point arrays. The native side sees only that block's pointer.
    /// </summary>
    public virtual void meshProc(QUALENIX.Kernel.TD_RootIntegrated.MeshData numRows) {
      IntPtr swig_preEntity = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalMeshData(numRows);
      try{
        ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryBase_meshProc(swigCPtr, (IntPtr)swig_preEntity);
        if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } finally{
        // Freed in every outcome. Any pointer into the mesh data is invalid once this method
        // returns.
        Marshal.FreeCoTaskMem(swig_preEntity);
      }
    }

    /// <summary>
    /// Shell data is flattened by MarshalShellData into a single block and handled exactly like the
    /// mesh block above.
    /// </summary>
    public virtual void shellProc(QUALENIX.Kernel.TD_RootIntegrated.ShellData numVertices) {
      IntPtr swig_preEntity = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalShellData(numVertices);
      try{
        ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryBase_shellProc(swigCPtr, (IntPtr)swig_preEntity);
        if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } finally{
        // Released after the call, including when the rethrow fires.
        Marshal.FreeCoTaskMem(swig_preEntity);
      }
    }

    /// <summary>
    /// Center, normal and extrusion go by handle. The radius is a double passed unchanged, with no
    /// managed check for zero or negative values.
    /// </summary>
    public virtual void circleProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d center, double radius, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d normal, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pExtrusion) {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryBase_circleProc__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(center), radius, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(normal), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pExtrusion));
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Adds the extra vector arg3 between normal and extrusion, and uses its own native entry
    /// point.
    /// </summary>
    public virtual void circleProc2(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d center, double radius, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d normal, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d arg3, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pExtrusion) {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryBase_circleProc2__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(center), radius, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(normal), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(arg3), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pExtrusion));
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Same as the form above without the extrusion. It calls a separate entry point instead of
    /// sending a zero extrusion.
    /// </summary>
    public virtual void circleProc2(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d center, double radius, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d normal, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d arg3) {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryBase_circleProc2__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(center), radius, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(normal), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(arg3));
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Three-point form. A circle defined by points takes no radius, so only point handles and the
    /// extrusion are passed.
    /// </summary>
    public virtual void circleProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d firstPoint, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d secondPoint, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d thirdPoint, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pExtrusion) {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryBase_circleProc__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(firstPoint), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(secondPoint), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(thirdPoint), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pExtrusion));
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The sweep angle is passed as a double without normalization. arcType is cast to int, and
    /// that cast passes undefined enum values through as integers.
    /// </summary>
    public virtual void circularArcProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d center, double radius, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d normal, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d startVector, double sweepAngle, QUALENIX.Kernel.TD_RootIntegrated.OdGiArcType arcType, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pExtrusion) {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryBase_circularArcProc__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(center), radius, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(normal), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(startVector), sweepAngle, (int)arcType, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pExtrusion));
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Three-point arc form; arcType is cast to int as in the other overload.
    /// </summary>
    public virtual void circularArcProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d firstPoint, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d secondPoint, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d thirdPoint, QUALENIX.Kernel.TD_RootIntegrated.OdGiArcType arcType, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pExtrusion) {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryBase_circularArcProc__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(firstPoint), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(secondPoint), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(thirdPoint), (int)arcType, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pExtrusion));
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The override points are packed by MarshalPointPair into one block, which may be zero. The
    /// arc itself goes by handle.
    /// </summary>
    public virtual void ellipArcProc(QUALENIX.Kernel.TD_RootIntegrated.OdGeEllipArc3d ellipArc, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] endPointOverrides, QUALENIX.Kernel.TD_RootIntegrated.OdGiArcType arcType, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pExtrusion) {
      IntPtr swig_preEntity = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPointPair(endPointOverrides);
      try{
        ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryBase_ellipArcProc(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeEllipArc3d.getCPtr(ellipArc), (IntPtr)swig_preEntity, (int)arcType, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pExtrusion));
        if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } finally{
        // Skips the free when the helper returned no block.
        if (swig_preEntity!=IntPtr.Zero) Marshal.FreeCoTaskMem(swig_preEntity);
      }
    }

    /// <summary>
    /// The curve is passed by handle only. Nothing is copied on the managed side.
    /// </summary>
    public virtual void nurbsProc(QUALENIX.Kernel.TD_RootIntegrated.OdGeNurbCurve3d nurbsCurve) {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryBase_nurbsProc(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeNurbCurve3d.getCPtr(nurbsCurve));
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The message string is converted by the platform-invoke declaration. raw is a plain bool, and
    /// the style and extrusion go by handle.
    /// </summary>
    public virtual void textProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d position, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d direction, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d upVector, string msg, bool raw, QUALENIX.Kernel.TD_RootIntegrated.OdGiTextStyle pTextStyle, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pExtrusion) {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryBase_textProc(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(position), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(direction), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(upVector), msg, raw, QUALENIX.Kernel.TD_RootIntegrated.OdGiTextStyle.getCPtr(pTextStyle), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pExtrusion));
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Same as textProc plus an extents handle, arg7, which is the last argument, through a
    /// separate entry point.
    /// </summary>
    public virtual void textProc2(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d position, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d direction, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d upVector, string msg, bool raw, QUALENIX.Kernel.TD_RootIntegrated.OdGiTextStyle pTextStyle, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pExtrusion, QUALENIX.Kernel.TD_RootIntegrated.OdGeExtents3d arg7) {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryBase_textProc2(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(position), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(direction), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(upVector), msg, raw, QUALENIX.Kernel.TD_RootIntegrated.OdGiTextStyle.getCPtr(pTextStyle), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pExtrusion), QUALENIX.Kernel.TD_RootIntegrated.OdGeExtents3d.getCPtr(arg7));
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Shape number as a plain int. Style and extrusion handles may be null and then arrive as zero
    /// pointers.
    /// </summary>
    public virtual void shapeProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d position, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d direction, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d upVector, int shapeNumber, QUALENIX.Kernel.TD_RootIntegrated.OdGiTextStyle pTextStyle, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pExtrusion) {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryBase_shapeProc__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(position), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(direction), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(upVector), shapeNumber, QUALENIX.Kernel.TD_RootIntegrated.OdGiTextStyle.getCPtr(pTextStyle), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pExtrusion));
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Omits the extrusion and calls a distinct entry point.
    /// </summary>
    public virtual void shapeProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d position, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d direction, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d upVector, int shapeNumber, QUALENIX.Kernel.TD_RootIntegrated.OdGiTextStyle pTextStyle) {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryBase_shapeProc__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(position), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(direction), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(upVector), shapeNumber, QUALENIX.Kernel.TD_RootIntegrated.OdGiTextStyle.getCPtr(pTextStyle));
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The UV boundary points are copied into a temporary block by MarshalPoint2dArray. Brightness,
    /// contrast and fade are doubles passed unchanged, with no managed clamping.
    /// </summary>
    public virtual void rasterImageProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d origin, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d u, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d v, QUALENIX.Kernel.TD_RootIntegrated.OdGiRasterImage pImage, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d[] uvBoundary, bool transparency, double brightness, double contrast, double fade) {
      IntPtr swig_preEntity = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint2dArray(uvBoundary);
      try{
        ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryBase_rasterImageProc(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(origin), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(u), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(v), QUALENIX.Kernel.TD_RootIntegrated.OdGiRasterImage.getCPtr(pImage), (IntPtr)swig_preEntity, transparency, brightness, contrast, fade);
        if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } finally{
        // Freed after the call in every outcome, so the boundary is valid only while the native
        // call runs.
        Marshal.FreeCoTaskMem(swig_preEntity);
      }
    }

    /// <summary>
    /// All handles plus two flags. dcAligned and allowClipping are sent as plain bools.
    /// </summary>
    public virtual void metafileProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d origin, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d u, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d v, QUALENIX.Kernel.TD_RootIntegrated.OdGiMetafile pMetafile, bool dcAligned, bool allowClipping) {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryBase_metafileProc__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(origin), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(u), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(v), QUALENIX.Kernel.TD_RootIntegrated.OdGiMetafile.getCPtr(pMetafile), dcAligned, allowClipping);
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Drops allowClipping and calls its own entry point.
    /// </summary>
    public virtual void metafileProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d origin, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d u, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d v, QUALENIX.Kernel.TD_RootIntegrated.OdGiMetafile pMetafile, bool dcAligned) {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryBase_metafileProc__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(origin), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(u), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(v), QUALENIX.Kernel.TD_RootIntegrated.OdGiMetafile.getCPtr(pMetafile), dcAligned);
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Drops both flags. The native entry point supplies their meaning.
    /// </summary>
    public virtual void metafileProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d origin, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d u, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d v, QUALENIX.Kernel.TD_RootIntegrated.OdGiMetafile pMetafile) {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryBase_metafileProc__SWIG_2(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(origin), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(u), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(v), QUALENIX.Kernel.TD_RootIntegrated.OdGiMetafile.getCPtr(pMetafile));
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Takes a base point and a direction vector instead of two points, so the second argument is a
    /// vector handle.
    /// </summary>
    public virtual void xlineProc2(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d basePoint, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d direction) {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryBase_xlineProc2(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(basePoint), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(direction));
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Ray counterpart of xlineProc2, taking a point and a direction.
    /// </summary>
    public virtual void rayProc2(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d basePoint, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d direction) {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryBase_rayProc2(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(basePoint), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(direction));
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// arg0 is passed by handle and arg1 as a bool.
    /// </summary>
    public virtual void setExtentsProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d arg0, bool arg1) {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryBase_setExtentsProc__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(arg0), arg1);
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Calls the one-argument entry point instead of supplying a managed default for the flag.
    /// </summary>
    public virtual void setExtentsProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d arg0) {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryBase_setExtentsProc__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(arg0));
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns the integer the native side reports; no managed interpretation of its bits is made.
    /// </summary>
    public virtual int ttfCharProcFlags() {
      int returnValue = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryBase_ttfCharProcFlags(swigCPtr);
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return returnValue;
    }

    /// <summary>
    /// The char and bool go across as the platform-invoke declaration converts them. The point and
    /// bound block are passed by handle.
    /// </summary>
    public virtual bool ttfCharProc(char arg0, bool arg1, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d arg2, QUALENIX.Kernel.TD_RootIntegrated.OdGeBoundBlock3d arg3) {
      bool returnValue = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryBase_ttfCharProc(swigCPtr, arg0, arg1, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(arg2), QUALENIX.Kernel.TD_RootIntegrated.OdGeBoundBlock3d.getCPtr(arg3));
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return returnValue;
    }

    /// <summary>
    /// Vertices and face-list sizes are copied into two unmanaged blocks before the try. The byte
    /// array is converted inline as an argument, and the face data goes by handle.
    /// </summary>
    public virtual void ttfPolyDrawProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] numVertices, int[] faceListSize, byte[] arg2, QUALENIX.Kernel.TD_RootIntegrated.OdGiFaceData pFaceData) {
      IntPtr swig_preEntity = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(numVertices);
      IntPtr swig_preEntity1 = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalInt32FixedArray(faceListSize);
      try{
        ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryBase_ttfPolyDrawProc__SWIG_0(swigCPtr, (IntPtr)swig_preEntity, (IntPtr)swig_preEntity1, QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalbyteFixedArray(arg2), QUALENIX.Kernel.TD_RootIntegrated.OdGiFaceData.getCPtr(pFaceData));
        if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } finally{
        // Both blocks are freed together in finally, so a pending error after the native call does
        // not leave them allocated.
        Marshal.FreeCoTaskMem(swig_preEntity);
        Marshal.FreeCoTaskMem(swig_preEntity1);
      }
    }

    /// <summary>
    /// Same as the four-argument form without face data, through its own native entry point.
    /// </summary>
    public virtual void ttfPolyDrawProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] numVertices, int[] faceListSize, byte[] arg2) {
      IntPtr swig_preEntity = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(numVertices);
      IntPtr swig_preEntity1 = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalInt32FixedArray(faceListSize);
      try{
        ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryBase_ttfPolyDrawProc__SWIG_1(swigCPtr, (IntPtr)swig_preEntity, (IntPtr)swig_preEntity1, QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalbyteFixedArray(arg2));
        if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } finally{
        // Both temporary blocks are freed after the call, as in the longer overload.
        Marshal.FreeCoTaskMem(swig_preEntity);
        Marshal.FreeCoTaskMem(swig_preEntity1);
      }
    }

    /// <summary>
    /// arg1 is written by the native call through the out parameter and so is always assigned after
    /// a normal return.
    /// </summary>
    public virtual void conveyorBoundaryInfoProc(QUALENIX.Kernel.TD_RootIntegrated.OdGeBoundBlock3d arg0, out uint arg1) {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryBase_conveyorBoundaryInfoProc(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeBoundBlock3d.getCPtr(arg0), out arg1);
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Not virtual, unlike polypointProc. The context goes through its instance GetInterfaceCPtr,
    /// so a null context throws before any native call. Sub-entity markers are converted inline,
    /// and nPointSize is a plain int.
    /// </summary>
    public void polypointProc2(QUALENIX.Kernel.TD_RootIntegrated.OdGiConveyorContext pContext, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor pColors, QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency pTransparency, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pNormals, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pExtrusions, IntPtr[] pSubEntMarkers, int nPointSize) {
      IntPtr swig_preEntity = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(numPoints);
      try{
        // Points travel as the temporary block. Colors, transparency, normals and extrusions
        // travel as handles, which may be null.
        ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryBase_polypointProc2__SWIG_0(swigCPtr, pContext.GetInterfaceCPtr(), (IntPtr)swig_preEntity, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(pColors), QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency.getCPtr(pTransparency), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pNormals), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pExtrusions), QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalIntPtrFixedArray(pSubEntMarkers), nPointSize);
        if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } finally{
        // The point block is released in every outcome.
        Marshal.FreeCoTaskMem(swig_preEntity);
      }
    }

    /// <summary>
    /// Drops nPointSize and calls its own native entry point.
    /// </summary>
    public void polypointProc2(QUALENIX.Kernel.TD_RootIntegrated.OdGiConveyorContext pContext, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor pColors, QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency pTransparency, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pNormals, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pExtrusions, IntPtr[] pSubEntMarkers) {
      IntPtr swig_preEntity = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(numPoints);
      try{
        ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryBase_polypointProc2__SWIG_1(swigCPtr, pContext.GetInterfaceCPtr(), (IntPtr)swig_preEntity, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(pColors), QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency.getCPtr(pTransparency), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pNormals), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pExtrusions), QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalIntPtrFixedArray(pSubEntMarkers));
        if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } finally{
        Marshal.FreeCoTaskMem(swig_preEntity);
      }
    }

    /// <summary>
    /// Drops the sub-entity markers as well.
    /// </summary>
    public void polypointProc2(QUALENIX.Kernel.TD_RootIntegrated.OdGiConveyorContext pContext, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor pColors, QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency pTransparency, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pNormals, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pExtrusions) {
      IntPtr swig_preEntity = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(numPoints);
      try{
        ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryBase_polypointProc2__SWIG_2(swigCPtr, pContext.GetInterfaceCPtr(), (IntPtr)swig_preEntity, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(pColors), QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency.getCPtr(pTransparency), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pNormals), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pExtrusions));
        if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } finally{
        Marshal.FreeCoTaskMem(swig_preEntity);
      }
    }

    /// <summary>
    /// Keeps the normals but drops the extrusions.
    /// </summary>
    public void polypointProc2(QUALENIX.Kernel.TD_RootIntegrated.OdGiConveyorContext pContext, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor pColors, QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency pTransparency, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pNormals) {
      IntPtr swig_preEntity = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(numPoints);
      try{
        ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryBase_polypointProc2__SWIG_3(swigCPtr, pContext.GetInterfaceCPtr(), (IntPtr)swig_preEntity, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(pColors), QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency.getCPtr(pTransparency), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pNormals));
        if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } finally{
        Marshal.FreeCoTaskMem(swig_preEntity);
      }
    }

    /// <summary>
    /// Colors and transparency only, besides the context and points.
    /// </summary>
    public void polypointProc2(QUALENIX.Kernel.TD_RootIntegrated.OdGiConveyorContext pContext, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor pColors, QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency pTransparency) {
      IntPtr swig_preEntity = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(numPoints);
      try{
        ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryBase_polypointProc2__SWIG_4(swigCPtr, pContext.GetInterfaceCPtr(), (IntPtr)swig_preEntity, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(pColors), QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency.getCPtr(pTransparency));
        if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } finally{
        Marshal.FreeCoTaskMem(swig_preEntity);
      }
    }

    /// <summary>
    /// Colors only.
    /// </summary>
    public void polypointProc2(QUALENIX.Kernel.TD_RootIntegrated.OdGiConveyorContext pContext, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor pColors) {
      IntPtr swig_preEntity = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(numPoints);
      try{
        ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryBase_polypointProc2__SWIG_5(swigCPtr, pContext.GetInterfaceCPtr(), (IntPtr)swig_preEntity, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(pColors));
        if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } finally{
        Marshal.FreeCoTaskMem(swig_preEntity);
      }
    }

    /// <summary>
    /// The shortest form: the context and the point block.
    /// </summary>
    public void polypointProc2(QUALENIX.Kernel.TD_RootIntegrated.OdGiConveyorContext pContext, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] numPoints) {
      IntPtr swig_preEntity = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(numPoints);
      try{
        ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryBase_polypointProc2__SWIG_6(swigCPtr, pContext.GetInterfaceCPtr(), (IntPtr)swig_preEntity);
        if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } finally{
        Marshal.FreeCoTaskMem(swig_preEntity);
      }
    }

    /// <summary>
    /// Not virtual. The count is a signed int, so a negative value reaches native code unchanged,
    /// and the start point and step vector go by handle.
    /// </summary>
    public void rowOfDotsProc2(int numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d startPoint, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d dirToNextPoint) {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryBase_rowOfDotsProc2(swigCPtr, numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(startPoint), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(dirToNextPoint));
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Not virtual. Vertices are marshaled into a temporary block. stripListSize and stripList are
    /// plain ints, and pEdgeData is passed as is rather than through getCPtr, so its conversion
    /// comes from the platform-invoke signature.
    /// </summary>
    public void tristripProc2(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] numVertices, int stripListSize, int stripList, QUALENIX.Kernel.TD_RootIntegrated.EdgeData pEdgeData, QUALENIX.Kernel.TD_RootIntegrated.OdGiVertexData pVertexData) {
      IntPtr swig_preEntity = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(numVertices);
      try{
        ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryBase_tristripProc2__SWIG_0(swigCPtr, (IntPtr)swig_preEntity, stripListSize, stripList, pEdgeData, QUALENIX.Kernel.TD_RootIntegrated.OdGiVertexData.getCPtr(pVertexData));
        if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } finally{
        // Freed in finally like the other vertex blocks.
        Marshal.FreeCoTaskMem(swig_preEntity);
      }
    }

    /// <summary>
    /// Drops the vertex data and calls its own entry point.
    /// </summary>
    public void tristripProc2(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] numVertices, int stripListSize, int stripList, QUALENIX.Kernel.TD_RootIntegrated.EdgeData pEdgeData) {
      IntPtr swig_preEntity = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(numVertices);
      try{
        ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryBase_tristripProc2__SWIG_1(swigCPtr, (IntPtr)swig_preEntity, stripListSize, stripList, pEdgeData);
        if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } finally{
        Marshal.FreeCoTaskMem(swig_preEntity);
      }
    }

    /// <summary>
    /// Drops the edge data as well.
    /// </summary>
    public void tristripProc2(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] numVertices, int stripListSize, int stripList) {
      IntPtr swig_preEntity = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(numVertices);
      try{
        ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryBase_tristripProc2__SWIG_2(swigCPtr, (IntPtr)swig_preEntity, stripListSize, stripList);
        if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } finally{
        Marshal.FreeCoTaskMem(swig_preEntity);
      }
    }

    /// <summary>
    /// Keeps only vertices and the strip list size.
    /// </summary>
    public void tristripProc2(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] numVertices, int stripListSize) {
      IntPtr swig_preEntity = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(numVertices);
      try{
        ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryBase_tristripProc2__SWIG_3(swigCPtr, (IntPtr)swig_preEntity, stripListSize);
        if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } finally{
        Marshal.FreeCoTaskMem(swig_preEntity);
      }
    }

    /// <summary>
    /// Vertices only. The native entry point handles everything else.
    /// </summary>
    public void tristripProc2(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] numVertices) {
      IntPtr swig_preEntity = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(numVertices);
      try{
        ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryBase_tristripProc2__SWIG_4(swigCPtr, (IntPtr)swig_preEntity);
        if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } finally{
        Marshal.FreeCoTaskMem(swig_preEntity);
      }
    }

    /// <summary>
    /// Virtual counterpart of polypointProc2 without a context argument. Markers are converted
    /// inline, and nPointSize is passed as an int.
    /// </summary>
    public virtual void polypointProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor pColors, QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency pTransparency, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pNormals, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pExtrusions, IntPtr[] pSubEntMarkers, int nPointSize) {
      IntPtr swig_preEntity = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(numPoints);
      try{
        ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryBase_polypointProc__SWIG_0(swigCPtr, (IntPtr)swig_preEntity, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(pColors), QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency.getCPtr(pTransparency), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pNormals), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pExtrusions), QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalIntPtrFixedArray(pSubEntMarkers), nPointSize);
        if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } finally{
        // Point block freed after the call returns or throws.
        Marshal.FreeCoTaskMem(swig_preEntity);
      }
    }

    /// <summary>
    /// Drops nPointSize.
    /// </summary>
    public virtual void polypointProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor pColors, QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency pTransparency, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pNormals, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pExtrusions, IntPtr[] pSubEntMarkers) {
      IntPtr swig_preEntity = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(numPoints);
      try{
        ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryBase_polypointProc__SWIG_1(swigCPtr, (IntPtr)swig_preEntity, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(pColors), QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency.getCPtr(pTransparency), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pNormals), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pExtrusions), QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalIntPtrFixedArray(pSubEntMarkers));
        if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } finally{
        Marshal.FreeCoTaskMem(swig_preEntity);
      }
    }

    /// <summary>
    /// Drops the markers.
    /// </summary>
    public virtual void polypointProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor pColors, QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency pTransparency, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pNormals, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pExtrusions) {
      IntPtr swig_preEntity = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(numPoints);
      try{
        ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryBase_polypointProc__SWIG_2(swigCPtr, (IntPtr)swig_preEntity, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(pColors), QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency.getCPtr(pTransparency), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pNormals), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pExtrusions));
        if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } finally{
        Marshal.FreeCoTaskMem(swig_preEntity);
      }
    }

    /// <summary>
    /// Keeps the normals only.
    /// </summary>
    public virtual void polypointProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor pColors, QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency pTransparency, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pNormals) {
      IntPtr swig_preEntity = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(numPoints);
      try{
        ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryBase_polypointProc__SWIG_3(swigCPtr, (IntPtr)swig_preEntity, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(pColors), QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency.getCPtr(pTransparency), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pNormals));
        if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } finally{
        Marshal.FreeCoTaskMem(swig_preEntity);
      }
    }

    /// <summary>
    /// Colors and transparency.
    /// </summary>
    public virtual void polypointProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor pColors, QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency pTransparency) {
      IntPtr swig_preEntity = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(numPoints);
      try{
        ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryBase_polypointProc__SWIG_4(swigCPtr, (IntPtr)swig_preEntity, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(pColors), QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency.getCPtr(pTransparency));
        if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } finally{
        Marshal.FreeCoTaskMem(swig_preEntity);
      }
    }

    /// <summary>
    /// Points and colors only.
    /// </summary>
    public virtual void polypointProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor pColors) {
      IntPtr swig_preEntity = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(numPoints);
      try{
        ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryBase_polypointProc__SWIG_5(swigCPtr, (IntPtr)swig_preEntity, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(pColors));
        if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } finally{
        Marshal.FreeCoTaskMem(swig_preEntity);
      }
    }

    /// <summary>
    /// Not virtual. The three ref uint values are passed by reference, so the caller's variables
    /// hold whatever the native call leaves in them. The point and color arguments are single
    /// handles, not marshaled arrays, and a null context throws before the native call.
    /// </summary>
    public void polyPolygonProc2(QUALENIX.Kernel.TD_RootIntegrated.OdGiConveyorContext pContext, uint numIndices, ref uint pNumPositions, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d pPositions, ref uint pNumPoints, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d pPoints, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor pOutlineColors, ref uint pOutlinePsLinetypes, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor pFillColors, QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency pFillTransparencies) {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryBase_polyPolygonProc2__SWIG_0(swigCPtr, pContext.GetInterfaceCPtr(), numIndices, ref pNumPositions, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pPositions), ref pNumPoints, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pPoints), QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(pOutlineColors), ref pOutlinePsLinetypes, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(pFillColors), QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency.getCPtr(pFillTransparencies));
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Drops the fill transparencies. The ref arguments behave as in the longer form.
    /// </summary>
    public void polyPolygonProc2(QUALENIX.Kernel.TD_RootIntegrated.OdGiConveyorContext pContext, uint numIndices, ref uint pNumPositions, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d pPositions, ref uint pNumPoints, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d pPoints, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor pOutlineColors, ref uint pOutlinePsLinetypes, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor pFillColors) {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryBase_polyPolygonProc2__SWIG_1(swigCPtr, pContext.GetInterfaceCPtr(), numIndices, ref pNumPositions, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pPositions), ref pNumPoints, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pPoints), QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(pOutlineColors), ref pOutlinePsLinetypes, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(pFillColors));
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Drops the fill colors too.
    /// </summary>
    public void polyPolygonProc2(QUALENIX.Kernel.TD_RootIntegrated.OdGiConveyorContext pContext, uint numIndices, ref uint pNumPositions, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d pPositions, ref uint pNumPoints, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d pPoints, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor pOutlineColors, ref uint pOutlinePsLinetypes) {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryBase_polyPolygonProc2__SWIG_2(swigCPtr, pContext.GetInterfaceCPtr(), numIndices, ref pNumPositions, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pPositions), ref pNumPoints, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pPoints), QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(pOutlineColors), ref pOutlinePsLinetypes);
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Drops the outline linetypes reference.
    /// </summary>
    public void polyPolygonProc2(QUALENIX.Kernel.TD_RootIntegrated.OdGiConveyorContext pContext, uint numIndices, ref uint pNumPositions, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d pPositions, ref uint pNumPoints, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d pPoints, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor pOutlineColors) {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryBase_polyPolygonProc2__SWIG_3(swigCPtr, pContext.GetInterfaceCPtr(), numIndices, ref pNumPositions, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pPositions), ref pNumPoints, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pPoints), QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(pOutlineColors));
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Only the context, counts and the two point handles remain.
    /// </summary>
    public void polyPolygonProc2(QUALENIX.Kernel.TD_RootIntegrated.OdGiConveyorContext pContext, uint numIndices, ref uint pNumPositions, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d pPositions, ref uint pNumPoints, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d pPoints) {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryBase_polyPolygonProc2__SWIG_4(swigCPtr, pContext.GetInterfaceCPtr(), numIndices, ref pNumPositions, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pPositions), ref pNumPoints, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pPoints));
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Virtual form without a context, forwarding to a different entry point from rowOfDotsProc2. A
    /// negative count is not rejected on the managed side.
    /// </summary>
    public virtual void rowOfDotsProc(int numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d startPoint, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d dirToNextPoint) {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryBase_rowOfDotsProc(swigCPtr, numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(startPoint), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(dirToNextPoint));
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Not virtual. The context is resolved through its instance method, so it must not be null.
    /// The cloud and filter go by handle and may be null.
    /// </summary>
    public void pointCloudProc2(QUALENIX.Kernel.TD_RootIntegrated.OdGiConveyorContext pContext, QUALENIX.Kernel.TD_RootIntegrated.OdGiPointCloud pCloud, QUALENIX.Kernel.TD_RootIntegrated.OdGiPointCloudFilter pFilter) {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryBase_pointCloudProc2(swigCPtr, pContext.GetInterfaceCPtr(), QUALENIX.Kernel.TD_RootIntegrated.OdGiPointCloud.getCPtr(pCloud), QUALENIX.Kernel.TD_RootIntegrated.OdGiPointCloudFilter.getCPtr(pFilter));
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Cloud and filter by handle, without a context.
    /// </summary>
    public virtual void pointCloudProc(QUALENIX.Kernel.TD_RootIntegrated.OdGiPointCloud pCloud, QUALENIX.Kernel.TD_RootIntegrated.OdGiPointCloudFilter pFilter) {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryBase_pointCloudProc__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiPointCloud.getCPtr(pCloud), QUALENIX.Kernel.TD_RootIntegrated.OdGiPointCloudFilter.getCPtr(pFilter));
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Omits the filter and calls its own entry point instead of sending a zero filter handle.
    /// </summary>
    public virtual void pointCloudProc(QUALENIX.Kernel.TD_RootIntegrated.OdGiPointCloud pCloud) {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryBase_pointCloudProc__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiPointCloud.getCPtr(pCloud));
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Passes only the raw pointer value of the curve-array wrapper, not a HandleRef. The caller
    /// must keep edges referenced until the call returns. The matrix handle may be null.
    /// </summary>
    public virtual void edgeProc(QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve2dArray edges, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d pXform) {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryBase_edgeProc__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve2dArray.getCPtr(edges).Handle, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(pXform));
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Same raw-pointer passing as the two-argument form, without a transform.
    /// </summary>
    public virtual void edgeProc(QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve2dArray edges) {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryBase_edgeProc__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve2dArray.getCPtr(edges).Handle);
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
  }
}
