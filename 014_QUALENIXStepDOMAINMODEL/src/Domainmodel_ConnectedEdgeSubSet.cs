/*
 * Wraps a native connected-edge-subset object so .NET code can use it. Each public method forwards
 * to a native entry point in DOMAINMODEL_GlobalsPINVOKE and then rethrows any exception the native
 * side left pending. Objects built with the parameterless constructor also wire calls in the other
 * direction: for each virtual method a C# subclass overrides, a delegate is built and handed to
 * native code, so native calls reach the managed override. The swigMethodTypes arrays, the
 * swigDelegate fields and the delegate types share one numbering that ties each callback to one
 * overload. When a wrapper's method is overridden, it calls an explicit native entry instead of
 * the virtual one. Dispose deletes the native object once, and only when this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {
    using System;
    using System.Runtime.InteropServices;
    
public class Domainmodel_ConnectedEdgeSubSet : Domainmodel_ConnectedEdgeSet {
  /// <summary>
  /// Handle to this object's own native pointer, exactly as passed to the constructor. The base
  /// class is given the upcast pointer instead, which may differ in address, so each level keeps
  /// its own handle. Dispose sets it to zero, and getCPtr then returns a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Slot n is created in SwigDirectorConnect only when a subclass overrides the method whose
  /// parameter types are swigMethodTypesn; otherwise it stays null. Keeping the delegates in fields
  /// keeps them reachable for the garbage collector as long as this wrapper is, while native code
  /// may still call through them.
  /// </summary>
  private SwigDelegateDomainmodel_ConnectedEdgeSubSet_0 swigDelegate0;
  private SwigDelegateDomainmodel_ConnectedEdgeSubSet_1 swigDelegate1;
  private SwigDelegateDomainmodel_ConnectedEdgeSubSet_2 swigDelegate2;
  private SwigDelegateDomainmodel_ConnectedEdgeSubSet_3 swigDelegate3;
  private SwigDelegateDomainmodel_ConnectedEdgeSubSet_4 swigDelegate4;
  private SwigDelegateDomainmodel_ConnectedEdgeSubSet_5 swigDelegate5;
  private SwigDelegateDomainmodel_ConnectedEdgeSubSet_6 swigDelegate6;
  private SwigDelegateDomainmodel_ConnectedEdgeSubSet_7 swigDelegate7;
  private SwigDelegateDomainmodel_ConnectedEdgeSubSet_8 swigDelegate8;
  private SwigDelegateDomainmodel_ConnectedEdgeSubSet_9 swigDelegate9;
  private SwigDelegateDomainmodel_ConnectedEdgeSubSet_10 swigDelegate10;
  private SwigDelegateDomainmodel_ConnectedEdgeSubSet_11 swigDelegate11;
  private SwigDelegateDomainmodel_ConnectedEdgeSubSet_12 swigDelegate12;
  private SwigDelegateDomainmodel_ConnectedEdgeSubSet_13 swigDelegate13;
  private SwigDelegateDomainmodel_ConnectedEdgeSubSet_14 swigDelegate14;
  private SwigDelegateDomainmodel_ConnectedEdgeSubSet_15 swigDelegate15;
  private SwigDelegateDomainmodel_ConnectedEdgeSubSet_16 swigDelegate16;
  private SwigDelegateDomainmodel_ConnectedEdgeSubSet_17 swigDelegate17;
  private SwigDelegateDomainmodel_ConnectedEdgeSubSet_18 swigDelegate18;
  private SwigDelegateDomainmodel_ConnectedEdgeSubSet_19 swigDelegate19;
  private SwigDelegateDomainmodel_ConnectedEdgeSubSet_20 swigDelegate20;
  private SwigDelegateDomainmodel_ConnectedEdgeSubSet_21 swigDelegate21;
  private SwigDelegateDomainmodel_ConnectedEdgeSubSet_22 swigDelegate22;
  private SwigDelegateDomainmodel_ConnectedEdgeSubSet_23 swigDelegate23;
  private SwigDelegateDomainmodel_ConnectedEdgeSubSet_24 swigDelegate24;
  private SwigDelegateDomainmodel_ConnectedEdgeSubSet_25 swigDelegate25;
  private SwigDelegateDomainmodel_ConnectedEdgeSubSet_26 swigDelegate26;
  private SwigDelegateDomainmodel_ConnectedEdgeSubSet_27 swigDelegate27;
  private SwigDelegateDomainmodel_ConnectedEdgeSubSet_28 swigDelegate28;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. cMemoryOwn decides whether Dispose deletes the native
  /// object. This constructor connects no director callbacks; only the parameterless constructor
  /// does that.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_ConnectedEdgeSubSet(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConnectedEdgeSubSet_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null argument yields HandleRef(null, IntPtr.Zero), so native code receives a null pointer
  /// rather than the lookup failing in C#.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_ConnectedEdgeSubSet obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock on this instance stops two threads from both deleting the native object. A second
  /// call finds the handle already zero, skips deletion and only runs base.Dispose, which is called
  /// on every path.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete, so if the delete re-enters Dispose on
          // the same thread (the lock is reentrant), the object is not deleted a second time.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ConnectedEdgeSubSet(swigCPtr);
        }
        // The handle is zeroed even when this wrapper never owned the object, so later calls pass
        // a null pointer rather than a stale one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Every wrapper here checks SWIGPendingException.Pending right after its native call. An error
  /// recorded by the native side becomes a C# exception before the result is returned, so callers
  /// never see a result from a failed call.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConnectedEdgeSubSet_desc(), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // If GetType() is a subclass that overrides isA, the ...SwigExplicit... entry is called; it
    // runs the native class's own isA. A subclass override that calls base.isA() therefore gets
    // the native answer, instead of being dispatched back into itself through the director slot,
    // which would recurse. Without an override, the ordinary virtual entry is used. queryX,
    // getAttr, getInstanceType, putAttr, testAttr and unsetAttr make the same choice.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConnectedEdgeSubSet_isASwigExplicitDomainmodel_ConnectedEdgeSubSet(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConnectedEdgeSubSet_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // The override check uses swigMethodTypes0, the single-OdRxClass signature, so it matches only
    // the queryX(OdRxClass) overload. The result is wrapped with the same GetRXObject flags as
    // desc and isA.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConnectedEdgeSubSet_queryXSwigExplicitDomainmodel_ConnectedEdgeSubSet(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConnectedEdgeSubSet_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Declared new static, so this hides the base class's member of the same name: calling it
  /// through this class reaches this class's native entry. createObject, cast and getRealClassName
  /// follow the same pattern.
  /// </summary>
  public new static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConnectedEdgeSubSet_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public new static Domainmodel_ConnectedEdgeSubSet createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    // Here and in cast, GetRXObject receives true as its second argument, where desc, isA and
    // queryX pass false. Objects returned this way come from the native factory, and this code
    // does not run SwigDirectorConnect for them.
    Domainmodel_ConnectedEdgeSubSet ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ConnectedEdgeSubSet>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConnectedEdgeSubSet_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static Domainmodel_ConnectedEdgeSubSet cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // pObj is passed as its OdRxObject handle, and the native cast result is wrapped as this
    // class.
    Domainmodel_ConnectedEdgeSubSet ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ConnectedEdgeSubSet>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConnectedEdgeSubSet_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public QUALENIX.Sdai.sdai.OdDAIObjectId getParentEdgeSet() {
    // A new OdDAIObjectId wrapper is built on each call, so two calls return distinct C# objects
    // even for the same parent.
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConnectedEdgeSubSet_getParentEdgeSet(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setParentEdgeSet(QUALENIX.Sdai.sdai.OdDAIObjectId ParentEdgeSet) {
    // Not virtual and has no override check: it always goes straight to the native setter. A
    // native error surfaces through the pending-exception check that follows.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConnectedEdgeSubSet_setParentEdgeSet(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(ParentEdgeSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }


  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // The result is wrapped with ownership false, so disposing the OdRxValue does not free the
    // native value.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConnectedEdgeSubSet_getAttrSwigExplicitDomainmodel_ConnectedEdgeSubSet(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConnectedEdgeSubSet_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    // The override is detected with swigMethodTypes16, an empty array, which selects the
    // parameterless getInstanceType.
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConnectedEdgeSubSet_getInstanceTypeSwigExplicitDomainmodel_ConnectedEdgeSubSet(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConnectedEdgeSubSet_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    // Only the (string, OdRxValue) overload is wrapped here. swigMethodTypes22 matches that
    // signature, while director slot 23 serves the OdDAI_ExplicitAttribute overload. The native
    // bool is returned unchanged.
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConnectedEdgeSubSet_putAttrSwigExplicitDomainmodel_ConnectedEdgeSubSet(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConnectedEdgeSubSet_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool testAttr(string explicitAttrName) {
    // swigMethodTypes18 selects testAttr(string). The OdDAI_Attribute overload is told apart by
    // swigMethodTypes19 and has its own director slot.
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConnectedEdgeSubSet_testAttrSwigExplicitDomainmodel_ConnectedEdgeSubSet(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConnectedEdgeSubSet_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void unsetAttr(string explicitAttrName) {
    // Void, so only the pending-exception check follows the native call.
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConnectedEdgeSubSet_unsetAttrSwigExplicitDomainmodel_ConnectedEdgeSubSet(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConnectedEdgeSubSet_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a raw IntPtr rather than a wrapper and asks the native side for the class name of the
  /// object at that address. It needs no instance.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConnectedEdgeSubSet_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static Domainmodel_ConnectedEdgeSubSet createObject() {
    // Unlike the parameterless constructor, this factory path does not connect director callbacks,
    // register with DelegateHolder or call GetCurrentTransaction.
    Domainmodel_ConnectedEdgeSubSet ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ConnectedEdgeSubSet>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConnectedEdgeSubSet_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The chained constructor creates a native object and marks this wrapper as its owner (true), so
  /// Dispose will delete it. The pending check comes before anything else uses the new pointer.
  /// </summary>
  public Domainmodel_ConnectedEdgeSubSet() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ConnectedEdgeSubSet(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after the chained constructor has set swigCPtr, because the connect call passes
    // that handle. In a C# constructor GetType() already returns the most-derived type, so
    // overrides in subclasses are detected here.
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_ConnectedEdgeSubSet>(this);
    // The return value is discarded; only the call's effect inside MemoryManager matters here.
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Builds one delegate per overridden virtual and passes all 29 slots in a single call. For
  /// example, a subclass that overrides only isA() gets swigDelegate1 set, and slots 0 and 2
  /// through 28 are passed as null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_ConnectedEdgeSubSet_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_ConnectedEdgeSubSet_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_ConnectedEdgeSubSet_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_ConnectedEdgeSubSet_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_ConnectedEdgeSubSet_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_ConnectedEdgeSubSet_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_ConnectedEdgeSubSet_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_ConnectedEdgeSubSet_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_ConnectedEdgeSubSet_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_ConnectedEdgeSubSet_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_ConnectedEdgeSubSet_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_ConnectedEdgeSubSet_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_ConnectedEdgeSubSet_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    // isInstanceOf has a string overload and an OdDAI_Entity overload, told apart by
    // swigMethodTypes12 and 13. Each gets its own slot and wrapper, as do isKindOf (14 and 15),
    // testAttr (18 and 19) and putAttr (22 and 23).
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_ConnectedEdgeSubSet_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_ConnectedEdgeSubSet_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_ConnectedEdgeSubSet_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_ConnectedEdgeSubSet_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_ConnectedEdgeSubSet_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_ConnectedEdgeSubSet_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_ConnectedEdgeSubSet_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_ConnectedEdgeSubSet_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_ConnectedEdgeSubSet_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_ConnectedEdgeSubSet_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_ConnectedEdgeSubSet_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_ConnectedEdgeSubSet_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_ConnectedEdgeSubSet_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_ConnectedEdgeSubSet_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_ConnectedEdgeSubSet_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_ConnectedEdgeSubSet_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Argument position n must hold swigDelegaten. Renumbering any slot means changing the type
    // array, the field, the delegate type and this call's parameter order together.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConnectedEdgeSubSet_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the method by exact parameter types among public and non-public instance methods of
  /// the runtime type, so overloads with the same name are kept apart. For a subclass Foo that
  /// overrides isA(), GetType() is Foo, the found method's DeclaringType is Foo, and the result is
  /// true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for a type compared with itself. A method declared on this class or
    // inherited from a base therefore yields false; only a declaration in a class derived from
    // this one yields true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ConnectedEdgeSubSet));
    return hasDerivedMethod;
  }

  /// <summary>
  /// The callbacks below are what native code invokes through the delegates. Each wraps incoming
  /// native pointers as managed objects, calls the virtual method so a subclass override runs, and
  /// hands results back as raw IntPtr values. Most wrap incoming pointers with GetRXObject(ptr,
  /// false, false).
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Exceptions from void callbacks are caught and passed to throw_native_OdError or
  /// throw_native_exception_string, which hand them to the native side. The catches go from the
  /// narrower types to OdError and then to Exception, because C# rejects a catch that follows one
  /// for its base type. For a non-OdError exception, only its ToString text is passed on.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethoddrawableType() {
    // The enum result is cast to int to match delegate slot 3's int return type.
    return (int)this.drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return this.isPersistent();
  }

  private IntPtr SwigDirectorMethodid() {
    // The try/catch sits inside an immediately invoked Func<IntPtr>, so the whole callback stays a
    // single return expression. Each catch reports the exception and then rethrows it with throw
    // e, because a lambda returning IntPtr must either return or throw on every path.
    return  new Func<IntPtr>(() => { try { 
      HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(this.id());
      return ret.Handle; 
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
    } catch (global::System.Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e;
    }})();
  }

  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      this.setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(this.gsNode()).Handle;
  }

  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    // The uint flags pass through unchanged, with no exception handling.
    return this.subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return this.subRegenSupportFlags();
  }

  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(this.owningModel()).Handle;
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    // String overloads pass the name straight through; the two isInstanceOf callbacks differ only
    // in how the entity is identified.
    return this.isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return this.isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return this.isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return this.isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(this.getInstanceType()).Handle;
  }

  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    // Same immediately invoked lambda pattern as the id callback: the OdRxValue returned by
    // getAttr is turned into its native handle.
    return  new Func<IntPtr>(() => { try { 
      HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(this.getAttr(attrName));
      return ret.Handle; 
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
    } catch (global::System.Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e;
    }})();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return this.testAttr(explicitAttrName);
  }

  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    // Unlike the other callbacks, this one passes true as GetRXObject's second argument, as does
    // the OdDAI_ExplicitAttribute wrap in putAttr__SWIG_1.
    return this.testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      this.setInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      this.resetInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    // val is wrapped with ownership false, so, by the convention in getAttr's comment, disposing
    // this wrapper does not free the value the native caller still holds.
    return this.putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return this.putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      this.unsetAttr(explicitAttrName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    // The comparison result is cast to int to fit delegate slot 25's int return type.
    return (int)this.comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      this.copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    // Returns the bool straight back, with no exception handling.
    return this.copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    // Same immediately invoked lambda pattern as the id callback, returning the key collection's
    // native handle.
    return  new Func<IntPtr>(() => { try { 
      HandleRef ret = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData());
      return ret.Handle; 
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
    } catch (global::System.Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e;
    }})();
  }

  /// <summary>
  /// Parameter-type lists used for the reflection lookups. Index n pairs with delegate slot n and
  /// with the matching SwigDerivedClassHasMethod call, and an empty array selects the parameterless
  /// overload. They are static, so every instance shares them.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes10 = new Type[] {  };
  private static Type[] swigMethodTypes11 = new Type[] {  };
  /// <summary>
  /// Arrays 12 and 14 select the string overloads; 13 and 15 select the OdDAI_Entity overloads of
  /// the same names.
  /// </summary>
  private static Type[] swigMethodTypes12 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[] {  };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new Type[] {  };
  private static Type[] swigMethodTypes21 = new Type[] {  };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[] {  };
  /// <summary>
  /// The signatures native code calls through: native objects cross as IntPtr, enum-like results as
  /// int and flag sets as uint. The types are listed in the string order of their suffixes (0, 1,
  /// 10, ...). The order has no effect, because the numeric suffix alone links each type to its
  /// field and its wrapper.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_ConnectedEdgeSubSet_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_ConnectedEdgeSubSet_1();
  public delegate uint SwigDelegateDomainmodel_ConnectedEdgeSubSet_10();
  public delegate IntPtr SwigDelegateDomainmodel_ConnectedEdgeSubSet_11();
  public delegate bool SwigDelegateDomainmodel_ConnectedEdgeSubSet_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_ConnectedEdgeSubSet_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_ConnectedEdgeSubSet_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_ConnectedEdgeSubSet_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_ConnectedEdgeSubSet_16();
  public delegate IntPtr SwigDelegateDomainmodel_ConnectedEdgeSubSet_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_ConnectedEdgeSubSet_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_ConnectedEdgeSubSet_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_ConnectedEdgeSubSet_2(IntPtr pSource);
  public delegate void SwigDelegateDomainmodel_ConnectedEdgeSubSet_20();
  public delegate void SwigDelegateDomainmodel_ConnectedEdgeSubSet_21();
  public delegate bool SwigDelegateDomainmodel_ConnectedEdgeSubSet_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_ConnectedEdgeSubSet_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_ConnectedEdgeSubSet_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_ConnectedEdgeSubSet_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_ConnectedEdgeSubSet_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_ConnectedEdgeSubSet_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_ConnectedEdgeSubSet_28();
  public delegate int SwigDelegateDomainmodel_ConnectedEdgeSubSet_3();
  public delegate bool SwigDelegateDomainmodel_ConnectedEdgeSubSet_4();
  public delegate IntPtr SwigDelegateDomainmodel_ConnectedEdgeSubSet_5();
  public delegate void SwigDelegateDomainmodel_ConnectedEdgeSubSet_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_ConnectedEdgeSubSet_7();
  public delegate void SwigDelegateDomainmodel_ConnectedEdgeSubSet_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_ConnectedEdgeSubSet_9(IntPtr vd);
}
}
