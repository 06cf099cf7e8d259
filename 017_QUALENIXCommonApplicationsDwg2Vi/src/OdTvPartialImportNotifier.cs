/*
 * Wraps a native import notifier so that managed code can both drive it and receive its callbacks.
 * Calls go in two directions. Public methods forward to native entry points on
 * Dwg2Visualize_GlobalsPINVOKE through the handle in swigCPtr, then rethrow any exception the
 * native side left pending. The public constructors create the native object and then register
 * delegates, so that native code can call back into managed overrides. Private reflection checks
 * decide, per virtual method, whether a subclass overrides it. That choice controls both which
 * delegates are registered and which native entry point each override calls.
 */
namespace QUALENIX.CommonApplications.Dwg2Visualize {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Extends OdTvEmptyNotifier. A subclass may override any of the 26 virtual notifications listed in
/// SwigDirectorConnect and receive them when the native side raises them. Notifications the
/// subclass leaves alone are never routed through managed code.
/// </summary>
public class OdTvPartialImportNotifier : OdTvEmptyNotifier {
  /// <summary>
  /// Handle to the native object, kept alongside the base class's own upcast handle. Every
  /// forwarding call below passes it. Dispose resets it to IntPtr.Zero, so after disposal the
  /// getCPtr and Dispose checks see an empty handle.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native pointer. The upcast conversion hands the base class the pointer as
  /// its own type, while this class keeps the raw pointer. cMemoryOwn decides whether Dispose
  /// deletes the native object; the public constructors pass true, so objects they create belong to
  /// this wrapper.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvPartialImportNotifier(global::System.IntPtr cPtr, bool cMemoryOwn) : base(Dwg2Visualize_GlobalsPINVOKE.OdTvPartialImportNotifier_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives the handle for passing this object to native calls. A null argument yields a handle
  /// wrapping IntPtr.Zero instead of throwing, so callers can forward an absent notifier without
  /// checking first.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdTvPartialImportNotifier obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object at most once, under a lock on this instance. The native delete runs
  /// only when the handle is non-zero and this wrapper owns the memory. The handle is zeroed
  /// whether or not the wrapper owned it, and base.Dispose always runs, so the base class can
  /// release its own state.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete call, so a second Dispose, or a re-entrant one,
          // finds swigCMemOwn false and cannot delete the same native object twice.
          swigCMemOwn = false;
          Dwg2Visualize_GlobalsPINVOKE.delete_OdTvPartialImportNotifier(swigCPtr);
        }
        // Zeroing the handle makes later Dispose calls skip this whole block. Forwarding calls
        // made after disposal then carry an empty handle rather than a dangling one.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// When the runtime type overrides this method, the call goes to the explicit entry point, which
  /// runs the native base implementation. A subclass calling base.entityVectorizationDone therefore
  /// reaches native code without being routed back into its own override. When nothing overrides
  /// it, the ordinary virtual entry point is used. swigMethodTypes0 must match this signature for
  /// the check to find the method.
  /// </summary>
  public override void entityVectorizationDone(QUALENIX.Visualize.TV_Visualize.OdTvEntityId entityId) {
    if (SwigDerivedClassHasMethod("entityVectorizationDone", swigMethodTypes0)) Dwg2Visualize_GlobalsPINVOKE.OdTvPartialImportNotifier_entityVectorizationDoneSwigExplicitOdTvPartialImportNotifier(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvEntityId.getCPtr(entityId)); else Dwg2Visualize_GlobalsPINVOKE.OdTvPartialImportNotifier_entityVectorizationDone(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvEntityId.getCPtr(entityId));
    // Native code cannot throw into managed frames, so it records an exception as pending.
    // Checking right after the call turns that record into a managed throw before the method
    // returns. The same check follows every native call in this class.
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    
  }

  /// <summary>
  /// Same dispatch as entityVectorizationDone, with a second argument. Both the id and the drawable
  /// go across as handles taken from their getCPtr methods. The reflection lookup uses
  /// swigMethodTypes23, which lists both parameter types in this order.
  /// </summary>
  public override void entityVectorizationDoneEx(QUALENIX.Visualize.TV_Visualize.OdTvEntityId entityId, QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable pDrawable) {
    if (SwigDerivedClassHasMethod("entityVectorizationDoneEx", swigMethodTypes23)) Dwg2Visualize_GlobalsPINVOKE.OdTvPartialImportNotifier_entityVectorizationDoneExSwigExplicitOdTvPartialImportNotifier(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvEntityId.getCPtr(entityId), QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(pDrawable)); else Dwg2Visualize_GlobalsPINVOKE.OdTvPartialImportNotifier_entityVectorizationDoneEx(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvEntityId.getCPtr(entityId), QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(pDrawable));
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    
  }

  /// <summary>
  /// Uses swigMethodTypes1 to detect an override. It chooses between the explicit and the virtual
  /// native entry point exactly as entityVectorizationDone does.
  /// </summary>
  public override void insertVectorizationDone(QUALENIX.Visualize.TV_Visualize.OdTvEntityId insertId) {
    if (SwigDerivedClassHasMethod("insertVectorizationDone", swigMethodTypes1)) Dwg2Visualize_GlobalsPINVOKE.OdTvPartialImportNotifier_insertVectorizationDoneSwigExplicitOdTvPartialImportNotifier(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvEntityId.getCPtr(insertId)); else Dwg2Visualize_GlobalsPINVOKE.OdTvPartialImportNotifier_insertVectorizationDone(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvEntityId.getCPtr(insertId));
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    
  }

  /// <summary>
  /// Block notification. The override check uses swigMethodTypes12, whose single OdTvBlockId entry
  /// must match this parameter for a subclass override to be detected.
  /// </summary>
  public override void blockCreated(QUALENIX.Visualize.TV_Visualize.OdTvBlockId blockId) {
    if (SwigDerivedClassHasMethod("blockCreated", swigMethodTypes12)) Dwg2Visualize_GlobalsPINVOKE.OdTvPartialImportNotifier_blockCreatedSwigExplicitOdTvPartialImportNotifier(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvBlockId.getCPtr(blockId)); else Dwg2Visualize_GlobalsPINVOKE.OdTvPartialImportNotifier_blockCreated(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvBlockId.getCPtr(blockId));
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    
  }

