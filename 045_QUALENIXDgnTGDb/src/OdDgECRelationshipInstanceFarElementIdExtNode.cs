/*
 * Wraps a native relationship-instance node so managed code can read and write its cross-reference
 * index and id, local index and element id, and lets a managed subclass override the node's
 * virtual methods. Calls go out through the TG_Db_GlobalsPINVOKE entry points with the native
 * pointer in swigCPtr; after each call a pending native exception is rethrown as a managed one.
 * The public constructor builds a native node and then runs SwigDirectorConnect, which uses
 * reflection to find the methods a subclass overrides and registers delegates for them. Native
 * code can then call back into those overrides through the private SwigDirectorMethod functions.
 * Dispose releases the native node only while this wrapper still owns it.
 */
namespace QUALENIX.Dgn.TG_Db {

using System;
using System.Runtime.InteropServices;

public class OdDgECRelationshipInstanceFarElementIdExtNode : OdDgECRelationshipInstanceNode {
  /// <summary>
  /// Native pointer for this exact class, kept apart from the base class's pointer because the base
  /// receives an upcast address; HandleRef keeps this wrapper reachable for the length of each
  /// native call it is passed to.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// One delegate field per overridable method, indexed 0 to 28 in the same order as
  /// swigMethodTypes and the delegate types below; a field stays null unless a subclass overrides
  /// that method, and the fields keep the delegates handed to native code referenced by this
  /// object.
  /// </summary>
  SwigDelegateOdDgECRelationshipInstanceFarElementIdExtNode_0 swigDelegate0;
  SwigDelegateOdDgECRelationshipInstanceFarElementIdExtNode_1 swigDelegate1;
  SwigDelegateOdDgECRelationshipInstanceFarElementIdExtNode_2 swigDelegate2;
  SwigDelegateOdDgECRelationshipInstanceFarElementIdExtNode_3 swigDelegate3;
  SwigDelegateOdDgECRelationshipInstanceFarElementIdExtNode_4 swigDelegate4;
  SwigDelegateOdDgECRelationshipInstanceFarElementIdExtNode_5 swigDelegate5;
  SwigDelegateOdDgECRelationshipInstanceFarElementIdExtNode_6 swigDelegate6;
  SwigDelegateOdDgECRelationshipInstanceFarElementIdExtNode_7 swigDelegate7;
  SwigDelegateOdDgECRelationshipInstanceFarElementIdExtNode_8 swigDelegate8;
  SwigDelegateOdDgECRelationshipInstanceFarElementIdExtNode_9 swigDelegate9;
  SwigDelegateOdDgECRelationshipInstanceFarElementIdExtNode_10 swigDelegate10;
  SwigDelegateOdDgECRelationshipInstanceFarElementIdExtNode_11 swigDelegate11;
  SwigDelegateOdDgECRelationshipInstanceFarElementIdExtNode_12 swigDelegate12;
  SwigDelegateOdDgECRelationshipInstanceFarElementIdExtNode_13 swigDelegate13;
  SwigDelegateOdDgECRelationshipInstanceFarElementIdExtNode_14 swigDelegate14;
  SwigDelegateOdDgECRelationshipInstanceFarElementIdExtNode_15 swigDelegate15;
  SwigDelegateOdDgECRelationshipInstanceFarElementIdExtNode_16 swigDelegate16;
  SwigDelegateOdDgECRelationshipInstanceFarElementIdExtNode_17 swigDelegate17;
  SwigDelegateOdDgECRelationshipInstanceFarElementIdExtNode_18 swigDelegate18;
  SwigDelegateOdDgECRelationshipInstanceFarElementIdExtNode_19 swigDelegate19;
  SwigDelegateOdDgECRelationshipInstanceFarElementIdExtNode_20 swigDelegate20;
  SwigDelegateOdDgECRelationshipInstanceFarElementIdExtNode_21 swigDelegate21;
  SwigDelegateOdDgECRelationshipInstanceFarElementIdExtNode_22 swigDelegate22;
  SwigDelegateOdDgECRelationshipInstanceFarElementIdExtNode_23 swigDelegate23;
  SwigDelegateOdDgECRelationshipInstanceFarElementIdExtNode_24 swigDelegate24;
  SwigDelegateOdDgECRelationshipInstanceFarElementIdExtNode_25 swigDelegate25;
  SwigDelegateOdDgECRelationshipInstanceFarElementIdExtNode_26 swigDelegate26;
  SwigDelegateOdDgECRelationshipInstanceFarElementIdExtNode_27 swigDelegate27;
  SwigDelegateOdDgECRelationshipInstanceFarElementIdExtNode_28 swigDelegate28;
  object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer; the base class is given the pointer converted to its own
  /// type, while this class keeps the original, and cMemoryOwn decides whether Dispose may delete
  /// the native node.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgECRelationshipInstanceFarElementIdExtNode(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceFarElementIdExtNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Yields the raw handle to pass to native calls, with a zero handle for a null wrapper so
  /// callers need no null check of their own.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgECRelationshipInstanceFarElementIdExtNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
    
