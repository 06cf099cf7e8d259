/*
 * Exposes a native OdDbAssocExtendSurfaceActionBody object as a managed class, and lets managed
 * subclasses override its virtual methods. Each instance holds a HandleRef to the native object.
 * Every native call is followed by a check that rethrows any exception the native layer left
 * pending. The public constructors create the native object and then run SwigDirectorConnect,
 * which uses reflection to find the virtuals a subclass overrides, builds delegates for those and
 * registers all 84 slots in one call. Native code then calls back through private
 * SwigDirectorMethod adapters, which wrap raw pointers, call the override and return results or
 * report exceptions. Dispose deletes the native object at most once, and only when this wrapper
 * owns it.
 */
namespace QUALENIX.Drawings.DbConstraints {
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Drawings.TD_DbCoreIntegrated;
using QUALENIX.Drawings.TD_3DSolidHistory;



/// <summary>
/// Inherits the path-based surface action behaviour from its base class. The members here add
/// native lifetime handling, static factory and type lookups, and the callback plumbing that routes
/// native virtual calls into managed overrides. A subclass override listed in the swigMethodTypes
/// arrays is called from native code only when the object was built through one of the two public
/// constructors, since only they call SwigDirectorConnect.
/// </summary>
public class OdDbAssocExtendSurfaceActionBody : OdDbAssocPathBasedSurfaceActionBody {
  /// <summary>
  /// Pointer to the native object as seen at this class's level. The IntPtr constructor sets it,
  /// every native call here reads it, and Dispose replaces it with a zero handle, which makes any
  /// later Dispose skip the delete. Wrapping it in HandleRef keeps this managed object reachable
  /// until each platform invoke call that receives it has returned.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();
  /// <summary>
  /// Wraps an existing native pointer without creating anything. The base class receives the
  /// pointer after OdDbAssocExtendSurfaceActionBody_SWIGUpcast converts it, while swigCPtr keeps
  /// cPtr as given. cMemoryOwn goes to the base, and Dispose later reads swigCMemOwn to decide
  /// whether to delete. This constructor does not call SwigDirectorConnect, so it registers no
  /// overrides for the object it wraps.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbAssocExtendSurfaceActionBody(IntPtr cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbAssocExtendSurfaceActionBody_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  /// <summary>
  /// Returns the handle to pass to native calls. A null wrapper maps to a HandleRef around
  /// IntPtr.Zero, so native code receives a null pointer instead of the managed call failing on a
  /// null reference. EditorBrowsableState.Never hides it from IntelliSense.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbAssocExtendSurfaceActionBody obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  /// <summary>
  /// Releases the native object and then lets the base class release its own part. Only the first
  /// call that finds a nonzero pointer does native work. The handle is zeroed inside the lock, so
  /// later calls go straight to base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The native delete happens only when swigCMemOwn is set. Both public constructors pass
        // true for cMemoryOwn. A wrapper that only views an object owned elsewhere just drops its
        // pointer.
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so even if Dispose is entered again for this
          // object the native delete cannot run a second time.
          swigCMemOwn = false;
          DbConstraints_GlobalsPINVOKE.delete_OdDbAssocExtendSurfaceActionBody(swigCPtr);
        }
        // After this line, getCPtr returns a zero handle for this object instead of the pointer
        // that was just released.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs whether or not a native object was deleted above, so the base class always gets its
      // own cleanup call.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Converts any OdRxObject wrapper to this type through the native cast function, passing the
  /// object's handle. It is declared new because it hides the base class's static cast. The result
  /// for an object of another class is whatever the native cast returns.
  /// </summary>
  new public static OdDbAssocExtendSurfaceActionBody cast(OdRxObject pObj) {
    OdDbAssocExtendSurfaceActionBody ret = Helpers.GetRXObject<OdDbAssocExtendSurfaceActionBody>(DbConstraints_GlobalsPINVOKE.OdDbAssocExtendSurfaceActionBody_cast(OdRxObject.getCPtr(pObj)), true, true);
    // The native call reports failure by leaving a pending exception. Retrieve returns it and it
    // is thrown here, right after the call and before ret is returned. Every native call in this
    // class is followed by the same check, so a failure surfaces at the call that caused it.
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native class descriptor for this type. Like cast, it is static and hides the base
  /// version, so calling desc through the base class name returns the base descriptor instead.
  /// </summary>
  new public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DbConstraints_GlobalsPINVOKE.OdDbAssocExtendSurfaceActionBody_desc(), false, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the runtime class descriptor of the native object. If the runtime type is a subclass
  /// that declares its own isA, the SwigExplicit native entry point is called; otherwise the plain
  /// one is. The choice uses the same reflection test that SwigDirectorConnect applies to slot 1,
  /// so this method and the registered isA callback agree on whether an override exists. The
  /// reflection lookup runs on every call and its result is not cached.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DbConstraints_GlobalsPINVOKE.OdDbAssocExtendSurfaceActionBody_isASwigExplicitOdDbAssocExtendSurfaceActionBody(swigCPtr) : DbConstraints_GlobalsPINVOKE.OdDbAssocExtendSurfaceActionBody_isA(swigCPtr)), false, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same dispatch rule as isA, with swigMethodTypes0 to look for an override of
  /// queryX(OdRxClass). protocolClass is passed to native code as the handle from
  /// OdRxClass.getCPtr.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DbConstraints_GlobalsPINVOKE.OdDbAssocExtendSurfaceActionBody_queryXSwigExplicitOdDbAssocExtendSurfaceActionBody(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DbConstraints_GlobalsPINVOKE.OdDbAssocExtendSurfaceActionBody_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object through the native factory function and wraps it with
  /// Helpers.GetRXObject. Unlike the public constructors, createObject itself does not call
  /// SwigDirectorConnect.
  /// </summary>
  new public static OdDbAssocExtendSurfaceActionBody createObject() {
    OdDbAssocExtendSurfaceActionBody ret = Helpers.GetRXObject<OdDbAssocExtendSurfaceActionBody>(DbConstraints_GlobalsPINVOKE.OdDbAssocExtendSurfaceActionBody_createObject(), true, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native object with new_OdDbAssocExtendSurfaceActionBody__SWIG_0 and takes ownership
  /// by passing true for cMemoryOwn. The chained constructor sets swigCPtr first, which
  /// SwigDirectorConnect needs because it passes swigCPtr to director_connect. What createImpObj
  /// controls is decided by the native constructor.
  /// </summary>
  public OdDbAssocExtendSurfaceActionBody(bool createImpObj) : this(DbConstraints_GlobalsPINVOKE.new_OdDbAssocExtendSurfaceActionBody__SWIG_0(createImpObj), true) {
    // Checked before any callbacks are registered, so a failed native construction throws before
    // SwigDirectorConnect runs.
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Builds delegates for each virtual the runtime type overrides and registers them with the
    // native object. Until this runs, native virtual calls have no managed delegates to reach.
    SwigDirectorConnect();
    // Passes this instance to DelegateHolder.OnHoldSwigDirectorDelegates. The delegates live in
    // the swigDelegate fields. Any delegate whose function pointer native code holds must stay
    // reachable for as long as native code may call it, or the garbage collector may reclaim it.
    DelegateHolder.OnHoldSwigDirectorDelegates<OdDbAssocExtendSurfaceActionBody>(this);
    // The transaction returned by GetCurrentTransaction is discarded, so only the call's effect on
    // the memory manager matters here.
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Follows the same sequence as the bool constructor, but uses the parameterless native
  /// constructor new_OdDbAssocExtendSurfaceActionBody__SWIG_1.
  /// </summary>
  public OdDbAssocExtendSurfaceActionBody() : this(DbConstraints_GlobalsPINVOKE.new_OdDbAssocExtendSurfaceActionBody__SWIG_1(), true) {
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates<OdDbAssocExtendSurfaceActionBody>(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Asks the native side for the class name of the object at ptr. It is protected, static and
  /// hides the base version, so subclasses can call it without an instance.
  /// </summary>
  new protected static string getRealClassName(IntPtr ptr) {
    string ret = DbConstraints_GlobalsPINVOKE.OdDbAssocExtendSurfaceActionBody_getRealClassName(ptr);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// One field per callback slot. The number in each field name matches the
  /// SwigDelegateOdDbAssocExtendSurfaceActionBody type, the position in director_connect and the
  /// swigMethodTypes array with the same number. A field stays null when the runtime type does not
  /// override that method. Holding the delegates in fields ties their lifetime to this object,
  /// which matters because native code keeps function pointers to them.
  /// </summary>
  private SwigDelegateOdDbAssocExtendSurfaceActionBody_0 swigDelegate0;
  private SwigDelegateOdDbAssocExtendSurfaceActionBody_1 swigDelegate1;
  private SwigDelegateOdDbAssocExtendSurfaceActionBody_2 swigDelegate2;
  private SwigDelegateOdDbAssocExtendSurfaceActionBody_3 swigDelegate3;
  private SwigDelegateOdDbAssocExtendSurfaceActionBody_4 swigDelegate4;
  private SwigDelegateOdDbAssocExtendSurfaceActionBody_5 swigDelegate5;
  private SwigDelegateOdDbAssocExtendSurfaceActionBody_6 swigDelegate6;
  private SwigDelegateOdDbAssocExtendSurfaceActionBody_7 swigDelegate7;
  private SwigDelegateOdDbAssocExtendSurfaceActionBody_8 swigDelegate8;
  private SwigDelegateOdDbAssocExtendSurfaceActionBody_9 swigDelegate9;
  private SwigDelegateOdDbAssocExtendSurfaceActionBody_10 swigDelegate10;
  private SwigDelegateOdDbAssocExtendSurfaceActionBody_11 swigDelegate11;
  private SwigDelegateOdDbAssocExtendSurfaceActionBody_12 swigDelegate12;
  private SwigDelegateOdDbAssocExtendSurfaceActionBody_13 swigDelegate13;
  private SwigDelegateOdDbAssocExtendSurfaceActionBody_14 swigDelegate14;
  private SwigDelegateOdDbAssocExtendSurfaceActionBody_15 swigDelegate15;
  private SwigDelegateOdDbAssocExtendSurfaceActionBody_16 swigDelegate16;
  private SwigDelegateOdDbAssocExtendSurfaceActionBody_17 swigDelegate17;
  private SwigDelegateOdDbAssocExtendSurfaceActionBody_18 swigDelegate18;
  private SwigDelegateOdDbAssocExtendSurfaceActionBody_19 swigDelegate19;
  private SwigDelegateOdDbAssocExtendSurfaceActionBody_20 swigDelegate20;
  private SwigDelegateOdDbAssocExtendSurfaceActionBody_21 swigDelegate21;
  private SwigDelegateOdDbAssocExtendSurfaceActionBody_22 swigDelegate22;
  private SwigDelegateOdDbAssocExtendSurfaceActionBody_23 swigDelegate23;
  private SwigDelegateOdDbAssocExtendSurfaceActionBody_24 swigDelegate24;
  private SwigDelegateOdDbAssocExtendSurfaceActionBody_25 swigDelegate25;
  private SwigDelegateOdDbAssocExtendSurfaceActionBody_26 swigDelegate26;
  private SwigDelegateOdDbAssocExtendSurfaceActionBody_27 swigDelegate27;
  private SwigDelegateOdDbAssocExtendSurfaceActionBody_28 swigDelegate28;
  private SwigDelegateOdDbAssocExtendSurfaceActionBody_29 swigDelegate29;
  private SwigDelegateOdDbAssocExtendSurfaceActionBody_30 swigDelegate30;
  private SwigDelegateOdDbAssocExtendSurfaceActionBody_31 swigDelegate31;
  private SwigDelegateOdDbAssocExtendSurfaceActionBody_32 swigDelegate32;
  private SwigDelegateOdDbAssocExtendSurfaceActionBody_33 swigDelegate33;
  private SwigDelegateOdDbAssocExtendSurfaceActionBody_34 swigDelegate34;
  private SwigDelegateOdDbAssocExtendSurfaceActionBody_35 swigDelegate35;
  private SwigDelegateOdDbAssocExtendSurfaceActionBody_36 swigDelegate36;
  private SwigDelegateOdDbAssocExtendSurfaceActionBody_37 swigDelegate37;
  private SwigDelegateOdDbAssocExtendSurfaceActionBody_38 swigDelegate38;
  private SwigDelegateOdDbAssocExtendSurfaceActionBody_39 swigDelegate39;
  private SwigDelegateOdDbAssocExtendSurfaceActionBody_40 swigDelegate40;
  private SwigDelegateOdDbAssocExtendSurfaceActionBody_41 swigDelegate41;
  private SwigDelegateOdDbAssocExtendSurfaceActionBody_42 swigDelegate42;
  private SwigDelegateOdDbAssocExtendSurfaceActionBody_43 swigDelegate43;
  private SwigDelegateOdDbAssocExtendSurfaceActionBody_44 swigDelegate44;
  private SwigDelegateOdDbAssocExtendSurfaceActionBody_45 swigDelegate45;
  private SwigDelegateOdDbAssocExtendSurfaceActionBody_46 swigDelegate46;
  private SwigDelegateOdDbAssocExtendSurfaceActionBody_47 swigDelegate47;
  private SwigDelegateOdDbAssocExtendSurfaceActionBody_48 swigDelegate48;
  private SwigDelegateOdDbAssocExtendSurfaceActionBody_49 swigDelegate49;
  private SwigDelegateOdDbAssocExtendSurfaceActionBody_50 swigDelegate50;
  private SwigDelegateOdDbAssocExtendSurfaceActionBody_51 swigDelegate51;
  private SwigDelegateOdDbAssocExtendSurfaceActionBody_52 swigDelegate52;
  private SwigDelegateOdDbAssocExtendSurfaceActionBody_53 swigDelegate53;
  private SwigDelegateOdDbAssocExtendSurfaceActionBody_54 swigDelegate54;
  private SwigDelegateOdDbAssocExtendSurfaceActionBody_55 swigDelegate55;
  private SwigDelegateOdDbAssocExtendSurfaceActionBody_56 swigDelegate56;
  private SwigDelegateOdDbAssocExtendSurfaceActionBody_57 swigDelegate57;
  private SwigDelegateOdDbAssocExtendSurfaceActionBody_58 swigDelegate58;
  private SwigDelegateOdDbAssocExtendSurfaceActionBody_59 swigDelegate59;
  private SwigDelegateOdDbAssocExtendSurfaceActionBody_60 swigDelegate60;
  private SwigDelegateOdDbAssocExtendSurfaceActionBody_61 swigDelegate61;
  private SwigDelegateOdDbAssocExtendSurfaceActionBody_62 swigDelegate62;
  private SwigDelegateOdDbAssocExtendSurfaceActionBody_63 swigDelegate63;
  private SwigDelegateOdDbAssocExtendSurfaceActionBody_64 swigDelegate64;
  private SwigDelegateOdDbAssocExtendSurfaceActionBody_65 swigDelegate65;
  private SwigDelegateOdDbAssocExtendSurfaceActionBody_66 swigDelegate66;
  private SwigDelegateOdDbAssocExtendSurfaceActionBody_67 swigDelegate67;
  private SwigDelegateOdDbAssocExtendSurfaceActionBody_68 swigDelegate68;
  private SwigDelegateOdDbAssocExtendSurfaceActionBody_69 swigDelegate69;
  private SwigDelegateOdDbAssocExtendSurfaceActionBody_70 swigDelegate70;
  private SwigDelegateOdDbAssocExtendSurfaceActionBody_71 swigDelegate71;
  private SwigDelegateOdDbAssocExtendSurfaceActionBody_72 swigDelegate72;
  private SwigDelegateOdDbAssocExtendSurfaceActionBody_73 swigDelegate73;
  private SwigDelegateOdDbAssocExtendSurfaceActionBody_74 swigDelegate74;
  private SwigDelegateOdDbAssocExtendSurfaceActionBody_75 swigDelegate75;
  private SwigDelegateOdDbAssocExtendSurfaceActionBody_76 swigDelegate76;
  private SwigDelegateOdDbAssocExtendSurfaceActionBody_77 swigDelegate77;
  private SwigDelegateOdDbAssocExtendSurfaceActionBody_78 swigDelegate78;
  private SwigDelegateOdDbAssocExtendSurfaceActionBody_79 swigDelegate79;
  private SwigDelegateOdDbAssocExtendSurfaceActionBody_80 swigDelegate80;
  private SwigDelegateOdDbAssocExtendSurfaceActionBody_81 swigDelegate81;
  private SwigDelegateOdDbAssocExtendSurfaceActionBody_82 swigDelegate82;
  private SwigDelegateOdDbAssocExtendSurfaceActionBody_83 swigDelegate83;
  
  /// <summary>
  /// Decides, slot by slot, which native virtual calls are forwarded to managed code. For each of
  /// the 84 slots it checks whether a subclass declares the matching method with exactly the
  /// parameter types in swigMethodTypesN, and creates the delegate only then. For example, a
  /// subclass that overrides only evaluateOverride() gets swigDelegate60 set and the other 83 slots
  /// null. For a plain OdDbAssocExtendSurfaceActionBody every slot stays null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbAssocExtendSurfaceActionBody_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbAssocExtendSurfaceActionBody_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbAssocExtendSurfaceActionBody_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbAssocExtendSurfaceActionBody_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbAssocExtendSurfaceActionBody_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbAssocExtendSurfaceActionBody_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbAssocExtendSurfaceActionBody_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbAssocExtendSurfaceActionBody_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbAssocExtendSurfaceActionBody_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbAssocExtendSurfaceActionBody_9(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbAssocExtendSurfaceActionBody_10(SwigDirectorMethodsetOwnerId);
    if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbAssocExtendSurfaceActionBody_11(SwigDirectorMethodsubOpen);
    if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbAssocExtendSurfaceActionBody_12(SwigDirectorMethodsubClose);
    if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbAssocExtendSurfaceActionBody_13(SwigDirectorMethodsubErase);
    if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDbAssocExtendSurfaceActionBody_14(SwigDirectorMethodsubHandOverTo);
    // Slots 15 to 17 are three overloads of subSwapIdWith. The name alone cannot tell them apart,
    // so the parameter type arrays decide which one a subclass has overridden. A subclass that
    // overrides only the two-argument form gets swigDelegate16 alone.
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDbAssocExtendSurfaceActionBody_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDbAssocExtendSurfaceActionBody_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDbAssocExtendSurfaceActionBody_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
    if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDbAssocExtendSurfaceActionBody_18(SwigDirectorMethodaudit);
    if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDbAssocExtendSurfaceActionBody_19(SwigDirectorMethoddxfIn);
    if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDbAssocExtendSurfaceActionBody_20(SwigDirectorMethoddxfOut);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDbAssocExtendSurfaceActionBody_21(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDbAssocExtendSurfaceActionBody_22(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDbAssocExtendSurfaceActionBody_23(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDbAssocExtendSurfaceActionBody_24(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDbAssocExtendSurfaceActionBody_25(SwigDirectorMethoddxfInFields_R12);
    if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDbAssocExtendSurfaceActionBody_26(SwigDirectorMethoddxfOutFields_R12);
    if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDbAssocExtendSurfaceActionBody_27(SwigDirectorMethodmergeStyle);
    if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDbAssocExtendSurfaceActionBody_28(SwigDirectorMethodxData);
    if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDbAssocExtendSurfaceActionBody_29(SwigDirectorMethodsetXData);
    if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdDbAssocExtendSurfaceActionBody_30(SwigDirectorMethodapplyPartialUndo);
    if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdDbAssocExtendSurfaceActionBody_31(SwigDirectorMethodaddPersistentReactor);
    if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateOdDbAssocExtendSurfaceActionBody_32(SwigDirectorMethodremovePersistentReactor);
    if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateOdDbAssocExtendSurfaceActionBody_33(SwigDirectorMethodrecvPropagateModify);
    if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateOdDbAssocExtendSurfaceActionBody_34(SwigDirectorMethodxmitPropagateModify);
    if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateOdDbAssocExtendSurfaceActionBody_35(SwigDirectorMethodappendToOwner);
    if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateOdDbAssocExtendSurfaceActionBody_36(SwigDirectorMethodcopied);
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateOdDbAssocExtendSurfaceActionBody_37(SwigDirectorMethoderased__SWIG_0);
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
      swigDelegate38 = new SwigDelegateOdDbAssocExtendSurfaceActionBody_38(SwigDirectorMethoderased__SWIG_1);
    if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
      swigDelegate39 = new SwigDelegateOdDbAssocExtendSurfaceActionBody_39(SwigDirectorMethodgoodbye);
    if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
      swigDelegate40 = new SwigDelegateOdDbAssocExtendSurfaceActionBody_40(SwigDirectorMethodopenedForModify);
    if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
      swigDelegate41 = new SwigDelegateOdDbAssocExtendSurfaceActionBody_41(SwigDirectorMethodmodified);
    if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
      swigDelegate42 = new SwigDelegateOdDbAssocExtendSurfaceActionBody_42(SwigDirectorMethodsubObjModified);
    if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
      swigDelegate43 = new SwigDelegateOdDbAssocExtendSurfaceActionBody_43(SwigDirectorMethodmodifyUndone);
    if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
      swigDelegate44 = new SwigDelegateOdDbAssocExtendSurfaceActionBody_44(SwigDirectorMethodmodifiedXData);
    if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
      swigDelegate45 = new SwigDelegateOdDbAssocExtendSurfaceActionBody_45(SwigDirectorMethodunappended);
    if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
      swigDelegate46 = new SwigDelegateOdDbAssocExtendSurfaceActionBody_46(SwigDirectorMethodreappended);
    if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
      swigDelegate47 = new SwigDelegateOdDbAssocExtendSurfaceActionBody_47(SwigDirectorMethodobjectClosed);
    if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
      swigDelegate48 = new SwigDelegateOdDbAssocExtendSurfaceActionBody_48(SwigDirectorMethodmodifiedGraphics);
    if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
      swigDelegate49 = new SwigDelegateOdDbAssocExtendSurfaceActionBody_49(SwigDirectorMethodcopyMeFrom);
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
      swigDelegate50 = new SwigDelegateOdDbAssocExtendSurfaceActionBody_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
      swigDelegate51 = new SwigDelegateOdDbAssocExtendSurfaceActionBody_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
      swigDelegate52 = new SwigDelegateOdDbAssocExtendSurfaceActionBody_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
      swigDelegate53 = new SwigDelegateOdDbAssocExtendSurfaceActionBody_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
    if (SwigDerivedClassHasMethod("drawable", swigMethodTypes54))
      swigDelegate54 = new SwigDelegateOdDbAssocExtendSurfaceActionBody_54(SwigDirectorMethoddrawable);
    if (SwigDerivedClassHasMethod("setField", swigMethodTypes55))
      swigDelegate55 = new SwigDelegateOdDbAssocExtendSurfaceActionBody_55(SwigDirectorMethodsetField);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes56))
      swigDelegate56 = new SwigDelegateOdDbAssocExtendSurfaceActionBody_56(SwigDirectorMethodremoveField__SWIG_0);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
      swigDelegate57 = new SwigDelegateOdDbAssocExtendSurfaceActionBody_57(SwigDirectorMethodremoveField__SWIG_1);
    if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes58))
      swigDelegate58 = new SwigDelegateOdDbAssocExtendSurfaceActionBody_58(SwigDirectorMethodsaveAsClass);
    if (SwigDerivedClassHasMethod("subGetClassID", swigMethodTypes59))
      swigDelegate59 = new SwigDelegateOdDbAssocExtendSurfaceActionBody_59(SwigDirectorMethodsubGetClassID);
    if (SwigDerivedClassHasMethod("evaluateOverride", swigMethodTypes60))
      swigDelegate60 = new SwigDelegateOdDbAssocExtendSurfaceActionBody_60(SwigDirectorMethodevaluateOverride);
    if (SwigDerivedClassHasMethod("removeAllDependenciesOverride", swigMethodTypes61))
      swigDelegate61 = new SwigDelegateOdDbAssocExtendSurfaceActionBody_61(SwigDirectorMethodremoveAllDependenciesOverride);
    if (SwigDerivedClassHasMethod("isOwnedDependencyOverride", swigMethodTypes62))
      swigDelegate62 = new SwigDelegateOdDbAssocExtendSurfaceActionBody_62(SwigDirectorMethodisOwnedDependencyOverride);
    if (SwigDerivedClassHasMethod("isExternalDependencyOverride", swigMethodTypes63))
      swigDelegate63 = new SwigDelegateOdDbAssocExtendSurfaceActionBody_63(SwigDirectorMethodisExternalDependencyOverride);
    if (SwigDerivedClassHasMethod("hasDependencyCachedValueOverride", swigMethodTypes64))
      swigDelegate64 = new SwigDelegateOdDbAssocExtendSurfaceActionBody_64(SwigDirectorMethodhasDependencyCachedValueOverride);
    if (SwigDerivedClassHasMethod("isRelevantDependencyChangeOverride", swigMethodTypes65))
      swigDelegate65 = new SwigDelegateOdDbAssocExtendSurfaceActionBody_65(SwigDirectorMethodisRelevantDependencyChangeOverride);
    if (SwigDerivedClassHasMethod("areDependenciesOnTheSameThingOverride", swigMethodTypes66))
      swigDelegate66 = new SwigDelegateOdDbAssocExtendSurfaceActionBody_66(SwigDirectorMethodareDependenciesOnTheSameThingOverride);
    if (SwigDerivedClassHasMethod("areDependenciesEqualOverride", swigMethodTypes67))
      swigDelegate67 = new SwigDelegateOdDbAssocExtendSurfaceActionBody_67(SwigDirectorMethodareDependenciesEqualOverride);
    if (SwigDerivedClassHasMethod("evaluateDependencyOverride", swigMethodTypes68))
      swigDelegate68 = new SwigDelegateOdDbAssocExtendSurfaceActionBody_68(SwigDirectorMethodevaluateDependencyOverride);
    if (SwigDerivedClassHasMethod("dependentObjectClonedOverride", swigMethodTypes69))
      swigDelegate69 = new SwigDelegateOdDbAssocExtendSurfaceActionBody_69(SwigDirectorMethoddependentObjectClonedOverride);
    if (SwigDerivedClassHasMethod("addMoreObjectsToDeepCloneOverride", swigMethodTypes70))
      swigDelegate70 = new SwigDelegateOdDbAssocExtendSurfaceActionBody_70(SwigDirectorMethodaddMoreObjectsToDeepCloneOverride);
    if (SwigDerivedClassHasMethod("postProcessAfterDeepCloneOverride", swigMethodTypes71))
      swigDelegate71 = new SwigDelegateOdDbAssocExtendSurfaceActionBody_71(SwigDirectorMethodpostProcessAfterDeepCloneOverride);
    if (SwigDerivedClassHasMethod("postProcessAfterDeepCloneCancelOverride", swigMethodTypes72))
      swigDelegate72 = new SwigDelegateOdDbAssocExtendSurfaceActionBody_72(SwigDirectorMethodpostProcessAfterDeepCloneCancelOverride);
    if (SwigDerivedClassHasMethod("ownedDependencyStatusChangedOverride", swigMethodTypes73))
      swigDelegate73 = new SwigDelegateOdDbAssocExtendSurfaceActionBody_73(SwigDirectorMethodownedDependencyStatusChangedOverride);
    if (SwigDerivedClassHasMethod("isEqualToOverride", swigMethodTypes74))
      swigDelegate74 = new SwigDelegateOdDbAssocExtendSurfaceActionBody_74(SwigDirectorMethodisEqualToOverride);
    if (SwigDerivedClassHasMethod("evaluationPriorityOverride", swigMethodTypes75))
      swigDelegate75 = new SwigDelegateOdDbAssocExtendSurfaceActionBody_75(SwigDirectorMethodevaluationPriorityOverride);
    if (SwigDerivedClassHasMethod("getDependentActionsToEvaluateOverride", swigMethodTypes76))
      swigDelegate76 = new SwigDelegateOdDbAssocExtendSurfaceActionBody_76(SwigDirectorMethodgetDependentActionsToEvaluateOverride);
    if (SwigDerivedClassHasMethod("transformActionByOverride", swigMethodTypes77))
      swigDelegate77 = new SwigDelegateOdDbAssocExtendSurfaceActionBody_77(SwigDirectorMethodtransformActionByOverride);
    if (SwigDerivedClassHasMethod("dragStatusOverride", swigMethodTypes78))
      swigDelegate78 = new SwigDelegateOdDbAssocExtendSurfaceActionBody_78(SwigDirectorMethoddragStatusOverride);
    if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes79))
      swigDelegate79 = new SwigDelegateOdDbAssocExtendSurfaceActionBody_79(SwigDirectorMethodcompareWith__SWIG_0);
    if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes80))
      swigDelegate80 = new SwigDelegateOdDbAssocExtendSurfaceActionBody_80(SwigDirectorMethodcompareWith__SWIG_1);
    if (SwigDerivedClassHasMethod("auditAssociativeDataOverride", swigMethodTypes81))
      swigDelegate81 = new SwigDelegateOdDbAssocExtendSurfaceActionBody_81(SwigDirectorMethodauditAssociativeDataOverride);
    if (SwigDerivedClassHasMethod("collectPersSubentNamingDataOverride", swigMethodTypes82))
      swigDelegate82 = new SwigDelegateOdDbAssocExtendSurfaceActionBody_82(SwigDirectorMethodcollectPersSubentNamingDataOverride);
    if (SwigDerivedClassHasMethod("clonePersSubentNamingDataOverride", swigMethodTypes83))
      swigDelegate83 = new SwigDelegateOdDbAssocExtendSurfaceActionBody_83(SwigDirectorMethodclonePersSubentNamingDataOverride);
    // Registers all 84 delegates with the native object in a single call, null ones included. The
    // argument order is the slot order. Adding or removing a slot therefore means changing the
    // fields, this argument list, the delegate types, the adapters and the swigMethodTypes arrays
    // together.
    DbConstraints_GlobalsPINVOKE.OdDbAssocExtendSurfaceActionBody_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61, swigDelegate62, swigDelegate63, swigDelegate64, swigDelegate65, swigDelegate66, swigDelegate67, swigDelegate68, swigDelegate69, swigDelegate70, swigDelegate71, swigDelegate72, swigDelegate73, swigDelegate74, swigDelegate75, swigDelegate76, swigDelegate77, swigDelegate78, swigDelegate79, swigDelegate80, swigDelegate81, swigDelegate82, swigDelegate83);
  }
  
  /// <summary>
  /// Returns true only when the method found on the runtime type is declared in a class derived
  /// from this one. GetType() gives the runtime type, and GetMethod searches public and non-public
  /// instance methods, inherited ones included, for the name and exact parameter list. IsSubclassOf
  /// is false for the class itself. So when a subclass inherits a method unchanged, the declaring
  /// type is this class or one of its bases and the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Entries built with MakeByRefType match ref and out parameters, which is how signatures such
    // as appendToOwner's ref OdDbIdMapping are found.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbAssocExtendSurfaceActionBody));
    return hasDerivedMethod;
  }

