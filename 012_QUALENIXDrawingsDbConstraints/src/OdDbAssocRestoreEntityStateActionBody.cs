/*
 * Wraps a native associative action body so managed code can create one, look up its runtime
 * class, run its evaluation and subclass it to override native virtual methods. Each instance
 * keeps a HandleRef to the native object and passes it to DbConstraints_GlobalsPINVOKE entry
 * points; after most such calls, a pending native error is rethrown as a managed exception. The
 * public constructors call SwigDirectorConnect, which uses reflection to find the virtuals the
 * runtime type overrides, binds one delegate per override and hands the whole table to the native
 * object. Native calls to those virtuals then arrive in private SwigDirectorMethod adapters, which
 * wrap raw pointers into managed objects, call the virtual method and turn the result back into a
 * pointer or an int. Every void adapter, plus three that return pointers, passes exceptions to the
 * native side instead of letting them leave the callback.
 */
namespace QUALENIX.Drawings.DbConstraints {
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Drawings.TD_DbCoreIntegrated;
using QUALENIX.Drawings.TD_3DSolidHistory;

using System;
using System.Runtime.InteropServices;

/// <summary>
/// A subclass may override any virtual named in SwigDirectorConnect. The override is reached from
/// native code only if the object was built through one of the public constructors, because only
/// they register the callback table. Methods from the base classes that are not overridden keep
/// their native behaviour.
/// </summary>
public class OdDbAssocRestoreEntityStateActionBody : OdDbAssocActionBody {
  /// <summary>
  /// Pointer to the native object as seen through this class. The HandleRef pairs it with this
  /// wrapper, which keeps the wrapper reachable for the duration of each P/Invoke call that
  /// receives it. Dispose replaces it with a zero handle, and getCPtr hands that zero handle to
  /// later callers.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Adopts an existing native object. The base class receives the pointer after it passes through
  /// the upcast entry point, because a base-class view of a native object may sit at a different
  /// address, while swigCPtr keeps the pointer exactly as given. cMemoryOwn decides whether Dispose
  /// deletes the native object; both public constructors pass true. This constructor registers no
  /// director callbacks by itself.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbAssocRestoreEntityStateActionBody(IntPtr cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbAssocRestoreEntityStateActionBody_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives native calls the pointer for obj. A null wrapper yields a zero handle instead of
  /// throwing, so the native side receives a null pointer.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbAssocRestoreEntityStateActionBody obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object at most once. The owning flag is cleared before the delete call and
  /// the handle is zeroed afterwards, so a second Dispose finds a zero handle and only forwards to
  /// the base class. The lock on this is re-entrant for the same thread, so a nested call during
  /// the delete also skips a second delete, because the flag is already false. A wrapper that does
  /// not own its native memory only drops the handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the native delete, so any path that reaches Dispose again before the
          // handle is zeroed cannot delete the same native object twice.
          swigCMemOwn = false;
          DbConstraints_GlobalsPINVOKE.delete_OdDbAssocRestoreEntityStateActionBody(swigCPtr);
        }
        // Zeroed whether or not this wrapper owned the memory, so later getCPtr calls pass a null
        // pointer instead of an address that may have been freed.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs inside the same lock and after this class has given up its own pointer, so the base
      // class handles its upcast view last.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks the native side to cast pObj to this class and wraps whatever pointer it returns. A null
  /// pObj is passed on as the handle that OdRxObject.getCPtr produces for it. An error recorded by
  /// the native cast is thrown by the pending check before any result is returned.
  /// </summary>
  public static OdDbAssocRestoreEntityStateActionBody cast(OdRxObject pObj) {
    OdDbAssocRestoreEntityStateActionBody ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocRestoreEntityStateActionBody>(DbConstraints_GlobalsPINVOKE.OdDbAssocRestoreEntityStateActionBody_cast(OdRxObject.getCPtr(pObj)), true, true);
    // Native code cannot throw straight into this managed frame. An error it records during the
    // call is picked up here once the call has returned, and Retrieve supplies the exception to
    // throw. The same check follows the native calls in desc, isA, queryX, createObject, both
    // public constructors, evaluateOverride and getRealClassName.
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Declared new, not override, because static members cannot be virtual. It hides the base
  /// class's static desc, so callers get this class's descriptor only when they call it through
  /// this type's name.
  /// </summary>
  public new static OdRxClass desc() {
    OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(DbConstraints_GlobalsPINVOKE.OdDbAssocRestoreEntityStateActionBody_desc(), false, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a subclass overrides isA, the SwigExplicit entry point is chosen. It runs this class's
  /// own native implementation without virtual dispatch, so base.isA() called inside the override
  /// does not go back through the director into the override and recurse. Without an override, the
  /// ordinary virtual entry point is used. The reflection check runs again on every call.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DbConstraints_GlobalsPINVOKE.OdDbAssocRestoreEntityStateActionBody_isASwigExplicitOdDbAssocRestoreEntityStateActionBody(swigCPtr) : DbConstraints_GlobalsPINVOKE.OdDbAssocRestoreEntityStateActionBody_isA(swigCPtr)), false, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same choice as isA, driven by the queryX(OdRxClass) signature in swigMethodTypes0. The
  /// protocol class reaches the native side as its handle, and the returned object is wrapped
  /// before the pending-error check.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DbConstraints_GlobalsPINVOKE.OdDbAssocRestoreEntityStateActionBody_queryXSwigExplicitOdDbAssocRestoreEntityStateActionBody(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DbConstraints_GlobalsPINVOKE.OdDbAssocRestoreEntityStateActionBody_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Gets a new native instance from the native factory entry point and wraps it. Unlike the public
  /// constructors, it does not call SwigDirectorConnect itself.
  /// </summary>
  public static OdDbAssocRestoreEntityStateActionBody createObject() {
    OdDbAssocRestoreEntityStateActionBody ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocRestoreEntityStateActionBody>(DbConstraints_GlobalsPINVOKE.OdDbAssocRestoreEntityStateActionBody_createObject(), true, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates the native object through the constructor that takes createImpObj; the chained IntPtr
  /// constructor sets swigCPtr and takes ownership. The pending check comes first, so a failed
  /// native construction throws before any delegate is built. SwigDirectorConnect must run after
  /// the chained constructor, because it sends the callback table to the native object that
  /// swigCPtr points to.
  /// </summary>
  public OdDbAssocRestoreEntityStateActionBody(bool createImpObj) : this(DbConstraints_GlobalsPINVOKE.new_OdDbAssocRestoreEntityStateActionBody__SWIG_0(createImpObj), true) {
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Binds delegates only for the virtuals that this object's runtime type overrides; all other
    // slots stay null.
    SwigDirectorConnect();
    // Called only after SwigDirectorConnect has filled the delegate fields, so DelegateHolder
    // receives this object with its callback table already in place.
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager mem_man = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    mem_man.GetCurrentTransaction();
  }

  /// <summary>
  /// Same sequence as the createImpObj overload, but through the parameterless native constructor.
  /// </summary>
  public OdDbAssocRestoreEntityStateActionBody() : this(DbConstraints_GlobalsPINVOKE.new_OdDbAssocRestoreEntityStateActionBody__SWIG_1(), true) {
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager mem_man = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    mem_man.GetCurrentTransaction();
  }

  /// <summary>
  /// Runs the action body's evaluation on the native object. As with isA, a subclass override makes
  /// the call use the SwigExplicit entry point, so base.evaluateOverride() from inside the override
  /// reaches the native implementation instead of bouncing back through slot 60 into the override.
  /// </summary>
  public override void evaluateOverride() {
    if (SwigDerivedClassHasMethod("evaluateOverride", swigMethodTypes60)) DbConstraints_GlobalsPINVOKE.OdDbAssocRestoreEntityStateActionBody_evaluateOverrideSwigExplicitOdDbAssocRestoreEntityStateActionBody(swigCPtr); else DbConstraints_GlobalsPINVOKE.OdDbAssocRestoreEntityStateActionBody_evaluateOverride(swigCPtr);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a raw native pointer, not a wrapper, and returns the class name that the native side
  /// reports for the object at that address. Because it is static and protected, subclasses can
  /// call it without an instance.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DbConstraints_GlobalsPINVOKE.OdDbAssocRestoreEntityStateActionBody_getRealClassName(ptr);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds the director callback table. For each of the 84 overridable virtuals, it checks by name
  /// and exact parameter types whether the runtime type overrides it, and only then binds a
  /// delegate to the matching adapter. The finished table goes to the native side in one positional
  /// call, so delegate field n, swigMethodTypes n, adapter n and native slot n must stay aligned.
  /// Adding or reordering a slot in one of these places alone would send native calls to the wrong
  /// method.
  /// </summary>
  private void SwigDirectorConnect() {
    // Slot 0: swigMethodTypes0 lists a single OdRxClass parameter, so GetMethod selects
    // queryX(OdRxClass) and no other overload of that name.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbAssocRestoreEntityStateActionBody_0(SwigDirectorMethodqueryX);
    // Slot 1 uses an empty type array, so only the parameterless isA counts. The public isA
    // wrapper above checks the same pair to pick its entry point.
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbAssocRestoreEntityStateActionBody_1(SwigDirectorMethodisA);
    // Slot 2: copyFrom with one OdRxObject parameter. An override changes what the native side
    // does when it copies into this object.
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbAssocRestoreEntityStateActionBody_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbAssocRestoreEntityStateActionBody_3(SwigDirectorMethoddrawableType);
    // Slots 3 to 9 cover drawable-related virtuals. Several of their adapters call through an
    // OdGiDrawable-typed reference.
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbAssocRestoreEntityStateActionBody_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbAssocRestoreEntityStateActionBody_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbAssocRestoreEntityStateActionBody_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbAssocRestoreEntityStateActionBody_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbAssocRestoreEntityStateActionBody_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbAssocRestoreEntityStateActionBody_9(SwigDirectorMethodsubRegenSupportFlags);
    // Slot 10: setOwnerId(OdDbObjectId). Its adapter wraps the incoming id differently from most
    // other id parameters; see SwigDirectorMethodsetOwnerId.
    if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbAssocRestoreEntityStateActionBody_10(SwigDirectorMethodsetOwnerId);
    if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbAssocRestoreEntityStateActionBody_11(SwigDirectorMethodsubOpen);
    if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbAssocRestoreEntityStateActionBody_12(SwigDirectorMethodsubClose);
    if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbAssocRestoreEntityStateActionBody_13(SwigDirectorMethodsubErase);
    if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDbAssocRestoreEntityStateActionBody_14(SwigDirectorMethodsubHandOverTo);
    // Slots 15 to 17 share the name subSwapIdWith. Their type arrays, with three, two and one
    // parameters, keep the overloads apart, and each overload gets its own adapter and delegate
    // type.
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDbAssocRestoreEntityStateActionBody_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDbAssocRestoreEntityStateActionBody_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDbAssocRestoreEntityStateActionBody_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
    // Slot 18: audit(OdDbAuditInfo). Its adapter may pass null to the override; see
    // SwigDirectorMethodaudit.
    if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDbAssocRestoreEntityStateActionBody_18(SwigDirectorMethodaudit);
    // Slots 19 to 26 are the DXF and DWG filing virtuals. The read variants return a status and
    // the write variants return nothing, which is why their delegate types alternate between int
    // and void.
    if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDbAssocRestoreEntityStateActionBody_19(SwigDirectorMethoddxfIn);
    if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDbAssocRestoreEntityStateActionBody_20(SwigDirectorMethoddxfOut);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDbAssocRestoreEntityStateActionBody_21(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDbAssocRestoreEntityStateActionBody_22(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDbAssocRestoreEntityStateActionBody_23(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDbAssocRestoreEntityStateActionBody_24(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDbAssocRestoreEntityStateActionBody_25(SwigDirectorMethoddxfInFields_R12);
    if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDbAssocRestoreEntityStateActionBody_26(SwigDirectorMethoddxfOutFields_R12);
    if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDbAssocRestoreEntityStateActionBody_27(SwigDirectorMethodmergeStyle);
    // Slot 28: xData(string). The string parameter needs the LPWStr marshalling declared on both
    // the adapter and delegate type 28.
    if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDbAssocRestoreEntityStateActionBody_28(SwigDirectorMethodxData);
    if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDbAssocRestoreEntityStateActionBody_29(SwigDirectorMethodsetXData);
    if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdDbAssocRestoreEntityStateActionBody_30(SwigDirectorMethodapplyPartialUndo);
    if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdDbAssocRestoreEntityStateActionBody_31(SwigDirectorMethodaddPersistentReactor);
    if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateOdDbAssocRestoreEntityStateActionBody_32(SwigDirectorMethodremovePersistentReactor);
    if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateOdDbAssocRestoreEntityStateActionBody_33(SwigDirectorMethodrecvPropagateModify);
    if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateOdDbAssocRestoreEntityStateActionBody_34(SwigDirectorMethodxmitPropagateModify);
    // Slot 35: appendToOwner with a ref OdDbIdMapping, matched through MakeByRefType in
    // swigMethodTypes35. Without the ByRef type the lookup would not find the override.
    if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateOdDbAssocRestoreEntityStateActionBody_35(SwigDirectorMethodappendToOwner);
    if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateOdDbAssocRestoreEntityStateActionBody_36(SwigDirectorMethodcopied);
    // Slots 37 and 38 are the two erased overloads, with and without the erasing flag.
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateOdDbAssocRestoreEntityStateActionBody_37(SwigDirectorMethoderased__SWIG_0);
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
      swigDelegate38 = new SwigDelegateOdDbAssocRestoreEntityStateActionBody_38(SwigDirectorMethoderased__SWIG_1);
    if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
      swigDelegate39 = new SwigDelegateOdDbAssocRestoreEntityStateActionBody_39(SwigDirectorMethodgoodbye);
    if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
      swigDelegate40 = new SwigDelegateOdDbAssocRestoreEntityStateActionBody_40(SwigDirectorMethodopenedForModify);
    if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
      swigDelegate41 = new SwigDelegateOdDbAssocRestoreEntityStateActionBody_41(SwigDirectorMethodmodified);
    if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
      swigDelegate42 = new SwigDelegateOdDbAssocRestoreEntityStateActionBody_42(SwigDirectorMethodsubObjModified);
    if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
      swigDelegate43 = new SwigDelegateOdDbAssocRestoreEntityStateActionBody_43(SwigDirectorMethodmodifyUndone);
    if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
      swigDelegate44 = new SwigDelegateOdDbAssocRestoreEntityStateActionBody_44(SwigDirectorMethodmodifiedXData);
    if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
      swigDelegate45 = new SwigDelegateOdDbAssocRestoreEntityStateActionBody_45(SwigDirectorMethodunappended);
    if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
      swigDelegate46 = new SwigDelegateOdDbAssocRestoreEntityStateActionBody_46(SwigDirectorMethodreappended);
    if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
      swigDelegate47 = new SwigDelegateOdDbAssocRestoreEntityStateActionBody_47(SwigDirectorMethodobjectClosed);
    if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
      swigDelegate48 = new SwigDelegateOdDbAssocRestoreEntityStateActionBody_48(SwigDirectorMethodmodifiedGraphics);
    if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
      swigDelegate49 = new SwigDelegateOdDbAssocRestoreEntityStateActionBody_49(SwigDirectorMethodcopyMeFrom);
    // Slots 50 and 51 are the getObjectSaveVersion overloads; only slot 50 has the out
    // MaintReleaseVer parameter.
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
      swigDelegate50 = new SwigDelegateOdDbAssocRestoreEntityStateActionBody_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
      swigDelegate51 = new SwigDelegateOdDbAssocRestoreEntityStateActionBody_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
    // Slots 52 and 53 are the decomposeForSave overloads; slot 53 also takes a save format.
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
      swigDelegate52 = new SwigDelegateOdDbAssocRestoreEntityStateActionBody_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
      swigDelegate53 = new SwigDelegateOdDbAssocRestoreEntityStateActionBody_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
    if (SwigDerivedClassHasMethod("drawable", swigMethodTypes54))
      swigDelegate54 = new SwigDelegateOdDbAssocRestoreEntityStateActionBody_54(SwigDirectorMethoddrawable);
    if (SwigDerivedClassHasMethod("setField", swigMethodTypes55))
      swigDelegate55 = new SwigDelegateOdDbAssocRestoreEntityStateActionBody_55(SwigDirectorMethodsetField);
    // Slots 56 and 57 are the removeField overloads: one keyed by object id, returning a status,
    // and one keyed by field name, returning an id.
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes56))
      swigDelegate56 = new SwigDelegateOdDbAssocRestoreEntityStateActionBody_56(SwigDirectorMethodremoveField__SWIG_0);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
      swigDelegate57 = new SwigDelegateOdDbAssocRestoreEntityStateActionBody_57(SwigDirectorMethodremoveField__SWIG_1);
    if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes58))
      swigDelegate58 = new SwigDelegateOdDbAssocRestoreEntityStateActionBody_58(SwigDirectorMethodsaveAsClass);
    if (SwigDerivedClassHasMethod("subGetClassID", swigMethodTypes59))
      swigDelegate59 = new SwigDelegateOdDbAssocRestoreEntityStateActionBody_59(SwigDirectorMethodsubGetClassID);
    // Slot 60 is the same check that the public evaluateOverride uses to choose between its two
    // entry points.
    if (SwigDerivedClassHasMethod("evaluateOverride", swigMethodTypes60))
      swigDelegate60 = new SwigDelegateOdDbAssocRestoreEntityStateActionBody_60(SwigDirectorMethodevaluateOverride);
    // Slots 61 to 78 are the associative-action overrides. Many of them report results through out
    // parameters, which the type arrays list as ByRef.
    if (SwigDerivedClassHasMethod("removeAllDependenciesOverride", swigMethodTypes61))
      swigDelegate61 = new SwigDelegateOdDbAssocRestoreEntityStateActionBody_61(SwigDirectorMethodremoveAllDependenciesOverride);
    if (SwigDerivedClassHasMethod("isOwnedDependencyOverride", swigMethodTypes62))
      swigDelegate62 = new SwigDelegateOdDbAssocRestoreEntityStateActionBody_62(SwigDirectorMethodisOwnedDependencyOverride);
    if (SwigDerivedClassHasMethod("isExternalDependencyOverride", swigMethodTypes63))
      swigDelegate63 = new SwigDelegateOdDbAssocRestoreEntityStateActionBody_63(SwigDirectorMethodisExternalDependencyOverride);
    if (SwigDerivedClassHasMethod("hasDependencyCachedValueOverride", swigMethodTypes64))
      swigDelegate64 = new SwigDelegateOdDbAssocRestoreEntityStateActionBody_64(SwigDirectorMethodhasDependencyCachedValueOverride);
    if (SwigDerivedClassHasMethod("isRelevantDependencyChangeOverride", swigMethodTypes65))
      swigDelegate65 = new SwigDelegateOdDbAssocRestoreEntityStateActionBody_65(SwigDirectorMethodisRelevantDependencyChangeOverride);
    if (SwigDerivedClassHasMethod("areDependenciesOnTheSameThingOverride", swigMethodTypes66))
      swigDelegate66 = new SwigDelegateOdDbAssocRestoreEntityStateActionBody_66(SwigDirectorMethodareDependenciesOnTheSameThingOverride);
    if (SwigDerivedClassHasMethod("areDependenciesEqualOverride", swigMethodTypes67))
      swigDelegate67 = new SwigDelegateOdDbAssocRestoreEntityStateActionBody_67(SwigDirectorMethodareDependenciesEqualOverride);
    if (SwigDerivedClassHasMethod("evaluateDependencyOverride", swigMethodTypes68))
      swigDelegate68 = new SwigDelegateOdDbAssocRestoreEntityStateActionBody_68(SwigDirectorMethodevaluateDependencyOverride);
    if (SwigDerivedClassHasMethod("dependentObjectClonedOverride", swigMethodTypes69))
      swigDelegate69 = new SwigDelegateOdDbAssocRestoreEntityStateActionBody_69(SwigDirectorMethoddependentObjectClonedOverride);
    if (SwigDerivedClassHasMethod("addMoreObjectsToDeepCloneOverride", swigMethodTypes70))
      swigDelegate70 = new SwigDelegateOdDbAssocRestoreEntityStateActionBody_70(SwigDirectorMethodaddMoreObjectsToDeepCloneOverride);
    if (SwigDerivedClassHasMethod("postProcessAfterDeepCloneOverride", swigMethodTypes71))
      swigDelegate71 = new SwigDelegateOdDbAssocRestoreEntityStateActionBody_71(SwigDirectorMethodpostProcessAfterDeepCloneOverride);
    if (SwigDerivedClassHasMethod("postProcessAfterDeepCloneCancelOverride", swigMethodTypes72))
      swigDelegate72 = new SwigDelegateOdDbAssocRestoreEntityStateActionBody_72(SwigDirectorMethodpostProcessAfterDeepCloneCancelOverride);
    if (SwigDerivedClassHasMethod("ownedDependencyStatusChangedOverride", swigMethodTypes73))
      swigDelegate73 = new SwigDelegateOdDbAssocRestoreEntityStateActionBody_73(SwigDirectorMethodownedDependencyStatusChangedOverride);
    if (SwigDerivedClassHasMethod("isEqualToOverride", swigMethodTypes74))
      swigDelegate74 = new SwigDelegateOdDbAssocRestoreEntityStateActionBody_74(SwigDirectorMethodisEqualToOverride);
    if (SwigDerivedClassHasMethod("evaluationPriorityOverride", swigMethodTypes75))
      swigDelegate75 = new SwigDelegateOdDbAssocRestoreEntityStateActionBody_75(SwigDirectorMethodevaluationPriorityOverride);
    if (SwigDerivedClassHasMethod("getDependentActionsToEvaluateOverride", swigMethodTypes76))
      swigDelegate76 = new SwigDelegateOdDbAssocRestoreEntityStateActionBody_76(SwigDirectorMethodgetDependentActionsToEvaluateOverride);
    if (SwigDerivedClassHasMethod("transformActionByOverride", swigMethodTypes77))
      swigDelegate77 = new SwigDelegateOdDbAssocRestoreEntityStateActionBody_77(SwigDirectorMethodtransformActionByOverride);
    if (SwigDerivedClassHasMethod("dragStatusOverride", swigMethodTypes78))
      swigDelegate78 = new SwigDelegateOdDbAssocRestoreEntityStateActionBody_78(SwigDirectorMethoddragStatusOverride);
    // Slots 79 and 80 are the compareWith overloads, with and without a filer version.
    if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes79))
      swigDelegate79 = new SwigDelegateOdDbAssocRestoreEntityStateActionBody_79(SwigDirectorMethodcompareWith__SWIG_0);
    if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes80))
      swigDelegate80 = new SwigDelegateOdDbAssocRestoreEntityStateActionBody_80(SwigDirectorMethodcompareWith__SWIG_1);
    if (SwigDerivedClassHasMethod("auditAssociativeDataOverride", swigMethodTypes81))
      swigDelegate81 = new SwigDelegateOdDbAssocRestoreEntityStateActionBody_81(SwigDirectorMethodauditAssociativeDataOverride);
    if (SwigDerivedClassHasMethod("collectPersSubentNamingDataOverride", swigMethodTypes82))
      swigDelegate82 = new SwigDelegateOdDbAssocRestoreEntityStateActionBody_82(SwigDirectorMethodcollectPersSubentNamingDataOverride);
    if (SwigDerivedClassHasMethod("clonePersSubentNamingDataOverride", swigMethodTypes83))
      swigDelegate83 = new SwigDelegateOdDbAssocRestoreEntityStateActionBody_83(SwigDirectorMethodclonePersSubentNamingDataOverride);
    // The delegate fields themselves are passed, not locals, so the managed references outlive
    // this call. Function pointers that native code keeps for a delegate stay valid only while
    // that delegate is reachable, and the fields keep each one reachable for as long as this
    // wrapper is.
    DbConstraints_GlobalsPINVOKE.OdDbAssocRestoreEntityStateActionBody_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61, swigDelegate62, swigDelegate63, swigDelegate64, swigDelegate65, swigDelegate66, swigDelegate67, swigDelegate68, swigDelegate69, swigDelegate70, swigDelegate71, swigDelegate72, swigDelegate73, swigDelegate74, swigDelegate75, swigDelegate76, swigDelegate77, swigDelegate78, swigDelegate79, swigDelegate80, swigDelegate81, swigDelegate82, swigDelegate83);
  }

  /// <summary>
  /// Looks up methodName with exactly the given parameter types on the runtime type, public or
  /// non-public instance, and reports whether the method found is declared in a strict subclass of
  /// this class. IsSubclassOf is false for the type itself, so methods declared here or in a base
  /// class count as not overridden. Example: in class MyBody :
  /// OdDbAssocRestoreEntityStateActionBody overriding evaluateOverride(), a lookup with the empty
  /// swigMethodTypes60 finds MyBody.evaluateOverride and returns true; on a plain instance it finds
  /// this class's declaration and returns false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // methodInfo is dereferenced directly, so each name and type array passed in must describe a
    // method that exists on the type.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbAssocRestoreEntityStateActionBody));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Adapter for slot 0. It wraps the incoming class pointer, calls the virtual queryX, which
  /// reaches the subclass override, and returns the raw handle of whatever object comes back.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Adapter for slot 1. It returns the native handle of the class descriptor that the override
  /// reports.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Pattern shared by the void adapters: wrap each native argument, call the virtual method, and
  /// route any exception to the native side. OdEdEmptyInput, OdEdOtherInput and OdError each go to
  /// throw_native_OdError. The last clause catches whatever the earlier ones did not and reports it
  /// through throw_native_exception_string.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      // Only the text from ToString, meaning type name, message and stack trace, reaches the
      // native side; the exception object and its type do not.
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The enum result crosses the boundary as its underlying int value. The call goes through an
  /// OdGiDrawable-typed reference to this object.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((OdGiDrawable)this).drawableType();
  }

