/*
 * Exposes a native associative-array modify action body to .NET and lets .NET subclasses override
 * its virtual methods. Managed calls go through DbConstraints_GlobalsPINVOKE entry points using
 * the stored native pointer. After each such call in the public and protected wrappers, any
 * exception the native side left pending is rethrown in managed code. The public constructor
 * creates the native object and then runs SwigDirectorConnect, which uses reflection to find the
 * methods a subclass overrides, builds a delegate for each and hands all 88 delegate slots to
 * native code. Native code then calls back through the private SwigDirectorMethod bridges, which
 * turn raw pointers into wrapper objects, run the managed override and return plain values or
 * raise a native error.
 */
using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Drawings.TD_DbCoreIntegrated;
using QUALENIX.Drawings.TD_3DSolidHistory;

namespace QUALENIX.Drawings.DbConstraints {
  /// <summary>
  /// Derives from OdDbAssocArrayActionBody. isA, queryX and controlsItem are overridden here so
  /// that calls on this type reach this type's own native entry points. A further managed subclass
  /// can override them again, and native code then reaches that version through the director
  /// bridges further down.
  /// </summary>
  public class OdDbAssocArrayModifyActionBody : OdDbAssocArrayActionBody {
    /// <summary>
    /// Native pointer for this object as this class sees it. Each native call made by an instance
    /// method here passes it. Dispose sets it to a zero handle, after which those calls send a null
    /// pointer.
    /// </summary>
    private HandleRef swigCPtr;
    private object locker = new object();

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdDbAssocArrayModifyActionBody(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbAssocArrayModifyActionBody_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(OdDbAssocArrayModifyActionBody obj) {
      return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Releases the native part of this layer while holding a lock on the wrapper, then lets the
    /// base class do its own cleanup, so the derived part is handled first. A second call skips the
    /// inner branch because the handle is already zero, and only the base call runs again.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      lock(this)
      {

        if (swigCPtr.Handle != global::System.IntPtr.Zero)
        {
          if (swigCMemOwn)
          {
            // Clearing swigCMemOwn before the native delete means base.Dispose, called just below
            // with the same inherited flag, finds it already false.
            swigCMemOwn = false;
            DbConstraints_GlobalsPINVOKE.delete_OdDbAssocArrayModifyActionBody(swigCPtr);
          }
          // Reset even when the object was not owned, so later calls through this wrapper pass a
          // null pointer rather than a stale address.
          swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
        }
        // Runs whether or not this layer held a pointer, so the base class always gets its chance
        // to clean up.
        base.Dispose(disposing);
      }
    }

  /// <summary>
  /// Asks native code to cast any OdRxObject to this class and wraps the returned pointer as this
  /// type. A null argument reaches native code as a zero pointer through getCPtr. The
  /// pending-exception check runs after wrapping, so an error raised inside the native cast
  /// surfaces here as a managed exception.
  /// </summary>
  public static OdDbAssocArrayModifyActionBody cast(OdRxObject pObj) {
    OdDbAssocArrayModifyActionBody ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocArrayModifyActionBody>(DbConstraints_GlobalsPINVOKE.OdDbAssocArrayModifyActionBody_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes no instance and so describes this class itself. isA, by contrast, passes swigCPtr and
  /// answers for one particular object. The first GetRXObject flag is false here, where cast and
  /// createObject pass true.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(DbConstraints_GlobalsPINVOKE.OdDbAssocArrayModifyActionBody_desc(), false, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a managed subclass overrides isA, the SwigExplicit entry point is used. A base call from
  /// that override then reaches the native implementation instead of being dispatched back to the
  /// same override through the director. Without a subclass override, the ordinary virtual entry
  /// point is called.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DbConstraints_GlobalsPINVOKE.OdDbAssocArrayModifyActionBody_isASwigExplicitOdDbAssocArrayModifyActionBody(swigCPtr) : DbConstraints_GlobalsPINVOKE.OdDbAssocArrayModifyActionBody_isA(swigCPtr), false, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch choice as isA. swigMethodTypes0 lists the single OdRxClass parameter, so
  /// reflection finds exactly the queryX(OdRxClass) overload. protocolClass is passed through
  /// OdRxClass.getCPtr, which turns null into a zero pointer if it follows the same pattern as
  /// getCPtr above.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DbConstraints_GlobalsPINVOKE.OdDbAssocArrayModifyActionBody_queryXSwigExplicitOdDbAssocArrayModifyActionBody(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DbConstraints_GlobalsPINVOKE.OdDbAssocArrayModifyActionBody_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object that this wrapper owns and then wires the director. The order
  /// matters: SwigDirectorConnect passes swigCPtr to native code, and that field is set only once
  /// the chained constructor has run. The pending-exception check comes first, so a failed creation
  /// throws before any delegates are registered.
  /// </summary>
  public OdDbAssocArrayModifyActionBody() : this(DbConstraints_GlobalsPINVOKE.new_OdDbAssocArrayModifyActionBody(), true) {
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Only after this call does native code dispatch overridden virtual methods to a managed
    // subclass. Objects created through the IntPtr constructor alone never pass through here.
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager currentMemoryManager = MemoryManager.GetMemoryManager();
    currentMemoryManager.GetCurrentTransaction();
  }

  /// <summary>
  /// Passes the caller's item-locator array by its native pointer and returns the native status.
  /// The int result is cast to OdResult without checking, so compare it against the success value
  /// before relying on what the array holds.
  /// </summary>
  public OdResult getOverridenItems(OdArray_OdDbItemLocator_OdObjectsAllocator indices) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbAssocArrayModifyActionBody_getOverridenItems(swigCPtr, OdArray_OdDbItemLocator_OdObjectsAllocator.getCPtr(indices));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// Counterpart of getOverridenItems, taking the same array type. A status reported by native code
  /// comes back only in the OdResult value. An error that native code raises as a pending exception
  /// throws here instead.
  /// </summary>
  public OdResult setOverridenItems(OdArray_OdDbItemLocator_OdObjectsAllocator indices) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbAssocArrayModifyActionBody_setOverridenItems(swigCPtr, OdArray_OdDbItemLocator_OdObjectsAllocator.getCPtr(indices));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// Dispatched like isA. swigMethodTypes85 matches an override taking one OdDbItemLocator, so a
  /// subclass override with that exact signature switches this call to the SwigExplicit entry
  /// point. The result is returned as the native bool.
  /// </summary>
  public override bool controlsItem(OdDbItemLocator index) {
    bool ret = SwigDerivedClassHasMethod("controlsItem", swigMethodTypes85) ? DbConstraints_GlobalsPINVOKE.OdDbAssocArrayModifyActionBody_controlsItemSwigExplicitOdDbAssocArrayModifyActionBody(swigCPtr, OdDbItemLocator.getCPtr(index)) : DbConstraints_GlobalsPINVOKE.OdDbAssocArrayModifyActionBody_controlsItem(swigCPtr, OdDbItemLocator.getCPtr(index));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports only a status code and creates no wrapper for the new action. basePoint is ref because
  /// native code receives the address of a local pointer and may replace the pointer stored there.
  /// The finally block maps any change back onto the caller's variable.
  /// </summary>
  public static OdResult createInstance(OdDbObjectId arrayId, OdArray_OdDbItemLocator_OdObjectsAllocator indices, OdDbObjectIdArray subEnt, ref OdDbVertexRef basePoint, OdDbObjectId actionBodyId) {
    // A null basePoint is sent as a zero pointer. cPtrCopy_basePoint keeps the value from before
    // the call, so the finally block can tell whether native code wrote a different pointer.
    IntPtr cPtr_basePoint = basePoint != null ? OdDbVertexRef.getCPtr(basePoint).Handle : global::System.IntPtr.Zero;
    IntPtr cPtrCopy_basePoint = cPtr_basePoint;
    try {
      // subEnt is passed as its bare Handle rather than as a HandleRef, so nothing in this call
      // keeps the managed array wrapper reachable. GC.KeepAlive just after the call stops the
      // collector from finalizing that wrapper while native code is still using its pointer. The
      // other arguments travel as HandleRef, which keeps their wrappers alive on its own.
      int ret = DbConstraints_GlobalsPINVOKE.OdDbAssocArrayModifyActionBody_createInstance(OdDbObjectId.getCPtr(arrayId), OdArray_OdDbItemLocator_OdObjectsAllocator.getCPtr(indices), OdDbObjectIdArray.getCPtr(subEnt).Handle, ref cPtr_basePoint, OdDbObjectId.getCPtr(actionBodyId));
      GC.KeepAlive(subEnt);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (OdResult)ret;
    } finally {
      // Runs even when the call throws. Example: the caller passes a vertex ref at pointer P. If
      // native code leaves P, neither test fires and the caller keeps the same object. If native
      // code writes a different pointer Q, a fresh wrapper for Q replaces the caller's reference.
      // If it writes zero, the caller's variable is first set to null.
      if (cPtr_basePoint == IntPtr.Zero)
        basePoint = null;
      if (cPtr_basePoint != cPtrCopy_basePoint)
        basePoint = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbVertexRef>(cPtr_basePoint, true, true);
    }
  }

  /// <summary>
  /// Static and takes a raw pointer, so it needs no wrapper instance. The native class name comes
  /// back as a managed string. Being protected limits it to this class and its subclasses.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DbConstraints_GlobalsPINVOKE.OdDbAssocArrayModifyActionBody_getRealClassName(ptr);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native factory for a new instance, wrapped as this type with the first GetRXObject flag true,
  /// as in cast. Unlike the public constructor, this method makes no SwigDirectorConnect call
  /// itself.
  /// </summary>
  public static OdDbAssocArrayModifyActionBody createObject() {
    OdDbAssocArrayModifyActionBody ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocArrayModifyActionBody>(DbConstraints_GlobalsPINVOKE.OdDbAssocArrayModifyActionBody_createObject(), true, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /// <summary>
    /// One delegate type per overridable virtual method, numbered to match the swigMethodTypes
    /// arrays and swigDelegate fields with the same index. Parameters are what native code hands
    /// over: IntPtr for objects, ids, arrays and filers, int for enums and status codes, and bool
    /// and uint as they are. The bridge methods below convert between these and managed types.
    /// </summary>
    public delegate IntPtr SwigDelegateOdDbAssocArrayModifyActionBody_0(IntPtr protocolClass);
    public delegate IntPtr SwigDelegateOdDbAssocArrayModifyActionBody_1();
    public delegate void SwigDelegateOdDbAssocArrayModifyActionBody_2(IntPtr pSource);
    public delegate int SwigDelegateOdDbAssocArrayModifyActionBody_3();
    public delegate bool SwigDelegateOdDbAssocArrayModifyActionBody_4();
    public delegate IntPtr SwigDelegateOdDbAssocArrayModifyActionBody_5();
    public delegate void SwigDelegateOdDbAssocArrayModifyActionBody_6(IntPtr pNode);
    public delegate IntPtr SwigDelegateOdDbAssocArrayModifyActionBody_7();
    public delegate uint SwigDelegateOdDbAssocArrayModifyActionBody_8(IntPtr vd);
    public delegate uint SwigDelegateOdDbAssocArrayModifyActionBody_9();
    public delegate void SwigDelegateOdDbAssocArrayModifyActionBody_10(IntPtr ownerId);
    public delegate int SwigDelegateOdDbAssocArrayModifyActionBody_11(int mode);
    public delegate void SwigDelegateOdDbAssocArrayModifyActionBody_12();
    public delegate int SwigDelegateOdDbAssocArrayModifyActionBody_13(bool erasing);
    public delegate void SwigDelegateOdDbAssocArrayModifyActionBody_14(IntPtr pNewObject);
    public delegate void SwigDelegateOdDbAssocArrayModifyActionBody_15(IntPtr otherId, bool swapXdata, bool swapExtDict);
    public delegate void SwigDelegateOdDbAssocArrayModifyActionBody_16(IntPtr otherId, bool swapXdata);
    public delegate void SwigDelegateOdDbAssocArrayModifyActionBody_17(IntPtr otherId);
    public delegate void SwigDelegateOdDbAssocArrayModifyActionBody_18(IntPtr pAuditInfo);
    public delegate int SwigDelegateOdDbAssocArrayModifyActionBody_19(IntPtr pFiler);
    public delegate void SwigDelegateOdDbAssocArrayModifyActionBody_20(IntPtr pFiler);
    public delegate int SwigDelegateOdDbAssocArrayModifyActionBody_21(IntPtr pFiler);
    public delegate void SwigDelegateOdDbAssocArrayModifyActionBody_22(IntPtr pFiler);
    public delegate int SwigDelegateOdDbAssocArrayModifyActionBody_23(IntPtr pFiler);
    public delegate void SwigDelegateOdDbAssocArrayModifyActionBody_24(IntPtr pFiler);
    public delegate int SwigDelegateOdDbAssocArrayModifyActionBody_25(IntPtr pFiler);
    public delegate void SwigDelegateOdDbAssocArrayModifyActionBody_26(IntPtr pFiler);
    public delegate int SwigDelegateOdDbAssocArrayModifyActionBody_27();
    /// <summary>
    /// Strings cross as pointers to null-terminated UTF-16 text through LPWStr marshalling, so the
    /// xData bridge receives an ordinary managed string. Delegate types 55 and 57 use the same
    /// marshalling for field names.
    /// </summary>
    public delegate IntPtr SwigDelegateOdDbAssocArrayModifyActionBody_28([MarshalAs(UnmanagedType.LPWStr)] string regappName);
    public delegate void SwigDelegateOdDbAssocArrayModifyActionBody_29(IntPtr pRb);
    public delegate void SwigDelegateOdDbAssocArrayModifyActionBody_30(IntPtr pUndoFiler, IntPtr pClassObj);
    public delegate void SwigDelegateOdDbAssocArrayModifyActionBody_31(IntPtr objId);
    public delegate void SwigDelegateOdDbAssocArrayModifyActionBody_32(IntPtr objId);
    public delegate void SwigDelegateOdDbAssocArrayModifyActionBody_33(IntPtr pSubObj);
    public delegate void SwigDelegateOdDbAssocArrayModifyActionBody_34();
    public delegate void SwigDelegateOdDbAssocArrayModifyActionBody_35(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap);
    public delegate void SwigDelegateOdDbAssocArrayModifyActionBody_36(IntPtr pObject, IntPtr pNewObject);
    public delegate void SwigDelegateOdDbAssocArrayModifyActionBody_37(IntPtr pObject, bool erasing);
    public delegate void SwigDelegateOdDbAssocArrayModifyActionBody_38(IntPtr pObject);
    public delegate void SwigDelegateOdDbAssocArrayModifyActionBody_39(IntPtr pObject);
    public delegate void SwigDelegateOdDbAssocArrayModifyActionBody_40(IntPtr pObject);
    public delegate void SwigDelegateOdDbAssocArrayModifyActionBody_41(IntPtr pObject);
    public delegate void SwigDelegateOdDbAssocArrayModifyActionBody_42(IntPtr pObject, IntPtr pSubObj);
    public delegate void SwigDelegateOdDbAssocArrayModifyActionBody_43(IntPtr pObject);
    public delegate void SwigDelegateOdDbAssocArrayModifyActionBody_44(IntPtr pObject);
    public delegate void SwigDelegateOdDbAssocArrayModifyActionBody_45(IntPtr pObject);
    public delegate void SwigDelegateOdDbAssocArrayModifyActionBody_46(IntPtr pObject);
    public delegate void SwigDelegateOdDbAssocArrayModifyActionBody_47(IntPtr objectId);
    public delegate void SwigDelegateOdDbAssocArrayModifyActionBody_48(IntPtr pObject);
    public delegate void SwigDelegateOdDbAssocArrayModifyActionBody_49(IntPtr pSource);
    /// <summary>
    /// MaintReleaseVer here, and OdDbAssocEvaluationPriority and OdDbAssocStatus in delegate types
    /// 75 and 81, are passed as enum values directly rather than as int.
    /// </summary>
    public delegate int SwigDelegateOdDbAssocArrayModifyActionBody_50(IntPtr pFiler, MaintReleaseVer pMaintVer);
    public delegate int SwigDelegateOdDbAssocArrayModifyActionBody_51(IntPtr pFiler);
    /// <summary>
    /// The two decomposeForSave overloads differ only by the leading int format. Both return the
    /// pointer of the object produced by the override.
    /// </summary>
    public delegate IntPtr SwigDelegateOdDbAssocArrayModifyActionBody_52(int ver, IntPtr replaceId, bool exchangeXData);
    public delegate IntPtr SwigDelegateOdDbAssocArrayModifyActionBody_53(int format, int ver, IntPtr replaceId, bool exchangeXData);
    public delegate IntPtr SwigDelegateOdDbAssocArrayModifyActionBody_54();
    public delegate IntPtr SwigDelegateOdDbAssocArrayModifyActionBody_55([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField);
    public delegate int SwigDelegateOdDbAssocArrayModifyActionBody_56(IntPtr fieldId);
    public delegate IntPtr SwigDelegateOdDbAssocArrayModifyActionBody_57([MarshalAs(UnmanagedType.LPWStr)] string fieldName);
    public delegate IntPtr SwigDelegateOdDbAssocArrayModifyActionBody_58(IntPtr pClass);
    public delegate int SwigDelegateOdDbAssocArrayModifyActionBody_59(IntPtr pClsid);
    public delegate void SwigDelegateOdDbAssocArrayModifyActionBody_60();
    public delegate int SwigDelegateOdDbAssocArrayModifyActionBody_61(bool alsoEraseThem);
    public delegate int SwigDelegateOdDbAssocArrayModifyActionBody_62(IntPtr pDependency, bool isOwnedDependency);
    public delegate int SwigDelegateOdDbAssocArrayModifyActionBody_63(IntPtr pDependency, bool isExternalDependency);
    public delegate int SwigDelegateOdDbAssocArrayModifyActionBody_64(IntPtr pDependency, bool hasDepCachedValue);
    public delegate int SwigDelegateOdDbAssocArrayModifyActionBody_65(IntPtr pDependency, bool isRelevantDepChange);
    public delegate int SwigDelegateOdDbAssocArrayModifyActionBody_66(IntPtr pDependency1, IntPtr pDependency2, bool areDependentOnSameThing);
    public delegate int SwigDelegateOdDbAssocArrayModifyActionBody_67(IntPtr pDependency1, IntPtr pDependency2, bool areEqual);
    public delegate int SwigDelegateOdDbAssocArrayModifyActionBody_68(IntPtr pDependency);
    public delegate int SwigDelegateOdDbAssocArrayModifyActionBody_69(IntPtr pDependency, IntPtr pDbObj, IntPtr pNewObj);
    public delegate int SwigDelegateOdDbAssocArrayModifyActionBody_70(IntPtr idMap, IntPtr additionalObjectsToClone);
    public delegate int SwigDelegateOdDbAssocArrayModifyActionBody_71(IntPtr idMap);
    public delegate int SwigDelegateOdDbAssocArrayModifyActionBody_72(IntPtr idMap);
    public delegate int SwigDelegateOdDbAssocArrayModifyActionBody_73(IntPtr pOwnedDependency, int previousStatus);
    public delegate int SwigDelegateOdDbAssocArrayModifyActionBody_74(IntPtr pOtherAction, bool isEqual);
    public delegate int SwigDelegateOdDbAssocArrayModifyActionBody_75(OdDbAssocEvaluationPriority priority);
    public delegate int SwigDelegateOdDbAssocArrayModifyActionBody_76(IntPtr pActionsToEvaluateCallback);
    public delegate int SwigDelegateOdDbAssocArrayModifyActionBody_77(IntPtr arg0);
    public delegate int SwigDelegateOdDbAssocArrayModifyActionBody_78(int status);
    public delegate IntPtr SwigDelegateOdDbAssocArrayModifyActionBody_79(IntPtr bodyIDToCompare, int filerVersion);
    public delegate IntPtr SwigDelegateOdDbAssocArrayModifyActionBody_80(IntPtr bodyIDToCompare);
    public delegate void SwigDelegateOdDbAssocArrayModifyActionBody_81(OdDbAssocStatus actionHandling);
    public delegate void SwigDelegateOdDbAssocArrayModifyActionBody_82(IntPtr stepIds, IntPtr persSubentIds);
    public delegate void SwigDelegateOdDbAssocArrayModifyActionBody_83(IntPtr apsmc);
    public delegate IntPtr SwigDelegateOdDbAssocArrayModifyActionBody_84();
    public delegate bool SwigDelegateOdDbAssocArrayModifyActionBody_85(IntPtr index);
    public delegate int SwigDelegateOdDbAssocArrayModifyActionBody_86(IntPtr xform);
    public delegate IntPtr SwigDelegateOdDbAssocArrayModifyActionBody_87();

    /// <summary>
    /// Each field holds the delegate for one overridden method, or stays null when the subclass
    /// does not override that method. Keeping the delegates in instance fields keeps them reachable
    /// as long as this wrapper is. Native code holds only function pointers taken from them, which
    /// the collector cannot see.
    /// </summary>
    private SwigDelegateOdDbAssocArrayModifyActionBody_0 swigDelegate0;
    private SwigDelegateOdDbAssocArrayModifyActionBody_1 swigDelegate1;
    private SwigDelegateOdDbAssocArrayModifyActionBody_2 swigDelegate2;
    private SwigDelegateOdDbAssocArrayModifyActionBody_3 swigDelegate3;
    private SwigDelegateOdDbAssocArrayModifyActionBody_4 swigDelegate4;
    private SwigDelegateOdDbAssocArrayModifyActionBody_5 swigDelegate5;
    private SwigDelegateOdDbAssocArrayModifyActionBody_6 swigDelegate6;
    private SwigDelegateOdDbAssocArrayModifyActionBody_7 swigDelegate7;
    private SwigDelegateOdDbAssocArrayModifyActionBody_8 swigDelegate8;
    private SwigDelegateOdDbAssocArrayModifyActionBody_9 swigDelegate9;
    private SwigDelegateOdDbAssocArrayModifyActionBody_10 swigDelegate10;
    private SwigDelegateOdDbAssocArrayModifyActionBody_11 swigDelegate11;
    private SwigDelegateOdDbAssocArrayModifyActionBody_12 swigDelegate12;
    private SwigDelegateOdDbAssocArrayModifyActionBody_13 swigDelegate13;
    private SwigDelegateOdDbAssocArrayModifyActionBody_14 swigDelegate14;
    private SwigDelegateOdDbAssocArrayModifyActionBody_15 swigDelegate15;
    private SwigDelegateOdDbAssocArrayModifyActionBody_16 swigDelegate16;
    private SwigDelegateOdDbAssocArrayModifyActionBody_17 swigDelegate17;
    private SwigDelegateOdDbAssocArrayModifyActionBody_18 swigDelegate18;
    private SwigDelegateOdDbAssocArrayModifyActionBody_19 swigDelegate19;
    private SwigDelegateOdDbAssocArrayModifyActionBody_20 swigDelegate20;
    private SwigDelegateOdDbAssocArrayModifyActionBody_21 swigDelegate21;
    private SwigDelegateOdDbAssocArrayModifyActionBody_22 swigDelegate22;
    private SwigDelegateOdDbAssocArrayModifyActionBody_23 swigDelegate23;
    private SwigDelegateOdDbAssocArrayModifyActionBody_24 swigDelegate24;
    private SwigDelegateOdDbAssocArrayModifyActionBody_25 swigDelegate25;
    private SwigDelegateOdDbAssocArrayModifyActionBody_26 swigDelegate26;
    private SwigDelegateOdDbAssocArrayModifyActionBody_27 swigDelegate27;
    private SwigDelegateOdDbAssocArrayModifyActionBody_28 swigDelegate28;
    private SwigDelegateOdDbAssocArrayModifyActionBody_29 swigDelegate29;
    private SwigDelegateOdDbAssocArrayModifyActionBody_30 swigDelegate30;
    private SwigDelegateOdDbAssocArrayModifyActionBody_31 swigDelegate31;
    private SwigDelegateOdDbAssocArrayModifyActionBody_32 swigDelegate32;
    private SwigDelegateOdDbAssocArrayModifyActionBody_33 swigDelegate33;
    private SwigDelegateOdDbAssocArrayModifyActionBody_34 swigDelegate34;
    private SwigDelegateOdDbAssocArrayModifyActionBody_35 swigDelegate35;
    private SwigDelegateOdDbAssocArrayModifyActionBody_36 swigDelegate36;
    private SwigDelegateOdDbAssocArrayModifyActionBody_37 swigDelegate37;
    private SwigDelegateOdDbAssocArrayModifyActionBody_38 swigDelegate38;
    private SwigDelegateOdDbAssocArrayModifyActionBody_39 swigDelegate39;
    private SwigDelegateOdDbAssocArrayModifyActionBody_40 swigDelegate40;
    private SwigDelegateOdDbAssocArrayModifyActionBody_41 swigDelegate41;
    private SwigDelegateOdDbAssocArrayModifyActionBody_42 swigDelegate42;
    private SwigDelegateOdDbAssocArrayModifyActionBody_43 swigDelegate43;
    private SwigDelegateOdDbAssocArrayModifyActionBody_44 swigDelegate44;
    private SwigDelegateOdDbAssocArrayModifyActionBody_45 swigDelegate45;
    private SwigDelegateOdDbAssocArrayModifyActionBody_46 swigDelegate46;
    private SwigDelegateOdDbAssocArrayModifyActionBody_47 swigDelegate47;
    private SwigDelegateOdDbAssocArrayModifyActionBody_48 swigDelegate48;
    private SwigDelegateOdDbAssocArrayModifyActionBody_49 swigDelegate49;
    private SwigDelegateOdDbAssocArrayModifyActionBody_50 swigDelegate50;
    private SwigDelegateOdDbAssocArrayModifyActionBody_51 swigDelegate51;
    private SwigDelegateOdDbAssocArrayModifyActionBody_52 swigDelegate52;
    private SwigDelegateOdDbAssocArrayModifyActionBody_53 swigDelegate53;
    private SwigDelegateOdDbAssocArrayModifyActionBody_54 swigDelegate54;
    private SwigDelegateOdDbAssocArrayModifyActionBody_55 swigDelegate55;
    private SwigDelegateOdDbAssocArrayModifyActionBody_56 swigDelegate56;
    private SwigDelegateOdDbAssocArrayModifyActionBody_57 swigDelegate57;
    private SwigDelegateOdDbAssocArrayModifyActionBody_58 swigDelegate58;
    private SwigDelegateOdDbAssocArrayModifyActionBody_59 swigDelegate59;
    private SwigDelegateOdDbAssocArrayModifyActionBody_60 swigDelegate60;
    private SwigDelegateOdDbAssocArrayModifyActionBody_61 swigDelegate61;
    private SwigDelegateOdDbAssocArrayModifyActionBody_62 swigDelegate62;
    private SwigDelegateOdDbAssocArrayModifyActionBody_63 swigDelegate63;
    private SwigDelegateOdDbAssocArrayModifyActionBody_64 swigDelegate64;
    private SwigDelegateOdDbAssocArrayModifyActionBody_65 swigDelegate65;
    private SwigDelegateOdDbAssocArrayModifyActionBody_66 swigDelegate66;
    private SwigDelegateOdDbAssocArrayModifyActionBody_67 swigDelegate67;
    private SwigDelegateOdDbAssocArrayModifyActionBody_68 swigDelegate68;
    private SwigDelegateOdDbAssocArrayModifyActionBody_69 swigDelegate69;
    private SwigDelegateOdDbAssocArrayModifyActionBody_70 swigDelegate70;
    private SwigDelegateOdDbAssocArrayModifyActionBody_71 swigDelegate71;
    private SwigDelegateOdDbAssocArrayModifyActionBody_72 swigDelegate72;
    private SwigDelegateOdDbAssocArrayModifyActionBody_73 swigDelegate73;
    private SwigDelegateOdDbAssocArrayModifyActionBody_74 swigDelegate74;
    private SwigDelegateOdDbAssocArrayModifyActionBody_75 swigDelegate75;
    private SwigDelegateOdDbAssocArrayModifyActionBody_76 swigDelegate76;
    private SwigDelegateOdDbAssocArrayModifyActionBody_77 swigDelegate77;
    private SwigDelegateOdDbAssocArrayModifyActionBody_78 swigDelegate78;
    private SwigDelegateOdDbAssocArrayModifyActionBody_79 swigDelegate79;
    private SwigDelegateOdDbAssocArrayModifyActionBody_80 swigDelegate80;
    private SwigDelegateOdDbAssocArrayModifyActionBody_81 swigDelegate81;
    private SwigDelegateOdDbAssocArrayModifyActionBody_82 swigDelegate82;
    private SwigDelegateOdDbAssocArrayModifyActionBody_83 swigDelegate83;
    private SwigDelegateOdDbAssocArrayModifyActionBody_84 swigDelegate84;
    private SwigDelegateOdDbAssocArrayModifyActionBody_85 swigDelegate85;
    private SwigDelegateOdDbAssocArrayModifyActionBody_86 swigDelegate86;
    private SwigDelegateOdDbAssocArrayModifyActionBody_87 swigDelegate87;

    /// <summary>
    /// Exact parameter lists used to find an override by reflection, indexed like the delegates.
    /// By-ref parameters are written with MakeByRefType because GetMethod matches ref and out
    /// parameters only against by-ref types. For example, swigMethodTypes62 finds
    /// isOwnedDependencyOverride(OdDbAssocDependency, out bool), but a plain typeof(bool) would
    /// miss it and the override would never be connected.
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
    /// Lists 15, 16 and 17 all belong to subSwapIdWith. Their three, two and one parameters are
    /// what tell the overloads apart, so each overload a subclass defines is detected separately.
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
    /// OdDbIdMapping is by-ref here and in lists 70 to 72, matching overrides that take the mapping
    /// by ref. Those bridges rely on the ref to notice when an override hands back a different
    /// mapping object.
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
    /// subGetClassID is matched with a raw IntPtr parameter, and its bridge passes the native
    /// pointer through unchanged.
    /// </summary>
    private static Type[] swigMethodTypes59 = new Type[] { typeof(global::System.IntPtr) };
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
    private static Type[] swigMethodTypes83 = new Type[] { typeof(OdDbAssocPersSubentManagerCloner) };
    private static Type[] swigMethodTypes84 = new Type[] {  };
    private static Type[] swigMethodTypes85 = new Type[] { typeof(OdDbItemLocator) };
    private static Type[] swigMethodTypes86 = new Type[] { typeof(OdGeMatrix3d) };
    private static Type[] swigMethodTypes87 = new Type[] {  };

    /// <summary>
    /// Called once per object from the public constructor. For each of the 88 overridable methods
    /// it checks whether the runtime type overrides that method, and if so binds the matching
    /// bridge to the delegate field of the same index. All 88 fields, null or not, are then passed
    /// to native code in a single call. The argument order there must keep to the delegate
    /// numbering.
    /// </summary>
    private void SwigDirectorConnect() {
      // A subclass that overrides nothing leaves every field null, and native code receives only
      // null callbacks.
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateOdDbAssocArrayModifyActionBody_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateOdDbAssocArrayModifyActionBody_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateOdDbAssocArrayModifyActionBody_2(SwigDirectorMethodcopyFrom);
      if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateOdDbAssocArrayModifyActionBody_3(SwigDirectorMethoddrawableType);
      if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateOdDbAssocArrayModifyActionBody_4(SwigDirectorMethodisPersistent);
      if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateOdDbAssocArrayModifyActionBody_5(SwigDirectorMethodid);
      if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateOdDbAssocArrayModifyActionBody_6(SwigDirectorMethodsetGsNode);
      if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateOdDbAssocArrayModifyActionBody_7(SwigDirectorMethodgsNode);
      if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateOdDbAssocArrayModifyActionBody_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
      if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateOdDbAssocArrayModifyActionBody_9(SwigDirectorMethodsubRegenSupportFlags);
      if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateOdDbAssocArrayModifyActionBody_10(SwigDirectorMethodsetOwnerId);
      if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateOdDbAssocArrayModifyActionBody_11(SwigDirectorMethodsubOpen);
      if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateOdDbAssocArrayModifyActionBody_12(SwigDirectorMethodsubClose);
      if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateOdDbAssocArrayModifyActionBody_13(SwigDirectorMethodsubErase);
      if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
        swigDelegate14 = new SwigDelegateOdDbAssocArrayModifyActionBody_14(SwigDirectorMethodsubHandOverTo);
      // The three subSwapIdWith overloads each get their own bridge, __SWIG_0 to __SWIG_2. A
      // subclass that overrides only one of them connects only that slot.
      if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
        swigDelegate15 = new SwigDelegateOdDbAssocArrayModifyActionBody_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
      if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
        swigDelegate16 = new SwigDelegateOdDbAssocArrayModifyActionBody_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
      if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
        swigDelegate17 = new SwigDelegateOdDbAssocArrayModifyActionBody_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
      if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
        swigDelegate18 = new SwigDelegateOdDbAssocArrayModifyActionBody_18(SwigDirectorMethodaudit);
      if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
        swigDelegate19 = new SwigDelegateOdDbAssocArrayModifyActionBody_19(SwigDirectorMethoddxfIn);
      if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
        swigDelegate20 = new SwigDelegateOdDbAssocArrayModifyActionBody_20(SwigDirectorMethoddxfOut);
      if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
        swigDelegate21 = new SwigDelegateOdDbAssocArrayModifyActionBody_21(SwigDirectorMethoddwgInFields);
      if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
        swigDelegate22 = new SwigDelegateOdDbAssocArrayModifyActionBody_22(SwigDirectorMethoddwgOutFields);
      if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
        swigDelegate23 = new SwigDelegateOdDbAssocArrayModifyActionBody_23(SwigDirectorMethoddxfInFields);
      if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
        swigDelegate24 = new SwigDelegateOdDbAssocArrayModifyActionBody_24(SwigDirectorMethoddxfOutFields);
      if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
        swigDelegate25 = new SwigDelegateOdDbAssocArrayModifyActionBody_25(SwigDirectorMethoddxfInFields_R12);
      if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
        swigDelegate26 = new SwigDelegateOdDbAssocArrayModifyActionBody_26(SwigDirectorMethoddxfOutFields_R12);
      if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
        swigDelegate27 = new SwigDelegateOdDbAssocArrayModifyActionBody_27(SwigDirectorMethodmergeStyle);
      if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
        swigDelegate28 = new SwigDelegateOdDbAssocArrayModifyActionBody_28(SwigDirectorMethodxData);
      if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
        swigDelegate29 = new SwigDelegateOdDbAssocArrayModifyActionBody_29(SwigDirectorMethodsetXData);
      if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
        swigDelegate30 = new SwigDelegateOdDbAssocArrayModifyActionBody_30(SwigDirectorMethodapplyPartialUndo);
      if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
        swigDelegate31 = new SwigDelegateOdDbAssocArrayModifyActionBody_31(SwigDirectorMethodaddPersistentReactor);
      if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
        swigDelegate32 = new SwigDelegateOdDbAssocArrayModifyActionBody_32(SwigDirectorMethodremovePersistentReactor);
      if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
        swigDelegate33 = new SwigDelegateOdDbAssocArrayModifyActionBody_33(SwigDirectorMethodrecvPropagateModify);
      if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
        swigDelegate34 = new SwigDelegateOdDbAssocArrayModifyActionBody_34(SwigDirectorMethodxmitPropagateModify);
      if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
        swigDelegate35 = new SwigDelegateOdDbAssocArrayModifyActionBody_35(SwigDirectorMethodappendToOwner);
      if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
        swigDelegate36 = new SwigDelegateOdDbAssocArrayModifyActionBody_36(SwigDirectorMethodcopied);
      // erased has two overloads, with and without the erasing flag, detected and bridged
      // independently like subSwapIdWith.
      if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
        swigDelegate37 = new SwigDelegateOdDbAssocArrayModifyActionBody_37(SwigDirectorMethoderased__SWIG_0);
      if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
        swigDelegate38 = new SwigDelegateOdDbAssocArrayModifyActionBody_38(SwigDirectorMethoderased__SWIG_1);
      if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
        swigDelegate39 = new SwigDelegateOdDbAssocArrayModifyActionBody_39(SwigDirectorMethodgoodbye);
      if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
        swigDelegate40 = new SwigDelegateOdDbAssocArrayModifyActionBody_40(SwigDirectorMethodopenedForModify);
      if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
        swigDelegate41 = new SwigDelegateOdDbAssocArrayModifyActionBody_41(SwigDirectorMethodmodified);
      if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
        swigDelegate42 = new SwigDelegateOdDbAssocArrayModifyActionBody_42(SwigDirectorMethodsubObjModified);
      if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
        swigDelegate43 = new SwigDelegateOdDbAssocArrayModifyActionBody_43(SwigDirectorMethodmodifyUndone);
      if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
        swigDelegate44 = new SwigDelegateOdDbAssocArrayModifyActionBody_44(SwigDirectorMethodmodifiedXData);
      if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
        swigDelegate45 = new SwigDelegateOdDbAssocArrayModifyActionBody_45(SwigDirectorMethodunappended);
      if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
        swigDelegate46 = new SwigDelegateOdDbAssocArrayModifyActionBody_46(SwigDirectorMethodreappended);
      if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
        swigDelegate47 = new SwigDelegateOdDbAssocArrayModifyActionBody_47(SwigDirectorMethodobjectClosed);
      if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
        swigDelegate48 = new SwigDelegateOdDbAssocArrayModifyActionBody_48(SwigDirectorMethodmodifiedGraphics);
      if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
        swigDelegate49 = new SwigDelegateOdDbAssocArrayModifyActionBody_49(SwigDirectorMethodcopyMeFrom);
      // getObjectSaveVersion, decomposeForSave, removeField and compareWith further down follow
      // the same rule: one slot and one bridge per overload, chosen by its parameter list.
      if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
        swigDelegate50 = new SwigDelegateOdDbAssocArrayModifyActionBody_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
      if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
        swigDelegate51 = new SwigDelegateOdDbAssocArrayModifyActionBody_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
      if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
        swigDelegate52 = new SwigDelegateOdDbAssocArrayModifyActionBody_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
      if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
        swigDelegate53 = new SwigDelegateOdDbAssocArrayModifyActionBody_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
      if (SwigDerivedClassHasMethod("drawable", swigMethodTypes54))
        swigDelegate54 = new SwigDelegateOdDbAssocArrayModifyActionBody_54(SwigDirectorMethoddrawable);
      if (SwigDerivedClassHasMethod("setField", swigMethodTypes55))
        swigDelegate55 = new SwigDelegateOdDbAssocArrayModifyActionBody_55(SwigDirectorMethodsetField);
      if (SwigDerivedClassHasMethod("removeField", swigMethodTypes56))
        swigDelegate56 = new SwigDelegateOdDbAssocArrayModifyActionBody_56(SwigDirectorMethodremoveField__SWIG_0);
      if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
        swigDelegate57 = new SwigDelegateOdDbAssocArrayModifyActionBody_57(SwigDirectorMethodremoveField__SWIG_1);
      if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes58))
        swigDelegate58 = new SwigDelegateOdDbAssocArrayModifyActionBody_58(SwigDirectorMethodsaveAsClass);
      if (SwigDerivedClassHasMethod("subGetClassID", swigMethodTypes59))
        swigDelegate59 = new SwigDelegateOdDbAssocArrayModifyActionBody_59(SwigDirectorMethodsubGetClassID);
      if (SwigDerivedClassHasMethod("evaluateOverride", swigMethodTypes60))
        swigDelegate60 = new SwigDelegateOdDbAssocArrayModifyActionBody_60(SwigDirectorMethodevaluateOverride);
      if (SwigDerivedClassHasMethod("removeAllDependenciesOverride", swigMethodTypes61))
        swigDelegate61 = new SwigDelegateOdDbAssocArrayModifyActionBody_61(SwigDirectorMethodremoveAllDependenciesOverride);
      if (SwigDerivedClassHasMethod("isOwnedDependencyOverride", swigMethodTypes62))
        swigDelegate62 = new SwigDelegateOdDbAssocArrayModifyActionBody_62(SwigDirectorMethodisOwnedDependencyOverride);
      if (SwigDerivedClassHasMethod("isExternalDependencyOverride", swigMethodTypes63))
        swigDelegate63 = new SwigDelegateOdDbAssocArrayModifyActionBody_63(SwigDirectorMethodisExternalDependencyOverride);
      if (SwigDerivedClassHasMethod("hasDependencyCachedValueOverride", swigMethodTypes64))
        swigDelegate64 = new SwigDelegateOdDbAssocArrayModifyActionBody_64(SwigDirectorMethodhasDependencyCachedValueOverride);
      if (SwigDerivedClassHasMethod("isRelevantDependencyChangeOverride", swigMethodTypes65))
        swigDelegate65 = new SwigDelegateOdDbAssocArrayModifyActionBody_65(SwigDirectorMethodisRelevantDependencyChangeOverride);
      if (SwigDerivedClassHasMethod("areDependenciesOnTheSameThingOverride", swigMethodTypes66))
        swigDelegate66 = new SwigDelegateOdDbAssocArrayModifyActionBody_66(SwigDirectorMethodareDependenciesOnTheSameThingOverride);
      if (SwigDerivedClassHasMethod("areDependenciesEqualOverride", swigMethodTypes67))
        swigDelegate67 = new SwigDelegateOdDbAssocArrayModifyActionBody_67(SwigDirectorMethodareDependenciesEqualOverride);
      if (SwigDerivedClassHasMethod("evaluateDependencyOverride", swigMethodTypes68))
        swigDelegate68 = new SwigDelegateOdDbAssocArrayModifyActionBody_68(SwigDirectorMethodevaluateDependencyOverride);
      if (SwigDerivedClassHasMethod("dependentObjectClonedOverride", swigMethodTypes69))
        swigDelegate69 = new SwigDelegateOdDbAssocArrayModifyActionBody_69(SwigDirectorMethoddependentObjectClonedOverride);
      if (SwigDerivedClassHasMethod("addMoreObjectsToDeepCloneOverride", swigMethodTypes70))
        swigDelegate70 = new SwigDelegateOdDbAssocArrayModifyActionBody_70(SwigDirectorMethodaddMoreObjectsToDeepCloneOverride);
      if (SwigDerivedClassHasMethod("postProcessAfterDeepCloneOverride", swigMethodTypes71))
        swigDelegate71 = new SwigDelegateOdDbAssocArrayModifyActionBody_71(SwigDirectorMethodpostProcessAfterDeepCloneOverride);
      if (SwigDerivedClassHasMethod("postProcessAfterDeepCloneCancelOverride", swigMethodTypes72))
        swigDelegate72 = new SwigDelegateOdDbAssocArrayModifyActionBody_72(SwigDirectorMethodpostProcessAfterDeepCloneCancelOverride);
      if (SwigDerivedClassHasMethod("ownedDependencyStatusChangedOverride", swigMethodTypes73))
        swigDelegate73 = new SwigDelegateOdDbAssocArrayModifyActionBody_73(SwigDirectorMethodownedDependencyStatusChangedOverride);
      if (SwigDerivedClassHasMethod("isEqualToOverride", swigMethodTypes74))
        swigDelegate74 = new SwigDelegateOdDbAssocArrayModifyActionBody_74(SwigDirectorMethodisEqualToOverride);
      if (SwigDerivedClassHasMethod("evaluationPriorityOverride", swigMethodTypes75))
        swigDelegate75 = new SwigDelegateOdDbAssocArrayModifyActionBody_75(SwigDirectorMethodevaluationPriorityOverride);
      if (SwigDerivedClassHasMethod("getDependentActionsToEvaluateOverride", swigMethodTypes76))
        swigDelegate76 = new SwigDelegateOdDbAssocArrayModifyActionBody_76(SwigDirectorMethodgetDependentActionsToEvaluateOverride);
      if (SwigDerivedClassHasMethod("transformActionByOverride", swigMethodTypes77))
        swigDelegate77 = new SwigDelegateOdDbAssocArrayModifyActionBody_77(SwigDirectorMethodtransformActionByOverride);
      if (SwigDerivedClassHasMethod("dragStatusOverride", swigMethodTypes78))
        swigDelegate78 = new SwigDelegateOdDbAssocArrayModifyActionBody_78(SwigDirectorMethoddragStatusOverride);
      if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes79))
        swigDelegate79 = new SwigDelegateOdDbAssocArrayModifyActionBody_79(SwigDirectorMethodcompareWith__SWIG_0);
      if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes80))
        swigDelegate80 = new SwigDelegateOdDbAssocArrayModifyActionBody_80(SwigDirectorMethodcompareWith__SWIG_1);
      if (SwigDerivedClassHasMethod("auditAssociativeDataOverride", swigMethodTypes81))
        swigDelegate81 = new SwigDelegateOdDbAssocArrayModifyActionBody_81(SwigDirectorMethodauditAssociativeDataOverride);
      if (SwigDerivedClassHasMethod("collectPersSubentNamingDataOverride", swigMethodTypes82))
        swigDelegate82 = new SwigDelegateOdDbAssocArrayModifyActionBody_82(SwigDirectorMethodcollectPersSubentNamingDataOverride);
      if (SwigDerivedClassHasMethod("clonePersSubentNamingDataOverride", swigMethodTypes83))
        swigDelegate83 = new SwigDelegateOdDbAssocArrayModifyActionBody_83(SwigDirectorMethodclonePersSubentNamingDataOverride);
      // The last three slots, getArrayEntity, controlsItem and transformBy with getTransform, are
      // the array-body members. Only controlsItem of these has a wrapper in this class that
      // switches to an explicit entry point.
      if (SwigDerivedClassHasMethod("getArrayEntity", swigMethodTypes84))
        swigDelegate84 = new SwigDelegateOdDbAssocArrayModifyActionBody_84(SwigDirectorMethodgetArrayEntity);
      if (SwigDerivedClassHasMethod("controlsItem", swigMethodTypes85))
        swigDelegate85 = new SwigDelegateOdDbAssocArrayModifyActionBody_85(SwigDirectorMethodcontrolsItem);
      if (SwigDerivedClassHasMethod("transformBy", swigMethodTypes86))
        swigDelegate86 = new SwigDelegateOdDbAssocArrayModifyActionBody_86(SwigDirectorMethodtransformBy);
      if (SwigDerivedClassHasMethod("getTransform", swigMethodTypes87))
        swigDelegate87 = new SwigDelegateOdDbAssocArrayModifyActionBody_87(SwigDirectorMethodgetTransform);
      // Hands native code the pointer of this object together with every slot in index order.
      // After this point native virtual calls for the bound slots are routed into the managed
      // bridges.
      DbConstraints_GlobalsPINVOKE.OdDbAssocArrayModifyActionBody_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61, swigDelegate62, swigDelegate63, swigDelegate64, swigDelegate65, swigDelegate66, swigDelegate67, swigDelegate68, swigDelegate69, swigDelegate70, swigDelegate71, swigDelegate72, swigDelegate73, swigDelegate74, swigDelegate75, swigDelegate76, swigDelegate77, swigDelegate78, swigDelegate79, swigDelegate80, swigDelegate81, swigDelegate82, swigDelegate83, swigDelegate84, swigDelegate85, swigDelegate86, swigDelegate87);
    }

