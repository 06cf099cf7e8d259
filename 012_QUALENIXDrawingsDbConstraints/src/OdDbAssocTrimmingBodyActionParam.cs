/*
 * Wraps a native trimming-body action parameter for managed code, and lets a managed subclass
 * override the native object's virtual methods. Managed calls go to DbConstraints_GlobalsPINVOKE
 * entry points with the handle in swigCPtr; after calls that return a result, a pending native
 * exception is rethrown as a managed one. For the other direction, the two constructors that
 * create a native object call SwigDirectorConnect. It uses reflection to find which virtuals the
 * runtime subclass overrides, builds a delegate for each, and registers them with the native
 * object. Native code then calls back through the SwigDirectorMethod adapters, which wrap raw
 * pointers, call the override, and hand results and exceptions back in native form. Dispose
 * deletes the native object only while this wrapper owns it.
 */
namespace QUALENIX.Drawings.DbConstraints {
using System;
using System.Runtime.InteropServices;
/// <summary>
/// An instance either wraps a native object that already exists (the pointer constructor, with no
/// callbacks connected) or creates a new native object and connects callbacks for any overrides in
/// the managed subclass.
/// </summary>
public class OdDbAssocTrimmingBodyActionParam : OdDbAssocFaceActionParam {
  /// <summary>
  /// This class's own handle to the native object, kept apart from the upcast pointer given to the
  /// base constructor. Every native call in this class passes this handle. Dispose sets it to a
  /// zero handle, which also stops a second delete.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// The native side calls back through these 81 signatures, one per overridable virtual, numbered
  /// to match swigDelegate0 to swigDelegate80 and swigMethodTypes0 to swigMethodTypes80. An nint
  /// carries a raw native pointer, an int carries an enum value or result code, and a string marked
  /// LPWStr is marshalled as UTF-16 text.
  /// </summary>
  public delegate nint SwigDelegateOdDbAssocTrimmingBodyActionParam_0(nint protocolClass);
  public delegate nint SwigDelegateOdDbAssocTrimmingBodyActionParam_1();
  public delegate void SwigDelegateOdDbAssocTrimmingBodyActionParam_2(nint pSource);
  public delegate int SwigDelegateOdDbAssocTrimmingBodyActionParam_3();
  public delegate bool SwigDelegateOdDbAssocTrimmingBodyActionParam_4();
  public delegate nint SwigDelegateOdDbAssocTrimmingBodyActionParam_5();
  public delegate void SwigDelegateOdDbAssocTrimmingBodyActionParam_6(nint pNode);
  public delegate nint SwigDelegateOdDbAssocTrimmingBodyActionParam_7();
  public delegate uint SwigDelegateOdDbAssocTrimmingBodyActionParam_8(nint vd);
  public delegate uint SwigDelegateOdDbAssocTrimmingBodyActionParam_9();
  public delegate void SwigDelegateOdDbAssocTrimmingBodyActionParam_10(nint ownerId);
  public delegate int SwigDelegateOdDbAssocTrimmingBodyActionParam_11(int mode);
  public delegate void SwigDelegateOdDbAssocTrimmingBodyActionParam_12();
  public delegate int SwigDelegateOdDbAssocTrimmingBodyActionParam_13(bool erasing);
  public delegate void SwigDelegateOdDbAssocTrimmingBodyActionParam_14(nint pNewObject);
  public delegate void SwigDelegateOdDbAssocTrimmingBodyActionParam_15(nint otherId, bool swapXdata, bool swapExtDict);
  public delegate void SwigDelegateOdDbAssocTrimmingBodyActionParam_16(nint otherId, bool swapXdata);
  public delegate void SwigDelegateOdDbAssocTrimmingBodyActionParam_17(nint otherId);
  public delegate void SwigDelegateOdDbAssocTrimmingBodyActionParam_18(nint pAuditInfo);
  public delegate int SwigDelegateOdDbAssocTrimmingBodyActionParam_19(nint pFiler);
  public delegate void SwigDelegateOdDbAssocTrimmingBodyActionParam_20(nint pFiler);
  public delegate int SwigDelegateOdDbAssocTrimmingBodyActionParam_21(nint pFiler);
  public delegate void SwigDelegateOdDbAssocTrimmingBodyActionParam_22(nint pFiler);
  public delegate int SwigDelegateOdDbAssocTrimmingBodyActionParam_23(nint pFiler);
  public delegate void SwigDelegateOdDbAssocTrimmingBodyActionParam_24(nint pFiler);
  public delegate int SwigDelegateOdDbAssocTrimmingBodyActionParam_25(nint pFiler);
  public delegate void SwigDelegateOdDbAssocTrimmingBodyActionParam_26(nint pFiler);
  public delegate int SwigDelegateOdDbAssocTrimmingBodyActionParam_27();
  public delegate nint SwigDelegateOdDbAssocTrimmingBodyActionParam_28([MarshalAs(UnmanagedType.LPWStr)] string regappName);
  public delegate void SwigDelegateOdDbAssocTrimmingBodyActionParam_29(nint pRb);
  public delegate void SwigDelegateOdDbAssocTrimmingBodyActionParam_30(nint pUndoFiler, nint pClassObj);
  public delegate void SwigDelegateOdDbAssocTrimmingBodyActionParam_31(nint objId);
  public delegate void SwigDelegateOdDbAssocTrimmingBodyActionParam_32(nint objId);
  public delegate void SwigDelegateOdDbAssocTrimmingBodyActionParam_33(nint pSubObj);
  public delegate void SwigDelegateOdDbAssocTrimmingBodyActionParam_34();
  public delegate void SwigDelegateOdDbAssocTrimmingBodyActionParam_35(nint idPair, nint pOwnerObject, nint idMap);
  public delegate void SwigDelegateOdDbAssocTrimmingBodyActionParam_36(nint pObject, nint pNewObject);
  public delegate void SwigDelegateOdDbAssocTrimmingBodyActionParam_37(nint pObject, bool erasing);
  public delegate void SwigDelegateOdDbAssocTrimmingBodyActionParam_38(nint pObject);
  public delegate void SwigDelegateOdDbAssocTrimmingBodyActionParam_39(nint pObject);
  public delegate void SwigDelegateOdDbAssocTrimmingBodyActionParam_40(nint pObject);
  public delegate void SwigDelegateOdDbAssocTrimmingBodyActionParam_41(nint pObject);
  public delegate void SwigDelegateOdDbAssocTrimmingBodyActionParam_42(nint pObject, nint pSubObj);
  public delegate void SwigDelegateOdDbAssocTrimmingBodyActionParam_43(nint pObject);
  public delegate void SwigDelegateOdDbAssocTrimmingBodyActionParam_44(nint pObject);
  public delegate void SwigDelegateOdDbAssocTrimmingBodyActionParam_45(nint pObject);
  public delegate void SwigDelegateOdDbAssocTrimmingBodyActionParam_46(nint pObject);
  public delegate void SwigDelegateOdDbAssocTrimmingBodyActionParam_47(nint objectId);
  public delegate void SwigDelegateOdDbAssocTrimmingBodyActionParam_48(nint pObject);
  public delegate void SwigDelegateOdDbAssocTrimmingBodyActionParam_49(nint pSource);
  /// <summary>
  /// Unlike the other parameters, MaintReleaseVer is declared here as a plain value rather than a
  /// pointer, and swigMethodTypes50 pairs it with a by-ref lookup type.
  /// </summary>
  public delegate int SwigDelegateOdDbAssocTrimmingBodyActionParam_50(nint pFiler, Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer);
  public delegate int SwigDelegateOdDbAssocTrimmingBodyActionParam_51(nint pFiler);
  public delegate nint SwigDelegateOdDbAssocTrimmingBodyActionParam_52(int ver, nint replaceId, bool exchangeXData);
  public delegate nint SwigDelegateOdDbAssocTrimmingBodyActionParam_53(int format, int ver, nint replaceId, bool exchangeXData);
  public delegate void SwigDelegateOdDbAssocTrimmingBodyActionParam_54(int format, int version, nint pAuditInfo);
  public delegate nint SwigDelegateOdDbAssocTrimmingBodyActionParam_55();
  public delegate nint SwigDelegateOdDbAssocTrimmingBodyActionParam_56([MarshalAs(UnmanagedType.LPWStr)] string fieldName, nint pField);
  public delegate int SwigDelegateOdDbAssocTrimmingBodyActionParam_57(nint fieldId);
  public delegate nint SwigDelegateOdDbAssocTrimmingBodyActionParam_58([MarshalAs(UnmanagedType.LPWStr)] string fieldName);
  public delegate nint SwigDelegateOdDbAssocTrimmingBodyActionParam_59(nint pClass);
  public delegate int SwigDelegateOdDbAssocTrimmingBodyActionParam_60(nint pClsid);
  public delegate int SwigDelegateOdDbAssocTrimmingBodyActionParam_61([MarshalAs(UnmanagedType.LPWStr)] string newName);
  public delegate int SwigDelegateOdDbAssocTrimmingBodyActionParam_62(bool alsoEraseOwnedObjects);
  public delegate int SwigDelegateOdDbAssocTrimmingBodyActionParam_63();
  public delegate int SwigDelegateOdDbAssocTrimmingBodyActionParam_64(nint transform);
  public delegate int SwigDelegateOdDbAssocTrimmingBodyActionParam_65();
  public delegate int SwigDelegateOdDbAssocTrimmingBodyActionParam_66(bool alsoCheckDependencies);
  public delegate int SwigDelegateOdDbAssocTrimmingBodyActionParam_67(int newStatus, bool notifyParentAction, bool setInOwnedParams);
  public delegate int SwigDelegateOdDbAssocTrimmingBodyActionParam_68(int newStatus, bool notifyParentAction);
  public delegate int SwigDelegateOdDbAssocTrimmingBodyActionParam_69(int newStatus);
  public delegate void SwigDelegateOdDbAssocTrimmingBodyActionParam_70(OdDbAssocStatus parentActionHandling);
  public delegate void SwigDelegateOdDbAssocTrimmingBodyActionParam_71(nint stepIds, nint persSubentIds);
  public delegate void SwigDelegateOdDbAssocTrimmingBodyActionParam_72(nint pCloner);
  public delegate nint SwigDelegateOdDbAssocTrimmingBodyActionParam_73(nint paramIDToCompare, int filerVersion);
  public delegate nint SwigDelegateOdDbAssocTrimmingBodyActionParam_74(nint paramIDToCompare);
  public delegate int SwigDelegateOdDbAssocTrimmingBodyActionParam_75(nint faceRef, bool isReadDependency, bool isWriteDependency, int dependencyOrder);
  public delegate int SwigDelegateOdDbAssocTrimmingBodyActionParam_76(nint faceRef, bool isReadDependency, bool isWriteDependency);
  public delegate int SwigDelegateOdDbAssocTrimmingBodyActionParam_77(nint faceRef, bool isReadDependency);
  public delegate int SwigDelegateOdDbAssocTrimmingBodyActionParam_78(nint faceRef);
  public delegate int SwigDelegateOdDbAssocTrimmingBodyActionParam_79(nint faceRefs);
  public delegate int SwigDelegateOdDbAssocTrimmingBodyActionParam_80(nint pNewFaceSurface);
  
