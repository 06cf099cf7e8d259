/*
 * Wraps a native object so managed code can create it, cast to it, read and write its attributes,
 * and override its virtual methods in managed subclasses. Each public method passes the held
 * native pointer to a DOMAINMODEL_GlobalsPINVOKE entry point, wraps any returned pointer, and
 * rethrows an error the native side left pending. For overridable calls, SwigDerivedClassHasMethod
 * checks by reflection whether the runtime type overrides the method and picks one of two native
 * entry points. The parameterless public constructor calls SwigDirectorConnect, which hands native
 * code one delegate per overridden virtual. The private SwigDirectorMethod callbacks turn native
 * pointers into wrappers, call the managed method and turn its exceptions into native errors.
 */
namespace QUALENIX.Step.DOMAINMODEL {
  using System;
  using System.Runtime.InteropServices;

/**
<summary>
Definition of the AssemblyRealizationContext class.
</summary>
*/
public class Domainmodel_AssemblyRealizationContext : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Native pointer of this object as this class's own type, unlike the upcast pointer the base
  /// class gets. Every instance call below passes it, and Dispose sets it to a zero handle once the
  /// object is released.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// The base receives the pointer after Domainmodel_AssemblyRealizationContext_SWIGUpcast, while
  /// this class keeps the pointer it was given. cMemoryOwn goes to the base as swigCMemOwn, and
  /// Dispose deletes the native object only when that flag is true.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_AssemblyRealizationContext(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyRealizationContext_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a HandleRef around IntPtr.Zero, so a native call that takes this handle
  /// receives a null pointer rather than the caller getting a NullReferenceException.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_AssemblyRealizationContext obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes the native object only while this wrapper owns it, then zeroes the handle and passes
  /// on to the base. Everything runs inside lock(this), so two threads disposing the same wrapper
  /// run one after the other.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // swigCMemOwn is cleared before the delete call, so a second Dispose on this wrapper finds
        // it false and does not delete the same native object twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_AssemblyRealizationContext(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object. A later Dispose then
        // skips this block, and any later instance call passes a zero pointer.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Runs even when the handle was already zero, so the base class does its own cleanup on
      // every Dispose call.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static, so it needs no instance; it asks the native side for the class descriptor of this type
  /// and wraps it. The new modifier hides the base class's desc.
  /// </summary>
  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyRealizationContext_desc(), false, true);
    // The native call records an error it raises instead of throwing through this frame. This
    // check rethrows that error here, so a caller never gets ret from a failed call; every native
    // call in this class is followed by the same check.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When the runtime type overrides isA, a call that reaches this body comes from that override
  /// calling base.isA(). The explicit entry point then runs this class's native implementation,
  /// because the plain virtual entry would route back through the connected delegate into the
  /// override.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyRealizationContext_isASwigExplicitDomainmodel_AssemblyRealizationContext(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyRealizationContext_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same choice between entry points as isA, keyed on the one-parameter signature in
  /// swigMethodTypes0. The protocol class is passed by its native handle.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyRealizationContext_queryXSwigExplicitDomainmodel_AssemblyRealizationContext(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyRealizationContext_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and returns nothing; the entity descriptor is passed by handle to the native call.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyRealizationContext_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates the native object inside the given model, while the parameterless overload further
  /// down calls a different native entry (__SWIG_1) and takes no model. The second argument to
  /// GetRXObject here is true, where desc, isA and queryX pass false.
  /// </summary>
  public new static Domainmodel_AssemblyRealizationContext createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_AssemblyRealizationContext ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_AssemblyRealizationContext>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyRealizationContext_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Accepts a wrapper of any OdRxObject, passes its native handle to the native cast, and wraps
  /// the returned pointer as this class.
  /// </summary>
  public static Domainmodel_AssemblyRealizationContext cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_AssemblyRealizationContext ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_AssemblyRealizationContext>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyRealizationContext_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned select wrapper is built with ownership true, the opposite of classifiedAs,
  /// getRelating and getAttr, so disposing it runs its own release of the native value.
  /// </summary>
  public Domainmodel_DescriptorSelect Description() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyRealizationContext_Description(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills a collection the caller created and passed in; it returns nothing. The native call
  /// receives the collection's raw Handle and not its HandleRef.
  /// </summary>
  public void getClassifiedAs(QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyRealizationContext_getClassifiedAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Declared with new, so it hides the base's classifiedAs instead of overriding it; a call
  /// through a base-typed reference runs the base method.
  /// </summary>
  public new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
    // The returned set is wrapped without ownership (false), so disposing it does not free the
    // native set.
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyRealizationContext_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the relating object id wrapped with ownership false.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getRelating() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyRealizationContext_getRelating(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the id's native handle to the setter; a later getRelating reads back what the native
  /// side stored.
  /// </summary>
  public void setRelating(QUALENIX.Sdai.sdai.OdDAIObjectId Relating) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyRealizationContext_setRelating(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Relating));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like Description, the returned select is wrapped with ownership true, so it is a separate
  /// object the caller should dispose.
  /// </summary>
  public Domainmodel_AssemblyDesignSelect Related() {
    Domainmodel_AssemblyDesignSelect ret = new Domainmodel_AssemblyDesignSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyRealizationContext_Related(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The this(...) call runs the two-argument constructor first, so swigCPtr is set before
  /// SwigDirectorConnect passes it to native code. The pending-error check comes before connecting,
  /// so a failed native construction throws before any delegate is handed over. The result of
  /// GetCurrentTransaction is not stored.
  /// </summary>
  public Domainmodel_AssemblyRealizationContext() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_AssemblyRealizationContext(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
}

  /// <summary>
  /// The override check uses swigMethodTypes17, a single string parameter, and the returned value
  /// is wrapped with ownership false.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // As with the other calls here, a native error raised during getAttr is rethrown before the
    // value is returned.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyRealizationContext_getAttrSwigExplicitDomainmodel_AssemblyRealizationContext(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyRealizationContext_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same choice between entry points as isA, keyed on the parameterless signature in
  /// swigMethodTypes16.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyRealizationContext_getInstanceTypeSwigExplicitDomainmodel_AssemblyRealizationContext(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyRealizationContext_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only an override with exactly the parameter types string and OdRxValue (swigMethodTypes22)
  /// selects the explicit entry. An override of the OdDAI_ExplicitAttribute overload is checked
  /// through swigMethodTypes23 and does not count here. The value is passed by its native handle,
  /// and the native bool comes back unchanged.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyRealizationContext_putAttrSwigExplicitDomainmodel_AssemblyRealizationContext(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyRealizationContext_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing, so the choice between the two native entries is an if/else statement instead
  /// of the conditional expression used by value-returning methods.
  /// </summary>
  public override void setInverseCounterParts() {
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyRealizationContext_setInverseCounterPartsSwigExplicitDomainmodel_AssemblyRealizationContext(swigCPtr); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyRealizationContext_setInverseCounterParts(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Checked against swigMethodTypes18, the string overload only, so an override of
  /// testAttr(OdDAI_Attribute) does not switch this call to the explicit entry.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyRealizationContext_testAttrSwigExplicitDomainmodel_AssemblyRealizationContext(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyRealizationContext_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Checked against swigMethodTypes24, the string overload; the native call passes the attribute
  /// name straight through.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyRealizationContext_unsetAttrSwigExplicitDomainmodel_AssemblyRealizationContext(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyRealizationContext_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static, protected and hiding the base's version: it takes a raw native pointer, not a wrapper,
  /// and returns the class name the native side reports for it.
  /// </summary>
  protected

  new static string getRealClassName(global::System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyRealizationContext_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates the native object through a different native entry than the model overload, with no
  /// model argument.
  /// </summary>
  public new static Domainmodel_AssemblyRealizationContext createObject() {
    Domainmodel_AssemblyRealizationContext ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_AssemblyRealizationContext>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyRealizationContext_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a delegate only for each virtual method the runtime type overrides; the others stay
  /// null. For a subclass that overrides only testAttr(string), swigDelegate18 is set and the other
  /// 28 stay null. All 29 are then passed to native code together.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_AssemblyRealizationContext_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_AssemblyRealizationContext_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_AssemblyRealizationContext_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_AssemblyRealizationContext_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_AssemblyRealizationContext_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_AssemblyRealizationContext_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_AssemblyRealizationContext_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_AssemblyRealizationContext_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_AssemblyRealizationContext_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_AssemblyRealizationContext_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_AssemblyRealizationContext_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_AssemblyRealizationContext_11(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf, testAttr and putAttr each have two overloads, and each overload has
    // its own index and type array. Overriding one overload connects only that overload's
    // delegate.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_AssemblyRealizationContext_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_AssemblyRealizationContext_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_AssemblyRealizationContext_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_AssemblyRealizationContext_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_AssemblyRealizationContext_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_AssemblyRealizationContext_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_AssemblyRealizationContext_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_AssemblyRealizationContext_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_AssemblyRealizationContext_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_AssemblyRealizationContext_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_AssemblyRealizationContext_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_AssemblyRealizationContext_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_AssemblyRealizationContext_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_AssemblyRealizationContext_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_AssemblyRealizationContext_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_AssemblyRealizationContext_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_AssemblyRealizationContext_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Arguments go in index order 0 to 28. Each position must match the native side's order, and
    // the index N of swigDelegateN must match swigMethodTypesN and the delegate type with the same
    // number.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyRealizationContext_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the method by name and exact parameter types on the runtime type, public or not. It
  /// returns true only if the declaring type is a class derived from this one. For a plain
  /// instance, GetType() is this class, DeclaringType is this class, and IsSubclassOf is false
  /// because a type is not a subclass of itself. This runs again on every overridable call, not
  /// only when connecting.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_AssemblyRealizationContext));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls this when its virtual queryX runs. The raw pointer is wrapped without
  /// ownership, the virtual call reaches the managed override, and the result's raw handle is
  /// returned.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    global::System.IntPtr ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
    return ret;
  }

  /// <summary>
  /// Returns the raw handle of whatever class the managed isA reports.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodisA() {
    global::System.IntPtr ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
    return ret;
  }

  /// <summary>
  /// The managed call is wrapped in try/catch. The three toolkit error types are passed to
  /// throw_native_OdError, and any other exception is passed as its ToString() text, which includes
  /// the type, the message and the stack trace.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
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
  /// The enum result is cast to int so it crosses to native code as a plain number.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    int ret = (int)(drawableType());
    return ret;
  }

  /// <summary>
  /// Passes the managed bool through unchanged.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    bool ret = isPersistent();
    return ret;
  }

  /// <summary>
  /// The try/catch sits inside a Func that is invoked at once. Each catch reports the error
  /// natively and then rethrows, so no path ends without either a value or a throw, which a method
  /// returning IntPtr requires.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodid() {
    return new global::System.Func<global::System.IntPtr>(() => { try { global::System.IntPtr ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id()).Handle;
      return ret;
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
  }).Invoke();
  }

  /// <summary>
  /// The raw pointer is wrapped without ownership before the managed setter runs, and its
  /// exceptions are converted as in the copyFrom callback.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
    try {
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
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
  /// Returns the raw handle of the node the managed gsNode gives back.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgsNode() {
    global::System.IntPtr ret = QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
    return ret;
  }

  /// <summary>
  /// Wraps the native draw context without ownership and converts exceptions as the other void
  /// callbacks do.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
    try {
      subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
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
  /// The native draw context is wrapped without ownership, and the flags come back from the managed
  /// method unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
    uint ret = subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    return ret;
  }

  /// <summary>
  /// Returns the managed flags unchanged as a uint.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    uint ret = subRegenSupportFlags();
    return ret;
  }


  /// <summary>
  /// Returns the raw handle of the model the managed owningModel reports.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodowningModel() {
    global::System.IntPtr ret = QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(owningModel()).Handle;
    return ret;
  }

  /// <summary>
  /// Name-based overload; native code passes the entity name as a string.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    bool ret = isInstanceOf(entityName);
    return ret;
  }

  /// <summary>
  /// Descriptor-based overload; the raw pointer is wrapped without ownership before the managed
  /// call.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
    bool ret = isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    return ret;
  }

  /// <summary>
  /// Name-based overload of isKindOf, passed straight through.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    bool ret = isKindOf(entityName);
    return ret;
  }

  /// <summary>
  /// Descriptor-based overload of isKindOf, wrapped the same way as in isInstanceOf.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
    bool ret = isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    return ret;
  }

  /// <summary>
  /// Returns the raw handle of the entity descriptor from the managed getInstanceType.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
    global::System.IntPtr ret = QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(getInstanceType()).Handle;
    return ret;
  }

  /// <summary>
  /// Uses the same invoked-Func pattern as the id callback, so each catch reports the error
  /// natively and then rethrows.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
        return new global::System.Func<global::System.IntPtr>(() => { try { global::System.IntPtr ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName)).Handle;
      return ret;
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
  }).Invoke();
  }

  /// <summary>
  /// String overload, passed straight through to the managed testAttr.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    bool ret = testAttr(explicitAttrName);
    return ret;
  }

  /// <summary>
  /// Unlike the other callbacks, which pass false as the second argument to GetRXObject, this one
  /// passes true for the attribute pointer.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
    bool ret = testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
    return ret;
  }

  /// <summary>
  /// No value comes back, so exceptions are only reported natively and not rethrown.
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
  /// Calls the inherited managed resetInverseCounterParts; this class declares no override of it.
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
  /// The native value is wrapped with ownership false, matching the flag getAttr uses for values it
  /// returns.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
    bool ret = putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    return ret;
  }

  /// <summary>
  /// Like the attribute overload of testAttr, the explicit attribute is wrapped with true as the
  /// second argument, while the value keeps ownership false.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
    bool ret = putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    return ret;
  }

  /// <summary>
  /// Exceptions are reported natively and the callback returns normally, as with the other void
  /// callbacks.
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
  /// The managed comparison result is cast to int for the native side.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
    int ret = (int)(comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false)));
    return ret;
  }

  /// <summary>
  /// The other instance is wrapped without ownership, and exceptions from the copy are reported
  /// natively.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(global::System.IntPtr otherInstance) {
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
  /// Unlike copyFromLateImpl, this returns the managed bool and has no try/catch of its own.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
    bool ret = copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    return ret;
  }

  /// <summary>
  /// Same invoked-Func pattern as the id and getAttr callbacks; the attribute key collection is
  /// returned as a raw handle.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
        return new global::System.Func<global::System.IntPtr>(() => { try { global::System.IntPtr ret = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
      return ret;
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
  }).Invoke();
  }

  /// <summary>
  /// Instance fields hold the delegates handed to native code. A delegate passed to native code
  /// must stay reachable for as long as native code may call it, and these fields keep it reachable
  /// while this wrapper is.
  /// </summary>
  private SwigDelegateDomainmodel_AssemblyRealizationContext_0 swigDelegate0;
  private SwigDelegateDomainmodel_AssemblyRealizationContext_1 swigDelegate1;
  private SwigDelegateDomainmodel_AssemblyRealizationContext_2 swigDelegate2;
  private SwigDelegateDomainmodel_AssemblyRealizationContext_3 swigDelegate3;
  private SwigDelegateDomainmodel_AssemblyRealizationContext_4 swigDelegate4;
  private SwigDelegateDomainmodel_AssemblyRealizationContext_5 swigDelegate5;
  private SwigDelegateDomainmodel_AssemblyRealizationContext_6 swigDelegate6;
  private SwigDelegateDomainmodel_AssemblyRealizationContext_7 swigDelegate7;
  private SwigDelegateDomainmodel_AssemblyRealizationContext_8 swigDelegate8;
  private SwigDelegateDomainmodel_AssemblyRealizationContext_9 swigDelegate9;
  private SwigDelegateDomainmodel_AssemblyRealizationContext_10 swigDelegate10;
  private SwigDelegateDomainmodel_AssemblyRealizationContext_11 swigDelegate11;
  private SwigDelegateDomainmodel_AssemblyRealizationContext_12 swigDelegate12;
  private SwigDelegateDomainmodel_AssemblyRealizationContext_13 swigDelegate13;
  private SwigDelegateDomainmodel_AssemblyRealizationContext_14 swigDelegate14;
  private SwigDelegateDomainmodel_AssemblyRealizationContext_15 swigDelegate15;
  private SwigDelegateDomainmodel_AssemblyRealizationContext_16 swigDelegate16;
  private SwigDelegateDomainmodel_AssemblyRealizationContext_17 swigDelegate17;
  private SwigDelegateDomainmodel_AssemblyRealizationContext_18 swigDelegate18;
  private SwigDelegateDomainmodel_AssemblyRealizationContext_19 swigDelegate19;
  private SwigDelegateDomainmodel_AssemblyRealizationContext_20 swigDelegate20;
  private SwigDelegateDomainmodel_AssemblyRealizationContext_21 swigDelegate21;
  private SwigDelegateDomainmodel_AssemblyRealizationContext_22 swigDelegate22;
  private SwigDelegateDomainmodel_AssemblyRealizationContext_23 swigDelegate23;
  private SwigDelegateDomainmodel_AssemblyRealizationContext_24 swigDelegate24;
  private SwigDelegateDomainmodel_AssemblyRealizationContext_25 swigDelegate25;
  private SwigDelegateDomainmodel_AssemblyRealizationContext_26 swigDelegate26;
  private SwigDelegateDomainmodel_AssemblyRealizationContext_27 swigDelegate27;
  private SwigDelegateDomainmodel_AssemblyRealizationContext_28 swigDelegate28;

  /// <summary>
  /// Callback signatures use only raw pointers, strings and primitive types, so the marshaller can
  /// pass them across the native boundary. The number in each name matches the delegate field, the
  /// type array and the argument position of the same index.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateDomainmodel_AssemblyRealizationContext_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_AssemblyRealizationContext_1();
  public delegate void SwigDelegateDomainmodel_AssemblyRealizationContext_2(global::System.IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_AssemblyRealizationContext_3();
  public delegate bool SwigDelegateDomainmodel_AssemblyRealizationContext_4();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_AssemblyRealizationContext_5();
  public delegate void SwigDelegateDomainmodel_AssemblyRealizationContext_6(global::System.IntPtr pGsNode);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_AssemblyRealizationContext_7();
  public delegate void SwigDelegateDomainmodel_AssemblyRealizationContext_8(global::System.IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_AssemblyRealizationContext_9(global::System.IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_AssemblyRealizationContext_10();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_AssemblyRealizationContext_11();
  public delegate bool SwigDelegateDomainmodel_AssemblyRealizationContext_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_AssemblyRealizationContext_13(global::System.IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_AssemblyRealizationContext_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_AssemblyRealizationContext_15(global::System.IntPtr entityDef);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_AssemblyRealizationContext_16();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_AssemblyRealizationContext_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_AssemblyRealizationContext_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_AssemblyRealizationContext_19(global::System.IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_AssemblyRealizationContext_20();
  public delegate void SwigDelegateDomainmodel_AssemblyRealizationContext_21();
  public delegate bool SwigDelegateDomainmodel_AssemblyRealizationContext_22(string explicitAttrName, global::System.IntPtr val);
  public delegate bool SwigDelegateDomainmodel_AssemblyRealizationContext_23(global::System.IntPtr explicitAttr, global::System.IntPtr val);
  public delegate void SwigDelegateDomainmodel_AssemblyRealizationContext_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_AssemblyRealizationContext_25(global::System.IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_AssemblyRealizationContext_26(global::System.IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_AssemblyRealizationContext_27(global::System.IntPtr otherInstance);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_AssemblyRealizationContext_28();

  /// <summary>
  /// Exact parameter lists passed to SwigDerivedClassHasMethod; an empty array selects the
  /// parameterless overload. swigMethodTypes22 {string, OdRxValue} and swigMethodTypes23
  /// {OdDAI_ExplicitAttribute, OdRxValue} tell the two putAttr overloads apart.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static System.Type[] swigMethodTypes1 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static System.Type[] swigMethodTypes3 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes4 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes5 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes6 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static System.Type[] swigMethodTypes7 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes8 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static System.Type[] swigMethodTypes9 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static System.Type[] swigMethodTypes10 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes11 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes12 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes13 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static System.Type[] swigMethodTypes14 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes15 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static System.Type[] swigMethodTypes16 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes17 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes18 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes19 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static System.Type[] swigMethodTypes20 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes21 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes22 = new System.Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static System.Type[] swigMethodTypes23 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static System.Type[] swigMethodTypes24 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes25 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes26 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes27 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes28 = new System.Type[] {  };
}

}
