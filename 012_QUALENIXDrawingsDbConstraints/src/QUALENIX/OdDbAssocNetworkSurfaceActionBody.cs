/*
 * Wraps a native association network-surface action body behind a HandleRef and lets a managed
 * subclass override its native virtual methods. Static helpers and the public constructors call
 * native entry points in DbConstraints_GlobalsPINVOKE, and after every call they rethrow any
 * exception the native side left pending. When a public constructor creates the native object,
 * SwigDirectorConnect uses reflection to find which of 84 virtual methods the runtime subclass
 * overrides. It builds a delegate only for those and registers all 84 slots with the native
 * object, passing null where nothing is overridden. Native code then calls back through those
 * delegates into the private SwigDirectorMethod handlers, which wrap raw pointers in managed
 * types, call the virtual method and turn managed exceptions into native errors.
 */
namespace QUALENIX {
  namespace Drawings {
    namespace DbConstraints {

using System;
using System.Runtime.InteropServices;

using QUALENIX.Kernel.TD_RootIntegrated;
using TD_3DSolidHistory = QUALENIX.Drawings.TD_3DSolidHistory;
using TD_DbCoreIntegrated = QUALENIX.Drawings.TD_DbCoreIntegrated;

/// <summary>
/// The base constructor receives the upcast pointer, while this class keeps its own pointer in
/// swigCPtr. The swigCMemOwn flag read in Dispose is inherited, not declared here, so the base
/// class and this class share one ownership flag.
/// </summary>
public class OdDbAssocNetworkSurfaceActionBody : OdDbAssocPathBasedSurfaceActionBody {
  /// <summary>
  /// Pointer used for this type's own native calls. As a HandleRef it also keeps the wrapper
  /// reachable until each P/Invoke call that receives it has returned, so the GC cannot finalize
  /// the wrapper during such a call. Dispose replaces it with a zero handle, and after that getCPtr
  /// returns the zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Field swigDelegateN holds the callback for slot N, or stays null when the subclass does not
  /// override that method. A delegate handed to native code only as a function pointer is not
  /// tracked by the GC. Storing each one in a field keeps it alive as long as the wrapper, so
  /// native code never calls into a collected thunk.
  /// </summary>
  private SwigDelegateOdDbAssocNetworkSurfaceActionBody_0 swigDelegate0;
  private SwigDelegateOdDbAssocNetworkSurfaceActionBody_1 swigDelegate1;
  private SwigDelegateOdDbAssocNetworkSurfaceActionBody_2 swigDelegate2;
  private SwigDelegateOdDbAssocNetworkSurfaceActionBody_3 swigDelegate3;
  private SwigDelegateOdDbAssocNetworkSurfaceActionBody_4 swigDelegate4;
  private SwigDelegateOdDbAssocNetworkSurfaceActionBody_5 swigDelegate5;
  private SwigDelegateOdDbAssocNetworkSurfaceActionBody_6 swigDelegate6;
  private SwigDelegateOdDbAssocNetworkSurfaceActionBody_7 swigDelegate7;
  private SwigDelegateOdDbAssocNetworkSurfaceActionBody_8 swigDelegate8;
  private SwigDelegateOdDbAssocNetworkSurfaceActionBody_9 swigDelegate9;
  private SwigDelegateOdDbAssocNetworkSurfaceActionBody_10 swigDelegate10;
  private SwigDelegateOdDbAssocNetworkSurfaceActionBody_11 swigDelegate11;
  private SwigDelegateOdDbAssocNetworkSurfaceActionBody_12 swigDelegate12;
  private SwigDelegateOdDbAssocNetworkSurfaceActionBody_13 swigDelegate13;
  private SwigDelegateOdDbAssocNetworkSurfaceActionBody_14 swigDelegate14;
  private SwigDelegateOdDbAssocNetworkSurfaceActionBody_15 swigDelegate15;
  private SwigDelegateOdDbAssocNetworkSurfaceActionBody_16 swigDelegate16;
  private SwigDelegateOdDbAssocNetworkSurfaceActionBody_17 swigDelegate17;
  private SwigDelegateOdDbAssocNetworkSurfaceActionBody_18 swigDelegate18;
  private SwigDelegateOdDbAssocNetworkSurfaceActionBody_19 swigDelegate19;
  private SwigDelegateOdDbAssocNetworkSurfaceActionBody_20 swigDelegate20;
  private SwigDelegateOdDbAssocNetworkSurfaceActionBody_21 swigDelegate21;
  private SwigDelegateOdDbAssocNetworkSurfaceActionBody_22 swigDelegate22;
  private SwigDelegateOdDbAssocNetworkSurfaceActionBody_23 swigDelegate23;
  private SwigDelegateOdDbAssocNetworkSurfaceActionBody_24 swigDelegate24;
  private SwigDelegateOdDbAssocNetworkSurfaceActionBody_25 swigDelegate25;
  private SwigDelegateOdDbAssocNetworkSurfaceActionBody_26 swigDelegate26;
  private SwigDelegateOdDbAssocNetworkSurfaceActionBody_27 swigDelegate27;
  private SwigDelegateOdDbAssocNetworkSurfaceActionBody_28 swigDelegate28;
  private SwigDelegateOdDbAssocNetworkSurfaceActionBody_29 swigDelegate29;
  private SwigDelegateOdDbAssocNetworkSurfaceActionBody_30 swigDelegate30;
  private SwigDelegateOdDbAssocNetworkSurfaceActionBody_31 swigDelegate31;
  private SwigDelegateOdDbAssocNetworkSurfaceActionBody_32 swigDelegate32;
  private SwigDelegateOdDbAssocNetworkSurfaceActionBody_33 swigDelegate33;
  private SwigDelegateOdDbAssocNetworkSurfaceActionBody_34 swigDelegate34;
  private SwigDelegateOdDbAssocNetworkSurfaceActionBody_35 swigDelegate35;
  private SwigDelegateOdDbAssocNetworkSurfaceActionBody_36 swigDelegate36;
  private SwigDelegateOdDbAssocNetworkSurfaceActionBody_37 swigDelegate37;
  private SwigDelegateOdDbAssocNetworkSurfaceActionBody_38 swigDelegate38;
  private SwigDelegateOdDbAssocNetworkSurfaceActionBody_39 swigDelegate39;
  private SwigDelegateOdDbAssocNetworkSurfaceActionBody_40 swigDelegate40;
  private SwigDelegateOdDbAssocNetworkSurfaceActionBody_41 swigDelegate41;
  private SwigDelegateOdDbAssocNetworkSurfaceActionBody_42 swigDelegate42;
  private SwigDelegateOdDbAssocNetworkSurfaceActionBody_43 swigDelegate43;
  private SwigDelegateOdDbAssocNetworkSurfaceActionBody_44 swigDelegate44;
  private SwigDelegateOdDbAssocNetworkSurfaceActionBody_45 swigDelegate45;
  private SwigDelegateOdDbAssocNetworkSurfaceActionBody_46 swigDelegate46;
  private SwigDelegateOdDbAssocNetworkSurfaceActionBody_47 swigDelegate47;
  private SwigDelegateOdDbAssocNetworkSurfaceActionBody_48 swigDelegate48;
  private SwigDelegateOdDbAssocNetworkSurfaceActionBody_49 swigDelegate49;
  private SwigDelegateOdDbAssocNetworkSurfaceActionBody_50 swigDelegate50;
  private SwigDelegateOdDbAssocNetworkSurfaceActionBody_51 swigDelegate51;
  private SwigDelegateOdDbAssocNetworkSurfaceActionBody_52 swigDelegate52;
  private SwigDelegateOdDbAssocNetworkSurfaceActionBody_53 swigDelegate53;
  private SwigDelegateOdDbAssocNetworkSurfaceActionBody_54 swigDelegate54;
  private SwigDelegateOdDbAssocNetworkSurfaceActionBody_55 swigDelegate55;
  private SwigDelegateOdDbAssocNetworkSurfaceActionBody_56 swigDelegate56;
  private SwigDelegateOdDbAssocNetworkSurfaceActionBody_57 swigDelegate57;
  private SwigDelegateOdDbAssocNetworkSurfaceActionBody_58 swigDelegate58;
  private SwigDelegateOdDbAssocNetworkSurfaceActionBody_59 swigDelegate59;
  private SwigDelegateOdDbAssocNetworkSurfaceActionBody_60 swigDelegate60;
  private SwigDelegateOdDbAssocNetworkSurfaceActionBody_61 swigDelegate61;
  private SwigDelegateOdDbAssocNetworkSurfaceActionBody_62 swigDelegate62;
  private SwigDelegateOdDbAssocNetworkSurfaceActionBody_63 swigDelegate63;
  private SwigDelegateOdDbAssocNetworkSurfaceActionBody_64 swigDelegate64;
  private SwigDelegateOdDbAssocNetworkSurfaceActionBody_65 swigDelegate65;
  private SwigDelegateOdDbAssocNetworkSurfaceActionBody_66 swigDelegate66;
  private SwigDelegateOdDbAssocNetworkSurfaceActionBody_67 swigDelegate67;
  private SwigDelegateOdDbAssocNetworkSurfaceActionBody_68 swigDelegate68;
  private SwigDelegateOdDbAssocNetworkSurfaceActionBody_69 swigDelegate69;
  private SwigDelegateOdDbAssocNetworkSurfaceActionBody_70 swigDelegate70;
  private SwigDelegateOdDbAssocNetworkSurfaceActionBody_71 swigDelegate71;
  private SwigDelegateOdDbAssocNetworkSurfaceActionBody_72 swigDelegate72;
  private SwigDelegateOdDbAssocNetworkSurfaceActionBody_73 swigDelegate73;
  private SwigDelegateOdDbAssocNetworkSurfaceActionBody_74 swigDelegate74;
  private SwigDelegateOdDbAssocNetworkSurfaceActionBody_75 swigDelegate75;
  private SwigDelegateOdDbAssocNetworkSurfaceActionBody_76 swigDelegate76;
  private SwigDelegateOdDbAssocNetworkSurfaceActionBody_77 swigDelegate77;
  private SwigDelegateOdDbAssocNetworkSurfaceActionBody_78 swigDelegate78;
  private SwigDelegateOdDbAssocNetworkSurfaceActionBody_79 swigDelegate79;
  private SwigDelegateOdDbAssocNetworkSurfaceActionBody_80 swigDelegate80;
  private SwigDelegateOdDbAssocNetworkSurfaceActionBody_81 swigDelegate81;
  private SwigDelegateOdDbAssocNetworkSurfaceActionBody_82 swigDelegate82;
  private SwigDelegateOdDbAssocNetworkSurfaceActionBody_83 swigDelegate83;
  private object locker=new object();
  