  /// <summary>
  /// Each field holds the callback for one virtual, and only while the runtime subclass overrides
  /// that method. It stays null otherwise, and null entries reach director_connect unchanged. The
  /// fields also keep the delegates referenced from this object for as long as it is alive.
  /// </summary>
  private SwigDelegateOdDbAssocTrimmingBodyActionParam_0 swigDelegate0;
  private SwigDelegateOdDbAssocTrimmingBodyActionParam_1 swigDelegate1;
  private SwigDelegateOdDbAssocTrimmingBodyActionParam_2 swigDelegate2;
  private SwigDelegateOdDbAssocTrimmingBodyActionParam_3 swigDelegate3;
  private SwigDelegateOdDbAssocTrimmingBodyActionParam_4 swigDelegate4;
  private SwigDelegateOdDbAssocTrimmingBodyActionParam_5 swigDelegate5;
  private SwigDelegateOdDbAssocTrimmingBodyActionParam_6 swigDelegate6;
  private SwigDelegateOdDbAssocTrimmingBodyActionParam_7 swigDelegate7;
  private SwigDelegateOdDbAssocTrimmingBodyActionParam_8 swigDelegate8;
  private SwigDelegateOdDbAssocTrimmingBodyActionParam_9 swigDelegate9;
  private SwigDelegateOdDbAssocTrimmingBodyActionParam_10 swigDelegate10;
  private SwigDelegateOdDbAssocTrimmingBodyActionParam_11 swigDelegate11;
  private SwigDelegateOdDbAssocTrimmingBodyActionParam_12 swigDelegate12;
  private SwigDelegateOdDbAssocTrimmingBodyActionParam_13 swigDelegate13;
  private SwigDelegateOdDbAssocTrimmingBodyActionParam_14 swigDelegate14;
  private SwigDelegateOdDbAssocTrimmingBodyActionParam_15 swigDelegate15;
  private SwigDelegateOdDbAssocTrimmingBodyActionParam_16 swigDelegate16;
  private SwigDelegateOdDbAssocTrimmingBodyActionParam_17 swigDelegate17;
  private SwigDelegateOdDbAssocTrimmingBodyActionParam_18 swigDelegate18;
  private SwigDelegateOdDbAssocTrimmingBodyActionParam_19 swigDelegate19;
  private SwigDelegateOdDbAssocTrimmingBodyActionParam_20 swigDelegate20;
  private SwigDelegateOdDbAssocTrimmingBodyActionParam_21 swigDelegate21;
  private SwigDelegateOdDbAssocTrimmingBodyActionParam_22 swigDelegate22;
  private SwigDelegateOdDbAssocTrimmingBodyActionParam_23 swigDelegate23;
  private SwigDelegateOdDbAssocTrimmingBodyActionParam_24 swigDelegate24;
  private SwigDelegateOdDbAssocTrimmingBodyActionParam_25 swigDelegate25;
  private SwigDelegateOdDbAssocTrimmingBodyActionParam_26 swigDelegate26;
  private SwigDelegateOdDbAssocTrimmingBodyActionParam_27 swigDelegate27;
  private SwigDelegateOdDbAssocTrimmingBodyActionParam_28 swigDelegate28;
  private SwigDelegateOdDbAssocTrimmingBodyActionParam_29 swigDelegate29;
  private SwigDelegateOdDbAssocTrimmingBodyActionParam_30 swigDelegate30;
  private SwigDelegateOdDbAssocTrimmingBodyActionParam_31 swigDelegate31;
  private SwigDelegateOdDbAssocTrimmingBodyActionParam_32 swigDelegate32;
  private SwigDelegateOdDbAssocTrimmingBodyActionParam_33 swigDelegate33;
  private SwigDelegateOdDbAssocTrimmingBodyActionParam_34 swigDelegate34;
  private SwigDelegateOdDbAssocTrimmingBodyActionParam_35 swigDelegate35;
  private SwigDelegateOdDbAssocTrimmingBodyActionParam_36 swigDelegate36;
  private SwigDelegateOdDbAssocTrimmingBodyActionParam_37 swigDelegate37;
  private SwigDelegateOdDbAssocTrimmingBodyActionParam_38 swigDelegate38;
  private SwigDelegateOdDbAssocTrimmingBodyActionParam_39 swigDelegate39;
  private SwigDelegateOdDbAssocTrimmingBodyActionParam_40 swigDelegate40;
  private SwigDelegateOdDbAssocTrimmingBodyActionParam_41 swigDelegate41;
  private SwigDelegateOdDbAssocTrimmingBodyActionParam_42 swigDelegate42;
  private SwigDelegateOdDbAssocTrimmingBodyActionParam_43 swigDelegate43;
  private SwigDelegateOdDbAssocTrimmingBodyActionParam_44 swigDelegate44;
  private SwigDelegateOdDbAssocTrimmingBodyActionParam_45 swigDelegate45;
  private SwigDelegateOdDbAssocTrimmingBodyActionParam_46 swigDelegate46;
  private SwigDelegateOdDbAssocTrimmingBodyActionParam_47 swigDelegate47;
  private SwigDelegateOdDbAssocTrimmingBodyActionParam_48 swigDelegate48;
  private SwigDelegateOdDbAssocTrimmingBodyActionParam_49 swigDelegate49;
  private SwigDelegateOdDbAssocTrimmingBodyActionParam_50 swigDelegate50;
  private SwigDelegateOdDbAssocTrimmingBodyActionParam_51 swigDelegate51;
  private SwigDelegateOdDbAssocTrimmingBodyActionParam_52 swigDelegate52;
  private SwigDelegateOdDbAssocTrimmingBodyActionParam_53 swigDelegate53;
  private SwigDelegateOdDbAssocTrimmingBodyActionParam_54 swigDelegate54;
  private SwigDelegateOdDbAssocTrimmingBodyActionParam_55 swigDelegate55;
  private SwigDelegateOdDbAssocTrimmingBodyActionParam_56 swigDelegate56;
  private SwigDelegateOdDbAssocTrimmingBodyActionParam_57 swigDelegate57;
  private SwigDelegateOdDbAssocTrimmingBodyActionParam_58 swigDelegate58;
  private SwigDelegateOdDbAssocTrimmingBodyActionParam_59 swigDelegate59;
  private SwigDelegateOdDbAssocTrimmingBodyActionParam_60 swigDelegate60;
  private SwigDelegateOdDbAssocTrimmingBodyActionParam_61 swigDelegate61;
  private SwigDelegateOdDbAssocTrimmingBodyActionParam_62 swigDelegate62;
  private SwigDelegateOdDbAssocTrimmingBodyActionParam_63 swigDelegate63;
  private SwigDelegateOdDbAssocTrimmingBodyActionParam_64 swigDelegate64;
  private SwigDelegateOdDbAssocTrimmingBodyActionParam_65 swigDelegate65;
  private SwigDelegateOdDbAssocTrimmingBodyActionParam_66 swigDelegate66;
  private SwigDelegateOdDbAssocTrimmingBodyActionParam_67 swigDelegate67;
  private SwigDelegateOdDbAssocTrimmingBodyActionParam_68 swigDelegate68;
  private SwigDelegateOdDbAssocTrimmingBodyActionParam_69 swigDelegate69;
  private SwigDelegateOdDbAssocTrimmingBodyActionParam_70 swigDelegate70;
  private SwigDelegateOdDbAssocTrimmingBodyActionParam_71 swigDelegate71;
  private SwigDelegateOdDbAssocTrimmingBodyActionParam_72 swigDelegate72;
  private SwigDelegateOdDbAssocTrimmingBodyActionParam_73 swigDelegate73;
  private SwigDelegateOdDbAssocTrimmingBodyActionParam_74 swigDelegate74;
  private SwigDelegateOdDbAssocTrimmingBodyActionParam_75 swigDelegate75;
  private SwigDelegateOdDbAssocTrimmingBodyActionParam_76 swigDelegate76;
  private SwigDelegateOdDbAssocTrimmingBodyActionParam_77 swigDelegate77;
  private SwigDelegateOdDbAssocTrimmingBodyActionParam_78 swigDelegate78;
  private SwigDelegateOdDbAssocTrimmingBodyActionParam_79 swigDelegate79;
  private SwigDelegateOdDbAssocTrimmingBodyActionParam_80 swigDelegate80;
  private object locker = new object();
  
