/*
 * Exposes a native object to managed code through a HandleRef pointer. Static factories,
 * constructors and the cast and desc helpers obtain native pointers through
 * DbConstraints_GlobalsPINVOKE, and every such call is followed by a check that rethrows any
 * exception the native side recorded. The public constructors then look, by reflection, for each
 * virtual method a managed subclass overrides, build a delegate for it and register all 84
 * delegate slots with the native object. Native calls to an overridden virtual then come back
 * through a private SwigDirectorMethod adapter, which wraps the raw pointers, calls the override
 * and returns a pointer, int or enum value. Dispose deletes the native object only while this
 * wrapper still owns it.
 */
namespace QUALENIX.Drawings.DbConstraints
{
  using System;
  using System.Runtime.InteropServices;

/// <summary>
/// The base class receives the upcast pointer from the wrapping constructor, while this class keeps
/// its own pointer in swigCPtr. Each level can therefore pass the address that fits its own native
/// type. Every override in this class works only on swigCPtr.
/// </summary>
public class OdDbAssocEdgeChamferActionBody : OdDbAssocPathBasedSurfaceActionBody {
  /// <summary>
  /// Pointer to the native object as seen through this class. It is set once by the wrapping
  /// constructor and reset to a zero handle by Dispose, so any call made after Dispose passes a
  /// null pointer to native code.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// One field per overridable native virtual, indexed 0 to 83 to match the delegate types and the
  /// swigMethodTypes arrays. A slot stays null unless the runtime type overrides the matching
  /// method. A delegate held in a field stays reachable as long as this wrapper does, so the
  /// garbage collector cannot reclaim a delegate whose function pointer the native side still
  /// holds.
  /// </summary>
  private  SwigDelegateOdDbAssocEdgeChamferActionBody_0 swigDelegate0;
  private  SwigDelegateOdDbAssocEdgeChamferActionBody_1 swigDelegate1;
  private  SwigDelegateOdDbAssocEdgeChamferActionBody_2 swigDelegate2;
  private  SwigDelegateOdDbAssocEdgeChamferActionBody_3 swigDelegate3;
  private  SwigDelegateOdDbAssocEdgeChamferActionBody_4 swigDelegate4;
  private  SwigDelegateOdDbAssocEdgeChamferActionBody_5 swigDelegate5;
  private  SwigDelegateOdDbAssocEdgeChamferActionBody_6 swigDelegate6;
  private  SwigDelegateOdDbAssocEdgeChamferActionBody_7 swigDelegate7;
  private  SwigDelegateOdDbAssocEdgeChamferActionBody_8 swigDelegate8;
  private  SwigDelegateOdDbAssocEdgeChamferActionBody_9 swigDelegate9;
  private  SwigDelegateOdDbAssocEdgeChamferActionBody_10 swigDelegate10;
  private  SwigDelegateOdDbAssocEdgeChamferActionBody_11 swigDelegate11;
  private  SwigDelegateOdDbAssocEdgeChamferActionBody_12 swigDelegate12;
  private  SwigDelegateOdDbAssocEdgeChamferActionBody_13 swigDelegate13;
  private  SwigDelegateOdDbAssocEdgeChamferActionBody_14 swigDelegate14;
  private  SwigDelegateOdDbAssocEdgeChamferActionBody_15 swigDelegate15;
  private  SwigDelegateOdDbAssocEdgeChamferActionBody_16 swigDelegate16;
  private  SwigDelegateOdDbAssocEdgeChamferActionBody_17 swigDelegate17;
  private  SwigDelegateOdDbAssocEdgeChamferActionBody_18 swigDelegate18;
  private  SwigDelegateOdDbAssocEdgeChamferActionBody_19 swigDelegate19;
  private  SwigDelegateOdDbAssocEdgeChamferActionBody_20 swigDelegate20;
  private  SwigDelegateOdDbAssocEdgeChamferActionBody_21 swigDelegate21;
  private  SwigDelegateOdDbAssocEdgeChamferActionBody_22 swigDelegate22;
  private  SwigDelegateOdDbAssocEdgeChamferActionBody_23 swigDelegate23;
  private  SwigDelegateOdDbAssocEdgeChamferActionBody_24 swigDelegate24;
  private  SwigDelegateOdDbAssocEdgeChamferActionBody_25 swigDelegate25;
  private  SwigDelegateOdDbAssocEdgeChamferActionBody_26 swigDelegate26;
  private  SwigDelegateOdDbAssocEdgeChamferActionBody_27 swigDelegate27;
  private  SwigDelegateOdDbAssocEdgeChamferActionBody_28 swigDelegate28;
  private  SwigDelegateOdDbAssocEdgeChamferActionBody_29 swigDelegate29;
  private  SwigDelegateOdDbAssocEdgeChamferActionBody_30 swigDelegate30;
  private  SwigDelegateOdDbAssocEdgeChamferActionBody_31 swigDelegate31;
  private  SwigDelegateOdDbAssocEdgeChamferActionBody_32 swigDelegate32;
  private  SwigDelegateOdDbAssocEdgeChamferActionBody_33 swigDelegate33;
  private  SwigDelegateOdDbAssocEdgeChamferActionBody_34 swigDelegate34;
  private  SwigDelegateOdDbAssocEdgeChamferActionBody_35 swigDelegate35;
  private  SwigDelegateOdDbAssocEdgeChamferActionBody_36 swigDelegate36;
  private  SwigDelegateOdDbAssocEdgeChamferActionBody_37 swigDelegate37;
  private  SwigDelegateOdDbAssocEdgeChamferActionBody_38 swigDelegate38;
  private  SwigDelegateOdDbAssocEdgeChamferActionBody_39 swigDelegate39;
  private  SwigDelegateOdDbAssocEdgeChamferActionBody_40 swigDelegate40;
  private  SwigDelegateOdDbAssocEdgeChamferActionBody_41 swigDelegate41;
  private  SwigDelegateOdDbAssocEdgeChamferActionBody_42 swigDelegate42;
  private  SwigDelegateOdDbAssocEdgeChamferActionBody_43 swigDelegate43;
  private  SwigDelegateOdDbAssocEdgeChamferActionBody_44 swigDelegate44;
  private  SwigDelegateOdDbAssocEdgeChamferActionBody_45 swigDelegate45;
  private  SwigDelegateOdDbAssocEdgeChamferActionBody_46 swigDelegate46;
  private  SwigDelegateOdDbAssocEdgeChamferActionBody_47 swigDelegate47;
  private  SwigDelegateOdDbAssocEdgeChamferActionBody_48 swigDelegate48;
  private  SwigDelegateOdDbAssocEdgeChamferActionBody_49 swigDelegate49;
  private  SwigDelegateOdDbAssocEdgeChamferActionBody_50 swigDelegate50;
  private  SwigDelegateOdDbAssocEdgeChamferActionBody_51 swigDelegate51;
  private  SwigDelegateOdDbAssocEdgeChamferActionBody_52 swigDelegate52;
  private  SwigDelegateOdDbAssocEdgeChamferActionBody_53 swigDelegate53;
  private  SwigDelegateOdDbAssocEdgeChamferActionBody_54 swigDelegate54;
  private  SwigDelegateOdDbAssocEdgeChamferActionBody_55 swigDelegate55;
  private  SwigDelegateOdDbAssocEdgeChamferActionBody_56 swigDelegate56;
  private  SwigDelegateOdDbAssocEdgeChamferActionBody_57 swigDelegate57;
  private  SwigDelegateOdDbAssocEdgeChamferActionBody_58 swigDelegate58;
  private  SwigDelegateOdDbAssocEdgeChamferActionBody_59 swigDelegate59;
  private  SwigDelegateOdDbAssocEdgeChamferActionBody_60 swigDelegate60;
  private  SwigDelegateOdDbAssocEdgeChamferActionBody_61 swigDelegate61;
  private  SwigDelegateOdDbAssocEdgeChamferActionBody_62 swigDelegate62;
  private  SwigDelegateOdDbAssocEdgeChamferActionBody_63 swigDelegate63;
  private  SwigDelegateOdDbAssocEdgeChamferActionBody_64 swigDelegate64;
  private  SwigDelegateOdDbAssocEdgeChamferActionBody_65 swigDelegate65;
  private  SwigDelegateOdDbAssocEdgeChamferActionBody_66 swigDelegate66;
  private  SwigDelegateOdDbAssocEdgeChamferActionBody_67 swigDelegate67;
  private  SwigDelegateOdDbAssocEdgeChamferActionBody_68 swigDelegate68;
  private  SwigDelegateOdDbAssocEdgeChamferActionBody_69 swigDelegate69;
  private  SwigDelegateOdDbAssocEdgeChamferActionBody_70 swigDelegate70;
  private  SwigDelegateOdDbAssocEdgeChamferActionBody_71 swigDelegate71;
  private  SwigDelegateOdDbAssocEdgeChamferActionBody_72 swigDelegate72;
  private  SwigDelegateOdDbAssocEdgeChamferActionBody_73 swigDelegate73;
  private  SwigDelegateOdDbAssocEdgeChamferActionBody_74 swigDelegate74;
  private  SwigDelegateOdDbAssocEdgeChamferActionBody_75 swigDelegate75;
  private  SwigDelegateOdDbAssocEdgeChamferActionBody_76 swigDelegate76;
  private  SwigDelegateOdDbAssocEdgeChamferActionBody_77 swigDelegate77;
  private  SwigDelegateOdDbAssocEdgeChamferActionBody_78 swigDelegate78;
  private  SwigDelegateOdDbAssocEdgeChamferActionBody_79 swigDelegate79;
  private  SwigDelegateOdDbAssocEdgeChamferActionBody_80 swigDelegate80;
  private  SwigDelegateOdDbAssocEdgeChamferActionBody_81 swigDelegate81;
  private  SwigDelegateOdDbAssocEdgeChamferActionBody_82 swigDelegate82;
  private  SwigDelegateOdDbAssocEdgeChamferActionBody_83 swigDelegate83;
  private object locker = new object();

