/*
 * Wraps a native leader action body so managed code can create, cast, query and dispose it, and so
 * a managed subclass can override its virtual methods and have native callers reach those
 * overrides. Each public call passes the stored native handle to a DbConstraints_GlobalsPINVOKE
 * entry point and then rethrows any error the native side left pending. The public constructors
 * first create the native object and then call SwigDirectorConnect, which uses reflection to find
 * the methods a subclass overrides and registers one delegate per overridden method with the
 * native side in a single call. The private SwigDirectorMethod callbacks are the targets of those
 * delegates: each turns raw pointers into wrapper objects, calls the managed virtual method, and
 * converts the result back to a pointer or integer. Most callbacks also pass managed exceptions to
 * a native error helper instead of letting them leave.
 */
namespace QUALENIX.Drawings.DbConstraints {

/// <summary>
/// Managed face of the native class: the static members reach the type as a whole, the instance
/// members reach the object behind swigCPtr, and the director members carry native virtual calls
/// back into overrides declared by a managed subclass.
/// </summary>
public class OdDbAssocLeaderActionBody : OdDbAssocAnnotationActionBody {
  /// <summary>
  /// Native pointer of this object as seen by this class. HandleRef keeps the wrapper reachable
  /// until a platform invoke call that receives it returns. The pointer becomes zero once Dispose
  /// has run, and getCPtr and the instance methods pass it straight to native code.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// Wraps a pointer that already exists; cMemoryOwn tells Dispose whether this wrapper deletes the
  /// native object. The base constructor receives the pointer after
  /// OdDbAssocLeaderActionBody_SWIGUpcast has converted it, while swigCPtr keeps the pointer
  /// exactly as passed in, so the two classes each store their own value. The attribute hides this
  /// constructor from editor completion without changing what it does.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbAssocLeaderActionBody(nint cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbAssocLeaderActionBody_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives the handle to hand to native code for obj. A null obj yields a handle with no wrapper
  /// and a zero pointer, so native entry points receive a null pointer instead of the call failing
  /// with a null reference in managed code.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static System.Runtime.InteropServices.HandleRef getCPtr(OdDbAssocLeaderActionBody obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object at most once. The first call with a non-zero handle deletes the
  /// object only when this wrapper owns it, then zeroes the handle; a second call finds the zero
  /// handle and skips straight to base.Dispose. Example: an object from createObject is owned, so
  /// its first Dispose calls delete_OdDbAssocLeaderActionBody; a wrapper built with cMemoryOwn
  /// false only has its handle zeroed.
  /// </summary>
  protected override void Dispose(bool disposing) {
  lock(this) {
    if(swigCPtr.Handle != System.IntPtr.Zero) {
      // Ownership is cleared before the delete call, so even if the delete call does not return
      // normally, no later Dispose on this wrapper deletes the same object again.
      if (swigCMemOwn) {
        swigCMemOwn = false;
        DbConstraints_GlobalsPINVOKE.delete_OdDbAssocLeaderActionBody(swigCPtr);
      }
      // A zeroed handle means any later call through this wrapper passes a null pointer to native
      // code rather than the address of an object that may already be gone.
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
    }
    // Runs on every Dispose, including repeated ones, and inside the same lock, so the base class
    // can release whatever it holds after this class has dropped its own pointer.
    base.Dispose(disposing);
  }
  }

  /// <summary>
  /// Asks the native side to cast pObj to this class and wraps the pointer it returns. The new
  /// modifier hides the base class cast, so callers of this name get a result typed as
  /// OdDbAssocLeaderActionBody.
  /// </summary>
  public static new OdDbAssocLeaderActionBody cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDbAssocLeaderActionBody ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocLeaderActionBody>(DbConstraints_GlobalsPINVOKE.OdDbAssocLeaderActionBody_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
	// Native code records an error instead of throwing across the boundary; this check turns a
	// recorded error into a managed exception before the possibly invalid result is returned. The
	// same check follows every native call in this class.
	if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
  }

