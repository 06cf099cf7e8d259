/*
 * Wraps a native point-reference action parameter so managed code can create it, cast to it, query
 * its runtime class and release it. Every native call is followed by a check that turns an error
 * recorded on the native side into a managed throw. When a managed subclass is built, the
 * constructors connect a director: reflection finds which overridable methods the subclass
 * redefines, a delegate is made for each, and the whole set goes to the native object so its
 * virtual calls run the managed overrides. Each delegate target wraps the incoming native
 * pointers, calls the virtual member, and passes the result or the error back to native code.
 * Three index-aligned sets describe the same method: delegate type N, field swigDelegateN and
 * parameter list swigMethodTypesN.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Drawings.TD_DbCoreIntegrated;
using QUALENIX.Drawings.TD_3DSolidHistory;

namespace QUALENIX.Drawings.DbConstraints {

/// <summary>
/// Managed proxy over a native object of the matching class. It adds to
/// OdDbAssocCompoundActionParam the plumbing that lets C# subclasses override that object's virtual
/// methods.
/// </summary>
public class OdDbAssocPointRefActionParam : OdDbAssocCompoundActionParam {
  /// <summary>
  /// Pointer to the native object as this class sees it. It is kept apart from the upcast pointer
  /// given to the base, so each level holds its own view. Dispose resets it to IntPtr.Zero after
  /// release, and that zero value is what makes a second Dispose skip the delete.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// The base receives cPtr after the native upcast helper has converted it, while this class
  /// stores the unconverted pointer. cMemoryOwn decides whether Dispose deletes the native object
  /// or only forgets it. The constructor is hidden from IntelliSense because callers must supply a
  /// raw pointer.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbAssocPointRefActionParam(IntPtr cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbAssocPointRefActionParam_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the stored handle for native calls. A null argument yields a HandleRef around
  /// IntPtr.Zero, so null reaches native code as a null pointer instead of throwing
  /// NullReferenceException here.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbAssocPointRefActionParam obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  private readonly Object locker = new Object();


  /// <summary>
  /// Asks native code to cast pObj to this class and wraps whatever comes back. A null pObj is sent
  /// as a zero pointer through OdRxObject.getCPtr. The pending-exception check runs before ret is
  /// returned, so a failed native cast surfaces as an exception rather than as a returned value.
  /// </summary>
  public static OdDbAssocPointRefActionParam cast(OdRxObject pObj) {
    OdDbAssocPointRefActionParam ret = Helpers.GetRXObject<OdDbAssocPointRefActionParam>(DbConstraints_GlobalsPINVOKE.OdDbAssocPointRefActionParam_cast(OdRxObject.getCPtr(pObj)), true, true);
    // Native code does not throw into managed frames. It records the error in
    // SWIGPendingException, and this check retrieves and throws it here. The same check follows
    // every native call in this file; removing one would let a failed call return an unchecked
    // result silently.
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it needs no instance and always describes this class itself. isA below is virtual
  /// and reports the class of a given object, which a subclass may change.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DbConstraints_GlobalsPINVOKE.OdDbAssocPointRefActionParam_desc(), false, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a subclass overrides isA, the call goes to the explicitly named native entry so it
  /// reaches this class's own native implementation. The plain virtual entry would be routed back
  /// through the director into the managed override. Because SwigDerivedClassHasMethod runs
  /// reflection on every call, each isA costs a method lookup.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DbConstraints_GlobalsPINVOKE.OdDbAssocPointRefActionParam_isASwigExplicitOdDbAssocPointRefActionParam(swigCPtr) : DbConstraints_GlobalsPINVOKE.OdDbAssocPointRefActionParam_isA(swigCPtr)), false, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same routing rule as isA: an overriding subclass gets the explicit native entry, everything
  /// else the virtual one. protocolClass may be null, in which case getCPtr sends a zero pointer.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DbConstraints_GlobalsPINVOKE.OdDbAssocPointRefActionParam_queryXSwigExplicitOdDbAssocPointRefActionParam(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DbConstraints_GlobalsPINVOKE.OdDbAssocPointRefActionParam_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static factory: the native side allocates the object and the wrapper is built around the
  /// returned pointer. Unlike the constructors below, it never connects a director, so overrides in
  /// a subclass cannot take part through this path.
  /// </summary>
  public static OdDbAssocPointRefActionParam createObject() {
    OdDbAssocPointRefActionParam ret = Helpers.GetRXObject<OdDbAssocPointRefActionParam>(DbConstraints_GlobalsPINVOKE.OdDbAssocPointRefActionParam_createObject(), true, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native constructor overload that takes createImpObj builds the object, and this(..., true)
  /// marks the proxy as owner, so Dispose will delete the native object.
  /// </summary>
  public OdDbAssocPointRefActionParam(bool createImpObj) : this(DbConstraints_GlobalsPINVOKE.new_OdDbAssocPointRefActionParam__SWIG_0(createImpObj), true) {
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // The director is connected only when the runtime type is a subclass. An instance of exactly
    // this class has no managed overrides, so its native virtual calls stay native. The connection
    // comes after the pending-exception check, so a failed native construction throws before any
    // delegates are handed over.
    if (this.GetType() != typeof(OdDbAssocPointRefActionParam)) SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager gcManager = MemoryManager.GetMemoryManager();
     gcManager.GetCurrentTransaction();
     }

  /// <summary>
  /// Same sequence as the constructor above, using the parameterless native constructor overload
  /// and also taking ownership through this(..., true).
  /// </summary>
  public OdDbAssocPointRefActionParam() : this(DbConstraints_GlobalsPINVOKE.new_OdDbAssocPointRefActionParam__SWIG_1(), true) {
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    if (this.GetType() != typeof(OdDbAssocPointRefActionParam)) SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager gcManager = MemoryManager.GetMemoryManager();
     gcManager.GetCurrentTransaction();
     }

  /// <summary>
  /// Static and based on a raw pointer, so it needs no proxy instance. The string comes straight
  /// from native code and is returned only if no native error is pending.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DbConstraints_GlobalsPINVOKE.OdDbAssocPointRefActionParam_getRealClassName(ptr);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Releases the native object at most once. swigCMemOwn is cleared before the native delete, and
  /// the handle is then set to IntPtr.Zero, so a repeated call finds a zero handle and skips the
  /// block. For example, an object from createObject is deleted on the first Dispose, and a second
  /// Dispose reaches only base.Dispose. A proxy built with cMemoryOwn false just drops its pointer.
  /// base.Dispose runs on every call so the base can release its own view.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DbConstraints_GlobalsPINVOKE.delete_OdDbAssocPointRefActionParam(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Each delegate type mirrors the native callback signature of one overridable method. Wrapper
  /// objects are flattened to IntPtr, enums to int, and strings to UTF-16 pointers. The suffix is
  /// the index shared with swigDelegateN, swigMethodTypesN and the argument position in
  /// director_connect. For example, _0 takes the protocol class pointer and returns a pointer,
  /// matching queryX.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbAssocPointRefActionParam_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDbAssocPointRefActionParam_1();
  public delegate void SwigDelegateOdDbAssocPointRefActionParam_2(IntPtr pSource);
  public delegate int SwigDelegateOdDbAssocPointRefActionParam_3();
  public delegate bool SwigDelegateOdDbAssocPointRefActionParam_4();
  public delegate IntPtr SwigDelegateOdDbAssocPointRefActionParam_5();
  public delegate void SwigDelegateOdDbAssocPointRefActionParam_6(IntPtr pNode);
  public delegate IntPtr SwigDelegateOdDbAssocPointRefActionParam_7();
  public delegate uint SwigDelegateOdDbAssocPointRefActionParam_8(IntPtr vd);
  public delegate uint SwigDelegateOdDbAssocPointRefActionParam_9();
  public delegate void SwigDelegateOdDbAssocPointRefActionParam_10(IntPtr ownerId);
  public delegate int SwigDelegateOdDbAssocPointRefActionParam_11(int mode);
  public delegate void SwigDelegateOdDbAssocPointRefActionParam_12();
  public delegate int SwigDelegateOdDbAssocPointRefActionParam_13(bool erasing);
  public delegate void SwigDelegateOdDbAssocPointRefActionParam_14(IntPtr pNewObject);
  /// <summary>
  /// The three subSwapIdWith overloads take three, two and one parameters, so each gets its own
  /// delegate type (15, 16 and 17) and its own native slot.
  /// </summary>
  public delegate void SwigDelegateOdDbAssocPointRefActionParam_15(IntPtr otherId, bool swapXdata, bool swapExtDict);
  public delegate void SwigDelegateOdDbAssocPointRefActionParam_16(IntPtr otherId, bool swapXdata);
  public delegate void SwigDelegateOdDbAssocPointRefActionParam_17(IntPtr otherId);
  public delegate void SwigDelegateOdDbAssocPointRefActionParam_18(IntPtr pAuditInfo);
  public delegate int SwigDelegateOdDbAssocPointRefActionParam_19(IntPtr pFiler);
  public delegate void SwigDelegateOdDbAssocPointRefActionParam_20(IntPtr pFiler);
  public delegate int SwigDelegateOdDbAssocPointRefActionParam_21(IntPtr pFiler);
  public delegate void SwigDelegateOdDbAssocPointRefActionParam_22(IntPtr pFiler);
  public delegate int SwigDelegateOdDbAssocPointRefActionParam_23(IntPtr pFiler);
  public delegate void SwigDelegateOdDbAssocPointRefActionParam_24(IntPtr pFiler);
  public delegate int SwigDelegateOdDbAssocPointRefActionParam_25(IntPtr pFiler);
  public delegate void SwigDelegateOdDbAssocPointRefActionParam_26(IntPtr pFiler);
  public delegate int SwigDelegateOdDbAssocPointRefActionParam_27();
  /// <summary>
  /// LPWStr marshals regappName as a pointer to a null-terminated UTF-16 string. The director
  /// method carries the same attribute so both signatures agree.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbAssocPointRefActionParam_28(
      [MarshalAs(UnmanagedType.LPWStr)]string regappName);
  public delegate void SwigDelegateOdDbAssocPointRefActionParam_29(IntPtr pRb);
  public delegate void SwigDelegateOdDbAssocPointRefActionParam_30(IntPtr pUndoFiler, IntPtr pClassObj);
  public delegate void SwigDelegateOdDbAssocPointRefActionParam_31(IntPtr objId);
  public delegate void SwigDelegateOdDbAssocPointRefActionParam_32(IntPtr objId);
  public delegate void SwigDelegateOdDbAssocPointRefActionParam_33(IntPtr pSubObj);
  public delegate void SwigDelegateOdDbAssocPointRefActionParam_34();
  public delegate void SwigDelegateOdDbAssocPointRefActionParam_35(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap);
  public delegate void SwigDelegateOdDbAssocPointRefActionParam_36(IntPtr pObject, IntPtr pNewObject);
  public delegate void SwigDelegateOdDbAssocPointRefActionParam_37(IntPtr pObject, bool erasing);
  public delegate void SwigDelegateOdDbAssocPointRefActionParam_38(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocPointRefActionParam_39(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocPointRefActionParam_40(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocPointRefActionParam_41(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocPointRefActionParam_42(IntPtr pObject, IntPtr pSubObj);
  public delegate void SwigDelegateOdDbAssocPointRefActionParam_43(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocPointRefActionParam_44(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocPointRefActionParam_45(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocPointRefActionParam_46(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocPointRefActionParam_47(IntPtr objectId);
  public delegate void SwigDelegateOdDbAssocPointRefActionParam_48(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocPointRefActionParam_49(IntPtr pSource);
  public delegate int SwigDelegateOdDbAssocPointRefActionParam_50(IntPtr pFiler, MaintReleaseVer pMaintVer);
  public delegate int SwigDelegateOdDbAssocPointRefActionParam_51(IntPtr pFiler);
  public delegate IntPtr SwigDelegateOdDbAssocPointRefActionParam_52(int ver, IntPtr replaceId, bool exchangeXData);
  public delegate IntPtr SwigDelegateOdDbAssocPointRefActionParam_53(int format, int ver, IntPtr replaceId, bool exchangeXData);
  public delegate void SwigDelegateOdDbAssocPointRefActionParam_54(int format, int version, IntPtr pAuditInfo);
  public delegate IntPtr SwigDelegateOdDbAssocPointRefActionParam_55();
  public delegate IntPtr SwigDelegateOdDbAssocPointRefActionParam_56(
      [MarshalAs(UnmanagedType.LPWStr)]string fieldName, IntPtr pField);
  public delegate int SwigDelegateOdDbAssocPointRefActionParam_57(IntPtr fieldId);
  public delegate IntPtr SwigDelegateOdDbAssocPointRefActionParam_58(
      [MarshalAs(UnmanagedType.LPWStr)]string fieldName);
  public delegate IntPtr SwigDelegateOdDbAssocPointRefActionParam_59(IntPtr pClass);
  public delegate int SwigDelegateOdDbAssocPointRefActionParam_60(IntPtr pClsid);
  public delegate int SwigDelegateOdDbAssocPointRefActionParam_61(
      [MarshalAs(UnmanagedType.LPWStr)]string newName);
  public delegate int SwigDelegateOdDbAssocPointRefActionParam_62(bool alsoEraseOwnedObjects);
  public delegate int SwigDelegateOdDbAssocPointRefActionParam_63();
  public delegate int SwigDelegateOdDbAssocPointRefActionParam_64(IntPtr transform);
  public delegate int SwigDelegateOdDbAssocPointRefActionParam_65();
  public delegate int SwigDelegateOdDbAssocPointRefActionParam_66(bool alsoCheckDependencies);
  public delegate int SwigDelegateOdDbAssocPointRefActionParam_67(int newStatus, bool notifyParentAction, bool setInOwnedParams);
  public delegate int SwigDelegateOdDbAssocPointRefActionParam_68(int newStatus, bool notifyParentAction);
  public delegate int SwigDelegateOdDbAssocPointRefActionParam_69(int newStatus);
  public delegate void SwigDelegateOdDbAssocPointRefActionParam_70(OdDbAssocStatus parentActionHandling);
  public delegate void SwigDelegateOdDbAssocPointRefActionParam_71(IntPtr stepIds, IntPtr persSubentIds);
  public delegate void SwigDelegateOdDbAssocPointRefActionParam_72(IntPtr pCloner);
  public delegate IntPtr SwigDelegateOdDbAssocPointRefActionParam_73(IntPtr paramIDToCompare, int filerVersion);
  public delegate IntPtr SwigDelegateOdDbAssocPointRefActionParam_74(IntPtr paramIDToCompare);

  /// <summary>
  /// Keeping the delegates in instance fields holds them reachable for the garbage collector as
  /// long as this proxy lives. Native code keeps only function pointers to them, which do not keep
  /// a delegate alive. A field stays null when the subclass does not override the matching method.
  /// </summary>
  private SwigDelegateOdDbAssocPointRefActionParam_0 swigDelegate0;
  private SwigDelegateOdDbAssocPointRefActionParam_1 swigDelegate1;
  private SwigDelegateOdDbAssocPointRefActionParam_2 swigDelegate2;
  private SwigDelegateOdDbAssocPointRefActionParam_3 swigDelegate3;
  private SwigDelegateOdDbAssocPointRefActionParam_4 swigDelegate4;
  private SwigDelegateOdDbAssocPointRefActionParam_5 swigDelegate5;
  private SwigDelegateOdDbAssocPointRefActionParam_6 swigDelegate6;
  private SwigDelegateOdDbAssocPointRefActionParam_7 swigDelegate7;
  private SwigDelegateOdDbAssocPointRefActionParam_8 swigDelegate8;
  private SwigDelegateOdDbAssocPointRefActionParam_9 swigDelegate9;
  private SwigDelegateOdDbAssocPointRefActionParam_10 swigDelegate10;
  private SwigDelegateOdDbAssocPointRefActionParam_11 swigDelegate11;
  private SwigDelegateOdDbAssocPointRefActionParam_12 swigDelegate12;
  private SwigDelegateOdDbAssocPointRefActionParam_13 swigDelegate13;
  private SwigDelegateOdDbAssocPointRefActionParam_14 swigDelegate14;
  private SwigDelegateOdDbAssocPointRefActionParam_15 swigDelegate15;
  private SwigDelegateOdDbAssocPointRefActionParam_16 swigDelegate16;
  private SwigDelegateOdDbAssocPointRefActionParam_17 swigDelegate17;
  private SwigDelegateOdDbAssocPointRefActionParam_18 swigDelegate18;
  private SwigDelegateOdDbAssocPointRefActionParam_19 swigDelegate19;
  private SwigDelegateOdDbAssocPointRefActionParam_20 swigDelegate20;
  private SwigDelegateOdDbAssocPointRefActionParam_21 swigDelegate21;
  private SwigDelegateOdDbAssocPointRefActionParam_22 swigDelegate22;
  private SwigDelegateOdDbAssocPointRefActionParam_23 swigDelegate23;
  private SwigDelegateOdDbAssocPointRefActionParam_24 swigDelegate24;
  private SwigDelegateOdDbAssocPointRefActionParam_25 swigDelegate25;
  private SwigDelegateOdDbAssocPointRefActionParam_26 swigDelegate26;
  private SwigDelegateOdDbAssocPointRefActionParam_27 swigDelegate27;
  private SwigDelegateOdDbAssocPointRefActionParam_28 swigDelegate28;
  private SwigDelegateOdDbAssocPointRefActionParam_29 swigDelegate29;
  private SwigDelegateOdDbAssocPointRefActionParam_30 swigDelegate30;
  private SwigDelegateOdDbAssocPointRefActionParam_31 swigDelegate31;
  private SwigDelegateOdDbAssocPointRefActionParam_32 swigDelegate32;
  private SwigDelegateOdDbAssocPointRefActionParam_33 swigDelegate33;
  private SwigDelegateOdDbAssocPointRefActionParam_34 swigDelegate34;
  private SwigDelegateOdDbAssocPointRefActionParam_35 swigDelegate35;
  private SwigDelegateOdDbAssocPointRefActionParam_36 swigDelegate36;
  private SwigDelegateOdDbAssocPointRefActionParam_37 swigDelegate37;
  private SwigDelegateOdDbAssocPointRefActionParam_38 swigDelegate38;
  private SwigDelegateOdDbAssocPointRefActionParam_39 swigDelegate39;
  private SwigDelegateOdDbAssocPointRefActionParam_40 swigDelegate40;
  private SwigDelegateOdDbAssocPointRefActionParam_41 swigDelegate41;
  private SwigDelegateOdDbAssocPointRefActionParam_42 swigDelegate42;
  private SwigDelegateOdDbAssocPointRefActionParam_43 swigDelegate43;
  private SwigDelegateOdDbAssocPointRefActionParam_44 swigDelegate44;
  private SwigDelegateOdDbAssocPointRefActionParam_45 swigDelegate45;
  private SwigDelegateOdDbAssocPointRefActionParam_46 swigDelegate46;
  private SwigDelegateOdDbAssocPointRefActionParam_47 swigDelegate47;
  private SwigDelegateOdDbAssocPointRefActionParam_48 swigDelegate48;
  private SwigDelegateOdDbAssocPointRefActionParam_49 swigDelegate49;
  private SwigDelegateOdDbAssocPointRefActionParam_50 swigDelegate50;
  private SwigDelegateOdDbAssocPointRefActionParam_51 swigDelegate51;
  private SwigDelegateOdDbAssocPointRefActionParam_52 swigDelegate52;
  private SwigDelegateOdDbAssocPointRefActionParam_53 swigDelegate53;
  private SwigDelegateOdDbAssocPointRefActionParam_54 swigDelegate54;
  private SwigDelegateOdDbAssocPointRefActionParam_55 swigDelegate55;
  private SwigDelegateOdDbAssocPointRefActionParam_56 swigDelegate56;
  private SwigDelegateOdDbAssocPointRefActionParam_57 swigDelegate57;
  private SwigDelegateOdDbAssocPointRefActionParam_58 swigDelegate58;
  private SwigDelegateOdDbAssocPointRefActionParam_59 swigDelegate59;
  private SwigDelegateOdDbAssocPointRefActionParam_60 swigDelegate60;
  private SwigDelegateOdDbAssocPointRefActionParam_61 swigDelegate61;
  private SwigDelegateOdDbAssocPointRefActionParam_62 swigDelegate62;
  private SwigDelegateOdDbAssocPointRefActionParam_63 swigDelegate63;
  private SwigDelegateOdDbAssocPointRefActionParam_64 swigDelegate64;
  private SwigDelegateOdDbAssocPointRefActionParam_65 swigDelegate65;
  private SwigDelegateOdDbAssocPointRefActionParam_66 swigDelegate66;
  private SwigDelegateOdDbAssocPointRefActionParam_67 swigDelegate67;
  private SwigDelegateOdDbAssocPointRefActionParam_68 swigDelegate68;
  private SwigDelegateOdDbAssocPointRefActionParam_69 swigDelegate69;
  private SwigDelegateOdDbAssocPointRefActionParam_70 swigDelegate70;
  private SwigDelegateOdDbAssocPointRefActionParam_71 swigDelegate71;
  private SwigDelegateOdDbAssocPointRefActionParam_72 swigDelegate72;
  private SwigDelegateOdDbAssocPointRefActionParam_73 swigDelegate73;
  private SwigDelegateOdDbAssocPointRefActionParam_74 swigDelegate74;

  /// <summary>
  /// Runs only from the constructors, after the native object exists, because it passes swigCPtr.
  /// For each overridable method it asks whether the runtime type redefines it and, if so, binds
  /// the matching private SwigDirectorMethod to a new delegate. For example, a subclass that
  /// overrides only audit leaves every field null except swigDelegate18.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbAssocPointRefActionParam_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbAssocPointRefActionParam_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbAssocPointRefActionParam_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbAssocPointRefActionParam_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbAssocPointRefActionParam_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbAssocPointRefActionParam_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbAssocPointRefActionParam_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbAssocPointRefActionParam_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbAssocPointRefActionParam_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbAssocPointRefActionParam_9(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbAssocPointRefActionParam_10(SwigDirectorMethodsetOwnerId);
    if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbAssocPointRefActionParam_11(SwigDirectorMethodsubOpen);
    if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbAssocPointRefActionParam_12(SwigDirectorMethodsubClose);
    if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbAssocPointRefActionParam_13(SwigDirectorMethodsubErase);
    if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDbAssocPointRefActionParam_14(SwigDirectorMethodsubHandOverTo);
    // Overloads with one name differ only by their type arrays, 15, 16 and 17, so each check
    // matches exactly one subSwapIdWith signature.
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDbAssocPointRefActionParam_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDbAssocPointRefActionParam_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDbAssocPointRefActionParam_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
    if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDbAssocPointRefActionParam_18(SwigDirectorMethodaudit);
    if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDbAssocPointRefActionParam_19(SwigDirectorMethoddxfIn);
    if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDbAssocPointRefActionParam_20(SwigDirectorMethoddxfOut);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDbAssocPointRefActionParam_21(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDbAssocPointRefActionParam_22(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDbAssocPointRefActionParam_23(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDbAssocPointRefActionParam_24(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDbAssocPointRefActionParam_25(SwigDirectorMethoddxfInFields_R12);
    if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDbAssocPointRefActionParam_26(SwigDirectorMethoddxfOutFields_R12);
    if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDbAssocPointRefActionParam_27(SwigDirectorMethodmergeStyle);
    if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDbAssocPointRefActionParam_28(SwigDirectorMethodxData);
    if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDbAssocPointRefActionParam_29(SwigDirectorMethodsetXData);
    if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdDbAssocPointRefActionParam_30(SwigDirectorMethodapplyPartialUndo);
    if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdDbAssocPointRefActionParam_31(SwigDirectorMethodaddPersistentReactor);
    if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateOdDbAssocPointRefActionParam_32(SwigDirectorMethodremovePersistentReactor);
    if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateOdDbAssocPointRefActionParam_33(SwigDirectorMethodrecvPropagateModify);
    if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateOdDbAssocPointRefActionParam_34(SwigDirectorMethodxmitPropagateModify);
    if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateOdDbAssocPointRefActionParam_35(SwigDirectorMethodappendToOwner);
    if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateOdDbAssocPointRefActionParam_36(SwigDirectorMethodcopied);
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateOdDbAssocPointRefActionParam_37(SwigDirectorMethoderased__SWIG_0);
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
      swigDelegate38 = new SwigDelegateOdDbAssocPointRefActionParam_38(SwigDirectorMethoderased__SWIG_1);
    if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
      swigDelegate39 = new SwigDelegateOdDbAssocPointRefActionParam_39(SwigDirectorMethodgoodbye);
    if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
      swigDelegate40 = new SwigDelegateOdDbAssocPointRefActionParam_40(SwigDirectorMethodopenedForModify);
    if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
      swigDelegate41 = new SwigDelegateOdDbAssocPointRefActionParam_41(SwigDirectorMethodmodified);
    if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
      swigDelegate42 = new SwigDelegateOdDbAssocPointRefActionParam_42(SwigDirectorMethodsubObjModified);
    if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
      swigDelegate43 = new SwigDelegateOdDbAssocPointRefActionParam_43(SwigDirectorMethodmodifyUndone);
    if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
      swigDelegate44 = new SwigDelegateOdDbAssocPointRefActionParam_44(SwigDirectorMethodmodifiedXData);
    if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
      swigDelegate45 = new SwigDelegateOdDbAssocPointRefActionParam_45(SwigDirectorMethodunappended);
    if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
      swigDelegate46 = new SwigDelegateOdDbAssocPointRefActionParam_46(SwigDirectorMethodreappended);
    if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
      swigDelegate47 = new SwigDelegateOdDbAssocPointRefActionParam_47(SwigDirectorMethodobjectClosed);
    if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
      swigDelegate48 = new SwigDelegateOdDbAssocPointRefActionParam_48(SwigDirectorMethodmodifiedGraphics);
    if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
      swigDelegate49 = new SwigDelegateOdDbAssocPointRefActionParam_49(SwigDirectorMethodcopyMeFrom);
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
      swigDelegate50 = new SwigDelegateOdDbAssocPointRefActionParam_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
      swigDelegate51 = new SwigDelegateOdDbAssocPointRefActionParam_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
      swigDelegate52 = new SwigDelegateOdDbAssocPointRefActionParam_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
      swigDelegate53 = new SwigDelegateOdDbAssocPointRefActionParam_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
    if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes54))
      swigDelegate54 = new SwigDelegateOdDbAssocPointRefActionParam_54(SwigDirectorMethodcomposeForLoad);
    if (SwigDerivedClassHasMethod("drawable", swigMethodTypes55))
      swigDelegate55 = new SwigDelegateOdDbAssocPointRefActionParam_55(SwigDirectorMethoddrawable);
    if (SwigDerivedClassHasMethod("setField", swigMethodTypes56))
      swigDelegate56 = new SwigDelegateOdDbAssocPointRefActionParam_56(SwigDirectorMethodsetField);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
      swigDelegate57 = new SwigDelegateOdDbAssocPointRefActionParam_57(SwigDirectorMethodremoveField__SWIG_0);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes58))
      swigDelegate58 = new SwigDelegateOdDbAssocPointRefActionParam_58(SwigDirectorMethodremoveField__SWIG_1);
    if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes59))
      swigDelegate59 = new SwigDelegateOdDbAssocPointRefActionParam_59(SwigDirectorMethodsaveAsClass);
    if (SwigDerivedClassHasMethod("subGetClassID", swigMethodTypes60))
      swigDelegate60 = new SwigDelegateOdDbAssocPointRefActionParam_60(SwigDirectorMethodsubGetClassID);
    if (SwigDerivedClassHasMethod("setName", swigMethodTypes61))
      swigDelegate61 = new SwigDelegateOdDbAssocPointRefActionParam_61(SwigDirectorMethodsetName);
    if (SwigDerivedClassHasMethod("makeParamEmpty", swigMethodTypes62))
      swigDelegate62 = new SwigDelegateOdDbAssocPointRefActionParam_62(SwigDirectorMethodmakeParamEmpty);
    if (SwigDerivedClassHasMethod("makeParamConstant", swigMethodTypes63))
      swigDelegate63 = new SwigDelegateOdDbAssocPointRefActionParam_63(SwigDirectorMethodmakeParamConstant);
    if (SwigDerivedClassHasMethod("transformConstantGeometry", swigMethodTypes64))
      swigDelegate64 = new SwigDelegateOdDbAssocPointRefActionParam_64(SwigDirectorMethodtransformConstantGeometry);
    if (SwigDerivedClassHasMethod("detachDependencies", swigMethodTypes65))
      swigDelegate65 = new SwigDelegateOdDbAssocPointRefActionParam_65(SwigDirectorMethoddetachDependencies);
    if (SwigDerivedClassHasMethod("status", swigMethodTypes66))
      swigDelegate66 = new SwigDelegateOdDbAssocPointRefActionParam_66(SwigDirectorMethodstatus);
    if (SwigDerivedClassHasMethod("setStatus", swigMethodTypes67))
      swigDelegate67 = new SwigDelegateOdDbAssocPointRefActionParam_67(SwigDirectorMethodsetStatus__SWIG_0);
    if (SwigDerivedClassHasMethod("setStatus", swigMethodTypes68))
      swigDelegate68 = new SwigDelegateOdDbAssocPointRefActionParam_68(SwigDirectorMethodsetStatus__SWIG_1);
    if (SwigDerivedClassHasMethod("setStatus", swigMethodTypes69))
      swigDelegate69 = new SwigDelegateOdDbAssocPointRefActionParam_69(SwigDirectorMethodsetStatus__SWIG_2);
    if (SwigDerivedClassHasMethod("auditAssociativeData", swigMethodTypes70))
      swigDelegate70 = new SwigDelegateOdDbAssocPointRefActionParam_70(SwigDirectorMethodauditAssociativeData);
    if (SwigDerivedClassHasMethod("collectPersSubentNamingDataOverride", swigMethodTypes71))
      swigDelegate71 = new SwigDelegateOdDbAssocPointRefActionParam_71(SwigDirectorMethodcollectPersSubentNamingDataOverride);
    if (SwigDerivedClassHasMethod("clonePersSubentNamingDataOverride", swigMethodTypes72))
      swigDelegate72 = new SwigDelegateOdDbAssocPointRefActionParam_72(SwigDirectorMethodclonePersSubentNamingDataOverride);
    if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes73))
      swigDelegate73 = new SwigDelegateOdDbAssocPointRefActionParam_73(SwigDirectorMethodcompareWith__SWIG_0);
    if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes74))
      swigDelegate74 = new SwigDelegateOdDbAssocPointRefActionParam_74(SwigDirectorMethodcompareWith__SWIG_1);
    // All 75 delegates go to native code in index order, and that order must match the native
    // connect function's parameters. Adding or removing an overridable method therefore means
    // changing the delegate type, the field, the type array, the check here and this argument list
    // together. A null field arrives as a null function pointer.
    DbConstraints_GlobalsPINVOKE.OdDbAssocPointRefActionParam_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61, swigDelegate62, swigDelegate63, swigDelegate64, swigDelegate65, swigDelegate66, swigDelegate67, swigDelegate68, swigDelegate69, swigDelegate70, swigDelegate71, swigDelegate72, swigDelegate73, swigDelegate74);
  }

  /// <summary>
  /// GetMethod searches public and non-public instance methods of the runtime type for the exact
  /// parameter list in methodTypes. DeclaringType is the class that last defines that method.
  /// IsSubclassOf is false for this class itself and for its ancestors, so the answer is true only
  /// when a subclass supplies its own version. For example, if MyParam overrides isA, DeclaringType
  /// is MyParam and the result is true. If it does not override audit, the declaring class is this
  /// class or an ancestor and the result is false. methodName and methodTypes must name a method
  /// that exists in the hierarchy.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo =  GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbAssocPointRefActionParam));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called by native code through swigDelegate0. It wraps protocolClass, calls the virtual queryX
  /// so the subclass override runs, and returns the raw handle of the result for native code to
  /// use.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the handle of the class descriptor produced by the override, so native code sees the
  /// managed subclass's answer to isA.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// The void callbacks share this shape: convert the arguments, call the virtual member, and catch
  /// every exception. OdEdEmptyInput, OdEdOtherInput and OdError are handed to throw_native_OdError
  /// as objects. Any other exception reaches native code only as its ToString text through
  /// throw_native_exception_string. Nothing escapes the method itself.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput ex_emptyInput) {
      DbConstraints_Globals.throw_native_OdError(ex_emptyInput);
    } catch (OdEdOtherInput ex_otherInput) {
      DbConstraints_Globals.throw_native_OdError(ex_otherInput);
    } catch (OdError ex_OdError) {
      DbConstraints_Globals.throw_native_OdError(ex_OdError);
    } catch (System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The cast to OdGiDrawable selects that type's drawableType member. The enum result reaches
  /// native code as its underlying integer.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Returning a value from a catch block requires every path to return or throw. So after the
  /// error is handed to native code, each catch throws the exception again, and the lambda wrapper
  /// lets one try block both produce the handle and satisfy that rule. On success the id wrapper's
  /// handle is returned.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return
      (new System.Func<IntPtr>(() => {
      try {
          HandleRef rt = OdDbStub.getCPtr(((OdGiDrawable)this).id());
          return rt.Handle;
        
      } catch (OdEdEmptyInput ex_emptyInput) {
        DbConstraints_Globals.throw_native_OdError(ex_emptyInput);
        throw ex_emptyInput;
      } catch (OdEdOtherInput ex_otherInput) {
        DbConstraints_Globals.throw_native_OdError(ex_otherInput);
        throw ex_otherInput;
      } catch (OdError ex_OdError) {
        DbConstraints_Globals.throw_native_OdError(ex_OdError);
        throw ex_OdError;
      } catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
        throw ex;
      }
      }))();
  }

  /// <summary>
  /// Wraps pNode as an OdGsCache and stores it through the OdGiDrawable member. Errors are caught
  /// and forwarded as in the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pNode) {
    try {
      ((OdGiDrawable)this).setGsNode(Helpers.GetRXObject<OdGsCache>(pNode, false, false));
    } catch (OdEdEmptyInput ex_emptyInput) {
      DbConstraints_Globals.throw_native_OdError(ex_emptyInput);
    } catch (OdEdOtherInput ex_otherInput) {
      DbConstraints_Globals.throw_native_OdError(ex_otherInput);
    } catch (OdError ex_OdError) {
      DbConstraints_Globals.throw_native_OdError(ex_OdError);
    } catch (System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Returns the handle of the cache object reported by the OdGiDrawable member, as a raw pointer
  /// for native code.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// vd is wrapped as an OdGiViewportDraw. The uint flags from the override go back to native code
  /// unchanged, so no enum conversion takes place.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// ownerId is wrapped with a second argument of true. subSwapIdWith, addPersistentReactor and
  /// objectClosed pass false, while removeField by id and compareWith also pass true. Keep each
  /// value as it stands when editing.
  /// </summary>
  private void SwigDirectorMethodsetOwnerId(IntPtr ownerId) {
    try {
      setOwnerId(new OdDbObjectId(ownerId, true));
    } catch (OdEdEmptyInput ex_emptyInput) {
      DbConstraints_Globals.throw_native_OdError(ex_emptyInput);
    } catch (OdEdOtherInput ex_otherInput) {
      DbConstraints_Globals.throw_native_OdError(ex_otherInput);
    } catch (OdError ex_OdError) {
      DbConstraints_Globals.throw_native_OdError(ex_OdError);
    } catch (System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The native int is cast to OdDb_OpenMode and the returned enum is cast back to int, so values
  /// pass by their numeric form. For example, a native value of 1 arrives as (OdDb_OpenMode)1, and
  /// whatever the override returns goes back as its integer.
  /// </summary>
  private int SwigDirectorMethodsubOpen(int mode) {
    return (int)subOpen((OdDb_OpenMode)mode);
  }

  private void SwigDirectorMethodsubClose() {
    try {
      subClose();
    } catch (OdEdEmptyInput ex_emptyInput) {
      DbConstraints_Globals.throw_native_OdError(ex_emptyInput);
    } catch (OdEdOtherInput ex_otherInput) {
      DbConstraints_Globals.throw_native_OdError(ex_otherInput);
    } catch (OdError ex_OdError) {
      DbConstraints_Globals.throw_native_OdError(ex_OdError);
    } catch (System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// erasing passes through as a bool, and the override's enum result returns as int. Like the
  /// other value-returning callbacks here, it has no catch block of its own.
  /// </summary>
  private int SwigDirectorMethodsubErase(bool erasing) {
    return (int)subErase(erasing);
  }

  /// <summary>
  /// pNewObject is wrapped as an OdDbObject before the override sees it. Errors are forwarded to
  /// native code as in the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodsubHandOverTo(IntPtr pNewObject) {
    try {
      subHandOverTo(Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
    } catch (OdEdEmptyInput ex_emptyInput) {
      DbConstraints_Globals.throw_native_OdError(ex_emptyInput);
    } catch (OdEdOtherInput ex_otherInput) {
      DbConstraints_Globals.throw_native_OdError(ex_otherInput);
    } catch (OdError ex_OdError) {
      DbConstraints_Globals.throw_native_OdError(ex_OdError);
    } catch (System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Three overloads each wrap otherId the same way. They forward the swap flags they received, so
  /// the override with matching arity runs.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_0(IntPtr otherId, bool swapXdata, bool swapExtDict) {
    try {
      subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata, swapExtDict);
    } catch (OdEdEmptyInput ex_emptyInput) {
      DbConstraints_Globals.throw_native_OdError(ex_emptyInput);
    } catch (OdEdOtherInput ex_otherInput) {
      DbConstraints_Globals.throw_native_OdError(ex_otherInput);
    } catch (OdError ex_OdError) {
      DbConstraints_Globals.throw_native_OdError(ex_OdError);
    } catch (System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private void SwigDirectorMethodsubSwapIdWith__SWIG_1(IntPtr otherId, bool swapXdata) {
    try {
      subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata);
    } catch (OdEdEmptyInput ex_emptyInput) {
      DbConstraints_Globals.throw_native_OdError(ex_emptyInput);
    } catch (OdEdOtherInput ex_otherInput) {
      DbConstraints_Globals.throw_native_OdError(ex_otherInput);
    } catch (OdError ex_OdError) {
      DbConstraints_Globals.throw_native_OdError(ex_OdError);
    } catch (System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private void SwigDirectorMethodsubSwapIdWith__SWIG_2(IntPtr otherId) {
    try {
      subSwapIdWith(new OdDbObjectId(otherId, false));
    } catch (OdEdEmptyInput ex_emptyInput) {
      DbConstraints_Globals.throw_native_OdError(ex_emptyInput);
    } catch (OdEdOtherInput ex_otherInput) {
      DbConstraints_Globals.throw_native_OdError(ex_otherInput);
    } catch (OdError ex_OdError) {
      DbConstraints_Globals.throw_native_OdError(ex_OdError);
    } catch (System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// A zero pointer becomes null instead of a wrapper around IntPtr.Zero, so an override of audit
  /// must accept a null argument.
  /// </summary>
  private void SwigDirectorMethodaudit(IntPtr pAuditInfo) {
    try {
      audit((pAuditInfo == IntPtr.Zero) ? null : new OdDbAuditInfo(pAuditInfo, false));
    } catch (OdEdEmptyInput ex_emptyInput) {
      DbConstraints_Globals.throw_native_OdError(ex_emptyInput);
    } catch (OdEdOtherInput ex_otherInput) {
      DbConstraints_Globals.throw_native_OdError(ex_otherInput);
    } catch (OdError ex_OdError) {
      DbConstraints_Globals.throw_native_OdError(ex_OdError);
    } catch (System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Reading callbacks such as dxfIn return the status enum as int. Writing callbacks such as
  /// dxfOut return nothing and catch errors instead.
  /// </summary>
  private int SwigDirectorMethoddxfIn(IntPtr pFiler) {
    return (int)dxfIn(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  private void SwigDirectorMethoddxfOut(IntPtr pFiler) {
    try {
      dxfOut(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    } catch (OdEdEmptyInput ex_emptyInput) {
      DbConstraints_Globals.throw_native_OdError(ex_emptyInput);
    } catch (OdEdOtherInput ex_otherInput) {
      DbConstraints_Globals.throw_native_OdError(ex_otherInput);
    } catch (OdError ex_OdError) {
      DbConstraints_Globals.throw_native_OdError(ex_OdError);
    } catch (System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The DWG field reader wraps pFiler as OdDbDwgFiler. Its paired writer below uses the same filer
  /// type and returns nothing.
  /// </summary>
  private int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
    return (int)dwgInFields(Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
  }

  private void SwigDirectorMethoddwgOutFields(IntPtr pFiler) {
    try {
      dwgOutFields(Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
    } catch (OdEdEmptyInput ex_emptyInput) {
      DbConstraints_Globals.throw_native_OdError(ex_emptyInput);
    } catch (OdEdOtherInput ex_otherInput) {
      DbConstraints_Globals.throw_native_OdError(ex_otherInput);
    } catch (OdError ex_OdError) {
      DbConstraints_Globals.throw_native_OdError(ex_OdError);
    } catch (System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private int SwigDirectorMethoddxfInFields(IntPtr pFiler) {
    return (int)dxfInFields(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  private void SwigDirectorMethoddxfOutFields(IntPtr pFiler) {
    try {
      dxfOutFields(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    } catch (OdEdEmptyInput ex_emptyInput) {
      DbConstraints_Globals.throw_native_OdError(ex_emptyInput);
    } catch (OdEdOtherInput ex_otherInput) {
      DbConstraints_Globals.throw_native_OdError(ex_otherInput);
    } catch (OdError ex_OdError) {
      DbConstraints_Globals.throw_native_OdError(ex_OdError);
    } catch (System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The R12 variants follow the same read/write split, with the reader returning a status int and
  /// the writer catching errors.
  /// </summary>
  private int SwigDirectorMethoddxfInFields_R12(IntPtr pFiler) {
    return (int)dxfInFields_R12(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  private void SwigDirectorMethoddxfOutFields_R12(IntPtr pFiler) {
    try {
      dxfOutFields_R12(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    } catch (OdEdEmptyInput ex_emptyInput) {
      DbConstraints_Globals.throw_native_OdError(ex_emptyInput);
    } catch (OdEdOtherInput ex_otherInput) {
      DbConstraints_Globals.throw_native_OdError(ex_otherInput);
    } catch (OdError ex_OdError) {
      DbConstraints_Globals.throw_native_OdError(ex_OdError);
    } catch (System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Takes no arguments; the enum from the override is returned as its integer value.
  /// </summary>
  private int SwigDirectorMethodmergeStyle() {
    return (int)mergeStyle();
  }

  /// <summary>
  /// regappName arrives already converted from the UTF-16 pointer. The result's handle is returned
  /// to native code.
  /// </summary>
  private IntPtr SwigDirectorMethodxData(
      [MarshalAs(UnmanagedType.LPWStr)]string regappName) {
    return OdResBuf.getCPtr(xData(regappName)).Handle;
  }

  /// <summary>
  /// pRb is wrapped as an OdResBuf and passed to setXData, with errors forwarded as in the other
  /// void callbacks.
  /// </summary>
  private void SwigDirectorMethodsetXData(IntPtr pRb) {
    try {
      setXData(Helpers.GetRXObject<OdResBuf>(pRb, false, false));
    } catch (OdEdEmptyInput ex_emptyInput) {
      DbConstraints_Globals.throw_native_OdError(ex_emptyInput);
    } catch (OdEdOtherInput ex_otherInput) {
      DbConstraints_Globals.throw_native_OdError(ex_otherInput);
    } catch (OdError ex_OdError) {
      DbConstraints_Globals.throw_native_OdError(ex_OdError);
    } catch (System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Both pointers are wrapped separately, the filer as OdDbDwgFiler and the class object as
  /// OdRxClass, in the order swigMethodTypes30 expects.
  /// </summary>
  private void SwigDirectorMethodapplyPartialUndo(IntPtr pUndoFiler, IntPtr pClassObj) {
    try {
      applyPartialUndo(Helpers.GetRXObject<OdDbDwgFiler>(pUndoFiler, false, false), Helpers.GetRXObject<OdRxClass>(pClassObj, false, false));
    } catch (OdEdEmptyInput ex_emptyInput) {
      DbConstraints_Globals.throw_native_OdError(ex_emptyInput);
    } catch (OdEdOtherInput ex_otherInput) {
      DbConstraints_Globals.throw_native_OdError(ex_otherInput);
    } catch (OdError ex_OdError) {
      DbConstraints_Globals.throw_native_OdError(ex_OdError);
    } catch (System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// objId is wrapped as an OdDbObjectId and handed to the override. removePersistentReactor below
  /// follows the same pattern.
  /// </summary>
  private void SwigDirectorMethodaddPersistentReactor(IntPtr objId) {
    try {
      addPersistentReactor(new OdDbObjectId(objId, false));
    } catch (OdEdEmptyInput ex_emptyInput) {
      DbConstraints_Globals.throw_native_OdError(ex_emptyInput);
    } catch (OdEdOtherInput ex_otherInput) {
      DbConstraints_Globals.throw_native_OdError(ex_otherInput);
    } catch (OdError ex_OdError) {
      DbConstraints_Globals.throw_native_OdError(ex_OdError);
    } catch (System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private void SwigDirectorMethodremovePersistentReactor(IntPtr objId) {
    try {
      removePersistentReactor(new OdDbObjectId(objId, false));
    } catch (OdEdEmptyInput ex_emptyInput) {
      DbConstraints_Globals.throw_native_OdError(ex_emptyInput);
    } catch (OdEdOtherInput ex_otherInput) {
      DbConstraints_Globals.throw_native_OdError(ex_otherInput);
    } catch (OdError ex_OdError) {
      DbConstraints_Globals.throw_native_OdError(ex_OdError);
    } catch (System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// pSubObj is wrapped as an OdDbObject before the override sees it.
  /// </summary>
  private void SwigDirectorMethodrecvPropagateModify(IntPtr pSubObj) {
    try {
      recvPropagateModify(Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
    } catch (OdEdEmptyInput ex_emptyInput) {
      DbConstraints_Globals.throw_native_OdError(ex_emptyInput);
    } catch (OdEdOtherInput ex_otherInput) {
      DbConstraints_Globals.throw_native_OdError(ex_otherInput);
    } catch (OdError ex_OdError) {
      DbConstraints_Globals.throw_native_OdError(ex_OdError);
    } catch (System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Takes no arguments. Only the error forwarding distinguishes it from a direct call.
  /// </summary>
  private void SwigDirectorMethodxmitPropagateModify() {
    try {
      xmitPropagateModify();
    } catch (OdEdEmptyInput ex_emptyInput) {
      DbConstraints_Globals.throw_native_OdError(ex_emptyInput);
    } catch (OdEdOtherInput ex_otherInput) {
      DbConstraints_Globals.throw_native_OdError(ex_otherInput);
    } catch (OdError ex_OdError) {
      DbConstraints_Globals.throw_native_OdError(ex_OdError);
    } catch (System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// idMap arrives as a packed value holding the current mapping pointer and an update-function
  /// pointer. The override receives the mapping by ref and may replace it, and the finally block
  /// tells native code about any replacement. For example, if the override leaves idMap_local
  /// alone, both handles match and no update runs. If it assigns another mapping, the handles
  /// differ and the update function receives the new pointer.
  /// </summary>
  private void SwigDirectorMethodappendToOwner(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap) {
    IntPtr idMapSaved;
    IntPtr idMapUpdatePtr;
    // Splits the packed value into the saved mapping pointer and the update-function pointer. Both
    // are needed later in the finally block.
    OdSwigDirectorHelper.director_UnpackData(idMap, out idMapSaved, out idMapUpdatePtr);
    OdDbIdMapping idMap_local = Helpers.GetRXObject<OdDbIdMapping>(idMapSaved, false, true);
    try {
      appendToOwner(new OdDbIdPair(idPair, false), Helpers.GetRXObject<OdDbObject>(pOwnerObject, false, false), ref idMap_local);
    } catch (OdEdEmptyInput ex_emptyInput) {
      DbConstraints_Globals.throw_native_OdError(ex_emptyInput);
    } catch (OdEdOtherInput ex_otherInput) {
      DbConstraints_Globals.throw_native_OdError(ex_otherInput);
    } catch (OdError ex_OdError) {
      DbConstraints_Globals.throw_native_OdError(ex_OdError);
    } catch (System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
    finally {
      // Runs even after an exception, so native code learns of a replaced mapping and the packed
      // data is always freed.
      IntPtr idMap_localPtr = OdDbIdMapping.getCPtr(idMap_local).Handle;
      if (idMapSaved != idMap_localPtr) {
        OdSwigDirectorHelper.director_callUpdateFunction(idMapUpdatePtr, idMap_localPtr);
      }
      // Frees the packed value unconditionally, after any update call has used idMapUpdatePtr.
      OdSwigDirectorHelper.director_freeData(idMap);
    }
  }

  /// <summary>
  /// Both the original and the new object are wrapped as OdDbObject and passed in that order.
  /// </summary>
  private void SwigDirectorMethodcopied(IntPtr pObject, IntPtr pNewObject) {
    try {
      copied(Helpers.GetRXObject<OdDbObject>(pObject, false, false), Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
    } catch (OdEdEmptyInput ex_emptyInput) {
      DbConstraints_Globals.throw_native_OdError(ex_emptyInput);
    } catch (OdEdOtherInput ex_otherInput) {
      DbConstraints_Globals.throw_native_OdError(ex_otherInput);
    } catch (OdError ex_OdError) {
      DbConstraints_Globals.throw_native_OdError(ex_OdError);
    } catch (System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Two erased overloads: this one forwards the erasing flag, and the next passes only the object.
  /// They use slots 37 and 38.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_0(IntPtr pObject, bool erasing) {
    try {
      erased(Helpers.GetRXObject<OdDbObject>(pObject, false, false), erasing);
    } catch (OdEdEmptyInput ex_emptyInput) {
      DbConstraints_Globals.throw_native_OdError(ex_emptyInput);
    } catch (OdEdOtherInput ex_otherInput) {
      DbConstraints_Globals.throw_native_OdError(ex_otherInput);
    } catch (OdError ex_OdError) {
      DbConstraints_Globals.throw_native_OdError(ex_OdError);
    } catch (System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private void SwigDirectorMethoderased__SWIG_1(IntPtr pObject) {
    try {
      erased(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput ex_emptyInput) {
      DbConstraints_Globals.throw_native_OdError(ex_emptyInput);
    } catch (OdEdOtherInput ex_otherInput) {
      DbConstraints_Globals.throw_native_OdError(ex_otherInput);
    } catch (OdError ex_OdError) {
      DbConstraints_Globals.throw_native_OdError(ex_OdError);
    } catch (System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// goodbye and the notification callbacks that follow each wrap one OdDbObject and forward errors
  /// the same way. Only the virtual member they call differs.
  /// </summary>
  private void SwigDirectorMethodgoodbye(IntPtr pObject) {
    try {
      goodbye(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput ex_emptyInput) {
      DbConstraints_Globals.throw_native_OdError(ex_emptyInput);
    } catch (OdEdOtherInput ex_otherInput) {
      DbConstraints_Globals.throw_native_OdError(ex_otherInput);
    } catch (OdError ex_OdError) {
      DbConstraints_Globals.throw_native_OdError(ex_OdError);
    } catch (System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private void SwigDirectorMethodopenedForModify(IntPtr pObject) {
    try {
      openedForModify(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput ex_emptyInput) {
      DbConstraints_Globals.throw_native_OdError(ex_emptyInput);
    } catch (OdEdOtherInput ex_otherInput) {
      DbConstraints_Globals.throw_native_OdError(ex_otherInput);
    } catch (OdError ex_OdError) {
      DbConstraints_Globals.throw_native_OdError(ex_OdError);
    } catch (System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private void SwigDirectorMethodmodified(IntPtr pObject) {
    try {
      modified(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput ex_emptyInput) {
      DbConstraints_Globals.throw_native_OdError(ex_emptyInput);
    } catch (OdEdOtherInput ex_otherInput) {
      DbConstraints_Globals.throw_native_OdError(ex_otherInput);
    } catch (OdError ex_OdError) {
      DbConstraints_Globals.throw_native_OdError(ex_OdError);
    } catch (System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Passes the owning object and the modified sub-object, both wrapped as OdDbObject, in that
  /// order.
  /// </summary>
  private void SwigDirectorMethodsubObjModified(IntPtr pObject, IntPtr pSubObj) {
    try {
      subObjModified(Helpers.GetRXObject<OdDbObject>(pObject, false, false), Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
    } catch (OdEdEmptyInput ex_emptyInput) {
      DbConstraints_Globals.throw_native_OdError(ex_emptyInput);
    } catch (OdEdOtherInput ex_otherInput) {
      DbConstraints_Globals.throw_native_OdError(ex_otherInput);
    } catch (OdError ex_OdError) {
      DbConstraints_Globals.throw_native_OdError(ex_OdError);
    } catch (System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private void SwigDirectorMethodmodifyUndone(IntPtr pObject) {
    try {
      modifyUndone(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput ex_emptyInput) {
      DbConstraints_Globals.throw_native_OdError(ex_emptyInput);
    } catch (OdEdOtherInput ex_otherInput) {
      DbConstraints_Globals.throw_native_OdError(ex_otherInput);
    } catch (OdError ex_OdError) {
      DbConstraints_Globals.throw_native_OdError(ex_OdError);
    } catch (System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private void SwigDirectorMethodmodifiedXData(IntPtr pObject) {
    try {
      modifiedXData(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput ex_emptyInput) {
      DbConstraints_Globals.throw_native_OdError(ex_emptyInput);
    } catch (OdEdOtherInput ex_otherInput) {
      DbConstraints_Globals.throw_native_OdError(ex_otherInput);
    } catch (OdError ex_OdError) {
      DbConstraints_Globals.throw_native_OdError(ex_OdError);
    } catch (System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private void SwigDirectorMethodunappended(IntPtr pObject) {
    try {
      unappended(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput ex_emptyInput) {
      DbConstraints_Globals.throw_native_OdError(ex_emptyInput);
    } catch (OdEdOtherInput ex_otherInput) {
      DbConstraints_Globals.throw_native_OdError(ex_otherInput);
    } catch (OdError ex_OdError) {
      DbConstraints_Globals.throw_native_OdError(ex_OdError);
    } catch (System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private void SwigDirectorMethodreappended(IntPtr pObject) {
    try {
      reappended(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput ex_emptyInput) {
      DbConstraints_Globals.throw_native_OdError(ex_emptyInput);
    } catch (OdEdOtherInput ex_otherInput) {
      DbConstraints_Globals.throw_native_OdError(ex_otherInput);
    } catch (OdError ex_OdError) {
      DbConstraints_Globals.throw_native_OdError(ex_OdError);
    } catch (System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Unlike the neighbouring notifications, objectClosed receives an object id, not an object
  /// pointer. The id is wrapped as an OdDbObjectId.
  /// </summary>
  private void SwigDirectorMethodobjectClosed(IntPtr objectId) {
    try {
      objectClosed(new OdDbObjectId(objectId, false));
    } catch (OdEdEmptyInput ex_emptyInput) {
      DbConstraints_Globals.throw_native_OdError(ex_emptyInput);
    } catch (OdEdOtherInput ex_otherInput) {
      DbConstraints_Globals.throw_native_OdError(ex_otherInput);
    } catch (OdError ex_OdError) {
      DbConstraints_Globals.throw_native_OdError(ex_OdError);
    } catch (System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private void SwigDirectorMethodmodifiedGraphics(IntPtr pObject) {
    try {
      modifiedGraphics(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput ex_emptyInput) {
      DbConstraints_Globals.throw_native_OdError(ex_emptyInput);
    } catch (OdEdOtherInput ex_otherInput) {
      DbConstraints_Globals.throw_native_OdError(ex_otherInput);
    } catch (OdError ex_OdError) {
      DbConstraints_Globals.throw_native_OdError(ex_OdError);
    } catch (System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// pSource is wrapped as an OdRxObject, the same type copyFrom uses, and errors are forwarded as
  /// in the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodcopyMeFrom(IntPtr pSource) {
    try {
      copyMeFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput ex_emptyInput) {
      DbConstraints_Globals.throw_native_OdError(ex_emptyInput);
    } catch (OdEdOtherInput ex_otherInput) {
      DbConstraints_Globals.throw_native_OdError(ex_otherInput);
    } catch (OdError ex_OdError) {
      DbConstraints_Globals.throw_native_OdError(ex_OdError);
    } catch (System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The filer is wrapped as OdDbFiler, and the DwgVersion result returns as int. The
  /// single-argument overload below follows the same conversion.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(IntPtr pFiler, MaintReleaseVer pMaintVer) {
    return (int)getObjectSaveVersion(Helpers.GetRXObject<OdDbFiler>(pFiler, false, false), out pMaintVer);
  }

  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(IntPtr pFiler) {
    return (int)getObjectSaveVersion(Helpers.GetRXObject<OdDbFiler>(pFiler, false, false));
  }

  /// <summary>
  /// ver is cast to DwgVersion and replaceId is wrapped. The handle of the OdDbObject the override
  /// returns goes back to native code.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, IntPtr replaceId, bool exchangeXData) {
    return OdDbObject.getCPtr(decomposeForSave((DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  /// <summary>
  /// Same as the overload above, with format additionally cast to OdDb_SaveType ahead of the
  /// version.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, IntPtr replaceId, bool exchangeXData) {
    return OdDbObject.getCPtr(decomposeForSave((OdDb_SaveType)format, (DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  /// <summary>
  /// format and version are cast to their enums, and a zero audit pointer becomes null, so an
  /// override must tolerate a missing OdDbAuditInfo.
  /// </summary>
  private void SwigDirectorMethodcomposeForLoad(int format, int version, IntPtr pAuditInfo) {
    try {
      composeForLoad((OdDb_SaveType)format, (DwgVersion)version, (pAuditInfo == IntPtr.Zero) ? null : new OdDbAuditInfo(pAuditInfo, false));
    } catch (OdEdEmptyInput ex_emptyInput) {
      DbConstraints_Globals.throw_native_OdError(ex_emptyInput);
    } catch (OdEdOtherInput ex_otherInput) {
      DbConstraints_Globals.throw_native_OdError(ex_otherInput);
    } catch (OdError ex_OdError) {
      DbConstraints_Globals.throw_native_OdError(ex_OdError);
    } catch (System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Returns the handle of the drawable reported by the override.
  /// </summary>
  private IntPtr SwigDirectorMethoddrawable() {
    return OdGiDrawable.getCPtr(drawable()).Handle;
  }

  /// <summary>
  /// Uses the same lambda pattern as id, so catch blocks can throw again after the error has gone
  /// to native code. On success the handle of the OdDbObjectId returned by setField is passed back.
  /// </summary>
  private IntPtr SwigDirectorMethodsetField(
      [MarshalAs(UnmanagedType.LPWStr)]string fieldName, IntPtr pField) {
    return
      (new System.Func<IntPtr>(() => {
      try {
          HandleRef rt = OdDbObjectId.getCPtr(setField(fieldName, Helpers.GetRXObject<OdDbField>(pField, false, false)));
          return rt.Handle;
        
      } catch (OdEdEmptyInput ex_emptyInput) {
        DbConstraints_Globals.throw_native_OdError(ex_emptyInput);
        throw ex_emptyInput;
      } catch (OdEdOtherInput ex_otherInput) {
        DbConstraints_Globals.throw_native_OdError(ex_otherInput);
        throw ex_otherInput;
      } catch (OdError ex_OdError) {
        DbConstraints_Globals.throw_native_OdError(ex_OdError);
        throw ex_OdError;
      } catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
        throw ex;
      }
      }))();
  }

  /// <summary>
  /// Removal by id returns a status as int. Removal by name, below, returns the removed field's id
  /// handle and so uses the lambda pattern.
  /// </summary>
  private int SwigDirectorMethodremoveField__SWIG_0(IntPtr fieldId) {
    return (int)removeField(new OdDbObjectId(fieldId, true));
  }

  private IntPtr SwigDirectorMethodremoveField__SWIG_1(
      [MarshalAs(UnmanagedType.LPWStr)]string fieldName) {
    return
      (new System.Func<IntPtr>(() => {
      try {
          HandleRef rt = OdDbObjectId.getCPtr(removeField(fieldName));
          return rt.Handle;
        
      } catch (OdEdEmptyInput ex_emptyInput) {
        DbConstraints_Globals.throw_native_OdError(ex_emptyInput);
        throw ex_emptyInput;
      } catch (OdEdOtherInput ex_otherInput) {
        DbConstraints_Globals.throw_native_OdError(ex_otherInput);
        throw ex_otherInput;
      } catch (OdError ex_OdError) {
        DbConstraints_Globals.throw_native_OdError(ex_OdError);
        throw ex_OdError;
      } catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
        throw ex;
      }
      }))();
  }

  /// <summary>
  /// pClass is wrapped as an OdRxClass, and the class the override returns goes back as a raw
  /// handle.
  /// </summary>
  private IntPtr SwigDirectorMethodsaveAsClass(IntPtr pClass) {
    return OdRxClass.getCPtr(saveAsClass(Helpers.GetRXObject<OdRxClass>(pClass, false, false))).Handle;
  }

  /// <summary>
  /// pClsid is passed through as a raw IntPtr because the managed subGetClassID itself takes
  /// IntPtr, matching swigMethodTypes60.
  /// </summary>
  private int SwigDirectorMethodsubGetClassID(IntPtr pClsid) {
    return (int)subGetClassID(pClsid);
  }

  /// <summary>
  /// newName arrives already converted from UTF-16, and the override's status returns as int.
  /// </summary>
  private int SwigDirectorMethodsetName(
      [MarshalAs(UnmanagedType.LPWStr)]string newName) {
    return (int)setName(newName);
  }

  /// <summary>
  /// The flag passes straight through, and the result is returned as its integer value.
  /// </summary>
  private int SwigDirectorMethodmakeParamEmpty(bool alsoEraseOwnedObjects) {
    return (int)makeParamEmpty(alsoEraseOwnedObjects);
  }

  private int SwigDirectorMethodmakeParamConstant() {
    return (int)makeParamConstant();
  }

  /// <summary>
  /// transform is wrapped as an OdGeMatrix3d before the override sees it, and the status returns as
  /// int.
  /// </summary>
  private int SwigDirectorMethodtransformConstantGeometry(IntPtr transform) {
    return (int)transformConstantGeometry(new OdGeMatrix3d(transform, false));
  }

  private int SwigDirectorMethoddetachDependencies() {
    return (int)detachDependencies();
  }

  /// <summary>
  /// The flag passes straight through, and the OdDbAssocStatus result is returned as its integer
  /// value.
  /// </summary>
  private int SwigDirectorMethodstatus(bool alsoCheckDependencies) {
    return (int)status(alsoCheckDependencies);
  }

  /// <summary>
  /// The three setStatus overloads take one, two or three arguments. Each casts newStatus from int
  /// to OdDbAssocStatus and returns the status as int.
  /// </summary>
  private int SwigDirectorMethodsetStatus__SWIG_0(int newStatus, bool notifyParentAction, bool setInOwnedParams) {
    return (int)setStatus((OdDbAssocStatus)newStatus, notifyParentAction, setInOwnedParams);
  }

  private int SwigDirectorMethodsetStatus__SWIG_1(int newStatus, bool notifyParentAction) {
    return (int)setStatus((OdDbAssocStatus)newStatus, notifyParentAction);
  }

  private int SwigDirectorMethodsetStatus__SWIG_2(int newStatus) {
    return (int)setStatus((OdDbAssocStatus)newStatus);
  }

  private void SwigDirectorMethodauditAssociativeData(OdDbAssocStatus parentActionHandling) {
    try {
      auditAssociativeData(out parentActionHandling);
    } catch (OdEdEmptyInput ex_emptyInput) {
      DbConstraints_Globals.throw_native_OdError(ex_emptyInput);
    } catch (OdEdOtherInput ex_otherInput) {
      DbConstraints_Globals.throw_native_OdError(ex_otherInput);
    } catch (OdError ex_OdError) {
      DbConstraints_Globals.throw_native_OdError(ex_OdError);
    } catch (System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Both array pointers are wrapped in their managed array types and passed in the order
  /// swigMethodTypes71 lists them.
  /// </summary>
  private void SwigDirectorMethodcollectPersSubentNamingDataOverride(IntPtr stepIds, IntPtr persSubentIds) {
    try {
      collectPersSubentNamingDataOverride(new OdDbPersStepIdArray(stepIds, false), new OdDbPersSubentIdArray(persSubentIds, false));
    } catch (OdEdEmptyInput ex_emptyInput) {
      DbConstraints_Globals.throw_native_OdError(ex_emptyInput);
    } catch (OdEdOtherInput ex_otherInput) {
      DbConstraints_Globals.throw_native_OdError(ex_otherInput);
    } catch (OdError ex_OdError) {
      DbConstraints_Globals.throw_native_OdError(ex_OdError);
    } catch (System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// A zero cloner pointer becomes null, so an override must accept a null cloner.
  /// </summary>
  private void SwigDirectorMethodclonePersSubentNamingDataOverride(IntPtr pCloner) {
    try {
      clonePersSubentNamingDataOverride((pCloner == IntPtr.Zero) ? null : new OdDbAssocPersSubentManagerCloner(pCloner, false));
    } catch (OdEdEmptyInput ex_emptyInput) {
      DbConstraints_Globals.throw_native_OdError(ex_emptyInput);
    } catch (OdEdOtherInput ex_otherInput) {
      DbConstraints_Globals.throw_native_OdError(ex_otherInput);
    } catch (OdError ex_OdError) {
      DbConstraints_Globals.throw_native_OdError(ex_OdError);
    } catch (System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// paramIDToCompare is wrapped and filerVersion is cast to DwgVersion. The override's
  /// OdStringArray goes back as a raw handle. The one-argument overload below omits the version.
  /// </summary>
  private IntPtr SwigDirectorMethodcompareWith__SWIG_0(IntPtr paramIDToCompare, int filerVersion) {
    return OdStringArray.getCPtr(compareWith(new OdDbObjectId(paramIDToCompare, true), (DwgVersion)filerVersion)).Handle;
  }

  private IntPtr SwigDirectorMethodcompareWith__SWIG_1(IntPtr paramIDToCompare) {
    return OdStringArray.getCPtr(compareWith(new OdDbObjectId(paramIDToCompare, true))).Handle;
  }

  /// <summary>
  /// Exact parameter lists used by SwigDerivedClassHasMethod, one per overridable method, with
  /// index N matching delegate N. Empty arrays select parameterless methods. Static initializers
  /// run before any instance constructor, so these arrays are filled before SwigDirectorConnect or
  /// isA reads them.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[]{  };
  private static Type[] swigMethodTypes4 = new Type[]{  };
  private static Type[] swigMethodTypes5 = new Type[]{  };
  private static Type[] swigMethodTypes6 = new Type[]{ typeof(OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[]{  };
  private static Type[] swigMethodTypes8 = new Type[]{ typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[]{  };
  private static Type[] swigMethodTypes10 = new Type[]{ typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes11 = new Type[]{ typeof(OdDb_OpenMode) };
  private static Type[] swigMethodTypes12 = new Type[]{  };
  private static Type[] swigMethodTypes13 = new Type[]{ typeof(bool) };
  private static Type[] swigMethodTypes14 = new Type[]{ typeof(OdDbObject) };
  private static Type[] swigMethodTypes15 = new Type[]{ typeof(OdDbObjectId), typeof(bool), typeof(bool) };
  private static Type[] swigMethodTypes16 = new Type[]{ typeof(OdDbObjectId), typeof(bool) };
  private static Type[] swigMethodTypes17 = new Type[]{ typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes18 = new Type[]{ typeof(OdDbAuditInfo) };
  private static Type[] swigMethodTypes19 = new Type[]{ typeof(OdDbDxfFiler) };
  private static Type[] swigMethodTypes20 = new Type[]{ typeof(OdDbDxfFiler) };
  private static Type[] swigMethodTypes21 = new Type[]{ typeof(OdDbDwgFiler) };
  private static Type[] swigMethodTypes22 = new Type[]{ typeof(OdDbDwgFiler) };
  private static Type[] swigMethodTypes23 = new Type[]{ typeof(OdDbDxfFiler) };
  private static Type[] swigMethodTypes24 = new Type[]{ typeof(OdDbDxfFiler) };
  private static Type[] swigMethodTypes25 = new Type[]{ typeof(OdDbDxfFiler) };
  private static Type[] swigMethodTypes26 = new Type[]{ typeof(OdDbDxfFiler) };
  private static Type[] swigMethodTypes27 = new Type[]{  };
  private static Type[] swigMethodTypes28 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes29 = new Type[]{ typeof(OdResBuf) };
  private static Type[] swigMethodTypes30 = new Type[]{ typeof(OdDbDwgFiler), typeof(OdRxClass) };
  private static Type[] swigMethodTypes31 = new Type[]{ typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes32 = new Type[]{ typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes33 = new Type[]{ typeof(OdDbObject) };
  private static Type[] swigMethodTypes34 = new Type[]{  };
  /// <summary>
  /// MakeByRefType builds the ref OdDbIdMapping&amp; parameter type. Without it GetMethod would not
  /// match appendToOwner, whose third parameter is passed by ref.
  /// </summary>
  private static Type[] swigMethodTypes35 = new Type[]{ typeof(OdDbIdPair), typeof(OdDbObject), typeof(OdDbIdMapping).MakeByRefType() };
  private static Type[] swigMethodTypes36 = new Type[]{ typeof(OdDbObject), typeof(OdDbObject) };
  private static Type[] swigMethodTypes37 = new Type[]{ typeof(OdDbObject), typeof(bool) };
  private static Type[] swigMethodTypes38 = new Type[]{ typeof(OdDbObject) };
  private static Type[] swigMethodTypes39 = new Type[]{ typeof(OdDbObject) };
  private static Type[] swigMethodTypes40 = new Type[]{ typeof(OdDbObject) };
  private static Type[] swigMethodTypes41 = new Type[]{ typeof(OdDbObject) };
  private static Type[] swigMethodTypes42 = new Type[]{ typeof(OdDbObject), typeof(OdDbObject) };
  private static Type[] swigMethodTypes43 = new Type[]{ typeof(OdDbObject) };
  private static Type[] swigMethodTypes44 = new Type[]{ typeof(OdDbObject) };
  private static Type[] swigMethodTypes45 = new Type[]{ typeof(OdDbObject) };
  private static Type[] swigMethodTypes46 = new Type[]{ typeof(OdDbObject) };
  private static Type[] swigMethodTypes47 = new Type[]{ typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes48 = new Type[]{ typeof(OdDbObject) };
  private static Type[] swigMethodTypes49 = new Type[]{ typeof(OdRxObject) };
  /// <summary>
  /// The ByRef type lets the lookup match the getObjectSaveVersion overload whose MaintReleaseVer
  /// parameter is passed by reference.
  /// </summary>
  private static Type[] swigMethodTypes50 = new Type[]{ typeof(OdDbFiler), typeof(MaintReleaseVer).MakeByRefType() };
  private static Type[] swigMethodTypes51 = new Type[]{ typeof(OdDbFiler) };
  private static Type[] swigMethodTypes52 = new Type[]{ typeof(DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes53 = new Type[]{ typeof(OdDb_SaveType), typeof(DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes54 = new Type[]{ typeof(OdDb_SaveType), typeof(DwgVersion), typeof(OdDbAuditInfo) };
  private static Type[] swigMethodTypes55 = new Type[]{  };
  private static Type[] swigMethodTypes56 = new Type[]{ typeof(string), typeof(OdDbField) };
  private static Type[] swigMethodTypes57 = new Type[]{ typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes58 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes59 = new Type[]{ typeof(OdRxClass) };
  /// <summary>
  /// typeof(IntPtr) matches subGetClassID, which takes the raw class-id pointer instead of a
  /// wrapper type.
  /// </summary>
  private static Type[] swigMethodTypes60 = new Type[]{ typeof(IntPtr) };
  private static Type[] swigMethodTypes61 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes62 = new Type[]{ typeof(bool) };
  private static Type[] swigMethodTypes63 = new Type[]{  };
  private static Type[] swigMethodTypes64 = new Type[]{ typeof(OdGeMatrix3d) };
  private static Type[] swigMethodTypes65 = new Type[]{  };
  private static Type[] swigMethodTypes66 = new Type[]{ typeof(bool) };
  private static Type[] swigMethodTypes67 = new Type[]{ typeof(OdDbAssocStatus), typeof(bool), typeof(bool) };
  private static Type[] swigMethodTypes68 = new Type[]{ typeof(OdDbAssocStatus), typeof(bool) };
  private static Type[] swigMethodTypes69 = new Type[]{ typeof(OdDbAssocStatus) };
  /// <summary>
  /// The ByRef OdDbAssocStatus makes the lookup find the auditAssociativeData signature whose
  /// status parameter is passed by reference.
  /// </summary>
  private static Type[] swigMethodTypes70 = new Type[]{ typeof(OdDbAssocStatus).MakeByRefType() };
  private static Type[] swigMethodTypes71 = new Type[]{ typeof(OdDbPersStepIdArray), typeof(OdDbPersSubentIdArray) };
  private static Type[] swigMethodTypes72 = new Type[]{ typeof(OdDbAssocPersSubentManagerCloner) };
  private static Type[] swigMethodTypes73 = new Type[]{ typeof(OdDbObjectId), typeof(DwgVersion) };
  private static Type[] swigMethodTypes74 = new Type[]{ typeof(OdDbObjectId) };
}

}