  /// <summary>
  /// Returns the persistence flag from the override unchanged, again through the OdGiDrawable-typed
  /// reference.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// The body sits in an immediately invoked Func so that each catch can report the error and then
  /// rethrow it. The rethrow gives every path through the lambda an outcome, which C# requires for
  /// a body that returns a value. On success, the native handle of the returned id stub is passed
  /// back.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return (new System.Func<IntPtr>(() => {
        try {
          HandleRef ret = OdDbStub.getCPtr(((OdGiDrawable)this).id());
          return ret.Handle;
        } catch (OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError(e); throw e;
        } catch (OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError(e); throw e;
        } catch (OdError e) { DbConstraints_Globals.throw_native_OdError(e); throw e;
        } catch (System.Exception e) { DbConstraints_Globals.throw_native_exception_string(e.ToString()); throw e;
        }
      }))();
  }

  /// <summary>
  /// Wraps the incoming graphics cache node pointer and passes it to the override, catching
  /// exceptions like the other void adapters.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pNode) {
    try {
      ((OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdGsCache>(pNode, false, false));
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the native handle of the cache node that the override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport draw pointer and returns the override's flags unchanged as a uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Parameterless flag query; the value from the override passes through as a uint.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// The incoming id pointer is wrapped with true as the second argument, as in removeField__SWIG_0
  /// and both compareWith adapters; the other id adapters in this class pass false.
  /// </summary>
  private void SwigDirectorMethodsetOwnerId(IntPtr ownerId) {
    try {
      this.setOwnerId(new OdDbObjectId(ownerId, true));
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The native int mode is cast to OdDb_OpenMode and the status is cast back to int. C# enum casts
  /// accept any int, so an unlisted mode reaches the override as an unnamed enum value instead of
  /// failing.
  /// </summary>
  private int SwigDirectorMethodsubOpen(int mode) {
    return (int)this.subOpen((OdDb_OpenMode)mode);
  }

  /// <summary>
  /// Parameterless void callback; the override runs and any exception goes to the native side.
  /// </summary>
  private void SwigDirectorMethodsubClose() {
    try {
      this.subClose();
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The erasing flag passes through unchanged, and the status result returns as its int value.
  /// </summary>
  private int SwigDirectorMethodsubErase(bool erasing) {
    return (int)this.subErase(erasing);
  }

  /// <summary>
  /// Wraps the replacement object's pointer before calling the override.
  /// </summary>
  private void SwigDirectorMethodsubHandOverTo(IntPtr pNewObject) {
    try {
      this.subHandOverTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Three-argument subSwapIdWith. The other id is wrapped with false as the second argument, and
  /// the two flags pass through as given.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_0(IntPtr otherId, bool swapXdata, bool swapExtDict) {
    try {
      this.subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata, swapExtDict);
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Two-argument overload, matched by swigMethodTypes16.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_1(IntPtr otherId, bool swapXdata) {
    try {
      this.subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata);
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// One-argument overload, matched by swigMethodTypes17.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_2(IntPtr otherId) {
    try {
      this.subSwapIdWith(new OdDbObjectId(otherId, false));
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// A zero pointer becomes null instead of a wrapper around address zero, so an override of audit
  /// must accept a null OdDbAuditInfo.
  /// </summary>
  private void SwigDirectorMethodaudit(IntPtr pAuditInfo) {
    try {
      this.audit(pAuditInfo == IntPtr.Zero ? null : new OdDbAuditInfo(pAuditInfo, false));
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// DXF read: wraps the filer and returns the override's status as an int.
  /// </summary>
  private int SwigDirectorMethoddxfIn(IntPtr pFiler) {
    return (int)this.dxfIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// DXF write: wraps the filer and passes any exception to the native side.
  /// </summary>
  private void SwigDirectorMethoddxfOut(IntPtr pFiler) {
    try {
      this.dxfOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// DWG field read, with the same status-as-int conversion as dxfIn.
  /// </summary>
  private int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
    return (int)this.dwgInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
  }

  /// <summary>
  /// DWG field write, with the usual exception routing.
  /// </summary>
  private void SwigDirectorMethoddwgOutFields(IntPtr pFiler) {
    try {
      this.dwgOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// DXF field read, taking an OdDbDxfFiler like dxfIn.
  /// </summary>
  private int SwigDirectorMethoddxfInFields(IntPtr pFiler) {
    return (int)this.dxfInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// DXF field write.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields(IntPtr pFiler) {
    try {
      this.dxfOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// R12 variant of the DXF field read; same filer type and status conversion.
  /// </summary>
  private int SwigDirectorMethoddxfInFields_R12(IntPtr pFiler) {
    return (int)this.dxfInFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// R12 variant of the DXF field write.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields_R12(IntPtr pFiler) {
    try {
      this.dxfOutFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Parameterless; the merge style enum returns as its int value.
  /// </summary>
  private int SwigDirectorMethodmergeStyle() {
    return (int)this.mergeStyle();
  }

  /// <summary>
  /// regappName arrives already converted from a null-terminated UTF-16 string by the LPWStr
  /// marshalling on delegate type 28. The result buffer goes back as its native handle.
  /// </summary>
  private IntPtr SwigDirectorMethodxData([MarshalAs(UnmanagedType.LPWStr)] string regappName) {
    return OdResBuf.getCPtr(this.xData(regappName)).Handle;
  }

  /// <summary>
  /// Wraps the result-buffer pointer and passes it to the override.
  /// </summary>
  private void SwigDirectorMethodsetXData(IntPtr pRb) {
    try {
      this.setXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdResBuf>(pRb, false, false));
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps both the undo filer and the class object before calling the override, so the override
  /// receives two managed wrappers.
  /// </summary>
  private void SwigDirectorMethodapplyPartialUndo(IntPtr pUndoFiler, IntPtr pClassObj) {
    try {
      this.applyPartialUndo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pUndoFiler, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(pClassObj, false, false));
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the reactor object id with false as the second argument before calling the override.
  /// </summary>
  private void SwigDirectorMethodaddPersistentReactor(IntPtr objId) {
    try {
      this.addPersistentReactor(new OdDbObjectId(objId, false));
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Mirror of addPersistentReactor, with the same id wrapping.
  /// </summary>
  private void SwigDirectorMethodremovePersistentReactor(IntPtr objId) {
    try {
      this.removePersistentReactor(new OdDbObjectId(objId, false));
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the sub-object pointer and passes it to the override.
  /// </summary>
  private void SwigDirectorMethodrecvPropagateModify(IntPtr pSubObj) {
    try {
      this.recvPropagateModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Parameterless; only exception routing is added.
  /// </summary>
  private void SwigDirectorMethodxmitPropagateModify() {
    try {
      this.xmitPropagateModify();
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Unlike the simple adapters, the id mapping arrives packed, because the override takes it by
  /// ref and may replace it with another mapping object. The replacement has to be written back
  /// into native storage once the override is done.
  /// </summary>
  private void SwigDirectorMethodappendToOwner(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap) {
      IntPtr swigptr_idMap;
      IntPtr swigptrptr_idMap;
      // Splits the packed argument into the mapping object's pointer and a pointer to where the
      // native side holds that pointer; the second is what allows a replacement to be written
      // back.
      OdSwigDirectorHelper.director_UnpackData(idMap, out swigptr_idMap, out swigptrptr_idMap);
      // Wraps the unpacked mapping pointer so that it can be passed to the override by ref.
      OdDbIdMapping swigptrderef_idMap = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbIdMapping>(swigptr_idMap, false, true);
    try {
      // Passed by ref to match swigMethodTypes35, so an override may assign a different mapping to
      // the parameter.
      this.appendToOwner(new OdDbIdPair(idPair, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pOwnerObject, false, false), ref swigptrderef_idMap);
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    } finally {
        IntPtr cppmemptr_idMap = OdDbIdMapping.getCPtr(swigptrderef_idMap).Handle;
        if (swigptr_idMap != cppmemptr_idMap)
            OdSwigDirectorHelper.director_callUpdateFunction(swigptrptr_idMap, cppmemptr_idMap);
        // The packed data is freed on every path, including after an exception has been reported
        // to the native side.
        OdSwigDirectorHelper.director_freeData(idMap);
    }
  }

  /// <summary>
  /// Wraps both the source object and its copy before calling the override.
  /// </summary>
  private void SwigDirectorMethodcopied(IntPtr pObject, IntPtr pNewObject) {
    try {
      this.copied(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// erased with the erasing flag, matched by swigMethodTypes37.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_0(IntPtr pObject, bool erasing) {
    try {
      this.erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), erasing);
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// erased without the flag, matched by swigMethodTypes38.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_1(IntPtr pObject) {
    try {
      this.erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the object pointer and passes it to the override.
  /// </summary>
  private void SwigDirectorMethodgoodbye(IntPtr pObject) {
    try {
      this.goodbye(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same wrapping and exception routing as goodbye.
  /// </summary>
  private void SwigDirectorMethodopenedForModify(IntPtr pObject) {
    try {
      this.openedForModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same shape, for the modified notification.
  /// </summary>
  private void SwigDirectorMethodmodified(IntPtr pObject) {
    try {
      this.modified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the object and its sub-object as two separate managed wrappers before calling the
  /// override.
  /// </summary>
  private void SwigDirectorMethodsubObjModified(IntPtr pObject, IntPtr pSubObj) {
    try {
      this.subObjModified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same shape as modified.
  /// </summary>
  private void SwigDirectorMethodmodifyUndone(IntPtr pObject) {
    try {
      this.modifyUndone(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same shape as modified.
  /// </summary>
  private void SwigDirectorMethodmodifiedXData(IntPtr pObject) {
    try {
      this.modifiedXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same shape as modified.
  /// </summary>
  private void SwigDirectorMethodunappended(IntPtr pObject) {
    try {
      this.unappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same shape as modified.
  /// </summary>
  private void SwigDirectorMethodreappended(IntPtr pObject) {
    try {
      this.reappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Receives an object id instead of an object pointer, and wraps it with false as the second
  /// argument.
  /// </summary>
  private void SwigDirectorMethodobjectClosed(IntPtr objectId) {
    try {
      this.objectClosed(new OdDbObjectId(objectId, false));
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same shape as modified.
  /// </summary>
  private void SwigDirectorMethodmodifiedGraphics(IntPtr pObject) {
    try {
      this.modifiedGraphics(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the source object and passes it to the override, like copyFrom.
  /// </summary>
  private void SwigDirectorMethodcopyMeFrom(IntPtr pSource) {
    try {
      this.copyMeFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Calls the overload whose second parameter is out MaintReleaseVer, the one swigMethodTypes50
  /// finds through MakeByRefType. The saved version enum returns as its int value.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(IntPtr pFiler, MaintReleaseVer pMaintVer) {
    return (int)this.getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false, false), out pMaintVer);
  }

  /// <summary>
  /// Filer-only overload; the version enum returns as an int.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(IntPtr pFiler) {
    return (int)this.getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false, false));
  }

  /// <summary>
  /// ver is cast from int to DwgVersion, and exchangeXData is used as the out argument of the
  /// override. The result is the native handle of the returned object.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, IntPtr replaceId, bool exchangeXData) {
    return OdDbObject.getCPtr(this.decomposeForSave((DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  /// <summary>
  /// Same as the overload above, with an extra save format cast from int to OdDb_SaveType.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, IntPtr replaceId, bool exchangeXData) {
    return OdDbObject.getCPtr(this.decomposeForSave((OdDb_SaveType)format, (DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  /// <summary>
  /// Returns the native handle of the drawable that the override supplies.
  /// </summary>
  private IntPtr SwigDirectorMethoddrawable() {
    return OdGiDrawable.getCPtr(this.drawable()).Handle;
  }

  /// <summary>
  /// fieldName comes in through LPWStr marshalling and the field pointer is wrapped. The lambda
  /// pattern from SwigDirectorMethodid lets each catch report the error and then rethrow, while the
  /// success path returns the handle of the new id.
  /// </summary>
  private IntPtr SwigDirectorMethodsetField([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField) {
    return (new System.Func<IntPtr>(() => {
        try {
          HandleRef ret = OdDbObjectId.getCPtr(this.setField(fieldName, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbField>(pField, false, false)));
          return ret.Handle;
        } catch (OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError(e); throw e;
        } catch (OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError(e); throw e;
        } catch (OdError e) { DbConstraints_Globals.throw_native_OdError(e); throw e;
        } catch (System.Exception e) { DbConstraints_Globals.throw_native_exception_string(e.ToString()); throw e;
        }
      }))();
  }

  /// <summary>
  /// The id is wrapped with true as the second argument, and the status returns as an int.
  /// </summary>
  private int SwigDirectorMethodremoveField__SWIG_0(IntPtr fieldId) {
    return (int)this.removeField(new OdDbObjectId(fieldId, true));
  }

  /// <summary>
  /// By-name overload. It uses the same report-and-rethrow lambda as setField and returns the
  /// handle of the removed field's id.
  /// </summary>
  private IntPtr SwigDirectorMethodremoveField__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string fieldName) {
    return (new System.Func<IntPtr>(() => {
        try {
          HandleRef ret = OdDbObjectId.getCPtr(this.removeField(fieldName));
          return ret.Handle;
        } catch (OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError(e); throw e;
        } catch (OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError(e); throw e;
        } catch (OdError e) { DbConstraints_Globals.throw_native_OdError(e); throw e;
        } catch (System.Exception e) { DbConstraints_Globals.throw_native_exception_string(e.ToString()); throw e;
        }
      }))();
  }

  /// <summary>
  /// Wraps the class pointer and returns the handle of the class the override picks.
  /// </summary>
  private IntPtr SwigDirectorMethodsaveAsClass(IntPtr pClass) {
    return OdRxClass.getCPtr(this.saveAsClass(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(pClass, false, false))).Handle;
  }

  /// <summary>
  /// The class-id pointer is passed through as a raw IntPtr, matching swigMethodTypes59, and the
  /// status returns as an int.
  /// </summary>
  private int SwigDirectorMethodsubGetClassID(IntPtr pClsid) {
    return (int)this.subGetClassID(pClsid);
  }

  /// <summary>
  /// Native evaluation arrives here only when a subclass overrides evaluateOverride; exceptions are
  /// routed like in the other void adapters.
  /// </summary>
  private void SwigDirectorMethodevaluateOverride() {
    try {
      this.evaluateOverride();
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The flag passes through unchanged, and the status returns as an int.
  /// </summary>
  private int SwigDirectorMethodremoveAllDependenciesOverride(bool alsoEraseThem) {
    return (int)this.removeAllDependenciesOverride(alsoEraseThem);
  }

  /// <summary>
  /// Wraps the dependency and uses the incoming bool as the out target for the override's second
  /// parameter, which swigMethodTypes62 lists as ByRef.
  /// </summary>
  private int SwigDirectorMethodisOwnedDependencyOverride(IntPtr pDependency, bool isOwnedDependency) {
    return (int)this.isOwnedDependencyOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), out isOwnedDependency);
  }

  /// <summary>
  /// Same shape as isOwnedDependencyOverride, with the external flag as the out target.
  /// </summary>
  private int SwigDirectorMethodisExternalDependencyOverride(IntPtr pDependency, bool isExternalDependency) {
    return (int)this.isExternalDependencyOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), out isExternalDependency);
  }

  /// <summary>
  /// Same shape, with the cached-value flag as the out target.
  /// </summary>
  private int SwigDirectorMethodhasDependencyCachedValueOverride(IntPtr pDependency, bool hasDepCachedValue) {
    return (int)this.hasDependencyCachedValueOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), out hasDepCachedValue);
  }

  /// <summary>
  /// Same shape, with the relevance flag as the out target.
  /// </summary>
  private int SwigDirectorMethodisRelevantDependencyChangeOverride(IntPtr pDependency, bool isRelevantDepChange) {
    return (int)this.isRelevantDependencyChangeOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), out isRelevantDepChange);
  }

  /// <summary>
  /// Wraps both dependencies in order; the bool is the out target for the override.
  /// </summary>
  private int SwigDirectorMethodareDependenciesOnTheSameThingOverride(IntPtr pDependency1, IntPtr pDependency2, bool areDependentOnSameThing) {
    return (int)this.areDependenciesOnTheSameThingOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency1, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency2, false, false), out areDependentOnSameThing);
  }

  /// <summary>
  /// Same two-dependency shape as areDependenciesOnTheSameThingOverride.
  /// </summary>
  private int SwigDirectorMethodareDependenciesEqualOverride(IntPtr pDependency1, IntPtr pDependency2, bool areEqual) {
    return (int)this.areDependenciesEqualOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency1, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency2, false, false), out areEqual);
  }

  /// <summary>
  /// Wraps the dependency and returns the status as an int.
  /// </summary>
  private int SwigDirectorMethodevaluateDependencyOverride(IntPtr pDependency) {
    return (int)this.evaluateDependencyOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false));
  }

  /// <summary>
  /// Wraps the dependency, the original object and its clone as three separate managed wrappers.
  /// </summary>
  private int SwigDirectorMethoddependentObjectClonedOverride(IntPtr pDependency, IntPtr pDbObj, IntPtr pNewObj) {
    return (int)this.dependentObjectClonedOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pDbObj, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pNewObj, false, false));
  }

  /// <summary>
  /// Uses the same packed id mapping steps as appendToOwner, plus a wrapper around the array of
  /// extra objects to clone.
  /// </summary>
  private int SwigDirectorMethodaddMoreObjectsToDeepCloneOverride(IntPtr idMap, IntPtr additionalObjectsToClone) {
      IntPtr swigptr_idMap;
      IntPtr swigptrptr_idMap;
      OdSwigDirectorHelper.director_UnpackData(idMap, out swigptr_idMap, out swigptrptr_idMap);
      OdDbIdMapping swigptrderef_idMap = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbIdMapping>(swigptr_idMap, false, true);
      try {
        // The return value is computed before the finally block runs. The write-back and freeing
        // therefore happen after the override finishes but before the status reaches the native
        // caller.
        return (int)this.addMoreObjectsToDeepCloneOverride(ref swigptrderef_idMap, new OdDbObjectIdArray(additionalObjectsToClone, false));
      } finally {  IntPtr cppmemptr_idMap = OdDbIdMapping.getCPtr(swigptrderef_idMap).Handle;
        // Written back only when the override replaced the mapping; the packed data is freed in
        // every case.
        if (swigptr_idMap != cppmemptr_idMap)
          OdSwigDirectorHelper.director_callUpdateFunction(swigptrptr_idMap, cppmemptr_idMap);
        OdSwigDirectorHelper.director_freeData(idMap);
      }
  }

  /// <summary>
  /// Uses the same packed id mapping steps, with the mapping as the only argument.
  /// </summary>
  private int SwigDirectorMethodpostProcessAfterDeepCloneOverride(IntPtr idMap) {
      IntPtr swigptr_idMap;
      IntPtr swigptrptr_idMap;
      OdSwigDirectorHelper.director_UnpackData(idMap, out swigptr_idMap, out swigptrptr_idMap);
      OdDbIdMapping swigptrderef_idMap = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbIdMapping>(swigptr_idMap, false, true);
      try {
        return (int)this.postProcessAfterDeepCloneOverride(ref swigptrderef_idMap);
      } finally {  IntPtr cppmemptr_idMap = OdDbIdMapping.getCPtr(swigptrderef_idMap).Handle;
        if (swigptr_idMap != cppmemptr_idMap)
          OdSwigDirectorHelper.director_callUpdateFunction(swigptrptr_idMap, cppmemptr_idMap);
        OdSwigDirectorHelper.director_freeData(idMap);
      }
  }

  /// <summary>
  /// Same steps as postProcessAfterDeepCloneOverride, used for the cancel path.
  /// </summary>
  private int SwigDirectorMethodpostProcessAfterDeepCloneCancelOverride(IntPtr idMap) {
      IntPtr swigptr_idMap;
      IntPtr swigptrptr_idMap;
      OdSwigDirectorHelper.director_UnpackData(idMap, out swigptr_idMap, out swigptrptr_idMap);
      OdDbIdMapping swigptrderef_idMap = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbIdMapping>(swigptr_idMap, false, true);
      try {
        return (int)this.postProcessAfterDeepCloneCancelOverride(ref swigptrderef_idMap);
      } finally {  IntPtr cppmemptr_idMap = OdDbIdMapping.getCPtr(swigptrderef_idMap).Handle;
        if (swigptr_idMap != cppmemptr_idMap)
          OdSwigDirectorHelper.director_callUpdateFunction(swigptrptr_idMap, cppmemptr_idMap);
        OdSwigDirectorHelper.director_freeData(idMap);
      }
  }

  /// <summary>
  /// previousStatus is cast from int to OdDbAssocStatus before it reaches the override; the result
  /// status returns as an int.
  /// </summary>
  private int SwigDirectorMethodownedDependencyStatusChangedOverride(IntPtr pOwnedDependency, int previousStatus) {
    return (int)this.ownedDependencyStatusChangedOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pOwnedDependency, false, false), (OdDbAssocStatus)previousStatus);
  }

  /// <summary>
  /// Wraps the other action and uses isEqual as the out target of the override.
  /// </summary>
  private int SwigDirectorMethodisEqualToOverride(IntPtr pOtherAction, bool isEqual) {
    return (int)this.isEqualToOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocAction>(pOtherAction, false, false), out isEqual);
  }

  /// <summary>
  /// The priority arrives as the enum value itself, not an int, and serves as the override's out
  /// argument.
  /// </summary>
  private int SwigDirectorMethodevaluationPriorityOverride(OdDbAssocEvaluationPriority priority) {
    return (int)this.evaluationPriorityOverride(out priority);
  }

  /// <summary>
  /// A zero callback pointer becomes null, so the override must accept a null callback.
  /// </summary>
  private int SwigDirectorMethodgetDependentActionsToEvaluateOverride(IntPtr pActionsToEvaluateCallback) {
    return (int)this.getDependentActionsToEvaluateOverride(pActionsToEvaluateCallback == IntPtr.Zero ? null : new OdDbActionsToEvaluateCallback(pActionsToEvaluateCallback, false));
  }

  /// <summary>
  /// Wraps the transform matrix pointer without taking ownership flags beyond false, and returns
  /// the status as an int.
  /// </summary>
  private int SwigDirectorMethodtransformActionByOverride(IntPtr arg0) {
    return (int)this.transformActionByOverride(new OdGeMatrix3d(arg0, false));
  }

  /// <summary>
  /// The drag status int is cast to OdDb_DragStat; as with subOpen, any int value gets through the
  /// cast.
  /// </summary>
  private int SwigDirectorMethoddragStatusOverride(int status) {
    return (int)this.dragStatusOverride((OdDb_DragStat)status);
  }

  /// <summary>
  /// Wraps the compared body's id with true as the second argument, casts filerVersion to
  /// DwgVersion, and returns the handle of the resulting string array.
  /// </summary>
  private IntPtr SwigDirectorMethodcompareWith__SWIG_0(IntPtr bodyIDToCompare, int filerVersion) {
    return OdStringArray.getCPtr(this.compareWith(new OdDbObjectId(bodyIDToCompare, true), (DwgVersion)filerVersion)).Handle;
  }

  /// <summary>
  /// Overload without a version, matched by swigMethodTypes80.
  /// </summary>
  private IntPtr SwigDirectorMethodcompareWith__SWIG_1(IntPtr bodyIDToCompare) {
    return OdStringArray.getCPtr(this.compareWith(new OdDbObjectId(bodyIDToCompare, true))).Handle;
  }

  /// <summary>
  /// parentActionHandling is the out target of the override, matching the ByRef entry in
  /// swigMethodTypes81.
  /// </summary>
  private void SwigDirectorMethodauditAssociativeDataOverride(OdDbAssocStatus parentActionHandling) {
    try {
      this.auditAssociativeDataOverride(out parentActionHandling);
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps both incoming arrays before calling the override.
  /// </summary>
  private void SwigDirectorMethodcollectPersSubentNamingDataOverride(IntPtr stepIds, IntPtr persSubentIds) {
    try {
      this.collectPersSubentNamingDataOverride(new OdDbPersStepIdArray(stepIds, false), new OdDbPersSubentIdArray(persSubentIds, false));
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// A zero cloner pointer becomes null instead of a wrapper around address zero.
  /// </summary>
  private void SwigDirectorMethodclonePersSubentNamingDataOverride(IntPtr apsmc) {
    try {
      this.clonePersSubentNamingDataOverride(apsmc == IntPtr.Zero ? null : new OdDbAssocPersSubentManagerCloner(apsmc, false));
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Each delegate type fixes the signature native code uses to call one slot: wrapped objects
  /// travel as IntPtr, most enums as int, and strings with LPWStr marshalling. Delegate type n must
  /// match adapter n in SwigDirectorConnect, or the binding there does not compile.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbAssocRestoreEntityStateActionBody_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDbAssocRestoreEntityStateActionBody_1();
  public delegate void SwigDelegateOdDbAssocRestoreEntityStateActionBody_2(IntPtr pSource);
  public delegate int SwigDelegateOdDbAssocRestoreEntityStateActionBody_3();
  public delegate bool SwigDelegateOdDbAssocRestoreEntityStateActionBody_4();
  public delegate IntPtr SwigDelegateOdDbAssocRestoreEntityStateActionBody_5();
  public delegate void SwigDelegateOdDbAssocRestoreEntityStateActionBody_6(IntPtr pNode);
  public delegate IntPtr SwigDelegateOdDbAssocRestoreEntityStateActionBody_7();
  public delegate uint SwigDelegateOdDbAssocRestoreEntityStateActionBody_8(IntPtr vd);
  public delegate uint SwigDelegateOdDbAssocRestoreEntityStateActionBody_9();
  public delegate void SwigDelegateOdDbAssocRestoreEntityStateActionBody_10(IntPtr ownerId);
  public delegate int SwigDelegateOdDbAssocRestoreEntityStateActionBody_11(int mode);
  public delegate void SwigDelegateOdDbAssocRestoreEntityStateActionBody_12();
  public delegate int SwigDelegateOdDbAssocRestoreEntityStateActionBody_13(bool erasing);
  public delegate void SwigDelegateOdDbAssocRestoreEntityStateActionBody_14(IntPtr pNewObject);
  public delegate void SwigDelegateOdDbAssocRestoreEntityStateActionBody_15(IntPtr otherId, bool swapXdata, bool swapExtDict);
  public delegate void SwigDelegateOdDbAssocRestoreEntityStateActionBody_16(IntPtr otherId, bool swapXdata);
  public delegate void SwigDelegateOdDbAssocRestoreEntityStateActionBody_17(IntPtr otherId);
  public delegate void SwigDelegateOdDbAssocRestoreEntityStateActionBody_18(IntPtr pAuditInfo);
  public delegate int SwigDelegateOdDbAssocRestoreEntityStateActionBody_19(IntPtr pFiler);
  public delegate void SwigDelegateOdDbAssocRestoreEntityStateActionBody_20(IntPtr pFiler);
  public delegate int SwigDelegateOdDbAssocRestoreEntityStateActionBody_21(IntPtr pFiler);
  public delegate void SwigDelegateOdDbAssocRestoreEntityStateActionBody_22(IntPtr pFiler);
  public delegate int SwigDelegateOdDbAssocRestoreEntityStateActionBody_23(IntPtr pFiler);
  public delegate void SwigDelegateOdDbAssocRestoreEntityStateActionBody_24(IntPtr pFiler);
  public delegate int SwigDelegateOdDbAssocRestoreEntityStateActionBody_25(IntPtr pFiler);
  public delegate void SwigDelegateOdDbAssocRestoreEntityStateActionBody_26(IntPtr pFiler);
  public delegate int SwigDelegateOdDbAssocRestoreEntityStateActionBody_27();
  /// <summary>
  /// The LPWStr attribute here must agree with the one on SwigDirectorMethodxData for the string to
  /// arrive intact.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbAssocRestoreEntityStateActionBody_28([MarshalAs(UnmanagedType.LPWStr)] string regappName);
  public delegate void SwigDelegateOdDbAssocRestoreEntityStateActionBody_29(IntPtr pRb);
  public delegate void SwigDelegateOdDbAssocRestoreEntityStateActionBody_30(IntPtr pUndoFiler, IntPtr pClassObj);
  public delegate void SwigDelegateOdDbAssocRestoreEntityStateActionBody_31(IntPtr objId);
  public delegate void SwigDelegateOdDbAssocRestoreEntityStateActionBody_32(IntPtr objId);
  public delegate void SwigDelegateOdDbAssocRestoreEntityStateActionBody_33(IntPtr pSubObj);
  public delegate void SwigDelegateOdDbAssocRestoreEntityStateActionBody_34();
  public delegate void SwigDelegateOdDbAssocRestoreEntityStateActionBody_35(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap);
  public delegate void SwigDelegateOdDbAssocRestoreEntityStateActionBody_36(IntPtr pObject, IntPtr pNewObject);
  public delegate void SwigDelegateOdDbAssocRestoreEntityStateActionBody_37(IntPtr pObject, bool erasing);
  public delegate void SwigDelegateOdDbAssocRestoreEntityStateActionBody_38(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocRestoreEntityStateActionBody_39(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocRestoreEntityStateActionBody_40(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocRestoreEntityStateActionBody_41(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocRestoreEntityStateActionBody_42(IntPtr pObject, IntPtr pSubObj);
  public delegate void SwigDelegateOdDbAssocRestoreEntityStateActionBody_43(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocRestoreEntityStateActionBody_44(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocRestoreEntityStateActionBody_45(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocRestoreEntityStateActionBody_46(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocRestoreEntityStateActionBody_47(IntPtr objectId);
  public delegate void SwigDelegateOdDbAssocRestoreEntityStateActionBody_48(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocRestoreEntityStateActionBody_49(IntPtr pSource);
  /// <summary>
  /// Carries MaintReleaseVer by value, while the override it leads to declares that parameter out.
  /// </summary>
  public delegate int SwigDelegateOdDbAssocRestoreEntityStateActionBody_50(IntPtr pFiler, MaintReleaseVer pMaintVer);
  public delegate int SwigDelegateOdDbAssocRestoreEntityStateActionBody_51(IntPtr pFiler);
  public delegate IntPtr SwigDelegateOdDbAssocRestoreEntityStateActionBody_52(int ver, IntPtr replaceId, bool exchangeXData);
  public delegate IntPtr SwigDelegateOdDbAssocRestoreEntityStateActionBody_53(int format, int ver, IntPtr replaceId, bool exchangeXData);
  public delegate IntPtr SwigDelegateOdDbAssocRestoreEntityStateActionBody_54();
  /// <summary>
  /// LPWStr again, for the field name passed to setField.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbAssocRestoreEntityStateActionBody_55([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField);
  public delegate int SwigDelegateOdDbAssocRestoreEntityStateActionBody_56(IntPtr fieldId);
  public delegate IntPtr SwigDelegateOdDbAssocRestoreEntityStateActionBody_57([MarshalAs(UnmanagedType.LPWStr)] string fieldName);
  public delegate IntPtr SwigDelegateOdDbAssocRestoreEntityStateActionBody_58(IntPtr pClass);
  public delegate int SwigDelegateOdDbAssocRestoreEntityStateActionBody_59(IntPtr pClsid);
  public delegate void SwigDelegateOdDbAssocRestoreEntityStateActionBody_60();
  public delegate int SwigDelegateOdDbAssocRestoreEntityStateActionBody_61(bool alsoEraseThem);
  public delegate int SwigDelegateOdDbAssocRestoreEntityStateActionBody_62(IntPtr pDependency, bool isOwnedDependency);
  public delegate int SwigDelegateOdDbAssocRestoreEntityStateActionBody_63(IntPtr pDependency, bool isExternalDependency);
  public delegate int SwigDelegateOdDbAssocRestoreEntityStateActionBody_64(IntPtr pDependency, bool hasDepCachedValue);
  public delegate int SwigDelegateOdDbAssocRestoreEntityStateActionBody_65(IntPtr pDependency, bool isRelevantDepChange);
  public delegate int SwigDelegateOdDbAssocRestoreEntityStateActionBody_66(IntPtr pDependency1, IntPtr pDependency2, bool areDependentOnSameThing);
  public delegate int SwigDelegateOdDbAssocRestoreEntityStateActionBody_67(IntPtr pDependency1, IntPtr pDependency2, bool areEqual);
  public delegate int SwigDelegateOdDbAssocRestoreEntityStateActionBody_68(IntPtr pDependency);
  public delegate int SwigDelegateOdDbAssocRestoreEntityStateActionBody_69(IntPtr pDependency, IntPtr pDbObj, IntPtr pNewObj);
  public delegate int SwigDelegateOdDbAssocRestoreEntityStateActionBody_70(IntPtr idMap, IntPtr additionalObjectsToClone);
  public delegate int SwigDelegateOdDbAssocRestoreEntityStateActionBody_71(IntPtr idMap);
  public delegate int SwigDelegateOdDbAssocRestoreEntityStateActionBody_72(IntPtr idMap);
  public delegate int SwigDelegateOdDbAssocRestoreEntityStateActionBody_73(IntPtr pOwnedDependency, int previousStatus);
  public delegate int SwigDelegateOdDbAssocRestoreEntityStateActionBody_74(IntPtr pOtherAction, bool isEqual);
  /// <summary>
  /// One of the few slots that carries an enum type directly instead of an int.
  /// </summary>
  public delegate int SwigDelegateOdDbAssocRestoreEntityStateActionBody_75(OdDbAssocEvaluationPriority priority);
  public delegate int SwigDelegateOdDbAssocRestoreEntityStateActionBody_76(IntPtr pActionsToEvaluateCallback);
  public delegate int SwigDelegateOdDbAssocRestoreEntityStateActionBody_77(IntPtr arg0);
  public delegate int SwigDelegateOdDbAssocRestoreEntityStateActionBody_78(int status);
  public delegate IntPtr SwigDelegateOdDbAssocRestoreEntityStateActionBody_79(IntPtr bodyIDToCompare, int filerVersion);
  public delegate IntPtr SwigDelegateOdDbAssocRestoreEntityStateActionBody_80(IntPtr bodyIDToCompare);
  /// <summary>
  /// Carries OdDbAssocStatus directly, like slot 75 does for its priority.
  /// </summary>
  public delegate void SwigDelegateOdDbAssocRestoreEntityStateActionBody_81(OdDbAssocStatus parentActionHandling);
  public delegate void SwigDelegateOdDbAssocRestoreEntityStateActionBody_82(IntPtr stepIds, IntPtr persSubentIds);
  public delegate void SwigDelegateOdDbAssocRestoreEntityStateActionBody_83(IntPtr apsmc);

  /// <summary>
  /// One reference per slot. A field stays null when the runtime type does not override the
  /// matching virtual, and a null entry is still sent in its position to the native side.
  /// </summary>
  private SwigDelegateOdDbAssocRestoreEntityStateActionBody_0 swigDelegate0;
  private SwigDelegateOdDbAssocRestoreEntityStateActionBody_1 swigDelegate1;
  private SwigDelegateOdDbAssocRestoreEntityStateActionBody_2 swigDelegate2;
  private SwigDelegateOdDbAssocRestoreEntityStateActionBody_3 swigDelegate3;
  private SwigDelegateOdDbAssocRestoreEntityStateActionBody_4 swigDelegate4;
  private SwigDelegateOdDbAssocRestoreEntityStateActionBody_5 swigDelegate5;
  private SwigDelegateOdDbAssocRestoreEntityStateActionBody_6 swigDelegate6;
  private SwigDelegateOdDbAssocRestoreEntityStateActionBody_7 swigDelegate7;
  private SwigDelegateOdDbAssocRestoreEntityStateActionBody_8 swigDelegate8;
  private SwigDelegateOdDbAssocRestoreEntityStateActionBody_9 swigDelegate9;
  private SwigDelegateOdDbAssocRestoreEntityStateActionBody_10 swigDelegate10;
  private SwigDelegateOdDbAssocRestoreEntityStateActionBody_11 swigDelegate11;
  private SwigDelegateOdDbAssocRestoreEntityStateActionBody_12 swigDelegate12;
  private SwigDelegateOdDbAssocRestoreEntityStateActionBody_13 swigDelegate13;
  private SwigDelegateOdDbAssocRestoreEntityStateActionBody_14 swigDelegate14;
  private SwigDelegateOdDbAssocRestoreEntityStateActionBody_15 swigDelegate15;
  private SwigDelegateOdDbAssocRestoreEntityStateActionBody_16 swigDelegate16;
  private SwigDelegateOdDbAssocRestoreEntityStateActionBody_17 swigDelegate17;
  private SwigDelegateOdDbAssocRestoreEntityStateActionBody_18 swigDelegate18;
  private SwigDelegateOdDbAssocRestoreEntityStateActionBody_19 swigDelegate19;
  private SwigDelegateOdDbAssocRestoreEntityStateActionBody_20 swigDelegate20;
  private SwigDelegateOdDbAssocRestoreEntityStateActionBody_21 swigDelegate21;
  private SwigDelegateOdDbAssocRestoreEntityStateActionBody_22 swigDelegate22;
  private SwigDelegateOdDbAssocRestoreEntityStateActionBody_23 swigDelegate23;
  private SwigDelegateOdDbAssocRestoreEntityStateActionBody_24 swigDelegate24;
  private SwigDelegateOdDbAssocRestoreEntityStateActionBody_25 swigDelegate25;
  private SwigDelegateOdDbAssocRestoreEntityStateActionBody_26 swigDelegate26;
  private SwigDelegateOdDbAssocRestoreEntityStateActionBody_27 swigDelegate27;
  private SwigDelegateOdDbAssocRestoreEntityStateActionBody_28 swigDelegate28;
  private SwigDelegateOdDbAssocRestoreEntityStateActionBody_29 swigDelegate29;
  private SwigDelegateOdDbAssocRestoreEntityStateActionBody_30 swigDelegate30;
  private SwigDelegateOdDbAssocRestoreEntityStateActionBody_31 swigDelegate31;
  private SwigDelegateOdDbAssocRestoreEntityStateActionBody_32 swigDelegate32;
  private SwigDelegateOdDbAssocRestoreEntityStateActionBody_33 swigDelegate33;
  private SwigDelegateOdDbAssocRestoreEntityStateActionBody_34 swigDelegate34;
  private SwigDelegateOdDbAssocRestoreEntityStateActionBody_35 swigDelegate35;
  private SwigDelegateOdDbAssocRestoreEntityStateActionBody_36 swigDelegate36;
  private SwigDelegateOdDbAssocRestoreEntityStateActionBody_37 swigDelegate37;
  private SwigDelegateOdDbAssocRestoreEntityStateActionBody_38 swigDelegate38;
  private SwigDelegateOdDbAssocRestoreEntityStateActionBody_39 swigDelegate39;
  private SwigDelegateOdDbAssocRestoreEntityStateActionBody_40 swigDelegate40;
  private SwigDelegateOdDbAssocRestoreEntityStateActionBody_41 swigDelegate41;
  private SwigDelegateOdDbAssocRestoreEntityStateActionBody_42 swigDelegate42;
  private SwigDelegateOdDbAssocRestoreEntityStateActionBody_43 swigDelegate43;
  private SwigDelegateOdDbAssocRestoreEntityStateActionBody_44 swigDelegate44;
  private SwigDelegateOdDbAssocRestoreEntityStateActionBody_45 swigDelegate45;
  private SwigDelegateOdDbAssocRestoreEntityStateActionBody_46 swigDelegate46;
  private SwigDelegateOdDbAssocRestoreEntityStateActionBody_47 swigDelegate47;
  private SwigDelegateOdDbAssocRestoreEntityStateActionBody_48 swigDelegate48;
  private SwigDelegateOdDbAssocRestoreEntityStateActionBody_49 swigDelegate49;
  private SwigDelegateOdDbAssocRestoreEntityStateActionBody_50 swigDelegate50;
  private SwigDelegateOdDbAssocRestoreEntityStateActionBody_51 swigDelegate51;
  private SwigDelegateOdDbAssocRestoreEntityStateActionBody_52 swigDelegate52;
  private SwigDelegateOdDbAssocRestoreEntityStateActionBody_53 swigDelegate53;
  private SwigDelegateOdDbAssocRestoreEntityStateActionBody_54 swigDelegate54;
  private SwigDelegateOdDbAssocRestoreEntityStateActionBody_55 swigDelegate55;
  private SwigDelegateOdDbAssocRestoreEntityStateActionBody_56 swigDelegate56;
  private SwigDelegateOdDbAssocRestoreEntityStateActionBody_57 swigDelegate57;
  private SwigDelegateOdDbAssocRestoreEntityStateActionBody_58 swigDelegate58;
  private SwigDelegateOdDbAssocRestoreEntityStateActionBody_59 swigDelegate59;
  private SwigDelegateOdDbAssocRestoreEntityStateActionBody_60 swigDelegate60;
  private SwigDelegateOdDbAssocRestoreEntityStateActionBody_61 swigDelegate61;
  private SwigDelegateOdDbAssocRestoreEntityStateActionBody_62 swigDelegate62;
  private SwigDelegateOdDbAssocRestoreEntityStateActionBody_63 swigDelegate63;
  private SwigDelegateOdDbAssocRestoreEntityStateActionBody_64 swigDelegate64;
  private SwigDelegateOdDbAssocRestoreEntityStateActionBody_65 swigDelegate65;
  private SwigDelegateOdDbAssocRestoreEntityStateActionBody_66 swigDelegate66;
  private SwigDelegateOdDbAssocRestoreEntityStateActionBody_67 swigDelegate67;
  private SwigDelegateOdDbAssocRestoreEntityStateActionBody_68 swigDelegate68;
  private SwigDelegateOdDbAssocRestoreEntityStateActionBody_69 swigDelegate69;
  private SwigDelegateOdDbAssocRestoreEntityStateActionBody_70 swigDelegate70;
  private SwigDelegateOdDbAssocRestoreEntityStateActionBody_71 swigDelegate71;
  private SwigDelegateOdDbAssocRestoreEntityStateActionBody_72 swigDelegate72;
  private SwigDelegateOdDbAssocRestoreEntityStateActionBody_73 swigDelegate73;
  private SwigDelegateOdDbAssocRestoreEntityStateActionBody_74 swigDelegate74;
  private SwigDelegateOdDbAssocRestoreEntityStateActionBody_75 swigDelegate75;
  private SwigDelegateOdDbAssocRestoreEntityStateActionBody_76 swigDelegate76;
  private SwigDelegateOdDbAssocRestoreEntityStateActionBody_77 swigDelegate77;
  private SwigDelegateOdDbAssocRestoreEntityStateActionBody_78 swigDelegate78;
  private SwigDelegateOdDbAssocRestoreEntityStateActionBody_79 swigDelegate79;
  private SwigDelegateOdDbAssocRestoreEntityStateActionBody_80 swigDelegate80;
  private SwigDelegateOdDbAssocRestoreEntityStateActionBody_81 swigDelegate81;
  private SwigDelegateOdDbAssocRestoreEntityStateActionBody_82 swigDelegate82;
  private SwigDelegateOdDbAssocRestoreEntityStateActionBody_83 swigDelegate83;

  /// <summary>
  /// Static parameter-type lists for the reflection lookups, shared by all instances; entry n
  /// serves slot n. Where the override's parameter is ref or out, the list uses the ByRef type from
  /// MakeByRefType, because GetMethod matches such a parameter only with that type.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(OdRxClass) };
  private static System.Type[] swigMethodTypes1 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(OdRxObject) };
  private static System.Type[] swigMethodTypes3 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes4 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes5 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes6 = new System.Type[] { typeof(OdGsCache) };
  private static System.Type[] swigMethodTypes7 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes8 = new System.Type[] { typeof(OdGiViewportDraw) };
  private static System.Type[] swigMethodTypes9 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes10 = new System.Type[] { typeof(OdDbObjectId) };
  private static System.Type[] swigMethodTypes11 = new System.Type[] { typeof(OdDb_OpenMode) };
  private static System.Type[] swigMethodTypes12 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes13 = new System.Type[] { typeof(bool) };
  private static System.Type[] swigMethodTypes14 = new System.Type[] { typeof(OdDbObject) };
  private static System.Type[] swigMethodTypes15 = new System.Type[] { typeof(OdDbObjectId), typeof(bool), typeof(bool) };
  private static System.Type[] swigMethodTypes16 = new System.Type[] { typeof(OdDbObjectId), typeof(bool) };
  private static System.Type[] swigMethodTypes17 = new System.Type[] { typeof(OdDbObjectId) };
  private static System.Type[] swigMethodTypes18 = new System.Type[] { typeof(OdDbAuditInfo) };
  private static System.Type[] swigMethodTypes19 = new System.Type[] { typeof(OdDbDxfFiler) };
  private static System.Type[] swigMethodTypes20 = new System.Type[] { typeof(OdDbDxfFiler) };
  private static System.Type[] swigMethodTypes21 = new System.Type[] { typeof(OdDbDwgFiler) };
  private static System.Type[] swigMethodTypes22 = new System.Type[] { typeof(OdDbDwgFiler) };
  private static System.Type[] swigMethodTypes23 = new System.Type[] { typeof(OdDbDxfFiler) };
  private static System.Type[] swigMethodTypes24 = new System.Type[] { typeof(OdDbDxfFiler) };
  private static System.Type[] swigMethodTypes25 = new System.Type[] { typeof(OdDbDxfFiler) };
  private static System.Type[] swigMethodTypes26 = new System.Type[] { typeof(OdDbDxfFiler) };
  private static System.Type[] swigMethodTypes27 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes28 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes29 = new System.Type[] { typeof(OdResBuf) };
  private static System.Type[] swigMethodTypes30 = new System.Type[] { typeof(OdDbDwgFiler), typeof(OdRxClass) };
  private static System.Type[] swigMethodTypes31 = new System.Type[] { typeof(OdDbObjectId) };
  private static System.Type[] swigMethodTypes32 = new System.Type[] { typeof(OdDbObjectId) };
  private static System.Type[] swigMethodTypes33 = new System.Type[] { typeof(OdDbObject) };
  private static System.Type[] swigMethodTypes34 = new System.Type[] {  };
  /// <summary>
  /// Must end with OdDbIdMapping&amp; to find appendToOwner(..., ref OdDbIdMapping); a plain
  /// typeof(OdDbIdMapping) would find nothing.
  /// </summary>
  private static System.Type[] swigMethodTypes35 = new System.Type[] { typeof(OdDbIdPair), typeof(OdDbObject), typeof(OdDbIdMapping).MakeByRefType() };
  private static System.Type[] swigMethodTypes36 = new System.Type[] { typeof(OdDbObject), typeof(OdDbObject) };
  private static System.Type[] swigMethodTypes37 = new System.Type[] { typeof(OdDbObject), typeof(bool) };
  private static System.Type[] swigMethodTypes38 = new System.Type[] { typeof(OdDbObject) };
  private static System.Type[] swigMethodTypes39 = new System.Type[] { typeof(OdDbObject) };
  private static System.Type[] swigMethodTypes40 = new System.Type[] { typeof(OdDbObject) };
  private static System.Type[] swigMethodTypes41 = new System.Type[] { typeof(OdDbObject) };
  private static System.Type[] swigMethodTypes42 = new System.Type[] { typeof(OdDbObject), typeof(OdDbObject) };
  private static System.Type[] swigMethodTypes43 = new System.Type[] { typeof(OdDbObject) };
  private static System.Type[] swigMethodTypes44 = new System.Type[] { typeof(OdDbObject) };
  private static System.Type[] swigMethodTypes45 = new System.Type[] { typeof(OdDbObject) };
  private static System.Type[] swigMethodTypes46 = new System.Type[] { typeof(OdDbObject) };
  private static System.Type[] swigMethodTypes47 = new System.Type[] { typeof(OdDbObjectId) };
  private static System.Type[] swigMethodTypes48 = new System.Type[] { typeof(OdDbObject) };
  private static System.Type[] swigMethodTypes49 = new System.Type[] { typeof(OdRxObject) };
  /// <summary>
  /// The ByRef MaintReleaseVer is what distinguishes this overload from the filer-only one in
  /// swigMethodTypes51.
  /// </summary>
  private static System.Type[] swigMethodTypes50 = new System.Type[] { typeof(OdDbFiler), typeof(MaintReleaseVer).MakeByRefType() };
  private static System.Type[] swigMethodTypes51 = new System.Type[] { typeof(OdDbFiler) };
  private static System.Type[] swigMethodTypes52 = new System.Type[] { typeof(DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
  private static System.Type[] swigMethodTypes53 = new System.Type[] { typeof(OdDb_SaveType), typeof(DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
  private static System.Type[] swigMethodTypes54 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes55 = new System.Type[] { typeof(string), typeof(OdDbField) };
  private static System.Type[] swigMethodTypes56 = new System.Type[] { typeof(OdDbObjectId) };
  private static System.Type[] swigMethodTypes57 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes58 = new System.Type[] { typeof(OdRxClass) };
  /// <summary>
  /// Lists IntPtr because subGetClassID receives the class-id pointer unwrapped.
  /// </summary>
  private static System.Type[] swigMethodTypes59 = new System.Type[] { typeof(IntPtr) };
  private static System.Type[] swigMethodTypes60 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes61 = new System.Type[] { typeof(bool) };
  private static System.Type[] swigMethodTypes62 = new System.Type[] { typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
  private static System.Type[] swigMethodTypes63 = new System.Type[] { typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
  private static System.Type[] swigMethodTypes64 = new System.Type[] { typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
  private static System.Type[] swigMethodTypes65 = new System.Type[] { typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
  private static System.Type[] swigMethodTypes66 = new System.Type[] { typeof(OdDbAssocDependency), typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
  private static System.Type[] swigMethodTypes67 = new System.Type[] { typeof(OdDbAssocDependency), typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
  private static System.Type[] swigMethodTypes68 = new System.Type[] { typeof(OdDbAssocDependency) };
  private static System.Type[] swigMethodTypes69 = new System.Type[] { typeof(OdDbAssocDependency), typeof(OdDbObject), typeof(OdDbObject) };
  private static System.Type[] swigMethodTypes70 = new System.Type[] { typeof(OdDbIdMapping).MakeByRefType(), typeof(OdDbObjectIdArray) };
  private static System.Type[] swigMethodTypes71 = new System.Type[] { typeof(OdDbIdMapping).MakeByRefType() };
  private static System.Type[] swigMethodTypes72 = new System.Type[] { typeof(OdDbIdMapping).MakeByRefType() };
  private static System.Type[] swigMethodTypes73 = new System.Type[] { typeof(OdDbAssocDependency), typeof(OdDbAssocStatus) };
  private static System.Type[] swigMethodTypes74 = new System.Type[] { typeof(OdDbAssocAction), typeof(bool).MakeByRefType() };
  /// <summary>
  /// The single ByRef parameter matches evaluationPriorityOverride(out
  /// OdDbAssocEvaluationPriority).
  /// </summary>
  private static System.Type[] swigMethodTypes75 = new System.Type[] { typeof(OdDbAssocEvaluationPriority).MakeByRefType() };
  private static System.Type[] swigMethodTypes76 = new System.Type[] { typeof(OdDbActionsToEvaluateCallback) };
  private static System.Type[] swigMethodTypes77 = new System.Type[] { typeof(OdGeMatrix3d) };
  private static System.Type[] swigMethodTypes78 = new System.Type[] { typeof(OdDb_DragStat) };
  private static System.Type[] swigMethodTypes79 = new System.Type[] { typeof(OdDbObjectId), typeof(DwgVersion) };
  private static System.Type[] swigMethodTypes80 = new System.Type[] { typeof(OdDbObjectId) };
  /// <summary>
  /// The ByRef status matches auditAssociativeDataOverride(out OdDbAssocStatus).
  /// </summary>
  private static System.Type[] swigMethodTypes81 = new System.Type[] { typeof(OdDbAssocStatus).MakeByRefType() };
  private static System.Type[] swigMethodTypes82 = new System.Type[] { typeof(OdDbPersStepIdArray), typeof(OdDbPersSubentIdArray) };
  /// <summary>
  /// Last slot, 83. A new slot would need an entry here, a delegate type, a field, a connect check
  /// and a position in the director_connect argument list, all with the same index.
  /// </summary>
  private static System.Type[] swigMethodTypes83 = new System.Type[] { typeof(OdDbAssocPersSubentManagerCloner) };
}

}
