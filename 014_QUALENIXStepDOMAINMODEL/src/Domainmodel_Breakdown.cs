/*
 * Domainmodel_Breakdown wraps a native breakdown entity that it reaches through a native pointer.
 * Its methods read the entity's typed attributes and also get, put, test and unset attributes by
 * name, and each one forwards to DOMAINMODEL_GlobalsPINVOKE and then rethrows any exception the
 * native side left pending. When a C# subclass overrides one of the listed virtual methods, the
 * parameterless constructor registers callback delegates so native code calls back into those
 * managed overrides. The overridable wrappers then use the SwigExplicit native entry point, so the
 * native call reaches this class's own implementation instead of being dispatched back to the
 * override. Native memory is freed in Dispose only when the wrapper was created as its owner.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The base wrapper is given the pointer converted to the base type, while this class keeps its own
/// unconverted pointer for the calls it makes itself.
/// </summary>
public class Domainmodel_Breakdown : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Native pointer to this exact type, used by every instance call here; Dispose sets it to zero,
  /// after which calls pass a null native pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Slots swigDelegate0 to swigDelegate28 line up by index with the delegate types
  /// SwigDelegateDomainmodel_Breakdown_N and the arrays swigMethodTypesN. A slot is filled only
  /// when a subclass overrides the matching method. Holding the delegates in fields keeps them
  /// reachable from managed code for as long as native code may call them.
  /// </summary>
  private SwigDelegateDomainmodel_Breakdown_0 swigDelegate0;
  private SwigDelegateDomainmodel_Breakdown_1 swigDelegate1;
  private SwigDelegateDomainmodel_Breakdown_2 swigDelegate2;
  private SwigDelegateDomainmodel_Breakdown_3 swigDelegate3;
  private SwigDelegateDomainmodel_Breakdown_4 swigDelegate4;
  private SwigDelegateDomainmodel_Breakdown_5 swigDelegate5;
  private SwigDelegateDomainmodel_Breakdown_6 swigDelegate6;
  private SwigDelegateDomainmodel_Breakdown_7 swigDelegate7;
  private SwigDelegateDomainmodel_Breakdown_8 swigDelegate8;
  private SwigDelegateDomainmodel_Breakdown_9 swigDelegate9;
  private SwigDelegateDomainmodel_Breakdown_10 swigDelegate10;
  private SwigDelegateDomainmodel_Breakdown_11 swigDelegate11;
  private SwigDelegateDomainmodel_Breakdown_12 swigDelegate12;
  private SwigDelegateDomainmodel_Breakdown_13 swigDelegate13;
  private SwigDelegateDomainmodel_Breakdown_14 swigDelegate14;
  private SwigDelegateDomainmodel_Breakdown_15 swigDelegate15;
  private SwigDelegateDomainmodel_Breakdown_16 swigDelegate16;
  private SwigDelegateDomainmodel_Breakdown_17 swigDelegate17;
  private SwigDelegateDomainmodel_Breakdown_18 swigDelegate18;
  private SwigDelegateDomainmodel_Breakdown_19 swigDelegate19;
  private SwigDelegateDomainmodel_Breakdown_20 swigDelegate20;
  private SwigDelegateDomainmodel_Breakdown_21 swigDelegate21;
  private SwigDelegateDomainmodel_Breakdown_22 swigDelegate22;
  private SwigDelegateDomainmodel_Breakdown_23 swigDelegate23;
  private SwigDelegateDomainmodel_Breakdown_24 swigDelegate24;
  private SwigDelegateDomainmodel_Breakdown_25 swigDelegate25;
  private SwigDelegateDomainmodel_Breakdown_26 swigDelegate26;
  private SwigDelegateDomainmodel_Breakdown_27 swigDelegate27;
  private SwigDelegateDomainmodel_Breakdown_28 swigDelegate28;
  private object locker = new object();
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_Breakdown(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Breakdown_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_Breakdown obj) {
    // A null wrapper maps to a zero handle, so the native side receives a null pointer instead of
    // the call failing in managed code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the instance, so two concurrent Dispose calls cannot both reach the
  /// native delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the native delete, so a repeated Dispose call
          // finds it false and does not delete the same native object twice.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_Breakdown(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the native object, so a
        // non-owning wrapper also stops using the pointer after Dispose.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base Dispose runs even when the handle was already zero, so the base wrapper can
      // release its own upcast pointer.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static, so it hides the base member rather than overriding it. It returns the native class
  /// descriptor for this entity type.
  /// </summary>
  new public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Breakdown_desc();
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass> (cPtr, false, true);
    // The native layer records an exception raised during the call instead of throwing it.
    // Checking Pending right after each call turns that record into a managed throw before the
    // result is used.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // SwigDerivedClassHasMethod performs a reflection lookup on every call. It picks the explicit
    // entry only when a subclass overrides isA with no parameters, which is the empty
    // swigMethodTypes1.
    IntPtr cPtr = SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Breakdown_isASwigExplicitDomainmodel_Breakdown(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Breakdown_isA(swigCPtr);
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass> (cPtr, false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // protocolClass is passed as its native handle. A null argument becomes a zero handle through
    // getCPtr.
    IntPtr cPtr = SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Breakdown_queryXSwigExplicitDomainmodel_Breakdown(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Breakdown_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass));
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject> (cPtr, false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();    return ret;
  }

  /// <summary>
  /// Static and hiding the base version; it passes the entity definition's native pointer to the
  /// native initializer for this entity type.
  /// </summary>
  new public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Breakdown_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public new static Domainmodel_Breakdown createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    // The __SWIG_0 overload creates the object inside the given model; the parameterless
    // createObject further down uses __SWIG_1 instead.
    global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Breakdown_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model));
    // The wrapper is built with true as the first flag, where desc, isA and queryX pass false.
    Domainmodel_Breakdown ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_Breakdown> (cPtr, true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();    return ret;
  }

  new public static Domainmodel_Breakdown cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // The native cast is given the object's pointer, and its result is wrapped the same way
    // createObject wraps a new object.
    global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Breakdown_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj));
    Domainmodel_Breakdown ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_Breakdown> (cPtr, true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();    return ret;
  }

  public Domainmodel_IdentifierSelect Id() {
    // Each call wraps the returned select value in a new wrapper created with ownership true, so
    // disposing that wrapper releases its native value.
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Breakdown_Id(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_DescriptorSelect Name() {
    // Same pattern as Id: a new owning Domainmodel_DescriptorSelect on every call.
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Breakdown_Name(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_DescriptorSelect Description() {
    // Returns the description through the same owning-wrapper pattern as Name.
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Breakdown_Description(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void getClassifiedAs(QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
    // Fills the caller-supplied OdDAIObjectIds container instead of returning a new one. Only the
    // raw handle is passed, so the caller's wrapper keeps ownership of the container.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Breakdown_getClassifiedAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned set does not own its native memory, so it stays valid only while this entity's
  /// native object exists. sameAs and versions behave the same way.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Breakdown_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_ClassSelect BreakdownType() {
    // Returns the breakdown type as a new owning Domainmodel_ClassSelect wrapper.
    Domainmodel_ClassSelect ret = new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Breakdown_BreakdownType(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void getSameAs(QUALENIX.Sdai.sdai.OdDAIObjectIds SameAs) {
    // Fills the caller's container in the same way as getClassifiedAs, using the same-as ids
    // instead.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Breakdown_getSameAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(SameAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId sameAs() {
    // Wraps the returned set with ownership false, like classifiedAs. Unlike classifiedAs, no
    // pending-exception check follows the call.
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Breakdown_sameAs(swigCPtr), false);
    return ret;
  }

  public void getVersions(QUALENIX.Sdai.sdai.OdDAIObjectIds Versions) {
    // Fills the caller's container with the version ids, in the same way as getClassifiedAs.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Breakdown_getVersions(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(Versions).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId versions() {
    // Non-owning set wrapper with no pending-exception check, the same as sameAs.
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Breakdown_versions(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Creates a new owned native object through the IntPtr constructor first, so swigCPtr is set
  /// before the delegates are connected. Only this constructor calls SwigDirectorConnect. Objects
  /// obtained from createObject, cast or the IntPtr constructor therefore never route native calls
  /// to managed overrides.
  /// </summary>
  public Domainmodel_Breakdown() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_Breakdown(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    // After the delegates have been created, the instance is passed to
    // DelegateHolder.OnHoldSwigDirectorDelegates.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_Breakdown> (this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager memManager = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager ();
    memManager.GetCurrentTransaction();
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // The returned OdRxValue wrapper is created with ownership false, so disposing it does not
    // free the native value.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Breakdown_getAttrSwigExplicitDomainmodel_Breakdown(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Breakdown_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    // Same dispatch as isA, keyed on an override of getInstanceType with no parameters.
    IntPtr cPtr = SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Breakdown_getInstanceTypeSwigExplicitDomainmodel_Breakdown(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Breakdown_getInstanceType(swigCPtr);
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity> (cPtr, false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();    return ret;
  }

  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    // Dispatch is keyed on the (string, OdRxValue) overload in swigMethodTypes22. An override of
    // the (OdDAI_ExplicitAttribute, OdRxValue) overload does not affect which entry is chosen
    // here.
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Breakdown_putAttrSwigExplicitDomainmodel_Breakdown(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Breakdown_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void setInverseCounterParts() {
    // There is no return value, so the dispatch is an if/else instead of a conditional expression;
    // the pending check afterwards covers both branches.
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Breakdown_setInverseCounterPartsSwigExplicitDomainmodel_Breakdown(swigCPtr);
    else 
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Breakdown_setInverseCounterParts(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override bool testAttr(string explicitAttrName) {
    // Dispatch is keyed only on the string overload of testAttr in swigMethodTypes18.
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Breakdown_testAttrSwigExplicitDomainmodel_Breakdown(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Breakdown_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void unsetAttr(string explicitAttrName) {
    // Same if/else dispatch as setInverseCounterParts, keyed on unsetAttr(string).
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Breakdown_unsetAttrSwigExplicitDomainmodel_Breakdown(swigCPtr, explicitAttrName);
    else 
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Breakdown_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and protected; it takes a raw native pointer rather than a wrapper and returns the
  /// native class name reported for it.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Breakdown_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static Domainmodel_Breakdown createObject() {
    // The __SWIG_1 overload takes no model, unlike the overload that places the object in a given
    // model.
    global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Breakdown_createObject__SWIG_1();
    Domainmodel_Breakdown ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_Breakdown> (cPtr, true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();    return ret;
  }

  /// <summary>
  /// Each of the 29 checks fills its slot only when a subclass declares the matching override; the
  /// other slots stay null and are passed as null. isInstanceOf, isKindOf, testAttr and putAttr
  /// each fill two slots, one for each overload, and the overloads are told apart by their
  /// parameter-type arrays.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_Breakdown_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_Breakdown_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_Breakdown_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_Breakdown_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_Breakdown_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_Breakdown_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_Breakdown_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_Breakdown_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_Breakdown_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_Breakdown_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_Breakdown_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_Breakdown_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_Breakdown_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_Breakdown_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_Breakdown_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_Breakdown_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_Breakdown_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_Breakdown_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_Breakdown_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_Breakdown_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_Breakdown_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_Breakdown_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_Breakdown_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_Breakdown_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_Breakdown_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_Breakdown_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_Breakdown_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_Breakdown_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_Breakdown_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The delegates are passed in fixed index order from 0 to 28. Renumbering a slot without
    // changing this argument list would attach a callback to the wrong native method.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Breakdown_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // The search covers public and non-public instance methods on the runtime type and matches
    // exact parameter types, so the name together with the array selects one overload.
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // The check is true only for a strict subclass. For a plain Domainmodel_Breakdown,
    // DeclaringType is this class or one of its bases, and the result is false. For a class
    // MyBreakdown that derives from Domainmodel_Breakdown and overrides isA(), DeclaringType is
    // MyBreakdown, and the result is true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_Breakdown));
    return hasDerivedMethod;
  }

  /// <summary>
  /// The callback from native code wraps the incoming pointer with false flags, calls the managed
  /// queryX override, and hands back the raw handle of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass> (protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    // Returns the raw handle of the OdRxClass that the managed isA override produces.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// The catch blocks turn managed exceptions into native errors so that none of them unwinds
  /// through the native caller's frames. Od error types are passed on as OdError, and any other
  /// exception is passed on as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
	try {
		this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject> (pSource, false, false));
	} catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
		DOMAINMODEL_Globals.throw_native_OdError(e);
	} catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
		DOMAINMODEL_Globals.throw_native_OdError(e);
	} catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
		DOMAINMODEL_Globals.throw_native_OdError(e);
	} catch(System.Exception e) {
		DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
	}
  }

  private int SwigDirectorMethoddrawableType() {
    // Goes through OdGiDrawable to reach the drawable member, then converts the enum result to int
    // for the native signature.
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    // Reaches isPersistent through the OdGiDrawable view of this object and returns its result
    // unchanged.
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  private IntPtr SwigDirectorMethodid() {
    // The lambda lets each catch branch report to native code and then end with a throw, while the
    // success path returns the handle of the id stub.
    return new Func<IntPtr>(() => {
	try {
		HandleRef tmpOdResult = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
		IntPtr __result = tmpOdResult.Handle;
		return __result;
	} catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
		DOMAINMODEL_Globals.throw_native_OdError(e);
		throw e;
	} catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
		DOMAINMODEL_Globals.throw_native_OdError(e);
		throw e;
	} catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
		DOMAINMODEL_Globals.throw_native_OdError(e);
		throw e;
	} catch(System.Exception e) {
		DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
		throw e;
	}
}).Invoke();
  }

  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
	// The native cache pointer is wrapped with false flags before the managed setGsNode is called,
	// and exceptions are translated as in the copyFrom callback.
	try {
		((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache> (pGsNode, false, false));
	} catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
		DOMAINMODEL_Globals.throw_native_OdError(e);
	} catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
		DOMAINMODEL_Globals.throw_native_OdError(e);
	} catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
		DOMAINMODEL_Globals.throw_native_OdError(e);
	} catch(System.Exception e) {
		DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
	}
  }

  private IntPtr SwigDirectorMethodgsNode() {
    // Returns the raw handle of the drawable's current graphics cache.
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
	try {
		// Wraps the viewport-draw pointer and calls the managed subViewportDraw, translating
		// exceptions as in the copyFrom callback.
		this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw> (arg0, false, false));
	} catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
		DOMAINMODEL_Globals.throw_native_OdError(e);
	} catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
		DOMAINMODEL_Globals.throw_native_OdError(e);
	} catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
		DOMAINMODEL_Globals.throw_native_OdError(e);
	} catch(System.Exception e) {
		DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
	}
  }

  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    // Both the flags callback and the subRegenSupportFlags callback return their result as uint to
    // match the native signature.
    return (uint)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw> (vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return (uint)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  private IntPtr SwigDirectorMethodowningModel() {
    // Returns the handle of the owning model, reached through the OdDAI_OdDAIObjectSDAI view of
    // this object.
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    // Slot 12: the overload that takes an entity name.
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    // Slot 13: the overload that takes an entity definition, wrapped from its native pointer
    // before the managed call.
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity> (entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    // Slot 14: the isKindOf overload that takes an entity name.
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    // Slot 15: the isKindOf overload that takes an entity definition passed as a pointer.
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity> (entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    // Returns the handle of the entity definition that the managed getInstanceType produces.
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    // Uses the same lambda and catch pattern as the id callback, returning the handle of the
    // OdRxValue that getAttr produces.
    return new Func<IntPtr>(() => {
	try {
		HandleRef tmpOdResult = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
		IntPtr __result = tmpOdResult.Handle;
		return __result;
	} catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
		DOMAINMODEL_Globals.throw_native_OdError(e);
		throw e;
	} catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
		DOMAINMODEL_Globals.throw_native_OdError(e);
		throw e;
	} catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
		DOMAINMODEL_Globals.throw_native_OdError(e);
		throw e;
	} catch(System.Exception e) {
		DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
		throw e;
	}
}).Invoke();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    // Slot 18: the testAttr overload that takes an attribute name.
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    // Slot 19: the attribute pointer is wrapped with true as the first flag, unlike most other
    // callbacks here, which pass false.
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute> (attribute, true, false));
  }

  private void SwigDirectorMethodsetInverseCounterParts() {
	try {
		// Calls back into the virtual setInverseCounterParts. When a subclass overrides it, the
		// override runs, and exceptions are translated for the native caller.
		setInverseCounterParts();
	} catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
		DOMAINMODEL_Globals.throw_native_OdError(e);
	} catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
		DOMAINMODEL_Globals.throw_native_OdError(e);
	} catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
		DOMAINMODEL_Globals.throw_native_OdError(e);
	} catch(System.Exception e) {
		DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
	}
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
	try {
		// Calls resetInverseCounterParts, which has no wrapper in this class, with the same
		// exception translation.
		resetInverseCounterParts();
	} catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
		DOMAINMODEL_Globals.throw_native_OdError(e);
	} catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
		DOMAINMODEL_Globals.throw_native_OdError(e);
	} catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
		DOMAINMODEL_Globals.throw_native_OdError(e);
	} catch(System.Exception e) {
		DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
	}
  }

  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    // The incoming value is wrapped with ownership false, so the managed putAttr override receives
    // it without freeing the native value.
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    // Slot 23: the ExplicitAttribute overload, with the attribute wrapped using true as the first
    // flag and the value left non-owned.
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute> (explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
	try {
		// Calls back into the virtual unsetAttr and translates exceptions for the native caller.
		unsetAttr(explicitAttrName);
	} catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
		DOMAINMODEL_Globals.throw_native_OdError(e);
	} catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
		DOMAINMODEL_Globals.throw_native_OdError(e);
	} catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
		DOMAINMODEL_Globals.throw_native_OdError(e);
	} catch(System.Exception e) {
		DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
	}
  }

  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    // The comparison result is converted to int for the native callback signature.
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance> (otherInstance, false, false));
  }

  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
	try {
		// Wraps the other instance without taking ownership, calls copyFromLateImpl, and
		// translates exceptions.
		copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance> (otherInstance, false, false));
	} catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
		DOMAINMODEL_Globals.throw_native_OdError(e);
	} catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
		DOMAINMODEL_Globals.throw_native_OdError(e);
	} catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
		DOMAINMODEL_Globals.throw_native_OdError(e);
	} catch(System.Exception e) {
		DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
	}
  }

  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    // Returns the result of copyFromEarlyImpl, called with the other instance wrapped from its
    // pointer.
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance> (otherInstance, false, false));
  }

  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    // Uses the same lambda and catch pattern as the id callback, returning the handle of the
    // attribute key collection.
    return new Func<IntPtr>(() => {
	try {
		HandleRef tmpOdResult = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
		IntPtr __result = tmpOdResult.Handle;
		return __result;
	} catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
		DOMAINMODEL_Globals.throw_native_OdError(e);
		throw e;
	} catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
		DOMAINMODEL_Globals.throw_native_OdError(e);
		throw e;
	} catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
		DOMAINMODEL_Globals.throw_native_OdError(e);
		throw e;
	} catch(System.Exception e) {
		DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
		throw e;
	}
}).Invoke();
  }

  /// <summary>
  /// Native-facing signatures, one for each callback slot: objects travel as IntPtr, names as
  /// string, and enums as int or uint.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_Breakdown_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_Breakdown_1();
  public delegate void SwigDelegateDomainmodel_Breakdown_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_Breakdown_3();
  public delegate bool SwigDelegateDomainmodel_Breakdown_4();
  public delegate IntPtr SwigDelegateDomainmodel_Breakdown_5();
  public delegate void SwigDelegateDomainmodel_Breakdown_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_Breakdown_7();
  public delegate void SwigDelegateDomainmodel_Breakdown_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_Breakdown_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_Breakdown_10();
  public delegate IntPtr SwigDelegateDomainmodel_Breakdown_11();
  public delegate bool SwigDelegateDomainmodel_Breakdown_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_Breakdown_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_Breakdown_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_Breakdown_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_Breakdown_16();
  public delegate IntPtr SwigDelegateDomainmodel_Breakdown_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_Breakdown_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_Breakdown_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_Breakdown_20();
  public delegate void SwigDelegateDomainmodel_Breakdown_21();
  public delegate bool SwigDelegateDomainmodel_Breakdown_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_Breakdown_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_Breakdown_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_Breakdown_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_Breakdown_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_Breakdown_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_Breakdown_28();

  /// <summary>
  /// Parameter-type lists for the reflection lookups. An empty array matches only the parameterless
  /// overload, and arrays such as 18 and 19 keep testAttr(string) apart from
  /// testAttr(OdDAI_Attribute).
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[]{  };
  private static Type[] swigMethodTypes4 = new Type[]{  };
  private static Type[] swigMethodTypes5 = new Type[]{  };
  private static Type[] swigMethodTypes6 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[]{  };
  private static Type[] swigMethodTypes8 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes10 = new Type[]{  };
  private static Type[] swigMethodTypes11 = new Type[]{  };
  private static Type[] swigMethodTypes12 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes14 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[]{  };
  private static Type[] swigMethodTypes17 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes18 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new Type[]{  };
  private static Type[] swigMethodTypes21 = new Type[]{  };
  private static Type[] swigMethodTypes22 = new Type[]{ typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[]{  };
}

}
