/*
 * Exposes a native filer-properties object to .NET so its settings can be written and read through
 * Nw2Visualize_GlobalsPINVOKE. Each accessor passes swigCPtr to a matching native entry point,
 * then checks SWIGPendingException and rethrows any error raised on the native side before
 * returning. The wrapper shares ownership state with its OdRxDispatchImpl base. The constructor
 * gives the base an upcast pointer and keeps the original for its own calls. Dispose deletes the
 * native object only when this instance owns it, and afterwards every call on the instance passes
 * a zero handle.
 */
namespace QUALENIX.CommonApplications.Nw2Visualize {
  /// <summary>
  /// The base receives the upcast form of the pointer, so base-level calls reach the native object
  /// through its base type, while this class keeps the pointer as given for its own entry points.
  /// </summary>
  public class NW2Visualize_OdTvVisualizeNwFilerProperties : QUALENIX.Kernel.TD_RootIntegrated.OdRxDispatchImpl {
    /// <summary>
    /// HandleRef pairs the native pointer with this wrapper, which keeps the wrapper from being
    /// garbage-collected while a P/Invoke call that uses it is still running. Dispose sets it to a
    /// zero handle.
    /// </summary>
    private System.Runtime.InteropServices.HandleRef swigCPtr;
    
    private object locker = new object();
    
