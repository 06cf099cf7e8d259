/*
 * Wraps a native object in a managed class and forwards each public member to a native entry point
 * in DOMAINMODEL_GlobalsPINVOKE, passing the stored pointer swigCPtr. After every native call, the
 * wrapper checks for a native exception and rethrows it. The members include a get/set pair for
 * each of three object-id attributes (AssociatedMechanism, AssociatedTo, BaseLink), generic
 * attribute access by name, type queries and factory methods. Managed subclasses can override
 * virtual members: the parameterless constructor uses reflection to find overrides and registers a
 * delegate for each one with native code. Native calls then come back through private bridge
 * methods, which turn raw pointers into wrappers and call the virtual method.
 */
namespace QUALENIX.Step.DOMAINMODEL {
using System;
using System.Runtime.InteropServices;

public class Domainmodel_KinematicMechanismAssociation : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Native pointer typed as this class, unlike the upcast pointer given to the base constructor.
  /// HandleRef keeps this wrapper reachable while a native call that uses the pointer is running.
  /// The handle is zero after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Delegates 0 to 28 stay null unless a subclass overrides the matching method. These fields keep
  /// each created delegate reachable for as long as this wrapper lives, because native code holds
  /// only a function pointer to it. Slot N matches swigMethodTypesN and the Nth delegate argument
  /// of director_connect.
  /// </summary>
  private SwigDelegateDomainmodel_KinematicMechanismAssociation_0 swigDelegate0;
  private SwigDelegateDomainmodel_KinematicMechanismAssociation_1 swigDelegate1;
  private SwigDelegateDomainmodel_KinematicMechanismAssociation_2 swigDelegate2;
  private SwigDelegateDomainmodel_KinematicMechanismAssociation_3 swigDelegate3;
  private SwigDelegateDomainmodel_KinematicMechanismAssociation_4 swigDelegate4;
  private SwigDelegateDomainmodel_KinematicMechanismAssociation_5 swigDelegate5;
  private SwigDelegateDomainmodel_KinematicMechanismAssociation_6 swigDelegate6;
  private SwigDelegateDomainmodel_KinematicMechanismAssociation_7 swigDelegate7;
  private SwigDelegateDomainmodel_KinematicMechanismAssociation_8 swigDelegate8;
  private SwigDelegateDomainmodel_KinematicMechanismAssociation_9 swigDelegate9;
  private SwigDelegateDomainmodel_KinematicMechanismAssociation_10 swigDelegate10;
  private SwigDelegateDomainmodel_KinematicMechanismAssociation_11 swigDelegate11;
  private SwigDelegateDomainmodel_KinematicMechanismAssociation_12 swigDelegate12;
  private SwigDelegateDomainmodel_KinematicMechanismAssociation_13 swigDelegate13;
  private SwigDelegateDomainmodel_KinematicMechanismAssociation_14 swigDelegate14;
  private SwigDelegateDomainmodel_KinematicMechanismAssociation_15 swigDelegate15;
  private SwigDelegateDomainmodel_KinematicMechanismAssociation_16 swigDelegate16;
  private SwigDelegateDomainmodel_KinematicMechanismAssociation_17 swigDelegate17;
  private SwigDelegateDomainmodel_KinematicMechanismAssociation_18 swigDelegate18;
  private SwigDelegateDomainmodel_KinematicMechanismAssociation_19 swigDelegate19;
  private SwigDelegateDomainmodel_KinematicMechanismAssociation_20 swigDelegate20;
  private SwigDelegateDomainmodel_KinematicMechanismAssociation_21 swigDelegate21;
  private SwigDelegateDomainmodel_KinematicMechanismAssociation_22 swigDelegate22;
  private SwigDelegateDomainmodel_KinematicMechanismAssociation_23 swigDelegate23;
  private SwigDelegateDomainmodel_KinematicMechanismAssociation_24 swigDelegate24;
  private SwigDelegateDomainmodel_KinematicMechanismAssociation_25 swigDelegate25;
  private SwigDelegateDomainmodel_KinematicMechanismAssociation_26 swigDelegate26;
  private SwigDelegateDomainmodel_KinematicMechanismAssociation_27 swigDelegate27;
  private SwigDelegateDomainmodel_KinematicMechanismAssociation_28 swigDelegate28;
  private object locker = new object();

