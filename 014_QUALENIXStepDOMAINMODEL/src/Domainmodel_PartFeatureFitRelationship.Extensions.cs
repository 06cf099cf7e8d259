/*
 * Wraps a native part-feature-fit relationship object so managed code can call it, and lets
 * managed subclasses override its virtual methods. Each public method forwards to a
 * DOMAINMODEL_GlobalsPINVOKE entry point, passing the native pointer swigCPtr, and wraps what
 * comes back. It then rethrows any exception the native side left pending. The public constructor
 * creates the native object and calls SwigDirectorConnect, which uses reflection to find which of
 * 29 virtual methods a subclass overrides and gives native code one delegate for each. Native code
 * then calls back through the private SwigDirectorMethod functions, which turn raw pointers into
 * wrappers, run the managed method, and turn its result or exception back into native form.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;

public partial class Domainmodel_PartFeatureFitRelationship {
  /// <summary>
  /// Callback delegates handed to native code, one per virtual slot; index N pairs with
  /// swigMethodTypesN and delegate type SwigDelegateDomainmodel_PartFeatureFitRelationship_N. A
  /// field stays null unless a subclass overrides the matching method. Holding the delegates in
  /// instance fields keeps them reachable, so the garbage collector does not reclaim a delegate
  /// whose function pointer native code still holds.
  /// </summary>
  private SwigDelegateDomainmodel_PartFeatureFitRelationship_0 swigDelegate0;
  private SwigDelegateDomainmodel_PartFeatureFitRelationship_1 swigDelegate1;
  private SwigDelegateDomainmodel_PartFeatureFitRelationship_2 swigDelegate2;
  private SwigDelegateDomainmodel_PartFeatureFitRelationship_3 swigDelegate3;
  private SwigDelegateDomainmodel_PartFeatureFitRelationship_4 swigDelegate4;
  private SwigDelegateDomainmodel_PartFeatureFitRelationship_5 swigDelegate5;
  private SwigDelegateDomainmodel_PartFeatureFitRelationship_6 swigDelegate6;
  private SwigDelegateDomainmodel_PartFeatureFitRelationship_7 swigDelegate7;
  private SwigDelegateDomainmodel_PartFeatureFitRelationship_8 swigDelegate8;
  private SwigDelegateDomainmodel_PartFeatureFitRelationship_9 swigDelegate9;
  private SwigDelegateDomainmodel_PartFeatureFitRelationship_10 swigDelegate10;
  private SwigDelegateDomainmodel_PartFeatureFitRelationship_11 swigDelegate11;
  private SwigDelegateDomainmodel_PartFeatureFitRelationship_12 swigDelegate12;
  private SwigDelegateDomainmodel_PartFeatureFitRelationship_13 swigDelegate13;
  private SwigDelegateDomainmodel_PartFeatureFitRelationship_14 swigDelegate14;
  private SwigDelegateDomainmodel_PartFeatureFitRelationship_15 swigDelegate15;
  private SwigDelegateDomainmodel_PartFeatureFitRelationship_16 swigDelegate16;
  private SwigDelegateDomainmodel_PartFeatureFitRelationship_17 swigDelegate17;
  private SwigDelegateDomainmodel_PartFeatureFitRelationship_18 swigDelegate18;
  private SwigDelegateDomainmodel_PartFeatureFitRelationship_19 swigDelegate19;
  private SwigDelegateDomainmodel_PartFeatureFitRelationship_20 swigDelegate20;
  private SwigDelegateDomainmodel_PartFeatureFitRelationship_21 swigDelegate21;
  private SwigDelegateDomainmodel_PartFeatureFitRelationship_22 swigDelegate22;
  private SwigDelegateDomainmodel_PartFeatureFitRelationship_23 swigDelegate23;
  private SwigDelegateDomainmodel_PartFeatureFitRelationship_24 swigDelegate24;
  private SwigDelegateDomainmodel_PartFeatureFitRelationship_25 swigDelegate25;
  private SwigDelegateDomainmodel_PartFeatureFitRelationship_26 swigDelegate26;
  private SwigDelegateDomainmodel_PartFeatureFitRelationship_27 swigDelegate27;
  private SwigDelegateDomainmodel_PartFeatureFitRelationship_28 swigDelegate28;
  private object locker = new Object();

  /// <summary>
  /// Returns the native class descriptor; it is static, so no instance pointer is passed.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartFeatureFitRelationship_desc(), false, true);
    // Native code records a failure as a pending exception instead of throwing across the P/Invoke
    // boundary. Checking right after the call turns it into a managed exception before the result
    // is returned, and every method that calls native code repeats this step.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    // When a subclass overrides isA, the explicit entry point runs the native class's own
    // implementation. The plain entry point would dispatch virtually through the director back
    // into the managed override, so an override that calls base.isA() would recurse without end.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartFeatureFitRelationship_isASwigExplicitDomainmodel_PartFeatureFitRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartFeatureFitRelationship_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // Same override-aware dispatch as isA, matched on queryX(OdRxClass) through swigMethodTypes0;
    // the protocol class is passed to native code as its raw pointer.
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartFeatureFitRelationship_queryXSwigExplicitDomainmodel_PartFeatureFitRelationship(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartFeatureFitRelationship_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static call that passes only the entity definition's pointer to native code; no instance of
  /// this class is involved.
  /// </summary>
  public static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartFeatureFitRelationship_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static Domainmodel_PartFeatureFitRelationship createObject(OdDAI_Model model) {
    // GetRXObject receives true for its second and third arguments here, in cast, and in the
    // parameterless createObject. desc, isA, queryX and getInstanceType pass false and true
    // instead.
    Domainmodel_PartFeatureFitRelationship ret = Helpers.GetRXObject<Domainmodel_PartFeatureFitRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartFeatureFitRelationship_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Domainmodel_PartFeatureFitRelationship cast(OdRxObject pObj) {
    Domainmodel_PartFeatureFitRelationship ret = Helpers.GetRXObject<Domainmodel_PartFeatureFitRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartFeatureFitRelationship_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the Relating attribute as an OdDAIObjectId built over the native result with false as
  /// the second argument; setRelating writes it back by passing the id's pointer.
  /// </summary>
  public OdDAIObjectId getRelating() {
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartFeatureFitRelationship_getRelating(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setRelating(OdDAIObjectId Relating) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartFeatureFitRelationship_setRelating(swigCPtr, OdDAIObjectId.getCPtr(Relating));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same pattern as getRelating and setRelating, applied to the Related attribute.
  /// </summary>
  public OdDAIObjectId getRelated() {
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartFeatureFitRelationship_getRelated(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setRelated(OdDAIObjectId Related) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartFeatureFitRelationship_setRelated(swigCPtr, OdDAIObjectId.getCPtr(Related));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The select wrapper is built with true as its second argument, unlike the false used for the
  /// object ids above.
  /// </summary>
  public Domainmodel_PartFeatureFitRelationshipDefinitionSelect Definition() {
    Domainmodel_PartFeatureFitRelationshipDefinitionSelect ret = new Domainmodel_PartFeatureFitRelationshipDefinitionSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartFeatureFitRelationship_Definition(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The chained constructor creates the native object and takes ownership before anything else
  /// runs. That order matters: the pending-exception check, and then SwigDirectorConnect, need
  /// swigCPtr to already point at a live native object.
  /// </summary>
  public Domainmodel_PartFeatureFitRelationship() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_PartFeatureFitRelationship(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      SwigDirectorConnect();

      // Runs only after SwigDirectorConnect has filled the delegate fields, and passes this
      // instance to DelegateHolder.
      DelegateHolder.OnHoldSwigDirectorDelegates(this);

      {
      MemoryManager mrg = MemoryManager.GetMemoryManager();
      MemoryTransaction curDbTransID = mrg.GetCurrentTransaction();
    }
  }

  /// <summary>
  /// Override-aware dispatch matched on getAttr(string) through swigMethodTypes17; the result is
  /// wrapped in a new OdRxValue with false as its second argument.
  /// </summary>
  public override OdRxValue getAttr(string attrName) {
    OdRxValue ret = new OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartFeatureFitRelationship_getAttrSwigExplicitDomainmodel_PartFeatureFitRelationship(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartFeatureFitRelationship_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Matched on the parameterless getInstanceType through swigMethodTypes16, with the same
  /// explicit-versus-virtual choice as isA.
  /// </summary>
  public override OdDAI_Entity getInstanceType() {
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartFeatureFitRelationship_getInstanceTypeSwigExplicitDomainmodel_PartFeatureFitRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartFeatureFitRelationship_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    // Matched on putAttr(string, OdRxValue) through swigMethodTypes22. A subclass that overrides
    // only putAttr(OdDAI_ExplicitAttribute, OdRxValue) therefore does not switch this call to the
    // explicit entry point.
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartFeatureFitRelationship_putAttrSwigExplicitDomainmodel_PartFeatureFitRelationship(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartFeatureFitRelationship_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool testAttr(string explicitAttrName) {
    // Matched on testAttr(string) through swigMethodTypes18; an override of the OdDAI_Attribute
    // overload does not count here.
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartFeatureFitRelationship_testAttrSwigExplicitDomainmodel_PartFeatureFitRelationship(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartFeatureFitRelationship_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void unsetAttr(string explicitAttrName) {
    // With no result to return, the explicit-versus-virtual choice is an if/else instead of a
    // conditional expression.
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartFeatureFitRelationship_unsetAttrSwigExplicitDomainmodel_PartFeatureFitRelationship(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartFeatureFitRelationship_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks native code for the class name of the object at a raw pointer; being static, it needs no
  /// wrapper instance.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartFeatureFitRelationship_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless overload that reaches a separate native entry point and passes no model
  /// argument.
  /// </summary>
  public static Domainmodel_PartFeatureFitRelationship createObject() {
    Domainmodel_PartFeatureFitRelationship ret = Helpers.GetRXObject<Domainmodel_PartFeatureFitRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartFeatureFitRelationship_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Called once, from the public constructor. For each slot 0 to 28 it creates a delegate only
  /// when the runtime type overrides the method with exactly the parameter types in
  /// swigMethodTypesN. For example, a subclass that overrides only getAttr(string) gets
  /// swigDelegate17 and 28 null fields. A null slot leaves that method to the native
  /// implementation.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) swigDelegate0 = new SwigDelegateDomainmodel_PartFeatureFitRelationship_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1)) swigDelegate1 = new SwigDelegateDomainmodel_PartFeatureFitRelationship_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2)) swigDelegate2 = new SwigDelegateDomainmodel_PartFeatureFitRelationship_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3)) swigDelegate3 = new SwigDelegateDomainmodel_PartFeatureFitRelationship_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4)) swigDelegate4 = new SwigDelegateDomainmodel_PartFeatureFitRelationship_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5)) swigDelegate5 = new SwigDelegateDomainmodel_PartFeatureFitRelationship_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6)) swigDelegate6 = new SwigDelegateDomainmodel_PartFeatureFitRelationship_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7)) swigDelegate7 = new SwigDelegateDomainmodel_PartFeatureFitRelationship_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8)) swigDelegate8 = new SwigDelegateDomainmodel_PartFeatureFitRelationship_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9)) swigDelegate9 = new SwigDelegateDomainmodel_PartFeatureFitRelationship_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10)) swigDelegate10 = new SwigDelegateDomainmodel_PartFeatureFitRelationship_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11)) swigDelegate11 = new SwigDelegateDomainmodel_PartFeatureFitRelationship_11(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf, testAttr and putAttr each fill two slots that differ only in
    // parameter types, so overriding one overload wires up only its own slot.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12)) swigDelegate12 = new SwigDelegateDomainmodel_PartFeatureFitRelationship_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13)) swigDelegate13 = new SwigDelegateDomainmodel_PartFeatureFitRelationship_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14)) swigDelegate14 = new SwigDelegateDomainmodel_PartFeatureFitRelationship_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15)) swigDelegate15 = new SwigDelegateDomainmodel_PartFeatureFitRelationship_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16)) swigDelegate16 = new SwigDelegateDomainmodel_PartFeatureFitRelationship_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17)) swigDelegate17 = new SwigDelegateDomainmodel_PartFeatureFitRelationship_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18)) swigDelegate18 = new SwigDelegateDomainmodel_PartFeatureFitRelationship_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19)) swigDelegate19 = new SwigDelegateDomainmodel_PartFeatureFitRelationship_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20)) swigDelegate20 = new SwigDelegateDomainmodel_PartFeatureFitRelationship_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21)) swigDelegate21 = new SwigDelegateDomainmodel_PartFeatureFitRelationship_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22)) swigDelegate22 = new SwigDelegateDomainmodel_PartFeatureFitRelationship_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23)) swigDelegate23 = new SwigDelegateDomainmodel_PartFeatureFitRelationship_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) swigDelegate24 = new SwigDelegateDomainmodel_PartFeatureFitRelationship_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25)) swigDelegate25 = new SwigDelegateDomainmodel_PartFeatureFitRelationship_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26)) swigDelegate26 = new SwigDelegateDomainmodel_PartFeatureFitRelationship_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27)) swigDelegate27 = new SwigDelegateDomainmodel_PartFeatureFitRelationship_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28)) swigDelegate28 = new SwigDelegateDomainmodel_PartFeatureFitRelationship_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // All 29 fields are passed in slot order, null or not; the order must match the native
    // callback table.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartFeatureFitRelationship_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up methodName on the runtime type with exactly methodTypes, public or non-public,
  /// instance only, and checks whether the declaring type is a strict subclass of this class. On a
  /// plain instance, getAttr(string) is declared here, and a type is not its own subclass, so the
  /// result is false. On a subclass that overrides getAttr(string), the declaring type is that
  /// subclass and the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    return GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null).DeclaringType.IsSubclassOf(typeof(Domainmodel_PartFeatureFitRelationship));
  }

  /// <summary>
  /// Native-to-managed callback: wraps the incoming pointer, calls queryX (the override when one
  /// exists) and returns the raw handle of the result. The callbacks below follow the same shape.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false))).Handle;
  }

  /// <summary>
  /// Returns the raw handle of whatever class descriptor the managed isA returns.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks catch every exception and hand it to native code, because a managed exception
  /// must not unwind through native frames. OdEdEmptyInput, OdEdOtherInput and OdError go to
  /// throw_native_OdError; anything else goes to throw_native_exception_string as its ToString()
  /// text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false));
    }
    catch(OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The drawable type is cast to int to match the int return of delegate slot 3.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)(this as OdGiDrawable).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return (this as OdGiDrawable).isPersistent();
  }

  private IntPtr SwigDirectorMethodid() {
    // A value-returning callback wrapped in an immediately invoked lambda so that it can use
    // try/catch. Each catch reports the exception to native code and then rethrows e, because C#
    // requires every path of the lambda to return a value or throw.
    return new Func<IntPtr>(() => { try { HandleRef ct = OdDbStub.getCPtr((this as OdGiDrawable).id()); return ct.Handle; } catch(OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch(OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch(OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch(Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e;} } ).Invoke();
  }

  /// <summary>
  /// Same catch pattern as copyFrom, around setGsNode called with the incoming cache pointer
  /// wrapped as OdGsCache.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      (this as OdGiDrawable).setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false));
    }
    catch(OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of the cache object the managed gsNode returns.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr((this as OdGiDrawable).gsNode()).Handle;
  }

  /// <summary>
  /// Same catch pattern as copyFrom, around subViewportDraw called with the wrapped viewport-draw
  /// pointer.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false));
    }
    catch(OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The viewport-draw pointer is wrapped before the call; the flags come back unchanged as uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return (this as OdGiDrawable).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return (this as OdGiDrawable).subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the raw handle of the model that the managed owningModel returns.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr((this as OdDAI_OdDAIObjectSDAI).owningModel()).Handle;
  }

  /// <summary>
  /// Slot 12 takes the entity by name as a string; slot 13 receives a pointer and wraps it as
  /// OdDAI_Entity with false. isKindOf below splits the same way across slots 14 and 15.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return (this as OdDAI_OdDAIObjectSDAI).isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return (this as OdDAI_OdDAIObjectSDAI).isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return (this as OdDAI_OdDAIObjectSDAI).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return (this as OdDAI_OdDAIObjectSDAI).isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false));
  }

  /// <summary>
  /// Returns the raw handle of the entity definition that the managed getInstanceType returns.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr((this as OdDAI_OdDAIObjectSDAI).getInstanceType()).Handle;
  }

  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    // Same lambda-and-rethrow pattern as id; the OdRxValue from the managed getAttr is reduced to
    // its raw handle.
    return new Func<IntPtr>(() => { try { HandleRef ct = OdRxValue.getCPtr((this as OdDAI_OdDAIObjectSDAI).getAttr(attrName)); return ct.Handle; } catch(OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch(OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch(OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch(Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e;} } ).Invoke();
  }

  /// <summary>
  /// String overload for slot 18; slot 19 below wraps the attribute pointer with true as the second
  /// argument, unlike the false used for entity definitions.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return (this as OdDAI_OdDAIObjectSDAI).testAttr(explicitAttrName);
  }

  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return (this as OdDAI_OdDAIObjectSDAI).testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true));
  }

  /// <summary>
  /// Same catch pattern as copyFrom; resetInverseCounterParts below repeats it unchanged.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    }
    catch(OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    }
    catch(OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the incoming value pointer in a new OdRxValue with false, calls putAttr(string,
  /// OdRxValue) and hands its bool result straight back.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  /// <summary>
  /// Slot 23: the attribute pointer is wrapped as OdDAI_ExplicitAttribute with true, and the
  /// putAttr overload that takes that type is called.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true), new OdRxValue(val, false));
  }

  /// <summary>
  /// Calls unsetAttr through the OdDAI_ApplicationInstance view of this object, using the copyFrom
  /// catch pattern.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      (this as OdDAI_ApplicationInstance).unsetAttr(explicitAttrName);
    }
    catch(OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The comparison result is cast to int to match the int return of delegate slot 25.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false));
  }

  /// <summary>
  /// The other instance's pointer is wrapped as OdDAI_ApplicationInstance with false, and the
  /// copyFrom catch pattern surrounds the call.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false));
    }
    catch(OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same wrapping as copyFromLateImpl, but the bool result is returned directly and no catch
  /// surrounds the call.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false));
  }

  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    // Same lambda-and-rethrow pattern as id; the key collection is reduced to its raw handle.
    return new Func<IntPtr>(() => { try { HandleRef ct = OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()); return ct.Handle; } catch(OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch(OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch(OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch(Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e;} } ).Invoke();
  }

  /// <summary>
  /// Parameter-type signatures that SwigDerivedClassHasMethod uses to pick exactly one overload;
  /// array N belongs to slot N. They are static, so all instances share them.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(OdRxClass)};

  /// <summary>
  /// An empty array matches only the parameterless overload of the method name it is paired with.
  /// </summary>
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {};

  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(OdRxObject)};

  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {};

  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {};

  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {};

  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(OdGsCache)};

  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {};

  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(OdGiViewportDraw)};

  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(OdGiViewportDraw)};

  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] {};

  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] {};

  /// <summary>
  /// Arrays 12 and 13 tell isInstanceOf(string) apart from isInstanceOf(OdDAI_Entity); arrays 14
  /// and 15 do the same for isKindOf.
  /// </summary>
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(string)};

  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(OdDAI_Entity)};

  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(string)};

  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(OdDAI_Entity)};

  private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] {};

  private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(string)};

  private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(string)};

  private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(OdDAI_Attribute)};

  private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] {};

  private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] {};

  /// <summary>
  /// Arrays 22 and 23 both belong to putAttr and differ only in the first parameter type, string
  /// versus OdDAI_ExplicitAttribute.
  /// </summary>
  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(string), typeof(OdRxValue)};

  private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue)};

  private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(string)};

  private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(OdDAI_ApplicationInstance)};

  private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(OdDAI_ApplicationInstance)};

  private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] { typeof(OdDAI_ApplicationInstance)};

  private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] {};
}

}
