/*
 * Wraps a native partial-import notifier so managed code can both call it and receive its
 * notifications. A constructor either adopts an existing native pointer or creates a new native
 * object. Creating one also runs SwigDirectorConnect, which registers a delegate for each
 * notification that the runtime subclass overrides. Native code invokes those delegates; each
 * SwigDirectorMethod wraps the raw pointers in non-owning id objects and calls the matching
 * virtual method. Each public override goes the other way and calls a native entry point, choosing
 * the explicit variant when a subclass overrides it. Every native call is followed by a check that
 * rethrows any pending native error as a managed exception.
 */
using QUALENIX.Visualize.TV_Visualize;
using QUALENIX.Kernel.TD_RootIntegrated;
namespace QUALENIX.CommonApplications.Step2Visualize {
  /// <summary>
  /// Managed proxy for the native notifier; swigCPtr addresses this class's native object, while
  /// the base class keeps its own upcast pointer to the same object for the inherited members.
  /// </summary>
  public class OdTvStepPartialImportNotifier : ExGsVisualizeDeviceNotifier {
    /// <summary>
    /// Native address of this notifier as this class sees it; getCPtr hands it to native calls, and
    /// Dispose resets it to a zero handle once the object is released.
    /// </summary>
    private System.Runtime.InteropServices.HandleRef swigCPtr;

    /// <summary>
    /// Adopts an existing native pointer; cMemoryOwn true makes Dispose delete the native object,
    /// false leaves deletion to whoever owns it. The base receives the upcast pointer because a
    /// base-class view of a native object can sit at a different address than the derived one.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdTvStepPartialImportNotifier(global::System.IntPtr cPtr, bool cMemoryOwn) : base(Step2Visualize_GlobalsPINVOKE.OdTvStepPartialImportNotifier_SWIGUpcast(cPtr), cMemoryOwn) {
      // The HandleRef ties the pointer to this wrapper so the garbage collector keeps the wrapper
      // alive for the duration of any native call that receives it.
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// Returns the handle to pass to native functions; a null argument yields a HandleRef over
    /// IntPtr.Zero, so native code receives a null pointer instead of the call failing with a
    /// NullReferenceException.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdTvStepPartialImportNotifier obj) {
      // Example: getCPtr(null) gives a handle whose Handle is IntPtr.Zero, while a live instance
      // gives its stored swigCPtr unchanged.
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Releases the native side at most once: the lock serialises concurrent Dispose calls, and
    /// zeroing the handle makes any later call skip straight to the base Dispose.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        // A zero handle means the object was never attached or was already released, so no native
        // delete is attempted.
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          // swigCMemOwn is the inherited ownership flag set from cMemoryOwn; only owning wrappers
          // delete the native object, so a borrowed wrapper leaves its native object intact.
          if(swigCMemOwn) {
            // The flag is cleared before the delete call, so even if that call throws, a second
            // Dispose cannot issue another delete for the same pointer.
            swigCMemOwn = false;
            // Deletes the native notifier through the derived-class pointer, which ends the native
            // object's use of the delegates registered by SwigDirectorConnect.
            Step2Visualize_GlobalsPINVOKE.delete_OdTvStepPartialImportNotifier(swigCPtr);
          }
          // Replacing the handle with a zero one is done whether or not this wrapper owned the
          // memory, so calls made after Dispose pass a null pointer to native code.
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        // The base Dispose runs on every path, including the already-released one, so the base
        // class can clear its own pointer and ownership state as well.
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Creates a new native notifier owned by this wrapper (cMemoryOwn true). The body must run
    /// after the chained constructor has stored swigCPtr, because the director connection passes
    /// that pointer to native code.
    /// </summary>
    public OdTvStepPartialImportNotifier() : this(Step2Visualize_GlobalsPINVOKE.new_OdTvStepPartialImportNotifier(), true) {
      // If native construction raised an error, it is rethrown here before any delegates are
      // registered against the new object.
      if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      // Registers callbacks for the overridden methods of the actual runtime type; because
      // GetType() is used, a subclass constructor running after this point is already covered.
      SwigDirectorConnect();
      // Hands this instance to DelegateHolder right after its delegates are connected.
      QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
      QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    }

