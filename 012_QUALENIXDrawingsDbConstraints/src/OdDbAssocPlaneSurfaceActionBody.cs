/*
 * Wraps a native OdDbAssocPlaneSurfaceActionBody and lets managed subclasses override its native
 * virtual methods. The wrapper keeps the native pointer in swigCPtr, and Dispose deletes the
 * native object only while the inherited ownership flag is set. The public constructors create a
 * native object. SwigDirectorConnect then uses reflection to find which of the 84 method slots the
 * runtime type overrides, and passes one delegate for each such slot to native code. Native calls
 * on those slots reach the private SwigDirectorMethod bridges. Each bridge wraps the raw pointers,
 * calls the managed method and returns a handle or integer, and many of them record managed
 * exceptions as native errors.
 */
using System;
using System.Runtime.InteropServices;

using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Drawings.TD_DbCoreIntegrated;
using QUALENIX.Drawings.TD_3DSolidHistory;

namespace QUALENIX.Drawings.DbConstraints {
  /// <summary>
  /// The base constructor receives the pointer converted by the native upcast call, while swigCPtr
  /// below keeps the pointer exactly as given. This class's own native calls therefore use the
  /// pointer of this type, and inherited members use the converted one.
  /// </summary>
  public class OdDbAssocPlaneSurfaceActionBody : OdDbAssocPathBasedSurfaceActionBody {
    /// <summary>
    /// Native pointer used by every native call in this class. It becomes a zero handle once
    /// Dispose has run, which is what makes a second Dispose skip deletion. Because it is a
    /// HandleRef tied to this wrapper, the wrapper stays reachable until a platform call that
    /// receives it has returned.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// Hidden from editor completion and meant for code that already holds a native pointer.
    /// cMemoryOwn goes to the base constructor. Dispose later deletes the native object only while
    /// the inherited swigCMemOwn flag is still set, so passing false leaves the native object alive
    /// after disposal.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdDbAssocPlaneSurfaceActionBody(IntPtr cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbAssocPlaneSurfaceActionBody_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Returns the handle to hand to native functions. A null wrapper yields a handle with no
    /// wrapper and IntPtr.Zero, so a null argument reaches native code as a null pointer instead of
    /// throwing here.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(OdDbAssocPlaneSurfaceActionBody obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Releases the native side once and then always continues to the base Dispose, whether or not
    /// this level owned anything. Calling it repeatedly is harmless at this level because the
    /// handle is zeroed on the first pass.
    /// </summary>
    protected override void Dispose(bool disposing) {
			// The lock on this instance stops two threads that dispose the same wrapper at once
			// from both seeing a non-zero handle and both deleting the native object.
			lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before the native delete. A wrapper that never owned its
        // object, or already gave it up, skips the delete and only drops the handle, leaving the
        // native object alive for its real owner.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DbConstraints_GlobalsPINVOKE.delete_OdDbAssocPlaneSurfaceActionBody(swigCPtr);
        }
        // Zeroing the handle makes any later Dispose skip the whole block above, even if ownership
        // had been restored in between. The base class still gets its own Dispose call every time.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
			}
    }

    /// <summary>
    /// Converts an arbitrary OdRxObject to this type through the native cast function. The argument
    /// goes over as its raw handle, so a null pObj is passed as a zero pointer. The wrapper for the
    /// returned pointer comes from Helpers.GetRXObject.
    /// </summary>
    public static OdDbAssocPlaneSurfaceActionBody cast(OdRxObject pObj) {
      OdDbAssocPlaneSurfaceActionBody ret = Helpers.GetRXObject<OdDbAssocPlaneSurfaceActionBody>(DbConstraints_GlobalsPINVOKE.OdDbAssocPlaneSurfaceActionBody_cast(OdRxObject.getCPtr(pObj)), true, true);
      // Native code records an exception instead of letting it unwind through the platform call.
      // This check throws the recorded exception here, so native failures surface as managed
      // exceptions before the result is used. The same check follows every direct native call in
      // this class.
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the native class descriptor for this type. The new modifier hides the base class's
    /// static desc, so calling desc through this type yields this type's descriptor rather than the
    /// base's.
    /// </summary>
    public static new OdRxClass desc() {
      OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DbConstraints_GlobalsPINVOKE.OdDbAssocPlaneSurfaceActionBody_desc(), false, true);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// When a subclass overrides isA, this base version is reached only through base.isA(). In that
    /// case it calls the explicit native entry, which runs the native implementation directly.
    /// Calling the ordinary virtual entry instead would be routed by the director back to the
    /// subclass override and recurse without end. Without an override, the ordinary virtual entry
    /// is safe to call.
    /// </summary>
    public override OdRxClass isA() {
      OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DbConstraints_GlobalsPINVOKE.OdDbAssocPlaneSurfaceActionBody_isASwigExplicitOdDbAssocPlaneSurfaceActionBody(swigCPtr) : DbConstraints_GlobalsPINVOKE.OdDbAssocPlaneSurfaceActionBody_isA(swigCPtr)), false, true);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Uses the same explicit-versus-virtual choice as isA, for the same recursion reason.
    /// protocolClass is passed as its native handle, so a null protocol class reaches native code
    /// as a zero pointer.
    /// </summary>
    public override OdRxObject queryX(OdRxClass protocolClass) {
      OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DbConstraints_GlobalsPINVOKE.OdDbAssocPlaneSurfaceActionBody_queryXSwigExplicitOdDbAssocPlaneSurfaceActionBody(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DbConstraints_GlobalsPINVOKE.OdDbAssocPlaneSurfaceActionBody_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The new modifier hides the base factory, so createObject on this type asks the native
    /// factory of this class. It goes through GetRXObject with the same flag values as cast, unlike
    /// the descriptor lookups, which pass false as the second argument.
    /// </summary>
    new public static OdDbAssocPlaneSurfaceActionBody createObject() {
      OdDbAssocPlaneSurfaceActionBody ret = Helpers.GetRXObject<OdDbAssocPlaneSurfaceActionBody>(DbConstraints_GlobalsPINVOKE.OdDbAssocPlaneSurfaceActionBody_createObject(), true, true);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Creates a fresh native object, forwarding createImpObj to the native constructor, and owns
    /// it (true), so Dispose deletes it. The pending check comes first so that a failed native
    /// construction throws before any callbacks are registered. SwigDirectorConnect must run before
    /// native code calls back into an override, because only then does the native object receive
    /// the delegates.
    /// </summary>
    public OdDbAssocPlaneSurfaceActionBody(bool createImpObj) : this(DbConstraints_GlobalsPINVOKE.new_OdDbAssocPlaneSurfaceActionBody__SWIG_0(createImpObj), true) {
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      bool newInstance = this.GetType() != typeof(OdDbAssocPlaneSurfaceActionBody);
      SwigDirectorConnect();
      // Runs after SwigDirectorConnect, when the swigDelegate fields already hold the delegates
      // that match this instance's overrides.
      DelegateHolder.OnHoldSwigDirectorDelegates(this);
      MemoryManager.GetMemoryManager().GetCurrentTransaction();
    }

    /// <summary>
    /// Follows the same sequence as the createImpObj constructor, but uses the native constructor
    /// that takes no arguments. Every step after construction is identical, including the order of
    /// the pending check, director connection and DelegateHolder call.
    /// </summary>
    public OdDbAssocPlaneSurfaceActionBody() : this(DbConstraints_GlobalsPINVOKE.new_OdDbAssocPlaneSurfaceActionBody__SWIG_1(), true) {
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      bool newInstance = this.GetType() != typeof(OdDbAssocPlaneSurfaceActionBody);
      SwigDirectorConnect();
      DelegateHolder.OnHoldSwigDirectorDelegates(this);
      MemoryManager.GetMemoryManager().GetCurrentTransaction();
    }

    /// <summary>
    /// Asks native code for the class name of the object at a raw pointer. Being static, it needs
    /// no wrapper instance. It hides the base version of the same name, so lookups made through
    /// this type reach this type's native function.
    /// </summary>
    protected static new string getRealClassName(IntPtr ptr) {
      string ret = DbConstraints_GlobalsPINVOKE.OdDbAssocPlaneSurfaceActionBody_getRealClassName(ptr);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Each delegate type describes one native callback slot. The numbers 0 to 83 match the
    /// swigDelegate fields, the checks in SwigDirectorConnect, the swigMethodTypes arrays and the
    /// argument order of director_connect. Wrapped objects and ids cross as IntPtr, most enums and
    /// status codes as int, and the bridges below convert them back to managed types.
    /// </summary>
    public delegate IntPtr SwigDelegateOdDbAssocPlaneSurfaceActionBody_0(IntPtr protocolClass);
    public delegate IntPtr SwigDelegateOdDbAssocPlaneSurfaceActionBody_1();
    public delegate void SwigDelegateOdDbAssocPlaneSurfaceActionBody_2(IntPtr pSource);
    public delegate int SwigDelegateOdDbAssocPlaneSurfaceActionBody_3();
    public delegate bool SwigDelegateOdDbAssocPlaneSurfaceActionBody_4();
    public delegate IntPtr SwigDelegateOdDbAssocPlaneSurfaceActionBody_5();
    public delegate void SwigDelegateOdDbAssocPlaneSurfaceActionBody_6(IntPtr pNode);
    public delegate IntPtr SwigDelegateOdDbAssocPlaneSurfaceActionBody_7();
    public delegate uint SwigDelegateOdDbAssocPlaneSurfaceActionBody_8(IntPtr vd);
    public delegate uint SwigDelegateOdDbAssocPlaneSurfaceActionBody_9();
    public delegate void SwigDelegateOdDbAssocPlaneSurfaceActionBody_10(IntPtr ownerId);
    public delegate int SwigDelegateOdDbAssocPlaneSurfaceActionBody_11(int mode);
    public delegate void SwigDelegateOdDbAssocPlaneSurfaceActionBody_12();
    public delegate int SwigDelegateOdDbAssocPlaneSurfaceActionBody_13(bool erasing);
    public delegate void SwigDelegateOdDbAssocPlaneSurfaceActionBody_14(IntPtr pNewObject);
    /// <summary>
    /// Slots 15, 16 and 17 are the three subSwapIdWith overloads with three, two and one
    /// parameters. Each has its own delegate type, so native code can call each overload
    /// separately.
    /// </summary>
    public delegate void SwigDelegateOdDbAssocPlaneSurfaceActionBody_15(IntPtr otherId, bool swapXdata, bool swapExtDict);
    public delegate void SwigDelegateOdDbAssocPlaneSurfaceActionBody_16(IntPtr otherId, bool swapXdata);
    public delegate void SwigDelegateOdDbAssocPlaneSurfaceActionBody_17(IntPtr otherId);
    public delegate void SwigDelegateOdDbAssocPlaneSurfaceActionBody_18(IntPtr pAuditInfo);
    public delegate int SwigDelegateOdDbAssocPlaneSurfaceActionBody_19(IntPtr pFiler);
    public delegate void SwigDelegateOdDbAssocPlaneSurfaceActionBody_20(IntPtr pFiler);
    public delegate int SwigDelegateOdDbAssocPlaneSurfaceActionBody_21(IntPtr pFiler);
    public delegate void SwigDelegateOdDbAssocPlaneSurfaceActionBody_22(IntPtr pFiler);
    public delegate int SwigDelegateOdDbAssocPlaneSurfaceActionBody_23(IntPtr pFiler);
    public delegate void SwigDelegateOdDbAssocPlaneSurfaceActionBody_24(IntPtr pFiler);
    public delegate int SwigDelegateOdDbAssocPlaneSurfaceActionBody_25(IntPtr pFiler);
    public delegate void SwigDelegateOdDbAssocPlaneSurfaceActionBody_26(IntPtr pFiler);
    public delegate int SwigDelegateOdDbAssocPlaneSurfaceActionBody_27();
    /// <summary>
    /// String parameters are marshalled as LPWStr, meaning null-terminated UTF-16 strings. The
    /// matching bridges carry the same attribute, so native code must pass wide strings for
    /// regappName and fieldName.
    /// </summary>
    public delegate IntPtr SwigDelegateOdDbAssocPlaneSurfaceActionBody_28([MarshalAs(UnmanagedType.LPWStr)] string regappName);
    public delegate void SwigDelegateOdDbAssocPlaneSurfaceActionBody_29(IntPtr pRb);
    public delegate void SwigDelegateOdDbAssocPlaneSurfaceActionBody_30(IntPtr pUndoFiler, IntPtr pClassObj);
    public delegate void SwigDelegateOdDbAssocPlaneSurfaceActionBody_31(IntPtr objId);
    public delegate void SwigDelegateOdDbAssocPlaneSurfaceActionBody_32(IntPtr objId);
    public delegate void SwigDelegateOdDbAssocPlaneSurfaceActionBody_33(IntPtr pSubObj);
    public delegate void SwigDelegateOdDbAssocPlaneSurfaceActionBody_34();
    public delegate void SwigDelegateOdDbAssocPlaneSurfaceActionBody_35(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap);
    public delegate void SwigDelegateOdDbAssocPlaneSurfaceActionBody_36(IntPtr pObject, IntPtr pNewObject);
    public delegate void SwigDelegateOdDbAssocPlaneSurfaceActionBody_37(IntPtr pObject, bool erasing);
    public delegate void SwigDelegateOdDbAssocPlaneSurfaceActionBody_38(IntPtr pObject);
    public delegate void SwigDelegateOdDbAssocPlaneSurfaceActionBody_39(IntPtr pObject);
    public delegate void SwigDelegateOdDbAssocPlaneSurfaceActionBody_40(IntPtr pObject);
    public delegate void SwigDelegateOdDbAssocPlaneSurfaceActionBody_41(IntPtr pObject);
    public delegate void SwigDelegateOdDbAssocPlaneSurfaceActionBody_42(IntPtr pObject, IntPtr pSubObj);
    public delegate void SwigDelegateOdDbAssocPlaneSurfaceActionBody_43(IntPtr pObject);
    public delegate void SwigDelegateOdDbAssocPlaneSurfaceActionBody_44(IntPtr pObject);
    public delegate void SwigDelegateOdDbAssocPlaneSurfaceActionBody_45(IntPtr pObject);
    public delegate void SwigDelegateOdDbAssocPlaneSurfaceActionBody_46(IntPtr pObject);
    public delegate void SwigDelegateOdDbAssocPlaneSurfaceActionBody_47(IntPtr objectId);
    public delegate void SwigDelegateOdDbAssocPlaneSurfaceActionBody_48(IntPtr pObject);
    public delegate void SwigDelegateOdDbAssocPlaneSurfaceActionBody_49(IntPtr pSource);
    public delegate int SwigDelegateOdDbAssocPlaneSurfaceActionBody_50(IntPtr pFiler, MaintReleaseVer pMaintVer);
    public delegate int SwigDelegateOdDbAssocPlaneSurfaceActionBody_51(IntPtr pFiler);
    /// <summary>
    /// Slots 52 and 53 pass the save format and version as int. The bridges cast them to
    /// OdDb_SaveType and DwgVersion, so only the integer values cross the boundary.
    /// </summary>
    public delegate IntPtr SwigDelegateOdDbAssocPlaneSurfaceActionBody_52(int ver, IntPtr replaceId, bool exchangeXData);
    public delegate IntPtr SwigDelegateOdDbAssocPlaneSurfaceActionBody_53(int format, int ver, IntPtr replaceId, bool exchangeXData);
    public delegate IntPtr SwigDelegateOdDbAssocPlaneSurfaceActionBody_54();
    public delegate IntPtr SwigDelegateOdDbAssocPlaneSurfaceActionBody_55([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField);
    public delegate int SwigDelegateOdDbAssocPlaneSurfaceActionBody_56(IntPtr fieldId);
    public delegate IntPtr SwigDelegateOdDbAssocPlaneSurfaceActionBody_57([MarshalAs(UnmanagedType.LPWStr)] string fieldName);
    public delegate IntPtr SwigDelegateOdDbAssocPlaneSurfaceActionBody_58(IntPtr pClass);
    public delegate int SwigDelegateOdDbAssocPlaneSurfaceActionBody_59(IntPtr pClsid);
    public delegate void SwigDelegateOdDbAssocPlaneSurfaceActionBody_60();
    public delegate int SwigDelegateOdDbAssocPlaneSurfaceActionBody_61(bool alsoEraseThem);
    public delegate int SwigDelegateOdDbAssocPlaneSurfaceActionBody_62(IntPtr pDependency, bool isOwnedDependency);
    public delegate int SwigDelegateOdDbAssocPlaneSurfaceActionBody_63(IntPtr pDependency, bool isExternalDependency);
    public delegate int SwigDelegateOdDbAssocPlaneSurfaceActionBody_64(IntPtr pDependency, bool hasDepCachedValue);
    public delegate int SwigDelegateOdDbAssocPlaneSurfaceActionBody_65(IntPtr pDependency, bool isRelevantDepChange);
    public delegate int SwigDelegateOdDbAssocPlaneSurfaceActionBody_66(IntPtr pDependency1, IntPtr pDependency2, bool areDependentOnSameThing);
    public delegate int SwigDelegateOdDbAssocPlaneSurfaceActionBody_67(IntPtr pDependency1, IntPtr pDependency2, bool areEqual);
    public delegate int SwigDelegateOdDbAssocPlaneSurfaceActionBody_68(IntPtr pDependency);
    public delegate int SwigDelegateOdDbAssocPlaneSurfaceActionBody_69(IntPtr pDependency, IntPtr pDbObj, IntPtr pNewObj);
    public delegate int SwigDelegateOdDbAssocPlaneSurfaceActionBody_70(IntPtr idMap, IntPtr additionalObjectsToClone);
    public delegate int SwigDelegateOdDbAssocPlaneSurfaceActionBody_71(IntPtr idMap);
    public delegate int SwigDelegateOdDbAssocPlaneSurfaceActionBody_72(IntPtr idMap);
    public delegate int SwigDelegateOdDbAssocPlaneSurfaceActionBody_73(IntPtr pOwnedDependency, int previousStatus);
    public delegate int SwigDelegateOdDbAssocPlaneSurfaceActionBody_74(IntPtr pOtherAction, bool isEqual);
    /// <summary>
    /// Unlike most slots, 75 and 81 use the managed enum types OdDbAssocEvaluationPriority and
    /// OdDbAssocStatus directly in the delegate signature, instead of int.
    /// </summary>
    public delegate int SwigDelegateOdDbAssocPlaneSurfaceActionBody_75(OdDbAssocEvaluationPriority priority);
    public delegate int SwigDelegateOdDbAssocPlaneSurfaceActionBody_76(IntPtr pActionsToEvaluateCallback);
    public delegate int SwigDelegateOdDbAssocPlaneSurfaceActionBody_77(IntPtr arg0);
    public delegate int SwigDelegateOdDbAssocPlaneSurfaceActionBody_78(int status);
    public delegate IntPtr SwigDelegateOdDbAssocPlaneSurfaceActionBody_79(IntPtr bodyIDToCompare, int filerVersion);
    public delegate IntPtr SwigDelegateOdDbAssocPlaneSurfaceActionBody_80(IntPtr bodyIDToCompare);
    public delegate void SwigDelegateOdDbAssocPlaneSurfaceActionBody_81(OdDbAssocStatus parentActionHandling);
    public delegate void SwigDelegateOdDbAssocPlaneSurfaceActionBody_82(IntPtr stepIds, IntPtr persSubentIds);
    public delegate void SwigDelegateOdDbAssocPlaneSurfaceActionBody_83(IntPtr apsmc);

    /// <summary>
    /// Each field stays null unless SwigDirectorConnect finds an override for its slot. Native code
    /// keeps function pointers to these delegates, and a delegate that the garbage collector
    /// reclaimed would leave native code calling freed memory. Holding the delegates in instance
    /// fields keeps them alive for as long as this wrapper lives.
    /// </summary>
    SwigDelegateOdDbAssocPlaneSurfaceActionBody_0 swigDelegate0;
    SwigDelegateOdDbAssocPlaneSurfaceActionBody_1 swigDelegate1;
    SwigDelegateOdDbAssocPlaneSurfaceActionBody_2 swigDelegate2;
    SwigDelegateOdDbAssocPlaneSurfaceActionBody_3 swigDelegate3;
    SwigDelegateOdDbAssocPlaneSurfaceActionBody_4 swigDelegate4;
    SwigDelegateOdDbAssocPlaneSurfaceActionBody_5 swigDelegate5;
    SwigDelegateOdDbAssocPlaneSurfaceActionBody_6 swigDelegate6;
    SwigDelegateOdDbAssocPlaneSurfaceActionBody_7 swigDelegate7;
    SwigDelegateOdDbAssocPlaneSurfaceActionBody_8 swigDelegate8;
    SwigDelegateOdDbAssocPlaneSurfaceActionBody_9 swigDelegate9;
    SwigDelegateOdDbAssocPlaneSurfaceActionBody_10 swigDelegate10;
    SwigDelegateOdDbAssocPlaneSurfaceActionBody_11 swigDelegate11;
    SwigDelegateOdDbAssocPlaneSurfaceActionBody_12 swigDelegate12;
    SwigDelegateOdDbAssocPlaneSurfaceActionBody_13 swigDelegate13;
    SwigDelegateOdDbAssocPlaneSurfaceActionBody_14 swigDelegate14;
    SwigDelegateOdDbAssocPlaneSurfaceActionBody_15 swigDelegate15;
    SwigDelegateOdDbAssocPlaneSurfaceActionBody_16 swigDelegate16;
    SwigDelegateOdDbAssocPlaneSurfaceActionBody_17 swigDelegate17;
    SwigDelegateOdDbAssocPlaneSurfaceActionBody_18 swigDelegate18;
    SwigDelegateOdDbAssocPlaneSurfaceActionBody_19 swigDelegate19;
    SwigDelegateOdDbAssocPlaneSurfaceActionBody_20 swigDelegate20;
    SwigDelegateOdDbAssocPlaneSurfaceActionBody_21 swigDelegate21;
    SwigDelegateOdDbAssocPlaneSurfaceActionBody_22 swigDelegate22;
    SwigDelegateOdDbAssocPlaneSurfaceActionBody_23 swigDelegate23;
    SwigDelegateOdDbAssocPlaneSurfaceActionBody_24 swigDelegate24;
    SwigDelegateOdDbAssocPlaneSurfaceActionBody_25 swigDelegate25;
    SwigDelegateOdDbAssocPlaneSurfaceActionBody_26 swigDelegate26;
    SwigDelegateOdDbAssocPlaneSurfaceActionBody_27 swigDelegate27;
    SwigDelegateOdDbAssocPlaneSurfaceActionBody_28 swigDelegate28;
    SwigDelegateOdDbAssocPlaneSurfaceActionBody_29 swigDelegate29;
    SwigDelegateOdDbAssocPlaneSurfaceActionBody_30 swigDelegate30;
    SwigDelegateOdDbAssocPlaneSurfaceActionBody_31 swigDelegate31;
    SwigDelegateOdDbAssocPlaneSurfaceActionBody_32 swigDelegate32;
    SwigDelegateOdDbAssocPlaneSurfaceActionBody_33 swigDelegate33;
    SwigDelegateOdDbAssocPlaneSurfaceActionBody_34 swigDelegate34;
    SwigDelegateOdDbAssocPlaneSurfaceActionBody_35 swigDelegate35;
    SwigDelegateOdDbAssocPlaneSurfaceActionBody_36 swigDelegate36;
    SwigDelegateOdDbAssocPlaneSurfaceActionBody_37 swigDelegate37;
    SwigDelegateOdDbAssocPlaneSurfaceActionBody_38 swigDelegate38;
    SwigDelegateOdDbAssocPlaneSurfaceActionBody_39 swigDelegate39;
    SwigDelegateOdDbAssocPlaneSurfaceActionBody_40 swigDelegate40;
    SwigDelegateOdDbAssocPlaneSurfaceActionBody_41 swigDelegate41;
    SwigDelegateOdDbAssocPlaneSurfaceActionBody_42 swigDelegate42;
    SwigDelegateOdDbAssocPlaneSurfaceActionBody_43 swigDelegate43;
    SwigDelegateOdDbAssocPlaneSurfaceActionBody_44 swigDelegate44;
    SwigDelegateOdDbAssocPlaneSurfaceActionBody_45 swigDelegate45;
    SwigDelegateOdDbAssocPlaneSurfaceActionBody_46 swigDelegate46;
    SwigDelegateOdDbAssocPlaneSurfaceActionBody_47 swigDelegate47;
    SwigDelegateOdDbAssocPlaneSurfaceActionBody_48 swigDelegate48;
    SwigDelegateOdDbAssocPlaneSurfaceActionBody_49 swigDelegate49;
    SwigDelegateOdDbAssocPlaneSurfaceActionBody_50 swigDelegate50;
    SwigDelegateOdDbAssocPlaneSurfaceActionBody_51 swigDelegate51;
    SwigDelegateOdDbAssocPlaneSurfaceActionBody_52 swigDelegate52;
    SwigDelegateOdDbAssocPlaneSurfaceActionBody_53 swigDelegate53;
    SwigDelegateOdDbAssocPlaneSurfaceActionBody_54 swigDelegate54;
    SwigDelegateOdDbAssocPlaneSurfaceActionBody_55 swigDelegate55;
    SwigDelegateOdDbAssocPlaneSurfaceActionBody_56 swigDelegate56;
    SwigDelegateOdDbAssocPlaneSurfaceActionBody_57 swigDelegate57;
    SwigDelegateOdDbAssocPlaneSurfaceActionBody_58 swigDelegate58;
    SwigDelegateOdDbAssocPlaneSurfaceActionBody_59 swigDelegate59;
    SwigDelegateOdDbAssocPlaneSurfaceActionBody_60 swigDelegate60;
    SwigDelegateOdDbAssocPlaneSurfaceActionBody_61 swigDelegate61;
    SwigDelegateOdDbAssocPlaneSurfaceActionBody_62 swigDelegate62;
    SwigDelegateOdDbAssocPlaneSurfaceActionBody_63 swigDelegate63;
    SwigDelegateOdDbAssocPlaneSurfaceActionBody_64 swigDelegate64;
    SwigDelegateOdDbAssocPlaneSurfaceActionBody_65 swigDelegate65;
    SwigDelegateOdDbAssocPlaneSurfaceActionBody_66 swigDelegate66;
    SwigDelegateOdDbAssocPlaneSurfaceActionBody_67 swigDelegate67;
    SwigDelegateOdDbAssocPlaneSurfaceActionBody_68 swigDelegate68;
    SwigDelegateOdDbAssocPlaneSurfaceActionBody_69 swigDelegate69;
    SwigDelegateOdDbAssocPlaneSurfaceActionBody_70 swigDelegate70;
    SwigDelegateOdDbAssocPlaneSurfaceActionBody_71 swigDelegate71;
    SwigDelegateOdDbAssocPlaneSurfaceActionBody_72 swigDelegate72;
    SwigDelegateOdDbAssocPlaneSurfaceActionBody_73 swigDelegate73;
    SwigDelegateOdDbAssocPlaneSurfaceActionBody_74 swigDelegate74;
    SwigDelegateOdDbAssocPlaneSurfaceActionBody_75 swigDelegate75;
    SwigDelegateOdDbAssocPlaneSurfaceActionBody_76 swigDelegate76;
    SwigDelegateOdDbAssocPlaneSurfaceActionBody_77 swigDelegate77;
    SwigDelegateOdDbAssocPlaneSurfaceActionBody_78 swigDelegate78;
    SwigDelegateOdDbAssocPlaneSurfaceActionBody_79 swigDelegate79;
    SwigDelegateOdDbAssocPlaneSurfaceActionBody_80 swigDelegate80;
    SwigDelegateOdDbAssocPlaneSurfaceActionBody_81 swigDelegate81;
    SwigDelegateOdDbAssocPlaneSurfaceActionBody_82 swigDelegate82;
    SwigDelegateOdDbAssocPlaneSurfaceActionBody_83 swigDelegate83;

    object locker = new object();
    /// <summary>
    /// For each of the 84 slots, this asks SwigDerivedClassHasMethod whether the runtime type
    /// overrides that exact overload, and only then binds a delegate to the matching private
    /// bridge. All 84 fields, set or null, go to native code in one call, and a null delegate is
    /// marshalled as a null function pointer. For an instance of exactly this class, every method
    /// found is declared here or in a base, so every slot stays null.
    /// </summary>
    private void SwigDirectorConnect() {
      // The name and the type array must match the override's signature exactly. A subclass method
      // named queryX with a different parameter list is not found by these types, so the lookup
      // returns the inherited method and the slot is not connected.
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateOdDbAssocPlaneSurfaceActionBody_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateOdDbAssocPlaneSurfaceActionBody_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateOdDbAssocPlaneSurfaceActionBody_2(SwigDirectorMethodcopyFrom);
      if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateOdDbAssocPlaneSurfaceActionBody_3(SwigDirectorMethoddrawableType);
      if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateOdDbAssocPlaneSurfaceActionBody_4(SwigDirectorMethodisPersistent);
      if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateOdDbAssocPlaneSurfaceActionBody_5(SwigDirectorMethodid);
      if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateOdDbAssocPlaneSurfaceActionBody_6(SwigDirectorMethodsetGsNode);
      if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateOdDbAssocPlaneSurfaceActionBody_7(SwigDirectorMethodgsNode);
      if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateOdDbAssocPlaneSurfaceActionBody_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
      if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateOdDbAssocPlaneSurfaceActionBody_9(SwigDirectorMethodsubRegenSupportFlags);
      if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateOdDbAssocPlaneSurfaceActionBody_10(SwigDirectorMethodsetOwnerId);
      if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateOdDbAssocPlaneSurfaceActionBody_11(SwigDirectorMethodsubOpen);
      if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateOdDbAssocPlaneSurfaceActionBody_12(SwigDirectorMethodsubClose);
      if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateOdDbAssocPlaneSurfaceActionBody_13(SwigDirectorMethodsubErase);
      if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
        swigDelegate14 = new SwigDelegateOdDbAssocPlaneSurfaceActionBody_14(SwigDirectorMethodsubHandOverTo);
      // Three checks share the name subSwapIdWith, and the type arrays 15, 16 and 17 select the
      // three-, two- and one-parameter overloads. A subclass that overrides only one of them gets
      // only that slot connected, and the other two keep the native behaviour.
      if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
        swigDelegate15 = new SwigDelegateOdDbAssocPlaneSurfaceActionBody_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
      if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
        swigDelegate16 = new SwigDelegateOdDbAssocPlaneSurfaceActionBody_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
      if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
        swigDelegate17 = new SwigDelegateOdDbAssocPlaneSurfaceActionBody_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
      if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
        swigDelegate18 = new SwigDelegateOdDbAssocPlaneSurfaceActionBody_18(SwigDirectorMethodaudit);
      if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
        swigDelegate19 = new SwigDelegateOdDbAssocPlaneSurfaceActionBody_19(SwigDirectorMethoddxfIn);
      if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
        swigDelegate20 = new SwigDelegateOdDbAssocPlaneSurfaceActionBody_20(SwigDirectorMethoddxfOut);
      if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
        swigDelegate21 = new SwigDelegateOdDbAssocPlaneSurfaceActionBody_21(SwigDirectorMethoddwgInFields);
      if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
        swigDelegate22 = new SwigDelegateOdDbAssocPlaneSurfaceActionBody_22(SwigDirectorMethoddwgOutFields);
      if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
        swigDelegate23 = new SwigDelegateOdDbAssocPlaneSurfaceActionBody_23(SwigDirectorMethoddxfInFields);
      if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
        swigDelegate24 = new SwigDelegateOdDbAssocPlaneSurfaceActionBody_24(SwigDirectorMethoddxfOutFields);
      if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
        swigDelegate25 = new SwigDelegateOdDbAssocPlaneSurfaceActionBody_25(SwigDirectorMethoddxfInFields_R12);
      if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
        swigDelegate26 = new SwigDelegateOdDbAssocPlaneSurfaceActionBody_26(SwigDirectorMethoddxfOutFields_R12);
      if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
        swigDelegate27 = new SwigDelegateOdDbAssocPlaneSurfaceActionBody_27(SwigDirectorMethodmergeStyle);
      if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
        swigDelegate28 = new SwigDelegateOdDbAssocPlaneSurfaceActionBody_28(SwigDirectorMethodxData);
      if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
        swigDelegate29 = new SwigDelegateOdDbAssocPlaneSurfaceActionBody_29(SwigDirectorMethodsetXData);
      if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
        swigDelegate30 = new SwigDelegateOdDbAssocPlaneSurfaceActionBody_30(SwigDirectorMethodapplyPartialUndo);
      if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
        swigDelegate31 = new SwigDelegateOdDbAssocPlaneSurfaceActionBody_31(SwigDirectorMethodaddPersistentReactor);
      if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
        swigDelegate32 = new SwigDelegateOdDbAssocPlaneSurfaceActionBody_32(SwigDirectorMethodremovePersistentReactor);
      if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
        swigDelegate33 = new SwigDelegateOdDbAssocPlaneSurfaceActionBody_33(SwigDirectorMethodrecvPropagateModify);
      if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
        swigDelegate34 = new SwigDelegateOdDbAssocPlaneSurfaceActionBody_34(SwigDirectorMethodxmitPropagateModify);
      if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
        swigDelegate35 = new SwigDelegateOdDbAssocPlaneSurfaceActionBody_35(SwigDirectorMethodappendToOwner);
      if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
        swigDelegate36 = new SwigDelegateOdDbAssocPlaneSurfaceActionBody_36(SwigDirectorMethodcopied);
      // Slot 37 is erased with a bool and slot 38 is erased without one. Each is checked and
      // connected on its own, like the other overload pairs in this method.
      if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
        swigDelegate37 = new SwigDelegateOdDbAssocPlaneSurfaceActionBody_37(SwigDirectorMethoderased__SWIG_0);
      if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
        swigDelegate38 = new SwigDelegateOdDbAssocPlaneSurfaceActionBody_38(SwigDirectorMethoderased__SWIG_1);
      if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
        swigDelegate39 = new SwigDelegateOdDbAssocPlaneSurfaceActionBody_39(SwigDirectorMethodgoodbye);
      if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
        swigDelegate40 = new SwigDelegateOdDbAssocPlaneSurfaceActionBody_40(SwigDirectorMethodopenedForModify);
      if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
        swigDelegate41 = new SwigDelegateOdDbAssocPlaneSurfaceActionBody_41(SwigDirectorMethodmodified);
      if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
        swigDelegate42 = new SwigDelegateOdDbAssocPlaneSurfaceActionBody_42(SwigDirectorMethodsubObjModified);
      if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
        swigDelegate43 = new SwigDelegateOdDbAssocPlaneSurfaceActionBody_43(SwigDirectorMethodmodifyUndone);
      if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
        swigDelegate44 = new SwigDelegateOdDbAssocPlaneSurfaceActionBody_44(SwigDirectorMethodmodifiedXData);
      if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
        swigDelegate45 = new SwigDelegateOdDbAssocPlaneSurfaceActionBody_45(SwigDirectorMethodunappended);
      if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
        swigDelegate46 = new SwigDelegateOdDbAssocPlaneSurfaceActionBody_46(SwigDirectorMethodreappended);
      if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
        swigDelegate47 = new SwigDelegateOdDbAssocPlaneSurfaceActionBody_47(SwigDirectorMethodobjectClosed);
      if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
        swigDelegate48 = new SwigDelegateOdDbAssocPlaneSurfaceActionBody_48(SwigDirectorMethodmodifiedGraphics);
      if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
        swigDelegate49 = new SwigDelegateOdDbAssocPlaneSurfaceActionBody_49(SwigDirectorMethodcopyMeFrom);
      // swigMethodTypes50 marks MaintReleaseVer as by-reference, so only an override whose second
      // parameter is ref or out matches this slot. A by-value parameter would not be found.
      if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
        swigDelegate50 = new SwigDelegateOdDbAssocPlaneSurfaceActionBody_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
      if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
        swigDelegate51 = new SwigDelegateOdDbAssocPlaneSurfaceActionBody_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
      if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
        swigDelegate52 = new SwigDelegateOdDbAssocPlaneSurfaceActionBody_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
      if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
        swigDelegate53 = new SwigDelegateOdDbAssocPlaneSurfaceActionBody_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
      if (SwigDerivedClassHasMethod("drawable", swigMethodTypes54))
        swigDelegate54 = new SwigDelegateOdDbAssocPlaneSurfaceActionBody_54(SwigDirectorMethoddrawable);
      if (SwigDerivedClassHasMethod("setField", swigMethodTypes55))
        swigDelegate55 = new SwigDelegateOdDbAssocPlaneSurfaceActionBody_55(SwigDirectorMethodsetField);
      if (SwigDerivedClassHasMethod("removeField", swigMethodTypes56))
        swigDelegate56 = new SwigDelegateOdDbAssocPlaneSurfaceActionBody_56(SwigDirectorMethodremoveField__SWIG_0);
      if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
        swigDelegate57 = new SwigDelegateOdDbAssocPlaneSurfaceActionBody_57(SwigDirectorMethodremoveField__SWIG_1);
      if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes58))
        swigDelegate58 = new SwigDelegateOdDbAssocPlaneSurfaceActionBody_58(SwigDirectorMethodsaveAsClass);
      if (SwigDerivedClassHasMethod("subGetClassID", swigMethodTypes59))
        swigDelegate59 = new SwigDelegateOdDbAssocPlaneSurfaceActionBody_59(SwigDirectorMethodsubGetClassID);
      // From slot 60 on, the checks cover the methods whose names end in Override, plus the two
      // compareWith overloads in slots 79 and 80.
      if (SwigDerivedClassHasMethod("evaluateOverride", swigMethodTypes60))
        swigDelegate60 = new SwigDelegateOdDbAssocPlaneSurfaceActionBody_60(SwigDirectorMethodevaluateOverride);
      if (SwigDerivedClassHasMethod("removeAllDependenciesOverride", swigMethodTypes61))
        swigDelegate61 = new SwigDelegateOdDbAssocPlaneSurfaceActionBody_61(SwigDirectorMethodremoveAllDependenciesOverride);
      if (SwigDerivedClassHasMethod("isOwnedDependencyOverride", swigMethodTypes62))
        swigDelegate62 = new SwigDelegateOdDbAssocPlaneSurfaceActionBody_62(SwigDirectorMethodisOwnedDependencyOverride);
      if (SwigDerivedClassHasMethod("isExternalDependencyOverride", swigMethodTypes63))
        swigDelegate63 = new SwigDelegateOdDbAssocPlaneSurfaceActionBody_63(SwigDirectorMethodisExternalDependencyOverride);
      if (SwigDerivedClassHasMethod("hasDependencyCachedValueOverride", swigMethodTypes64))
        swigDelegate64 = new SwigDelegateOdDbAssocPlaneSurfaceActionBody_64(SwigDirectorMethodhasDependencyCachedValueOverride);
      if (SwigDerivedClassHasMethod("isRelevantDependencyChangeOverride", swigMethodTypes65))
        swigDelegate65 = new SwigDelegateOdDbAssocPlaneSurfaceActionBody_65(SwigDirectorMethodisRelevantDependencyChangeOverride);
      if (SwigDerivedClassHasMethod("areDependenciesOnTheSameThingOverride", swigMethodTypes66))
        swigDelegate66 = new SwigDelegateOdDbAssocPlaneSurfaceActionBody_66(SwigDirectorMethodareDependenciesOnTheSameThingOverride);
      if (SwigDerivedClassHasMethod("areDependenciesEqualOverride", swigMethodTypes67))
        swigDelegate67 = new SwigDelegateOdDbAssocPlaneSurfaceActionBody_67(SwigDirectorMethodareDependenciesEqualOverride);
      if (SwigDerivedClassHasMethod("evaluateDependencyOverride", swigMethodTypes68))
        swigDelegate68 = new SwigDelegateOdDbAssocPlaneSurfaceActionBody_68(SwigDirectorMethodevaluateDependencyOverride);
      if (SwigDerivedClassHasMethod("dependentObjectClonedOverride", swigMethodTypes69))
        swigDelegate69 = new SwigDelegateOdDbAssocPlaneSurfaceActionBody_69(SwigDirectorMethoddependentObjectClonedOverride);
      if (SwigDerivedClassHasMethod("addMoreObjectsToDeepCloneOverride", swigMethodTypes70))
        swigDelegate70 = new SwigDelegateOdDbAssocPlaneSurfaceActionBody_70(SwigDirectorMethodaddMoreObjectsToDeepCloneOverride);
      if (SwigDerivedClassHasMethod("postProcessAfterDeepCloneOverride", swigMethodTypes71))
        swigDelegate71 = new SwigDelegateOdDbAssocPlaneSurfaceActionBody_71(SwigDirectorMethodpostProcessAfterDeepCloneOverride);
      if (SwigDerivedClassHasMethod("postProcessAfterDeepCloneCancelOverride", swigMethodTypes72))
        swigDelegate72 = new SwigDelegateOdDbAssocPlaneSurfaceActionBody_72(SwigDirectorMethodpostProcessAfterDeepCloneCancelOverride);
      if (SwigDerivedClassHasMethod("ownedDependencyStatusChangedOverride", swigMethodTypes73))
        swigDelegate73 = new SwigDelegateOdDbAssocPlaneSurfaceActionBody_73(SwigDirectorMethodownedDependencyStatusChangedOverride);
      if (SwigDerivedClassHasMethod("isEqualToOverride", swigMethodTypes74))
        swigDelegate74 = new SwigDelegateOdDbAssocPlaneSurfaceActionBody_74(SwigDirectorMethodisEqualToOverride);
      if (SwigDerivedClassHasMethod("evaluationPriorityOverride", swigMethodTypes75))
        swigDelegate75 = new SwigDelegateOdDbAssocPlaneSurfaceActionBody_75(SwigDirectorMethodevaluationPriorityOverride);
      if (SwigDerivedClassHasMethod("getDependentActionsToEvaluateOverride", swigMethodTypes76))
        swigDelegate76 = new SwigDelegateOdDbAssocPlaneSurfaceActionBody_76(SwigDirectorMethodgetDependentActionsToEvaluateOverride);
      if (SwigDerivedClassHasMethod("transformActionByOverride", swigMethodTypes77))
        swigDelegate77 = new SwigDelegateOdDbAssocPlaneSurfaceActionBody_77(SwigDirectorMethodtransformActionByOverride);
      if (SwigDerivedClassHasMethod("dragStatusOverride", swigMethodTypes78))
        swigDelegate78 = new SwigDelegateOdDbAssocPlaneSurfaceActionBody_78(SwigDirectorMethoddragStatusOverride);
      if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes79))
        swigDelegate79 = new SwigDelegateOdDbAssocPlaneSurfaceActionBody_79(SwigDirectorMethodcompareWith__SWIG_0);
      if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes80))
        swigDelegate80 = new SwigDelegateOdDbAssocPlaneSurfaceActionBody_80(SwigDirectorMethodcompareWith__SWIG_1);
      if (SwigDerivedClassHasMethod("auditAssociativeDataOverride", swigMethodTypes81))
        swigDelegate81 = new SwigDelegateOdDbAssocPlaneSurfaceActionBody_81(SwigDirectorMethodauditAssociativeDataOverride);
      if (SwigDerivedClassHasMethod("collectPersSubentNamingDataOverride", swigMethodTypes82))
        swigDelegate82 = new SwigDelegateOdDbAssocPlaneSurfaceActionBody_82(SwigDirectorMethodcollectPersSubentNamingDataOverride);
      if (SwigDerivedClassHasMethod("clonePersSubentNamingDataOverride", swigMethodTypes83))
        swigDelegate83 = new SwigDelegateOdDbAssocPlaneSurfaceActionBody_83(SwigDirectorMethodclonePersSubentNamingDataOverride);
      // Must come after every field has been assigned, because native code receives the delegates
      // positionally in slot order 0 to 83. Adding, removing or reordering a slot means changing
      // the delegate type, field, check, bridge, type array and this argument list together.
      // Otherwise native code would call the wrong bridge.
      DbConstraints_GlobalsPINVOKE.OdDbAssocPlaneSurfaceActionBody_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61, swigDelegate62, swigDelegate63, swigDelegate64, swigDelegate65, swigDelegate66, swigDelegate67, swigDelegate68, swigDelegate69, swigDelegate70, swigDelegate71, swigDelegate72, swigDelegate73, swigDelegate74, swigDelegate75, swigDelegate76, swigDelegate77, swigDelegate78, swigDelegate79, swigDelegate80, swigDelegate81, swigDelegate82, swigDelegate83);
    }

    /// <summary>
    /// Reports whether the method with this name and exact parameter types is declared in a class
    /// derived from this one. Example: a subclass MyBody overriding evaluateOverride makes
    /// GetMethod return MyBody.evaluateOverride. MyBody is a subclass, so the result is true. If
    /// MyBody does not override it, the method found is declared here or in a base, and the result
    /// is false.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
      // The search includes public and non-public instance members, inherited ones among them, so
      // protected overrides are found. The null binder and modifiers mean the Type array alone
      // picks the overload, and by-reference entries match ref and out parameters.
      System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      // IsSubclassOf is false when both types are the same, so a method declared in this class
      // itself never counts as an override.
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbAssocPlaneSurfaceActionBody));
      return hasDerivedMethod;
    }

    /// <summary>
    /// Wraps the native class pointer, calls the virtual queryX so the subclass override runs, and
    /// returns the raw handle of the object the override gives back.
    /// </summary>
    private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
      return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
    }

    /// <summary>
    /// Calls the virtual isA so the subclass override answers, and returns the raw handle of the
    /// descriptor it returns.
    /// </summary>
    private IntPtr SwigDirectorMethodisA() {
      return OdRxClass.getCPtr(isA()).Handle;
    }

    /// <summary>
    /// The catch clauses run from the most specific types to Exception. Each records the failure on
    /// the native side instead of letting a managed exception unwind into the native caller.
    /// OdError-based exceptions go over as native errors. Anything else goes over only as its
    /// ToString text, which holds the type, the message and the stack trace.
    /// </summary>
    private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
      try {
        copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
      } catch (OdEdEmptyInput __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (OdEdOtherInput __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (OdError __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (Exception __ex) {
        DbConstraints_Globals.throw_native_exception_string(__ex.ToString());
      }
    }

    /// <summary>
    /// Calls drawableType through the OdGiDrawable view of this object and returns the enum as int,
    /// because the native slot expects an integer.
    /// </summary>
    private int SwigDirectorMethoddrawableType() {
      return (int)((OdGiDrawable)this).drawableType();
    }

    private bool SwigDirectorMethodisPersistent() {
      return ((OdGiDrawable)this).isPersistent();
    }

    /// <summary>
    /// This bridge must produce a value. Each catch therefore records the native error and then
    /// throws the exception again, because the language requires every path to end in a return or a
    /// throw. The returned value is the raw handle of the stub behind the override's id.
    /// </summary>
    private IntPtr SwigDirectorMethodid() {
      try {
        HandleRef __result = OdDbStub.getCPtr(((OdGiDrawable)this).id());
        return __result.Handle;
      }
      catch (OdEdEmptyInput __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
        throw __ex;
      } catch (OdEdOtherInput __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
        throw __ex;
      } catch (OdError __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
        throw __ex;
      } catch (Exception __ex) {
        DbConstraints_Globals.throw_native_exception_string(__ex.ToString());
        throw __ex;
      }
    }

    /// <summary>
    /// Wraps the native cache pointer as an OdGsCache and passes it to setGsNode through the
    /// OdGiDrawable view. Failures are converted with the same catch sequence as copyFrom.
    /// </summary>
    private void SwigDirectorMethodsetGsNode(IntPtr pNode) {
      try {
        ((OdGiDrawable)this).setGsNode(Helpers.GetRXObject<OdGsCache>(pNode, false, false));
      } catch (OdEdEmptyInput __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (OdEdOtherInput __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (OdError __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (Exception __ex) {
        DbConstraints_Globals.throw_native_exception_string(__ex.ToString());
      }
    }

    /// <summary>
    /// Returns the raw handle of the cache the override's gsNode reports, again called through the
    /// OdGiDrawable view of this object.
    /// </summary>
    private IntPtr SwigDirectorMethodgsNode() {
      return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
    }

    /// <summary>
    /// Wraps the viewport-draw pointer and returns the override's flag word unchanged as uint, so
    /// no bits are lost or reinterpreted on the way back.
    /// </summary>
    private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
      return ((OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
    }

    private uint SwigDirectorMethodsubRegenSupportFlags() {
      return ((OdGiDrawable)this).subRegenSupportFlags();
    }

    /// <summary>
    /// ownerId is wrapped with true as the second OdDbObjectId argument. The reactor, swap and
    /// objectClosed bridges pass false for their object ids, so the two kinds of id wrapper are not
    /// built the same way.
    /// </summary>
    private void SwigDirectorMethodsetOwnerId(IntPtr ownerId) {
      try {
        setOwnerId(new OdDbObjectId(ownerId, true));
      } catch (OdEdEmptyInput __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (OdEdOtherInput __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (OdError __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (Exception __ex) {
        DbConstraints_Globals.throw_native_exception_string(__ex.ToString());
      }
    }

    /// <summary>
    /// The incoming int is cast to OdDb_OpenMode without a range check. A number that is not a
    /// defined member still reaches the override as that number, and the override's result enum is
    /// returned as int.
    /// </summary>
    private int SwigDirectorMethodsubOpen(int mode) {
      return (int)subOpen((OdDb_OpenMode)mode);
    }

    private void SwigDirectorMethodsubClose() {
      try {
        subClose();
      } catch (OdEdEmptyInput __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (OdEdOtherInput __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (OdError __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (Exception __ex) {
        DbConstraints_Globals.throw_native_exception_string(__ex.ToString());
      }
    }

    /// <summary>
    /// The override's status result is returned to native code as int, the same as for subOpen.
    /// </summary>
    private int SwigDirectorMethodsubErase(bool erasing) {
      return (int)subErase(erasing);
    }

    private void SwigDirectorMethodsubHandOverTo(IntPtr pNewObject) {
      try {
        subHandOverTo(Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
      } catch (OdEdEmptyInput __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (OdEdOtherInput __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (OdError __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (Exception __ex) {
        DbConstraints_Globals.throw_native_exception_string(__ex.ToString());
      }
    }

    /// <summary>
    /// Each subSwapIdWith bridge forwards to the managed overload with the same parameter count. A
    /// native call on slot 15, 16 or 17 therefore reaches exactly the override that was checked for
    /// that slot.
    /// </summary>
    private void SwigDirectorMethodsubSwapIdWith__SWIG_0(IntPtr otherId, bool swapXdata, bool swapExtDict) {
      try {
        subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata, swapExtDict);
      } catch (OdEdEmptyInput __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (OdEdOtherInput __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (OdError __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (Exception __ex) {
        DbConstraints_Globals.throw_native_exception_string(__ex.ToString());
      }
    }

    private void SwigDirectorMethodsubSwapIdWith__SWIG_1(IntPtr otherId, bool swapXdata) {
      try {
        subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata);
      } catch (OdEdEmptyInput __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (OdEdOtherInput __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (OdError __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (Exception __ex) {
        DbConstraints_Globals.throw_native_exception_string(__ex.ToString());
      }
    }

    private void SwigDirectorMethodsubSwapIdWith__SWIG_2(IntPtr otherId) {
      try {
        subSwapIdWith(new OdDbObjectId(otherId, false));
      } catch (OdEdEmptyInput __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (OdEdOtherInput __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (OdError __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (Exception __ex) {
        DbConstraints_Globals.throw_native_exception_string(__ex.ToString());
      }
    }

    /// <summary>
    /// A zero pAuditInfo becomes null instead of a wrapper around a zero pointer. An override of
    /// audit must therefore handle a null argument.
    /// </summary>
    private void SwigDirectorMethodaudit(IntPtr pAuditInfo) {
      try {
        audit((pAuditInfo == IntPtr.Zero) ? null : new OdDbAuditInfo(pAuditInfo, false));
      } catch (OdEdEmptyInput __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (OdEdOtherInput __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (OdError __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (Exception __ex) {
        DbConstraints_Globals.throw_native_exception_string(__ex.ToString());
      }
    }

    /// <summary>
    /// Wraps the filer pointer as an OdDbDxfFiler and returns the override's result enum as int.
    /// The dwg and R12 reading bridges below use the same pattern.
    /// </summary>
    private int SwigDirectorMethoddxfIn(IntPtr pFiler) {
      return (int)dxfIn(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    }

    /// <summary>
    /// The writing counterpart returns nothing, so, unlike dxfIn, a failure here can only be
    /// reported through the recorded native error.
    /// </summary>
    private void SwigDirectorMethoddxfOut(IntPtr pFiler) {
      try {
        dxfOut(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
      } catch (OdEdEmptyInput __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (OdEdOtherInput __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (OdError __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (Exception __ex) {
        DbConstraints_Globals.throw_native_exception_string(__ex.ToString());
      }
    }

    /// <summary>
    /// Reading the dwg fields wraps the filer as an OdDbDwgFiler rather than an OdDbDxfFiler,
    /// matching the type in swigMethodTypes21.
    /// </summary>
    private int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
      return (int)dwgInFields(Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
    }

    private void SwigDirectorMethoddwgOutFields(IntPtr pFiler) {
      try {
        dwgOutFields(Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
      } catch (OdEdEmptyInput __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (OdEdOtherInput __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (OdError __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (Exception __ex) {
        DbConstraints_Globals.throw_native_exception_string(__ex.ToString());
      }
    }

    private int SwigDirectorMethoddxfInFields(IntPtr pFiler) {
      return (int)dxfInFields(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    }

    private void SwigDirectorMethoddxfOutFields(IntPtr pFiler) {
      try {
        dxfOutFields(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
      } catch (OdEdEmptyInput __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (OdEdOtherInput __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (OdError __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (Exception __ex) {
        DbConstraints_Globals.throw_native_exception_string(__ex.ToString());
      }
    }

    /// <summary>
    /// Same as dxfInFields, but forwards to the R12 variant selected by slot 25.
    /// </summary>
    private int SwigDirectorMethoddxfInFields_R12(IntPtr pFiler) {
      return (int)dxfInFields_R12(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    }

    private void SwigDirectorMethoddxfOutFields_R12(IntPtr pFiler) {
      try {
        dxfOutFields_R12(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
      } catch (OdEdEmptyInput __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (OdEdOtherInput __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (OdError __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (Exception __ex) {
        DbConstraints_Globals.throw_native_exception_string(__ex.ToString());
      }
    }

    private int SwigDirectorMethodmergeStyle() {
      return (int)mergeStyle();
    }

    /// <summary>
    /// regappName arrives already converted from a wide native string. The buffer the override
    /// returns goes back as its raw handle.
    /// </summary>
    private IntPtr SwigDirectorMethodxData([MarshalAs(UnmanagedType.LPWStr)] string regappName) {
      return OdResBuf.getCPtr(xData(regappName)).Handle;
    }

    /// <summary>
    /// Wraps the incoming buffer pointer as an OdResBuf before calling setXData, and converts
    /// failures as in copyFrom.
    /// </summary>
    private void SwigDirectorMethodsetXData(IntPtr pRb) {
      try {
        setXData(Helpers.GetRXObject<OdResBuf>(pRb, false, false));
      } catch (OdEdEmptyInput __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (OdEdOtherInput __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (OdError __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (Exception __ex) {
        DbConstraints_Globals.throw_native_exception_string(__ex.ToString());
      }
    }

    /// <summary>
    /// Wraps both the undo filer and the class descriptor before forwarding. A failure in either
    /// wrap or in the override goes through the same catch sequence.
    /// </summary>
    private void SwigDirectorMethodapplyPartialUndo(IntPtr pUndoFiler, IntPtr pClassObj) {
      try {
        applyPartialUndo(Helpers.GetRXObject<OdDbDwgFiler>(pUndoFiler, false, false), Helpers.GetRXObject<OdRxClass>(pClassObj, false, false));
      } catch (OdEdEmptyInput __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (OdEdOtherInput __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (OdError __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (Exception __ex) {
        DbConstraints_Globals.throw_native_exception_string(__ex.ToString());
      }
    }

    /// <summary>
    /// Wraps the reactor's id with false as the second OdDbObjectId argument. The removal bridge
    /// below does the same.
    /// </summary>
    private void SwigDirectorMethodaddPersistentReactor(IntPtr objId) {
      try {
        addPersistentReactor(new OdDbObjectId(objId, false));
      } catch (OdEdEmptyInput __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (OdEdOtherInput __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (OdError __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (Exception __ex) {
        DbConstraints_Globals.throw_native_exception_string(__ex.ToString());
      }
    }

    private void SwigDirectorMethodremovePersistentReactor(IntPtr objId) {
      try {
        removePersistentReactor(new OdDbObjectId(objId, false));
      } catch (OdEdEmptyInput __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (OdEdOtherInput __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (OdError __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (Exception __ex) {
        DbConstraints_Globals.throw_native_exception_string(__ex.ToString());
      }
    }

    private void SwigDirectorMethodrecvPropagateModify(IntPtr pSubObj) {
      try {
        recvPropagateModify(Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
      } catch (OdEdEmptyInput __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (OdEdOtherInput __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (OdError __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (Exception __ex) {
        DbConstraints_Globals.throw_native_exception_string(__ex.ToString());
      }
    }

    private void SwigDirectorMethodxmitPropagateModify() {
      try {
        xmitPropagateModify();
      } catch (OdEdEmptyInput __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (OdEdOtherInput __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (OdError __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (Exception __ex) {
        DbConstraints_Globals.throw_native_exception_string(__ex.ToString());
      }
    }

    /// <summary>
    /// Native code passes idMap as packed data holding the mapping pointer and an update function.
    /// The override receives the mapping by ref and may replace it. Afterwards the finally block
    /// compares pointers. Example: if the override assigns a different mapping, newptr differs from
    /// oldptr, and the update function hands the new pointer back to native code. If the override
    /// leaves the mapping alone, no update call is made.
    /// </summary>
    private void SwigDirectorMethodappendToOwner(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap) {
      IntPtr oldptr;
      IntPtr updatefunc;
      // Splits the packed idMap into the original mapping pointer and the update function that the
      // finally block needs.
      OdSwigDirectorHelper.director_UnpackData(idMap, out oldptr, out updatefunc);
      OdDbIdMapping wrapIdMap = Helpers.GetRXObject<OdDbIdMapping>(oldptr, false, true);
      try {
        appendToOwner(new OdDbIdPair(idPair, false), Helpers.GetRXObject<OdDbObject>(pOwnerObject, false, false), ref wrapIdMap);
      } catch (OdEdEmptyInput __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (OdEdOtherInput __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (OdError __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (Exception __ex) {
        DbConstraints_Globals.throw_native_exception_string(__ex.ToString());
      }
      finally {
        // Runs whether the override returned or threw, so a replaced mapping is always reported
        // and the packed data is always freed. Freeing comes last because the update call still
        // needs updatefunc from the packed data.
        IntPtr newptr = OdDbIdMapping.getCPtr(wrapIdMap).Handle;
        if (oldptr != newptr)
          OdSwigDirectorHelper.director_callUpdateFunction(updatefunc, newptr);
        OdSwigDirectorHelper.director_freeData(idMap);
      }
    }

    /// <summary>
    /// Wraps both the original and the new object pointers and forwards them in that order to
    /// copied.
    /// </summary>
    private void SwigDirectorMethodcopied(IntPtr pObject, IntPtr pNewObject) {
      try {
        copied(Helpers.GetRXObject<OdDbObject>(pObject, false, false), Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
      } catch (OdEdEmptyInput __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (OdEdOtherInput __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (OdError __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (Exception __ex) {
        DbConstraints_Globals.throw_native_exception_string(__ex.ToString());
      }
    }

    /// <summary>
    /// Forwards the erasing flag unchanged, so the override can tell whether the object is being
    /// erased or restored.
    /// </summary>
    private void SwigDirectorMethoderased__SWIG_0(IntPtr pObject, bool erasing) {
      try {
        erased(Helpers.GetRXObject<OdDbObject>(pObject, false, false), erasing);
      } catch (OdEdEmptyInput __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (OdEdOtherInput __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (OdError __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (Exception __ex) {
        DbConstraints_Globals.throw_native_exception_string(__ex.ToString());
      }
    }

    private void SwigDirectorMethoderased__SWIG_1(IntPtr pObject) {
      try {
        erased(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      } catch (OdEdEmptyInput __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (OdEdOtherInput __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (OdError __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (Exception __ex) {
        DbConstraints_Globals.throw_native_exception_string(__ex.ToString());
      }
    }

    /// <summary>
    /// This bridge and the following ones up to modifiedGraphics each wrap the native object
    /// pointer and forward to the managed method of the same name, using the same exception
    /// conversion as copyFrom.
    /// </summary>
    private void SwigDirectorMethodgoodbye(IntPtr pObject) {
      try {
        goodbye(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      } catch (OdEdEmptyInput __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (OdEdOtherInput __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (OdError __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (Exception __ex) {
        DbConstraints_Globals.throw_native_exception_string(__ex.ToString());
      }
    }

    private void SwigDirectorMethodopenedForModify(IntPtr pObject) {
      try {
        openedForModify(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      } catch (OdEdEmptyInput __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (OdEdOtherInput __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (OdError __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (Exception __ex) {
        DbConstraints_Globals.throw_native_exception_string(__ex.ToString());
      }
    }

    private void SwigDirectorMethodmodified(IntPtr pObject) {
      try {
        modified(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      } catch (OdEdEmptyInput __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (OdEdOtherInput __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (OdError __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (Exception __ex) {
        DbConstraints_Globals.throw_native_exception_string(__ex.ToString());
      }
    }

    /// <summary>
    /// Wraps two pointers, the object and its sub-object, in the order the native slot supplies
    /// them.
    /// </summary>
    private void SwigDirectorMethodsubObjModified(IntPtr pObject, IntPtr pSubObj) {
      try {
        subObjModified(Helpers.GetRXObject<OdDbObject>(pObject, false, false), Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
      } catch (OdEdEmptyInput __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (OdEdOtherInput __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (OdError __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (Exception __ex) {
        DbConstraints_Globals.throw_native_exception_string(__ex.ToString());
      }
    }

    private void SwigDirectorMethodmodifyUndone(IntPtr pObject) {
      try {
        modifyUndone(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      } catch (OdEdEmptyInput __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (OdEdOtherInput __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (OdError __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (Exception __ex) {
        DbConstraints_Globals.throw_native_exception_string(__ex.ToString());
      }
    }

    private void SwigDirectorMethodmodifiedXData(IntPtr pObject) {
      try {
        modifiedXData(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      } catch (OdEdEmptyInput __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (OdEdOtherInput __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (OdError __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (Exception __ex) {
        DbConstraints_Globals.throw_native_exception_string(__ex.ToString());
      }
    }

    private void SwigDirectorMethodunappended(IntPtr pObject) {
      try {
        unappended(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      } catch (OdEdEmptyInput __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (OdEdOtherInput __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (OdError __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (Exception __ex) {
        DbConstraints_Globals.throw_native_exception_string(__ex.ToString());
      }
    }

    private void SwigDirectorMethodreappended(IntPtr pObject) {
      try {
        reappended(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      } catch (OdEdEmptyInput __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (OdEdOtherInput __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (OdError __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (Exception __ex) {
        DbConstraints_Globals.throw_native_exception_string(__ex.ToString());
      }
    }

    /// <summary>
    /// Receives only an id, not an object pointer. The id is wrapped with false as the second
    /// OdDbObjectId argument.
    /// </summary>
    private void SwigDirectorMethodobjectClosed(IntPtr objectId) {
      try {
        objectClosed(new OdDbObjectId(objectId, false));
      } catch (OdEdEmptyInput __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (OdEdOtherInput __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (OdError __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (Exception __ex) {
        DbConstraints_Globals.throw_native_exception_string(__ex.ToString());
      }
    }

    private void SwigDirectorMethodmodifiedGraphics(IntPtr pObject) {
      try {
        modifiedGraphics(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      } catch (OdEdEmptyInput __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (OdEdOtherInput __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (OdError __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (Exception __ex) {
        DbConstraints_Globals.throw_native_exception_string(__ex.ToString());
      }
    }

    /// <summary>
    /// Wraps the source as a plain OdRxObject, the same as copyFrom, and forwards it to copyMeFrom.
    /// </summary>
    private void SwigDirectorMethodcopyMeFrom(IntPtr pSource) {
      try {
        copyMeFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
      } catch (OdEdEmptyInput __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (OdEdOtherInput __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (OdError __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (Exception __ex) {
        DbConstraints_Globals.throw_native_exception_string(__ex.ToString());
      }
    }

    private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(IntPtr pFiler, MaintReleaseVer pMaintVer) {
      return (int)getObjectSaveVersion(Helpers.GetRXObject<OdDbFiler>(pFiler, false, false), out pMaintVer);
    }

    /// <summary>
    /// Forwards to the single-argument overload and returns its enum result as int.
    /// </summary>
    private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(IntPtr pFiler) {
      return (int)getObjectSaveVersion(Helpers.GetRXObject<OdDbFiler>(pFiler, false, false));
    }

    /// <summary>
    /// ver is cast to DwgVersion and replaceId is wrapped as an id. The object the override returns
    /// goes back as its raw handle.
    /// </summary>
    private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, IntPtr replaceId, bool exchangeXData) {
      return OdDbObject.getCPtr(decomposeForSave((DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
    }

    /// <summary>
    /// Same as the three-argument form, but format is also cast, to OdDb_SaveType, before the call.
    /// </summary>
    private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, IntPtr replaceId, bool exchangeXData) {
      return OdDbObject.getCPtr(decomposeForSave((OdDb_SaveType)format, (DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
    }

    /// <summary>
    /// Returns the raw handle of whatever drawable the override reports.
    /// </summary>
    private IntPtr SwigDirectorMethoddrawable() {
      return OdGiDrawable.getCPtr(drawable()).Handle;
    }

    /// <summary>
    /// Like the id bridge, this returns a value, so each catch records the native error and then
    /// throws again. On success it returns the handle of the field id the override produces.
    /// </summary>
    private IntPtr SwigDirectorMethodsetField([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField) {
      try {
        HandleRef __result = OdDbObjectId.getCPtr(setField(fieldName, Helpers.GetRXObject<OdDbField>(pField, false, false)));
        return __result.Handle;
      }
      catch (OdEdEmptyInput __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
        throw __ex;
      } catch (OdEdOtherInput __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
        throw __ex;
      } catch (OdError __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
        throw __ex;
      } catch (Exception __ex) {
        DbConstraints_Globals.throw_native_exception_string(__ex.ToString());
        throw __ex;
      }
    }

    /// <summary>
    /// Removes a field by id, wrapped with true as the second argument, and returns the status as
    /// int.
    /// </summary>
    private int SwigDirectorMethodremoveField__SWIG_0(IntPtr fieldId) {
      return (int)removeField(new OdDbObjectId(fieldId, true));
    }

    /// <summary>
    /// Removes a field by name and returns the handle of the removed field's id. Errors are
    /// recorded and rethrown as in setField.
    /// </summary>
    private IntPtr SwigDirectorMethodremoveField__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string fieldName) {
      try {
        HandleRef __result = OdDbObjectId.getCPtr(removeField(fieldName));
        return __result.Handle;
      }
      catch (OdEdEmptyInput __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
        throw __ex;
      } catch (OdEdOtherInput __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
        throw __ex;
      } catch (OdError __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
        throw __ex;
      } catch (Exception __ex) {
        DbConstraints_Globals.throw_native_exception_string(__ex.ToString());
        throw __ex;
      }
    }

    /// <summary>
    /// Wraps the incoming class descriptor and returns the handle of the descriptor the override
    /// chooses.
    /// </summary>
    private IntPtr SwigDirectorMethodsaveAsClass(IntPtr pClass) {
      return OdRxClass.getCPtr(saveAsClass(Helpers.GetRXObject<OdRxClass>(pClass, false, false))).Handle;
    }

    /// <summary>
    /// pClsid stays a raw IntPtr because the override itself takes IntPtr, as swigMethodTypes59
    /// requires. No wrapping happens here.
    /// </summary>
    private int SwigDirectorMethodsubGetClassID(IntPtr pClsid) {
      return (int)subGetClassID(pClsid);
    }

    /// <summary>
    /// Forwards to evaluateOverride with the usual conversion of managed exceptions into native
    /// errors.
    /// </summary>
    private void SwigDirectorMethodevaluateOverride() {
      try {
        evaluateOverride();
      } catch (OdEdEmptyInput __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (OdEdOtherInput __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (OdError __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (Exception __ex) {
        DbConstraints_Globals.throw_native_exception_string(__ex.ToString());
      }
    }

    /// <summary>
    /// Forwards the alsoEraseThem flag and returns the override's status as int.
    /// </summary>
    private int SwigDirectorMethodremoveAllDependenciesOverride(bool alsoEraseThem) {
      return (int)removeAllDependenciesOverride(alsoEraseThem);
    }

    private int SwigDirectorMethodisOwnedDependencyOverride(IntPtr pDependency, bool isOwnedDependency) {
      return (int)isOwnedDependencyOverride(Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), out isOwnedDependency);
    }

    private int SwigDirectorMethodisExternalDependencyOverride(IntPtr pDependency, bool isExternalDependency) {
      return (int)isExternalDependencyOverride(Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), out isExternalDependency);
    }

    private int SwigDirectorMethodhasDependencyCachedValueOverride(IntPtr pDependency, bool hasDepCachedValue) {
      return (int)hasDependencyCachedValueOverride(Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), out hasDepCachedValue);
    }

    private int SwigDirectorMethodisRelevantDependencyChangeOverride(IntPtr pDependency, bool isRelevantDepChange) {
      return (int)isRelevantDependencyChangeOverride(Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), out isRelevantDepChange);
    }

    private int SwigDirectorMethodareDependenciesOnTheSameThingOverride(IntPtr pDependency1, IntPtr pDependency2, bool areDependentOnSameThing) {
      return (int)areDependenciesOnTheSameThingOverride(Helpers.GetRXObject<OdDbAssocDependency>(pDependency1, false, false), Helpers.GetRXObject<OdDbAssocDependency>(pDependency2, false, false), out areDependentOnSameThing);
    }

    private int SwigDirectorMethodareDependenciesEqualOverride(IntPtr pDependency1, IntPtr pDependency2, bool areEqual) {
      return (int)areDependenciesEqualOverride(Helpers.GetRXObject<OdDbAssocDependency>(pDependency1, false, false), Helpers.GetRXObject<OdDbAssocDependency>(pDependency2, false, false), out areEqual);
    }

    /// <summary>
    /// Wraps the dependency pointer and returns the override's status as int. The same wrapping
    /// applies to the other dependency bridges around it.
    /// </summary>
    private int SwigDirectorMethodevaluateDependencyOverride(IntPtr pDependency) {
      return (int)evaluateDependencyOverride(Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false));
    }

    /// <summary>
    /// Wraps the dependency, the original object and its clone, in that order, before forwarding.
    /// </summary>
    private int SwigDirectorMethoddependentObjectClonedOverride(IntPtr pDependency, IntPtr pDbObj, IntPtr pNewObj) {
      return (int)dependentObjectClonedOverride(Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), Helpers.GetRXObject<OdDbObject>(pDbObj, false, false), Helpers.GetRXObject<OdDbObject>(pNewObj, false, false));
    }

    /// <summary>
    /// Uses the same unpack, compare, update and free sequence as appendToOwner, but in a try with
    /// only a finally. The return value is computed first, then the finally block reports a
    /// replaced mapping and frees the packed data before the method returns.
    /// </summary>
    private int SwigDirectorMethodaddMoreObjectsToDeepCloneOverride(IntPtr idMap, IntPtr additionalObjectsToClone) {
      IntPtr oldptr;
      IntPtr updatefunc;
      OdSwigDirectorHelper.director_UnpackData(idMap, out oldptr, out updatefunc);
      OdDbIdMapping wrapIdMap = Helpers.GetRXObject<OdDbIdMapping>(oldptr, false, true);
      try {
        return (int)addMoreObjectsToDeepCloneOverride(ref wrapIdMap, new OdDbObjectIdArray(additionalObjectsToClone, false));
      }
      finally {
        IntPtr newptr = OdDbIdMapping.getCPtr(wrapIdMap).Handle;
        if (oldptr != newptr)
          OdSwigDirectorHelper.director_callUpdateFunction(updatefunc, newptr);
        OdSwigDirectorHelper.director_freeData(idMap);
      }
    }

    /// <summary>
    /// Same mapping handling as addMoreObjectsToDeepCloneOverride, for the post-processing step
    /// after deep cloning.
    /// </summary>
    private int SwigDirectorMethodpostProcessAfterDeepCloneOverride(IntPtr idMap) {
      IntPtr oldptr;
      IntPtr updatefunc;
      OdSwigDirectorHelper.director_UnpackData(idMap, out oldptr, out updatefunc);
      OdDbIdMapping wrapIdMap = Helpers.GetRXObject<OdDbIdMapping>(oldptr, false, true);
      try {
        return (int)postProcessAfterDeepCloneOverride(ref wrapIdMap);
      }
      finally {
        IntPtr newptr = OdDbIdMapping.getCPtr(wrapIdMap).Handle;
        if (oldptr != newptr)
          OdSwigDirectorHelper.director_callUpdateFunction(updatefunc, newptr);
        OdSwigDirectorHelper.director_freeData(idMap);
      }
    }

    /// <summary>
    /// Same mapping handling again, for the step run when deep cloning is cancelled.
    /// </summary>
    private int SwigDirectorMethodpostProcessAfterDeepCloneCancelOverride(IntPtr idMap) {
      IntPtr oldptr;
      IntPtr updatefunc;
      OdSwigDirectorHelper.director_UnpackData(idMap, out oldptr, out updatefunc);
      OdDbIdMapping wrapIdMap = Helpers.GetRXObject<OdDbIdMapping>(oldptr, false, true);
      try {
        return (int)postProcessAfterDeepCloneCancelOverride(ref wrapIdMap);
      }
      finally {
        IntPtr newptr = OdDbIdMapping.getCPtr(wrapIdMap).Handle;
        if (oldptr != newptr)
          OdSwigDirectorHelper.director_callUpdateFunction(updatefunc, newptr);
        OdSwigDirectorHelper.director_freeData(idMap);
      }
    }

    /// <summary>
    /// previousStatus arrives as int and is cast to OdDbAssocStatus without a range check before it
    /// reaches the override.
    /// </summary>
    private int SwigDirectorMethodownedDependencyStatusChangedOverride(IntPtr pOwnedDependency, int previousStatus) {
      return (int)ownedDependencyStatusChangedOverride(Helpers.GetRXObject<OdDbAssocDependency>(pOwnedDependency, false, false), (OdDbAssocStatus)previousStatus);
    }

    private int SwigDirectorMethodisEqualToOverride(IntPtr pOtherAction, bool isEqual) {
      return (int)isEqualToOverride(Helpers.GetRXObject<OdDbAssocAction>(pOtherAction, false, false), out isEqual);
    }

    private int SwigDirectorMethodevaluationPriorityOverride(OdDbAssocEvaluationPriority priority) {
      return (int)evaluationPriorityOverride(out priority);
    }

    /// <summary>
    /// A zero callback pointer becomes null rather than a wrapper, so the override must accept
    /// null.
    /// </summary>
    private int SwigDirectorMethodgetDependentActionsToEvaluateOverride(IntPtr pActionsToEvaluateCallback) {
      return (int)getDependentActionsToEvaluateOverride((pActionsToEvaluateCallback == IntPtr.Zero) ? null : new OdDbActionsToEvaluateCallback(pActionsToEvaluateCallback, false));
    }

    /// <summary>
    /// Wraps the incoming matrix pointer as an OdGeMatrix3d and returns the override's status as
    /// int.
    /// </summary>
    private int SwigDirectorMethodtransformActionByOverride(IntPtr arg0) {
      return (int)transformActionByOverride(new OdGeMatrix3d(arg0, false));
    }

    /// <summary>
    /// The incoming int is cast to OdDb_DragStat before the call, and the status result is cast
    /// back to int.
    /// </summary>
    private int SwigDirectorMethoddragStatusOverride(int status) {
      return (int)dragStatusOverride((OdDb_DragStat)status);
    }

    /// <summary>
    /// bodyIDToCompare is wrapped with true as the second OdDbObjectId argument and filerVersion is
    /// cast to DwgVersion. The string array the override returns goes back as its raw handle.
    /// </summary>
    private IntPtr SwigDirectorMethodcompareWith__SWIG_0(IntPtr bodyIDToCompare, int filerVersion) {
      return OdStringArray.getCPtr(compareWith(new OdDbObjectId(bodyIDToCompare, true), (DwgVersion)filerVersion)).Handle;
    }

    private IntPtr SwigDirectorMethodcompareWith__SWIG_1(IntPtr bodyIDToCompare) {
      return OdStringArray.getCPtr(compareWith(new OdDbObjectId(bodyIDToCompare, true))).Handle;
    }

    private void SwigDirectorMethodauditAssociativeDataOverride(OdDbAssocStatus parentActionHandling) {
      try {
        auditAssociativeDataOverride(out parentActionHandling);
      } catch (OdEdEmptyInput __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (OdEdOtherInput __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (OdError __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (Exception __ex) {
        DbConstraints_Globals.throw_native_exception_string(__ex.ToString());
      }
    }

    /// <summary>
    /// Wraps both native arrays before forwarding, the step ids first and the subentity ids second.
    /// </summary>
    private void SwigDirectorMethodcollectPersSubentNamingDataOverride(IntPtr stepIds, IntPtr persSubentIds) {
      try {
        collectPersSubentNamingDataOverride(new OdDbPersStepIdArray(stepIds, false), new OdDbPersSubentIdArray(persSubentIds, false));
      } catch (OdEdEmptyInput __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (OdEdOtherInput __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (OdError __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (Exception __ex) {
        DbConstraints_Globals.throw_native_exception_string(__ex.ToString());
      }
    }

    /// <summary>
    /// A zero cloner pointer becomes null, as in audit, so the override must handle null.
    /// </summary>
    private void SwigDirectorMethodclonePersSubentNamingDataOverride(IntPtr apsmc) {
      try {
        clonePersSubentNamingDataOverride((apsmc == IntPtr.Zero) ? null : new OdDbAssocPersSubentManagerCloner(apsmc, false));
      } catch (OdEdEmptyInput __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (OdEdOtherInput __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (OdError __ex) {
        DbConstraints_Globals.throw_native_OdError(__ex);
      } catch (Exception __ex) {
        DbConstraints_Globals.throw_native_exception_string(__ex.ToString());
      }
    }

    /// <summary>
    /// Parameter lists used by SwigDerivedClassHasMethod, where entry i selects the overload for
    /// slot i. An empty array selects a parameterless overload; for example, slot 1 matches isA().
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
    /// <summary>
    /// Arrays 15 to 17 differ only in length, and that length is what separates the three
    /// subSwapIdWith overloads.
    /// </summary>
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
    /// MakeByRefType matches a ref or out parameter. appendToOwner's override must take
    /// OdDbIdMapping by reference, which is how its bridge passes it.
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
    /// Slot 59 matches an override that takes a raw IntPtr, so the bridge passes the pointer
    /// through unchanged.
    /// </summary>
    private static Type[] swigMethodTypes59 = new Type[] { typeof(IntPtr) };
    private static Type[] swigMethodTypes60 = new Type[] {  };
    private static Type[] swigMethodTypes61 = new Type[] { typeof(bool) };
    /// <summary>
    /// Arrays 62 to 67 end with a by-reference bool, so only overrides that take that parameter as
    /// ref or out are connected.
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
    /// Arrays 70 to 72 take OdDbIdMapping by reference, matching the bridges that may report a
    /// replaced mapping back to native code.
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
    private static Type[] swigMethodTypes81 = new Type[] { typeof(OdDbAssocStatus).MakeByRefType() };
    private static Type[] swigMethodTypes82 = new Type[] { typeof(OdDbPersStepIdArray), typeof(OdDbPersSubentIdArray) };
    /// <summary>
    /// The last slot, 83, matches an override taking a single OdDbAssocPersSubentManagerCloner.
    /// </summary>
    private static Type[] swigMethodTypes83 = new Type[] { typeof(OdDbAssocPersSubentManagerCloner) };
  }
}
