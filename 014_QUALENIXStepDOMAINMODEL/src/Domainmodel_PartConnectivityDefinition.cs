/*
 * Exposes a native connectivity-definition entity to managed code. Most public members forward
 * through DOMAINMODEL_GlobalsPINVOKE with the handle in swigCPtr, then rethrow any error the
 * native side left pending. Instances come from the parameterless constructor, from createObject
 * or cast, or from wrapping an existing pointer, and only the parameterless constructor wires up
 * callbacks. For overridable members, SwigDerivedClassHasMethod uses reflection to check whether a
 * managed subclass overrides a method; that decides which native entry point a call uses and which
 * callbacks SwigDirectorConnect hands to native code. The private SwigDirectorMethod callbacks
 * turn native pointers into managed wrappers, call the managed member, pass the result back as a
 * raw pointer and forward managed exceptions to the native side.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Step.DOMAINMODEL {

/// <summary>
/// Derives from Domainmodel_PartShapeElement and uses inherited members such as swigCMemOwn,
/// copyFrom and getDynamicAttributesKeyData; the base keeps its own upcast pointer while this class
/// keeps the derived one.
/// </summary>
public class Domainmodel_PartConnectivityDefinition : Domainmodel_PartShapeElement {
  /// <summary>
  /// Native pointer for this derived type. It can differ from the upcast pointer given to the base,
  /// so calls specific to this class must use this one. It becomes a zero handle once the object is
  /// disposed.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native object without creating one; cMemoryOwn decides whether Dispose
  /// deletes it. The base receives the pointer converted by the native upcast, so base-class calls
  /// see the right subobject address. This constructor does not connect callbacks, so native
  /// virtual calls on a wrapped object are not routed to managed overrides.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_PartConnectivityDefinition(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartConnectivityDefinition_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives the handle to pass to native calls. A null argument yields a zero handle instead of
  /// throwing, so native code receives a null pointer for an absent object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_PartConnectivityDefinition obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object at most once. The handle check makes repeated Dispose calls
  /// harmless, and swigCMemOwn is cleared before the delete so no later path deletes again.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Objects wrapped with cMemoryOwn false are not deleted here; only the managed handle is
        // dropped.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_PartConnectivityDefinition(swigCPtr);
        }
        // The handle is cleared whether or not the object was owned, so later calls through
        // swigCPtr pass a null pointer and not a stale address.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Base disposal runs inside the same lock and after this class's cleanup, so the derived
      // pointer is gone before the base releases its own.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the class descriptor for this type without needing an instance. The GetRXObject flags
  /// here are false, true, the same as in isA and queryX, whereas createObject and cast pass true,
  /// true.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartConnectivityDefinition_desc(), false, true);
    // Native code records a failure instead of throwing across the boundary. This check turns it
    // into a managed exception before the result is used, and the other checks in this class
    // follow the same pattern.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a managed subclass overrides isA and calls base.isA(), control arrives here with
  /// SwigDerivedClassHasMethod true. The explicit entry point then runs this type's own native
  /// implementation, because the plain virtual entry would dispatch back through the callback to
  /// the override and recurse. Without an override, the ordinary virtual native call is used.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartConnectivityDefinition_isASwigExplicitDomainmodel_PartConnectivityDefinition(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartConnectivityDefinition_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same dispatch rule as isA. Because swigMethodTypes0 is used, only an override
  /// taking exactly one OdRxClass counts as overriding.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartConnectivityDefinition_queryXSwigExplicitDomainmodel_PartConnectivityDefinition(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartConnectivityDefinition_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static: works on an entity definition, not on an instance, and passes only that definition's
  /// native handle.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartConnectivityDefinition_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance through the overload that takes a model. The parameterless
  /// createObject calls a separate native entry point.
  /// </summary>
  public static Domainmodel_PartConnectivityDefinition createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_PartConnectivityDefinition ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_PartConnectivityDefinition>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartConnectivityDefinition_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a runtime object to this type through the native cast. The result comes from native
  /// code, so no C# type check takes part.
  /// </summary>
  public static Domainmodel_PartConnectivityDefinition cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_PartConnectivityDefinition ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_PartConnectivityDefinition>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartConnectivityDefinition_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the caller's array as a raw pointer taken from its HandleRef. The HandleRef therefore
  /// no longer keeps the array wrapper alive during the call, and the caller must hold a reference
  /// to the array until the method returns.
  /// </summary>
  public void getConnectedTerminals(QUALENIX.Sdai.sdai.OdArray_OdDAI_Select_OdObjectsAllocator ConnectedTerminals) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartConnectivityDefinition_getConnectedTerminals(swigCPtr, QUALENIX.Sdai.sdai.OdArray_OdDAI_Select_OdObjectsAllocator.getCPtr(ConnectedTerminals).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the native set with false as the second constructor argument, the position where this
  /// class's own constructor takes cMemoryOwn.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_SetOfSelect connectedTerminals() {
    QUALENIX.Sdai.sdai.OdDAI_SetOfSelect ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartConnectivityDefinition_connectedTerminals(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Creates and owns a new native object, then connects it to managed overrides. The pending-error
  /// check comes before SwigDirectorConnect because connecting passes swigCPtr to native code, and
  /// the delegate fields are filled before this instance is handed to DelegateHolder.
  /// </summary>
  public Domainmodel_PartConnectivityDefinition() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_PartConnectivityDefinition(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after this(...) has set swigCPtr, since the connect call passes that handle and
    // reflects on the runtime type to find overrides.
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager swigMemoryManager_OdData = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction swigMemoryTransaction_OdData = swigMemoryManager_OdData.GetCurrentTransaction();
  }

  /// <summary>
  /// Looks up an attribute value by name with the same override dispatch as isA. The result is
  /// wrapped as a new OdRxValue with false as its second argument.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartConnectivityDefinition_getAttrSwigExplicitDomainmodel_PartConnectivityDefinition(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartConnectivityDefinition_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition describing this instance's type, choosing between the explicit
  /// and the virtual entry point as isA does.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartConnectivityDefinition_getInstanceTypeSwigExplicitDomainmodel_PartConnectivityDefinition(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartConnectivityDefinition_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the overload named by string is exposed here. Native code reaches the overload taking an
  /// OdDAI_ExplicitAttribute through SwigDirectorMethodputAttr__SWIG_1, and the returned bool comes
  /// straight from native code.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartConnectivityDefinition_putAttrSwigExplicitDomainmodel_PartConnectivityDefinition(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartConnectivityDefinition_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports by name whether the attribute is set, with the same dispatch rule. The overload taking
  /// an OdDAI_Attribute is registered separately as delegate 19.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartConnectivityDefinition_testAttrSwigExplicitDomainmodel_PartConnectivityDefinition(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartConnectivityDefinition_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Void form of the same dispatch: the branch only selects which native entry point receives the
  /// name.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartConnectivityDefinition_unsetAttrSwigExplicitDomainmodel_PartConnectivityDefinition(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartConnectivityDefinition_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a raw pointer instead of a wrapper, so it can be called on a pointer that has no managed
  /// object around it.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartConnectivityDefinition_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless overload; it calls a different native entry point from createObject(model) and
  /// wraps the result the same way.
  /// </summary>
  public static Domainmodel_PartConnectivityDefinition createObject() {
    Domainmodel_PartConnectivityDefinition ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_PartConnectivityDefinition>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartConnectivityDefinition_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Delegates that native code calls back, one per overridable native virtual member, indexed like
  /// swigMethodTypes0 to swigMethodTypes28. They stay in fields so the garbage collector cannot
  /// reclaim a delegate while native code still holds its function pointer. A null field means the
  /// member is not overridden, and that slot is passed as null.
  /// </summary>
  private SwigDelegateDomainmodel_PartConnectivityDefinition_0 swigDelegate0;
  private SwigDelegateDomainmodel_PartConnectivityDefinition_1 swigDelegate1;
  private SwigDelegateDomainmodel_PartConnectivityDefinition_2 swigDelegate2;
  private SwigDelegateDomainmodel_PartConnectivityDefinition_3 swigDelegate3;
  private SwigDelegateDomainmodel_PartConnectivityDefinition_4 swigDelegate4;
  private SwigDelegateDomainmodel_PartConnectivityDefinition_5 swigDelegate5;
  private SwigDelegateDomainmodel_PartConnectivityDefinition_6 swigDelegate6;
  private SwigDelegateDomainmodel_PartConnectivityDefinition_7 swigDelegate7;
  private SwigDelegateDomainmodel_PartConnectivityDefinition_8 swigDelegate8;
  private SwigDelegateDomainmodel_PartConnectivityDefinition_9 swigDelegate9;
  private SwigDelegateDomainmodel_PartConnectivityDefinition_10 swigDelegate10;
  private SwigDelegateDomainmodel_PartConnectivityDefinition_11 swigDelegate11;
  private SwigDelegateDomainmodel_PartConnectivityDefinition_12 swigDelegate12;
  private SwigDelegateDomainmodel_PartConnectivityDefinition_13 swigDelegate13;
  private SwigDelegateDomainmodel_PartConnectivityDefinition_14 swigDelegate14;
  private SwigDelegateDomainmodel_PartConnectivityDefinition_15 swigDelegate15;
  private SwigDelegateDomainmodel_PartConnectivityDefinition_16 swigDelegate16;
  private SwigDelegateDomainmodel_PartConnectivityDefinition_17 swigDelegate17;
  private SwigDelegateDomainmodel_PartConnectivityDefinition_18 swigDelegate18;
  private SwigDelegateDomainmodel_PartConnectivityDefinition_19 swigDelegate19;
  private SwigDelegateDomainmodel_PartConnectivityDefinition_20 swigDelegate20;
  private SwigDelegateDomainmodel_PartConnectivityDefinition_21 swigDelegate21;
  private SwigDelegateDomainmodel_PartConnectivityDefinition_22 swigDelegate22;
  private SwigDelegateDomainmodel_PartConnectivityDefinition_23 swigDelegate23;
  private SwigDelegateDomainmodel_PartConnectivityDefinition_24 swigDelegate24;
  private SwigDelegateDomainmodel_PartConnectivityDefinition_25 swigDelegate25;
  private SwigDelegateDomainmodel_PartConnectivityDefinition_26 swigDelegate26;
  private SwigDelegateDomainmodel_PartConnectivityDefinition_27 swigDelegate27;
  private SwigDelegateDomainmodel_PartConnectivityDefinition_28 swigDelegate28;

  /// <summary>
  /// Builds a delegate only for each member that a managed subclass overrides, then registers all
  /// 29 slots with native code in one call. For a plain instance of this class every check is false
  /// and all slots are null.
  /// </summary>
  private void SwigDirectorConnect() {
    // For example, a subclass that overrides queryX(OdRxClass) gets swigDelegate0 pointing at
    // SwigDirectorMethodqueryX, so a native queryX call on this object re-enters managed code.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_PartConnectivityDefinition_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_PartConnectivityDefinition_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_PartConnectivityDefinition_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_PartConnectivityDefinition_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_PartConnectivityDefinition_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_PartConnectivityDefinition_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_PartConnectivityDefinition_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_PartConnectivityDefinition_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_PartConnectivityDefinition_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_PartConnectivityDefinition_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_PartConnectivityDefinition_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_PartConnectivityDefinition_11(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf, testAttr and putAttr each have two overloads. Distinct type arrays
    // let reflection tell them apart, so each overload is detected and routed separately.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_PartConnectivityDefinition_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_PartConnectivityDefinition_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_PartConnectivityDefinition_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_PartConnectivityDefinition_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_PartConnectivityDefinition_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_PartConnectivityDefinition_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_PartConnectivityDefinition_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_PartConnectivityDefinition_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_PartConnectivityDefinition_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_PartConnectivityDefinition_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_PartConnectivityDefinition_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_PartConnectivityDefinition_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_PartConnectivityDefinition_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_PartConnectivityDefinition_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_PartConnectivityDefinition_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_PartConnectivityDefinition_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_PartConnectivityDefinition_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Arguments follow delegate indexes 0 to 28. Swapping two slots would make native code invoke
    // a callback with the wrong signature.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartConnectivityDefinition_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Reports whether the runtime type's method with this name and these exact parameter types is
  /// declared in a strict subclass of this class. IsSubclassOf is false for the class itself, so
  /// members declared here or in a base never count. For example, with a subclass Foo overriding
  /// getAttr(string), DeclaringType is Foo and the result is true; on a plain instance
  /// DeclaringType is this class and the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // NonPublic is included so protected overrides are found, and the exact type array selects one
    // overload. Each name and type pair passed in must resolve to a method somewhere in the
    // hierarchy, because the next line reads DeclaringType from the result directly.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_PartConnectivityDefinition));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Signatures that native code calls back through. Objects cross as IntPtr, enum and flag values
  /// as int or uint, and names as string.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_PartConnectivityDefinition_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_PartConnectivityDefinition_1();
  public delegate void SwigDelegateDomainmodel_PartConnectivityDefinition_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_PartConnectivityDefinition_3();
  public delegate bool SwigDelegateDomainmodel_PartConnectivityDefinition_4();
  public delegate IntPtr SwigDelegateDomainmodel_PartConnectivityDefinition_5();
  public delegate void SwigDelegateDomainmodel_PartConnectivityDefinition_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_PartConnectivityDefinition_7();
  public delegate void SwigDelegateDomainmodel_PartConnectivityDefinition_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_PartConnectivityDefinition_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_PartConnectivityDefinition_10();
  public delegate IntPtr SwigDelegateDomainmodel_PartConnectivityDefinition_11();
  public delegate bool SwigDelegateDomainmodel_PartConnectivityDefinition_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_PartConnectivityDefinition_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_PartConnectivityDefinition_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_PartConnectivityDefinition_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_PartConnectivityDefinition_16();
  public delegate IntPtr SwigDelegateDomainmodel_PartConnectivityDefinition_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_PartConnectivityDefinition_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_PartConnectivityDefinition_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_PartConnectivityDefinition_20();
  public delegate void SwigDelegateDomainmodel_PartConnectivityDefinition_21();
  public delegate bool SwigDelegateDomainmodel_PartConnectivityDefinition_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_PartConnectivityDefinition_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_PartConnectivityDefinition_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_PartConnectivityDefinition_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_PartConnectivityDefinition_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_PartConnectivityDefinition_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_PartConnectivityDefinition_28();
  /// <summary>
  /// Parameter types used to find each overridable member by reflection. Entry N belongs to
  /// delegate N and to the matching callback, and an empty array means a parameterless overload.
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
  /// Callback for native queryX. It wraps the incoming pointer with GetRXObject, dispatches to the
  /// possibly overridden queryX and returns the raw pointer of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// The override's descriptor is turned back into a raw pointer; native code receives only the
  /// address.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks catch every exception and report it through the DOMAINMODEL_Globals helpers, so
  /// it does not unwind through native frames. After reporting, they return normally.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      
    	// The source pointer is wrapped with both GetRXObject flags false before it reaches
    	// copyFrom.
    	this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      // The specific catches come before OdError. C# requires a derived exception type to be
      // caught before its base, so any new handlers must keep this order.
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      // Any other managed exception is reduced to its ToString text, so native code receives the
      // message and stack text and not the exception type.
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The enum result is cast to int because the delegate returns int across the boundary.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)(this as QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable).drawableType();
  }

  /// <summary>
  /// Casting this to a base type does not bypass an override: virtual dispatch still reaches the
  /// subclass implementation that this callback exists for.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return (this as QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable).isPersistent();
  }

  /// <summary>
  /// Value-returning callbacks with handlers wrap their body in a lambda. Each catch can then
  /// report the error and rethrow, which gives the lambda a path out of every branch; unlike in the
  /// void callbacks, the exception continues after it has been reported.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
       return (
          new Func<IntPtr>(() => {
            try {
              
            	// The HandleRef for the stub returned by id() is read into a local, and only its
            	// raw pointer is returned.
            	HandleRef recordedResultInternal = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr((this as QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable).id());
            	return recordedResultInternal.Handle;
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
          })
        )();
  }

  /// <summary>
  /// Uses the same reporting pattern as copyFrom. The native cache pointer is wrapped with both
  /// GetRXObject flags false before it reaches the override.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      
    	(this as QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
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
  /// Returns the raw address of the cache object that gsNode() reports for this drawable.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr((this as QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable).gsNode()).Handle;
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
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The viewport pointer is wrapped with both flags false, and the uint flags value goes back to
  /// native code unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return (this as QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return (this as QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable).subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the raw pointer of the model that owningModel() reports for this instance.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr((this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).owningModel()).Handle;
  }

  /// <summary>
  /// This is the overload that takes a name. The IntPtr overload below wraps the entity definition
  /// first, and the two are registered as separate delegates 12 and 13.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return (this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return (this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return (this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return (this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr((this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).getInstanceType()).Handle;
  }

  /// <summary>
  /// Callback for getAttr. It returns the raw pointer of the OdRxValue produced by the override and
  /// uses the report-then-rethrow lambda.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
       return (
          new Func<IntPtr>(() => {
            try {
              
            	HandleRef recordedResultInternal = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr((this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).getAttr(attrName));
            	return recordedResultInternal.Handle;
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
          })
        )();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return (this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Here and in putAttr__SWIG_1 the first GetRXObject flag is true, while the other callbacks pass
  /// false.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return (this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Parameterless void callback, so there is nothing to convert; only the exception reporting
  /// remains.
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
  /// The value pointer is wrapped as an OdRxValue with false as its second argument, as getAttr
  /// wraps its result, before the virtual putAttr is called.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Calls the putAttr overload that takes an OdDAI_ExplicitAttribute, matching swigMethodTypes23,
  /// so it reaches a subclass override of that overload.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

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
  /// The comparison result is cast to int to fit the delegate's return type.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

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
  /// Returns the override's bool directly once the other instance has been wrapped with both flags
  /// false.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the raw pointer of the key collection, using the same report-then-rethrow lambda as
  /// getAttr and id.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
       return (
          new Func<IntPtr>(() => {
            try {
              
            	HandleRef recordedResultInternal = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
            	return recordedResultInternal.Handle;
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
          })
        )();
  }

}

}