    /// <summary>
    /// Called from managed code or by native code through the director delegate. When a subclass
    /// overrides this method and calls base, the explicit entry point runs the native class's own
    /// implementation directly, so the call does not dispatch back into the subclass override and
    /// recurse.
    /// </summary>
    public override void entityVectorizationDone(OdTvEntityId entityId) {
      // The reflection lookup runs on every call, and the explicit branch is taken only when the
      // declaring type of the resolved method is a proper subclass of this class.
      if (SwigDerivedClassHasMethod("entityVectorizationDone", swigMethodTypes0))
        Step2Visualize_GlobalsPINVOKE.OdTvStepPartialImportNotifier_entityVectorizationDoneSwigExplicitOdTvStepPartialImportNotifier(swigCPtr, OdTvEntityId.getCPtr(entityId));
      else
        Step2Visualize_GlobalsPINVOKE.OdTvStepPartialImportNotifier_entityVectorizationDone(swigCPtr, OdTvEntityId.getCPtr(entityId));
      // Native entry points record errors instead of throwing across the boundary; this check
      // turns a recorded error into a managed exception at the caller.
      if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Same dispatch as entityVectorizationDone; the insert id is also an OdTvEntityId, matching
    /// swigMethodTypes1, so the overload lookup keys on the method name and that single parameter
    /// type.
    /// </summary>
    public override void insertVectorizationDone(OdTvEntityId insertId) {
      // A subclass declaring insertVectorizationDone with any other parameter type does not match
      // swigMethodTypes1, so the non-explicit native entry is used.
      if (SwigDerivedClassHasMethod("insertVectorizationDone", swigMethodTypes1))
        Step2Visualize_GlobalsPINVOKE.OdTvStepPartialImportNotifier_insertVectorizationDoneSwigExplicitOdTvStepPartialImportNotifier(swigCPtr, OdTvEntityId.getCPtr(insertId));
      else
        Step2Visualize_GlobalsPINVOKE.OdTvStepPartialImportNotifier_insertVectorizationDone(swigCPtr, OdTvEntityId.getCPtr(insertId));
      // Rethrows a native error recorded by either branch before the method returns.
      if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Light notifications use OdTvEntityId as well; the dispatch pattern and exception check match
    /// the entity and insert variants above.
    /// </summary>
    public override void lightVectorizationDone(OdTvEntityId lightId) {
      if (SwigDerivedClassHasMethod("lightVectorizationDone", swigMethodTypes2))
        Step2Visualize_GlobalsPINVOKE.OdTvStepPartialImportNotifier_lightVectorizationDoneSwigExplicitOdTvStepPartialImportNotifier(swigCPtr, OdTvEntityId.getCPtr(lightId));
      else
        Step2Visualize_GlobalsPINVOKE.OdTvStepPartialImportNotifier_lightVectorizationDone(swigCPtr, OdTvEntityId.getCPtr(lightId));
      if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Removal notification for an entity; it takes the explicit native path only when a subclass
    /// overrides entityRemoved(OdTvEntityId).
    /// </summary>
    public override void entityRemoved(OdTvEntityId entityId) {
      if (SwigDerivedClassHasMethod("entityRemoved", swigMethodTypes3))
        Step2Visualize_GlobalsPINVOKE.OdTvStepPartialImportNotifier_entityRemovedSwigExplicitOdTvStepPartialImportNotifier(swigCPtr, OdTvEntityId.getCPtr(entityId));
      else
        Step2Visualize_GlobalsPINVOKE.OdTvStepPartialImportNotifier_entityRemoved(swigCPtr, OdTvEntityId.getCPtr(entityId));
      if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Removal notification for an insert; swigMethodTypes4 holds the single OdTvEntityId parameter
    /// used for the override check.
    /// </summary>
    public override void insertRemoved(OdTvEntityId insertId) {
      if (SwigDerivedClassHasMethod("insertRemoved", swigMethodTypes4))
        Step2Visualize_GlobalsPINVOKE.OdTvStepPartialImportNotifier_insertRemovedSwigExplicitOdTvStepPartialImportNotifier(swigCPtr, OdTvEntityId.getCPtr(insertId));
      else
        Step2Visualize_GlobalsPINVOKE.OdTvStepPartialImportNotifier_insertRemoved(swigCPtr, OdTvEntityId.getCPtr(insertId));
      if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Removal notification for a light; the parameter keeps the name insertId but is checked
    /// against OdTvEntityId in swigMethodTypes5.
    /// </summary>
    public override void lightRemoved(OdTvEntityId insertId) {
      if (SwigDerivedClassHasMethod("lightRemoved", swigMethodTypes5))
        Step2Visualize_GlobalsPINVOKE.OdTvStepPartialImportNotifier_lightRemovedSwigExplicitOdTvStepPartialImportNotifier(swigCPtr, OdTvEntityId.getCPtr(insertId));
      else
        Step2Visualize_GlobalsPINVOKE.OdTvStepPartialImportNotifier_lightRemoved(swigCPtr, OdTvEntityId.getCPtr(insertId));
      if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// View notifications carry an OdTvGsViewId, passed to native code through its own getCPtr, so
    /// a null id reaches native code as a zero pointer.
    /// </summary>
    public override void viewCreated(OdTvGsViewId viewId) {
      if (SwigDerivedClassHasMethod("viewCreated", swigMethodTypes6))
        Step2Visualize_GlobalsPINVOKE.OdTvStepPartialImportNotifier_viewCreatedSwigExplicitOdTvStepPartialImportNotifier(swigCPtr, OdTvGsViewId.getCPtr(viewId));
      else
        Step2Visualize_GlobalsPINVOKE.OdTvStepPartialImportNotifier_viewCreated(swigCPtr, OdTvGsViewId.getCPtr(viewId));
      if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Same pattern as viewCreated, keyed by swigMethodTypes7; the pending-exception check still
    /// runs after whichever native entry was chosen.
    /// </summary>
    public override void viewModified(OdTvGsViewId viewId) {
      if (SwigDerivedClassHasMethod("viewModified", swigMethodTypes7))
        Step2Visualize_GlobalsPINVOKE.OdTvStepPartialImportNotifier_viewModifiedSwigExplicitOdTvStepPartialImportNotifier(swigCPtr, OdTvGsViewId.getCPtr(viewId));
      else
        Step2Visualize_GlobalsPINVOKE.OdTvStepPartialImportNotifier_viewModified(swigCPtr, OdTvGsViewId.getCPtr(viewId));
      if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Layer creation notice; the OdTvLayerId wrapper is converted to its native handle for the
    /// call.
    /// </summary>
    public override void layerCreated(OdTvLayerId layerId) {
      if (SwigDerivedClassHasMethod("layerCreated", swigMethodTypes8))
        Step2Visualize_GlobalsPINVOKE.OdTvStepPartialImportNotifier_layerCreatedSwigExplicitOdTvStepPartialImportNotifier(swigCPtr, OdTvLayerId.getCPtr(layerId));
      else
        Step2Visualize_GlobalsPINVOKE.OdTvStepPartialImportNotifier_layerCreated(swigCPtr, OdTvLayerId.getCPtr(layerId));
      if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Layer modification notice; dispatch is decided per call, so it reflects the runtime type of
    /// this instance.
    /// </summary>
    public override void layerModified(OdTvLayerId layerId) {
      if (SwigDerivedClassHasMethod("layerModified", swigMethodTypes9))
        Step2Visualize_GlobalsPINVOKE.OdTvStepPartialImportNotifier_layerModifiedSwigExplicitOdTvStepPartialImportNotifier(swigCPtr, OdTvLayerId.getCPtr(layerId));
      else
        Step2Visualize_GlobalsPINVOKE.OdTvStepPartialImportNotifier_layerModified(swigCPtr, OdTvLayerId.getCPtr(layerId));
      if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Material creation notice carrying an OdTvMaterialId, matched by swigMethodTypes10.
    /// </summary>
    public override void materialCreated(OdTvMaterialId materialId) {
      if (SwigDerivedClassHasMethod("materialCreated", swigMethodTypes10))
        Step2Visualize_GlobalsPINVOKE.OdTvStepPartialImportNotifier_materialCreatedSwigExplicitOdTvStepPartialImportNotifier(swigCPtr, OdTvMaterialId.getCPtr(materialId));
      else
        Step2Visualize_GlobalsPINVOKE.OdTvStepPartialImportNotifier_materialCreated(swigCPtr, OdTvMaterialId.getCPtr(materialId));
      if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Raster image creation notice; the parameter name iamgeId is the one the callback wrapper
    /// also uses.
    /// </summary>
    public override void imageCreated(OdTvRasterImageId iamgeId) {
      if (SwigDerivedClassHasMethod("imageCreated", swigMethodTypes11))
        Step2Visualize_GlobalsPINVOKE.OdTvStepPartialImportNotifier_imageCreatedSwigExplicitOdTvStepPartialImportNotifier(swigCPtr, OdTvRasterImageId.getCPtr(iamgeId));
      else
        Step2Visualize_GlobalsPINVOKE.OdTvStepPartialImportNotifier_imageCreated(swigCPtr, OdTvRasterImageId.getCPtr(iamgeId));
      if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Block creation notice; the three block notifications below all take OdTvBlockId and differ
    /// only in their native entry points.
    /// </summary>
    public override void blockCreated(OdTvBlockId blockId) {
      if (SwigDerivedClassHasMethod("blockCreated", swigMethodTypes12))
        Step2Visualize_GlobalsPINVOKE.OdTvStepPartialImportNotifier_blockCreatedSwigExplicitOdTvStepPartialImportNotifier(swigCPtr, OdTvBlockId.getCPtr(blockId));
      else
        Step2Visualize_GlobalsPINVOKE.OdTvStepPartialImportNotifier_blockCreated(swigCPtr, OdTvBlockId.getCPtr(blockId));
      if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Paired with blockVectorizationDone for the same block id; this wrapper forwards each call
    /// independently and does not track whether a begin has a matching done.
    /// </summary>
    public override void blockVectorizationBegin(OdTvBlockId blockId) {
      if (SwigDerivedClassHasMethod("blockVectorizationBegin", swigMethodTypes13))
        Step2Visualize_GlobalsPINVOKE.OdTvStepPartialImportNotifier_blockVectorizationBeginSwigExplicitOdTvStepPartialImportNotifier(swigCPtr, OdTvBlockId.getCPtr(blockId));
      else
        Step2Visualize_GlobalsPINVOKE.OdTvStepPartialImportNotifier_blockVectorizationBegin(swigCPtr, OdTvBlockId.getCPtr(blockId));
      if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Completion counterpart of blockVectorizationBegin; dispatch keys on swigMethodTypes14.
    /// </summary>
    public override void blockVectorizationDone(OdTvBlockId blockId) {
      if (SwigDerivedClassHasMethod("blockVectorizationDone", swigMethodTypes14))
        Step2Visualize_GlobalsPINVOKE.OdTvStepPartialImportNotifier_blockVectorizationDoneSwigExplicitOdTvStepPartialImportNotifier(swigCPtr, OdTvBlockId.getCPtr(blockId));
      else
        Step2Visualize_GlobalsPINVOKE.OdTvStepPartialImportNotifier_blockVectorizationDone(swigCPtr, OdTvBlockId.getCPtr(blockId));
      if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Linetype creation notice carrying an OdTvLinetypeId.
    /// </summary>
    public override void linetypeCreated(OdTvLinetypeId linetypeId) {
      if (SwigDerivedClassHasMethod("linetypeCreated", swigMethodTypes15))
        Step2Visualize_GlobalsPINVOKE.OdTvStepPartialImportNotifier_linetypeCreatedSwigExplicitOdTvStepPartialImportNotifier(swigCPtr, OdTvLinetypeId.getCPtr(linetypeId));
      else
        Step2Visualize_GlobalsPINVOKE.OdTvStepPartialImportNotifier_linetypeCreated(swigCPtr, OdTvLinetypeId.getCPtr(linetypeId));
      if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Text style creation notice carrying an OdTvTextStyleId, matched by swigMethodTypes16.
    /// </summary>
    public override void textStyleCreated(OdTvTextStyleId textStyleId) {
      if (SwigDerivedClassHasMethod("textStyleCreated", swigMethodTypes16))
        Step2Visualize_GlobalsPINVOKE.OdTvStepPartialImportNotifier_textStyleCreatedSwigExplicitOdTvStepPartialImportNotifier(swigCPtr, OdTvTextStyleId.getCPtr(textStyleId));
      else
        Step2Visualize_GlobalsPINVOKE.OdTvStepPartialImportNotifier_textStyleCreated(swigCPtr, OdTvTextStyleId.getCPtr(textStyleId));
      if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Model creation notice; modelCreated and modelActivated both take OdTvModelId and use
    /// separate type arrays.
    /// </summary>
    public override void modelCreated(OdTvModelId modelId) {
      if (SwigDerivedClassHasMethod("modelCreated", swigMethodTypes17))
        Step2Visualize_GlobalsPINVOKE.OdTvStepPartialImportNotifier_modelCreatedSwigExplicitOdTvStepPartialImportNotifier(swigCPtr, OdTvModelId.getCPtr(modelId));
      else
        Step2Visualize_GlobalsPINVOKE.OdTvStepPartialImportNotifier_modelCreated(swigCPtr, OdTvModelId.getCPtr(modelId));
      if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Model activation notice; the explicit path applies only when a subclass declares
    /// modelActivated(OdTvModelId).
    /// </summary>
    public override void modelActivated(OdTvModelId modelId) {
      if (SwigDerivedClassHasMethod("modelActivated", swigMethodTypes18))
        Step2Visualize_GlobalsPINVOKE.OdTvStepPartialImportNotifier_modelActivatedSwigExplicitOdTvStepPartialImportNotifier(swigCPtr, OdTvModelId.getCPtr(modelId));
      else
        Step2Visualize_GlobalsPINVOKE.OdTvStepPartialImportNotifier_modelActivated(swigCPtr, OdTvModelId.getCPtr(modelId));
      if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Parameterless notification; swigMethodTypes19 is an empty array, so the reflection lookup
    /// matches only an overload with no parameters.
    /// </summary>
    public override void updateBegins() {
      if (SwigDerivedClassHasMethod("updateBegins", swigMethodTypes19))
        Step2Visualize_GlobalsPINVOKE.OdTvStepPartialImportNotifier_updateBeginsSwigExplicitOdTvStepPartialImportNotifier(swigCPtr);
      else
        Step2Visualize_GlobalsPINVOKE.OdTvStepPartialImportNotifier_updateBegins(swigCPtr);
      if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// End-of-update counterpart of updateBegins, also looked up with an empty parameter array.
    /// </summary>
    public override void updateEnds() {
      if (SwigDerivedClassHasMethod("updateEnds", swigMethodTypes20))
        Step2Visualize_GlobalsPINVOKE.OdTvStepPartialImportNotifier_updateEndsSwigExplicitOdTvStepPartialImportNotifier(swigCPtr);
      else
        Step2Visualize_GlobalsPINVOKE.OdTvStepPartialImportNotifier_updateEnds(swigCPtr);
      if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Plain forward to native code with no virtual dispatch; the count crosses as an unsigned
    /// 32-bit value, so negative values cannot be passed.
    /// </summary>
    public void setEntitiesCount(uint nCount) {
      Step2Visualize_GlobalsPINVOKE.OdTvStepPartialImportNotifier_setEntitiesCount(swigCPtr, nCount);
      // Any error recorded by the native setter surfaces here as a managed exception.
      if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Passes the meter's native handle; a null meter becomes a zero pointer through
    /// OdDbHostAppProgressMeter.getCPtr.
    /// </summary>
    public void setProgressMeter(OdDbHostAppProgressMeter pMeter) {
      Step2Visualize_GlobalsPINVOKE.OdTvStepPartialImportNotifier_setProgressMeter(swigCPtr, OdDbHostAppProgressMeter.getCPtr(pMeter));
      if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    // Director Connect Method
    private void SwigDirectorConnect() {
      // Each notification gets a delegate only if the runtime type overrides it; slots left null
      // are passed to director_connect as null.
      if (SwigDerivedClassHasMethod("entityVectorizationDone", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateOdTvStepPartialImportNotifier_0(SwigDirectorMethodentityVectorizationDone);
      if (SwigDerivedClassHasMethod("insertVectorizationDone", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateOdTvStepPartialImportNotifier_1(SwigDirectorMethodinsertVectorizationDone);
      if (SwigDerivedClassHasMethod("lightVectorizationDone", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateOdTvStepPartialImportNotifier_2(SwigDirectorMethodlightVectorizationDone);
      if (SwigDerivedClassHasMethod("entityRemoved", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateOdTvStepPartialImportNotifier_3(SwigDirectorMethodentityRemoved);
      if (SwigDerivedClassHasMethod("insertRemoved", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateOdTvStepPartialImportNotifier_4(SwigDirectorMethodinsertRemoved);
      if (SwigDerivedClassHasMethod("lightRemoved", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateOdTvStepPartialImportNotifier_5(SwigDirectorMethodlightRemoved);
      if (SwigDerivedClassHasMethod("viewCreated", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateOdTvStepPartialImportNotifier_6(SwigDirectorMethodviewCreated);
      if (SwigDerivedClassHasMethod("viewModified", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateOdTvStepPartialImportNotifier_7(SwigDirectorMethodviewModified);
      if (SwigDerivedClassHasMethod("layerCreated", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateOdTvStepPartialImportNotifier_8(SwigDirectorMethodlayerCreated);
      if (SwigDerivedClassHasMethod("layerModified", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateOdTvStepPartialImportNotifier_9(SwigDirectorMethodlayerModified);
      if (SwigDerivedClassHasMethod("materialCreated", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateOdTvStepPartialImportNotifier_10(SwigDirectorMethodmaterialCreated);
      if (SwigDerivedClassHasMethod("imageCreated", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateOdTvStepPartialImportNotifier_11(SwigDirectorMethodimageCreated);
      if (SwigDerivedClassHasMethod("blockCreated", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateOdTvStepPartialImportNotifier_12(SwigDirectorMethodblockCreated);
      if (SwigDerivedClassHasMethod("blockVectorizationBegin", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateOdTvStepPartialImportNotifier_13(SwigDirectorMethodblockVectorizationBegin);
      if (SwigDerivedClassHasMethod("blockVectorizationDone", swigMethodTypes14))
        swigDelegate14 = new SwigDelegateOdTvStepPartialImportNotifier_14(SwigDirectorMethodblockVectorizationDone);
      if (SwigDerivedClassHasMethod("linetypeCreated", swigMethodTypes15))
        swigDelegate15 = new SwigDelegateOdTvStepPartialImportNotifier_15(SwigDirectorMethodlinetypeCreated);
      if (SwigDerivedClassHasMethod("textStyleCreated", swigMethodTypes16))
        swigDelegate16 = new SwigDelegateOdTvStepPartialImportNotifier_16(SwigDirectorMethodtextStyleCreated);
      if (SwigDerivedClassHasMethod("modelCreated", swigMethodTypes17))
        swigDelegate17 = new SwigDelegateOdTvStepPartialImportNotifier_17(SwigDirectorMethodmodelCreated);
      if (SwigDerivedClassHasMethod("modelActivated", swigMethodTypes18))
        swigDelegate18 = new SwigDelegateOdTvStepPartialImportNotifier_18(SwigDirectorMethodmodelActivated);
      if (SwigDerivedClassHasMethod("updateBegins", swigMethodTypes19))
        swigDelegate19 = new SwigDelegateOdTvStepPartialImportNotifier_19(SwigDirectorMethodupdateBegins);
      if (SwigDerivedClassHasMethod("updateEnds", swigMethodTypes20))
        swigDelegate20 = new SwigDelegateOdTvStepPartialImportNotifier_20(SwigDirectorMethodupdateEnds);
      // Slots 21 to 25 cover notifications that this class does not override itself, so their
      // override checks find the method on the base class or a subclass.
      if (SwigDerivedClassHasMethod("viewportEntityCreated", swigMethodTypes21))
        swigDelegate21 = new SwigDelegateOdTvStepPartialImportNotifier_21(SwigDirectorMethodviewportEntityCreated);
      if (SwigDerivedClassHasMethod("tvDeviceCreated", swigMethodTypes22))
        swigDelegate22 = new SwigDelegateOdTvStepPartialImportNotifier_22(SwigDirectorMethodtvDeviceCreated);
      if (SwigDerivedClassHasMethod("entityVectorizationDoneEx", swigMethodTypes23))
        swigDelegate23 = new SwigDelegateOdTvStepPartialImportNotifier_23(SwigDirectorMethodentityVectorizationDoneEx);
      if (SwigDerivedClassHasMethod("drawableVectorizationBegins", swigMethodTypes24))
        swigDelegate24 = new SwigDelegateOdTvStepPartialImportNotifier_24(SwigDirectorMethoddrawableVectorizationBegins);
      if (SwigDerivedClassHasMethod("drawableVectorizationEnds", swigMethodTypes25))
        swigDelegate25 = new SwigDelegateOdTvStepPartialImportNotifier_25(SwigDirectorMethoddrawableVectorizationEnds);
      // Hands all 26 delegate slots to the native object in a fixed positional order, so slot n
      // must stay paired with swigDelegate n and its SwigDirectorMethod.
      Step2Visualize_GlobalsPINVOKE.OdTvStepPartialImportNotifier_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25);
    }

    /// <summary>
    /// Uses the runtime type, so the lookup resolves to the most derived declaration of a method
    /// with the exact parameter types given; public and non-public instance methods are both
    /// considered.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
      global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      // IsSubclassOf is false for this class itself, so the result is true only when a type
      // deriving from OdTvStepPartialImportNotifier declares the method; the class's own overrides
      // count as not overridden.
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdTvStepPartialImportNotifier));
      return hasDerivedMethod;
    }

    // Callback for OdTvStepPartialImportNotifier::entityVectorizationDone
    public delegate void SwigDelegateOdTvStepPartialImportNotifier_0(global::System.IntPtr entityId);
    /// <summary>
    /// Entry point native code calls through swigDelegate0. The id wrapper is created with
    /// cMemoryOwn false, so disposing it never deletes the native id the caller still owns.
    /// </summary>
    private void SwigDirectorMethodentityVectorizationDone(global::System.IntPtr entityId) {
      // Exceptions from the virtual call are caught rather than allowed to unwind through the
      // native caller's frames.
      try {
        entityVectorizationDone(new OdTvEntityId(entityId, false));
      } catch (OdEdEmptyInput e) {
        // The OdError-based errors are passed back to native code as native errors.
        Step2Visualize_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        Step2Visualize_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        Step2Visualize_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        // Any other managed exception reaches native code only as its ToString text, so the
        // managed exception type is not preserved.
        Step2Visualize_Globals.throw_native_exception_string(e.ToString());
      }
    }

    // Callback for OdTvStepPartialImportNotifier::insertVectorizationDone
    public delegate void SwigDelegateOdTvStepPartialImportNotifier_1(global::System.IntPtr insertId);
    /// <summary>
    /// Native callback for insertVectorizationDone; it wraps the pointer without taking ownership
    /// and calls the virtual method, which dispatches to the subclass override.
    /// </summary>
    private void SwigDirectorMethodinsertVectorizationDone(global::System.IntPtr insertId) {
      try {
        // Because the virtual call resolves to the override, this reaches subclass code and not
        // the native-calling wrapper above.
        insertVectorizationDone(new OdTvEntityId(insertId, false));
      } catch (OdEdEmptyInput e) {
        Step2Visualize_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        Step2Visualize_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        Step2Visualize_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        Step2Visualize_Globals.throw_native_exception_string(e.ToString());
      }
    }

    // Callback for OdTvStepPartialImportNotifier::lightVectorizationDone
    public delegate void SwigDelegateOdTvStepPartialImportNotifier_2(global::System.IntPtr lightId);
    /// <summary>
    /// Native callback for lightVectorizationDone, converting a raw pointer into a borrowed
    /// OdTvEntityId.
    /// </summary>
    private void SwigDirectorMethodlightVectorizationDone(global::System.IntPtr lightId) {
      try {
        lightVectorizationDone(new OdTvEntityId(lightId, false));
      } catch (OdEdEmptyInput e) {
        Step2Visualize_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        Step2Visualize_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        Step2Visualize_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        Step2Visualize_Globals.throw_native_exception_string(e.ToString());
      }
    }

    // Callback for OdTvStepPartialImportNotifier::entityRemoved
    public delegate void SwigDelegateOdTvStepPartialImportNotifier_3(global::System.IntPtr entityId);
    /// <summary>
    /// Native callback for entityRemoved; errors from the override are reported to native code
    /// through the same four catch clauses.
    /// </summary>
    private void SwigDirectorMethodentityRemoved(global::System.IntPtr entityId) {
      try {
        entityRemoved(new OdTvEntityId(entityId, false));
      } catch (OdEdEmptyInput e) {
        Step2Visualize_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        Step2Visualize_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        Step2Visualize_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        Step2Visualize_Globals.throw_native_exception_string(e.ToString());
      }
    }

    // Callback for OdTvStepPartialImportNotifier::insertRemoved
    public delegate void SwigDelegateOdTvStepPartialImportNotifier_4(global::System.IntPtr insertId);
    /// <summary>
    /// Native callback for insertRemoved, registered as swigDelegate4 only when a subclass
    /// overrides insertRemoved.
    /// </summary>
    private void SwigDirectorMethodinsertRemoved(global::System.IntPtr insertId) {
      try {
        insertRemoved(new OdTvEntityId(insertId, false));
      } catch (OdEdEmptyInput e) {
        Step2Visualize_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        Step2Visualize_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        Step2Visualize_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        Step2Visualize_Globals.throw_native_exception_string(e.ToString());
      }
    }

    // Callback for OdTvStepPartialImportNotifier::lightRemoved
    public delegate void SwigDelegateOdTvStepPartialImportNotifier_5(global::System.IntPtr insertId);
    /// <summary>
    /// Native callback for lightRemoved; the raw pointer is wrapped as an OdTvEntityId to match
    /// swigMethodTypes5.
    /// </summary>
    private void SwigDirectorMethodlightRemoved(global::System.IntPtr insertId) {
      try {
        lightRemoved(new OdTvEntityId(insertId, false));
      } catch (OdEdEmptyInput e) {
        Step2Visualize_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        Step2Visualize_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        Step2Visualize_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        Step2Visualize_Globals.throw_native_exception_string(e.ToString());
      }
    }

    // Callback for OdTvStepPartialImportNotifier::viewCreated
    public delegate void SwigDelegateOdTvStepPartialImportNotifier_6(global::System.IntPtr viewId);
    /// <summary>
    /// Native callback for viewCreated; the view id is borrowed through an OdTvGsViewId created
    /// with cMemoryOwn false.
    /// </summary>
    private void SwigDirectorMethodviewCreated(global::System.IntPtr viewId) {
      try {
        viewCreated(new OdTvGsViewId(viewId, false));
      } catch (OdEdEmptyInput e) {
        Step2Visualize_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        Step2Visualize_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        Step2Visualize_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        Step2Visualize_Globals.throw_native_exception_string(e.ToString());
      }
    }

    // Callback for OdTvStepPartialImportNotifier::viewModified
    public delegate void SwigDelegateOdTvStepPartialImportNotifier_7(global::System.IntPtr viewId);
    /// <summary>
    /// Native callback for viewModified, bound to slot 7.
    /// </summary>
    private void SwigDirectorMethodviewModified(global::System.IntPtr viewId) {
      try {
        viewModified(new OdTvGsViewId(viewId, false));
      } catch (OdEdEmptyInput e) {
        Step2Visualize_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        Step2Visualize_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        Step2Visualize_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        Step2Visualize_Globals.throw_native_exception_string(e.ToString());
      }
    }

    // Callback for OdTvStepPartialImportNotifier::layerCreated
    public delegate void SwigDelegateOdTvStepPartialImportNotifier_8(global::System.IntPtr layerId);
    /// <summary>
    /// Native callback for layerCreated, wrapping the pointer in a non-owning OdTvLayerId.
    /// </summary>
    private void SwigDirectorMethodlayerCreated(global::System.IntPtr layerId) {
      try {
        layerCreated(new OdTvLayerId(layerId, false));
      } catch (OdEdEmptyInput e) {
        Step2Visualize_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        Step2Visualize_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        Step2Visualize_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        Step2Visualize_Globals.throw_native_exception_string(e.ToString());
      }
    }

    // Callback for OdTvStepPartialImportNotifier::layerModified
    public delegate void SwigDelegateOdTvStepPartialImportNotifier_9(global::System.IntPtr layerId);
    /// <summary>
    /// Native callback for layerModified, bound to slot 9.
    /// </summary>
    private void SwigDirectorMethodlayerModified(global::System.IntPtr layerId) {
      try {
        layerModified(new OdTvLayerId(layerId, false));
      } catch (OdEdEmptyInput e) {
        Step2Visualize_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        Step2Visualize_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        Step2Visualize_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        Step2Visualize_Globals.throw_native_exception_string(e.ToString());
      }
    }

    // Callback for OdTvStepPartialImportNotifier::materialCreated
    public delegate void SwigDelegateOdTvStepPartialImportNotifier_10(global::System.IntPtr materialId);
    /// <summary>
    /// Native callback for materialCreated, wrapping the pointer in a non-owning OdTvMaterialId.
    /// </summary>
    private void SwigDirectorMethodmaterialCreated(global::System.IntPtr materialId) {
      try {
        materialCreated(new OdTvMaterialId(materialId, false));
      } catch (OdEdEmptyInput e) {
        Step2Visualize_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        Step2Visualize_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        Step2Visualize_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        Step2Visualize_Globals.throw_native_exception_string(e.ToString());
      }
    }

    // Callback for OdTvStepPartialImportNotifier::imageCreated
    public delegate void SwigDelegateOdTvStepPartialImportNotifier_11(global::System.IntPtr iamgeId);
    /// <summary>
    /// Native callback for imageCreated, wrapping the pointer in a non-owning OdTvRasterImageId.
    /// </summary>
    private void SwigDirectorMethodimageCreated(global::System.IntPtr iamgeId) {
      try {
        imageCreated(new OdTvRasterImageId(iamgeId, false));
      } catch (OdEdEmptyInput e) {
        Step2Visualize_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        Step2Visualize_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        Step2Visualize_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        Step2Visualize_Globals.throw_native_exception_string(e.ToString());
      }
    }

    // Callback for OdTvStepPartialImportNotifier::blockCreated
    public delegate void SwigDelegateOdTvStepPartialImportNotifier_12(global::System.IntPtr blockId);
    /// <summary>
    /// Native callback for blockCreated; the three block callbacks share OdTvBlockId and differ
    /// only in the virtual method they call.
    /// </summary>
    private void SwigDirectorMethodblockCreated(global::System.IntPtr blockId) {
      try {
        blockCreated(new OdTvBlockId(blockId, false));
      } catch (OdEdEmptyInput e) {
        Step2Visualize_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        Step2Visualize_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        Step2Visualize_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        Step2Visualize_Globals.throw_native_exception_string(e.ToString());
      }
    }

    // Callback for OdTvStepPartialImportNotifier::blockVectorizationBegin
    public delegate void SwigDelegateOdTvStepPartialImportNotifier_13(global::System.IntPtr blockId);
    /// <summary>
    /// Native callback for blockVectorizationBegin, bound to slot 13.
    /// </summary>
    private void SwigDirectorMethodblockVectorizationBegin(global::System.IntPtr blockId) {
      try {
        blockVectorizationBegin(new OdTvBlockId(blockId, false));
      } catch (OdEdEmptyInput e) {
        Step2Visualize_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        Step2Visualize_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        Step2Visualize_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        Step2Visualize_Globals.throw_native_exception_string(e.ToString());
      }
    }

    // Callback for OdTvStepPartialImportNotifier::blockVectorizationDone
    public delegate void SwigDelegateOdTvStepPartialImportNotifier_14(global::System.IntPtr blockId);
    /// <summary>
    /// Native callback for blockVectorizationDone, bound to slot 14.
    /// </summary>
    private void SwigDirectorMethodblockVectorizationDone(global::System.IntPtr blockId) {
      try {
        blockVectorizationDone(new OdTvBlockId(blockId, false));
      } catch (OdEdEmptyInput e) {
        Step2Visualize_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        Step2Visualize_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        Step2Visualize_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        Step2Visualize_Globals.throw_native_exception_string(e.ToString());
      }
    }

    // Callback for OdTvStepPartialImportNotifier::linetypeCreated
    public delegate void SwigDelegateOdTvStepPartialImportNotifier_15(global::System.IntPtr linetypeId);
    /// <summary>
    /// Native callback for linetypeCreated, wrapping the pointer in a non-owning OdTvLinetypeId.
    /// </summary>
    private void SwigDirectorMethodlinetypeCreated(global::System.IntPtr linetypeId) {
      try {
        linetypeCreated(new OdTvLinetypeId(linetypeId, false));
      } catch (OdEdEmptyInput e) {
        Step2Visualize_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        Step2Visualize_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        Step2Visualize_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        Step2Visualize_Globals.throw_native_exception_string(e.ToString());
      }
    }

    // Callback for OdTvStepPartialImportNotifier::textStyleCreated
    public delegate void SwigDelegateOdTvStepPartialImportNotifier_16(global::System.IntPtr textStyleId);
    /// <summary>
    /// Native callback for textStyleCreated, wrapping the pointer in a non-owning OdTvTextStyleId.
    /// </summary>
    private void SwigDirectorMethodtextStyleCreated(global::System.IntPtr textStyleId) {
      try {
        textStyleCreated(new OdTvTextStyleId(textStyleId, false));
      } catch (OdEdEmptyInput e) {
        Step2Visualize_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        Step2Visualize_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        Step2Visualize_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        Step2Visualize_Globals.throw_native_exception_string(e.ToString());
      }
    }

    // Callback for OdTvStepPartialImportNotifier::modelCreated
    public delegate void SwigDelegateOdTvStepPartialImportNotifier_17(global::System.IntPtr modelId);
    /// <summary>
    /// Native callback for modelCreated; it and modelActivated both produce non-owning OdTvModelId
    /// wrappers.
    /// </summary>
    private void SwigDirectorMethodmodelCreated(global::System.IntPtr modelId) {
      try {
        modelCreated(new OdTvModelId(modelId, false));
      } catch (OdEdEmptyInput e) {
        Step2Visualize_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        Step2Visualize_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        Step2Visualize_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        Step2Visualize_Globals.throw_native_exception_string(e.ToString());
      }
    }

    // Callback for OdTvStepPartialImportNotifier::modelActivated
    public delegate void SwigDelegateOdTvStepPartialImportNotifier_18(global::System.IntPtr modelId);
    /// <summary>
    /// Native callback for modelActivated, bound to slot 18.
    /// </summary>
    private void SwigDirectorMethodmodelActivated(global::System.IntPtr modelId) {
      try {
        modelActivated(new OdTvModelId(modelId, false));
      } catch (OdEdEmptyInput e) {
        Step2Visualize_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        Step2Visualize_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        Step2Visualize_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        Step2Visualize_Globals.throw_native_exception_string(e.ToString());
      }
    }

    // Callback for OdTvStepPartialImportNotifier::updateBegins
    public delegate void SwigDelegateOdTvStepPartialImportNotifier_19();
    /// <summary>
    /// Parameterless callback; nothing needs wrapping, so the only work is the virtual call and
    /// exception translation.
    /// </summary>
    private void SwigDirectorMethodupdateBegins() {
      try {
        updateBegins();
      } catch (OdEdEmptyInput e) {
        Step2Visualize_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        Step2Visualize_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        Step2Visualize_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        Step2Visualize_Globals.throw_native_exception_string(e.ToString());
      }
    }

    // Callback for OdTvStepPartialImportNotifier::updateEnds
    public delegate void SwigDelegateOdTvStepPartialImportNotifier_20();
    /// <summary>
    /// Parameterless callback for updateEnds, bound to slot 20.
    /// </summary>
    private void SwigDirectorMethodupdateEnds() {
      try {
        updateEnds();
      } catch (OdEdEmptyInput e) {
        Step2Visualize_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        Step2Visualize_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        Step2Visualize_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        Step2Visualize_Globals.throw_native_exception_string(e.ToString());
      }
    }

    // Callback for OdTvStepPartialImportNotifier::viewportEntityCreated
    public delegate void SwigDelegateOdTvStepPartialImportNotifier_21(global::System.IntPtr arg0, global::System.IntPtr arg1);
    /// <summary>
    /// Two-argument callback: the first pointer becomes a borrowed OdTvEntityId, and the second is
    /// resolved through Helpers.GetRXObject as an OdGiDrawable, with both flag arguments false.
    /// </summary>
    private void SwigDirectorMethodviewportEntityCreated(global::System.IntPtr arg0, global::System.IntPtr arg1) {
      try {
        viewportEntityCreated(new OdTvEntityId(arg0, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable>(arg1, false, false));
      } catch (OdEdEmptyInput e) {
        Step2Visualize_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        Step2Visualize_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        Step2Visualize_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        Step2Visualize_Globals.throw_native_exception_string(e.ToString());
      }
    }

    // Callback for OdTvStepPartialImportNotifier::tvDeviceCreated
    public delegate void SwigDelegateOdTvStepPartialImportNotifier_22(global::System.IntPtr arg0);
    /// <summary>
    /// Callback for tvDeviceCreated, wrapping the device pointer in a non-owning OdTvGsDeviceId.
    /// </summary>
    private void SwigDirectorMethodtvDeviceCreated(global::System.IntPtr arg0) {
      try {
        tvDeviceCreated(new OdTvGsDeviceId(arg0, false));
      } catch (OdEdEmptyInput e) {
        Step2Visualize_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        Step2Visualize_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        Step2Visualize_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        Step2Visualize_Globals.throw_native_exception_string(e.ToString());
      }
    }

    // Callback for OdTvStepPartialImportNotifier::entityVectorizationDoneEx
    public delegate void SwigDelegateOdTvStepPartialImportNotifier_23(global::System.IntPtr entityId, global::System.IntPtr pDrawable);
    /// <summary>
    /// Like viewportEntityCreated, this receives an entity id plus a drawable and converts each
    /// pointer with the same helpers before calling entityVectorizationDoneEx.
    /// </summary>
    private void SwigDirectorMethodentityVectorizationDoneEx(global::System.IntPtr entityId, global::System.IntPtr pDrawable) {
      try {
        entityVectorizationDoneEx(new OdTvEntityId(entityId, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable>(pDrawable, false, false));
      } catch (OdEdEmptyInput e) {
        Step2Visualize_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        Step2Visualize_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        Step2Visualize_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        Step2Visualize_Globals.throw_native_exception_string(e.ToString());
      }
    }

    // Callback for OdTvStepPartialImportNotifier::drawableVectorizationBegins
    public delegate void SwigDelegateOdTvStepPartialImportNotifier_24(global::System.IntPtr pDrawable);
    /// <summary>
    /// Single-drawable callback; the pointer is resolved to an OdGiDrawable before
    /// drawableVectorizationBegins is called.
    /// </summary>
    private void SwigDirectorMethoddrawableVectorizationBegins(global::System.IntPtr pDrawable) {
      try {
        drawableVectorizationBegins(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable>(pDrawable, false, false));
      } catch (OdEdEmptyInput e) {
        Step2Visualize_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        Step2Visualize_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        Step2Visualize_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        Step2Visualize_Globals.throw_native_exception_string(e.ToString());
      }
    }

    // Callback for OdTvStepPartialImportNotifier::drawableVectorizationEnds
    public delegate void SwigDelegateOdTvStepPartialImportNotifier_25(global::System.IntPtr pDrawable);
    /// <summary>
    /// Counterpart of drawableVectorizationBegins, using the same drawable conversion and exception
    /// handling.
    /// </summary>
    private void SwigDirectorMethoddrawableVectorizationEnds(global::System.IntPtr pDrawable) {
      try {
        drawableVectorizationEnds(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable>(pDrawable, false, false));
      } catch (OdEdEmptyInput e) {
        Step2Visualize_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        Step2Visualize_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        Step2Visualize_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        Step2Visualize_Globals.throw_native_exception_string(e.ToString());
      }
    }

    // Method signatures for overrides
    private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(OdTvEntityId) };
    /// <summary>
    /// Each array gives the exact parameter list that SwigDerivedClassHasMethod passes to
    /// GetMethod; array n pairs with delegate slot n and the notification of the same index.
    /// </summary>
    private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] { typeof(OdTvEntityId) };
    private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(OdTvEntityId) };
    private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] { typeof(OdTvEntityId) };
    private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] { typeof(OdTvEntityId) };
    private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] { typeof(OdTvEntityId) };
    private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(OdTvGsViewId) };
    private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] { typeof(OdTvGsViewId) };
    private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(OdTvLayerId) };
    private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(OdTvLayerId) };
    private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] { typeof(OdTvMaterialId) };
    private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] { typeof(OdTvRasterImageId) };
    private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(OdTvBlockId) };
    private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(OdTvBlockId) };
    private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(OdTvBlockId) };
    private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(OdTvLinetypeId) };
    private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] { typeof(OdTvTextStyleId) };
    private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(OdTvModelId) };
    private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(OdTvModelId) };
    /// <summary>
    /// Slots 19 and 20 use empty arrays, which match only parameterless methods named updateBegins
    /// and updateEnds.
    /// </summary>
    private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] {  };
    /// <summary>
    /// Two-element arrays require both the entity id and the drawable parameter types in this order
    /// for an override to be detected.
    /// </summary>
    private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] { typeof(OdTvEntityId), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable) };
    private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(OdTvGsDeviceId) };
    private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(OdTvEntityId), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable) };
    private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable) };
    private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable) };
    /// <summary>
    /// Delegates are kept in instance fields so they stay reachable for as long as this wrapper
    /// lives; native code holds only function pointers to them, which would not keep a delegate
    /// from being garbage collected.
    /// </summary>
    private OdTvStepPartialImportNotifier.SwigDelegateOdTvStepPartialImportNotifier_0 swigDelegate0;
    private OdTvStepPartialImportNotifier.SwigDelegateOdTvStepPartialImportNotifier_1 swigDelegate1;
    private OdTvStepPartialImportNotifier.SwigDelegateOdTvStepPartialImportNotifier_2 swigDelegate2;
    private OdTvStepPartialImportNotifier.SwigDelegateOdTvStepPartialImportNotifier_3 swigDelegate3;
    private OdTvStepPartialImportNotifier.SwigDelegateOdTvStepPartialImportNotifier_4 swigDelegate4;
    private OdTvStepPartialImportNotifier.SwigDelegateOdTvStepPartialImportNotifier_5 swigDelegate5;
    private OdTvStepPartialImportNotifier.SwigDelegateOdTvStepPartialImportNotifier_6 swigDelegate6;
    private OdTvStepPartialImportNotifier.SwigDelegateOdTvStepPartialImportNotifier_7 swigDelegate7;
    private OdTvStepPartialImportNotifier.SwigDelegateOdTvStepPartialImportNotifier_8 swigDelegate8;
    private OdTvStepPartialImportNotifier.SwigDelegateOdTvStepPartialImportNotifier_9 swigDelegate9;
    private OdTvStepPartialImportNotifier.SwigDelegateOdTvStepPartialImportNotifier_10 swigDelegate10;
    private OdTvStepPartialImportNotifier.SwigDelegateOdTvStepPartialImportNotifier_11 swigDelegate11;
    private OdTvStepPartialImportNotifier.SwigDelegateOdTvStepPartialImportNotifier_12 swigDelegate12;
    private OdTvStepPartialImportNotifier.SwigDelegateOdTvStepPartialImportNotifier_13 swigDelegate13;
    private OdTvStepPartialImportNotifier.SwigDelegateOdTvStepPartialImportNotifier_14 swigDelegate14;
    private OdTvStepPartialImportNotifier.SwigDelegateOdTvStepPartialImportNotifier_15 swigDelegate15;
    private OdTvStepPartialImportNotifier.SwigDelegateOdTvStepPartialImportNotifier_16 swigDelegate16;
    private OdTvStepPartialImportNotifier.SwigDelegateOdTvStepPartialImportNotifier_17 swigDelegate17;
    private OdTvStepPartialImportNotifier.SwigDelegateOdTvStepPartialImportNotifier_18 swigDelegate18;
    private OdTvStepPartialImportNotifier.SwigDelegateOdTvStepPartialImportNotifier_19 swigDelegate19;
    private OdTvStepPartialImportNotifier.SwigDelegateOdTvStepPartialImportNotifier_20 swigDelegate20;
    private OdTvStepPartialImportNotifier.SwigDelegateOdTvStepPartialImportNotifier_21 swigDelegate21;
    private OdTvStepPartialImportNotifier.SwigDelegateOdTvStepPartialImportNotifier_22 swigDelegate22;
    private OdTvStepPartialImportNotifier.SwigDelegateOdTvStepPartialImportNotifier_23 swigDelegate23;
    private OdTvStepPartialImportNotifier.SwigDelegateOdTvStepPartialImportNotifier_24 swigDelegate24;
    private OdTvStepPartialImportNotifier.SwigDelegateOdTvStepPartialImportNotifier_25 swigDelegate25;

    private object locker = new object();
  }
}