  /// <summary>
  /// Static descriptor of this class itself, independent of any instance; isA below reports the
  /// class of a particular object, which for a subclass instance may differ.
  /// </summary>
  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DbConstraints_GlobalsPINVOKE.OdDbAssocLeaderActionBody_desc(), false, true);
	if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
  }

  /// <summary>
  /// Chooses between two native entry points. When a subclass overrides isA, the explicit variant
  /// is used, so a call from that override through base.isA reaches this class's native
  /// implementation instead of being routed back through the registered delegate to the override
  /// and looping.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DbConstraints_GlobalsPINVOKE.OdDbAssocLeaderActionBody_isASwigExplicitOdDbAssocLeaderActionBody(swigCPtr) : DbConstraints_GlobalsPINVOKE.OdDbAssocLeaderActionBody_isA(swigCPtr), false, true);
	if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
  }

  /// <summary>
  /// Same choice as isA: with an override present the explicit native variant runs, so base.queryX
  /// from the override does not bounce back into the override. protocolClass is passed as its
  /// native handle, which is zero when it is null.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DbConstraints_GlobalsPINVOKE.OdDbAssocLeaderActionBody_queryXSwigExplicitOdDbAssocLeaderActionBody(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DbConstraints_GlobalsPINVOKE.OdDbAssocLeaderActionBody_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
	if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
  }

  /// <summary>
  /// Static factory: the native side creates the object and the wrapper returned here is built from
  /// that pointer. Unlike the public constructors, this path does not run SwigDirectorConnect, so
  /// no overrides are registered for the result.
  /// </summary>
  public static OdDbAssocLeaderActionBody createObject() {
    OdDbAssocLeaderActionBody ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocLeaderActionBody>(DbConstraints_GlobalsPINVOKE.OdDbAssocLeaderActionBody_createObject(), true, true);
	if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
  }

  /// <summary>
  /// Creates a native object, passing createImpObj through unchanged, and takes ownership of it
  /// through the chained constructor. The steps must stay in this order: the chained constructor
  /// sets swigCPtr, the pending error check stops here if creation failed, and only then are
  /// delegates registered against the new handle.
  /// </summary>
  public OdDbAssocLeaderActionBody(bool createImpObj) : this(DbConstraints_GlobalsPINVOKE.new_OdDbAssocLeaderActionBody__SWIG_0(createImpObj), true) {
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();

	// Needs swigCPtr already set, because director_connect sends that handle together with the
	// delegates; calling it before the chained constructor had run would register them against no
	// object.
	SwigDirectorConnect();
	// Runs after SwigDirectorConnect, so every swigDelegate field that this instance will use is
	// already assigned when the wrapper is handed to DelegateHolder.
	QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
	// Fetches the memory manager and asks it for its current transaction as the last step of
	// construction; the returned value is not stored by this constructor.
	QUALENIX.Kernel.TD_RootIntegrated.MemoryManager mng = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
	mng.GetCurrentTransaction();
  }

  /// <summary>
  /// Same construction sequence as the constructor above, but the native object comes from the
  /// parameterless native constructor new_OdDbAssocLeaderActionBody__SWIG_1.
  /// </summary>
  public OdDbAssocLeaderActionBody() : this(DbConstraints_GlobalsPINVOKE.new_OdDbAssocLeaderActionBody__SWIG_1(), true) {
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	SwigDirectorConnect();
	QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
	QUALENIX.Kernel.TD_RootIntegrated.MemoryManager mng = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
	mng.GetCurrentTransaction();
  }

  /// <summary>
  /// Static and working on a raw pointer, so no wrapper instance is needed to ask for the class
  /// name. The string comes back from native code, and any pending native error is thrown before it
  /// is returned.
  /// </summary>
  protected static string getRealClassName(nint ptr) {
    string ret = DbConstraints_GlobalsPINVOKE.OdDbAssocLeaderActionBody_getRealClassName(ptr);
	if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
  }

  /// <summary>
  /// Builds one delegate per method that a subclass overrides and passes all of them to native code
  /// in a single call. Slots for methods the subclass leaves alone stay null. Example: a subclass
  /// overriding only evaluateOverride gets swigDelegate60 set and the other 83 fields left null, so
  /// native code calls back into managed code for that one method only.
  /// </summary>
  private void SwigDirectorConnect() {
    // Every slot pairs three things with the same index: the type array swigMethodTypesN that
    // picks the overload, the delegate type SwigDelegateOdDbAssocLeaderActionBody_N, and the field
    // swigDelegateN. Changing one index without the others would test one overload and register a
    // callback for another.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbAssocLeaderActionBody_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbAssocLeaderActionBody_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbAssocLeaderActionBody_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbAssocLeaderActionBody_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbAssocLeaderActionBody_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbAssocLeaderActionBody_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbAssocLeaderActionBody_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbAssocLeaderActionBody_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbAssocLeaderActionBody_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbAssocLeaderActionBody_9(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbAssocLeaderActionBody_10(SwigDirectorMethodsetOwnerId);
    if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbAssocLeaderActionBody_11(SwigDirectorMethodsubOpen);
    if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbAssocLeaderActionBody_12(SwigDirectorMethodsubClose);
    if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbAssocLeaderActionBody_13(SwigDirectorMethodsubErase);
    if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDbAssocLeaderActionBody_14(SwigDirectorMethodsubHandOverTo);
    // The three subSwapIdWith overloads differ only in parameter count; swigMethodTypes15, 16 and
    // 17 list three, two and one parameter types, so each overload is tested and registered in its
    // own slot.
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDbAssocLeaderActionBody_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDbAssocLeaderActionBody_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDbAssocLeaderActionBody_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
    if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDbAssocLeaderActionBody_18(SwigDirectorMethodaudit);
    if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDbAssocLeaderActionBody_19(SwigDirectorMethoddxfIn);
    if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDbAssocLeaderActionBody_20(SwigDirectorMethoddxfOut);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDbAssocLeaderActionBody_21(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDbAssocLeaderActionBody_22(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDbAssocLeaderActionBody_23(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDbAssocLeaderActionBody_24(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDbAssocLeaderActionBody_25(SwigDirectorMethoddxfInFields_R12);
    if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDbAssocLeaderActionBody_26(SwigDirectorMethoddxfOutFields_R12);
    if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDbAssocLeaderActionBody_27(SwigDirectorMethodmergeStyle);
    if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDbAssocLeaderActionBody_28(SwigDirectorMethodxData);
    if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDbAssocLeaderActionBody_29(SwigDirectorMethodsetXData);
    if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdDbAssocLeaderActionBody_30(SwigDirectorMethodapplyPartialUndo);
    if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdDbAssocLeaderActionBody_31(SwigDirectorMethodaddPersistentReactor);
    if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateOdDbAssocLeaderActionBody_32(SwigDirectorMethodremovePersistentReactor);
    if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateOdDbAssocLeaderActionBody_33(SwigDirectorMethodrecvPropagateModify);
    if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateOdDbAssocLeaderActionBody_34(SwigDirectorMethodxmitPropagateModify);
    if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateOdDbAssocLeaderActionBody_35(SwigDirectorMethodappendToOwner);
    if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateOdDbAssocLeaderActionBody_36(SwigDirectorMethodcopied);
    // Two erased overloads, one taking the object and an erasing flag and one taking the object
    // alone; a subclass may override either, both or neither, and each is checked separately.
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateOdDbAssocLeaderActionBody_37(SwigDirectorMethoderased__SWIG_0);
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
      swigDelegate38 = new SwigDelegateOdDbAssocLeaderActionBody_38(SwigDirectorMethoderased__SWIG_1);
    if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
      swigDelegate39 = new SwigDelegateOdDbAssocLeaderActionBody_39(SwigDirectorMethodgoodbye);
    if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
      swigDelegate40 = new SwigDelegateOdDbAssocLeaderActionBody_40(SwigDirectorMethodopenedForModify);
    if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
      swigDelegate41 = new SwigDelegateOdDbAssocLeaderActionBody_41(SwigDirectorMethodmodified);
    if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
      swigDelegate42 = new SwigDelegateOdDbAssocLeaderActionBody_42(SwigDirectorMethodsubObjModified);
    if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
      swigDelegate43 = new SwigDelegateOdDbAssocLeaderActionBody_43(SwigDirectorMethodmodifyUndone);
    if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
      swigDelegate44 = new SwigDelegateOdDbAssocLeaderActionBody_44(SwigDirectorMethodmodifiedXData);
    if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
      swigDelegate45 = new SwigDelegateOdDbAssocLeaderActionBody_45(SwigDirectorMethodunappended);
    if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
      swigDelegate46 = new SwigDelegateOdDbAssocLeaderActionBody_46(SwigDirectorMethodreappended);
    if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
      swigDelegate47 = new SwigDelegateOdDbAssocLeaderActionBody_47(SwigDirectorMethodobjectClosed);
    if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
      swigDelegate48 = new SwigDelegateOdDbAssocLeaderActionBody_48(SwigDirectorMethodmodifiedGraphics);
    if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
      swigDelegate49 = new SwigDelegateOdDbAssocLeaderActionBody_49(SwigDirectorMethodcopyMeFrom);
    // swigMethodTypes50 ends with a by-ref MaintReleaseVer, matching the overload that has an out
    // parameter; swigMethodTypes51 matches the overload that takes only the filer.
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
      swigDelegate50 = new SwigDelegateOdDbAssocLeaderActionBody_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
      swigDelegate51 = new SwigDelegateOdDbAssocLeaderActionBody_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
      swigDelegate52 = new SwigDelegateOdDbAssocLeaderActionBody_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
      swigDelegate53 = new SwigDelegateOdDbAssocLeaderActionBody_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
    if (SwigDerivedClassHasMethod("drawable", swigMethodTypes54))
      swigDelegate54 = new SwigDelegateOdDbAssocLeaderActionBody_54(SwigDirectorMethoddrawable);
    if (SwigDerivedClassHasMethod("setField", swigMethodTypes55))
      swigDelegate55 = new SwigDelegateOdDbAssocLeaderActionBody_55(SwigDirectorMethodsetField);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes56))
      swigDelegate56 = new SwigDelegateOdDbAssocLeaderActionBody_56(SwigDirectorMethodremoveField__SWIG_0);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
      swigDelegate57 = new SwigDelegateOdDbAssocLeaderActionBody_57(SwigDirectorMethodremoveField__SWIG_1);
    if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes58))
      swigDelegate58 = new SwigDelegateOdDbAssocLeaderActionBody_58(SwigDirectorMethodsaveAsClass);
    if (SwigDerivedClassHasMethod("subGetClassID", swigMethodTypes59))
      swigDelegate59 = new SwigDelegateOdDbAssocLeaderActionBody_59(SwigDirectorMethodsubGetClassID);
    // From here the slots cover the associative-action hooks, whose parameters include dependency,
    // action, evaluation priority and status types from this namespace.
    if (SwigDerivedClassHasMethod("evaluateOverride", swigMethodTypes60))
      swigDelegate60 = new SwigDelegateOdDbAssocLeaderActionBody_60(SwigDirectorMethodevaluateOverride);
    if (SwigDerivedClassHasMethod("removeAllDependenciesOverride", swigMethodTypes61))
      swigDelegate61 = new SwigDelegateOdDbAssocLeaderActionBody_61(SwigDirectorMethodremoveAllDependenciesOverride);
    if (SwigDerivedClassHasMethod("isOwnedDependencyOverride", swigMethodTypes62))
      swigDelegate62 = new SwigDelegateOdDbAssocLeaderActionBody_62(SwigDirectorMethodisOwnedDependencyOverride);
    if (SwigDerivedClassHasMethod("isExternalDependencyOverride", swigMethodTypes63))
      swigDelegate63 = new SwigDelegateOdDbAssocLeaderActionBody_63(SwigDirectorMethodisExternalDependencyOverride);
    if (SwigDerivedClassHasMethod("hasDependencyCachedValueOverride", swigMethodTypes64))
      swigDelegate64 = new SwigDelegateOdDbAssocLeaderActionBody_64(SwigDirectorMethodhasDependencyCachedValueOverride);
    if (SwigDerivedClassHasMethod("isRelevantDependencyChangeOverride", swigMethodTypes65))
      swigDelegate65 = new SwigDelegateOdDbAssocLeaderActionBody_65(SwigDirectorMethodisRelevantDependencyChangeOverride);
    if (SwigDerivedClassHasMethod("areDependenciesOnTheSameThingOverride", swigMethodTypes66))
      swigDelegate66 = new SwigDelegateOdDbAssocLeaderActionBody_66(SwigDirectorMethodareDependenciesOnTheSameThingOverride);
    if (SwigDerivedClassHasMethod("areDependenciesEqualOverride", swigMethodTypes67))
      swigDelegate67 = new SwigDelegateOdDbAssocLeaderActionBody_67(SwigDirectorMethodareDependenciesEqualOverride);
    if (SwigDerivedClassHasMethod("evaluateDependencyOverride", swigMethodTypes68))
      swigDelegate68 = new SwigDelegateOdDbAssocLeaderActionBody_68(SwigDirectorMethodevaluateDependencyOverride);
    if (SwigDerivedClassHasMethod("dependentObjectClonedOverride", swigMethodTypes69))
      swigDelegate69 = new SwigDelegateOdDbAssocLeaderActionBody_69(SwigDirectorMethoddependentObjectClonedOverride);
    if (SwigDerivedClassHasMethod("addMoreObjectsToDeepCloneOverride", swigMethodTypes70))
      swigDelegate70 = new SwigDelegateOdDbAssocLeaderActionBody_70(SwigDirectorMethodaddMoreObjectsToDeepCloneOverride);
    if (SwigDerivedClassHasMethod("postProcessAfterDeepCloneOverride", swigMethodTypes71))
      swigDelegate71 = new SwigDelegateOdDbAssocLeaderActionBody_71(SwigDirectorMethodpostProcessAfterDeepCloneOverride);
    if (SwigDerivedClassHasMethod("postProcessAfterDeepCloneCancelOverride", swigMethodTypes72))
      swigDelegate72 = new SwigDelegateOdDbAssocLeaderActionBody_72(SwigDirectorMethodpostProcessAfterDeepCloneCancelOverride);
    if (SwigDerivedClassHasMethod("ownedDependencyStatusChangedOverride", swigMethodTypes73))
      swigDelegate73 = new SwigDelegateOdDbAssocLeaderActionBody_73(SwigDirectorMethodownedDependencyStatusChangedOverride);
    if (SwigDerivedClassHasMethod("isEqualToOverride", swigMethodTypes74))
      swigDelegate74 = new SwigDelegateOdDbAssocLeaderActionBody_74(SwigDirectorMethodisEqualToOverride);
    if (SwigDerivedClassHasMethod("evaluationPriorityOverride", swigMethodTypes75))
      swigDelegate75 = new SwigDelegateOdDbAssocLeaderActionBody_75(SwigDirectorMethodevaluationPriorityOverride);
    if (SwigDerivedClassHasMethod("getDependentActionsToEvaluateOverride", swigMethodTypes76))
      swigDelegate76 = new SwigDelegateOdDbAssocLeaderActionBody_76(SwigDirectorMethodgetDependentActionsToEvaluateOverride);
    if (SwigDerivedClassHasMethod("transformActionByOverride", swigMethodTypes77))
      swigDelegate77 = new SwigDelegateOdDbAssocLeaderActionBody_77(SwigDirectorMethodtransformActionByOverride);
    if (SwigDerivedClassHasMethod("dragStatusOverride", swigMethodTypes78))
      swigDelegate78 = new SwigDelegateOdDbAssocLeaderActionBody_78(SwigDirectorMethoddragStatusOverride);
    // Both compareWith overloads take the body id to compare; slot 79 also takes a file format
    // version, and each callback returns the handle of the OdStringArray the override produces.
    if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes79))
      swigDelegate79 = new SwigDelegateOdDbAssocLeaderActionBody_79(SwigDirectorMethodcompareWith__SWIG_0);
    if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes80))
      swigDelegate80 = new SwigDelegateOdDbAssocLeaderActionBody_80(SwigDirectorMethodcompareWith__SWIG_1);
    if (SwigDerivedClassHasMethod("auditAssociativeDataOverride", swigMethodTypes81))
      swigDelegate81 = new SwigDelegateOdDbAssocLeaderActionBody_81(SwigDirectorMethodauditAssociativeDataOverride);
    if (SwigDerivedClassHasMethod("collectPersSubentNamingDataOverride", swigMethodTypes82))
      swigDelegate82 = new SwigDelegateOdDbAssocLeaderActionBody_82(SwigDirectorMethodcollectPersSubentNamingDataOverride);
    if (SwigDerivedClassHasMethod("clonePersSubentNamingDataOverride", swigMethodTypes83))
      swigDelegate83 = new SwigDelegateOdDbAssocLeaderActionBody_83(SwigDirectorMethodclonePersSubentNamingDataOverride);
    // Passes all 84 slots in fixed index order, including the null ones. Storing the delegates in
    // instance fields keeps them reachable from managed code, since the garbage collector does not
    // track a delegate that only native code refers to.
    DbConstraints_GlobalsPINVOKE.OdDbAssocLeaderActionBody_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61, swigDelegate62, swigDelegate63, swigDelegate64, swigDelegate65, swigDelegate66, swigDelegate67, swigDelegate68, swigDelegate69, swigDelegate70, swigDelegate71, swigDelegate72, swigDelegate73, swigDelegate74, swigDelegate75, swigDelegate76, swigDelegate77, swigDelegate78, swigDelegate79, swigDelegate80, swigDelegate81, swigDelegate82, swigDelegate83);
  }

  /// <summary>
  /// Reports whether the runtime type of this object declares an override of the named overload
  /// below this class. GetMethod picks the overload whose parameter types exactly match
  /// methodTypes, searching public and non-public instance methods; for a virtual method it returns
  /// the most-derived declaration.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // DeclaringType is the class in which the found method body is declared, so an override in a
    // subclass reports that subclass, while an inherited method reports this class or one of its
    // bases.
    System.Type declaringType = methodInfo.DeclaringType;
    // IsSubclassOf is false for the class itself. Example: for a plain OdDbAssocLeaderActionBody
    // every check is false and no delegate is created; for a subclass that overrides audit, the
    // check for audit finds the subclass as declaring type and returns true.
    bool hasDerivedMethod = declaringType.IsSubclassOf(typeof(OdDbAssocLeaderActionBody));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Delegate types shaped like the native callbacks: object pointers and object ids cross as nint,
  /// enums mostly as int, and bool, uint and int results pass through unchanged. The number in each
  /// name is the slot index used by SwigDirectorConnect.
  /// </summary>
  public delegate nint SwigDelegateOdDbAssocLeaderActionBody_0(nint protocolClass);
  public delegate nint SwigDelegateOdDbAssocLeaderActionBody_1();
  public delegate void SwigDelegateOdDbAssocLeaderActionBody_2(nint pSource);
  public delegate int SwigDelegateOdDbAssocLeaderActionBody_3();
  public delegate bool SwigDelegateOdDbAssocLeaderActionBody_4();
  public delegate nint SwigDelegateOdDbAssocLeaderActionBody_5();
  public delegate void SwigDelegateOdDbAssocLeaderActionBody_6(nint pNode);
  public delegate nint SwigDelegateOdDbAssocLeaderActionBody_7();
  public delegate uint SwigDelegateOdDbAssocLeaderActionBody_8(nint vd);
  public delegate uint SwigDelegateOdDbAssocLeaderActionBody_9();
  public delegate void SwigDelegateOdDbAssocLeaderActionBody_10(nint ownerId);
  public delegate int SwigDelegateOdDbAssocLeaderActionBody_11(int mode);
  public delegate void SwigDelegateOdDbAssocLeaderActionBody_12();
  public delegate int SwigDelegateOdDbAssocLeaderActionBody_13(bool erasing);
  public delegate void SwigDelegateOdDbAssocLeaderActionBody_14(nint pNewObject);
  public delegate void SwigDelegateOdDbAssocLeaderActionBody_15(nint otherId, bool swapXdata, bool swapExtDict);
  public delegate void SwigDelegateOdDbAssocLeaderActionBody_16(nint otherId, bool swapXdata);
  public delegate void SwigDelegateOdDbAssocLeaderActionBody_17(nint otherId);
  public delegate void SwigDelegateOdDbAssocLeaderActionBody_18(nint pAuditInfo);
  public delegate int SwigDelegateOdDbAssocLeaderActionBody_19(nint pFiler);
  public delegate void SwigDelegateOdDbAssocLeaderActionBody_20(nint pFiler);
  public delegate int SwigDelegateOdDbAssocLeaderActionBody_21(nint pFiler);
  public delegate void SwigDelegateOdDbAssocLeaderActionBody_22(nint pFiler);
  public delegate int SwigDelegateOdDbAssocLeaderActionBody_23(nint pFiler);
  public delegate void SwigDelegateOdDbAssocLeaderActionBody_24(nint pFiler);
  public delegate int SwigDelegateOdDbAssocLeaderActionBody_25(nint pFiler);
  public delegate void SwigDelegateOdDbAssocLeaderActionBody_26(nint pFiler);
  public delegate int SwigDelegateOdDbAssocLeaderActionBody_27();
  /// <summary>
  /// LPWStr marshals the native wide, zero-terminated string into a managed string, so the xData
  /// callback receives the application name already converted.
  /// </summary>
  public delegate nint SwigDelegateOdDbAssocLeaderActionBody_28([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string regappName);
  public delegate void SwigDelegateOdDbAssocLeaderActionBody_29(nint pRb);
  public delegate void SwigDelegateOdDbAssocLeaderActionBody_30(nint pUndoFiler, nint pClassObj);
  public delegate void SwigDelegateOdDbAssocLeaderActionBody_31(nint objId);
  public delegate void SwigDelegateOdDbAssocLeaderActionBody_32(nint objId);
  public delegate void SwigDelegateOdDbAssocLeaderActionBody_33(nint pSubObj);
  public delegate void SwigDelegateOdDbAssocLeaderActionBody_34();
  public delegate void SwigDelegateOdDbAssocLeaderActionBody_35(nint idPair, nint pOwnerObject, nint idMap);
  public delegate void SwigDelegateOdDbAssocLeaderActionBody_36(nint pObject, nint pNewObject);
  public delegate void SwigDelegateOdDbAssocLeaderActionBody_37(nint pObject, bool erasing);
  public delegate void SwigDelegateOdDbAssocLeaderActionBody_38(nint pObject);
  public delegate void SwigDelegateOdDbAssocLeaderActionBody_39(nint pObject);
  public delegate void SwigDelegateOdDbAssocLeaderActionBody_40(nint pObject);
  public delegate void SwigDelegateOdDbAssocLeaderActionBody_41(nint pObject);
  public delegate void SwigDelegateOdDbAssocLeaderActionBody_42(nint pObject, nint pSubObj);
  public delegate void SwigDelegateOdDbAssocLeaderActionBody_43(nint pObject);
  public delegate void SwigDelegateOdDbAssocLeaderActionBody_44(nint pObject);
  public delegate void SwigDelegateOdDbAssocLeaderActionBody_45(nint pObject);
  public delegate void SwigDelegateOdDbAssocLeaderActionBody_46(nint pObject);
  public delegate void SwigDelegateOdDbAssocLeaderActionBody_47(nint objectId);
  public delegate void SwigDelegateOdDbAssocLeaderActionBody_48(nint pObject);
  public delegate void SwigDelegateOdDbAssocLeaderActionBody_49(nint pSource);
  /// <summary>
  /// Unlike most slots, this delegate carries MaintReleaseVer as its own type instead of an int,
  /// and the callback receives it by value.
  /// </summary>
  public delegate int SwigDelegateOdDbAssocLeaderActionBody_50(nint pFiler, global::QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer);
  public delegate int SwigDelegateOdDbAssocLeaderActionBody_51(nint pFiler);
  public delegate nint SwigDelegateOdDbAssocLeaderActionBody_52(int ver, nint replaceId, bool exchangeXData);
  /// <summary>
  /// Carries the save format and the file format version as ints; the callback casts them back to
  /// OdDb_SaveType and DwgVersion before calling decomposeForSave.
  /// </summary>
  public delegate nint SwigDelegateOdDbAssocLeaderActionBody_53(int format, int ver, nint replaceId, bool exchangeXData);
  public delegate nint SwigDelegateOdDbAssocLeaderActionBody_54();
  public delegate nint SwigDelegateOdDbAssocLeaderActionBody_55([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName, nint pField);
  public delegate int SwigDelegateOdDbAssocLeaderActionBody_56(nint fieldId);
  public delegate nint SwigDelegateOdDbAssocLeaderActionBody_57([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName);
  public delegate nint SwigDelegateOdDbAssocLeaderActionBody_58(nint pClass);
  public delegate int SwigDelegateOdDbAssocLeaderActionBody_59(nint pClsid);
  public delegate void SwigDelegateOdDbAssocLeaderActionBody_60();
  public delegate int SwigDelegateOdDbAssocLeaderActionBody_61(bool alsoEraseThem);
  public delegate int SwigDelegateOdDbAssocLeaderActionBody_62(nint pDependency, bool isOwnedDependency);
  public delegate int SwigDelegateOdDbAssocLeaderActionBody_63(nint pDependency, bool isExternalDependency);
  public delegate int SwigDelegateOdDbAssocLeaderActionBody_64(nint pDependency, bool hasDepCachedValue);
  public delegate int SwigDelegateOdDbAssocLeaderActionBody_65(nint pDependency, bool isRelevantDepChange);
  public delegate int SwigDelegateOdDbAssocLeaderActionBody_66(nint pDependency1, nint pDependency2, bool areDependentOnSameThing);
  public delegate int SwigDelegateOdDbAssocLeaderActionBody_67(nint pDependency1, nint pDependency2, bool areEqual);
  public delegate int SwigDelegateOdDbAssocLeaderActionBody_68(nint pDependency);
  public delegate int SwigDelegateOdDbAssocLeaderActionBody_69(nint pDependency, nint pDbObj, nint pNewObj);
  public delegate int SwigDelegateOdDbAssocLeaderActionBody_70(nint idMap, nint additionalObjectsToClone);
  public delegate int SwigDelegateOdDbAssocLeaderActionBody_71(nint idMap);
  public delegate int SwigDelegateOdDbAssocLeaderActionBody_72(nint idMap);
  public delegate int SwigDelegateOdDbAssocLeaderActionBody_73(nint pOwnedDependency, int previousStatus);
  public delegate int SwigDelegateOdDbAssocLeaderActionBody_74(nint pOtherAction, bool isEqual);
  /// <summary>
  /// Takes the evaluation priority enum type directly instead of an int; slot 81 below does the
  /// same with OdDbAssocStatus.
  /// </summary>
  public delegate int SwigDelegateOdDbAssocLeaderActionBody_75(global::QUALENIX.Drawings.DbConstraints.OdDbAssocEvaluationPriority priority);
  public delegate int SwigDelegateOdDbAssocLeaderActionBody_76(nint pActionsToEvaluateCallback);
  public delegate int SwigDelegateOdDbAssocLeaderActionBody_77(nint arg0);
  public delegate int SwigDelegateOdDbAssocLeaderActionBody_78(int status);
  public delegate nint SwigDelegateOdDbAssocLeaderActionBody_79(nint bodyIDToCompare, int filerVersion);
  public delegate nint SwigDelegateOdDbAssocLeaderActionBody_80(nint bodyIDToCompare);
  public delegate void SwigDelegateOdDbAssocLeaderActionBody_81(global::QUALENIX.Drawings.DbConstraints.OdDbAssocStatus parentActionHandling);
  public delegate void SwigDelegateOdDbAssocLeaderActionBody_82(nint stepIds, nint persSubentIds);
  public delegate void SwigDelegateOdDbAssocLeaderActionBody_83(nint apsmc);
  /// <summary>
  /// One field per slot, assigned only when the matching override exists. The fields are what keep
  /// each delegate alive for as long as this wrapper lives.
  /// </summary>
  private SwigDelegateOdDbAssocLeaderActionBody_0 swigDelegate0;
  private SwigDelegateOdDbAssocLeaderActionBody_1 swigDelegate1;
  private SwigDelegateOdDbAssocLeaderActionBody_2 swigDelegate2;
  private SwigDelegateOdDbAssocLeaderActionBody_3 swigDelegate3;
  private SwigDelegateOdDbAssocLeaderActionBody_4 swigDelegate4;
  private SwigDelegateOdDbAssocLeaderActionBody_5 swigDelegate5;
  private SwigDelegateOdDbAssocLeaderActionBody_6 swigDelegate6;
  private SwigDelegateOdDbAssocLeaderActionBody_7 swigDelegate7;
  private SwigDelegateOdDbAssocLeaderActionBody_8 swigDelegate8;
  private SwigDelegateOdDbAssocLeaderActionBody_9 swigDelegate9;
  private SwigDelegateOdDbAssocLeaderActionBody_10 swigDelegate10;
  private SwigDelegateOdDbAssocLeaderActionBody_11 swigDelegate11;
  private SwigDelegateOdDbAssocLeaderActionBody_12 swigDelegate12;
  private SwigDelegateOdDbAssocLeaderActionBody_13 swigDelegate13;
  private SwigDelegateOdDbAssocLeaderActionBody_14 swigDelegate14;
  private SwigDelegateOdDbAssocLeaderActionBody_15 swigDelegate15;
  private SwigDelegateOdDbAssocLeaderActionBody_16 swigDelegate16;
  private SwigDelegateOdDbAssocLeaderActionBody_17 swigDelegate17;
  private SwigDelegateOdDbAssocLeaderActionBody_18 swigDelegate18;
  private SwigDelegateOdDbAssocLeaderActionBody_19 swigDelegate19;
  private SwigDelegateOdDbAssocLeaderActionBody_20 swigDelegate20;
  private SwigDelegateOdDbAssocLeaderActionBody_21 swigDelegate21;
  private SwigDelegateOdDbAssocLeaderActionBody_22 swigDelegate22;
  private SwigDelegateOdDbAssocLeaderActionBody_23 swigDelegate23;
  private SwigDelegateOdDbAssocLeaderActionBody_24 swigDelegate24;
  private SwigDelegateOdDbAssocLeaderActionBody_25 swigDelegate25;
  private SwigDelegateOdDbAssocLeaderActionBody_26 swigDelegate26;
  private SwigDelegateOdDbAssocLeaderActionBody_27 swigDelegate27;
  private SwigDelegateOdDbAssocLeaderActionBody_28 swigDelegate28;
  private SwigDelegateOdDbAssocLeaderActionBody_29 swigDelegate29;
  private SwigDelegateOdDbAssocLeaderActionBody_30 swigDelegate30;
  private SwigDelegateOdDbAssocLeaderActionBody_31 swigDelegate31;
  private SwigDelegateOdDbAssocLeaderActionBody_32 swigDelegate32;
  private SwigDelegateOdDbAssocLeaderActionBody_33 swigDelegate33;
  private SwigDelegateOdDbAssocLeaderActionBody_34 swigDelegate34;
  private SwigDelegateOdDbAssocLeaderActionBody_35 swigDelegate35;
  private SwigDelegateOdDbAssocLeaderActionBody_36 swigDelegate36;
  private SwigDelegateOdDbAssocLeaderActionBody_37 swigDelegate37;
  private SwigDelegateOdDbAssocLeaderActionBody_38 swigDelegate38;
  private SwigDelegateOdDbAssocLeaderActionBody_39 swigDelegate39;
  private SwigDelegateOdDbAssocLeaderActionBody_40 swigDelegate40;
  private SwigDelegateOdDbAssocLeaderActionBody_41 swigDelegate41;
  private SwigDelegateOdDbAssocLeaderActionBody_42 swigDelegate42;
  private SwigDelegateOdDbAssocLeaderActionBody_43 swigDelegate43;
  private SwigDelegateOdDbAssocLeaderActionBody_44 swigDelegate44;
  private SwigDelegateOdDbAssocLeaderActionBody_45 swigDelegate45;
  private SwigDelegateOdDbAssocLeaderActionBody_46 swigDelegate46;
  private SwigDelegateOdDbAssocLeaderActionBody_47 swigDelegate47;
  private SwigDelegateOdDbAssocLeaderActionBody_48 swigDelegate48;
  private SwigDelegateOdDbAssocLeaderActionBody_49 swigDelegate49;
  private SwigDelegateOdDbAssocLeaderActionBody_50 swigDelegate50;
  private SwigDelegateOdDbAssocLeaderActionBody_51 swigDelegate51;
  private SwigDelegateOdDbAssocLeaderActionBody_52 swigDelegate52;
  private SwigDelegateOdDbAssocLeaderActionBody_53 swigDelegate53;
  private SwigDelegateOdDbAssocLeaderActionBody_54 swigDelegate54;
  private SwigDelegateOdDbAssocLeaderActionBody_55 swigDelegate55;
  private SwigDelegateOdDbAssocLeaderActionBody_56 swigDelegate56;
  private SwigDelegateOdDbAssocLeaderActionBody_57 swigDelegate57;
  private SwigDelegateOdDbAssocLeaderActionBody_58 swigDelegate58;
  private SwigDelegateOdDbAssocLeaderActionBody_59 swigDelegate59;
  private SwigDelegateOdDbAssocLeaderActionBody_60 swigDelegate60;
  private SwigDelegateOdDbAssocLeaderActionBody_61 swigDelegate61;
  private SwigDelegateOdDbAssocLeaderActionBody_62 swigDelegate62;
  private SwigDelegateOdDbAssocLeaderActionBody_63 swigDelegate63;
  private SwigDelegateOdDbAssocLeaderActionBody_64 swigDelegate64;
  private SwigDelegateOdDbAssocLeaderActionBody_65 swigDelegate65;
  private SwigDelegateOdDbAssocLeaderActionBody_66 swigDelegate66;
  private SwigDelegateOdDbAssocLeaderActionBody_67 swigDelegate67;
  private SwigDelegateOdDbAssocLeaderActionBody_68 swigDelegate68;
  private SwigDelegateOdDbAssocLeaderActionBody_69 swigDelegate69;
  private SwigDelegateOdDbAssocLeaderActionBody_70 swigDelegate70;
  private SwigDelegateOdDbAssocLeaderActionBody_71 swigDelegate71;
  private SwigDelegateOdDbAssocLeaderActionBody_72 swigDelegate72;
  private SwigDelegateOdDbAssocLeaderActionBody_73 swigDelegate73;
  private SwigDelegateOdDbAssocLeaderActionBody_74 swigDelegate74;
  private SwigDelegateOdDbAssocLeaderActionBody_75 swigDelegate75;
  private SwigDelegateOdDbAssocLeaderActionBody_76 swigDelegate76;
  private SwigDelegateOdDbAssocLeaderActionBody_77 swigDelegate77;
  private SwigDelegateOdDbAssocLeaderActionBody_78 swigDelegate78;
  private SwigDelegateOdDbAssocLeaderActionBody_79 swigDelegate79;
  private SwigDelegateOdDbAssocLeaderActionBody_80 swigDelegate80;
  private SwigDelegateOdDbAssocLeaderActionBody_81 swigDelegate81;
  private SwigDelegateOdDbAssocLeaderActionBody_82 swigDelegate82;
  private SwigDelegateOdDbAssocLeaderActionBody_83 swigDelegate83;
  
  /// <summary>
  /// Wraps the native class pointer without taking ownership of it, calls queryX, which dispatches
  /// to the subclass override, and returns the native handle of the result. A null result becomes a
  /// zero pointer through OdRxObject.getCPtr.
  /// </summary>
  private nint SwigDirectorMethodqueryX(nint protocolClass) {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }
  
  /// <summary>
  /// Returns the native handle of the class the override reports; with no native error pending
  /// here, any exception from the override is not caught by this callback.
  /// </summary>
  private nint SwigDirectorMethodisA() {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }
  
  /// <summary>
  /// Catches errors from copyFrom in order from the most specific handler to System.Exception. C#
  /// rejects a catch clause that follows one for its base type, and a System.Exception clause
  /// placed earlier would take every error.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(nint pSource) {
    try {
      this.copyFrom(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      // The caught error is handed to throw_native_OdError instead of leaving the callback as a
      // managed exception.
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      // For errors outside the OdError family only the text from ToString is passed on, so the
      // exception type is not carried across.
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }
  
  /// <summary>
  /// Reaches drawableType through the OdGiDrawable view of this object and turns the returned enum
  /// into an int for the native caller.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int) ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }
  
  /// <summary>
  /// Returns the bool from the OdGiDrawable view unchanged; this callback has no exception handling
  /// of its own.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }
  
  /// <summary>
  /// Needs a value on every path, so the work runs in a lambda that either returns the handle of
  /// the id or, in every catch, reports the error and then rethrows it. The trailing throw ends
  /// each catch so the lambda has no path that finishes without a value.
  /// </summary>
  private nint SwigDirectorMethodid() {
    return new System.Func<nint>(() => { try { global::System.Runtime.InteropServices.HandleRef ret = global::QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id()); return ret.Handle; } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError(e); throw e; } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError(e); throw e; } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DbConstraints_Globals.throw_native_OdError(e); throw e; } catch (global::System.Exception e) { DbConstraints_Globals.throw_native_exception_string(e.ToString()); throw e; } } ) ();
  }
  
  /// <summary>
  /// Converts the cache pointer into an OdGsCache wrapper and passes it to setGsNode through the
  /// OdGiDrawable view, translating errors the same way as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(nint pNode) {
    try {
      ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pNode, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }
  
  /// <summary>
  /// Returns the handle of the cache currently set; a null result goes back to native code as a
  /// zero pointer by way of OdGsCache.getCPtr.
  /// </summary>
  private nint SwigDirectorMethodgsNode() {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }
  
  /// <summary>
  /// Wraps the viewport draw pointer and returns the uint flags from the override unchanged, with
  /// no conversion of the value.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(nint vd) {
    return ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }
  
  /// <summary>
  /// Returns the regeneration support flags unchanged as a uint; there are no arguments to convert.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }
  
  /// <summary>
  /// Builds an OdDbObjectId from the raw owner id, passing true as its second argument, unlike most
  /// id arguments in this class which pass false.
  /// </summary>
  private void SwigDirectorMethodsetOwnerId(nint ownerId) {
    try {
      setOwnerId(new global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(ownerId, true));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }
  
  /// <summary>
  /// Two conversions happen here: the int from native code is cast to OdDb_OpenMode before subOpen,
  /// and the enum subOpen returns is cast back to int for the native caller.
  /// </summary>
  private int SwigDirectorMethodsubOpen(int mode) {
    return (int) subOpen((global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_OpenMode)mode);
  }
  
  /// <summary>
  /// No arguments and no result; the callback exists to run subClose and turn its exceptions into
  /// native errors.
  /// </summary>
  private void SwigDirectorMethodsubClose() {
    try {
      subClose();
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }
  
  /// <summary>
  /// The erasing flag passes through unchanged and the enum result of subErase is returned as an
  /// int.
  /// </summary>
  private int SwigDirectorMethodsubErase(bool erasing) {
    return (int) subErase(erasing);
  }
  
  /// <summary>
  /// Wraps the pointer of the object that takes over from this one and passes it to subHandOverTo.
  /// </summary>
  private void SwigDirectorMethodsubHandOverTo(nint pNewObject) {
    try {
      subHandOverTo(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pNewObject, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }
  
  /// <summary>
  /// Three-argument overload; the raw id is wrapped as an OdDbObjectId and both flags pass through.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_0(nint otherId, bool swapXdata, bool swapExtDict) {
    try {
      subSwapIdWith(new global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(otherId, false), swapXdata, swapExtDict);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }
  
  /// <summary>
  /// Two-argument overload, registered in slot 16 and matched by swigMethodTypes16.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_1(nint otherId, bool swapXdata) {
    try {
      subSwapIdWith(new global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(otherId, false), swapXdata);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }
  
  /// <summary>
  /// One-argument overload, registered in slot 17 and matched by swigMethodTypes17.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_2(nint otherId) {
    try {
      subSwapIdWith(new global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(otherId, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }
  
  /// <summary>
  /// A zero pointer reaches audit as null instead of as a wrapper around address zero, so an
  /// override can test the argument with a plain null check.
  /// </summary>
  private void SwigDirectorMethodaudit(nint pAuditInfo) {
    try {
      audit(pAuditInfo == global::System.IntPtr.Zero ? null : new global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo(pAuditInfo, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }
  
  /// <summary>
  /// Wraps the DXF filer and returns the enum result as an int; the same shape recurs for
  /// dwgInFields, dxfInFields and dxfInFields_R12.
  /// </summary>
  private int SwigDirectorMethoddxfIn(nint pFiler) {
    return (int) dxfIn(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
  }
  
  /// <summary>
  /// Output counterpart of dxfIn: no result to return, so the body is the try block with the usual
  /// error translation.
  /// </summary>
  private void SwigDirectorMethoddxfOut(nint pFiler) {
    try {
      dxfOut(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }
  
  /// <summary>
  /// Reads fields through a DWG filer wrapper and returns the enum result cast to int.
  /// </summary>
  private int SwigDirectorMethoddwgInFields(nint pFiler) {
    return (int) dwgInFields(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler, false, false));
  }
  
  /// <summary>
  /// Writes fields through a DWG filer wrapper; errors are translated as in copyFrom.
  /// </summary>
  private void SwigDirectorMethoddwgOutFields(nint pFiler) {
    try {
      dwgOutFields(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }
  
  /// <summary>
  /// DXF field reading, same conversion as dwgInFields but with an OdDbDxfFiler wrapper.
  /// </summary>
  private int SwigDirectorMethoddxfInFields(nint pFiler) {
    return (int) dxfInFields(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
  }
  
  /// <summary>
  /// DXF field writing with an OdDbDxfFiler wrapper and the usual error translation.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields(nint pFiler) {
    try {
      dxfOutFields(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }
  
  /// <summary>
  /// R12 variant of dxfInFields; swigMethodTypes25 matches its single OdDbDxfFiler parameter.
  /// </summary>
  private int SwigDirectorMethoddxfInFields_R12(nint pFiler) {
    return (int) dxfInFields_R12(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
  }
  
  /// <summary>
  /// R12 variant of dxfOutFields, registered in slot 26.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields_R12(nint pFiler) {
    try {
      dxfOutFields_R12(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }
  
  /// <summary>
  /// Returns the merge style enum from the override as an int.
  /// </summary>
  private int SwigDirectorMethodmergeStyle() {
    return (int) mergeStyle();
  }
  
  /// <summary>
  /// The application name arrives already marshalled to a managed string; the returned result
  /// buffer goes back as its native handle.
  /// </summary>
  private nint SwigDirectorMethodxData([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string regappName) {
    return global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdResBuf.getCPtr(xData(regappName)).Handle;
  }
  
  /// <summary>
  /// Wraps the native result buffer pointer as an OdResBuf and passes it to setXData.
  /// </summary>
  private void SwigDirectorMethodsetXData(nint pRb) {
    try {
      setXData(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdResBuf>(pRb, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }
  
  /// <summary>
  /// Wraps two pointers, the undo filer as OdDbDwgFiler and the class object as OdRxClass, before
  /// calling applyPartialUndo.
  /// </summary>
  private void SwigDirectorMethodapplyPartialUndo(nint pUndoFiler, nint pClassObj) {
    try {
      applyPartialUndo(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pUndoFiler, false, false), global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClassObj, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }
  
  /// <summary>
  /// Wraps the raw reactor id as an OdDbObjectId before calling addPersistentReactor.
  /// </summary>
  private void SwigDirectorMethodaddPersistentReactor(nint objId) {
    try {
      addPersistentReactor(new global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objId, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }
  
  /// <summary>
  /// Mirror of addPersistentReactor, calling removePersistentReactor with the same id conversion.
  /// </summary>
  private void SwigDirectorMethodremovePersistentReactor(nint objId) {
    try {
      removePersistentReactor(new global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objId, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }
  
  /// <summary>
  /// Wraps the sub-object pointer and forwards it to recvPropagateModify.
  /// </summary>
  private void SwigDirectorMethodrecvPropagateModify(nint pSubObj) {
    try {
      recvPropagateModify(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pSubObj, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }
  
  /// <summary>
  /// No arguments; runs xmitPropagateModify with the usual error translation.
  /// </summary>
  private void SwigDirectorMethodxmitPropagateModify() {
    try {
      xmitPropagateModify();
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }
  
  /// <summary>
  /// The id mapping is passed to appendToOwner by reference, so the override may replace it. The
  /// packed idMap value is split into the current mapping pointer and a second pointer used for
  /// updates, and the finally block writes back a replaced mapping and frees the packed data
  /// whether the override returned or threw.
  /// </summary>
  private void SwigDirectorMethodappendToOwner(nint idPair, nint pOwnerObject, nint idMap) {
    global::System.IntPtr baseptr;
    nint c_ptr;
    // Splits idMap into baseptr, the mapping as it was on entry, and c_ptr, which
    // director_callUpdateFunction needs later to store a replacement.
    global::QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out baseptr, out c_ptr);
    // The mapping wrapper is built from baseptr, not from idMap itself, because idMap holds packed
    // data rather than the mapping.
    global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping arg2_ref_swigBase = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping>(baseptr, false, true);
    try {
      appendToOwner(new global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdPair(idPair, false), global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pOwnerObject, false, false), ref arg2_ref_swigBase);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    } finally {
      // Compares the handle after the call with the one on entry. Example: an override that only
      // reads the mapping leaves both equal and no update call is made; one that assigns a
      // different OdDbIdMapping makes them differ, and the new handle is passed on through c_ptr.
      nint tempArg2 = global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(arg2_ref_swigBase).Handle;
      if (baseptr != tempArg2) {
        global::QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(c_ptr, tempArg2);
      }
      // Runs on every path, including after a caught error, so the packed data is released exactly
      // once per call.
      global::QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
    }
  }
  
  /// <summary>
  /// Wraps both object pointers, the original and the new copy, and forwards them to copied; the
  /// notification callbacks that follow share this shape and differ only in the method called and
  /// the number of object pointers.
  /// </summary>
  private void SwigDirectorMethodcopied(nint pObject, nint pNewObject) {
    try {
      copied(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false), global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pNewObject, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }
  
  /// <summary>
  /// Erased notification with the erasing flag passed through, registered in slot 37.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_0(nint pObject, bool erasing) {
    try {
      erased(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false), erasing);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }
  
  /// <summary>
  /// Erased notification without the flag, registered in slot 38.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_1(nint pObject) {
    try {
      erased(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }
  
  /// <summary>
  /// Wraps the object pointer and forwards it to goodbye.
  /// </summary>
  private void SwigDirectorMethodgoodbye(nint pObject) {
    try {
      goodbye(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }
  
  /// <summary>
  /// Wraps the object pointer and forwards it to openedForModify.
  /// </summary>
  private void SwigDirectorMethodopenedForModify(nint pObject) {
    try {
      openedForModify(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }
  
  /// <summary>
  /// Wraps the object pointer and forwards it to modified.
  /// </summary>
  private void SwigDirectorMethodmodified(nint pObject) {
    try {
      modified(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }
  
  /// <summary>
  /// Takes two pointers, the object and its modified sub-object, and wraps each as OdDbObject.
  /// </summary>
  private void SwigDirectorMethodsubObjModified(nint pObject, nint pSubObj) {
    try {
      subObjModified(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false), global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pSubObj, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }
  
  /// <summary>
  /// Wraps the object pointer and forwards it to modifyUndone.
  /// </summary>
  private void SwigDirectorMethodmodifyUndone(nint pObject) {
    try {
      modifyUndone(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }
  
  /// <summary>
  /// Wraps the object pointer and forwards it to modifiedXData.
  /// </summary>
  private void SwigDirectorMethodmodifiedXData(nint pObject) {
    try {
      modifiedXData(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }
  
  /// <summary>
  /// Wraps the object pointer and forwards it to unappended.
  /// </summary>
  private void SwigDirectorMethodunappended(nint pObject) {
    try {
      unappended(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }
  
  /// <summary>
  /// Wraps the object pointer and forwards it to reappended.
  /// </summary>
  private void SwigDirectorMethodreappended(nint pObject) {
    try {
      reappended(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }
  
  /// <summary>
  /// Receives an object id rather than an object pointer, so it builds an OdDbObjectId wrapper
  /// instead of calling GetRXObject.
  /// </summary>
  private void SwigDirectorMethodobjectClosed(nint objectId) {
    try {
      objectClosed(new global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objectId, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }
  
  /// <summary>
  /// Wraps the object pointer and forwards it to modifiedGraphics.
  /// </summary>
  private void SwigDirectorMethodmodifiedGraphics(nint pObject) {
    try {
      modifiedGraphics(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }
  
  /// <summary>
  /// Same argument conversion as copyFrom, but the call goes to copyMeFrom and uses its own slot
  /// 49.
  /// </summary>
  private void SwigDirectorMethodcopyMeFrom(nint pSource) {
    try {
      copyMeFrom(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }
  
  /// <summary>
  /// Wraps the filer and returns the file format version enum as an int; the MaintReleaseVer
  /// parameter is given to the override as its out argument.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(nint pFiler, global::QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer) {
    return (int) getObjectSaveVersion(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler>(pFiler, false, false), out pMaintVer);
  }
  
  /// <summary>
  /// Filer-only overload; the version enum returned by the override goes back as an int.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(nint pFiler) {
    return (int) getObjectSaveVersion(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler>(pFiler, false, false));
  }
  
  /// <summary>
  /// Casts the version int to DwgVersion, wraps the replacement id, and returns the handle of the
  /// object the override produces for saving.
  /// </summary>
  private nint SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, nint replaceId, bool exchangeXData) {
    return global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(decomposeForSave((global::QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }
  
  /// <summary>
  /// Four-argument form: the format int becomes OdDb_SaveType and the version int becomes
  /// DwgVersion before the call.
  /// </summary>
  private nint SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, nint replaceId, bool exchangeXData) {
    return global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(decomposeForSave((global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType)format, (global::QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }
  
  /// <summary>
  /// Returns the native handle of the drawable the override reports.
  /// </summary>
  private nint SwigDirectorMethoddrawable() {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(drawable()).Handle;
  }
  
  /// <summary>
  /// Has a return value, so it uses the same lambda shape as the id callback: the field name and
  /// wrapped field go to setField, and the id it returns is sent back as a native handle.
  /// </summary>
  private nint SwigDirectorMethodsetField([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName, nint pField) {
    return new System.Func<nint>(() => { try { global::System.Runtime.InteropServices.HandleRef ret = global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(setField(fieldName, global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbField>(pField, false, false))); return ret.Handle; } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError(e); throw e; } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError(e); throw e; } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DbConstraints_Globals.throw_native_OdError(e); throw e; } catch (global::System.Exception e) { DbConstraints_Globals.throw_native_exception_string(e.ToString()); throw e; } } ) ();
  }
  
  /// <summary>
  /// Wraps the field id with true as its second argument, like setOwnerId, and returns the enum
  /// result as an int.
  /// </summary>
  private int SwigDirectorMethodremoveField__SWIG_0(nint fieldId) {
    return (int) removeField(new global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(fieldId, true));
  }
  
  /// <summary>
  /// Name-based overload; returns the handle of the removed field's id, using the lambda shape so
  /// every path yields a value or rethrows.
  /// </summary>
  private nint SwigDirectorMethodremoveField__SWIG_1([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName) {
    return new System.Func<nint>(() => { try { global::System.Runtime.InteropServices.HandleRef ret = global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(removeField(fieldName)); return ret.Handle; } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError(e); throw e; } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError(e); throw e; } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DbConstraints_Globals.throw_native_OdError(e); throw e; } catch (global::System.Exception e) { DbConstraints_Globals.throw_native_exception_string(e.ToString()); throw e; } } ) ();
  }
  
  /// <summary>
  /// Wraps the class pointer, calls saveAsClass, and returns the handle of the class it reports.
  /// </summary>
  private nint SwigDirectorMethodsaveAsClass(nint pClass) {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(saveAsClass(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClass, false, false))).Handle;
  }
  
  /// <summary>
  /// The class id pointer is passed on as a raw nint because the overload itself takes nint, as
  /// swigMethodTypes59 records.
  /// </summary>
  private int SwigDirectorMethodsubGetClassID(nint pClsid) {
    return (int) subGetClassID(pClsid);
  }
  
  /// <summary>
  /// Runs evaluateOverride with no arguments, translating any error through the usual handlers.
  /// </summary>
  private void SwigDirectorMethodevaluateOverride() {
    try {
      evaluateOverride();
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }
  
  /// <summary>
  /// Passes the flag through and returns the status enum as an int.
  /// </summary>
  private int SwigDirectorMethodremoveAllDependenciesOverride(bool alsoEraseThem) {
    return (int) removeAllDependenciesOverride(alsoEraseThem);
  }
  
  /// <summary>
  /// Wraps the dependency pointer as OdDbAssocDependency; the bool parameter is handed to the
  /// override as its out argument and the status returned is cast to int. The next five callbacks
  /// follow the same pattern with one or two dependencies.
  /// </summary>
  private int SwigDirectorMethodisOwnedDependencyOverride(nint pDependency, bool isOwnedDependency) {
    return (int) isOwnedDependencyOverride(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.DbConstraints.OdDbAssocDependency>(pDependency, false, false), out isOwnedDependency);
  }
  
  private int SwigDirectorMethodisExternalDependencyOverride(nint pDependency, bool isExternalDependency) {
    return (int) isExternalDependencyOverride(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.DbConstraints.OdDbAssocDependency>(pDependency, false, false), out isExternalDependency);
  }
  
  private int SwigDirectorMethodhasDependencyCachedValueOverride(nint pDependency, bool hasDepCachedValue) {
    return (int) hasDependencyCachedValueOverride(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.DbConstraints.OdDbAssocDependency>(pDependency, false, false), out hasDepCachedValue);
  }
  
  private int SwigDirectorMethodisRelevantDependencyChangeOverride(nint pDependency, bool isRelevantDepChange) {
    return (int) isRelevantDependencyChangeOverride(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.DbConstraints.OdDbAssocDependency>(pDependency, false, false), out isRelevantDepChange);
  }
  
  /// <summary>
  /// Wraps both dependency pointers before asking whether they refer to the same thing.
  /// </summary>
  private int SwigDirectorMethodareDependenciesOnTheSameThingOverride(nint pDependency1, nint pDependency2, bool areDependentOnSameThing) {
    return (int) areDependenciesOnTheSameThingOverride(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.DbConstraints.OdDbAssocDependency>(pDependency1, false, false), global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.DbConstraints.OdDbAssocDependency>(pDependency2, false, false), out areDependentOnSameThing);
  }
  
  private int SwigDirectorMethodareDependenciesEqualOverride(nint pDependency1, nint pDependency2, bool areEqual) {
    return (int) areDependenciesEqualOverride(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.DbConstraints.OdDbAssocDependency>(pDependency1, false, false), global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.DbConstraints.OdDbAssocDependency>(pDependency2, false, false), out areEqual);
  }
  
  /// <summary>
  /// Wraps the dependency and returns the status from evaluateDependencyOverride as an int.
  /// </summary>
  private int SwigDirectorMethodevaluateDependencyOverride(nint pDependency) {
    return (int) evaluateDependencyOverride(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.DbConstraints.OdDbAssocDependency>(pDependency, false, false));
  }
  
  /// <summary>
  /// Three wrappers: the dependency, the original object and its clone, all passed to
  /// dependentObjectClonedOverride.
  /// </summary>
  private int SwigDirectorMethoddependentObjectClonedOverride(nint pDependency, nint pDbObj, nint pNewObj) {
    return (int) dependentObjectClonedOverride(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.DbConstraints.OdDbAssocDependency>(pDependency, false, false), global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pDbObj, false, false), global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pNewObj, false, false));
  }
  
  /// <summary>
  /// Same mapping handling as appendToOwner, with the mapping in the first position. The return
  /// inside try computes the result first; the finally block then writes back a replaced mapping
  /// and frees the packed data before the value reaches the caller.
  /// </summary>
  private int SwigDirectorMethodaddMoreObjectsToDeepCloneOverride(nint idMap, nint additionalObjectsToClone) {
    global::System.IntPtr baseptr;
    nint c_ptr;
    global::QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out baseptr, out c_ptr);
    global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping arg0_ref_swigBase = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping>(baseptr, false, true);
    try {
      // Wraps the additional-objects array pointer as an OdDbObjectIdArray next to the
      // by-reference mapping.
      return (int) addMoreObjectsToDeepCloneOverride(ref arg0_ref_swigBase, new global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray(additionalObjectsToClone, false));
    } finally {
      nint tempArg0 = global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(arg0_ref_swigBase).Handle;
      if (baseptr != tempArg0) {
        global::QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(c_ptr, tempArg0);
      }
      global::QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
    }
  }
  
  /// <summary>
  /// Mapping-only variant of the same by-reference handling; the status result is computed inside
  /// try and returned after the finally block runs.
  /// </summary>
  private int SwigDirectorMethodpostProcessAfterDeepCloneOverride(nint idMap) {
    global::System.IntPtr baseptr;
    nint c_ptr;
    global::QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out baseptr, out c_ptr);
    global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping arg0_ref_swigBase = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping>(baseptr, false, true);
    try {
      return (int) postProcessAfterDeepCloneOverride(ref arg0_ref_swigBase);
    } finally {
      nint tempArg0 = global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(arg0_ref_swigBase).Handle;
      if (baseptr != tempArg0) {
        global::QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(c_ptr, tempArg0);
      }
      global::QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
    }
  }
  
  /// <summary>
  /// Cancel counterpart of postProcessAfterDeepCloneOverride, with identical mapping unpack,
  /// write-back and release steps.
  /// </summary>
  private int SwigDirectorMethodpostProcessAfterDeepCloneCancelOverride(nint idMap) {
    global::System.IntPtr baseptr;
    nint c_ptr;
    global::QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out baseptr, out c_ptr);
    global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping arg0_ref_swigBase = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping>(baseptr, false, true);
    try {
      return (int) postProcessAfterDeepCloneCancelOverride(ref arg0_ref_swigBase);
    } finally {
      nint tempArg0 = global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(arg0_ref_swigBase).Handle;
      if (baseptr != tempArg0) {
        global::QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(c_ptr, tempArg0);
      }
      global::QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
    }
  }
  
  /// <summary>
  /// Casts the previous status int to OdDbAssocStatus and wraps the owned dependency before the
  /// call.
  /// </summary>
  private int SwigDirectorMethodownedDependencyStatusChangedOverride(nint pOwnedDependency, int previousStatus) {
    return (int) ownedDependencyStatusChangedOverride(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.DbConstraints.OdDbAssocDependency>(pOwnedDependency, false, false), (global::QUALENIX.Drawings.DbConstraints.OdDbAssocStatus)previousStatus);
  }
  
  /// <summary>
  /// Wraps the other action as OdDbAssocAction; the bool parameter is handed to the override as its
  /// out argument.
  /// </summary>
  private int SwigDirectorMethodisEqualToOverride(nint pOtherAction, bool isEqual) {
    return (int) isEqualToOverride(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.DbConstraints.OdDbAssocAction>(pOtherAction, false, false), out isEqual);
  }
  
  /// <summary>
  /// The priority parameter is handed to evaluationPriorityOverride as its out argument, and the
  /// status result is cast to int.
  /// </summary>
  private int SwigDirectorMethodevaluationPriorityOverride(OdDbAssocEvaluationPriority priority) {
    return (int) evaluationPriorityOverride(out priority);
  }
  
  /// <summary>
  /// A zero callback pointer reaches the override as null rather than as a wrapper around address
  /// zero.
  /// </summary>
  private int SwigDirectorMethodgetDependentActionsToEvaluateOverride(nint pActionsToEvaluateCallback) {
    return (int) getDependentActionsToEvaluateOverride(pActionsToEvaluateCallback == global::System.IntPtr.Zero ? null : new global::QUALENIX.Drawings.DbConstraints.OdDbActionsToEvaluateCallback(pActionsToEvaluateCallback, false));
  }
  
  /// <summary>
  /// Wraps the transformation matrix pointer as OdGeMatrix3d before the call.
  /// </summary>
  private int SwigDirectorMethodtransformActionByOverride(nint arg0) {
    return (int) transformActionByOverride(new global::QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d(arg0, false));
  }
  
  /// <summary>
  /// Casts the drag status int to OdDb_DragStat and returns the override's status as an int.
  /// </summary>
  private int SwigDirectorMethoddragStatusOverride(int status) {
    return (int) dragStatusOverride((global::QUALENIX.Kernel.TD_RootIntegrated.OdDb_DragStat)status);
  }
  
  /// <summary>
  /// Wraps the id with true as its second argument and casts the version int to DwgVersion; the
  /// result array goes back as a native handle.
  /// </summary>
  private nint SwigDirectorMethodcompareWith__SWIG_0(nint bodyIDToCompare, int filerVersion) {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdStringArray.getCPtr(compareWith(new global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(bodyIDToCompare, true), (global::QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)filerVersion)).Handle;
  }
  
  /// <summary>
  /// Id-only overload of compareWith, returning the handle of the string array.
  /// </summary>
  private nint SwigDirectorMethodcompareWith__SWIG_1(nint bodyIDToCompare) {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdStringArray.getCPtr(compareWith(new global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(bodyIDToCompare, true))).Handle;
  }
  
  /// <summary>
  /// The status parameter is handed to auditAssociativeDataOverride as its out argument; errors are
  /// translated as in the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodauditAssociativeDataOverride(OdDbAssocStatus parentActionHandling) {
    try {
      auditAssociativeDataOverride(out parentActionHandling);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }
  
  /// <summary>
  /// Wraps two array pointers, step ids and persistent subentity ids, as their TD_3DSolidHistory
  /// array types.
  /// </summary>
  private void SwigDirectorMethodcollectPersSubentNamingDataOverride(nint stepIds, nint persSubentIds) {
    try {
      collectPersSubentNamingDataOverride(new global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersStepIdArray(stepIds, false), new global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersSubentIdArray(persSubentIds, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }
  
  /// <summary>
  /// Null check as in audit: a zero cloner pointer reaches the override as null.
  /// </summary>
  private void SwigDirectorMethodclonePersSubentNamingDataOverride(nint apsmc) {
    try {
      clonePersSubentNamingDataOverride(apsmc == global::System.IntPtr.Zero ? null : new global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbAssocPersSubentManagerCloner(apsmc, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }
  
  private readonly object locker = new object();

  /// <summary>
  /// Exact parameter lists used by SwigDerivedClassHasMethod to pick one overload per slot. Static,
  /// so all instances share them, and they are initialised before any constructor runs.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty array matches only the parameterless overload, so isA is found even if other isA
  /// overloads with parameters exist.
  /// </summary>
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_OpenMode) };
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(bool) };
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  /// <summary>
  /// Arrays 15, 16 and 17 differ only in length, which is what separates the three subSwapIdWith
  /// overloads.
  /// </summary>
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(bool), typeof(bool) };
  private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(bool) };
  private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo) };
  private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
  private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
  private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler) };
  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler) };
  private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
  private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
  private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
  private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
  private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes29 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdResBuf) };
  private static global::System.Type[] swigMethodTypes30 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static global::System.Type[] swigMethodTypes31 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  private static global::System.Type[] swigMethodTypes32 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  private static global::System.Type[] swigMethodTypes33 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static global::System.Type[] swigMethodTypes34 = new global::System.Type[] {  };
  /// <summary>
  /// MakeByRefType matches a ref or out parameter; a plain typeof here would not match the
  /// appendToOwner overload that takes the mapping by reference.
  /// </summary>
  private static global::System.Type[] swigMethodTypes35 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdPair), typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping).MakeByRefType() };
  private static global::System.Type[] swigMethodTypes36 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static global::System.Type[] swigMethodTypes37 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(bool) };
  private static global::System.Type[] swigMethodTypes38 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static global::System.Type[] swigMethodTypes39 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static global::System.Type[] swigMethodTypes40 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static global::System.Type[] swigMethodTypes41 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static global::System.Type[] swigMethodTypes42 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static global::System.Type[] swigMethodTypes43 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static global::System.Type[] swigMethodTypes44 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static global::System.Type[] swigMethodTypes45 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static global::System.Type[] swigMethodTypes46 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static global::System.Type[] swigMethodTypes47 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  private static global::System.Type[] swigMethodTypes48 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static global::System.Type[] swigMethodTypes49 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  /// <summary>
  /// The by-ref MaintReleaseVer marks the out parameter of this getObjectSaveVersion overload.
  /// </summary>
  private static global::System.Type[] swigMethodTypes50 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer).MakeByRefType() };
  private static global::System.Type[] swigMethodTypes51 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler) };
  private static global::System.Type[] swigMethodTypes52 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(bool).MakeByRefType() };
  private static global::System.Type[] swigMethodTypes53 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(bool).MakeByRefType() };
  private static global::System.Type[] swigMethodTypes54 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes55 = new global::System.Type[] { typeof(string), typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbField) };
  private static global::System.Type[] swigMethodTypes56 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  private static global::System.Type[] swigMethodTypes57 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes58 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// Matches an overload whose parameter is a raw nint, as subGetClassID takes.
  /// </summary>
  private static global::System.Type[] swigMethodTypes59 = new global::System.Type[] { typeof(nint) };
  private static global::System.Type[] swigMethodTypes60 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes61 = new global::System.Type[] { typeof(bool) };
  private static global::System.Type[] swigMethodTypes62 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.DbConstraints.OdDbAssocDependency), typeof(bool).MakeByRefType() };
  private static global::System.Type[] swigMethodTypes63 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.DbConstraints.OdDbAssocDependency), typeof(bool).MakeByRefType() };
  private static global::System.Type[] swigMethodTypes64 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.DbConstraints.OdDbAssocDependency), typeof(bool).MakeByRefType() };
  private static global::System.Type[] swigMethodTypes65 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.DbConstraints.OdDbAssocDependency), typeof(bool).MakeByRefType() };
  private static global::System.Type[] swigMethodTypes66 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.DbConstraints.OdDbAssocDependency), typeof(global::QUALENIX.Drawings.DbConstraints.OdDbAssocDependency), typeof(bool).MakeByRefType() };
  private static global::System.Type[] swigMethodTypes67 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.DbConstraints.OdDbAssocDependency), typeof(global::QUALENIX.Drawings.DbConstraints.OdDbAssocDependency), typeof(bool).MakeByRefType() };
  private static global::System.Type[] swigMethodTypes68 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.DbConstraints.OdDbAssocDependency) };
  private static global::System.Type[] swigMethodTypes69 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.DbConstraints.OdDbAssocDependency), typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static global::System.Type[] swigMethodTypes70 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping).MakeByRefType(), typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray) };
  private static global::System.Type[] swigMethodTypes71 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping).MakeByRefType() };
  private static global::System.Type[] swigMethodTypes72 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping).MakeByRefType() };
  private static global::System.Type[] swigMethodTypes73 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.DbConstraints.OdDbAssocDependency), typeof(global::QUALENIX.Drawings.DbConstraints.OdDbAssocStatus) };
  private static global::System.Type[] swigMethodTypes74 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.DbConstraints.OdDbAssocAction), typeof(bool).MakeByRefType() };
  /// <summary>
  /// The by-ref priority type matches the out parameter of evaluationPriorityOverride.
  /// </summary>
  private static global::System.Type[] swigMethodTypes75 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.DbConstraints.OdDbAssocEvaluationPriority).MakeByRefType() };
  private static global::System.Type[] swigMethodTypes76 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.DbConstraints.OdDbActionsToEvaluateCallback) };
  private static global::System.Type[] swigMethodTypes77 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d) };
  private static global::System.Type[] swigMethodTypes78 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdDb_DragStat) };
  private static global::System.Type[] swigMethodTypes79 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.DwgVersion) };
  private static global::System.Type[] swigMethodTypes80 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  private static global::System.Type[] swigMethodTypes81 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.DbConstraints.OdDbAssocStatus).MakeByRefType() };
  /// <summary>
  /// Element types from TD_3DSolidHistory, matching the two array parameters of
  /// collectPersSubentNamingDataOverride.
  /// </summary>
  private static global::System.Type[] swigMethodTypes82 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersStepIdArray), typeof(global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersSubentIdArray) };
  private static global::System.Type[] swigMethodTypes83 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbAssocPersSubentManagerCloner) };
}

}