    /// <summary>
    /// Looks on the runtime type for an instance method, public or not, with exactly the given
    /// parameter types. It returns true only when the type that declares the found method is a
    /// strict subclass of this class. GetType gives the most derived type even inside a base
    /// constructor, so the check works when run from the constructor.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
      System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      // Example: on a plain OdDbAssocArrayModifyActionBody, isA is declared in this class, and
      // IsSubclassOf is false for the same type. On a class MyBody derived from it that overrides
      // isA, the declaring type is MyBody and the result is true. A method declared only by an
      // ancestor such as OdDbAssocArrayActionBody also gives false.
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbAssocArrayModifyActionBody));
      return hasDerivedMethod;
    }

    /// <summary>
    /// Native code calls this when a subclass overrides queryX. The raw class pointer is wrapped,
    /// the managed override runs, and the pointer of the returned object goes back. This bridge has
    /// no try block, so an exception thrown by the override is not converted into a native error
    /// here.
    /// </summary>
    private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
      return OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
    }

    /// <summary>
    /// Returns the descriptor pointer from the managed isA. Like queryX, this bridge has no
    /// exception conversion.
    /// </summary>
    private IntPtr SwigDirectorMethodisA() {
      return OdRxClass.getCPtr(isA()).Handle;
    }

    /// <summary>
    /// Pattern shared by the void bridges: the override runs inside try, and a managed exception is
    /// turned into a native error so it reaches the native caller in that form. Clauses are tried
    /// top to bottom, so the two OdEd types and OdError go through throw_native_OdError, and
    /// anything else goes through throw_native_exception_string with the exception's text.
    /// </summary>
    private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
        this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxObject>(pSource, false, false));
      }
    catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// The enum result is cast to int for the native side. The call goes through an
    /// OdGiDrawable-typed reference to reach that member.
    /// </summary>
    private int SwigDirectorMethoddrawableType() {
      return (int)((OdGiDrawable)this).drawableType();
    }

    private bool SwigDirectorMethodisPersistent() {
      return ((OdGiDrawable)this).isPersistent();
    }

    private IntPtr SwigDirectorMethodid() {
      // The try/catch sits inside a Func lambda so the block can both return a pointer and convert
      // errors. Each catch forwards the error and then ends with throw ex, which gives every path
      // of the lambda either a return value or a throw. setField, the name overload of
      // removeField, getArrayEntity and getTransform use the same form.
      return new System.Func<IntPtr>(() => { try { HandleRef ret = OdDbStub.getCPtr(((OdGiDrawable)this).id()); return ret.Handle; } catch (OdEdEmptyInput ex) { DbConstraints_Globals.throw_native_OdError(ex); throw ex; } catch (OdEdOtherInput ex) { DbConstraints_Globals.throw_native_OdError(ex); throw ex; } catch (OdError ex) { DbConstraints_Globals.throw_native_OdError(ex); throw ex; } catch (System.Exception ex) { DbConstraints_Globals.throw_native_exception_string(ex.ToString()); throw ex; } } ).Invoke();
    }

    private void SwigDirectorMethodsetGsNode(IntPtr pNode) {
    // Same conversion pattern as copyFrom. The cache pointer is wrapped as OdGsCache before the
    // override sees it.
    try {
        ((OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdGsCache>(pNode, false, false));
      }
    catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    private IntPtr SwigDirectorMethodgsNode() {
      // Returns the pointer of whatever cache object the override reports, with no exception
      // conversion.
      return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
    }

    private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
      // The flags come back as a uint unchanged. Only the viewport pointer is wrapped.
      return ((OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
    }

    private uint SwigDirectorMethodsubRegenSupportFlags() {
      return ((OdGiDrawable)this).subRegenSupportFlags();
    }

    private void SwigDirectorMethodsetOwnerId(IntPtr ownerId) {
    try {
        // The id pointer is wrapped with the second OdDbObjectId argument true. The id bridges for
        // subSwapIdWith, the persistent reactor methods and objectClosed pass false, and
        // removeField by id and compareWith also pass true.
        setOwnerId(new OdDbObjectId(ownerId, true));
      }
    catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    private int SwigDirectorMethodsubOpen(int mode) {
      // mode arrives as int and is cast to OdDb_OpenMode, and the status goes back as int. The
      // cast does not check that the value is a defined enum member.
      return (int)subOpen((OdDb_OpenMode)mode);
    }

    private void SwigDirectorMethodsubClose() {
    try {
        subClose();
      }
    catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    private int SwigDirectorMethodsubErase(bool erasing) {
      // The erasing flag is passed through unchanged and the returned status is cast to int. There
      // is no exception conversion in this bridge.
      return (int)subErase(erasing);
    }

    private void SwigDirectorMethodsubHandOverTo(IntPtr pNewObject) {
    try {
        // The object that takes over is wrapped from its pointer and handed to the managed
        // subHandOverTo.
        subHandOverTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
      }
    catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    private void SwigDirectorMethodsubSwapIdWith__SWIG_0(IntPtr otherId, bool swapXdata, bool swapExtDict) {
    try {
        // Each of the three subSwapIdWith bridges rebuilds the id from its pointer and forwards
        // exactly the flags it received. The managed overload called therefore has the same arity
        // as the native one that was invoked.
        subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata, swapExtDict);
      }
    catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    private void SwigDirectorMethodsubSwapIdWith__SWIG_1(IntPtr otherId, bool swapXdata) {
    try {
        subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata);
      }
    catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    private void SwigDirectorMethodsubSwapIdWith__SWIG_2(IntPtr otherId) {
    try {
        subSwapIdWith(new OdDbObjectId(otherId, false));
      }
    catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    private void SwigDirectorMethodaudit(IntPtr pAuditInfo) {
    try {
        // A zero pointer becomes null rather than a wrapper around a null pointer, so an override
        // can test the argument for null. getDependentActionsToEvaluateOverride and
        // clonePersSubentNamingDataOverride do the same.
        audit(pAuditInfo == global::System.IntPtr.Zero ? null : new OdDbAuditInfo(pAuditInfo, false));
      }
    catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    private int SwigDirectorMethoddxfIn(IntPtr pFiler) {
      // The filer bridges split by return type. dxfIn, dwgInFields, dxfInFields and
      // dxfInFields_R12 return a status as int and have no try block. The void output methods
      // convert exceptions as copyFrom does.
      return (int)dxfIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    }

    private void SwigDirectorMethoddxfOut(IntPtr pFiler) {
    try {
        dxfOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
      }
    catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    private int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
      return (int)dwgInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
    }

    private void SwigDirectorMethoddwgOutFields(IntPtr pFiler) {
    try {
        dwgOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
      }
    catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    private int SwigDirectorMethoddxfInFields(IntPtr pFiler) {
      return (int)dxfInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    }

    private void SwigDirectorMethoddxfOutFields(IntPtr pFiler) {
    try {
        dxfOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
      }
    catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    private int SwigDirectorMethoddxfInFields_R12(IntPtr pFiler) {
      return (int)dxfInFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    }

    private void SwigDirectorMethoddxfOutFields_R12(IntPtr pFiler) {
    try {
        dxfOutFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
      }
    catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    private int SwigDirectorMethodmergeStyle() {
      return (int)mergeStyle();
    }

    private IntPtr SwigDirectorMethodxData([MarshalAs(UnmanagedType.LPWStr)] string regappName) {
      // The registered application name is already a managed string here. The returned result
      // buffer goes back as its raw pointer.
      return OdResBuf.getCPtr(xData(regappName)).Handle;
    }

    private void SwigDirectorMethodsetXData(IntPtr pRb) {
    try {
        setXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdResBuf>(pRb, false, false));
      }
    catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    private void SwigDirectorMethodapplyPartialUndo(IntPtr pUndoFiler, IntPtr pClassObj) {
    try {
        // Both the undo filer and the class pointer are wrapped before the managed
        // applyPartialUndo runs.
        applyPartialUndo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pUndoFiler, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(pClassObj, false, false));
      }
    catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    private void SwigDirectorMethodaddPersistentReactor(IntPtr objId) {
    try {
        // The reactor id is rebuilt from its pointer and passed to the override.
        // removePersistentReactor below mirrors this.
        addPersistentReactor(new OdDbObjectId(objId, false));
      }
    catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    private void SwigDirectorMethodremovePersistentReactor(IntPtr objId) {
    try {
        removePersistentReactor(new OdDbObjectId(objId, false));
      }
    catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    private void SwigDirectorMethodrecvPropagateModify(IntPtr pSubObj) {
    try {
        recvPropagateModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
      }
    catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// Takes no arguments, so only the exception conversion remains around the call.
    /// </summary>
    private void SwigDirectorMethodxmitPropagateModify() {
    try {
        xmitPropagateModify();
      }
    catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// idMap arrives as packed data holding the current mapping pointer and the original one. The
    /// override receives the mapping by ref and may replace it. The finally block reports a
    /// replacement back through the original and always frees the packed data, including when the
    /// override throws.
    /// </summary>
    private void SwigDirectorMethodappendToOwner(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap) {
      IntPtr cPtr_idMap, cPtrOriginal_idMap;
      // cPtr_idMap is the pointer the override starts with. cPtrOriginal_idMap is kept for
      // director_callUpdateFunction if the override assigns a different mapping.
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out cPtr_idMap, out cPtrOriginal_idMap);
      OdDbIdMapping swig_idMap = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbIdMapping>(cPtr_idMap, false, true);
    try {
        appendToOwner(new OdDbIdPair(idPair, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pOwnerObject, false, false), ref swig_idMap);
      }
    catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    finally {
        IntPtr swig_idMap_ptr =  OdDbIdMapping.getCPtr(swig_idMap).Handle;
        // Example: if the override leaves swig_idMap alone, both pointers match and no update is
        // made. If it assigns a mapping at another address, that address is sent back through the
        // original.
        if (cPtr_idMap != swig_idMap_ptr) QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(cPtrOriginal_idMap, swig_idMap_ptr);
        // Freed last, after any update, because the update still reads cPtrOriginal_idMap taken
        // from this packed data.
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
      }
    }

    private void SwigDirectorMethodcopied(IntPtr pObject, IntPtr pNewObject) {
    try {
        // Both the source object and the new copy are wrapped from their pointers before the
        // override runs.
        copied(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
      }
    catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// The two erased bridges differ only by the erasing flag. Each calls the managed overload with
    /// the same parameters.
    /// </summary>
    private void SwigDirectorMethoderased__SWIG_0(IntPtr pObject, bool erasing) {
    try {
        erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), erasing);
      }
    catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    private void SwigDirectorMethoderased__SWIG_1(IntPtr pObject) {
    try {
        erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      }
    catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    private void SwigDirectorMethodgoodbye(IntPtr pObject) {
    try {
        // The reactor-notification bridges from here to modifiedGraphics each wrap the notifying
        // object as OdDbObject and use the same exception conversion.
        goodbye(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      }
    catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    private void SwigDirectorMethodopenedForModify(IntPtr pObject) {
    try {
        openedForModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      }
    catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    private void SwigDirectorMethodmodified(IntPtr pObject) {
    try {
        modified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      }
    catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    private void SwigDirectorMethodsubObjModified(IntPtr pObject, IntPtr pSubObj) {
    try {
        // Both the owning object and its modified sub-object are wrapped, in the order native code
        // passes them.
        subObjModified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
      }
    catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    private void SwigDirectorMethodmodifyUndone(IntPtr pObject) {
    try {
        modifyUndone(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      }
    catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    private void SwigDirectorMethodmodifiedXData(IntPtr pObject) {
    try {
        modifiedXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      }
    catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    private void SwigDirectorMethodunappended(IntPtr pObject) {
    try {
        unappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      }
    catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    private void SwigDirectorMethodreappended(IntPtr pObject) {
    try {
        reappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      }
    catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    private void SwigDirectorMethodobjectClosed(IntPtr objectId) {
    try {
        // This notification carries only an id, which is rebuilt from its pointer rather than
        // wrapped as an object.
        objectClosed(new OdDbObjectId(objectId, false));
      }
    catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    private void SwigDirectorMethodmodifiedGraphics(IntPtr pObject) {
    try {
        modifiedGraphics(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      }
    catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    private void SwigDirectorMethodcopyMeFrom(IntPtr pSource) {
    try {
        // Same shape as copyFrom, for the copyMeFrom entry point.
        copyMeFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxObject>(pSource, false, false));
      }
    catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(IntPtr pFiler, MaintReleaseVer pMaintVer) {
      // This overload also receives a maintenance version. The one below receives only the filer.
      // Both return the version enum cast to int, with no exception conversion.
      return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false, false), out pMaintVer);
    }

    private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(IntPtr pFiler) {
      return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false, false));
    }

    private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, IntPtr replaceId, bool exchangeXData) {
      // The int version is cast to DwgVersion and the replace id is rebuilt. The pointer of the
      // object the override returns goes back to native code.
      return OdDbObject.getCPtr(decomposeForSave((DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
    }

    private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, IntPtr replaceId, bool exchangeXData) {
      return OdDbObject.getCPtr(decomposeForSave((OdDb_SaveType)format, (DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
    }

    private IntPtr SwigDirectorMethoddrawable() {
      // Returns the pointer of the drawable the override supplies.
      return OdGiDrawable.getCPtr(drawable()).Handle;
    }

    private IntPtr SwigDirectorMethodsetField([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField) {
      return new System.Func<IntPtr>(() => { try { HandleRef ret = OdDbObjectId.getCPtr(setField(fieldName, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbField>(pField, false, false))); return ret.Handle; } catch (OdEdEmptyInput ex) { DbConstraints_Globals.throw_native_OdError(ex); throw ex; } catch (OdEdOtherInput ex) { DbConstraints_Globals.throw_native_OdError(ex); throw ex; } catch (OdError ex) { DbConstraints_Globals.throw_native_OdError(ex); throw ex; } catch (System.Exception ex) { DbConstraints_Globals.throw_native_exception_string(ex.ToString()); throw ex; } } ).Invoke();
    }

    private int SwigDirectorMethodremoveField__SWIG_0(IntPtr fieldId) {
      // The id overload returns a status as int, while the name overload below returns the pointer
      // of an id. Only the name overload converts exceptions.
      return (int)removeField(new OdDbObjectId(fieldId, true));
    }

    private IntPtr SwigDirectorMethodremoveField__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string fieldName) {
      return new System.Func<IntPtr>(() => { try { HandleRef ret = OdDbObjectId.getCPtr(removeField(fieldName)); return ret.Handle; } catch (OdEdEmptyInput ex) { DbConstraints_Globals.throw_native_OdError(ex); throw ex; } catch (OdEdOtherInput ex) { DbConstraints_Globals.throw_native_OdError(ex); throw ex; } catch (OdError ex) { DbConstraints_Globals.throw_native_OdError(ex); throw ex; } catch (System.Exception ex) { DbConstraints_Globals.throw_native_exception_string(ex.ToString()); throw ex; } } ).Invoke();
    }

    private IntPtr SwigDirectorMethodsaveAsClass(IntPtr pClass) {
      // Wraps the class pointer, calls the override and returns the pointer of the class it
      // chooses.
      return OdRxClass.getCPtr(saveAsClass(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(pClass, false, false))).Handle;
    }

    private int SwigDirectorMethodsubGetClassID(IntPtr pClsid) {
      // The class-id pointer is passed straight to the override, which is matched with an IntPtr
      // parameter in swigMethodTypes59.
      return (int)subGetClassID(pClsid);
    }

    private void SwigDirectorMethodevaluateOverride() {
    try {
        // The main evaluation hook. An exception from the override is converted to a native error
        // rather than escaping.
        evaluateOverride();
      }
    catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    private int SwigDirectorMethodremoveAllDependenciesOverride(bool alsoEraseThem) {
      // The flag is passed through and the status is cast to int. There is no exception conversion
      // in this bridge.
      return (int)removeAllDependenciesOverride(alsoEraseThem);
    }

    private int SwigDirectorMethodisOwnedDependencyOverride(IntPtr pDependency, bool isOwnedDependency) {
      // The dependency bridges down to dependentObjectClonedOverride wrap each dependency pointer
      // as OdDbAssocDependency and return the override's status as int. None of them has a try
      // block.
      return (int)isOwnedDependencyOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), out isOwnedDependency);
    }

    private int SwigDirectorMethodisExternalDependencyOverride(IntPtr pDependency, bool isExternalDependency) {
      return (int)isExternalDependencyOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), out isExternalDependency);
    }

    private int SwigDirectorMethodhasDependencyCachedValueOverride(IntPtr pDependency, bool hasDepCachedValue) {
      return (int)hasDependencyCachedValueOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), out hasDepCachedValue);
    }

    private int SwigDirectorMethodisRelevantDependencyChangeOverride(IntPtr pDependency, bool isRelevantDepChange) {
      return (int)isRelevantDependencyChangeOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), out isRelevantDepChange);
    }

    private int SwigDirectorMethodareDependenciesOnTheSameThingOverride(IntPtr pDependency1, IntPtr pDependency2, bool areDependentOnSameThing) {
      return (int)areDependenciesOnTheSameThingOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency1, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency2, false, false), out areDependentOnSameThing);
    }

    private int SwigDirectorMethodareDependenciesEqualOverride(IntPtr pDependency1, IntPtr pDependency2, bool areEqual) {
      return (int)areDependenciesEqualOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency1, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency2, false, false), out areEqual);
    }

    private int SwigDirectorMethodevaluateDependencyOverride(IntPtr pDependency) {
      return (int)evaluateDependencyOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false));
    }

    private int SwigDirectorMethoddependentObjectClonedOverride(IntPtr pDependency, IntPtr pDbObj, IntPtr pNewObj) {
      // The dependency, the original object and its clone are wrapped in the order native code
      // passes them.
      return (int)dependentObjectClonedOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pDbObj, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pNewObj, false, false));
    }

    /// <summary>
    /// Same unpack, wrap and update sequence as appendToOwner, but without catch clauses. The
    /// finally block still reports a replaced mapping and frees the packed data, and then an
    /// exception from the override carries on out of the bridge.
    /// </summary>
    private int SwigDirectorMethodaddMoreObjectsToDeepCloneOverride(IntPtr idMap, IntPtr additionalObjectsToClone) {
      IntPtr cPtr_idMap, cPtrOriginal_idMap;
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out cPtr_idMap, out cPtrOriginal_idMap);
      OdDbIdMapping swig_idMap = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbIdMapping>(cPtr_idMap, false, true);
    try {
        // The extra-objects array is wrapped from its pointer and handed to the override next to
        // the by-ref mapping.
        return (int)addMoreObjectsToDeepCloneOverride(ref swig_idMap, new OdDbObjectIdArray(additionalObjectsToClone, false));
      }
    finally {
        IntPtr swig_idMap_ptr =  OdDbIdMapping.getCPtr(swig_idMap).Handle;
        if (cPtr_idMap != swig_idMap_ptr) QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(cPtrOriginal_idMap, swig_idMap_ptr);
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
      }
    }

    /// <summary>
    /// Same mapping handling as addMoreObjectsToDeepCloneOverride, with the mapping as the only
    /// argument.
    /// </summary>
    private int SwigDirectorMethodpostProcessAfterDeepCloneOverride(IntPtr idMap) {
      IntPtr cPtr_idMap, cPtrOriginal_idMap;
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out cPtr_idMap, out cPtrOriginal_idMap);
      OdDbIdMapping swig_idMap = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbIdMapping>(cPtr_idMap, false, true);
    try {
        return (int)postProcessAfterDeepCloneOverride(ref swig_idMap);
      }
    finally {
        IntPtr swig_idMap_ptr =  OdDbIdMapping.getCPtr(swig_idMap).Handle;
        if (cPtr_idMap != swig_idMap_ptr) QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(cPtrOriginal_idMap, swig_idMap_ptr);
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
      }
    }

    /// <summary>
    /// Identical to the bridge above, for the cancel path of a deep clone.
    /// </summary>
    private int SwigDirectorMethodpostProcessAfterDeepCloneCancelOverride(IntPtr idMap) {
      IntPtr cPtr_idMap, cPtrOriginal_idMap;
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out cPtr_idMap, out cPtrOriginal_idMap);
      OdDbIdMapping swig_idMap = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbIdMapping>(cPtr_idMap, false, true);
    try {
        return (int)postProcessAfterDeepCloneCancelOverride(ref swig_idMap);
      }
    finally {
        IntPtr swig_idMap_ptr =  OdDbIdMapping.getCPtr(swig_idMap).Handle;
        if (cPtr_idMap != swig_idMap_ptr) QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(cPtrOriginal_idMap, swig_idMap_ptr);
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
      }
    }

    private int SwigDirectorMethodownedDependencyStatusChangedOverride(IntPtr pOwnedDependency, int previousStatus) {
      // The previous status arrives as int and is cast to OdDbAssocStatus without a range check
      // before the override sees it.
      return (int)ownedDependencyStatusChangedOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pOwnedDependency, false, false), (OdDbAssocStatus)previousStatus);
    }

    private int SwigDirectorMethodisEqualToOverride(IntPtr pOtherAction, bool isEqual) {
      // The other action is wrapped as OdDbAssocAction, and the status goes back as int.
      return (int)isEqualToOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocAction>(pOtherAction, false, false), out isEqual);
    }

    private int SwigDirectorMethodevaluationPriorityOverride(OdDbAssocEvaluationPriority priority) {
      return (int)evaluationPriorityOverride(out priority);
    }

    private int SwigDirectorMethodgetDependentActionsToEvaluateOverride(IntPtr pActionsToEvaluateCallback) {
      // A zero callback pointer becomes null, as in audit.
      return (int)getDependentActionsToEvaluateOverride(pActionsToEvaluateCallback == global::System.IntPtr.Zero ? null : new OdDbActionsToEvaluateCallback(pActionsToEvaluateCallback, false));
    }

    private int SwigDirectorMethodtransformActionByOverride(IntPtr arg0) {
      // The matrix pointer is wrapped as OdGeMatrix3d, and the status goes back as int.
      return (int)transformActionByOverride(new OdGeMatrix3d(arg0, false));
    }

    private int SwigDirectorMethoddragStatusOverride(int status) {
      // The drag status arrives as int and is cast to OdDb_DragStat.
      return (int)dragStatusOverride((OdDb_DragStat)status);
    }

    private IntPtr SwigDirectorMethodcompareWith__SWIG_0(IntPtr bodyIDToCompare, int filerVersion) {
      // Both compareWith overloads rebuild the body id with a true second argument and return the
      // pointer of the string array the override produces. This one also passes the filer version
      // cast to DwgVersion.
      return OdStringArray.getCPtr(compareWith(new OdDbObjectId(bodyIDToCompare, true), (DwgVersion)filerVersion)).Handle;
    }

    private IntPtr SwigDirectorMethodcompareWith__SWIG_1(IntPtr bodyIDToCompare) {
      return OdStringArray.getCPtr(compareWith(new OdDbObjectId(bodyIDToCompare, true))).Handle;
    }

    private void SwigDirectorMethodauditAssociativeDataOverride(OdDbAssocStatus actionHandling) {
    try {
        auditAssociativeDataOverride(out actionHandling);
      }
    catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    private void SwigDirectorMethodcollectPersSubentNamingDataOverride(IntPtr stepIds, IntPtr persSubentIds) {
    try {
        // Both arrays are wrapped from their pointers and passed to the override in native order:
        // step ids first, then subentity ids.
        collectPersSubentNamingDataOverride(new OdDbPersStepIdArray(stepIds, false), new OdDbPersSubentIdArray(persSubentIds, false));
      }
    catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    private void SwigDirectorMethodclonePersSubentNamingDataOverride(IntPtr apsmc) {
    try {
        // A zero cloner pointer becomes null. Otherwise a wrapper is built directly with new
        // rather than through GetRXObject.
        clonePersSubentNamingDataOverride(apsmc == global::System.IntPtr.Zero ? null : new OdDbAssocPersSubentManagerCloner(apsmc, false));
      }
    catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      }
    catch (System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    private IntPtr SwigDirectorMethodgetArrayEntity() {
      // Returns the pointer of the array entity id reported by the override, using the same lambda
      // form as id.
      return new System.Func<IntPtr>(() => { try { HandleRef ret = OdDbObjectId.getCPtr(getArrayEntity()); return ret.Handle; } catch (OdEdEmptyInput ex) { DbConstraints_Globals.throw_native_OdError(ex); throw ex; } catch (OdEdOtherInput ex) { DbConstraints_Globals.throw_native_OdError(ex); throw ex; } catch (OdError ex) { DbConstraints_Globals.throw_native_OdError(ex); throw ex; } catch (System.Exception ex) { DbConstraints_Globals.throw_native_exception_string(ex.ToString()); throw ex; } } ).Invoke();
    }

    private bool SwigDirectorMethodcontrolsItem(IntPtr index) {
      // Called by native code only when a subclass overrides controlsItem. It invokes the virtual
      // controlsItem, which reaches the subclass version. If that override calls
      // base.controlsItem, the wrapper above sees the override and uses the explicit entry point.
      return controlsItem(new OdDbItemLocator(index, false));
    }

    private int SwigDirectorMethodtransformBy(IntPtr xform) {
      // The transform pointer is wrapped as OdGeMatrix3d, and the override's status goes back as
      // int, with no exception conversion.
      return (int)transformBy(new OdGeMatrix3d(xform, false));
    }

    private IntPtr SwigDirectorMethodgetTransform() {
      // Returns the pointer of the matrix from the managed getTransform. Errors are converted and
      // rethrown as in the id bridge.
      return new System.Func<IntPtr>(() => { try { HandleRef ret = OdGeMatrix3d.getCPtr(getTransform()); return ret.Handle; } catch (OdEdEmptyInput ex) { DbConstraints_Globals.throw_native_OdError(ex); throw ex; } catch (OdEdOtherInput ex) { DbConstraints_Globals.throw_native_OdError(ex); throw ex; } catch (OdError ex) { DbConstraints_Globals.throw_native_OdError(ex); throw ex; } catch (System.Exception ex) { DbConstraints_Globals.throw_native_exception_string(ex.ToString()); throw ex; } } ).Invoke();
    }

}
}