  /// <summary>
  /// Adopts an existing native pointer; the attribute only hides this constructor from editor
  /// completion lists. cMemoryOwn decides whether Dispose later deletes the native object. No
  /// director callbacks are connected here, so overrides are called back from native code only when
  /// a public constructor below chains to this one and then connects them.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbAssocNetworkSurfaceActionBody(IntPtr cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbAssocNetworkSurfaceActionBody_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  /// <summary>
  /// Produces the raw pointer form used as an argument to native calls. A null wrapper yields a
  /// zero handle instead of a NullReferenceException, so callers can pass an absent object straight
  /// through.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbAssocNetworkSurfaceActionBody obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  /// <summary>
  /// Releases resources in a fixed order while holding a lock on this instance. It deletes the
  /// native object if this wrapper owns it, zeroes the handle, and then lets the base class dispose
  /// its part. A second thread calling Dispose at the same time waits on the lock and then finds
  /// the zero handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before the native delete, so no later Dispose can delete
        // the same object again, even if the delete call itself throws.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DbConstraints_GlobalsPINVOKE.delete_OdDbAssocNetworkSurfaceActionBody(swigCPtr);
        }
        // With the handle zeroed, a repeated Dispose skips this whole block; the base Dispose
        // below still runs on every call.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }
  
