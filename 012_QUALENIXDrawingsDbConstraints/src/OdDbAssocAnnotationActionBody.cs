/*
 * Wraps a native annotation action body for managed code and lets a C# subclass override its
 * virtual methods. The public constructor creates the native object, then SwigDirectorConnect
 * tests each overridable method by reflection and hands the native side one delegate per slot, or
 * null where no subclass overrides it. Native calls come in through the private SwigDirectorMethod
 * callbacks, which wrap raw pointers in managed objects, call the virtual method and turn the
 * result back into a pointer or integer. Calls the other way go through
 * DbConstraints_GlobalsPINVOKE, and each is followed by a check that rethrows a pending native
 * exception. Dispose deletes the native object only while this wrapper still owns it.
 */
namespace QUALENIX.Drawings.DbConstraints {
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Drawings.TD_DbCoreIntegrated;
using QUALENIX.Drawings.TD_3DSolidHistory;

/// <summary>
/// Gets its wrapper plumbing from OdDbAssocActionBody, but keeps its own handle to the pointer it
/// was given, so this class's native entry points get that pointer rather than the upcast one the
/// base stores.
/// </summary>
public class OdDbAssocAnnotationActionBody : OdDbAssocActionBody {
  /// <summary>
  /// Native pointer as it was passed to the constructor, before upcasting. Dispose sets it to
  /// IntPtr.Zero, and later Dispose calls test for that to skip the delete. Being a HandleRef, it
  /// keeps this wrapper reachable while a platform call that takes it is still running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Each field holds the delegate for the native override slot with the same number, or stays null
  /// when no subclass overrides that method. Native code keeps only a function pointer made from a
  /// delegate, and that pointer does not keep the delegate alive. Storing the delegates in fields
  /// keeps them alive for as long as this wrapper is reachable, so the native side never calls into
  /// a delegate that has been collected.
  /// </summary>
  SwigDelegateOdDbAssocAnnotationActionBody_0 swigDelegate0;
  SwigDelegateOdDbAssocAnnotationActionBody_1 swigDelegate1;
  SwigDelegateOdDbAssocAnnotationActionBody_2 swigDelegate2;
  SwigDelegateOdDbAssocAnnotationActionBody_3 swigDelegate3;
  SwigDelegateOdDbAssocAnnotationActionBody_4 swigDelegate4;
  SwigDelegateOdDbAssocAnnotationActionBody_5 swigDelegate5;
  SwigDelegateOdDbAssocAnnotationActionBody_6 swigDelegate6;
  SwigDelegateOdDbAssocAnnotationActionBody_7 swigDelegate7;
  SwigDelegateOdDbAssocAnnotationActionBody_8 swigDelegate8;
  SwigDelegateOdDbAssocAnnotationActionBody_9 swigDelegate9;
  SwigDelegateOdDbAssocAnnotationActionBody_10 swigDelegate10;
  SwigDelegateOdDbAssocAnnotationActionBody_11 swigDelegate11;
  SwigDelegateOdDbAssocAnnotationActionBody_12 swigDelegate12;
  SwigDelegateOdDbAssocAnnotationActionBody_13 swigDelegate13;
  SwigDelegateOdDbAssocAnnotationActionBody_14 swigDelegate14;
  SwigDelegateOdDbAssocAnnotationActionBody_15 swigDelegate15;
  SwigDelegateOdDbAssocAnnotationActionBody_16 swigDelegate16;
  SwigDelegateOdDbAssocAnnotationActionBody_17 swigDelegate17;
  SwigDelegateOdDbAssocAnnotationActionBody_18 swigDelegate18;
  SwigDelegateOdDbAssocAnnotationActionBody_19 swigDelegate19;
  SwigDelegateOdDbAssocAnnotationActionBody_20 swigDelegate20;
  SwigDelegateOdDbAssocAnnotationActionBody_21 swigDelegate21;
  SwigDelegateOdDbAssocAnnotationActionBody_22 swigDelegate22;
  SwigDelegateOdDbAssocAnnotationActionBody_23 swigDelegate23;
  SwigDelegateOdDbAssocAnnotationActionBody_24 swigDelegate24;
  SwigDelegateOdDbAssocAnnotationActionBody_25 swigDelegate25;
  SwigDelegateOdDbAssocAnnotationActionBody_26 swigDelegate26;
  SwigDelegateOdDbAssocAnnotationActionBody_27 swigDelegate27;
  SwigDelegateOdDbAssocAnnotationActionBody_28 swigDelegate28;
  SwigDelegateOdDbAssocAnnotationActionBody_29 swigDelegate29;
  SwigDelegateOdDbAssocAnnotationActionBody_30 swigDelegate30;
  SwigDelegateOdDbAssocAnnotationActionBody_31 swigDelegate31;
  SwigDelegateOdDbAssocAnnotationActionBody_32 swigDelegate32;
  SwigDelegateOdDbAssocAnnotationActionBody_33 swigDelegate33;
  SwigDelegateOdDbAssocAnnotationActionBody_34 swigDelegate34;
  SwigDelegateOdDbAssocAnnotationActionBody_35 swigDelegate35;
  SwigDelegateOdDbAssocAnnotationActionBody_36 swigDelegate36;
  SwigDelegateOdDbAssocAnnotationActionBody_37 swigDelegate37;
  SwigDelegateOdDbAssocAnnotationActionBody_38 swigDelegate38;
  SwigDelegateOdDbAssocAnnotationActionBody_39 swigDelegate39;
  SwigDelegateOdDbAssocAnnotationActionBody_40 swigDelegate40;
  SwigDelegateOdDbAssocAnnotationActionBody_41 swigDelegate41;
  SwigDelegateOdDbAssocAnnotationActionBody_42 swigDelegate42;
  SwigDelegateOdDbAssocAnnotationActionBody_43 swigDelegate43;
  SwigDelegateOdDbAssocAnnotationActionBody_44 swigDelegate44;
  SwigDelegateOdDbAssocAnnotationActionBody_45 swigDelegate45;
  SwigDelegateOdDbAssocAnnotationActionBody_46 swigDelegate46;
  SwigDelegateOdDbAssocAnnotationActionBody_47 swigDelegate47;
  SwigDelegateOdDbAssocAnnotationActionBody_48 swigDelegate48;
  SwigDelegateOdDbAssocAnnotationActionBody_49 swigDelegate49;
  SwigDelegateOdDbAssocAnnotationActionBody_50 swigDelegate50;
  SwigDelegateOdDbAssocAnnotationActionBody_51 swigDelegate51;
  SwigDelegateOdDbAssocAnnotationActionBody_52 swigDelegate52;
  SwigDelegateOdDbAssocAnnotationActionBody_53 swigDelegate53;
  SwigDelegateOdDbAssocAnnotationActionBody_54 swigDelegate54;
  SwigDelegateOdDbAssocAnnotationActionBody_55 swigDelegate55;
  SwigDelegateOdDbAssocAnnotationActionBody_56 swigDelegate56;
  SwigDelegateOdDbAssocAnnotationActionBody_57 swigDelegate57;
  SwigDelegateOdDbAssocAnnotationActionBody_58 swigDelegate58;
  SwigDelegateOdDbAssocAnnotationActionBody_59 swigDelegate59;
  SwigDelegateOdDbAssocAnnotationActionBody_60 swigDelegate60;
  SwigDelegateOdDbAssocAnnotationActionBody_61 swigDelegate61;
  SwigDelegateOdDbAssocAnnotationActionBody_62 swigDelegate62;
  SwigDelegateOdDbAssocAnnotationActionBody_63 swigDelegate63;
  SwigDelegateOdDbAssocAnnotationActionBody_64 swigDelegate64;
  SwigDelegateOdDbAssocAnnotationActionBody_65 swigDelegate65;
  SwigDelegateOdDbAssocAnnotationActionBody_66 swigDelegate66;
  SwigDelegateOdDbAssocAnnotationActionBody_67 swigDelegate67;
  SwigDelegateOdDbAssocAnnotationActionBody_68 swigDelegate68;
  SwigDelegateOdDbAssocAnnotationActionBody_69 swigDelegate69;
  SwigDelegateOdDbAssocAnnotationActionBody_70 swigDelegate70;
  SwigDelegateOdDbAssocAnnotationActionBody_71 swigDelegate71;
  SwigDelegateOdDbAssocAnnotationActionBody_72 swigDelegate72;
  SwigDelegateOdDbAssocAnnotationActionBody_73 swigDelegate73;
  SwigDelegateOdDbAssocAnnotationActionBody_74 swigDelegate74;
  SwigDelegateOdDbAssocAnnotationActionBody_75 swigDelegate75;
  SwigDelegateOdDbAssocAnnotationActionBody_76 swigDelegate76;
  SwigDelegateOdDbAssocAnnotationActionBody_77 swigDelegate77;
  SwigDelegateOdDbAssocAnnotationActionBody_78 swigDelegate78;
  SwigDelegateOdDbAssocAnnotationActionBody_79 swigDelegate79;
  SwigDelegateOdDbAssocAnnotationActionBody_80 swigDelegate80;
  SwigDelegateOdDbAssocAnnotationActionBody_81 swigDelegate81;
  SwigDelegateOdDbAssocAnnotationActionBody_82 swigDelegate82;
  SwigDelegateOdDbAssocAnnotationActionBody_83 swigDelegate83;
  object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. The base gets the pointer returned by the upcast call, while
  /// this class keeps the original in swigCPtr. cMemoryOwn decides whether Dispose later deletes
  /// the native object. Unlike the parameterless constructor, this one connects no director
  /// delegates.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbAssocAnnotationActionBody(IntPtr cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbAssocAnnotationActionBody_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gets the raw handle to pass to native calls. A null wrapper gives a HandleRef around
  /// IntPtr.Zero instead of throwing, so null arguments reach native code as a null pointer.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbAssocAnnotationActionBody obj) {
    // Returns the stored HandleRef itself rather than a new one, so after Dispose this gives the
    // zeroed handle.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native side at most once. After the first call the handle is zero, so a second
  /// call deletes nothing but still runs the base Dispose. Everything runs under a lock on this
  /// instance, which serialises Dispose calls from several threads on the same wrapper.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete, so a repeat or nested Dispose cannot
          // free the same native object twice.
          swigCMemOwn = false;
          DbConstraints_GlobalsPINVOKE.delete_OdDbAssocAnnotationActionBody(swigCPtr);
        }
        // Zeroed even when the wrapper did not own the memory, because the pointer is no longer
        // valid to use from this wrapper either way.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called on every path, including when the handle was already zero, so the base can release
      // whatever it holds.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks native code to convert a general OdRxObject pointer to this class and wraps the result.
  /// The flag arguments to GetRXObject here match createObject, while desc, isA and queryX pass
  /// false as the first flag.
  /// </summary>
  public new static OdDbAssocAnnotationActionBody cast(OdRxObject pObj) {
    OdDbAssocAnnotationActionBody ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocAnnotationActionBody>(DbConstraints_GlobalsPINVOKE.OdDbAssocAnnotationActionBody_cast(OdRxObject.getCPtr(pObj)), true, true);
    // A native call that fails records a pending exception instead of throwing across the
    // boundary. Every wrapper method checks for it right after the call and throws it here in
    // managed code. If this check is dropped, the error goes unnoticed and the wrapped result may
    // be invalid.
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native class descriptor for this type. It is static, so it needs no instance and
  /// no native pointer.
  /// </summary>
  public new static OdRxClass desc() {
    OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(DbConstraints_GlobalsPINVOKE.OdDbAssocAnnotationActionBody_desc(), false, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a subclass overrides isA, this base version calls the SwigExplicit entry, which runs the
  /// native class's own implementation. Calling the virtual native entry instead would go through
  /// the director back into the C# override, and an override that calls base.isA would then recurse
  /// without end. With no override, the ordinary virtual entry is used.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? DbConstraints_GlobalsPINVOKE.OdDbAssocAnnotationActionBody_isASwigExplicitOdDbAssocAnnotationActionBody(swigCPtr) : DbConstraints_GlobalsPINVOKE.OdDbAssocAnnotationActionBody_isA(swigCPtr), false, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Works like isA: the explicit native entry is used only when a subclass overrides queryX with
  /// the same OdRxClass parameter (slot 0). protocolClass may be null and then reaches native code
  /// as a zero pointer through getCPtr.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? DbConstraints_GlobalsPINVOKE.OdDbAssocAnnotationActionBody_queryXSwigExplicitOdDbAssocAnnotationActionBody(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DbConstraints_GlobalsPINVOKE.OdDbAssocAnnotationActionBody_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object owned by this wrapper, so Dispose deletes it. The pending
  /// exception check comes before the director is connected, so a failed creation throws before any
  /// delegates are handed to native code.
  /// </summary>
  public OdDbAssocAnnotationActionBody() : this(DbConstraints_GlobalsPINVOKE.new_OdDbAssocAnnotationActionBody(), true) {
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Has to run after the base constructors, because it calls GetType() to find the actual
    // subclass being built and passes swigCPtr, which the chained constructor sets.
    SwigDirectorConnect();
    // Hands this instance to the shared DelegateHolder right after the delegates are connected, so
    // that registration covers the delegates just created.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdDbAssocAnnotationActionBody>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager memMgr = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    memMgr.GetCurrentTransaction();
  }

  /// <summary>
  /// Follows the same rule as isA, checked against slot 60: a C# override that calls
  /// base.evaluateOverride() reaches the native implementation directly and does not loop back
  /// through the director.
  /// </summary>
  public override void evaluateOverride() {
    if (SwigDerivedClassHasMethod("evaluateOverride", swigMethodTypes60)) DbConstraints_GlobalsPINVOKE.OdDbAssocAnnotationActionBody_evaluateOverrideSwigExplicitOdDbAssocAnnotationActionBody(swigCPtr); else DbConstraints_GlobalsPINVOKE.OdDbAssocAnnotationActionBody_evaluateOverride(swigCPtr);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the returned native id in a new OdDbObjectId, passing true as its second constructor
  /// argument, the same value this class's own constructor takes as cMemoryOwn.
  /// </summary>
  public OdDbObjectId annotationEntDepId() {
    OdDbObjectId ret = new OdDbObjectId(DbConstraints_GlobalsPINVOKE.OdDbAssocAnnotationActionBody_annotationEntDepId(swigCPtr), true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the id's native handle straight through. A null entDepId becomes a zero pointer through
  /// getCPtr.
  /// </summary>
  public void setAnnotationEntDepId(OdDbObjectId entDepId) {
    DbConstraints_GlobalsPINVOKE.OdDbAssocAnnotationActionBody_setAnnotationEntDepId(swigCPtr, OdDbObjectId.getCPtr(entDepId));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a raw pointer rather than a wrapper, so it can report the native class name of an object
  /// before any managed wrapper exists for it.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = DbConstraints_GlobalsPINVOKE.OdDbAssocAnnotationActionBody_getRealClassName(ptr);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Has native code create the instance and wraps the result. It does not run the public
  /// constructor, so SwigDirectorConnect is not called for an object made this way.
  /// </summary>
  public new static OdDbAssocAnnotationActionBody createObject() {
    OdDbAssocAnnotationActionBody ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocAnnotationActionBody>(DbConstraints_GlobalsPINVOKE.OdDbAssocAnnotationActionBody_createObject(), true, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds one delegate per overridable method and registers them all with native code in one
  /// call. Slot n pairs delegate type n, method-type array n and one callback. A slot stays null
  /// when the subclass does not override the method, and native code then keeps its own behaviour
  /// for that method. Any added, removed or reordered slot must be changed in all four places and
  /// in the argument order of the final call.
  /// </summary>
  void SwigDirectorConnect() {
    // Each test asks whether the method with exactly these parameter types is declared below this
    // class. A C# override with a different signature does not count and leaves the slot null.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbAssocAnnotationActionBody_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbAssocAnnotationActionBody_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbAssocAnnotationActionBody_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbAssocAnnotationActionBody_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbAssocAnnotationActionBody_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbAssocAnnotationActionBody_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbAssocAnnotationActionBody_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbAssocAnnotationActionBody_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbAssocAnnotationActionBody_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbAssocAnnotationActionBody_9(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbAssocAnnotationActionBody_10(SwigDirectorMethodsetOwnerId);
    if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbAssocAnnotationActionBody_11(SwigDirectorMethodsubOpen);
    if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbAssocAnnotationActionBody_12(SwigDirectorMethodsubClose);
    if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbAssocAnnotationActionBody_13(SwigDirectorMethodsubErase);
    if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDbAssocAnnotationActionBody_14(SwigDirectorMethodsubHandOverTo);
    // subSwapIdWith has three overloads. Slots 15, 16 and 17 tell them apart only by their
    // parameter lists (id with two bools, with one bool, id alone), and each slot gets its own
    // callback.
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDbAssocAnnotationActionBody_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDbAssocAnnotationActionBody_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDbAssocAnnotationActionBody_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
    if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDbAssocAnnotationActionBody_18(SwigDirectorMethodaudit);
    if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDbAssocAnnotationActionBody_19(SwigDirectorMethoddxfIn);
    if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDbAssocAnnotationActionBody_20(SwigDirectorMethoddxfOut);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDbAssocAnnotationActionBody_21(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDbAssocAnnotationActionBody_22(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDbAssocAnnotationActionBody_23(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDbAssocAnnotationActionBody_24(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDbAssocAnnotationActionBody_25(SwigDirectorMethoddxfInFields_R12);
    if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDbAssocAnnotationActionBody_26(SwigDirectorMethoddxfOutFields_R12);
    if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDbAssocAnnotationActionBody_27(SwigDirectorMethodmergeStyle);
    if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDbAssocAnnotationActionBody_28(SwigDirectorMethodxData);
    if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDbAssocAnnotationActionBody_29(SwigDirectorMethodsetXData);
    if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdDbAssocAnnotationActionBody_30(SwigDirectorMethodapplyPartialUndo);
    if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdDbAssocAnnotationActionBody_31(SwigDirectorMethodaddPersistentReactor);
    if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateOdDbAssocAnnotationActionBody_32(SwigDirectorMethodremovePersistentReactor);
    if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateOdDbAssocAnnotationActionBody_33(SwigDirectorMethodrecvPropagateModify);
    if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateOdDbAssocAnnotationActionBody_34(SwigDirectorMethodxmitPropagateModify);
    if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateOdDbAssocAnnotationActionBody_35(SwigDirectorMethodappendToOwner);
    if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateOdDbAssocAnnotationActionBody_36(SwigDirectorMethodcopied);
    // The two erased overloads use slots 37 and 38. Overriding only one of them connects only that
    // slot.
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateOdDbAssocAnnotationActionBody_37(SwigDirectorMethoderased__SWIG_0);
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
      swigDelegate38 = new SwigDelegateOdDbAssocAnnotationActionBody_38(SwigDirectorMethoderased__SWIG_1);
    if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
      swigDelegate39 = new SwigDelegateOdDbAssocAnnotationActionBody_39(SwigDirectorMethodgoodbye);
    if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
      swigDelegate40 = new SwigDelegateOdDbAssocAnnotationActionBody_40(SwigDirectorMethodopenedForModify);
    if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
      swigDelegate41 = new SwigDelegateOdDbAssocAnnotationActionBody_41(SwigDirectorMethodmodified);
    if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
      swigDelegate42 = new SwigDelegateOdDbAssocAnnotationActionBody_42(SwigDirectorMethodsubObjModified);
    if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
      swigDelegate43 = new SwigDelegateOdDbAssocAnnotationActionBody_43(SwigDirectorMethodmodifyUndone);
    if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
      swigDelegate44 = new SwigDelegateOdDbAssocAnnotationActionBody_44(SwigDirectorMethodmodifiedXData);
    if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
      swigDelegate45 = new SwigDelegateOdDbAssocAnnotationActionBody_45(SwigDirectorMethodunappended);
    if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
      swigDelegate46 = new SwigDelegateOdDbAssocAnnotationActionBody_46(SwigDirectorMethodreappended);
    if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
      swigDelegate47 = new SwigDelegateOdDbAssocAnnotationActionBody_47(SwigDirectorMethodobjectClosed);
    if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
      swigDelegate48 = new SwigDelegateOdDbAssocAnnotationActionBody_48(SwigDirectorMethodmodifiedGraphics);
    if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
      swigDelegate49 = new SwigDelegateOdDbAssocAnnotationActionBody_49(SwigDirectorMethodcopyMeFrom);
    // Slots 50 and 51 separate the getObjectSaveVersion overload with an out MaintReleaseVer from
    // the one without it. Slot 50's array uses a by-ref type so that the out parameter matches.
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
      swigDelegate50 = new SwigDelegateOdDbAssocAnnotationActionBody_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
      swigDelegate51 = new SwigDelegateOdDbAssocAnnotationActionBody_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
      swigDelegate52 = new SwigDelegateOdDbAssocAnnotationActionBody_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
      swigDelegate53 = new SwigDelegateOdDbAssocAnnotationActionBody_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
    if (SwigDerivedClassHasMethod("drawable", swigMethodTypes54))
      swigDelegate54 = new SwigDelegateOdDbAssocAnnotationActionBody_54(SwigDirectorMethoddrawable);
    if (SwigDerivedClassHasMethod("setField", swigMethodTypes55))
      swigDelegate55 = new SwigDelegateOdDbAssocAnnotationActionBody_55(SwigDirectorMethodsetField);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes56))
      swigDelegate56 = new SwigDelegateOdDbAssocAnnotationActionBody_56(SwigDirectorMethodremoveField__SWIG_0);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
      swigDelegate57 = new SwigDelegateOdDbAssocAnnotationActionBody_57(SwigDirectorMethodremoveField__SWIG_1);
    if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes58))
      swigDelegate58 = new SwigDelegateOdDbAssocAnnotationActionBody_58(SwigDirectorMethodsaveAsClass);
    if (SwigDerivedClassHasMethod("subGetClassID", swigMethodTypes59))
      swigDelegate59 = new SwigDelegateOdDbAssocAnnotationActionBody_59(SwigDirectorMethodsubGetClassID);
    // Slot 60 is also tested in evaluateOverride itself. The two tests must use the same array, or
    // the two ways of calling would disagree about whether an override exists.
    if (SwigDerivedClassHasMethod("evaluateOverride", swigMethodTypes60))
      swigDelegate60 = new SwigDelegateOdDbAssocAnnotationActionBody_60(SwigDirectorMethodevaluateOverride);
    if (SwigDerivedClassHasMethod("removeAllDependenciesOverride", swigMethodTypes61))
      swigDelegate61 = new SwigDelegateOdDbAssocAnnotationActionBody_61(SwigDirectorMethodremoveAllDependenciesOverride);
    if (SwigDerivedClassHasMethod("isOwnedDependencyOverride", swigMethodTypes62))
      swigDelegate62 = new SwigDelegateOdDbAssocAnnotationActionBody_62(SwigDirectorMethodisOwnedDependencyOverride);
    if (SwigDerivedClassHasMethod("isExternalDependencyOverride", swigMethodTypes63))
      swigDelegate63 = new SwigDelegateOdDbAssocAnnotationActionBody_63(SwigDirectorMethodisExternalDependencyOverride);
    if (SwigDerivedClassHasMethod("hasDependencyCachedValueOverride", swigMethodTypes64))
      swigDelegate64 = new SwigDelegateOdDbAssocAnnotationActionBody_64(SwigDirectorMethodhasDependencyCachedValueOverride);
    if (SwigDerivedClassHasMethod("isRelevantDependencyChangeOverride", swigMethodTypes65))
      swigDelegate65 = new SwigDelegateOdDbAssocAnnotationActionBody_65(SwigDirectorMethodisRelevantDependencyChangeOverride);
    if (SwigDerivedClassHasMethod("areDependenciesOnTheSameThingOverride", swigMethodTypes66))
      swigDelegate66 = new SwigDelegateOdDbAssocAnnotationActionBody_66(SwigDirectorMethodareDependenciesOnTheSameThingOverride);
    if (SwigDerivedClassHasMethod("areDependenciesEqualOverride", swigMethodTypes67))
      swigDelegate67 = new SwigDelegateOdDbAssocAnnotationActionBody_67(SwigDirectorMethodareDependenciesEqualOverride);
    if (SwigDerivedClassHasMethod("evaluateDependencyOverride", swigMethodTypes68))
      swigDelegate68 = new SwigDelegateOdDbAssocAnnotationActionBody_68(SwigDirectorMethodevaluateDependencyOverride);
    if (SwigDerivedClassHasMethod("dependentObjectClonedOverride", swigMethodTypes69))
      swigDelegate69 = new SwigDelegateOdDbAssocAnnotationActionBody_69(SwigDirectorMethoddependentObjectClonedOverride);
    if (SwigDerivedClassHasMethod("addMoreObjectsToDeepCloneOverride", swigMethodTypes70))
      swigDelegate70 = new SwigDelegateOdDbAssocAnnotationActionBody_70(SwigDirectorMethodaddMoreObjectsToDeepCloneOverride);
    if (SwigDerivedClassHasMethod("postProcessAfterDeepCloneOverride", swigMethodTypes71))
      swigDelegate71 = new SwigDelegateOdDbAssocAnnotationActionBody_71(SwigDirectorMethodpostProcessAfterDeepCloneOverride);
    if (SwigDerivedClassHasMethod("postProcessAfterDeepCloneCancelOverride", swigMethodTypes72))
      swigDelegate72 = new SwigDelegateOdDbAssocAnnotationActionBody_72(SwigDirectorMethodpostProcessAfterDeepCloneCancelOverride);
    if (SwigDerivedClassHasMethod("ownedDependencyStatusChangedOverride", swigMethodTypes73))
      swigDelegate73 = new SwigDelegateOdDbAssocAnnotationActionBody_73(SwigDirectorMethodownedDependencyStatusChangedOverride);
    if (SwigDerivedClassHasMethod("isEqualToOverride", swigMethodTypes74))
      swigDelegate74 = new SwigDelegateOdDbAssocAnnotationActionBody_74(SwigDirectorMethodisEqualToOverride);
    if (SwigDerivedClassHasMethod("evaluationPriorityOverride", swigMethodTypes75))
      swigDelegate75 = new SwigDelegateOdDbAssocAnnotationActionBody_75(SwigDirectorMethodevaluationPriorityOverride);
    if (SwigDerivedClassHasMethod("getDependentActionsToEvaluateOverride", swigMethodTypes76))
      swigDelegate76 = new SwigDelegateOdDbAssocAnnotationActionBody_76(SwigDirectorMethodgetDependentActionsToEvaluateOverride);
    if (SwigDerivedClassHasMethod("transformActionByOverride", swigMethodTypes77))
      swigDelegate77 = new SwigDelegateOdDbAssocAnnotationActionBody_77(SwigDirectorMethodtransformActionByOverride);
    if (SwigDerivedClassHasMethod("dragStatusOverride", swigMethodTypes78))
      swigDelegate78 = new SwigDelegateOdDbAssocAnnotationActionBody_78(SwigDirectorMethoddragStatusOverride);
    // The two compareWith overloads go to slots 79 and 80, with or without a DwgVersion argument.
    if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes79))
      swigDelegate79 = new SwigDelegateOdDbAssocAnnotationActionBody_79(SwigDirectorMethodcompareWith__SWIG_0);
    if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes80))
      swigDelegate80 = new SwigDelegateOdDbAssocAnnotationActionBody_80(SwigDirectorMethodcompareWith__SWIG_1);
    if (SwigDerivedClassHasMethod("auditAssociativeDataOverride", swigMethodTypes81))
      swigDelegate81 = new SwigDelegateOdDbAssocAnnotationActionBody_81(SwigDirectorMethodauditAssociativeDataOverride);
    if (SwigDerivedClassHasMethod("collectPersSubentNamingDataOverride", swigMethodTypes82))
      swigDelegate82 = new SwigDelegateOdDbAssocAnnotationActionBody_82(SwigDirectorMethodcollectPersSubentNamingDataOverride);
    if (SwigDerivedClassHasMethod("clonePersSubentNamingDataOverride", swigMethodTypes83))
      swigDelegate83 = new SwigDelegateOdDbAssocAnnotationActionBody_83(SwigDirectorMethodclonePersSubentNamingDataOverride);
    // Passes all 84 delegates, slots 0 through 83, by position. Native code matches them to its
    // virtual methods by that position, so the order here must match the numbering of the delegate
    // types.
    DbConstraints_GlobalsPINVOKE.OdDbAssocAnnotationActionBody_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61, swigDelegate62, swigDelegate63, swigDelegate64, swigDelegate65, swigDelegate66, swigDelegate67, swigDelegate68, swigDelegate69, swigDelegate70, swigDelegate71, swigDelegate72, swigDelegate73, swigDelegate74, swigDelegate75, swigDelegate76, swigDelegate77, swigDelegate78, swigDelegate79, swigDelegate80, swigDelegate81, swigDelegate82, swigDelegate83);
  }

  /// <summary>
  /// Reports whether the method with this name and these parameter types is declared by a class
  /// derived from this one. It searches public and non-public instance methods of the runtime type,
  /// so a subclass override of any visibility is found.
  /// </summary>
  bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // GetMethod with an exact type array picks one overload. For an overridden virtual method it
    // gives the most derived declaration, whose DeclaringType is the overriding class.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the type itself, so methods declared in this class or its bases
    // give false. For example, a subclass Foo that overrides isA() gives DeclaringType Foo, so the
    // result is true. Without that override, DeclaringType is this class or a base class, and the
    // result is false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbAssocAnnotationActionBody));
    return hasDerivedMethod;
  }

//C# callbacks
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns only the raw handle of the descriptor. Native code does not get the managed wrapper.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Each callback that returns void has this shape: wrap the arguments, make the virtual call, and
  /// turn any exception into a native error report. Managed exceptions must not unwind through
  /// native frames. OdEdEmptyInput, OdEdOtherInput and OdError go to throw_native_OdError, and any
  /// other exception goes to throw_native_exception_string.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
    copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput emptyInputException) {
      DbConstraints_Globals.throw_native_OdError(emptyInputException);
    } catch (OdEdOtherInput otherInputException) {
      DbConstraints_Globals.throw_native_OdError(otherInputException);
    } catch (OdError OdErrorException) {
      DbConstraints_Globals.throw_native_OdError(OdErrorException);
    } catch (System.Exception e) {
      // Only the text of a non-OdError exception crosses into native code. Its type and inner
      // exceptions survive only inside that string.
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Calls through the OdGiDrawable view of this object and turns the enum result into the int that
  /// the delegate signature uses.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((OdGiDrawable)this).drawableType();
  }

  /// <summary>
  /// A bool travels as is. No wrapping or exception handling is added.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// This callback returns a pointer, so the try/catch sits inside a Func&lt;IntPtr&gt; lambda that
  /// is invoked right away. The success path returns the raw id handle. Among callbacks that return
  /// a value, only this one, setField and the string overload of removeField catch exceptions.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new Func<IntPtr>(() => {
      try {
        return OdDbStub.getCPtr(((OdGiDrawable)this).id()).Handle;
      } catch (OdEdEmptyInput emptyInputException) {
        DbConstraints_Globals.throw_native_OdError(emptyInputException);
        // After the native error is reported, the exception is thrown again. The lambda has no
        // value to return on this path and must either return or throw.
        throw emptyInputException;
      } catch (OdEdOtherInput otherInputException) {
        DbConstraints_Globals.throw_native_OdError(otherInputException);
        throw otherInputException;
      } catch (OdError OdErrorException) {
        DbConstraints_Globals.throw_native_OdError(OdErrorException);
        throw OdErrorException;
      } catch (System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    })();
  }