  /// <summary>
  /// Wraps a native pointer that already exists. The base constructor gets the pointer after
  /// OdDbAssocEdgeChamferActionBody_SWIGUpcast has converted it, and cMemoryOwn decides whether
  /// Dispose later deletes the native object. This path does not call SwigDirectorConnect, so
  /// overrides in a subclass built only through this constructor are not registered with the native
  /// side.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbAssocEdgeChamferActionBody(IntPtr cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbAssocEdgeChamferActionBody_SWIGUpcast(cPtr), cMemoryOwn) {
    // Keeps the unconverted pointer for this level, because the base holds the upcast one and the
    // two can differ.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives native calls the pointer for an instance. A null argument produces a zero handle rather
  /// than throwing, so optional parameters can be passed as null.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbAssocEdgeChamferActionBody obj) {
    // The HandleRef also references the wrapper, which keeps the wrapper from being collected
    // while a native call that uses the handle is still running.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object at most once. The whole body runs under lock(this), so two threads
  /// disposing the same wrapper cannot both reach the delete call.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is cleared before the delete call. If the delete throws or Dispose runs again,
        // the native object is not deleted a second time. A wrapper created with cMemoryOwn false
        // only forgets its pointer.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          DbConstraints_GlobalsPINVOKE.delete_OdDbAssocEdgeChamferActionBody(swigCPtr);
        }
        // A zero handle makes a later Dispose skip this whole block and makes getCPtr return a
        // null pointer for this instance.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs whether or not this level had a pointer to release, and still inside the lock, so the
      // base class always gets the disposing flag.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks the native side to cast an arbitrary object to this type and wraps the result. It passes
  /// true as the second GetRXObject flag, where desc and the adapters pass false. A null pObj
  /// reaches native code as a zero pointer through OdRxObject.getCPtr.
  /// </summary>
  public static OdDbAssocEdgeChamferActionBody cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDbAssocEdgeChamferActionBody ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocEdgeChamferActionBody>(DbConstraints_GlobalsPINVOKE.OdDbAssocEdgeChamferActionBody_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true );
    // The native side cannot throw across the call boundary. It records the error instead, and
    // this check rethrows it as a managed exception right after the call, before the returned
    // value is used.
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static class descriptor of the native type. It needs no instance and no pointer, only the
  /// native call and the pending-exception check.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DbConstraints_GlobalsPINVOKE.OdDbAssocEdgeChamferActionBody_desc(), false, true );
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a subclass overrides isA, a call into the native object would be routed through the
  /// director back to that managed override. The SwigExplicit entry point is used in that case so
  /// that a base.isA() call from the override reaches the native implementation instead of looping
  /// back to itself. Without an override, the ordinary virtual entry point is called.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DbConstraints_GlobalsPINVOKE.OdDbAssocEdgeChamferActionBody_isASwigExplicitOdDbAssocEdgeChamferActionBody(swigCPtr) : DbConstraints_GlobalsPINVOKE.OdDbAssocEdgeChamferActionBody_isA(swigCPtr)), false, true );
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch choice as isA, keyed on swigMethodTypes0, which holds the single OdRxClass
  /// parameter. The protocol class is passed as its native handle, and a null argument becomes a
  /// zero pointer.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DbConstraints_GlobalsPINVOKE.OdDbAssocEdgeChamferActionBody_queryXSwigExplicitOdDbAssocEdgeChamferActionBody(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DbConstraints_GlobalsPINVOKE.OdDbAssocEdgeChamferActionBody_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true );
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native instance on the native side and wraps it with the same flags as cast.
  /// Unlike the public constructors, this path does not connect director delegates, so the result
  /// behaves only as the native class does.
  /// </summary>
  public static OdDbAssocEdgeChamferActionBody createObject() {
    OdDbAssocEdgeChamferActionBody ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocEdgeChamferActionBody>(DbConstraints_GlobalsPINVOKE.OdDbAssocEdgeChamferActionBody_createObject(), true, true );
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The chained constructor runs first, so swigCPtr and the base pointer are set before the body
  /// runs. The pending-exception check comes before SwigDirectorConnect so that a failed native
  /// construction never has delegates registered on it. Connecting then uses GetType(), which
  /// yields the most derived runtime type even while a subclass constructor chain is still running.
  /// </summary>
  public OdDbAssocEdgeChamferActionBody(bool createImpObj) : this(DbConstraints_GlobalsPINVOKE.new_OdDbAssocEdgeChamferActionBody__SWIG_0(createImpObj), true) {
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Registers overrides only after the native object exists, because director_connect needs
    // swigCPtr.
    SwigDirectorConnect();
    
    // Hands the instance to DelegateHolder only after SwigDirectorConnect has filled the delegate
    // fields.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    // The returned transaction is not stored. The call only touches the memory manager as the last
    // step of construction.
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Follows the same sequence as the createImpObj constructor. Only the native constructor entry
  /// point differs: __SWIG_1 takes no arguments, while __SWIG_0 takes the flag.
  /// </summary>
  public OdDbAssocEdgeChamferActionBody() : this(DbConstraints_GlobalsPINVOKE.new_OdDbAssocEdgeChamferActionBody__SWIG_1(), true) {
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Asks the native side for the class name of whatever object ptr points at, and checks for a
  /// pending exception before returning the string. It is static and protected, so subclasses can
  /// call it without an instance.
  /// </summary>
  protected static string getRealClassName(System.IntPtr ptr) {
    string ret = DbConstraints_GlobalsPINVOKE.OdDbAssocEdgeChamferActionBody_getRealClassName(ptr);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Signatures of the callbacks that native code invokes. Type n pairs with field swigDelegate n,
  /// array swigMethodTypes n and the adapter that SwigDirectorConnect binds to it. Native objects
  /// cross as IntPtr, enums as int, and C# bool as the default marshalled boolean.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbAssocEdgeChamferActionBody_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDbAssocEdgeChamferActionBody_1();
  public delegate void SwigDelegateOdDbAssocEdgeChamferActionBody_2(IntPtr pSource);
  public delegate int SwigDelegateOdDbAssocEdgeChamferActionBody_3();
  public delegate bool SwigDelegateOdDbAssocEdgeChamferActionBody_4();
  public delegate IntPtr SwigDelegateOdDbAssocEdgeChamferActionBody_5();
  public delegate void SwigDelegateOdDbAssocEdgeChamferActionBody_6(IntPtr pNode);
  public delegate IntPtr SwigDelegateOdDbAssocEdgeChamferActionBody_7();
  public delegate uint SwigDelegateOdDbAssocEdgeChamferActionBody_8(IntPtr vd);
  public delegate uint SwigDelegateOdDbAssocEdgeChamferActionBody_9();
  public delegate void SwigDelegateOdDbAssocEdgeChamferActionBody_10(IntPtr ownerId);
  public delegate int SwigDelegateOdDbAssocEdgeChamferActionBody_11(int mode);
  public delegate void SwigDelegateOdDbAssocEdgeChamferActionBody_12();
  public delegate int SwigDelegateOdDbAssocEdgeChamferActionBody_13(bool erasing);
  public delegate void SwigDelegateOdDbAssocEdgeChamferActionBody_14(IntPtr pNewObject);
  public delegate void SwigDelegateOdDbAssocEdgeChamferActionBody_15(IntPtr otherId, bool swapXdata, bool swapExtDict);
  public delegate void SwigDelegateOdDbAssocEdgeChamferActionBody_16(IntPtr otherId, bool swapXdata);
  public delegate void SwigDelegateOdDbAssocEdgeChamferActionBody_17(IntPtr otherId);
  public delegate void SwigDelegateOdDbAssocEdgeChamferActionBody_18(IntPtr pAuditInfo);
  public delegate int SwigDelegateOdDbAssocEdgeChamferActionBody_19(IntPtr pFiler);
  public delegate void SwigDelegateOdDbAssocEdgeChamferActionBody_20(IntPtr pFiler);
  public delegate int SwigDelegateOdDbAssocEdgeChamferActionBody_21(IntPtr pFiler);
  public delegate void SwigDelegateOdDbAssocEdgeChamferActionBody_22(IntPtr pFiler);
  public delegate int SwigDelegateOdDbAssocEdgeChamferActionBody_23(IntPtr pFiler);
  public delegate void SwigDelegateOdDbAssocEdgeChamferActionBody_24(IntPtr pFiler);
  public delegate int SwigDelegateOdDbAssocEdgeChamferActionBody_25(IntPtr pFiler);
  public delegate void SwigDelegateOdDbAssocEdgeChamferActionBody_26(IntPtr pFiler);
  public delegate int SwigDelegateOdDbAssocEdgeChamferActionBody_27();
  /// <summary>
  /// The regapp name arrives as a native wide-character string and is marshalled to a managed
  /// string before the adapter sees it.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbAssocEdgeChamferActionBody_28([MarshalAs(UnmanagedType.LPWStr)] string regappName);
  public delegate void SwigDelegateOdDbAssocEdgeChamferActionBody_29(IntPtr pRb);
  public delegate void SwigDelegateOdDbAssocEdgeChamferActionBody_30(IntPtr pUndoFiler, IntPtr pClassObj);
  public delegate void SwigDelegateOdDbAssocEdgeChamferActionBody_31(IntPtr objId);
  public delegate void SwigDelegateOdDbAssocEdgeChamferActionBody_32(IntPtr objId);
  public delegate void SwigDelegateOdDbAssocEdgeChamferActionBody_33(IntPtr pSubObj);
  public delegate void SwigDelegateOdDbAssocEdgeChamferActionBody_34();
  public delegate void SwigDelegateOdDbAssocEdgeChamferActionBody_35(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap);
  public delegate void SwigDelegateOdDbAssocEdgeChamferActionBody_36(IntPtr pObject, IntPtr pNewObject);
  public delegate void SwigDelegateOdDbAssocEdgeChamferActionBody_37(IntPtr pObject, bool erasing);
  public delegate void SwigDelegateOdDbAssocEdgeChamferActionBody_38(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocEdgeChamferActionBody_39(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocEdgeChamferActionBody_40(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocEdgeChamferActionBody_41(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocEdgeChamferActionBody_42(IntPtr pObject, IntPtr pSubObj);
  public delegate void SwigDelegateOdDbAssocEdgeChamferActionBody_43(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocEdgeChamferActionBody_44(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocEdgeChamferActionBody_45(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocEdgeChamferActionBody_46(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocEdgeChamferActionBody_47(IntPtr objectId);
  public delegate void SwigDelegateOdDbAssocEdgeChamferActionBody_48(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocEdgeChamferActionBody_49(IntPtr pSource);
  /// <summary>
  /// MaintReleaseVer crosses as a plain value parameter of this delegate. Reflection matching for
  /// this slot instead uses a by-ref type in swigMethodTypes50.
  /// </summary>
  public delegate int SwigDelegateOdDbAssocEdgeChamferActionBody_50(IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer);
  public delegate int SwigDelegateOdDbAssocEdgeChamferActionBody_51(IntPtr pFiler);
  public delegate IntPtr SwigDelegateOdDbAssocEdgeChamferActionBody_52(int ver, IntPtr replaceId, bool exchangeXData);
  public delegate IntPtr SwigDelegateOdDbAssocEdgeChamferActionBody_53(int format, int ver, IntPtr replaceId, bool exchangeXData);
  public delegate IntPtr SwigDelegateOdDbAssocEdgeChamferActionBody_54();
  /// <summary>
  /// Only the field name is marshalled as a string. The field object itself arrives as a raw
  /// pointer that the adapter wraps.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbAssocEdgeChamferActionBody_55([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField);
  public delegate int SwigDelegateOdDbAssocEdgeChamferActionBody_56(IntPtr fieldId);
  public delegate IntPtr SwigDelegateOdDbAssocEdgeChamferActionBody_57([MarshalAs(UnmanagedType.LPWStr)] string fieldName);
  public delegate IntPtr SwigDelegateOdDbAssocEdgeChamferActionBody_58(IntPtr pClass);
  public delegate int SwigDelegateOdDbAssocEdgeChamferActionBody_59(IntPtr pClsid);
  public delegate void SwigDelegateOdDbAssocEdgeChamferActionBody_60();
  public delegate int SwigDelegateOdDbAssocEdgeChamferActionBody_61(bool alsoEraseThem);
  public delegate int SwigDelegateOdDbAssocEdgeChamferActionBody_62(IntPtr pDependency, bool isOwnedDependency);
  public delegate int SwigDelegateOdDbAssocEdgeChamferActionBody_63(IntPtr pDependency, bool isExternalDependency);
  public delegate int SwigDelegateOdDbAssocEdgeChamferActionBody_64(IntPtr pDependency, bool hasDepCachedValue);
  public delegate int SwigDelegateOdDbAssocEdgeChamferActionBody_65(IntPtr pDependency, bool isRelevantDepChange);
  public delegate int SwigDelegateOdDbAssocEdgeChamferActionBody_66(IntPtr pDependency1, IntPtr pDependency2, bool areDependentOnSameThing);
  public delegate int SwigDelegateOdDbAssocEdgeChamferActionBody_67(IntPtr pDependency1, IntPtr pDependency2, bool areEqual);
  public delegate int SwigDelegateOdDbAssocEdgeChamferActionBody_68(IntPtr pDependency);
  public delegate int SwigDelegateOdDbAssocEdgeChamferActionBody_69(IntPtr pDependency, IntPtr pDbObj, IntPtr pNewObj);
  public delegate int SwigDelegateOdDbAssocEdgeChamferActionBody_70(IntPtr idMap, IntPtr additionalObjectsToClone);
  public delegate int SwigDelegateOdDbAssocEdgeChamferActionBody_71(IntPtr idMap);
  public delegate int SwigDelegateOdDbAssocEdgeChamferActionBody_72(IntPtr idMap);
  public delegate int SwigDelegateOdDbAssocEdgeChamferActionBody_73(IntPtr pOwnedDependency, int previousStatus);
  public delegate int SwigDelegateOdDbAssocEdgeChamferActionBody_74(IntPtr pOtherAction, bool isEqual);
  /// <summary>
  /// The enum crosses as a value parameter here, while the managed override it maps to takes it as
  /// out, per swigMethodTypes75.
  /// </summary>
  public delegate int SwigDelegateOdDbAssocEdgeChamferActionBody_75(OdDbAssocEvaluationPriority priority);
  public delegate int SwigDelegateOdDbAssocEdgeChamferActionBody_76(IntPtr pActionsToEvaluateCallback);
  public delegate int SwigDelegateOdDbAssocEdgeChamferActionBody_77(IntPtr arg0);
  public delegate int SwigDelegateOdDbAssocEdgeChamferActionBody_78(int status);
  public delegate IntPtr SwigDelegateOdDbAssocEdgeChamferActionBody_79(IntPtr bodyIDToCompare, int filerVersion);
  public delegate IntPtr SwigDelegateOdDbAssocEdgeChamferActionBody_80(IntPtr bodyIDToCompare);
  /// <summary>
  /// Same by-value form for the status enum. The matching override is looked up with a by-ref
  /// parameter in swigMethodTypes81.
  /// </summary>
  public delegate void SwigDelegateOdDbAssocEdgeChamferActionBody_81(OdDbAssocStatus parentActionHandling);
  public delegate void SwigDelegateOdDbAssocEdgeChamferActionBody_82(IntPtr stepIds, IntPtr persSubentIds);
  public delegate void SwigDelegateOdDbAssocEdgeChamferActionBody_83(IntPtr apsmc);

  /// <summary>
  /// For each of the 84 virtuals, a delegate is built only if the runtime type declares an override
  /// below this class. For a plain OdDbAssocEdgeChamferActionBody every check is false, and all 84
  /// slots reach director_connect as null. For a subclass that overrides only isA, just
  /// swigDelegate1 is non-null.
  /// </summary>
  private void SwigDirectorConnect() {
    // Each check passes a method name and an exact parameter-type array, so overloads are told
    // apart by their arrays rather than by name.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbAssocEdgeChamferActionBody_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbAssocEdgeChamferActionBody_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbAssocEdgeChamferActionBody_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbAssocEdgeChamferActionBody_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbAssocEdgeChamferActionBody_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbAssocEdgeChamferActionBody_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbAssocEdgeChamferActionBody_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbAssocEdgeChamferActionBody_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbAssocEdgeChamferActionBody_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbAssocEdgeChamferActionBody_9(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbAssocEdgeChamferActionBody_10(SwigDirectorMethodsetOwnerId);
    if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbAssocEdgeChamferActionBody_11(SwigDirectorMethodsubOpen);
    if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbAssocEdgeChamferActionBody_12(SwigDirectorMethodsubClose);
    if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbAssocEdgeChamferActionBody_13(SwigDirectorMethodsubErase);
    if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDbAssocEdgeChamferActionBody_14(SwigDirectorMethodsubHandOverTo);
    // Three overloads of subSwapIdWith take three, two and one parameters. They are probed with
    // swigMethodTypes15, 16 and 17, so a subclass overriding only one overload gets only that one
    // delegate.
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDbAssocEdgeChamferActionBody_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDbAssocEdgeChamferActionBody_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDbAssocEdgeChamferActionBody_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
    if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDbAssocEdgeChamferActionBody_18(SwigDirectorMethodaudit);
    if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDbAssocEdgeChamferActionBody_19(SwigDirectorMethoddxfIn);
    if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDbAssocEdgeChamferActionBody_20(SwigDirectorMethoddxfOut);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDbAssocEdgeChamferActionBody_21(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDbAssocEdgeChamferActionBody_22(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDbAssocEdgeChamferActionBody_23(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDbAssocEdgeChamferActionBody_24(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDbAssocEdgeChamferActionBody_25(SwigDirectorMethoddxfInFields_R12);
    if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDbAssocEdgeChamferActionBody_26(SwigDirectorMethoddxfOutFields_R12);
    if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDbAssocEdgeChamferActionBody_27(SwigDirectorMethodmergeStyle);
    if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDbAssocEdgeChamferActionBody_28(SwigDirectorMethodxData);
    if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDbAssocEdgeChamferActionBody_29(SwigDirectorMethodsetXData);
    if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdDbAssocEdgeChamferActionBody_30(SwigDirectorMethodapplyPartialUndo);
    if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdDbAssocEdgeChamferActionBody_31(SwigDirectorMethodaddPersistentReactor);
    if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateOdDbAssocEdgeChamferActionBody_32(SwigDirectorMethodremovePersistentReactor);
    if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateOdDbAssocEdgeChamferActionBody_33(SwigDirectorMethodrecvPropagateModify);
    if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateOdDbAssocEdgeChamferActionBody_34(SwigDirectorMethodxmitPropagateModify);
    if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateOdDbAssocEdgeChamferActionBody_35(SwigDirectorMethodappendToOwner);
    if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateOdDbAssocEdgeChamferActionBody_36(SwigDirectorMethodcopied);
    // erased has two overloads, with and without the bool. Each gets its own slot, so overriding
    // one leaves the other on the native implementation.
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateOdDbAssocEdgeChamferActionBody_37(SwigDirectorMethoderased__SWIG_0);
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
      swigDelegate38 = new SwigDelegateOdDbAssocEdgeChamferActionBody_38(SwigDirectorMethoderased__SWIG_1);
    if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
      swigDelegate39 = new SwigDelegateOdDbAssocEdgeChamferActionBody_39(SwigDirectorMethodgoodbye);
    if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
      swigDelegate40 = new SwigDelegateOdDbAssocEdgeChamferActionBody_40(SwigDirectorMethodopenedForModify);
    if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
      swigDelegate41 = new SwigDelegateOdDbAssocEdgeChamferActionBody_41(SwigDirectorMethodmodified);
    if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
      swigDelegate42 = new SwigDelegateOdDbAssocEdgeChamferActionBody_42(SwigDirectorMethodsubObjModified);
    if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
      swigDelegate43 = new SwigDelegateOdDbAssocEdgeChamferActionBody_43(SwigDirectorMethodmodifyUndone);
    if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
      swigDelegate44 = new SwigDelegateOdDbAssocEdgeChamferActionBody_44(SwigDirectorMethodmodifiedXData);
    if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
      swigDelegate45 = new SwigDelegateOdDbAssocEdgeChamferActionBody_45(SwigDirectorMethodunappended);
    if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
      swigDelegate46 = new SwigDelegateOdDbAssocEdgeChamferActionBody_46(SwigDirectorMethodreappended);
    if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
      swigDelegate47 = new SwigDelegateOdDbAssocEdgeChamferActionBody_47(SwigDirectorMethodobjectClosed);
    if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
      swigDelegate48 = new SwigDelegateOdDbAssocEdgeChamferActionBody_48(SwigDirectorMethodmodifiedGraphics);
    if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
      swigDelegate49 = new SwigDelegateOdDbAssocEdgeChamferActionBody_49(SwigDirectorMethodcopyMeFrom);
    // The two getObjectSaveVersion probes differ only in the by-ref MaintReleaseVer parameter, so
    // an override taking just the filer matches slot 51, not slot 50.
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
      swigDelegate50 = new SwigDelegateOdDbAssocEdgeChamferActionBody_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
      swigDelegate51 = new SwigDelegateOdDbAssocEdgeChamferActionBody_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
      swigDelegate52 = new SwigDelegateOdDbAssocEdgeChamferActionBody_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
      swigDelegate53 = new SwigDelegateOdDbAssocEdgeChamferActionBody_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
    if (SwigDerivedClassHasMethod("drawable", swigMethodTypes54))
      swigDelegate54 = new SwigDelegateOdDbAssocEdgeChamferActionBody_54(SwigDirectorMethoddrawable);
    if (SwigDerivedClassHasMethod("setField", swigMethodTypes55))
      swigDelegate55 = new SwigDelegateOdDbAssocEdgeChamferActionBody_55(SwigDirectorMethodsetField);
    // removeField is probed by OdDbObjectId in slot 56 and by string in slot 57. The two adapters
    // also return different kinds of value, an int for the id form and an id pointer for the name
    // form.
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes56))
      swigDelegate56 = new SwigDelegateOdDbAssocEdgeChamferActionBody_56(SwigDirectorMethodremoveField__SWIG_0);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
      swigDelegate57 = new SwigDelegateOdDbAssocEdgeChamferActionBody_57(SwigDirectorMethodremoveField__SWIG_1);
    if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes58))
      swigDelegate58 = new SwigDelegateOdDbAssocEdgeChamferActionBody_58(SwigDirectorMethodsaveAsClass);
    if (SwigDerivedClassHasMethod("subGetClassID", swigMethodTypes59))
      swigDelegate59 = new SwigDelegateOdDbAssocEdgeChamferActionBody_59(SwigDirectorMethodsubGetClassID);
    if (SwigDerivedClassHasMethod("evaluateOverride", swigMethodTypes60))
      swigDelegate60 = new SwigDelegateOdDbAssocEdgeChamferActionBody_60(SwigDirectorMethodevaluateOverride);
    if (SwigDerivedClassHasMethod("removeAllDependenciesOverride", swigMethodTypes61))
      swigDelegate61 = new SwigDelegateOdDbAssocEdgeChamferActionBody_61(SwigDirectorMethodremoveAllDependenciesOverride);
    if (SwigDerivedClassHasMethod("isOwnedDependencyOverride", swigMethodTypes62))
      swigDelegate62 = new SwigDelegateOdDbAssocEdgeChamferActionBody_62(SwigDirectorMethodisOwnedDependencyOverride);
    if (SwigDerivedClassHasMethod("isExternalDependencyOverride", swigMethodTypes63))
      swigDelegate63 = new SwigDelegateOdDbAssocEdgeChamferActionBody_63(SwigDirectorMethodisExternalDependencyOverride);
    if (SwigDerivedClassHasMethod("hasDependencyCachedValueOverride", swigMethodTypes64))
      swigDelegate64 = new SwigDelegateOdDbAssocEdgeChamferActionBody_64(SwigDirectorMethodhasDependencyCachedValueOverride);
    if (SwigDerivedClassHasMethod("isRelevantDependencyChangeOverride", swigMethodTypes65))
      swigDelegate65 = new SwigDelegateOdDbAssocEdgeChamferActionBody_65(SwigDirectorMethodisRelevantDependencyChangeOverride);
    if (SwigDerivedClassHasMethod("areDependenciesOnTheSameThingOverride", swigMethodTypes66))
      swigDelegate66 = new SwigDelegateOdDbAssocEdgeChamferActionBody_66(SwigDirectorMethodareDependenciesOnTheSameThingOverride);
    if (SwigDerivedClassHasMethod("areDependenciesEqualOverride", swigMethodTypes67))
      swigDelegate67 = new SwigDelegateOdDbAssocEdgeChamferActionBody_67(SwigDirectorMethodareDependenciesEqualOverride);
    if (SwigDerivedClassHasMethod("evaluateDependencyOverride", swigMethodTypes68))
      swigDelegate68 = new SwigDelegateOdDbAssocEdgeChamferActionBody_68(SwigDirectorMethodevaluateDependencyOverride);
    if (SwigDerivedClassHasMethod("dependentObjectClonedOverride", swigMethodTypes69))
      swigDelegate69 = new SwigDelegateOdDbAssocEdgeChamferActionBody_69(SwigDirectorMethoddependentObjectClonedOverride);
    if (SwigDerivedClassHasMethod("addMoreObjectsToDeepCloneOverride", swigMethodTypes70))
      swigDelegate70 = new SwigDelegateOdDbAssocEdgeChamferActionBody_70(SwigDirectorMethodaddMoreObjectsToDeepCloneOverride);
    if (SwigDerivedClassHasMethod("postProcessAfterDeepCloneOverride", swigMethodTypes71))
      swigDelegate71 = new SwigDelegateOdDbAssocEdgeChamferActionBody_71(SwigDirectorMethodpostProcessAfterDeepCloneOverride);
    if (SwigDerivedClassHasMethod("postProcessAfterDeepCloneCancelOverride", swigMethodTypes72))
      swigDelegate72 = new SwigDelegateOdDbAssocEdgeChamferActionBody_72(SwigDirectorMethodpostProcessAfterDeepCloneCancelOverride);
    if (SwigDerivedClassHasMethod("ownedDependencyStatusChangedOverride", swigMethodTypes73))
      swigDelegate73 = new SwigDelegateOdDbAssocEdgeChamferActionBody_73(SwigDirectorMethodownedDependencyStatusChangedOverride);
    if (SwigDerivedClassHasMethod("isEqualToOverride", swigMethodTypes74))
      swigDelegate74 = new SwigDelegateOdDbAssocEdgeChamferActionBody_74(SwigDirectorMethodisEqualToOverride);
    if (SwigDerivedClassHasMethod("evaluationPriorityOverride", swigMethodTypes75))
      swigDelegate75 = new SwigDelegateOdDbAssocEdgeChamferActionBody_75(SwigDirectorMethodevaluationPriorityOverride);
    if (SwigDerivedClassHasMethod("getDependentActionsToEvaluateOverride", swigMethodTypes76))
      swigDelegate76 = new SwigDelegateOdDbAssocEdgeChamferActionBody_76(SwigDirectorMethodgetDependentActionsToEvaluateOverride);
    if (SwigDerivedClassHasMethod("transformActionByOverride", swigMethodTypes77))
      swigDelegate77 = new SwigDelegateOdDbAssocEdgeChamferActionBody_77(SwigDirectorMethodtransformActionByOverride);
    if (SwigDerivedClassHasMethod("dragStatusOverride", swigMethodTypes78))
      swigDelegate78 = new SwigDelegateOdDbAssocEdgeChamferActionBody_78(SwigDirectorMethoddragStatusOverride);
    // The compareWith overloads are probed with and without the DwgVersion parameter.
    if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes79))
      swigDelegate79 = new SwigDelegateOdDbAssocEdgeChamferActionBody_79(SwigDirectorMethodcompareWith__SWIG_0);
    if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes80))
      swigDelegate80 = new SwigDelegateOdDbAssocEdgeChamferActionBody_80(SwigDirectorMethodcompareWith__SWIG_1);
    if (SwigDerivedClassHasMethod("auditAssociativeDataOverride", swigMethodTypes81))
      swigDelegate81 = new SwigDelegateOdDbAssocEdgeChamferActionBody_81(SwigDirectorMethodauditAssociativeDataOverride);
    if (SwigDerivedClassHasMethod("collectPersSubentNamingDataOverride", swigMethodTypes82))
      swigDelegate82 = new SwigDelegateOdDbAssocEdgeChamferActionBody_82(SwigDirectorMethodcollectPersSubentNamingDataOverride);
    if (SwigDerivedClassHasMethod("clonePersSubentNamingDataOverride", swigMethodTypes83))
      swigDelegate83 = new SwigDelegateOdDbAssocEdgeChamferActionBody_83(SwigDirectorMethodclonePersSubentNamingDataOverride);
    // All 84 slots go to the native side in index order, null ones included. A null slot leaves
    // that virtual on its native implementation, and a non-null slot routes it to the managed
    // adapter. The argument order must match the delegate numbering, or native calls would reach
    // the wrong adapter.
    DbConstraints_GlobalsPINVOKE.OdDbAssocEdgeChamferActionBody_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61, swigDelegate62, swigDelegate63, swigDelegate64, swigDelegate65, swigDelegate66, swigDelegate67, swigDelegate68, swigDelegate69, swigDelegate70, swigDelegate71, swigDelegate72, swigDelegate73, swigDelegate74, swigDelegate75, swigDelegate76, swigDelegate77, swigDelegate78, swigDelegate79, swigDelegate80, swigDelegate81, swigDelegate82, swigDelegate83);
  }

  /// <summary>
  /// Decides whether a virtual is overridden below this class. GetMethod looks at public and
  /// non-public instance methods of the runtime type and needs an exact parameter match. For an
  /// override, the returned MethodInfo reports the most derived class declaring it.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // The method types must match exactly, so out and ref parameters only match when the array
    // uses MakeByRefType. The array entries below do that.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the type itself. A method declared in this class, or only
    // inherited from a base, does not count as overridden. Example: for a subclass MyBody
    // overriding isA, DeclaringType is MyBody and the result is true. For an instance of this
    // class, DeclaringType is this class and the result is false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbAssocEdgeChamferActionBody));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native queryX lands here. The class pointer is wrapped, the virtual queryX dispatches to the
  /// subclass override, and the handle of the returned object goes back. A null return becomes a
  /// zero pointer through getCPtr. No exception conversion wraps this call.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the native handle of the OdRxClass that the managed isA override produces. Inside a
  /// managed override, calling base.isA() reaches the explicit native implementation, as described
  /// for isA above.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void adapters follow this pattern. The call runs inside a try, and each catch hands the
  /// exception to native code instead of letting it escape the callback. The specific
  /// OdEdEmptyInput and OdEdOtherInput catches come before OdError, so each of those types reaches
  /// throw_native_OdError through its own clause.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
      try {
        this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
      {
        // The caught object goes to throw_native_OdError unchanged. Nothing is rethrown here, so
        // the adapter returns normally to the native caller once the error has been reported.
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
      {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError error)
      {
        DbConstraints_Globals.throw_native_OdError(error);
      }
      catch(Exception e)
      {
        // Any exception that is not one of the library error types is reduced to its ToString()
        // text, including type name, message and stack trace, before being handed to native code.
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
  }

  /// <summary>
  /// Calls drawableType through the OdGiDrawable view of this object, then casts the enum result to
  /// int for the native caller. An exception from the override is not converted here.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  /// <summary>
  /// The bool result goes back as is. Like drawableType, this is called through the OdGiDrawable
  /// cast.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// A void adapter can just swallow the exception after reporting it, but one that returns a
  /// pointer must also satisfy the compiler. The body is an immediately invoked Func&lt;IntPtr&gt;
  /// whose try returns the id handle, and whose catches each report the exception and then rethrow
  /// it.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
      return (IntPtr) new System.Func<System.IntPtr>(() => {
      try {
        HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id()); return ret.Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
        {
          DbConstraints_Globals.throw_native_OdError(e);
          // This throw follows the native report. The compiler cannot know that
          // throw_native_OdError does not return, and without a throw this catch path would leave
          // the lambda with no value to return.
          throw e;
        }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
        {
          DbConstraints_Globals.throw_native_OdError(e);
          throw e;
        }
        catch(QUALENIX.Kernel.TD_RootIntegrated.OdError error)
        {
          DbConstraints_Globals.throw_native_OdError(error);
          throw error;
        }
        catch(Exception e)
        {
          DbConstraints_Globals.throw_native_exception_string(e.ToString());
          // The last catch reports the exception text and then rethrows the same exception, as the
          // library-error catches above do.
          throw e;
        }
      }
      )(
        );
  }

  /// <summary>
  /// Wraps the cache pointer as OdGsCache and calls setGsNode through the OdGiDrawable view.
  /// Exceptions are converted with the same four catches as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pNode) {
      try {
        ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pNode, false, false));
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
      {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
      {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError error)
      {
        DbConstraints_Globals.throw_native_OdError(error);
      }
      catch(Exception e)
      {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
  }

  /// <summary>
  /// Returns the handle of the cache that the override reports. A null result becomes a zero
  /// pointer through OdGsCache.getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// The viewport-draw pointer is wrapped before the call, and the uint flags go back unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Takes no arguments and passes the uint flags straight back.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// The owner id pointer is wrapped in a new OdDbObjectId with true as the second argument. The
  /// swap, reactor and objectClosed adapters pass false.
  /// </summary>
  private void SwigDirectorMethodsetOwnerId(IntPtr ownerId) {
      try {
        setOwnerId(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(ownerId, true));
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
      {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
      {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError error)
      {
        DbConstraints_Globals.throw_native_OdError(error);
      }
      catch(Exception e)
      {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
  }

  /// <summary>
  /// The int from native code is cast to OdDb_OpenMode on the way in, and the override's enum
  /// result is cast back to int.
  /// </summary>
  private int SwigDirectorMethodsubOpen(int mode) {
    return (int)subOpen((QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_OpenMode)mode);
  }

  /// <summary>
  /// subClose takes and returns nothing, so its only conversion work is the exception mapping.
  /// </summary>
  private void SwigDirectorMethodsubClose() {
      try {
        subClose();
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
      {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
      {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError error)
      {
        DbConstraints_Globals.throw_native_OdError(error);
      }
      catch(Exception e)
      {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
  }

  /// <summary>
  /// The bool passes straight through. The override's result is cast to int for the native caller,
  /// with no exception conversion.
  /// </summary>
  private int SwigDirectorMethodsubErase(bool erasing) {
    return (int)subErase(erasing);
  }

  /// <summary>
  /// Wraps the replacement object's pointer as OdDbObject before calling subHandOverTo.
  /// </summary>
  private void SwigDirectorMethodsubHandOverTo(IntPtr pNewObject) {
      try {
        subHandOverTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pNewObject, false, false));
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
      {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
      {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError error)
      {
        DbConstraints_Globals.throw_native_OdError(error);
      }
      catch(Exception e)
      {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
  }

  /// <summary>
  /// Adapter for the three-argument overload. The id is wrapped with false as its second argument,
  /// and both bools pass through.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_0(IntPtr otherId, bool swapXdata, bool swapExtDict) {
      try {
        subSwapIdWith(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(otherId, false), swapXdata, swapExtDict);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
      {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
      {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError error)
      {
        DbConstraints_Globals.throw_native_OdError(error);
      }
      catch(Exception e)
      {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
  }

  /// <summary>
  /// Adapter for the two-argument overload, reached only through slot 16.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_1(IntPtr otherId, bool swapXdata) {
      try {
        subSwapIdWith(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(otherId, false), swapXdata);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
      {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
      {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError error)
      {
        DbConstraints_Globals.throw_native_OdError(error);
      }
      catch(Exception e)
      {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
  }

  /// <summary>
  /// Adapter for the id-only overload, reached only through slot 17.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_2(IntPtr otherId) {
      try {
        subSwapIdWith(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(otherId, false));
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
      {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
      {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError error)
      {
        DbConstraints_Globals.throw_native_OdError(error);
      }
      catch(Exception e)
      {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
  }

  /// <summary>
  /// A zero pointer becomes a null OdDbAuditInfo rather than a wrapper around address zero, so the
  /// override must accept null. Any other pointer gets a new wrapper, constructed with false as its
  /// second argument.
  /// </summary>
  private void SwigDirectorMethodaudit(IntPtr pAuditInfo) {
      try {
        audit(pAuditInfo == IntPtr.Zero ? null : new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo(pAuditInfo, false));
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
      {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
      {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError error)
      {
        DbConstraints_Globals.throw_native_OdError(error);
      }
      catch(Exception e)
      {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
  }

  /// <summary>
  /// Wraps the filer, casts the result to int, and has no exception handler.
  /// </summary>
  private int SwigDirectorMethoddxfIn(IntPtr pFiler) {
    return (int)dxfIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// The void counterpart of dxfIn: same filer wrapping, plus the four-way exception mapping.
  /// </summary>
  private void SwigDirectorMethoddxfOut(IntPtr pFiler) {
      try {
        dxfOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
      {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
      {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError error)
      {
        DbConstraints_Globals.throw_native_OdError(error);
      }
      catch(Exception e)
      {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
  }

  /// <summary>
  /// Same shape as dxfIn, but the filer is wrapped as OdDbDwgFiler.
  /// </summary>
  private int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
    return (int)dwgInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Void dwg output adapter. It maps exceptions exactly like dxfOut.
  /// </summary>
  private void SwigDirectorMethoddwgOutFields(IntPtr pFiler) {
      try {
        dwgOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler, false, false));
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
      {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
      {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError error)
      {
        DbConstraints_Globals.throw_native_OdError(error);
      }
      catch(Exception e)
      {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
  }

  /// <summary>
  /// The field-level dxf input call returns its result as int.
  /// </summary>
  private int SwigDirectorMethoddxfInFields(IntPtr pFiler) {
    return (int)dxfInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Field-level dxf output, with the same exception mapping as the other void adapters.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields(IntPtr pFiler) {
      try {
        dxfOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
      {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
      {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError error)
      {
        DbConstraints_Globals.throw_native_OdError(error);
      }
      catch(Exception e)
      {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
  }

  /// <summary>
  /// The R12 variant of field input. Only the method called differs from dxfInFields.
  /// </summary>
  private int SwigDirectorMethoddxfInFields_R12(IntPtr pFiler) {
    return (int)dxfInFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// The R12 variant of field output, in its own slot 26.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields_R12(IntPtr pFiler) {
      try {
        dxfOutFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
      {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
      {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError error)
      {
        DbConstraints_Globals.throw_native_OdError(error);
      }
      catch(Exception e)
      {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
  }

  /// <summary>
  /// No arguments. The override's result is cast to int.
  /// </summary>
  private int SwigDirectorMethodmergeStyle() {
    return (int)mergeStyle();
  }

  /// <summary>
  /// The marshalled regapp name goes to xData, and the handle of the returned buffer goes back, a
  /// zero pointer for null.
  /// </summary>
  private IntPtr SwigDirectorMethodxData([MarshalAs(UnmanagedType.LPWStr)] string regappName) {
    return QUALENIX.Drawings.TD_DbCoreIntegrated.OdResBuf.getCPtr(xData(regappName)).Handle;
  }

  /// <summary>
  /// Wraps the result-buffer pointer as OdResBuf before calling setXData.
  /// </summary>
  private void SwigDirectorMethodsetXData(IntPtr pRb) {
      try {
        setXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdResBuf>(pRb, false, false));
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
      {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
      {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError error)
      {
        DbConstraints_Globals.throw_native_OdError(error);
      }
      catch(Exception e)
      {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
  }

  /// <summary>
  /// Both pointers are wrapped, the undo filer as OdDbDwgFiler and the class object as OdRxClass,
  /// in the same order the native call gave them.
  /// </summary>
  private void SwigDirectorMethodapplyPartialUndo(IntPtr pUndoFiler, IntPtr pClassObj) {
      try {
        applyPartialUndo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pUndoFiler, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClassObj, false, false));
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
      {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
      {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError error)
      {
        DbConstraints_Globals.throw_native_OdError(error);
      }
      catch(Exception e)
      {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
  }

  /// <summary>
  /// The reactor id is wrapped with false as its second argument, then passed to
  /// addPersistentReactor.
  /// </summary>
  private void SwigDirectorMethodaddPersistentReactor(IntPtr objId) {
      try {
        addPersistentReactor(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objId, false));
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
      {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
      {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError error)
      {
        DbConstraints_Globals.throw_native_OdError(error);
      }
      catch(Exception e)
      {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
  }

  /// <summary>
  /// Mirrors addPersistentReactor, with the same id wrapping, in slot 32.
  /// </summary>
  private void SwigDirectorMethodremovePersistentReactor(IntPtr objId) {
      try {
        removePersistentReactor(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objId, false));
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
      {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
      {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError error)
      {
        DbConstraints_Globals.throw_native_OdError(error);
      }
      catch(Exception e)
      {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
  }

  /// <summary>
  /// Wraps the modified sub-object as OdDbObject.
  /// </summary>
  private void SwigDirectorMethodrecvPropagateModify(IntPtr pSubObj) {
      try {
        recvPropagateModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pSubObj, false, false));
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
      {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
      {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError error)
      {
        DbConstraints_Globals.throw_native_OdError(error);
      }
      catch(Exception e)
      {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
  }

  /// <summary>
  /// No arguments in or out. Only exceptions are mapped.
  /// </summary>
  private void SwigDirectorMethodxmitPropagateModify() {
      try {
        xmitPropagateModify();
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
      {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
      {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError error)
      {
        DbConstraints_Globals.throw_native_OdError(error);
      }
      catch(Exception e)
      {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
  }

  /// <summary>
  /// The id map arrives packed: director_UnpackData splits it into the original map pointer and a
  /// processing handle. The override gets the map by ref and may replace it. The finally block then
  /// pushes any replacement back to native code and frees the packed data, on both normal and
  /// exceptional exits.
  /// </summary>
  private void SwigDirectorMethodappendToOwner(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap) {
			System.IntPtr _idMapOriginal;
			IntPtr _idMapProcessing;
			QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out _idMapOriginal, out _idMapProcessing);
			// Wraps the original map pointer with true as the third GetRXObject flag, where the
			// other wrappers in this class pass false.
			QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping _idMap = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping>(_idMapOriginal, false, true);
      try {
        // The id pair is wrapped with false as its second argument, the owner is wrapped as
        // OdDbObject, and the map goes by ref so the override can assign a different OdDbIdMapping
        // to _idMap.
        appendToOwner(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdPair(idPair, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pOwnerObject, false, false), ref _idMap);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
      {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
      {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError error)
      {
        DbConstraints_Globals.throw_native_OdError(error);
      }
      catch(Exception e)
      {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
      finally {
				// Runs after any catch below has already reported an exception, so the map update
				// and the free happen even when the override failed.
				HandleRef _idMapProcessedOutput = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(_idMap);
				// If the override left _idMap alone, both handles are equal and no update runs. If
				// it assigned another mapping, the handles differ and director_callUpdateFunction
				// gets the processing handle and the new pointer.
				if(_idMapOriginal != _idMapProcessedOutput.Handle) {
				  QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(_idMapProcessing, _idMapProcessedOutput.Handle);
				}
				// Frees the packed data passed in, not the unpacked pointer. It runs exactly once
				// per call because it sits in finally.
				QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
      }
  }

  /// <summary>
  /// Both the source and the new copy are wrapped as OdDbObject, in that order.
  /// </summary>
  private void SwigDirectorMethodcopied(IntPtr pObject, IntPtr pNewObject) {
      try {
        copied(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pNewObject, false, false));
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
      {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
      {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError error)
      {
        DbConstraints_Globals.throw_native_OdError(error);
      }
      catch(Exception e)
      {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
  }

  /// <summary>
  /// Two-argument erased adapter. The object is wrapped and the erasing flag passes through.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_0(IntPtr pObject, bool erasing) {
      try {
        erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false), erasing);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
      {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
      {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError error)
      {
        DbConstraints_Globals.throw_native_OdError(error);
      }
      catch(Exception e)
      {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
  }

  /// <summary>
  /// Single-argument erased adapter, bound through slot 38.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_1(IntPtr pObject) {
      try {
        erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
      {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
      {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError error)
      {
        DbConstraints_Globals.throw_native_OdError(error);
      }
      catch(Exception e)
      {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
  }

  /// <summary>
  /// Wraps the object being notified and calls goodbye.
  /// </summary>
  private void SwigDirectorMethodgoodbye(IntPtr pObject) {
      try {
        goodbye(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
      {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
      {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError error)
      {
        DbConstraints_Globals.throw_native_OdError(error);
      }
      catch(Exception e)
      {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
  }

  /// <summary>
  /// Notification with one object argument, wrapped as OdDbObject.
  /// </summary>
  private void SwigDirectorMethodopenedForModify(IntPtr pObject) {
      try {
        openedForModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
      {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
      {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError error)
      {
        DbConstraints_Globals.throw_native_OdError(error);
      }
      catch(Exception e)
      {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
  }

  /// <summary>
  /// Same wrapping as openedForModify, calling modified.
  /// </summary>
  private void SwigDirectorMethodmodified(IntPtr pObject) {
      try {
        modified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
      {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
      {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError error)
      {
        DbConstraints_Globals.throw_native_OdError(error);
      }
      catch(Exception e)
      {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
  }

  /// <summary>
  /// The parent object and the sub-object are both wrapped as OdDbObject.
  /// </summary>
  private void SwigDirectorMethodsubObjModified(IntPtr pObject, IntPtr pSubObj) {
      try {
        subObjModified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pSubObj, false, false));
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
      {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
      {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError error)
      {
        DbConstraints_Globals.throw_native_OdError(error);
      }
      catch(Exception e)
      {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
  }

  /// <summary>
  /// Single-object notification for modifyUndone.
  /// </summary>
  private void SwigDirectorMethodmodifyUndone(IntPtr pObject) {
      try {
        modifyUndone(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
      {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
      {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError error)
      {
        DbConstraints_Globals.throw_native_OdError(error);
      }
      catch(Exception e)
      {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
  }

  /// <summary>
  /// Single-object notification for modifiedXData.
  /// </summary>
  private void SwigDirectorMethodmodifiedXData(IntPtr pObject) {
      try {
        modifiedXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
      {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
      {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError error)
      {
        DbConstraints_Globals.throw_native_OdError(error);
      }
      catch(Exception e)
      {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
  }

  /// <summary>
  /// Single-object notification for unappended.
  /// </summary>
  private void SwigDirectorMethodunappended(IntPtr pObject) {
      try {
        unappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
      {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
      {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError error)
      {
        DbConstraints_Globals.throw_native_OdError(error);
      }
      catch(Exception e)
      {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
  }

  /// <summary>
  /// Single-object notification for reappended, the counterpart to unappended.
  /// </summary>
  private void SwigDirectorMethodreappended(IntPtr pObject) {
      try {
        reappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
      {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
      {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError error)
      {
        DbConstraints_Globals.throw_native_OdError(error);
      }
      catch(Exception e)
      {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
  }

  /// <summary>
  /// Unlike the neighbouring notifications, this one gets an object id, wrapped with false as its
  /// second argument.
  /// </summary>
  private void SwigDirectorMethodobjectClosed(IntPtr objectId) {
      try {
        objectClosed(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objectId, false));
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
      {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
      {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError error)
      {
        DbConstraints_Globals.throw_native_OdError(error);
      }
      catch(Exception e)
      {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
  }

  /// <summary>
  /// Single-object notification for modifiedGraphics.
  /// </summary>
  private void SwigDirectorMethodmodifiedGraphics(IntPtr pObject) {
      try {
        modifiedGraphics(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
      {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
      {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError error)
      {
        DbConstraints_Globals.throw_native_OdError(error);
      }
      catch(Exception e)
      {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
  }

  /// <summary>
  /// The source is wrapped as a general OdRxObject, as in copyFrom, not as OdDbObject.
  /// </summary>
  private void SwigDirectorMethodcopyMeFrom(IntPtr pSource) {
      try {
        copyMeFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
      {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
      {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError error)
      {
        DbConstraints_Globals.throw_native_OdError(error);
      }
      catch(Exception e)
      {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
  }

  /// <summary>
  /// The filer is wrapped as OdDbFiler and the override's result is cast to int. This adapter is
  /// bound only when an override with a by-ref MaintReleaseVer parameter exists, per
  /// swigMethodTypes50.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer) {
    return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler>(pFiler, false, false), out pMaintVer);
  }

  /// <summary>
  /// The filer-only overload. It returns the cast result with no exception handler.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(IntPtr pFiler) {
    return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler>(pFiler, false, false));
  }

  /// <summary>
  /// The int version is cast to DwgVersion and the replacement id is wrapped. The handle of the
  /// returned object goes back, a zero pointer when the override returns null.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, IntPtr replaceId, bool exchangeXData) {
    return QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(decomposeForSave((QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  /// <summary>
  /// Same as the three-argument form, with the save type cast from int to OdDb_SaveType first.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, IntPtr replaceId, bool exchangeXData) {
    return QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(decomposeForSave((QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  /// <summary>
  /// Returns the handle of the drawable that the override supplies.
  /// </summary>
  private IntPtr SwigDirectorMethoddrawable() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(drawable()).Handle;
  }

  /// <summary>
  /// Uses the same Func&lt;IntPtr&gt; pattern as id because it returns a pointer. The field name
  /// arrives marshalled, the field pointer is wrapped as OdDbField, and the handle of the resulting
  /// OdDbObjectId is returned.
  /// </summary>
  private IntPtr SwigDirectorMethodsetField([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField) {
      return (IntPtr) new System.Func<System.IntPtr>(() => {
      try {
        HandleRef ret = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(setField(fieldName, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbField>(pField, false, false))); return ret.Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
        {
          DbConstraints_Globals.throw_native_OdError(e);
          throw e;
        }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
        {
          DbConstraints_Globals.throw_native_OdError(e);
          throw e;
        }
        catch(QUALENIX.Kernel.TD_RootIntegrated.OdError error)
        {
          DbConstraints_Globals.throw_native_OdError(error);
          throw error;
        }
        catch(Exception e)
        {
          DbConstraints_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
      }
      )(
        );
  }

  /// <summary>
  /// The id overload wraps its argument with true and returns the int-cast result, with no
  /// exception conversion.
  /// </summary>
  private int SwigDirectorMethodremoveField__SWIG_0(IntPtr fieldId) {
    return (int)removeField(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(fieldId, true));
  }

  /// <summary>
  /// The name overload returns an id handle, so it uses the Func&lt;IntPtr&gt; try/catch pattern.
  /// Each catch reports the exception and then rethrows it.
  /// </summary>
  private IntPtr SwigDirectorMethodremoveField__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string fieldName) {
      return (IntPtr) new System.Func<System.IntPtr>(() => {
      try {
        HandleRef ret = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(removeField(fieldName)); return ret.Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
        {
          DbConstraints_Globals.throw_native_OdError(e);
          throw e;
        }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
        {
          DbConstraints_Globals.throw_native_OdError(e);
          throw e;
        }
        catch(QUALENIX.Kernel.TD_RootIntegrated.OdError error)
        {
          DbConstraints_Globals.throw_native_OdError(error);
          throw error;
        }
        catch(Exception e)
        {
          DbConstraints_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
      }
      )(
        );
  }

  /// <summary>
  /// Wraps the class argument and returns the handle of the class the override chooses to save as.
  /// </summary>
  private IntPtr SwigDirectorMethodsaveAsClass(IntPtr pClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(saveAsClass(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClass, false, false))).Handle;
  }

  /// <summary>
  /// The pointer reaches the override as a raw IntPtr, matching swigMethodTypes59, and the result
  /// is cast to int.
  /// </summary>
  private int SwigDirectorMethodsubGetClassID(IntPtr pClsid) {
    return (int)subGetClassID(pClsid);
  }

  /// <summary>
  /// No arguments or result. It is one of the void adapters, so exceptions are mapped.
  /// </summary>
  private void SwigDirectorMethodevaluateOverride() {
      try {
        evaluateOverride();
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
      {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
      {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError error)
      {
        DbConstraints_Globals.throw_native_OdError(error);
      }
      catch(Exception e)
      {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
  }

  /// <summary>
  /// The bool passes straight through, and the result is cast to int.
  /// </summary>
  private int SwigDirectorMethodremoveAllDependenciesOverride(bool alsoEraseThem) {
    return (int)removeAllDependenciesOverride(alsoEraseThem);
  }

  /// <summary>
  /// The dependency pointer is wrapped as OdDbAssocDependency. The bool goes to the override as
  /// out, and the override's result is cast to int.
  /// </summary>
  private int SwigDirectorMethodisOwnedDependencyOverride(IntPtr pDependency, bool isOwnedDependency) {
    return (int)isOwnedDependencyOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.DbConstraints.OdDbAssocDependency>(pDependency, false, false), out isOwnedDependency);
  }

  /// <summary>
  /// Same shape as isOwnedDependencyOverride, with its own slot and method.
  /// </summary>
  private int SwigDirectorMethodisExternalDependencyOverride(IntPtr pDependency, bool isExternalDependency) {
    return (int)isExternalDependencyOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.DbConstraints.OdDbAssocDependency>(pDependency, false, false), out isExternalDependency);
  }

  /// <summary>
  /// Wraps the dependency and passes the cached-value flag as out.
  /// </summary>
  private int SwigDirectorMethodhasDependencyCachedValueOverride(IntPtr pDependency, bool hasDepCachedValue) {
    return (int)hasDependencyCachedValueOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.DbConstraints.OdDbAssocDependency>(pDependency, false, false), out hasDepCachedValue);
  }

  /// <summary>
  /// Wraps the dependency and passes the relevance flag as out.
  /// </summary>
  private int SwigDirectorMethodisRelevantDependencyChangeOverride(IntPtr pDependency, bool isRelevantDepChange) {
    return (int)isRelevantDependencyChangeOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.DbConstraints.OdDbAssocDependency>(pDependency, false, false), out isRelevantDepChange);
  }

  /// <summary>
  /// Both dependencies are wrapped in argument order, and the flag goes as out.
  /// </summary>
  private int SwigDirectorMethodareDependenciesOnTheSameThingOverride(IntPtr pDependency1, IntPtr pDependency2, bool areDependentOnSameThing) {
    return (int)areDependenciesOnTheSameThingOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.DbConstraints.OdDbAssocDependency>(pDependency1, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.DbConstraints.OdDbAssocDependency>(pDependency2, false, false), out areDependentOnSameThing);
  }

  /// <summary>
  /// Same two-dependency shape as the same-thing check, calling the equality override.
  /// </summary>
  private int SwigDirectorMethodareDependenciesEqualOverride(IntPtr pDependency1, IntPtr pDependency2, bool areEqual) {
    return (int)areDependenciesEqualOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.DbConstraints.OdDbAssocDependency>(pDependency1, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.DbConstraints.OdDbAssocDependency>(pDependency2, false, false), out areEqual);
  }

  /// <summary>
  /// A single wrapped dependency. The int-cast result goes back with no handler.
  /// </summary>
  private int SwigDirectorMethodevaluateDependencyOverride(IntPtr pDependency) {
    return (int)evaluateDependencyOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.DbConstraints.OdDbAssocDependency>(pDependency, false, false));
  }

  /// <summary>
  /// The dependency, the original object and its clone are wrapped in that order.
  /// </summary>
  private int SwigDirectorMethoddependentObjectClonedOverride(IntPtr pDependency, IntPtr pDbObj, IntPtr pNewObj) {
    return (int)dependentObjectClonedOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.DbConstraints.OdDbAssocDependency>(pDependency, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pDbObj, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pNewObj, false, false));
  }

  /// <summary>
  /// Uses the same packed id-map exchange as appendToOwner but has no catch. An exception from the
  /// override still runs the finally, so the map update and director_freeData happen before the
  /// exception leaves the adapter.
  /// </summary>
  private int SwigDirectorMethodaddMoreObjectsToDeepCloneOverride(IntPtr idMap, IntPtr additionalObjectsToClone) {
			System.IntPtr _idMapOriginal;
			IntPtr _idMapProcessing;
			QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out _idMapOriginal, out _idMapProcessing);
			QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping _idMap = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping>(_idMapOriginal, false, true);
			// The extra-objects array is wrapped with false as its second argument, and the map
			// goes by ref.
			try {
				return (int)addMoreObjectsToDeepCloneOverride(ref _idMap, new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray(additionalObjectsToClone, false));
			} finally {
				HandleRef _idMapProcessedOutput = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(_idMap);
				if(_idMapOriginal != _idMapProcessedOutput.Handle) {
				  QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(_idMapProcessing, _idMapProcessedOutput.Handle);
				}
				QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
			}
  }

  /// <summary>
  /// The same id-map exchange with only the map argument. The result of
  /// postProcessAfterDeepCloneOverride is cast to int inside the try, so the finally runs after the
  /// value is computed.
  /// </summary>
  private int SwigDirectorMethodpostProcessAfterDeepCloneOverride(IntPtr idMap) {
			System.IntPtr _idMapOriginal;
			IntPtr _idMapProcessing;
			QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out _idMapOriginal, out _idMapProcessing);
			QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping _idMap = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping>(_idMapOriginal, false, true);
			try {
				return (int)postProcessAfterDeepCloneOverride(ref _idMap);
			} finally {
				HandleRef _idMapProcessedOutput = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(_idMap);
				if(_idMapOriginal != _idMapProcessedOutput.Handle) {
				  QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(_idMapProcessing, _idMapProcessedOutput.Handle);
				}
				QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
			}
  }

  /// <summary>
  /// Same sequence as postProcessAfterDeepCloneOverride, for the cancel case.
  /// </summary>
  private int SwigDirectorMethodpostProcessAfterDeepCloneCancelOverride(IntPtr idMap) {
			System.IntPtr _idMapOriginal;
			IntPtr _idMapProcessing;
			QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out _idMapOriginal, out _idMapProcessing);
			QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping _idMap = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping>(_idMapOriginal, false, true);
			try {
				return (int)postProcessAfterDeepCloneCancelOverride(ref _idMap);
			} finally {
				HandleRef _idMapProcessedOutput = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(_idMap);
				if(_idMapOriginal != _idMapProcessedOutput.Handle) {
				  QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(_idMapProcessing, _idMapProcessedOutput.Handle);
				}
				QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
			}
  }

  /// <summary>
  /// Wraps the dependency and casts the previous status from int to OdDbAssocStatus.
  /// </summary>
  private int SwigDirectorMethodownedDependencyStatusChangedOverride(IntPtr pOwnedDependency, int previousStatus) {
    return (int)ownedDependencyStatusChangedOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.DbConstraints.OdDbAssocDependency>(pOwnedDependency, false, false), (QUALENIX.Drawings.DbConstraints.OdDbAssocStatus)previousStatus);
  }

  /// <summary>
  /// The other action is wrapped as OdDbAssocAction, and the equality flag goes to the override as
  /// out.
  /// </summary>
  private int SwigDirectorMethodisEqualToOverride(IntPtr pOtherAction, bool isEqual) {
    return (int)isEqualToOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.DbConstraints.OdDbAssocAction>(pOtherAction, false, false), out isEqual);
  }

  /// <summary>
  /// The priority goes to the override as out, and the override's result is cast to int.
  /// </summary>
  private int SwigDirectorMethodevaluationPriorityOverride(OdDbAssocEvaluationPriority priority) {
    return (int)evaluationPriorityOverride(out priority);
  }

  /// <summary>
  /// A zero pointer becomes a null callback, as in audit. Otherwise a new
  /// OdDbActionsToEvaluateCallback wrapper is built with false.
  /// </summary>
  private int SwigDirectorMethodgetDependentActionsToEvaluateOverride(IntPtr pActionsToEvaluateCallback) {
    return (int)getDependentActionsToEvaluateOverride(pActionsToEvaluateCallback == IntPtr.Zero ? null : new QUALENIX.Drawings.DbConstraints.OdDbActionsToEvaluateCallback(pActionsToEvaluateCallback, false));
  }

  /// <summary>
  /// The matrix pointer is wrapped as OdGeMatrix3d before the call.
  /// </summary>
  private int SwigDirectorMethodtransformActionByOverride(IntPtr arg0) {
    return (int)transformActionByOverride(new QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d(arg0, false));
  }

  /// <summary>
  /// The int is cast to OdDb_DragStat, and the override's result is cast back to int.
  /// </summary>
  private int SwigDirectorMethoddragStatusOverride(int status) {
    return (int)dragStatusOverride((QUALENIX.Kernel.TD_RootIntegrated.OdDb_DragStat)status);
  }

  /// <summary>
  /// The body id is wrapped with true and the version is cast to DwgVersion. The handle of the
  /// returned OdStringArray goes back.
  /// </summary>
  private IntPtr SwigDirectorMethodcompareWith__SWIG_0(IntPtr bodyIDToCompare, int filerVersion) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdStringArray.getCPtr(compareWith(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(bodyIDToCompare, true), (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)filerVersion)).Handle;
  }

  /// <summary>
  /// The overload without a version, bound through slot 80.
  /// </summary>
  private IntPtr SwigDirectorMethodcompareWith__SWIG_1(IntPtr bodyIDToCompare) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdStringArray.getCPtr(compareWith(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(bodyIDToCompare, true))).Handle;
  }

  /// <summary>
  /// The status goes to the override as out, and exceptions are mapped like the other void
  /// adapters.
  /// </summary>
  private void SwigDirectorMethodauditAssociativeDataOverride(OdDbAssocStatus parentActionHandling) {
      try {
        auditAssociativeDataOverride(out parentActionHandling);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
      {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
      {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError error)
      {
        DbConstraints_Globals.throw_native_OdError(error);
      }
      catch(Exception e)
      {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
  }

  /// <summary>
  /// Both arrays are wrapped with false before the call.
  /// </summary>
  private void SwigDirectorMethodcollectPersSubentNamingDataOverride(IntPtr stepIds, IntPtr persSubentIds) {
      try {
        collectPersSubentNamingDataOverride(new QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersStepIdArray(stepIds, false), new QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersSubentIdArray(persSubentIds, false));
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
      {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
      {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError error)
      {
        DbConstraints_Globals.throw_native_OdError(error);
      }
      catch(Exception e)
      {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
  }

  /// <summary>
  /// A zero pointer becomes a null cloner. Any other pointer gets a new wrapper.
  /// </summary>
  private void SwigDirectorMethodclonePersSubentNamingDataOverride(IntPtr apsmc) {
      try {
        clonePersSubentNamingDataOverride(apsmc == IntPtr.Zero ? null : new QUALENIX.Drawings.TD_3DSolidHistory.OdDbAssocPersSubentManagerCloner(apsmc, false));
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
      {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
      {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError error)
      {
        DbConstraints_Globals.throw_native_OdError(error);
      }
      catch(Exception e)
      {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
  }

  /// <summary>
  /// Parameter signatures used by SwigDerivedClassHasMethod, one per slot. Arrays 0 and 1 also
  /// drive the explicit-call choice in queryX and isA. Each array must list the override's
  /// parameter types exactly, or the lookup misses that override.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty array matches only a parameterless overload of the named method.
  /// </summary>
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[] {  };
  private static Type[] swigMethodTypes10 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  private static Type[] swigMethodTypes11 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_OpenMode) };
  private static Type[] swigMethodTypes12 = new Type[] {  };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  /// <summary>
  /// Arrays 15 to 17 give the three subSwapIdWith overloads their separate probes.
  /// </summary>
  private static Type[] swigMethodTypes15 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(bool), typeof(bool) };
  private static Type[] swigMethodTypes16 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(bool) };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
  private static Type[] swigMethodTypes20 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
  private static Type[] swigMethodTypes21 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler) };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
  private static Type[] swigMethodTypes27 = new Type[] {  };
  private static Type[] swigMethodTypes28 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes29 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdResBuf) };
  private static Type[] swigMethodTypes30 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes31 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  private static Type[] swigMethodTypes32 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  private static Type[] swigMethodTypes33 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static Type[] swigMethodTypes34 = new Type[] {  };
  /// <summary>
  /// MakeByRefType here matches the ref OdDbIdMapping parameter that the appendToOwner adapter
  /// passes.
  /// </summary>
  private static Type[] swigMethodTypes35 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdPair), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping).MakeByRefType() };
  private static Type[] swigMethodTypes36 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static Type[] swigMethodTypes37 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(bool) };
  private static Type[] swigMethodTypes38 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static Type[] swigMethodTypes39 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static Type[] swigMethodTypes40 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static Type[] swigMethodTypes41 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static Type[] swigMethodTypes42 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static Type[] swigMethodTypes43 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static Type[] swigMethodTypes44 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static Type[] swigMethodTypes45 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static Type[] swigMethodTypes46 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static Type[] swigMethodTypes47 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  private static Type[] swigMethodTypes48 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static Type[] swigMethodTypes49 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  /// <summary>
  /// The by-ref type keeps this probe apart from the filer-only overload in the next array.
  /// </summary>
  private static Type[] swigMethodTypes50 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer).MakeByRefType() };
  private static Type[] swigMethodTypes51 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler) };
  /// <summary>
  /// The by-ref bool matches an override that declares that parameter as out.
  /// </summary>
  private static Type[] swigMethodTypes52 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes53 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes54 = new Type[] {  };
  private static Type[] swigMethodTypes55 = new Type[] { typeof(string), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbField) };
  private static Type[] swigMethodTypes56 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  private static Type[] swigMethodTypes57 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes58 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// A raw IntPtr parameter, matching the value subGetClassID receives without wrapping.
  /// </summary>
  private static Type[] swigMethodTypes59 = new Type[] { typeof(IntPtr) };
  private static Type[] swigMethodTypes60 = new Type[] {  };
  private static Type[] swigMethodTypes61 = new Type[] { typeof(bool) };
  /// <summary>
  /// Unqualified names such as OdDbAssocDependency resolve within this file's namespace.
  /// </summary>
  private static Type[] swigMethodTypes62 = new Type[] { typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes63 = new Type[] { typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes64 = new Type[] { typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes65 = new Type[] { typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes66 = new Type[] { typeof(OdDbAssocDependency), typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes67 = new Type[] { typeof(OdDbAssocDependency), typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes68 = new Type[] { typeof(OdDbAssocDependency) };
  private static Type[] swigMethodTypes69 = new Type[] { typeof(OdDbAssocDependency), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static Type[] swigMethodTypes70 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping).MakeByRefType(), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray) };
  private static Type[] swigMethodTypes71 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping).MakeByRefType() };
  private static Type[] swigMethodTypes72 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping).MakeByRefType() };
  private static Type[] swigMethodTypes73 = new Type[] { typeof(OdDbAssocDependency), typeof(OdDbAssocStatus) };
  private static Type[] swigMethodTypes74 = new Type[] { typeof(OdDbAssocAction), typeof(bool).MakeByRefType() };
  /// <summary>
  /// By-ref, so it matches the out priority parameter of the override.
  /// </summary>
  private static Type[] swigMethodTypes75 = new Type[] { typeof(OdDbAssocEvaluationPriority).MakeByRefType() };
  private static Type[] swigMethodTypes76 = new Type[] { typeof(OdDbActionsToEvaluateCallback) };
  private static Type[] swigMethodTypes77 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d) };
  private static Type[] swigMethodTypes78 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdDb_DragStat) };
  private static Type[] swigMethodTypes79 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion) };
  private static Type[] swigMethodTypes80 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  /// <summary>
  /// By-ref, matching the out status of the audit override.
  /// </summary>
  private static Type[] swigMethodTypes81 = new Type[] { typeof(OdDbAssocStatus).MakeByRefType() };
  private static Type[] swigMethodTypes82 = new Type[] { typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersStepIdArray), typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersSubentIdArray) };
  /// <summary>
  /// Last slot. It probes clonePersSubentNamingDataOverride with the cloner type.
  /// </summary>
  private static Type[] swigMethodTypes83 = new Type[] { typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbAssocPersSubentManagerCloner) };
}
}
