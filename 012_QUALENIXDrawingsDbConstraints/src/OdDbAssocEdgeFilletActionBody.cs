/*
 * Wraps a native edge-fillet action body for managed code and lets managed subclasses override its
 * native virtual methods. The public constructors create the native object and call
 * SwigDirectorConnect, which uses reflection to find which of 84 overridable methods the runtime
 * type redefines and registers one delegate per such method with native code. Native calls to a
 * redefined method enter a private SwigDirectorMethod trampoline that wraps raw pointers into
 * managed objects, calls the virtual method and converts its result or exception back. Static
 * helpers such as cast, desc and createObject call native entry points directly and rethrow any
 * pending native error.
 */
namespace QUALENIX.Drawings.DbConstraints {
  /// <summary>
  /// The base constructor receives an upcast pointer while this level keeps its own swigCPtr, so
  /// each wrapper level calls native code with a pointer typed for its own class, and Dispose has
  /// work to do at both levels.
  /// </summary>
  public class OdDbAssocEdgeFilletActionBody : OdDbAssocPathBasedSurfaceActionBody {
    /// <summary>
    /// Each delegate type is the native-facing signature of one overridable method: objects and
    /// results cross as raw nint pointers, most enums as int, and text as a wide-character string.
    /// The numeric suffix is a slot index shared with the swigDelegate field and the
    /// swigMethodTypes array of the same number, and with the argument position in
    /// director_connect, so all of them must stay aligned when a slot is added or removed.
    /// </summary>
    public delegate nint SwigDelegateOdDbAssocEdgeFilletActionBody_0(nint protocolClass);
    public delegate nint SwigDelegateOdDbAssocEdgeFilletActionBody_1();
    /// <summary>
    /// Void slots such as this one for copyFrom return nothing to native code; their trampolines
    /// convert exceptions in place instead of letting them leave the callback.
    /// </summary>
    public delegate void SwigDelegateOdDbAssocEdgeFilletActionBody_2(nint pSource);
    public delegate int SwigDelegateOdDbAssocEdgeFilletActionBody_3();
    public delegate bool SwigDelegateOdDbAssocEdgeFilletActionBody_4();
    public delegate nint SwigDelegateOdDbAssocEdgeFilletActionBody_5();
    public delegate void SwigDelegateOdDbAssocEdgeFilletActionBody_6(nint pNode);
    public delegate nint SwigDelegateOdDbAssocEdgeFilletActionBody_7();
    public delegate uint SwigDelegateOdDbAssocEdgeFilletActionBody_8(nint vd);
    public delegate uint SwigDelegateOdDbAssocEdgeFilletActionBody_9();
    public delegate void SwigDelegateOdDbAssocEdgeFilletActionBody_10(nint ownerId);
    public delegate int SwigDelegateOdDbAssocEdgeFilletActionBody_11(int mode);
    public delegate void SwigDelegateOdDbAssocEdgeFilletActionBody_12();
    public delegate int SwigDelegateOdDbAssocEdgeFilletActionBody_13(bool erasing);
    public delegate void SwigDelegateOdDbAssocEdgeFilletActionBody_14(nint pNewObject);
    /// <summary>
    /// Slots 15, 16 and 17 serve three subSwapIdWith overloads that differ only in how many flags
    /// follow the object id; each overload has its own slot so native code reaches exactly the one
    /// it called.
    /// </summary>
    public delegate void SwigDelegateOdDbAssocEdgeFilletActionBody_15(nint otherId, bool swapXdata, bool swapExtDict);
    public delegate void SwigDelegateOdDbAssocEdgeFilletActionBody_16(nint otherId, bool swapXdata);
    public delegate void SwigDelegateOdDbAssocEdgeFilletActionBody_17(nint otherId);
    public delegate void SwigDelegateOdDbAssocEdgeFilletActionBody_18(nint pAuditInfo);
    /// <summary>
    /// Slots 19 to 26 are the filer pairs: each reading method returns an int status, each writing
    /// method returns nothing.
    /// </summary>
    public delegate int SwigDelegateOdDbAssocEdgeFilletActionBody_19(nint pFiler);
    public delegate void SwigDelegateOdDbAssocEdgeFilletActionBody_20(nint pFiler);
    public delegate int SwigDelegateOdDbAssocEdgeFilletActionBody_21(nint pFiler);
    public delegate void SwigDelegateOdDbAssocEdgeFilletActionBody_22(nint pFiler);
    public delegate int SwigDelegateOdDbAssocEdgeFilletActionBody_23(nint pFiler);
    public delegate void SwigDelegateOdDbAssocEdgeFilletActionBody_24(nint pFiler);
    public delegate int SwigDelegateOdDbAssocEdgeFilletActionBody_25(nint pFiler);
    public delegate void SwigDelegateOdDbAssocEdgeFilletActionBody_26(nint pFiler);
    public delegate int SwigDelegateOdDbAssocEdgeFilletActionBody_27();
    /// <summary>
    /// LPWStr marshalling turns the native caller's wide-character pointer into a managed string;
    /// the trampoline's own parameter carries the same attribute.
    /// </summary>
    public delegate nint SwigDelegateOdDbAssocEdgeFilletActionBody_28([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string regappName);
    public delegate void SwigDelegateOdDbAssocEdgeFilletActionBody_29(nint pRb);
    public delegate void SwigDelegateOdDbAssocEdgeFilletActionBody_30(nint pUndoFiler, nint pClassObj);
    /// <summary>
    /// Slots 31 and 32, the reactor pair, take an object id pointer that their trampolines wrap as
    /// OdDbObjectId before calling the override.
    /// </summary>
    public delegate void SwigDelegateOdDbAssocEdgeFilletActionBody_31(nint objId);
    public delegate void SwigDelegateOdDbAssocEdgeFilletActionBody_32(nint objId);
    public delegate void SwigDelegateOdDbAssocEdgeFilletActionBody_33(nint pSubObj);
    public delegate void SwigDelegateOdDbAssocEdgeFilletActionBody_34();
    /// <summary>
    /// Slot 35 receives idMap as a packed pointer rather than the mapping itself; slots 70 to 72
    /// receive their mapping the same way and unpack it in the same manner.
    /// </summary>
    public delegate void SwigDelegateOdDbAssocEdgeFilletActionBody_35(nint idPair, nint pOwnerObject, nint idMap);
    public delegate void SwigDelegateOdDbAssocEdgeFilletActionBody_36(nint pObject, nint pNewObject);
    public delegate void SwigDelegateOdDbAssocEdgeFilletActionBody_37(nint pObject, bool erasing);
    public delegate void SwigDelegateOdDbAssocEdgeFilletActionBody_38(nint pObject);
    public delegate void SwigDelegateOdDbAssocEdgeFilletActionBody_39(nint pObject);
    public delegate void SwigDelegateOdDbAssocEdgeFilletActionBody_40(nint pObject);
    public delegate void SwigDelegateOdDbAssocEdgeFilletActionBody_41(nint pObject);
    public delegate void SwigDelegateOdDbAssocEdgeFilletActionBody_42(nint pObject, nint pSubObj);
    public delegate void SwigDelegateOdDbAssocEdgeFilletActionBody_43(nint pObject);
    public delegate void SwigDelegateOdDbAssocEdgeFilletActionBody_44(nint pObject);
    public delegate void SwigDelegateOdDbAssocEdgeFilletActionBody_45(nint pObject);
    public delegate void SwigDelegateOdDbAssocEdgeFilletActionBody_46(nint pObject);
    public delegate void SwigDelegateOdDbAssocEdgeFilletActionBody_47(nint objectId);
    public delegate void SwigDelegateOdDbAssocEdgeFilletActionBody_48(nint pObject);
    public delegate void SwigDelegateOdDbAssocEdgeFilletActionBody_49(nint pSource);
    /// <summary>
    /// MaintReleaseVer is declared by value here, while swigMethodTypes50 declares it by reference;
    /// the delegate describes what native code passes, the types array what the managed override
    /// must look like.
    /// </summary>
    public delegate int SwigDelegateOdDbAssocEdgeFilletActionBody_50(nint pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer);
    public delegate int SwigDelegateOdDbAssocEdgeFilletActionBody_51(nint pFiler);
    public delegate nint SwigDelegateOdDbAssocEdgeFilletActionBody_52(int ver, nint replaceId, bool exchangeXData);
    /// <summary>
    /// Slot 53 extends slot 52 with a leading int that the trampoline casts to OdDb_SaveType; both
    /// return the replacement object as a pointer.
    /// </summary>
    public delegate nint SwigDelegateOdDbAssocEdgeFilletActionBody_53(int format, int ver, nint replaceId, bool exchangeXData);
    public delegate nint SwigDelegateOdDbAssocEdgeFilletActionBody_54();
    public delegate nint SwigDelegateOdDbAssocEdgeFilletActionBody_55([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName, nint pField);
    public delegate int SwigDelegateOdDbAssocEdgeFilletActionBody_56(nint fieldId);
    public delegate nint SwigDelegateOdDbAssocEdgeFilletActionBody_57([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName);
    public delegate nint SwigDelegateOdDbAssocEdgeFilletActionBody_58(nint pClass);
    public delegate int SwigDelegateOdDbAssocEdgeFilletActionBody_59(nint pClsid);
    public delegate void SwigDelegateOdDbAssocEdgeFilletActionBody_60();
    public delegate int SwigDelegateOdDbAssocEdgeFilletActionBody_61(bool alsoEraseThem);
    /// <summary>
    /// Slots 62 to 67 pair one or two dependency pointers with a bool that the managed methods take
    /// as an out parameter, which is why swigMethodTypes62 to 67 end in a by-reference bool.
    /// </summary>
    public delegate int SwigDelegateOdDbAssocEdgeFilletActionBody_62(nint pDependency, bool isOwnedDependency);
    public delegate int SwigDelegateOdDbAssocEdgeFilletActionBody_63(nint pDependency, bool isExternalDependency);
    public delegate int SwigDelegateOdDbAssocEdgeFilletActionBody_64(nint pDependency, bool hasDepCachedValue);
    public delegate int SwigDelegateOdDbAssocEdgeFilletActionBody_65(nint pDependency, bool isRelevantDepChange);
    public delegate int SwigDelegateOdDbAssocEdgeFilletActionBody_66(nint pDependency1, nint pDependency2, bool areDependentOnSameThing);
    public delegate int SwigDelegateOdDbAssocEdgeFilletActionBody_67(nint pDependency1, nint pDependency2, bool areEqual);
    public delegate int SwigDelegateOdDbAssocEdgeFilletActionBody_68(nint pDependency);
    public delegate int SwigDelegateOdDbAssocEdgeFilletActionBody_69(nint pDependency, nint pDbObj, nint pNewObj);
    /// <summary>
    /// Slot 70 adds a pointer to the array of extra object ids beside the packed mapping pointer.
    /// </summary>
    public delegate int SwigDelegateOdDbAssocEdgeFilletActionBody_70(nint idMap, nint additionalObjectsToClone);
    public delegate int SwigDelegateOdDbAssocEdgeFilletActionBody_71(nint idMap);
    public delegate int SwigDelegateOdDbAssocEdgeFilletActionBody_72(nint idMap);
    public delegate int SwigDelegateOdDbAssocEdgeFilletActionBody_73(nint pOwnedDependency, int previousStatus);
    public delegate int SwigDelegateOdDbAssocEdgeFilletActionBody_74(nint pOtherAction, bool isEqual);
    /// <summary>
    /// Slot 75 carries OdDbAssocEvaluationPriority as the enum type itself, whereas slots 73 and 78
    /// pass their enums as int and cast inside the trampoline.
    /// </summary>
    public delegate int SwigDelegateOdDbAssocEdgeFilletActionBody_75(OdDbAssocEvaluationPriority priority);
    public delegate int SwigDelegateOdDbAssocEdgeFilletActionBody_76(nint pActionsToEvaluateCallback);
    public delegate int SwigDelegateOdDbAssocEdgeFilletActionBody_77(nint arg0);
    public delegate int SwigDelegateOdDbAssocEdgeFilletActionBody_78(int status);
    /// <summary>
    /// Slots 79 and 80 both return a string-array pointer and differ only by the trailing filer
    /// version int.
    /// </summary>
    public delegate nint SwigDelegateOdDbAssocEdgeFilletActionBody_79(nint bodyIDToCompare, int filerVersion);
    public delegate nint SwigDelegateOdDbAssocEdgeFilletActionBody_80(nint bodyIDToCompare);
    public delegate void SwigDelegateOdDbAssocEdgeFilletActionBody_81(OdDbAssocStatus parentActionHandling);
    /// <summary>
    /// Slots 82 and 83 receive pointers to array and cloner objects that the trampolines wrap in
    /// their managed classes before calling the override.
    /// </summary>
    public delegate void SwigDelegateOdDbAssocEdgeFilletActionBody_82(nint stepIds, nint persSubentIds);
    public delegate void SwigDelegateOdDbAssocEdgeFilletActionBody_83(nint apsmc);
    /// <summary>
    /// HandleRef pairs the native pointer with this wrapper, keeping the wrapper reachable for the
    /// garbage collector while a P/Invoke call that uses the pointer runs. It holds the pointer
    /// exactly as given to the constructor, is handed out by getCPtr, and is set to IntPtr.Zero
    /// once Dispose has run.
    /// </summary>
    private System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// Each field keeps its delegate alive for as long as this wrapper lives; native code holds
    /// only a function pointer made from the delegate, and that pointer does not stop the garbage
    /// collector from reclaiming a delegate nothing else references. A field stays null when
    /// SwigDirectorConnect finds no override for its slot.
    /// </summary>
    private SwigDelegateOdDbAssocEdgeFilletActionBody_0 swigDelegate0;
    private SwigDelegateOdDbAssocEdgeFilletActionBody_1 swigDelegate1;
    private SwigDelegateOdDbAssocEdgeFilletActionBody_2 swigDelegate2;
    private SwigDelegateOdDbAssocEdgeFilletActionBody_3 swigDelegate3;
    private SwigDelegateOdDbAssocEdgeFilletActionBody_4 swigDelegate4;
    private SwigDelegateOdDbAssocEdgeFilletActionBody_5 swigDelegate5;
    private SwigDelegateOdDbAssocEdgeFilletActionBody_6 swigDelegate6;
    private SwigDelegateOdDbAssocEdgeFilletActionBody_7 swigDelegate7;
    private SwigDelegateOdDbAssocEdgeFilletActionBody_8 swigDelegate8;
    private SwigDelegateOdDbAssocEdgeFilletActionBody_9 swigDelegate9;
    private SwigDelegateOdDbAssocEdgeFilletActionBody_10 swigDelegate10;
    private SwigDelegateOdDbAssocEdgeFilletActionBody_11 swigDelegate11;
    private SwigDelegateOdDbAssocEdgeFilletActionBody_12 swigDelegate12;
    private SwigDelegateOdDbAssocEdgeFilletActionBody_13 swigDelegate13;
    private SwigDelegateOdDbAssocEdgeFilletActionBody_14 swigDelegate14;
    private SwigDelegateOdDbAssocEdgeFilletActionBody_15 swigDelegate15;
    private SwigDelegateOdDbAssocEdgeFilletActionBody_16 swigDelegate16;
    private SwigDelegateOdDbAssocEdgeFilletActionBody_17 swigDelegate17;
    private SwigDelegateOdDbAssocEdgeFilletActionBody_18 swigDelegate18;
    private SwigDelegateOdDbAssocEdgeFilletActionBody_19 swigDelegate19;
    private SwigDelegateOdDbAssocEdgeFilletActionBody_20 swigDelegate20;
    private SwigDelegateOdDbAssocEdgeFilletActionBody_21 swigDelegate21;
    private SwigDelegateOdDbAssocEdgeFilletActionBody_22 swigDelegate22;
    private SwigDelegateOdDbAssocEdgeFilletActionBody_23 swigDelegate23;
    private SwigDelegateOdDbAssocEdgeFilletActionBody_24 swigDelegate24;
    private SwigDelegateOdDbAssocEdgeFilletActionBody_25 swigDelegate25;
    private SwigDelegateOdDbAssocEdgeFilletActionBody_26 swigDelegate26;
    private SwigDelegateOdDbAssocEdgeFilletActionBody_27 swigDelegate27;
    private SwigDelegateOdDbAssocEdgeFilletActionBody_28 swigDelegate28;
    private SwigDelegateOdDbAssocEdgeFilletActionBody_29 swigDelegate29;
    private SwigDelegateOdDbAssocEdgeFilletActionBody_30 swigDelegate30;
    private SwigDelegateOdDbAssocEdgeFilletActionBody_31 swigDelegate31;
    private SwigDelegateOdDbAssocEdgeFilletActionBody_32 swigDelegate32;
    private SwigDelegateOdDbAssocEdgeFilletActionBody_33 swigDelegate33;
    private SwigDelegateOdDbAssocEdgeFilletActionBody_34 swigDelegate34;
    private SwigDelegateOdDbAssocEdgeFilletActionBody_35 swigDelegate35;
    private SwigDelegateOdDbAssocEdgeFilletActionBody_36 swigDelegate36;
    private SwigDelegateOdDbAssocEdgeFilletActionBody_37 swigDelegate37;
    private SwigDelegateOdDbAssocEdgeFilletActionBody_38 swigDelegate38;
    private SwigDelegateOdDbAssocEdgeFilletActionBody_39 swigDelegate39;
    private SwigDelegateOdDbAssocEdgeFilletActionBody_40 swigDelegate40;
    private SwigDelegateOdDbAssocEdgeFilletActionBody_41 swigDelegate41;
    private SwigDelegateOdDbAssocEdgeFilletActionBody_42 swigDelegate42;
    private SwigDelegateOdDbAssocEdgeFilletActionBody_43 swigDelegate43;
    private SwigDelegateOdDbAssocEdgeFilletActionBody_44 swigDelegate44;
    private SwigDelegateOdDbAssocEdgeFilletActionBody_45 swigDelegate45;
    private SwigDelegateOdDbAssocEdgeFilletActionBody_46 swigDelegate46;
    private SwigDelegateOdDbAssocEdgeFilletActionBody_47 swigDelegate47;
    private SwigDelegateOdDbAssocEdgeFilletActionBody_48 swigDelegate48;
    private SwigDelegateOdDbAssocEdgeFilletActionBody_49 swigDelegate49;
    private SwigDelegateOdDbAssocEdgeFilletActionBody_50 swigDelegate50;
    private SwigDelegateOdDbAssocEdgeFilletActionBody_51 swigDelegate51;
    private SwigDelegateOdDbAssocEdgeFilletActionBody_52 swigDelegate52;
    private SwigDelegateOdDbAssocEdgeFilletActionBody_53 swigDelegate53;
    private SwigDelegateOdDbAssocEdgeFilletActionBody_54 swigDelegate54;
    private SwigDelegateOdDbAssocEdgeFilletActionBody_55 swigDelegate55;
    private SwigDelegateOdDbAssocEdgeFilletActionBody_56 swigDelegate56;
    private SwigDelegateOdDbAssocEdgeFilletActionBody_57 swigDelegate57;
    private SwigDelegateOdDbAssocEdgeFilletActionBody_58 swigDelegate58;
    private SwigDelegateOdDbAssocEdgeFilletActionBody_59 swigDelegate59;
    private SwigDelegateOdDbAssocEdgeFilletActionBody_60 swigDelegate60;
    private SwigDelegateOdDbAssocEdgeFilletActionBody_61 swigDelegate61;
    private SwigDelegateOdDbAssocEdgeFilletActionBody_62 swigDelegate62;
    private SwigDelegateOdDbAssocEdgeFilletActionBody_63 swigDelegate63;
    private SwigDelegateOdDbAssocEdgeFilletActionBody_64 swigDelegate64;
    private SwigDelegateOdDbAssocEdgeFilletActionBody_65 swigDelegate65;
    private SwigDelegateOdDbAssocEdgeFilletActionBody_66 swigDelegate66;
    private SwigDelegateOdDbAssocEdgeFilletActionBody_67 swigDelegate67;
    private SwigDelegateOdDbAssocEdgeFilletActionBody_68 swigDelegate68;
    private SwigDelegateOdDbAssocEdgeFilletActionBody_69 swigDelegate69;
    private SwigDelegateOdDbAssocEdgeFilletActionBody_70 swigDelegate70;
    private SwigDelegateOdDbAssocEdgeFilletActionBody_71 swigDelegate71;
    private SwigDelegateOdDbAssocEdgeFilletActionBody_72 swigDelegate72;
    private SwigDelegateOdDbAssocEdgeFilletActionBody_73 swigDelegate73;
    private SwigDelegateOdDbAssocEdgeFilletActionBody_74 swigDelegate74;
    private SwigDelegateOdDbAssocEdgeFilletActionBody_75 swigDelegate75;
    private SwigDelegateOdDbAssocEdgeFilletActionBody_76 swigDelegate76;
    private SwigDelegateOdDbAssocEdgeFilletActionBody_77 swigDelegate77;
    private SwigDelegateOdDbAssocEdgeFilletActionBody_78 swigDelegate78;
    private SwigDelegateOdDbAssocEdgeFilletActionBody_79 swigDelegate79;
    private SwigDelegateOdDbAssocEdgeFilletActionBody_80 swigDelegate80;
    private SwigDelegateOdDbAssocEdgeFilletActionBody_81 swigDelegate81;
    private SwigDelegateOdDbAssocEdgeFilletActionBody_82 swigDelegate82;
    private SwigDelegateOdDbAssocEdgeFilletActionBody_83 swigDelegate83;
    
    /// <summary>
    /// Adopts an existing native object. The base wrapper gets the pointer returned by the native
    /// upcast function, while swigCPtr keeps cPtr unchanged, so calls made at this level use the
    /// pointer as this class sees it. cMemoryOwn decides whether Dispose deletes the native object;
    /// no delegates are connected on this path.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdDbAssocEdgeFilletActionBody(nint cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbAssocEdgeFilletActionBody_SWIGUpcast(cPtr), cMemoryOwn) {
      // Assigned only after the base constructor has returned, so nothing in the base chain can
      // use this level's handle before it is set.
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// Handle for passing obj to native code. A null obj yields a HandleRef around IntPtr.Zero, so
    /// the native side receives a null pointer instead of the call failing on obj.swigCPtr; a
    /// disposed obj likewise yields a zero handle because Dispose clears swigCPtr.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static System.Runtime.InteropServices.HandleRef getCPtr(OdDbAssocEdgeFilletActionBody obj) {
      return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
    }

    private object locker = new object();
    /// <summary>
    /// Releases the native object at most once. The ownership flag is cleared before
    /// delete_OdDbAssocEdgeFilletActionBody runs and the handle is zeroed after it, so any later
    /// call finds IntPtr.Zero and goes straight to base.Dispose. A wrapper adopted with cMemoryOwn
    /// false only drops its pointer and leaves the native object alive.
    /// </summary>
    protected override void Dispose(bool disposing) {
      // The check, delete and reset run under one lock on this instance, so two threads disposing
      // at once cannot both see a nonzero handle with ownership still set.
      lock (this) {
        // A zero handle means this level was already released or never wrapped anything; only
        // base.Dispose runs then.
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          // Only an owning wrapper deletes; clearing the flag before the delete means no second
          // pass through this block can delete the same object again.
          if (swigCMemOwn) {
            swigCMemOwn = false;
            DbConstraints_GlobalsPINVOKE.delete_OdDbAssocEdgeFilletActionBody(swigCPtr);
          }
          // Zeroed whether or not this wrapper owned the object, so methods called afterwards pass
          // IntPtr.Zero rather than the old pointer.
          swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
        }
        // base.Dispose runs on every call and inside the lock, after this level has finished, so
        // the base level's own cleanup always comes after this level's.
        base.Dispose(disposing);
      }
    }

    
    
    /// <summary>
    /// Converts any OdRxObject wrapper to this type by asking the native cast function, passing the
    /// handle from OdRxObject.getCPtr. The result is wrapped by Helpers.GetRXObject with both flags
    /// true, the same as createObject, whereas desc, isA and queryX pass false for the first flag.
    /// </summary>
    public static OdDbAssocEdgeFilletActionBody cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
      OdDbAssocEdgeFilletActionBody ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocEdgeFilletActionBody>(DbConstraints_GlobalsPINVOKE.OdDbAssocEdgeFilletActionBody_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
      // Native code cannot throw into managed frames, so the native layer records an error as a
      // pending exception; checking Pending immediately after the call rethrows it here instead of
      // returning a result produced by a failed call. The same check also follows desc, isA,
      // queryX, createObject, getRealClassName and both public constructors.
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    
    /// <summary>
    /// Returns the runtime class descriptor of this native type without needing an instance; isA,
    /// by contrast, asks the wrapped object itself.
    /// </summary>
    public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DbConstraints_GlobalsPINVOKE.OdDbAssocEdgeFilletActionBody_desc(), false, true);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    
    
    /// <summary>
    /// The native entry is chosen per call. When the runtime type overrides isA, the SwigExplicit
    /// entry runs this class's native implementation directly; the plain entry is virtual and, for
    /// an overriding type, would be routed through the director back to the managed override, so a
    /// subclass calling base.isA() would recurse without end. Without an override the plain entry
    /// is used.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DbConstraints_GlobalsPINVOKE.OdDbAssocEdgeFilletActionBody_isASwigExplicitOdDbAssocEdgeFilletActionBody(swigCPtr) : DbConstraints_GlobalsPINVOKE.OdDbAssocEdgeFilletActionBody_isA(swigCPtr)), false, true);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    
    
    /// <summary>
    /// Same dispatch rule as isA, keyed on the queryX signature in swigMethodTypes0. protocolClass
    /// is passed through OdRxClass.getCPtr and the returned extension object is wrapped with the
    /// same flags as isA's result.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DbConstraints_GlobalsPINVOKE.OdDbAssocEdgeFilletActionBody_queryXSwigExplicitOdDbAssocEdgeFilletActionBody(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DbConstraints_GlobalsPINVOKE.OdDbAssocEdgeFilletActionBody_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    
    /// <summary>
    /// Creates a native instance through the native factory and wraps it with both flags true.
    /// Unlike the public constructors, this method itself calls neither SwigDirectorConnect nor
    /// DelegateHolder.
    /// </summary>
    public static OdDbAssocEdgeFilletActionBody createObject() {
      OdDbAssocEdgeFilletActionBody ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocEdgeFilletActionBody>(DbConstraints_GlobalsPINVOKE.OdDbAssocEdgeFilletActionBody_createObject(), true, true);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Creates a native object through the constructor variant that takes createImpObj and adopts
    /// it with ownership, so Dispose deletes it. The steps after the chained constructor are
    /// ordered: a pending native error is rethrown before anything is connected, and the delegates
    /// are connected before the instance goes to DelegateHolder.
    /// </summary>
    public OdDbAssocEdgeFilletActionBody(bool createImpObj) : this(DbConstraints_GlobalsPINVOKE.new_OdDbAssocEdgeFilletActionBody__SWIG_0(createImpObj), true) {
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      // GetType() already returns the most-derived type while this constructor runs, so overrides
      // in a subclass are found even though the subclass constructor body has not started yet.
      SwigDirectorConnect();
      // Runs only after SwigDirectorConnect has assigned every delegate field, so it receives the
      // instance with its final set of delegates.
      QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
      QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    }

    /// <summary>
    /// Same sequence as the createImpObj constructor, built on the parameterless native
    /// constructor.
    /// </summary>
    public OdDbAssocEdgeFilletActionBody() : this(DbConstraints_GlobalsPINVOKE.new_OdDbAssocEdgeFilletActionBody__SWIG_1(), true) {
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      SwigDirectorConnect();
      QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
      QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    }

    
    
    /// <summary>
    /// Asks native code for the class name of the object at ptr; being static it needs no wrapper
    /// instance for that pointer. A native error is rethrown by the pending-exception check before
    /// the name is returned.
    /// </summary>
    protected static string getRealClassName(nint ptr) {
      string ret = DbConstraints_GlobalsPINVOKE.OdDbAssocEdgeFilletActionBody_getRealClassName(ptr);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Builds the callback table. For each slot it asks SwigDerivedClassHasMethod whether the
    /// runtime type redeclares the method with exactly the parameter types in the matching
    /// swigMethodTypes array, and binds a delegate to the private trampoline only then. For a plain
    /// OdDbAssocEdgeFilletActionBody every test is false and 84 null delegates are passed.
    /// </summary>
    private void SwigDirectorConnect() {
      // Each test stands alone: a subclass that overrides only evaluateOverride gets slot 60
      // filled and the other 83 left null, so native calls to those 83 get no managed callback.
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateOdDbAssocEdgeFilletActionBody_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateOdDbAssocEdgeFilletActionBody_1(SwigDirectorMethodisA);
      // copyFrom is matched by a single OdRxObject parameter; copyMeFrom in slot 49 has the same
      // parameter list but another name, so the two are tested separately.
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateOdDbAssocEdgeFilletActionBody_2(SwigDirectorMethodcopyFrom);
      // Slots 3 to 9 are the OdGiDrawable members; their trampolines call them through a cast to
      // OdGiDrawable.
      if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateOdDbAssocEdgeFilletActionBody_3(SwigDirectorMethoddrawableType);
      if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateOdDbAssocEdgeFilletActionBody_4(SwigDirectorMethodisPersistent);
      if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateOdDbAssocEdgeFilletActionBody_5(SwigDirectorMethodid);
      if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateOdDbAssocEdgeFilletActionBody_6(SwigDirectorMethodsetGsNode);
      if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateOdDbAssocEdgeFilletActionBody_7(SwigDirectorMethodgsNode);
      if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateOdDbAssocEdgeFilletActionBody_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
      if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateOdDbAssocEdgeFilletActionBody_9(SwigDirectorMethodsubRegenSupportFlags);
      if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateOdDbAssocEdgeFilletActionBody_10(SwigDirectorMethodsetOwnerId);
      if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateOdDbAssocEdgeFilletActionBody_11(SwigDirectorMethodsubOpen);
      if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateOdDbAssocEdgeFilletActionBody_12(SwigDirectorMethodsubClose);
      if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateOdDbAssocEdgeFilletActionBody_13(SwigDirectorMethodsubErase);
      if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
        swigDelegate14 = new SwigDelegateOdDbAssocEdgeFilletActionBody_14(SwigDirectorMethodsubHandOverTo);
      // The three subSwapIdWith tests differ only in their types arrays; overriding just the
      // three-argument version fills slot 15 and leaves 16 and 17 null.
      if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
        swigDelegate15 = new SwigDelegateOdDbAssocEdgeFilletActionBody_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
      if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
        swigDelegate16 = new SwigDelegateOdDbAssocEdgeFilletActionBody_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
      if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
        swigDelegate17 = new SwigDelegateOdDbAssocEdgeFilletActionBody_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
      if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
        swigDelegate18 = new SwigDelegateOdDbAssocEdgeFilletActionBody_18(SwigDirectorMethodaudit);
      // The filer methods are tested one name at a time, so overriding dxfIn alone does not
      // connect dxfOut or dxfInFields.
      if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
        swigDelegate19 = new SwigDelegateOdDbAssocEdgeFilletActionBody_19(SwigDirectorMethoddxfIn);
      if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
        swigDelegate20 = new SwigDelegateOdDbAssocEdgeFilletActionBody_20(SwigDirectorMethoddxfOut);
      if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
        swigDelegate21 = new SwigDelegateOdDbAssocEdgeFilletActionBody_21(SwigDirectorMethoddwgInFields);
      if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
        swigDelegate22 = new SwigDelegateOdDbAssocEdgeFilletActionBody_22(SwigDirectorMethoddwgOutFields);
      if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
        swigDelegate23 = new SwigDelegateOdDbAssocEdgeFilletActionBody_23(SwigDirectorMethoddxfInFields);
      if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
        swigDelegate24 = new SwigDelegateOdDbAssocEdgeFilletActionBody_24(SwigDirectorMethoddxfOutFields);
      if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
        swigDelegate25 = new SwigDelegateOdDbAssocEdgeFilletActionBody_25(SwigDirectorMethoddxfInFields_R12);
      if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
        swigDelegate26 = new SwigDelegateOdDbAssocEdgeFilletActionBody_26(SwigDirectorMethoddxfOutFields_R12);
      if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
        swigDelegate27 = new SwigDelegateOdDbAssocEdgeFilletActionBody_27(SwigDirectorMethodmergeStyle);
      if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
        swigDelegate28 = new SwigDelegateOdDbAssocEdgeFilletActionBody_28(SwigDirectorMethodxData);
      if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
        swigDelegate29 = new SwigDelegateOdDbAssocEdgeFilletActionBody_29(SwigDirectorMethodsetXData);
      if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
        swigDelegate30 = new SwigDelegateOdDbAssocEdgeFilletActionBody_30(SwigDirectorMethodapplyPartialUndo);
      if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
        swigDelegate31 = new SwigDelegateOdDbAssocEdgeFilletActionBody_31(SwigDirectorMethodaddPersistentReactor);
      if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
        swigDelegate32 = new SwigDelegateOdDbAssocEdgeFilletActionBody_32(SwigDirectorMethodremovePersistentReactor);
      if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
        swigDelegate33 = new SwigDelegateOdDbAssocEdgeFilletActionBody_33(SwigDirectorMethodrecvPropagateModify);
      if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
        swigDelegate34 = new SwigDelegateOdDbAssocEdgeFilletActionBody_34(SwigDirectorMethodxmitPropagateModify);
      // appendToOwner's types array declares the mapping by reference, so only an override with a
      // ref OdDbIdMapping parameter is detected here.
      if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
        swigDelegate35 = new SwigDelegateOdDbAssocEdgeFilletActionBody_35(SwigDirectorMethodappendToOwner);
      if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
        swigDelegate36 = new SwigDelegateOdDbAssocEdgeFilletActionBody_36(SwigDirectorMethodcopied);
      // erased is tested twice, once with the trailing bool and once without, and the two results
      // fill slots 37 and 38 independently.
      if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
        swigDelegate37 = new SwigDelegateOdDbAssocEdgeFilletActionBody_37(SwigDirectorMethoderased__SWIG_0);
      if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
        swigDelegate38 = new SwigDelegateOdDbAssocEdgeFilletActionBody_38(SwigDirectorMethoderased__SWIG_1);
      if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
        swigDelegate39 = new SwigDelegateOdDbAssocEdgeFilletActionBody_39(SwigDirectorMethodgoodbye);
      if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
        swigDelegate40 = new SwigDelegateOdDbAssocEdgeFilletActionBody_40(SwigDirectorMethodopenedForModify);
      if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
        swigDelegate41 = new SwigDelegateOdDbAssocEdgeFilletActionBody_41(SwigDirectorMethodmodified);
      if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
        swigDelegate42 = new SwigDelegateOdDbAssocEdgeFilletActionBody_42(SwigDirectorMethodsubObjModified);
      if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
        swigDelegate43 = new SwigDelegateOdDbAssocEdgeFilletActionBody_43(SwigDirectorMethodmodifyUndone);
      if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
        swigDelegate44 = new SwigDelegateOdDbAssocEdgeFilletActionBody_44(SwigDirectorMethodmodifiedXData);
      if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
        swigDelegate45 = new SwigDelegateOdDbAssocEdgeFilletActionBody_45(SwigDirectorMethodunappended);
      if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
        swigDelegate46 = new SwigDelegateOdDbAssocEdgeFilletActionBody_46(SwigDirectorMethodreappended);
      if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
        swigDelegate47 = new SwigDelegateOdDbAssocEdgeFilletActionBody_47(SwigDirectorMethodobjectClosed);
      if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
        swigDelegate48 = new SwigDelegateOdDbAssocEdgeFilletActionBody_48(SwigDirectorMethodmodifiedGraphics);
      if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
        swigDelegate49 = new SwigDelegateOdDbAssocEdgeFilletActionBody_49(SwigDirectorMethodcopyMeFrom);
      // getObjectSaveVersion with and without the MaintReleaseVer argument are told apart by
      // swigMethodTypes50 and 51; only the first includes a by-reference second parameter.
      if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
        swigDelegate50 = new SwigDelegateOdDbAssocEdgeFilletActionBody_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
      if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
        swigDelegate51 = new SwigDelegateOdDbAssocEdgeFilletActionBody_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
      if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
        swigDelegate52 = new SwigDelegateOdDbAssocEdgeFilletActionBody_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
      if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
        swigDelegate53 = new SwigDelegateOdDbAssocEdgeFilletActionBody_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
      if (SwigDerivedClassHasMethod("drawable", swigMethodTypes54))
        swigDelegate54 = new SwigDelegateOdDbAssocEdgeFilletActionBody_54(SwigDirectorMethoddrawable);
      if (SwigDerivedClassHasMethod("setField", swigMethodTypes55))
        swigDelegate55 = new SwigDelegateOdDbAssocEdgeFilletActionBody_55(SwigDirectorMethodsetField);
      // The removeField overloads take an object id and a string respectively; each maps to its
      // own slot and trampoline, since one returns a status and the other an id.
      if (SwigDerivedClassHasMethod("removeField", swigMethodTypes56))
        swigDelegate56 = new SwigDelegateOdDbAssocEdgeFilletActionBody_56(SwigDirectorMethodremoveField__SWIG_0);
      if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
        swigDelegate57 = new SwigDelegateOdDbAssocEdgeFilletActionBody_57(SwigDirectorMethodremoveField__SWIG_1);
      if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes58))
        swigDelegate58 = new SwigDelegateOdDbAssocEdgeFilletActionBody_58(SwigDirectorMethodsaveAsClass);
      if (SwigDerivedClassHasMethod("subGetClassID", swigMethodTypes59))
        swigDelegate59 = new SwigDelegateOdDbAssocEdgeFilletActionBody_59(SwigDirectorMethodsubGetClassID);
      // Slots 60 to 83 cover the association hooks; they use the same test, so a subclass
      // overriding evaluateOverride and isEqualToOverride fills slots 60 and 74 only.
      if (SwigDerivedClassHasMethod("evaluateOverride", swigMethodTypes60))
        swigDelegate60 = new SwigDelegateOdDbAssocEdgeFilletActionBody_60(SwigDirectorMethodevaluateOverride);
      if (SwigDerivedClassHasMethod("removeAllDependenciesOverride", swigMethodTypes61))
        swigDelegate61 = new SwigDelegateOdDbAssocEdgeFilletActionBody_61(SwigDirectorMethodremoveAllDependenciesOverride);
      if (SwigDerivedClassHasMethod("isOwnedDependencyOverride", swigMethodTypes62))
        swigDelegate62 = new SwigDelegateOdDbAssocEdgeFilletActionBody_62(SwigDirectorMethodisOwnedDependencyOverride);
      if (SwigDerivedClassHasMethod("isExternalDependencyOverride", swigMethodTypes63))
        swigDelegate63 = new SwigDelegateOdDbAssocEdgeFilletActionBody_63(SwigDirectorMethodisExternalDependencyOverride);
      if (SwigDerivedClassHasMethod("hasDependencyCachedValueOverride", swigMethodTypes64))
        swigDelegate64 = new SwigDelegateOdDbAssocEdgeFilletActionBody_64(SwigDirectorMethodhasDependencyCachedValueOverride);
      if (SwigDerivedClassHasMethod("isRelevantDependencyChangeOverride", swigMethodTypes65))
        swigDelegate65 = new SwigDelegateOdDbAssocEdgeFilletActionBody_65(SwigDirectorMethodisRelevantDependencyChangeOverride);
      if (SwigDerivedClassHasMethod("areDependenciesOnTheSameThingOverride", swigMethodTypes66))
        swigDelegate66 = new SwigDelegateOdDbAssocEdgeFilletActionBody_66(SwigDirectorMethodareDependenciesOnTheSameThingOverride);
      if (SwigDerivedClassHasMethod("areDependenciesEqualOverride", swigMethodTypes67))
        swigDelegate67 = new SwigDelegateOdDbAssocEdgeFilletActionBody_67(SwigDirectorMethodareDependenciesEqualOverride);
      if (SwigDerivedClassHasMethod("evaluateDependencyOverride", swigMethodTypes68))
        swigDelegate68 = new SwigDelegateOdDbAssocEdgeFilletActionBody_68(SwigDirectorMethodevaluateDependencyOverride);
      if (SwigDerivedClassHasMethod("dependentObjectClonedOverride", swigMethodTypes69))
        swigDelegate69 = new SwigDelegateOdDbAssocEdgeFilletActionBody_69(SwigDirectorMethoddependentObjectClonedOverride);
      // The deep-clone hooks in slots 70 to 72 share the packed-mapping handling of appendToOwner
      // in their trampolines.
      if (SwigDerivedClassHasMethod("addMoreObjectsToDeepCloneOverride", swigMethodTypes70))
        swigDelegate70 = new SwigDelegateOdDbAssocEdgeFilletActionBody_70(SwigDirectorMethodaddMoreObjectsToDeepCloneOverride);
      if (SwigDerivedClassHasMethod("postProcessAfterDeepCloneOverride", swigMethodTypes71))
        swigDelegate71 = new SwigDelegateOdDbAssocEdgeFilletActionBody_71(SwigDirectorMethodpostProcessAfterDeepCloneOverride);
      if (SwigDerivedClassHasMethod("postProcessAfterDeepCloneCancelOverride", swigMethodTypes72))
        swigDelegate72 = new SwigDelegateOdDbAssocEdgeFilletActionBody_72(SwigDirectorMethodpostProcessAfterDeepCloneCancelOverride);
      if (SwigDerivedClassHasMethod("ownedDependencyStatusChangedOverride", swigMethodTypes73))
        swigDelegate73 = new SwigDelegateOdDbAssocEdgeFilletActionBody_73(SwigDirectorMethodownedDependencyStatusChangedOverride);
      if (SwigDerivedClassHasMethod("isEqualToOverride", swigMethodTypes74))
        swigDelegate74 = new SwigDelegateOdDbAssocEdgeFilletActionBody_74(SwigDirectorMethodisEqualToOverride);
      if (SwigDerivedClassHasMethod("evaluationPriorityOverride", swigMethodTypes75))
        swigDelegate75 = new SwigDelegateOdDbAssocEdgeFilletActionBody_75(SwigDirectorMethodevaluationPriorityOverride);
      if (SwigDerivedClassHasMethod("getDependentActionsToEvaluateOverride", swigMethodTypes76))
        swigDelegate76 = new SwigDelegateOdDbAssocEdgeFilletActionBody_76(SwigDirectorMethodgetDependentActionsToEvaluateOverride);
      if (SwigDerivedClassHasMethod("transformActionByOverride", swigMethodTypes77))
        swigDelegate77 = new SwigDelegateOdDbAssocEdgeFilletActionBody_77(SwigDirectorMethodtransformActionByOverride);
      if (SwigDerivedClassHasMethod("dragStatusOverride", swigMethodTypes78))
        swigDelegate78 = new SwigDelegateOdDbAssocEdgeFilletActionBody_78(SwigDirectorMethoddragStatusOverride);
      // compareWith is overloaded with and without a DwgVersion; both trampolines return an
      // OdStringArray handle.
      if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes79))
        swigDelegate79 = new SwigDelegateOdDbAssocEdgeFilletActionBody_79(SwigDirectorMethodcompareWith__SWIG_0);
      if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes80))
        swigDelegate80 = new SwigDelegateOdDbAssocEdgeFilletActionBody_80(SwigDirectorMethodcompareWith__SWIG_1);
      if (SwigDerivedClassHasMethod("auditAssociativeDataOverride", swigMethodTypes81))
        swigDelegate81 = new SwigDelegateOdDbAssocEdgeFilletActionBody_81(SwigDirectorMethodauditAssociativeDataOverride);
      if (SwigDerivedClassHasMethod("collectPersSubentNamingDataOverride", swigMethodTypes82))
        swigDelegate82 = new SwigDelegateOdDbAssocEdgeFilletActionBody_82(SwigDirectorMethodcollectPersSubentNamingDataOverride);
      if (SwigDerivedClassHasMethod("clonePersSubentNamingDataOverride", swigMethodTypes83))
        swigDelegate83 = new SwigDelegateOdDbAssocEdgeFilletActionBody_83(SwigDirectorMethodclonePersSubentNamingDataOverride);
      // All 84 fields go to native code in one call, in slot order. A delegate placed at the wrong
      // position would be called for another native method with a different signature, so the
      // argument order has to follow the numbering. This runs once per instance built by the
      // public constructors.
      DbConstraints_GlobalsPINVOKE.OdDbAssocEdgeFilletActionBody_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61, swigDelegate62, swigDelegate63, swigDelegate64, swigDelegate65, swigDelegate66, swigDelegate67, swigDelegate68, swigDelegate69, swigDelegate70, swigDelegate71, swigDelegate72, swigDelegate73, swigDelegate74, swigDelegate75, swigDelegate76, swigDelegate77, swigDelegate78, swigDelegate79, swigDelegate80, swigDelegate81, swigDelegate82, swigDelegate83);
    }

    /// <summary>
    /// Looks up a public or non-public instance method with exactly the given parameter types on
    /// the runtime type and reports whether its declaring type is a strict subclass of this class.
    /// Example: class Fillet : OdDbAssocEdgeFilletActionBody overriding evaluateOverride() makes
    /// GetMethod return Fillet.evaluateOverride, declared in Fillet, so the answer is true; without
    /// that override GetMethod returns the declaration from this class or an ancestor, and the
    /// answer is false.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
      System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      // IsSubclassOf is false for the type itself, so the isA and queryX overrides declared in
      // this class do not count as managed overrides; only a declaration in a further-derived
      // class does.
      return methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbAssocEdgeFilletActionBody));
    }

    /// <summary>
    /// Entered from native code only for subclasses that override queryX. The class pointer is
    /// wrapped with both flags false, the virtual call reaches the override, and the raw handle of
    /// the returned object goes back to native code. This trampoline has no catch clauses.
    /// </summary>
    private nint SwigDirectorMethodqueryX(nint protocolClass) {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
    }

    /// <summary>
    /// Returns the handle of the descriptor that the overriding isA reports; there are no arguments
    /// to wrap.
    /// </summary>
    private nint SwigDirectorMethodisA() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
    }

    /// <summary>
    /// Shape shared by the void trampolines: the override runs inside try, and each exception is
    /// passed to a native-side error helper instead of propagating into the native caller's frames.
    /// The three Od exception types go to throw_native_OdError as exception objects; anything else
    /// is reduced to its ToString text, which carries type, message and stack trace, for
    /// throw_native_exception_string. Nothing is rethrown, since a void method has no value to
    /// produce.
    /// </summary>
    private void SwigDirectorMethodcopyFrom(nint pSource) {
      try {
        this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception ex) {
        // Reached for anything other than the three Od types; System.Exception has to stay the
        // last clause, because placed earlier it would make the Od clauses unreachable, which the
        // compiler rejects.
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// drawableType is called through the OdGiDrawable view of this object, and the enum result is
    /// returned as its int value.
    /// </summary>
    private int SwigDirectorMethoddrawableType() {
      return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
    }

    /// <summary>
    /// Same OdGiDrawable view as drawableType; the bool result needs no conversion.
    /// </summary>
    private bool SwigDirectorMethodisPersistent() {
      return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
    }

    /// <summary>
    /// Value-returning trampolines with a try cannot end inside a catch without a value, so after
    /// the exception is handed to throw_native_OdError or throw_native_exception_string each clause
    /// rethrows it with a bare throw, which keeps the original stack trace. The id itself returns
    /// as its OdDbStub handle.
    /// </summary>
    private nint SwigDirectorMethodid() {
      try {
        return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id()).Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
        throw;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
        throw;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
        throw;
      } catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
        throw;
      }
    }

    /// <summary>
    /// The cache pointer becomes an OdGsCache wrapper with both flags false before the OdGiDrawable
    /// version of setGsNode is called.
    /// </summary>
    private void SwigDirectorMethodsetGsNode(nint pNode) {
      try {
        ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pNode, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// gsNode is read through the OdGiDrawable view and returned as the OdGsCache handle.
    /// </summary>
    private nint SwigDirectorMethodgsNode() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
    }

    /// <summary>
    /// The viewport pointer becomes an OdGiViewportDraw wrapper; the uint flags come back
    /// unchanged, matching the uint result of delegate 8.
    /// </summary>
    private uint SwigDirectorMethodsubViewportDrawLogicalFlags(nint vd) {
      return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    }

    /// <summary>
    /// No arguments and no exception handling; the uint result passes straight back.
    /// </summary>
    private uint SwigDirectorMethodsubRegenSupportFlags() {
      return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
    }

    /// <summary>
    /// The owner id is wrapped as a new OdDbObjectId with true as the second argument, while
    /// subSwapIdWith, the reactor trampolines and objectClosed pass false for the same argument;
    /// removeField by id and compareWith pass true like this one.
    /// </summary>
    private void SwigDirectorMethodsetOwnerId(nint ownerId) {
      try {
        setOwnerId(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(ownerId, true));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// The mode arrives as the int value of OdDb_OpenMode and the status goes back as int; both
    /// casts keep the numeric value unchanged, so the managed enums must carry the same values as
    /// the native ones.
    /// </summary>
    private int SwigDirectorMethodsubOpen(int mode) {
      return (int)subOpen((QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_OpenMode)mode);
    }

    /// <summary>
    /// subClose takes and returns nothing, so only the exception conversion is needed around the
    /// call.
    /// </summary>
    private void SwigDirectorMethodsubClose() {
      try {
        subClose();
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// The erasing flag passes through as is; the status result is cast to int and, like every
    /// int-returning trampoline here, has no catch clauses.
    /// </summary>
    private int SwigDirectorMethodsubErase(bool erasing) {
      return (int)subErase(erasing);
    }

    /// <summary>
    /// pNewObject is wrapped as OdDbObject with both flags false before the override runs.
    /// </summary>
    private void SwigDirectorMethodsubHandOverTo(nint pNewObject) {
      try {
        subHandOverTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pNewObject, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// Each subSwapIdWith trampoline wraps the other object's id and forwards exactly the flags its
    /// overload has; here both swapXdata and swapExtDict.
    /// </summary>
    private void SwigDirectorMethodsubSwapIdWith__SWIG_0(nint otherId, bool swapXdata, bool swapExtDict) {
      try {
        subSwapIdWith(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(otherId, false), swapXdata, swapExtDict);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// Two-argument overload: only swapXdata is forwarded after the wrapped id.
    /// </summary>
    private void SwigDirectorMethodsubSwapIdWith__SWIG_1(nint otherId, bool swapXdata) {
      try {
        subSwapIdWith(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(otherId, false), swapXdata);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// One-argument overload: the id alone is forwarded, with no swap flags.
    /// </summary>
    private void SwigDirectorMethodsubSwapIdWith__SWIG_2(nint otherId) {
      try {
        subSwapIdWith(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(otherId, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// A zero pAuditInfo becomes null rather than an OdDbAuditInfo around a zero pointer, so the
    /// override can test for null directly; the same null check appears in the
    /// getDependentActionsToEvaluate and clonePersSubentNamingData trampolines.
    /// </summary>
    private void SwigDirectorMethodaudit(nint pAuditInfo) {
      try {
        audit(pAuditInfo == System.IntPtr.Zero ? null : new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo(pAuditInfo, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// The filer pointer is wrapped as OdDbDxfFiler and the override's status returned as int. The
    /// reading trampolines here and for dwgInFields, dxfInFields and dxfInFields_R12 have no try,
    /// while their writing counterparts are void and convert exceptions.
    /// </summary>
    private int SwigDirectorMethoddxfIn(nint pFiler) {
      return (int)dxfIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
    }

    /// <summary>
    /// dxfOut gets the same filer wrapping as dxfIn but, being void, sits inside the exception
    /// conversion.
    /// </summary>
    private void SwigDirectorMethoddxfOut(nint pFiler) {
      try {
        dxfOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// DWG reading uses the OdDbDwgFiler wrapper instead of the DXF one; the rest matches dxfIn.
    /// </summary>
    private int SwigDirectorMethoddwgInFields(nint pFiler) {
      return (int)dwgInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler, false, false));
    }

    private void SwigDirectorMethoddwgOutFields(nint pFiler) {
      try {
        dwgOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    private int SwigDirectorMethoddxfInFields(nint pFiler) {
      return (int)dxfInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
    }

    private void SwigDirectorMethoddxfOutFields(nint pFiler) {
      try {
        dxfOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// The R12 pair mirrors dxfInFields and dxfOutFields with the same OdDbDxfFiler wrapper, each
    /// in its own slot, 25 and 26.
    /// </summary>
    private int SwigDirectorMethoddxfInFields_R12(nint pFiler) {
      return (int)dxfInFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
    }

    private void SwigDirectorMethoddxfOutFields_R12(nint pFiler) {
      try {
        dxfOutFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// mergeStyle takes no arguments; its enum result is returned as int.
    /// </summary>
    private int SwigDirectorMethodmergeStyle() {
      return (int)mergeStyle();
    }

    /// <summary>
    /// The application name arrives as a managed string through LPWStr marshalling; the returned
    /// resbuf chain goes back as its native handle, with no exception conversion.
    /// </summary>
    private nint SwigDirectorMethodxData([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string regappName) {
      return QUALENIX.Drawings.TD_DbCoreIntegrated.OdResBuf.getCPtr(xData(regappName)).Handle;
    }

    private void SwigDirectorMethodsetXData(nint pRb) {
      try {
        setXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdResBuf>(pRb, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// Both arguments are wrapped before the call: the undo data as an OdDbDwgFiler and the class
    /// object as an OdRxClass, each with both flags false.
    /// </summary>
    private void SwigDirectorMethodapplyPartialUndo(nint pUndoFiler, nint pClassObj) {
      try {
        applyPartialUndo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pUndoFiler, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClassObj, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// The reactor's object id is wrapped with false as second argument and forwarded to the
    /// override.
    /// </summary>
    private void SwigDirectorMethodaddPersistentReactor(nint objId) {
      try {
        addPersistentReactor(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objId, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// Mirrors addPersistentReactor, forwarding the same kind of wrapped id to
    /// removePersistentReactor.
    /// </summary>
    private void SwigDirectorMethodremovePersistentReactor(nint objId) {
      try {
        removePersistentReactor(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objId, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// The sub-object pointer is wrapped as OdDbObject before recvPropagateModify runs.
    /// </summary>
    private void SwigDirectorMethodrecvPropagateModify(nint pSubObj) {
      try {
        recvPropagateModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pSubObj, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// xmitPropagateModify takes nothing, so the trampoline only adds the exception conversion.
    /// </summary>
    private void SwigDirectorMethodxmitPropagateModify() {
      try {
        xmitPropagateModify();
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// Deep-clone callbacks receive the id mapping packed with an update function, and the override
    /// gets the mapping by ref, so it may replace it. The override runs inside the usual exception
    /// conversion, and the finally block afterwards reconciles the mapping and frees the packed
    /// block.
    /// </summary>
    private void SwigDirectorMethodappendToOwner(nint idPair, nint pOwnerObject, nint idMap) {
      System.IntPtr mappingPtr;
      nint updateFunction;
      // idMap is a packed block, not the mapping itself; director_UnpackData extracts the mapping
      // pointer and the update function pointer from it, and both are needed again in finally.
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out mappingPtr, out updateFunction);
      // The mapping wrapper is built with flags false, true, unlike the false, false used for
      // plain object arguments.
      QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping mapping = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping>(mappingPtr, false, true);
      try {
        // The id pair is wrapped with false, the owner as OdDbObject, and mapping is passed by
        // ref, so the override may assign a different mapping object to it.
        appendToOwner(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdPair(idPair, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pOwnerObject, false, false), ref mapping);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      } finally {
        // Runs after success and after a converted exception alike. It compares the handle now in
        // mapping with the one unpacked: if the override left mapping unchanged the two match and
        // no update is made; if it assigned another mapping, the update function is called with
        // the new pointer.
        nint newMappingPtr = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(mapping).Handle;
        if (mappingPtr != newMappingPtr)
          QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(updateFunction, newMappingPtr);
        // The packed block is freed here on every path, exactly once; idMap must not be used after
        // this line.
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
      }
    }

    /// <summary>
    /// The source and the copy are both wrapped as OdDbObject with both flags false and passed in
    /// that order.
    /// </summary>
    private void SwigDirectorMethodcopied(nint pObject, nint pNewObject) {
      try {
        copied(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pNewObject, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// The two erased trampolines differ only in the erasing flag, which this one forwards and the
    /// next one lacks.
    /// </summary>
    private void SwigDirectorMethoderased__SWIG_0(nint pObject, bool erasing) {
      try {
        erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false), erasing);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    private void SwigDirectorMethoderased__SWIG_1(nint pObject) {
      try {
        erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// The notification trampolines from goodbye through modifiedGraphics share this form, a single
    /// OdDbObject pointer wrapped and forwarded inside the exception conversion, apart from
    /// subObjModified, which takes two objects, and objectClosed, which takes an id.
    /// </summary>
    private void SwigDirectorMethodgoodbye(nint pObject) {
      try {
        goodbye(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    private void SwigDirectorMethodopenedForModify(nint pObject) {
      try {
        openedForModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    private void SwigDirectorMethodmodified(nint pObject) {
      try {
        modified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// pObject comes first, then pSubObj, both wrapped as OdDbObject with both flags false.
    /// </summary>
    private void SwigDirectorMethodsubObjModified(nint pObject, nint pSubObj) {
      try {
        subObjModified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pSubObj, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    private void SwigDirectorMethodmodifyUndone(nint pObject) {
      try {
        modifyUndone(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    private void SwigDirectorMethodmodifiedXData(nint pObject) {
      try {
        modifiedXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    private void SwigDirectorMethodunappended(nint pObject) {
      try {
        unappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    private void SwigDirectorMethodreappended(nint pObject) {
      try {
        reappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// objectClosed receives an id, wrapped with false as second argument, rather than an object
    /// pointer like the neighbouring notifications.
    /// </summary>
    private void SwigDirectorMethodobjectClosed(nint objectId) {
      try {
        objectClosed(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objectId, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    private void SwigDirectorMethodmodifiedGraphics(nint pObject) {
      try {
        modifiedGraphics(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// copyMeFrom wraps its source as the general OdRxObject, as copyFrom does, instead of
    /// OdDbObject.
    /// </summary>
    private void SwigDirectorMethodcopyMeFrom(nint pSource) {
      try {
        copyMeFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// The filer is wrapped as the general OdDbFiler and the override's version result returned as
    /// int; the maintenance-release value is given to the override as an out argument.
    /// </summary>
    private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(nint pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer) {
      return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler>(pFiler, false, false), out pMaintVer);
    }

    /// <summary>
    /// Single-argument overload: only the filer is passed, so there is no maintenance-release value
    /// to forward.
    /// </summary>
    private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(nint pFiler) {
      return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler>(pFiler, false, false));
    }

    /// <summary>
    /// ver is cast to DwgVersion and replaceId wrapped as an object id; the object the override
    /// returns goes back as its OdDbObject handle.
    /// </summary>
    private nint SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, nint replaceId, bool exchangeXData) {
      return QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(decomposeForSave((QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
    }

    /// <summary>
    /// Adds the format, cast to OdDb_SaveType, in front of the version; the rest matches the
    /// three-argument overload.
    /// </summary>
    private nint SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, nint replaceId, bool exchangeXData) {
      return QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(decomposeForSave((QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
    }

    /// <summary>
    /// Returns the handle of the OdGiDrawable that the override returns; there is no argument
    /// conversion.
    /// </summary>
    private nint SwigDirectorMethoddrawable() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(drawable()).Handle;
    }

    /// <summary>
    /// The field name arrives as a managed string and the field object is wrapped as OdDbField; the
    /// id the override returns goes back as its handle. As in id, each catch rethrows after
    /// conversion because a value must be produced or an exception raised.
    /// </summary>
    private nint SwigDirectorMethodsetField([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName, nint pField) {
      try {
        return QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(setField(fieldName, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbField>(pField, false, false))).Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
        throw;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
        throw;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
        throw;
      } catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
        throw;
      }
    }

    /// <summary>
    /// The id is wrapped with true as second argument, matching setOwnerId, and the status is
    /// returned as int without a try.
    /// </summary>
    private int SwigDirectorMethodremoveField__SWIG_0(nint fieldId) {
      return (int)removeField(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(fieldId, true));
    }

    /// <summary>
    /// Name-based overload: it returns an id handle and so uses the rethrowing catch form, unlike
    /// the id-based overload above.
    /// </summary>
    private nint SwigDirectorMethodremoveField__SWIG_1([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName) {
      try {
        return QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(removeField(fieldName)).Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
        throw;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
        throw;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
        throw;
      } catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
        throw;
      }
    }

    /// <summary>
    /// The class pointer is wrapped as OdRxClass; the class the override returns goes back as its
    /// handle.
    /// </summary>
    private nint SwigDirectorMethodsaveAsClass(nint pClass) {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(saveAsClass(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClass, false, false))).Handle;
    }

    /// <summary>
    /// pClsid is forwarded as the raw nint with no wrapper, and swigMethodTypes59 accordingly looks
    /// for an override that takes nint.
    /// </summary>
    private int SwigDirectorMethodsubGetClassID(nint pClsid) {
      return (int)subGetClassID(pClsid);
    }

    /// <summary>
    /// Evaluation calls from native code land here; an exception from the override is converted by
    /// the same clauses as in the other void trampolines.
    /// </summary>
    private void SwigDirectorMethodevaluateOverride() {
      try {
        evaluateOverride();
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// The flag goes straight through and the status is returned as int.
    /// </summary>
    private int SwigDirectorMethodremoveAllDependenciesOverride(bool alsoEraseThem) {
      return (int)removeAllDependenciesOverride(alsoEraseThem);
    }

    /// <summary>
    /// The dependency is wrapped as OdDbAssocDependency and the bool is handed to the override as
    /// an out argument; the status result returns as int. The next three trampolines follow the
    /// same form for their own queries.
    /// </summary>
    private int SwigDirectorMethodisOwnedDependencyOverride(nint pDependency, bool isOwnedDependency) {
      return (int)isOwnedDependencyOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), out isOwnedDependency);
    }

    private int SwigDirectorMethodisExternalDependencyOverride(nint pDependency, bool isExternalDependency) {
      return (int)isExternalDependencyOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), out isExternalDependency);
    }

    private int SwigDirectorMethodhasDependencyCachedValueOverride(nint pDependency, bool hasDepCachedValue) {
      return (int)hasDependencyCachedValueOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), out hasDepCachedValue);
    }

    private int SwigDirectorMethodisRelevantDependencyChangeOverride(nint pDependency, bool isRelevantDepChange) {
      return (int)isRelevantDependencyChangeOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), out isRelevantDepChange);
    }

    /// <summary>
    /// Two dependencies are wrapped, first then second, followed by the out bool;
    /// areDependenciesEqualOverride below has the same shape.
    /// </summary>
    private int SwigDirectorMethodareDependenciesOnTheSameThingOverride(nint pDependency1, nint pDependency2, bool areDependentOnSameThing) {
      return (int)areDependenciesOnTheSameThingOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency1, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency2, false, false), out areDependentOnSameThing);
    }

    private int SwigDirectorMethodareDependenciesEqualOverride(nint pDependency1, nint pDependency2, bool areEqual) {
      return (int)areDependenciesEqualOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency1, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency2, false, false), out areEqual);
    }

    /// <summary>
    /// Only the dependency is passed; the status result comes back as int.
    /// </summary>
    private int SwigDirectorMethodevaluateDependencyOverride(nint pDependency) {
      return (int)evaluateDependencyOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false));
    }

    /// <summary>
    /// The dependency, the original object and the new object are wrapped in that order, the two
    /// objects as OdDbObject.
    /// </summary>
    private int SwigDirectorMethoddependentObjectClonedOverride(nint pDependency, nint pDbObj, nint pNewObj) {
      return (int)dependentObjectClonedOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pDbObj, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pNewObj, false, false));
    }

    /// <summary>
    /// Same unpacking and finally as appendToOwner, but with no catch clauses: an exception from
    /// the override still passes through finally, so a replaced mapping is reported and the packed
    /// block freed before it leaves. The extra-objects array is wrapped with false as second
    /// argument.
    /// </summary>
    private int SwigDirectorMethodaddMoreObjectsToDeepCloneOverride(nint idMap, nint additionalObjectsToClone) {
      System.IntPtr mappingPtr;
      nint updateFunction;
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out mappingPtr, out updateFunction);
      QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping mapping = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping>(mappingPtr, false, true);
      try {
        return (int)addMoreObjectsToDeepCloneOverride(ref mapping, new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray(additionalObjectsToClone, false));
      } finally {
        // Same reconciliation as in appendToOwner, performed whether the override returned or
        // threw.
        nint newMappingPtr = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(mapping).Handle;
        if (mappingPtr != newMappingPtr)
          QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(updateFunction, newMappingPtr);
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
      }
    }

    /// <summary>
    /// Only the mapping is passed, by ref; the status is returned from inside try, so finally runs
    /// before the value reaches native code.
    /// </summary>
    private int SwigDirectorMethodpostProcessAfterDeepCloneOverride(nint idMap) {
      System.IntPtr mappingPtr;
      nint updateFunction;
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out mappingPtr, out updateFunction);
      QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping mapping = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping>(mappingPtr, false, true);
      try {
        return (int)postProcessAfterDeepCloneOverride(ref mapping);
      } finally {
        nint newMappingPtr = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(mapping).Handle;
        if (mappingPtr != newMappingPtr)
          QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(updateFunction, newMappingPtr);
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
      }
    }

    /// <summary>
    /// Identical in form to postProcessAfterDeepCloneOverride, kept in its own slot, 72.
    /// </summary>
    private int SwigDirectorMethodpostProcessAfterDeepCloneCancelOverride(nint idMap) {
      System.IntPtr mappingPtr;
      nint updateFunction;
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out mappingPtr, out updateFunction);
      QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping mapping = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping>(mappingPtr, false, true);
      try {
        return (int)postProcessAfterDeepCloneCancelOverride(ref mapping);
      } finally {
        nint newMappingPtr = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(mapping).Handle;
        if (mappingPtr != newMappingPtr)
          QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(updateFunction, newMappingPtr);
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
      }
    }

    /// <summary>
    /// previousStatus arrives as int and is cast to OdDbAssocStatus; the dependency is wrapped as
    /// OdDbAssocDependency.
    /// </summary>
    private int SwigDirectorMethodownedDependencyStatusChangedOverride(nint pOwnedDependency, int previousStatus) {
      return (int)ownedDependencyStatusChangedOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pOwnedDependency, false, false), (OdDbAssocStatus)previousStatus);
    }

    /// <summary>
    /// The other action is wrapped as OdDbAssocAction and the equality result given to the override
    /// as an out argument.
    /// </summary>
    private int SwigDirectorMethodisEqualToOverride(nint pOtherAction, bool isEqual) {
      return (int)isEqualToOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocAction>(pOtherAction, false, false), out isEqual);
    }

    /// <summary>
    /// The priority parameter has the enum type itself and is handed to the override as an out
    /// argument.
    /// </summary>
    private int SwigDirectorMethodevaluationPriorityOverride(OdDbAssocEvaluationPriority priority) {
      return (int)evaluationPriorityOverride(out priority);
    }

    /// <summary>
    /// A zero callback pointer becomes null, otherwise an OdDbActionsToEvaluateCallback wrapper
    /// with false as second argument.
    /// </summary>
    private int SwigDirectorMethodgetDependentActionsToEvaluateOverride(nint pActionsToEvaluateCallback) {
      return (int)getDependentActionsToEvaluateOverride(pActionsToEvaluateCallback == System.IntPtr.Zero ? null : new OdDbActionsToEvaluateCallback(pActionsToEvaluateCallback, false));
    }

    /// <summary>
    /// The transform arrives as a pointer and is wrapped as OdGeMatrix3d with false as second
    /// argument.
    /// </summary>
    private int SwigDirectorMethodtransformActionByOverride(nint arg0) {
      return (int)transformActionByOverride(new QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d(arg0, false));
    }

    /// <summary>
    /// status is cast from int to OdDb_DragStat and the result status back to int.
    /// </summary>
    private int SwigDirectorMethoddragStatusOverride(int status) {
      return (int)dragStatusOverride((QUALENIX.Kernel.TD_RootIntegrated.OdDb_DragStat)status);
    }

    /// <summary>
    /// The body id is wrapped with true as second argument and filerVersion cast to DwgVersion; the
    /// OdStringArray the override returns goes back as its handle.
    /// </summary>
    private nint SwigDirectorMethodcompareWith__SWIG_0(nint bodyIDToCompare, int filerVersion) {
      return QUALENIX.Kernel.TD_RootIntegrated.OdStringArray.getCPtr(compareWith(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(bodyIDToCompare, true), (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)filerVersion)).Handle;
    }

    /// <summary>
    /// Overload without a version: the body id alone is wrapped, again with true.
    /// </summary>
    private nint SwigDirectorMethodcompareWith__SWIG_1(nint bodyIDToCompare) {
      return QUALENIX.Kernel.TD_RootIntegrated.OdStringArray.getCPtr(compareWith(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(bodyIDToCompare, true))).Handle;
    }

    /// <summary>
    /// parentActionHandling has the enum type itself and goes to the override as an out argument,
    /// inside the usual exception conversion.
    /// </summary>
    private void SwigDirectorMethodauditAssociativeDataOverride(OdDbAssocStatus parentActionHandling) {
      try {
        auditAssociativeDataOverride(out parentActionHandling);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// Both arrays are wrapped in their managed classes with false as second argument, step ids
    /// first.
    /// </summary>
    private void SwigDirectorMethodcollectPersSubentNamingDataOverride(nint stepIds, nint persSubentIds) {
      try {
        collectPersSubentNamingDataOverride(new QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersStepIdArray(stepIds, false), new QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersSubentIdArray(persSubentIds, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// A zero cloner pointer becomes null; otherwise an OdDbAssocPersSubentManagerCloner wrapper is
    /// built with false as second argument.
    /// </summary>
    private void SwigDirectorMethodclonePersSubentNamingDataOverride(nint apsmc) {
      try {
        clonePersSubentNamingDataOverride(apsmc == System.IntPtr.Zero ? null : new QUALENIX.Drawings.TD_3DSolidHistory.OdDbAssocPersSubentManagerCloner(apsmc, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }


    /// <summary>
    /// Exact parameter lists that SwigDerivedClassHasMethod passes to GetMethod, numbered like the
    /// delegates. They describe the managed virtual method, not the delegate: slot 0's delegate
    /// takes an nint while this array names OdRxClass. Being static, they are built once for the
    /// type and reused by every instance.
    /// </summary>
    private static System.Type[] swigMethodTypes0 = new System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)};
    /// <summary>
    /// An empty array matches only the parameterless overload, so isA is found and not some
    /// overload with arguments.
    /// </summary>
    private static System.Type[] swigMethodTypes1 = new System.Type[]{};
    private static System.Type[] swigMethodTypes2 = new System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)};
    private static System.Type[] swigMethodTypes3 = new System.Type[]{};
    private static System.Type[] swigMethodTypes4 = new System.Type[]{};
    private static System.Type[] swigMethodTypes5 = new System.Type[]{};
    private static System.Type[] swigMethodTypes6 = new System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache)};
    private static System.Type[] swigMethodTypes7 = new System.Type[]{};
    private static System.Type[] swigMethodTypes8 = new System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
    private static System.Type[] swigMethodTypes9 = new System.Type[]{};
    private static System.Type[] swigMethodTypes10 = new System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId)};
    private static System.Type[] swigMethodTypes11 = new System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_OpenMode)};
    private static System.Type[] swigMethodTypes12 = new System.Type[]{};
    private static System.Type[] swigMethodTypes13 = new System.Type[]{typeof(bool)};
    private static System.Type[] swigMethodTypes14 = new System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject)};
    /// <summary>
    /// The three subSwapIdWith arrays differ only in length, which is what keeps slots 15, 16 and
    /// 17 apart.
    /// </summary>
    private static System.Type[] swigMethodTypes15 = new System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(bool), typeof(bool)};
    private static System.Type[] swigMethodTypes16 = new System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(bool)};
    private static System.Type[] swigMethodTypes17 = new System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId)};
    private static System.Type[] swigMethodTypes18 = new System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo)};
    private static System.Type[] swigMethodTypes19 = new System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler)};
    private static System.Type[] swigMethodTypes20 = new System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler)};
    private static System.Type[] swigMethodTypes21 = new System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler)};
    private static System.Type[] swigMethodTypes22 = new System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler)};
    private static System.Type[] swigMethodTypes23 = new System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler)};
    private static System.Type[] swigMethodTypes24 = new System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler)};
    private static System.Type[] swigMethodTypes25 = new System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler)};
    private static System.Type[] swigMethodTypes26 = new System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler)};
    private static System.Type[] swigMethodTypes27 = new System.Type[]{};
    /// <summary>
    /// xData is matched by a single string parameter; the wide-character marshalling plays no part
    /// in the lookup.
    /// </summary>
    private static System.Type[] swigMethodTypes28 = new System.Type[]{typeof(string)};
    private static System.Type[] swigMethodTypes29 = new System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdResBuf)};
    private static System.Type[] swigMethodTypes30 = new System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)};
    private static System.Type[] swigMethodTypes31 = new System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId)};
    private static System.Type[] swigMethodTypes32 = new System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId)};
    private static System.Type[] swigMethodTypes33 = new System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject)};
    private static System.Type[] swigMethodTypes34 = new System.Type[]{};
    /// <summary>
    /// MakeByRefType stands for the ref parameter of appendToOwner; with plain
    /// typeof(OdDbIdMapping) GetMethod would look for a by-value parameter and not find the
    /// override.
    /// </summary>
    private static System.Type[] swigMethodTypes35 = new System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdPair), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping).MakeByRefType()};
    private static System.Type[] swigMethodTypes36 = new System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject)};
    private static System.Type[] swigMethodTypes37 = new System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(bool)};
    private static System.Type[] swigMethodTypes38 = new System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject)};
    private static System.Type[] swigMethodTypes39 = new System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject)};
    private static System.Type[] swigMethodTypes40 = new System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject)};
    private static System.Type[] swigMethodTypes41 = new System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject)};
    private static System.Type[] swigMethodTypes42 = new System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject)};
    private static System.Type[] swigMethodTypes43 = new System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject)};
    private static System.Type[] swigMethodTypes44 = new System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject)};
    private static System.Type[] swigMethodTypes45 = new System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject)};
    private static System.Type[] swigMethodTypes46 = new System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject)};
    private static System.Type[] swigMethodTypes47 = new System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId)};
    private static System.Type[] swigMethodTypes48 = new System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject)};
    private static System.Type[] swigMethodTypes49 = new System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)};
    /// <summary>
    /// The second entry is by reference, matching the out parameter of getObjectSaveVersion;
    /// swigMethodTypes51 has only the filer.
    /// </summary>
    private static System.Type[] swigMethodTypes50 = new System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer).MakeByRefType()};
    private static System.Type[] swigMethodTypes51 = new System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler)};
    /// <summary>
    /// The trailing by-reference bool matches decomposeForSave's out flag; without MakeByRefType
    /// the lookup would miss the override.
    /// </summary>
    private static System.Type[] swigMethodTypes52 = new System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(bool).MakeByRefType()};
    private static System.Type[] swigMethodTypes53 = new System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(bool).MakeByRefType()};
    private static System.Type[] swigMethodTypes54 = new System.Type[]{};
    private static System.Type[] swigMethodTypes55 = new System.Type[]{typeof(string), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbField)};
    private static System.Type[] swigMethodTypes56 = new System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId)};
    private static System.Type[] swigMethodTypes57 = new System.Type[]{typeof(string)};
    private static System.Type[] swigMethodTypes58 = new System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)};
    /// <summary>
    /// typeof(nint) matches the raw class id pointer that subGetClassID takes.
    /// </summary>
    private static System.Type[] swigMethodTypes59 = new System.Type[]{typeof(nint)};
    private static System.Type[] swigMethodTypes60 = new System.Type[]{};
    private static System.Type[] swigMethodTypes61 = new System.Type[]{typeof(bool)};
    /// <summary>
    /// Each of these ends in a by-reference bool for the out result of the dependency query.
    /// </summary>
    private static System.Type[] swigMethodTypes62 = new System.Type[]{typeof(OdDbAssocDependency), typeof(bool).MakeByRefType()};
    private static System.Type[] swigMethodTypes63 = new System.Type[]{typeof(OdDbAssocDependency), typeof(bool).MakeByRefType()};
    private static System.Type[] swigMethodTypes64 = new System.Type[]{typeof(OdDbAssocDependency), typeof(bool).MakeByRefType()};
    private static System.Type[] swigMethodTypes65 = new System.Type[]{typeof(OdDbAssocDependency), typeof(bool).MakeByRefType()};
    private static System.Type[] swigMethodTypes66 = new System.Type[]{typeof(OdDbAssocDependency), typeof(OdDbAssocDependency), typeof(bool).MakeByRefType()};
    private static System.Type[] swigMethodTypes67 = new System.Type[]{typeof(OdDbAssocDependency), typeof(OdDbAssocDependency), typeof(bool).MakeByRefType()};
    private static System.Type[] swigMethodTypes68 = new System.Type[]{typeof(OdDbAssocDependency)};
    private static System.Type[] swigMethodTypes69 = new System.Type[]{typeof(OdDbAssocDependency), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject)};
    /// <summary>
    /// Deep-clone hooks take the mapping by reference, as their trampolines pass ref mapping.
    /// </summary>
    private static System.Type[] swigMethodTypes70 = new System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping).MakeByRefType(), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray)};
    private static System.Type[] swigMethodTypes71 = new System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping).MakeByRefType()};
    private static System.Type[] swigMethodTypes72 = new System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping).MakeByRefType()};
    private static System.Type[] swigMethodTypes73 = new System.Type[]{typeof(OdDbAssocDependency), typeof(OdDbAssocStatus)};
    private static System.Type[] swigMethodTypes74 = new System.Type[]{typeof(OdDbAssocAction), typeof(bool).MakeByRefType()};
    /// <summary>
    /// By-reference priority matches the out parameter passed by the trampoline.
    /// </summary>
    private static System.Type[] swigMethodTypes75 = new System.Type[]{typeof(OdDbAssocEvaluationPriority).MakeByRefType()};
    private static System.Type[] swigMethodTypes76 = new System.Type[]{typeof(OdDbActionsToEvaluateCallback)};
    private static System.Type[] swigMethodTypes77 = new System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d)};
    private static System.Type[] swigMethodTypes78 = new System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdDb_DragStat)};
    private static System.Type[] swigMethodTypes79 = new System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)};
    private static System.Type[] swigMethodTypes80 = new System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId)};
    /// <summary>
    /// By-reference OdDbAssocStatus for auditAssociativeDataOverride's out parameter.
    /// </summary>
    private static System.Type[] swigMethodTypes81 = new System.Type[]{typeof(OdDbAssocStatus).MakeByRefType()};
    private static System.Type[] swigMethodTypes82 = new System.Type[]{typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersStepIdArray), typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersSubentIdArray)};
    /// <summary>
    /// The cloner is matched by value, and its trampoline passes null when native code supplies a
    /// zero pointer.
    /// </summary>
    private static System.Type[] swigMethodTypes83 = new System.Type[]{typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbAssocPersSubentManagerCloner)};
  }
}
