using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

namespace QUALENIX.Drawings.DbConstraints
{
    /// <summary>
    /// Derives from OdDbAssocPathBasedSurfaceActionBody. The members below add lofted-surface
    /// creation, casting, parameter access, createInstance and the callback plumbing through which
    /// a C# subclass can override native virtual methods.
    /// </summary>
    public  class OdDbAssocLoftedSurfaceActionBody : OdDbAssocPathBasedSurfaceActionBody {
    /// <summary>
    /// Wraps an existing native pointer. The base constructor receives the pointer as converted by
    /// the native upcast function. This class keeps the unconverted cPtr in its own swigCPtr, so
    /// base-class calls and the calls declared here each use the address for their own type.
    /// cMemoryOwn goes to the base constructor. Dispose below deletes the native object only while
    /// swigCMemOwn is set.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public OdDbAssocLoftedSurfaceActionBody(IntPtr cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbAssocLoftedSurfaceActionBody_SWIGUpcast(cPtr), cMemoryOwn) {
    // Set after the base constructor has run. isA, queryX, parameters and the native connect call
    // all pass this handle, not the upcast one.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Static, so it also works on a null reference. A null wrapper yields a HandleRef holding
  /// IntPtr.Zero, which reaches native code as a null pointer, instead of throwing
  /// NullReferenceException.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbAssocLoftedSurfaceActionBody obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under lock(this), so two threads disposing the same wrapper take turns. The second one
  /// finds ownership already cleared and the handle already zero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // Issues the native delete only when the handle is non-zero and this wrapper owns the
      // object. A wrapper built with ownership false, or one already disposed, skips the delete
      // and only resets its handle.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        // Ownership is cleared before the delete call. Any later Dispose on this wrapper therefore
        // sees false and cannot delete the same native object a second time.
        swigCMemOwn = false;
        DbConstraints_GlobalsPINVOKE.delete_OdDbAssocLoftedSurfaceActionBody(swigCPtr);
      }
      // The handle is reset whether or not a delete was issued. Afterwards, every call in this
      // class that passes swigCPtr passes a null pointer instead of the address of a freed object.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      // Base cleanup runs last and inside the same lock, so it follows this class's own delete and
      // handle reset.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks native code to cast pObj to this class and wraps the returned pointer as this type. The
  /// new modifier hides the base class's static cast, so callers going through this class get the
  /// derived wrapper type back. If the native side left an exception pending, it is thrown after
  /// wrapping and no result reaches the caller.
  /// </summary>
  public static new OdDbAssocLoftedSurfaceActionBody cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
	global::System.IntPtr ret = DbConstraints_GlobalsPINVOKE.OdDbAssocLoftedSurfaceActionBody_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj));
        OdDbAssocLoftedSurfaceActionBody result = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.DbConstraints.OdDbAssocLoftedSurfaceActionBody>(ret, true, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  /// <summary>
  /// Returns the native class descriptor for this type as an OdRxClass. It passes false as the
  /// second flag to Helpers.GetRXObject, as isA and queryX do. cast, createObject and parameters
  /// pass true there.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
	global::System.IntPtr ret = DbConstraints_GlobalsPINVOKE.OdDbAssocLoftedSurfaceActionBody_desc();
        OdRxClass result = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(ret, false, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  /// <summary>
  /// Picks the native entry point at call time. If the runtime type is a C# subclass that overrides
  /// isA, the explicit entry is called. Otherwise the ordinary virtual entry is called. The split
  /// matters when an override calls base.isA(): the ordinary entry would dispatch virtually into
  /// the registered isA callback and land back in the override, recursing without end.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
        global::System.IntPtr ret = SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DbConstraints_GlobalsPINVOKE.OdDbAssocLoftedSurfaceActionBody_isASwigExplicitOdDbAssocLoftedSurfaceActionBody(swigCPtr) : DbConstraints_GlobalsPINVOKE.OdDbAssocLoftedSurfaceActionBody_isA(swigCPtr);
        QUALENIX.Kernel.TD_RootIntegrated.OdRxClass result;
        result = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(ret, false, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  /// <summary>
  /// Follows the same dispatch rule as isA, keyed on swigMethodTypes0. Only an override taking
  /// exactly one OdRxClass parameter selects the explicit entry. protocolClass is converted with
  /// OdRxClass.getCPtr for either native call, and the returned pointer is wrapped as a plain
  /// OdRxObject.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
        global::System.IntPtr ret = SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DbConstraints_GlobalsPINVOKE.OdDbAssocLoftedSurfaceActionBody_queryXSwigExplicitOdDbAssocLoftedSurfaceActionBody(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DbConstraints_GlobalsPINVOKE.OdDbAssocLoftedSurfaceActionBody_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass));
        QUALENIX.Kernel.TD_RootIntegrated.OdRxObject result;
        result = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(ret, false, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  /// <summary>
  /// Factory that asks native code for a new instance and wraps it. Unlike the public constructors,
  /// it does not call SwigDirectorConnect. A wrapper obtained here therefore has no managed
  /// overrides registered with its native object.
  /// </summary>
  public static OdDbAssocLoftedSurfaceActionBody createObject() {
	global::System.IntPtr ret = DbConstraints_GlobalsPINVOKE.OdDbAssocLoftedSurfaceActionBody_createObject();
        OdDbAssocLoftedSurfaceActionBody result = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocLoftedSurfaceActionBody>(ret, true, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  /// <summary>
  /// Creates the native object through the _SWIG_0 overload, forwarding createImpObj, and takes
  /// ownership by passing true to the pointer constructor. The pending-exception check comes first,
  /// so a failed native construction throws before any callback is wired up.
  /// </summary>
  public OdDbAssocLoftedSurfaceActionBody(bool createImpObj) : this(DbConstraints_GlobalsPINVOKE.new_OdDbAssocLoftedSurfaceActionBody__SWIG_0(createImpObj), true) {
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    bool foundDirectors = (this.GetType() != typeof(OdDbAssocLoftedSurfaceActionBody));
    // Must run after the chained constructor has set swigCPtr, because the connect call at its end
    // passes swigCPtr together with the delegates.
    SwigDirectorConnect();
    // Receives this object only after SwigDirectorConnect, so the delegate fields are already
    // filled in when it is called.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);

    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Same sequence as the createImpObj constructor, but through the native overload that takes no
  /// arguments. Both paths keep this order: native creation, pending-exception check,
  /// SwigDirectorConnect, then DelegateHolder.
  /// </summary>
  public OdDbAssocLoftedSurfaceActionBody() : this(DbConstraints_GlobalsPINVOKE.new_OdDbAssocLoftedSurfaceActionBody__SWIG_1(), true) {
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    bool foundDirectors = (this.GetType() != typeof(OdDbAssocLoftedSurfaceActionBody));
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);

    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Fetches the loft parameters through the _SWIG_0 native overload and wraps them as
  /// OdDbAssocLoftParameters, passing true as the second flag, as createObject does. A pending
  /// native exception is thrown after wrapping, so the caller receives either the wrapper or the
  /// exception, never both.
  /// </summary>
  public OdDbAssocLoftParameters parameters() {
	global::System.IntPtr ret = DbConstraints_GlobalsPINVOKE.OdDbAssocLoftedSurfaceActionBody_parameters__SWIG_0(swigCPtr);
        OdDbAssocLoftParameters result = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocLoftParameters>(ret, true, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  /// <summary>
  /// Passes the cross-section array, guide-curve array, path curve, loft options and actionBodyId
  /// to native code as raw handles. The native int status is cast to OdResult and returned, so the
  /// caller must inspect it; only a pending native exception throws. No argument is checked on the
  /// managed side, so empty arrays or default options reach native code unchanged.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdResult createInstance(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFullSubentPathArray crossSectionsArray, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFullSubentPathArray guideCurves, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFullSubentPath pathCurve, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbLoftOptions loftOptions, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId actionBodyId) {
	int ret = DbConstraints_GlobalsPINVOKE.OdDbAssocLoftedSurfaceActionBody_createInstance(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFullSubentPathArray.getCPtr(crossSectionsArray), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFullSubentPathArray.getCPtr(guideCurves), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFullSubentPath.getCPtr(pathCurve), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbLoftOptions.getCPtr(loftOptions), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(actionBodyId));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Asks native code for the class name of the object at ptr. The new modifier hides the base
  /// class's version. Being static, it needs no wrapper instance, only the raw pointer.
  /// </summary>
  protected static new string getRealClassName(IntPtr ptr) {
    string ret = DbConstraints_GlobalsPINVOKE.OdDbAssocLoftedSurfaceActionBody_getRealClassName(ptr);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates one delegate for each virtual the runtime type overrides, then registers all 84 slots
  /// with the native object in a single call. Each test pairs a method name with the
  /// swigMethodTypes array of the same index, so overloads sharing a name are told apart by
  /// parameter list. Example: a subclass that overrides only evaluateOverride() gets swigDelegate60
  /// set, and the other 83 fields stay null.
  /// </summary>
  private void SwigDirectorConnect() {
    // Instances of this class itself never pass this test, although the class declares queryX and
    // isA. The lookup finds the method declared here, not in a subclass, so the check returns
    // false.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbAssocLoftedSurfaceActionBody_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbAssocLoftedSurfaceActionBody_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbAssocLoftedSurfaceActionBody_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbAssocLoftedSurfaceActionBody_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbAssocLoftedSurfaceActionBody_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbAssocLoftedSurfaceActionBody_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbAssocLoftedSurfaceActionBody_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbAssocLoftedSurfaceActionBody_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbAssocLoftedSurfaceActionBody_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbAssocLoftedSurfaceActionBody_9(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbAssocLoftedSurfaceActionBody_10(SwigDirectorMethodsetOwnerId);
    if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbAssocLoftedSurfaceActionBody_11(SwigDirectorMethodsubOpen);
    if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbAssocLoftedSurfaceActionBody_12(SwigDirectorMethodsubClose);
    if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbAssocLoftedSurfaceActionBody_13(SwigDirectorMethodsubErase);
    if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDbAssocLoftedSurfaceActionBody_14(SwigDirectorMethodsubHandOverTo);
    // Three subSwapIdWith overloads share a name. swigMethodTypes15, 16 and 17 list three, two and
    // one parameters, so each override is matched to its own slot and its own callback.
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDbAssocLoftedSurfaceActionBody_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDbAssocLoftedSurfaceActionBody_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDbAssocLoftedSurfaceActionBody_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
    if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDbAssocLoftedSurfaceActionBody_18(SwigDirectorMethodaudit);
    if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDbAssocLoftedSurfaceActionBody_19(SwigDirectorMethoddxfIn);
    if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDbAssocLoftedSurfaceActionBody_20(SwigDirectorMethoddxfOut);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDbAssocLoftedSurfaceActionBody_21(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDbAssocLoftedSurfaceActionBody_22(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDbAssocLoftedSurfaceActionBody_23(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDbAssocLoftedSurfaceActionBody_24(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDbAssocLoftedSurfaceActionBody_25(SwigDirectorMethoddxfInFields_R12);
    if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDbAssocLoftedSurfaceActionBody_26(SwigDirectorMethoddxfOutFields_R12);
    if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDbAssocLoftedSurfaceActionBody_27(SwigDirectorMethodmergeStyle);
    if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDbAssocLoftedSurfaceActionBody_28(SwigDirectorMethodxData);
    if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDbAssocLoftedSurfaceActionBody_29(SwigDirectorMethodsetXData);
    if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdDbAssocLoftedSurfaceActionBody_30(SwigDirectorMethodapplyPartialUndo);
    if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdDbAssocLoftedSurfaceActionBody_31(SwigDirectorMethodaddPersistentReactor);
    if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateOdDbAssocLoftedSurfaceActionBody_32(SwigDirectorMethodremovePersistentReactor);
    if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateOdDbAssocLoftedSurfaceActionBody_33(SwigDirectorMethodrecvPropagateModify);
    if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateOdDbAssocLoftedSurfaceActionBody_34(SwigDirectorMethodxmitPropagateModify);
    if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateOdDbAssocLoftedSurfaceActionBody_35(SwigDirectorMethodappendToOwner);
    if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateOdDbAssocLoftedSurfaceActionBody_36(SwigDirectorMethodcopied);
    // Two erased overloads: slot 37 takes an object and a bool, slot 38 only the object. A
    // subclass that overrides just one of them registers just that slot.
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateOdDbAssocLoftedSurfaceActionBody_37(SwigDirectorMethoderased__SWIG_0);
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
      swigDelegate38 = new SwigDelegateOdDbAssocLoftedSurfaceActionBody_38(SwigDirectorMethoderased__SWIG_1);
    if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
      swigDelegate39 = new SwigDelegateOdDbAssocLoftedSurfaceActionBody_39(SwigDirectorMethodgoodbye);
    if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
      swigDelegate40 = new SwigDelegateOdDbAssocLoftedSurfaceActionBody_40(SwigDirectorMethodopenedForModify);
    if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
      swigDelegate41 = new SwigDelegateOdDbAssocLoftedSurfaceActionBody_41(SwigDirectorMethodmodified);
    if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
      swigDelegate42 = new SwigDelegateOdDbAssocLoftedSurfaceActionBody_42(SwigDirectorMethodsubObjModified);
    if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
      swigDelegate43 = new SwigDelegateOdDbAssocLoftedSurfaceActionBody_43(SwigDirectorMethodmodifyUndone);
    if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
      swigDelegate44 = new SwigDelegateOdDbAssocLoftedSurfaceActionBody_44(SwigDirectorMethodmodifiedXData);
    if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
      swigDelegate45 = new SwigDelegateOdDbAssocLoftedSurfaceActionBody_45(SwigDirectorMethodunappended);
    if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
      swigDelegate46 = new SwigDelegateOdDbAssocLoftedSurfaceActionBody_46(SwigDirectorMethodreappended);
    if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
      swigDelegate47 = new SwigDelegateOdDbAssocLoftedSurfaceActionBody_47(SwigDirectorMethodobjectClosed);
    if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
      swigDelegate48 = new SwigDelegateOdDbAssocLoftedSurfaceActionBody_48(SwigDirectorMethodmodifiedGraphics);
    if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
      swigDelegate49 = new SwigDelegateOdDbAssocLoftedSurfaceActionBody_49(SwigDirectorMethodcopyMeFrom);
    // The first getObjectSaveVersion overload's type list ends in a by-ref MaintReleaseVer. That
    // matches the override's out parameter, because reflection reports out and ref parameters
    // alike as by-ref types.
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
      swigDelegate50 = new SwigDelegateOdDbAssocLoftedSurfaceActionBody_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
      swigDelegate51 = new SwigDelegateOdDbAssocLoftedSurfaceActionBody_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
    // decomposeForSave has two overloads. Slot 52 takes version, id and by-ref bool; slot 53 adds
    // a leading save-type argument.
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
      swigDelegate52 = new SwigDelegateOdDbAssocLoftedSurfaceActionBody_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
      swigDelegate53 = new SwigDelegateOdDbAssocLoftedSurfaceActionBody_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
    if (SwigDerivedClassHasMethod("drawable", swigMethodTypes54))
      swigDelegate54 = new SwigDelegateOdDbAssocLoftedSurfaceActionBody_54(SwigDirectorMethoddrawable);
    if (SwigDerivedClassHasMethod("setField", swigMethodTypes55))
      swigDelegate55 = new SwigDelegateOdDbAssocLoftedSurfaceActionBody_55(SwigDirectorMethodsetField);
    // removeField is overloaded by key. Slot 56 takes an OdDbObjectId and slot 57 a string, and
    // the two callbacks return different kinds of result.
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes56))
      swigDelegate56 = new SwigDelegateOdDbAssocLoftedSurfaceActionBody_56(SwigDirectorMethodremoveField__SWIG_0);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
      swigDelegate57 = new SwigDelegateOdDbAssocLoftedSurfaceActionBody_57(SwigDirectorMethodremoveField__SWIG_1);
    if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes58))
      swigDelegate58 = new SwigDelegateOdDbAssocLoftedSurfaceActionBody_58(SwigDirectorMethodsaveAsClass);
    if (SwigDerivedClassHasMethod("subGetClassID", swigMethodTypes59))
      swigDelegate59 = new SwigDelegateOdDbAssocLoftedSurfaceActionBody_59(SwigDirectorMethodsubGetClassID);
    if (SwigDerivedClassHasMethod("evaluateOverride", swigMethodTypes60))
      swigDelegate60 = new SwigDelegateOdDbAssocLoftedSurfaceActionBody_60(SwigDirectorMethodevaluateOverride);
    if (SwigDerivedClassHasMethod("removeAllDependenciesOverride", swigMethodTypes61))
      swigDelegate61 = new SwigDelegateOdDbAssocLoftedSurfaceActionBody_61(SwigDirectorMethodremoveAllDependenciesOverride);
    if (SwigDerivedClassHasMethod("isOwnedDependencyOverride", swigMethodTypes62))
      swigDelegate62 = new SwigDelegateOdDbAssocLoftedSurfaceActionBody_62(SwigDirectorMethodisOwnedDependencyOverride);
    if (SwigDerivedClassHasMethod("isExternalDependencyOverride", swigMethodTypes63))
      swigDelegate63 = new SwigDelegateOdDbAssocLoftedSurfaceActionBody_63(SwigDirectorMethodisExternalDependencyOverride);
    if (SwigDerivedClassHasMethod("hasDependencyCachedValueOverride", swigMethodTypes64))
      swigDelegate64 = new SwigDelegateOdDbAssocLoftedSurfaceActionBody_64(SwigDirectorMethodhasDependencyCachedValueOverride);
    if (SwigDerivedClassHasMethod("isRelevantDependencyChangeOverride", swigMethodTypes65))
      swigDelegate65 = new SwigDelegateOdDbAssocLoftedSurfaceActionBody_65(SwigDirectorMethodisRelevantDependencyChangeOverride);
    if (SwigDerivedClassHasMethod("areDependenciesOnTheSameThingOverride", swigMethodTypes66))
      swigDelegate66 = new SwigDelegateOdDbAssocLoftedSurfaceActionBody_66(SwigDirectorMethodareDependenciesOnTheSameThingOverride);
    if (SwigDerivedClassHasMethod("areDependenciesEqualOverride", swigMethodTypes67))
      swigDelegate67 = new SwigDelegateOdDbAssocLoftedSurfaceActionBody_67(SwigDirectorMethodareDependenciesEqualOverride);
    if (SwigDerivedClassHasMethod("evaluateDependencyOverride", swigMethodTypes68))
      swigDelegate68 = new SwigDelegateOdDbAssocLoftedSurfaceActionBody_68(SwigDirectorMethodevaluateDependencyOverride);
    if (SwigDerivedClassHasMethod("dependentObjectClonedOverride", swigMethodTypes69))
      swigDelegate69 = new SwigDelegateOdDbAssocLoftedSurfaceActionBody_69(SwigDirectorMethoddependentObjectClonedOverride);
    if (SwigDerivedClassHasMethod("addMoreObjectsToDeepCloneOverride", swigMethodTypes70))
      swigDelegate70 = new SwigDelegateOdDbAssocLoftedSurfaceActionBody_70(SwigDirectorMethodaddMoreObjectsToDeepCloneOverride);
    if (SwigDerivedClassHasMethod("postProcessAfterDeepCloneOverride", swigMethodTypes71))
      swigDelegate71 = new SwigDelegateOdDbAssocLoftedSurfaceActionBody_71(SwigDirectorMethodpostProcessAfterDeepCloneOverride);
    if (SwigDerivedClassHasMethod("postProcessAfterDeepCloneCancelOverride", swigMethodTypes72))
      swigDelegate72 = new SwigDelegateOdDbAssocLoftedSurfaceActionBody_72(SwigDirectorMethodpostProcessAfterDeepCloneCancelOverride);
    if (SwigDerivedClassHasMethod("ownedDependencyStatusChangedOverride", swigMethodTypes73))
      swigDelegate73 = new SwigDelegateOdDbAssocLoftedSurfaceActionBody_73(SwigDirectorMethodownedDependencyStatusChangedOverride);
    if (SwigDerivedClassHasMethod("isEqualToOverride", swigMethodTypes74))
      swigDelegate74 = new SwigDelegateOdDbAssocLoftedSurfaceActionBody_74(SwigDirectorMethodisEqualToOverride);
    if (SwigDerivedClassHasMethod("evaluationPriorityOverride", swigMethodTypes75))
      swigDelegate75 = new SwigDelegateOdDbAssocLoftedSurfaceActionBody_75(SwigDirectorMethodevaluationPriorityOverride);
    if (SwigDerivedClassHasMethod("getDependentActionsToEvaluateOverride", swigMethodTypes76))
      swigDelegate76 = new SwigDelegateOdDbAssocLoftedSurfaceActionBody_76(SwigDirectorMethodgetDependentActionsToEvaluateOverride);
    if (SwigDerivedClassHasMethod("transformActionByOverride", swigMethodTypes77))
      swigDelegate77 = new SwigDelegateOdDbAssocLoftedSurfaceActionBody_77(SwigDirectorMethodtransformActionByOverride);
    if (SwigDerivedClassHasMethod("dragStatusOverride", swigMethodTypes78))
      swigDelegate78 = new SwigDelegateOdDbAssocLoftedSurfaceActionBody_78(SwigDirectorMethoddragStatusOverride);
    // compareWith has two overloads, one with a DwgVersion argument (slot 79) and one without
    // (slot 80). Both callbacks return the handle of an OdStringArray.
    if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes79))
      swigDelegate79 = new SwigDelegateOdDbAssocLoftedSurfaceActionBody_79(SwigDirectorMethodcompareWith__SWIG_0);
    if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes80))
      swigDelegate80 = new SwigDelegateOdDbAssocLoftedSurfaceActionBody_80(SwigDirectorMethodcompareWith__SWIG_1);
    if (SwigDerivedClassHasMethod("auditAssociativeDataOverride", swigMethodTypes81))
      swigDelegate81 = new SwigDelegateOdDbAssocLoftedSurfaceActionBody_81(SwigDirectorMethodauditAssociativeDataOverride);
    if (SwigDerivedClassHasMethod("collectPersSubentNamingDataOverride", swigMethodTypes82))
      swigDelegate82 = new SwigDelegateOdDbAssocLoftedSurfaceActionBody_82(SwigDirectorMethodcollectPersSubentNamingDataOverride);
    if (SwigDerivedClassHasMethod("clonePersSubentNamingDataOverride", swigMethodTypes83))
      swigDelegate83 = new SwigDelegateOdDbAssocLoftedSurfaceActionBody_83(SwigDirectorMethodclonePersSubentNamingDataOverride);
    // Passes every delegate in index order, and native code receives them by position. The order
    // of this argument list must therefore match the numbering of the fields and delegate types
    // exactly. A null field is marshalled as a null function pointer.
    DbConstraints_GlobalsPINVOKE.OdDbAssocLoftedSurfaceActionBody_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61, swigDelegate62, swigDelegate63, swigDelegate64, swigDelegate65, swigDelegate66, swigDelegate67, swigDelegate68, swigDelegate69, swigDelegate70, swigDelegate71, swigDelegate72, swigDelegate73, swigDelegate74, swigDelegate75, swigDelegate76, swigDelegate77, swigDelegate78, swigDelegate79, swigDelegate80, swigDelegate81, swigDelegate82, swigDelegate83);
  }

  /// <summary>
  /// Looks up methodName on the runtime type with exactly methodTypes, searching public and
  /// non-public instance methods. It reports whether the method found is declared in a subclass of
  /// this class. IsSubclassOf is false for the class itself and its bases, so only an override in a
  /// derived C# type counts. Example: for MyBody, derived from this class and overriding isA, the
  /// lookup returns MyBody.isA and the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    var methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbAssocLoftedSurfaceActionBody));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native entry into a managed queryX override. protocolClass arrives as a raw pointer and is
  /// wrapped as OdRxClass with both flags false, and the handle of the returned object goes back.
  /// Unlike the void callbacks, there is no catch here, so an exception from the override is not
  /// forwarded through DbConstraints_Globals.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the handle of the descriptor the override reports. While this slot is registered,
  /// native callers of isA on this object receive it.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Model for every void callback in this class: run the override and, if it throws, forward the
  /// error to native code instead of letting it escape the callback. OdEdEmptyInput, OdEdOtherInput
  /// and OdError each go to throw_native_OdError. Any other exception is reduced to its ToString()
  /// text for throw_native_exception_string. The specific catch clauses must stay ahead of
  /// System.Exception, or the code would not compile.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Calls through an OdGiDrawable cast, and the enum result crosses to native code as a plain int.
  /// There is no catch here, as in the other value-returning callbacks without a Func wrapper.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((OdGiDrawable)this).drawableType();
  }

  /// <summary>
  /// The bool result is returned directly, with no conversion or exception mapping.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Has to return a value from inside the try, so every path either returns or throws. Each catch
  /// forwards the error to native code and then rethrows it. The Func wrapper lets that try block
  /// produce the IntPtr result in a single expression.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new System.Func<IntPtr>(() => { try {
 return OdDbStub.getCPtr(((OdGiDrawable)this).id()).Handle; }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError(e); throw e; }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError(e); throw e; }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DbConstraints_Globals.throw_native_OdError(e); throw e; }
    catch(System.Exception e) { DbConstraints_Globals.throw_native_exception_string(e.ToString()); throw e; }
    }).Invoke();
  }

  /// <summary>
  /// pNode is wrapped as OdGsCache with both flags false before the OdGiDrawable override runs.
  /// Errors are mapped as in the copyFrom callback.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pNode) {
    try {
      ((OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdGsCache>(pNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the handle of the cache the override reports. The cast to OdGiDrawable selects that
  /// base's gsNode signature.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// vd is wrapped as OdGiViewportDraw, and the override's flag value is cast to uint to match
  /// delegate type 8.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return (uint)((OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Flags go back as uint. Any bit pattern the override returns passes through unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return (uint)((OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Wraps ownerId in a new OdDbObjectId, passing true as its second argument. The subSwapIdWith,
  /// reactor and objectClosed callbacks pass false there.
  /// </summary>
  private void SwigDirectorMethodsetOwnerId(IntPtr ownerId) {
    try {
      setOwnerId(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(ownerId, true));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// mode arrives as an int and is cast to OdDb_OpenMode, and the override's result is cast back to
  /// int. C# enum casts do not check range, so any int reaches the override as is.
  /// </summary>
  private int SwigDirectorMethodsubOpen(int mode) {
    return (int)subOpen((QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_OpenMode)mode);
  }

  /// <summary>
  /// Takes no arguments, so only the exception mapping sits between native code and the override.
  /// </summary>
  private void SwigDirectorMethodsubClose() {
    try {
      subClose();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The erasing flag passes straight through, and the override's result crosses back as int. No
  /// exceptions are mapped here.
  /// </summary>
  private int SwigDirectorMethodsubErase(bool erasing) {
    return (int)subErase(erasing);
  }

  /// <summary>
  /// pNewObject is wrapped as OdDbObject before the override runs. Errors are forwarded as in the
  /// copyFrom callback.
  /// </summary>
  private void SwigDirectorMethodsubHandOverTo(IntPtr pNewObject) {
    try {
      subHandOverTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pNewObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The three-argument overload: otherId becomes an OdDbObjectId with false as its second
  /// argument, and both bools pass through unchanged.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_0(IntPtr otherId, bool swapXdata, bool swapExtDict) {
    try {
      subSwapIdWith(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(otherId, false), swapXdata, swapExtDict);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The two-argument overload. It calls the subSwapIdWith override that takes an id and swapXdata.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_1(IntPtr otherId, bool swapXdata) {
    try {
      subSwapIdWith(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(otherId, false), swapXdata);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The one-argument overload, registered only when a subclass overrides the single-parameter
  /// subSwapIdWith.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_2(IntPtr otherId) {
    try {
      subSwapIdWith(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(otherId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// A zero pAuditInfo reaches the override as null, so an audit override must accept a null
  /// argument. Any other pointer is wrapped in a new OdDbAuditInfo with false as its second
  /// argument.
  /// </summary>
  private void SwigDirectorMethodaudit(IntPtr pAuditInfo) {
    try {
      audit((pAuditInfo == IntPtr.Zero) ? null : new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo(pAuditInfo, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// pFiler is wrapped as OdDbDxfFiler, and the status is returned as int. There is no catch,
  /// unlike dxfOut below.
  /// </summary>
  private int SwigDirectorMethoddxfIn(IntPtr pFiler) {
    return (int)dxfIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// The write-side counterpart of dxfIn. It returns nothing, so errors are forwarded through
  /// DbConstraints_Globals instead of a status.
  /// </summary>
  private void SwigDirectorMethoddxfOut(IntPtr pFiler) {
    try {
      dxfOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Binary-field read: pFiler is wrapped as OdDbDwgFiler, and the status goes back as int.
  /// </summary>
  private int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
    return (int)dwgInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Binary-field write, with the same exception forwarding as the other void callbacks.
  /// </summary>
  private void SwigDirectorMethoddwgOutFields(IntPtr pFiler) {
    try {
      dwgOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same shape as dxfIn, but it calls the field-level dxfInFields override.
  /// </summary>
  private int SwigDirectorMethoddxfInFields(IntPtr pFiler) {
    return (int)dxfInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Field-level DXF write; the filer wrapper is created fresh for each call.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields(IntPtr pFiler) {
    try {
      dxfOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The R12 variant of the DXF field read. It has its own slot (25), so it can be overridden
  /// independently of dxfInFields.
  /// </summary>
  private int SwigDirectorMethoddxfInFields_R12(IntPtr pFiler) {
    return (int)dxfInFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// The R12 variant of the DXF field write, slot 26.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields_R12(IntPtr pFiler) {
    try {
      dxfOutFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Takes no arguments; the override's enum result crosses as int.
  /// </summary>
  private int SwigDirectorMethodmergeStyle() {
    return (int)mergeStyle();
  }

  /// <summary>
  /// regappName is marshalled as LPWStr, a null-terminated UTF-16 string, matching delegate type
  /// 28. The handle of the returned OdResBuf goes back.
  /// </summary>
  private IntPtr SwigDirectorMethodxData([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string regappName) {
    return QUALENIX.Drawings.TD_DbCoreIntegrated.OdResBuf.getCPtr(xData(regappName)).Handle;
  }

  /// <summary>
  /// pRb is wrapped as OdResBuf with both flags false before the override runs.
  /// </summary>
  private void SwigDirectorMethodsetXData(IntPtr pRb) {
    try {
      setXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdResBuf>(pRb, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps two pointers, the undo filer as OdDbDwgFiler and the class object as OdRxClass, in that
  /// order.
  /// </summary>
  private void SwigDirectorMethodapplyPartialUndo(IntPtr pUndoFiler, IntPtr pClassObj) {
    try {
      applyPartialUndo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pUndoFiler, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClassObj, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// objId becomes an OdDbObjectId with false as its second argument; errors are mapped as in the
  /// copyFrom callback.
  /// </summary>
  private void SwigDirectorMethodaddPersistentReactor(IntPtr objId) {
    try {
      addPersistentReactor(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Mirror of addPersistentReactor, with the same id wrapping.
  /// </summary>
  private void SwigDirectorMethodremovePersistentReactor(IntPtr objId) {
    try {
      removePersistentReactor(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// pSubObj is wrapped as OdDbObject for the override.
  /// </summary>
  private void SwigDirectorMethodrecvPropagateModify(IntPtr pSubObj) {
    try {
      recvPropagateModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pSubObj, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Takes no arguments; only error forwarding surrounds the override call.
  /// </summary>
  private void SwigDirectorMethodxmitPropagateModify() {
    try {
      xmitPropagateModify();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// idMap arrives packed. director_UnpackData splits it into the native OdDbIdMapping pointer and
  /// a handle used later to report a replacement. The override takes the map by ref, so it may
  /// assign a different mapping object.
  /// </summary>
  private void SwigDirectorMethodappendToOwner(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap) {
    IntPtr ptrInOut_idMap;
    IntPtr gchandle_idMap;
    QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out ptrInOut_idMap, out gchandle_idMap);
	// This wrap passes true as the last flag, unlike the false used for the other arguments. The
	// same holds in the three deep-clone callbacks.
	QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping inOut_idMap = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping>(ptrInOut_idMap, false, true);
    try {
      // idPair is wrapped as OdDbIdPair with false, pOwnerObject as OdDbObject, and the map goes
      // in by ref.
      this.appendToOwner(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdPair(idPair, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pOwnerObject, false, false), ref inOut_idMap);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
    finally {
      // Runs even when the override throws. If inOut_idMap still refers to the same mapping,
      // ptr_idMap equals ptrInOut_idMap and nothing is reported. If the override assigned another
      // mapping, director_callUpdateFunction sends the new pointer back through gchandle_idMap.
      // Example: an override that only adds pairs keeps the same pointer, so no update is sent.
      IntPtr ptr_idMap = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(inOut_idMap).Handle;
      if (ptrInOut_idMap != ptr_idMap) {
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(gchandle_idMap, ptr_idMap);
      }
      // Frees the packed idMap data on every path. It comes after the update call, which still
      // uses gchandle_idMap taken from this data.
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
    }
  }

  /// <summary>
  /// Wraps both the original and the new object as OdDbObject, in the order native code passes
  /// them.
  /// </summary>
  private void SwigDirectorMethodcopied(IntPtr pObject, IntPtr pNewObject) {
    try {
      this.copied(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pNewObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The two-argument erased overload: the object plus the erasing flag.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_0(IntPtr pObject, bool erasing) {
    try {
      erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false), erasing);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The one-argument erased overload, separate from the one above because each has its own slot.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_1(IntPtr pObject) {
    try {
      erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// pObject is wrapped as OdDbObject; errors are forwarded as in the copyFrom callback.
  /// </summary>
  private void SwigDirectorMethodgoodbye(IntPtr pObject) {
    try {
      goodbye(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same wrapping and error forwarding as goodbye; only the override called differs.
  /// </summary>
  private void SwigDirectorMethodopenedForModify(IntPtr pObject) {
    try {
      openedForModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same pattern, calling the modified override.
  /// </summary>
  private void SwigDirectorMethodmodified(IntPtr pObject) {
    try {
      modified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps two objects, the notifying object and its sub-object, before calling the override.
  /// </summary>
  private void SwigDirectorMethodsubObjModified(IntPtr pObject, IntPtr pSubObj) {
    try {
      subObjModified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pSubObj, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same single-object pattern, calling modifyUndone.
  /// </summary>
  private void SwigDirectorMethodmodifyUndone(IntPtr pObject) {
    try {
      modifyUndone(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same single-object pattern, calling modifiedXData.
  /// </summary>
  private void SwigDirectorMethodmodifiedXData(IntPtr pObject) {
    try {
      modifiedXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same single-object pattern, calling unappended.
  /// </summary>
  private void SwigDirectorMethodunappended(IntPtr pObject) {
    try {
      unappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same single-object pattern, calling reappended.
  /// </summary>
  private void SwigDirectorMethodreappended(IntPtr pObject) {
    try {
      reappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Receives an id rather than an object pointer; it is wrapped as OdDbObjectId with false.
  /// </summary>
  private void SwigDirectorMethodobjectClosed(IntPtr objectId) {
    try {
      objectClosed(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objectId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same single-object pattern, calling modifiedGraphics.
  /// </summary>
  private void SwigDirectorMethodmodifiedGraphics(IntPtr pObject) {
    try {
      modifiedGraphics(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// pSource is wrapped as a plain OdRxObject, as in the copyFrom callback.
  /// </summary>
  private void SwigDirectorMethodcopyMeFrom(IntPtr pSource) {
    try {
      copyMeFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Native code passes pMaintVer by ref, and the override's out parameter writes straight into
  /// that slot. Native code therefore sees whatever the override assigns, and C# requires the
  /// override to assign it before returning.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(IntPtr pFiler, ref QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer) {
    return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler>(pFiler, false, false), out pMaintVer);
  }

  /// <summary>
  /// The single-argument overload, with no maintenance-version output.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(IntPtr pFiler) {
    return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler>(pFiler, false, false));
  }

  /// <summary>
  /// ver is cast from int to DwgVersion, replaceId is wrapped with false, and exchangeXData is
  /// filled through out. The handle of the returned OdDbObject goes back, so a null result reaches
  /// native code as a zero handle if OdDbObject.getCPtr treats null like this class does.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, IntPtr replaceId, ref bool exchangeXData) {
    return QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(decomposeForSave((QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  /// <summary>
  /// Adds a leading format argument, cast from int to OdDb_SaveType. Otherwise it matches the
  /// overload above.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, IntPtr replaceId, ref bool exchangeXData) {
    return QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(decomposeForSave((QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  /// <summary>
  /// Returns the handle of the drawable the override reports.
  /// </summary>
  private IntPtr SwigDirectorMethoddrawable() {
    return OdGiDrawable.getCPtr(drawable()).Handle;
  }

  /// <summary>
  /// fieldName comes in as LPWStr and pField is wrapped as OdDbField. As in the id callback, each
  /// catch forwards the error and then rethrows, so the lambda always returns or throws.
  /// </summary>
  private IntPtr SwigDirectorMethodsetField([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName, IntPtr pField) {
    return new System.Func<IntPtr>(() => { try {
 return QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(setField(fieldName, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbField>(pField, false, false))).Handle; }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError(e); throw e; }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError(e); throw e; }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DbConstraints_Globals.throw_native_OdError(e); throw e; }
    catch(System.Exception e) { DbConstraints_Globals.throw_native_exception_string(e.ToString()); throw e; }
    }).Invoke();
  }

  /// <summary>
  /// The id overload wraps fieldId with true as its second argument and returns the override's
  /// result as int.
  /// </summary>
  private int SwigDirectorMethodremoveField__SWIG_0(IntPtr fieldId) {
    return (int)removeField(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(fieldId, true));
  }

  /// <summary>
  /// The name overload returns an id handle instead of a status, so it uses the Func wrapper with
  /// forward-and-rethrow.
  /// </summary>
  private IntPtr SwigDirectorMethodremoveField__SWIG_1([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName) {
    return new System.Func<IntPtr>(() => { try {
 return QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(removeField(fieldName)).Handle; }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError(e); throw e; }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError(e); throw e; }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DbConstraints_Globals.throw_native_OdError(e); throw e; }
    catch(System.Exception e) { DbConstraints_Globals.throw_native_exception_string(e.ToString()); throw e; }
    }).Invoke();
  }

  /// <summary>
  /// pClass is wrapped as OdRxClass, and the handle of the class the override reports goes back.
  /// </summary>
  private IntPtr SwigDirectorMethodsaveAsClass(IntPtr pClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(saveAsClass(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClass, false, false))).Handle;
  }

  /// <summary>
  /// Passes the raw pClsid pointer straight to the override. No wrapper is created, matching
  /// typeof(IntPtr) in swigMethodTypes59.
  /// </summary>
  private int SwigDirectorMethodsubGetClassID(IntPtr pClsid) {
    return (int)subGetClassID(pClsid);
  }

  /// <summary>
  /// Takes no arguments; errors are forwarded as in the copyFrom callback.
  /// </summary>
  private void SwigDirectorMethodevaluateOverride() {
    try {
      evaluateOverride();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The alsoEraseThem flag passes through, and the status returns as int without exception
  /// mapping.
  /// </summary>
  private int SwigDirectorMethodremoveAllDependenciesOverride(bool alsoEraseThem) {
    return (int)removeAllDependenciesOverride(alsoEraseThem);
  }

  /// <summary>
  /// The dependency is wrapped as OdDbAssocDependency, and the native ref bool becomes the
  /// override's out bool. Together with the three callbacks below it, this follows the pattern
  /// "status as the return value, answer through out".
  /// </summary>
  private int SwigDirectorMethodisOwnedDependencyOverride(IntPtr pDependency, ref bool isOwnedDependency) {
    return (int)isOwnedDependencyOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.DbConstraints.OdDbAssocDependency>(pDependency, false, false), out isOwnedDependency);
  }

  private int SwigDirectorMethodisExternalDependencyOverride(IntPtr pDependency, ref bool isExternalDependency) {
    return (int)isExternalDependencyOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.DbConstraints.OdDbAssocDependency>(pDependency, false, false), out isExternalDependency);
  }

  private int SwigDirectorMethodhasDependencyCachedValueOverride(IntPtr pDependency, ref bool hasDepCachedValue) {
    return (int)hasDependencyCachedValueOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.DbConstraints.OdDbAssocDependency>(pDependency, false, false), out hasDepCachedValue);
  }

  private int SwigDirectorMethodisRelevantDependencyChangeOverride(IntPtr pDependency, ref bool isRelevantDepChange) {
    return (int)isRelevantDependencyChangeOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.DbConstraints.OdDbAssocDependency>(pDependency, false, false), out isRelevantDepChange);
  }

  /// <summary>
  /// Wraps both dependencies in the order native code passes them; the answer comes back through
  /// the out bool.
  /// </summary>
  private int SwigDirectorMethodareDependenciesOnTheSameThingOverride(IntPtr pDependency1, IntPtr pDependency2, ref bool areDependentOnSameThing) {
    return (int)areDependenciesOnTheSameThingOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.DbConstraints.OdDbAssocDependency>(pDependency1, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.DbConstraints.OdDbAssocDependency>(pDependency2, false, false), out areDependentOnSameThing);
  }

  /// <summary>
  /// Same shape as the callback above, but it calls areDependenciesEqualOverride.
  /// </summary>
  private int SwigDirectorMethodareDependenciesEqualOverride(IntPtr pDependency1, IntPtr pDependency2, ref bool areEqual) {
    return (int)areDependenciesEqualOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.DbConstraints.OdDbAssocDependency>(pDependency1, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.DbConstraints.OdDbAssocDependency>(pDependency2, false, false), out areEqual);
  }

  /// <summary>
  /// Wraps one dependency and returns the override's status as int.
  /// </summary>
  private int SwigDirectorMethodevaluateDependencyOverride(IntPtr pDependency) {
    return (int)evaluateDependencyOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.DbConstraints.OdDbAssocDependency>(pDependency, false, false));
  }

  /// <summary>
  /// Wraps the dependency and two objects; the status returns as int.
  /// </summary>
  private int SwigDirectorMethoddependentObjectClonedOverride(IntPtr pDependency, IntPtr pDbObj, IntPtr pNewObj) {
    return (int)dependentObjectClonedOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.DbConstraints.OdDbAssocDependency>(pDependency, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pDbObj, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pNewObj, false, false));
  }

  /// <summary>
  /// Handles idMap the same way as appendToOwner, but has no catch clauses. An exception from the
  /// override propagates out of the callback, while the finally block still reports any replacement
  /// and frees the packed data.
  /// </summary>
  private int SwigDirectorMethodaddMoreObjectsToDeepCloneOverride(IntPtr idMap, IntPtr additionalObjectsToClone) {
    IntPtr ptrInOut_idMap;
    IntPtr gchandle_idMap;
    QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out ptrInOut_idMap, out gchandle_idMap);
	QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping inOut_idMap = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping>(ptrInOut_idMap, false, true);
    try {
      // The status is computed before the finally block runs. The update and free therefore happen
      // after the override returns but before native code receives the result.
      return (int)addMoreObjectsToDeepCloneOverride(ref inOut_idMap, new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray(additionalObjectsToClone, false));
    }
    finally {
      IntPtr ptr_idMap = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(inOut_idMap).Handle;
      if (ptrInOut_idMap != ptr_idMap) {
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(gchandle_idMap, ptr_idMap);
      }
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
    }
  }

  /// <summary>
  /// Same packed-map handling, for the step after deep cloning; it takes only the map.
  /// </summary>
  private int SwigDirectorMethodpostProcessAfterDeepCloneOverride(IntPtr idMap) {
    IntPtr ptrInOut_idMap;
    IntPtr gchandle_idMap;
    QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out ptrInOut_idMap, out gchandle_idMap);
	QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping inOut_idMap = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping>(ptrInOut_idMap, false, true);
    try {
      return (int)postProcessAfterDeepCloneOverride(ref inOut_idMap);
    }
    finally {
      IntPtr ptr_idMap = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(inOut_idMap).Handle;
      if (ptrInOut_idMap != ptr_idMap) {
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(gchandle_idMap, ptr_idMap);
      }
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
    }
  }

  /// <summary>
  /// Same packed-map handling, for the path where a deep clone is cancelled.
  /// </summary>
  private int SwigDirectorMethodpostProcessAfterDeepCloneCancelOverride(IntPtr idMap) {
    IntPtr ptrInOut_idMap;
    IntPtr gchandle_idMap;
    QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out ptrInOut_idMap, out gchandle_idMap);
	QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping inOut_idMap = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping>(ptrInOut_idMap, false, true);
    try {
      return (int)postProcessAfterDeepCloneCancelOverride(ref inOut_idMap);
    }
    finally {
      IntPtr ptr_idMap = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(inOut_idMap).Handle;
      if (ptrInOut_idMap != ptr_idMap) {
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(gchandle_idMap, ptr_idMap);
      }
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
    }
  }

  /// <summary>
  /// previousStatus arrives as an int and is cast to OdDbAssocStatus without a range check.
  /// </summary>
  private int SwigDirectorMethodownedDependencyStatusChangedOverride(IntPtr pOwnedDependency, int previousStatus) {
    return (int)ownedDependencyStatusChangedOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.DbConstraints.OdDbAssocDependency>(pOwnedDependency, false, false), (QUALENIX.Drawings.DbConstraints.OdDbAssocStatus)previousStatus);
  }

  /// <summary>
  /// pOtherAction is wrapped as OdDbAssocAction, and the equality answer comes back through out.
  /// </summary>
  private int SwigDirectorMethodisEqualToOverride(IntPtr pOtherAction, ref bool isEqual) {
    return (int)isEqualToOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.DbConstraints.OdDbAssocAction>(pOtherAction, false, false), out isEqual);
  }

  /// <summary>
  /// The priority is out in both the delegate and the override, so it is forwarded as is.
  /// </summary>
  private int SwigDirectorMethodevaluationPriorityOverride(out QUALENIX.Drawings.DbConstraints.OdDbAssocEvaluationPriority priority) {
    return (int)evaluationPriorityOverride(out priority);
  }

  /// <summary>
  /// A zero callback pointer reaches the override as null. Otherwise it is wrapped in a new
  /// OdDbActionsToEvaluateCallback with false.
  /// </summary>
  private int SwigDirectorMethodgetDependentActionsToEvaluateOverride(IntPtr pActionsToEvaluateCallback) {
    return (int)getDependentActionsToEvaluateOverride((pActionsToEvaluateCallback == IntPtr.Zero) ? null : new OdDbActionsToEvaluateCallback(pActionsToEvaluateCallback, false));
  }

  /// <summary>
  /// arg0 is wrapped as OdGeMatrix3d with false before the override runs.
  /// </summary>
  private int SwigDirectorMethodtransformActionByOverride(IntPtr arg0) {
    return (int)transformActionByOverride(new QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d(arg0, false));
  }

  /// <summary>
  /// status is cast from int to OdDb_DragStat, and the override's status is returned as int.
  /// </summary>
  private int SwigDirectorMethoddragStatusOverride(int status) {
    return (int)dragStatusOverride((QUALENIX.Kernel.TD_RootIntegrated.OdDb_DragStat)status);
  }

  /// <summary>
  /// Wraps the body id with true and casts filerVersion to DwgVersion. The handle of the returned
  /// OdStringArray goes back.
  /// </summary>
  private IntPtr SwigDirectorMethodcompareWith__SWIG_0(IntPtr bodyIDToCompare, int filerVersion) {
    return OdStringArray.getCPtr(compareWith(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(bodyIDToCompare, true), (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)filerVersion)).Handle;
  }

  /// <summary>
  /// The overload without a version; the id is wrapped the same way.
  /// </summary>
  private IntPtr SwigDirectorMethodcompareWith__SWIG_1(IntPtr bodyIDToCompare) {
    return OdStringArray.getCPtr(compareWith(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(bodyIDToCompare, true))).Handle;
  }

  /// <summary>
  /// The native ref status becomes the override's out parameter, so the override must assign it.
  /// Errors are forwarded as in the copyFrom callback.
  /// </summary>
  private void SwigDirectorMethodauditAssociativeDataOverride(ref QUALENIX.Drawings.DbConstraints.OdDbAssocStatus parentActionHandling) {
    try {
      auditAssociativeDataOverride(out parentActionHandling);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps stepIds and persSubentIds as their array types, each with false, before calling the
  /// override.
  /// </summary>
  private void SwigDirectorMethodcollectPersSubentNamingDataOverride(IntPtr stepIds, IntPtr persSubentIds) {
    try {
      collectPersSubentNamingDataOverride(new QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersStepIdArray(stepIds, false), new QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersSubentIdArray(persSubentIds, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// A zero apsmc reaches the override as null; otherwise it is wrapped as
  /// OdDbAssocPersSubentManagerCloner with false.
  /// </summary>
  private void SwigDirectorMethodclonePersSubentNamingDataOverride(IntPtr apsmc) {
    try {
      clonePersSubentNamingDataOverride((apsmc == IntPtr.Zero) ? null : new QUALENIX.Drawings.TD_3DSolidHistory.OdDbAssocPersSubentManagerCloner(apsmc, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

    /// <summary>
    /// Pointer to this class's view of the native object, kept apart from the base class's upcast
    /// pointer. Dispose resets it to zero.
    /// </summary>
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;

    /// <summary>
    /// One field per callback slot. SwigDirectorConnect sets a field only when the subclass
    /// overrides that slot. Holding the delegates in fields keeps each one reachable for as long as
    /// this wrapper is.
    /// </summary>
    private SwigDelegateOdDbAssocLoftedSurfaceActionBody_0 swigDelegate0;
    private SwigDelegateOdDbAssocLoftedSurfaceActionBody_1 swigDelegate1;
    private SwigDelegateOdDbAssocLoftedSurfaceActionBody_2 swigDelegate2;
    private SwigDelegateOdDbAssocLoftedSurfaceActionBody_3 swigDelegate3;
    private SwigDelegateOdDbAssocLoftedSurfaceActionBody_4 swigDelegate4;
    private SwigDelegateOdDbAssocLoftedSurfaceActionBody_5 swigDelegate5;
    private SwigDelegateOdDbAssocLoftedSurfaceActionBody_6 swigDelegate6;
    private SwigDelegateOdDbAssocLoftedSurfaceActionBody_7 swigDelegate7;
    private SwigDelegateOdDbAssocLoftedSurfaceActionBody_8 swigDelegate8;
    private SwigDelegateOdDbAssocLoftedSurfaceActionBody_9 swigDelegate9;
    private SwigDelegateOdDbAssocLoftedSurfaceActionBody_10 swigDelegate10;
    private SwigDelegateOdDbAssocLoftedSurfaceActionBody_11 swigDelegate11;
    private SwigDelegateOdDbAssocLoftedSurfaceActionBody_12 swigDelegate12;
    private SwigDelegateOdDbAssocLoftedSurfaceActionBody_13 swigDelegate13;
    private SwigDelegateOdDbAssocLoftedSurfaceActionBody_14 swigDelegate14;
    private SwigDelegateOdDbAssocLoftedSurfaceActionBody_15 swigDelegate15;
    private SwigDelegateOdDbAssocLoftedSurfaceActionBody_16 swigDelegate16;
    private SwigDelegateOdDbAssocLoftedSurfaceActionBody_17 swigDelegate17;
    private SwigDelegateOdDbAssocLoftedSurfaceActionBody_18 swigDelegate18;
    private SwigDelegateOdDbAssocLoftedSurfaceActionBody_19 swigDelegate19;
    private SwigDelegateOdDbAssocLoftedSurfaceActionBody_20 swigDelegate20;
    private SwigDelegateOdDbAssocLoftedSurfaceActionBody_21 swigDelegate21;
    private SwigDelegateOdDbAssocLoftedSurfaceActionBody_22 swigDelegate22;
    private SwigDelegateOdDbAssocLoftedSurfaceActionBody_23 swigDelegate23;
    private SwigDelegateOdDbAssocLoftedSurfaceActionBody_24 swigDelegate24;
    private SwigDelegateOdDbAssocLoftedSurfaceActionBody_25 swigDelegate25;
    private SwigDelegateOdDbAssocLoftedSurfaceActionBody_26 swigDelegate26;
    private SwigDelegateOdDbAssocLoftedSurfaceActionBody_27 swigDelegate27;
    private SwigDelegateOdDbAssocLoftedSurfaceActionBody_28 swigDelegate28;
    private SwigDelegateOdDbAssocLoftedSurfaceActionBody_29 swigDelegate29;
    private SwigDelegateOdDbAssocLoftedSurfaceActionBody_30 swigDelegate30;
    private SwigDelegateOdDbAssocLoftedSurfaceActionBody_31 swigDelegate31;
    private SwigDelegateOdDbAssocLoftedSurfaceActionBody_32 swigDelegate32;
    private SwigDelegateOdDbAssocLoftedSurfaceActionBody_33 swigDelegate33;
    private SwigDelegateOdDbAssocLoftedSurfaceActionBody_34 swigDelegate34;
    private SwigDelegateOdDbAssocLoftedSurfaceActionBody_35 swigDelegate35;
    private SwigDelegateOdDbAssocLoftedSurfaceActionBody_36 swigDelegate36;
    private SwigDelegateOdDbAssocLoftedSurfaceActionBody_37 swigDelegate37;
    private SwigDelegateOdDbAssocLoftedSurfaceActionBody_38 swigDelegate38;
    private SwigDelegateOdDbAssocLoftedSurfaceActionBody_39 swigDelegate39;
    private SwigDelegateOdDbAssocLoftedSurfaceActionBody_40 swigDelegate40;
    private SwigDelegateOdDbAssocLoftedSurfaceActionBody_41 swigDelegate41;
    private SwigDelegateOdDbAssocLoftedSurfaceActionBody_42 swigDelegate42;
    private SwigDelegateOdDbAssocLoftedSurfaceActionBody_43 swigDelegate43;
    private SwigDelegateOdDbAssocLoftedSurfaceActionBody_44 swigDelegate44;
    private SwigDelegateOdDbAssocLoftedSurfaceActionBody_45 swigDelegate45;
    private SwigDelegateOdDbAssocLoftedSurfaceActionBody_46 swigDelegate46;
    private SwigDelegateOdDbAssocLoftedSurfaceActionBody_47 swigDelegate47;
    private SwigDelegateOdDbAssocLoftedSurfaceActionBody_48 swigDelegate48;
    private SwigDelegateOdDbAssocLoftedSurfaceActionBody_49 swigDelegate49;
    private SwigDelegateOdDbAssocLoftedSurfaceActionBody_50 swigDelegate50;
    private SwigDelegateOdDbAssocLoftedSurfaceActionBody_51 swigDelegate51;
    private SwigDelegateOdDbAssocLoftedSurfaceActionBody_52 swigDelegate52;
    private SwigDelegateOdDbAssocLoftedSurfaceActionBody_53 swigDelegate53;
    private SwigDelegateOdDbAssocLoftedSurfaceActionBody_54 swigDelegate54;
    private SwigDelegateOdDbAssocLoftedSurfaceActionBody_55 swigDelegate55;
    private SwigDelegateOdDbAssocLoftedSurfaceActionBody_56 swigDelegate56;
    private SwigDelegateOdDbAssocLoftedSurfaceActionBody_57 swigDelegate57;
    private SwigDelegateOdDbAssocLoftedSurfaceActionBody_58 swigDelegate58;
    private SwigDelegateOdDbAssocLoftedSurfaceActionBody_59 swigDelegate59;
    private SwigDelegateOdDbAssocLoftedSurfaceActionBody_60 swigDelegate60;
    private SwigDelegateOdDbAssocLoftedSurfaceActionBody_61 swigDelegate61;
    private SwigDelegateOdDbAssocLoftedSurfaceActionBody_62 swigDelegate62;
    private SwigDelegateOdDbAssocLoftedSurfaceActionBody_63 swigDelegate63;
    private SwigDelegateOdDbAssocLoftedSurfaceActionBody_64 swigDelegate64;
    private SwigDelegateOdDbAssocLoftedSurfaceActionBody_65 swigDelegate65;
    private SwigDelegateOdDbAssocLoftedSurfaceActionBody_66 swigDelegate66;
    private SwigDelegateOdDbAssocLoftedSurfaceActionBody_67 swigDelegate67;
    private SwigDelegateOdDbAssocLoftedSurfaceActionBody_68 swigDelegate68;
    private SwigDelegateOdDbAssocLoftedSurfaceActionBody_69 swigDelegate69;
    private SwigDelegateOdDbAssocLoftedSurfaceActionBody_70 swigDelegate70;
    private SwigDelegateOdDbAssocLoftedSurfaceActionBody_71 swigDelegate71;
    private SwigDelegateOdDbAssocLoftedSurfaceActionBody_72 swigDelegate72;
    private SwigDelegateOdDbAssocLoftedSurfaceActionBody_73 swigDelegate73;
    private SwigDelegateOdDbAssocLoftedSurfaceActionBody_74 swigDelegate74;
    private SwigDelegateOdDbAssocLoftedSurfaceActionBody_75 swigDelegate75;
    private SwigDelegateOdDbAssocLoftedSurfaceActionBody_76 swigDelegate76;
    private SwigDelegateOdDbAssocLoftedSurfaceActionBody_77 swigDelegate77;
    private SwigDelegateOdDbAssocLoftedSurfaceActionBody_78 swigDelegate78;
    private SwigDelegateOdDbAssocLoftedSurfaceActionBody_79 swigDelegate79;
    private SwigDelegateOdDbAssocLoftedSurfaceActionBody_80 swigDelegate80;
    private SwigDelegateOdDbAssocLoftedSurfaceActionBody_81 swigDelegate81;
    private SwigDelegateOdDbAssocLoftedSurfaceActionBody_82 swigDelegate82;
    private SwigDelegateOdDbAssocLoftedSurfaceActionBody_83 swigDelegate83;
    private object locker = new object();
  /// <summary>
  /// Callback signatures as native code calls them: objects as IntPtr, enums as int or uint,
  /// strings as LPWStr, outputs as ref. Delegate type n must match both the nth callback's
  /// parameter list and native slot n in the connect call.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbAssocLoftedSurfaceActionBody_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDbAssocLoftedSurfaceActionBody_1();
  public delegate void SwigDelegateOdDbAssocLoftedSurfaceActionBody_2(IntPtr pSource);
  public delegate int SwigDelegateOdDbAssocLoftedSurfaceActionBody_3();
  public delegate bool SwigDelegateOdDbAssocLoftedSurfaceActionBody_4();
  public delegate IntPtr SwigDelegateOdDbAssocLoftedSurfaceActionBody_5();
  public delegate void SwigDelegateOdDbAssocLoftedSurfaceActionBody_6(IntPtr pNode);
  public delegate IntPtr SwigDelegateOdDbAssocLoftedSurfaceActionBody_7();
  public delegate uint SwigDelegateOdDbAssocLoftedSurfaceActionBody_8(IntPtr vd);
  public delegate uint SwigDelegateOdDbAssocLoftedSurfaceActionBody_9();
  public delegate void SwigDelegateOdDbAssocLoftedSurfaceActionBody_10(IntPtr ownerId);
  public delegate int SwigDelegateOdDbAssocLoftedSurfaceActionBody_11(int mode);
  public delegate void SwigDelegateOdDbAssocLoftedSurfaceActionBody_12();
  public delegate int SwigDelegateOdDbAssocLoftedSurfaceActionBody_13(bool erasing);
  public delegate void SwigDelegateOdDbAssocLoftedSurfaceActionBody_14(IntPtr pNewObject);
  public delegate void SwigDelegateOdDbAssocLoftedSurfaceActionBody_15(IntPtr otherId, bool swapXdata, bool swapExtDict);
  public delegate void SwigDelegateOdDbAssocLoftedSurfaceActionBody_16(IntPtr otherId, bool swapXdata);
  public delegate void SwigDelegateOdDbAssocLoftedSurfaceActionBody_17(IntPtr otherId);
  public delegate void SwigDelegateOdDbAssocLoftedSurfaceActionBody_18(IntPtr pAuditInfo);
  public delegate int SwigDelegateOdDbAssocLoftedSurfaceActionBody_19(IntPtr pFiler);
  public delegate void SwigDelegateOdDbAssocLoftedSurfaceActionBody_20(IntPtr pFiler);
  public delegate int SwigDelegateOdDbAssocLoftedSurfaceActionBody_21(IntPtr pFiler);
  public delegate void SwigDelegateOdDbAssocLoftedSurfaceActionBody_22(IntPtr pFiler);
  public delegate int SwigDelegateOdDbAssocLoftedSurfaceActionBody_23(IntPtr pFiler);
  public delegate void SwigDelegateOdDbAssocLoftedSurfaceActionBody_24(IntPtr pFiler);
  public delegate int SwigDelegateOdDbAssocLoftedSurfaceActionBody_25(IntPtr pFiler);
  public delegate void SwigDelegateOdDbAssocLoftedSurfaceActionBody_26(IntPtr pFiler);
  public delegate int SwigDelegateOdDbAssocLoftedSurfaceActionBody_27();
  public delegate IntPtr SwigDelegateOdDbAssocLoftedSurfaceActionBody_28([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string regappName);
  public delegate void SwigDelegateOdDbAssocLoftedSurfaceActionBody_29(IntPtr pRb);
  public delegate void SwigDelegateOdDbAssocLoftedSurfaceActionBody_30(IntPtr pUndoFiler, IntPtr pClassObj);
  public delegate void SwigDelegateOdDbAssocLoftedSurfaceActionBody_31(IntPtr objId);
  public delegate void SwigDelegateOdDbAssocLoftedSurfaceActionBody_32(IntPtr objId);
  public delegate void SwigDelegateOdDbAssocLoftedSurfaceActionBody_33(IntPtr pSubObj);
  public delegate void SwigDelegateOdDbAssocLoftedSurfaceActionBody_34();
  public delegate void SwigDelegateOdDbAssocLoftedSurfaceActionBody_35(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap);
  public delegate void SwigDelegateOdDbAssocLoftedSurfaceActionBody_36(IntPtr pObject, IntPtr pNewObject);
  public delegate void SwigDelegateOdDbAssocLoftedSurfaceActionBody_37(IntPtr pObject, bool erasing);
  public delegate void SwigDelegateOdDbAssocLoftedSurfaceActionBody_38(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocLoftedSurfaceActionBody_39(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocLoftedSurfaceActionBody_40(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocLoftedSurfaceActionBody_41(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocLoftedSurfaceActionBody_42(IntPtr pObject, IntPtr pSubObj);
  public delegate void SwigDelegateOdDbAssocLoftedSurfaceActionBody_43(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocLoftedSurfaceActionBody_44(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocLoftedSurfaceActionBody_45(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocLoftedSurfaceActionBody_46(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocLoftedSurfaceActionBody_47(IntPtr objectId);
  public delegate void SwigDelegateOdDbAssocLoftedSurfaceActionBody_48(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocLoftedSurfaceActionBody_49(IntPtr pSource);
  /// <summary>
  /// Declares pMaintVer as ref, while the override uses out. The callback bridges the two, so
  /// native code's slot receives the override's value.
  /// </summary>
  public delegate int SwigDelegateOdDbAssocLoftedSurfaceActionBody_50(IntPtr pFiler, ref QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer);
  public delegate int SwigDelegateOdDbAssocLoftedSurfaceActionBody_51(IntPtr pFiler);
  public delegate IntPtr SwigDelegateOdDbAssocLoftedSurfaceActionBody_52(int ver, IntPtr replaceId, ref bool exchangeXData);
  public delegate IntPtr SwigDelegateOdDbAssocLoftedSurfaceActionBody_53(int format, int ver, IntPtr replaceId, ref bool exchangeXData);
  public delegate IntPtr SwigDelegateOdDbAssocLoftedSurfaceActionBody_54();
  public delegate IntPtr SwigDelegateOdDbAssocLoftedSurfaceActionBody_55([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName, IntPtr pField);
  public delegate int SwigDelegateOdDbAssocLoftedSurfaceActionBody_56(IntPtr fieldId);
  public delegate IntPtr SwigDelegateOdDbAssocLoftedSurfaceActionBody_57([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName);
  public delegate IntPtr SwigDelegateOdDbAssocLoftedSurfaceActionBody_58(IntPtr pClass);
  public delegate int SwigDelegateOdDbAssocLoftedSurfaceActionBody_59(IntPtr pClsid);
  public delegate void SwigDelegateOdDbAssocLoftedSurfaceActionBody_60();
  public delegate int SwigDelegateOdDbAssocLoftedSurfaceActionBody_61(bool alsoEraseThem);
  public delegate int SwigDelegateOdDbAssocLoftedSurfaceActionBody_62(IntPtr pDependency, ref bool isOwnedDependency);
  public delegate int SwigDelegateOdDbAssocLoftedSurfaceActionBody_63(IntPtr pDependency, ref bool isExternalDependency);
  public delegate int SwigDelegateOdDbAssocLoftedSurfaceActionBody_64(IntPtr pDependency, ref bool hasDepCachedValue);
  public delegate int SwigDelegateOdDbAssocLoftedSurfaceActionBody_65(IntPtr pDependency, ref bool isRelevantDepChange);
  public delegate int SwigDelegateOdDbAssocLoftedSurfaceActionBody_66(IntPtr pDependency1, IntPtr pDependency2, ref bool areDependentOnSameThing);
  public delegate int SwigDelegateOdDbAssocLoftedSurfaceActionBody_67(IntPtr pDependency1, IntPtr pDependency2, ref bool areEqual);
  public delegate int SwigDelegateOdDbAssocLoftedSurfaceActionBody_68(IntPtr pDependency);
  public delegate int SwigDelegateOdDbAssocLoftedSurfaceActionBody_69(IntPtr pDependency, IntPtr pDbObj, IntPtr pNewObj);
  public delegate int SwigDelegateOdDbAssocLoftedSurfaceActionBody_70(IntPtr idMap, IntPtr additionalObjectsToClone);
  public delegate int SwigDelegateOdDbAssocLoftedSurfaceActionBody_71(IntPtr idMap);
  public delegate int SwigDelegateOdDbAssocLoftedSurfaceActionBody_72(IntPtr idMap);
  public delegate int SwigDelegateOdDbAssocLoftedSurfaceActionBody_73(IntPtr pOwnedDependency, int previousStatus);
  public delegate int SwigDelegateOdDbAssocLoftedSurfaceActionBody_74(IntPtr pOtherAction, ref bool isEqual);
  /// <summary>
  /// This slot declares its output as out, unlike the ref used elsewhere. It is forwarded to the
  /// override without conversion.
  /// </summary>
  public delegate int SwigDelegateOdDbAssocLoftedSurfaceActionBody_75(out QUALENIX.Drawings.DbConstraints.OdDbAssocEvaluationPriority priority);
  public delegate int SwigDelegateOdDbAssocLoftedSurfaceActionBody_76(IntPtr pActionsToEvaluateCallback);
  public delegate int SwigDelegateOdDbAssocLoftedSurfaceActionBody_77(IntPtr arg0);
  public delegate int SwigDelegateOdDbAssocLoftedSurfaceActionBody_78(int status);
  public delegate IntPtr SwigDelegateOdDbAssocLoftedSurfaceActionBody_79(IntPtr bodyIDToCompare, int filerVersion);
  public delegate IntPtr SwigDelegateOdDbAssocLoftedSurfaceActionBody_80(IntPtr bodyIDToCompare);
  public delegate void SwigDelegateOdDbAssocLoftedSurfaceActionBody_81(ref QUALENIX.Drawings.DbConstraints.OdDbAssocStatus parentActionHandling);
  public delegate void SwigDelegateOdDbAssocLoftedSurfaceActionBody_82(IntPtr stepIds, IntPtr persSubentIds);
  public delegate void SwigDelegateOdDbAssocLoftedSurfaceActionBody_83(IntPtr apsmc);

    /// <summary>
    /// Parameter lists of the managed overrides, not of the callbacks, so they name wrapper types
    /// such as OdRxClass where the callbacks take IntPtr. The lookup needs an exact match. If an
    /// override's signature changes without this array, the lookup finds the inherited method and
    /// the override stays unregistered.
    /// </summary>
    private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
    /// <summary>
    /// An empty array matches a parameterless method. A null array would not, because GetMethod
    /// rejects a null types argument.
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
    /// MakeByRefType matches the ref OdDbIdMapping parameter of appendToOwner. Without it, the
    /// lookup would look for a by-value overload instead.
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
    private static Type[] swigMethodTypes50 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer).MakeByRefType() };
    private static Type[] swigMethodTypes51 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler) };
    private static Type[] swigMethodTypes52 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(bool).MakeByRefType() };
    private static Type[] swigMethodTypes53 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(bool).MakeByRefType() };
    private static Type[] swigMethodTypes54 = new Type[] {  };
    private static Type[] swigMethodTypes55 = new Type[] { typeof(string), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbField) };
    private static Type[] swigMethodTypes56 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
    private static Type[] swigMethodTypes57 = new Type[] { typeof(string) };
    private static Type[] swigMethodTypes58 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
    /// <summary>
    /// A raw IntPtr, matching subGetClassID, which receives the pointer unwrapped.
    /// </summary>
    private static Type[] swigMethodTypes59 = new Type[] { typeof(IntPtr) };
    private static Type[] swigMethodTypes60 = new Type[] {  };
    private static Type[] swigMethodTypes61 = new Type[] { typeof(bool) };
    private static Type[] swigMethodTypes62 = new Type[] { typeof(QUALENIX.Drawings.DbConstraints.OdDbAssocDependency), typeof(bool).MakeByRefType() };
    private static Type[] swigMethodTypes63 = new Type[] { typeof(QUALENIX.Drawings.DbConstraints.OdDbAssocDependency), typeof(bool).MakeByRefType() };
    private static Type[] swigMethodTypes64 = new Type[] { typeof(QUALENIX.Drawings.DbConstraints.OdDbAssocDependency), typeof(bool).MakeByRefType() };
    private static Type[] swigMethodTypes65 = new Type[] { typeof(QUALENIX.Drawings.DbConstraints.OdDbAssocDependency), typeof(bool).MakeByRefType() };
    private static Type[] swigMethodTypes66 = new Type[] { typeof(QUALENIX.Drawings.DbConstraints.OdDbAssocDependency), typeof(QUALENIX.Drawings.DbConstraints.OdDbAssocDependency), typeof(bool).MakeByRefType() };
    private static Type[] swigMethodTypes67 = new Type[] { typeof(QUALENIX.Drawings.DbConstraints.OdDbAssocDependency), typeof(QUALENIX.Drawings.DbConstraints.OdDbAssocDependency), typeof(bool).MakeByRefType() };
    private static Type[] swigMethodTypes68 = new Type[] { typeof(QUALENIX.Drawings.DbConstraints.OdDbAssocDependency) };
    private static Type[] swigMethodTypes69 = new Type[] { typeof(QUALENIX.Drawings.DbConstraints.OdDbAssocDependency), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
    private static Type[] swigMethodTypes70 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping).MakeByRefType(), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray) };
    private static Type[] swigMethodTypes71 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping).MakeByRefType() };
    private static Type[] swigMethodTypes72 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping).MakeByRefType() };
    private static Type[] swigMethodTypes73 = new Type[] { typeof(QUALENIX.Drawings.DbConstraints.OdDbAssocDependency), typeof(QUALENIX.Drawings.DbConstraints.OdDbAssocStatus) };
    private static Type[] swigMethodTypes74 = new Type[] { typeof(QUALENIX.Drawings.DbConstraints.OdDbAssocAction), typeof(bool).MakeByRefType() };
    /// <summary>
    /// MakeByRefType also matches an out parameter, since reflection reports out and ref alike as
    /// by-ref types.
    /// </summary>
    private static Type[] swigMethodTypes75 = new Type[] { typeof(QUALENIX.Drawings.DbConstraints.OdDbAssocEvaluationPriority).MakeByRefType() };
    private static Type[] swigMethodTypes76 = new Type[] { typeof(QUALENIX.Drawings.DbConstraints.OdDbActionsToEvaluateCallback) };
    private static Type[] swigMethodTypes77 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d) };
    private static Type[] swigMethodTypes78 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdDb_DragStat) };
    private static Type[] swigMethodTypes79 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion) };
    private static Type[] swigMethodTypes80 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
    private static Type[] swigMethodTypes81 = new Type[] { typeof(QUALENIX.Drawings.DbConstraints.OdDbAssocStatus).MakeByRefType() };
    private static Type[] swigMethodTypes82 = new Type[] { typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersStepIdArray), typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersSubentIdArray) };
    /// <summary>
    /// Last entry, index 83. Its index matches swigDelegate83 and the last argument of the connect
    /// call.
    /// </summary>
    private static Type[] swigMethodTypes83 = new Type[] { typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbAssocPersSubentManagerCloner) };
  }
}