  /// <summary>
  /// Runs under a lock on the instance so two threads cannot both pass the ownership test and
  /// delete the same native node twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        // The ownership flag is cleared before the delete, so a second Dispose call skips the
        // delete even though the handle check runs again.
        swigCMemOwn = false;
        TG_Db_GlobalsPINVOKE.delete_OdDgECRelationshipInstanceFarElementIdExtNode(swigCPtr);
      }
      // The handle is zeroed whether or not this wrapper owned the node, so later calls pass a
      // zero pointer rather than one to freed memory; the base class then releases its own
      // reference.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks the native side to convert the given object to this class and wraps the result; the first
  /// flag passed to GetRXObject is true here, as in createObject, and false in desc, isA and
  /// queryX.
  /// </summary>
  public static new OdDgECRelationshipInstanceFarElementIdExtNode cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDgECRelationshipInstanceFarElementIdExtNode ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECRelationshipInstanceFarElementIdExtNode>(TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceFarElementIdExtNode_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // Native code cannot throw into managed frames, so it records the error as pending; the check
    // right after the call turns it into a managed exception before the result is used.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the runtime class description shared by every instance of this type, as opposed to
  /// isA, which reports the class of one instance.
  /// </summary>
  public new static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceFarElementIdExtNode_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a subclass overrides isA, its base.isA() call lands here, and taking the explicit native
  /// entry point keeps the call from being routed back through the director to the same override;
  /// with no override the ordinary virtual native call is used.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceFarElementIdExtNode_isASwigExplicitOdDgECRelationshipInstanceFarElementIdExtNode(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceFarElementIdExtNode_isA(swigCPtr), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch rule as isA: the explicit native entry point is chosen when a subclass overrides
  /// queryX, so a base.queryX() call inside that override does not loop back into it.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceFarElementIdExtNode_queryXSwigExplicitOdDgECRelationshipInstanceFarElementIdExtNode(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceFarElementIdExtNode_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native node through the class's own factory and wraps it with the same flags as
  /// cast; unlike the public constructor, it connects no director delegates.
  /// </summary>
  public new static OdDgECRelationshipInstanceFarElementIdExtNode createObject() {
    OdDgECRelationshipInstanceFarElementIdExtNode ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECRelationshipInstanceFarElementIdExtNode>(TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceFarElementIdExtNode_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The cross-reference index and id getters and setters below are plain pass-throughs to the
  /// native node; no range check happens on the managed side, so any uint or ulong value is handed
  /// on unchanged.
  /// </summary>
  public virtual uint getXRefIndex() {
    uint ret = TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceFarElementIdExtNode_getXRefIndex(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setXRefIndex(uint uIndex) {
    TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceFarElementIdExtNode_setXRefIndex(swigCPtr, uIndex);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual ulong getXRefId() {
    ulong ret = TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceFarElementIdExtNode_getXRefId(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setXRefId(ulong uId) {
    TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceFarElementIdExtNode_setXRefId(swigCPtr, uId);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Index and element id are likewise read and written straight on the native node; a subclass
  /// that overrides them is reached from native code through the director delegates connected in
  /// the constructor.
  /// </summary>
  public virtual uint getIndex() {
    uint ret = TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceFarElementIdExtNode_getIndex(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setIndex(uint uIndex) {
    TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceFarElementIdExtNode_setIndex(swigCPtr, uIndex);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual ulong getElementId() {
    ulong ret = TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceFarElementIdExtNode_getElementId(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setElementId(ulong uElmId) {
    TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceFarElementIdExtNode_setElementId(swigCPtr, uElmId);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and given a raw pointer instead of a wrapper, so the native class name can be asked for
  /// before a managed wrapper of the right type exists.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceFarElementIdExtNode_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native node owned by this wrapper, then checks for a pending native error before any
  /// director setup, so a failed creation throws instead of connecting delegates to a bad node.
  /// </summary>
  public OdDgECRelationshipInstanceFarElementIdExtNode() : this(TG_Db_GlobalsPINVOKE.new_OdDgECRelationshipInstanceFarElementIdExtNode(), true) {
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after the native node exists, since the connect call passes swigCPtr along with the
    // delegates.
    SwigDirectorConnect();
    // Hands this instance to DelegateHolder after the delegates exist, so the holder works with
    // filled delegate fields.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager mgr = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction mt = mgr.GetCurrentTransaction();
  }

  /// <summary>
  /// Checks each of the 29 overridable methods in turn and builds a delegate only for those a
  /// subclass overrides; for a plain instance of this class every field stays null and the native
  /// side receives nulls for all of them.
  /// </summary>
  private void SwigDirectorConnect() {
    // Each check pairs a method name with its parameter-type array of the same index, which
    // selects the right overload; swigMethodTypes0 holds OdRxClass, matching queryX(OdRxClass).
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgECRelationshipInstanceFarElementIdExtNode_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgECRelationshipInstanceFarElementIdExtNode_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgECRelationshipInstanceFarElementIdExtNode_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgECRelationshipInstanceFarElementIdExtNode_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getType", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgECRelationshipInstanceFarElementIdExtNode_4(SwigDirectorMethodgetType);
    if (SwigDerivedClassHasMethod("getUseHandlerNameFlag", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgECRelationshipInstanceFarElementIdExtNode_5(SwigDirectorMethodgetUseHandlerNameFlag);
    if (SwigDerivedClassHasMethod("getUseExtendedValueFlag", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgECRelationshipInstanceFarElementIdExtNode_6(SwigDirectorMethodgetUseExtendedValueFlag);
    if (SwigDerivedClassHasMethod("getUseDataStringFlag", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgECRelationshipInstanceFarElementIdExtNode_7(SwigDirectorMethodgetUseDataStringFlag);
    if (SwigDerivedClassHasMethod("getHandlerName", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgECRelationshipInstanceFarElementIdExtNode_8(SwigDirectorMethodgetHandlerName);
    if (SwigDerivedClassHasMethod("setHandlerName", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgECRelationshipInstanceFarElementIdExtNode_9(SwigDirectorMethodsetHandlerName);
    if (SwigDerivedClassHasMethod("getLocalIndexExtValue", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgECRelationshipInstanceFarElementIdExtNode_10(SwigDirectorMethodgetLocalIndexExtValue);
    if (SwigDerivedClassHasMethod("setLocalIndexExtValue", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgECRelationshipInstanceFarElementIdExtNode_11(SwigDirectorMethodsetLocalIndexExtValue);
    if (SwigDerivedClassHasMethod("getLocalIndexValue", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgECRelationshipInstanceFarElementIdExtNode_12(SwigDirectorMethodgetLocalIndexValue);
    if (SwigDerivedClassHasMethod("setLocalIndexValue", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgECRelationshipInstanceFarElementIdExtNode_13(SwigDirectorMethodsetLocalIndexValue);
    if (SwigDerivedClassHasMethod("getExtendedValue", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgECRelationshipInstanceFarElementIdExtNode_14(SwigDirectorMethodgetExtendedValue);
    if (SwigDerivedClassHasMethod("setExtendedValue", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgECRelationshipInstanceFarElementIdExtNode_15(SwigDirectorMethodsetExtendedValue);
    if (SwigDerivedClassHasMethod("getDataString", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgECRelationshipInstanceFarElementIdExtNode_16(SwigDirectorMethodgetDataString);
    if (SwigDerivedClassHasMethod("setDataString", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgECRelationshipInstanceFarElementIdExtNode_17(SwigDirectorMethodsetDataString);
    if (SwigDerivedClassHasMethod("getElementId", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgECRelationshipInstanceFarElementIdExtNode_18(SwigDirectorMethodgetElementId);
    if (SwigDerivedClassHasMethod("setElementId", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgECRelationshipInstanceFarElementIdExtNode_19(SwigDirectorMethodsetElementId);
    if (SwigDerivedClassHasMethod("getOwner", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgECRelationshipInstanceFarElementIdExtNode_20(SwigDirectorMethodgetOwner);
    if (SwigDerivedClassHasMethod("isModified", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgECRelationshipInstanceFarElementIdExtNode_21(SwigDirectorMethodisModified);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgECRelationshipInstanceFarElementIdExtNode_22(SwigDirectorMethodisEqualTo);
    if (SwigDerivedClassHasMethod("getXRefIndex", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDgECRelationshipInstanceFarElementIdExtNode_23(SwigDirectorMethodgetXRefIndex);
    if (SwigDerivedClassHasMethod("setXRefIndex", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDgECRelationshipInstanceFarElementIdExtNode_24(SwigDirectorMethodsetXRefIndex);
    if (SwigDerivedClassHasMethod("getXRefId", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDgECRelationshipInstanceFarElementIdExtNode_25(SwigDirectorMethodgetXRefId);
    if (SwigDerivedClassHasMethod("setXRefId", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDgECRelationshipInstanceFarElementIdExtNode_26(SwigDirectorMethodsetXRefId);
    if (SwigDerivedClassHasMethod("getIndex", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDgECRelationshipInstanceFarElementIdExtNode_27(SwigDirectorMethodgetIndex);
    if (SwigDerivedClassHasMethod("setIndex", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDgECRelationshipInstanceFarElementIdExtNode_28(SwigDirectorMethodsetIndex);
    // Passes all 29 delegates to the native node in index order, null entries included; the order
    // must match the native side's parameter list, so adding or moving a method means changing the
    // fields, this list and the type arrays together.
    TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceFarElementIdExtNode_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Finds the instance method, public or not, whose parameter types exactly match methodTypes, and
  /// reports whether it is declared below this class; IsSubclassOf is false for the class itself,
  /// so a method declared here or in a base class yields false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // For a subclass Foo that overrides getIndex, the lookup on Foo finds Foo.getIndex, Foo is a
    // subclass of this class, and the result is true; on a plain instance DeclaringType is this
    // class itself and the result is false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgECRelationshipInstanceFarElementIdExtNode));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback for native queryX: wraps the incoming class pointer without taking ownership, calls
  /// the managed override, and returns the raw handle of the result to native code.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// The clone and isA callbacks return only raw handles, so the native side receives the address
  /// of the managed result.
  /// </summary>
  private IntPtr SwigDirectorMethodclone() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
  }

  /// <summary>
  /// Setter-style callbacks catch everything, because a managed exception must not unwind through
  /// the native frames that made the call; it is turned into a native error instead.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
  try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) { TG_Db_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// The managed getType result is cast to int so it crosses the boundary as a plain integer,
  /// matching delegate type 4.
  /// </summary>
  private int SwigDirectorMethodgetType() {
    return (int)getType();
  }

  private bool SwigDirectorMethodgetUseHandlerNameFlag() {
    return getUseHandlerNameFlag();
  }

  private bool SwigDirectorMethodgetUseExtendedValueFlag() {
    return getUseExtendedValueFlag();
  }

  private bool SwigDirectorMethodgetUseDataStringFlag() {
    return getUseDataStringFlag();
  }

  /// <summary>
  /// Strings cross the boundary as null-terminated UTF-16 pointers, matching the LPWStr markings on
  /// delegate types 8 and 16.
  /// </summary>
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetHandlerName() {
    return getHandlerName();
  }

  /// <summary>
  /// The name arrives from native code as a wide string and is marshalled to a managed string
  /// before the override sees it; failures follow the same catch-and-convert rule as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetHandlerName([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strName) {
  try {
      setHandlerName(strName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) { TG_Db_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// Local index values come back as ushort for the extended form and as uint for the plain one,
  /// each matching its delegate return type.
  /// </summary>
  private ushort SwigDirectorMethodgetLocalIndexExtValue() {
    return getLocalIndexExtValue();
  }

  private void SwigDirectorMethodsetLocalIndexExtValue(ushort uIndex) {
  try {
      setLocalIndexExtValue(uIndex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) { TG_Db_Globals.throw_native_exception_string(e.ToString()); }
  }

  private uint SwigDirectorMethodgetLocalIndexValue() {
    return getLocalIndexValue();
  }

  private void SwigDirectorMethodsetLocalIndexValue(uint uIndex) {
  try {
      setLocalIndexValue(uIndex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) { TG_Db_Globals.throw_native_exception_string(e.ToString()); }
  }

  private ulong SwigDirectorMethodgetExtendedValue() {
    return getExtendedValue();
  }

  /// <summary>
  /// The extended value is a ulong passed straight through; a thrown error is converted as in the
  /// other setters.
  /// </summary>
  private void SwigDirectorMethodsetExtendedValue(ulong uValue) {
  try {
      setExtendedValue(uValue);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) { TG_Db_Globals.throw_native_exception_string(e.ToString()); }
  }

  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetDataString() {
    return getDataString();
  }

  private void SwigDirectorMethodsetDataString([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strValue) {
  try {
      setDataString(strValue);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) { TG_Db_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// Element id callbacks let native code use a subclass's getElementId and setElementId overrides
  /// instead of the native implementation.
  /// </summary>
  private ulong SwigDirectorMethodgetElementId() {
    return getElementId();
  }

  private void SwigDirectorMethodsetElementId(ulong uElmId) {
  try {
      setElementId(uElmId);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) { TG_Db_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// Returns the owner element's raw handle, obtained through OdDgElement.getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodgetOwner() {
    return OdDgElement.getCPtr(getOwner()).Handle;
  }

  private bool SwigDirectorMethodisModified() {
    return isModified();
  }

  /// <summary>
  /// Wraps the other node as OdDgECRelationshipInstanceNode with true as the first GetRXObject
  /// flag, unlike queryX and copyFrom, which pass false, then returns the override's answer
  /// directly.
  /// </summary>
  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECRelationshipInstanceNode>(pObj, true, false));
  }

  private uint SwigDirectorMethodgetXRefIndex() {
    return getXRefIndex();
  }

  /// <summary>
  /// Cross-reference index and id callbacks mirror the public virtual methods above; a subclass
  /// override of setXRefIndex is what native code reaches here.
  /// </summary>
  private void SwigDirectorMethodsetXRefIndex(uint uIndex) {
  try {
      setXRefIndex(uIndex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) { TG_Db_Globals.throw_native_exception_string(e.ToString()); }
  }

  private ulong SwigDirectorMethodgetXRefId() {
    return getXRefId();
  }

  private void SwigDirectorMethodsetXRefId(ulong uId) {
  try {
      setXRefId(uId);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) { TG_Db_Globals.throw_native_exception_string(e.ToString()); }
  }

  private uint SwigDirectorMethodgetIndex() {
    return getIndex();
  }

  /// <summary>
  /// Last director callback, paired with delegate 28 and swigMethodTypes28; any new overridable
  /// method needs its own entry at the end of all three lists.
  /// </summary>
  private void SwigDirectorMethodsetIndex(uint uIndex) {
  try {
      setIndex(uIndex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) { TG_Db_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// Parameter-type signatures used for the reflection lookup; the array at index n describes the
  /// method wrapped by delegate n, and an empty array matches only the parameterless overload.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)};
  private static Type[] swigMethodTypes1 = new Type[]{};
  private static Type[] swigMethodTypes2 = new Type[]{};
  private static Type[] swigMethodTypes3 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)};
  private static Type[] swigMethodTypes4 = new Type[]{};
  private static Type[] swigMethodTypes5 = new Type[]{};
  private static Type[] swigMethodTypes6 = new Type[]{};
  private static Type[] swigMethodTypes7 = new Type[]{};
  private static Type[] swigMethodTypes8 = new Type[]{};
  /// <summary>
  /// swigMethodTypes9 and swigMethodTypes17 hold string, matching setHandlerName and setDataString;
  /// swigMethodTypes22 holds the base node type for isEqualTo.
  /// </summary>
  private static Type[] swigMethodTypes9 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes10 = new Type[]{};
  private static Type[] swigMethodTypes11 = new Type[]{typeof(ushort)};
  private static Type[] swigMethodTypes12 = new Type[]{};
  private static Type[] swigMethodTypes13 = new Type[]{typeof(uint)};
  private static Type[] swigMethodTypes14 = new Type[]{};
  private static Type[] swigMethodTypes15 = new Type[]{typeof(ulong)};
  private static Type[] swigMethodTypes16 = new Type[]{};
  private static Type[] swigMethodTypes17 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes18 = new Type[]{};
  private static Type[] swigMethodTypes19 = new Type[]{typeof(ulong)};
  private static Type[] swigMethodTypes20 = new Type[]{};
  private static Type[] swigMethodTypes21 = new Type[]{};
  private static Type[] swigMethodTypes22 = new Type[]{typeof(OdDgECRelationshipInstanceNode)};
  private static Type[] swigMethodTypes23 = new Type[]{};
  private static Type[] swigMethodTypes24 = new Type[]{typeof(uint)};
  private static Type[] swigMethodTypes25 = new Type[]{};
  private static Type[] swigMethodTypes26 = new Type[]{typeof(ulong)};
  private static Type[] swigMethodTypes27 = new Type[]{};
  private static Type[] swigMethodTypes28 = new Type[]{typeof(uint)};
  /// <summary>
  /// Signatures native code calls through; pointers travel as IntPtr, and the SwigDirectorMethod
  /// function with the same index converts them to and from managed wrappers.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgECRelationshipInstanceFarElementIdExtNode_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgECRelationshipInstanceFarElementIdExtNode_1();
  public delegate IntPtr SwigDelegateOdDgECRelationshipInstanceFarElementIdExtNode_2();
  public delegate void SwigDelegateOdDgECRelationshipInstanceFarElementIdExtNode_3(IntPtr pSource);
  public delegate int SwigDelegateOdDgECRelationshipInstanceFarElementIdExtNode_4();
  public delegate bool SwigDelegateOdDgECRelationshipInstanceFarElementIdExtNode_5();
  public delegate bool SwigDelegateOdDgECRelationshipInstanceFarElementIdExtNode_6();
  public delegate bool SwigDelegateOdDgECRelationshipInstanceFarElementIdExtNode_7();
  /// <summary>
  /// String returns and parameters carry LPWStr so the marshaller makes null-terminated UTF-16
  /// strings for both directions of the call.
  /// </summary>
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgECRelationshipInstanceFarElementIdExtNode_8();
  public delegate void SwigDelegateOdDgECRelationshipInstanceFarElementIdExtNode_9([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strName);
  public delegate ushort SwigDelegateOdDgECRelationshipInstanceFarElementIdExtNode_10();
  public delegate void SwigDelegateOdDgECRelationshipInstanceFarElementIdExtNode_11(ushort uIndex);
  public delegate uint SwigDelegateOdDgECRelationshipInstanceFarElementIdExtNode_12();
  public delegate void SwigDelegateOdDgECRelationshipInstanceFarElementIdExtNode_13(uint uIndex);
  public delegate ulong SwigDelegateOdDgECRelationshipInstanceFarElementIdExtNode_14();
  public delegate void SwigDelegateOdDgECRelationshipInstanceFarElementIdExtNode_15(ulong uValue);
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgECRelationshipInstanceFarElementIdExtNode_16();
  public delegate void SwigDelegateOdDgECRelationshipInstanceFarElementIdExtNode_17([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strValue);
  public delegate ulong SwigDelegateOdDgECRelationshipInstanceFarElementIdExtNode_18();
  public delegate void SwigDelegateOdDgECRelationshipInstanceFarElementIdExtNode_19(ulong uElmId);
  public delegate IntPtr SwigDelegateOdDgECRelationshipInstanceFarElementIdExtNode_20();
  public delegate bool SwigDelegateOdDgECRelationshipInstanceFarElementIdExtNode_21();
  public delegate bool SwigDelegateOdDgECRelationshipInstanceFarElementIdExtNode_22(IntPtr pObj);
  public delegate uint SwigDelegateOdDgECRelationshipInstanceFarElementIdExtNode_23();
  public delegate void SwigDelegateOdDgECRelationshipInstanceFarElementIdExtNode_24(uint uIndex);
  public delegate ulong SwigDelegateOdDgECRelationshipInstanceFarElementIdExtNode_25();
  public delegate void SwigDelegateOdDgECRelationshipInstanceFarElementIdExtNode_26(ulong uId);
  public delegate uint SwigDelegateOdDgECRelationshipInstanceFarElementIdExtNode_27();
  public delegate void SwigDelegateOdDgECRelationshipInstanceFarElementIdExtNode_28(uint uIndex);
}

}
