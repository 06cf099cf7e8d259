/*
 * Wraps a native connected edge set so .NET code can create, cast, query and edit it through the
 * DOMAINMODEL_GlobalsPINVOKE entry points. Each wrapper holds the native pointer in swigCPtr, and
 * each forwarding call checks SWIGPendingException afterwards so that an error recorded on the
 * native side is rethrown in .NET. Overridable methods use reflection to ask whether the runtime
 * type overrides them. If it does, the call goes to the explicit entry point so that the native
 * class's own implementation runs. The public constructor then registers delegates for every
 * overridden method, so native virtual calls reach the managed overrides through the
 * SwigDirectorMethod callbacks.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

public class Domainmodel_ConnectedEdgeSet : QUALENIX.Step.DOMAINMODEL.Domainmodel_TopologicalRepresentationItem {
  /// <summary>
  /// Native pointer paired with this wrapper; every forwarding call passes it, getCPtr hands it
  /// out, and Dispose resets it to a zero handle once released.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// The base class receives the pointer converted by the upcast entry point, because in C++ the
  /// base part of an object can sit at a different address than the derived part; this class keeps
  /// the original pointer. cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_ConnectedEdgeSet(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConnectedEdgeSet_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
}

  /// <summary>
  /// A null wrapper maps to a zero handle, so native entry points that take this handle receive a
  /// null pointer rather than the call failing in .NET.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_ConnectedEdgeSet obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this object so two threads cannot both delete the native object. Example
  /// of a repeated call: the first Dispose sees a non-zero handle, deletes the native object if
  /// owned, and zeroes swigCPtr; the second sees a zero handle and only calls base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the native delete, so re-entering this path
          // cannot delete the same native object twice; an unowned wrapper only forgets its
          // pointer.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ConnectedEdgeSet(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Fetches the native class descriptor for this entity type through a static call, so no instance
  /// or pointer is needed; a pending native error is thrown before the result is returned.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConnectedEdgeSet_desc(), false, true); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When the runtime type declares its own isA, the explicit entry point is used so the native
  /// implementation runs directly instead of being dispatched back to the override; otherwise the
  /// normal virtual entry point is called.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(
      SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConnectedEdgeSet_isASwigExplicitDomainmodel_ConnectedEdgeSet(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConnectedEdgeSet_isA(swigCPtr)
    , false, true); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch rule as isA, keyed on the one-parameter signature in swigMethodTypes0; a null
  /// protocolClass is passed to native code as a zero pointer through getCPtr.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(
      SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConnectedEdgeSet_queryXSwigExplicitDomainmodel_ConnectedEdgeSet(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConnectedEdgeSet_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))
    , false, true); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static call that passes the given entity definition to native code; a null entity becomes a
  /// zero pointer, and a native error surfaces as an exception here.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConnectedEdgeSet_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new instance through native code inside the given model and wraps it; this overload
  /// and the parameterless one differ only in the native entry point they call.
  /// </summary>
  public static Domainmodel_ConnectedEdgeSet createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_ConnectedEdgeSet ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ConnectedEdgeSet>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConnectedEdgeSet_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks native code to view pObj as a connected edge set and wraps the pointer it returns; null
  /// pObj is sent as a zero pointer.
  /// </summary>
  public static Domainmodel_ConnectedEdgeSet cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_ConnectedEdgeSet ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ConnectedEdgeSet>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConnectedEdgeSet_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing itself: the raw handle of the caller's ConnectedEdges collection is passed, so
  /// any result reaches the caller through that object. The caller must create the collection
  /// before the call.
  /// </summary>
  public void getConnectedEdges(QUALENIX.Sdai.sdai.OdDAIObjectIds ConnectedEdges) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConnectedEdgeSet_getConnectedEdges(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ConnectedEdges).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned set wrapper is built with ownership false, so disposing it does not delete the
  /// native set, and it should not be used after this object's native side is gone.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId connectedEdges() {
    return new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConnectedEdgeSet_connectedEdges(swigCPtr), false);
  }

  /// <summary>
  /// Uses the explicit entry point when a subclass overrides getAttr(string), per
  /// swigMethodTypes17; the value is wrapped without ownership and a pending native error is thrown
  /// before it is returned.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConnectedEdgeSet_getAttrSwigExplicitDomainmodel_ConnectedEdgeSet(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConnectedEdgeSet_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Override check keyed on swigMethodTypes16 (no parameters); the entity definition comes back
  /// wrapped as a non-owning object.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(
      SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConnectedEdgeSet_getInstanceTypeSwigExplicitDomainmodel_ConnectedEdgeSet(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConnectedEdgeSet_getInstanceType(swigCPtr)
    , false, true); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Chooses between the explicit and virtual putAttr entry points by the (string, OdRxValue)
  /// signature in swigMethodTypes22; val is passed as its native pointer, so null becomes a zero
  /// pointer. The bool comes straight from native code.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConnectedEdgeSet_putAttrSwigExplicitDomainmodel_ConnectedEdgeSet(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConnectedEdgeSet_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch pattern keyed on swigMethodTypes18, the string overload only; the overload that
  /// takes an attribute object is reached through the delegate table instead.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConnectedEdgeSet_testAttrSwigExplicitDomainmodel_ConnectedEdgeSet(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConnectedEdgeSet_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Has no result to return, so the dispatch is an if/else rather than a conditional expression; a
  /// native error is still rethrown after either branch.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConnectedEdgeSet_unsetAttrSwigExplicitDomainmodel_ConnectedEdgeSet(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConnectedEdgeSet_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static lookup of the native object's class name from a raw pointer, with no wrapper needed;
  /// protected so derived wrappers can use it.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConnectedEdgeSet_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless variant of createObject that goes through the second native factory entry point;
  /// the result is wrapped with the same flags as the model overload.
  /// </summary>
  public static Domainmodel_ConnectedEdgeSet createObject() {
    Domainmodel_ConnectedEdgeSet ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ConnectedEdgeSet>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConnectedEdgeSet_createObject__SWIG_1(), true, true); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object owned by this wrapper, then wires up director callbacks. The
  /// pending-exception check comes first, so a failed native construction throws before any
  /// delegates are registered.
  /// </summary>
  public Domainmodel_ConnectedEdgeSet() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ConnectedEdgeSet(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    bool created = this.GetType() != typeof(Domainmodel_ConnectedEdgeSet);
    // Must run after swigCPtr is set by the chained constructor, since it passes that pointer to
    // native code together with the delegates.
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction tr = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

    /// <summary>
    /// Callback signatures, one per native virtual method: delegate N pairs with swigDelegateN and
    /// swigMethodTypesN. Native objects cross as IntPtr and are turned into wrappers by the
    /// matching SwigDirectorMethod.
    /// </summary>
    public delegate IntPtr SwigDelegateDomainmodel_ConnectedEdgeSet_0(IntPtr protocolClass);
    public delegate IntPtr SwigDelegateDomainmodel_ConnectedEdgeSet_1();
    public delegate void SwigDelegateDomainmodel_ConnectedEdgeSet_2(IntPtr pSource);
    public delegate int SwigDelegateDomainmodel_ConnectedEdgeSet_3();
    public delegate bool SwigDelegateDomainmodel_ConnectedEdgeSet_4();
    public delegate IntPtr SwigDelegateDomainmodel_ConnectedEdgeSet_5();
    public delegate void SwigDelegateDomainmodel_ConnectedEdgeSet_6(IntPtr pGsNode);
    public delegate IntPtr SwigDelegateDomainmodel_ConnectedEdgeSet_7();
    public delegate void SwigDelegateDomainmodel_ConnectedEdgeSet_8(IntPtr arg0);
    public delegate uint SwigDelegateDomainmodel_ConnectedEdgeSet_9(IntPtr vd);
    public delegate uint SwigDelegateDomainmodel_ConnectedEdgeSet_10();
    public delegate IntPtr SwigDelegateDomainmodel_ConnectedEdgeSet_11();
    public delegate bool SwigDelegateDomainmodel_ConnectedEdgeSet_12(string entityName);
    public delegate bool SwigDelegateDomainmodel_ConnectedEdgeSet_13(IntPtr entityDef);
    public delegate bool SwigDelegateDomainmodel_ConnectedEdgeSet_14(string entityName);
    public delegate bool SwigDelegateDomainmodel_ConnectedEdgeSet_15(IntPtr entityDef);
    public delegate IntPtr SwigDelegateDomainmodel_ConnectedEdgeSet_16();
    public delegate IntPtr SwigDelegateDomainmodel_ConnectedEdgeSet_17(string attrName);
    public delegate bool SwigDelegateDomainmodel_ConnectedEdgeSet_18(string explicitAttrName);
    public delegate bool SwigDelegateDomainmodel_ConnectedEdgeSet_19(IntPtr attribute);
    public delegate void SwigDelegateDomainmodel_ConnectedEdgeSet_20();
    public delegate void SwigDelegateDomainmodel_ConnectedEdgeSet_21();
    public delegate bool SwigDelegateDomainmodel_ConnectedEdgeSet_22(string explicitAttrName, IntPtr val);
    public delegate bool SwigDelegateDomainmodel_ConnectedEdgeSet_23(IntPtr explicitAttr, IntPtr val);
    public delegate void SwigDelegateDomainmodel_ConnectedEdgeSet_24(string explicitAttrName);
    public delegate int SwigDelegateDomainmodel_ConnectedEdgeSet_25(IntPtr otherInstance);
    public delegate void SwigDelegateDomainmodel_ConnectedEdgeSet_26(IntPtr otherInstance);
    public delegate bool SwigDelegateDomainmodel_ConnectedEdgeSet_27(IntPtr otherInstance);
    public delegate IntPtr SwigDelegateDomainmodel_ConnectedEdgeSet_28();

  /// <summary>
  /// Each field stays null unless the runtime type overrides the matching method; holding the
  /// delegates in fields keeps them reachable by the garbage collector for as long as this wrapper
  /// lives, while native code may still call them.
  /// </summary>
  private SwigDelegateDomainmodel_ConnectedEdgeSet_0 swigDelegate0;
  private SwigDelegateDomainmodel_ConnectedEdgeSet_1 swigDelegate1;
  private SwigDelegateDomainmodel_ConnectedEdgeSet_2 swigDelegate2;
  private SwigDelegateDomainmodel_ConnectedEdgeSet_3 swigDelegate3;
  private SwigDelegateDomainmodel_ConnectedEdgeSet_4 swigDelegate4;
  private SwigDelegateDomainmodel_ConnectedEdgeSet_5 swigDelegate5;
  private SwigDelegateDomainmodel_ConnectedEdgeSet_6 swigDelegate6;
  private SwigDelegateDomainmodel_ConnectedEdgeSet_7 swigDelegate7;
  private SwigDelegateDomainmodel_ConnectedEdgeSet_8 swigDelegate8;
  private SwigDelegateDomainmodel_ConnectedEdgeSet_9 swigDelegate9;
  private SwigDelegateDomainmodel_ConnectedEdgeSet_10 swigDelegate10;
  private SwigDelegateDomainmodel_ConnectedEdgeSet_11 swigDelegate11;
  private SwigDelegateDomainmodel_ConnectedEdgeSet_12 swigDelegate12;
  private SwigDelegateDomainmodel_ConnectedEdgeSet_13 swigDelegate13;
  private SwigDelegateDomainmodel_ConnectedEdgeSet_14 swigDelegate14;
  private SwigDelegateDomainmodel_ConnectedEdgeSet_15 swigDelegate15;
  private SwigDelegateDomainmodel_ConnectedEdgeSet_16 swigDelegate16;
  private SwigDelegateDomainmodel_ConnectedEdgeSet_17 swigDelegate17;
  private SwigDelegateDomainmodel_ConnectedEdgeSet_18 swigDelegate18;
  private SwigDelegateDomainmodel_ConnectedEdgeSet_19 swigDelegate19;
  private SwigDelegateDomainmodel_ConnectedEdgeSet_20 swigDelegate20;
  private SwigDelegateDomainmodel_ConnectedEdgeSet_21 swigDelegate21;
  private SwigDelegateDomainmodel_ConnectedEdgeSet_22 swigDelegate22;
  private SwigDelegateDomainmodel_ConnectedEdgeSet_23 swigDelegate23;
  private SwigDelegateDomainmodel_ConnectedEdgeSet_24 swigDelegate24;
  private SwigDelegateDomainmodel_ConnectedEdgeSet_25 swigDelegate25;
  private SwigDelegateDomainmodel_ConnectedEdgeSet_26 swigDelegate26;
  private SwigDelegateDomainmodel_ConnectedEdgeSet_27 swigDelegate27;
  private SwigDelegateDomainmodel_ConnectedEdgeSet_28 swigDelegate28;

  /// <summary>
  /// Builds a delegate only for each method the runtime type overrides, then hands all 29 slots to
  /// native code in a fixed order, with null in the slots that were skipped. Example: a subclass
  /// overriding only getAttr(string) gets swigDelegate17 set and 28 nulls.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_ConnectedEdgeSet_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_ConnectedEdgeSet_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_ConnectedEdgeSet_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_ConnectedEdgeSet_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_ConnectedEdgeSet_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_ConnectedEdgeSet_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_ConnectedEdgeSet_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_ConnectedEdgeSet_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_ConnectedEdgeSet_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_ConnectedEdgeSet_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_ConnectedEdgeSet_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_ConnectedEdgeSet_11(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf, testAttr and putAttr each have two overloads; the separate type
    // arrays let reflection tell them apart so each overload gets its own slot.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_ConnectedEdgeSet_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_ConnectedEdgeSet_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_ConnectedEdgeSet_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_ConnectedEdgeSet_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_ConnectedEdgeSet_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_ConnectedEdgeSet_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_ConnectedEdgeSet_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_ConnectedEdgeSet_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_ConnectedEdgeSet_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_ConnectedEdgeSet_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_ConnectedEdgeSet_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_ConnectedEdgeSet_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_ConnectedEdgeSet_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_ConnectedEdgeSet_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_ConnectedEdgeSet_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_ConnectedEdgeSet_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_ConnectedEdgeSet_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The argument order must match the delegate numbering, because native code identifies each
    // callback by its position.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConnectedEdgeSet_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the method on the runtime type by name and exact parameter types, public or not, and
  /// reports true only when the declaring type is a strict subclass of this class. For a plain
  /// instance of this class the declaring type is this class or an ancestor, and IsSubclassOf
  /// returns false for the type itself, so the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ConnectedEdgeSet));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native-to-managed callback: wraps the incoming class pointer, calls the virtual queryX so the
  /// override runs, and returns the raw handle of the result. A null result becomes a zero pointer
  /// through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the handle of the descriptor that the override produces; a null descriptor comes back
  /// to native code as zero.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Exceptions are caught here and reported to native code through the DOMAINMODEL_Globals helpers
  /// instead of unwinding across the native frame. Library errors keep their error object, and
  /// anything else is passed as its ToString text.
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
  } catch (Exception e) {
    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
  }
}

  /// <summary>
  /// The cast selects the OdGiDrawable member on this object, and the result is converted to int
  /// because the callback signature carries a plain integer.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Wrapped in an immediately invoked Func so the try/catch can produce an IntPtr. Each catch
  /// reports the error to native code and then rethrows, because there is no value to return on
  /// failure.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return ((System.Func<IntPtr>)(() => {
  try {
    HandleRef handle = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
    return handle.Handle;
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    throw e;
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    throw e;
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    throw e;
  } catch (Exception e) {
    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    throw e;
  }
}))();
  }

  /// <summary>
  /// Wraps the incoming cache pointer without ownership and forwards it to the OdGiDrawable member;
  /// errors are reported to native code, and nothing is returned.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
  try {
    ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
  } catch (Exception e) {
    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
  }
}

  /// <summary>
  /// Hands native code the raw handle of the cache object that the managed side reports; a null
  /// cache becomes zero.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport-draw pointer without ownership, so the wrapper does not delete the native
  /// drawing context, and calls the overridable subViewportDraw.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
  try {
    this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
  } catch (Exception e) {
    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
  }
}

  /// <summary>
  /// Passes a non-owning wrapper of the viewport-draw context to the override and returns its flag
  /// value unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Forwards the override's flag value unchanged; no exception translation is applied on this
  /// path.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the handle of the model that the managed side reports as owner, cast through
  /// OdDAI_OdDAIObjectSDAI to reach that member; null becomes zero.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// String overload, slot 12: compares by entity name.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Entity-definition overload, slot 13: the pointer is wrapped without ownership before the check
  /// runs.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Name-based isKindOf, slot 14; the result goes back to native code unchanged.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  /// <summary>
  /// Definition-based isKindOf, slot 15; the pointer is wrapped non-owning as for isInstanceOf.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the entity definition reported by the managed side.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Same Func-and-rethrow pattern as id, because a value must be returned. The OdRxValue from the
  /// override is turned into its native pointer for the caller.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return ((System.Func<IntPtr>)(() => {
  try {
    HandleRef handle = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
    return handle.Handle;
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    throw e;
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    throw e;
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    throw e;
  } catch (Exception e) {
    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    throw e;
  }
}))();
  }

  /// <summary>
  /// String overload of testAttr, slot 18; returns the override's answer directly.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike the other wrapping calls, this one passes true as the second GetRXObject argument for
  /// the attribute pointer, matching putAttr's attribute overload.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// No arguments or result; errors thrown by the override are reported to native code rather than
  /// escaping the callback.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
  try {
    setInverseCounterParts();
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
  } catch (Exception e) {
    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
  }
}

  /// <summary>
  /// Mirrors setInverseCounterParts, with the same catch order and reporting path.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
  try {
    resetInverseCounterParts();
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
  } catch (Exception e) {
    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
  }
}

  /// <summary>
  /// The value is wrapped with ownership false, so the native caller keeps ownership of the value
  /// passed in.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Routes to the putAttr overload that takes an attribute object, matching swigMethodTypes23. The
  /// attribute is wrapped with the same flags as testAttr's attribute overload.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Forwards to the virtual unsetAttr; if a subclass overrides it, that override runs, and its
  /// errors are reported to native code.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
  try {
    unsetAttr(explicitAttrName);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
  } catch (Exception e) {
    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
  }
}

  /// <summary>
  /// Wraps the other instance without ownership and casts the override's result to int for the
  /// native signature.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Void callback with full exception translation, like copyFrom; the other instance is wrapped
  /// non-owning.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
  try {
    copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
  } catch (Exception e) {
    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
  }
}

  /// <summary>
  /// Returns the override's bool directly; exceptions are not translated on this path.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Func-and-rethrow pattern again; the result is returned as the raw handle of the key
  /// collection, with null becoming zero.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return ((System.Func<IntPtr>)(() => {
  try {
    HandleRef handle = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
    return handle.Handle;
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    throw e;
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    throw e;
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    throw e;
  } catch (Exception e) {
    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    throw e;
  }
}))();
  }

  // Re-implement SWIG Type details for director methods, as the .net attributes cannot be inherited
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty array matches only the parameterless overload, because the reflection lookup needs an
  /// exact parameter list; the index of each array matches its delegate slot.
  /// </summary>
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
  /// <summary>
  /// Slots 22 and 23 differ only in their first parameter type, which is what keeps the two putAttr
  /// overloads apart during the override check.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[] {  };
}

}
