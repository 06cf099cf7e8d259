/*
 * Wraps a native domain-model object behind a handle and lets managed subclasses override its
 * native virtual methods. Most public members pass swigCPtr to DOMAINMODEL_GlobalsPINVOKE, wrap
 * the returned pointer, and then rethrow any error the native side left pending. Overridable
 * members choose between two native entry points, depending on whether SwigDerivedClassHasMethod
 * finds a subclass override. The parameterless constructor creates the native object and then
 * calls SwigDirectorConnect, which gives native code one callback for each overridden method. Each
 * SwigDirectorMethod callback wraps the incoming pointers, calls the managed virtual, and hands
 * back its result or translates its exception. Dispose frees the native object only while this
 * wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed face of one native instance. It also serves as a base class whose overrides are called
/// from native code once the director callbacks are connected.
/// </summary>
public class Domainmodel_InterfaceDefinitionFor : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Native pointer at this class's level, kept in a HandleRef so the wrapper stays reachable while
  /// a native call that uses it is running. Dispose sets it to IntPtr.Zero, which is how a second
  /// Dispose call knows there is nothing left to free.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// The 29 fields swigDelegate0 to swigDelegate28 hold the callbacks given to native code. A field
  /// stays null when its method is not overridden. Keeping the delegates in fields keeps them
  /// reachable for as long as this wrapper is, so the function pointers native code holds stay
  /// valid.
  /// </summary>
  SwigDelegateDomainmodel_InterfaceDefinitionFor_0 swigDelegate0;
  SwigDelegateDomainmodel_InterfaceDefinitionFor_1 swigDelegate1;
  SwigDelegateDomainmodel_InterfaceDefinitionFor_2 swigDelegate2;
  SwigDelegateDomainmodel_InterfaceDefinitionFor_3 swigDelegate3;
  SwigDelegateDomainmodel_InterfaceDefinitionFor_4 swigDelegate4;
  SwigDelegateDomainmodel_InterfaceDefinitionFor_5 swigDelegate5;
  SwigDelegateDomainmodel_InterfaceDefinitionFor_6 swigDelegate6;
  SwigDelegateDomainmodel_InterfaceDefinitionFor_7 swigDelegate7;
  SwigDelegateDomainmodel_InterfaceDefinitionFor_8 swigDelegate8;
  SwigDelegateDomainmodel_InterfaceDefinitionFor_9 swigDelegate9;
  SwigDelegateDomainmodel_InterfaceDefinitionFor_10 swigDelegate10;
  SwigDelegateDomainmodel_InterfaceDefinitionFor_11 swigDelegate11;
  SwigDelegateDomainmodel_InterfaceDefinitionFor_12 swigDelegate12;
  SwigDelegateDomainmodel_InterfaceDefinitionFor_13 swigDelegate13;
  SwigDelegateDomainmodel_InterfaceDefinitionFor_14 swigDelegate14;
  SwigDelegateDomainmodel_InterfaceDefinitionFor_15 swigDelegate15;
  SwigDelegateDomainmodel_InterfaceDefinitionFor_16 swigDelegate16;
  SwigDelegateDomainmodel_InterfaceDefinitionFor_17 swigDelegate17;
  SwigDelegateDomainmodel_InterfaceDefinitionFor_18 swigDelegate18;
  SwigDelegateDomainmodel_InterfaceDefinitionFor_19 swigDelegate19;
  SwigDelegateDomainmodel_InterfaceDefinitionFor_20 swigDelegate20;
  SwigDelegateDomainmodel_InterfaceDefinitionFor_21 swigDelegate21;
  SwigDelegateDomainmodel_InterfaceDefinitionFor_22 swigDelegate22;
  SwigDelegateDomainmodel_InterfaceDefinitionFor_23 swigDelegate23;
  SwigDelegateDomainmodel_InterfaceDefinitionFor_24 swigDelegate24;
  SwigDelegateDomainmodel_InterfaceDefinitionFor_25 swigDelegate25;
  SwigDelegateDomainmodel_InterfaceDefinitionFor_26 swigDelegate26;
  SwigDelegateDomainmodel_InterfaceDefinitionFor_27 swigDelegate27;
  SwigDelegateDomainmodel_InterfaceDefinitionFor_28 swigDelegate28;

  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_InterfaceDefinitionFor(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceDefinitionFor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_InterfaceDefinitionFor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The native delete runs only while swigCMemOwn is true, and the flag is cleared before the
  /// call. A second Dispose therefore never deletes twice. For example, the first call with
  /// ownership deletes and zeroes the handle; a later call sees a zero handle and goes straight to
  /// base.Dispose. Non-owning wrappers zero their handle without deleting.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero)
      {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_InterfaceDefinitionFor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs inside the lock and whether or not the handle was already zero, so the base level
      // always gets to release its own pointer.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static and marked new, so it hides the base class's desc; the descriptor returned belongs to
  /// this class, not to the base.
  /// </summary>
  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceDefinitionFor_desc(), false, true);
    // Native code records errors as pending during the call rather than throwing across the
    // boundary. This check rethrows them on the managed side once the call has returned; the
    // wrapped result is then discarded.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a subclass overrides isA, the call goes to the SwigExplicit entry, which runs this
  /// class's native implementation directly. The plain entry dispatches virtually and would reach
  /// the managed override again through the director callback. Calling base.isA() from an override
  /// therefore ends here without looping.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceDefinitionFor_isASwigExplicitDomainmodel_InterfaceDefinitionFor(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceDefinitionFor_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same two-entry choice as isA. The protocolClass wrapper is reduced to its handle before the
  /// call.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceDefinitionFor_queryXSwigExplicitDomainmodel_InterfaceDefinitionFor(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceDefinitionFor_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, and hides the base version. It hands the entity descriptor's pointer to the native
  /// initializer for this type.
  /// </summary>
  public static new void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceDefinitionFor_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates the instance inside the given model. It differs from the parameterless createObject
  /// below only in the native overload it calls.
  /// </summary>
  public static Domainmodel_InterfaceDefinitionFor createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_InterfaceDefinitionFor ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_InterfaceDefinitionFor>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceDefinitionFor_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result comes from the native cast applied to pObj's pointer. It is wrapped with the same
  /// flags createObject uses.
  /// </summary>
  public static Domainmodel_InterfaceDefinitionFor cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_InterfaceDefinitionFor ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_InterfaceDefinitionFor>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceDefinitionFor_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the result with true as the second constructor argument, so each call returns a separate
  /// wrapper for the caller to dispose.
  /// </summary>
  public Domainmodel_DescriptorSelect Description() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceDefinitionFor_Description(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the classification ids into the collection the caller supplies rather than returning
  /// one. Only the raw handle is passed, not the HandleRef.
  /// </summary>
  public void getClassifiedAs(QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceDefinitionFor_getClassifiedAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Getter form of the same data getClassifiedAs copies out; this one hands back the native set
  /// itself as a wrapper.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
    // The set is wrapped without ownership. It must not outlive this instance.
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceDefinitionFor_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned id wrapper is built with false as its second argument, matching the non-owning
  /// wrappers of classifiedAs.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getInterface() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceDefinitionFor_getInterface(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the given id on the native object. The wrapper is passed by HandleRef, so it stays
  /// reachable for the length of the call.
  /// </summary>
  public void setInterface(QUALENIX.Sdai.sdai.OdDAIObjectId Interface) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceDefinitionFor_setInterface(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Interface));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new select wrapper with true as its second argument on each call, like Description.
  /// </summary>
  public Domainmodel_InterfaceDefinitionForSelect InterfaceComponent() {
    Domainmodel_InterfaceDefinitionForSelect ret = new Domainmodel_InterfaceDefinitionForSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceDefinitionFor_InterfaceComponent(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills the caller's collection, in the same way as getClassifiedAs.
  /// </summary>
  public void getSameAs(QUALENIX.Sdai.sdai.OdDAIObjectIds SameAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceDefinitionFor_getSameAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(SameAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same shape as classifiedAs: a set wrapper built with false as its second argument.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId sameAs() {
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceDefinitionFor_sameAs(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// The order here matters. The native object is created and owned first, and the pending check
  /// stops construction before any callbacks are connected. SwigDirectorConnect needs swigCPtr,
  /// which the chained constructor has already set. The delegates are then handed to
  /// DelegateHolder.
  /// </summary>
  public Domainmodel_InterfaceDefinitionFor() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_InterfaceDefinitionFor(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    var transaction = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Chooses between the explicit and virtual native entries in the same way as isA. The value
  /// wrapper is built with false as its second argument.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceDefinitionFor_getAttrSwigExplicitDomainmodel_InterfaceDefinitionFor(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceDefinitionFor_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same override-aware choice as isA, keyed on swigMethodTypes16, which is empty and so matches
  /// the parameterless getInstanceType.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceDefinitionFor_getInstanceTypeSwigExplicitDomainmodel_InterfaceDefinitionFor(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceDefinitionFor_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// swigMethodTypes22 selects the putAttr(string, OdRxValue) overload. An override of the other
  /// putAttr overload does not switch this call to the explicit entry. The bool comes straight from
  /// native code.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceDefinitionFor_putAttrSwigExplicitDomainmodel_InterfaceDefinitionFor(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceDefinitionFor_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Lookup keyed on swigMethodTypes18 (string), so only an override of the string overload counts
  /// here.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceDefinitionFor_testAttrSwigExplicitDomainmodel_InterfaceDefinitionFor(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceDefinitionFor_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Void form of the same choice, written as if/else because there is no result to assign.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceDefinitionFor_unsetAttrSwigExplicitDomainmodel_InterfaceDefinitionFor(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceDefinitionFor_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and takes a raw pointer, so it can name the native class of an object before any
  /// wrapper exists for it.
  /// </summary>
  protected static new string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceDefinitionFor_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload without a model; it calls the second native createObject overload and uses the same
  /// wrapping flags as the one that takes a model.
  /// </summary>
  public static Domainmodel_InterfaceDefinitionFor createObject() {
    Domainmodel_InterfaceDefinitionFor ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_InterfaceDefinitionFor>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceDefinitionFor_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a delegate only for methods that a subclass actually overrides. Each check uses the
  /// type array with the same number, so that overloads with the same name are told apart.
  /// Delegates that are not built are passed as null, so native code keeps its own implementation
  /// for those methods.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_InterfaceDefinitionFor_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_InterfaceDefinitionFor_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_InterfaceDefinitionFor_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_InterfaceDefinitionFor_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_InterfaceDefinitionFor_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_InterfaceDefinitionFor_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_InterfaceDefinitionFor_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_InterfaceDefinitionFor_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_InterfaceDefinitionFor_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_InterfaceDefinitionFor_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_InterfaceDefinitionFor_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_InterfaceDefinitionFor_11(SwigDirectorMethodowningModel);
    // isInstanceOf has two overloads. swigMethodTypes12 (string) and swigMethodTypes13
    // (OdDAI_Entity) let a subclass override one without the other, and each gets its own
    // callback.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_InterfaceDefinitionFor_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_InterfaceDefinitionFor_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    // isKindOf follows the same split, using swigMethodTypes14 for the name form and
    // swigMethodTypes15 for the entity form.
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_InterfaceDefinitionFor_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_InterfaceDefinitionFor_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_InterfaceDefinitionFor_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_InterfaceDefinitionFor_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_InterfaceDefinitionFor_18(SwigDirectorMethodtestAttr);
    // Second testAttr overload, taking an OdDAI_Attribute, wired separately from the string form
    // checked just above.
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_InterfaceDefinitionFor_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_InterfaceDefinitionFor_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_InterfaceDefinitionFor_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_InterfaceDefinitionFor_22(SwigDirectorMethodputAttr);
    // putAttr taking an OdDAI_ExplicitAttribute, wired separately from the string form just above.
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_InterfaceDefinitionFor_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_InterfaceDefinitionFor_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_InterfaceDefinitionFor_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_InterfaceDefinitionFor_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_InterfaceDefinitionFor_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_InterfaceDefinitionFor_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // All 29 delegates are passed by position, so their order here must match the native connect
    // signature; null entries mark methods with no managed override.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceDefinitionFor_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Finds the method with exactly the given parameter types, public or not, on the runtime type.
  /// The result is true only when that method is declared in a strict subclass, because
  /// IsSubclassOf is false for the class itself. For example, a subclass overriding getAttr(string)
  /// gives true; with no override the declaring type is this class and gives false. A method such
  /// as copyFrom that is declared only in a base class also gives false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    return this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null).DeclaringType.IsSubclassOf(typeof(Domainmodel_InterfaceDefinitionFor));
  }

  /// <summary>
  /// Called by native code when a subclass overrides queryX. The incoming pointer is wrapped with
  /// false and false, queryX dispatches to the override, and the raw handle of the result is
  /// returned.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    global::System.Runtime.InteropServices.HandleRef ptr = QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false)));
    IntPtr handle = ptr.Handle;
    return handle;
  }

  /// <summary>
  /// Returns the handle of the descriptor that the managed isA override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    global::System.Runtime.InteropServices.HandleRef ptr = QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA());
    IntPtr handle = ptr.Handle;
    return handle;
  }

  /// <summary>
  /// Exceptions must not travel from this callback into native frames, so each one is turned into a
  /// native error. The specific Od types are reported with throw_native_OdError. Any other
  /// exception is reported as its ToString text, and System.Exception comes last so it only gets
  /// what the earlier clauses miss.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The enum result of drawableType is cast to int for the native side. There is no try block, so
  /// exceptions are not translated here.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    int ret = (int)((this as QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable).drawableType());
    return ret;
  }

  /// <summary>
  /// Reaches isPersistent through the OdGiDrawable view of this object and returns the bool
  /// unchanged.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    bool ret = (this as QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable).isPersistent();
    return ret;
  }

  /// <summary>
  /// The body is a lambda so that every path either returns a handle or throws. After reporting the
  /// error to native code, each catch rethrows, which gives the IntPtr-returning lambda an exit on
  /// that path too.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return ((System.Func<IntPtr>)(() => {
      try {
        global::System.Runtime.InteropServices.HandleRef ptrRet = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr((this as QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable).id());
        return ptrRet.Handle;
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }))();
  }

  /// <summary>
  /// Wraps the incoming cache pointer with false and false, then translates exceptions the same way
  /// copyFrom does.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      (this as QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the handle of whatever gsNode reports; no exception translation.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    global::System.Runtime.InteropServices.HandleRef ptr = QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr((this as QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable).gsNode());
    IntPtr handle = ptr.Handle;
    return handle;
  }

  /// <summary>
  /// Same exception translation as copyFrom, around the viewport-draw call.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The viewport-draw pointer is wrapped with false and false, and the uint flags come back
  /// unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    uint ret = (this as QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    return ret;
  }

  /// <summary>
  /// Passes the override's uint result straight to native code.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    uint ret = (this as QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable).subRegenSupportFlags();
    return ret;
  }

  /// <summary>
  /// Returns the handle of the owning model through the OdDAI_OdDAIObjectSDAI view of this object.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    global::System.Runtime.InteropServices.HandleRef ptr = QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr((this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).owningModel());
    IntPtr handle = ptr.Handle;
    return handle;
  }

  /// <summary>
  /// Name form of isInstanceOf: the string goes through as is.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    bool ret = (this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).isInstanceOf(entityName);
    return ret;
  }

  /// <summary>
  /// Entity form: the descriptor pointer is wrapped with false and false before the check.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    bool ret = (this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    return ret;
  }

  /// <summary>
  /// Name form of isKindOf, counterpart of the isInstanceOf callback above.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    bool ret = (this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).isKindOf(entityName);
    return ret;
  }

  /// <summary>
  /// Entity form of isKindOf, wrapping the pointer like the isInstanceOf entity form.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    bool ret = (this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    return ret;
  }

  /// <summary>
  /// Returns the handle of the entity descriptor that the getInstanceType override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    global::System.Runtime.InteropServices.HandleRef ptr = QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr((this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).getInstanceType());
    IntPtr handle = ptr.Handle;
    return handle;
  }

  /// <summary>
  /// Same lambda-and-rethrow shape as the id callback, because it must return a pointer on every
  /// path.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return ((System.Func<IntPtr>)(() => {
      try {
        global::System.Runtime.InteropServices.HandleRef ptrRet = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr((this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).getAttr(attrName));
        return ptrRet.Handle;
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }))();
  }

  /// <summary>
  /// String form of testAttr, with no exception translation.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    bool ret = (this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).testAttr(explicitAttrName);
    return ret;
  }

  /// <summary>
  /// Unlike the other callbacks, this one wraps the attribute pointer with true as the second flag.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    bool ret = (this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
    return ret;
  }

  /// <summary>
  /// Void callback, so the reported exceptions are not rethrown.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same translation as setInverseCounterParts.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The incoming value is wrapped with false, as the classifiedAs comment describes, so this
  /// wrapper never frees the native value.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    bool ret = putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    return ret;
  }

  /// <summary>
  /// The attribute pointer is wrapped with true as its second flag, like the testAttr overload,
  /// while the value is wrapped with false.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    bool ret = putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    return ret;
  }

  /// <summary>
  /// Exceptions are translated as in the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The override's result is cast to int before it goes back to native code.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    int ret = (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    return ret;
  }

  /// <summary>
  /// Same exception translation as copyFrom, around the late copy.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The bool result is returned as is; no exception translation.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    bool ret = copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    return ret;
  }

  /// <summary>
  /// Same lambda-and-rethrow shape as getAttr, for the attribute-key collection handle.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return ((System.Func<IntPtr>)(() => {
      try {
        global::System.Runtime.InteropServices.HandleRef ptrRet = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
        return ptrRet.Handle;
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }))();
  }

  /// <summary>
  /// Parameter-type lists for SwigDerivedClassHasMethod, numbered to match the delegate fields. An
  /// empty array selects the parameterless overload, and entries with the same name differ only in
  /// these types.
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
  /// Native callback signatures, with object arguments passed as IntPtr. They are listed in string
  /// order of their number, but each is tied to its field by the number in its name.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_InterfaceDefinitionFor_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_InterfaceDefinitionFor_1();
  public delegate uint SwigDelegateDomainmodel_InterfaceDefinitionFor_10();
  public delegate IntPtr SwigDelegateDomainmodel_InterfaceDefinitionFor_11();
  public delegate bool SwigDelegateDomainmodel_InterfaceDefinitionFor_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_InterfaceDefinitionFor_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_InterfaceDefinitionFor_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_InterfaceDefinitionFor_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_InterfaceDefinitionFor_16();
  public delegate IntPtr SwigDelegateDomainmodel_InterfaceDefinitionFor_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_InterfaceDefinitionFor_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_InterfaceDefinitionFor_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_InterfaceDefinitionFor_2(IntPtr pSource);
  public delegate void SwigDelegateDomainmodel_InterfaceDefinitionFor_20();
  public delegate void SwigDelegateDomainmodel_InterfaceDefinitionFor_21();
  public delegate bool SwigDelegateDomainmodel_InterfaceDefinitionFor_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_InterfaceDefinitionFor_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_InterfaceDefinitionFor_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_InterfaceDefinitionFor_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_InterfaceDefinitionFor_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_InterfaceDefinitionFor_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_InterfaceDefinitionFor_28();
  public delegate int SwigDelegateDomainmodel_InterfaceDefinitionFor_3();
  public delegate bool SwigDelegateDomainmodel_InterfaceDefinitionFor_4();
  public delegate IntPtr SwigDelegateDomainmodel_InterfaceDefinitionFor_5();
  public delegate void SwigDelegateDomainmodel_InterfaceDefinitionFor_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_InterfaceDefinitionFor_7();
  public delegate void SwigDelegateDomainmodel_InterfaceDefinitionFor_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_InterfaceDefinitionFor_9(IntPtr vd);

}

}
