/*
 * Wraps a native rotated-dimension action body so managed code can call it and so managed
 * subclasses can override its virtual methods. Calls run in two directions. Public members forward
 * to native entry points through swigCPtr and turn any recorded native error into a managed
 * exception. In the other direction, the public constructors create the native object, then
 * SwigDirectorConnect builds a delegate for each method a subclass really overrides and registers
 * them with the native side, which later invokes the private SwigDirectorMethod bridges. The
 * delegate fields, the swigMethodTypes arrays and the delegate types share one numbering, 0 to 83,
 * which the registration call depends on.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Drawings.DbConstraints {
using ODDB = QUALENIX.Drawings.TD_DbCoreIntegrated;
using ODGE = QUALENIX.Kernel.TD_RootIntegrated;
using ODGI = QUALENIX.Kernel.TD_RootIntegrated;
using ODHB = QUALENIX.Drawings.TD_3DSolidHistory;
using ODRX = QUALENIX.Kernel.TD_RootIntegrated;

/// <summary>
/// Holds two views of the same native object. The base constructor receives the upcast pointer,
/// while swigCPtr keeps the pointer in the form this class's own entry points take. Objects built
/// through the public constructors are director objects, so native code can reach overrides
/// declared in managed subclasses. Objects built only from an existing pointer are not.
/// </summary>
public class OdDbAssocRotatedDimActionBody : OdDbAssocAnnotationActionBody {
  /// <summary>
  /// The handle passed to every native call this class makes. It is set once by the pointer
  /// constructor and reset to IntPtr.Zero on disposal; after that, getCPtr reports a zero handle
  /// for this instance.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Delegates 0 to 83 match swigMethodTypes0 to 83 and the argument order of director_connect
  /// index for index. Each stays null unless a subclass overrides the matching method. Keeping them
  /// in fields ties their lifetime to this object, which matters because native code holds only
  /// function pointers to them, and a collected delegate would leave such a pointer dangling.
  /// </summary>
  private SwigDelegateOdDbAssocRotatedDimActionBody_0 swigDelegate0;
  private SwigDelegateOdDbAssocRotatedDimActionBody_1 swigDelegate1;
  private SwigDelegateOdDbAssocRotatedDimActionBody_2 swigDelegate2;
  private SwigDelegateOdDbAssocRotatedDimActionBody_3 swigDelegate3;
  private SwigDelegateOdDbAssocRotatedDimActionBody_4 swigDelegate4;
  private SwigDelegateOdDbAssocRotatedDimActionBody_5 swigDelegate5;
  private SwigDelegateOdDbAssocRotatedDimActionBody_6 swigDelegate6;
  private SwigDelegateOdDbAssocRotatedDimActionBody_7 swigDelegate7;
  private SwigDelegateOdDbAssocRotatedDimActionBody_8 swigDelegate8;
  private SwigDelegateOdDbAssocRotatedDimActionBody_9 swigDelegate9;
  private SwigDelegateOdDbAssocRotatedDimActionBody_10 swigDelegate10;
  private SwigDelegateOdDbAssocRotatedDimActionBody_11 swigDelegate11;
  private SwigDelegateOdDbAssocRotatedDimActionBody_12 swigDelegate12;
  private SwigDelegateOdDbAssocRotatedDimActionBody_13 swigDelegate13;
  private SwigDelegateOdDbAssocRotatedDimActionBody_14 swigDelegate14;
  private SwigDelegateOdDbAssocRotatedDimActionBody_15 swigDelegate15;
  private SwigDelegateOdDbAssocRotatedDimActionBody_16 swigDelegate16;
  private SwigDelegateOdDbAssocRotatedDimActionBody_17 swigDelegate17;
  private SwigDelegateOdDbAssocRotatedDimActionBody_18 swigDelegate18;
  private SwigDelegateOdDbAssocRotatedDimActionBody_19 swigDelegate19;
  private SwigDelegateOdDbAssocRotatedDimActionBody_20 swigDelegate20;
  private SwigDelegateOdDbAssocRotatedDimActionBody_21 swigDelegate21;
  private SwigDelegateOdDbAssocRotatedDimActionBody_22 swigDelegate22;
  private SwigDelegateOdDbAssocRotatedDimActionBody_23 swigDelegate23;
  private SwigDelegateOdDbAssocRotatedDimActionBody_24 swigDelegate24;
  private SwigDelegateOdDbAssocRotatedDimActionBody_25 swigDelegate25;
  private SwigDelegateOdDbAssocRotatedDimActionBody_26 swigDelegate26;
  private SwigDelegateOdDbAssocRotatedDimActionBody_27 swigDelegate27;
  private SwigDelegateOdDbAssocRotatedDimActionBody_28 swigDelegate28;
  private SwigDelegateOdDbAssocRotatedDimActionBody_29 swigDelegate29;
  private SwigDelegateOdDbAssocRotatedDimActionBody_30 swigDelegate30;
  private SwigDelegateOdDbAssocRotatedDimActionBody_31 swigDelegate31;
  private SwigDelegateOdDbAssocRotatedDimActionBody_32 swigDelegate32;
  private SwigDelegateOdDbAssocRotatedDimActionBody_33 swigDelegate33;
  private SwigDelegateOdDbAssocRotatedDimActionBody_34 swigDelegate34;
  private SwigDelegateOdDbAssocRotatedDimActionBody_35 swigDelegate35;
  private SwigDelegateOdDbAssocRotatedDimActionBody_36 swigDelegate36;
  private SwigDelegateOdDbAssocRotatedDimActionBody_37 swigDelegate37;
  private SwigDelegateOdDbAssocRotatedDimActionBody_38 swigDelegate38;
  private SwigDelegateOdDbAssocRotatedDimActionBody_39 swigDelegate39;
  private SwigDelegateOdDbAssocRotatedDimActionBody_40 swigDelegate40;
  private SwigDelegateOdDbAssocRotatedDimActionBody_41 swigDelegate41;
  private SwigDelegateOdDbAssocRotatedDimActionBody_42 swigDelegate42;
  private SwigDelegateOdDbAssocRotatedDimActionBody_43 swigDelegate43;
  private SwigDelegateOdDbAssocRotatedDimActionBody_44 swigDelegate44;
  private SwigDelegateOdDbAssocRotatedDimActionBody_45 swigDelegate45;
  private SwigDelegateOdDbAssocRotatedDimActionBody_46 swigDelegate46;
  private SwigDelegateOdDbAssocRotatedDimActionBody_47 swigDelegate47;
  private SwigDelegateOdDbAssocRotatedDimActionBody_48 swigDelegate48;
  private SwigDelegateOdDbAssocRotatedDimActionBody_49 swigDelegate49;
  private SwigDelegateOdDbAssocRotatedDimActionBody_50 swigDelegate50;
  private SwigDelegateOdDbAssocRotatedDimActionBody_51 swigDelegate51;
  private SwigDelegateOdDbAssocRotatedDimActionBody_52 swigDelegate52;
  private SwigDelegateOdDbAssocRotatedDimActionBody_53 swigDelegate53;
  private SwigDelegateOdDbAssocRotatedDimActionBody_54 swigDelegate54;
  private SwigDelegateOdDbAssocRotatedDimActionBody_55 swigDelegate55;
  private SwigDelegateOdDbAssocRotatedDimActionBody_56 swigDelegate56;
  private SwigDelegateOdDbAssocRotatedDimActionBody_57 swigDelegate57;
  private SwigDelegateOdDbAssocRotatedDimActionBody_58 swigDelegate58;
  private SwigDelegateOdDbAssocRotatedDimActionBody_59 swigDelegate59;
  private SwigDelegateOdDbAssocRotatedDimActionBody_60 swigDelegate60;
  private SwigDelegateOdDbAssocRotatedDimActionBody_61 swigDelegate61;
  private SwigDelegateOdDbAssocRotatedDimActionBody_62 swigDelegate62;
  private SwigDelegateOdDbAssocRotatedDimActionBody_63 swigDelegate63;
  private SwigDelegateOdDbAssocRotatedDimActionBody_64 swigDelegate64;
  private SwigDelegateOdDbAssocRotatedDimActionBody_65 swigDelegate65;
  private SwigDelegateOdDbAssocRotatedDimActionBody_66 swigDelegate66;
  private SwigDelegateOdDbAssocRotatedDimActionBody_67 swigDelegate67;
  private SwigDelegateOdDbAssocRotatedDimActionBody_68 swigDelegate68;
  private SwigDelegateOdDbAssocRotatedDimActionBody_69 swigDelegate69;
  private SwigDelegateOdDbAssocRotatedDimActionBody_70 swigDelegate70;
  private SwigDelegateOdDbAssocRotatedDimActionBody_71 swigDelegate71;
  private SwigDelegateOdDbAssocRotatedDimActionBody_72 swigDelegate72;
  private SwigDelegateOdDbAssocRotatedDimActionBody_73 swigDelegate73;
  private SwigDelegateOdDbAssocRotatedDimActionBody_74 swigDelegate74;
  private SwigDelegateOdDbAssocRotatedDimActionBody_75 swigDelegate75;
  private SwigDelegateOdDbAssocRotatedDimActionBody_76 swigDelegate76;
  private SwigDelegateOdDbAssocRotatedDimActionBody_77 swigDelegate77;
  private SwigDelegateOdDbAssocRotatedDimActionBody_78 swigDelegate78;
  private SwigDelegateOdDbAssocRotatedDimActionBody_79 swigDelegate79;
  private SwigDelegateOdDbAssocRotatedDimActionBody_80 swigDelegate80;
  private SwigDelegateOdDbAssocRotatedDimActionBody_81 swigDelegate81;
  private SwigDelegateOdDbAssocRotatedDimActionBody_82 swigDelegate82;
  private SwigDelegateOdDbAssocRotatedDimActionBody_83 swigDelegate83;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn decides whether Dispose deletes it. The base
  /// receives the pointer converted by OdDbAssocRotatedDimActionBody_SWIGUpcast, and the
  /// unconverted pointer is stored here. No director connection is made on this path, so a subclass
  /// built only through this constructor has no overrides registered with native code.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbAssocRotatedDimActionBody(IntPtr cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbAssocRotatedDimActionBody_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this object to native calls. A null argument yields a zero handle, so
  /// native code receives a null pointer and no NullReferenceException is thrown here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbAssocRotatedDimActionBody obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object at most once at this level. The non-zero handle test makes a
  /// repeated call skip the delete, and a wrapper that does not own its pointer only forgets the
  /// handle. base.Dispose runs in every case, so the base level can release its own state under the
  /// same lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before delete_OdDbAssocRotatedDimActionBody runs, so the flag
          // stops claiming a pointer that is being freed even if the delete call fails.
          swigCMemOwn = false;
          DbConstraints_GlobalsPINVOKE.delete_OdDbAssocRotatedDimActionBody(swigCPtr);
        }
        // After this, native calls through this wrapper receive a null pointer, and getCPtr
        // reports zero for it.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks native code for a view of pObj as this class and wraps what comes back. A null pObj is
  /// allowed, since OdRxObject.getCPtr maps it to a zero handle. The first GetRXObject flag is true
  /// here and in createObject, but false in desc, isA and queryX.
  /// </summary>
  public static OdDbAssocRotatedDimActionBody cast(ODRX.OdRxObject pObj) {
    OdDbAssocRotatedDimActionBody ret = ODRX.Helpers.GetRXObject<OdDbAssocRotatedDimActionBody>(DbConstraints_GlobalsPINVOKE.OdDbAssocRotatedDimActionBody_cast(ODRX.OdRxObject.getCPtr(pObj)), true, true);
    // A native error is recorded during the call instead of being thrown across the boundary. This
    // check rethrows it as a managed exception before the wrapper is returned. The public members
    // other than Dispose follow each native call with the same check.
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it needs no instance and no handle. It returns the class descriptor registered
  /// natively for this type as a whole.
  /// </summary>
  public static ODRX.OdRxClass desc() {
    ODRX.OdRxClass ret = ODRX.Helpers.GetRXObject<ODRX.OdRxClass>(DbConstraints_GlobalsPINVOKE.OdDbAssocRotatedDimActionBody_desc(), false, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a managed subclass overrides isA, the call goes to the SwigExplicit entry point. That
  /// way, base.isA() inside the override runs the native implementation directly, instead of
  /// dispatching through the director back into the same override and recursing. Without an
  /// override, the ordinary virtual entry point is used.
  /// </summary>
  public override ODRX.OdRxClass isA() {
    ODRX.OdRxClass ret = ODRX.Helpers.GetRXObject<ODRX.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DbConstraints_GlobalsPINVOKE.OdDbAssocRotatedDimActionBody_isASwigExplicitOdDbAssocRotatedDimActionBody(swigCPtr) : DbConstraints_GlobalsPINVOKE.OdDbAssocRotatedDimActionBody_isA(swigCPtr)), false, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same explicit-or-virtual choice as isA, with swigMethodTypes0 selecting the overload
  /// that takes one OdRxClass. A null protocolClass is passed to native code as a zero handle.
  /// </summary>
  public override ODRX.OdRxObject queryX(ODRX.OdRxClass protocolClass) {
    ODRX.OdRxObject ret = ODRX.Helpers.GetRXObject<ODRX.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DbConstraints_GlobalsPINVOKE.OdDbAssocRotatedDimActionBody_queryXSwigExplicitOdDbAssocRotatedDimActionBody(swigCPtr, ODRX.OdRxClass.getCPtr(protocolClass)) : DbConstraints_GlobalsPINVOKE.OdDbAssocRotatedDimActionBody_queryX(swigCPtr, ODRX.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static factory that wraps an object created on the native side. It runs no SwigDirectorConnect
  /// of its own, so no managed overrides are registered for the object it returns.
  /// </summary>
  public static OdDbAssocRotatedDimActionBody createObject() {
    OdDbAssocRotatedDimActionBody ret = ODRX.Helpers.GetRXObject<OdDbAssocRotatedDimActionBody>(DbConstraints_GlobalsPINVOKE.OdDbAssocRotatedDimActionBody_createObject(), true, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The order matters. The native object must exist, and its creation error must be checked,
  /// before SwigDirectorConnect, which needs swigCPtr. The delegates it builds are then handed to
  /// ODRX.DelegateHolder. createImpObj goes unchanged to the native constructor.
  /// </summary>
  public OdDbAssocRotatedDimActionBody(bool createImpObj) : this(DbConstraints_GlobalsPINVOKE.new_OdDbAssocRotatedDimActionBody__SWIG_0(createImpObj), true) {
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Runs after this(...) has set swigCPtr. The reflection inside uses GetType(), so in a
    // subclass it already sees the subclass's overrides, even though the subclass constructor body
    // has not run yet.
    SwigDirectorConnect();
    ODRX.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    ODRX.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Same creation, check, connect and hold sequence as the constructor that takes createImpObj,
  /// but using the parameterless native constructor.
  /// </summary>
  public OdDbAssocRotatedDimActionBody() : this(DbConstraints_GlobalsPINVOKE.new_OdDbAssocRotatedDimActionBody__SWIG_1(), true) {
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    ODRX.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    ODRX.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Nothing is stored on the managed side. The id reaches native code through its HandleRef, which
  /// keeps the id wrapper reachable until the native call returns.
  /// </summary>
  public void setXline1PointRefActionParam(ODDB.OdDbObjectId paramId) {
    DbConstraints_GlobalsPINVOKE.OdDbAssocRotatedDimActionBody_setXline1PointRefActionParam(swigCPtr, ODDB.OdDbObjectId.getCPtr(paramId));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same pattern as setXline1PointRefActionParam, but it reaches a separate native entry point;
  /// both raise a recorded native error as an exception afterwards.
  /// </summary>
  public void setXline2PointRefActionParam(ODDB.OdDbObjectId paramId) {
    DbConstraints_GlobalsPINVOKE.OdDbAssocRotatedDimActionBody_setXline2PointRefActionParam(swigCPtr, ODDB.OdDbObjectId.getCPtr(paramId));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static. The outcome comes back as the native int cast to ODRX.OdResult, so callers must
  /// inspect it; only a recorded pending native error becomes an exception. All three arguments
  /// travel as HandleRef values, which keep their wrappers reachable for the duration of the call.
  /// </summary>
  public static ODRX.OdResult createInstance(ODDB.OdDbFullSubentPathArray entPathArray, ODRX.OdGePoint3dArray ptsSelected, ODDB.OdDbObjectId actionBodyId) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbAssocRotatedDimActionBody_createInstance__SWIG_0(ODDB.OdDbFullSubentPathArray.getCPtr(entPathArray), ODRX.OdGePoint3dArray.getCPtr(ptsSelected), ODDB.OdDbObjectId.getCPtr(actionBodyId));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (ODRX.OdResult)ret;
  }

  /// <summary>
  /// Only the raw handles of entPathArray and ptsSelected are passed, so their wrappers are kept
  /// alive explicitly until the native call returns.
  /// </summary>
  public static ODRX.OdResult createInstance(ODDB.OdDbFullSubentPathArray entPathArray, ODRX.OdGePoint3dArray ptsSelected, ODDB.OdDbObjectId actionBodyId, OdArray_OdDb_OsnapMode_OdObjectsAllocator snapModeArr) {
    // actionBodyId and snapModeArr still travel as HandleRef values, so only the two arguments
    // passed as bare handles need the explicit KeepAlive calls that follow.
    int ret = DbConstraints_GlobalsPINVOKE.OdDbAssocRotatedDimActionBody_createInstance__SWIG_1(ODDB.OdDbFullSubentPathArray.getCPtr(entPathArray).Handle, ODRX.OdGePoint3dArray.getCPtr(ptsSelected).Handle, ODDB.OdDbObjectId.getCPtr(actionBodyId), OdArray_OdDb_OsnapMode_OdObjectsAllocator.getCPtr(snapModeArr));
    GC.KeepAlive(entPathArray);
    GC.KeepAlive(ptsSelected);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (ODRX.OdResult)ret;
  }

  /// <summary>
  /// Declared new static, so it hides the base class's method of the same name instead of
  /// overriding it; which one runs depends on the class named at the call site. It reads the class
  /// name of the native object at ptr without wrapping that pointer.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = DbConstraints_GlobalsPINVOKE.OdDbAssocRotatedDimActionBody_getRealClassName(ptr);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds the callback table. For each overridable method, it checks by name and exact parameter
  /// types whether the runtime type declares an override below this class, and only then creates a
  /// delegate bound to the matching bridge. Fields for methods that are not overridden stay null
  /// and are passed as null. A subclass therefore pays only for the callbacks it needs, and native
  /// code keeps its own behaviour for the rest.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbAssocRotatedDimActionBody_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbAssocRotatedDimActionBody_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbAssocRotatedDimActionBody_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbAssocRotatedDimActionBody_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbAssocRotatedDimActionBody_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbAssocRotatedDimActionBody_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbAssocRotatedDimActionBody_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbAssocRotatedDimActionBody_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbAssocRotatedDimActionBody_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbAssocRotatedDimActionBody_9(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbAssocRotatedDimActionBody_10(SwigDirectorMethodsetOwnerId);
    if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbAssocRotatedDimActionBody_11(SwigDirectorMethodsubOpen);
    if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbAssocRotatedDimActionBody_12(SwigDirectorMethodsubClose);
    if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbAssocRotatedDimActionBody_13(SwigDirectorMethodsubErase);
    if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDbAssocRotatedDimActionBody_14(SwigDirectorMethodsubHandOverTo);
    // subSwapIdWith has three overloads. They are told apart only by swigMethodTypes15, 16 and 17
    // (id plus two flags, id plus one flag, id alone), so each gets its own reflection check and
    // its own delegate slot.
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDbAssocRotatedDimActionBody_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDbAssocRotatedDimActionBody_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDbAssocRotatedDimActionBody_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
    if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDbAssocRotatedDimActionBody_18(SwigDirectorMethodaudit);
    if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDbAssocRotatedDimActionBody_19(SwigDirectorMethoddxfIn);
    if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDbAssocRotatedDimActionBody_20(SwigDirectorMethoddxfOut);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDbAssocRotatedDimActionBody_21(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDbAssocRotatedDimActionBody_22(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDbAssocRotatedDimActionBody_23(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDbAssocRotatedDimActionBody_24(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDbAssocRotatedDimActionBody_25(SwigDirectorMethoddxfInFields_R12);
    if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDbAssocRotatedDimActionBody_26(SwigDirectorMethoddxfOutFields_R12);
    if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDbAssocRotatedDimActionBody_27(SwigDirectorMethodmergeStyle);
    if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDbAssocRotatedDimActionBody_28(SwigDirectorMethodxData);
    if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDbAssocRotatedDimActionBody_29(SwigDirectorMethodsetXData);
    if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdDbAssocRotatedDimActionBody_30(SwigDirectorMethodapplyPartialUndo);
    if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdDbAssocRotatedDimActionBody_31(SwigDirectorMethodaddPersistentReactor);
    if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateOdDbAssocRotatedDimActionBody_32(SwigDirectorMethodremovePersistentReactor);
    if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateOdDbAssocRotatedDimActionBody_33(SwigDirectorMethodrecvPropagateModify);
    if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateOdDbAssocRotatedDimActionBody_34(SwigDirectorMethodxmitPropagateModify);
    if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateOdDbAssocRotatedDimActionBody_35(SwigDirectorMethodappendToOwner);
    if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateOdDbAssocRotatedDimActionBody_36(SwigDirectorMethodcopied);
    // The two erased overloads are separated the same way: swigMethodTypes37 matches the
    // object-plus-bool form, and swigMethodTypes38 matches the object-only form.
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateOdDbAssocRotatedDimActionBody_37(SwigDirectorMethoderased__SWIG_0);
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
      swigDelegate38 = new SwigDelegateOdDbAssocRotatedDimActionBody_38(SwigDirectorMethoderased__SWIG_1);
    if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
      swigDelegate39 = new SwigDelegateOdDbAssocRotatedDimActionBody_39(SwigDirectorMethodgoodbye);
    if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
      swigDelegate40 = new SwigDelegateOdDbAssocRotatedDimActionBody_40(SwigDirectorMethodopenedForModify);
    if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
      swigDelegate41 = new SwigDelegateOdDbAssocRotatedDimActionBody_41(SwigDirectorMethodmodified);
    if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
      swigDelegate42 = new SwigDelegateOdDbAssocRotatedDimActionBody_42(SwigDirectorMethodsubObjModified);
    if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
      swigDelegate43 = new SwigDelegateOdDbAssocRotatedDimActionBody_43(SwigDirectorMethodmodifyUndone);
    if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
      swigDelegate44 = new SwigDelegateOdDbAssocRotatedDimActionBody_44(SwigDirectorMethodmodifiedXData);
    if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
      swigDelegate45 = new SwigDelegateOdDbAssocRotatedDimActionBody_45(SwigDirectorMethodunappended);
    if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
      swigDelegate46 = new SwigDelegateOdDbAssocRotatedDimActionBody_46(SwigDirectorMethodreappended);
    if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
      swigDelegate47 = new SwigDelegateOdDbAssocRotatedDimActionBody_47(SwigDirectorMethodobjectClosed);
    if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
      swigDelegate48 = new SwigDelegateOdDbAssocRotatedDimActionBody_48(SwigDirectorMethodmodifiedGraphics);
    if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
      swigDelegate49 = new SwigDelegateOdDbAssocRotatedDimActionBody_49(SwigDirectorMethodcopyMeFrom);
    // getObjectSaveVersion, decomposeForSave, removeField and compareWith further down are
    // overload pairs as well. In each pair the slots differ only by parameter list, and overriding
    // one overload registers only that slot.
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
      swigDelegate50 = new SwigDelegateOdDbAssocRotatedDimActionBody_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
      swigDelegate51 = new SwigDelegateOdDbAssocRotatedDimActionBody_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
      swigDelegate52 = new SwigDelegateOdDbAssocRotatedDimActionBody_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
      swigDelegate53 = new SwigDelegateOdDbAssocRotatedDimActionBody_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
    if (SwigDerivedClassHasMethod("drawable", swigMethodTypes54))
      swigDelegate54 = new SwigDelegateOdDbAssocRotatedDimActionBody_54(SwigDirectorMethoddrawable);
    if (SwigDerivedClassHasMethod("setField", swigMethodTypes55))
      swigDelegate55 = new SwigDelegateOdDbAssocRotatedDimActionBody_55(SwigDirectorMethodsetField);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes56))
      swigDelegate56 = new SwigDelegateOdDbAssocRotatedDimActionBody_56(SwigDirectorMethodremoveField__SWIG_0);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
      swigDelegate57 = new SwigDelegateOdDbAssocRotatedDimActionBody_57(SwigDirectorMethodremoveField__SWIG_1);
    if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes58))
      swigDelegate58 = new SwigDelegateOdDbAssocRotatedDimActionBody_58(SwigDirectorMethodsaveAsClass);
    if (SwigDerivedClassHasMethod("subGetClassID", swigMethodTypes59))
      swigDelegate59 = new SwigDelegateOdDbAssocRotatedDimActionBody_59(SwigDirectorMethodsubGetClassID);
    if (SwigDerivedClassHasMethod("evaluateOverride", swigMethodTypes60))
      swigDelegate60 = new SwigDelegateOdDbAssocRotatedDimActionBody_60(SwigDirectorMethodevaluateOverride);
    if (SwigDerivedClassHasMethod("removeAllDependenciesOverride", swigMethodTypes61))
      swigDelegate61 = new SwigDelegateOdDbAssocRotatedDimActionBody_61(SwigDirectorMethodremoveAllDependenciesOverride);
    if (SwigDerivedClassHasMethod("isOwnedDependencyOverride", swigMethodTypes62))
      swigDelegate62 = new SwigDelegateOdDbAssocRotatedDimActionBody_62(SwigDirectorMethodisOwnedDependencyOverride);
    if (SwigDerivedClassHasMethod("isExternalDependencyOverride", swigMethodTypes63))
      swigDelegate63 = new SwigDelegateOdDbAssocRotatedDimActionBody_63(SwigDirectorMethodisExternalDependencyOverride);
    if (SwigDerivedClassHasMethod("hasDependencyCachedValueOverride", swigMethodTypes64))
      swigDelegate64 = new SwigDelegateOdDbAssocRotatedDimActionBody_64(SwigDirectorMethodhasDependencyCachedValueOverride);
    if (SwigDerivedClassHasMethod("isRelevantDependencyChangeOverride", swigMethodTypes65))
      swigDelegate65 = new SwigDelegateOdDbAssocRotatedDimActionBody_65(SwigDirectorMethodisRelevantDependencyChangeOverride);
    if (SwigDerivedClassHasMethod("areDependenciesOnTheSameThingOverride", swigMethodTypes66))
      swigDelegate66 = new SwigDelegateOdDbAssocRotatedDimActionBody_66(SwigDirectorMethodareDependenciesOnTheSameThingOverride);
    if (SwigDerivedClassHasMethod("areDependenciesEqualOverride", swigMethodTypes67))
      swigDelegate67 = new SwigDelegateOdDbAssocRotatedDimActionBody_67(SwigDirectorMethodareDependenciesEqualOverride);
    if (SwigDerivedClassHasMethod("evaluateDependencyOverride", swigMethodTypes68))
      swigDelegate68 = new SwigDelegateOdDbAssocRotatedDimActionBody_68(SwigDirectorMethodevaluateDependencyOverride);
    if (SwigDerivedClassHasMethod("dependentObjectClonedOverride", swigMethodTypes69))
      swigDelegate69 = new SwigDelegateOdDbAssocRotatedDimActionBody_69(SwigDirectorMethoddependentObjectClonedOverride);
    if (SwigDerivedClassHasMethod("addMoreObjectsToDeepCloneOverride", swigMethodTypes70))
      swigDelegate70 = new SwigDelegateOdDbAssocRotatedDimActionBody_70(SwigDirectorMethodaddMoreObjectsToDeepCloneOverride);
    if (SwigDerivedClassHasMethod("postProcessAfterDeepCloneOverride", swigMethodTypes71))
      swigDelegate71 = new SwigDelegateOdDbAssocRotatedDimActionBody_71(SwigDirectorMethodpostProcessAfterDeepCloneOverride);
    if (SwigDerivedClassHasMethod("postProcessAfterDeepCloneCancelOverride", swigMethodTypes72))
      swigDelegate72 = new SwigDelegateOdDbAssocRotatedDimActionBody_72(SwigDirectorMethodpostProcessAfterDeepCloneCancelOverride);
    if (SwigDerivedClassHasMethod("ownedDependencyStatusChangedOverride", swigMethodTypes73))
      swigDelegate73 = new SwigDelegateOdDbAssocRotatedDimActionBody_73(SwigDirectorMethodownedDependencyStatusChangedOverride);
    if (SwigDerivedClassHasMethod("isEqualToOverride", swigMethodTypes74))
      swigDelegate74 = new SwigDelegateOdDbAssocRotatedDimActionBody_74(SwigDirectorMethodisEqualToOverride);
    if (SwigDerivedClassHasMethod("evaluationPriorityOverride", swigMethodTypes75))
      swigDelegate75 = new SwigDelegateOdDbAssocRotatedDimActionBody_75(SwigDirectorMethodevaluationPriorityOverride);
    if (SwigDerivedClassHasMethod("getDependentActionsToEvaluateOverride", swigMethodTypes76))
      swigDelegate76 = new SwigDelegateOdDbAssocRotatedDimActionBody_76(SwigDirectorMethodgetDependentActionsToEvaluateOverride);
    if (SwigDerivedClassHasMethod("transformActionByOverride", swigMethodTypes77))
      swigDelegate77 = new SwigDelegateOdDbAssocRotatedDimActionBody_77(SwigDirectorMethodtransformActionByOverride);
    if (SwigDerivedClassHasMethod("dragStatusOverride", swigMethodTypes78))
      swigDelegate78 = new SwigDelegateOdDbAssocRotatedDimActionBody_78(SwigDirectorMethoddragStatusOverride);
    if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes79))
      swigDelegate79 = new SwigDelegateOdDbAssocRotatedDimActionBody_79(SwigDirectorMethodcompareWith__SWIG_0);
    if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes80))
      swigDelegate80 = new SwigDelegateOdDbAssocRotatedDimActionBody_80(SwigDirectorMethodcompareWith__SWIG_1);
    if (SwigDerivedClassHasMethod("auditAssociativeDataOverride", swigMethodTypes81))
      swigDelegate81 = new SwigDelegateOdDbAssocRotatedDimActionBody_81(SwigDirectorMethodauditAssociativeDataOverride);
    if (SwigDerivedClassHasMethod("collectPersSubentNamingDataOverride", swigMethodTypes82))
      swigDelegate82 = new SwigDelegateOdDbAssocRotatedDimActionBody_82(SwigDirectorMethodcollectPersSubentNamingDataOverride);
    if (SwigDerivedClassHasMethod("clonePersSubentNamingDataOverride", swigMethodTypes83))
      swigDelegate83 = new SwigDelegateOdDbAssocRotatedDimActionBody_83(SwigDirectorMethodclonePersSubentNamingDataOverride);
    // One native call registers all 84 slots at once, and a null delegate marshals as a null
    // function pointer. The argument order must follow the field numbering exactly. Shifting one
    // argument would bind a native slot to a bridge with a different signature. Unlike the public
    // members, this call is not followed by the pending-exception check.
    DbConstraints_GlobalsPINVOKE.OdDbAssocRotatedDimActionBody_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61, swigDelegate62, swigDelegate63, swigDelegate64, swigDelegate65, swigDelegate66, swigDelegate67, swigDelegate68, swigDelegate69, swigDelegate70, swigDelegate71, swigDelegate72, swigDelegate73, swigDelegate74, swigDelegate75, swigDelegate76, swigDelegate77, swigDelegate78, swigDelegate79, swigDelegate80, swigDelegate81, swigDelegate82, swigDelegate83);
  }

  /// <summary>
  /// GetMethod searches public and non-public instance methods visible on the runtime type,
  /// matching the parameter types exactly. The method counts as overridden only when its declaring
  /// type is a strict subclass of this class. For example, if MyBody overrides isA, DeclaringType
  /// is MyBody and the result is true; on a plain instance it is this class, and IsSubclassOf
  /// returns false for the type itself. Every name and type list passed in must match some visible
  /// method, because methodInfo is used as returned.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbAssocRotatedDimActionBody));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native-to-managed bridge. It wraps the incoming class pointer, calls the virtual queryX so the
  /// subclass override runs, and returns the raw handle of the result. Like the other
  /// value-returning bridges without a Func wrapper, it does no exception translation.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return ODRX.OdRxObject.getCPtr(queryX(ODRX.Helpers.GetRXObject<ODRX.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Registered only when a subclass overrides isA, so the call here dispatches to that override,
  /// and the resulting class wrapper is reduced to its raw handle for native code.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return ODRX.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// This is the model for the void bridges that follow. The override runs inside a try block, and
  /// each caught exception is handed to DbConstraints_Globals, so the failure is passed to the
  /// native caller instead of propagating out of the callback. The catches run from OdEdEmptyInput
  /// and OdEdOtherInput through OdError to Exception. The OdError family goes to
  /// throw_native_OdError; anything else goes to throw_native_exception_string as its ToString()
  /// text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(ODRX.Helpers.GetRXObject<ODRX.OdRxObject>(pSource, false, false));
    } catch (ODGE.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (ODGE.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (ODGE.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The cast through ODGI.OdGiDrawable selects that type's drawableType member. The enum result
  /// goes back to native code as an int, so both sides must agree on the numeric values.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)(this as ODGI.OdGiDrawable).drawableType();
  }

  /// <summary>
  /// Returns the bool from OdGiDrawable.isPersistent directly, without a try block, so nothing here
  /// translates an exception thrown by the override.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return (this as ODGI.OdGiDrawable).isPersistent();
  }

  /// <summary>
  /// A value-returning bridge that still translates exceptions. Wrapping the body in an immediately
  /// invoked Func&lt;IntPtr&gt; lets each catch report the error to native code and then rethrow.
  /// This satisfies the compiler's rule that every path of a non-void body must return a value or
  /// throw.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new Func<IntPtr>(() => {
      try {
        return ODGI.OdDbStub.getCPtr((this as ODGI.OdGiDrawable).id()).Handle;
      } catch (ODGE.OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
        throw e;
      } catch (ODGE.OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
        throw e;
      } catch (ODGE.OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    })();
  }

  /// <summary>
  /// Wraps the native cache pointer as an OdGsCache before calling setGsNode through the
  /// OdGiDrawable view, with the copyFrom-style exception translation.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pNode) {
    try {
      (this as ODGI.OdGiDrawable).setGsNode(ODRX.Helpers.GetRXObject<ODGI.OdGsCache>(pNode, false, false));
    } catch (ODGE.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (ODGE.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (ODGE.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the cache that the OdGiDrawable view reports as a raw handle. The call has no try
  /// block, so an exception from gsNode is not translated here.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return ODGI.OdGsCache.getCPtr((this as ODGI.OdGiDrawable).gsNode()).Handle;
  }

  /// <summary>
  /// The viewport-draw pointer is wrapped before the call, and the flags go back as the same uint
  /// with no conversion.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return (this as ODGI.OdGiDrawable).subViewportDrawLogicalFlags(ODRX.Helpers.GetRXObject<ODGI.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Forwards the uint result of subRegenSupportFlags unchanged; there are no arguments to convert.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return (this as ODGI.OdGiDrawable).subRegenSupportFlags();
  }

  /// <summary>
  /// Wraps the incoming id pointer in a new OdDbObjectId and forwards it to setOwnerId, with the
  /// same exception translation as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetOwnerId(IntPtr ownerId) {
    try {
      this.setOwnerId(new ODDB.OdDbObjectId(ownerId, true));
    } catch (ODGE.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (ODGE.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (ODGE.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The open mode arrives as an int and is cast to ODDB.OdDb_OpenMode, and the status enum is cast
  /// back to an int. Both enums therefore have to keep the native numeric values.
  /// </summary>
  private int SwigDirectorMethodsubOpen(int mode) {
    return (int)subOpen((ODDB.OdDb_OpenMode)mode);
  }

  /// <summary>
  /// A parameterless void bridge; subClose runs inside the standard try block, so any exception is
  /// reported through DbConstraints_Globals.
  /// </summary>
  private void SwigDirectorMethodsubClose() {
    try {
      subClose();
    } catch (ODGE.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (ODGE.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (ODGE.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The erasing flag passes through unchanged, and the returned status enum is cast to an int for
  /// the native caller.
  /// </summary>
  private int SwigDirectorMethodsubErase(bool erasing) {
    return (int)subErase(erasing);
  }

  /// <summary>
  /// The replacement object pointer is wrapped as an OdDbObject and passed to subHandOverTo, with
  /// exception translation.
  /// </summary>
  private void SwigDirectorMethodsubHandOverTo(IntPtr pNewObject) {
    try {
      subHandOverTo(ODRX.Helpers.GetRXObject<ODDB.OdDbObject>(pNewObject, false, false));
    } catch (ODGE.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (ODGE.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (ODGE.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The three subSwapIdWith bridges differ only in how many flags they forward. Native code
  /// chooses the slot, so each bridge calls the matching C# overload directly.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_0(IntPtr otherId, bool swapXdata, bool swapExtDict) {
    try {
      subSwapIdWith(new ODDB.OdDbObjectId(otherId, false), swapXdata, swapExtDict);
    } catch (ODGE.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (ODGE.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (ODGE.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Two-argument form: forwards the id and swapXdata. It is reached only when a subclass overrides
  /// this exact overload.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_1(IntPtr otherId, bool swapXdata) {
    try {
      subSwapIdWith(new ODDB.OdDbObjectId(otherId, false), swapXdata);
    } catch (ODGE.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (ODGE.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (ODGE.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Id-only form of subSwapIdWith, with the same id wrapping and exception handling as the other
  /// two.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_2(IntPtr otherId) {
    try {
      subSwapIdWith(new ODDB.OdDbObjectId(otherId, false));
    } catch (ODGE.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (ODGE.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (ODGE.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// A null native pointer becomes a null argument instead of a wrapper around IntPtr.Zero, so an
  /// override can test pAuditInfo for null.
  /// </summary>
  private void SwigDirectorMethodaudit(IntPtr pAuditInfo) {
    try {
      audit((pAuditInfo == IntPtr.Zero) ? null : new ODDB.OdDbAuditInfo(pAuditInfo, false));
    } catch (ODGE.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (ODGE.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (ODGE.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The filer bridges come in pairs. The reading side (dxfIn, dwgInFields, dxfInFields,
  /// dxfInFields_R12) returns a status cast to an int and has no try block. The writing side is
  /// void and uses the copyFrom exception pattern.
  /// </summary>
  private int SwigDirectorMethoddxfIn(IntPtr pFiler) {
    return (int)dxfIn(ODRX.Helpers.GetRXObject<ODDB.OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Writing counterpart of dxfIn. The filer is wrapped as an OdDbDxfFiler, and failures are
  /// reported natively instead of escaping.
  /// </summary>
  private void SwigDirectorMethoddxfOut(IntPtr pFiler) {
    try {
      dxfOut(ODRX.Helpers.GetRXObject<ODDB.OdDbDxfFiler>(pFiler, false, false));
    } catch (ODGE.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (ODGE.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (ODGE.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The DWG filer pointer is wrapped as an OdDbDwgFiler, and the status enum becomes an int for
  /// the native side.
  /// </summary>
  private int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
    return (int)dwgInFields(ODRX.Helpers.GetRXObject<ODDB.OdDbDwgFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Void DWG write bridge, wrapped in the same four-level catch sequence as the other void
  /// bridges.
  /// </summary>
  private void SwigDirectorMethoddwgOutFields(IntPtr pFiler) {
    try {
      dwgOutFields(ODRX.Helpers.GetRXObject<ODDB.OdDbDwgFiler>(pFiler, false, false));
    } catch (ODGE.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (ODGE.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (ODGE.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same shape as dxfIn, but it calls dxfInFields.
  /// </summary>
  private int SwigDirectorMethoddxfInFields(IntPtr pFiler) {
    return (int)dxfInFields(ODRX.Helpers.GetRXObject<ODDB.OdDbDxfFiler>(pFiler, false, false));
  }

  private void SwigDirectorMethoddxfOutFields(IntPtr pFiler) {
    try {
      dxfOutFields(ODRX.Helpers.GetRXObject<ODDB.OdDbDxfFiler>(pFiler, false, false));
    } catch (ODGE.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (ODGE.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (ODGE.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The R12 variant of the DXF field reader, with the same wrapping and int result as dxfInFields.
  /// </summary>
  private int SwigDirectorMethoddxfInFields_R12(IntPtr pFiler) {
    return (int)dxfInFields_R12(ODRX.Helpers.GetRXObject<ODDB.OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// The R12 variant of the DXF field writer, with exception translation like dxfOutFields.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields_R12(IntPtr pFiler) {
    try {
      dxfOutFields_R12(ODRX.Helpers.GetRXObject<ODDB.OdDbDxfFiler>(pFiler, false, false));
    } catch (ODGE.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (ODGE.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (ODGE.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Takes no arguments; the returned enum is cast to an int for native code.
  /// </summary>
  private int SwigDirectorMethodmergeStyle() {
    return (int)mergeStyle();
  }

  /// <summary>
  /// The registered application name arrives as a native wide string, which the LPWStr marshalling
  /// attribute converts to a .NET string before xData runs. The result buffer is returned as its
  /// raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodxData([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string regappName) {
    return ODDB.OdResBuf.getCPtr(xData(regappName)).Handle;
  }

  /// <summary>
  /// The result buffer pointer is wrapped as an OdResBuf before setXData runs inside the try block.
  /// </summary>
  private void SwigDirectorMethodsetXData(IntPtr pRb) {
    try {
      setXData(ODRX.Helpers.GetRXObject<ODDB.OdResBuf>(pRb, false, false));
    } catch (ODGE.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (ODGE.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (ODGE.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Both pointers, the undo filer and the class object, are wrapped before the call, and an
  /// exception from either wrapping or the override is reported natively.
  /// </summary>
  private void SwigDirectorMethodapplyPartialUndo(IntPtr pUndoFiler, IntPtr pClassObj) {
    try {
      applyPartialUndo(ODRX.Helpers.GetRXObject<ODDB.OdDbDwgFiler>(pUndoFiler, false, false), ODRX.Helpers.GetRXObject<ODRX.OdRxClass>(pClassObj, false, false));
    } catch (ODGE.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (ODGE.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (ODGE.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The reactor id is wrapped in a new OdDbObjectId. addPersistentReactor and
  /// removePersistentReactor share this pattern.
  /// </summary>
  private void SwigDirectorMethodaddPersistentReactor(IntPtr objId) {
    try {
      addPersistentReactor(new ODDB.OdDbObjectId(objId, false));
    } catch (ODGE.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (ODGE.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (ODGE.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Mirror of the addPersistentReactor bridge, calling removePersistentReactor with the wrapped
  /// id.
  /// </summary>
  private void SwigDirectorMethodremovePersistentReactor(IntPtr objId) {
    try {
      removePersistentReactor(new ODDB.OdDbObjectId(objId, false));
    } catch (ODGE.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (ODGE.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (ODGE.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the sub-object pointer as an OdDbObject and forwards it to recvPropagateModify.
  /// </summary>
  private void SwigDirectorMethodrecvPropagateModify(IntPtr pSubObj) {
    try {
      recvPropagateModify(ODRX.Helpers.GetRXObject<ODDB.OdDbObject>(pSubObj, false, false));
    } catch (ODGE.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (ODGE.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (ODGE.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// No arguments to convert; only the exception translation wraps xmitPropagateModify.
  /// </summary>
  private void SwigDirectorMethodxmitPropagateModify() {
    try {
      xmitPropagateModify();
    } catch (ODGE.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (ODGE.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (ODGE.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// idMap is a packed record, not the mapping itself. director_UnpackData splits it into the
  /// mapping's handle and an updater. The mapping is wrapped and passed by ref, so an override may
  /// replace it; the finally block then reports any replacement and frees the record.
  /// </summary>
  private void SwigDirectorMethodappendToOwner(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap) {
    System.IntPtr handle0;
    IntPtr updater0;
    ODGI.OdSwigDirectorHelper.director_UnpackData(idMap, out handle0, out updater0);
    // ODGI, ODGE and ODRX all alias QUALENIX.Kernel.TD_RootIntegrated, so ODGI.Helpers here is the
    // same class as ODRX.Helpers elsewhere.
    ODDB.OdDbIdMapping arg2 = ODGI.Helpers.GetRXObject<ODDB.OdDbIdMapping>(handle0, false, true);
    try {
      this.appendToOwner(new ODDB.OdDbIdPair(idPair, false), ODRX.Helpers.GetRXObject<ODDB.OdDbObject>(pOwnerObject, false, false), ref arg2);
      return;
    } catch (ODGE.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
      return;
    } catch (ODGE.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
      return;
    } catch (ODGE.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
      return;
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
      return;
    } finally {
      // Runs on every exit, including after an exception has been reported, so a replacement
      // mapping is always reported and the packed record is always freed. For example, an override
      // that leaves arg2 untouched gives newhandle1 equal to handle0 and no update call. One that
      // assigns a different mapping triggers director_callUpdateFunction with that mapping's
      // handle.
      IntPtr newhandle1 = ODDB.OdDbIdMapping.getCPtr(arg2).Handle;
      if (handle0 != newhandle1) {
        ODGI.OdSwigDirectorHelper.director_callUpdateFunction(updater0, newhandle1);
      }
      // Freed only after the updater has had its chance to run, because updater0 comes from this
      // record.
      ODGI.OdSwigDirectorHelper.director_freeData(idMap);
    }
  }

  /// <summary>
  /// Both the source object and the new copy are wrapped as OdDbObject before copied runs.
  /// </summary>
  private void SwigDirectorMethodcopied(IntPtr pObject, IntPtr pNewObject) {
    try {
      this.copied(ODRX.Helpers.GetRXObject<ODDB.OdDbObject>(pObject, false, false), ODRX.Helpers.GetRXObject<ODDB.OdDbObject>(pNewObject, false, false));
    } catch (ODGE.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (ODGE.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (ODGE.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The object notifications from here through modifiedGraphics each wrap their pointers and
  /// forward to the virtual of the same name, using the copyFrom exception pattern. This one also
  /// passes the erasing flag through unchanged.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_0(IntPtr pObject, bool erasing) {
    try {
      this.erased(ODRX.Helpers.GetRXObject<ODDB.OdDbObject>(pObject, false, false), erasing);
    } catch (ODGE.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (ODGE.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (ODGE.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The single-argument erased overload, registered separately from the two-argument one.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_1(IntPtr pObject) {
    try {
      this.erased(ODRX.Helpers.GetRXObject<ODDB.OdDbObject>(pObject, false, false));
    } catch (ODGE.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (ODGE.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (ODGE.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the object pointer and calls goodbye; a failure is reported natively.
  /// </summary>
  private void SwigDirectorMethodgoodbye(IntPtr pObject) {
    try {
      this.goodbye(ODRX.Helpers.GetRXObject<ODDB.OdDbObject>(pObject, false, false));
    } catch (ODGE.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (ODGE.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (ODGE.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Forwards openedForModify with the wrapped object.
  /// </summary>
  private void SwigDirectorMethodopenedForModify(IntPtr pObject) {
    try {
      this.openedForModify(ODRX.Helpers.GetRXObject<ODDB.OdDbObject>(pObject, false, false));
    } catch (ODGE.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (ODGE.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (ODGE.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Forwards modified with the wrapped object, translating exceptions like the neighbouring
  /// notifications.
  /// </summary>
  private void SwigDirectorMethodmodified(IntPtr pObject) {
    try {
      this.modified(ODRX.Helpers.GetRXObject<ODDB.OdDbObject>(pObject, false, false));
    } catch (ODGE.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (ODGE.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (ODGE.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Two pointers, the object and its sub-object, are both wrapped as OdDbObject.
  /// </summary>
  private void SwigDirectorMethodsubObjModified(IntPtr pObject, IntPtr pSubObj) {
    try {
      this.subObjModified(ODRX.Helpers.GetRXObject<ODDB.OdDbObject>(pObject, false, false), ODRX.Helpers.GetRXObject<ODDB.OdDbObject>(pSubObj, false, false));
    } catch (ODGE.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (ODGE.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (ODGE.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Forwards modifyUndone with the wrapped object.
  /// </summary>
  private void SwigDirectorMethodmodifyUndone(IntPtr pObject) {
    try {
      this.modifyUndone(ODRX.Helpers.GetRXObject<ODDB.OdDbObject>(pObject, false, false));
    } catch (ODGE.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (ODGE.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (ODGE.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Forwards modifiedXData with the wrapped object.
  /// </summary>
  private void SwigDirectorMethodmodifiedXData(IntPtr pObject) {
    try {
      this.modifiedXData(ODRX.Helpers.GetRXObject<ODDB.OdDbObject>(pObject, false, false));
    } catch (ODGE.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (ODGE.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (ODGE.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Forwards unappended with the wrapped object.
  /// </summary>
  private void SwigDirectorMethodunappended(IntPtr pObject) {
    try {
      this.unappended(ODRX.Helpers.GetRXObject<ODDB.OdDbObject>(pObject, false, false));
    } catch (ODGE.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (ODGE.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (ODGE.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Forwards reappended with the wrapped object.
  /// </summary>
  private void SwigDirectorMethodreappended(IntPtr pObject) {
    try {
      this.reappended(ODRX.Helpers.GetRXObject<ODDB.OdDbObject>(pObject, false, false));
    } catch (ODGE.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (ODGE.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (ODGE.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Unlike the neighbouring notifications, this one receives an object id rather than an object
  /// pointer, so it builds an OdDbObjectId wrapper.
  /// </summary>
  private void SwigDirectorMethodobjectClosed(IntPtr objectId) {
    try {
      objectClosed(new ODDB.OdDbObjectId(objectId, false));
    } catch (ODGE.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (ODGE.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (ODGE.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Forwards modifiedGraphics with the wrapped object.
  /// </summary>
  private void SwigDirectorMethodmodifiedGraphics(IntPtr pObject) {
    try {
      this.modifiedGraphics(ODRX.Helpers.GetRXObject<ODDB.OdDbObject>(pObject, false, false));
    } catch (ODGE.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (ODGE.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (ODGE.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The source arrives as a generic OdRxObject, as in copyFrom, and the same exception translation
  /// applies.
  /// </summary>
  private void SwigDirectorMethodcopyMeFrom(IntPtr pSource) {
    try {
      this.copyMeFrom(ODRX.Helpers.GetRXObject<ODRX.OdRxObject>(pSource, false, false));
    } catch (ODGE.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (ODGE.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (ODGE.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The filer is wrapped as an OdDbFiler, and the returned version enum is cast to an int for the
  /// native caller.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(IntPtr pFiler, ODGE.MaintReleaseVer pMaintVer) {
    return (int)getObjectSaveVersion(ODRX.Helpers.GetRXObject<ODDB.OdDbFiler>(pFiler, false, false), out pMaintVer);
  }

  /// <summary>
  /// Single-argument getObjectSaveVersion, matched by swigMethodTypes51.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(IntPtr pFiler) {
    return (int)getObjectSaveVersion(ODRX.Helpers.GetRXObject<ODDB.OdDbFiler>(pFiler, false, false));
  }

  /// <summary>
  /// ver arrives as an int and is cast to ODGE.DwgVersion. The replacement id is wrapped, and the
  /// object returned by the override goes back as its raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, IntPtr replaceId, bool exchangeXData) {
    return ODDB.OdDbObject.getCPtr(decomposeForSave((ODGE.DwgVersion)ver, new ODDB.OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  /// <summary>
  /// Same as the other decomposeForSave bridge, but it also casts format to ODDB.OdDb_SaveType
  /// before the version.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, IntPtr replaceId, bool exchangeXData) {
    return ODDB.OdDbObject.getCPtr(decomposeForSave((ODDB.OdDb_SaveType)format, (ODGE.DwgVersion)ver, new ODDB.OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  /// <summary>
  /// Returns the drawable that the override reports, as a raw handle for native code.
  /// </summary>
  private IntPtr SwigDirectorMethoddrawable() {
    return ODGI.OdGiDrawable.getCPtr(drawable()).Handle;
  }

  /// <summary>
  /// Uses the Func&lt;IntPtr&gt; pattern from the id bridge, so an exception is reported natively
  /// and then rethrown. The field name arrives through LPWStr marshalling, and the field pointer is
  /// wrapped as an OdDbField.
  /// </summary>
  private IntPtr SwigDirectorMethodsetField([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName, IntPtr pField) {
    return new Func<IntPtr>(() => {
      try {
        return ODDB.OdDbObjectId.getCPtr(setField(fieldName, ODRX.Helpers.GetRXObject<ODDB.OdDbField>(pField, false, false))).Handle;
      } catch (ODGE.OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
        throw e;
      } catch (ODGE.OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
        throw e;
      } catch (ODGE.OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    })();
  }

  /// <summary>
  /// The field id is wrapped in a new OdDbObjectId, and the status enum from removeField is cast to
  /// an int.
  /// </summary>
  private int SwigDirectorMethodremoveField__SWIG_0(IntPtr fieldId) {
    return (int)removeField(new ODDB.OdDbObjectId(fieldId, true));
  }

  /// <summary>
  /// The by-name removeField returns an id, so it needs the Func&lt;IntPtr&gt; wrapper to combine
  /// exception translation with a return value.
  /// </summary>
  private IntPtr SwigDirectorMethodremoveField__SWIG_1([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName) {
    return new Func<IntPtr>(() => {
      try {
        return ODDB.OdDbObjectId.getCPtr(removeField(fieldName)).Handle;
      } catch (ODGE.OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
        throw e;
      } catch (ODGE.OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
        throw e;
      } catch (ODGE.OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    })();
  }

  /// <summary>
  /// The class pointer is wrapped before saveAsClass runs, and the class it returns goes back as a
  /// raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodsaveAsClass(IntPtr pClass) {
    return ODRX.OdRxClass.getCPtr(saveAsClass(ODRX.Helpers.GetRXObject<ODRX.OdRxClass>(pClass, false, false))).Handle;
  }

  /// <summary>
  /// The pointer goes to the override as-is, with no wrapper, matching the IntPtr parameter in
  /// swigMethodTypes59.
  /// </summary>
  private int SwigDirectorMethodsubGetClassID(System.IntPtr pClsid) {
    return (int)subGetClassID(pClsid);
  }

  /// <summary>
  /// Among the action-body overrides, only evaluateOverride, auditAssociativeDataOverride and the
  /// two persistent-subentity bridges translate exceptions. The int-returning bridges between them
  /// forward status codes without catch blocks.
  /// </summary>
  private void SwigDirectorMethodevaluateOverride() {
    try {
      evaluateOverride();
    } catch (ODGE.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (ODGE.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (ODGE.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The alsoEraseThem flag passes through, and the status result is cast to an int.
  /// </summary>
  private int SwigDirectorMethodremoveAllDependenciesOverride(bool alsoEraseThem) {
    return (int)removeAllDependenciesOverride(alsoEraseThem);
  }

  /// <summary>
  /// The dependency pointer is wrapped as an OdDbAssocDependency, and the status from the override
  /// is cast to an int.
  /// </summary>
  private int SwigDirectorMethodisOwnedDependencyOverride(IntPtr pDependency, bool isOwnedDependency) {
    return (int)isOwnedDependencyOverride(ODRX.Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), out isOwnedDependency);
  }

  /// <summary>
  /// Same wrapping and status cast as isOwnedDependencyOverride, but for
  /// isExternalDependencyOverride.
  /// </summary>
  private int SwigDirectorMethodisExternalDependencyOverride(IntPtr pDependency, bool isExternalDependency) {
    return (int)isExternalDependencyOverride(ODRX.Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), out isExternalDependency);
  }

  /// <summary>
  /// Wraps one dependency and returns the status of hasDependencyCachedValueOverride as an int.
  /// </summary>
  private int SwigDirectorMethodhasDependencyCachedValueOverride(IntPtr pDependency, bool hasDepCachedValue) {
    return (int)hasDependencyCachedValueOverride(ODRX.Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), out hasDepCachedValue);
  }

  /// <summary>
  /// Wraps one dependency and returns the status of isRelevantDependencyChangeOverride as an int.
  /// </summary>
  private int SwigDirectorMethodisRelevantDependencyChangeOverride(IntPtr pDependency, bool isRelevantDepChange) {
    return (int)isRelevantDependencyChangeOverride(ODRX.Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), out isRelevantDepChange);
  }

  /// <summary>
  /// Two dependency pointers are wrapped separately, in the order native code passes them.
  /// </summary>
  private int SwigDirectorMethodareDependenciesOnTheSameThingOverride(IntPtr pDependency1, IntPtr pDependency2, bool areDependentOnSameThing) {
    return (int)areDependenciesOnTheSameThingOverride(ODRX.Helpers.GetRXObject<OdDbAssocDependency>(pDependency1, false, false), ODRX.Helpers.GetRXObject<OdDbAssocDependency>(pDependency2, false, false), out areDependentOnSameThing);
  }

  /// <summary>
  /// Like the same-thing comparison, this bridge wraps two dependencies and returns the status as
  /// an int.
  /// </summary>
  private int SwigDirectorMethodareDependenciesEqualOverride(IntPtr pDependency1, IntPtr pDependency2, bool areEqual) {
    return (int)areDependenciesEqualOverride(ODRX.Helpers.GetRXObject<OdDbAssocDependency>(pDependency1, false, false), ODRX.Helpers.GetRXObject<OdDbAssocDependency>(pDependency2, false, false), out areEqual);
  }

  /// <summary>
  /// Wraps the dependency and forwards the status from evaluateDependencyOverride.
  /// </summary>
  private int SwigDirectorMethodevaluateDependencyOverride(IntPtr pDependency) {
    return (int)evaluateDependencyOverride(ODRX.Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false));
  }

  /// <summary>
  /// Wraps three pointers: the dependency, the original object and its clone, with both objects as
  /// OdDbObject.
  /// </summary>
  private int SwigDirectorMethoddependentObjectClonedOverride(IntPtr pDependency, IntPtr pDbObj, IntPtr pNewObj) {
    return (int)dependentObjectClonedOverride(ODRX.Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), ODRX.Helpers.GetRXObject<ODDB.OdDbObject>(pDbObj, false, false), ODRX.Helpers.GetRXObject<ODDB.OdDbObject>(pNewObj, false, false));
  }

  /// <summary>
  /// Same unpack, ref and update sequence as appendToOwner, but with only try/finally. An exception
  /// from the override still frees the packed record and reports a replaced mapping, then
  /// propagates out of the bridge.
  /// </summary>
  private int SwigDirectorMethodaddMoreObjectsToDeepCloneOverride(IntPtr idMap, IntPtr additionalObjectsToClone) {
    System.IntPtr handle0;
    IntPtr updater0;
    ODGI.OdSwigDirectorHelper.director_UnpackData(idMap, out handle0, out updater0);
    ODDB.OdDbIdMapping arg0 = ODGI.Helpers.GetRXObject<ODDB.OdDbIdMapping>(handle0, false, true);
    try {
      return (int)addMoreObjectsToDeepCloneOverride(ref arg0, new ODDB.OdDbObjectIdArray(additionalObjectsToClone, false));
    } finally {
      IntPtr newhandle1 = ODDB.OdDbIdMapping.getCPtr(arg0).Handle;
      if (handle0 != newhandle1) {
        ODGI.OdSwigDirectorHelper.director_callUpdateFunction(updater0, newhandle1);
      }
      ODGI.OdSwigDirectorHelper.director_freeData(idMap);
    }
  }

  /// <summary>
  /// Uses the idMap unpacking and update logic of addMoreObjectsToDeepCloneOverride, with the
  /// mapping as its only argument.
  /// </summary>
  private int SwigDirectorMethodpostProcessAfterDeepCloneOverride(IntPtr idMap) {
    System.IntPtr handle0;
    IntPtr updater0;
    ODGI.OdSwigDirectorHelper.director_UnpackData(idMap, out handle0, out updater0);
    ODDB.OdDbIdMapping arg0 = ODGI.Helpers.GetRXObject<ODDB.OdDbIdMapping>(handle0, false, true);
    try {
      return (int)postProcessAfterDeepCloneOverride(ref arg0);
    } finally {
      IntPtr newhandle1 = ODDB.OdDbIdMapping.getCPtr(arg0).Handle;
      if (handle0 != newhandle1) {
        ODGI.OdSwigDirectorHelper.director_callUpdateFunction(updater0, newhandle1);
      }
      ODGI.OdSwigDirectorHelper.director_freeData(idMap);
    }
  }

  /// <summary>
  /// Identical in structure to postProcessAfterDeepCloneOverride, but it calls the cancel variant.
  /// </summary>
  private int SwigDirectorMethodpostProcessAfterDeepCloneCancelOverride(IntPtr idMap) {
    System.IntPtr handle0;
    IntPtr updater0;
    ODGI.OdSwigDirectorHelper.director_UnpackData(idMap, out handle0, out updater0);
    ODDB.OdDbIdMapping arg0 = ODGI.Helpers.GetRXObject<ODDB.OdDbIdMapping>(handle0, false, true);
    try {
      return (int)postProcessAfterDeepCloneCancelOverride(ref arg0);
    } finally {
      IntPtr newhandle1 = ODDB.OdDbIdMapping.getCPtr(arg0).Handle;
      if (handle0 != newhandle1) {
        ODGI.OdSwigDirectorHelper.director_callUpdateFunction(updater0, newhandle1);
      }
      ODGI.OdSwigDirectorHelper.director_freeData(idMap);
    }
  }

  /// <summary>
  /// The previous status arrives as an int and is cast to OdDbAssocStatus, so the enum must keep
  /// the native numeric values.
  /// </summary>
  private int SwigDirectorMethodownedDependencyStatusChangedOverride(IntPtr pOwnedDependency, int previousStatus) {
    return (int)ownedDependencyStatusChangedOverride(ODRX.Helpers.GetRXObject<OdDbAssocDependency>(pOwnedDependency, false, false), (OdDbAssocStatus)previousStatus);
  }

  /// <summary>
  /// The other action pointer is wrapped as an OdDbAssocAction before the comparison.
  /// </summary>
  private int SwigDirectorMethodisEqualToOverride(IntPtr pOtherAction, bool isEqual) {
    return (int)isEqualToOverride(ODRX.Helpers.GetRXObject<OdDbAssocAction>(pOtherAction, false, false), out isEqual);
  }

  /// <summary>
  /// Here the priority enum travels in the delegate signature as the enum type itself rather than
  /// as an int.
  /// </summary>
  private int SwigDirectorMethodevaluationPriorityOverride(OdDbAssocEvaluationPriority priority) {
    return (int)evaluationPriorityOverride(out priority);
  }

  /// <summary>
  /// A null callback pointer becomes a null argument instead of a wrapper around IntPtr.Zero.
  /// </summary>
  private int SwigDirectorMethodgetDependentActionsToEvaluateOverride(IntPtr pActionsToEvaluateCallback) {
    return (int)getDependentActionsToEvaluateOverride((pActionsToEvaluateCallback == IntPtr.Zero) ? null : new OdDbActionsToEvaluateCallback(pActionsToEvaluateCallback, false));
  }

  /// <summary>
  /// The native matrix pointer is wrapped in a new OdGeMatrix3d for the override.
  /// </summary>
  private int SwigDirectorMethodtransformActionByOverride(IntPtr arg0) {
    return (int)transformActionByOverride(new ODGE.OdGeMatrix3d(arg0, false));
  }

  /// <summary>
  /// The drag status arrives as an int and is cast to ODGE.OdDb_DragStat.
  /// </summary>
  private int SwigDirectorMethoddragStatusOverride(int status) {
    return (int)dragStatusOverride((ODGE.OdDb_DragStat)status);
  }

  /// <summary>
  /// The id and the filer version are converted to OdDbObjectId and DwgVersion. The string array
  /// the override returns goes back as its raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodcompareWith__SWIG_0(IntPtr bodyIDToCompare, int filerVersion) {
    return ODGE.OdStringArray.getCPtr(compareWith(new ODDB.OdDbObjectId(bodyIDToCompare, true), (ODGE.DwgVersion)filerVersion)).Handle;
  }

  /// <summary>
  /// Version-less compareWith, matched by swigMethodTypes80.
  /// </summary>
  private IntPtr SwigDirectorMethodcompareWith__SWIG_1(IntPtr bodyIDToCompare) {
    return ODGE.OdStringArray.getCPtr(compareWith(new ODDB.OdDbObjectId(bodyIDToCompare, true))).Handle;
  }

  /// <summary>
  /// One of the few action-body bridges with exception translation; parentActionHandling arrives
  /// directly as the OdDbAssocStatus enum.
  /// </summary>
  private void SwigDirectorMethodauditAssociativeDataOverride(OdDbAssocStatus parentActionHandling) {
    try {
      auditAssociativeDataOverride(out parentActionHandling);
    } catch (ODGE.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (ODGE.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (ODGE.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Both native arrays are wrapped as their persistent-id array types before the override runs
  /// inside the try block.
  /// </summary>
  private void SwigDirectorMethodcollectPersSubentNamingDataOverride(IntPtr stepIds, IntPtr persSubentIds) {
    try {
      collectPersSubentNamingDataOverride(new ODHB.OdDbPersStepIdArray(stepIds, false), new ODHB.OdDbPersSubentIdArray(persSubentIds, false));
    } catch (ODGE.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (ODGE.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (ODGE.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// A null cloner pointer becomes a null argument, as in the audit bridge.
  /// </summary>
  private void SwigDirectorMethodclonePersSubentNamingDataOverride(IntPtr apsmc) {
    try {
      clonePersSubentNamingDataOverride((apsmc == IntPtr.Zero) ? null : new ODHB.OdDbAssocPersSubentManagerCloner(apsmc, false));
    } catch (ODGE.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (ODGE.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (ODGE.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }
  /// <summary>
  /// Parameter signatures used by SwigDerivedClassHasMethod: array n belongs to delegate n and to
  /// the n-th check in SwigDirectorConnect. They are static, so they are built once and shared by
  /// all instances.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(ODRX.OdRxClass) };
  /// <summary>
  /// An empty array matches only the parameterless overload, here isA(), so an isA overload taking
  /// arguments would not count.
  /// </summary>
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(ODRX.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(ODGI.OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(ODGI.OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[] {  };
  private static Type[] swigMethodTypes10 = new Type[] { typeof(ODDB.OdDbObjectId) };
  /// <summary>
  /// The open mode is listed as its enum type, because the override signature uses the enum even
  /// though the native delegate carries an int.
  /// </summary>
  private static Type[] swigMethodTypes11 = new Type[] { typeof(ODDB.OdDb_OpenMode) };
  private static Type[] swigMethodTypes12 = new Type[] {  };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(ODDB.OdDbObject) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(ODDB.OdDbObjectId), typeof(bool), typeof(bool) };
  private static Type[] swigMethodTypes16 = new Type[] { typeof(ODDB.OdDbObjectId), typeof(bool) };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(ODDB.OdDbObjectId) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(ODDB.OdDbAuditInfo) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(ODDB.OdDbDxfFiler) };
  private static Type[] swigMethodTypes20 = new Type[] { typeof(ODDB.OdDbDxfFiler) };
  private static Type[] swigMethodTypes21 = new Type[] { typeof(ODDB.OdDbDwgFiler) };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(ODDB.OdDbDwgFiler) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(ODDB.OdDbDxfFiler) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(ODDB.OdDbDxfFiler) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(ODDB.OdDbDxfFiler) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(ODDB.OdDbDxfFiler) };
  private static Type[] swigMethodTypes27 = new Type[] {  };
  private static Type[] swigMethodTypes28 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes29 = new Type[] { typeof(ODDB.OdResBuf) };
  private static Type[] swigMethodTypes30 = new Type[] { typeof(ODDB.OdDbDwgFiler), typeof(ODRX.OdRxClass) };
  private static Type[] swigMethodTypes31 = new Type[] { typeof(ODDB.OdDbObjectId) };
  private static Type[] swigMethodTypes32 = new Type[] { typeof(ODDB.OdDbObjectId) };
  private static Type[] swigMethodTypes33 = new Type[] { typeof(ODDB.OdDbObject) };
  private static Type[] swigMethodTypes34 = new Type[] {  };
  /// <summary>
  /// MakeByRefType matches ref and out parameters. The third parameter of appendToOwner is ref
  /// OdDbIdMapping, so a plain typeof would find no method.
  /// </summary>
  private static Type[] swigMethodTypes35 = new Type[] { typeof(ODDB.OdDbIdPair), typeof(ODDB.OdDbObject), typeof(ODDB.OdDbIdMapping).MakeByRefType() };
  private static Type[] swigMethodTypes36 = new Type[] { typeof(ODDB.OdDbObject), typeof(ODDB.OdDbObject) };
  private static Type[] swigMethodTypes37 = new Type[] { typeof(ODDB.OdDbObject), typeof(bool) };
  private static Type[] swigMethodTypes38 = new Type[] { typeof(ODDB.OdDbObject) };
  private static Type[] swigMethodTypes39 = new Type[] { typeof(ODDB.OdDbObject) };
  private static Type[] swigMethodTypes40 = new Type[] { typeof(ODDB.OdDbObject) };
  private static Type[] swigMethodTypes41 = new Type[] { typeof(ODDB.OdDbObject) };
  private static Type[] swigMethodTypes42 = new Type[] { typeof(ODDB.OdDbObject), typeof(ODDB.OdDbObject) };
  private static Type[] swigMethodTypes43 = new Type[] { typeof(ODDB.OdDbObject) };
  private static Type[] swigMethodTypes44 = new Type[] { typeof(ODDB.OdDbObject) };
  private static Type[] swigMethodTypes45 = new Type[] { typeof(ODDB.OdDbObject) };
  private static Type[] swigMethodTypes46 = new Type[] { typeof(ODDB.OdDbObject) };
  private static Type[] swigMethodTypes47 = new Type[] { typeof(ODDB.OdDbObjectId) };
  private static Type[] swigMethodTypes48 = new Type[] { typeof(ODDB.OdDbObject) };
  private static Type[] swigMethodTypes49 = new Type[] { typeof(ODRX.OdRxObject) };
  /// <summary>
  /// The by-ref MaintReleaseVer selects the two-parameter getObjectSaveVersion; swigMethodTypes51
  /// selects the one-parameter overload.
  /// </summary>
  private static Type[] swigMethodTypes50 = new Type[] { typeof(ODDB.OdDbFiler), typeof(ODGE.MaintReleaseVer).MakeByRefType() };
  private static Type[] swigMethodTypes51 = new Type[] { typeof(ODDB.OdDbFiler) };
  /// <summary>
  /// The trailing by-ref bool separates this decomposeForSave signature from its neighbour, which
  /// also takes a save type.
  /// </summary>
  private static Type[] swigMethodTypes52 = new Type[] { typeof(ODGE.DwgVersion), typeof(ODDB.OdDbObjectId), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes53 = new Type[] { typeof(ODDB.OdDb_SaveType), typeof(ODGE.DwgVersion), typeof(ODDB.OdDbObjectId), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes54 = new Type[] {  };
  private static Type[] swigMethodTypes55 = new Type[] { typeof(string), typeof(ODDB.OdDbField) };
  private static Type[] swigMethodTypes56 = new Type[] { typeof(ODDB.OdDbObjectId) };
  private static Type[] swigMethodTypes57 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes58 = new Type[] { typeof(ODRX.OdRxClass) };
  /// <summary>
  /// A raw IntPtr parameter, so subGetClassID overrides must declare exactly IntPtr to be detected.
  /// </summary>
  private static Type[] swigMethodTypes59 = new Type[] { typeof(IntPtr) };
  private static Type[] swigMethodTypes60 = new Type[] {  };
  private static Type[] swigMethodTypes61 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes62 = new Type[] { typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes63 = new Type[] { typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes64 = new Type[] { typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes65 = new Type[] { typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes66 = new Type[] { typeof(OdDbAssocDependency), typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
  /// <summary>
  /// The by-ref bool in these dependency signatures is required for GetMethod to match them.
  /// </summary>
  private static Type[] swigMethodTypes67 = new Type[] { typeof(OdDbAssocDependency), typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes68 = new Type[] { typeof(OdDbAssocDependency) };
  private static Type[] swigMethodTypes69 = new Type[] { typeof(OdDbAssocDependency), typeof(ODDB.OdDbObject), typeof(ODDB.OdDbObject) };
  /// <summary>
  /// The mapping comes first and is by-ref, then the id array, matching the order in which the
  /// bridge passes them.
  /// </summary>
  private static Type[] swigMethodTypes70 = new Type[] { typeof(ODDB.OdDbIdMapping).MakeByRefType(), typeof(ODDB.OdDbObjectIdArray) };
  private static Type[] swigMethodTypes71 = new Type[] { typeof(ODDB.OdDbIdMapping).MakeByRefType() };
  private static Type[] swigMethodTypes72 = new Type[] { typeof(ODDB.OdDbIdMapping).MakeByRefType() };
  private static Type[] swigMethodTypes73 = new Type[] { typeof(OdDbAssocDependency), typeof(OdDbAssocStatus) };
  private static Type[] swigMethodTypes74 = new Type[] { typeof(OdDbAssocAction), typeof(bool).MakeByRefType() };
  /// <summary>
  /// Only the by-ref enum is listed, matching the single by-ref parameter of
  /// evaluationPriorityOverride.
  /// </summary>
  private static Type[] swigMethodTypes75 = new Type[] { typeof(OdDbAssocEvaluationPriority).MakeByRefType() };
  private static Type[] swigMethodTypes76 = new Type[] { typeof(OdDbActionsToEvaluateCallback) };
  private static Type[] swigMethodTypes77 = new Type[] { typeof(ODGE.OdGeMatrix3d) };
  private static Type[] swigMethodTypes78 = new Type[] { typeof(ODGE.OdDb_DragStat) };
  private static Type[] swigMethodTypes79 = new Type[] { typeof(ODDB.OdDbObjectId), typeof(ODGE.DwgVersion) };
  private static Type[] swigMethodTypes80 = new Type[] { typeof(ODDB.OdDbObjectId) };
  /// <summary>
  /// A by-ref OdDbAssocStatus distinguishes this audit override from any same-named method without
  /// it.
  /// </summary>
  private static Type[] swigMethodTypes81 = new Type[] { typeof(OdDbAssocStatus).MakeByRefType() };
  private static Type[] swigMethodTypes82 = new Type[] { typeof(ODHB.OdDbPersStepIdArray), typeof(ODHB.OdDbPersSubentIdArray) };
  private static Type[] swigMethodTypes83 = new Type[] { typeof(ODHB.OdDbAssocPersSubentManagerCloner) };
  /// <summary>
  /// Native-facing signatures: object arguments and results are raw IntPtr values, and most enums
  /// are plain ints. The shape of each delegate must match both the bridge assigned to it in
  /// SwigDirectorConnect and the slot native code calls.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbAssocRotatedDimActionBody_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDbAssocRotatedDimActionBody_1();
  public delegate void SwigDelegateOdDbAssocRotatedDimActionBody_2(IntPtr pSource);
  public delegate int SwigDelegateOdDbAssocRotatedDimActionBody_3();
  public delegate bool SwigDelegateOdDbAssocRotatedDimActionBody_4();
  public delegate IntPtr SwigDelegateOdDbAssocRotatedDimActionBody_5();
  public delegate void SwigDelegateOdDbAssocRotatedDimActionBody_6(IntPtr pNode);
  public delegate IntPtr SwigDelegateOdDbAssocRotatedDimActionBody_7();
  public delegate uint SwigDelegateOdDbAssocRotatedDimActionBody_8(IntPtr vd);
  public delegate uint SwigDelegateOdDbAssocRotatedDimActionBody_9();
  public delegate void SwigDelegateOdDbAssocRotatedDimActionBody_10(IntPtr ownerId);
  public delegate int SwigDelegateOdDbAssocRotatedDimActionBody_11(int mode);
  public delegate void SwigDelegateOdDbAssocRotatedDimActionBody_12();
  public delegate int SwigDelegateOdDbAssocRotatedDimActionBody_13(bool erasing);
  public delegate void SwigDelegateOdDbAssocRotatedDimActionBody_14(IntPtr pNewObject);
  public delegate void SwigDelegateOdDbAssocRotatedDimActionBody_15(IntPtr otherId, bool swapXdata, bool swapExtDict);
  public delegate void SwigDelegateOdDbAssocRotatedDimActionBody_16(IntPtr otherId, bool swapXdata);
  public delegate void SwigDelegateOdDbAssocRotatedDimActionBody_17(IntPtr otherId);
  public delegate void SwigDelegateOdDbAssocRotatedDimActionBody_18(IntPtr pAuditInfo);
  public delegate int SwigDelegateOdDbAssocRotatedDimActionBody_19(IntPtr pFiler);
  public delegate void SwigDelegateOdDbAssocRotatedDimActionBody_20(IntPtr pFiler);
  public delegate int SwigDelegateOdDbAssocRotatedDimActionBody_21(IntPtr pFiler);
  public delegate void SwigDelegateOdDbAssocRotatedDimActionBody_22(IntPtr pFiler);
  public delegate int SwigDelegateOdDbAssocRotatedDimActionBody_23(IntPtr pFiler);
  public delegate void SwigDelegateOdDbAssocRotatedDimActionBody_24(IntPtr pFiler);
  public delegate int SwigDelegateOdDbAssocRotatedDimActionBody_25(IntPtr pFiler);
  public delegate void SwigDelegateOdDbAssocRotatedDimActionBody_26(IntPtr pFiler);
  public delegate int SwigDelegateOdDbAssocRotatedDimActionBody_27();
  /// <summary>
  /// The LPWStr attribute marshals the name as a null-terminated UTF-16 string in both directions
  /// of the callback.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbAssocRotatedDimActionBody_28([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string regappName);
  public delegate void SwigDelegateOdDbAssocRotatedDimActionBody_29(IntPtr pRb);
  public delegate void SwigDelegateOdDbAssocRotatedDimActionBody_30(IntPtr pUndoFiler, IntPtr pClassObj);
  public delegate void SwigDelegateOdDbAssocRotatedDimActionBody_31(IntPtr objId);
  public delegate void SwigDelegateOdDbAssocRotatedDimActionBody_32(IntPtr objId);
  public delegate void SwigDelegateOdDbAssocRotatedDimActionBody_33(IntPtr pSubObj);
  public delegate void SwigDelegateOdDbAssocRotatedDimActionBody_34();
  public delegate void SwigDelegateOdDbAssocRotatedDimActionBody_35(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap);
  public delegate void SwigDelegateOdDbAssocRotatedDimActionBody_36(IntPtr pObject, IntPtr pNewObject);
  public delegate void SwigDelegateOdDbAssocRotatedDimActionBody_37(IntPtr pObject, bool erasing);
  public delegate void SwigDelegateOdDbAssocRotatedDimActionBody_38(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocRotatedDimActionBody_39(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocRotatedDimActionBody_40(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocRotatedDimActionBody_41(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocRotatedDimActionBody_42(IntPtr pObject, IntPtr pSubObj);
  public delegate void SwigDelegateOdDbAssocRotatedDimActionBody_43(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocRotatedDimActionBody_44(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocRotatedDimActionBody_45(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocRotatedDimActionBody_46(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocRotatedDimActionBody_47(IntPtr objectId);
  public delegate void SwigDelegateOdDbAssocRotatedDimActionBody_48(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocRotatedDimActionBody_49(IntPtr pSource);
  /// <summary>
  /// MaintReleaseVer is carried in its own type here, unlike the version and mode enums, which
  /// travel as ints.
  /// </summary>
  public delegate int SwigDelegateOdDbAssocRotatedDimActionBody_50(IntPtr pFiler, ODGE.MaintReleaseVer pMaintVer);
  public delegate int SwigDelegateOdDbAssocRotatedDimActionBody_51(IntPtr pFiler);
  /// <summary>
  /// Version and replacement id travel as int and IntPtr, and the result is the raw handle of the
  /// replacement object.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbAssocRotatedDimActionBody_52(int ver, IntPtr replaceId, bool exchangeXData);
  public delegate IntPtr SwigDelegateOdDbAssocRotatedDimActionBody_53(int format, int ver, IntPtr replaceId, bool exchangeXData);
  public delegate IntPtr SwigDelegateOdDbAssocRotatedDimActionBody_54();
  /// <summary>
  /// The field name uses LPWStr marshalling, and the field object is a raw pointer.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbAssocRotatedDimActionBody_55([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName, IntPtr pField);
  public delegate int SwigDelegateOdDbAssocRotatedDimActionBody_56(IntPtr fieldId);
  public delegate IntPtr SwigDelegateOdDbAssocRotatedDimActionBody_57([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName);
  public delegate IntPtr SwigDelegateOdDbAssocRotatedDimActionBody_58(IntPtr pClass);
  public delegate int SwigDelegateOdDbAssocRotatedDimActionBody_59(IntPtr pClsid);
  public delegate void SwigDelegateOdDbAssocRotatedDimActionBody_60();
  public delegate int SwigDelegateOdDbAssocRotatedDimActionBody_61(bool alsoEraseThem);
  public delegate int SwigDelegateOdDbAssocRotatedDimActionBody_62(IntPtr pDependency, bool isOwnedDependency);
  public delegate int SwigDelegateOdDbAssocRotatedDimActionBody_63(IntPtr pDependency, bool isExternalDependency);
  public delegate int SwigDelegateOdDbAssocRotatedDimActionBody_64(IntPtr pDependency, bool hasDepCachedValue);
  public delegate int SwigDelegateOdDbAssocRotatedDimActionBody_65(IntPtr pDependency, bool isRelevantDepChange);
  public delegate int SwigDelegateOdDbAssocRotatedDimActionBody_66(IntPtr pDependency1, IntPtr pDependency2, bool areDependentOnSameThing);
  public delegate int SwigDelegateOdDbAssocRotatedDimActionBody_67(IntPtr pDependency1, IntPtr pDependency2, bool areEqual);
  public delegate int SwigDelegateOdDbAssocRotatedDimActionBody_68(IntPtr pDependency);
  public delegate int SwigDelegateOdDbAssocRotatedDimActionBody_69(IntPtr pDependency, IntPtr pDbObj, IntPtr pNewObj);
  public delegate int SwigDelegateOdDbAssocRotatedDimActionBody_70(IntPtr idMap, IntPtr additionalObjectsToClone);
  public delegate int SwigDelegateOdDbAssocRotatedDimActionBody_71(IntPtr idMap);
  public delegate int SwigDelegateOdDbAssocRotatedDimActionBody_72(IntPtr idMap);
  public delegate int SwigDelegateOdDbAssocRotatedDimActionBody_73(IntPtr pOwnedDependency, int previousStatus);
  public delegate int SwigDelegateOdDbAssocRotatedDimActionBody_74(IntPtr pOtherAction, bool isEqual);
  /// <summary>
  /// The enum is carried by value in its own type, matching the bridge parameter.
  /// </summary>
  public delegate int SwigDelegateOdDbAssocRotatedDimActionBody_75(OdDbAssocEvaluationPriority priority);
  public delegate int SwigDelegateOdDbAssocRotatedDimActionBody_76(IntPtr pActionsToEvaluateCallback);
  public delegate int SwigDelegateOdDbAssocRotatedDimActionBody_77(IntPtr arg0);
  public delegate int SwigDelegateOdDbAssocRotatedDimActionBody_78(int status);
  public delegate IntPtr SwigDelegateOdDbAssocRotatedDimActionBody_79(IntPtr bodyIDToCompare, int filerVersion);
  public delegate IntPtr SwigDelegateOdDbAssocRotatedDimActionBody_80(IntPtr bodyIDToCompare);
  /// <summary>
  /// OdDbAssocStatus crosses the boundary in its own type rather than as an int.
  /// </summary>
  public delegate void SwigDelegateOdDbAssocRotatedDimActionBody_81(OdDbAssocStatus parentActionHandling);
  public delegate void SwigDelegateOdDbAssocRotatedDimActionBody_82(IntPtr stepIds, IntPtr persSubentIds);
  /// <summary>
  /// Slot 83, the last argument of director_connect. Adding a slot means extending the fields, the
  /// type arrays, this list and that call together.
  /// </summary>
  public delegate void SwigDelegateOdDbAssocRotatedDimActionBody_83(IntPtr apsmc);
}
} // namespace