  /// <summary>
  /// Same pattern, with swigMethodTypes13. The check runs reflection on every call, so each
  /// notification pays for a method lookup before reaching native code.
  /// </summary>
  public override void blockVectorizationBegin(QUALENIX.Visualize.TV_Visualize.OdTvBlockId blockId) {
    if (SwigDerivedClassHasMethod("blockVectorizationBegin", swigMethodTypes13)) Dwg2Visualize_GlobalsPINVOKE.OdTvPartialImportNotifier_blockVectorizationBeginSwigExplicitOdTvPartialImportNotifier(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvBlockId.getCPtr(blockId)); else Dwg2Visualize_GlobalsPINVOKE.OdTvPartialImportNotifier_blockVectorizationBegin(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvBlockId.getCPtr(blockId));
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    
  }

  /// <summary>
  /// Same pattern as blockVectorizationBegin, with swigMethodTypes14.
  /// </summary>
  public override void blockVectorizationDone(QUALENIX.Visualize.TV_Visualize.OdTvBlockId blockId) {
    if (SwigDerivedClassHasMethod("blockVectorizationDone", swigMethodTypes14)) Dwg2Visualize_GlobalsPINVOKE.OdTvPartialImportNotifier_blockVectorizationDoneSwigExplicitOdTvPartialImportNotifier(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvBlockId.getCPtr(blockId)); else Dwg2Visualize_GlobalsPINVOKE.OdTvPartialImportNotifier_blockVectorizationDone(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvBlockId.getCPtr(blockId));
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    
  }

  /// <summary>
  /// Model notification. It routes through the explicit native entry point when the runtime type
  /// overrides it, as found through swigMethodTypes17, and otherwise through the virtual one.
  /// </summary>
  public override void modelCreated(QUALENIX.Visualize.TV_Visualize.OdTvModelId modelId) {
    if (SwigDerivedClassHasMethod("modelCreated", swigMethodTypes17)) Dwg2Visualize_GlobalsPINVOKE.OdTvPartialImportNotifier_modelCreatedSwigExplicitOdTvPartialImportNotifier(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvModelId.getCPtr(modelId)); else Dwg2Visualize_GlobalsPINVOKE.OdTvPartialImportNotifier_modelCreated(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvModelId.getCPtr(modelId));
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    
  }

  /// <summary>
  /// Same pattern as modelCreated, looked up through swigMethodTypes18.
  /// </summary>
  public override void modelActivated(QUALENIX.Visualize.TV_Visualize.OdTvModelId modelId) {
    if (SwigDerivedClassHasMethod("modelActivated", swigMethodTypes18)) Dwg2Visualize_GlobalsPINVOKE.OdTvPartialImportNotifier_modelActivatedSwigExplicitOdTvPartialImportNotifier(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvModelId.getCPtr(modelId)); else Dwg2Visualize_GlobalsPINVOKE.OdTvPartialImportNotifier_modelActivated(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvModelId.getCPtr(modelId));
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    
  }

  /// <summary>
  /// Parameterless notification. Its lookup array, swigMethodTypes19, is empty, so reflection
  /// matches only the overload taking no arguments.
  /// </summary>
  public override void updateBegins() {
    if (SwigDerivedClassHasMethod("updateBegins", swigMethodTypes19)) Dwg2Visualize_GlobalsPINVOKE.OdTvPartialImportNotifier_updateBeginsSwigExplicitOdTvPartialImportNotifier(swigCPtr); else Dwg2Visualize_GlobalsPINVOKE.OdTvPartialImportNotifier_updateBegins(swigCPtr);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    
  }

  /// <summary>
  /// Counterpart of updateBegins, matched through the empty array swigMethodTypes20. Only the
  /// native call and the pending-exception check run here.
  /// </summary>
  public override void updateEnds() {
    if (SwigDerivedClassHasMethod("updateEnds", swigMethodTypes20)) Dwg2Visualize_GlobalsPINVOKE.OdTvPartialImportNotifier_updateEndsSwigExplicitOdTvPartialImportNotifier(swigCPtr); else Dwg2Visualize_GlobalsPINVOKE.OdTvPartialImportNotifier_updateEnds(swigCPtr);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    
  }

