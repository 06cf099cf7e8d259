/*
 * Wraps a native edge persistent subentity identifier for managed code. Each public method
 * forwards through DbConstraints_GlobalsPINVOKE to a native entry point, passing the stored
 * swigCPtr handle, and afterwards rethrows any exception the native side left pending. Overridable
 * methods pick between two native entry points, depending on whether a managed subclass overrides
 * them; SwigDerivedClassHasMethod finds this out by reflection. In the other direction, the
 * parameterless constructor registers fifteen delegate slots with the native object, so native
 * calls to those virtual methods can reach managed overrides. Dispose frees the native object only
 * when this wrapper owns it.
 */
namespace QUALENIX.Drawings.DbConstraints;
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

/// <summary>
/// The managed half of a paired native object. Calls run in both directions: managed to native
/// through the P/Invoke layer, and native back to managed through the director delegates below.
/// </summary>
public class OdDbAssocEdgePersSubentId : OdDbAssocPersSubentId {
  /// <summary>
  /// Raw pointer to the native object as this class sees it, before any upcast. As a HandleRef, it
  /// keeps this wrapper from being garbage collected until each platform invoke call that receives
  /// it returns. It is reset to a zero handle once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// The delegate fields hold the callbacks handed to the native side. Keeping them as fields ties
  /// their lifetime to this object, so the function pointers given to native code are not collected
  /// while it lives. A field stays null when the matching method is not overridden by a managed
  /// subclass, and null is what gets passed to the native side for that slot.
  /// </summary>
  private SwigDelegateOdDbAssocEdgePersSubentId_0 swigDelegate0;
  private SwigDelegateOdDbAssocEdgePersSubentId_1 swigDelegate1;
  private SwigDelegateOdDbAssocEdgePersSubentId_2 swigDelegate2;
  private SwigDelegateOdDbAssocEdgePersSubentId_3 swigDelegate3;
  private SwigDelegateOdDbAssocEdgePersSubentId_4 swigDelegate4;
  private SwigDelegateOdDbAssocEdgePersSubentId_5 swigDelegate5;
  private SwigDelegateOdDbAssocEdgePersSubentId_6 swigDelegate6;
  private SwigDelegateOdDbAssocEdgePersSubentId_7 swigDelegate7;
  private SwigDelegateOdDbAssocEdgePersSubentId_8 swigDelegate8;
  private SwigDelegateOdDbAssocEdgePersSubentId_9 swigDelegate9;
  private SwigDelegateOdDbAssocEdgePersSubentId_10 swigDelegate10;
  private SwigDelegateOdDbAssocEdgePersSubentId_11 swigDelegate11;
  private SwigDelegateOdDbAssocEdgePersSubentId_12 swigDelegate12;
  private SwigDelegateOdDbAssocEdgePersSubentId_13 swigDelegate13;
  private SwigDelegateOdDbAssocEdgePersSubentId_14 swigDelegate14;
  /// <summary>
  /// Not used by Dispose, which locks on this instance instead.
  /// </summary>
  private object locker = new object();
  /// <summary>
  /// Wraps an existing native pointer. The base class receives the pointer converted by the native
  /// upcast, while this class keeps the original one. This path does not connect the director
  /// delegates, so such wrappers never receive native callbacks into managed overrides.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbAssocEdgePersSubentId(IntPtr cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbAssocEdgePersSubentId_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle to pass to native calls. A null wrapper maps to a zero handle, so passing
  /// null gives the native side a null pointer rather than throwing.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbAssocEdgePersSubentId obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this instance, so concurrent Dispose calls do not free the native object
  /// twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes the native object. Clearing the flag before the delete
        // means a repeated Dispose sees no ownership and skips the delete.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          DbConstraints_GlobalsPINVOKE.delete_OdDbAssocEdgePersSubentId(swigCPtr);
        }
        // The handle is cleared even for non-owning wrappers, so later calls pass a zero pointer
        // instead of a stale one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base class gets its own dispose step whether or not this class held a live handle.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks the native side to cast pObj to this type and wraps the resulting pointer. A null pObj is
  /// sent as a zero pointer because of getCPtr.
  /// </summary>
  public static OdDbAssocEdgePersSubentId cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
	OdDbAssocEdgePersSubentId ret =  QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocEdgePersSubentId>(DbConstraints_GlobalsPINVOKE.OdDbAssocEdgePersSubentId_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
	// The native layer records exceptions instead of unwinding through managed frames. This check
	// turns a recorded one into a managed exception before the result is returned. The same check
	// follows every native call in this class.
	if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
}

  /// <summary>
  /// Static accessor for the native class descriptor of this type. It needs no instance.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
	QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret =  QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DbConstraints_GlobalsPINVOKE.OdDbAssocEdgePersSubentId_desc(), false, true);
	if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
}

  /// <summary>
  /// When a managed subclass overrides isA and calls base, the call lands here. The explicit entry
  /// point is then chosen so the call is not sent back through the director into the override,
  /// which would recurse. Without an override, the ordinary entry point is used.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
	QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret =  QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DbConstraints_GlobalsPINVOKE.OdDbAssocEdgePersSubentId_isASwigExplicitOdDbAssocEdgePersSubentId(swigCPtr) : DbConstraints_GlobalsPINVOKE.OdDbAssocEdgePersSubentId_isA(swigCPtr), false, true);
	if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
}

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
	QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret =  QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DbConstraints_GlobalsPINVOKE.OdDbAssocEdgePersSubentId_queryXSwigExplicitOdDbAssocEdgePersSubentId(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DbConstraints_GlobalsPINVOKE.OdDbAssocEdgePersSubentId_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
	if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
}

  /// <summary>
  /// The native object is created first. The chained constructor then wraps it with ownership set
  /// to true, so Dispose will free it.
  /// </summary>
  public OdDbAssocEdgePersSubentId() : this(DbConstraints_GlobalsPINVOKE.new_OdDbAssocEdgePersSubentId(), true) {
	if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	// Must run after the native object exists, because it passes swigCPtr to the native connect
	// call.
	SwigDirectorConnect();
	// Called after SwigDirectorConnect, so the delegate fields are already filled when the
	// instance is handed to DelegateHolder.
	QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
	QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
}

  /// <summary>
  /// Forwards two vertex identifiers to the native object. The results are read back through index1
  /// and index2.
  /// </summary>
  public void init(int vertexIdentifier1, int vertexIdentifier2) {
    DbConstraints_GlobalsPINVOKE.OdDbAssocEdgePersSubentId_init(swigCPtr, vertexIdentifier1, vertexIdentifier2);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Follows the same override-aware dispatch as isA, keyed on the parameter signature in
  /// swigMethodTypes5.
  /// </summary>
  public override int transientSubentCount(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity arg0) {
	int ret =   SwigDerivedClassHasMethod("transientSubentCount", swigMethodTypes5) ? DbConstraints_GlobalsPINVOKE.OdDbAssocEdgePersSubentId_transientSubentCountSwigExplicitOdDbAssocEdgePersSubentId(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity.getCPtr(arg0)) : DbConstraints_GlobalsPINVOKE.OdDbAssocEdgePersSubentId_transientSubentCount(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity.getCPtr(arg0));
	if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
}

  /// <summary>
  /// The native result is an integer and is cast to OdDb_SubentType; no range check is made on the
  /// managed side.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdDb_SubentType subentType(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity pEntity) {
	QUALENIX.Kernel.TD_RootIntegrated.OdDb_SubentType ret =  (QUALENIX.Kernel.TD_RootIntegrated.OdDb_SubentType)(SwigDerivedClassHasMethod("subentType", swigMethodTypes4) ? DbConstraints_GlobalsPINVOKE.OdDbAssocEdgePersSubentId_subentTypeSwigExplicitOdDbAssocEdgePersSubentId(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity.getCPtr(pEntity)) : DbConstraints_GlobalsPINVOKE.OdDbAssocEdgePersSubentId_subentType(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity.getCPtr(pEntity)));
	if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
}

  public override bool isNull() {
	bool ret =  SwigDerivedClassHasMethod("isNull", swigMethodTypes6) ? DbConstraints_GlobalsPINVOKE.OdDbAssocEdgePersSubentId_isNullSwigExplicitOdDbAssocEdgePersSubentId(swigCPtr) : DbConstraints_GlobalsPINVOKE.OdDbAssocEdgePersSubentId_isNull(swigCPtr);
	if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
}

  /// <summary>
  /// pOther is passed by its base-class handle, so any persistent subentity id subclass can be
  /// compared. A null entity or null pOther reaches native code as a zero pointer.
  /// </summary>
  public override bool isEqualTo(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity pEntity, OdDbAssocPersSubentId pOther) {
	bool ret =  SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes7) ? DbConstraints_GlobalsPINVOKE.OdDbAssocEdgePersSubentId_isEqualToSwigExplicitOdDbAssocEdgePersSubentId(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity.getCPtr(pEntity), OdDbAssocPersSubentId.getCPtr(pOther)) : DbConstraints_GlobalsPINVOKE.OdDbAssocEdgePersSubentId_isEqualTo(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity.getCPtr(pEntity), OdDbAssocPersSubentId.getCPtr(pOther));
	if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
}

  /// <summary>
  /// The array is passed as its raw pointer, so the native side fills the caller's array in place.
  /// The integer status is cast to OdResult.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult getTransientSubentIds(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity pEntity, QUALENIX.Drawings.TD_DbCoreIntegrated.OdArray_OdDbSubentId_OdObjectsAllocator subents) {
	QUALENIX.Kernel.TD_RootIntegrated.OdResult ret =  (QUALENIX.Kernel.TD_RootIntegrated.OdResult)(SwigDerivedClassHasMethod("getTransientSubentIds", swigMethodTypes3) ? DbConstraints_GlobalsPINVOKE.OdDbAssocEdgePersSubentId_getTransientSubentIdsSwigExplicitOdDbAssocEdgePersSubentId(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity.getCPtr(pEntity), QUALENIX.Drawings.TD_DbCoreIntegrated.OdArray_OdDbSubentId_OdObjectsAllocator.getCPtr(subents).Handle) : DbConstraints_GlobalsPINVOKE.OdDbAssocEdgePersSubentId_getTransientSubentIds(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity.getCPtr(pEntity), QUALENIX.Drawings.TD_DbCoreIntegrated.OdArray_OdDbSubentId_OdObjectsAllocator.getCPtr(subents).Handle));
	if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
}

  /// <summary>
  /// Reading fields uses the override-aware dispatch with swigMethodTypes9. The status comes back
  /// as an OdResult cast from an integer.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dwgInFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler pFiler) {
	QUALENIX.Kernel.TD_RootIntegrated.OdResult ret =  (QUALENIX.Kernel.TD_RootIntegrated.OdResult)(SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes9) ? DbConstraints_GlobalsPINVOKE.OdDbAssocEdgePersSubentId_dwgInFieldsSwigExplicitOdDbAssocEdgePersSubentId(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler)) : DbConstraints_GlobalsPINVOKE.OdDbAssocEdgePersSubentId_dwgInFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler)));
	if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
}

  /// <summary>
  /// A void method, so the dispatch is an if/else rather than a conditional expression. The
  /// pending-exception check still runs after either branch.
  /// </summary>
  public override void dwgOutFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler pFiler) {
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes10)) DbConstraints_GlobalsPINVOKE.OdDbAssocEdgePersSubentId_dwgOutFieldsSwigExplicitOdDbAssocEdgePersSubentId(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler)); else DbConstraints_GlobalsPINVOKE.OdDbAssocEdgePersSubentId_dwgOutFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The DXF read mirrors dwgInFields, with a DXF filer and swigMethodTypes11.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dxfInFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler pFiler) {
	QUALENIX.Kernel.TD_RootIntegrated.OdResult ret =  (QUALENIX.Kernel.TD_RootIntegrated.OdResult)(SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes11) ? DbConstraints_GlobalsPINVOKE.OdDbAssocEdgePersSubentId_dxfInFieldsSwigExplicitOdDbAssocEdgePersSubentId(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler)) : DbConstraints_GlobalsPINVOKE.OdDbAssocEdgePersSubentId_dxfInFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler)));
	if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
}

  /// <summary>
  /// The DXF write mirrors dwgOutFields, with swigMethodTypes12.
  /// </summary>
  public override void dxfOutFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler pFiler) {
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes12)) DbConstraints_GlobalsPINVOKE.OdDbAssocEdgePersSubentId_dxfOutFieldsSwigExplicitOdDbAssocEdgePersSubentId(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler)); else DbConstraints_GlobalsPINVOKE.OdDbAssocEdgePersSubentId_dxfOutFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Not overridable. It always calls the single native entry point and returns its raw
  /// pointer-sized value unchanged.
  /// </summary>
  public IntPtr index1() {
    IntPtr ret = DbConstraints_GlobalsPINVOKE.OdDbAssocEdgePersSubentId_index1(swigCPtr);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public IntPtr index2() {
    IntPtr ret = DbConstraints_GlobalsPINVOKE.OdDbAssocEdgePersSubentId_index2(swigCPtr);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Not overridable. Like isSegmentMidPoint below, it is a plain native query with no director
  /// dispatch.
  /// </summary>
  public bool isSegmentArcCenter() {
    bool ret = DbConstraints_GlobalsPINVOKE.OdDbAssocEdgePersSubentId_isSegmentArcCenter(swigCPtr);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isSegmentMidPoint() {
    bool ret = DbConstraints_GlobalsPINVOKE.OdDbAssocEdgePersSubentId_isSegmentMidPoint(swigCPtr);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Protected and overridable. It uses the same two-entry-point choice with an empty parameter
  /// signature.
  /// </summary>
  protected override uint classCode() {
	uint ret =  SwigDerivedClassHasMethod("classCode", swigMethodTypes14) ? DbConstraints_GlobalsPINVOKE.OdDbAssocEdgePersSubentId_classCodeSwigExplicitOdDbAssocEdgePersSubentId(swigCPtr) : DbConstraints_GlobalsPINVOKE.OdDbAssocEdgePersSubentId_classCode(swigCPtr);
	if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
}

  /// <summary>
  /// Static and keyed by a raw pointer rather than an instance, so it can be called before any
  /// wrapper exists for that pointer.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DbConstraints_GlobalsPINVOKE.OdDbAssocEdgePersSubentId_getRealClassName(ptr);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native instance through the native factory rather than the managed constructor. The
  /// director delegates are not connected by this method itself.
  /// </summary>
  public static OdDbAssocEdgePersSubentId createObject() {
	OdDbAssocEdgePersSubentId ret =  QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocEdgePersSubentId>(DbConstraints_GlobalsPINVOKE.OdDbAssocEdgePersSubentId_createObject(), true, true);
	if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
}

  /// <summary>
  /// Builds a delegate only for each method that a managed subclass overrides, then registers all
  /// fifteen slots with the native object in a fixed order. Slot n pairs with swigMethodTypesn and
  /// SwigDelegateOdDbAssocEdgePersSubentId_n. For a plain instance of this class every check fails,
  /// so all slots are passed as null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbAssocEdgePersSubentId_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbAssocEdgePersSubentId_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbAssocEdgePersSubentId_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getTransientSubentIds", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbAssocEdgePersSubentId_3(SwigDirectorMethodgetTransientSubentIds);
    if (SwigDerivedClassHasMethod("subentType", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbAssocEdgePersSubentId_4(SwigDirectorMethodsubentType);
    if (SwigDerivedClassHasMethod("transientSubentCount", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbAssocEdgePersSubentId_5(SwigDirectorMethodtransientSubentCount);
    if (SwigDerivedClassHasMethod("isNull", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbAssocEdgePersSubentId_6(SwigDirectorMethodisNull);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbAssocEdgePersSubentId_7(SwigDirectorMethodisEqualTo);
    if (SwigDerivedClassHasMethod("mirror", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbAssocEdgePersSubentId_8(SwigDirectorMethodmirror);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbAssocEdgePersSubentId_9(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbAssocEdgePersSubentId_10(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbAssocEdgePersSubentId_11(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbAssocEdgePersSubentId_12(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("audit", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbAssocEdgePersSubentId_13(SwigDirectorMethodaudit);
    if (SwigDerivedClassHasMethod("classCode", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDbAssocEdgePersSubentId_14(SwigDirectorMethodclassCode);
    // The argument order must match the slot numbering expected by the native connect function.
    // Swapping two arguments would route native calls to the wrong managed handler.
    DbConstraints_GlobalsPINVOKE.OdDbAssocEdgePersSubentId_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14);
  }

  /// <summary>
  /// Looks up the method by name and exact parameter types on the runtime type, then reports
  /// whether the declaring type lies strictly below this class. Suppose a subclass Foo overrides
  /// isNull: the lookup finds Foo.isNull, Foo is a subclass, and the result is true. On a plain
  /// instance the declaring type is this class itself, and IsSubclassOf returns false for the same
  /// type.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Public and non-public instance members are both searched, so protected overrides such as
    // classCode are found too.
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbAssocEdgePersSubentId));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native-to-managed handler for queryX. It wraps the native class pointer and calls the virtual
  /// queryX, which reaches the override. The result goes back as a raw handle, and a null result
  /// becomes a zero pointer through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Handlers with no return value catch every exception and pass it to the native side through
  /// DbConstraints_Globals, rather than letting a managed exception cross the native boundary. The
  /// handlers that return values have no such guard.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } 
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput oe) {
      DbConstraints_Globals.throw_native_OdError(oe);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError oe) {
      DbConstraints_Globals.throw_native_OdError(oe);
    }
    catch (Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Wraps the native entity and the native array. The override then fills the same array the
  /// native caller passed in, and its OdResult returns as an integer.
  /// </summary>
  private int SwigDirectorMethodgetTransientSubentIds(IntPtr pEntity, IntPtr subents) {
    return (int)getTransientSubentIds(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity>(pEntity, false, false), new QUALENIX.Drawings.TD_DbCoreIntegrated.OdArray_OdDbSubentId_OdObjectsAllocator(subents, false));
  }

  /// <summary>
  /// The enum result is narrowed to int, the form the native delegate signature expects.
  /// </summary>
  private int SwigDirectorMethodsubentType(IntPtr pEntity) {
    return (int)subentType(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity>(pEntity, false, false));
  }

  private int SwigDirectorMethodtransientSubentCount(IntPtr arg0) {
    return transientSubentCount(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity>(arg0, false, false));
  }

  /// <summary>
  /// Calls the virtual isNull, so the managed override decides the native result.
  /// </summary>
  private bool SwigDirectorMethodisNull() {
    return isNull();
  }

  private bool SwigDirectorMethodisEqualTo(IntPtr pEntity, IntPtr pOther) {
    return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity>(pEntity, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocPersSubentId>(pOther, false, false));
  }

  /// <summary>
  /// Hooks a method this class does not override itself; it becomes active only when a subclass
  /// declares mirror with the signature in swigMethodTypes8.
  /// </summary>
  private int SwigDirectorMethodmirror(IntPtr pMirroredEntity) {
    return (int)mirror(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity>(pMirroredEntity, false, false));
  }

  /// <summary>
  /// Wraps the filer pointer without taking ownership flags beyond false, false, and returns the
  /// status as an integer.
  /// </summary>
  private int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
    return (int)dwgInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Void, so it carries the same exception-to-native guard as copyFrom.
  /// </summary>
  private void SwigDirectorMethoddwgOutFields(IntPtr pFiler) {
    try {
      dwgOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler, false, false));
    } 
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput oe) {
      DbConstraints_Globals.throw_native_OdError(oe);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError oe) {
      DbConstraints_Globals.throw_native_OdError(oe);
    }
    catch (Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The DXF counterpart of the dwgInFields handler.
  /// </summary>
  private int SwigDirectorMethoddxfInFields(IntPtr pFiler) {
    return (int)dxfInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// The DXF counterpart of the dwgOutFields handler, with the same exception guard.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields(IntPtr pFiler) {
    try {
      dxfOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
    } 
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput oe) {
      DbConstraints_Globals.throw_native_OdError(oe);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError oe) {
      DbConstraints_Globals.throw_native_OdError(oe);
    }
    catch (Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// A zero pointer is mapped to a null audit info rather than a wrapper around a null pointer, so
  /// the override must accept null.
  /// </summary>
  private void SwigDirectorMethodaudit(IntPtr arg0) {
    try {
      audit((arg0 == IntPtr.Zero) ? null : new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo(arg0, false));
    } 
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput oe) {
      DbConstraints_Globals.throw_native_OdError(oe);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError oe) {
      DbConstraints_Globals.throw_native_OdError(oe);
    }
    catch (Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Returns the override's value unchanged as an unsigned integer.
  /// </summary>
  private uint SwigDirectorMethodclassCode() {
    return classCode();
  }

  /// <summary>
  /// Signatures for the native callbacks. Object arguments are raw pointers, and enum or status
  /// results travel as int.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbAssocEdgePersSubentId_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDbAssocEdgePersSubentId_1();
  public delegate void SwigDelegateOdDbAssocEdgePersSubentId_2(IntPtr pSource);
  public delegate int SwigDelegateOdDbAssocEdgePersSubentId_3(IntPtr pEntity, IntPtr subents);
  public delegate int SwigDelegateOdDbAssocEdgePersSubentId_4(IntPtr pEntity);
  public delegate int SwigDelegateOdDbAssocEdgePersSubentId_5(IntPtr arg0);
  public delegate bool SwigDelegateOdDbAssocEdgePersSubentId_6();
  public delegate bool SwigDelegateOdDbAssocEdgePersSubentId_7(IntPtr pEntity, IntPtr pOther);
  public delegate int SwigDelegateOdDbAssocEdgePersSubentId_8(IntPtr pMirroredEntity);
  public delegate int SwigDelegateOdDbAssocEdgePersSubentId_9(IntPtr pFiler);
  public delegate void SwigDelegateOdDbAssocEdgePersSubentId_10(IntPtr pFiler);
  public delegate int SwigDelegateOdDbAssocEdgePersSubentId_11(IntPtr pFiler);
  public delegate void SwigDelegateOdDbAssocEdgePersSubentId_12(IntPtr pFiler);
  public delegate void SwigDelegateOdDbAssocEdgePersSubentId_13(IntPtr arg0);
  public delegate uint SwigDelegateOdDbAssocEdgePersSubentId_14();

  /// <summary>
  /// Parameter signatures for the reflection lookup. Index n matches director slot n. The empty
  /// arrays select the parameterless overloads of isA, isNull and classCode.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)};
  private static Type[] swigMethodTypes1 = new Type[]{};
  private static Type[] swigMethodTypes2 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)};
  private static Type[] swigMethodTypes3 = new Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdArray_OdDbSubentId_OdObjectsAllocator)};
  private static Type[] swigMethodTypes4 = new Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity)};
  private static Type[] swigMethodTypes5 = new Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity)};
  private static Type[] swigMethodTypes6 = new Type[]{};
  private static Type[] swigMethodTypes7 = new Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity), typeof(OdDbAssocPersSubentId)};
  private static Type[] swigMethodTypes8 = new Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity)};
  private static Type[] swigMethodTypes9 = new Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler)};
  private static Type[] swigMethodTypes10 = new Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler)};
  private static Type[] swigMethodTypes11 = new Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler)};
  private static Type[] swigMethodTypes12 = new Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler)};
  private static Type[] swigMethodTypes13 = new Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo)};
  private static Type[] swigMethodTypes14 = new Type[]{};
}