  /// <summary>
  /// The adapters that native code calls start here. This one wraps the incoming pointer as
  /// OdRxClass, calls the virtual queryX, which dispatches to the subclass override, and returns
  /// the raw pointer of the result's handle. There is no try block, so an exception from the
  /// override is not passed to DbConstraints_Globals as it is in the void adapters.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false))).Handle;
  }

  /// <summary>
  /// Only the raw pointer of the descriptor returned by the override goes back to native code. The
  /// managed wrapper object is not kept.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void adapters wrap the call in try/catch. Every managed exception from the override is caught
  /// here and handed to a DbConstraints_Globals function instead of propagating straight out of a
  /// callback that native code invoked. The adapter then returns normally.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    // OdEdEmptyInput and OdEdOtherInput are caught before OdError. C# rejects a catch clause
    // placed after one for its base type, so if they derive from OdError this order is required.
    // All three pass the exception object itself to throw_native_OdError.
    try {
      this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false));
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      // Any other exception is reduced to its ToString() text, which includes its type, message
      // and stack trace, and that text goes to throw_native_exception_string. Only the text
      // reaches native code, not the exception object.
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The drawableType result is an enum and is returned to native code as its int value.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// A value-returning adapter that does use try/catch. After reporting, each handler rethrows with
  /// throw;, which gives every catch path an exit, as a method returning IntPtr requires. The
  /// rethrow keeps the same exception object and its stack trace.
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
  /// The node pointer is wrapped as OdGsCache before the call, and the call goes through the
  /// OdGiDrawable view of this object.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pNode) {
    try {
      ((OdGiDrawable)this).setGsNode(Helpers.GetRXObject<OdGsCache>(pNode, false));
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

  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// The viewport draw pointer is wrapped as OdGiViewportDraw, and the override's flag word is
  /// returned unchanged as uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// The owner pointer becomes an OdDbObjectId wrapper. The second constructor argument is true
  /// here, as in removeField(id) and compareWith, and false in the other id adapters, so keep each
  /// as it is when editing.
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
  /// The int from native code is cast to OdDb_OpenMode without a range check, because C# enum casts
  /// accept any value of the underlying type. The override's status enum is returned as int.
  /// </summary>
  private int SwigDirectorMethodsubOpen(int mode) {
    return (int)subOpen((OdDb_OpenMode)mode);
  }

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

  private int SwigDirectorMethodsubErase(bool erasing) {
    return (int)subErase(erasing);
  }

  private void SwigDirectorMethodsubHandOverTo(IntPtr pNewObject) {
    try {
      subHandOverTo(Helpers.GetRXObject<OdDbObject>(pNewObject, false));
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
  /// This is the three-argument subSwapIdWith adapter. Each of the three adapters forwards to the
  /// C# overload with the same parameters, so an override a subclass writes for one form is not
  /// called for the others.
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
  /// A null native pointer reaches the override as null rather than as a wrapper around
  /// IntPtr.Zero, so an override must handle a null audit info.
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
  /// The value-returning filer adapters (dxfIn, dwgInFields, dxfInFields, dxfInFields_R12) have no
  /// try block, while their void Out counterparts do. An exception from one of these In overrides
  /// is therefore not passed to DbConstraints_Globals.
  /// </summary>
  private int SwigDirectorMethoddxfIn(IntPtr pFiler) {
    return (int)dxfIn(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false));
  }

  private void SwigDirectorMethoddxfOut(IntPtr pFiler) {
    try {
      dxfOut(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false));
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

  private int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
    return (int)dwgInFields(Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false));
  }

  private void SwigDirectorMethoddwgOutFields(IntPtr pFiler) {
    try {
      dwgOutFields(Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false));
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

  private int SwigDirectorMethoddxfInFields(IntPtr pFiler) {
    return (int)dxfInFields(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false));
  }

  private void SwigDirectorMethoddxfOutFields(IntPtr pFiler) {
    try {
      dxfOutFields(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false));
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

  private int SwigDirectorMethoddxfInFields_R12(IntPtr pFiler) {
    return (int)dxfInFields_R12(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false));
  }

  private void SwigDirectorMethoddxfOutFields_R12(IntPtr pFiler) {
    try {
      dxfOutFields_R12(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false));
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

  private int SwigDirectorMethodmergeStyle() {
    return (int)mergeStyle();
  }

  /// <summary>
  /// With MarshalAs LPWStr, the marshaller reads regappName from native memory as a null-terminated
  /// UTF-16 string. The raw pointer of the returned result buffer goes back.
  /// </summary>
  private IntPtr SwigDirectorMethodxData([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string regappName) {
    return OdResBuf.getCPtr(xData(regappName)).Handle;
  }

  private void SwigDirectorMethodsetXData(IntPtr pRb) {
    try {
      setXData(Helpers.GetRXObject<OdResBuf>(pRb, false));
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
  /// Both native pointers are wrapped before the call, the undo filer as OdDbDwgFiler and the class
  /// object as OdRxClass, in the order native code supplies them.
  /// </summary>
  private void SwigDirectorMethodapplyPartialUndo(IntPtr pUndoFiler, IntPtr pClassObj) {
    try {
      applyPartialUndo(Helpers.GetRXObject<OdDbDwgFiler>(pUndoFiler, false), Helpers.GetRXObject<OdRxClass>(pClassObj, false));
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
  /// The reactor id arrives as a pointer and is wrapped with false as the second argument.
  /// removePersistentReactor below does the same.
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

  private void SwigDirectorMethodrecvPropagateModify(IntPtr pSubObj) {
    try {
      recvPropagateModify(Helpers.GetRXObject<OdDbObject>(pSubObj, false));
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
  /// idMap is a packed block, not a plain OdDbIdMapping pointer. director_UnpackData splits it into
  /// the map pointer and an update function, and the map is wrapped and passed by ref so the
  /// override can replace it. The finally block writes back any replacement and frees the packed
  /// block. Because it runs after the catch handlers, the block is freed on success and on failure
  /// alike.
  /// </summary>
  private void SwigDirectorMethodappendToOwner(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap) {
    IntPtr newIdMap_SWIG_0;
    IntPtr updateFunction;
    OdSwigDirectorHelper.director_UnpackData(idMap, out newIdMap_SWIG_0, out updateFunction);
    OdDbIdMapping tmpIdMap = Helpers.GetRXObject<OdDbIdMapping>(newIdMap_SWIG_0, false, true);
    try {
      appendToOwner(new OdDbIdPair(idPair, false), Helpers.GetRXObject<OdDbObject>(pOwnerObject, false), ref tmpIdMap);
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    } finally {
    // Reads the handle of whatever tmpIdMap now holds. If the override leaves tmpIdMap alone,
    // newIdMap_SWIG_1 equals newIdMap_SWIG_0 and no update is made. If it assigns a different map,
    // the pointers differ and the update function receives the new pointer.
    IntPtr newIdMap_SWIG_1 = OdDbIdMapping.getCPtr(tmpIdMap).Handle;
    if (newIdMap_SWIG_0 != newIdMap_SWIG_1) {
      OdSwigDirectorHelper.director_callUpdateFunction(updateFunction, newIdMap_SWIG_1);
    }
    // Frees the packed idMap block exactly once per call, on every path through the method.
    OdSwigDirectorHelper.director_freeData(idMap);
    }
  }

  /// <summary>
  /// Both the source object and the new copy are wrapped as OdDbObject and passed in that order.
  /// </summary>
  private void SwigDirectorMethodcopied(IntPtr pObject, IntPtr pNewObject) {
    try {
      copied(Helpers.GetRXObject<OdDbObject>(pObject, false), Helpers.GetRXObject<OdDbObject>(pNewObject, false));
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
  /// erased has two overloads, slots 37 and 38, told apart by the erasing flag. Each adapter calls
  /// the C# overload with the matching parameters.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_0(IntPtr pObject, bool erasing) {
    try {
      erased(Helpers.GetRXObject<OdDbObject>(pObject, false), erasing);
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

  private void SwigDirectorMethoderased__SWIG_1(IntPtr pObject) {
    try {
      erased(Helpers.GetRXObject<OdDbObject>(pObject, false));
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

  private void SwigDirectorMethodgoodbye(IntPtr pObject) {
    try {
      goodbye(Helpers.GetRXObject<OdDbObject>(pObject, false));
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

  private void SwigDirectorMethodopenedForModify(IntPtr pObject) {
    try {
      openedForModify(Helpers.GetRXObject<OdDbObject>(pObject, false));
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

  private void SwigDirectorMethodmodified(IntPtr pObject) {
    try {
      modified(Helpers.GetRXObject<OdDbObject>(pObject, false));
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

  private void SwigDirectorMethodsubObjModified(IntPtr pObject, IntPtr pSubObj) {
    try {
      subObjModified(Helpers.GetRXObject<OdDbObject>(pObject, false), Helpers.GetRXObject<OdDbObject>(pSubObj, false));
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

  private void SwigDirectorMethodmodifyUndone(IntPtr pObject) {
    try {
      modifyUndone(Helpers.GetRXObject<OdDbObject>(pObject, false));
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

  private void SwigDirectorMethodmodifiedXData(IntPtr pObject) {
    try {
      modifiedXData(Helpers.GetRXObject<OdDbObject>(pObject, false));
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

  private void SwigDirectorMethodunappended(IntPtr pObject) {
    try {
      unappended(Helpers.GetRXObject<OdDbObject>(pObject, false));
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
      reappended(Helpers.GetRXObject<OdDbObject>(pObject, false));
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
  /// This notification receives an object id rather than an object pointer, unlike the neighbouring
  /// adapters, so the value is wrapped as OdDbObjectId.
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

  private void SwigDirectorMethodmodifiedGraphics(IntPtr pObject) {
    try {
      modifiedGraphics(Helpers.GetRXObject<OdDbObject>(pObject, false));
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

  private void SwigDirectorMethodcopyMeFrom(IntPtr pSource) {
    try {
      copyMeFrom(Helpers.GetRXObject<OdRxObject>(pSource, false));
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

  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(IntPtr pFiler, MaintReleaseVer pMaintVer) {
    return (int)getObjectSaveVersion(Helpers.GetRXObject<OdDbFiler>(pFiler, false), out pMaintVer);
  }

  /// <summary>
  /// The single-argument overload wraps the filer as OdDbFiler and returns the version enum as int.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(IntPtr pFiler) {
    return (int)getObjectSaveVersion(Helpers.GetRXObject<OdDbFiler>(pFiler, false));
  }

  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, IntPtr replaceId, bool exchangeXData) {
    return OdDbObject.getCPtr(decomposeForSave((DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  /// <summary>
  /// format and ver arrive as ints and are cast to OdDb_SaveType and DwgVersion. The object the
  /// override returns goes back as its raw pointer.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, IntPtr replaceId, bool exchangeXData) {
    return OdDbObject.getCPtr(decomposeForSave((OdDb_SaveType)format, (DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  private IntPtr SwigDirectorMethoddrawable() {
    return OdGiDrawable.getCPtr(drawable()).Handle;
  }

  /// <summary>
  /// The field name is marshalled from a UTF-16 string and the field pointer is wrapped as
  /// OdDbField. The id the override returns goes back as a raw pointer. Handlers rethrow as in the
  /// id adapter, since the method must return a value.
  /// </summary>
  private IntPtr SwigDirectorMethodsetField([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string fieldName, IntPtr pField) {
    try {
      return OdDbObjectId.getCPtr(setField(fieldName, Helpers.GetRXObject<OdDbField>(pField, false))).Handle;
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
  /// This removeField overload takes an id, returns a status enum as int and has no try block. The
  /// name-based overload in slot 57 returns an id and does have one.
  /// </summary>
  private int SwigDirectorMethodremoveField__SWIG_0(IntPtr fieldId) {
    return (int)removeField(new OdDbObjectId(fieldId, true));
  }

  private IntPtr SwigDirectorMethodremoveField__SWIG_1([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string fieldName) {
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

  private IntPtr SwigDirectorMethodsaveAsClass(IntPtr pClass) {
    return OdRxClass.getCPtr(saveAsClass(Helpers.GetRXObject<OdRxClass>(pClass, false))).Handle;
  }

  /// <summary>
  /// The class id pointer is passed to the override as a raw IntPtr, which matches
  /// swigMethodTypes59.
  /// </summary>
  private int SwigDirectorMethodsubGetClassID(IntPtr pClsid) {
    return (int)subGetClassID(pClsid);
  }

  /// <summary>
  /// This starts the association callbacks, slots 60 to 83. evaluateOverride is void and wrapped in
  /// try/catch. Most of the ones that follow return a status enum as int and have no try block.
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
  /// alsoEraseThem is passed straight through, and the status enum is returned as int.
  /// </summary>
  private int SwigDirectorMethodremoveAllDependenciesOverride(bool alsoEraseThem) {
    return (int)removeAllDependenciesOverride(alsoEraseThem);
  }

  /// <summary>
  /// The dependency pointer is wrapped as OdDbAssocDependency and the override's status enum is
  /// returned as int. Slots 62 to 67 follow this shape, with one or two dependencies and a trailing
  /// bool.
  /// </summary>
  private int SwigDirectorMethodisOwnedDependencyOverride(IntPtr pDependency, bool isOwnedDependency) {
    return (int)isOwnedDependencyOverride(Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false), out isOwnedDependency);
  }

  private int SwigDirectorMethodisExternalDependencyOverride(IntPtr pDependency, bool isExternalDependency) {
    return (int)isExternalDependencyOverride(Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false), out isExternalDependency);
  }

  private int SwigDirectorMethodhasDependencyCachedValueOverride(IntPtr pDependency, bool hasDepCachedValue) {
    return (int)hasDependencyCachedValueOverride(Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false), out hasDepCachedValue);
  }

  private int SwigDirectorMethodisRelevantDependencyChangeOverride(IntPtr pDependency, bool isRelevantDepChange) {
    return (int)isRelevantDependencyChangeOverride(Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false), out isRelevantDepChange);
  }

  private int SwigDirectorMethodareDependenciesOnTheSameThingOverride(IntPtr pDependency1, IntPtr pDependency2, bool areDependentOnSameThing) {
    return (int)areDependenciesOnTheSameThingOverride(Helpers.GetRXObject<OdDbAssocDependency>(pDependency1, false), Helpers.GetRXObject<OdDbAssocDependency>(pDependency2, false), out areDependentOnSameThing);
  }

  private int SwigDirectorMethodareDependenciesEqualOverride(IntPtr pDependency1, IntPtr pDependency2, bool areEqual) {
    return (int)areDependenciesEqualOverride(Helpers.GetRXObject<OdDbAssocDependency>(pDependency1, false), Helpers.GetRXObject<OdDbAssocDependency>(pDependency2, false), out areEqual);
  }

  private int SwigDirectorMethodevaluateDependencyOverride(IntPtr pDependency) {
    return (int)evaluateDependencyOverride(Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false));
  }

  /// <summary>
  /// All three pointers are wrapped: the dependency as OdDbAssocDependency, and the source and
  /// cloned objects as OdDbObject.
  /// </summary>
  private int SwigDirectorMethoddependentObjectClonedOverride(IntPtr pDependency, IntPtr pDbObj, IntPtr pNewObj) {
    return (int)dependentObjectClonedOverride(Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false), Helpers.GetRXObject<OdDbObject>(pDbObj, false), Helpers.GetRXObject<OdDbObject>(pNewObj, false));
  }

  /// <summary>
  /// Uses the same packed idMap scheme as appendToOwner, plus an OdDbObjectIdArray wrapper for the
  /// extra objects to clone. The try has no catch clauses, so an exception from the override
  /// propagates, but the finally still writes back a replaced map and frees the packed block.
  /// </summary>
  private int SwigDirectorMethodaddMoreObjectsToDeepCloneOverride(IntPtr idMap, IntPtr additionalObjectsToClone) {
    IntPtr newIdMap_SWIG_0;
    IntPtr updateFunction;
    OdSwigDirectorHelper.director_UnpackData(idMap, out newIdMap_SWIG_0, out updateFunction);
    OdDbIdMapping tmpIdMap = Helpers.GetRXObject<OdDbIdMapping>(newIdMap_SWIG_0, false, true);
    try {
      // The return value is computed before the finally runs, so the status returned is the
      // override's. The map write-back happens afterwards.
      return (int)addMoreObjectsToDeepCloneOverride(ref tmpIdMap, new OdDbObjectIdArray(additionalObjectsToClone, false));
    } finally {
    IntPtr newIdMap_SWIG_1 = OdDbIdMapping.getCPtr(tmpIdMap).Handle;
    if (newIdMap_SWIG_0 != newIdMap_SWIG_1) {
      OdSwigDirectorHelper.director_callUpdateFunction(updateFunction, newIdMap_SWIG_1);
    }
    OdSwigDirectorHelper.director_freeData(idMap);
    }
  }

  /// <summary>
  /// postProcessAfterDeepCloneOverride, and the cancel variant below it, repeat the unpack, ref
  /// call, compare and free sequence with no other arguments.
  /// </summary>
  private int SwigDirectorMethodpostProcessAfterDeepCloneOverride(IntPtr idMap) {
    IntPtr newIdMap_SWIG_0;
    IntPtr updateFunction;
    OdSwigDirectorHelper.director_UnpackData(idMap, out newIdMap_SWIG_0, out updateFunction);
    OdDbIdMapping tmpIdMap = Helpers.GetRXObject<OdDbIdMapping>(newIdMap_SWIG_0, false, true);
    try {
      return (int)postProcessAfterDeepCloneOverride(ref tmpIdMap);
    } finally {
    IntPtr newIdMap_SWIG_1 = OdDbIdMapping.getCPtr(tmpIdMap).Handle;
    if (newIdMap_SWIG_0 != newIdMap_SWIG_1) {
      OdSwigDirectorHelper.director_callUpdateFunction(updateFunction, newIdMap_SWIG_1);
    }
    OdSwigDirectorHelper.director_freeData(idMap);
    }
  }

  private int SwigDirectorMethodpostProcessAfterDeepCloneCancelOverride(IntPtr idMap) {
    IntPtr newIdMap_SWIG_0;
    IntPtr updateFunction;
    OdSwigDirectorHelper.director_UnpackData(idMap, out newIdMap_SWIG_0, out updateFunction);
    OdDbIdMapping tmpIdMap = Helpers.GetRXObject<OdDbIdMapping>(newIdMap_SWIG_0, false, true);
    try {
      return (int)postProcessAfterDeepCloneCancelOverride(ref tmpIdMap);
    } finally {
    IntPtr newIdMap_SWIG_1 = OdDbIdMapping.getCPtr(tmpIdMap).Handle;
    if (newIdMap_SWIG_0 != newIdMap_SWIG_1) {
      OdSwigDirectorHelper.director_callUpdateFunction(updateFunction, newIdMap_SWIG_1);
    }
    OdSwigDirectorHelper.director_freeData(idMap);
    }
  }

  /// <summary>
  /// previousStatus arrives as int and is cast to OdDbAssocStatus without a range check.
  /// </summary>
  private int SwigDirectorMethodownedDependencyStatusChangedOverride(IntPtr pOwnedDependency, int previousStatus) {
    return (int)ownedDependencyStatusChangedOverride(Helpers.GetRXObject<OdDbAssocDependency>(pOwnedDependency, false), (OdDbAssocStatus)previousStatus);
  }

  private int SwigDirectorMethodisEqualToOverride(IntPtr pOtherAction, bool isEqual) {
    return (int)isEqualToOverride(Helpers.GetRXObject<OdDbAssocAction>(pOtherAction, false), out isEqual);
  }

  /// <summary>
  /// Unlike the other enum inputs, priority arrives already typed as OdDbAssocEvaluationPriority,
  /// as delegate 75 declares it. The override's status is returned as int.
  /// </summary>
  private int SwigDirectorMethodevaluationPriorityOverride(OdDbAssocEvaluationPriority priority) {
    return (int)evaluationPriorityOverride(out priority);
  }

  /// <summary>
  /// A zero callback pointer becomes null. Any other value is wrapped in
  /// OdDbActionsToEvaluateCallback with false as the second argument.
  /// </summary>
  private int SwigDirectorMethodgetDependentActionsToEvaluateOverride(IntPtr pActionsToEvaluateCallback) {
    return (int)getDependentActionsToEvaluateOverride((pActionsToEvaluateCallback == IntPtr.Zero) ? null : new OdDbActionsToEvaluateCallback(pActionsToEvaluateCallback, false));
  }

  /// <summary>
  /// The transform matrix pointer is wrapped as OdGeMatrix3d, and the status enum is returned as
  /// int.
  /// </summary>
  private int SwigDirectorMethodtransformActionByOverride(IntPtr arg0) {
    return (int)transformActionByOverride(new OdGeMatrix3d(arg0, false));
  }

  /// <summary>
  /// status is cast from int to OdDb_DragStat, and the returned status enum goes back as int.
  /// </summary>
  private int SwigDirectorMethoddragStatusOverride(int status) {
    return (int)dragStatusOverride((OdDb_DragStat)status);
  }

  /// <summary>
  /// The compareWith adapters, slots 79 and 80, wrap the body id and return the raw pointer of the
  /// OdStringArray the override builds. Slot 79 also casts filerVersion to DwgVersion.
  /// </summary>
  private IntPtr SwigDirectorMethodcompareWith__SWIG_0(IntPtr bodyIDToCompare, int filerVersion) {
    return OdStringArray.getCPtr(compareWith(new OdDbObjectId(bodyIDToCompare, true), (DwgVersion)filerVersion)).Handle;
  }

  private IntPtr SwigDirectorMethodcompareWith__SWIG_1(IntPtr bodyIDToCompare) {
    return OdStringArray.getCPtr(compareWith(new OdDbObjectId(bodyIDToCompare, true))).Handle;
  }

  /// <summary>
  /// The parameter arrives typed as OdDbAssocStatus and is handed to the override as its out
  /// argument. Exceptions go through the void-adapter path to DbConstraints_Globals.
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
  /// Both native arrays are wrapped, the step ids as OdDbPersStepIdArray and the subentity ids as
  /// OdDbPersSubentIdArray, and passed in that order.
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
  /// This is the last adapter. As with audit, a zero cloner pointer reaches the override as null.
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
  /// Delegate types for the 84 callback slots. N in each name is the slot index shared with the
  /// fields, adapters and swigMethodTypes arrays. Each signature must keep the parameter order and
  /// types of the adapter it wraps, or constructing the delegate in SwigDirectorConnect will not
  /// compile.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbAssocExtendSurfaceActionBody_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDbAssocExtendSurfaceActionBody_1();
  public delegate void SwigDelegateOdDbAssocExtendSurfaceActionBody_2(IntPtr pSource);
  public delegate int SwigDelegateOdDbAssocExtendSurfaceActionBody_3();
  public delegate bool SwigDelegateOdDbAssocExtendSurfaceActionBody_4();
  public delegate IntPtr SwigDelegateOdDbAssocExtendSurfaceActionBody_5();
  public delegate void SwigDelegateOdDbAssocExtendSurfaceActionBody_6(IntPtr pNode);
  public delegate IntPtr SwigDelegateOdDbAssocExtendSurfaceActionBody_7();
  public delegate uint SwigDelegateOdDbAssocExtendSurfaceActionBody_8(IntPtr vd);
  public delegate uint SwigDelegateOdDbAssocExtendSurfaceActionBody_9();
  public delegate void SwigDelegateOdDbAssocExtendSurfaceActionBody_10(IntPtr ownerId);
  public delegate int SwigDelegateOdDbAssocExtendSurfaceActionBody_11(int mode);
  public delegate void SwigDelegateOdDbAssocExtendSurfaceActionBody_12();
  public delegate int SwigDelegateOdDbAssocExtendSurfaceActionBody_13(bool erasing);
  public delegate void SwigDelegateOdDbAssocExtendSurfaceActionBody_14(IntPtr pNewObject);
  /// <summary>
  /// Delegates 15 to 17 differ only in their trailing bool parameters, mirroring the three
  /// subSwapIdWith adapters.
  /// </summary>
  public delegate void SwigDelegateOdDbAssocExtendSurfaceActionBody_15(IntPtr otherId, bool swapXdata, bool swapExtDict);
  public delegate void SwigDelegateOdDbAssocExtendSurfaceActionBody_16(IntPtr otherId, bool swapXdata);
  public delegate void SwigDelegateOdDbAssocExtendSurfaceActionBody_17(IntPtr otherId);
  public delegate void SwigDelegateOdDbAssocExtendSurfaceActionBody_18(IntPtr pAuditInfo);
  public delegate int SwigDelegateOdDbAssocExtendSurfaceActionBody_19(IntPtr pFiler);
  public delegate void SwigDelegateOdDbAssocExtendSurfaceActionBody_20(IntPtr pFiler);
  public delegate int SwigDelegateOdDbAssocExtendSurfaceActionBody_21(IntPtr pFiler);
  public delegate void SwigDelegateOdDbAssocExtendSurfaceActionBody_22(IntPtr pFiler);
  public delegate int SwigDelegateOdDbAssocExtendSurfaceActionBody_23(IntPtr pFiler);
  public delegate void SwigDelegateOdDbAssocExtendSurfaceActionBody_24(IntPtr pFiler);
  public delegate int SwigDelegateOdDbAssocExtendSurfaceActionBody_25(IntPtr pFiler);
  public delegate void SwigDelegateOdDbAssocExtendSurfaceActionBody_26(IntPtr pFiler);
  public delegate int SwigDelegateOdDbAssocExtendSurfaceActionBody_27();
  /// <summary>
  /// The delegate's MarshalAs LPWStr attribute is what the marshaller applies when native code
  /// calls in, so the incoming wide string arrives as a managed string.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbAssocExtendSurfaceActionBody_28([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string regappName);
  public delegate void SwigDelegateOdDbAssocExtendSurfaceActionBody_29(IntPtr pRb);
  public delegate void SwigDelegateOdDbAssocExtendSurfaceActionBody_30(IntPtr pUndoFiler, IntPtr pClassObj);
  public delegate void SwigDelegateOdDbAssocExtendSurfaceActionBody_31(IntPtr objId);
  public delegate void SwigDelegateOdDbAssocExtendSurfaceActionBody_32(IntPtr objId);
  public delegate void SwigDelegateOdDbAssocExtendSurfaceActionBody_33(IntPtr pSubObj);
  public delegate void SwigDelegateOdDbAssocExtendSurfaceActionBody_34();
  public delegate void SwigDelegateOdDbAssocExtendSurfaceActionBody_35(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap);
  public delegate void SwigDelegateOdDbAssocExtendSurfaceActionBody_36(IntPtr pObject, IntPtr pNewObject);
  public delegate void SwigDelegateOdDbAssocExtendSurfaceActionBody_37(IntPtr pObject, bool erasing);
  public delegate void SwigDelegateOdDbAssocExtendSurfaceActionBody_38(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocExtendSurfaceActionBody_39(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocExtendSurfaceActionBody_40(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocExtendSurfaceActionBody_41(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocExtendSurfaceActionBody_42(IntPtr pObject, IntPtr pSubObj);
  public delegate void SwigDelegateOdDbAssocExtendSurfaceActionBody_43(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocExtendSurfaceActionBody_44(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocExtendSurfaceActionBody_45(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocExtendSurfaceActionBody_46(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocExtendSurfaceActionBody_47(IntPtr objectId);
  public delegate void SwigDelegateOdDbAssocExtendSurfaceActionBody_48(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocExtendSurfaceActionBody_49(IntPtr pSource);
  public delegate int SwigDelegateOdDbAssocExtendSurfaceActionBody_50(IntPtr pFiler, MaintReleaseVer pMaintVer);
  public delegate int SwigDelegateOdDbAssocExtendSurfaceActionBody_51(IntPtr pFiler);
  public delegate IntPtr SwigDelegateOdDbAssocExtendSurfaceActionBody_52(int ver, IntPtr replaceId, bool exchangeXData);
  public delegate IntPtr SwigDelegateOdDbAssocExtendSurfaceActionBody_53(int format, int ver, IntPtr replaceId, bool exchangeXData);
  public delegate IntPtr SwigDelegateOdDbAssocExtendSurfaceActionBody_54();
  public delegate IntPtr SwigDelegateOdDbAssocExtendSurfaceActionBody_55([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string fieldName, IntPtr pField);
  public delegate int SwigDelegateOdDbAssocExtendSurfaceActionBody_56(IntPtr fieldId);
  public delegate IntPtr SwigDelegateOdDbAssocExtendSurfaceActionBody_57([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string fieldName);
  public delegate IntPtr SwigDelegateOdDbAssocExtendSurfaceActionBody_58(IntPtr pClass);
  public delegate int SwigDelegateOdDbAssocExtendSurfaceActionBody_59(IntPtr pClsid);
  public delegate void SwigDelegateOdDbAssocExtendSurfaceActionBody_60();
  public delegate int SwigDelegateOdDbAssocExtendSurfaceActionBody_61(bool alsoEraseThem);
  public delegate int SwigDelegateOdDbAssocExtendSurfaceActionBody_62(IntPtr pDependency, bool isOwnedDependency);
  public delegate int SwigDelegateOdDbAssocExtendSurfaceActionBody_63(IntPtr pDependency, bool isExternalDependency);
  public delegate int SwigDelegateOdDbAssocExtendSurfaceActionBody_64(IntPtr pDependency, bool hasDepCachedValue);
  public delegate int SwigDelegateOdDbAssocExtendSurfaceActionBody_65(IntPtr pDependency, bool isRelevantDepChange);
  public delegate int SwigDelegateOdDbAssocExtendSurfaceActionBody_66(IntPtr pDependency1, IntPtr pDependency2, bool areDependentOnSameThing);
  public delegate int SwigDelegateOdDbAssocExtendSurfaceActionBody_67(IntPtr pDependency1, IntPtr pDependency2, bool areEqual);
  public delegate int SwigDelegateOdDbAssocExtendSurfaceActionBody_68(IntPtr pDependency);
  public delegate int SwigDelegateOdDbAssocExtendSurfaceActionBody_69(IntPtr pDependency, IntPtr pDbObj, IntPtr pNewObj);
  public delegate int SwigDelegateOdDbAssocExtendSurfaceActionBody_70(IntPtr idMap, IntPtr additionalObjectsToClone);
  public delegate int SwigDelegateOdDbAssocExtendSurfaceActionBody_71(IntPtr idMap);
  public delegate int SwigDelegateOdDbAssocExtendSurfaceActionBody_72(IntPtr idMap);
  public delegate int SwigDelegateOdDbAssocExtendSurfaceActionBody_73(IntPtr pOwnedDependency, int previousStatus);
  public delegate int SwigDelegateOdDbAssocExtendSurfaceActionBody_74(IntPtr pOtherAction, bool isEqual);
  /// <summary>
  /// This delegate takes the priority enum directly rather than an int, matching its adapter's
  /// parameter type.
  /// </summary>
  public delegate int SwigDelegateOdDbAssocExtendSurfaceActionBody_75(OdDbAssocEvaluationPriority priority);
  public delegate int SwigDelegateOdDbAssocExtendSurfaceActionBody_76(IntPtr pActionsToEvaluateCallback);
  public delegate int SwigDelegateOdDbAssocExtendSurfaceActionBody_77(IntPtr arg0);
  public delegate int SwigDelegateOdDbAssocExtendSurfaceActionBody_78(int status);
  public delegate IntPtr SwigDelegateOdDbAssocExtendSurfaceActionBody_79(IntPtr bodyIDToCompare, int filerVersion);
  public delegate IntPtr SwigDelegateOdDbAssocExtendSurfaceActionBody_80(IntPtr bodyIDToCompare);
  public delegate void SwigDelegateOdDbAssocExtendSurfaceActionBody_81(OdDbAssocStatus parentActionHandling);
  public delegate void SwigDelegateOdDbAssocExtendSurfaceActionBody_82(IntPtr stepIds, IntPtr persSubentIds);
  public delegate void SwigDelegateOdDbAssocExtendSurfaceActionBody_83(IntPtr apsmc);

  /// <summary>
  /// Exact parameter lists that SwigDerivedClassHasMethod uses to find each override, with array N
  /// paired with slot N. They are static and shared by all instances. GetMethod needs an exact
  /// match, so an override with a different parameter type is not detected and its slot stays null.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  /// <summary>
  /// An empty array matches only the parameterless overload of the named method.
  /// </summary>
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
  /// MakeByRefType makes the third entry match the ref OdDbIdMapping parameter of appendToOwner.
  /// With a plain type, the lookup would search for a by-value parameter instead.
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
  /// The by-ref MaintReleaseVer entry matches the out parameter of getObjectSaveVersion, because
  /// reflection treats out and ref parameters as the same by-ref type.
  /// </summary>
  private static Type[] swigMethodTypes50 = new Type[] { typeof(OdDbFiler), typeof(MaintReleaseVer).MakeByRefType() };
  private static Type[] swigMethodTypes51 = new Type[] { typeof(OdDbFiler) };
  private static Type[] swigMethodTypes52 = new Type[] { typeof(DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes53 = new Type[] { typeof(OdDb_SaveType), typeof(DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes54 = new Type[] {  };
  private static Type[] swigMethodTypes55 = new Type[] { typeof(string), typeof(OdDbField) };
  private static Type[] swigMethodTypes56 = new Type[] { typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes57 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes58 = new Type[] { typeof(OdRxClass) };
  /// <summary>
  /// subGetClassID is looked up with a raw IntPtr parameter, matching the adapter that passes
  /// pClsid through unconverted.
  /// </summary>
  private static Type[] swigMethodTypes59 = new Type[] { typeof(IntPtr) };
  private static Type[] swigMethodTypes60 = new Type[] {  };
  private static Type[] swigMethodTypes61 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes62 = new Type[] { typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes63 = new Type[] { typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes64 = new Type[] { typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes65 = new Type[] { typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes66 = new Type[] { typeof(OdDbAssocDependency), typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes67 = new Type[] { typeof(OdDbAssocDependency), typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes68 = new Type[] { typeof(OdDbAssocDependency) };
  private static Type[] swigMethodTypes69 = new Type[] { typeof(OdDbAssocDependency), typeof(OdDbObject), typeof(OdDbObject) };
  /// <summary>
  /// The map comes first and by reference, then the id array, in the same order the adapter passes
  /// them.
  /// </summary>
  private static Type[] swigMethodTypes70 = new Type[] { typeof(OdDbIdMapping).MakeByRefType(), typeof(OdDbObjectIdArray) };
  private static Type[] swigMethodTypes71 = new Type[] { typeof(OdDbIdMapping).MakeByRefType() };
  private static Type[] swigMethodTypes72 = new Type[] { typeof(OdDbIdMapping).MakeByRefType() };
  private static Type[] swigMethodTypes73 = new Type[] { typeof(OdDbAssocDependency), typeof(OdDbAssocStatus) };
  private static Type[] swigMethodTypes74 = new Type[] { typeof(OdDbAssocAction), typeof(bool).MakeByRefType() };
  /// <summary>
  /// A single by-ref entry matches the out parameter of evaluationPriorityOverride.
  /// </summary>
  private static Type[] swigMethodTypes75 = new Type[] { typeof(OdDbAssocEvaluationPriority).MakeByRefType() };
  private static Type[] swigMethodTypes76 = new Type[] { typeof(OdDbActionsToEvaluateCallback) };
  private static Type[] swigMethodTypes77 = new Type[] { typeof(OdGeMatrix3d) };
  private static Type[] swigMethodTypes78 = new Type[] { typeof(OdDb_DragStat) };
  private static Type[] swigMethodTypes79 = new Type[] { typeof(OdDbObjectId), typeof(DwgVersion) };
  private static Type[] swigMethodTypes80 = new Type[] { typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes81 = new Type[] { typeof(OdDbAssocStatus).MakeByRefType() };
  private static Type[] swigMethodTypes82 = new Type[] { typeof(OdDbPersStepIdArray), typeof(OdDbPersSubentIdArray) };
  /// <summary>
  /// This last array, slot 83, must stay aligned with swigDelegate83 and the final argument of
  /// director_connect.
  /// </summary>
  private static Type[] swigMethodTypes83 = new Type[] { typeof(OdDbAssocPersSubentManagerCloner) };
}
}