  /// <summary>
  /// Wraps an existing native pointer. The base receives the pointer converted by the native upcast
  /// helper, while swigCPtr keeps the original. cMemoryOwn decides whether Dispose deletes the
  /// native object. No callbacks are connected here, so managed overrides are not seen by native
  /// code for objects built only through this constructor.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbAssocTrimmingBodyActionParam(nint cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbAssocTrimmingBodyActionParam_SWIGUpcast(cPtr), cMemoryOwn) {
    // The HandleRef ties the pointer to this wrapper, so the wrapper is not collected while the
    // pointer is in use in a marshalled call.
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    
  }
  
  /// <summary>
  /// Static, so it also works on a null reference, which is the case it exists to handle when a
  /// wrapper is passed to a native entry point.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDbAssocTrimmingBodyActionParam obj) {
    // A null wrapper becomes a zero handle, so native code receives a null pointer rather than the
    // call failing in managed code.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
  /// <summary>
  /// Releases the native object at most once, then always continues with the base class's cleanup.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Locks the wrapper itself so that two threads disposing at the same time cannot both see a
    // live handle and both delete.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
      // Ownership is cleared before the delete call. If Dispose runs again, or the delete throws,
      // this object never issues a second delete for the same pointer.
      if (swigCMemOwn) {
        swigCMemOwn = false;
        DbConstraints_GlobalsPINVOKE.delete_OdDbAssocTrimmingBodyActionParam(swigCPtr);
      }
      // Runs whether or not this wrapper owned the object, so a non-owning wrapper also drops its
      // pointer and later calls see a zero handle.
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
    // Still inside the lock and outside the handle check, so the base class runs its own cleanup
    // on every Dispose call, including repeated ones.
    base.Dispose(disposing);
    }
  }
  /// <summary>
  /// Hides the base class's cast. It asks native code to convert pObj to this type and wraps the
  /// result; a null pObj is sent as a zero handle via getCPtr. It passes true, true to GetRXObject,
  /// where desc and isA pass false, true.
  /// </summary>
  new public static OdDbAssocTrimmingBodyActionParam cast(Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDbAssocTrimmingBodyActionParam ret = Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocTrimmingBodyActionParam>(DbConstraints_GlobalsPINVOKE.OdDbAssocTrimmingBodyActionParam_cast(Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // Native errors do not unwind through the interop call. They are recorded as pending, so the
    // result is checked here and the stored exception is rethrown before a result that may be
    // invalid is returned. The same check follows every call below that returns a result.
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Static counterpart of isA: returns the class descriptor for this native type without needing
  /// an instance.
  /// </summary>
  new public static Kernel.TD_RootIntegrated.OdRxClass desc() {
    Kernel.TD_RootIntegrated.OdRxClass ret = Kernel.TD_RootIntegrated.Helpers.GetRXObject<Kernel.TD_RootIntegrated.OdRxClass>(DbConstraints_GlobalsPINVOKE.OdDbAssocTrimmingBodyActionParam_desc(), false, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// If the runtime subclass overrides isA, the native call goes to the explicit variant, which
  /// runs the native implementation directly. Otherwise the virtual entry point is used. This split
  /// stops a base call from dispatching back through the connected callback into the override.
  /// </summary>
  public override Kernel.TD_RootIntegrated.OdRxClass isA() {
    Kernel.TD_RootIntegrated.OdRxClass ret = Kernel.TD_RootIntegrated.Helpers.GetRXObject<Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? DbConstraints_GlobalsPINVOKE.OdDbAssocTrimmingBodyActionParam_isASwigExplicitOdDbAssocTrimmingBodyActionParam(swigCPtr) : DbConstraints_GlobalsPINVOKE.OdDbAssocTrimmingBodyActionParam_isA(swigCPtr), false, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Same split as isA: with an override in place, native code is reached through the explicit
  /// variant, so a base call from the override does not come back into it. protocolClass may be
  /// null and is then sent as a zero handle.
  /// </summary>
  public override Kernel.TD_RootIntegrated.OdRxObject queryX(Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    Kernel.TD_RootIntegrated.OdRxObject ret = Kernel.TD_RootIntegrated.Helpers.GetRXObject<Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? DbConstraints_GlobalsPINVOKE.OdDbAssocTrimmingBodyActionParam_queryXSwigExplicitOdDbAssocTrimmingBodyActionParam(swigCPtr, Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DbConstraints_GlobalsPINVOKE.OdDbAssocTrimmingBodyActionParam_queryX(swigCPtr, Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Static factory that asks native code for a new instance and wraps it. It passes true, true to
  /// GetRXObject, like cast.
  /// </summary>
  public static OdDbAssocTrimmingBodyActionParam createObject() {
    OdDbAssocTrimmingBodyActionParam ret = Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocTrimmingBodyActionParam>(DbConstraints_GlobalsPINVOKE.OdDbAssocTrimmingBodyActionParam_createObject(), true, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Creates a new native object and then connects callbacks. The base chain receives the new
  /// pointer with ownership set to true, so Dispose deletes it.
  /// </summary>
  public OdDbAssocTrimmingBodyActionParam(bool createImpObj) : this(DbConstraints_GlobalsPINVOKE.new_OdDbAssocTrimmingBodyActionParam__SWIG_0(createImpObj), true) {
    // Checked before connecting, so a failed native construction throws here and no callbacks are
    // registered on a bad pointer.
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after the native object exists, because it registers the callbacks on swigCPtr.
    // Subclass overrides take effect for native callers only from this point on.
    SwigDirectorConnect();
    // This instance is handed over only after SwigDirectorConnect has filled the delegate fields.
    Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);

    Kernel.TD_RootIntegrated.MemoryManager mgr = Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    Kernel.TD_RootIntegrated.MemoryTransaction mt = mgr.GetCurrentTransaction();
  }
  
  /// <summary>
  /// Same steps as the bool constructor, but uses the native constructor that takes no argument.
  /// The check, connect and hand-over order is the same for the same reasons.
  /// </summary>
  public OdDbAssocTrimmingBodyActionParam() : this(DbConstraints_GlobalsPINVOKE.new_OdDbAssocTrimmingBodyActionParam__SWIG_1(), true) {
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);

    Kernel.TD_RootIntegrated.MemoryManager mgr = Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    Kernel.TD_RootIntegrated.MemoryTransaction mt = mgr.GetCurrentTransaction();
  }
  
  /// <summary>
  /// Asks native code for the class name of the object at ptr, which may be a more derived type
  /// than this wrapper. Any pending native error is rethrown before the name is returned.
  /// </summary>
  protected static string getRealClassName(nint ptr) {
    string ret = DbConstraints_GlobalsPINVOKE.OdDbAssocTrimmingBodyActionParam_getRealClassName(ptr);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Builds a delegate only for a virtual that the runtime subclass overrides, tested with the
  /// exact parameter list in the matching swigMethodTypes array. For a plain
  /// OdDbAssocTrimmingBodyActionParam, no test succeeds, so all 81 fields stay null.
  /// </summary>
  private void SwigDirectorConnect() {
    // Example: a subclass that overrides queryX(OdRxClass) passes this test, so swigDelegate0
    // points at SwigDirectorMethodqueryX, and native queryX calls reach the managed override.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbAssocTrimmingBodyActionParam_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbAssocTrimmingBodyActionParam_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbAssocTrimmingBodyActionParam_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbAssocTrimmingBodyActionParam_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbAssocTrimmingBodyActionParam_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbAssocTrimmingBodyActionParam_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbAssocTrimmingBodyActionParam_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbAssocTrimmingBodyActionParam_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbAssocTrimmingBodyActionParam_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbAssocTrimmingBodyActionParam_9(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbAssocTrimmingBodyActionParam_10(SwigDirectorMethodsetOwnerId);
    if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbAssocTrimmingBodyActionParam_11(SwigDirectorMethodsubOpen);
    if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbAssocTrimmingBodyActionParam_12(SwigDirectorMethodsubClose);
    if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbAssocTrimmingBodyActionParam_13(SwigDirectorMethodsubErase);
    if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDbAssocTrimmingBodyActionParam_14(SwigDirectorMethodsubHandOverTo);
    // These three tests share the name subSwapIdWith and differ only in their type arrays: three,
    // two or one parameters. Overriding one overload connects only that overload's delegate.
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDbAssocTrimmingBodyActionParam_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDbAssocTrimmingBodyActionParam_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDbAssocTrimmingBodyActionParam_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
    if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDbAssocTrimmingBodyActionParam_18(SwigDirectorMethodaudit);
    if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDbAssocTrimmingBodyActionParam_19(SwigDirectorMethoddxfIn);
    if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDbAssocTrimmingBodyActionParam_20(SwigDirectorMethoddxfOut);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDbAssocTrimmingBodyActionParam_21(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDbAssocTrimmingBodyActionParam_22(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDbAssocTrimmingBodyActionParam_23(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDbAssocTrimmingBodyActionParam_24(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDbAssocTrimmingBodyActionParam_25(SwigDirectorMethoddxfInFields_R12);
    if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDbAssocTrimmingBodyActionParam_26(SwigDirectorMethoddxfOutFields_R12);
    if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDbAssocTrimmingBodyActionParam_27(SwigDirectorMethodmergeStyle);
    if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDbAssocTrimmingBodyActionParam_28(SwigDirectorMethodxData);
    if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDbAssocTrimmingBodyActionParam_29(SwigDirectorMethodsetXData);
    if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdDbAssocTrimmingBodyActionParam_30(SwigDirectorMethodapplyPartialUndo);
    if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdDbAssocTrimmingBodyActionParam_31(SwigDirectorMethodaddPersistentReactor);
    if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateOdDbAssocTrimmingBodyActionParam_32(SwigDirectorMethodremovePersistentReactor);
    if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateOdDbAssocTrimmingBodyActionParam_33(SwigDirectorMethodrecvPropagateModify);
    if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateOdDbAssocTrimmingBodyActionParam_34(SwigDirectorMethodxmitPropagateModify);
    if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateOdDbAssocTrimmingBodyActionParam_35(SwigDirectorMethodappendToOwner);
    if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateOdDbAssocTrimmingBodyActionParam_36(SwigDirectorMethodcopied);
    // The two erased overloads are told apart by swigMethodTypes37 (object and bool) and
    // swigMethodTypes38 (object only), and each gets its own delegate.
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateOdDbAssocTrimmingBodyActionParam_37(SwigDirectorMethoderased__SWIG_0);
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
      swigDelegate38 = new SwigDelegateOdDbAssocTrimmingBodyActionParam_38(SwigDirectorMethoderased__SWIG_1);
    if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
      swigDelegate39 = new SwigDelegateOdDbAssocTrimmingBodyActionParam_39(SwigDirectorMethodgoodbye);
    if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
      swigDelegate40 = new SwigDelegateOdDbAssocTrimmingBodyActionParam_40(SwigDirectorMethodopenedForModify);
    if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
      swigDelegate41 = new SwigDelegateOdDbAssocTrimmingBodyActionParam_41(SwigDirectorMethodmodified);
    if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
      swigDelegate42 = new SwigDelegateOdDbAssocTrimmingBodyActionParam_42(SwigDirectorMethodsubObjModified);
    if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
      swigDelegate43 = new SwigDelegateOdDbAssocTrimmingBodyActionParam_43(SwigDirectorMethodmodifyUndone);
    if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
      swigDelegate44 = new SwigDelegateOdDbAssocTrimmingBodyActionParam_44(SwigDirectorMethodmodifiedXData);
    if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
      swigDelegate45 = new SwigDelegateOdDbAssocTrimmingBodyActionParam_45(SwigDirectorMethodunappended);
    if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
      swigDelegate46 = new SwigDelegateOdDbAssocTrimmingBodyActionParam_46(SwigDirectorMethodreappended);
    if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
      swigDelegate47 = new SwigDelegateOdDbAssocTrimmingBodyActionParam_47(SwigDirectorMethodobjectClosed);
    if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
      swigDelegate48 = new SwigDelegateOdDbAssocTrimmingBodyActionParam_48(SwigDirectorMethodmodifiedGraphics);
    if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
      swigDelegate49 = new SwigDelegateOdDbAssocTrimmingBodyActionParam_49(SwigDirectorMethodcopyMeFrom);
    // The two getObjectSaveVersion overloads differ by the by-ref MaintReleaseVer in
    // swigMethodTypes50, so the out overload is matched only when the override declares that
    // by-ref parameter.
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
      swigDelegate50 = new SwigDelegateOdDbAssocTrimmingBodyActionParam_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
      swigDelegate51 = new SwigDelegateOdDbAssocTrimmingBodyActionParam_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
      swigDelegate52 = new SwigDelegateOdDbAssocTrimmingBodyActionParam_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
      swigDelegate53 = new SwigDelegateOdDbAssocTrimmingBodyActionParam_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
    if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes54))
      swigDelegate54 = new SwigDelegateOdDbAssocTrimmingBodyActionParam_54(SwigDirectorMethodcomposeForLoad);
    if (SwigDerivedClassHasMethod("drawable", swigMethodTypes55))
      swigDelegate55 = new SwigDelegateOdDbAssocTrimmingBodyActionParam_55(SwigDirectorMethoddrawable);
    if (SwigDerivedClassHasMethod("setField", swigMethodTypes56))
      swigDelegate56 = new SwigDelegateOdDbAssocTrimmingBodyActionParam_56(SwigDirectorMethodsetField);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
      swigDelegate57 = new SwigDelegateOdDbAssocTrimmingBodyActionParam_57(SwigDirectorMethodremoveField__SWIG_0);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes58))
      swigDelegate58 = new SwigDelegateOdDbAssocTrimmingBodyActionParam_58(SwigDirectorMethodremoveField__SWIG_1);
    if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes59))
      swigDelegate59 = new SwigDelegateOdDbAssocTrimmingBodyActionParam_59(SwigDirectorMethodsaveAsClass);
    if (SwigDerivedClassHasMethod("subGetClassID", swigMethodTypes60))
      swigDelegate60 = new SwigDelegateOdDbAssocTrimmingBodyActionParam_60(SwigDirectorMethodsubGetClassID);
    if (SwigDerivedClassHasMethod("setName", swigMethodTypes61))
      swigDelegate61 = new SwigDelegateOdDbAssocTrimmingBodyActionParam_61(SwigDirectorMethodsetName);
    if (SwigDerivedClassHasMethod("makeParamEmpty", swigMethodTypes62))
      swigDelegate62 = new SwigDelegateOdDbAssocTrimmingBodyActionParam_62(SwigDirectorMethodmakeParamEmpty);
    if (SwigDerivedClassHasMethod("makeParamConstant", swigMethodTypes63))
      swigDelegate63 = new SwigDelegateOdDbAssocTrimmingBodyActionParam_63(SwigDirectorMethodmakeParamConstant);
    if (SwigDerivedClassHasMethod("transformConstantGeometry", swigMethodTypes64))
      swigDelegate64 = new SwigDelegateOdDbAssocTrimmingBodyActionParam_64(SwigDirectorMethodtransformConstantGeometry);
    if (SwigDerivedClassHasMethod("detachDependencies", swigMethodTypes65))
      swigDelegate65 = new SwigDelegateOdDbAssocTrimmingBodyActionParam_65(SwigDirectorMethoddetachDependencies);
    if (SwigDerivedClassHasMethod("status", swigMethodTypes66))
      swigDelegate66 = new SwigDelegateOdDbAssocTrimmingBodyActionParam_66(SwigDirectorMethodstatus);
    // The three setStatus overloads take three, two and one arguments. Each is connected on its
    // own, so overriding the one-argument form does not intercept native calls to the other two.
    if (SwigDerivedClassHasMethod("setStatus", swigMethodTypes67))
      swigDelegate67 = new SwigDelegateOdDbAssocTrimmingBodyActionParam_67(SwigDirectorMethodsetStatus__SWIG_0);
    if (SwigDerivedClassHasMethod("setStatus", swigMethodTypes68))
      swigDelegate68 = new SwigDelegateOdDbAssocTrimmingBodyActionParam_68(SwigDirectorMethodsetStatus__SWIG_1);
    if (SwigDerivedClassHasMethod("setStatus", swigMethodTypes69))
      swigDelegate69 = new SwigDelegateOdDbAssocTrimmingBodyActionParam_69(SwigDirectorMethodsetStatus__SWIG_2);
    if (SwigDerivedClassHasMethod("auditAssociativeData", swigMethodTypes70))
      swigDelegate70 = new SwigDelegateOdDbAssocTrimmingBodyActionParam_70(SwigDirectorMethodauditAssociativeData);
    if (SwigDerivedClassHasMethod("collectPersSubentNamingDataOverride", swigMethodTypes71))
      swigDelegate71 = new SwigDelegateOdDbAssocTrimmingBodyActionParam_71(SwigDirectorMethodcollectPersSubentNamingDataOverride);
    if (SwigDerivedClassHasMethod("clonePersSubentNamingDataOverride", swigMethodTypes72))
      swigDelegate72 = new SwigDelegateOdDbAssocTrimmingBodyActionParam_72(SwigDirectorMethodclonePersSubentNamingDataOverride);
    if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes73))
      swigDelegate73 = new SwigDelegateOdDbAssocTrimmingBodyActionParam_73(SwigDirectorMethodcompareWith__SWIG_0);
    if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes74))
      swigDelegate74 = new SwigDelegateOdDbAssocTrimmingBodyActionParam_74(SwigDirectorMethodcompareWith__SWIG_1);
    // The four setFaceRef overloads take from four arguments down to one. Each is tested and
    // connected on its own.
    if (SwigDerivedClassHasMethod("setFaceRef", swigMethodTypes75))
      swigDelegate75 = new SwigDelegateOdDbAssocTrimmingBodyActionParam_75(SwigDirectorMethodsetFaceRef__SWIG_0);
    if (SwigDerivedClassHasMethod("setFaceRef", swigMethodTypes76))
      swigDelegate76 = new SwigDelegateOdDbAssocTrimmingBodyActionParam_76(SwigDirectorMethodsetFaceRef__SWIG_1);
    if (SwigDerivedClassHasMethod("setFaceRef", swigMethodTypes77))
      swigDelegate77 = new SwigDelegateOdDbAssocTrimmingBodyActionParam_77(SwigDirectorMethodsetFaceRef__SWIG_2);
    if (SwigDerivedClassHasMethod("setFaceRef", swigMethodTypes78))
      swigDelegate78 = new SwigDelegateOdDbAssocTrimmingBodyActionParam_78(SwigDirectorMethodsetFaceRef__SWIG_3);
    if (SwigDerivedClassHasMethod("getFaceRef", swigMethodTypes79))
      swigDelegate79 = new SwigDelegateOdDbAssocTrimmingBodyActionParam_79(SwigDirectorMethodgetFaceRef);
    if (SwigDerivedClassHasMethod("setFaceSubentityGeometry", swigMethodTypes80))
      swigDelegate80 = new SwigDelegateOdDbAssocTrimmingBodyActionParam_80(SwigDirectorMethodsetFaceSubentityGeometry);
    // Passes all 81 fields in their fixed numbered order, nulls included. The order must match the
    // native parameter list, so adding or removing a virtual means renumbering the delegate type,
    // the field, the type array and this argument list together.
    DbConstraints_GlobalsPINVOKE.OdDbAssocTrimmingBodyActionParam_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61, swigDelegate62, swigDelegate63, swigDelegate64, swigDelegate65, swigDelegate66, swigDelegate67, swigDelegate68, swigDelegate69, swigDelegate70, swigDelegate71, swigDelegate72, swigDelegate73, swigDelegate74, swigDelegate75, swigDelegate76, swigDelegate77, swigDelegate78, swigDelegate79, swigDelegate80);
  }

  /// <summary>
  /// True only when the method matching the name and the exact parameter types is declared in a
  /// class derived from this one. A method declared by this class or by its base classes gives
  /// false, because IsSubclassOf is false for the type itself.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // Example: for class MyParam : OdDbAssocTrimmingBodyActionParam overriding isA,
    // GetMethod("isA", empty types) returns MyParam.isA, whose DeclaringType MyParam is a
    // subclass, so the result is true. Without the override it returns this class's isA, and the
    // result is false. Non-public methods are searched too, so protected overrides count.
    return this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null).DeclaringType.IsSubclassOf(typeof(OdDbAssocTrimmingBodyActionParam));
  }

  /// <summary>
  /// Native queryX callback. Wraps the incoming class pointer, calls the managed override, and
  /// returns the raw handle of the result; a null result becomes a zero pointer through getCPtr.
  /// </summary>
  private nint SwigDirectorMethodqueryX(nint protocolClass) {
    return Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Native isA callback. Returns the raw descriptor pointer from the managed isA override, with no
  /// exception handling of its own.
  /// </summary>
  private nint SwigDirectorMethodisA() {
    return Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Parameter lists used by SwigDerivedClassHasMethod, each naming the managed types of one
  /// overload. These static arrays are initialised before any constructor runs, so
  /// SwigDirectorConnect can use them even though they are declared after the methods that use
  /// them.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty list matches only the parameterless overload of the method name tested with it.
  /// </summary>
  private static System.Type[] swigMethodTypes1 = new System.Type[] {  };
  /// <summary>
  /// Native copyFrom callback. pSource is wrapped without taking ownership, so this adapter never
  /// deletes the native source object.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(nint pSource) {
    // A managed exception must not unwind into the native caller, so it is caught here. The three
    // Od exception types are passed as objects to throw_native_OdError. Any other exception
    // reaches native code only as its ToString text: type, message and stack trace. Control then
    // falls out of this void method.
    try {
      copyFrom(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    }
    catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      // Last in the chain, so it receives only exceptions that the three more specific handlers
      // above did not take.
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(Kernel.TD_RootIntegrated.OdRxObject) };
  private static System.Type[] swigMethodTypes3 = new System.Type[] {  };
  /// <summary>
  /// Native drawableType callback. The managed enum result is cast to int for the native side. It
  /// has no try block, so an exception from the override is not converted here.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  private static System.Type[] swigMethodTypes4 = new System.Type[] {  };
  /// <summary>
  /// Native isPersistent callback, called through an OdGiDrawable reference and returning the
  /// boolean unchanged.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  private static System.Type[] swigMethodTypes5 = new System.Type[] {  };
  /// <summary>
  /// Native id callback. Returns the raw OdDbStub pointer behind the managed id result. Unlike the
  /// void adapters, it must produce a value, so each catch rethrows after notifying native code.
  /// </summary>
  private nint SwigDirectorMethodid() {
    // Declared outside the try so the value can be returned after it. Every catch ends in a throw,
    // so the variable is always assigned when execution reaches the return.
    nint director_result;
    try {
      director_result = Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((Kernel.TD_RootIntegrated.OdGiDrawable)this).id()).Handle;

    } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
      // There is no value to return on failure, so the exception is thrown again after the native
      // error has been set. This also keeps director_result definitely assigned for the compiler.
      throw e;
    } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
      throw e;
    } catch (Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
      throw e;
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
      throw e;
    } 

    return director_result;
  }

  private static System.Type[] swigMethodTypes6 = new System.Type[] { typeof(Kernel.TD_RootIntegrated.OdGsCache) };
  /// <summary>
  /// Native setGsNode callback. The cache pointer is wrapped without ownership and passed to the
  /// override through an OdGiDrawable reference. Errors are converted as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(nint pNode) {
    try {
      ((Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Kernel.TD_RootIntegrated.OdGsCache>(pNode, false, false));
    }
    catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static System.Type[] swigMethodTypes7 = new System.Type[] {  };
  /// <summary>
  /// Native gsNode callback. Returns the raw cache pointer from the override; a null cache becomes
  /// a zero pointer through getCPtr.
  /// </summary>
  private nint SwigDirectorMethodgsNode() {
    return Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  private static System.Type[] swigMethodTypes8 = new System.Type[] { typeof(Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  /// <summary>
  /// Native subViewportDrawLogicalFlags callback. The viewport-draw pointer is wrapped without
  /// ownership, and the uint flags go back unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(nint vd) {
    return ((Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private static System.Type[] swigMethodTypes9 = new System.Type[] {  };
  /// <summary>
  /// Native subRegenSupportFlags callback with no arguments. The uint result is passed back as it
  /// is.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  private static System.Type[] swigMethodTypes10 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  /// <summary>
  /// Native setOwnerId callback. Unlike the other object-id adapters, it builds the OdDbObjectId
  /// wrapper with true as its second argument.
  /// </summary>
  private void SwigDirectorMethodsetOwnerId(nint ownerId) {
    try {
      setOwnerId(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(ownerId, true));
    }
    catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static System.Type[] swigMethodTypes11 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_OpenMode) };
  /// <summary>
  /// Native subOpen callback. The int mode is cast to OdDb_OpenMode without a range check, since C#
  /// enum casts accept any int, and the managed result is cast back to int.
  /// </summary>
  private int SwigDirectorMethodsubOpen(int mode) {
    return (int)subOpen((QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_OpenMode)mode);
  }

  private static System.Type[] swigMethodTypes12 = new System.Type[] {  };
  /// <summary>
  /// Native subClose callback with no arguments. Any managed exception from the override is turned
  /// into a native error instead of escaping.
  /// </summary>
  private void SwigDirectorMethodsubClose() {
    try {
      subClose();
    }
    catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static System.Type[] swigMethodTypes13 = new System.Type[] { typeof(bool) };
  /// <summary>
  /// Native subErase callback. The erasing flag is passed straight through, and the result code
  /// returns as an int.
  /// </summary>
  private int SwigDirectorMethodsubErase(bool erasing) {
    return (int)subErase(erasing);
  }

  private static System.Type[] swigMethodTypes14 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  /// <summary>
  /// Native subHandOverTo callback. The replacement object is wrapped without ownership before the
  /// override receives it.
  /// </summary>
  private void SwigDirectorMethodsubHandOverTo(nint pNewObject) {
    try {
      subHandOverTo(Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pNewObject, false, false));
    }
    catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static System.Type[] swigMethodTypes15 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(bool), typeof(bool) };
  /// <summary>
  /// Three-argument subSwapIdWith callback. The other id is wrapped with false and both swap flags
  /// are passed unchanged.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_0(nint otherId, bool swapXdata, bool swapExtDict) {
    try {
      subSwapIdWith(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(otherId, false), swapXdata, swapExtDict);
    }
    catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static System.Type[] swigMethodTypes16 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(bool) };
  /// <summary>
  /// Two-argument subSwapIdWith callback. It leaves out swapExtDict, so this override is reached
  /// only when native code calls that shorter overload.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_1(nint otherId, bool swapXdata) {
    try {
      subSwapIdWith(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(otherId, false), swapXdata);
    }
    catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static System.Type[] swigMethodTypes17 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  /// <summary>
  /// One-argument subSwapIdWith callback. Only the other object's id is wrapped and passed on.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_2(nint otherId) {
    try {
      subSwapIdWith(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(otherId, false));
    }
    catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static System.Type[] swigMethodTypes18 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo) };
  /// <summary>
  /// Native audit callback. It is one of the few adapters that tests the pointer first.
  /// </summary>
  private void SwigDirectorMethodaudit(nint pAuditInfo) {
    try {
      // A zero pointer becomes null rather than a wrapper around address zero, so an override must
      // accept a null OdDbAuditInfo.
      audit(pAuditInfo == global::System.IntPtr.Zero ? null : new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo(pAuditInfo, false));
    }
    catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static System.Type[] swigMethodTypes19 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
  /// <summary>
  /// Native dxfIn callback. The filer is wrapped without ownership, and the result enum is cast to
  /// int. It has no try block, unlike dxfOut.
  /// </summary>
  private int SwigDirectorMethoddxfIn(nint pFiler) {
    return (int)dxfIn(Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
  }

  private static System.Type[] swigMethodTypes20 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
  /// <summary>
  /// Native dxfOut callback. Being void, it converts any managed exception from the override into a
  /// native error.
  /// </summary>
  private void SwigDirectorMethoddxfOut(nint pFiler) {
    try {
      dxfOut(Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
    }
    catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static System.Type[] swigMethodTypes21 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler) };
  /// <summary>
  /// Native dwgInFields callback. The DWG filer is wrapped for the override, and its result code is
  /// cast to int for native code.
  /// </summary>
  private int SwigDirectorMethoddwgInFields(nint pFiler) {
    return (int)dwgInFields(Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler, false, false));
  }

  private static System.Type[] swigMethodTypes22 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler) };
  /// <summary>
  /// Native dwgOutFields callback. Same filer wrapping as dwgInFields, but the return is void and
  /// exceptions are converted.
  /// </summary>
  private void SwigDirectorMethoddwgOutFields(nint pFiler) {
    try {
      dwgOutFields(Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler, false, false));
    }
    catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static System.Type[] swigMethodTypes23 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
  /// <summary>
  /// Native dxfInFields callback. It pairs with dxfOutFields and uses the same DXF filer type.
  /// </summary>
  private int SwigDirectorMethoddxfInFields(nint pFiler) {
    return (int)dxfInFields(Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
  }

  private static System.Type[] swigMethodTypes24 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
  /// <summary>
  /// Native dxfOutFields callback. Exceptions from the override go through the four-way conversion.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields(nint pFiler) {
    try {
      dxfOutFields(Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
    }
    catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static System.Type[] swigMethodTypes25 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
  /// <summary>
  /// Native dxfInFields_R12 callback. Apart from the method called, it is the same as dxfInFields.
  /// </summary>
  private int SwigDirectorMethoddxfInFields_R12(nint pFiler) {
    return (int)dxfInFields_R12(Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
  }

  private static System.Type[] swigMethodTypes26 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
  /// <summary>
  /// Native dxfOutFields_R12 callback. The filer is wrapped without ownership, and errors are
  /// converted as in the other void adapters.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields_R12(nint pFiler) {
    try {
      dxfOutFields_R12(Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
    }
    catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static System.Type[] swigMethodTypes27 = new System.Type[] {  };
  /// <summary>
  /// Native mergeStyle callback with no arguments. The managed enum result is returned as an int.
  /// </summary>
  private int SwigDirectorMethodmergeStyle() {
    return (int)mergeStyle();
  }

  private static System.Type[] swigMethodTypes28 = new System.Type[] { typeof(string) };
  /// <summary>
  /// Native xData callback. The application name arrives as UTF-16 text, and the raw pointer behind
  /// the returned OdResBuf goes back to native code.
  /// </summary>
  private nint SwigDirectorMethodxData([MarshalAs(UnmanagedType.LPWStr)] string regappName) {
    return QUALENIX.Drawings.TD_DbCoreIntegrated.OdResBuf.getCPtr(xData(regappName)).Handle;
  }

  private static System.Type[] swigMethodTypes29 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdResBuf) };
  /// <summary>
  /// Native setXData callback. The result-buffer pointer is wrapped without ownership and handed to
  /// the override.
  /// </summary>
  private void SwigDirectorMethodsetXData(nint pRb) {
    try {
      setXData(Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdResBuf>(pRb, false, false));
    }
    catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static System.Type[] swigMethodTypes30 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler), typeof(Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// Native applyPartialUndo callback. Both the undo filer and the class object are wrapped without
  /// ownership, in the order native code passed them.
  /// </summary>
  private void SwigDirectorMethodapplyPartialUndo(nint pUndoFiler, nint pClassObj) {
    try {
      applyPartialUndo(Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pUndoFiler, false, false), Kernel.TD_RootIntegrated.Helpers.GetRXObject<Kernel.TD_RootIntegrated.OdRxClass>(pClassObj, false, false));
    }
    catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static System.Type[] swigMethodTypes31 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  /// <summary>
  /// Native addPersistentReactor callback. The reactor id is wrapped with false as its second
  /// argument.
  /// </summary>
  private void SwigDirectorMethodaddPersistentReactor(nint objId) {
    try {
      addPersistentReactor(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objId, false));
    }
    catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static System.Type[] swigMethodTypes32 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  /// <summary>
  /// Native removePersistentReactor callback. It mirrors addPersistentReactor, with the same id
  /// wrapping.
  /// </summary>
  private void SwigDirectorMethodremovePersistentReactor(nint objId) {
    try {
      removePersistentReactor(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objId, false));
    }
    catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static System.Type[] swigMethodTypes33 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  /// <summary>
  /// Native recvPropagateModify callback. The changed sub-object is wrapped and passed on.
  /// </summary>
  private void SwigDirectorMethodrecvPropagateModify(nint pSubObj) {
    try {
      recvPropagateModify(Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pSubObj, false, false));
    }
    catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static System.Type[] swigMethodTypes34 = new System.Type[] {  };
  /// <summary>
  /// Native xmitPropagateModify callback with no arguments. It exists so the override runs when
  /// native code triggers the call.
  /// </summary>
  private void SwigDirectorMethodxmitPropagateModify() {
    try {
      xmitPropagateModify();
    }
    catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The id map is declared by-ref, so only an override with a ref OdDbIdMapping parameter matches
  /// this lookup.
  /// </summary>
  private static System.Type[] swigMethodTypes35 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdPair), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping).MakeByRefType() };
  /// <summary>
  /// Native appendToOwner callback. The id map is passed by reference, so an override may replace
  /// it. The finally block copies any replacement back to native code and always releases the
  /// unpacked data, even when the override throws.
  /// </summary>
  private void SwigDirectorMethodappendToOwner(nint idPair, nint pOwnerObject, nint idMap) {
    System.IntPtr swig_b2;
    nint swig_ptr_to_b2;
    // Marshal call parameter   (QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping &)SWIG_CreatorOdDbIdMapping
    Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out swig_b2, out swig_ptr_to_b2);
    // Wraps the unpacked map pointer; it passes false, true to GetRXObject, where the plain
    // arguments use false, false.
    QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping b2 = Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping>(swig_b2, false, true);
    try {
      // The id pair and owner are wrapped without ownership, and b2 is passed by ref so that the
      // override can assign a different mapping.
      appendToOwner(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdPair(idPair, false), Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pOwnerObject, false, false), ref b2);
    } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    } finally {
      // Reads the handle that b2 holds after the call. If the override did not reassign b2, this
      // equals the unpacked swig_b2.
      nint swig_b2_keep = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(b2).Handle;
      // Example: the override assigns a new OdDbIdMapping, so the handles differ and the update
      // function stores the new pointer through swig_ptr_to_b2. If nothing changed, no write-back
      // is done.
      if (swig_b2 != swig_b2_keep) {
        // Marshal function parameter (QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping &)SWIG_CreatorOdDbIdMapping
        Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(swig_ptr_to_b2, swig_b2_keep);
      }
      // Always the last step, so the data unpacked from idMap is released exactly once per call.
      Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
    }
  }

  private static System.Type[] swigMethodTypes36 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  /// <summary>
  /// Native copied callback. Both the source and the new object are wrapped without ownership,
  /// keeping the native argument order.
  /// </summary>
  private void SwigDirectorMethodcopied(nint pObject, nint pNewObject) {
    try {
      copied(Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false), Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pNewObject, false, false));
    }
    catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static System.Type[] swigMethodTypes37 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(bool) };
  /// <summary>
  /// Two-argument erased callback. The erasing flag is passed through along with the wrapped
  /// object.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_0(nint pObject, bool erasing) {
    try {
      erased(Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false), erasing);
    }
    catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static System.Type[] swigMethodTypes38 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  /// <summary>
  /// One-argument erased callback, reached only when native code calls the overload without the
  /// flag.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_1(nint pObject) {
    try {
      erased(Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    }
    catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static System.Type[] swigMethodTypes39 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  /// <summary>
  /// Native goodbye callback. The object pointer is wrapped and the override is notified.
  /// </summary>
  private void SwigDirectorMethodgoodbye(nint pObject) {
    try {
      goodbye(Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    }
    catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static System.Type[] swigMethodTypes40 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  /// <summary>
  /// Native openedForModify callback. Same wrapping and exception conversion as the other object
  /// notifications.
  /// </summary>
  private void SwigDirectorMethodopenedForModify(nint pObject) {
    try {
      openedForModify(Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    }
    catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static System.Type[] swigMethodTypes41 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  /// <summary>
  /// Native modified callback. The modified object is wrapped without ownership for the override.
  /// </summary>
  private void SwigDirectorMethodmodified(nint pObject) {
    try {
      modified(Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    }
    catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static System.Type[] swigMethodTypes42 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  /// <summary>
  /// Native subObjModified callback. The object and its sub-object are wrapped separately and
  /// passed in that order.
  /// </summary>
  private void SwigDirectorMethodsubObjModified(nint pObject, nint pSubObj) {
    try {
      subObjModified(Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false), Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pSubObj, false, false));
    }
    catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static System.Type[] swigMethodTypes43 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  /// <summary>
  /// Native modifyUndone callback. The object is wrapped and passed on, and any exception is
  /// converted.
  /// </summary>
  private void SwigDirectorMethodmodifyUndone(nint pObject) {
    try {
      modifyUndone(Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    }
    catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static System.Type[] swigMethodTypes44 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  /// <summary>
  /// Native modifiedXData callback. Same single-object wrapping as modified.
  /// </summary>
  private void SwigDirectorMethodmodifiedXData(nint pObject) {
    try {
      modifiedXData(Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    }
    catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static System.Type[] swigMethodTypes45 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  /// <summary>
  /// Native unappended callback. Pairs with reappended and has the same signature.
  /// </summary>
  private void SwigDirectorMethodunappended(nint pObject) {
    try {
      unappended(Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    }
    catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static System.Type[] swigMethodTypes46 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  /// <summary>
  /// Native reappended callback. The object is wrapped without ownership, as in unappended.
  /// </summary>
  private void SwigDirectorMethodreappended(nint pObject) {
    try {
      reappended(Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    }
    catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static System.Type[] swigMethodTypes47 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  /// <summary>
  /// Native objectClosed callback. It receives an id rather than an object, wrapped with false.
  /// </summary>
  private void SwigDirectorMethodobjectClosed(nint objectId) {
    try {
      objectClosed(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objectId, false));
    }
    catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static System.Type[] swigMethodTypes48 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  /// <summary>
  /// Native modifiedGraphics callback. The object is wrapped and passed to the override.
  /// </summary>
  private void SwigDirectorMethodmodifiedGraphics(nint pObject) {
    try {
      modifiedGraphics(Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    }
    catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static System.Type[] swigMethodTypes49 = new System.Type[] { typeof(Kernel.TD_RootIntegrated.OdRxObject) };
  /// <summary>
  /// Native copyMeFrom callback. Same shape as copyFrom; only the managed method called differs.
  /// </summary>
  private void SwigDirectorMethodcopyMeFrom(nint pSource) {
    try {
      copyMeFrom(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    }
    catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The second lookup type is the by-ref form of MaintReleaseVer, so this entry matches an
  /// overload declared with an out or ref parameter of that type.
  /// </summary>
  private static System.Type[] swigMethodTypes50 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer).MakeByRefType() };
  /// <summary>
  /// Native getObjectSaveVersion callback for the two-argument overload. The filer is wrapped and
  /// the DwgVersion result is cast to int. It has no try block.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(nint pFiler, Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer) {
    return (int)getObjectSaveVersion(Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler>(pFiler, false, false), out pMaintVer);
  }

  private static System.Type[] swigMethodTypes51 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler) };
  /// <summary>
  /// Native getObjectSaveVersion callback for the filer-only overload. It returns the version as an
  /// int, with no conversion of exceptions.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(nint pFiler) {
    return (int)getObjectSaveVersion(Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler>(pFiler, false, false));
  }

  /// <summary>
  /// The by-ref bool in this array matches the out exchangeXData parameter of the override being
  /// looked up.
  /// </summary>
  private static System.Type[] swigMethodTypes52 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(bool).MakeByRefType() };
  /// <summary>
  /// Native decomposeForSave callback. The int version is cast to DwgVersion and the replace id is
  /// wrapped. The raw pointer of the returned object goes back to native code.
  /// </summary>
  private nint SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, nint replaceId, bool exchangeXData) {
    return QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(decomposeForSave((Kernel.TD_RootIntegrated.DwgVersion)ver, new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  private static System.Type[] swigMethodTypes53 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(bool).MakeByRefType() };
  /// <summary>
  /// Native decomposeForSave callback with a save format. Both ints are cast to their enums, format
  /// first and then version, before the same id wrapping as the three-argument form.
  /// </summary>
  private nint SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, nint replaceId, bool exchangeXData) {
    return QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(decomposeForSave((QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType)format, (Kernel.TD_RootIntegrated.DwgVersion)ver, new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  private static System.Type[] swigMethodTypes54 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo) };
  /// <summary>
  /// Native composeForLoad callback. Format and version are cast to their enums, and a zero
  /// audit-info pointer becomes null, as in audit.
  /// </summary>
  private void SwigDirectorMethodcomposeForLoad(int format, int version, nint pAuditInfo) {
    try {
      composeForLoad((QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType)format, (Kernel.TD_RootIntegrated.DwgVersion)version, pAuditInfo == global::System.IntPtr.Zero ? null : new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo(pAuditInfo, false));
    }
    catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static System.Type[] swigMethodTypes55 = new System.Type[] {  };
  /// <summary>
  /// Native drawable callback. Returns the raw pointer of the drawable from the override; a null
  /// drawable becomes a zero pointer through getCPtr.
  /// </summary>
  private nint SwigDirectorMethoddrawable() {
    return Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(drawable()).Handle;
  }

  private static System.Type[] swigMethodTypes56 = new System.Type[] { typeof(string), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbField) };
  /// <summary>
  /// Native setField callback. It must return an id, so, like id, every catch rethrows after
  /// setting the native error.
  /// </summary>
  private nint SwigDirectorMethodsetField([MarshalAs(UnmanagedType.LPWStr)] string fieldName, nint pField) {
    nint director_result;
    try {
      director_result = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(setField(fieldName, Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbField>(pField, false, false))).Handle;

    } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
      throw e;
    } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
      throw e;
    } catch (Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
      throw e;
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
      throw e;
    } 

    return director_result;
  }

  private static System.Type[] swigMethodTypes57 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  /// <summary>
  /// Native removeField callback that takes an id. The id wrapper is built with true as its second
  /// argument, like setOwnerId, and the result code is cast to int.
  /// </summary>
  private int SwigDirectorMethodremoveField__SWIG_0(nint fieldId) {
    return (int)removeField(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(fieldId, true));
  }

  private static System.Type[] swigMethodTypes58 = new System.Type[] { typeof(string) };
  /// <summary>
  /// Native removeField callback that takes a field name. It returns the raw pointer of the removed
  /// field's id, and its catches rethrow for the same reason as in id.
  /// </summary>
  private nint SwigDirectorMethodremoveField__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string fieldName) {
    nint director_result;
    try {
      director_result = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(removeField(fieldName)).Handle;

    } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
      throw e;
    } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
      throw e;
    } catch (Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
      throw e;
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
      throw e;
    } 

    return director_result;
  }

  private static System.Type[] swigMethodTypes59 = new System.Type[] { typeof(Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// Native saveAsClass callback. The class pointer is wrapped, and the raw pointer of the class
  /// returned by the override goes back.
  /// </summary>
  private nint SwigDirectorMethodsaveAsClass(nint pClass) {
    return Kernel.TD_RootIntegrated.OdRxClass.getCPtr(saveAsClass(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Kernel.TD_RootIntegrated.OdRxClass>(pClass, false, false))).Handle;
  }

  private static System.Type[] swigMethodTypes60 = new System.Type[] { typeof(System.IntPtr) };
  /// <summary>
  /// Native subGetClassID callback. Its lookup type is IntPtr, so the raw pointer is passed through
  /// unwrapped and only the result code is converted.
  /// </summary>
  private int SwigDirectorMethodsubGetClassID(nint pClsid) {
    return (int)subGetClassID(pClsid);
  }

  private static System.Type[] swigMethodTypes61 = new System.Type[] { typeof(string) };
  /// <summary>
  /// Native setName callback. The new name arrives as UTF-16 text and the result code returns as an
  /// int.
  /// </summary>
  private int SwigDirectorMethodsetName([MarshalAs(UnmanagedType.LPWStr)] string newName) {
    return (int)setName(newName);
  }

  private static System.Type[] swigMethodTypes62 = new System.Type[] { typeof(bool) };
  /// <summary>
  /// Native makeParamEmpty callback. The flag is passed unchanged to the override.
  /// </summary>
  private int SwigDirectorMethodmakeParamEmpty(bool alsoEraseOwnedObjects) {
    return (int)makeParamEmpty(alsoEraseOwnedObjects);
  }

  private static System.Type[] swigMethodTypes63 = new System.Type[] {  };
  /// <summary>
  /// Native makeParamConstant callback with no arguments. It returns the override's result code.
  /// </summary>
  private int SwigDirectorMethodmakeParamConstant() {
    return (int)makeParamConstant();
  }

  private static System.Type[] swigMethodTypes64 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d) };
  /// <summary>
  /// Native transformConstantGeometry callback. The matrix pointer is wrapped with false before the
  /// override reads it.
  /// </summary>
  private int SwigDirectorMethodtransformConstantGeometry(nint transform) {
    return (int)transformConstantGeometry(new QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d(transform, false));
  }

  private static System.Type[] swigMethodTypes65 = new System.Type[] {  };
  /// <summary>
  /// Native detachDependencies callback with no arguments. The result is cast to int.
  /// </summary>
  private int SwigDirectorMethoddetachDependencies() {
    return (int)detachDependencies();
  }

  private static System.Type[] swigMethodTypes66 = new System.Type[] { typeof(bool) };
  /// <summary>
  /// Native status callback. The flag is passed through, and the OdDbAssocStatus result is cast to
  /// int.
  /// </summary>
  private int SwigDirectorMethodstatus(bool alsoCheckDependencies) {
    return (int)status(alsoCheckDependencies);
  }

  private static System.Type[] swigMethodTypes67 = new System.Type[] { typeof(OdDbAssocStatus), typeof(bool), typeof(bool) };
  /// <summary>
  /// Three-argument setStatus callback. The int is cast to OdDbAssocStatus with no range check, and
  /// both flags pass through.
  /// </summary>
  private int SwigDirectorMethodsetStatus__SWIG_0(int newStatus, bool notifyParentAction, bool setInOwnedParams) {
    return (int)setStatus((OdDbAssocStatus)newStatus, notifyParentAction, setInOwnedParams);
  }

  private static System.Type[] swigMethodTypes68 = new System.Type[] { typeof(OdDbAssocStatus), typeof(bool) };
  /// <summary>
  /// Two-argument setStatus callback, reached only for native calls that leave out
  /// setInOwnedParams.
  /// </summary>
  private int SwigDirectorMethodsetStatus__SWIG_1(int newStatus, bool notifyParentAction) {
    return (int)setStatus((OdDbAssocStatus)newStatus, notifyParentAction);
  }

  private static System.Type[] swigMethodTypes69 = new System.Type[] { typeof(OdDbAssocStatus) };
  /// <summary>
  /// One-argument setStatus callback. Only the status value is converted.
  /// </summary>
  private int SwigDirectorMethodsetStatus__SWIG_2(int newStatus) {
    return (int)setStatus((OdDbAssocStatus)newStatus);
  }

  /// <summary>
  /// The lookup uses the by-ref form of OdDbAssocStatus, so this entry matches an override whose
  /// parameter is declared out or ref.
  /// </summary>
  private static System.Type[] swigMethodTypes70 = new System.Type[] { typeof(OdDbAssocStatus).MakeByRefType() };
  /// <summary>
  /// Native auditAssociativeData callback. It calls the override with an out status and converts
  /// any exception it throws.
  /// </summary>
  private void SwigDirectorMethodauditAssociativeData(OdDbAssocStatus parentActionHandling) {
    try {
      auditAssociativeData(out parentActionHandling);
    }
    catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static System.Type[] swigMethodTypes71 = new System.Type[] { typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersStepIdArray), typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersSubentIdArray) };
  /// <summary>
  /// Native collectPersSubentNamingDataOverride callback. The step-id and subentity-id arrays are
  /// wrapped with false and passed in the same order.
  /// </summary>
  private void SwigDirectorMethodcollectPersSubentNamingDataOverride(nint stepIds, nint persSubentIds) {
    try {
      collectPersSubentNamingDataOverride(new QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersStepIdArray(stepIds, false), new QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersSubentIdArray(persSubentIds, false));
    }
    catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static System.Type[] swigMethodTypes72 = new System.Type[] { typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbAssocPersSubentManagerCloner) };
  /// <summary>
  /// Native clonePersSubentNamingDataOverride callback. A zero cloner pointer becomes null, so an
  /// override must accept a missing cloner.
  /// </summary>
  private void SwigDirectorMethodclonePersSubentNamingDataOverride(nint pCloner) {
    try {
      clonePersSubentNamingDataOverride(pCloner == global::System.IntPtr.Zero ? null : new QUALENIX.Drawings.TD_3DSolidHistory.OdDbAssocPersSubentManagerCloner(pCloner, false));
    }
    catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static System.Type[] swigMethodTypes73 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion) };
  /// <summary>
  /// Native compareWith callback with a filer version. The id is wrapped with true, the version is
  /// cast to DwgVersion, and the raw pointer of the returned string array goes back.
  /// </summary>
  private nint SwigDirectorMethodcompareWith__SWIG_0(nint paramIDToCompare, int filerVersion) {
    return Kernel.TD_RootIntegrated.OdStringArray.getCPtr(compareWith(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(paramIDToCompare, true), (Kernel.TD_RootIntegrated.DwgVersion)filerVersion)).Handle;
  }

  private static System.Type[] swigMethodTypes74 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  /// <summary>
  /// Native compareWith callback without a version, using the same id wrapping and string-array
  /// return as the two-argument form.
  /// </summary>
  private nint SwigDirectorMethodcompareWith__SWIG_1(nint paramIDToCompare) {
    return Kernel.TD_RootIntegrated.OdStringArray.getCPtr(compareWith(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(paramIDToCompare, true))).Handle;
  }

  private static System.Type[] swigMethodTypes75 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFaceRef), typeof(bool), typeof(bool), typeof(int) };
  /// <summary>
  /// Four-argument setFaceRef callback. The face reference is wrapped and the two dependency flags
  /// and the order value are passed unchanged.
  /// </summary>
  private int SwigDirectorMethodsetFaceRef__SWIG_0(nint faceRef, bool isReadDependency, bool isWriteDependency, int dependencyOrder) {
    return (int)setFaceRef(Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFaceRef>(faceRef, false, false), isReadDependency, isWriteDependency, dependencyOrder);
  }

  private static System.Type[] swigMethodTypes76 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFaceRef), typeof(bool), typeof(bool) };
  /// <summary>
  /// Three-argument setFaceRef callback. It leaves out dependencyOrder and is otherwise the same as
  /// the four-argument form.
  /// </summary>
  private int SwigDirectorMethodsetFaceRef__SWIG_1(nint faceRef, bool isReadDependency, bool isWriteDependency) {
    return (int)setFaceRef(Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFaceRef>(faceRef, false, false), isReadDependency, isWriteDependency);
  }

  private static System.Type[] swigMethodTypes77 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFaceRef), typeof(bool) };
  /// <summary>
  /// Two-argument setFaceRef callback. Only the face reference and the read-dependency flag are
  /// passed.
  /// </summary>
  private int SwigDirectorMethodsetFaceRef__SWIG_2(nint faceRef, bool isReadDependency) {
    return (int)setFaceRef(Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFaceRef>(faceRef, false, false), isReadDependency);
  }

  private static System.Type[] swigMethodTypes78 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFaceRef) };
  /// <summary>
  /// One-argument setFaceRef callback. The wrapped face reference is the only argument.
  /// </summary>
  private int SwigDirectorMethodsetFaceRef__SWIG_3(nint faceRef) {
    return (int)setFaceRef(Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFaceRef>(faceRef, false, false));
  }

  private static System.Type[] swigMethodTypes79 = new System.Type[] { typeof(OdArray_OdDbFaceRef_OdObjectsAllocator) };
  /// <summary>
  /// Native getFaceRef callback. The native array pointer is wrapped with false and given to the
  /// override to fill, and the result code is cast to int.
  /// </summary>
  private int SwigDirectorMethodgetFaceRef(nint faceRefs) {
    return (int)getFaceRef(new OdArray_OdDbFaceRef_OdObjectsAllocator(faceRefs, false));
  }

  private static System.Type[] swigMethodTypes80 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeSurface) };
  /// <summary>
  /// Native setFaceSubentityGeometry callback. The surface is wrapped with GetObject rather than
  /// GetRXObject, the helper every other object argument in this class uses.
  /// </summary>
  private int SwigDirectorMethodsetFaceSubentityGeometry(nint pNewFaceSurface) {
    return (int)setFaceSubentityGeometry(Kernel.TD_RootIntegrated.Helpers.GetObject<Kernel.TD_RootIntegrated.OdGeSurface>(pNewFaceSurface, false, false));
  }

}

}