  /// <summary>
  /// The native pointer is upcast before it goes to the base wrapper, while swigCPtr keeps the
  /// original. cMemoryOwn is passed to the base and decides whether Dispose deletes the native
  /// object. This constructor does not call SwigDirectorConnect, so a wrapper built around an
  /// existing native pointer never routes native virtual calls into managed overrides.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_KinematicMechanismAssociation(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicMechanismAssociation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_KinematicMechanismAssociation obj) {
    // A null wrapper maps to a zero handle, so callers that pass null send a null native pointer
    // rather than failing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locks on the instance so two concurrent Dispose calls cannot both delete the native object.
  /// The owner flag is cleared before the delete, and the handle is zeroed afterwards. A second
  /// call therefore finds a zero handle and goes straight to base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_KinematicMechanismAssociation(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the native object, so later
        // getCPtr calls yield a null pointer instead of a stale one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even when the handle was already zero, so the base always gets to release its own
      // state.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static and hides the base's desc, returning the native class descriptor for this type. isA, by
  /// contrast, reports the descriptor of the actual instance.
  /// </summary>
  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicMechanismAssociation_desc(), false, true);
    // Native code cannot throw across the P/Invoke boundary, so it records a pending exception,
    // which is retrieved and thrown here right after the call. Every wrapper method below repeats
    // this call-then-check sequence.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // When a managed subclass overrides isA, the explicitly named entry point is called so native
    // code runs its own implementation. Otherwise a subclass calling base.isA() would be
    // dispatched back through delegate 1 into its own override. Without an override, the ordinary
    // virtual entry is used.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicMechanismAssociation_isASwigExplicitDomainmodel_KinematicMechanismAssociation(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicMechanismAssociation_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Same override test as isA. swigMethodTypes0 makes the reflection lookup match exactly the
    // queryX(OdRxClass) signature.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicMechanismAssociation_queryXSwigExplicitDomainmodel_KinematicMechanismAssociation(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicMechanismAssociation_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    // Static and returns nothing. The entity's pointer is handed to native code, and only a
    // pending native exception can signal failure.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicMechanismAssociation_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static new Domainmodel_KinematicMechanismAssociation createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    // The overload taking a model calls the __SWIG_0 native entry. The parameterless overload
    // further down calls __SWIG_1.
    Domainmodel_KinematicMechanismAssociation ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_KinematicMechanismAssociation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicMechanismAssociation_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new Domainmodel_KinematicMechanismAssociation cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // Native cast of any object to this type. The result is resolved through GetRXObject like the
    // factory results.
    Domainmodel_KinematicMechanismAssociation ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_KinematicMechanismAssociation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicMechanismAssociation_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public QUALENIX.Sdai.sdai.OdDAIObjectId getAssociatedMechanism() {
    // Each call wraps a new OdDAIObjectId around the pointer native code returns, so two calls
    // give two distinct wrapper objects even for the same id.
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicMechanismAssociation_getAssociatedMechanism(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setAssociatedMechanism(QUALENIX.Sdai.sdai.OdDAIObjectId AssociatedMechanism) {
    // Stores the id natively. Read it back with getAssociatedMechanism, which builds a fresh
    // wrapper each time.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicMechanismAssociation_setAssociatedMechanism(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(AssociatedMechanism));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public QUALENIX.Sdai.sdai.OdDAIObjectId getAssociatedTo() {
    // Same pattern as getAssociatedMechanism, for the AssociatedTo attribute.
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicMechanismAssociation_getAssociatedTo(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setAssociatedTo(QUALENIX.Sdai.sdai.OdDAIObjectId AssociatedTo) {
    // Counterpart of getAssociatedTo. The value goes to native code by pointer through getCPtr.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicMechanismAssociation_setAssociatedTo(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(AssociatedTo));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public QUALENIX.Sdai.sdai.OdDAIObjectId getBaseLink() {
    // Same pattern as the other getters, for BaseLink.
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicMechanismAssociation_getBaseLink(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setBaseLink(QUALENIX.Sdai.sdai.OdDAIObjectId BaseLink) {
    // Counterpart of getBaseLink.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicMechanismAssociation_setBaseLink(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(BaseLink));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // The override test uses swigMethodTypes17, the getAttr(string) signature. The result is
    // wrapped directly in a new OdRxValue rather than resolved through GetRXObject.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicMechanismAssociation_getAttrSwigExplicitDomainmodel_KinematicMechanismAssociation(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicMechanismAssociation_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    // Same two-entry-point choice as isA, keyed on swigMethodTypes16 (no parameters).
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicMechanismAssociation_getInstanceTypeSwigExplicitDomainmodel_KinematicMechanismAssociation(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicMechanismAssociation_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    // This class declares only the (string, OdRxValue) form, matched by swigMethodTypes22. The
    // slot 23 form, which takes OdDAI_ExplicitAttribute, is reached only from native code through
    // its bridge method.
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicMechanismAssociation_putAttrSwigExplicitDomainmodel_KinematicMechanismAssociation(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicMechanismAssociation_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool testAttr(string explicitAttrName) {
    // The override test uses swigMethodTypes18, so an override of the string form is detected. An
    // override of the OdDAI_Attribute form (slot 19) does not affect this choice.
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicMechanismAssociation_testAttrSwigExplicitDomainmodel_KinematicMechanismAssociation(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicMechanismAssociation_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void unsetAttr(string explicitAttrName) {
    // Written as an if/else statement because the result is void. The override test and the choice
    // of entry point are otherwise the same as in the other overrides.
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicMechanismAssociation_unsetAttrSwigExplicitDomainmodel_KinematicMechanismAssociation(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicMechanismAssociation_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  protected new static string getRealClassName(IntPtr ptr) {
    // Takes a raw native pointer rather than a wrapper, so it can be used before any wrapper
    // exists. It is protected and hides the base's version.
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicMechanismAssociation_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static Domainmodel_KinematicMechanismAssociation createObject() {
    // Parameterless factory using the __SWIG_1 native entry. It returns the resolved wrapper like
    // the model overload.
    Domainmodel_KinematicMechanismAssociation ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_KinematicMechanismAssociation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicMechanismAssociation_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object that this wrapper owns. Then, in this order, it checks for a
  /// native exception, connects the callbacks and passes this instance to DelegateHolder.
  /// Connecting has to follow the this(...) call, because SwigDirectorConnect needs swigCPtr set
  /// and reads GetType() of the subclass being constructed.
  /// </summary>
  public Domainmodel_KinematicMechanismAssociation() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_KinematicMechanismAssociation(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Creates a delegate only for methods that a subclass overrides, so slots without an override
  /// stay null. All 29 slots are then handed to native code in one call.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_KinematicMechanismAssociation_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_KinematicMechanismAssociation_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_KinematicMechanismAssociation_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_KinematicMechanismAssociation_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_KinematicMechanismAssociation_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_KinematicMechanismAssociation_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_KinematicMechanismAssociation_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_KinematicMechanismAssociation_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_KinematicMechanismAssociation_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_KinematicMechanismAssociation_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_KinematicMechanismAssociation_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_KinematicMechanismAssociation_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_KinematicMechanismAssociation_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_KinematicMechanismAssociation_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_KinematicMechanismAssociation_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_KinematicMechanismAssociation_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_KinematicMechanismAssociation_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_KinematicMechanismAssociation_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_KinematicMechanismAssociation_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_KinematicMechanismAssociation_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_KinematicMechanismAssociation_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_KinematicMechanismAssociation_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_KinematicMechanismAssociation_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_KinematicMechanismAssociation_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_KinematicMechanismAssociation_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_KinematicMechanismAssociation_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_KinematicMechanismAssociation_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_KinematicMechanismAssociation_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_KinematicMechanismAssociation_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Argument order must match the slot numbering. Reordering or inserting a slot here without
    // the same change on the native side would bind callbacks to the wrong methods.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicMechanismAssociation_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Reports whether the runtime type declares its own version of the named method with exactly the
  /// given parameter types.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Exact parameter types pick a single overload. For example, swigMethodTypes12 selects
    // isInstanceOf(string) and swigMethodTypes13 selects isInstanceOf(OdDAI_Entity).
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for this class itself and for its bases, so a method declared here or
    // inherited counts as not overridden. Example: for a plain instance, GetType() is this class
    // and queryX is declared here, giving false. For a subclass Sub that overrides isA,
    // DeclaringType is Sub, giving true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_KinematicMechanismAssociation));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls this bridge when dispatching queryX. It wraps the incoming pointer and calls
  /// the virtual method, which reaches the subclass override. It returns the raw handle of the
  /// result. Exceptions are not caught here, unlike in the void bridges.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw handle of the managed isA result so native code receives a plain pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void bridges catch every exception and pass it to the native error mechanism instead of
  /// letting it unwind into native frames. OdEdEmptyInput and OdEdOtherInput are caught before
  /// OdError. Any other exception is reduced to its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex0) {
      DOMAINMODEL_Globals.throw_native_OdError(ex0);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex1) {
      DOMAINMODEL_Globals.throw_native_OdError(ex1);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex2) {
      DOMAINMODEL_Globals.throw_native_OdError(ex2);
    } catch (System.Exception ex3) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex3.ToString());
    }
  }

  /// <summary>
  /// The result is cast to int to match delegate 3's signature.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  /// <summary>
  /// Passes the managed bool straight back to native code.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// A value-returning bridge that forwards exceptions, wrapped in a lambda. Each catch hands the
  /// error to native code and then rethrows it, so every path either returns a handle or throws.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new System.Func<IntPtr>(() => {
      try {
        HandleRef handleRef = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
        return handleRef.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex0) {
        DOMAINMODEL_Globals.throw_native_OdError(ex0);
        throw ex0;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex1) {
        DOMAINMODEL_Globals.throw_native_OdError(ex1);
        throw ex1;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex2) {
        DOMAINMODEL_Globals.throw_native_OdError(ex2);
        throw ex2;
      } catch (System.Exception ex3) {
        DOMAINMODEL_Globals.throw_native_exception_string(ex3.ToString());
        throw ex3;
      }
    })();
  }

  /// <summary>
  /// Wraps the incoming cache pointer and forwards errors the same way as the other void bridges.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex0) {
      DOMAINMODEL_Globals.throw_native_OdError(ex0);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex1) {
      DOMAINMODEL_Globals.throw_native_OdError(ex1);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex2) {
      DOMAINMODEL_Globals.throw_native_OdError(ex2);
    } catch (System.Exception ex3) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex3.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of whatever gsNode yields. No exceptions are caught.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport-draw pointer before calling the virtual method. Errors are forwarded like
  /// in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex0) {
      DOMAINMODEL_Globals.throw_native_OdError(ex0);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex1) {
      DOMAINMODEL_Globals.throw_native_OdError(ex1);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex2) {
      DOMAINMODEL_Globals.throw_native_OdError(ex2);
    } catch (System.Exception ex3) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex3.ToString());
    }
  }

  /// <summary>
  /// Wraps the viewport-draw pointer and returns the flags unchanged as uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Returns the flags unchanged as uint.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the raw handle of the owning model wrapper.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  /// <summary>
  /// Bridge for the string overload, slot 12.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  /// <summary>
  /// Bridge for the OdDAI_Entity overload, slot 13. The pointer is wrapped before the call.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Bridge for the string overload, slot 14.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  /// <summary>
  /// Bridge for the OdDAI_Entity overload, slot 15.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the entity descriptor from the managed getInstanceType.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// Same lambda, forward-then-rethrow structure as the id bridge, returning the handle of the
  /// OdRxValue result.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new System.Func<IntPtr>(() => {
      try {
        HandleRef handleRef = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName));
        return handleRef.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex0) {
        DOMAINMODEL_Globals.throw_native_OdError(ex0);
        throw ex0;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex1) {
        DOMAINMODEL_Globals.throw_native_OdError(ex1);
        throw ex1;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex2) {
        DOMAINMODEL_Globals.throw_native_OdError(ex2);
        throw ex2;
      } catch (System.Exception ex3) {
        DOMAINMODEL_Globals.throw_native_exception_string(ex3.ToString());
        throw ex3;
      }
    })();
  }

  /// <summary>
  /// Bridge for the string form, slot 18.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return testAttr(explicitAttrName);
  }

  /// <summary>
  /// Passes true as GetRXObject's second argument, as the OdDAI_ExplicitAttribute putAttr bridge
  /// does. Every other bridge passes false.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// No arguments or result. Only the exception forwarding is added around the virtual call.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex0) {
      DOMAINMODEL_Globals.throw_native_OdError(ex0);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex1) {
      DOMAINMODEL_Globals.throw_native_OdError(ex1);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex2) {
      DOMAINMODEL_Globals.throw_native_OdError(ex2);
    } catch (System.Exception ex3) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex3.ToString());
    }
  }

  /// <summary>
  /// Mirrors setInverseCounterParts, with the same exception forwarding.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex0) {
      DOMAINMODEL_Globals.throw_native_OdError(ex0);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex1) {
      DOMAINMODEL_Globals.throw_native_OdError(ex1);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex2) {
      DOMAINMODEL_Globals.throw_native_OdError(ex2);
    } catch (System.Exception ex3) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex3.ToString());
    }
  }

  /// <summary>
  /// The value pointer is wrapped in a new OdRxValue with false, matching how getAttr wraps its
  /// result.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Bridge for slot 23. Both pointers are wrapped before the call, the attribute through
  /// GetRXObject and the value as a new OdRxValue.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Same exception forwarding as the other void bridges, around unsetAttr(string).
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex0) {
      DOMAINMODEL_Globals.throw_native_OdError(ex0);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex1) {
      DOMAINMODEL_Globals.throw_native_OdError(ex1);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex2) {
      DOMAINMODEL_Globals.throw_native_OdError(ex2);
    } catch (System.Exception ex3) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex3.ToString());
    }
  }

  /// <summary>
  /// The comparison result is cast to int to match delegate 25.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance's pointer and forwards errors like the other void bridges.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex0) {
      DOMAINMODEL_Globals.throw_native_OdError(ex0);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex1) {
      DOMAINMODEL_Globals.throw_native_OdError(ex1);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex2) {
      DOMAINMODEL_Globals.throw_native_OdError(ex2);
    } catch (System.Exception ex3) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex3.ToString());
    }
  }

  /// <summary>
  /// Returns the bool directly. Exceptions are not caught here.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Same lambda, forward-then-rethrow structure as id and getAttr, returning the handle of the key
  /// collection.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new System.Func<IntPtr>(() => {
      try {
        HandleRef handleRef = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
        return handleRef.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex0) {
        DOMAINMODEL_Globals.throw_native_OdError(ex0);
        throw ex0;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex1) {
        DOMAINMODEL_Globals.throw_native_OdError(ex1);
        throw ex1;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex2) {
        DOMAINMODEL_Globals.throw_native_OdError(ex2);
        throw ex2;
      } catch (System.Exception ex3) {
        DOMAINMODEL_Globals.throw_native_exception_string(ex3.ToString());
        throw ex3;
      }
    })();
  }

  /// <summary>
  /// Each swigMethodTypesN array is the exact parameter list of the managed method in slot N, used
  /// by SwigDerivedClassHasMethod. The delegate declared after it is the native-facing signature of
  /// the same slot, with wrapper types replaced by IntPtr. Example: slot 0 matches
  /// queryX(OdRxClass), and its delegate takes and returns IntPtr.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  public delegate IntPtr SwigDelegateDomainmodel_KinematicMechanismAssociation_0(IntPtr protocolClass);
  /// <summary>
  /// An empty array matches only the parameterless overload of the method.
  /// </summary>
  private static Type[] swigMethodTypes1 = new Type[]{  };
  public delegate IntPtr SwigDelegateDomainmodel_KinematicMechanismAssociation_1();
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  public delegate void SwigDelegateDomainmodel_KinematicMechanismAssociation_2(IntPtr pSource);
  private static Type[] swigMethodTypes3 = new Type[]{  };
  public delegate int SwigDelegateDomainmodel_KinematicMechanismAssociation_3();
  private static Type[] swigMethodTypes4 = new Type[]{  };
  public delegate bool SwigDelegateDomainmodel_KinematicMechanismAssociation_4();
  private static Type[] swigMethodTypes5 = new Type[]{  };
  public delegate IntPtr SwigDelegateDomainmodel_KinematicMechanismAssociation_5();
  private static Type[] swigMethodTypes6 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  public delegate void SwigDelegateDomainmodel_KinematicMechanismAssociation_6(IntPtr pGsNode);
  private static Type[] swigMethodTypes7 = new Type[]{  };
  public delegate IntPtr SwigDelegateDomainmodel_KinematicMechanismAssociation_7();
  private static Type[] swigMethodTypes8 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  public delegate void SwigDelegateDomainmodel_KinematicMechanismAssociation_8(IntPtr arg0);
  private static Type[] swigMethodTypes9 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  public delegate uint SwigDelegateDomainmodel_KinematicMechanismAssociation_9(IntPtr vd);
  private static Type[] swigMethodTypes10 = new Type[]{  };
  public delegate uint SwigDelegateDomainmodel_KinematicMechanismAssociation_10();
  private static Type[] swigMethodTypes11 = new Type[]{  };
  public delegate IntPtr SwigDelegateDomainmodel_KinematicMechanismAssociation_11();
  /// <summary>
  /// Slots 12 and 13 differ only by parameter type, which is what lets reflection tell the two
  /// isInstanceOf overloads apart.
  /// </summary>
  private static Type[] swigMethodTypes12 = new Type[]{ typeof(string) };
  public delegate bool SwigDelegateDomainmodel_KinematicMechanismAssociation_12(string entityName);
  private static Type[] swigMethodTypes13 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  public delegate bool SwigDelegateDomainmodel_KinematicMechanismAssociation_13(IntPtr entityDef);
  /// <summary>
  /// Slots 14 and 15 separate the two isKindOf overloads the same way.
  /// </summary>
  private static Type[] swigMethodTypes14 = new Type[]{ typeof(string) };
  public delegate bool SwigDelegateDomainmodel_KinematicMechanismAssociation_14(string entityName);
  private static Type[] swigMethodTypes15 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  public delegate bool SwigDelegateDomainmodel_KinematicMechanismAssociation_15(IntPtr entityDef);
  private static Type[] swigMethodTypes16 = new Type[]{  };
  public delegate IntPtr SwigDelegateDomainmodel_KinematicMechanismAssociation_16();
  private static Type[] swigMethodTypes17 = new Type[]{ typeof(string) };
  public delegate IntPtr SwigDelegateDomainmodel_KinematicMechanismAssociation_17(string attrName);
  /// <summary>
  /// Slots 18 and 19 are the string and OdDAI_Attribute forms of testAttr.
  /// </summary>
  private static Type[] swigMethodTypes18 = new Type[]{ typeof(string) };
  public delegate bool SwigDelegateDomainmodel_KinematicMechanismAssociation_18(string explicitAttrName);
  private static Type[] swigMethodTypes19 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  public delegate bool SwigDelegateDomainmodel_KinematicMechanismAssociation_19(IntPtr attribute);
  private static Type[] swigMethodTypes20 = new Type[]{  };
  public delegate void SwigDelegateDomainmodel_KinematicMechanismAssociation_20();
  private static Type[] swigMethodTypes21 = new Type[]{  };
  public delegate void SwigDelegateDomainmodel_KinematicMechanismAssociation_21();
  /// <summary>
  /// Two-parameter signature for putAttr(string, OdRxValue). The delegate passes the value as
  /// IntPtr.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[]{ typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  public delegate bool SwigDelegateDomainmodel_KinematicMechanismAssociation_22(string explicitAttrName, IntPtr val);
  /// <summary>
  /// The OdDAI_ExplicitAttribute form of putAttr. Both arguments cross as IntPtr.
  /// </summary>
  private static Type[] swigMethodTypes23 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  public delegate bool SwigDelegateDomainmodel_KinematicMechanismAssociation_23(IntPtr explicitAttr, IntPtr val);
  private static Type[] swigMethodTypes24 = new Type[]{ typeof(string) };
  public delegate void SwigDelegateDomainmodel_KinematicMechanismAssociation_24(string explicitAttrName);
  private static Type[] swigMethodTypes25 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  public delegate int SwigDelegateDomainmodel_KinematicMechanismAssociation_25(IntPtr otherInstance);
  private static Type[] swigMethodTypes26 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  public delegate void SwigDelegateDomainmodel_KinematicMechanismAssociation_26(IntPtr otherInstance);
  private static Type[] swigMethodTypes27 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  public delegate bool SwigDelegateDomainmodel_KinematicMechanismAssociation_27(IntPtr otherInstance);
  /// <summary>
  /// Last slot, 28. Adding a slot means extending these arrays, the delegate fields,
  /// SwigDirectorConnect and the director_connect argument list together.
  /// </summary>
  private static Type[] swigMethodTypes28 = new Type[]{  };
  public delegate IntPtr SwigDelegateDomainmodel_KinematicMechanismAssociation_28();

}

}