  /// <summary>
  /// Non-virtual forwarder, so no override check takes place. The stub handle and the unsigned
  /// count pass unchanged to native code, which keeps whatever record it makes of them.
  /// </summary>
  public void setBlockTableEntitiesCount(QUALENIX.Kernel.TD_RootIntegrated.OdDbStub id, uint nCount) {
    Dwg2Visualize_GlobalsPINVOKE.OdTvPartialImportNotifier_setBlockTableEntitiesCount(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id), nCount);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    
  }

  /// <summary>
  /// Passes the meter's handle to native code. A null meter becomes a zero handle through getCPtr.
  /// What native code does with a zero handle is decided there.
  /// </summary>
  public void setProgressMeter(QUALENIX.Kernel.TD_RootIntegrated.OdDbHostAppProgressMeter pMeter) {
    Dwg2Visualize_GlobalsPINVOKE.OdTvPartialImportNotifier_setProgressMeter(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdDbHostAppProgressMeter.getCPtr(pMeter));
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    
  }

  /// <summary>
  /// The native result is stored before the pending-exception check. If native code recorded an
  /// error, the exception is thrown and the boolean is never returned.
  /// </summary>
  public bool abortImport() {
    bool ret = Dwg2Visualize_GlobalsPINVOKE.OdTvPartialImportNotifier_abortImport(swigCPtr);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hands native code the handle of the abort object that abortImport presumably consults. The
  /// managed wrapper passed in is not retained by this class, so keeping it alive is up to the
  /// caller.
  /// </summary>
  public void setImportAbort(QUALENIX.Visualize.TV_Visualize.OdTvLowMemoryImportAbort arg0) {
    Dwg2Visualize_GlobalsPINVOKE.OdTvPartialImportNotifier_setImportAbort(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvLowMemoryImportAbort.getCPtr(arg0));
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    
  }

  /// <summary>
  /// Text-style notification, dispatched like the others through swigMethodTypes16. It sits here
  /// among the non-virtual setters, but its behaviour matches the rest of the override-aware group.
  /// </summary>
  public override void textStyleCreated(QUALENIX.Visualize.TV_Visualize.OdTvTextStyleId textStyleId) {
    if (SwigDerivedClassHasMethod("textStyleCreated", swigMethodTypes16)) Dwg2Visualize_GlobalsPINVOKE.OdTvPartialImportNotifier_textStyleCreatedSwigExplicitOdTvPartialImportNotifier(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvTextStyleId.getCPtr(textStyleId)); else Dwg2Visualize_GlobalsPINVOKE.OdTvPartialImportNotifier_textStyleCreated(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvTextStyleId.getCPtr(textStyleId));
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    
  }

  /// <summary>
  /// Creation runs in a fixed order. The native object is built from the database handles and
  /// wrapped with ownership. A creation error is rethrown before any delegates are registered. Only
  /// then does SwigDirectorConnect register callbacks, using reflection on the final runtime type,
  /// so subclass overrides are already visible. The object is then passed to
  /// DelegateHolder.OnHoldSwigDirectorDelegates.
  /// </summary>
  public OdTvPartialImportNotifier(QUALENIX.Visualize.TV_Visualize.OdTvDatabase pDb, bool bAddPartialIndex, bool bClearEmptySubEntities, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDatabase pDwgDb) : this(Dwg2Visualize_GlobalsPINVOKE.new_OdTvPartialImportNotifier__SWIG_0(QUALENIX.Visualize.TV_Visualize.OdTvDatabase.getCPtr(pDb), bAddPartialIndex, bClearEmptySubEntities, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDatabase.getCPtr(pDwgDb)), true) {
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must follow the pending-exception check. After this call the native object can invoke
    // managed delegates, so it should be connected only once it was created successfully.
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager mgr = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction mt = mgr.GetCurrentTransaction();
  }

  /// <summary>
  /// Same construction sequence, without the DWG database argument. Whatever native defaults fill
  /// the missing parameter are set by the native overload chosen here.
  /// </summary>
  public OdTvPartialImportNotifier(QUALENIX.Visualize.TV_Visualize.OdTvDatabase pDb, bool bAddPartialIndex, bool bClearEmptySubEntities) : this(Dwg2Visualize_GlobalsPINVOKE.new_OdTvPartialImportNotifier__SWIG_1(QUALENIX.Visualize.TV_Visualize.OdTvDatabase.getCPtr(pDb), bAddPartialIndex, bClearEmptySubEntities), true) {
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager mgr = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction mt = mgr.GetCurrentTransaction();
  }

  /// <summary>
  /// Same sequence, passing only the visualize database and the partial-index flag. The native
  /// overload supplies the rest.
  /// </summary>
  public OdTvPartialImportNotifier(QUALENIX.Visualize.TV_Visualize.OdTvDatabase pDb, bool bAddPartialIndex) : this(Dwg2Visualize_GlobalsPINVOKE.new_OdTvPartialImportNotifier__SWIG_2(QUALENIX.Visualize.TV_Visualize.OdTvDatabase.getCPtr(pDb), bAddPartialIndex), true) {
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager mgr = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction mt = mgr.GetCurrentTransaction();
  }

  /// <summary>
  /// Minimal overload: only the visualize database is passed. Connection and delegate registration
  /// still happen exactly as in the fuller constructors.
  /// </summary>
  public OdTvPartialImportNotifier(QUALENIX.Visualize.TV_Visualize.OdTvDatabase pDb) : this(Dwg2Visualize_GlobalsPINVOKE.new_OdTvPartialImportNotifier__SWIG_3(QUALENIX.Visualize.TV_Visualize.OdTvDatabase.getCPtr(pDb)), true) {
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager mgr = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction mt = mgr.GetCurrentTransaction();
  }

  /// <summary>
  /// Forwards the limit manager's handle. As with setImportAbort, this class keeps no managed
  /// reference to the argument.
  /// </summary>
  public void setLimitManager(QUALENIX.Visualize.TV_Visualize.OdTvLimitManager pManager) {
    Dwg2Visualize_GlobalsPINVOKE.OdTvPartialImportNotifier_setLimitManager(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvLimitManager.getCPtr(pManager));
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    
  }

  /// <summary>
  /// Parameterless native call on this notifier's handle. Any native failure surfaces through the
  /// pending-exception check below.
  /// </summary>
  public void unloadCachedEntities() {
    Dwg2Visualize_GlobalsPINVOKE.OdTvPartialImportNotifier_unloadCachedEntities(swigCPtr);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    
  }

  /// <summary>
  /// Another parameterless forwarder. Its effect on native state is defined entirely by the native
  /// side.
  /// </summary>
  public void clearProcessedMaps() {
    Dwg2Visualize_GlobalsPINVOKE.OdTvPartialImportNotifier_clearProcessedMaps(swigCPtr);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    
  }

  /// <summary>
  /// Passes the registered-application id's handle to native code for the notifier to use.
  /// </summary>
  public void setRegAppForDbPoint(QUALENIX.Visualize.TV_Visualize.OdTvRegAppId dbPointRegApp) {
    Dwg2Visualize_GlobalsPINVOKE.OdTvPartialImportNotifier_setRegAppForDbPoint(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvRegAppId.getCPtr(dbPointRegApp));
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    
  }

  /// <summary>
  /// Builds one delegate for each virtual notification that the runtime type overrides. For
  /// example, a subclass overriding only updateEnds gets swigDelegate20 set and the other 25 left
  /// null. All 26 slots are then passed to native code in index order. That order must match the
  /// native connect signature, the delegate type numbering and the swigMethodTypes numbering, or
  /// callbacks would reach the wrong handler.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("entityVectorizationDone", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdTvPartialImportNotifier_0(SwigDirectorMethodentityVectorizationDone);
    if (SwigDerivedClassHasMethod("insertVectorizationDone", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdTvPartialImportNotifier_1(SwigDirectorMethodinsertVectorizationDone);
    // lightVectorizationDone, entityRemoved and several later names have no override in this
    // class. For a direct instance, reflection finds them on an ancestor, so their delegates stay
    // null unless a further subclass overrides them.
    if (SwigDerivedClassHasMethod("lightVectorizationDone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdTvPartialImportNotifier_2(SwigDirectorMethodlightVectorizationDone);
    if (SwigDerivedClassHasMethod("entityRemoved", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdTvPartialImportNotifier_3(SwigDirectorMethodentityRemoved);
    if (SwigDerivedClassHasMethod("insertRemoved", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdTvPartialImportNotifier_4(SwigDirectorMethodinsertRemoved);
    if (SwigDerivedClassHasMethod("lightRemoved", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdTvPartialImportNotifier_5(SwigDirectorMethodlightRemoved);
    if (SwigDerivedClassHasMethod("viewCreated", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdTvPartialImportNotifier_6(SwigDirectorMethodviewCreated);
    if (SwigDerivedClassHasMethod("viewModified", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdTvPartialImportNotifier_7(SwigDirectorMethodviewModified);
    if (SwigDerivedClassHasMethod("layerCreated", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdTvPartialImportNotifier_8(SwigDirectorMethodlayerCreated);
    if (SwigDerivedClassHasMethod("layerModified", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdTvPartialImportNotifier_9(SwigDirectorMethodlayerModified);
    if (SwigDerivedClassHasMethod("materialCreated", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdTvPartialImportNotifier_10(SwigDirectorMethodmaterialCreated);
    if (SwigDerivedClassHasMethod("imageCreated", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdTvPartialImportNotifier_11(SwigDirectorMethodimageCreated);
    if (SwigDerivedClassHasMethod("blockCreated", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdTvPartialImportNotifier_12(SwigDirectorMethodblockCreated);
    if (SwigDerivedClassHasMethod("blockVectorizationBegin", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdTvPartialImportNotifier_13(SwigDirectorMethodblockVectorizationBegin);
    if (SwigDerivedClassHasMethod("blockVectorizationDone", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdTvPartialImportNotifier_14(SwigDirectorMethodblockVectorizationDone);
    if (SwigDerivedClassHasMethod("linetypeCreated", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdTvPartialImportNotifier_15(SwigDirectorMethodlinetypeCreated);
    if (SwigDerivedClassHasMethod("textStyleCreated", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdTvPartialImportNotifier_16(SwigDirectorMethodtextStyleCreated);
    if (SwigDerivedClassHasMethod("modelCreated", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdTvPartialImportNotifier_17(SwigDirectorMethodmodelCreated);
    if (SwigDerivedClassHasMethod("modelActivated", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdTvPartialImportNotifier_18(SwigDirectorMethodmodelActivated);
    if (SwigDerivedClassHasMethod("updateBegins", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdTvPartialImportNotifier_19(SwigDirectorMethodupdateBegins);
    if (SwigDerivedClassHasMethod("updateEnds", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdTvPartialImportNotifier_20(SwigDirectorMethodupdateEnds);
    if (SwigDerivedClassHasMethod("viewportEntityCreated", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdTvPartialImportNotifier_21(SwigDirectorMethodviewportEntityCreated);
    if (SwigDerivedClassHasMethod("tvDeviceCreated", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdTvPartialImportNotifier_22(SwigDirectorMethodtvDeviceCreated);
    if (SwigDerivedClassHasMethod("entityVectorizationDoneEx", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdTvPartialImportNotifier_23(SwigDirectorMethodentityVectorizationDoneEx);
    if (SwigDerivedClassHasMethod("drawableVectorizationBegins", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdTvPartialImportNotifier_24(SwigDirectorMethoddrawableVectorizationBegins);
    if (SwigDerivedClassHasMethod("drawableVectorizationEnds", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdTvPartialImportNotifier_25(SwigDirectorMethoddrawableVectorizationEnds);
    // Registers every slot at once. Each non-null delegate lets native code call the matching
    // SwigDirectorMethod handler. A null slot registers no managed handler for that notification.
    Dwg2Visualize_GlobalsPINVOKE.OdTvPartialImportNotifier_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25);
  }

  /// <summary>
  /// Looks up the named instance method on the runtime type, public or not, with exactly the given
  /// parameter types, and asks where it was declared. The test is strict: a method declared on this
  /// class or an ancestor yields false. For a subclass MyNotifier overriding blockCreated,
  /// DeclaringType is MyNotifier, so the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdTvPartialImportNotifier));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Entry point native code calls for this notification. The raw pointer is wrapped with ownership
  /// false, so disposing the temporary id never deletes native memory the caller still owns. Every
  /// exception is caught and handed back to native code through the throw_native helpers, so none
  /// propagates out of the callback itself. OdError types go across as errors; anything else goes
  /// as its ToString text.
  /// </summary>
  private void SwigDirectorMethodentityVectorizationDone(global::System.IntPtr entityId) {
    try {
      entityVectorizationDone(new QUALENIX.Visualize.TV_Visualize.OdTvEntityId(entityId, false));
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __activeException) {
      Dwg2Visualize_Globals.throw_native_OdError(__activeException);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __activeException) {
      Dwg2Visualize_Globals.throw_native_OdError(__activeException);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __activeException) {
      Dwg2Visualize_Globals.throw_native_OdError(__activeException);
} catch (System.Exception __activeException) {
      // The final catch handles any remaining exception type. Only its text reaches native code,
      // so the managed exception object and its type are lost at this boundary.
      Dwg2Visualize_Globals.throw_native_exception_string(__activeException.ToString());
}  }

  /// <summary>
  /// Callback for insertVectorizationDone. The id is wrapped without ownership and errors are
  /// translated exactly as in the entityVectorizationDone handler.
  /// </summary>
  private void SwigDirectorMethodinsertVectorizationDone(global::System.IntPtr insertId) {
    try {
      insertVectorizationDone(new QUALENIX.Visualize.TV_Visualize.OdTvEntityId(insertId, false));
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __activeException) {
      Dwg2Visualize_Globals.throw_native_OdError(__activeException);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __activeException) {
      Dwg2Visualize_Globals.throw_native_OdError(__activeException);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __activeException) {
      Dwg2Visualize_Globals.throw_native_OdError(__activeException);
} catch (System.Exception __activeException) {
      Dwg2Visualize_Globals.throw_native_exception_string(__activeException.ToString());
}  }

  /// <summary>
  /// Registered only when a subclass overrides lightVectorizationDone. It wraps the pointer as a
  /// non-owning OdTvEntityId.
  /// </summary>
  private void SwigDirectorMethodlightVectorizationDone(global::System.IntPtr lightId) {
    try {
      lightVectorizationDone(new QUALENIX.Visualize.TV_Visualize.OdTvEntityId(lightId, false));
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __activeException) {
      Dwg2Visualize_Globals.throw_native_OdError(__activeException);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __activeException) {
      Dwg2Visualize_Globals.throw_native_OdError(__activeException);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __activeException) {
      Dwg2Visualize_Globals.throw_native_OdError(__activeException);
} catch (System.Exception __activeException) {
      Dwg2Visualize_Globals.throw_native_exception_string(__activeException.ToString());
}  }

  /// <summary>
  /// Callback for entityRemoved, following the same wrapping and exception-translation steps.
  /// </summary>
  private void SwigDirectorMethodentityRemoved(global::System.IntPtr entityId) {
    try {
      entityRemoved(new QUALENIX.Visualize.TV_Visualize.OdTvEntityId(entityId, false));
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __activeException) {
      Dwg2Visualize_Globals.throw_native_OdError(__activeException);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __activeException) {
      Dwg2Visualize_Globals.throw_native_OdError(__activeException);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __activeException) {
      Dwg2Visualize_Globals.throw_native_OdError(__activeException);
} catch (System.Exception __activeException) {
      Dwg2Visualize_Globals.throw_native_exception_string(__activeException.ToString());
}  }

  /// <summary>
  /// Callback for insertRemoved. The id is non-owning and is valid only for as long as native code
  /// keeps the pointer alive.
  /// </summary>
  private void SwigDirectorMethodinsertRemoved(global::System.IntPtr insertId) {
    try {
      insertRemoved(new QUALENIX.Visualize.TV_Visualize.OdTvEntityId(insertId, false));
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __activeException) {
      Dwg2Visualize_Globals.throw_native_OdError(__activeException);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __activeException) {
      Dwg2Visualize_Globals.throw_native_OdError(__activeException);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __activeException) {
      Dwg2Visualize_Globals.throw_native_OdError(__activeException);
} catch (System.Exception __activeException) {
      Dwg2Visualize_Globals.throw_native_exception_string(__activeException.ToString());
}  }

  /// <summary>
  /// Callback for lightRemoved. Its parameter is named insertId but is wrapped as an OdTvEntityId,
  /// exactly like the other removal callbacks.
  /// </summary>
  private void SwigDirectorMethodlightRemoved(global::System.IntPtr insertId) {
    try {
      lightRemoved(new QUALENIX.Visualize.TV_Visualize.OdTvEntityId(insertId, false));
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __activeException) {
      Dwg2Visualize_Globals.throw_native_OdError(__activeException);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __activeException) {
      Dwg2Visualize_Globals.throw_native_OdError(__activeException);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __activeException) {
      Dwg2Visualize_Globals.throw_native_OdError(__activeException);
} catch (System.Exception __activeException) {
      Dwg2Visualize_Globals.throw_native_exception_string(__activeException.ToString());
}  }

  /// <summary>
  /// View callback. The pointer becomes a non-owning OdTvGsViewId before the virtual viewCreated is
  /// invoked.
  /// </summary>
  private void SwigDirectorMethodviewCreated(global::System.IntPtr viewId) {
    try {
      viewCreated(new QUALENIX.Visualize.TV_Visualize.OdTvGsViewId(viewId, false));
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __activeException) {
      Dwg2Visualize_Globals.throw_native_OdError(__activeException);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __activeException) {
      Dwg2Visualize_Globals.throw_native_OdError(__activeException);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __activeException) {
      Dwg2Visualize_Globals.throw_native_OdError(__activeException);
} catch (System.Exception __activeException) {
      Dwg2Visualize_Globals.throw_native_exception_string(__activeException.ToString());
}  }

  /// <summary>
  /// Same wrapping as viewCreated, forwarding to viewModified.
  /// </summary>
  private void SwigDirectorMethodviewModified(global::System.IntPtr viewId) {
    try {
      viewModified(new QUALENIX.Visualize.TV_Visualize.OdTvGsViewId(viewId, false));
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __activeException) {
      Dwg2Visualize_Globals.throw_native_OdError(__activeException);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __activeException) {
      Dwg2Visualize_Globals.throw_native_OdError(__activeException);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __activeException) {
      Dwg2Visualize_Globals.throw_native_OdError(__activeException);
} catch (System.Exception __activeException) {
      Dwg2Visualize_Globals.throw_native_exception_string(__activeException.ToString());
}  }

  /// <summary>
  /// Layer callback. It wraps the pointer in a non-owning OdTvLayerId.
  /// </summary>
  private void SwigDirectorMethodlayerCreated(global::System.IntPtr layerId) {
    try {
      layerCreated(new QUALENIX.Visualize.TV_Visualize.OdTvLayerId(layerId, false));
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __activeException) {
      Dwg2Visualize_Globals.throw_native_OdError(__activeException);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __activeException) {
      Dwg2Visualize_Globals.throw_native_OdError(__activeException);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __activeException) {
      Dwg2Visualize_Globals.throw_native_OdError(__activeException);
} catch (System.Exception __activeException) {
      Dwg2Visualize_Globals.throw_native_exception_string(__activeException.ToString());
}  }

  /// <summary>
  /// Same as layerCreated, forwarding to layerModified.
  /// </summary>
  private void SwigDirectorMethodlayerModified(global::System.IntPtr layerId) {
    try {
      layerModified(new QUALENIX.Visualize.TV_Visualize.OdTvLayerId(layerId, false));
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __activeException) {
      Dwg2Visualize_Globals.throw_native_OdError(__activeException);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __activeException) {
      Dwg2Visualize_Globals.throw_native_OdError(__activeException);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __activeException) {
      Dwg2Visualize_Globals.throw_native_OdError(__activeException);
} catch (System.Exception __activeException) {
      Dwg2Visualize_Globals.throw_native_exception_string(__activeException.ToString());
}  }

  /// <summary>
  /// Material callback, using a non-owning OdTvMaterialId.
  /// </summary>
  private void SwigDirectorMethodmaterialCreated(global::System.IntPtr materialId) {
    try {
      materialCreated(new QUALENIX.Visualize.TV_Visualize.OdTvMaterialId(materialId, false));
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __activeException) {
      Dwg2Visualize_Globals.throw_native_OdError(__activeException);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __activeException) {
      Dwg2Visualize_Globals.throw_native_OdError(__activeException);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __activeException) {
      Dwg2Visualize_Globals.throw_native_OdError(__activeException);
} catch (System.Exception __activeException) {
      Dwg2Visualize_Globals.throw_native_exception_string(__activeException.ToString());
}  }

  /// <summary>
  /// Image callback. The pointer named iamgeId is wrapped as a non-owning OdTvRasterImageId.
  /// </summary>
  private void SwigDirectorMethodimageCreated(global::System.IntPtr iamgeId) {
    try {
      imageCreated(new QUALENIX.Visualize.TV_Visualize.OdTvRasterImageId(iamgeId, false));
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __activeException) {
      Dwg2Visualize_Globals.throw_native_OdError(__activeException);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __activeException) {
      Dwg2Visualize_Globals.throw_native_OdError(__activeException);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __activeException) {
      Dwg2Visualize_Globals.throw_native_OdError(__activeException);
} catch (System.Exception __activeException) {
      Dwg2Visualize_Globals.throw_native_exception_string(__activeException.ToString());
}  }

  /// <summary>
  /// Block callback. Because the wrapper does not own the id, the override may keep it only while
  /// the native block id stays valid.
  /// </summary>
  private void SwigDirectorMethodblockCreated(global::System.IntPtr blockId) {
    try {
      blockCreated(new QUALENIX.Visualize.TV_Visualize.OdTvBlockId(blockId, false));
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __activeException) {
      Dwg2Visualize_Globals.throw_native_OdError(__activeException);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __activeException) {
      Dwg2Visualize_Globals.throw_native_OdError(__activeException);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __activeException) {
      Dwg2Visualize_Globals.throw_native_OdError(__activeException);
} catch (System.Exception __activeException) {
      Dwg2Visualize_Globals.throw_native_exception_string(__activeException.ToString());
}  }

  /// <summary>
  /// Forwards to blockVectorizationBegin with a non-owning OdTvBlockId.
  /// </summary>
  private void SwigDirectorMethodblockVectorizationBegin(global::System.IntPtr blockId) {
    try {
      blockVectorizationBegin(new QUALENIX.Visualize.TV_Visualize.OdTvBlockId(blockId, false));
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __activeException) {
      Dwg2Visualize_Globals.throw_native_OdError(__activeException);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __activeException) {
      Dwg2Visualize_Globals.throw_native_OdError(__activeException);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __activeException) {
      Dwg2Visualize_Globals.throw_native_OdError(__activeException);
} catch (System.Exception __activeException) {
      Dwg2Visualize_Globals.throw_native_exception_string(__activeException.ToString());
}  }

  /// <summary>
  /// Forwards to blockVectorizationDone with a non-owning OdTvBlockId.
  /// </summary>
  private void SwigDirectorMethodblockVectorizationDone(global::System.IntPtr blockId) {
    try {
      blockVectorizationDone(new QUALENIX.Visualize.TV_Visualize.OdTvBlockId(blockId, false));
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __activeException) {
      Dwg2Visualize_Globals.throw_native_OdError(__activeException);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __activeException) {
      Dwg2Visualize_Globals.throw_native_OdError(__activeException);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __activeException) {
      Dwg2Visualize_Globals.throw_native_OdError(__activeException);
} catch (System.Exception __activeException) {
      Dwg2Visualize_Globals.throw_native_exception_string(__activeException.ToString());
}  }

  /// <summary>
  /// Linetype callback, wrapping the pointer in a non-owning OdTvLinetypeId.
  /// </summary>
  private void SwigDirectorMethodlinetypeCreated(global::System.IntPtr linetypeId) {
    try {
      linetypeCreated(new QUALENIX.Visualize.TV_Visualize.OdTvLinetypeId(linetypeId, false));
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __activeException) {
      Dwg2Visualize_Globals.throw_native_OdError(__activeException);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __activeException) {
      Dwg2Visualize_Globals.throw_native_OdError(__activeException);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __activeException) {
      Dwg2Visualize_Globals.throw_native_OdError(__activeException);
} catch (System.Exception __activeException) {
      Dwg2Visualize_Globals.throw_native_exception_string(__activeException.ToString());
}  }

  /// <summary>
  /// Text-style callback, wrapping the pointer in a non-owning OdTvTextStyleId.
  /// </summary>
  private void SwigDirectorMethodtextStyleCreated(global::System.IntPtr textStyleId) {
    try {
      textStyleCreated(new QUALENIX.Visualize.TV_Visualize.OdTvTextStyleId(textStyleId, false));
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __activeException) {
      Dwg2Visualize_Globals.throw_native_OdError(__activeException);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __activeException) {
      Dwg2Visualize_Globals.throw_native_OdError(__activeException);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __activeException) {
      Dwg2Visualize_Globals.throw_native_OdError(__activeException);
} catch (System.Exception __activeException) {
      Dwg2Visualize_Globals.throw_native_exception_string(__activeException.ToString());
}  }

  /// <summary>
  /// Model callback, wrapping the pointer in a non-owning OdTvModelId.
  /// </summary>
  private void SwigDirectorMethodmodelCreated(global::System.IntPtr modelId) {
    try {
      modelCreated(new QUALENIX.Visualize.TV_Visualize.OdTvModelId(modelId, false));
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __activeException) {
      Dwg2Visualize_Globals.throw_native_OdError(__activeException);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __activeException) {
      Dwg2Visualize_Globals.throw_native_OdError(__activeException);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __activeException) {
      Dwg2Visualize_Globals.throw_native_OdError(__activeException);
} catch (System.Exception __activeException) {
      Dwg2Visualize_Globals.throw_native_exception_string(__activeException.ToString());
}  }

  /// <summary>
  /// Same as modelCreated, forwarding to modelActivated.
  /// </summary>
  private void SwigDirectorMethodmodelActivated(global::System.IntPtr modelId) {
    try {
      modelActivated(new QUALENIX.Visualize.TV_Visualize.OdTvModelId(modelId, false));
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __activeException) {
      Dwg2Visualize_Globals.throw_native_OdError(__activeException);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __activeException) {
      Dwg2Visualize_Globals.throw_native_OdError(__activeException);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __activeException) {
      Dwg2Visualize_Globals.throw_native_OdError(__activeException);
} catch (System.Exception __activeException) {
      Dwg2Visualize_Globals.throw_native_exception_string(__activeException.ToString());
}  }

  /// <summary>
  /// Parameterless callback. Only the exception translation separates it from a direct call to
  /// updateBegins.
  /// </summary>
  private void SwigDirectorMethodupdateBegins() {
    try {
      updateBegins();
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __activeException) {
      Dwg2Visualize_Globals.throw_native_OdError(__activeException);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __activeException) {
      Dwg2Visualize_Globals.throw_native_OdError(__activeException);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __activeException) {
      Dwg2Visualize_Globals.throw_native_OdError(__activeException);
} catch (System.Exception __activeException) {
      Dwg2Visualize_Globals.throw_native_exception_string(__activeException.ToString());
}  }

  /// <summary>
  /// Parameterless counterpart, forwarding to updateEnds with the same exception translation.
  /// </summary>
  private void SwigDirectorMethodupdateEnds() {
    try {
      updateEnds();
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __activeException) {
      Dwg2Visualize_Globals.throw_native_OdError(__activeException);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __activeException) {
      Dwg2Visualize_Globals.throw_native_OdError(__activeException);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __activeException) {
      Dwg2Visualize_Globals.throw_native_OdError(__activeException);
} catch (System.Exception __activeException) {
      Dwg2Visualize_Globals.throw_native_exception_string(__activeException.ToString());
}  }

  /// <summary>
  /// Two-pointer callback. The first pointer becomes a non-owning OdTvEntityId. The second is
  /// turned into an OdGiDrawable by Helpers.GetRXObject, and both go to viewportEntityCreated.
  /// </summary>
  private void SwigDirectorMethodviewportEntityCreated(global::System.IntPtr arg0, global::System.IntPtr arg1) {
    try {
      viewportEntityCreated(new QUALENIX.Visualize.TV_Visualize.OdTvEntityId(arg0, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable>(arg1, false, false));
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __activeException) {
      Dwg2Visualize_Globals.throw_native_OdError(__activeException);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __activeException) {
      Dwg2Visualize_Globals.throw_native_OdError(__activeException);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __activeException) {
      Dwg2Visualize_Globals.throw_native_OdError(__activeException);
} catch (System.Exception __activeException) {
      Dwg2Visualize_Globals.throw_native_exception_string(__activeException.ToString());
}  }

  /// <summary>
  /// Device callback, wrapping the pointer in a non-owning OdTvGsDeviceId.
  /// </summary>
  private void SwigDirectorMethodtvDeviceCreated(global::System.IntPtr arg0) {
    try {
      tvDeviceCreated(new QUALENIX.Visualize.TV_Visualize.OdTvGsDeviceId(arg0, false));
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __activeException) {
      Dwg2Visualize_Globals.throw_native_OdError(__activeException);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __activeException) {
      Dwg2Visualize_Globals.throw_native_OdError(__activeException);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __activeException) {
      Dwg2Visualize_Globals.throw_native_OdError(__activeException);
} catch (System.Exception __activeException) {
      Dwg2Visualize_Globals.throw_native_exception_string(__activeException.ToString());
}  }

  /// <summary>
  /// Mirrors the viewport handler's conversions: a non-owning entity id plus an OdGiDrawable from
  /// Helpers.GetRXObject, passed to entityVectorizationDoneEx.
  /// </summary>
  private void SwigDirectorMethodentityVectorizationDoneEx(global::System.IntPtr entityId, global::System.IntPtr pDrawable) {
    try {
      entityVectorizationDoneEx(new QUALENIX.Visualize.TV_Visualize.OdTvEntityId(entityId, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable>(pDrawable, false, false));
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __activeException) {
      Dwg2Visualize_Globals.throw_native_OdError(__activeException);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __activeException) {
      Dwg2Visualize_Globals.throw_native_OdError(__activeException);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __activeException) {
      Dwg2Visualize_Globals.throw_native_OdError(__activeException);
} catch (System.Exception __activeException) {
      Dwg2Visualize_Globals.throw_native_exception_string(__activeException.ToString());
}  }

  /// <summary>
  /// Single-drawable callback. The pointer goes through Helpers.GetRXObject with the same flags as
  /// the other drawable conversions, then to drawableVectorizationBegins.
  /// </summary>
  private void SwigDirectorMethoddrawableVectorizationBegins(global::System.IntPtr pDrawable) {
    try {
      drawableVectorizationBegins(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable>(pDrawable, false, false));
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __activeException) {
      Dwg2Visualize_Globals.throw_native_OdError(__activeException);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __activeException) {
      Dwg2Visualize_Globals.throw_native_OdError(__activeException);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __activeException) {
      Dwg2Visualize_Globals.throw_native_OdError(__activeException);
} catch (System.Exception __activeException) {
      Dwg2Visualize_Globals.throw_native_exception_string(__activeException.ToString());
}  }

  /// <summary>
  /// Matching end notification, converting the drawable the same way before calling
  /// drawableVectorizationEnds.
  /// </summary>
  private void SwigDirectorMethoddrawableVectorizationEnds(global::System.IntPtr pDrawable) {
    try {
      drawableVectorizationEnds(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable>(pDrawable, false, false));
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __activeException) {
      Dwg2Visualize_Globals.throw_native_OdError(__activeException);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __activeException) {
      Dwg2Visualize_Globals.throw_native_OdError(__activeException);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __activeException) {
      Dwg2Visualize_Globals.throw_native_OdError(__activeException);
} catch (System.Exception __activeException) {
      Dwg2Visualize_Globals.throw_native_exception_string(__activeException.ToString());
}  }

  /// <summary>
  /// Callback signatures exposed to native code, taking raw pointers rather than wrappers. Delegate
  /// number n pairs with handler slot n in SwigDirectorConnect and with swigMethodTypes n, so
  /// adding or reordering one means updating all three together.
  /// </summary>
  public delegate void SwigDelegateOdTvPartialImportNotifier_0(global::System.IntPtr entityId);
  public delegate void SwigDelegateOdTvPartialImportNotifier_1(global::System.IntPtr insertId);
  public delegate void SwigDelegateOdTvPartialImportNotifier_2(global::System.IntPtr lightId);
  public delegate void SwigDelegateOdTvPartialImportNotifier_3(global::System.IntPtr entityId);
  public delegate void SwigDelegateOdTvPartialImportNotifier_4(global::System.IntPtr insertId);
  public delegate void SwigDelegateOdTvPartialImportNotifier_5(global::System.IntPtr insertId);
  public delegate void SwigDelegateOdTvPartialImportNotifier_6(global::System.IntPtr viewId);
  public delegate void SwigDelegateOdTvPartialImportNotifier_7(global::System.IntPtr viewId);
  public delegate void SwigDelegateOdTvPartialImportNotifier_8(global::System.IntPtr layerId);
  public delegate void SwigDelegateOdTvPartialImportNotifier_9(global::System.IntPtr layerId);
  public delegate void SwigDelegateOdTvPartialImportNotifier_10(global::System.IntPtr materialId);
  public delegate void SwigDelegateOdTvPartialImportNotifier_11(global::System.IntPtr iamgeId);
  public delegate void SwigDelegateOdTvPartialImportNotifier_12(global::System.IntPtr blockId);
  public delegate void SwigDelegateOdTvPartialImportNotifier_13(global::System.IntPtr blockId);
  public delegate void SwigDelegateOdTvPartialImportNotifier_14(global::System.IntPtr blockId);
  public delegate void SwigDelegateOdTvPartialImportNotifier_15(global::System.IntPtr linetypeId);
  public delegate void SwigDelegateOdTvPartialImportNotifier_16(global::System.IntPtr textStyleId);
  public delegate void SwigDelegateOdTvPartialImportNotifier_17(global::System.IntPtr modelId);
  public delegate void SwigDelegateOdTvPartialImportNotifier_18(global::System.IntPtr modelId);
  /// <summary>
  /// Types 19 and 20 take no arguments, matching updateBegins and updateEnds.
  /// </summary>
  public delegate void SwigDelegateOdTvPartialImportNotifier_19();
  public delegate void SwigDelegateOdTvPartialImportNotifier_20();
  /// <summary>
  /// Types 21 and 23 both take an entity pointer followed by a drawable pointer, matching the
  /// two-argument handlers.
  /// </summary>
  public delegate void SwigDelegateOdTvPartialImportNotifier_21(global::System.IntPtr arg0, global::System.IntPtr arg1);
  public delegate void SwigDelegateOdTvPartialImportNotifier_22(global::System.IntPtr arg0);
  public delegate void SwigDelegateOdTvPartialImportNotifier_23(global::System.IntPtr entityId, global::System.IntPtr pDrawable);
  public delegate void SwigDelegateOdTvPartialImportNotifier_24(global::System.IntPtr pDrawable);
  public delegate void SwigDelegateOdTvPartialImportNotifier_25(global::System.IntPtr pDrawable);

  /// <summary>
  /// Instance fields keep each registered delegate reachable for as long as this wrapper lives. A
  /// delegate held only by native code could otherwise be collected while native code still calls
  /// it. Slots for methods without overrides stay null.
  /// </summary>
  private SwigDelegateOdTvPartialImportNotifier_0 swigDelegate0;
  private SwigDelegateOdTvPartialImportNotifier_1 swigDelegate1;
  private SwigDelegateOdTvPartialImportNotifier_2 swigDelegate2;
  private SwigDelegateOdTvPartialImportNotifier_3 swigDelegate3;
  private SwigDelegateOdTvPartialImportNotifier_4 swigDelegate4;
  private SwigDelegateOdTvPartialImportNotifier_5 swigDelegate5;
  private SwigDelegateOdTvPartialImportNotifier_6 swigDelegate6;
  private SwigDelegateOdTvPartialImportNotifier_7 swigDelegate7;
  private SwigDelegateOdTvPartialImportNotifier_8 swigDelegate8;
  private SwigDelegateOdTvPartialImportNotifier_9 swigDelegate9;
  private SwigDelegateOdTvPartialImportNotifier_10 swigDelegate10;
  private SwigDelegateOdTvPartialImportNotifier_11 swigDelegate11;
  private SwigDelegateOdTvPartialImportNotifier_12 swigDelegate12;
  private SwigDelegateOdTvPartialImportNotifier_13 swigDelegate13;
  private SwigDelegateOdTvPartialImportNotifier_14 swigDelegate14;
  private SwigDelegateOdTvPartialImportNotifier_15 swigDelegate15;
  private SwigDelegateOdTvPartialImportNotifier_16 swigDelegate16;
  private SwigDelegateOdTvPartialImportNotifier_17 swigDelegate17;
  private SwigDelegateOdTvPartialImportNotifier_18 swigDelegate18;
  private SwigDelegateOdTvPartialImportNotifier_19 swigDelegate19;
  private SwigDelegateOdTvPartialImportNotifier_20 swigDelegate20;
  private SwigDelegateOdTvPartialImportNotifier_21 swigDelegate21;
  private SwigDelegateOdTvPartialImportNotifier_22 swigDelegate22;
  private SwigDelegateOdTvPartialImportNotifier_23 swigDelegate23;
  private SwigDelegateOdTvPartialImportNotifier_24 swigDelegate24;
  private SwigDelegateOdTvPartialImportNotifier_25 swigDelegate25;

  /// <summary>
  /// Parameter-type lists used by SwigDerivedClassHasMethod to find each override by exact
  /// signature. If an entry differs from the method's real parameters, the lookup will not find the
  /// method, and an override would not be detected. They are static because the signatures are the
  /// same for every instance.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(QUALENIX.Visualize.TV_Visualize.OdTvEntityId) };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] { typeof(QUALENIX.Visualize.TV_Visualize.OdTvEntityId) };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(QUALENIX.Visualize.TV_Visualize.OdTvEntityId) };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] { typeof(QUALENIX.Visualize.TV_Visualize.OdTvEntityId) };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] { typeof(QUALENIX.Visualize.TV_Visualize.OdTvEntityId) };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] { typeof(QUALENIX.Visualize.TV_Visualize.OdTvEntityId) };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(QUALENIX.Visualize.TV_Visualize.OdTvGsViewId) };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] { typeof(QUALENIX.Visualize.TV_Visualize.OdTvGsViewId) };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(QUALENIX.Visualize.TV_Visualize.OdTvLayerId) };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(QUALENIX.Visualize.TV_Visualize.OdTvLayerId) };
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] { typeof(QUALENIX.Visualize.TV_Visualize.OdTvMaterialId) };
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] { typeof(QUALENIX.Visualize.TV_Visualize.OdTvRasterImageId) };
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(QUALENIX.Visualize.TV_Visualize.OdTvBlockId) };
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(QUALENIX.Visualize.TV_Visualize.OdTvBlockId) };
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(QUALENIX.Visualize.TV_Visualize.OdTvBlockId) };
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(QUALENIX.Visualize.TV_Visualize.OdTvLinetypeId) };
  private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] { typeof(QUALENIX.Visualize.TV_Visualize.OdTvTextStyleId) };
  private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(QUALENIX.Visualize.TV_Visualize.OdTvModelId) };
  private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(QUALENIX.Visualize.TV_Visualize.OdTvModelId) };
  /// <summary>
  /// Empty arrays select the parameterless updateBegins and updateEnds overloads.
  /// </summary>
  private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] {  };
  /// <summary>
  /// Arrays 21 and 23 list two types each. Their order must match the parameter order of
  /// viewportEntityCreated and entityVectorizationDoneEx.
  /// </summary>
  private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] { typeof(QUALENIX.Visualize.TV_Visualize.OdTvEntityId), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable) };
  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(QUALENIX.Visualize.TV_Visualize.OdTvGsDeviceId) };
  private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(QUALENIX.Visualize.TV_Visualize.OdTvEntityId), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable) };
  private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable) };
  private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable) };

  private object locker = new object();
}

}