    /// <summary>
    /// Wraps an existing native pointer. cMemoryOwn is passed to the base and decides whether
    /// Dispose deletes the native object or leaves it alone.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public NW2Visualize_OdTvVisualizeNwFilerProperties(global::System.IntPtr cPtr, bool cMemoryOwn) : base(Nw2Visualize_GlobalsPINVOKE.NW2Visualize_OdTvVisualizeNwFilerProperties_SWIGUpcast(cPtr), cMemoryOwn) {
      // The pointer is stored as passed in, not as the upcast result given to the base, and it is
      // what every method below hands to the native side.
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);      
    }

    /// <summary>
    /// Converts a wrapper to the handle that native calls expect. A null wrapper becomes a zero
    /// handle, so null crosses the boundary as a null pointer instead of raising
    /// NullReferenceException here.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(NW2Visualize_OdTvVisualizeNwFilerProperties obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }
    
    /// <summary>
    /// Runs under a lock on the instance, so two threads disposing at once cannot both reach the
    /// delete. The ownership flag is cleared before the delete and the handle is zeroed after it,
    /// so a second Dispose finds a zero handle and goes straight to the base.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        // A zero handle means disposal has already run or the wrapper was built around a null
        // pointer; both cases skip the delete.
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          // swigCMemOwn is inherited from the base. Wrappers built with cMemoryOwn false never
          // enter this branch, so they drop their handle without deleting anything.
          if (swigCMemOwn) {
            // The flag is cleared before the delete call. If the delete throws, swigCPtr is still
            // non-zero, and a later Dispose then enters the outer branch but skips a second
            // delete.
            swigCMemOwn = false;
            Nw2Visualize_GlobalsPINVOKE.delete_NW2Visualize_OdTvVisualizeNwFilerProperties(swigCPtr);
          }
          // The handle is zeroed for owning and non-owning wrappers alike, so later accessor calls
          // on this instance pass a zero handle rather than the old address.
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        // Called whether or not this class deleted anything, so the base always gets to release
        // its own copy of the upcast pointer.
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Asks the native side for a new object and returns it typed as OdRxDictionary, not as this
    /// wrapper class.
    /// </summary>
    public static QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary createObject() {
      // The first flag to GetRXObject is true here, while PropertiesInfo passes false for its
      // dictionary. The two results are therefore wrapped differently by Helpers, and the flags
      // should not be swapped.
      QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary>(Nw2Visualize_GlobalsPINVOKE.NW2Visualize_OdTvVisualizeNwFilerProperties_createObject(),true,true);
      // The wrapper is built before this check, so on a native error it is discarded and the
      // exception is thrown instead of returning a half-valid result.
      if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The rectangle crosses the boundary as a raw address. Nothing here checks it, copies what it
    /// points to or keeps it alive, so zero is forwarded unchanged.
    /// </summary>
    public void setDCRect(nint rect) {
      Nw2Visualize_GlobalsPINVOKE.NW2Visualize_OdTvVisualizeNwFilerProperties_setDCRect(swigCPtr, rect);
      if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    
    /// <summary>
    /// Returns whatever raw value the native side reports, without wrapping it in a managed type,
    /// and raises no error when the value is zero.
    /// </summary>
    public nint getDCRect() {
      nint ret = Nw2Visualize_GlobalsPINVOKE.NW2Visualize_OdTvVisualizeNwFilerProperties_getDCRect(swigCPtr);
      if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// Uses the same raw-address pattern as setDCRect: only the pointer value of the colour crosses
    /// the boundary.
    /// </summary>
    public void setBackgroundColor(nint pBackgroundColor) {
      Nw2Visualize_GlobalsPINVOKE.NW2Visualize_OdTvVisualizeNwFilerProperties_setBackgroundColor(swigCPtr, pBackgroundColor);
      if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    
    /// <summary>
    /// Pairs with setBackgroundColor. A zero result comes back as zero, not as null or an
    /// exception.
    /// </summary>
    public nint getBackgroundColor() {
      nint ret = Nw2Visualize_GlobalsPINVOKE.NW2Visualize_OdTvVisualizeNwFilerProperties_getBackgroundColor(swigCPtr);
      if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// pDefColor is forwarded unchecked. Like the background colour, it is referenced only by
    /// address.
    /// </summary>
    public void setDefaultNwColor(nint pDefColor) {
      Nw2Visualize_GlobalsPINVOKE.NW2Visualize_OdTvVisualizeNwFilerProperties_setDefaultNwColor(swigCPtr, pDefColor);
      if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    
    /// <summary>
    /// The value comes back raw, so the caller must interpret it the same way it was supplied to
    /// setDefaultNwColor.
    /// </summary>
    public nint getDefaultNwColor() {
      nint ret = Nw2Visualize_GlobalsPINVOKE.NW2Visualize_OdTvVisualizeNwFilerProperties_getDefaultNwColor(swigCPtr);
      if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// The boolean switches from here on share one shape. The setter forwards bSet with the handle
    /// and then rethrows any pending native error, and the matching getter reads the value back the
    /// same way.
    /// </summary>
    public void setNeedCDATree(bool bSet) {
      Nw2Visualize_GlobalsPINVOKE.NW2Visualize_OdTvVisualizeNwFilerProperties_setNeedCDATree(swigCPtr, bSet);
      if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public bool getNeedCDATree() {
      bool ret = Nw2Visualize_GlobalsPINVOKE.NW2Visualize_OdTvVisualizeNwFilerProperties_getNeedCDATree(swigCPtr);
      if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// This flag is stored separately from setNeedCDATree; this wrapper does not link the two or
    /// enforce any order between them.
    /// </summary>
    public void setNeedCollectPropertiesInCDA(bool bSet) {
      Nw2Visualize_GlobalsPINVOKE.NW2Visualize_OdTvVisualizeNwFilerProperties_setNeedCollectPropertiesInCDA(swigCPtr, bSet);
      if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public bool getNeedCollectPropertiesInCDA() {
      bool ret = Nw2Visualize_GlobalsPINVOKE.NW2Visualize_OdTvVisualizeNwFilerProperties_getNeedCollectPropertiesInCDA(swigCPtr);
      if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// This is a plain boolean pass-through like the others, with no extra checks on the managed
    /// side.
    /// </summary>
    public void setReplaceByNwc(bool bSet) {
      Nw2Visualize_GlobalsPINVOKE.NW2Visualize_OdTvVisualizeNwFilerProperties_setReplaceByNwc(swigCPtr, bSet);
      if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public bool getReplaceByNwc() {
      bool ret = Nw2Visualize_GlobalsPINVOKE.NW2Visualize_OdTvVisualizeNwFilerProperties_getReplaceByNwc(swigCPtr);
      if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// The transform is passed by raw address, so nothing here validates or keeps the object it
    /// points to.
    /// </summary>
    public void setAppendTransform(nint pTransform) {
      Nw2Visualize_GlobalsPINVOKE.NW2Visualize_OdTvVisualizeNwFilerProperties_setAppendTransform(swigCPtr, pTransform);
      if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public nint getAppendTransform() {
      nint ret = Nw2Visualize_GlobalsPINVOKE.NW2Visualize_OdTvVisualizeNwFilerProperties_getAppendTransform(swigCPtr);
      if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// This setter takes a raw device pointer. Its counterpart getTvDeviceToAppend below returns a
    /// device as a managed OdTvGsDeviceId instead.
    /// </summary>
    public void setDeviceToAppend(nint pDevice) {
      Nw2Visualize_GlobalsPINVOKE.NW2Visualize_OdTvVisualizeNwFilerProperties_setDeviceToAppend(swigCPtr, pDevice);
      if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    
    /// <summary>
    /// Returns the raw device value, as opposed to the wrapped form returned by
    /// getTvDeviceToAppend.
    /// </summary>
    public nint getDeviceToAppend() {
      nint ret = Nw2Visualize_GlobalsPINVOKE.NW2Visualize_OdTvVisualizeNwFilerProperties_getDeviceToAppend(swigCPtr);
      if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// Unlike the other getters, this one wraps its result in a new OdTvGsDeviceId on each call,
    /// with the ownership flag true. Each call therefore yields a separate wrapper that is marked
    /// to own what it wraps.
    /// </summary>
    public QUALENIX.Visualize.TV_Visualize.OdTvGsDeviceId getTvDeviceToAppend() {
      QUALENIX.Visualize.TV_Visualize.OdTvGsDeviceId ret = null;
      // The wrapper is created before the pending-exception check, so a native error discards it
      // and throws.
      ret = new QUALENIX.Visualize.TV_Visualize.OdTvGsDeviceId(Nw2Visualize_GlobalsPINVOKE.NW2Visualize_OdTvVisualizeNwFilerProperties_getTvDeviceToAppend(swigCPtr), true);
      if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// The flag is forwarded unchanged. The getter below reads back what the native side holds, not
    /// a managed cache.
    /// </summary>
    public void setStoreSourceObjects(bool bSet) {
      Nw2Visualize_GlobalsPINVOKE.NW2Visualize_OdTvVisualizeNwFilerProperties_setStoreSourceObjects(swigCPtr, bSet);
      if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public bool getStoreSourceObjects() {
      bool ret = Nw2Visualize_GlobalsPINVOKE.NW2Visualize_OdTvVisualizeNwFilerProperties_getStoreSourceObjects(swigCPtr);
      if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// This wrapper keeps no managed copy of any flag: each getter makes a fresh native call.
    /// </summary>
    public void setImportCuttingPlanes(bool bSet) {
      Nw2Visualize_GlobalsPINVOKE.NW2Visualize_OdTvVisualizeNwFilerProperties_setImportCuttingPlanes(swigCPtr, bSet);
      if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public bool getImportCuttingPlanes() {
      bool ret = Nw2Visualize_GlobalsPINVOKE.NW2Visualize_OdTvVisualizeNwFilerProperties_getImportCuttingPlanes(swigCPtr);
      if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// The callback crosses the boundary as a plain address, not as a managed delegate, so nothing
    /// here keeps a delegate reachable for the native side.
    /// </summary>
    public void setFeedbackForChooseCallback(nint pCallback) {
      Nw2Visualize_GlobalsPINVOKE.NW2Visualize_OdTvVisualizeNwFilerProperties_setFeedbackForChooseCallback(swigCPtr, pCallback);
      if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public nint getFeedbackForChooseCallback() {
      nint ret = Nw2Visualize_GlobalsPINVOKE.NW2Visualize_OdTvVisualizeNwFilerProperties_getFeedbackForChooseCallback(swigCPtr);
      if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// Uses the same raw-address handling as setFeedbackForChooseCallback; the two callbacks are
    /// stored and read independently.
    /// </summary>
    public void setFeedbackForChooseFileCallback(nint pCallback) {
      Nw2Visualize_GlobalsPINVOKE.NW2Visualize_OdTvVisualizeNwFilerProperties_setFeedbackForChooseFileCallback(swigCPtr, pCallback);
      if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public nint getFeedbackForChooseFileCallback() {
      nint ret = Nw2Visualize_GlobalsPINVOKE.NW2Visualize_OdTvVisualizeNwFilerProperties_getFeedbackForChooseFileCallback(swigCPtr);
      if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// This is a boolean pass-through with a pending-exception check after the call.
    /// </summary>
    public void setImportGrid(bool bSet) {
      Nw2Visualize_GlobalsPINVOKE.NW2Visualize_OdTvVisualizeNwFilerProperties_setImportGrid(swigCPtr, bSet);
      if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public bool getImportGrid() {
      bool ret = Nw2Visualize_GlobalsPINVOKE.NW2Visualize_OdTvVisualizeNwFilerProperties_getImportGrid(swigCPtr);
      if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// This is a boolean pass-through; the getter below returns the native value after the same
    /// check.
    /// </summary>
    public void setImportAnimation(bool bSet) {
      Nw2Visualize_GlobalsPINVOKE.NW2Visualize_OdTvVisualizeNwFilerProperties_setImportAnimation(swigCPtr, bSet);
      if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public bool getImportAnimation() {
      bool ret = Nw2Visualize_GlobalsPINVOKE.NW2Visualize_OdTvVisualizeNwFilerProperties_getImportAnimation(swigCPtr);
      if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// setImportRecapAsRcsPointCloud below is a separate flag, and this wrapper does not tie the
    /// two together.
    /// </summary>
    public void setImportRecap(bool bSet) {
      Nw2Visualize_GlobalsPINVOKE.NW2Visualize_OdTvVisualizeNwFilerProperties_setImportRecap(swigCPtr, bSet);
      if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public bool getImportRecap() {
      bool ret = Nw2Visualize_GlobalsPINVOKE.NW2Visualize_OdTvVisualizeNwFilerProperties_getImportRecap(swigCPtr);
      if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public void setImportRecapAsRcsPointCloud(bool bSet) {
      Nw2Visualize_GlobalsPINVOKE.NW2Visualize_OdTvVisualizeNwFilerProperties_setImportRecapAsRcsPointCloud(swigCPtr, bSet);
      if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public bool getImportRecapAsRcsPointCloud() {
      bool ret = Nw2Visualize_GlobalsPINVOKE.NW2Visualize_OdTvVisualizeNwFilerProperties_getImportRecapAsRcsPointCloud(swigCPtr);
      if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// This is a boolean pass-through with the standard rethrow of pending native errors.
    /// </summary>
    public void setImportSavedViewpoints(bool bSet) {
      Nw2Visualize_GlobalsPINVOKE.NW2Visualize_OdTvVisualizeNwFilerProperties_setImportSavedViewpoints(swigCPtr, bSet);
      if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public bool getImportSavedViewpoints() {
      bool ret = Nw2Visualize_GlobalsPINVOKE.NW2Visualize_OdTvVisualizeNwFilerProperties_getImportSavedViewpoints(swigCPtr);
      if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// This is a boolean pass-through; the getter below mirrors it.
    /// </summary>
    public void setImportLights(bool bSet) {
      Nw2Visualize_GlobalsPINVOKE.NW2Visualize_OdTvVisualizeNwFilerProperties_setImportLights(swigCPtr, bSet);
      if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public bool getImportLights() {
      bool ret = Nw2Visualize_GlobalsPINVOKE.NW2Visualize_OdTvVisualizeNwFilerProperties_getImportLights(swigCPtr);
      if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// The flag is forwarded as is, and nothing on the managed side reacts to its value.
    /// </summary>
    public void setLowMemoryImportToVSF(bool bSet) {
      Nw2Visualize_GlobalsPINVOKE.NW2Visualize_OdTvVisualizeNwFilerProperties_setLowMemoryImportToVSF(swigCPtr, bSet);
      if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public bool getLowMemoryImportToVSF() {
      bool ret = Nw2Visualize_GlobalsPINVOKE.NW2Visualize_OdTvVisualizeNwFilerProperties_getLowMemoryImportToVSF(swigCPtr);
      if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// This is a boolean pass-through with the standard pending-exception check.
    /// </summary>
    public void setNeedGroupsUsing(bool bSet) {
      Nw2Visualize_GlobalsPINVOKE.NW2Visualize_OdTvVisualizeNwFilerProperties_setNeedGroupsUsing(swigCPtr, bSet);
      if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public bool getNeedGroupsUsing() {
      bool ret = Nw2Visualize_GlobalsPINVOKE.NW2Visualize_OdTvVisualizeNwFilerProperties_getNeedGroupsUsing(swigCPtr);
      if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// This is a boolean pass-through; the getter below returns the native value.
    /// </summary>
    public void setImportRefGeomAsInserts(bool bSet) {
      Nw2Visualize_GlobalsPINVOKE.NW2Visualize_OdTvVisualizeNwFilerProperties_setImportRefGeomAsInserts(swigCPtr, bSet);
      if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public bool getImportRefGeomAsInserts() {
      bool ret = Nw2Visualize_GlobalsPINVOKE.NW2Visualize_OdTvVisualizeNwFilerProperties_getImportRefGeomAsInserts(swigCPtr);
      if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// The string is marshalled by P/Invoke for this call only. The managed string is not kept, and
    /// an empty or null value is forwarded unchecked.
    /// </summary>
    public void setTempDirectoryPath(string strSet) {
      Nw2Visualize_GlobalsPINVOKE.NW2Visualize_OdTvVisualizeNwFilerProperties_setTempDirectoryPath(swigCPtr, strSet);
      if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    
    /// <summary>
    /// Each call marshals a new managed string from the native value, so two calls return separate
    /// string instances.
    /// </summary>
    public string getTempDirectoryPath() {
      string ret = Nw2Visualize_GlobalsPINVOKE.NW2Visualize_OdTvVisualizeNwFilerProperties_getTempDirectoryPath(swigCPtr);
      if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// Uses the same string handling as setTempDirectoryPath: the path is forwarded unchecked and
    /// not stored on the managed side.
    /// </summary>
    public void setPartialImportDumpFile(string strSet) {
      Nw2Visualize_GlobalsPINVOKE.NW2Visualize_OdTvVisualizeNwFilerProperties_setPartialImportDumpFile(swigCPtr, strSet);
      if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public string getPartialImportDumpFile() {
      string ret = Nw2Visualize_GlobalsPINVOKE.NW2Visualize_OdTvVisualizeNwFilerProperties_getPartialImportDumpFile(swigCPtr);
      if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// The parameter is a uint, so negative counts cannot be passed. Zero and very large counts are
    /// forwarded without any range check here.
    /// </summary>
    public void setMultiThreadsCnt(uint mtCnt) {
      Nw2Visualize_GlobalsPINVOKE.NW2Visualize_OdTvVisualizeNwFilerProperties_setMultiThreadsCnt(swigCPtr, mtCnt);
      if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public uint getMultiThreadsCnt() {
      uint ret = Nw2Visualize_GlobalsPINVOKE.NW2Visualize_OdTvVisualizeNwFilerProperties_getMultiThreadsCnt(swigCPtr);
      if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// The file name is forwarded unchecked as a marshalled string.
    /// </summary>
    public void setReflectionEnvFile(string strSet) {
      Nw2Visualize_GlobalsPINVOKE.NW2Visualize_OdTvVisualizeNwFilerProperties_setReflectionEnvFile(swigCPtr, strSet);
      if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public string getReflectionEnvFile() {
      string ret = Nw2Visualize_GlobalsPINVOKE.NW2Visualize_OdTvVisualizeNwFilerProperties_getReflectionEnvFile(swigCPtr);
      if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// The method is virtual, so a subclass can replace it. This version passes the dictionary as
    /// the native handle from OdRxDictionary.getCPtr and returns nothing.
    /// </summary>
    public virtual void GeneratePropMap(QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary arg0) {
      Nw2Visualize_GlobalsPINVOKE.NW2Visualize_OdTvVisualizeNwFilerProperties_GeneratePropMap(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary.getCPtr(arg0));
      if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    
    /// <summary>
    /// The method is virtual. Its result is wrapped with a first flag of false, unlike
    /// createObject, which passes true for its new dictionary.
    /// </summary>
    public virtual QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary PropertiesInfo() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary>(Nw2Visualize_GlobalsPINVOKE.NW2Visualize_OdTvVisualizeNwFilerProperties_PropertiesInfo(swigCPtr),false,true);
      if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// The method is static and takes a raw pointer instead of swigCPtr, so it can be called for a
    /// pointer before any wrapper instance exists. Being protected limits it to this class and its
    /// subclasses.
    /// </summary>
    protected static string getRealClassName(nint ptr) {
      string ret = Nw2Visualize_GlobalsPINVOKE.NW2Visualize_OdTvVisualizeNwFilerProperties_getRealClassName(ptr);
      if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
}