  /// <summary>
  /// Sends pObj's pointer to the native cast routine and wraps whatever pointer comes back. This
  /// call and createObject pass true as the first GetRXObject flag, while desc, isA and queryX pass
  /// false.
  /// </summary>
  public static OdDbAssocNetworkSurfaceActionBody cast(OdRxObject pObj) {
    OdDbAssocNetworkSurfaceActionBody ret = Helpers.GetRXObject<OdDbAssocNetworkSurfaceActionBody>(DbConstraints_GlobalsPINVOKE.OdDbAssocNetworkSurfaceActionBody_cast(OdRxObject.getCPtr(pObj)), true, true);
    // Native code cannot throw across the P/Invoke boundary, so it records an exception as
    // pending. This check, repeated after every native call in the class, rethrows that exception
    // on the managed side before a possibly meaningless result reaches the caller.
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Static, so it needs no instance: fetches the class descriptor object for this type from native
  /// code.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DbConstraints_GlobalsPINVOKE.OdDbAssocNetworkSurfaceActionBody_desc(), false, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// When a subclass overrides isA, the wrapper calls the explicit native entry, which runs this
  /// class's own implementation. Calling the ordinary entry instead would dispatch virtually
  /// through the director back into the managed override. A subclass calling base.isA() would then
  /// recurse without end. Without an override, the ordinary virtual entry is used.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DbConstraints_GlobalsPINVOKE.OdDbAssocNetworkSurfaceActionBody_isASwigExplicitOdDbAssocNetworkSurfaceActionBody(swigCPtr) : DbConstraints_GlobalsPINVOKE.OdDbAssocNetworkSurfaceActionBody_isA(swigCPtr), false, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Uses the same explicit-or-virtual choice as isA, checked with swigMethodTypes0 so that it
  /// matches only queryX(OdRxClass). The protocol class is sent as its raw pointer.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DbConstraints_GlobalsPINVOKE.OdDbAssocNetworkSurfaceActionBody_queryXSwigExplicitOdDbAssocNetworkSurfaceActionBody(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DbConstraints_GlobalsPINVOKE.OdDbAssocNetworkSurfaceActionBody_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Creates the native object through the native factory and wraps the pointer. This method never
  /// runs SwigDirectorConnect, so no managed overrides are registered for an object obtained this
  /// way.
  /// </summary>
  public static OdDbAssocNetworkSurfaceActionBody createObject() {
    OdDbAssocNetworkSurfaceActionBody ret = Helpers.GetRXObject<OdDbAssocNetworkSurfaceActionBody>(DbConstraints_GlobalsPINVOKE.OdDbAssocNetworkSurfaceActionBody_createObject(), true, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Creates a new native object, passes createImpObj to the native constructor and owns the result
  /// (memory flag true). The order matters. The chained constructor sets swigCPtr first. The
  /// pending-exception check runs before anything uses that pointer. Only then does
  /// SwigDirectorConnect register callbacks against it.
  /// </summary>
  public OdDbAssocNetworkSurfaceActionBody(bool createImpObj) : this(DbConstraints_GlobalsPINVOKE.new_OdDbAssocNetworkSurfaceActionBody__SWIG_0(createImpObj), true) {
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // This runs inside this class's constructor, but GetType() already returns the runtime
    // subclass during construction. So reflection sees the subclass's overrides before the
    // subclass constructor body has run.
    SwigDirectorConnect();
     DelegateHolder.OnHoldSwigDirectorDelegates(this);
     MemoryManager MemMgr = MemoryManager.GetMemoryManager();
     MemMgr.GetCurrentTransaction();
  }
  
  /// <summary>
  /// Follows the same sequence as the createImpObj constructor, using the native constructor that
  /// takes no arguments.
  /// </summary>
  public OdDbAssocNetworkSurfaceActionBody() : this(DbConstraints_GlobalsPINVOKE.new_OdDbAssocNetworkSurfaceActionBody__SWIG_1(), true) {
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
     DelegateHolder.OnHoldSwigDirectorDelegates(this);
     MemoryManager MemMgr = MemoryManager.GetMemoryManager();
     MemMgr.GetCurrentTransaction();
  }
  
  /// <summary>
  /// Static and protected: asks native code for the class name behind an arbitrary native pointer,
  /// without needing a wrapper for it.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DbConstraints_GlobalsPINVOKE.OdDbAssocNetworkSurfaceActionBody_getRealClassName(ptr);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Builds the callback table. Each check compares the runtime type's method against the exact
  /// parameter list in swigMethodTypesN, so swigDelegateN is created only when a method with that
  /// signature is declared below this class. The index N ties together the field, the delegate
  /// type, the type array and the argument position in director_connect. Changing one of them
  /// without the others would send a native call to the wrong handler.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbAssocNetworkSurfaceActionBody_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbAssocNetworkSurfaceActionBody_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbAssocNetworkSurfaceActionBody_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbAssocNetworkSurfaceActionBody_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbAssocNetworkSurfaceActionBody_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbAssocNetworkSurfaceActionBody_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbAssocNetworkSurfaceActionBody_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbAssocNetworkSurfaceActionBody_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbAssocNetworkSurfaceActionBody_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbAssocNetworkSurfaceActionBody_9(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbAssocNetworkSurfaceActionBody_10(SwigDirectorMethodsetOwnerId);
    if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbAssocNetworkSurfaceActionBody_11(SwigDirectorMethodsubOpen);
    if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbAssocNetworkSurfaceActionBody_12(SwigDirectorMethodsubClose);
    if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbAssocNetworkSurfaceActionBody_13(SwigDirectorMethodsubErase);
    if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDbAssocNetworkSurfaceActionBody_14(SwigDirectorMethodsubHandOverTo);
    // The three subSwapIdWith overloads get separate slots 15 to 17. Only their type arrays tell
    // them apart (three, two and one parameters), so a subclass that overrides one overload
    // connects only that slot.
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDbAssocNetworkSurfaceActionBody_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDbAssocNetworkSurfaceActionBody_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDbAssocNetworkSurfaceActionBody_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
    if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDbAssocNetworkSurfaceActionBody_18(SwigDirectorMethodaudit);
    if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDbAssocNetworkSurfaceActionBody_19(SwigDirectorMethoddxfIn);
    if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDbAssocNetworkSurfaceActionBody_20(SwigDirectorMethoddxfOut);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDbAssocNetworkSurfaceActionBody_21(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDbAssocNetworkSurfaceActionBody_22(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDbAssocNetworkSurfaceActionBody_23(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDbAssocNetworkSurfaceActionBody_24(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDbAssocNetworkSurfaceActionBody_25(SwigDirectorMethoddxfInFields_R12);
    if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDbAssocNetworkSurfaceActionBody_26(SwigDirectorMethoddxfOutFields_R12);
    if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDbAssocNetworkSurfaceActionBody_27(SwigDirectorMethodmergeStyle);
    if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDbAssocNetworkSurfaceActionBody_28(SwigDirectorMethodxData);
    if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDbAssocNetworkSurfaceActionBody_29(SwigDirectorMethodsetXData);
    if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdDbAssocNetworkSurfaceActionBody_30(SwigDirectorMethodapplyPartialUndo);
    if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdDbAssocNetworkSurfaceActionBody_31(SwigDirectorMethodaddPersistentReactor);
    if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateOdDbAssocNetworkSurfaceActionBody_32(SwigDirectorMethodremovePersistentReactor);
    if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateOdDbAssocNetworkSurfaceActionBody_33(SwigDirectorMethodrecvPropagateModify);
    if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateOdDbAssocNetworkSurfaceActionBody_34(SwigDirectorMethodxmitPropagateModify);
    if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateOdDbAssocNetworkSurfaceActionBody_35(SwigDirectorMethodappendToOwner);
    if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateOdDbAssocNetworkSurfaceActionBody_36(SwigDirectorMethodcopied);
    // Each erased overload has its own slot: 37 takes the object and a bool, 38 takes only the
    // object.
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateOdDbAssocNetworkSurfaceActionBody_37(SwigDirectorMethoderased__SWIG_0);
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
      swigDelegate38 = new SwigDelegateOdDbAssocNetworkSurfaceActionBody_38(SwigDirectorMethoderased__SWIG_1);
    if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
      swigDelegate39 = new SwigDelegateOdDbAssocNetworkSurfaceActionBody_39(SwigDirectorMethodgoodbye);
    if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
      swigDelegate40 = new SwigDelegateOdDbAssocNetworkSurfaceActionBody_40(SwigDirectorMethodopenedForModify);
    if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
      swigDelegate41 = new SwigDelegateOdDbAssocNetworkSurfaceActionBody_41(SwigDirectorMethodmodified);
    if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
      swigDelegate42 = new SwigDelegateOdDbAssocNetworkSurfaceActionBody_42(SwigDirectorMethodsubObjModified);
    if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
      swigDelegate43 = new SwigDelegateOdDbAssocNetworkSurfaceActionBody_43(SwigDirectorMethodmodifyUndone);
    if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
      swigDelegate44 = new SwigDelegateOdDbAssocNetworkSurfaceActionBody_44(SwigDirectorMethodmodifiedXData);
    if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
      swigDelegate45 = new SwigDelegateOdDbAssocNetworkSurfaceActionBody_45(SwigDirectorMethodunappended);
    if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
      swigDelegate46 = new SwigDelegateOdDbAssocNetworkSurfaceActionBody_46(SwigDirectorMethodreappended);
    if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
      swigDelegate47 = new SwigDelegateOdDbAssocNetworkSurfaceActionBody_47(SwigDirectorMethodobjectClosed);
    if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
      swigDelegate48 = new SwigDelegateOdDbAssocNetworkSurfaceActionBody_48(SwigDirectorMethodmodifiedGraphics);
    if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
      swigDelegate49 = new SwigDelegateOdDbAssocNetworkSurfaceActionBody_49(SwigDirectorMethodcopyMeFrom);
    // Slots 50 and 51 separate the two getObjectSaveVersion overloads, and slots 52 and 53 below
    // do the same for decomposeForSave, 56 and 57 for removeField, and 79 and 80 for compareWith.
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
      swigDelegate50 = new SwigDelegateOdDbAssocNetworkSurfaceActionBody_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
      swigDelegate51 = new SwigDelegateOdDbAssocNetworkSurfaceActionBody_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
      swigDelegate52 = new SwigDelegateOdDbAssocNetworkSurfaceActionBody_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
      swigDelegate53 = new SwigDelegateOdDbAssocNetworkSurfaceActionBody_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
    if (SwigDerivedClassHasMethod("drawable", swigMethodTypes54))
      swigDelegate54 = new SwigDelegateOdDbAssocNetworkSurfaceActionBody_54(SwigDirectorMethoddrawable);
    if (SwigDerivedClassHasMethod("setField", swigMethodTypes55))
      swigDelegate55 = new SwigDelegateOdDbAssocNetworkSurfaceActionBody_55(SwigDirectorMethodsetField);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes56))
      swigDelegate56 = new SwigDelegateOdDbAssocNetworkSurfaceActionBody_56(SwigDirectorMethodremoveField__SWIG_0);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
      swigDelegate57 = new SwigDelegateOdDbAssocNetworkSurfaceActionBody_57(SwigDirectorMethodremoveField__SWIG_1);
    if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes58))
      swigDelegate58 = new SwigDelegateOdDbAssocNetworkSurfaceActionBody_58(SwigDirectorMethodsaveAsClass);
    if (SwigDerivedClassHasMethod("subGetClassID", swigMethodTypes59))
      swigDelegate59 = new SwigDelegateOdDbAssocNetworkSurfaceActionBody_59(SwigDirectorMethodsubGetClassID);
    // Slots 60 to 78 and 81 to 83 cover the association-action hooks whose managed names end in
    // Override; their handlers appear further down in the same numeric order.
    if (SwigDerivedClassHasMethod("evaluateOverride", swigMethodTypes60))
      swigDelegate60 = new SwigDelegateOdDbAssocNetworkSurfaceActionBody_60(SwigDirectorMethodevaluateOverride);
    if (SwigDerivedClassHasMethod("removeAllDependenciesOverride", swigMethodTypes61))
      swigDelegate61 = new SwigDelegateOdDbAssocNetworkSurfaceActionBody_61(SwigDirectorMethodremoveAllDependenciesOverride);
    if (SwigDerivedClassHasMethod("isOwnedDependencyOverride", swigMethodTypes62))
      swigDelegate62 = new SwigDelegateOdDbAssocNetworkSurfaceActionBody_62(SwigDirectorMethodisOwnedDependencyOverride);
    if (SwigDerivedClassHasMethod("isExternalDependencyOverride", swigMethodTypes63))
      swigDelegate63 = new SwigDelegateOdDbAssocNetworkSurfaceActionBody_63(SwigDirectorMethodisExternalDependencyOverride);
    if (SwigDerivedClassHasMethod("hasDependencyCachedValueOverride", swigMethodTypes64))
      swigDelegate64 = new SwigDelegateOdDbAssocNetworkSurfaceActionBody_64(SwigDirectorMethodhasDependencyCachedValueOverride);
    if (SwigDerivedClassHasMethod("isRelevantDependencyChangeOverride", swigMethodTypes65))
      swigDelegate65 = new SwigDelegateOdDbAssocNetworkSurfaceActionBody_65(SwigDirectorMethodisRelevantDependencyChangeOverride);
    if (SwigDerivedClassHasMethod("areDependenciesOnTheSameThingOverride", swigMethodTypes66))
      swigDelegate66 = new SwigDelegateOdDbAssocNetworkSurfaceActionBody_66(SwigDirectorMethodareDependenciesOnTheSameThingOverride);
    if (SwigDerivedClassHasMethod("areDependenciesEqualOverride", swigMethodTypes67))
      swigDelegate67 = new SwigDelegateOdDbAssocNetworkSurfaceActionBody_67(SwigDirectorMethodareDependenciesEqualOverride);
    if (SwigDerivedClassHasMethod("evaluateDependencyOverride", swigMethodTypes68))
      swigDelegate68 = new SwigDelegateOdDbAssocNetworkSurfaceActionBody_68(SwigDirectorMethodevaluateDependencyOverride);
    if (SwigDerivedClassHasMethod("dependentObjectClonedOverride", swigMethodTypes69))
      swigDelegate69 = new SwigDelegateOdDbAssocNetworkSurfaceActionBody_69(SwigDirectorMethoddependentObjectClonedOverride);
    if (SwigDerivedClassHasMethod("addMoreObjectsToDeepCloneOverride", swigMethodTypes70))
      swigDelegate70 = new SwigDelegateOdDbAssocNetworkSurfaceActionBody_70(SwigDirectorMethodaddMoreObjectsToDeepCloneOverride);
    if (SwigDerivedClassHasMethod("postProcessAfterDeepCloneOverride", swigMethodTypes71))
      swigDelegate71 = new SwigDelegateOdDbAssocNetworkSurfaceActionBody_71(SwigDirectorMethodpostProcessAfterDeepCloneOverride);
    if (SwigDerivedClassHasMethod("postProcessAfterDeepCloneCancelOverride", swigMethodTypes72))
      swigDelegate72 = new SwigDelegateOdDbAssocNetworkSurfaceActionBody_72(SwigDirectorMethodpostProcessAfterDeepCloneCancelOverride);
    if (SwigDerivedClassHasMethod("ownedDependencyStatusChangedOverride", swigMethodTypes73))
      swigDelegate73 = new SwigDelegateOdDbAssocNetworkSurfaceActionBody_73(SwigDirectorMethodownedDependencyStatusChangedOverride);
    if (SwigDerivedClassHasMethod("isEqualToOverride", swigMethodTypes74))
      swigDelegate74 = new SwigDelegateOdDbAssocNetworkSurfaceActionBody_74(SwigDirectorMethodisEqualToOverride);
    if (SwigDerivedClassHasMethod("evaluationPriorityOverride", swigMethodTypes75))
      swigDelegate75 = new SwigDelegateOdDbAssocNetworkSurfaceActionBody_75(SwigDirectorMethodevaluationPriorityOverride);
    if (SwigDerivedClassHasMethod("getDependentActionsToEvaluateOverride", swigMethodTypes76))
      swigDelegate76 = new SwigDelegateOdDbAssocNetworkSurfaceActionBody_76(SwigDirectorMethodgetDependentActionsToEvaluateOverride);
    if (SwigDerivedClassHasMethod("transformActionByOverride", swigMethodTypes77))
      swigDelegate77 = new SwigDelegateOdDbAssocNetworkSurfaceActionBody_77(SwigDirectorMethodtransformActionByOverride);
    if (SwigDerivedClassHasMethod("dragStatusOverride", swigMethodTypes78))
      swigDelegate78 = new SwigDelegateOdDbAssocNetworkSurfaceActionBody_78(SwigDirectorMethoddragStatusOverride);
    if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes79))
      swigDelegate79 = new SwigDelegateOdDbAssocNetworkSurfaceActionBody_79(SwigDirectorMethodcompareWith__SWIG_0);
    if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes80))
      swigDelegate80 = new SwigDelegateOdDbAssocNetworkSurfaceActionBody_80(SwigDirectorMethodcompareWith__SWIG_1);
    if (SwigDerivedClassHasMethod("auditAssociativeDataOverride", swigMethodTypes81))
      swigDelegate81 = new SwigDelegateOdDbAssocNetworkSurfaceActionBody_81(SwigDirectorMethodauditAssociativeDataOverride);
    if (SwigDerivedClassHasMethod("collectPersSubentNamingDataOverride", swigMethodTypes82))
      swigDelegate82 = new SwigDelegateOdDbAssocNetworkSurfaceActionBody_82(SwigDirectorMethodcollectPersSubentNamingDataOverride);
    if (SwigDerivedClassHasMethod("clonePersSubentNamingDataOverride", swigMethodTypes83))
      swigDelegate83 = new SwigDelegateOdDbAssocNetworkSurfaceActionBody_83(SwigDirectorMethodclonePersSubentNamingDataOverride);
    // All 84 delegates are passed, including the nulls for methods that are not overridden. A null
    // delegate marshals as a null function pointer, so the native side receives one pointer per
    // slot in this fixed order, after the object pointer.
    DbConstraints_GlobalsPINVOKE.OdDbAssocNetworkSurfaceActionBody_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61, swigDelegate62, swigDelegate63, swigDelegate64, swigDelegate65, swigDelegate66, swigDelegate67, swigDelegate68, swigDelegate69, swigDelegate70, swigDelegate71, swigDelegate72, swigDelegate73, swigDelegate74, swigDelegate75, swigDelegate76, swigDelegate77, swigDelegate78, swigDelegate79, swigDelegate80, swigDelegate81, swigDelegate82, swigDelegate83);
  }
  
  /// <summary>
  /// GetMethod searches the runtime type's public and non-public instance methods, including
  /// inherited ones, for an exact parameter match. IsSubclassOf returns false for the class itself,
  /// so a method declared here or in a base class does not count. Example: subclass MyBody
  /// overrides evaluateOverride(); the lookup with an empty type array returns MyBody's method,
  /// MyBody.IsSubclassOf(this class) is true, and slot 60 is connected. For a plain instance of
  /// this class, every check returns false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbAssocNetworkSurfaceActionBody));
    return hasDerivedMethod;
  }
  
  /// <summary>
  /// Slot 0. Wraps the incoming class pointer, calls queryX, which virtual dispatch sends to the
  /// subclass override, and returns the raw pointer of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }
  
  /// <summary>
  /// Slot 1. Returns the descriptor pointer from the managed isA. Because isA takes the explicit
  /// native path when overridden, an override that calls base.isA() does not come back into this
  /// handler.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }
  
  /// <summary>
  /// Slot 2. Managed exceptions are caught here so they do not unwind through the native frames
  /// that made the call. The three library error types go to throw_native_OdError as objects; any
  /// other exception is passed on only as its ToString text. The most specific catches come first,
  /// because the compiler rejects a catch whose type is already covered by an earlier one.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }
  
  /// <summary>
  /// Slot 3. The call goes through an OdGiDrawable-typed reference, but virtual dispatch still
  /// reaches the most derived override. The enum result is narrowed to int, matching delegate _3.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((OdGiDrawable)this).drawableType();
  }
  
  /// <summary>
  /// Slot 4. The override's bool result goes back unchanged, matching delegate _4's bool return.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((OdGiDrawable)this).isPersistent();
  }
  
  /// <summary>
  /// Slot 5 returns a value, so its try/catch sits inside an immediately invoked
  /// Func&lt;IntPtr&gt;. Each catch reports the error to native code and then rethrows. If the
  /// native-error call returns, the rethrow gives that path an exit, which the compiler requires
  /// because no IntPtr exists there.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new Func<IntPtr>(() => {
      try {
        // id() yields an OdDbStub wrapper, and only its raw pointer is returned to the native
        // caller.
        HandleRef tmpRet = OdDbStub.getCPtr(((OdGiDrawable)this).id());
        return tmpRet.Handle;
      } catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
        throw ex;
      }
    }).Invoke();
  }
  
  /// <summary>
  /// Slot 6. The node pointer is wrapped as OdGsCache before it reaches the override; errors are
  /// translated in the same way as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pNode) {
    try {
      ((OdGiDrawable)this).setGsNode(Helpers.GetRXObject<OdGsCache>(pNode, false, false));
    } catch (OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }
  
  /// <summary>
  /// Slot 7. Returns the raw pointer of whatever cache node the override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
  }
  
  /// <summary>
  /// Slot 8. Wraps the viewport-draw pointer and returns the override's flags unchanged; delegate
  /// _8 is declared with a uint result to match.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }
  
  /// <summary>
  /// Slot 9. Takes no arguments and returns the flag word as uint, like slot 8.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((OdGiDrawable)this).subRegenSupportFlags();
  }
  
  /// <summary>
  /// Slot 10. Wraps ownerId with the second OdDbObjectId flag set to true. The same true flag is
  /// used in removeField__SWIG_0 and both compareWith handlers, while the other id-taking handlers
  /// pass false.
  /// </summary>
  private void SwigDirectorMethodsetOwnerId(IntPtr ownerId) {
    try {
      setOwnerId(new TD_DbCoreIntegrated.OdDbObjectId(ownerId, true));
    } catch (OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }
  
  /// <summary>
  /// Slot 11. The int mode is cast to OdDb_OpenMode without a range check, so a value outside the
  /// enum arrives as an unnamed enum value. The returned status is cast back to int.
  /// </summary>
  private int SwigDirectorMethodsubOpen(int mode) {
    return (int)subOpen((TD_DbCoreIntegrated.OdDb_OpenMode)mode);
  }
  
  /// <summary>
  /// Slot 12. A void hook with no arguments; its only conversion work is translating errors.
  /// </summary>
  private void SwigDirectorMethodsubClose() {
    try {
      subClose();
    } catch (OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }
  
  /// <summary>
  /// Slot 13. The erasing flag passes straight through, and the status enum returned by subErase is
  /// narrowed to int for the native caller.
  /// </summary>
  private int SwigDirectorMethodsubErase(bool erasing) {
    return (int)subErase(erasing);
  }
  
  /// <summary>
  /// Slot 14. The replacement object's pointer is wrapped as OdDbObject before it is passed to
  /// subHandOverTo.
  /// </summary>
  private void SwigDirectorMethodsubHandOverTo(IntPtr pNewObject) {
    try {
      subHandOverTo(Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbObject>(pNewObject, false, false));
    } catch (OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }
  
  /// <summary>
  /// Slot 15. Calls the three-argument subSwapIdWith, wrapping the id with flag false and passing
  /// both bools as received.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_0(IntPtr otherId, bool swapXdata, bool swapExtDict) {
    try {
      subSwapIdWith(new TD_DbCoreIntegrated.OdDbObjectId(otherId, false), swapXdata, swapExtDict);
    } catch (OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }
  
  /// <summary>
  /// Slot 16. Calls the two-argument overload, so an override of the three-argument form is not
  /// reached from this slot.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_1(IntPtr otherId, bool swapXdata) {
    try {
      subSwapIdWith(new TD_DbCoreIntegrated.OdDbObjectId(otherId, false), swapXdata);
    } catch (OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }
  
  /// <summary>
  /// Slot 17. Calls the single-argument overload with only the wrapped id.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_2(IntPtr otherId) {
    try {
      subSwapIdWith(new TD_DbCoreIntegrated.OdDbObjectId(otherId, false));
    } catch (OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }
  
  /// <summary>
  /// Slot 18. A zero pointer becomes null rather than a wrapper around address zero, so an audit
  /// override must accept a null audit-info argument.
  /// </summary>
  private void SwigDirectorMethodaudit(IntPtr pAuditInfo) {
    try {
      audit((pAuditInfo == IntPtr.Zero) ? null : new TD_DbCoreIntegrated.OdDbAuditInfo(pAuditInfo, false));
    } catch (OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }
  
  /// <summary>
  /// Slot 19. Wraps the DXF filer pointer and returns the read status as int; this handler has no
  /// try/catch.
  /// </summary>
  private int SwigDirectorMethoddxfIn(IntPtr pFiler) {
    return (int)dxfIn(Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
  }
  
  /// <summary>
  /// Slot 20. The write direction of slot 19: a void call on the same kind of filer, with errors
  /// translated.
  /// </summary>
  private void SwigDirectorMethoddxfOut(IntPtr pFiler) {
    try {
      dxfOut(Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
    } catch (OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }
  
  /// <summary>
  /// Slot 21. Reads fields from a DWG filer; the status enum from dwgInFields is narrowed to int.
  /// </summary>
  private int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
    return (int)dwgInFields(Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler, false, false));
  }
  
  /// <summary>
  /// Slot 22. Writes fields to the DWG filer passed in; this one returns nothing, so it uses the
  /// void catch pattern.
  /// </summary>
  private void SwigDirectorMethoddwgOutFields(IntPtr pFiler) {
    try {
      dwgOutFields(Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler, false, false));
    } catch (OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }
  
  /// <summary>
  /// Slot 23. Reads DXF fields, handled like slot 21 but with an OdDbDxfFiler wrapper.
  /// </summary>
  private int SwigDirectorMethoddxfInFields(IntPtr pFiler) {
    return (int)dxfInFields(Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
  }
  
  /// <summary>
  /// Slot 24. Writes DXF fields through a wrapped OdDbDxfFiler.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields(IntPtr pFiler) {
    try {
      dxfOutFields(Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
    } catch (OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }
  
  /// <summary>
  /// Slot 25. The R12 variant of slot 23: same wrapper type, same int status result.
  /// </summary>
  private int SwigDirectorMethoddxfInFields_R12(IntPtr pFiler) {
    return (int)dxfInFields_R12(Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
  }
  
  /// <summary>
  /// Slot 26. The R12 variant of slot 24, void with translated errors.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields_R12(IntPtr pFiler) {
    try {
      dxfOutFields_R12(Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
    } catch (OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }
  
  /// <summary>
  /// Slot 27. Returns the merge-style enum as int; no arguments.
  /// </summary>
  private int SwigDirectorMethodmergeStyle() {
    return (int)mergeStyle();
  }
  
  /// <summary>
  /// Slot 28. The regapp name arrives as a managed string because both this handler and delegate
  /// _28 mark it as LPWStr. The resulting OdResBuf goes back as a raw pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodxData([MarshalAs(UnmanagedType.LPWStr)] string regappName) {
    return TD_DbCoreIntegrated.OdResBuf.getCPtr(xData(regappName)).Handle;
  }
  
  /// <summary>
  /// Slot 29. Wraps the result-buffer pointer as OdResBuf and passes it to setXData.
  /// </summary>
  private void SwigDirectorMethodsetXData(IntPtr pRb) {
    try {
      setXData(Helpers.GetRXObject<TD_DbCoreIntegrated.OdResBuf>(pRb, false, false));
    } catch (OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }
  
  /// <summary>
  /// Slot 30. Wraps two pointers, an undo filer as OdDbDwgFiler and a class object as OdRxClass,
  /// matching the two entries of swigMethodTypes30.
  /// </summary>
  private void SwigDirectorMethodapplyPartialUndo(IntPtr pUndoFiler, IntPtr pClassObj) {
    try {
      applyPartialUndo(Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbDwgFiler>(pUndoFiler, false, false), Helpers.GetRXObject<OdRxClass>(pClassObj, false, false));
    } catch (OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }
  
  /// <summary>
  /// Slot 31. Wraps the reactor id with flag false before it is passed to addPersistentReactor.
  /// </summary>
  private void SwigDirectorMethodaddPersistentReactor(IntPtr objId) {
    try {
      addPersistentReactor(new TD_DbCoreIntegrated.OdDbObjectId(objId, false));
    } catch (OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }
  
  /// <summary>
  /// Slot 32. The counterpart of slot 31, with the same id wrapping.
  /// </summary>
  private void SwigDirectorMethodremovePersistentReactor(IntPtr objId) {
    try {
      removePersistentReactor(new TD_DbCoreIntegrated.OdDbObjectId(objId, false));
    } catch (OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }
  
  /// <summary>
  /// Slot 33. The sub-object pointer is wrapped as OdDbObject and passed to recvPropagateModify.
  /// </summary>
  private void SwigDirectorMethodrecvPropagateModify(IntPtr pSubObj) {
    try {
      recvPropagateModify(Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbObject>(pSubObj, false, false));
    } catch (OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }
  
  /// <summary>
  /// Slot 34. Takes no arguments; void with translated errors.
  /// </summary>
  private void SwigDirectorMethodxmitPropagateModify() {
    try {
      xmitPropagateModify();
    } catch (OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }
  
  /// <summary>
  /// Slot 35. The only void handler that has both catches and a finally block. It passes the id
  /// mapping by ref, so the override may replace the whole mapping object and not just change its
  /// contents.
  /// </summary>
  private void SwigDirectorMethodappendToOwner(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap) {
    // The incoming idMap is packed data, not a plain mapping pointer. This call splits it into the
    // current mapping pointer and a holder that is later used to report a replacement.
    IntPtr cPtr_for_idMap = IntPtr.Zero;
    IntPtr update_ptr_holder;
    OdSwigDirectorHelper.director_UnpackData(idMap, out cPtr_for_idMap, out update_ptr_holder);
    // Unlike the other wrappers in this handler, the mapping is wrapped with the third GetRXObject
    // flag set to true.
    TD_DbCoreIntegrated.OdDbIdMapping mutable_idMap = Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbIdMapping>(cPtr_for_idMap, false, true);
    try {
      // The id pair is wrapped with flag false, and the owner pointer is wrapped as OdDbObject.
      appendToOwner(new TD_DbCoreIntegrated.OdDbIdPair(idPair, false), Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbObject>(pOwnerObject, false, false), ref mutable_idMap);
    } catch (OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    } finally {
      // This runs whether or not the override threw. It reads back the pointer of whichever
      // mapping the ref variable now holds.
      IntPtr new_ptr_holder = TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(mutable_idMap).Handle;
      // If the override leaves the reference alone, the pointers are equal and nothing is
      // reported. If it assigns a different OdDbIdMapping, the new pointer is handed to the update
      // function together with the holder from the unpack step.
      if (cPtr_for_idMap != new_ptr_holder)
        OdSwigDirectorHelper.director_callUpdateFunction(update_ptr_holder, new_ptr_holder);
      // Releases the packed data on every path, including after a translated error.
      OdSwigDirectorHelper.director_freeData(idMap);
    }
  }
  
  /// <summary>
  /// Slot 36. Wraps both the source object and its copy as OdDbObject, in that order.
  /// </summary>
  private void SwigDirectorMethodcopied(IntPtr pObject, IntPtr pNewObject) {
    try {
      copied(Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbObject>(pObject, false, false), Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbObject>(pNewObject, false, false));
    } catch (OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }
  
  /// <summary>
  /// Slot 37. Passes the object and the erasing flag to the two-argument erased overload.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_0(IntPtr pObject, bool erasing) {
    try {
      erased(Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbObject>(pObject, false, false), erasing);
    } catch (OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }
  
  /// <summary>
  /// Slot 38. Calls the one-argument erased overload only.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_1(IntPtr pObject) {
    try {
      erased(Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }
  
  /// <summary>
  /// Slot 39. The notifying object's pointer is wrapped as OdDbObject and passed to goodbye.
  /// </summary>
  private void SwigDirectorMethodgoodbye(IntPtr pObject) {
    try {
      goodbye(Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }
  
  /// <summary>
  /// Slot 40. Same object wrapping as slot 39, forwarded to openedForModify.
  /// </summary>
  private void SwigDirectorMethodopenedForModify(IntPtr pObject) {
    try {
      openedForModify(Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }
  
  /// <summary>
  /// Slot 41. Forwards the wrapped object to modified.
  /// </summary>
  private void SwigDirectorMethodmodified(IntPtr pObject) {
    try {
      modified(Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }
  
  /// <summary>
  /// Slot 42. Wraps two objects, the owner first and the modified sub-object second.
  /// </summary>
  private void SwigDirectorMethodsubObjModified(IntPtr pObject, IntPtr pSubObj) {
    try {
      subObjModified(Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbObject>(pObject, false, false), Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbObject>(pSubObj, false, false));
    } catch (OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }
  
  /// <summary>
  /// Slot 43. Forwards the wrapped object to modifyUndone.
  /// </summary>
  private void SwigDirectorMethodmodifyUndone(IntPtr pObject) {
    try {
      modifyUndone(Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }
  
  /// <summary>
  /// Slot 44. Forwards the wrapped object to modifiedXData.
  /// </summary>
  private void SwigDirectorMethodmodifiedXData(IntPtr pObject) {
    try {
      modifiedXData(Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }
  
  /// <summary>
  /// Slot 45. Forwards the wrapped object to unappended.
  /// </summary>
  private void SwigDirectorMethodunappended(IntPtr pObject) {
    try {
      unappended(Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }
  
  /// <summary>
  /// Slot 46. Forwards the wrapped object to reappended.
  /// </summary>
  private void SwigDirectorMethodreappended(IntPtr pObject) {
    try {
      reappended(Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }
  
  /// <summary>
  /// Slot 47. This notification carries an id, not an object pointer; it is wrapped as OdDbObjectId
  /// with flag false.
  /// </summary>
  private void SwigDirectorMethodobjectClosed(IntPtr objectId) {
    try {
      objectClosed(new TD_DbCoreIntegrated.OdDbObjectId(objectId, false));
    } catch (OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }
  
  /// <summary>
  /// Slot 48. Forwards the wrapped object to modifiedGraphics.
  /// </summary>
  private void SwigDirectorMethodmodifiedGraphics(IntPtr pObject) {
    try {
      modifiedGraphics(Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }
  
  /// <summary>
  /// Slot 49. Wraps the source as a plain OdRxObject, like slot 2, but calls copyMeFrom.
  /// </summary>
  private void SwigDirectorMethodcopyMeFrom(IntPtr pSource) {
    try {
      copyMeFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }
  
  /// <summary>
  /// Slot 50. Wraps the filer as OdDbFiler and narrows the returned version to int; the managed
  /// overload takes a second, by-ref parameter.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(IntPtr pFiler, MaintReleaseVer pMaintVer) {
    return (int)getObjectSaveVersion(Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbFiler>(pFiler, false, false), out pMaintVer);
  }
  
  /// <summary>
  /// Slot 51. Uses the single-argument overload and narrows the version to int in the same way.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(IntPtr pFiler) {
    return (int)getObjectSaveVersion(Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbFiler>(pFiler, false, false));
  }
  
  /// <summary>
  /// Slot 52. The int version is cast to DwgVersion and the replacement id is wrapped with flag
  /// false. The returned object goes back as a raw pointer.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, IntPtr replaceId, bool exchangeXData) {
    return TD_DbCoreIntegrated.OdDbObject.getCPtr(decomposeForSave((DwgVersion)ver, new TD_DbCoreIntegrated.OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }
  
  /// <summary>
  /// Slot 53. Like slot 52, with an extra leading format int cast to OdDb_SaveType.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, IntPtr replaceId, bool exchangeXData) {
    return TD_DbCoreIntegrated.OdDbObject.getCPtr(decomposeForSave((TD_DbCoreIntegrated.OdDb_SaveType)format, (DwgVersion)ver, new TD_DbCoreIntegrated.OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }
  
  /// <summary>
  /// Slot 54. Returns the raw pointer of the drawable that the override supplies.
  /// </summary>
  private IntPtr SwigDirectorMethoddrawable() {
    return OdGiDrawable.getCPtr(drawable()).Handle;
  }
  
  /// <summary>
  /// Slot 55. Uses the same lambda-with-rethrow pattern as slot 5. The field name arrives as an
  /// LPWStr string, the field pointer is wrapped as OdDbField, and the id of the result goes back
  /// as a pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodsetField([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField) {
    return new Func<IntPtr>(() => {
      try {
        HandleRef tmpRet = TD_DbCoreIntegrated.OdDbObjectId.getCPtr(setField(fieldName, Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbField>(pField, false, false)));
        return tmpRet.Handle;
      } catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
        throw ex;
      }
    }).Invoke();
  }
  
  /// <summary>
  /// Slot 56. Removes a field by id (wrapped with flag true) and returns the status as int.
  /// </summary>
  private int SwigDirectorMethodremoveField__SWIG_0(IntPtr fieldId) {
    return (int)removeField(new TD_DbCoreIntegrated.OdDbObjectId(fieldId, true));
  }
  
  /// <summary>
  /// Slot 57. Removes a field by name and returns the resulting id as a pointer, using the lambda
  /// pattern because it returns a value.
  /// </summary>
  private IntPtr SwigDirectorMethodremoveField__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string fieldName) {
    return new Func<IntPtr>(() => {
      try {
        HandleRef tmpRet = TD_DbCoreIntegrated.OdDbObjectId.getCPtr(removeField(fieldName));
        return tmpRet.Handle;
      } catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
        throw ex;
      }
    }).Invoke();
  }
  
  /// <summary>
  /// Slot 58. The class pointer is wrapped as OdRxClass and the class chosen by the override goes
  /// back as a raw pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodsaveAsClass(IntPtr pClass) {
    return OdRxClass.getCPtr(saveAsClass(Helpers.GetRXObject<OdRxClass>(pClass, false, false))).Handle;
  }
  
  /// <summary>
  /// Slot 59. The class-id pointer is passed unchanged as IntPtr, which is why swigMethodTypes59
  /// lists typeof(IntPtr).
  /// </summary>
  private int SwigDirectorMethodsubGetClassID(System.IntPtr pClsid) {
    return (int)subGetClassID(pClsid);
  }
  
  /// <summary>
  /// Slot 60. Takes no arguments; void with translated errors.
  /// </summary>
  private void SwigDirectorMethodevaluateOverride() {
    try {
      evaluateOverride();
    } catch (OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }
  
  /// <summary>
  /// Slot 61. The alsoEraseThem flag passes straight through, and the status is narrowed to int.
  /// </summary>
  private int SwigDirectorMethodremoveAllDependenciesOverride(bool alsoEraseThem) {
    return (int)removeAllDependenciesOverride(alsoEraseThem);
  }
  
  /// <summary>
  /// Slot 62. Wraps the dependency as OdDbAssocDependency and calls the override whose bool
  /// parameter is out, matching the by-ref bool in swigMethodTypes62.
  /// </summary>
  private int SwigDirectorMethodisOwnedDependencyOverride(IntPtr pDependency, bool isOwnedDependency) {
    return (int)isOwnedDependencyOverride(Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), out isOwnedDependency);
  }
  
  /// <summary>
  /// Slot 63. Same shape as slot 62, aimed at isExternalDependencyOverride.
  /// </summary>
  private int SwigDirectorMethodisExternalDependencyOverride(IntPtr pDependency, bool isExternalDependency) {
    return (int)isExternalDependencyOverride(Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), out isExternalDependency);
  }
  
  /// <summary>
  /// Slot 64. Same shape again, for the cached-value query.
  /// </summary>
  private int SwigDirectorMethodhasDependencyCachedValueOverride(IntPtr pDependency, bool hasDepCachedValue) {
    return (int)hasDependencyCachedValueOverride(Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), out hasDepCachedValue);
  }
  
  /// <summary>
  /// Slot 65. Same shape, for the relevant-change query.
  /// </summary>
  private int SwigDirectorMethodisRelevantDependencyChangeOverride(IntPtr pDependency, bool isRelevantDepChange) {
    return (int)isRelevantDependencyChangeOverride(Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), out isRelevantDepChange);
  }
  
  /// <summary>
  /// Slot 66. Wraps two dependencies in argument order, followed by the out bool.
  /// </summary>
  private int SwigDirectorMethodareDependenciesOnTheSameThingOverride(IntPtr pDependency1, IntPtr pDependency2, bool areDependentOnSameThing) {
    return (int)areDependenciesOnTheSameThingOverride(Helpers.GetRXObject<OdDbAssocDependency>(pDependency1, false, false), Helpers.GetRXObject<OdDbAssocDependency>(pDependency2, false, false), out areDependentOnSameThing);
  }
  
  /// <summary>
  /// Slot 67. Has the same three-part signature as slot 66 but calls areDependenciesEqualOverride.
  /// </summary>
  private int SwigDirectorMethodareDependenciesEqualOverride(IntPtr pDependency1, IntPtr pDependency2, bool areEqual) {
    return (int)areDependenciesEqualOverride(Helpers.GetRXObject<OdDbAssocDependency>(pDependency1, false, false), Helpers.GetRXObject<OdDbAssocDependency>(pDependency2, false, false), out areEqual);
  }
  
  /// <summary>
  /// Slot 68. Wraps one dependency and returns the status of evaluating it as int.
  /// </summary>
  private int SwigDirectorMethodevaluateDependencyOverride(IntPtr pDependency) {
    return (int)evaluateDependencyOverride(Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false));
  }
  
  /// <summary>
  /// Slot 69. Wraps three pointers: the dependency, the original object and its clone, the last two
  /// as OdDbObject.
  /// </summary>
  private int SwigDirectorMethoddependentObjectClonedOverride(IntPtr pDependency, IntPtr pDbObj, IntPtr pNewObj) {
    return (int)dependentObjectClonedOverride(Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbObject>(pDbObj, false, false), Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbObject>(pNewObj, false, false));
  }
  
  /// <summary>
  /// Slot 70. Uses the same ref-mapping protocol as appendToOwner, plus an id array wrapped with
  /// flag false. It has no catch, so an exception leaves this handler after the finally block has
  /// run.
  /// </summary>
  private int SwigDirectorMethodaddMoreObjectsToDeepCloneOverride(IntPtr idMap, IntPtr additionalObjectsToClone) {
    IntPtr cPtr_for_idMap = IntPtr.Zero;
    IntPtr update_ptr_holder;
    // Splits the packed idMap into its pointer and update holder, as in slot 35.
    OdSwigDirectorHelper.director_UnpackData(idMap, out cPtr_for_idMap, out update_ptr_holder);
    TD_DbCoreIntegrated.OdDbIdMapping mutable_idMap = Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbIdMapping>(cPtr_for_idMap, false, true);
    try {
      return (int)addMoreObjectsToDeepCloneOverride(ref mutable_idMap, new TD_DbCoreIntegrated.OdDbObjectIdArray(additionalObjectsToClone, false));
    } finally {
      // Reports a replaced mapping and then frees the packed data; because this sits in a finally
      // block, it also runs after a thrown exception.
      IntPtr new_ptr_holder = TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(mutable_idMap).Handle;
      if (cPtr_for_idMap != new_ptr_holder)
        OdSwigDirectorHelper.director_callUpdateFunction(update_ptr_holder, new_ptr_holder);
      OdSwigDirectorHelper.director_freeData(idMap);
    }
  }
  
  /// <summary>
  /// Slot 71. The ref-mapping protocol with the mapping as the only argument; the status is
  /// returned as int.
  /// </summary>
  private int SwigDirectorMethodpostProcessAfterDeepCloneOverride(IntPtr idMap) {
    IntPtr cPtr_for_idMap = IntPtr.Zero;
    IntPtr update_ptr_holder;
    OdSwigDirectorHelper.director_UnpackData(idMap, out cPtr_for_idMap, out update_ptr_holder);
    TD_DbCoreIntegrated.OdDbIdMapping mutable_idMap = Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbIdMapping>(cPtr_for_idMap, false, true);
    try {
      return (int)postProcessAfterDeepCloneOverride(ref mutable_idMap);
    } finally {
      IntPtr new_ptr_holder = TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(mutable_idMap).Handle;
      if (cPtr_for_idMap != new_ptr_holder)
        OdSwigDirectorHelper.director_callUpdateFunction(update_ptr_holder, new_ptr_holder);
      OdSwigDirectorHelper.director_freeData(idMap);
    }
  }
  
  /// <summary>
  /// Slot 72. Identical in shape to slot 71 but calls the cancel variant of the post-deep-clone
  /// hook.
  /// </summary>
  private int SwigDirectorMethodpostProcessAfterDeepCloneCancelOverride(IntPtr idMap) {
    IntPtr cPtr_for_idMap = IntPtr.Zero;
    IntPtr update_ptr_holder;
    OdSwigDirectorHelper.director_UnpackData(idMap, out cPtr_for_idMap, out update_ptr_holder);
    TD_DbCoreIntegrated.OdDbIdMapping mutable_idMap = Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbIdMapping>(cPtr_for_idMap, false, true);
    try {
      return (int)postProcessAfterDeepCloneCancelOverride(ref mutable_idMap);
    } finally {
      IntPtr new_ptr_holder = TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(mutable_idMap).Handle;
      if (cPtr_for_idMap != new_ptr_holder)
        OdSwigDirectorHelper.director_callUpdateFunction(update_ptr_holder, new_ptr_holder);
      OdSwigDirectorHelper.director_freeData(idMap);
    }
  }
  
  /// <summary>
  /// Slot 73. The int previous status is cast to OdDbAssocStatus, and the dependency is wrapped as
  /// OdDbAssocDependency.
  /// </summary>
  private int SwigDirectorMethodownedDependencyStatusChangedOverride(IntPtr pOwnedDependency, int previousStatus) {
    return (int)ownedDependencyStatusChangedOverride(Helpers.GetRXObject<OdDbAssocDependency>(pOwnedDependency, false, false), (OdDbAssocStatus)previousStatus);
  }
  
  /// <summary>
  /// Slot 74. The other action is wrapped as OdDbAssocAction and passed together with the out bool.
  /// </summary>
  private int SwigDirectorMethodisEqualToOverride(IntPtr pOtherAction, bool isEqual) {
    return (int)isEqualToOverride(Helpers.GetRXObject<OdDbAssocAction>(pOtherAction, false, false), out isEqual);
  }
  
  /// <summary>
  /// Slot 75. The priority comes in as the enum type itself, as delegate _75 declares, rather than
  /// as an int.
  /// </summary>
  private int SwigDirectorMethodevaluationPriorityOverride(OdDbAssocEvaluationPriority priority) {
    return (int)evaluationPriorityOverride(out priority);
  }
  
  /// <summary>
  /// Slot 76. A zero callback pointer becomes null, otherwise it is wrapped with flag false.
  /// Overrides must accept a null callback.
  /// </summary>
  private int SwigDirectorMethodgetDependentActionsToEvaluateOverride(IntPtr pActionsToEvaluateCallback) {
    return (int)getDependentActionsToEvaluateOverride((pActionsToEvaluateCallback == IntPtr.Zero) ? null : new OdDbActionsToEvaluateCallback(pActionsToEvaluateCallback, false));
  }
  
  /// <summary>
  /// Slot 77. The matrix pointer is wrapped as OdGeMatrix3d with flag false before it is passed to
  /// the transform override.
  /// </summary>
  private int SwigDirectorMethodtransformActionByOverride(System.IntPtr arg0) {
    return (int)transformActionByOverride(new OdGeMatrix3d(arg0, false));
  }
  
  /// <summary>
  /// Slot 78. The int drag status is cast to OdDb_DragStat without a range check.
  /// </summary>
  private int SwigDirectorMethoddragStatusOverride(int status) {
    return (int)dragStatusOverride((OdDb_DragStat)status);
  }
  
  /// <summary>
  /// Slot 79. The id is wrapped with flag true and the filer version is cast to DwgVersion. The
  /// resulting string array goes back as a raw pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodcompareWith__SWIG_0(IntPtr bodyIDToCompare, int filerVersion) {
    return OdStringArray.getCPtr(compareWith(new TD_DbCoreIntegrated.OdDbObjectId(bodyIDToCompare, true), (DwgVersion)filerVersion)).Handle;
  }
  
  /// <summary>
  /// Slot 80. The single-argument compareWith, with the same id wrapping and string-array result.
  /// </summary>
  private IntPtr SwigDirectorMethodcompareWith__SWIG_1(IntPtr bodyIDToCompare) {
    return OdStringArray.getCPtr(compareWith(new TD_DbCoreIntegrated.OdDbObjectId(bodyIDToCompare, true))).Handle;
  }
  
  /// <summary>
  /// Slot 81. The status enum arrives by value and is handed to the override's out parameter.
  /// </summary>
  private void SwigDirectorMethodauditAssociativeDataOverride(OdDbAssocStatus parentActionHandling) {
    try {
      auditAssociativeDataOverride(out parentActionHandling);
    } catch (OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }
  
  /// <summary>
  /// Slot 82. Wraps two native arrays, step ids and subentity ids, each with flag false.
  /// </summary>
  private void SwigDirectorMethodcollectPersSubentNamingDataOverride(IntPtr stepIds, IntPtr persSubentIds) {
    try {
      collectPersSubentNamingDataOverride(new TD_3DSolidHistory.OdDbPersStepIdArray(stepIds, false), new TD_3DSolidHistory.OdDbPersSubentIdArray(persSubentIds, false));
    } catch (OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }
  
  /// <summary>
  /// Slot 83. A zero cloner pointer becomes null, otherwise it is wrapped with flag false, so the
  /// override must handle null.
  /// </summary>
  private void SwigDirectorMethodclonePersSubentNamingDataOverride(IntPtr apsmc) {
    try {
      clonePersSubentNamingDataOverride((apsmc == IntPtr.Zero) ? null : new TD_3DSolidHistory.OdDbAssocPersSubentManagerCloner(apsmc, false));
    } catch (OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }
  
  /// <summary>
  /// Parameter lists used by SwigDerivedClassHasMethod. Entry N must list exactly the managed
  /// parameter types of the method checked for slot N, or GetMethod will not find the override.
  /// They are static because they depend only on signatures.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  /// <summary>
  /// An empty array matches only the parameterless overload, as for isA here and for slots 3, 4, 5,
  /// 7, 9, 12, 27, 34, 54 and 60.
  /// </summary>
  private static Type[] swigMethodTypes1 = new Type[] { };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] { };
  private static Type[] swigMethodTypes4 = new Type[] { };
  private static Type[] swigMethodTypes5 = new Type[] { };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[] { };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[] { };
  private static Type[] swigMethodTypes10 = new Type[] { typeof(TD_DbCoreIntegrated.OdDbObjectId) };
  private static Type[] swigMethodTypes11 = new Type[] { typeof(TD_DbCoreIntegrated.OdDb_OpenMode) };
  private static Type[] swigMethodTypes12 = new Type[] { };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(TD_DbCoreIntegrated.OdDbObject) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(TD_DbCoreIntegrated.OdDbObjectId), typeof(bool), typeof(bool) };
  private static Type[] swigMethodTypes16 = new Type[] { typeof(TD_DbCoreIntegrated.OdDbObjectId), typeof(bool) };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(TD_DbCoreIntegrated.OdDbObjectId) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(TD_DbCoreIntegrated.OdDbAuditInfo) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(TD_DbCoreIntegrated.OdDbDxfFiler) };
  private static Type[] swigMethodTypes20 = new Type[] { typeof(TD_DbCoreIntegrated.OdDbDxfFiler) };
  private static Type[] swigMethodTypes21 = new Type[] { typeof(TD_DbCoreIntegrated.OdDbDwgFiler) };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(TD_DbCoreIntegrated.OdDbDwgFiler) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(TD_DbCoreIntegrated.OdDbDxfFiler) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(TD_DbCoreIntegrated.OdDbDxfFiler) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(TD_DbCoreIntegrated.OdDbDxfFiler) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(TD_DbCoreIntegrated.OdDbDxfFiler) };
  private static Type[] swigMethodTypes27 = new Type[] { };
  private static Type[] swigMethodTypes28 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes29 = new Type[] { typeof(TD_DbCoreIntegrated.OdResBuf) };
  private static Type[] swigMethodTypes30 = new Type[] { typeof(TD_DbCoreIntegrated.OdDbDwgFiler), typeof(OdRxClass) };
  private static Type[] swigMethodTypes31 = new Type[] { typeof(TD_DbCoreIntegrated.OdDbObjectId) };
  private static Type[] swigMethodTypes32 = new Type[] { typeof(TD_DbCoreIntegrated.OdDbObjectId) };
  private static Type[] swigMethodTypes33 = new Type[] { typeof(TD_DbCoreIntegrated.OdDbObject) };
  private static Type[] swigMethodTypes34 = new Type[] { };
  /// <summary>
  /// MakeByRefType models the ref OdDbIdMapping parameter. Reflection represents ref and out alike
  /// as by-ref types, so the same form also matches the out parameters in slots 50, 52, 53, 62 to
  /// 67, 74, 75 and 81.
  /// </summary>
  private static Type[] swigMethodTypes35 = new Type[] { typeof(TD_DbCoreIntegrated.OdDbIdPair), typeof(TD_DbCoreIntegrated.OdDbObject), typeof(TD_DbCoreIntegrated.OdDbIdMapping).MakeByRefType() };
  private static Type[] swigMethodTypes36 = new Type[] { typeof(TD_DbCoreIntegrated.OdDbObject), typeof(TD_DbCoreIntegrated.OdDbObject) };
  private static Type[] swigMethodTypes37 = new Type[] { typeof(TD_DbCoreIntegrated.OdDbObject), typeof(bool) };
  private static Type[] swigMethodTypes38 = new Type[] { typeof(TD_DbCoreIntegrated.OdDbObject) };
  private static Type[] swigMethodTypes39 = new Type[] { typeof(TD_DbCoreIntegrated.OdDbObject) };
  private static Type[] swigMethodTypes40 = new Type[] { typeof(TD_DbCoreIntegrated.OdDbObject) };
  private static Type[] swigMethodTypes41 = new Type[] { typeof(TD_DbCoreIntegrated.OdDbObject) };
  private static Type[] swigMethodTypes42 = new Type[] { typeof(TD_DbCoreIntegrated.OdDbObject), typeof(TD_DbCoreIntegrated.OdDbObject) };
  private static Type[] swigMethodTypes43 = new Type[] { typeof(TD_DbCoreIntegrated.OdDbObject) };
  private static Type[] swigMethodTypes44 = new Type[] { typeof(TD_DbCoreIntegrated.OdDbObject) };
  private static Type[] swigMethodTypes45 = new Type[] { typeof(TD_DbCoreIntegrated.OdDbObject) };
  private static Type[] swigMethodTypes46 = new Type[] { typeof(TD_DbCoreIntegrated.OdDbObject) };
  private static Type[] swigMethodTypes47 = new Type[] { typeof(TD_DbCoreIntegrated.OdDbObjectId) };
  private static Type[] swigMethodTypes48 = new Type[] { typeof(TD_DbCoreIntegrated.OdDbObject) };
  private static Type[] swigMethodTypes49 = new Type[] { typeof(OdRxObject) };
  private static Type[] swigMethodTypes50 = new Type[] { typeof(TD_DbCoreIntegrated.OdDbFiler), typeof(MaintReleaseVer).MakeByRefType() };
  private static Type[] swigMethodTypes51 = new Type[] { typeof(TD_DbCoreIntegrated.OdDbFiler) };
  private static Type[] swigMethodTypes52 = new Type[] { typeof(DwgVersion), typeof(TD_DbCoreIntegrated.OdDbObjectId), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes53 = new Type[] { typeof(TD_DbCoreIntegrated.OdDb_SaveType), typeof(DwgVersion), typeof(TD_DbCoreIntegrated.OdDbObjectId), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes54 = new Type[] { };
  private static Type[] swigMethodTypes55 = new Type[] { typeof(string), typeof(TD_DbCoreIntegrated.OdDbField) };
  private static Type[] swigMethodTypes56 = new Type[] { typeof(TD_DbCoreIntegrated.OdDbObjectId) };
  private static Type[] swigMethodTypes57 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes58 = new Type[] { typeof(OdRxClass) };
  /// <summary>
  /// Slot 59's managed method takes a raw IntPtr, so the match uses typeof(IntPtr) rather than a
  /// wrapper type.
  /// </summary>
  private static Type[] swigMethodTypes59 = new Type[] { typeof(IntPtr) };
  private static Type[] swigMethodTypes60 = new Type[] { };
  private static Type[] swigMethodTypes61 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes62 = new Type[] { typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes63 = new Type[] { typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes64 = new Type[] { typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes65 = new Type[] { typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes66 = new Type[] { typeof(OdDbAssocDependency), typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes67 = new Type[] { typeof(OdDbAssocDependency), typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes68 = new Type[] { typeof(OdDbAssocDependency) };
  private static Type[] swigMethodTypes69 = new Type[] { typeof(OdDbAssocDependency), typeof(TD_DbCoreIntegrated.OdDbObject), typeof(TD_DbCoreIntegrated.OdDbObject) };
  /// <summary>
  /// Slot 70 combines the by-ref mapping with a by-value id array, in the same order as the
  /// handler's call.
  /// </summary>
  private static Type[] swigMethodTypes70 = new Type[] { typeof(TD_DbCoreIntegrated.OdDbIdMapping).MakeByRefType(), typeof(TD_DbCoreIntegrated.OdDbObjectIdArray) };
  private static Type[] swigMethodTypes71 = new Type[] { typeof(TD_DbCoreIntegrated.OdDbIdMapping).MakeByRefType() };
  private static Type[] swigMethodTypes72 = new Type[] { typeof(TD_DbCoreIntegrated.OdDbIdMapping).MakeByRefType() };
  private static Type[] swigMethodTypes73 = new Type[] { typeof(OdDbAssocDependency), typeof(OdDbAssocStatus) };
  private static Type[] swigMethodTypes74 = new Type[] { typeof(OdDbAssocAction), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes75 = new Type[] { typeof(OdDbAssocEvaluationPriority).MakeByRefType() };
  private static Type[] swigMethodTypes76 = new Type[] { typeof(OdDbActionsToEvaluateCallback) };
  private static Type[] swigMethodTypes77 = new Type[] { typeof(OdGeMatrix3d) };
  private static Type[] swigMethodTypes78 = new Type[] { typeof(OdDb_DragStat) };
  private static Type[] swigMethodTypes79 = new Type[] { typeof(TD_DbCoreIntegrated.OdDbObjectId), typeof(DwgVersion) };
  private static Type[] swigMethodTypes80 = new Type[] { typeof(TD_DbCoreIntegrated.OdDbObjectId) };
  private static Type[] swigMethodTypes81 = new Type[] { typeof(OdDbAssocStatus).MakeByRefType() };
  private static Type[] swigMethodTypes82 = new Type[] { typeof(TD_3DSolidHistory.OdDbPersStepIdArray), typeof(TD_3DSolidHistory.OdDbPersSubentIdArray) };
  private static Type[] swigMethodTypes83 = new Type[] { typeof(TD_3DSolidHistory.OdDbAssocPersSubentManagerCloner) };
  /// <summary>
  /// Callback signatures as native code sees them: objects travel as IntPtr, enums mostly as int,
  /// and flags as bool. They are declared in string order of their suffix (0, 1, 10, 11 and so on);
  /// C# ignores declaration order, and only the suffix links each delegate to its slot.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbAssocNetworkSurfaceActionBody_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDbAssocNetworkSurfaceActionBody_1();
  public delegate void SwigDelegateOdDbAssocNetworkSurfaceActionBody_10(IntPtr ownerId);
  public delegate int SwigDelegateOdDbAssocNetworkSurfaceActionBody_11(int mode);
  public delegate void SwigDelegateOdDbAssocNetworkSurfaceActionBody_12();
  public delegate int SwigDelegateOdDbAssocNetworkSurfaceActionBody_13(bool erasing);
  public delegate void SwigDelegateOdDbAssocNetworkSurfaceActionBody_14(IntPtr pNewObject);
  public delegate void SwigDelegateOdDbAssocNetworkSurfaceActionBody_15(IntPtr otherId, bool swapXdata, bool swapExtDict);
  public delegate void SwigDelegateOdDbAssocNetworkSurfaceActionBody_16(IntPtr otherId, bool swapXdata);
  public delegate void SwigDelegateOdDbAssocNetworkSurfaceActionBody_17(IntPtr otherId);
  public delegate void SwigDelegateOdDbAssocNetworkSurfaceActionBody_18(IntPtr pAuditInfo);
  public delegate int SwigDelegateOdDbAssocNetworkSurfaceActionBody_19(IntPtr pFiler);
  public delegate void SwigDelegateOdDbAssocNetworkSurfaceActionBody_2(IntPtr pSource);
  public delegate void SwigDelegateOdDbAssocNetworkSurfaceActionBody_20(IntPtr pFiler);
  public delegate int SwigDelegateOdDbAssocNetworkSurfaceActionBody_21(IntPtr pFiler);
  public delegate void SwigDelegateOdDbAssocNetworkSurfaceActionBody_22(IntPtr pFiler);
  public delegate int SwigDelegateOdDbAssocNetworkSurfaceActionBody_23(IntPtr pFiler);
  public delegate void SwigDelegateOdDbAssocNetworkSurfaceActionBody_24(IntPtr pFiler);
  public delegate int SwigDelegateOdDbAssocNetworkSurfaceActionBody_25(IntPtr pFiler);
  public delegate void SwigDelegateOdDbAssocNetworkSurfaceActionBody_26(IntPtr pFiler);
  public delegate int SwigDelegateOdDbAssocNetworkSurfaceActionBody_27();
  /// <summary>
  /// LPWStr here has to agree with the attribute on the handler, so that the native wide string
  /// marshals the same way in both places.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbAssocNetworkSurfaceActionBody_28([MarshalAs(UnmanagedType.LPWStr)] string regappName);
  public delegate void SwigDelegateOdDbAssocNetworkSurfaceActionBody_29(IntPtr pRb);
  public delegate int SwigDelegateOdDbAssocNetworkSurfaceActionBody_3();
  public delegate void SwigDelegateOdDbAssocNetworkSurfaceActionBody_30(IntPtr pUndoFiler, IntPtr pClassObj);
  public delegate void SwigDelegateOdDbAssocNetworkSurfaceActionBody_31(IntPtr objId);
  public delegate void SwigDelegateOdDbAssocNetworkSurfaceActionBody_32(IntPtr objId);
  public delegate void SwigDelegateOdDbAssocNetworkSurfaceActionBody_33(IntPtr pSubObj);
  public delegate void SwigDelegateOdDbAssocNetworkSurfaceActionBody_34();
  public delegate void SwigDelegateOdDbAssocNetworkSurfaceActionBody_35(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap);
  public delegate void SwigDelegateOdDbAssocNetworkSurfaceActionBody_36(IntPtr pObject, IntPtr pNewObject);
  public delegate void SwigDelegateOdDbAssocNetworkSurfaceActionBody_37(IntPtr pObject, bool erasing);
  public delegate void SwigDelegateOdDbAssocNetworkSurfaceActionBody_38(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocNetworkSurfaceActionBody_39(IntPtr pObject);
  public delegate bool SwigDelegateOdDbAssocNetworkSurfaceActionBody_4();
  public delegate void SwigDelegateOdDbAssocNetworkSurfaceActionBody_40(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocNetworkSurfaceActionBody_41(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocNetworkSurfaceActionBody_42(IntPtr pObject, IntPtr pSubObj);
  public delegate void SwigDelegateOdDbAssocNetworkSurfaceActionBody_43(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocNetworkSurfaceActionBody_44(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocNetworkSurfaceActionBody_45(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocNetworkSurfaceActionBody_46(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocNetworkSurfaceActionBody_47(IntPtr objectId);
  public delegate void SwigDelegateOdDbAssocNetworkSurfaceActionBody_48(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocNetworkSurfaceActionBody_49(IntPtr pSource);
  public delegate IntPtr SwigDelegateOdDbAssocNetworkSurfaceActionBody_5();
  /// <summary>
  /// Delegate 50 carries MaintReleaseVer by value, while swigMethodTypes50 matches the managed
  /// method with a by-ref MaintReleaseVer.
  /// </summary>
  public delegate int SwigDelegateOdDbAssocNetworkSurfaceActionBody_50(IntPtr pFiler, MaintReleaseVer pMaintVer);
  public delegate int SwigDelegateOdDbAssocNetworkSurfaceActionBody_51(IntPtr pFiler);
  public delegate IntPtr SwigDelegateOdDbAssocNetworkSurfaceActionBody_52(int ver, IntPtr replaceId, bool exchangeXData);
  public delegate IntPtr SwigDelegateOdDbAssocNetworkSurfaceActionBody_53(int format, int ver, IntPtr replaceId, bool exchangeXData);
  public delegate IntPtr SwigDelegateOdDbAssocNetworkSurfaceActionBody_54();
  public delegate IntPtr SwigDelegateOdDbAssocNetworkSurfaceActionBody_55([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField);
  public delegate int SwigDelegateOdDbAssocNetworkSurfaceActionBody_56(IntPtr fieldId);
  public delegate IntPtr SwigDelegateOdDbAssocNetworkSurfaceActionBody_57([MarshalAs(UnmanagedType.LPWStr)] string fieldName);
  public delegate IntPtr SwigDelegateOdDbAssocNetworkSurfaceActionBody_58(IntPtr pClass);
  public delegate int SwigDelegateOdDbAssocNetworkSurfaceActionBody_59(IntPtr pClsid);
  public delegate void SwigDelegateOdDbAssocNetworkSurfaceActionBody_6(IntPtr pNode);
  public delegate void SwigDelegateOdDbAssocNetworkSurfaceActionBody_60();
  public delegate int SwigDelegateOdDbAssocNetworkSurfaceActionBody_61(bool alsoEraseThem);
  public delegate int SwigDelegateOdDbAssocNetworkSurfaceActionBody_62(IntPtr pDependency, bool isOwnedDependency);
  public delegate int SwigDelegateOdDbAssocNetworkSurfaceActionBody_63(IntPtr pDependency, bool isExternalDependency);
  public delegate int SwigDelegateOdDbAssocNetworkSurfaceActionBody_64(IntPtr pDependency, bool hasDepCachedValue);
  public delegate int SwigDelegateOdDbAssocNetworkSurfaceActionBody_65(IntPtr pDependency, bool isRelevantDepChange);
  public delegate int SwigDelegateOdDbAssocNetworkSurfaceActionBody_66(IntPtr pDependency1, IntPtr pDependency2, bool areDependentOnSameThing);
  public delegate int SwigDelegateOdDbAssocNetworkSurfaceActionBody_67(IntPtr pDependency1, IntPtr pDependency2, bool areEqual);
  public delegate int SwigDelegateOdDbAssocNetworkSurfaceActionBody_68(IntPtr pDependency);
  public delegate int SwigDelegateOdDbAssocNetworkSurfaceActionBody_69(IntPtr pDependency, IntPtr pDbObj, IntPtr pNewObj);
  public delegate IntPtr SwigDelegateOdDbAssocNetworkSurfaceActionBody_7();
  public delegate int SwigDelegateOdDbAssocNetworkSurfaceActionBody_70(IntPtr idMap, IntPtr additionalObjectsToClone);
  public delegate int SwigDelegateOdDbAssocNetworkSurfaceActionBody_71(IntPtr idMap);
  public delegate int SwigDelegateOdDbAssocNetworkSurfaceActionBody_72(IntPtr idMap);
  public delegate int SwigDelegateOdDbAssocNetworkSurfaceActionBody_73(IntPtr pOwnedDependency, int previousStatus);
  public delegate int SwigDelegateOdDbAssocNetworkSurfaceActionBody_74(IntPtr pOtherAction, bool isEqual);
  /// <summary>
  /// Delegates 75 and 81 pass their enum types directly instead of as int, unlike the status and
  /// mode parameters elsewhere.
  /// </summary>
  public delegate int SwigDelegateOdDbAssocNetworkSurfaceActionBody_75(OdDbAssocEvaluationPriority priority);
  public delegate int SwigDelegateOdDbAssocNetworkSurfaceActionBody_76(IntPtr pActionsToEvaluateCallback);
  /// <summary>
  /// Slot 77's matrix arrives as System.IntPtr and is wrapped as OdGeMatrix3d in its handler.
  /// </summary>
  public delegate int SwigDelegateOdDbAssocNetworkSurfaceActionBody_77(System.IntPtr arg0);
  public delegate int SwigDelegateOdDbAssocNetworkSurfaceActionBody_78(int status);
  public delegate IntPtr SwigDelegateOdDbAssocNetworkSurfaceActionBody_79(IntPtr bodyIDToCompare, int filerVersion);
  /// <summary>
  /// Delegates 8 and 9 return uint, matching the flag words returned by subViewportDrawLogicalFlags
  /// and subRegenSupportFlags.
  /// </summary>
  public delegate uint SwigDelegateOdDbAssocNetworkSurfaceActionBody_8(IntPtr vd);
  public delegate IntPtr SwigDelegateOdDbAssocNetworkSurfaceActionBody_80(IntPtr bodyIDToCompare);
  public delegate void SwigDelegateOdDbAssocNetworkSurfaceActionBody_81(OdDbAssocStatus parentActionHandling);
  public delegate void SwigDelegateOdDbAssocNetworkSurfaceActionBody_82(IntPtr stepIds, IntPtr persSubentIds);
  public delegate void SwigDelegateOdDbAssocNetworkSurfaceActionBody_83(IntPtr apsmc);
  public delegate uint SwigDelegateOdDbAssocNetworkSurfaceActionBody_9();
  
}

}
}
}
