/*
 * Wraps a native swept-surface action body object for managed code and lets managed subclasses
 * override its virtual methods. Each wrapper holds a HandleRef to its native object. Static calls
 * such as cast, desc and createObject, and instance calls such as isA and queryX, go through
 * DbConstraints_GlobalsPINVOKE and then rethrow any exception the native side has recorded as
 * pending. When a subclass is constructed, SwigDirectorConnect uses reflection to find which
 * virtual methods the subclass declares, builds a delegate for each of them and hands the whole
 * set to native code. Native code then calls back into the private SwigDirectorMethod wrappers,
 * which turn raw pointers into managed wrappers, run the override and turn its result back into a
 * pointer or integer. Dispose deletes the native object at most once, and only when this wrapper
 * owns it.
 */
namespace QUALENIX.Drawings.DbConstraints {
using System;
using System.Runtime.InteropServices;
using QUALENIX.Drawings.TD_3DSolidHistory;
using QUALENIX.Drawings.TD_DbCoreIntegrated;
using QUALENIX.Kernel.TD_RootIntegrated;

/// <summary>
/// Managed proxy over the native object. The base constructor receives the pointer after it has
/// been upcast, while swigCPtr keeps the pointer exactly as given, for the native entry points
/// specific to this class.
/// </summary>
public class OdDbAssocSweptSurfaceActionBody : OdDbAssocPathBasedSurfaceActionBody {
  /// <summary>
  /// Native pointer at this level of the hierarchy. It is set once by the pointer constructor,
  /// handed out by getCPtr and passed to native calls such as isA, queryX and director_connect, and
  /// Dispose zeroes it.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. The base class is given the pointer converted by
  /// OdDbAssocSweptSurfaceActionBody_SWIGUpcast, and this level stores cPtr unchanged. cMemoryOwn
  /// decides whether Dispose deletes the native object or only drops the pointer.
  /// EditorBrowsableState.Never hides this constructor from editor completion lists, although it
  /// stays public.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbAssocSweptSurfaceActionBody(IntPtr cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbAssocSweptSurfaceActionBody_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle to pass into native calls. A null wrapper yields a HandleRef around
  /// IntPtr.Zero, so native code receives a null pointer and the call does not fail on reading
  /// obj.swigCPtr. A disposed wrapper also yields a zero handle, because Dispose resets swigCPtr.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbAssocSweptSurfaceActionBody obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object at most once. lock(this) stops two concurrent Dispose calls from
  /// both passing the non-zero check. The handle test makes later calls skip the native delete, and
  /// base.Dispose runs on every call so the base level can release its own state.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Only a wrapper created with ownership deletes the native object. A wrapper made over a
        // borrowed pointer (cMemoryOwn false) only forgets the pointer at the next step.
        if (swigCMemOwn) {
          // The ownership flag is cleared before the native delete. A Dispose re-entered on the
          // same thread (the lock allows that) then finds nothing left to delete and cannot delete
          // the object twice.
          swigCMemOwn = false;
          DbConstraints_GlobalsPINVOKE.delete_OdDbAssocSweptSurfaceActionBody(swigCPtr);
        }
        // A zeroed handle marks the wrapper as released. A second Dispose skips this whole block,
        // and getCPtr now returns a zero handle to anyone who still holds the wrapper.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks the native side to cast pObj to this class and wraps the result. Unlike desc, isA and
  /// queryX, this call passes true as the second GetRXObject flag, as createObject does. A null
  /// pObj reaches the native cast as a zero handle through OdRxObject.getCPtr.
  /// </summary>
  public new static OdDbAssocSweptSurfaceActionBody cast(OdRxObject pObj) {
    OdDbAssocSweptSurfaceActionBody ret = Helpers.GetRXObject<OdDbAssocSweptSurfaceActionBody>(DbConstraints_GlobalsPINVOKE.OdDbAssocSweptSurfaceActionBody_cast(OdRxObject.getCPtr(pObj)), true, true);
    // The native call records a failure instead of throwing across the boundary. This check turns
    // a recorded failure into a managed exception before any result is returned, and most native
    // calls in this class are followed by the same check.
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the runtime class descriptor of this type itself and needs no instance. isA below
  /// returns the descriptor of a given instance, which for a subclass may differ.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DbConstraints_GlobalsPINVOKE.OdDbAssocSweptSurfaceActionBody_desc(), false, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When the runtime type declares its own isA, the explicit entry point is used, which runs the
  /// native class's own implementation. Otherwise the ordinary virtual entry point is used. With a
  /// director attached, a virtual native call could route back into the managed override, so this
  /// choice keeps the override and the native call from feeding each other.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DbConstraints_GlobalsPINVOKE.OdDbAssocSweptSurfaceActionBody_isASwigExplicitOdDbAssocSweptSurfaceActionBody(swigCPtr) : DbConstraints_GlobalsPINVOKE.OdDbAssocSweptSurfaceActionBody_isA(swigCPtr), false, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Chooses between the native entry points in the same way as isA. SwigDerivedClassHasMethod
  /// looks up queryX with swigMethodTypes0, one OdRxClass parameter, so the explicit entry is used
  /// only when a subclass declares exactly queryX(OdRxClass). protocolClass is passed as its
  /// handle, and a null argument becomes a zero pointer.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DbConstraints_GlobalsPINVOKE.OdDbAssocSweptSurfaceActionBody_queryXSwigExplicitOdDbAssocSweptSurfaceActionBody(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DbConstraints_GlobalsPINVOKE.OdDbAssocSweptSurfaceActionBody_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native instance through the class's factory entry and wraps it with the second flag
  /// true, as cast does. SwigDirectorConnect is called in this class only from the two public
  /// constructors below, so this path does not wire up director callbacks itself.
  /// </summary>
  public new static OdDbAssocSweptSurfaceActionBody createObject() {
    OdDbAssocSweptSurfaceActionBody ret = Helpers.GetRXObject<OdDbAssocSweptSurfaceActionBody>(DbConstraints_GlobalsPINVOKE.OdDbAssocSweptSurfaceActionBody_createObject(), true, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object and chains to the pointer constructor with ownership, so Dispose
  /// will delete it. The native allocation runs before this body does. The pending-exception check
  /// comes first so that a failed creation throws before any director wiring is attempted.
  /// </summary>
  public OdDbAssocSweptSurfaceActionBody(bool createImpObj) : this(DbConstraints_GlobalsPINVOKE.new_OdDbAssocSweptSurfaceActionBody__SWIG_0(createImpObj), true) {
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // The assertion expects the runtime type to differ from this class. A plain new
    // OdDbAssocSweptSurfaceActionBody(true) therefore fails it, and these constructors serve
    // subclasses whose overrides are wired up in the next step.
    AssertionService.True(typeof(OdDbAssocSweptSurfaceActionBody) != this.GetType());
    // Director wiring must come after native creation, because SwigDirectorConnect passes
    // swigCPtr, set by the chained constructor, to director_connect. Reordering these lines would
    // register callbacks on a zero pointer.
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Follows the same sequence as the createImpObj constructor, but uses the parameterless native
  /// constructor: create natively and take ownership, check for a pending exception, assert a
  /// derived type, then wire the director.
  /// </summary>
  public OdDbAssocSweptSurfaceActionBody() : this(DbConstraints_GlobalsPINVOKE.new_OdDbAssocSweptSurfaceActionBody__SWIG_1(), true) {
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    AssertionService.True(typeof(OdDbAssocSweptSurfaceActionBody) != this.GetType());
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Asks the native side for the class name of the object at ptr. The method is static and takes a
  /// raw pointer, so no managed wrapper is needed to call it. new hides the base version, and the
  /// pending-exception check runs before the name is returned.
  /// </summary>
  protected static new string getRealClassName(IntPtr ptr) {
    string ret = DbConstraints_GlobalsPINVOKE.OdDbAssocSweptSurfaceActionBody_getRealClassName(ptr);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a delegate only for the methods the runtime type overrides; the other slots stay null,
  /// and native code is given all 84 slots in index order. Index n ties together swigMethodTypesn,
  /// delegate type _n, field swigDelegaten and the nth delegate argument of director_connect.
  /// Adding or reordering a method therefore means changing all four in step.
  /// </summary>
  private void SwigDirectorConnect() {
    // queryX and isA are checked here with the same type arrays that the public queryX and isA
    // use. The choice of native entry point there and the callback wiring here therefore agree on
    // whether an override exists.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbAssocSweptSurfaceActionBody_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbAssocSweptSurfaceActionBody_1(SwigDirectorMethodisA);
    // copyFrom takes an OdRxObject and is matched through swigMethodTypes2. When wired, its
    // callback wraps the native source pointer without ownership before calling the override.
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbAssocSweptSurfaceActionBody_2(SwigDirectorMethodcopyFrom);
    // Slots 3 to 9 cover the OdGiDrawable members (drawableType through subRegenSupportFlags).
    // Their callbacks cast this to OdGiDrawable before calling.
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbAssocSweptSurfaceActionBody_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbAssocSweptSurfaceActionBody_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbAssocSweptSurfaceActionBody_5(SwigDirectorMethodid);
    // setGsNode and gsNode form a pair that pass an OdGsCache in opposite directions: one receives
    // the cache pointer, the other returns its handle.
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbAssocSweptSurfaceActionBody_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbAssocSweptSurfaceActionBody_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbAssocSweptSurfaceActionBody_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbAssocSweptSurfaceActionBody_9(SwigDirectorMethodsubRegenSupportFlags);
    // setOwnerId is matched on one OdDbObjectId parameter. Its callback wraps the incoming id
    // differently from most other id callbacks (see SwigDirectorMethodsetOwnerId).
    if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbAssocSweptSurfaceActionBody_10(SwigDirectorMethodsetOwnerId);
    // subOpen, subClose and subErase exchange the open mode and the result status as int at the
    // native boundary, and the callbacks cast these to and from the enum types.
    if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbAssocSweptSurfaceActionBody_11(SwigDirectorMethodsubOpen);
    if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbAssocSweptSurfaceActionBody_12(SwigDirectorMethodsubClose);
    if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbAssocSweptSurfaceActionBody_13(SwigDirectorMethodsubErase);
    if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDbAssocSweptSurfaceActionBody_14(SwigDirectorMethodsubHandOverTo);
    // The three subSwapIdWith overloads differ only in how many bool arguments follow the id. Each
    // gets its own slot, because GetMethod matches the exact parameter list in swigMethodTypes15,
    // 16 and 17, so overriding one overload wires only that slot.
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDbAssocSweptSurfaceActionBody_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDbAssocSweptSurfaceActionBody_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDbAssocSweptSurfaceActionBody_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
    // audit receives an OdDbAuditInfo that the callback builds directly from the pointer, turning
    // a zero pointer into null.
    if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDbAssocSweptSurfaceActionBody_18(SwigDirectorMethodaudit);
    // Slots 19 to 26 are the DXF and DWG filer methods. The In variants return a status as int and
    // the Out variants are void, which is why only the Out callbacks carry exception forwarding.
    if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDbAssocSweptSurfaceActionBody_19(SwigDirectorMethoddxfIn);
    if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDbAssocSweptSurfaceActionBody_20(SwigDirectorMethoddxfOut);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDbAssocSweptSurfaceActionBody_21(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDbAssocSweptSurfaceActionBody_22(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDbAssocSweptSurfaceActionBody_23(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDbAssocSweptSurfaceActionBody_24(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDbAssocSweptSurfaceActionBody_25(SwigDirectorMethoddxfInFields_R12);
    if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDbAssocSweptSurfaceActionBody_26(SwigDirectorMethoddxfOutFields_R12);
    if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDbAssocSweptSurfaceActionBody_27(SwigDirectorMethodmergeStyle);
    // xData and setXData exchange result buffers. xData's name argument crosses as a UTF-16
    // string, as the LPWStr attribute on its callback and delegate type shows.
    if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDbAssocSweptSurfaceActionBody_28(SwigDirectorMethodxData);
    if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDbAssocSweptSurfaceActionBody_29(SwigDirectorMethodsetXData);
    // applyPartialUndo is matched on an OdDbDwgFiler followed by an OdRxClass. The order in
    // swigMethodTypes30 must follow the override's parameter order for the lookup to find it.
    if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdDbAssocSweptSurfaceActionBody_30(SwigDirectorMethodapplyPartialUndo);
    // The persistent reactor pair takes object ids. Their callbacks wrap the id with false as the
    // second argument.
    if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdDbAssocSweptSurfaceActionBody_31(SwigDirectorMethodaddPersistentReactor);
    if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateOdDbAssocSweptSurfaceActionBody_32(SwigDirectorMethodremovePersistentReactor);
    if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateOdDbAssocSweptSurfaceActionBody_33(SwigDirectorMethodrecvPropagateModify);
    if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateOdDbAssocSweptSurfaceActionBody_34(SwigDirectorMethodxmitPropagateModify);
    // appendToOwner takes the id mapping by ref: swigMethodTypes35 uses MakeByRefType for it. An
    // override declared with a plain OdDbIdMapping parameter has a different signature and is not
    // matched here.
    if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateOdDbAssocSweptSurfaceActionBody_35(SwigDirectorMethodappendToOwner);
    if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateOdDbAssocSweptSurfaceActionBody_36(SwigDirectorMethodcopied);
    // The two erased overloads, with and without the erasing flag, get separate slots 37 and 38,
    // as the subSwapIdWith overloads do.
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateOdDbAssocSweptSurfaceActionBody_37(SwigDirectorMethoderased__SWIG_0);
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
      swigDelegate38 = new SwigDelegateOdDbAssocSweptSurfaceActionBody_38(SwigDirectorMethoderased__SWIG_1);
    if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
      swigDelegate39 = new SwigDelegateOdDbAssocSweptSurfaceActionBody_39(SwigDirectorMethodgoodbye);
    // Slots 40 to 48 are object notifications that take the notifying object. modifiedXData,
    // objectClosed and the others each get their own slot and callback.
    if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
      swigDelegate40 = new SwigDelegateOdDbAssocSweptSurfaceActionBody_40(SwigDirectorMethodopenedForModify);
    if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
      swigDelegate41 = new SwigDelegateOdDbAssocSweptSurfaceActionBody_41(SwigDirectorMethodmodified);
    if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
      swigDelegate42 = new SwigDelegateOdDbAssocSweptSurfaceActionBody_42(SwigDirectorMethodsubObjModified);
    if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
      swigDelegate43 = new SwigDelegateOdDbAssocSweptSurfaceActionBody_43(SwigDirectorMethodmodifyUndone);
    if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
      swigDelegate44 = new SwigDelegateOdDbAssocSweptSurfaceActionBody_44(SwigDirectorMethodmodifiedXData);
    if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
      swigDelegate45 = new SwigDelegateOdDbAssocSweptSurfaceActionBody_45(SwigDirectorMethodunappended);
    if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
      swigDelegate46 = new SwigDelegateOdDbAssocSweptSurfaceActionBody_46(SwigDirectorMethodreappended);
    if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
      swigDelegate47 = new SwigDelegateOdDbAssocSweptSurfaceActionBody_47(SwigDirectorMethodobjectClosed);
    if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
      swigDelegate48 = new SwigDelegateOdDbAssocSweptSurfaceActionBody_48(SwigDirectorMethodmodifiedGraphics);
    if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
      swigDelegate49 = new SwigDelegateOdDbAssocSweptSurfaceActionBody_49(SwigDirectorMethodcopyMeFrom);
    // The getObjectSaveVersion overloads are told apart by the by-ref MaintReleaseVer in
    // swigMethodTypes50. Without it, both lookups would seek the same one-parameter signature.
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
      swigDelegate50 = new SwigDelegateOdDbAssocSweptSurfaceActionBody_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
      swigDelegate51 = new SwigDelegateOdDbAssocSweptSurfaceActionBody_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
    // decomposeForSave overloads differ by the leading OdDb_SaveType in swigMethodTypes53. Both
    // end with a by-ref bool for the exchangeXData argument.
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
      swigDelegate52 = new SwigDelegateOdDbAssocSweptSurfaceActionBody_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
      swigDelegate53 = new SwigDelegateOdDbAssocSweptSurfaceActionBody_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
    if (SwigDerivedClassHasMethod("drawable", swigMethodTypes54))
      swigDelegate54 = new SwigDelegateOdDbAssocSweptSurfaceActionBody_54(SwigDirectorMethoddrawable);
    // setField and the two removeField overloads share names but not parameter lists: removeField
    // is matched once with an OdDbObjectId and once with a string.
    if (SwigDerivedClassHasMethod("setField", swigMethodTypes55))
      swigDelegate55 = new SwigDelegateOdDbAssocSweptSurfaceActionBody_55(SwigDirectorMethodsetField);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes56))
      swigDelegate56 = new SwigDelegateOdDbAssocSweptSurfaceActionBody_56(SwigDirectorMethodremoveField__SWIG_0);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
      swigDelegate57 = new SwigDelegateOdDbAssocSweptSurfaceActionBody_57(SwigDirectorMethodremoveField__SWIG_1);
    if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes58))
      swigDelegate58 = new SwigDelegateOdDbAssocSweptSurfaceActionBody_58(SwigDirectorMethodsaveAsClass);
    if (SwigDerivedClassHasMethod("subGetClassID", swigMethodTypes59))
      swigDelegate59 = new SwigDelegateOdDbAssocSweptSurfaceActionBody_59(SwigDirectorMethodsubGetClassID);
    // Slots 60 to 78 are the association action hooks, from evaluateOverride through
    // dragStatusOverride. Most of them return a status, which crosses as int.
    if (SwigDerivedClassHasMethod("evaluateOverride", swigMethodTypes60))
      swigDelegate60 = new SwigDelegateOdDbAssocSweptSurfaceActionBody_60(SwigDirectorMethodevaluateOverride);
    if (SwigDerivedClassHasMethod("removeAllDependenciesOverride", swigMethodTypes61))
      swigDelegate61 = new SwigDelegateOdDbAssocSweptSurfaceActionBody_61(SwigDirectorMethodremoveAllDependenciesOverride);
    if (SwigDerivedClassHasMethod("isOwnedDependencyOverride", swigMethodTypes62))
      swigDelegate62 = new SwigDelegateOdDbAssocSweptSurfaceActionBody_62(SwigDirectorMethodisOwnedDependencyOverride);
    if (SwigDerivedClassHasMethod("isExternalDependencyOverride", swigMethodTypes63))
      swigDelegate63 = new SwigDelegateOdDbAssocSweptSurfaceActionBody_63(SwigDirectorMethodisExternalDependencyOverride);
    if (SwigDerivedClassHasMethod("hasDependencyCachedValueOverride", swigMethodTypes64))
      swigDelegate64 = new SwigDelegateOdDbAssocSweptSurfaceActionBody_64(SwigDirectorMethodhasDependencyCachedValueOverride);
    if (SwigDerivedClassHasMethod("isRelevantDependencyChangeOverride", swigMethodTypes65))
      swigDelegate65 = new SwigDelegateOdDbAssocSweptSurfaceActionBody_65(SwigDirectorMethodisRelevantDependencyChangeOverride);
    if (SwigDerivedClassHasMethod("areDependenciesOnTheSameThingOverride", swigMethodTypes66))
      swigDelegate66 = new SwigDelegateOdDbAssocSweptSurfaceActionBody_66(SwigDirectorMethodareDependenciesOnTheSameThingOverride);
    if (SwigDerivedClassHasMethod("areDependenciesEqualOverride", swigMethodTypes67))
      swigDelegate67 = new SwigDelegateOdDbAssocSweptSurfaceActionBody_67(SwigDirectorMethodareDependenciesEqualOverride);
    if (SwigDerivedClassHasMethod("evaluateDependencyOverride", swigMethodTypes68))
      swigDelegate68 = new SwigDelegateOdDbAssocSweptSurfaceActionBody_68(SwigDirectorMethodevaluateDependencyOverride);
    if (SwigDerivedClassHasMethod("dependentObjectClonedOverride", swigMethodTypes69))
      swigDelegate69 = new SwigDelegateOdDbAssocSweptSurfaceActionBody_69(SwigDirectorMethoddependentObjectClonedOverride);
    // The three deep-clone hooks take the id mapping by ref. Their callbacks unpack the mapping
    // and report a replaced one back, as appendToOwner does.
    if (SwigDerivedClassHasMethod("addMoreObjectsToDeepCloneOverride", swigMethodTypes70))
      swigDelegate70 = new SwigDelegateOdDbAssocSweptSurfaceActionBody_70(SwigDirectorMethodaddMoreObjectsToDeepCloneOverride);
    if (SwigDerivedClassHasMethod("postProcessAfterDeepCloneOverride", swigMethodTypes71))
      swigDelegate71 = new SwigDelegateOdDbAssocSweptSurfaceActionBody_71(SwigDirectorMethodpostProcessAfterDeepCloneOverride);
    if (SwigDerivedClassHasMethod("postProcessAfterDeepCloneCancelOverride", swigMethodTypes72))
      swigDelegate72 = new SwigDelegateOdDbAssocSweptSurfaceActionBody_72(SwigDirectorMethodpostProcessAfterDeepCloneCancelOverride);
    if (SwigDerivedClassHasMethod("ownedDependencyStatusChangedOverride", swigMethodTypes73))
      swigDelegate73 = new SwigDelegateOdDbAssocSweptSurfaceActionBody_73(SwigDirectorMethodownedDependencyStatusChangedOverride);
    if (SwigDerivedClassHasMethod("isEqualToOverride", swigMethodTypes74))
      swigDelegate74 = new SwigDelegateOdDbAssocSweptSurfaceActionBody_74(SwigDirectorMethodisEqualToOverride);
    if (SwigDerivedClassHasMethod("evaluationPriorityOverride", swigMethodTypes75))
      swigDelegate75 = new SwigDelegateOdDbAssocSweptSurfaceActionBody_75(SwigDirectorMethodevaluationPriorityOverride);
    if (SwigDerivedClassHasMethod("getDependentActionsToEvaluateOverride", swigMethodTypes76))
      swigDelegate76 = new SwigDelegateOdDbAssocSweptSurfaceActionBody_76(SwigDirectorMethodgetDependentActionsToEvaluateOverride);
    if (SwigDerivedClassHasMethod("transformActionByOverride", swigMethodTypes77))
      swigDelegate77 = new SwigDelegateOdDbAssocSweptSurfaceActionBody_77(SwigDirectorMethodtransformActionByOverride);
    if (SwigDerivedClassHasMethod("dragStatusOverride", swigMethodTypes78))
      swigDelegate78 = new SwigDelegateOdDbAssocSweptSurfaceActionBody_78(SwigDirectorMethoddragStatusOverride);
    // The two compareWith overloads differ by a trailing DwgVersion in swigMethodTypes79.
    if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes79))
      swigDelegate79 = new SwigDelegateOdDbAssocSweptSurfaceActionBody_79(SwigDirectorMethodcompareWith__SWIG_0);
    if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes80))
      swigDelegate80 = new SwigDelegateOdDbAssocSweptSurfaceActionBody_80(SwigDirectorMethodcompareWith__SWIG_1);
    if (SwigDerivedClassHasMethod("auditAssociativeDataOverride", swigMethodTypes81))
      swigDelegate81 = new SwigDelegateOdDbAssocSweptSurfaceActionBody_81(SwigDirectorMethodauditAssociativeDataOverride);
    // Slots 81 to 83 close the list. Their callbacks pass persistent subentity naming data and the
    // cloner through to the override.
    if (SwigDerivedClassHasMethod("collectPersSubentNamingDataOverride", swigMethodTypes82))
      swigDelegate82 = new SwigDelegateOdDbAssocSweptSurfaceActionBody_82(SwigDirectorMethodcollectPersSubentNamingDataOverride);
    if (SwigDerivedClassHasMethod("clonePersSubentNamingDataOverride", swigMethodTypes83))
      swigDelegate83 = new SwigDelegateOdDbAssocSweptSurfaceActionBody_83(SwigDirectorMethodclonePersSubentNamingDataOverride);
    // Registers every slot in one call, in index order 0 to 83. A null slot is passed for each
    // method that the subclass left alone.
    DbConstraints_GlobalsPINVOKE.OdDbAssocSweptSurfaceActionBody_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61, swigDelegate62, swigDelegate63, swigDelegate64, swigDelegate65, swigDelegate66, swigDelegate67, swigDelegate68, swigDelegate69, swigDelegate70, swigDelegate71, swigDelegate72, swigDelegate73, swigDelegate74, swigDelegate75, swigDelegate76, swigDelegate77, swigDelegate78, swigDelegate79, swigDelegate80, swigDelegate81, swigDelegate82, swigDelegate83);
  }

  /// <summary>
  /// Looks up an instance method on the runtime type by name and exact parameter types, public or
  /// not, and reports whether the type that declares it derives from this class. Example: for a
  /// subclass that overrides evaluateOverride(), GetMethod finds the override, its DeclaringType is
  /// the subclass, and IsSubclassOf returns true. For a subclass that does not override it, the
  /// method found is declared by a base class, and IsSubclassOf returns false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // The type array picks one overload. For subSwapIdWith, swigMethodTypes16 {OdDbObjectId, bool}
    // matches only the two-argument form, not the one- or three-argument forms.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for a type compared with itself. A method declared by this class
    // therefore counts as not overridden, just like one declared higher up.
    return methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbAssocSweptSurfaceActionBody));
  }

  /// <summary>
  /// Native callback for queryX. The raw class pointer is wrapped with both GetRXObject flags
  /// false, the managed override runs, and the handle of the object it returns goes back to native
  /// code.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Native callback for isA. It calls the managed isA, which itself picks the explicit native
  /// entry when overridden, and returns the descriptor's handle.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Callback pattern shared by each void callback in this class: wrap the arguments, call the
  /// override, and hand any caught exception to the native side. OdEdEmptyInput, OdEdOtherInput and
  /// OdError go to throw_native_OdError. Any other Exception is reduced to its ToString text by
  /// throw_native_exception_string.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Enum results cross the boundary as int. Delegate type _3 returns int, and the cast here
  /// converts the drawable type value for it.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((OdGiDrawable)this).drawableType();
  }

  /// <summary>
  /// A bool result is returned as is. Delegate type _4 declares bool, so no conversion is needed.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Callbacks that return a value and have a try block add throw; after each forwarding call. C#
  /// requires every path of such a method to return or throw, and if the forwarding call returns,
  /// the managed exception continues outward.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    try {
      return OdDbStub.getCPtr(((OdGiDrawable)this).id()).Handle;
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
      throw;
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
      throw;
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
      throw;
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
      throw;
    }
  }

  /// <summary>
  /// The native cache pointer is wrapped as OdGsCache with both flags false before it reaches the
  /// override.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pNode) {
    try {
      ((OdGiDrawable)this).setGsNode(Helpers.GetRXObject<OdGsCache>(pNode, false, false));
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the handle of the cache the override reports, going through OdGsCache.getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// The viewport draw pointer is wrapped as OdGiViewportDraw, and the uint flags the override
  /// returns pass back unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// The id is wrapped with true as the second OdDbObjectId argument, as in removeField__SWIG_0 and
  /// both compareWith callbacks. The other id callbacks in this class pass false.
  /// </summary>
  private void SwigDirectorMethodsetOwnerId(IntPtr ownerId) {
    try {
      setOwnerId(new OdDbObjectId(ownerId, true));
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The int mode from native code is cast to OdDb_OpenMode, and the result is cast back to int. In
  /// C# a cast of an int with no named enum member still succeeds, so the value reaches the
  /// override unchecked.
  /// </summary>
  private int SwigDirectorMethodsubOpen(int mode) {
    return (int)subOpen((OdDb_OpenMode)mode);
  }

  /// <summary>
  /// subClose takes no arguments, so the callback consists only of the override call and the
  /// exception forwarding.
  /// </summary>
  private void SwigDirectorMethodsubClose() {
    try {
      subClose();
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The erasing flag passes through as bool, and the status result is cast to int for delegate
  /// type _13.
  /// </summary>
  private int SwigDirectorMethodsubErase(bool erasing) {
    return (int)subErase(erasing);
  }

  /// <summary>
  /// The replacement object's pointer is wrapped as OdDbObject before subHandOverTo is called.
  /// </summary>
  private void SwigDirectorMethodsubHandOverTo(IntPtr pNewObject) {
    try {
      subHandOverTo(Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The three swap callbacks build the id wrapper in the same way and differ only in how many bool
  /// flags they forward.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_0(IntPtr otherId, bool swapXdata, bool swapExtDict) {
    try {
      subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata, swapExtDict);
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodsubSwapIdWith__SWIG_1(IntPtr otherId, bool swapXdata) {
    try {
      subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata);
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodsubSwapIdWith__SWIG_2(IntPtr otherId) {
    try {
      subSwapIdWith(new OdDbObjectId(otherId, false));
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// A zero pointer reaches the override as null rather than as a wrapper around a null pointer.
  /// getDependentActionsToEvaluateOverride and clonePersSubentNamingDataOverride use the same test.
  /// </summary>
  private void SwigDirectorMethodaudit(IntPtr pAuditInfo) {
    try {
      audit((pAuditInfo == IntPtr.Zero) ? null : new OdDbAuditInfo(pAuditInfo, false));
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The filer pointer is wrapped as OdDbDxfFiler, and the read status is cast to int.
  /// </summary>
  private int SwigDirectorMethoddxfIn(IntPtr pFiler) {
    return (int)dxfIn(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// DXF output is void, so exceptions are forwarded rather than returned as a status.
  /// </summary>
  private void SwigDirectorMethoddxfOut(IntPtr pFiler) {
    try {
      dxfOut(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// DWG input wraps the filer as OdDbDwgFiler, and its status result crosses as int.
  /// </summary>
  private int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
    return (int)dwgInFields(Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
  }

  /// <summary>
  /// DWG output follows the void pattern with exception forwarding.
  /// </summary>
  private void SwigDirectorMethoddwgOutFields(IntPtr pFiler) {
    try {
      dwgOutFields(Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Field-level DXF input wraps the filer and returns the override's status as int.
  /// </summary>
  private int SwigDirectorMethoddxfInFields(IntPtr pFiler) {
    return (int)dxfInFields(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Field-level DXF output follows the void pattern.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields(IntPtr pFiler) {
    try {
      dxfOutFields(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The R12 variant of DXF input wraps the filer in the same way and casts the status to int.
  /// </summary>
  private int SwigDirectorMethoddxfInFields_R12(IntPtr pFiler) {
    return (int)dxfInFields_R12(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// The R12 DXF output callback follows the void pattern.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields_R12(IntPtr pFiler) {
    try {
      dxfOutFields_R12(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// mergeStyle has no arguments, and its enum result is cast to int.
  /// </summary>
  private int SwigDirectorMethodmergeStyle() {
    return (int)mergeStyle();
  }

  /// <summary>
  /// The LPWStr attribute marshals the application name from native code as a UTF-16 string,
  /// matching delegate type _28. The handle of the returned result buffer goes back.
  /// </summary>
  private IntPtr SwigDirectorMethodxData([MarshalAs(UnmanagedType.LPWStr)] string regappName) {
    return OdResBuf.getCPtr(xData(regappName)).Handle;
  }

  /// <summary>
  /// The result buffer pointer is wrapped as OdResBuf before setXData is called.
  /// </summary>
  private void SwigDirectorMethodsetXData(IntPtr pRb) {
    try {
      setXData(Helpers.GetRXObject<OdResBuf>(pRb, false, false));
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Both pointers are wrapped, the filer as OdDbDwgFiler and the class as OdRxClass, in the order
  /// given by swigMethodTypes30.
  /// </summary>
  private void SwigDirectorMethodapplyPartialUndo(IntPtr pUndoFiler, IntPtr pClassObj) {
    try {
      applyPartialUndo(Helpers.GetRXObject<OdDbDwgFiler>(pUndoFiler, false, false), Helpers.GetRXObject<OdRxClass>(pClassObj, false, false));
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The reactor id is wrapped with false as the second OdDbObjectId argument.
  /// </summary>
  private void SwigDirectorMethodaddPersistentReactor(IntPtr objId) {
    try {
      addPersistentReactor(new OdDbObjectId(objId, false));
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Removal mirrors addPersistentReactor in how it wraps the id.
  /// </summary>
  private void SwigDirectorMethodremovePersistentReactor(IntPtr objId) {
    try {
      removePersistentReactor(new OdDbObjectId(objId, false));
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The sub-object pointer is wrapped as OdDbObject before the notification runs.
  /// </summary>
  private void SwigDirectorMethodrecvPropagateModify(IntPtr pSubObj) {
    try {
      recvPropagateModify(Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// xmitPropagateModify takes no arguments and only forwards exceptions.
  /// </summary>
  private void SwigDirectorMethodxmitPropagateModify() {
    try {
      xmitPropagateModify();
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for appendToOwner, whose mapping parameter is by ref. It unpacks the native mapping
  /// argument, lets the override read or replace the mapping, and reports any replacement back
  /// before releasing the packed data. The id pair is wrapped with false, and the owner pointer as
  /// OdDbObject.
  /// </summary>
  private void SwigDirectorMethodappendToOwner(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap) {
    IntPtr idMapPtr;
    IntPtr idMapUpdater;
    // director_UnpackData splits idMap into the mapping pointer and an updater handle. The updater
    // is used in the finally block when the override assigns a different mapping.
    OdSwigDirectorHelper.director_UnpackData(idMap, out idMapPtr, out idMapUpdater);
    // This wrapper is built with true as the third GetRXObject flag, unlike the argument wrappers
    // elsewhere in this class, which pass false.
    OdDbIdMapping idMapObj = Helpers.GetRXObject<OdDbIdMapping>(idMapPtr, false, true);
    try {
      appendToOwner(new OdDbIdPair(idPair, false), Helpers.GetRXObject<OdDbObject>(pOwnerObject, false, false), ref idMapObj);
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    } finally {
      IntPtr newIdMapPtr = OdDbIdMapping.getCPtr(idMapObj).Handle;
      if (idMapPtr != newIdMapPtr)
        OdSwigDirectorHelper.director_callUpdateFunction(idMapUpdater, newIdMapPtr);
      OdSwigDirectorHelper.director_freeData(idMap);
    }
  }

  /// <summary>
  /// Both the source object and its new copy are wrapped as OdDbObject, in that order.
  /// </summary>
  private void SwigDirectorMethodcopied(IntPtr pObject, IntPtr pNewObject) {
    try {
      copied(Helpers.GetRXObject<OdDbObject>(pObject, false, false), Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The erasing flag is forwarded along with the object wrapper.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_0(IntPtr pObject, bool erasing) {
    try {
      erased(Helpers.GetRXObject<OdDbObject>(pObject, false, false), erasing);
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The one-argument erased overload wraps only the object.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_1(IntPtr pObject) {
    try {
      erased(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// goodbye receives the object wrapper and follows the void pattern.
  /// </summary>
  private void SwigDirectorMethodgoodbye(IntPtr pObject) {
    try {
      goodbye(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// openedForModify forwards the object wrapper to the override.
  /// </summary>
  private void SwigDirectorMethodopenedForModify(IntPtr pObject) {
    try {
      openedForModify(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// modified forwards the object wrapper to the override.
  /// </summary>
  private void SwigDirectorMethodmodified(IntPtr pObject) {
    try {
      modified(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Both the object and its modified sub-object are wrapped before the override runs.
  /// </summary>
  private void SwigDirectorMethodsubObjModified(IntPtr pObject, IntPtr pSubObj) {
    try {
      subObjModified(Helpers.GetRXObject<OdDbObject>(pObject, false, false), Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// modifyUndone forwards the object wrapper.
  /// </summary>
  private void SwigDirectorMethodmodifyUndone(IntPtr pObject) {
    try {
      modifyUndone(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// modifiedXData forwards the object wrapper.
  /// </summary>
  private void SwigDirectorMethodmodifiedXData(IntPtr pObject) {
    try {
      modifiedXData(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// unappended and reappended form a pair and wrap the object in the same way.
  /// </summary>
  private void SwigDirectorMethodunappended(IntPtr pObject) {
    try {
      unappended(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodreappended(IntPtr pObject) {
    try {
      reappended(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// objectClosed receives an id rather than an object, wrapped with false as the second argument.
  /// </summary>
  private void SwigDirectorMethodobjectClosed(IntPtr objectId) {
    try {
      objectClosed(new OdDbObjectId(objectId, false));
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// modifiedGraphics forwards the object wrapper.
  /// </summary>
  private void SwigDirectorMethodmodifiedGraphics(IntPtr pObject) {
    try {
      modifiedGraphics(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The source pointer is wrapped as OdRxObject, the same type as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodcopyMeFrom(IntPtr pSource) {
    try {
      copyMeFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The filer pointer is wrapped as OdDbFiler, and the version result is cast to int. pMaintVer
  /// reaches this callback by value, as delegate type _50 declares.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(IntPtr pFiler, MaintReleaseVer pMaintVer) {
    return (int)getObjectSaveVersion(Helpers.GetRXObject<OdDbFiler>(pFiler, false, false), out pMaintVer);
  }

  /// <summary>
  /// The one-argument overload wraps only the filer.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(IntPtr pFiler) {
    return (int)getObjectSaveVersion(Helpers.GetRXObject<OdDbFiler>(pFiler, false, false));
  }

  /// <summary>
  /// ver arrives as int and is cast to DwgVersion. The replacement id is wrapped with false, and
  /// the handle of the returned object goes back.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, IntPtr replaceId, bool exchangeXData) {
    return OdDbObject.getCPtr(decomposeForSave((DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  /// <summary>
  /// The format int is cast to OdDb_SaveType, and the same conversions as in the three-argument
  /// form follow.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, IntPtr replaceId, bool exchangeXData) {
    return OdDbObject.getCPtr(decomposeForSave((OdDb_SaveType)format, (DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  /// <summary>
  /// Returns the handle of the drawable that the override supplies.
  /// </summary>
  private IntPtr SwigDirectorMethoddrawable() {
    return OdGiDrawable.getCPtr(drawable()).Handle;
  }

  /// <summary>
  /// The field name arrives as a UTF-16 string and the field pointer is wrapped as OdDbField. The
  /// handle of the resulting id goes back, and exceptions use the forward-then-rethrow pattern
  /// because a value is returned.
  /// </summary>
  private IntPtr SwigDirectorMethodsetField([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField) {
    try {
      return OdDbObjectId.getCPtr(setField(fieldName, Helpers.GetRXObject<OdDbField>(pField, false, false))).Handle;
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
      throw;
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
      throw;
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
      throw;
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
      throw;
    }
  }

  /// <summary>
  /// The id is wrapped with true as the second argument, and the status result is cast to int.
  /// </summary>
  private int SwigDirectorMethodremoveField__SWIG_0(IntPtr fieldId) {
    return (int)removeField(new OdDbObjectId(fieldId, true));
  }

  /// <summary>
  /// Removing by name returns an id handle rather than a status, so this overload carries the
  /// forward-then-rethrow pattern.
  /// </summary>
  private IntPtr SwigDirectorMethodremoveField__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string fieldName) {
    try {
      return OdDbObjectId.getCPtr(removeField(fieldName)).Handle;
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
      throw;
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
      throw;
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
      throw;
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
      throw;
    }
  }

  /// <summary>
  /// The class pointer is wrapped as OdRxClass, and the handle of the class the override returns
  /// goes back.
  /// </summary>
  private IntPtr SwigDirectorMethodsaveAsClass(IntPtr pClass) {
    return OdRxClass.getCPtr(saveAsClass(Helpers.GetRXObject<OdRxClass>(pClass, false, false))).Handle;
  }

  /// <summary>
  /// The pointer passes through raw, which is why swigMethodTypes59 is typeof(IntPtr) rather than a
  /// wrapper type.
  /// </summary>
  private int SwigDirectorMethodsubGetClassID(IntPtr pClsid) {
    return (int)subGetClassID(pClsid);
  }

  /// <summary>
  /// evaluateOverride takes no arguments and follows the void pattern with exception forwarding.
  /// </summary>
  private void SwigDirectorMethodevaluateOverride() {
    try {
      evaluateOverride();
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// alsoEraseThem passes through as bool, and the status is cast to int.
  /// </summary>
  private int SwigDirectorMethodremoveAllDependenciesOverride(bool alsoEraseThem) {
    return (int)removeAllDependenciesOverride(alsoEraseThem);
  }

  /// <summary>
  /// The dependency pointer is wrapped as OdDbAssocDependency. swigMethodTypes62 marks the bool as
  /// by-ref, because the override takes it as out.
  /// </summary>
  private int SwigDirectorMethodisOwnedDependencyOverride(IntPtr pDependency, bool isOwnedDependency) {
    return (int)isOwnedDependencyOverride(Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), out isOwnedDependency);
  }

  /// <summary>
  /// Same shape as isOwnedDependencyOverride, for the external-dependency query.
  /// </summary>
  private int SwigDirectorMethodisExternalDependencyOverride(IntPtr pDependency, bool isExternalDependency) {
    return (int)isExternalDependencyOverride(Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), out isExternalDependency);
  }

  /// <summary>
  /// Same shape, for the cached-value query.
  /// </summary>
  private int SwigDirectorMethodhasDependencyCachedValueOverride(IntPtr pDependency, bool hasDepCachedValue) {
    return (int)hasDependencyCachedValueOverride(Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), out hasDepCachedValue);
  }

  /// <summary>
  /// Same shape, for the relevance of a dependency change.
  /// </summary>
  private int SwigDirectorMethodisRelevantDependencyChangeOverride(IntPtr pDependency, bool isRelevantDepChange) {
    return (int)isRelevantDependencyChangeOverride(Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), out isRelevantDepChange);
  }

  /// <summary>
  /// Two dependencies are wrapped in argument order, followed by the out bool.
  /// </summary>
  private int SwigDirectorMethodareDependenciesOnTheSameThingOverride(IntPtr pDependency1, IntPtr pDependency2, bool areDependentOnSameThing) {
    return (int)areDependenciesOnTheSameThingOverride(Helpers.GetRXObject<OdDbAssocDependency>(pDependency1, false, false), Helpers.GetRXObject<OdDbAssocDependency>(pDependency2, false, false), out areDependentOnSameThing);
  }

  /// <summary>
  /// Same two-dependency shape, for the equality test.
  /// </summary>
  private int SwigDirectorMethodareDependenciesEqualOverride(IntPtr pDependency1, IntPtr pDependency2, bool areEqual) {
    return (int)areDependenciesEqualOverride(Helpers.GetRXObject<OdDbAssocDependency>(pDependency1, false, false), Helpers.GetRXObject<OdDbAssocDependency>(pDependency2, false, false), out areEqual);
  }

  /// <summary>
  /// A single dependency is wrapped, and the override's status is cast to int.
  /// </summary>
  private int SwigDirectorMethodevaluateDependencyOverride(IntPtr pDependency) {
    return (int)evaluateDependencyOverride(Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false));
  }

  /// <summary>
  /// The dependency, the original object and its clone are wrapped in that order, matching
  /// swigMethodTypes69.
  /// </summary>
  private int SwigDirectorMethoddependentObjectClonedOverride(IntPtr pDependency, IntPtr pDbObj, IntPtr pNewObj) {
    return (int)dependentObjectClonedOverride(Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), Helpers.GetRXObject<OdDbObject>(pDbObj, false, false), Helpers.GetRXObject<OdDbObject>(pNewObj, false, false));
  }

  /// <summary>
  /// Uses the same unpack, call and update sequence as appendToOwner, but has no catch blocks. The
  /// finally block still sends any replaced mapping and frees the packed data before an exception
  /// leaves.
  /// </summary>
  private int SwigDirectorMethodaddMoreObjectsToDeepCloneOverride(IntPtr idMap, IntPtr additionalObjectsToClone) {
    IntPtr idMapPtr;
    IntPtr idMapUpdater;
    OdSwigDirectorHelper.director_UnpackData(idMap, out idMapPtr, out idMapUpdater);
    OdDbIdMapping idMapObj = Helpers.GetRXObject<OdDbIdMapping>(idMapPtr, false, true);
    try {
      return (int)addMoreObjectsToDeepCloneOverride(ref idMapObj, new OdDbObjectIdArray(additionalObjectsToClone, false));
    } finally {
      IntPtr newIdMapPtr = OdDbIdMapping.getCPtr(idMapObj).Handle;
      if (idMapPtr != newIdMapPtr)
        OdSwigDirectorHelper.director_callUpdateFunction(idMapUpdater, newIdMapPtr);
      OdSwigDirectorHelper.director_freeData(idMap);
    }
  }

  /// <summary>
  /// Same mapping sequence as addMoreObjectsToDeepCloneOverride, with the mapping as the only
  /// argument.
  /// </summary>
  private int SwigDirectorMethodpostProcessAfterDeepCloneOverride(IntPtr idMap) {
    IntPtr idMapPtr;
    IntPtr idMapUpdater;
    OdSwigDirectorHelper.director_UnpackData(idMap, out idMapPtr, out idMapUpdater);
    OdDbIdMapping idMapObj = Helpers.GetRXObject<OdDbIdMapping>(idMapPtr, false, true);
    try {
      return (int)postProcessAfterDeepCloneOverride(ref idMapObj);
    } finally {
      IntPtr newIdMapPtr = OdDbIdMapping.getCPtr(idMapObj).Handle;
      if (idMapPtr != newIdMapPtr)
        OdSwigDirectorHelper.director_callUpdateFunction(idMapUpdater, newIdMapPtr);
      OdSwigDirectorHelper.director_freeData(idMap);
    }
  }

  /// <summary>
  /// Same mapping sequence, for the cancelled deep clone.
  /// </summary>
  private int SwigDirectorMethodpostProcessAfterDeepCloneCancelOverride(IntPtr idMap) {
    IntPtr idMapPtr;
    IntPtr idMapUpdater;
    OdSwigDirectorHelper.director_UnpackData(idMap, out idMapPtr, out idMapUpdater);
    OdDbIdMapping idMapObj = Helpers.GetRXObject<OdDbIdMapping>(idMapPtr, false, true);
    try {
      return (int)postProcessAfterDeepCloneCancelOverride(ref idMapObj);
    } finally {
      IntPtr newIdMapPtr = OdDbIdMapping.getCPtr(idMapObj).Handle;
      if (idMapPtr != newIdMapPtr)
        OdSwigDirectorHelper.director_callUpdateFunction(idMapUpdater, newIdMapPtr);
      OdSwigDirectorHelper.director_freeData(idMap);
    }
  }

  /// <summary>
  /// previousStatus arrives as int and is cast to OdDbAssocStatus before the override sees it.
  /// </summary>
  private int SwigDirectorMethodownedDependencyStatusChangedOverride(IntPtr pOwnedDependency, int previousStatus) {
    return (int)ownedDependencyStatusChangedOverride(Helpers.GetRXObject<OdDbAssocDependency>(pOwnedDependency, false, false), (OdDbAssocStatus)previousStatus);
  }

  /// <summary>
  /// The other action pointer is wrapped as OdDbAssocAction, with the out bool after it.
  /// </summary>
  private int SwigDirectorMethodisEqualToOverride(IntPtr pOtherAction, bool isEqual) {
    return (int)isEqualToOverride(Helpers.GetRXObject<OdDbAssocAction>(pOtherAction, false, false), out isEqual);
  }

  /// <summary>
  /// Unlike most enum arguments here, priority arrives already typed as
  /// OdDbAssocEvaluationPriority, as delegate type _75 declares.
  /// </summary>
  private int SwigDirectorMethodevaluationPriorityOverride(OdDbAssocEvaluationPriority priority) {
    return (int)evaluationPriorityOverride(out priority);
  }

  /// <summary>
  /// The callback object is built straight from the pointer, and a zero pointer is given to the
  /// override as null.
  /// </summary>
  private int SwigDirectorMethodgetDependentActionsToEvaluateOverride(IntPtr pActionsToEvaluateCallback) {
    return (int)getDependentActionsToEvaluateOverride((pActionsToEvaluateCallback == IntPtr.Zero) ? null : new OdDbActionsToEvaluateCallback(pActionsToEvaluateCallback, false));
  }

  /// <summary>
  /// The matrix pointer is wrapped as OdGeMatrix3d with false as the second argument.
  /// </summary>
  private int SwigDirectorMethodtransformActionByOverride(IntPtr arg0) {
    return (int)transformActionByOverride(new OdGeMatrix3d(arg0, false));
  }

  /// <summary>
  /// The int status is cast to OdDb_DragStat, and the result is cast back to int.
  /// </summary>
  private int SwigDirectorMethoddragStatusOverride(int status) {
    return (int)dragStatusOverride((OdDb_DragStat)status);
  }

  /// <summary>
  /// filerVersion is cast to DwgVersion, and the handle of the returned string array goes back.
  /// </summary>
  private IntPtr SwigDirectorMethodcompareWith__SWIG_0(IntPtr bodyIDToCompare, int filerVersion) {
    return OdStringArray.getCPtr(compareWith(new OdDbObjectId(bodyIDToCompare, true), (DwgVersion)filerVersion)).Handle;
  }

  /// <summary>
  /// The one-argument compareWith overload wraps the id with true and omits the version.
  /// </summary>
  private IntPtr SwigDirectorMethodcompareWith__SWIG_1(IntPtr bodyIDToCompare) {
    return OdStringArray.getCPtr(compareWith(new OdDbObjectId(bodyIDToCompare, true))).Handle;
  }

  /// <summary>
  /// parentActionHandling arrives typed as OdDbAssocStatus and is passed to the override as out.
  /// </summary>
  private void SwigDirectorMethodauditAssociativeDataOverride(OdDbAssocStatus parentActionHandling) {
    try {
      auditAssociativeDataOverride(out parentActionHandling);
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Both arrays are wrapped around the native pointers with false as the second argument, in the
  /// order of swigMethodTypes82.
  /// </summary>
  private void SwigDirectorMethodcollectPersSubentNamingDataOverride(IntPtr stepIds, IntPtr persSubentIds) {
    try {
      collectPersSubentNamingDataOverride(new OdDbPersStepIdArray(stepIds, false), new OdDbPersSubentIdArray(persSubentIds, false));
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// A zero cloner pointer becomes null. Otherwise the cloner is wrapped with false as the second
  /// argument.
  /// </summary>
  private void SwigDirectorMethodclonePersSubentNamingDataOverride(IntPtr apsmc) {
    try {
      clonePersSubentNamingDataOverride((apsmc == IntPtr.Zero) ? null : new OdDbAssocPersSubentManagerCloner(apsmc, false));
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Delegate types for the native callbacks, numbered to match the swigDelegate fields and
  /// swigMethodTypes arrays. Their signatures use native-facing forms: object arguments and results
  /// are IntPtr, most enums are int, and strings carry the LPWStr attribute.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbAssocSweptSurfaceActionBody_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDbAssocSweptSurfaceActionBody_1();
  public delegate void SwigDelegateOdDbAssocSweptSurfaceActionBody_2(IntPtr pSource);
  public delegate int SwigDelegateOdDbAssocSweptSurfaceActionBody_3();
  public delegate bool SwigDelegateOdDbAssocSweptSurfaceActionBody_4();
  public delegate IntPtr SwigDelegateOdDbAssocSweptSurfaceActionBody_5();
  public delegate void SwigDelegateOdDbAssocSweptSurfaceActionBody_6(IntPtr pNode);
  public delegate IntPtr SwigDelegateOdDbAssocSweptSurfaceActionBody_7();
  public delegate uint SwigDelegateOdDbAssocSweptSurfaceActionBody_8(IntPtr vd);
  public delegate uint SwigDelegateOdDbAssocSweptSurfaceActionBody_9();
  public delegate void SwigDelegateOdDbAssocSweptSurfaceActionBody_10(IntPtr ownerId);
  public delegate int SwigDelegateOdDbAssocSweptSurfaceActionBody_11(int mode);
  public delegate void SwigDelegateOdDbAssocSweptSurfaceActionBody_12();
  public delegate int SwigDelegateOdDbAssocSweptSurfaceActionBody_13(bool erasing);
  public delegate void SwigDelegateOdDbAssocSweptSurfaceActionBody_14(IntPtr pNewObject);
  public delegate void SwigDelegateOdDbAssocSweptSurfaceActionBody_15(IntPtr otherId, bool swapXdata, bool swapExtDict);
  public delegate void SwigDelegateOdDbAssocSweptSurfaceActionBody_16(IntPtr otherId, bool swapXdata);
  public delegate void SwigDelegateOdDbAssocSweptSurfaceActionBody_17(IntPtr otherId);
  public delegate void SwigDelegateOdDbAssocSweptSurfaceActionBody_18(IntPtr pAuditInfo);
  public delegate int SwigDelegateOdDbAssocSweptSurfaceActionBody_19(IntPtr pFiler);
  public delegate void SwigDelegateOdDbAssocSweptSurfaceActionBody_20(IntPtr pFiler);
  public delegate int SwigDelegateOdDbAssocSweptSurfaceActionBody_21(IntPtr pFiler);
  public delegate void SwigDelegateOdDbAssocSweptSurfaceActionBody_22(IntPtr pFiler);
  public delegate int SwigDelegateOdDbAssocSweptSurfaceActionBody_23(IntPtr pFiler);
  public delegate void SwigDelegateOdDbAssocSweptSurfaceActionBody_24(IntPtr pFiler);
  public delegate int SwigDelegateOdDbAssocSweptSurfaceActionBody_25(IntPtr pFiler);
  public delegate void SwigDelegateOdDbAssocSweptSurfaceActionBody_26(IntPtr pFiler);
  public delegate int SwigDelegateOdDbAssocSweptSurfaceActionBody_27();
  /// <summary>
  /// The LPWStr attribute here must match the one on SwigDirectorMethodxData, so that the name is
  /// marshalled the same way on both sides.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbAssocSweptSurfaceActionBody_28([MarshalAs(UnmanagedType.LPWStr)] string regappName);
  public delegate void SwigDelegateOdDbAssocSweptSurfaceActionBody_29(IntPtr pRb);
  public delegate void SwigDelegateOdDbAssocSweptSurfaceActionBody_30(IntPtr pUndoFiler, IntPtr pClassObj);
  public delegate void SwigDelegateOdDbAssocSweptSurfaceActionBody_31(IntPtr objId);
  public delegate void SwigDelegateOdDbAssocSweptSurfaceActionBody_32(IntPtr objId);
  public delegate void SwigDelegateOdDbAssocSweptSurfaceActionBody_33(IntPtr pSubObj);
  public delegate void SwigDelegateOdDbAssocSweptSurfaceActionBody_34();
  public delegate void SwigDelegateOdDbAssocSweptSurfaceActionBody_35(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap);
  public delegate void SwigDelegateOdDbAssocSweptSurfaceActionBody_36(IntPtr pObject, IntPtr pNewObject);
  public delegate void SwigDelegateOdDbAssocSweptSurfaceActionBody_37(IntPtr pObject, bool erasing);
  public delegate void SwigDelegateOdDbAssocSweptSurfaceActionBody_38(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocSweptSurfaceActionBody_39(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocSweptSurfaceActionBody_40(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocSweptSurfaceActionBody_41(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocSweptSurfaceActionBody_42(IntPtr pObject, IntPtr pSubObj);
  public delegate void SwigDelegateOdDbAssocSweptSurfaceActionBody_43(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocSweptSurfaceActionBody_44(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocSweptSurfaceActionBody_45(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocSweptSurfaceActionBody_46(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocSweptSurfaceActionBody_47(IntPtr objectId);
  public delegate void SwigDelegateOdDbAssocSweptSurfaceActionBody_48(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocSweptSurfaceActionBody_49(IntPtr pSource);
  /// <summary>
  /// MaintReleaseVer is passed by value at the delegate level, while the lookup array
  /// swigMethodTypes50 marks it as by-ref.
  /// </summary>
  public delegate int SwigDelegateOdDbAssocSweptSurfaceActionBody_50(IntPtr pFiler, MaintReleaseVer pMaintVer);
  public delegate int SwigDelegateOdDbAssocSweptSurfaceActionBody_51(IntPtr pFiler);
  public delegate IntPtr SwigDelegateOdDbAssocSweptSurfaceActionBody_52(int ver, IntPtr replaceId, bool exchangeXData);
  public delegate IntPtr SwigDelegateOdDbAssocSweptSurfaceActionBody_53(int format, int ver, IntPtr replaceId, bool exchangeXData);
  public delegate IntPtr SwigDelegateOdDbAssocSweptSurfaceActionBody_54();
  public delegate IntPtr SwigDelegateOdDbAssocSweptSurfaceActionBody_55([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField);
  public delegate int SwigDelegateOdDbAssocSweptSurfaceActionBody_56(IntPtr fieldId);
  public delegate IntPtr SwigDelegateOdDbAssocSweptSurfaceActionBody_57([MarshalAs(UnmanagedType.LPWStr)] string fieldName);
  public delegate IntPtr SwigDelegateOdDbAssocSweptSurfaceActionBody_58(IntPtr pClass);
  public delegate int SwigDelegateOdDbAssocSweptSurfaceActionBody_59(IntPtr pClsid);
  public delegate void SwigDelegateOdDbAssocSweptSurfaceActionBody_60();
  public delegate int SwigDelegateOdDbAssocSweptSurfaceActionBody_61(bool alsoEraseThem);
  public delegate int SwigDelegateOdDbAssocSweptSurfaceActionBody_62(IntPtr pDependency, bool isOwnedDependency);
  public delegate int SwigDelegateOdDbAssocSweptSurfaceActionBody_63(IntPtr pDependency, bool isExternalDependency);
  public delegate int SwigDelegateOdDbAssocSweptSurfaceActionBody_64(IntPtr pDependency, bool hasDepCachedValue);
  public delegate int SwigDelegateOdDbAssocSweptSurfaceActionBody_65(IntPtr pDependency, bool isRelevantDepChange);
  public delegate int SwigDelegateOdDbAssocSweptSurfaceActionBody_66(IntPtr pDependency1, IntPtr pDependency2, bool areDependentOnSameThing);
  public delegate int SwigDelegateOdDbAssocSweptSurfaceActionBody_67(IntPtr pDependency1, IntPtr pDependency2, bool areEqual);
  public delegate int SwigDelegateOdDbAssocSweptSurfaceActionBody_68(IntPtr pDependency);
  public delegate int SwigDelegateOdDbAssocSweptSurfaceActionBody_69(IntPtr pDependency, IntPtr pDbObj, IntPtr pNewObj);
  public delegate int SwigDelegateOdDbAssocSweptSurfaceActionBody_70(IntPtr idMap, IntPtr additionalObjectsToClone);
  public delegate int SwigDelegateOdDbAssocSweptSurfaceActionBody_71(IntPtr idMap);
  public delegate int SwigDelegateOdDbAssocSweptSurfaceActionBody_72(IntPtr idMap);
  public delegate int SwigDelegateOdDbAssocSweptSurfaceActionBody_73(IntPtr pOwnedDependency, int previousStatus);
  public delegate int SwigDelegateOdDbAssocSweptSurfaceActionBody_74(IntPtr pOtherAction, bool isEqual);
  /// <summary>
  /// This and delegate type _81 take enum types directly rather than int.
  /// </summary>
  public delegate int SwigDelegateOdDbAssocSweptSurfaceActionBody_75(OdDbAssocEvaluationPriority priority);
  public delegate int SwigDelegateOdDbAssocSweptSurfaceActionBody_76(IntPtr pActionsToEvaluateCallback);
  public delegate int SwigDelegateOdDbAssocSweptSurfaceActionBody_77(IntPtr arg0);
  public delegate int SwigDelegateOdDbAssocSweptSurfaceActionBody_78(int status);
  public delegate IntPtr SwigDelegateOdDbAssocSweptSurfaceActionBody_79(IntPtr bodyIDToCompare, int filerVersion);
  public delegate IntPtr SwigDelegateOdDbAssocSweptSurfaceActionBody_80(IntPtr bodyIDToCompare);
  public delegate void SwigDelegateOdDbAssocSweptSurfaceActionBody_81(OdDbAssocStatus parentActionHandling);
  public delegate void SwigDelegateOdDbAssocSweptSurfaceActionBody_82(IntPtr stepIds, IntPtr persSubentIds);
  public delegate void SwigDelegateOdDbAssocSweptSurfaceActionBody_83(IntPtr apsmc);

  /// <summary>
  /// Each field keeps its delegate reachable for as long as this wrapper lives. A delegate given to
  /// native code as a function pointer must not be collected while native code can still call it. A
  /// null field means the subclass does not override that method.
  /// </summary>
  private SwigDelegateOdDbAssocSweptSurfaceActionBody_0 swigDelegate0;
  private SwigDelegateOdDbAssocSweptSurfaceActionBody_1 swigDelegate1;
  private SwigDelegateOdDbAssocSweptSurfaceActionBody_2 swigDelegate2;
  private SwigDelegateOdDbAssocSweptSurfaceActionBody_3 swigDelegate3;
  private SwigDelegateOdDbAssocSweptSurfaceActionBody_4 swigDelegate4;
  private SwigDelegateOdDbAssocSweptSurfaceActionBody_5 swigDelegate5;
  private SwigDelegateOdDbAssocSweptSurfaceActionBody_6 swigDelegate6;
  private SwigDelegateOdDbAssocSweptSurfaceActionBody_7 swigDelegate7;
  private SwigDelegateOdDbAssocSweptSurfaceActionBody_8 swigDelegate8;
  private SwigDelegateOdDbAssocSweptSurfaceActionBody_9 swigDelegate9;
  private SwigDelegateOdDbAssocSweptSurfaceActionBody_10 swigDelegate10;
  private SwigDelegateOdDbAssocSweptSurfaceActionBody_11 swigDelegate11;
  private SwigDelegateOdDbAssocSweptSurfaceActionBody_12 swigDelegate12;
  private SwigDelegateOdDbAssocSweptSurfaceActionBody_13 swigDelegate13;
  private SwigDelegateOdDbAssocSweptSurfaceActionBody_14 swigDelegate14;
  private SwigDelegateOdDbAssocSweptSurfaceActionBody_15 swigDelegate15;
  private SwigDelegateOdDbAssocSweptSurfaceActionBody_16 swigDelegate16;
  private SwigDelegateOdDbAssocSweptSurfaceActionBody_17 swigDelegate17;
  private SwigDelegateOdDbAssocSweptSurfaceActionBody_18 swigDelegate18;
  private SwigDelegateOdDbAssocSweptSurfaceActionBody_19 swigDelegate19;
  private SwigDelegateOdDbAssocSweptSurfaceActionBody_20 swigDelegate20;
  private SwigDelegateOdDbAssocSweptSurfaceActionBody_21 swigDelegate21;
  private SwigDelegateOdDbAssocSweptSurfaceActionBody_22 swigDelegate22;
  private SwigDelegateOdDbAssocSweptSurfaceActionBody_23 swigDelegate23;
  private SwigDelegateOdDbAssocSweptSurfaceActionBody_24 swigDelegate24;
  private SwigDelegateOdDbAssocSweptSurfaceActionBody_25 swigDelegate25;
  private SwigDelegateOdDbAssocSweptSurfaceActionBody_26 swigDelegate26;
  private SwigDelegateOdDbAssocSweptSurfaceActionBody_27 swigDelegate27;
  private SwigDelegateOdDbAssocSweptSurfaceActionBody_28 swigDelegate28;
  private SwigDelegateOdDbAssocSweptSurfaceActionBody_29 swigDelegate29;
  private SwigDelegateOdDbAssocSweptSurfaceActionBody_30 swigDelegate30;
  private SwigDelegateOdDbAssocSweptSurfaceActionBody_31 swigDelegate31;
  private SwigDelegateOdDbAssocSweptSurfaceActionBody_32 swigDelegate32;
  private SwigDelegateOdDbAssocSweptSurfaceActionBody_33 swigDelegate33;
  private SwigDelegateOdDbAssocSweptSurfaceActionBody_34 swigDelegate34;
  private SwigDelegateOdDbAssocSweptSurfaceActionBody_35 swigDelegate35;
  private SwigDelegateOdDbAssocSweptSurfaceActionBody_36 swigDelegate36;
  private SwigDelegateOdDbAssocSweptSurfaceActionBody_37 swigDelegate37;
  private SwigDelegateOdDbAssocSweptSurfaceActionBody_38 swigDelegate38;
  private SwigDelegateOdDbAssocSweptSurfaceActionBody_39 swigDelegate39;
  private SwigDelegateOdDbAssocSweptSurfaceActionBody_40 swigDelegate40;
  private SwigDelegateOdDbAssocSweptSurfaceActionBody_41 swigDelegate41;
  private SwigDelegateOdDbAssocSweptSurfaceActionBody_42 swigDelegate42;
  private SwigDelegateOdDbAssocSweptSurfaceActionBody_43 swigDelegate43;
  private SwigDelegateOdDbAssocSweptSurfaceActionBody_44 swigDelegate44;
  private SwigDelegateOdDbAssocSweptSurfaceActionBody_45 swigDelegate45;
  private SwigDelegateOdDbAssocSweptSurfaceActionBody_46 swigDelegate46;
  private SwigDelegateOdDbAssocSweptSurfaceActionBody_47 swigDelegate47;
  private SwigDelegateOdDbAssocSweptSurfaceActionBody_48 swigDelegate48;
  private SwigDelegateOdDbAssocSweptSurfaceActionBody_49 swigDelegate49;
  private SwigDelegateOdDbAssocSweptSurfaceActionBody_50 swigDelegate50;
  private SwigDelegateOdDbAssocSweptSurfaceActionBody_51 swigDelegate51;
  private SwigDelegateOdDbAssocSweptSurfaceActionBody_52 swigDelegate52;
  private SwigDelegateOdDbAssocSweptSurfaceActionBody_53 swigDelegate53;
  private SwigDelegateOdDbAssocSweptSurfaceActionBody_54 swigDelegate54;
  private SwigDelegateOdDbAssocSweptSurfaceActionBody_55 swigDelegate55;
  private SwigDelegateOdDbAssocSweptSurfaceActionBody_56 swigDelegate56;
  private SwigDelegateOdDbAssocSweptSurfaceActionBody_57 swigDelegate57;
  private SwigDelegateOdDbAssocSweptSurfaceActionBody_58 swigDelegate58;
  private SwigDelegateOdDbAssocSweptSurfaceActionBody_59 swigDelegate59;
  private SwigDelegateOdDbAssocSweptSurfaceActionBody_60 swigDelegate60;
  private SwigDelegateOdDbAssocSweptSurfaceActionBody_61 swigDelegate61;
  private SwigDelegateOdDbAssocSweptSurfaceActionBody_62 swigDelegate62;
  private SwigDelegateOdDbAssocSweptSurfaceActionBody_63 swigDelegate63;
  private SwigDelegateOdDbAssocSweptSurfaceActionBody_64 swigDelegate64;
  private SwigDelegateOdDbAssocSweptSurfaceActionBody_65 swigDelegate65;
  private SwigDelegateOdDbAssocSweptSurfaceActionBody_66 swigDelegate66;
  private SwigDelegateOdDbAssocSweptSurfaceActionBody_67 swigDelegate67;
  private SwigDelegateOdDbAssocSweptSurfaceActionBody_68 swigDelegate68;
  private SwigDelegateOdDbAssocSweptSurfaceActionBody_69 swigDelegate69;
  private SwigDelegateOdDbAssocSweptSurfaceActionBody_70 swigDelegate70;
  private SwigDelegateOdDbAssocSweptSurfaceActionBody_71 swigDelegate71;
  private SwigDelegateOdDbAssocSweptSurfaceActionBody_72 swigDelegate72;
  private SwigDelegateOdDbAssocSweptSurfaceActionBody_73 swigDelegate73;
  private SwigDelegateOdDbAssocSweptSurfaceActionBody_74 swigDelegate74;
  private SwigDelegateOdDbAssocSweptSurfaceActionBody_75 swigDelegate75;
  private SwigDelegateOdDbAssocSweptSurfaceActionBody_76 swigDelegate76;
  private SwigDelegateOdDbAssocSweptSurfaceActionBody_77 swigDelegate77;
  private SwigDelegateOdDbAssocSweptSurfaceActionBody_78 swigDelegate78;
  private SwigDelegateOdDbAssocSweptSurfaceActionBody_79 swigDelegate79;
  private SwigDelegateOdDbAssocSweptSurfaceActionBody_80 swigDelegate80;
  private SwigDelegateOdDbAssocSweptSurfaceActionBody_81 swigDelegate81;
  private SwigDelegateOdDbAssocSweptSurfaceActionBody_82 swigDelegate82;
  private SwigDelegateOdDbAssocSweptSurfaceActionBody_83 swigDelegate83;

  /// <summary>
  /// Exact parameter lists that SwigDerivedClassHasMethod passes to GetMethod, with array n
  /// belonging to slot n. An empty array matches only the parameterless overload of the named
  /// method.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[] {  };
  private static Type[] swigMethodTypes10 = new Type[] { typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes11 = new Type[] { typeof(OdDb_OpenMode) };
  private static Type[] swigMethodTypes12 = new Type[] {  };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(OdDbObject) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(OdDbObjectId), typeof(bool), typeof(bool) };
  private static Type[] swigMethodTypes16 = new Type[] { typeof(OdDbObjectId), typeof(bool) };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(OdDbAuditInfo) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(OdDbDxfFiler) };
  private static Type[] swigMethodTypes20 = new Type[] { typeof(OdDbDxfFiler) };
  private static Type[] swigMethodTypes21 = new Type[] { typeof(OdDbDwgFiler) };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(OdDbDwgFiler) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(OdDbDxfFiler) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(OdDbDxfFiler) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(OdDbDxfFiler) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(OdDbDxfFiler) };
  private static Type[] swigMethodTypes27 = new Type[] {  };
  private static Type[] swigMethodTypes28 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes29 = new Type[] { typeof(OdResBuf) };
  private static Type[] swigMethodTypes30 = new Type[] { typeof(OdDbDwgFiler), typeof(OdRxClass) };
  private static Type[] swigMethodTypes31 = new Type[] { typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes32 = new Type[] { typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes33 = new Type[] { typeof(OdDbObject) };
  private static Type[] swigMethodTypes34 = new Type[] {  };
  /// <summary>
  /// MakeByRefType stands for a ref or out parameter. A plain typeof(OdDbIdMapping) would not match
  /// the by-ref mapping parameter of appendToOwner.
  /// </summary>
  private static Type[] swigMethodTypes35 = new Type[] { typeof(OdDbIdPair), typeof(OdDbObject), typeof(OdDbIdMapping).MakeByRefType() };
  private static Type[] swigMethodTypes36 = new Type[] { typeof(OdDbObject), typeof(OdDbObject) };
  private static Type[] swigMethodTypes37 = new Type[] { typeof(OdDbObject), typeof(bool) };
  private static Type[] swigMethodTypes38 = new Type[] { typeof(OdDbObject) };
  private static Type[] swigMethodTypes39 = new Type[] { typeof(OdDbObject) };
  private static Type[] swigMethodTypes40 = new Type[] { typeof(OdDbObject) };
  private static Type[] swigMethodTypes41 = new Type[] { typeof(OdDbObject) };
  private static Type[] swigMethodTypes42 = new Type[] { typeof(OdDbObject), typeof(OdDbObject) };
  private static Type[] swigMethodTypes43 = new Type[] { typeof(OdDbObject) };
  private static Type[] swigMethodTypes44 = new Type[] { typeof(OdDbObject) };
  private static Type[] swigMethodTypes45 = new Type[] { typeof(OdDbObject) };
  private static Type[] swigMethodTypes46 = new Type[] { typeof(OdDbObject) };
  private static Type[] swigMethodTypes47 = new Type[] { typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes48 = new Type[] { typeof(OdDbObject) };
  private static Type[] swigMethodTypes49 = new Type[] { typeof(OdRxObject) };
  /// <summary>
  /// The by-ref MaintReleaseVer is what separates this overload of getObjectSaveVersion from the
  /// one-filer form in swigMethodTypes51.
  /// </summary>
  private static Type[] swigMethodTypes50 = new Type[] { typeof(OdDbFiler), typeof(MaintReleaseVer).MakeByRefType() };
  private static Type[] swigMethodTypes51 = new Type[] { typeof(OdDbFiler) };
  /// <summary>
  /// The trailing by-ref bool matches the out exchangeXData parameter of decomposeForSave.
  /// </summary>
  private static Type[] swigMethodTypes52 = new Type[] { typeof(DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes53 = new Type[] { typeof(OdDb_SaveType), typeof(DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes54 = new Type[] {  };
  private static Type[] swigMethodTypes55 = new Type[] { typeof(string), typeof(OdDbField) };
  private static Type[] swigMethodTypes56 = new Type[] { typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes57 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes58 = new Type[] { typeof(OdRxClass) };
  /// <summary>
  /// typeof(IntPtr) matches subGetClassID's raw pointer parameter.
  /// </summary>
  private static Type[] swigMethodTypes59 = new Type[] { typeof(IntPtr) };
  private static Type[] swigMethodTypes60 = new Type[] {  };
  private static Type[] swigMethodTypes61 = new Type[] { typeof(bool) };
  /// <summary>
  /// Arrays 62 to 67 end with a by-ref bool for the out result of each dependency query.
  /// </summary>
  private static Type[] swigMethodTypes62 = new Type[] { typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes63 = new Type[] { typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes64 = new Type[] { typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes65 = new Type[] { typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes66 = new Type[] { typeof(OdDbAssocDependency), typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes67 = new Type[] { typeof(OdDbAssocDependency), typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes68 = new Type[] { typeof(OdDbAssocDependency) };
  private static Type[] swigMethodTypes69 = new Type[] { typeof(OdDbAssocDependency), typeof(OdDbObject), typeof(OdDbObject) };
  /// <summary>
  /// The three deep-clone arrays mark the mapping as by-ref, matching the ref argument that the
  /// callbacks pass.
  /// </summary>
  private static Type[] swigMethodTypes70 = new Type[] { typeof(OdDbIdMapping).MakeByRefType(), typeof(OdDbObjectIdArray) };
  private static Type[] swigMethodTypes71 = new Type[] { typeof(OdDbIdMapping).MakeByRefType() };
  private static Type[] swigMethodTypes72 = new Type[] { typeof(OdDbIdMapping).MakeByRefType() };
  private static Type[] swigMethodTypes73 = new Type[] { typeof(OdDbAssocDependency), typeof(OdDbAssocStatus) };
  private static Type[] swigMethodTypes74 = new Type[] { typeof(OdDbAssocAction), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes75 = new Type[] { typeof(OdDbAssocEvaluationPriority).MakeByRefType() };
  private static Type[] swigMethodTypes76 = new Type[] { typeof(OdDbActionsToEvaluateCallback) };
  private static Type[] swigMethodTypes77 = new Type[] { typeof(OdGeMatrix3d) };
  private static Type[] swigMethodTypes78 = new Type[] { typeof(OdDb_DragStat) };
  private static Type[] swigMethodTypes79 = new Type[] { typeof(OdDbObjectId), typeof(DwgVersion) };
  private static Type[] swigMethodTypes80 = new Type[] { typeof(OdDbObjectId) };
  /// <summary>
  /// A by-ref OdDbAssocStatus matches the out parameter that the auditAssociativeDataOverride
  /// callback uses.
  /// </summary>
  private static Type[] swigMethodTypes81 = new Type[] { typeof(OdDbAssocStatus).MakeByRefType() };
  private static Type[] swigMethodTypes82 = new Type[] { typeof(OdDbPersStepIdArray), typeof(OdDbPersSubentIdArray) };
  private static Type[] swigMethodTypes83 = new Type[] { typeof(OdDbAssocPersSubentManagerCloner) };
}

}