  /// <summary>
  /// Wraps the cache pointer with GetRXObject using the same false, false flags as the other
  /// director callbacks, then sets it through the OdGiDrawable view.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pNode) {
    try {
    ((OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdGsCache>(pNode, false, false));
    } catch (OdEdEmptyInput emptyInputException) {
      DbConstraints_Globals.throw_native_OdError(emptyInputException);
    } catch (OdEdOtherInput otherInputException) {
      DbConstraints_Globals.throw_native_OdError(otherInputException);
    } catch (OdError OdErrorException) {
      DbConstraints_Globals.throw_native_OdError(OdErrorException);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the handle of whatever gsNode gives back. This callback adds no exception handling.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// The viewport-draw pointer is wrapped for the call. The uint flags come back without any
  /// conversion.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// No arguments and a uint result, so nothing needs wrapping either way.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Builds the id wrapper with true as its second argument, as removeField and compareWith do. The
  /// id callbacks for swap, reactor, objectClosed and decomposeForSave pass false. Keep the same
  /// value when editing either group.
  /// </summary>
  private void SwigDirectorMethodsetOwnerId(IntPtr ownerId) {
    try {
    setOwnerId(new OdDbObjectId(ownerId, true));
    } catch (OdEdEmptyInput emptyInputException) {
      DbConstraints_Globals.throw_native_OdError(emptyInputException);
    } catch (OdEdOtherInput otherInputException) {
      DbConstraints_Globals.throw_native_OdError(otherInputException);
    } catch (OdError OdErrorException) {
      DbConstraints_Globals.throw_native_OdError(OdErrorException);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The int mode from native code is cast to OdDb_OpenMode, and the override's result is cast back
  /// to int. The enums must keep the native numeric values.
  /// </summary>
  private int SwigDirectorMethodsubOpen(int mode) {
    return (int)subOpen((OdDb_OpenMode)mode);
  }

  /// <summary>
  /// Takes no arguments, so the try block holds only the virtual call.
  /// </summary>
  private void SwigDirectorMethodsubClose() {
    try {
    subClose();
    } catch (OdEdEmptyInput emptyInputException) {
      DbConstraints_Globals.throw_native_OdError(emptyInputException);
    } catch (OdEdOtherInput otherInputException) {
      DbConstraints_Globals.throw_native_OdError(otherInputException);
    } catch (OdError OdErrorException) {
      DbConstraints_Globals.throw_native_OdError(OdErrorException);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's status as an int. Exceptions thrown here are not caught.
  /// </summary>
  private int SwigDirectorMethodsubErase(bool erasing) {
    return (int)subErase(erasing);
  }

  /// <summary>
  /// Wraps the replacement object pointer as an OdDbObject before the virtual call.
  /// </summary>
  private void SwigDirectorMethodsubHandOverTo(IntPtr pNewObject) {
    try {
    subHandOverTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
    } catch (OdEdEmptyInput emptyInputException) {
      DbConstraints_Globals.throw_native_OdError(emptyInputException);
    } catch (OdEdOtherInput otherInputException) {
      DbConstraints_Globals.throw_native_OdError(otherInputException);
    } catch (OdError OdErrorException) {
      DbConstraints_Globals.throw_native_OdError(OdErrorException);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The three-argument swap callback. Its id wrapper is built with false, as in the other two swap
  /// overloads.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_0(IntPtr otherId, bool swapXdata, bool swapExtDict) {
    try {
    subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata, swapExtDict);
    } catch (OdEdEmptyInput emptyInputException) {
      DbConstraints_Globals.throw_native_OdError(emptyInputException);
    } catch (OdEdOtherInput otherInputException) {
      DbConstraints_Globals.throw_native_OdError(otherInputException);
    } catch (OdError OdErrorException) {
      DbConstraints_Globals.throw_native_OdError(OdErrorException);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The overload without swapExtDict, reached through slot 16.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_1(IntPtr otherId, bool swapXdata) {
    try {
    subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata);
    } catch (OdEdEmptyInput emptyInputException) {
      DbConstraints_Globals.throw_native_OdError(emptyInputException);
    } catch (OdEdOtherInput otherInputException) {
      DbConstraints_Globals.throw_native_OdError(otherInputException);
    } catch (OdError OdErrorException) {
      DbConstraints_Globals.throw_native_OdError(OdErrorException);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The overload that takes only the id, reached through slot 17.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_2(IntPtr otherId) {
    try {
    subSwapIdWith(new OdDbObjectId(otherId, false));
    } catch (OdEdEmptyInput emptyInputException) {
      DbConstraints_Globals.throw_native_OdError(emptyInputException);
    } catch (OdEdOtherInput otherInputException) {
      DbConstraints_Globals.throw_native_OdError(otherInputException);
    } catch (OdError OdErrorException) {
      DbConstraints_Globals.throw_native_OdError(OdErrorException);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// A zero pointer becomes a null OdDbAuditInfo, so the override has to handle null. Only this
  /// callback, getDependentActionsToEvaluateOverride and clonePersSubentNamingDataOverride test for
  /// zero before wrapping.
  /// </summary>
  private void SwigDirectorMethodaudit(IntPtr pAuditInfo) {
    try {
    audit((pAuditInfo == IntPtr.Zero) ? null : new OdDbAuditInfo(pAuditInfo, false));
    } catch (OdEdEmptyInput emptyInputException) {
      DbConstraints_Globals.throw_native_OdError(emptyInputException);
    } catch (OdEdOtherInput otherInputException) {
      DbConstraints_Globals.throw_native_OdError(otherInputException);
    } catch (OdError OdErrorException) {
      DbConstraints_Globals.throw_native_OdError(OdErrorException);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The filer is wrapped as OdDbDxfFiler and the result is cast to int. Unlike dxfOut, it has no
  /// exception handling.
  /// </summary>
  private int SwigDirectorMethoddxfIn(IntPtr pFiler) {
    return (int)dxfIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Same filer wrapping as dxfIn, but this void callback catches exceptions and reports them to
  /// native code.
  /// </summary>
  private void SwigDirectorMethoddxfOut(IntPtr pFiler) {
    try {
    dxfOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    } catch (OdEdEmptyInput emptyInputException) {
      DbConstraints_Globals.throw_native_OdError(emptyInputException);
    } catch (OdEdOtherInput otherInputException) {
      DbConstraints_Globals.throw_native_OdError(otherInputException);
    } catch (OdError OdErrorException) {
      DbConstraints_Globals.throw_native_OdError(OdErrorException);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The DWG read path: the filer is wrapped as OdDbDwgFiler and the result is returned as an int.
  /// </summary>
  private int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
    return (int)dwgInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
  }

  /// <summary>
  /// The DWG write path. It is void, so errors are reported through the usual catch clauses.
  /// </summary>
  private void SwigDirectorMethoddwgOutFields(IntPtr pFiler) {
    try {
    dwgOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
    } catch (OdEdEmptyInput emptyInputException) {
      DbConstraints_Globals.throw_native_OdError(emptyInputException);
    } catch (OdEdOtherInput otherInputException) {
      DbConstraints_Globals.throw_native_OdError(otherInputException);
    } catch (OdError OdErrorException) {
      DbConstraints_Globals.throw_native_OdError(OdErrorException);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The field-level DXF read. It is typed like dxfIn and also lets exceptions through uncaught.
  /// </summary>
  private int SwigDirectorMethoddxfInFields(IntPtr pFiler) {
    return (int)dxfInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// The field-level DXF write, with the standard exception mapping.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields(IntPtr pFiler) {
    try {
    dxfOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    } catch (OdEdEmptyInput emptyInputException) {
      DbConstraints_Globals.throw_native_OdError(emptyInputException);
    } catch (OdEdOtherInput otherInputException) {
      DbConstraints_Globals.throw_native_OdError(otherInputException);
    } catch (OdError OdErrorException) {
      DbConstraints_Globals.throw_native_OdError(OdErrorException);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The R12 variant of the DXF field read. It uses the same DXF filer wrapper type.
  /// </summary>
  private int SwigDirectorMethoddxfInFields_R12(IntPtr pFiler) {
    return (int)dxfInFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// The R12 variant of the DXF field write, with the standard exception mapping.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields_R12(IntPtr pFiler) {
    try {
    dxfOutFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    } catch (OdEdEmptyInput emptyInputException) {
      DbConstraints_Globals.throw_native_OdError(emptyInputException);
    } catch (OdEdOtherInput otherInputException) {
      DbConstraints_Globals.throw_native_OdError(otherInputException);
    } catch (OdError OdErrorException) {
      DbConstraints_Globals.throw_native_OdError(OdErrorException);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's enum result as an int. There are no arguments to wrap.
  /// </summary>
  private int SwigDirectorMethodmergeStyle() {
    return (int)mergeStyle();
  }

  /// <summary>
  /// The application name arrives as a null-terminated UTF-16 string, following the LPWStr
  /// attribute, and the marshaller turns it into a managed string. The result is returned as a raw
  /// handle.
  /// </summary>
  private IntPtr SwigDirectorMethodxData([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string regappName) {
    return OdResBuf.getCPtr(xData(regappName)).Handle;
  }

  /// <summary>
  /// Wraps the result buffer pointer as OdResBuf before setXData is called.
  /// </summary>
  private void SwigDirectorMethodsetXData(IntPtr pRb) {
    try {
    setXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdResBuf>(pRb, false, false));
    } catch (OdEdEmptyInput emptyInputException) {
      DbConstraints_Globals.throw_native_OdError(emptyInputException);
    } catch (OdEdOtherInput otherInputException) {
      DbConstraints_Globals.throw_native_OdError(otherInputException);
    } catch (OdError OdErrorException) {
      DbConstraints_Globals.throw_native_OdError(OdErrorException);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps both pointers, the undo filer as OdDbDwgFiler and the class as OdRxClass, in argument
  /// order.
  /// </summary>
  private void SwigDirectorMethodapplyPartialUndo(IntPtr pUndoFiler, IntPtr pClassObj) {
    try {
    applyPartialUndo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pUndoFiler, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(pClassObj, false, false));
    } catch (OdEdEmptyInput emptyInputException) {
      DbConstraints_Globals.throw_native_OdError(emptyInputException);
    } catch (OdEdOtherInput otherInputException) {
      DbConstraints_Globals.throw_native_OdError(otherInputException);
    } catch (OdError OdErrorException) {
      DbConstraints_Globals.throw_native_OdError(OdErrorException);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The reactor id is wrapped with false as its second argument, like removePersistentReactor.
  /// </summary>
  private void SwigDirectorMethodaddPersistentReactor(IntPtr objId) {
    try {
    addPersistentReactor(new OdDbObjectId(objId, false));
    } catch (OdEdEmptyInput emptyInputException) {
      DbConstraints_Globals.throw_native_OdError(emptyInputException);
    } catch (OdEdOtherInput otherInputException) {
      DbConstraints_Globals.throw_native_OdError(otherInputException);
    } catch (OdError OdErrorException) {
      DbConstraints_Globals.throw_native_OdError(OdErrorException);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Mirrors addPersistentReactor. Only the virtual method called is different.
  /// </summary>
  private void SwigDirectorMethodremovePersistentReactor(IntPtr objId) {
    try {
    removePersistentReactor(new OdDbObjectId(objId, false));
    } catch (OdEdEmptyInput emptyInputException) {
      DbConstraints_Globals.throw_native_OdError(emptyInputException);
    } catch (OdEdOtherInput otherInputException) {
      DbConstraints_Globals.throw_native_OdError(otherInputException);
    } catch (OdError OdErrorException) {
      DbConstraints_Globals.throw_native_OdError(OdErrorException);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the sub-object pointer that carries the modify notice.
  /// </summary>
  private void SwigDirectorMethodrecvPropagateModify(IntPtr pSubObj) {
    try {
    recvPropagateModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
    } catch (OdEdEmptyInput emptyInputException) {
      DbConstraints_Globals.throw_native_OdError(emptyInputException);
    } catch (OdEdOtherInput otherInputException) {
      DbConstraints_Globals.throw_native_OdError(otherInputException);
    } catch (OdError OdErrorException) {
      DbConstraints_Globals.throw_native_OdError(OdErrorException);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Takes no arguments. It only calls the virtual method and reports any exception to native code.
  /// </summary>
  private void SwigDirectorMethodxmitPropagateModify() {
    try {
    xmitPropagateModify();
    } catch (OdEdEmptyInput emptyInputException) {
      DbConstraints_Globals.throw_native_OdError(emptyInputException);
    } catch (OdEdOtherInput otherInputException) {
      DbConstraints_Globals.throw_native_OdError(otherInputException);
    } catch (OdError OdErrorException) {
      DbConstraints_Globals.throw_native_OdError(OdErrorException);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The id mapping comes in by reference. The incoming pointer is a packed record that holds the
  /// real mapping pointer and a receiver for a replacement. The override may assign a different
  /// mapping to its ref parameter, and the finally block passes such a change back to native code
  /// before the packed record is released.
  /// </summary>
  private void SwigDirectorMethodappendToOwner(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap) {
    IntPtr idMap2;
    IntPtr idMap_update_receiver;
    // Splits the packed argument into the mapping pointer (idMap2) and the receiver that accepts a
    // replacement.
    QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out idMap2, out idMap_update_receiver);
    // Passes true as the second flag, where the plain argument wrappers pass false.
    OdDbIdMapping localidMap = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbIdMapping>(idMap2, false, true);
    try {
    // idPair is wrapped with false as its second argument. The mapping goes by ref, so the
    // override can replace it.
    appendToOwner(new OdDbIdPair(idPair, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pOwnerObject, false, false), ref localidMap);
    } catch (OdEdEmptyInput emptyInputException) {
      DbConstraints_Globals.throw_native_OdError(emptyInputException);
    } catch (OdEdOtherInput otherInputException) {
      DbConstraints_Globals.throw_native_OdError(otherInputException);
    } catch (OdError OdErrorException) {
      DbConstraints_Globals.throw_native_OdError(OdErrorException);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    } finally {
      IntPtr localidMap_ptr = OdDbIdMapping.getCPtr(localidMap).Handle;
      // Compares pointers, not objects. If the override kept the mapping it was given, the
      // pointers match and no update is sent. If it assigned another mapping, the new pointer goes
      // to the update receiver.
      if (idMap2 != localidMap_ptr) {
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(idMap_update_receiver, localidMap_ptr);
      }
      // Frees the packed record, not the mapping. It comes last because idMap_update_receiver was
      // read from that record.
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
    }
  }

  /// <summary>
  /// Wraps the original and the new object, in that order, as OdDbObject.
  /// </summary>
  private void SwigDirectorMethodcopied(IntPtr pObject, IntPtr pNewObject) {
    try {
    copied(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
    } catch (OdEdEmptyInput emptyInputException) {
      DbConstraints_Globals.throw_native_OdError(emptyInputException);
    } catch (OdEdOtherInput otherInputException) {
      DbConstraints_Globals.throw_native_OdError(otherInputException);
    } catch (OdError OdErrorException) {
      DbConstraints_Globals.throw_native_OdError(OdErrorException);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The two-argument erased overload passes the erasing flag through unchanged.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_0(IntPtr pObject, bool erasing) {
    try {
    erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), erasing);
    } catch (OdEdEmptyInput emptyInputException) {
      DbConstraints_Globals.throw_native_OdError(emptyInputException);
    } catch (OdEdOtherInput otherInputException) {
      DbConstraints_Globals.throw_native_OdError(otherInputException);
    } catch (OdError OdErrorException) {
      DbConstraints_Globals.throw_native_OdError(OdErrorException);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The one-argument erased overload uses slot 38.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_1(IntPtr pObject) {
    try {
    erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput emptyInputException) {
      DbConstraints_Globals.throw_native_OdError(emptyInputException);
    } catch (OdEdOtherInput otherInputException) {
      DbConstraints_Globals.throw_native_OdError(otherInputException);
    } catch (OdError OdErrorException) {
      DbConstraints_Globals.throw_native_OdError(OdErrorException);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the object pointer and forwards it to goodbye.
  /// </summary>
  private void SwigDirectorMethodgoodbye(IntPtr pObject) {
    try {
    goodbye(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput emptyInputException) {
      DbConstraints_Globals.throw_native_OdError(emptyInputException);
    } catch (OdEdOtherInput otherInputException) {
      DbConstraints_Globals.throw_native_OdError(otherInputException);
    } catch (OdError OdErrorException) {
      DbConstraints_Globals.throw_native_OdError(OdErrorException);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Forwards the object opened for modify, with the standard exception mapping.
  /// </summary>
  private void SwigDirectorMethodopenedForModify(IntPtr pObject) {
    try {
    openedForModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput emptyInputException) {
      DbConstraints_Globals.throw_native_OdError(emptyInputException);
    } catch (OdEdOtherInput otherInputException) {
      DbConstraints_Globals.throw_native_OdError(otherInputException);
    } catch (OdError OdErrorException) {
      DbConstraints_Globals.throw_native_OdError(OdErrorException);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the modified object pointer for the override.
  /// </summary>
  private void SwigDirectorMethodmodified(IntPtr pObject) {
    try {
    modified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput emptyInputException) {
      DbConstraints_Globals.throw_native_OdError(emptyInputException);
    } catch (OdEdOtherInput otherInputException) {
      DbConstraints_Globals.throw_native_OdError(otherInputException);
    } catch (OdError OdErrorException) {
      DbConstraints_Globals.throw_native_OdError(OdErrorException);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the object and its modified sub-object separately. Both use the false, false flags.
  /// </summary>
  private void SwigDirectorMethodsubObjModified(IntPtr pObject, IntPtr pSubObj) {
    try {
    subObjModified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
    } catch (OdEdEmptyInput emptyInputException) {
      DbConstraints_Globals.throw_native_OdError(emptyInputException);
    } catch (OdEdOtherInput otherInputException) {
      DbConstraints_Globals.throw_native_OdError(otherInputException);
    } catch (OdError OdErrorException) {
      DbConstraints_Globals.throw_native_OdError(OdErrorException);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Forwards the object whose modification was undone.
  /// </summary>
  private void SwigDirectorMethodmodifyUndone(IntPtr pObject) {
    try {
    modifyUndone(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput emptyInputException) {
      DbConstraints_Globals.throw_native_OdError(emptyInputException);
    } catch (OdEdOtherInput otherInputException) {
      DbConstraints_Globals.throw_native_OdError(otherInputException);
    } catch (OdError OdErrorException) {
      DbConstraints_Globals.throw_native_OdError(OdErrorException);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Forwards the object whose extended data changed.
  /// </summary>
  private void SwigDirectorMethodmodifiedXData(IntPtr pObject) {
    try {
    modifiedXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput emptyInputException) {
      DbConstraints_Globals.throw_native_OdError(emptyInputException);
    } catch (OdEdOtherInput otherInputException) {
      DbConstraints_Globals.throw_native_OdError(otherInputException);
    } catch (OdError OdErrorException) {
      DbConstraints_Globals.throw_native_OdError(OdErrorException);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Forwards the object that was unappended.
  /// </summary>
  private void SwigDirectorMethodunappended(IntPtr pObject) {
    try {
    unappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput emptyInputException) {
      DbConstraints_Globals.throw_native_OdError(emptyInputException);
    } catch (OdEdOtherInput otherInputException) {
      DbConstraints_Globals.throw_native_OdError(otherInputException);
    } catch (OdError OdErrorException) {
      DbConstraints_Globals.throw_native_OdError(OdErrorException);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The reverse of unappended. It uses the same wrapping and exception mapping.
  /// </summary>
  private void SwigDirectorMethodreappended(IntPtr pObject) {
    try {
    reappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput emptyInputException) {
      DbConstraints_Globals.throw_native_OdError(emptyInputException);
    } catch (OdEdOtherInput otherInputException) {
      DbConstraints_Globals.throw_native_OdError(otherInputException);
    } catch (OdError OdErrorException) {
      DbConstraints_Globals.throw_native_OdError(OdErrorException);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Gets an id rather than an object pointer, wrapped with false as its second argument.
  /// </summary>
  private void SwigDirectorMethodobjectClosed(IntPtr objectId) {
    try {
    objectClosed(new OdDbObjectId(objectId, false));
    } catch (OdEdEmptyInput emptyInputException) {
      DbConstraints_Globals.throw_native_OdError(emptyInputException);
    } catch (OdEdOtherInput otherInputException) {
      DbConstraints_Globals.throw_native_OdError(otherInputException);
    } catch (OdError OdErrorException) {
      DbConstraints_Globals.throw_native_OdError(OdErrorException);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Forwards the object whose graphics changed.
  /// </summary>
  private void SwigDirectorMethodmodifiedGraphics(IntPtr pObject) {
    try {
    modifiedGraphics(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput emptyInputException) {
      DbConstraints_Globals.throw_native_OdError(emptyInputException);
    } catch (OdEdOtherInput otherInputException) {
      DbConstraints_Globals.throw_native_OdError(otherInputException);
    } catch (OdError OdErrorException) {
      DbConstraints_Globals.throw_native_OdError(OdErrorException);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same wrapping as copyFrom, through a separate slot, 49.
  /// </summary>
  private void SwigDirectorMethodcopyMeFrom(IntPtr pSource) {
    try {
    copyMeFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput emptyInputException) {
      DbConstraints_Globals.throw_native_OdError(emptyInputException);
    } catch (OdEdOtherInput otherInputException) {
      DbConstraints_Globals.throw_native_OdError(otherInputException);
    } catch (OdError OdErrorException) {
      DbConstraints_Globals.throw_native_OdError(OdErrorException);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The maintenance version comes back to native code through the out parameter. The method's own
  /// result is cast to int. Exceptions are not caught.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(IntPtr pFiler, out MaintReleaseVer pMaintVer) {
    return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false, false), out pMaintVer);
  }

  /// <summary>
  /// The overload without a maintenance version out parameter. It uses slot 51.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(IntPtr pFiler) {
    return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false, false));
  }

  /// <summary>
  /// The int version is cast to DwgVersion, the replacement id is wrapped with false, and
  /// exchangeXData is an out parameter that the override must assign. The replacement object goes
  /// back as a raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, IntPtr replaceId, out bool exchangeXData) {
    return OdDbObject.getCPtr(decomposeForSave((DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  /// <summary>
  /// Same as the other decomposeForSave callback, with a leading save-format int that is cast to
  /// OdDb_SaveType.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, IntPtr replaceId, out bool exchangeXData) {
    return OdDbObject.getCPtr(decomposeForSave((OdDb_SaveType)format, (DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  /// <summary>
  /// Returns the raw handle of the drawable that the override provides.
  /// </summary>
  private IntPtr SwigDirectorMethoddrawable() {
    return OdGiDrawable.getCPtr(drawable()).Handle;
  }

  /// <summary>
  /// Wraps the field pointer as OdDbField, calls setField and returns the resulting id's handle.
  /// Like id, it reports an exception and then throws it again inside the lambda.
  /// </summary>
  private IntPtr SwigDirectorMethodsetField([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName, IntPtr pField) {
    return new Func<IntPtr>(() => {
      try {
        return OdDbObjectId.getCPtr(setField(fieldName, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbField>(pField, false, false))).Handle;
      } catch (OdEdEmptyInput emptyInputException) {
        DbConstraints_Globals.throw_native_OdError(emptyInputException);
        throw emptyInputException;
      } catch (OdEdOtherInput otherInputException) {
        DbConstraints_Globals.throw_native_OdError(otherInputException);
        throw otherInputException;
      } catch (OdError OdErrorException) {
        DbConstraints_Globals.throw_native_OdError(OdErrorException);
        throw OdErrorException;
      } catch (System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    })();
  }

  /// <summary>
  /// Removes by id. The id wrapper is built with true, and the status is returned as an int with no
  /// exception handling.
  /// </summary>
  private int SwigDirectorMethodremoveField__SWIG_0(IntPtr fieldId) {
    return (int)removeField(new OdDbObjectId(fieldId, true));
  }

  /// <summary>
  /// Removes by name and returns the removed field's id handle. It reports and then rethrows, like
  /// setField.
  /// </summary>
  private IntPtr SwigDirectorMethodremoveField__SWIG_1([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName) {
    return new Func<IntPtr>(() => {
      try {
        return OdDbObjectId.getCPtr(removeField(fieldName)).Handle;
      } catch (OdEdEmptyInput emptyInputException) {
        DbConstraints_Globals.throw_native_OdError(emptyInputException);
        throw emptyInputException;
      } catch (OdEdOtherInput otherInputException) {
        DbConstraints_Globals.throw_native_OdError(otherInputException);
        throw otherInputException;
      } catch (OdError OdErrorException) {
        DbConstraints_Globals.throw_native_OdError(OdErrorException);
        throw OdErrorException;
      } catch (System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    })();
  }

  /// <summary>
  /// Wraps the class pointer and returns the handle of the class the override chooses.
  /// </summary>
  private IntPtr SwigDirectorMethodsaveAsClass(IntPtr pClass) {
    return OdRxClass.getCPtr(saveAsClass(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(pClass, false, false))).Handle;
  }

  /// <summary>
  /// Passes the raw class-id pointer to the override unwrapped, matching the IntPtr type in slot
  /// 59's array.
  /// </summary>
  private int SwigDirectorMethodsubGetClassID(IntPtr pClsid) {
    return (int)subGetClassID(pClsid);
  }

  /// <summary>
  /// Connected only through slot 60. It is reached when a subclass overrides evaluateOverride.
  /// </summary>
  private void SwigDirectorMethodevaluateOverride() {
    try {
    evaluateOverride();
    } catch (OdEdEmptyInput emptyInputException) {
      DbConstraints_Globals.throw_native_OdError(emptyInputException);
    } catch (OdEdOtherInput otherInputException) {
      DbConstraints_Globals.throw_native_OdError(otherInputException);
    } catch (OdError OdErrorException) {
      DbConstraints_Globals.throw_native_OdError(OdErrorException);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The bool passes through, and the status is returned as an int without exception handling.
  /// </summary>
  private int SwigDirectorMethodremoveAllDependenciesOverride(bool alsoEraseThem) {
    return (int)removeAllDependenciesOverride(alsoEraseThem);
  }

  /// <summary>
  /// This callback and the next three share a pattern: wrap one dependency, pass an out bool that
  /// the override must set, and return its status as an int.
  /// </summary>
  private int SwigDirectorMethodisOwnedDependencyOverride(IntPtr pDependency, out bool isOwnedDependency) {
    return (int)isOwnedDependencyOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), out isOwnedDependency);
  }

  /// <summary>
  /// The out flag reports whether the dependency is external.
  /// </summary>
  private int SwigDirectorMethodisExternalDependencyOverride(IntPtr pDependency, out bool isExternalDependency) {
    return (int)isExternalDependencyOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), out isExternalDependency);
  }

  /// <summary>
  /// The out flag reports whether the dependency has a cached value.
  /// </summary>
  private int SwigDirectorMethodhasDependencyCachedValueOverride(IntPtr pDependency, out bool hasDepCachedValue) {
    return (int)hasDependencyCachedValueOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), out hasDepCachedValue);
  }

  /// <summary>
  /// The out flag reports whether the dependency change is relevant.
  /// </summary>
  private int SwigDirectorMethodisRelevantDependencyChangeOverride(IntPtr pDependency, out bool isRelevantDepChange) {
    return (int)isRelevantDependencyChangeOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), out isRelevantDepChange);
  }

  /// <summary>
  /// Both dependency pointers are wrapped in order, and the override sets the out flag for the
  /// pair.
  /// </summary>
  private int SwigDirectorMethodareDependenciesOnTheSameThingOverride(IntPtr pDependency1, IntPtr pDependency2, out bool areDependentOnSameThing) {
    return (int)areDependenciesOnTheSameThingOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency1, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency2, false, false), out areDependentOnSameThing);
  }

  /// <summary>
  /// Same shape as the previous callback, with equality as the out result.
  /// </summary>
  private int SwigDirectorMethodareDependenciesEqualOverride(IntPtr pDependency1, IntPtr pDependency2, out bool areEqual) {
    return (int)areDependenciesEqualOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency1, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency2, false, false), out areEqual);
  }

  /// <summary>
  /// Wraps a single dependency and returns the override's status as an int.
  /// </summary>
  private int SwigDirectorMethodevaluateDependencyOverride(IntPtr pDependency) {
    return (int)evaluateDependencyOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false));
  }

  /// <summary>
  /// Wraps the dependency, the original object and the new object, in argument order.
  /// </summary>
  private int SwigDirectorMethoddependentObjectClonedOverride(IntPtr pDependency, IntPtr pDbObj, IntPtr pNewObj) {
    return (int)dependentObjectClonedOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pDbObj, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pNewObj, false, false));
  }

  /// <summary>
  /// Uses the same packed-mapping exchange as appendToOwner, but has a finally and no catch.
  /// Exceptions thrown by the override reach the native caller after the mapping update and cleanup
  /// have run.
  /// </summary>
  private int SwigDirectorMethodaddMoreObjectsToDeepCloneOverride(IntPtr idMap, IntPtr additionalObjectsToClone) {
    IntPtr idMap2;
    IntPtr idMap_update_receiver;
    QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out idMap2, out idMap_update_receiver);
    OdDbIdMapping localidMap = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbIdMapping>(idMap2, false, true);
    try {
    // The extra-objects array is wrapped with false, so changes made by the override act on the
    // array that native code supplied.
    return (int)addMoreObjectsToDeepCloneOverride(ref localidMap, new OdDbObjectIdArray(additionalObjectsToClone, false));
    } finally {
      IntPtr localidMap_ptr = OdDbIdMapping.getCPtr(localidMap).Handle;
      if (idMap2 != localidMap_ptr) {
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(idMap_update_receiver, localidMap_ptr);
      }
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
    }
  }

  /// <summary>
  /// After deep cloning: the mapping is passed by ref, and a replacement is passed back in the
  /// finally block.
  /// </summary>
  private int SwigDirectorMethodpostProcessAfterDeepCloneOverride(IntPtr idMap) {
    IntPtr idMap2;
    IntPtr idMap_update_receiver;
    QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out idMap2, out idMap_update_receiver);
    OdDbIdMapping localidMap = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbIdMapping>(idMap2, false, true);
    try {
    return (int)postProcessAfterDeepCloneOverride(ref localidMap);
    } finally {
      IntPtr localidMap_ptr = OdDbIdMapping.getCPtr(localidMap).Handle;
      if (idMap2 != localidMap_ptr) {
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(idMap_update_receiver, localidMap_ptr);
      }
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
    }
  }

  /// <summary>
  /// Mirrors the post-clone callback for the cancelled case, with the same mapping exchange.
  /// </summary>
  private int SwigDirectorMethodpostProcessAfterDeepCloneCancelOverride(IntPtr idMap) {
    IntPtr idMap2;
    IntPtr idMap_update_receiver;
    QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out idMap2, out idMap_update_receiver);
    OdDbIdMapping localidMap = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbIdMapping>(idMap2, false, true);
    try {
    return (int)postProcessAfterDeepCloneCancelOverride(ref localidMap);
    } finally {
      IntPtr localidMap_ptr = OdDbIdMapping.getCPtr(localidMap).Handle;
      if (idMap2 != localidMap_ptr) {
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(idMap_update_receiver, localidMap_ptr);
      }
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
    }
  }

  /// <summary>
  /// The previous status arrives as an int and is cast to OdDbAssocStatus, so the enum values must
  /// match the native ones.
  /// </summary>
  private int SwigDirectorMethodownedDependencyStatusChangedOverride(IntPtr pOwnedDependency, int previousStatus) {
    return (int)ownedDependencyStatusChangedOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pOwnedDependency, false, false), (OdDbAssocStatus)previousStatus);
  }

  /// <summary>
  /// Wraps the other action as OdDbAssocAction. The override sets isEqual through out.
  /// </summary>
  private int SwigDirectorMethodisEqualToOverride(IntPtr pOtherAction, out bool isEqual) {
    return (int)isEqualToOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocAction>(pOtherAction, false, false), out isEqual);
  }

  /// <summary>
  /// The priority enum travels as an out value with no wrapper, and the status comes back as an
  /// int.
  /// </summary>
  private int SwigDirectorMethodevaluationPriorityOverride(out OdDbAssocEvaluationPriority priority) {
    return (int)evaluationPriorityOverride(out priority);
  }

  /// <summary>
  /// A zero callback pointer becomes null, so the override must handle a missing callback.
  /// </summary>
  private int SwigDirectorMethodgetDependentActionsToEvaluateOverride(IntPtr pActionsToEvaluateCallback) {
    return (int)getDependentActionsToEvaluateOverride((pActionsToEvaluateCallback == IntPtr.Zero) ? null : new OdDbActionsToEvaluateCallback(pActionsToEvaluateCallback, false));
  }

  /// <summary>
  /// The matrix pointer is wrapped with false as its second argument before the override is called.
  /// </summary>
  private int SwigDirectorMethodtransformActionByOverride(IntPtr arg0) {
    return (int)transformActionByOverride(new OdGeMatrix3d(arg0, false));
  }

  /// <summary>
  /// The drag status arrives as an int and is cast to OdDb_DragStat.
  /// </summary>
  private int SwigDirectorMethoddragStatusOverride(int status) {
    return (int)dragStatusOverride((OdDb_DragStat)status);
  }

  /// <summary>
  /// The id is wrapped with true, and the filer version is cast to DwgVersion. The string array
  /// comes back as a raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodcompareWith__SWIG_0(IntPtr bodyIDToCompare, int filerVersion) {
    return OdStringArray.getCPtr(compareWith(new OdDbObjectId(bodyIDToCompare, true), (DwgVersion)filerVersion)).Handle;
  }

  /// <summary>
  /// The same comparison without a version argument, through slot 80.
  /// </summary>
  private IntPtr SwigDirectorMethodcompareWith__SWIG_1(IntPtr bodyIDToCompare) {
    return OdStringArray.getCPtr(compareWith(new OdDbObjectId(bodyIDToCompare, true))).Handle;
  }

  /// <summary>
  /// The delegate gets the status by ref, but the override takes it as out. The override must
  /// assign a value on every path, and that value is written back to native code.
  /// </summary>
  private void SwigDirectorMethodauditAssociativeDataOverride(ref OdDbAssocStatus parentActionHandling) {
    try {
    auditAssociativeDataOverride(out parentActionHandling);
    } catch (OdEdEmptyInput emptyInputException) {
      DbConstraints_Globals.throw_native_OdError(emptyInputException);
    } catch (OdEdOtherInput otherInputException) {
      DbConstraints_Globals.throw_native_OdError(otherInputException);
    } catch (OdError OdErrorException) {
      DbConstraints_Globals.throw_native_OdError(OdErrorException);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps both arrays with false before calling the override.
  /// </summary>
  private void SwigDirectorMethodcollectPersSubentNamingDataOverride(IntPtr stepIds, IntPtr persSubentIds) {
    try {
    collectPersSubentNamingDataOverride(new OdDbPersStepIdArray(stepIds, false), new OdDbPersSubentIdArray(persSubentIds, false));
    } catch (OdEdEmptyInput emptyInputException) {
      DbConstraints_Globals.throw_native_OdError(emptyInputException);
    } catch (OdEdOtherInput otherInputException) {
      DbConstraints_Globals.throw_native_OdError(otherInputException);
    } catch (OdError OdErrorException) {
      DbConstraints_Globals.throw_native_OdError(OdErrorException);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// A zero cloner pointer becomes null before the override is called.
  /// </summary>
  private void SwigDirectorMethodclonePersSubentNamingDataOverride(IntPtr apsmc) {
    try {
    clonePersSubentNamingDataOverride((apsmc == IntPtr.Zero) ? null : new OdDbAssocPersSubentManagerCloner(apsmc, false));
    } catch (OdEdEmptyInput emptyInputException) {
      DbConstraints_Globals.throw_native_OdError(emptyInputException);
    } catch (OdEdOtherInput otherInputException) {
      DbConstraints_Globals.throw_native_OdError(otherInputException);
    } catch (OdError OdErrorException) {
      DbConstraints_Globals.throw_native_OdError(OdErrorException);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

//SWIG methods declarations

  static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  /// <summary>
  /// Parameter lists used by SwigDerivedClassHasMethod. The array at index n describes slot n. They
  /// are static, so one copy is shared by all instances, and they are set before any instance is
  /// constructed. An empty array matches only a parameterless overload.
  /// </summary>
  static Type[] swigMethodTypes1 = new Type[] {  };
  static Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };
  static Type[] swigMethodTypes3 = new Type[] {  };
  static Type[] swigMethodTypes4 = new Type[] {  };
  static Type[] swigMethodTypes5 = new Type[] {  };
  static Type[] swigMethodTypes6 = new Type[] { typeof(OdGsCache) };
  static Type[] swigMethodTypes7 = new Type[] {  };
  static Type[] swigMethodTypes8 = new Type[] { typeof(OdGiViewportDraw) };
  static Type[] swigMethodTypes9 = new Type[] {  };
  static Type[] swigMethodTypes10 = new Type[] { typeof(OdDbObjectId) };
  static Type[] swigMethodTypes11 = new Type[] { typeof(OdDb_OpenMode) };
  static Type[] swigMethodTypes12 = new Type[] {  };
  static Type[] swigMethodTypes13 = new Type[] { typeof(bool) };
  static Type[] swigMethodTypes14 = new Type[] { typeof(OdDbObject) };
  static Type[] swigMethodTypes15 = new Type[] { typeof(OdDbObjectId), typeof(bool), typeof(bool) };
  static Type[] swigMethodTypes16 = new Type[] { typeof(OdDbObjectId), typeof(bool) };
  static Type[] swigMethodTypes17 = new Type[] { typeof(OdDbObjectId) };
  static Type[] swigMethodTypes18 = new Type[] { typeof(OdDbAuditInfo) };
  static Type[] swigMethodTypes19 = new Type[] { typeof(OdDbDxfFiler) };
  static Type[] swigMethodTypes20 = new Type[] { typeof(OdDbDxfFiler) };
  static Type[] swigMethodTypes21 = new Type[] { typeof(OdDbDwgFiler) };
  static Type[] swigMethodTypes22 = new Type[] { typeof(OdDbDwgFiler) };
  static Type[] swigMethodTypes23 = new Type[] { typeof(OdDbDxfFiler) };
  static Type[] swigMethodTypes24 = new Type[] { typeof(OdDbDxfFiler) };
  static Type[] swigMethodTypes25 = new Type[] { typeof(OdDbDxfFiler) };
  static Type[] swigMethodTypes26 = new Type[] { typeof(OdDbDxfFiler) };
  static Type[] swigMethodTypes27 = new Type[] {  };
  static Type[] swigMethodTypes28 = new Type[] { typeof(string) };
  static Type[] swigMethodTypes29 = new Type[] { typeof(OdResBuf) };
  static Type[] swigMethodTypes30 = new Type[] { typeof(OdDbDwgFiler), typeof(OdRxClass) };
  static Type[] swigMethodTypes31 = new Type[] { typeof(OdDbObjectId) };
  static Type[] swigMethodTypes32 = new Type[] { typeof(OdDbObjectId) };
  static Type[] swigMethodTypes33 = new Type[] { typeof(OdDbObject) };
  static Type[] swigMethodTypes34 = new Type[] {  };
  /// <summary>
  /// ref and out parameters need MakeByRefType. A plain OdDbIdMapping type would not match the
  /// override's ref signature, and the slot would stay null.
  /// </summary>
  static Type[] swigMethodTypes35 = new Type[] { typeof(OdDbIdPair), typeof(OdDbObject), typeof(OdDbIdMapping).MakeByRefType() };
  static Type[] swigMethodTypes36 = new Type[] { typeof(OdDbObject), typeof(OdDbObject) };
  static Type[] swigMethodTypes37 = new Type[] { typeof(OdDbObject), typeof(bool) };
  static Type[] swigMethodTypes38 = new Type[] { typeof(OdDbObject) };
  static Type[] swigMethodTypes39 = new Type[] { typeof(OdDbObject) };
  static Type[] swigMethodTypes40 = new Type[] { typeof(OdDbObject) };
  static Type[] swigMethodTypes41 = new Type[] { typeof(OdDbObject) };
  static Type[] swigMethodTypes42 = new Type[] { typeof(OdDbObject), typeof(OdDbObject) };
  static Type[] swigMethodTypes43 = new Type[] { typeof(OdDbObject) };
  static Type[] swigMethodTypes44 = new Type[] { typeof(OdDbObject) };
  static Type[] swigMethodTypes45 = new Type[] { typeof(OdDbObject) };
  static Type[] swigMethodTypes46 = new Type[] { typeof(OdDbObject) };
  static Type[] swigMethodTypes47 = new Type[] { typeof(OdDbObjectId) };
  static Type[] swigMethodTypes48 = new Type[] { typeof(OdDbObject) };
  static Type[] swigMethodTypes49 = new Type[] { typeof(OdRxObject) };
  /// <summary>
  /// The by-ref MaintReleaseVer matches the out parameter of the getObjectSaveVersion overload.
  /// </summary>
  static Type[] swigMethodTypes50 = new Type[] { typeof(OdDbFiler), typeof(MaintReleaseVer).MakeByRefType() };
  static Type[] swigMethodTypes51 = new Type[] { typeof(OdDbFiler) };
  static Type[] swigMethodTypes52 = new Type[] { typeof(DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
  static Type[] swigMethodTypes53 = new Type[] { typeof(OdDb_SaveType), typeof(DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
  static Type[] swigMethodTypes54 = new Type[] {  };
  static Type[] swigMethodTypes55 = new Type[] { typeof(string), typeof(OdDbField) };
  static Type[] swigMethodTypes56 = new Type[] { typeof(OdDbObjectId) };
  static Type[] swigMethodTypes57 = new Type[] { typeof(string) };
  static Type[] swigMethodTypes58 = new Type[] { typeof(OdRxClass) };
  /// <summary>
  /// This array uses IntPtr itself, because subGetClassID takes a raw pointer.
  /// </summary>
  static Type[] swigMethodTypes59 = new Type[] { typeof(IntPtr) };
  static Type[] swigMethodTypes60 = new Type[] {  };
  static Type[] swigMethodTypes61 = new Type[] { typeof(bool) };
  static Type[] swigMethodTypes62 = new Type[] { typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
  static Type[] swigMethodTypes63 = new Type[] { typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
  static Type[] swigMethodTypes64 = new Type[] { typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
  static Type[] swigMethodTypes65 = new Type[] { typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
  static Type[] swigMethodTypes66 = new Type[] { typeof(OdDbAssocDependency), typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
  static Type[] swigMethodTypes67 = new Type[] { typeof(OdDbAssocDependency), typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
  static Type[] swigMethodTypes68 = new Type[] { typeof(OdDbAssocDependency) };
  static Type[] swigMethodTypes69 = new Type[] { typeof(OdDbAssocDependency), typeof(OdDbObject), typeof(OdDbObject) };
  static Type[] swigMethodTypes70 = new Type[] { typeof(OdDbIdMapping).MakeByRefType(), typeof(OdDbObjectIdArray) };
  static Type[] swigMethodTypes71 = new Type[] { typeof(OdDbIdMapping).MakeByRefType() };
  static Type[] swigMethodTypes72 = new Type[] { typeof(OdDbIdMapping).MakeByRefType() };
  static Type[] swigMethodTypes73 = new Type[] { typeof(OdDbAssocDependency), typeof(OdDbAssocStatus) };
  static Type[] swigMethodTypes74 = new Type[] { typeof(OdDbAssocAction), typeof(bool).MakeByRefType() };
  static Type[] swigMethodTypes75 = new Type[] { typeof(OdDbAssocEvaluationPriority).MakeByRefType() };
  static Type[] swigMethodTypes76 = new Type[] { typeof(OdDbActionsToEvaluateCallback) };
  static Type[] swigMethodTypes77 = new Type[] { typeof(OdGeMatrix3d) };
  static Type[] swigMethodTypes78 = new Type[] { typeof(OdDb_DragStat) };
  static Type[] swigMethodTypes79 = new Type[] { typeof(OdDbObjectId), typeof(DwgVersion) };
  static Type[] swigMethodTypes80 = new Type[] { typeof(OdDbObjectId) };
  /// <summary>
  /// out and ref both map to a by-ref type, so this array matches the override's out parameter.
  /// </summary>
  static Type[] swigMethodTypes81 = new Type[] { typeof(OdDbAssocStatus).MakeByRefType() };
  static Type[] swigMethodTypes82 = new Type[] { typeof(OdDbPersStepIdArray), typeof(OdDbPersSubentIdArray) };
  static Type[] swigMethodTypes83 = new Type[] { typeof(OdDbAssocPersSubentManagerCloner) };

//SWIG delegates declarations

  public delegate IntPtr SwigDelegateOdDbAssocAnnotationActionBody_0(IntPtr protocolClass);
  /// <summary>
  /// Native-facing signatures, one per slot. Objects travel as IntPtr, enums and statuses as int,
  /// strings as LPWStr, and out or ref values by reference. They must match the native function
  /// pointer types exactly, or arguments will be read wrongly.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbAssocAnnotationActionBody_1();
  public delegate void SwigDelegateOdDbAssocAnnotationActionBody_2(IntPtr pSource);
  public delegate int SwigDelegateOdDbAssocAnnotationActionBody_3();
  public delegate bool SwigDelegateOdDbAssocAnnotationActionBody_4();
  public delegate IntPtr SwigDelegateOdDbAssocAnnotationActionBody_5();
  public delegate void SwigDelegateOdDbAssocAnnotationActionBody_6(IntPtr pNode);
  public delegate IntPtr SwigDelegateOdDbAssocAnnotationActionBody_7();
  public delegate uint SwigDelegateOdDbAssocAnnotationActionBody_8(IntPtr vd);
  public delegate uint SwigDelegateOdDbAssocAnnotationActionBody_9();
  public delegate void SwigDelegateOdDbAssocAnnotationActionBody_10(IntPtr ownerId);
  public delegate int SwigDelegateOdDbAssocAnnotationActionBody_11(int mode);
  public delegate void SwigDelegateOdDbAssocAnnotationActionBody_12();
  public delegate int SwigDelegateOdDbAssocAnnotationActionBody_13(bool erasing);
  public delegate void SwigDelegateOdDbAssocAnnotationActionBody_14(IntPtr pNewObject);
  public delegate void SwigDelegateOdDbAssocAnnotationActionBody_15(IntPtr otherId, bool swapXdata, bool swapExtDict);
  public delegate void SwigDelegateOdDbAssocAnnotationActionBody_16(IntPtr otherId, bool swapXdata);
  public delegate void SwigDelegateOdDbAssocAnnotationActionBody_17(IntPtr otherId);
  public delegate void SwigDelegateOdDbAssocAnnotationActionBody_18(IntPtr pAuditInfo);
  public delegate int SwigDelegateOdDbAssocAnnotationActionBody_19(IntPtr pFiler);
  public delegate void SwigDelegateOdDbAssocAnnotationActionBody_20(IntPtr pFiler);
  public delegate int SwigDelegateOdDbAssocAnnotationActionBody_21(IntPtr pFiler);
  public delegate void SwigDelegateOdDbAssocAnnotationActionBody_22(IntPtr pFiler);
  public delegate int SwigDelegateOdDbAssocAnnotationActionBody_23(IntPtr pFiler);
  public delegate void SwigDelegateOdDbAssocAnnotationActionBody_24(IntPtr pFiler);
  public delegate int SwigDelegateOdDbAssocAnnotationActionBody_25(IntPtr pFiler);
  public delegate void SwigDelegateOdDbAssocAnnotationActionBody_26(IntPtr pFiler);
  public delegate int SwigDelegateOdDbAssocAnnotationActionBody_27();
  /// <summary>
  /// LPWStr marshals the name as a null-terminated wide-character string in both directions of the
  /// call.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbAssocAnnotationActionBody_28([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string regappName);
  public delegate void SwigDelegateOdDbAssocAnnotationActionBody_29(IntPtr pRb);
  public delegate void SwigDelegateOdDbAssocAnnotationActionBody_30(IntPtr pUndoFiler, IntPtr pClassObj);
  public delegate void SwigDelegateOdDbAssocAnnotationActionBody_31(IntPtr objId);
  public delegate void SwigDelegateOdDbAssocAnnotationActionBody_32(IntPtr objId);
  public delegate void SwigDelegateOdDbAssocAnnotationActionBody_33(IntPtr pSubObj);
  public delegate void SwigDelegateOdDbAssocAnnotationActionBody_34();
  public delegate void SwigDelegateOdDbAssocAnnotationActionBody_35(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap);
  public delegate void SwigDelegateOdDbAssocAnnotationActionBody_36(IntPtr pObject, IntPtr pNewObject);
  public delegate void SwigDelegateOdDbAssocAnnotationActionBody_37(IntPtr pObject, bool erasing);
  public delegate void SwigDelegateOdDbAssocAnnotationActionBody_38(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocAnnotationActionBody_39(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocAnnotationActionBody_40(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocAnnotationActionBody_41(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocAnnotationActionBody_42(IntPtr pObject, IntPtr pSubObj);
  public delegate void SwigDelegateOdDbAssocAnnotationActionBody_43(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocAnnotationActionBody_44(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocAnnotationActionBody_45(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocAnnotationActionBody_46(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocAnnotationActionBody_47(IntPtr objectId);
  public delegate void SwigDelegateOdDbAssocAnnotationActionBody_48(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocAnnotationActionBody_49(IntPtr pSource);
  /// <summary>
  /// The out MaintReleaseVer is written back to native memory by the marshaller when the callback
  /// returns.
  /// </summary>
  public delegate int SwigDelegateOdDbAssocAnnotationActionBody_50(IntPtr pFiler, out MaintReleaseVer pMaintVer);
  public delegate int SwigDelegateOdDbAssocAnnotationActionBody_51(IntPtr pFiler);
  public delegate IntPtr SwigDelegateOdDbAssocAnnotationActionBody_52(int ver, IntPtr replaceId, out bool exchangeXData);
  public delegate IntPtr SwigDelegateOdDbAssocAnnotationActionBody_53(int format, int ver, IntPtr replaceId, out bool exchangeXData);
  public delegate IntPtr SwigDelegateOdDbAssocAnnotationActionBody_54();
  public delegate IntPtr SwigDelegateOdDbAssocAnnotationActionBody_55([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName, IntPtr pField);
  public delegate int SwigDelegateOdDbAssocAnnotationActionBody_56(IntPtr fieldId);
  public delegate IntPtr SwigDelegateOdDbAssocAnnotationActionBody_57([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName);
  public delegate IntPtr SwigDelegateOdDbAssocAnnotationActionBody_58(IntPtr pClass);
  public delegate int SwigDelegateOdDbAssocAnnotationActionBody_59(IntPtr pClsid);
  public delegate void SwigDelegateOdDbAssocAnnotationActionBody_60();
  public delegate int SwigDelegateOdDbAssocAnnotationActionBody_61(bool alsoEraseThem);
  public delegate int SwigDelegateOdDbAssocAnnotationActionBody_62(IntPtr pDependency, out bool isOwnedDependency);
  public delegate int SwigDelegateOdDbAssocAnnotationActionBody_63(IntPtr pDependency, out bool isExternalDependency);
  public delegate int SwigDelegateOdDbAssocAnnotationActionBody_64(IntPtr pDependency, out bool hasDepCachedValue);
  public delegate int SwigDelegateOdDbAssocAnnotationActionBody_65(IntPtr pDependency, out bool isRelevantDepChange);
  public delegate int SwigDelegateOdDbAssocAnnotationActionBody_66(IntPtr pDependency1, IntPtr pDependency2, out bool areDependentOnSameThing);
  public delegate int SwigDelegateOdDbAssocAnnotationActionBody_67(IntPtr pDependency1, IntPtr pDependency2, out bool areEqual);
  public delegate int SwigDelegateOdDbAssocAnnotationActionBody_68(IntPtr pDependency);
  public delegate int SwigDelegateOdDbAssocAnnotationActionBody_69(IntPtr pDependency, IntPtr pDbObj, IntPtr pNewObj);
  public delegate int SwigDelegateOdDbAssocAnnotationActionBody_70(IntPtr idMap, IntPtr additionalObjectsToClone);
  public delegate int SwigDelegateOdDbAssocAnnotationActionBody_71(IntPtr idMap);
  public delegate int SwigDelegateOdDbAssocAnnotationActionBody_72(IntPtr idMap);
  public delegate int SwigDelegateOdDbAssocAnnotationActionBody_73(IntPtr pOwnedDependency, int previousStatus);
  public delegate int SwigDelegateOdDbAssocAnnotationActionBody_74(IntPtr pOtherAction, out bool isEqual);
  public delegate int SwigDelegateOdDbAssocAnnotationActionBody_75(out OdDbAssocEvaluationPriority priority);
  public delegate int SwigDelegateOdDbAssocAnnotationActionBody_76(IntPtr pActionsToEvaluateCallback);
  public delegate int SwigDelegateOdDbAssocAnnotationActionBody_77(IntPtr arg0);
  public delegate int SwigDelegateOdDbAssocAnnotationActionBody_78(int status);
  public delegate IntPtr SwigDelegateOdDbAssocAnnotationActionBody_79(IntPtr bodyIDToCompare, int filerVersion);
  public delegate IntPtr SwigDelegateOdDbAssocAnnotationActionBody_80(IntPtr bodyIDToCompare);
  /// <summary>
  /// The only ref parameter among the delegates. Native code supplies an initial status, and the
  /// callback writes the override's value back to it.
  /// </summary>
  public delegate void SwigDelegateOdDbAssocAnnotationActionBody_81(ref OdDbAssocStatus parentActionHandling);
  public delegate void SwigDelegateOdDbAssocAnnotationActionBody_82(IntPtr stepIds, IntPtr persSubentIds);
  /// <summary>
  /// The last slot, 83, matching the last argument of director_connect.
  /// </summary>
  public delegate void SwigDelegateOdDbAssocAnnotationActionBody_83(IntPtr apsmc);
}
}
